/*
 * Turns operator edits on the relay setup form into validated values and request flags. Setpoint
 * text boxes go through CheckLevel when Enter is pressed or focus leaves them, and each one then
 * marks its own slot in checkBuffer as changed. Check-time and pulse-width boxes are parsed into
 * paired numeric controls and then rewritten from those controls, while the Up and Down arrow keys
 * step the controls directly. Menu and combo handlers store port, baud rate, parity and device
 * number in form fields. The relay buttons decode their Tag into an address, a direction flag and
 * the f_cmdRelay request.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices.WindowsRuntime;

namespace E8_SetRelay
{
    public partial class Form1 : Form
    {
        #region ==================== Обработчик запросов КЭШ приема-передачи оператора ====================

        /// <summary>
        /// Key code 13 is the carriage return sent by Enter, so only Enter commits the text here.
        /// Other keys pass through to the box unchanged, because e.Handled is never set.
        /// </summary>
        private void textBoxLevel3_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // The box gets back whatever CheckLevel returns, so it shows the value in that
                // returned form rather than the raw typed text.
                textBoxLevel3_4.Text = CheckLevel(textBoxLevel3_4.Text); // Уставка 3 реле 4
                // Each setpoint owns a fixed slot in checkBuffer. Slots rise by 3 per setpoint and
                // by 16 per relay, so setpoint 3 of relay 4 is 60 and setpoint 4 is 63. The flag
                // is set whether or not the text actually changed.
                checkBuffer[60] = true;
            }
        }


        /// <summary>
        /// Setpoint 4 of relay 4 follows the same pattern, with its slot three above setpoint 3.
        /// </summary>
        private void textBoxLevel4_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel4_4.Text = CheckLevel(textBoxLevel4_4.Text); // Уставка 4 реле 4
                checkBuffer[63] = true;
            }
        }
        /// <summary>
        /// Leaving the box commits in the same way as Enter, so a value that is typed and then
        /// tabbed or clicked away from is still checked and flagged. After Enter followed by Leave,
        /// CheckLevel runs again on its own output and the slot is set to true a second time.
        /// </summary>
        private void textBoxLevel4_4_Leave(object sender, EventArgs e)
        {
            textBoxLevel4_4.Text = CheckLevel(textBoxLevel4_4.Text); // Уставка 4 реле 4
            checkBuffer[63] = true;
        }


        /// <summary>
        /// Relay 5 uses slots 70, 73, 76 and 79. Each is 16 above the matching relay 4 slot where
        /// both appear: 60 maps to 76 and 63 maps to 79.
        /// </summary>
        private void textBoxLevel1_5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel1_5.Text = CheckLevel(textBoxLevel1_5.Text); // Уставка 1 реле 5
                checkBuffer[70] = true;
            }
        }
        /// <summary>
        /// The Leave handler writes the same slot, 70, as the Enter handler for this box; the pair
        /// must always agree on the index.
        /// </summary>
        private void textBoxLevel1_5_Leave(object sender, EventArgs e)
        {
            textBoxLevel1_5.Text = CheckLevel(textBoxLevel1_5.Text); // Уставка 1 реле 5
            checkBuffer[70] = true;
        }


        private void textBoxLevel2_5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel2_5.Text = CheckLevel(textBoxLevel2_5.Text); // Уставка 2 реле 5
                checkBuffer[73] = true;
            }
        }
        private void textBoxLevel2_5_Leave(object sender, EventArgs e)
        {
            textBoxLevel2_5.Text = CheckLevel(textBoxLevel2_5.Text); // Уставка 2 реле 5
            checkBuffer[73] = true;
        }


        private void textBoxLevel3_5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel3_5.Text = CheckLevel(textBoxLevel3_5.Text); // Уставка 3 реле 5
                checkBuffer[76] = true;
            }
        }
        private void textBoxLevel3_5_Leave(object sender, EventArgs e)
        {
            textBoxLevel3_5.Text = CheckLevel(textBoxLevel3_5.Text); // Уставка 3 реле 5
            checkBuffer[76] = true;
        }


        private void textBoxLevel4_5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel4_5.Text = CheckLevel(textBoxLevel4_5.Text); // Уставка 4 реле 5
                checkBuffer[79] = true;
            }
        }
        private void textBoxLevel4_5_Leave(object sender, EventArgs e)
        {
            textBoxLevel4_5.Text = CheckLevel(textBoxLevel4_5.Text); // Уставка 4 реле 5
            checkBuffer[79] = true;
        }


        /// <summary>
        /// Relay 6 uses slots 86, 89, 92 and 95, which is relay 5 plus 16.
        /// </summary>
        private void textBoxLevel1_6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel1_6.Text = CheckLevel(textBoxLevel1_6.Text); // Уставка 1 реле 6
                checkBuffer[86] = true;
            }
        }
        /// <summary>
        /// Leaving the box repeats the Enter path for setpoint 1 of relay 6 and marks slot 86.
        /// </summary>
        private void textBoxLevel1_6_Leave(object sender, EventArgs e)
        {
            textBoxLevel1_6.Text = CheckLevel(textBoxLevel1_6.Text); // Уставка 1 реле 6
            checkBuffer[86] = true;
        }


        private void textBoxLevel2_6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel2_6.Text = CheckLevel(textBoxLevel2_6.Text); // Уставка 2 реле 6
                checkBuffer[89] = true;
            }
        }
        private void textBoxLevel2_6_Leave(object sender, EventArgs e)
        {
            textBoxLevel2_6.Text = CheckLevel(textBoxLevel2_6.Text); // Уставка 2 реле 6
            checkBuffer[89] = true;
        }


        private void textBoxLevel3_6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel3_6.Text = CheckLevel(textBoxLevel3_6.Text); // Уставка 3 реле 6
                checkBuffer[92] = true;
            }
        }
        private void textBoxLevel3_6_Leave(object sender, EventArgs e)
        {
            textBoxLevel3_6.Text = CheckLevel(textBoxLevel3_6.Text); // Уставка 3 реле 6
            checkBuffer[92] = true;
        }


        private void textBoxLevel4_6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel4_6.Text = CheckLevel(textBoxLevel4_6.Text); // Уставка 4 реле 6
                checkBuffer[95] = true;
            }
        }
        private void textBoxLevel4_6_Leave(object sender, EventArgs e)
        {
            textBoxLevel4_6.Text = CheckLevel(textBoxLevel4_6.Text); // Уставка 4 реле 6
            checkBuffer[95] = true;
        }


        /// <summary>
        /// Relay 7 uses slots 102, 105, 108 and 111.
        /// </summary>
        private void textBoxLevel1_7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel1_7.Text = CheckLevel(textBoxLevel1_7.Text); // Уставка 1 реле 7
                checkBuffer[102] = true;
            }
        }
        /// <summary>
        /// Leaving the box repeats the Enter path for setpoint 1 of relay 7 and marks slot 102.
        /// </summary>
        private void textBoxLevel1_7_Leave(object sender, EventArgs e)
        {
            textBoxLevel1_7.Text = CheckLevel(textBoxLevel1_7.Text); // Уставка 1 реле 7
            checkBuffer[102] = true;
        }


        private void textBoxLevel2_7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel2_7.Text = CheckLevel(textBoxLevel2_7.Text); // Уставка 2 реле 7
                checkBuffer[105] = true;
            }
        }
        private void textBoxLevel2_7_Leave(object sender, EventArgs e)
        {
            textBoxLevel2_7.Text = CheckLevel(textBoxLevel2_7.Text); // Уставка 2 реле 7
            checkBuffer[105] = true;
        }


        private void textBoxLevel3_7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel3_7.Text = CheckLevel(textBoxLevel3_7.Text); // Уставка 3 реле 7
                checkBuffer[108] = true;
            }
        }
        private void textBoxLevel3_7_Leave(object sender, EventArgs e)
        {
            textBoxLevel3_7.Text = CheckLevel(textBoxLevel3_7.Text); // Уставка 3 реле 7
            checkBuffer[108] = true;
        }


        private void textBoxLevel4_7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel4_7.Text = CheckLevel(textBoxLevel4_7.Text); // Уставка 4 реле 7
                checkBuffer[111] = true;
            }
        }
        private void textBoxLevel4_7_Leave(object sender, EventArgs e)
        {
            textBoxLevel4_7.Text = CheckLevel(textBoxLevel4_7.Text); // Уставка 4 реле 7
            checkBuffer[111] = true;
        }


        /// <summary>
        /// Relay 8 uses slots 118, 121, 124 and 127.
        /// </summary>
        private void textBoxLevel1_8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel1_8.Text = CheckLevel(textBoxLevel1_8.Text); // Уставка 1 реле 8
                checkBuffer[118] = true;
            }
        }
        private void textBoxLevel1_8_Leave(object sender, EventArgs e)
        {
            textBoxLevel1_8.Text = CheckLevel(textBoxLevel1_8.Text); // Уставка 1 реле 8
            checkBuffer[118] = true;
        }


        private void textBoxLevel2_8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel2_8.Text = CheckLevel(textBoxLevel2_8.Text); // Уставка 2 реле 8
                checkBuffer[121] = true;
            }
        }
        private void textBoxLevel2_8_Leave(object sender, EventArgs e)
        {
            textBoxLevel2_8.Text = CheckLevel(textBoxLevel2_8.Text); // Уставка 2 реле 8
            checkBuffer[121] = true;
        }


        private void textBoxLevel3_8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel3_8.Text = CheckLevel(textBoxLevel3_8.Text); // Уставка 3 реле 8
                checkBuffer[124] = true;
            }
        }
        private void textBoxLevel3_8_Leave(object sender, EventArgs e)
        {
            textBoxLevel3_8.Text = CheckLevel(textBoxLevel3_8.Text); // Уставка 3 реле 8
            checkBuffer[124] = true;
        }


        /// <summary>
        /// Slot 127 is the highest index written here, so checkBuffer must hold at least 128
        /// entries, or the assignment throws IndexOutOfRangeException.
        /// </summary>
        private void textBoxLevel4_8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxLevel4_8.Text = CheckLevel(textBoxLevel4_8.Text); // Уставка 4 реле 8
                checkBuffer[127] = true;
            }
        }
        private void textBoxLevel4_8_Leave(object sender, EventArgs e)
        {
            textBoxLevel4_8.Text = CheckLevel(textBoxLevel4_8.Text); // Уставка 4 реле 8
            checkBuffer[127] = true;
        }


        /// <summary>
        /// Clears f_putTrim and hides the write progress bar. The checkBuffer slots and the relay
        /// flags are left as they are, so edits already flagged stay marked.
        /// </summary>
        private void buttonBreak_Click(object sender, EventArgs e)
        {
            f_putTrim = false;                  // Разрешить фоновый обмен конфигурацией
            toolStripProgressBarPut.Visible = false; // Спрятать прогрессбар записи параметров
        }
        #endregion

        #region ==================== Смена значения таймеров ====================
        /// <summary>
        /// The numeric control holds the check time in device units. The text box shows that value
        /// divided by 10, with one decimal place.
        /// </summary>
        private void textBoxTimeCheck1_Leave(object sender, EventArgs e)
        {
            // Setting Value outside the control's Minimum to Maximum range throws
            // ArgumentOutOfRangeException, so the result of CheckTimeCheck has to lie within that
            // range.
            numericUpDownTimeCheck1.Value = CheckTimeCheck(textBoxTimeCheck1.Text);
            // The text is rewritten from the control so the box always shows the value that will
            // be sent. For example, a stored value of 10 is shown as "1.0".
            textBoxTimeCheck1.Text = ((double)numericUpDownTimeCheck1.Value / 10).ToString("F1");
        }
        /// <summary>
        /// Enter does the same work as leaving the box, so the shown text is normalised without
        /// moving focus.
        /// </summary>
        private void textBoxTimeCheck1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownTimeCheck1.Value = CheckTimeCheck(textBoxTimeCheck1.Text);
                // ToString("F1") follows the current culture, so the decimal separator may be a
                // comma. A stored 25 appears as 2.5 in the box.
                textBoxTimeCheck1.Text = ((double)numericUpDownTimeCheck1.Value / 10).ToString("F1");
            }
        }
        /// <summary>
        /// Timers 2 to 8 repeat the parse, store and reformat steps of timer 1. Each handler names
        /// its own text box and numeric control directly, so the pairs must match by number.
        /// </summary>
        private void textBoxTimeCheck2_Leave(object sender, EventArgs e)
        {
            numericUpDownTimeCheck2.Value = CheckTimeCheck(textBoxTimeCheck2.Text);
            textBoxTimeCheck2.Text = ((double)numericUpDownTimeCheck2.Value / 10).ToString("F1");
        }
        private void textBoxTimeCheck2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownTimeCheck2.Value = CheckTimeCheck(textBoxTimeCheck2.Text);
                textBoxTimeCheck2.Text = ((double)numericUpDownTimeCheck2.Value / 10).ToString("F1");
            }
        }
        private void textBoxTimeCheck3_Leave(object sender, EventArgs e)
        {
            numericUpDownTimeCheck3.Value = CheckTimeCheck(textBoxTimeCheck3.Text);
            textBoxTimeCheck3.Text = ((double)numericUpDownTimeCheck3.Value / 10).ToString("F1");
        }
        private void textBoxTimeCheck3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownTimeCheck3.Value = CheckTimeCheck(textBoxTimeCheck3.Text);
                textBoxTimeCheck3.Text = ((double)numericUpDownTimeCheck3.Value / 10).ToString("F1");
            }
        }
        private void textBoxTimeCheck4_Leave(object sender, EventArgs e)
        {
            numericUpDownTimeCheck4.Value = CheckTimeCheck(textBoxTimeCheck4.Text);
            textBoxTimeCheck4.Text = ((double)numericUpDownTimeCheck4.Value / 10).ToString("F1");
        }
        private void textBoxTimeCheck4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownTimeCheck4.Value = CheckTimeCheck(textBoxTimeCheck4.Text);
                textBoxTimeCheck4.Text = ((double)numericUpDownTimeCheck4.Value / 10).ToString("F1");
            }
        }
        private void textBoxTimeCheck5_Leave(object sender, EventArgs e)
        {
            numericUpDownTimeCheck5.Value = CheckTimeCheck(textBoxTimeCheck5.Text);
            textBoxTimeCheck5.Text = ((double)numericUpDownTimeCheck5.Value / 10).ToString("F1");
        }
        private void textBoxTimeCheck5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownTimeCheck5.Value = CheckTimeCheck(textBoxTimeCheck5.Text);
                textBoxTimeCheck5.Text = ((double)numericUpDownTimeCheck5.Value / 10).ToString("F1");
            }
        }
        private void textBoxTimeCheck6_Leave(object sender, EventArgs e)
        {
            numericUpDownTimeCheck6.Value = CheckTimeCheck(textBoxTimeCheck6.Text);
            textBoxTimeCheck6.Text = ((double)numericUpDownTimeCheck6.Value / 10).ToString("F1");
        }
        private void textBoxTimeCheck6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownTimeCheck6.Value = CheckTimeCheck(textBoxTimeCheck6.Text);
                textBoxTimeCheck6.Text = ((double)numericUpDownTimeCheck6.Value / 10).ToString("F1");
            }
        }
        private void textBoxTimeCheck7_Leave(object sender, EventArgs e)
        {
            numericUpDownTimeCheck7.Value = CheckTimeCheck(textBoxTimeCheck7.Text);
            textBoxTimeCheck7.Text = ((double)numericUpDownTimeCheck7.Value / 10).ToString("F1");
        }
        private void textBoxTimeCheck7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownTimeCheck7.Value = CheckTimeCheck(textBoxTimeCheck7.Text);
                textBoxTimeCheck7.Text = ((double)numericUpDownTimeCheck7.Value / 10).ToString("F1");
            }
        }
        private void textBoxTimeCheck8_Leave(object sender, EventArgs e)
        {
            numericUpDownTimeCheck8.Value = CheckTimeCheck(textBoxTimeCheck8.Text);
            textBoxTimeCheck8.Text = ((double)numericUpDownTimeCheck8.Value / 10).ToString("F1");
        }
        /// <summary>
        /// Timer 8 ends the set. Its text is built from numericUpDownTimeCheck8, so a value that
        /// was moved by the arrow keys appears here on the next Enter or Leave.
        /// </summary>
        private void textBoxTimeCheck8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownTimeCheck8.Value = CheckTimeCheck(textBoxTimeCheck8.Text);
                textBoxTimeCheck8.Text = ((double)numericUpDownTimeCheck8.Value / 10).ToString("F1");
            }
        }
        #endregion

        #region ==================== Смена значения таймеров ====================
        /// <summary>
        /// The pulse width makes the same round trip as the check time. CheckPulseWidth turns the
        /// text into the control's value, and GetPulseWidth turns that value back into the text
        /// that is shown.
        /// </summary>
        private void textBoxPulseWidth1_Leave(object sender, EventArgs e)
        {
            // As with the check time, the value from CheckPulseWidth must fall inside the
            // control's range, or the assignment throws.
            numericUpDownPulseWidth1.Value = CheckPulseWidth(textBoxPulseWidth1.Text);
            // The text is rebuilt from Value rather than from the typed text, so the box shows
            // what the control holds after the assignment.
            textBoxPulseWidth1.Text = GetPulseWidth(numericUpDownPulseWidth1.Value);
        }
        /// <summary>
        /// Enter (key code 13) commits the pulse width without leaving the box.
        /// </summary>
        private void textBoxPulseWidth1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownPulseWidth1.Value = CheckPulseWidth(textBoxPulseWidth1.Text);
                textBoxPulseWidth1.Text = GetPulseWidth(numericUpDownPulseWidth1.Value);
            }
        }
        /// <summary>
        /// Channels 2 to 8 repeat this with their own pairs of numeric control and text box.
        /// </summary>
        private void textBoxPulseWidth2_Leave(object sender, EventArgs e)
        {
            numericUpDownPulseWidth2.Value = CheckPulseWidth(textBoxPulseWidth2.Text);
            textBoxPulseWidth2.Text = GetPulseWidth(numericUpDownPulseWidth2.Value);
        }
        private void textBoxPulseWidth2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownPulseWidth2.Value = CheckPulseWidth(textBoxPulseWidth2.Text);
                textBoxPulseWidth2.Text = GetPulseWidth(numericUpDownPulseWidth2.Value);
            }
        }
        private void textBoxPulseWidth3_Leave(object sender, EventArgs e)
        {
            numericUpDownPulseWidth3.Value = CheckPulseWidth(textBoxPulseWidth3.Text);
            textBoxPulseWidth3.Text = GetPulseWidth(numericUpDownPulseWidth3.Value);
        }
        private void textBoxPulseWidth3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownPulseWidth3.Value = CheckPulseWidth(textBoxPulseWidth3.Text);
                textBoxPulseWidth3.Text = GetPulseWidth(numericUpDownPulseWidth3.Value);
            }
        }
        private void textBoxPulseWidth4_Leave(object sender, EventArgs e)
        {
            numericUpDownPulseWidth4.Value = CheckPulseWidth(textBoxPulseWidth4.Text);
            textBoxPulseWidth4.Text = GetPulseWidth(numericUpDownPulseWidth4.Value);
        }
        private void textBoxPulseWidth4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownPulseWidth4.Value = CheckPulseWidth(textBoxPulseWidth4.Text);
                textBoxPulseWidth4.Text = GetPulseWidth(numericUpDownPulseWidth4.Value);
            }
        }
        private void textBoxPulseWidth5_Leave(object sender, EventArgs e)
        {
            numericUpDownPulseWidth5.Value = CheckPulseWidth(textBoxPulseWidth5.Text);
            textBoxPulseWidth5.Text = GetPulseWidth(numericUpDownPulseWidth5.Value);
        }
        private void textBoxPulseWidth5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownPulseWidth5.Value = CheckPulseWidth(textBoxPulseWidth5.Text);
                textBoxPulseWidth5.Text = GetPulseWidth(numericUpDownPulseWidth5.Value);
            }
        }
        private void textBoxPulseWidth6_Leave(object sender, EventArgs e)
        {
            numericUpDownPulseWidth6.Value = CheckPulseWidth(textBoxPulseWidth6.Text);
            textBoxPulseWidth6.Text = GetPulseWidth(numericUpDownPulseWidth6.Value);
        }
        private void textBoxPulseWidth6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownPulseWidth6.Value = CheckPulseWidth(textBoxPulseWidth6.Text);
                textBoxPulseWidth6.Text = GetPulseWidth(numericUpDownPulseWidth6.Value);
            }
        }
        private void textBoxPulseWidth7_Leave(object sender, EventArgs e)
        {
            numericUpDownPulseWidth7.Value = CheckPulseWidth(textBoxPulseWidth7.Text);
            textBoxPulseWidth7.Text = GetPulseWidth(numericUpDownPulseWidth7.Value);
        }
        private void textBoxPulseWidth7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownPulseWidth7.Value = CheckPulseWidth(textBoxPulseWidth7.Text);
                textBoxPulseWidth7.Text = GetPulseWidth(numericUpDownPulseWidth7.Value);
            }
        }
        private void textBoxPulseWidth8_Leave(object sender, EventArgs e)
        {
            numericUpDownPulseWidth8.Value = CheckPulseWidth(textBoxPulseWidth8.Text);
            textBoxPulseWidth8.Text = GetPulseWidth(numericUpDownPulseWidth8.Value);
        }
        private void textBoxPulseWidth8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                numericUpDownPulseWidth8.Value = CheckPulseWidth(textBoxPulseWidth8.Text);
                textBoxPulseWidth8.Text = GetPulseWidth(numericUpDownPulseWidth8.Value);
            }
        }
        /// <summary>
        /// Up adds one unit to the pulse-width control and Down subtracts one. Any other key leaves
        /// n at 0, which keeps the value as it was.
        /// </summary>
        private void textBoxPulseWidth1_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            // Stepping past Minimum or Maximum throws ArgumentOutOfRangeException. The empty catch
            // drops it, so the value stays where it was; for example, Up at Maximum leaves
            // Maximum.
            try
            {
                // Only the numeric control changes here. This handler does not rewrite the text
                // box and does not mark the arrow key as handled.
                numericUpDownPulseWidth1.Value += n;
            }
            catch { }
        }
        /// <summary>
        /// Channels 2 to 8 step in the same way, each bound to its own numeric control.
        /// </summary>
        private void textBoxPulseWidth2_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownPulseWidth2.Value += n;
            }
            catch { }
        }
        private void textBoxPulseWidth3_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownPulseWidth3.Value += n;
            }
            catch { }
        }
        private void textBoxPulseWidth4_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownPulseWidth4.Value += n;
            }
            catch { }
        }
        private void textBoxPulseWidth5_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownPulseWidth5.Value += n;
            }
            catch { }
        }
        private void textBoxPulseWidth6_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownPulseWidth6.Value += n;
            }
            catch { }
        }
        private void textBoxPulseWidth7_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownPulseWidth7.Value += n;
            }
            catch { }
        }
        /// <summary>
        /// This is the last of the eight pulse-width stepping handlers; it only changes
        /// numericUpDownPulseWidth8.
        /// </summary>
        private void textBoxPulseWidth8_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownPulseWidth8.Value += n;
            }
            catch { }
        }
        /// <summary>
        /// The arrow keys step the check-time control by one raw unit. On screen that is a step
        /// of 0.1.
        /// </summary>
        private void textBoxTimeCheck1_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            // A step beyond the range is dropped by the empty catch. For example, Down at Minimum
            // leaves Minimum in place.
            try
            {
                // Only the raw value moves here; the text box keeps its old text until the Enter
                // or Leave handler rewrites it.
                numericUpDownTimeCheck1.Value += n;
            }
            catch { }
        }
        /// <summary>
        /// Check times 2 to 8 step in the same way as check time 1, each with its own control.
        /// </summary>
        private void textBoxTimeCheck2_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownTimeCheck2.Value += n;
            }
            catch { }
        }
        private void textBoxTimeCheck3_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownTimeCheck3.Value += n;
            }
            catch { }
        }
        private void textBoxTimeCheck4_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownTimeCheck4.Value += n;
            }
            catch { }
        }
        private void textBoxTimeCheck5_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownTimeCheck5.Value += n;
            }
            catch { }
        }
        private void textBoxTimeCheck6_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownTimeCheck6.Value += n;
            }
            catch { }
        }
        private void textBoxTimeCheck7_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownTimeCheck7.Value += n;
            }
            catch { }
        }
        private void textBoxTimeCheck8_KeyDown(object sender, KeyEventArgs e)
        {
            int n = 0;
            if (e.KeyCode == Keys.Up) n =  1;
            if (e.KeyCode == Keys.Down) n = -1;
            try
            {
                numericUpDownTimeCheck8.Value += n;
            }
            catch { }
        }
        #endregion ==================== Смена значения таймеров ====================

        #region ==================== Обработчики событий смены параметров связи ====================
        /// <summary>
        /// Shows the command-line syntax in a dialog: the program name or "-", then port, baud
        /// rate, parity letter n, o or e, device number and an optional debug word. No setting
        /// changes here.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("имя_вызываемой_программы или \"-\" comPort baud parity(n, o, e) deviceNumber [debug]",
                            "Параметры командной строки при запуске:");
        }
        private void toolStripTextBoxDeviceNumber_Leave(object sender, EventArgs e)
        {
            // Unlike the other boxes, the text is not rewritten from the result, so the box can
            // show something other than what numDevice now holds.
            numDevice = CheckDevNum(toolStripTextBoxDeviceNumber.Text); // Проверить значение
        }
        /// <summary>
        /// The port name is read from the item list at the selected position. The list entries must
        /// be strings, because the value is cast directly to string. A click on the box raises this
        /// too; with no item selected the port stays as it is.
        /// </summary>
        private void toolStripComboBoxPort_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and indexing Items with -1 would
            // throw, so the handler returns early.
            if (toolStripComboBoxPort.SelectedIndex < 0) return;
            portName = (string)toolStripComboBoxPort.Items[toolStripComboBoxPort.SelectedIndex];
        }

        /// <summary>
        /// The baud rate comes from BaudTable at the combo's position, so the order of BaudTable
        /// must match the order of the combo items exactly. With no item selected the rate stays.
        /// </summary>
        private void toolStripComboBoxBaud_Click(object sender, EventArgs e)
        {
            if (toolStripComboBoxBaud.SelectedIndex < 0) return;
            // BaudTable needs at least as many entries as the combo has items, or choosing an item
            // near the end throws IndexOutOfRangeException.
            baud = BaudTable[toolStripComboBoxBaud.SelectedIndex];
        }
        /// <summary>
        /// Parity is stored as the raw selected position. The order of the combo items therefore
        /// defines the parity code that is used. With no item selected the parity stays.
        /// </summary>
        private void toolStripComboBoxParity_Click(object sender, EventArgs e)
        {
            if (toolStripComboBoxParity.SelectedIndex < 0) return;
            // For example, selecting the first item stores 0 and selecting the third stores 2.
            parity = toolStripComboBoxParity.SelectedIndex;
        }
        #endregion ==================== Обработчики событий смены параметров связи ====================

        #region ==================== Обработчики нажатий кнопок на вкладке "Клапана" ====================

        /// <summary>
        /// Each valve algorithm combo passes its Tag as the first argument and a fixed position as
        /// the second, which is 0 for this one.
        /// </summary>
        private void comboBoxAlg1_1_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            // Convert.ToInt32 turns a null Tag into 0 and throws FormatException for a non-numeric
            // string, so each combo's Tag must hold a whole number.
            CheckChangeCombo(Convert.ToInt32(cb.Tag), 0);
        }

        /// <summary>
        /// The fixed second argument is always one less than the handler's last digit, running from
        /// 0 to 7 for combos 1_1 to 1_8.
        /// </summary>
        private void comboBoxAlg1_2_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            CheckChangeCombo(Convert.ToInt32(cb.Tag), 1);
        }

        private void comboBoxAlg1_3_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            CheckChangeCombo(Convert.ToInt32(cb.Tag), 2);
        }

        private void comboBoxAlg1_4_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            CheckChangeCombo(Convert.ToInt32(cb.Tag), 3);
        }

        private void comboBoxAlg1_5_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            CheckChangeCombo(Convert.ToInt32(cb.Tag), 4);
        }

        private void comboBoxAlg1_6_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            CheckChangeCombo(Convert.ToInt32(cb.Tag), 5);
        }

        private void comboBoxAlg1_7_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            CheckChangeCombo(Convert.ToInt32(cb.Tag), 6);
        }

        private void comboBoxAlg1_8_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            // Position 7 is the last of the eight.
            CheckChangeCombo(Convert.ToInt32(cb.Tag), 7);
        }


        // Нажатие кнопок
        //---------------------------------
        private void buttonOn1_Click(object sender, EventArgs e)
        {
            // The button's Tag packs the relay address and the direction. The address is Tag / 2,
            // and the lowest bit chooses 0 for reset or 1 for set. For example, Tag 5 gives
            // address 2 with f_SetRelay, and Tag 4 gives address 2 with f_ResetRelay.
            Button bt = sender as Button;
            try
            {
                // A sender that is not a Button ends the handler with no field or flag touched.
                if (bt == null) return;
                // The conversion comes before any assignment, so a Tag that is not a whole number
                // throws here and the catch leaves addrRelay and all three flags unchanged. A null
                // Tag converts to 0, which means address 0 with reset.
                int Tag = Convert.ToInt32(bt.Tag);

                // The cast to ushort keeps the low 16 bits of Tag / 2.
                addrRelay = (ushort)(Tag / 2);
                // Only one of the two direction flags is set per click, and neither flag is
                // cleared here.
                if ((Tag & 0x0001) == 0) f_ResetRelay = true;
                else                     f_SetRelay   = true;

                // f_cmdRelay is raised last, after addrRelay and the direction flag already hold
                // their new values.
                f_cmdRelay = true;
            }
            catch { }
        }
        #endregion ==================== Обработчики нажатий кнопок на вкладке "Клапана"  ====================       
    }
}

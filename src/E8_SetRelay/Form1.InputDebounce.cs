/*
 * Keeps the form's position in fields, mirrors eight numeric up-down controls into paired text
 * boxes, and opens a test form. The eight controls and their text boxes share handlers and are
 * told apart by the number in their Tag, which picks the matching control and a slot in
 * checkBuffer. Arrow keys in a text box step its control by one, and Enter or focus entry passes
 * the number to Change_NUD_DI. A button runs PreparePutParam before showing TestForm.
 */
using System;
using System.Management.Instrumentation;
using System.Windows.Forms;

namespace E8_SetRelay
{
    public partial class Form1 : Form
    {
        #region FORM基本動作#################################################(開始)


        #region private void Form1_LocationChanged(object sender, EventArgs e)
        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            // Runs on every move, so locationX and locationY always hold the last position the
            // form was moved to.
            locationX = Location.X;
            locationY = Location.Y;
        }
        #endregion
        #endregion


        #region COMポート動作にまつわる処理##################################(開始)
        private void numericUpDownDI1_ValueChanged(object sender, EventArgs e)
        {
            // Tag must hold a number from 1 to 8 for the switch to pick a control and text box.
            Int32 num = Convert.ToInt32((sender as NumericUpDown).Tag);
            switch(num)
            {
                case 1:
                    // The control holds hundredths as a whole number, so a value of 125 is shown
                    // as "1.25".
                    textBoxDI1.Text = ((Double)numericUpDownDI1.Value / 100).ToString("F2");
                    break;
                case 2:
                    textBoxDI2.Text = ((Double)numericUpDownDI2.Value / 100).ToString("F2");
                    break;
                case 3:
                    textBoxDI3.Text = ((Double)numericUpDownDI3.Value / 100).ToString("F2");
                    break;
                case 4:
                    textBoxDI4.Text = ((Double)numericUpDownDI4.Value / 100).ToString("F2");
                    break;
                case 5:
                    textBoxDI5.Text = ((Double)numericUpDownDI5.Value / 100).ToString("F2");
                    break;
                case 6:
                    textBoxDI6.Text = ((Double)numericUpDownDI6.Value / 100).ToString("F2");
                    break;
                case 7:
                    textBoxDI7.Text = ((Double)numericUpDownDI7.Value / 100).ToString("F2");
                    break;
                case 8:
                    textBoxDI8.Text = ((Double)numericUpDownDI8.Value / 100).ToString("F2");
                    break;
            }
            // Flags one slot per channel in the range 128 to 135, so Tag 3 sets index 130.
            checkBuffer[128 + num - 1] = true;
        }
        private void textBoxDI1_Enter(object sender, EventArgs e)
        {
            // Focus entering the box hands its channel number to Change_NUD_DI.
            Int32 num = Convert.ToInt32((sender as TextBox).Tag);
            Change_NUD_DI(num);
        }
        private void textBoxDI1_KeyDown(object sender, KeyEventArgs e)
        {
            Int32 num = Convert.ToInt32((sender as TextBox).Tag);
            // Any key other than Up or Down leaves val at 0, so the add below writes back the same
            // value.
            Int32 val = 0;
            if (e.KeyCode == Keys.Up)
            {
                val = 1;
            }
            if (e.KeyCode == Keys.Down)
            { 
                val = -1;
            }
            try
            {

                // Setting Value outside the control's Minimum or Maximum throws
                // ArgumentOutOfRangeException, which the empty catch absorbs, so a step past a
                // limit leaves the value as it was.
                switch (num)
                {
                    case 1:
                        numericUpDownDI1.Value += val;
                        break;
                    case 2:
                        numericUpDownDI2.Value += val;
                        break;
                    case 3:
                        numericUpDownDI3.Value += val;
                        break;
                    case 4:
                        numericUpDownDI4.Value += val;
                        break;
                    case 5:
                        numericUpDownDI5.Value += val;
                        break;
                    case 6:
                        numericUpDownDI6.Value += val;
                        break;
                    case 7:
                        numericUpDownDI7.Value += val;
                        break;
                    case 8:
                        numericUpDownDI8.Value += val;
                        break;
                }

            }
            catch { }
        }
        private void textBoxDI1_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 num = Convert.ToInt32((sender as TextBox).Tag);

            // Enter is compared as a character, matching the carriage return the key produces in
            // KeyPress.
            if (e.KeyChar == (char)Keys.Enter)
            {
                Change_NUD_DI(num);
            }
        }
        #endregion


        #region FORM閉じるまでの処理#########################################(開始)
        #region protected override void Dispose(bool disposing)
        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
        #region BuleConfiguratorテスト##########################################(開始)
        private void button1_Click(object sender, EventArgs e)
        {
            // PreparePutParam runs first, so whatever it sets up is in place before TestForm is
            // shown.
            PreparePutParam();
            TestForm.Show();
        }
        #endregion
    }
}

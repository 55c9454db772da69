/*
 * Moves a device's settings between a serial link and this form's controls. PutCommand runs as a
 * step machine and sends at most one request per call, with the timer interval chosen per step. It
 * first reads configuration, name, serial number and three trim blocks in a fixed order. Then it
 * either writes outputBuffer one register at a time, switches a relay coil, or polls coils and
 * inputs in turn. Reply bytes in rc1 are decoded as big-endian words by GetUInt and spread onto
 * channel controls by PrepareTrim1–3 and PrepareDO5–8. Edited values go back into outputBuffer
 * through PreparePutD1–7, with CheckInputParam, ScanCommPorts and StartPort setting up the port
 * first.
 */
using System;
using System.Windows.Forms;


namespace E8_SetRelay
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the controls of channel group 5 from a 32-byte block of rc1 that starts at index.
        /// The block holds 16 big-endian words at byte offsets 0, 2, …, 30: mode, input mask, check
        /// time, pulse width, then four (parameter, algorithm, level) triples. No exceptions are
        /// caught here, so a value a control rejects stops the fill at that field and passes the
        /// exception to the caller.
        /// </summary>
        void PrepareDO5(int index)
        {
            int r;

            // Mode values 0–6 each check one radio button. Because the buttons of a group are
            // mutually exclusive, checking one clears the others.
            r = GetUInt(index);              //режим канала
            switch (r)
            {
                case 0:  radioButtonOff5.Checked = true;    break;
                case 1:  radioButtonOn5.Checked = true;     break;
                case 2:  radioButtonAnd5.Checked = true;    break;
                case 3:  radioButtonOr5.Checked = true;     break;
                case 4:  radioButtonAndNot5.Checked = true; break;
                case 5:  radioButtonOrNot5.Checked = true;  break;
                case 6:  radioButtonTU5.Checked = true;     break;
                // Any mode above 6 changes no button, so the previous selection stays on screen.
                default: break;
            }

            // Bits 0–7 drive DI1–DI8 and bits 8–11 drive P1–P4; bits 12–15 are ignored. Example:
            // 0x0105 checks DI1, DI3 and P1 and clears every other box.
            r = GetUInt(index + 2);          //вх.сигналы
            checkBoxDI1_5.Checked = (r & 1) != 0;
            checkBoxDI2_5.Checked = (r & 2) != 0;
            checkBoxDI3_5.Checked = (r & 4) != 0;
            checkBoxDI4_5.Checked = (r & 8) != 0;
            checkBoxDI5_5.Checked = (r & 16) != 0;
            checkBoxDI6_5.Checked = (r & 32) != 0;
            checkBoxDI7_5.Checked = (r & 64) != 0;
            checkBoxDI8_5.Checked = (r & 128) != 0;
            checkBoxP1_5.Checked = (r & 256) != 0;
            checkBoxP2_5.Checked = (r & 512) != 0;
            checkBoxP3_5.Checked = (r & 1024) != 0;
            checkBoxP4_5.Checked = (r & 2048) != 0;

            // NumericUpDown.Value throws ArgumentOutOfRangeException when the word lies outside
            // the control's Minimum–Maximum range. The remaining fields of the group are then left
            // unchanged.
            numericUpDownTimeCheck5.Value = GetUInt(index + 4);  //время проверки сигналов
            numericUpDownPulseWidth5.Value = GetUInt(index + 6);  //мин. длит. команды

            // SelectedIndex also throws when the word is not a valid index into the control's item
            // list, so device values must match the item order in the designer.
            domainUpDownParam1_5.SelectedIndex = GetUInt(index + 8);  //параметр 1
            comboBoxAlg1_5.SelectedIndex = GetUInt(index + 10);  //принцип 1
            textBoxLevel1_5.Text = ConvToPS(GetUInt(index + 12));  //ур.срб. 1

            domainUpDownParam2_5.SelectedIndex = GetUInt(index + 14);  //параметр 2
            comboBoxAlg2_5.SelectedIndex = GetUInt(index + 16);  //принцип 2
            textBoxLevel2_5.Text = ConvToPS(GetUInt(index + 18));  //ур.срб. 2

            domainUpDownParam3_5.SelectedIndex = GetUInt(index + 20);  //параметр 3
            comboBoxAlg3_5.SelectedIndex = GetUInt(index + 22);  //принцип 3
            textBoxLevel3_5.Text = ConvToPS(GetUInt(index + 24));  //ур.срб. 3

            domainUpDownParam4_5.SelectedIndex = GetUInt(index + 26);  //параметр 4
            comboBoxAlg4_5.SelectedIndex = GetUInt(index + 28);  //принцип 4
            textBoxLevel4_5.Text = ConvToPS(GetUInt(index + 30));  //ур.срб. 4
        }

        /// <summary>
        /// Same layout and decoding as PrepareDO5, applied to the controls of channel group 6.
        /// </summary>
        void PrepareDO6(int index)
        {
            int r;

            r = GetUInt(index);              //режим канала
            switch (r)
            {
                case 0:  radioButtonOff6.Checked = true;    break;
                case 1:  radioButtonOn6.Checked = true;     break;
                case 2:  radioButtonAnd6.Checked = true;    break;
                case 3:  radioButtonOr6.Checked = true;     break;
                case 4:  radioButtonAndNot6.Checked = true; break;
                case 5:  radioButtonOrNot6.Checked = true;  break;
                case 6:  radioButtonTU6.Checked = true;     break;
                default: break;
            }

            r = GetUInt(index + 2);          //вх.сигналы
            checkBoxDI1_6.Checked = (r & 1) != 0;
            checkBoxDI2_6.Checked = (r & 2) != 0;
            checkBoxDI3_6.Checked = (r & 4) != 0;
            checkBoxDI4_6.Checked = (r & 8) != 0;
            checkBoxDI5_6.Checked = (r & 16) != 0;
            checkBoxDI6_6.Checked = (r & 32) != 0;
            checkBoxDI7_6.Checked = (r & 64) != 0;
            checkBoxDI8_6.Checked = (r & 128) != 0;
            checkBoxP1_6.Checked = (r & 256) != 0;
            checkBoxP2_6.Checked = (r & 512) != 0;
            checkBoxP3_6.Checked = (r & 1024) != 0;
            checkBoxP4_6.Checked = (r & 2048) != 0;

            numericUpDownTimeCheck6.Value = GetUInt(index + 4);  //время проверки сигналов
            numericUpDownPulseWidth6.Value = GetUInt(index + 6);  //мин. длит. команды

            domainUpDownParam1_6.SelectedIndex = GetUInt(index + 8);  //параметр 1
            comboBoxAlg1_6.SelectedIndex = GetUInt(index + 10);  //принцип 1
            textBoxLevel1_6.Text = ConvToPS(GetUInt(index + 12));  //ур.срб. 1

            domainUpDownParam2_6.SelectedIndex = GetUInt(index + 14);  //параметр 2
            comboBoxAlg2_6.SelectedIndex = GetUInt(index + 16);  //принцип 2
            textBoxLevel2_6.Text = ConvToPS(GetUInt(index + 18));  //ур.срб. 2

            domainUpDownParam3_6.SelectedIndex = GetUInt(index + 20);  //параметр 3
            comboBoxAlg3_6.SelectedIndex = GetUInt(index + 22);  //принцип 3
            textBoxLevel3_6.Text = ConvToPS(GetUInt(index + 24));  //ур.срб. 3

            domainUpDownParam4_6.SelectedIndex = GetUInt(index + 26);  //параметр 4
            comboBoxAlg4_6.SelectedIndex = GetUInt(index + 28);  //принцип 4
            textBoxLevel4_6.Text = ConvToPS(GetUInt(index + 30));  //ур.срб. 4
        }

        /// <summary>
        /// Same layout and decoding as PrepareDO5, applied to the controls of channel group 7.
        /// </summary>
        void PrepareDO7(int index)
        {
            int r;

            r = GetUInt(index);              //режим канала
            switch (r)
            {
                case 0:  radioButtonOff7.Checked = true;    break;
                case 1:  radioButtonOn7.Checked = true;     break;
                case 2:  radioButtonAnd7.Checked = true;    break;
                case 3:  radioButtonOr7.Checked = true;     break;
                case 4:  radioButtonAndNot7.Checked = true; break;
                case 5:  radioButtonOrNot7.Checked = true;  break;
                case 6:  radioButtonTU7.Checked = true;     break;
                default: break;
            }

            r = GetUInt(index + 2);          //вх.сигналы
            checkBoxDI1_7.Checked = (r & 1) != 0;
            checkBoxDI2_7.Checked = (r & 2) != 0;
            checkBoxDI3_7.Checked = (r & 4) != 0;
            checkBoxDI4_7.Checked = (r & 8) != 0;
            checkBoxDI5_7.Checked = (r & 16) != 0;
            checkBoxDI6_7.Checked = (r & 32) != 0;
            checkBoxDI7_7.Checked = (r & 64) != 0;
            checkBoxDI8_7.Checked = (r & 128) != 0;
            checkBoxP1_7.Checked = (r & 256) != 0;
            checkBoxP2_7.Checked = (r & 512) != 0;
            checkBoxP3_7.Checked = (r & 1024) != 0;
            checkBoxP4_7.Checked = (r & 2048) != 0;

            numericUpDownTimeCheck7.Value = GetUInt(index + 4);  //время проверки сигналов
            numericUpDownPulseWidth7.Value = GetUInt(index + 6);  //мин. длит. команды

            domainUpDownParam1_7.SelectedIndex = GetUInt(index + 8);  //параметр 1
            comboBoxAlg1_7.SelectedIndex = GetUInt(index + 10);  //принцип 1
            textBoxLevel1_7.Text = ConvToPS(GetUInt(index + 12));  //ур.срб. 1

            domainUpDownParam2_7.SelectedIndex = GetUInt(index + 14);  //параметр 2
            comboBoxAlg2_7.SelectedIndex = GetUInt(index + 16);  //принцип 2
            textBoxLevel2_7.Text = ConvToPS(GetUInt(index + 18));  //ур.срб. 2

            domainUpDownParam3_7.SelectedIndex = GetUInt(index + 20);  //параметр 3
            comboBoxAlg3_7.SelectedIndex = GetUInt(index + 22);  //принцип 3
            textBoxLevel3_7.Text = ConvToPS(GetUInt(index + 24));  //ур.срб. 3

            domainUpDownParam4_7.SelectedIndex = GetUInt(index + 26);  //параметр 4
            comboBoxAlg4_7.SelectedIndex = GetUInt(index + 28);  //принцип 4
            textBoxLevel4_7.Text = ConvToPS(GetUInt(index + 30));  //ур.срб. 4
        }

        /// <summary>
        /// Same layout and decoding as PrepareDO5, applied to the controls of channel group 8.
        /// </summary>
        void PrepareDO8(int index)
        {
            int r;

            r = GetUInt(index);              //режим канала
            switch (r)
            {
                case 0:  radioButtonOff8.Checked = true;    break;
                case 1:  radioButtonOn8.Checked = true;     break;
                case 2:  radioButtonAnd8.Checked = true;    break;
                case 3:  radioButtonOr8.Checked = true;     break;
                case 4:  radioButtonAndNot8.Checked = true; break;
                case 5:  radioButtonOrNot8.Checked = true;  break;
                case 6:  radioButtonTU8.Checked = true;     break;
                default: break;
            }

            r = GetUInt(index + 2);          //вх.сигналы
            checkBoxDI1_8.Checked = (r & 1) != 0;
            checkBoxDI2_8.Checked = (r & 2) != 0;
            checkBoxDI3_8.Checked = (r & 4) != 0;
            checkBoxDI4_8.Checked = (r & 8) != 0;
            checkBoxDI5_8.Checked = (r & 16) != 0;
            checkBoxDI6_8.Checked = (r & 32) != 0;
            checkBoxDI7_8.Checked = (r & 64) != 0;
            checkBoxDI8_8.Checked = (r & 128) != 0;
            checkBoxP1_8.Checked = (r & 256) != 0;
            checkBoxP2_8.Checked = (r & 512) != 0;
            checkBoxP3_8.Checked = (r & 1024) != 0;
            checkBoxP4_8.Checked = (r & 2048) != 0;

            numericUpDownTimeCheck8.Value = GetUInt(index + 4);  //время проверки сигналов
            numericUpDownPulseWidth8.Value = GetUInt(index + 6);  //мин. длит. команды

            domainUpDownParam1_8.SelectedIndex = GetUInt(index + 8);  //параметр 1
            comboBoxAlg1_8.SelectedIndex = GetUInt(index + 10);  //принцип 1
            textBoxLevel1_8.Text = ConvToPS(GetUInt(index + 12));  //ур.срб. 1

            domainUpDownParam2_8.SelectedIndex = GetUInt(index + 14);  //параметр 2
            comboBoxAlg2_8.SelectedIndex = GetUInt(index + 16);  //принцип 2
            textBoxLevel2_8.Text = ConvToPS(GetUInt(index + 18));  //ур.срб. 2

            domainUpDownParam3_8.SelectedIndex = GetUInt(index + 20);  //параметр 3
            comboBoxAlg3_8.SelectedIndex = GetUInt(index + 22);  //принцип 3
            textBoxLevel3_8.Text = ConvToPS(GetUInt(index + 24));  //ур.срб. 3

            domainUpDownParam4_8.SelectedIndex = GetUInt(index + 26);  //параметр 4
            comboBoxAlg4_8.SelectedIndex = GetUInt(index + 28);  //принцип 4
            textBoxLevel4_8.Text = ConvToPS(GetUInt(index + 30));  //ур.срб. 4
        }

        /// <summary>
        /// Decodes four consecutive 32-byte channel blocks starting at byte 3 of rc1: 3, 35, 67,
        /// 99, with the last ending at byte 130. Each trim read below asks for 0x40 words, which is
        /// 128 bytes, exactly four such blocks.
        /// </summary>
        void PrepareTrim1()
        {
            PrepareDO1(3);
            PrepareDO2(35);
            PrepareDO3(67);
            PrepareDO4(99);
        }

        /// <summary>
        /// Uses the same four block offsets as PrepareTrim1 but fills channel groups 5–8.
        /// </summary>
        void PrepareTrim2()
        {
            PrepareDO5(3);
            PrepareDO6(35);
            PrepareDO7(67);
            PrepareDO8(99);
        }

        /// <summary>
        /// Reads eight words at byte offsets 3, 5, …, 17. That is 16 bytes, matching the 0x0008
        /// words requested in the third trim step of PutCommand.
        /// </summary>
        void PrepareTrim3()
        {
            ushort r;

            // Each value has its own try block, so a value that the NumericUpDown rejects only
            // skips that input. The remaining inputs are still filled.
            try
            {
                r = GetUInt(3);
                // The ushort is promoted to double for the comparison. 1000 is shown in the
                // numeric control, while 1001 leaves the control at its old value and writes
                // ">10.00" into the text box instead.
                if (r <= 1000.0) numericUpDownDI1.Value = r; else textBoxDI1.Text = ">10.00";
            }
            catch { }

            try
            {
                r = GetUInt(5);
                if (r <= 1000.0) numericUpDownDI2.Value = r; else textBoxDI2.Text = ">10.00";
            }
            catch { }

            try
            {
                r = GetUInt(7);
                if (r <= 1000.0) numericUpDownDI3.Value = r; else textBoxDI3.Text = ">10.00";
            }
            catch { }

            try
            {
                r = GetUInt(9);
                if (r <= 1000.0) numericUpDownDI4.Value = r; else textBoxDI4.Text = ">10.00";
            }
            catch { }

            try
            {
                r = GetUInt(11);
                if (r <= 1000.0) numericUpDownDI5.Value = r; else textBoxDI5.Text = ">10.00";
            }
            catch { }

            try
            {
                r = GetUInt(13);
                if (r <= 1000.0) numericUpDownDI6.Value = r; else textBoxDI6.Text = ">10.00";
            }
            catch { }

            try
            {
                r = GetUInt(15);
                if (r <= 1000.0) numericUpDownDI7.Value = r; else textBoxDI7.Text = ">10.00";
            }
            catch { }

            try
            {
                r = GetUInt(17);
                if (r <= 1000.0) numericUpDownDI8.Value = r; else textBoxDI8.Text = ">10.00";
            }
            catch { }
        }

        /// <summary>
        /// Combines two bytes of rc1 as a big-endian 16-bit word, with the byte at index as the
        /// high byte. Every decoder here passes byte offsets, so callers step by 2 for consecutive
        /// words.
        /// </summary>
        ushort GetUInt(int index)
        {
            // Example: rc1[3] = 0x01 and rc1[4] = 0xF4 give 0x0100 + 0xF4 = 500.
            return (ushort)((rc1[index] << 8) + rc1[index + 1]);
            
        }

        /// <summary>
        /// Uppercases only characters from 0x60 to 0x7F by clearing bit 0x20. All other characters,
        /// including non-ASCII letters, are copied unchanged.
        /// </summary>
        public string ToUpper(string s)
        {
            string result = "";

            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                // Example: 'a' is 0x61, and 0x61 & 0xDF gives 0x41, which is 'A'.
                if (c >= 0x60 && c <= 127) c = (char)(c & 0xDF);
                result += c;
            }

            return result;
        }

        /// <summary>
        /// Maps parity text to a code without regard to case: N gives 0, O gives 1 and E gives 2.
        /// Any other text, including an empty string, also gives 0.
        /// </summary>
        int ConvertParity(string s)
        {
            string t;
            int d;

            t = ToUpper(s);
            d = 0;
            // The checks are separate ifs rather than an else-if chain, but at most one can match
            // because each compares against a different string.
            if (t == "N") d = 0;
            if (t == "O") d = 1;
            if (t == "E") d = 2;

            return d;
        }

        /// <summary>
        /// Reads the connection settings from the arguments and returns 0 on success or 1 on
        /// failure. Index 0 is skipped because Environment.GetCommandLineArgs puts the program path
        /// there.
        /// </summary>
        int CheckInputParam()
        {
            int result;
            string[] arg;
            int k;

            // Arguments stored in inArgs take precedence over the process command line.
            if (inArgs != null)
                arg = inArgs;
            else
                arg = Environment.GetCommandLineArgs();

            k = 0;
            result = 0;
            // parity and baud are reset before parsing, so a failure still leaves them at 0 and
            // 9600 unless a later assignment had already run.
            parity = 0;
            baud = 9600;

            // Only non-empty arguments are counted, but the fields below are read by position. An
            // empty argument therefore lowers k without shifting the indexes.
            try
            {
                foreach (string s in arg)
                    if (s.Length != 0) {k++;}
            }
            catch { }

            // Five settings plus the program path are required, so k must be at least 6.
            if (k < 6)
            {
                result = 1;
            }
            else
            {
                try
                {
                    // A lone "-" stands for an empty execution value, which lets a blank value
                    // still occupy its position.
                    execution = arg[1];
                    if (execution == "-") execution = "";
                    portName = ToUpper(arg[2]);
                    // Convert.ToInt32 throws on text that is not a number. The catch then returns
                    // 1, and fields assigned before the failure keep their new values.
                    baud = Convert.ToInt32(arg[3]);
                    parity = ConvertParity(arg[4]);
                    numDevice = Convert.ToInt32(arg[5]);

                    // The optional seventh argument is honoured only when exactly seven non-empty
                    // arguments are present. If it equals DEBUG in any case, the debug menu item
                    // becomes visible.
                    if (k == 7)
                    {
                        if (ToUpper(arg[6]) == "DEBUG") { debugToolStripMenuItem.Visible = true; }
                    }
                }
                catch
                {
                    result = 1;
                }
            }

            return result;
        }

        /// <summary>
        /// Sends one request to the port and returns Port.Send's result. When the debug menu item
        /// is visible, the bytes just sent are also logged to DebugForm.
        /// </summary>
        bool SendDebug(byte numDev, byte func, ushort addr, ushort data)
        {
            bool result;

            // Casting to short keeps the same 16 bits, so 0xFF00 is passed as -256.
            result = Port.Send(numDev, func, (short)addr, (short)data);
            // The visibility of the debug menu item doubles as the debug-logging switch; only the
            // DEBUG argument makes it visible in this code.
            if (debugToolStripMenuItem.Visible) DebugForm.AddString("Send :" + Port.ToHex(true), false);

            return result;
        }

        /// <summary>
        /// Rebuilds the port list with a placeholder entry at index 0 followed by the ports that
        /// Port.CheckComPorts reports. It then selects the saved port and the saved baud rate.
        /// </summary>
        void ScanCommPorts()
        {
            int i, j;
            string[] s;

            Port.CheckComPorts(out s);
            try
            {
                // Items are removed from the end. The surrounding catch ignores any exception
                // raised while the list is cleared.
                j = toolStripComboBoxPort.Items.Count - 1;
                while (toolStripComboBoxPort.Items.Count != 0)
                {
                    toolStripComboBoxPort.Items.RemoveAt(j);
                    j--;
                }
            }
            catch { }

            // The placeholder sits at index 0, so PortIndex stays 0 when portName is not found
            // among the scanned ports.
            toolStripComboBoxPort.Items.Add(portNothing);
            PortIndex = 0;
            j = 1;
            foreach (string str in s)
            {
                toolStripComboBoxPort.Items.Add(str);
                // Example: with ports COM1 and COM3 and portName COM3, the list reads placeholder,
                // COM1, COM3 and PortIndex becomes 2.
                if (portName == str) PortIndex = j;
                j++;
            }

            toolStripComboBoxPort.SelectedIndex = PortIndex;
            // Only the first nine BaudTable entries are checked. If several entries match, the
            // last one wins, and if none matches the baud selection is left as it was.
            for (i = 0; i < 9; i++)
                if (BaudTable[i] == baud) toolStripComboBoxBaud.SelectedIndex = i;
        }

        /// <summary>
        /// Each call sends at most one request, choosing the first step whose flag is false. Every
        /// read step clears the flag of the next step, so once a step's flag becomes true the
        /// following request is sent fresh. After all reads are done, a pending trim write, relay
        /// set or relay reset takes priority over idle polling. The function codes follow Modbus
        /// numbering: 03 reads holding registers, 06 writes one register, 05 writes one coil, 01
        /// reads coils and 02 reads discrete inputs.
        /// </summary>
        void PutCommand()
        {
            // While f_getConfig is false this request, for 0x000F words at 0x3005, is repeated on
            // every call. Clearing f_getName means the whole read chain is redone after any
            // restart.
            if (!f_getConfig)                          //инициализация
            {
                timer1.Interval = MIN_INTERVAL;
                SendDebug((byte)numDevice, 03, 0x3005, 0x000F);
                f_getName = false;
                return;
            }

            // Reads 0x40 words at 0x5000. The timer is slowed to 220 here, as it is for the other
            // 64-word reads.
            if (!f_getName)           //запрос имени конфиг-файла в микроконтроллере
            {
                timer1.Interval = 220;
                SendDebug((byte)numDevice, 03, 0x5000, 0x0040);
                f_getNumber = false;
                return;
            }

            // Reads two words at 0x3003. The interval is not changed in this step, so it keeps 220
            // from the previous step.
            if (!f_getNumber)           //запрос серийного номера электронного блока
            {
                SendDebug((byte)numDevice, 03, 0x3003, 0x0002);
                f_getTrim1 = false;
                return;
            }

            // The three trim reads cover 0x04BF–0x04FE, 0x04FF–0x053E and 0x053F–0x0546. That is
            // 64 + 64 + 8 = 136 = 0x88 words, the same span the trim write below walks.
            if (!f_getTrim1)           //запрос регулировочных параметров
            {
                timer1.Interval = 220;
                SendDebug((byte)numDevice, 03, 0x04BF, 0x0040);
                f_getTrim2 = false;
                return;
            }

            if (!f_getTrim2)           //запрос регулировочных параметров
            {
                timer1.Interval = 220;
                SendDebug((byte)numDevice, 03, 0x04FF, 0x0040);
                f_getTrim3 = false;
                return;
            }

            // This is the last read step and clears no further flag. Once f_getTrim3 is true,
            // calls fall through to the write, relay and polling branches.
            if (!f_getTrim3)           //запрос регулировочных параметров
            {
                timer1.Interval = MIN_INTERVAL;
                SendDebug((byte)numDevice, 03, 0x053F, 0x0008);
                return;
            }

            // Writes outputBuffer[CntPutTrim] to register 0x04BF + CntPutTrim. This send path does
            // not advance the counter, so the same register is resent on each call until the
            // counter changes.
            if (f_putTrim)
            {
                timer1.Interval = MIN_INTERVAL;
                if (CntPutTrim < 0x0088)
                {
                    // When checkBox1 is checked, indexes whose checkBuffer entry is false are
                    // skipped. The scan never goes beyond 0x87, and the progress bar follows the
                    // counter.
                    if (checkBox1.Checked)
                    {
                        while (!checkBuffer[CntPutTrim])
                        {
                            CntPutTrim++;
                            toolStripProgressBarPut.Value = CntPutTrim;
                            if (CntPutTrim >= (0x0087)) break;
                        }
                    }

                    // Example: CntPutTrim = 0x40 writes outputBuffer[0x40] to register 0x04BF +
                    // 0x40 = 0x04FF, the first word of the second trim block.
                    if (CntPutTrim < 0x0088)
                    {
                        SendDebug((byte)numDevice, 06, (ushort)(0x04BF + CntPutTrim), outputBuffer[CntPutTrim]);
                        toolStripProgressBarPut.Value = CntPutTrim;
                        return;
                    }
                }
                else
                {
                    // Once the counter reaches 0x88 the write is finished. Clearing f_getConfig
                    // restarts the read chain from the first step, so the device's settings are
                    // read back.
                    f_putTrim = false;
                    toolStripProgressBarPut.Visible = false;
                    toolStripProgressBarPut.Value = 0;
                    f_getConfig = false;
                }
            }
            else if (f_SetRelay)
            {
                // 65535 marks that no relay address is pending. After one coil write with 0xFF00,
                // both the flag and the address are cleared so the command is sent only once.
                if (addrRelay != 65535)
                {
                    SendDebug((byte)numDevice, 05, addrRelay, 0xFF00);
                    f_SetRelay = false;
                    addrRelay = 65535;
                }
            }
            else if (f_ResetRelay)
            {
                if (addrRelay != 65535)
                {
                    // Same one-shot handling as the set branch, but writes 0x0000 to the coil.
                    SendDebug((byte)numDevice, 05, addrRelay, 0x0000);
                    f_ResetRelay = false;
                    addrRelay = 65535;
                } 
            }
            else
            {
                // Polling runs at 440 while connect is positive and at MIN_INTERVAL otherwise.
                if (connect > 0) { timer1.Interval = 440; } else { timer1.Interval = MIN_INTERVAL; }

                if (f_pair)
                {
                    SendDebug((byte)numDevice, 01, 0, (ushort)countRelay);
                }
                else
                {
                    SendDebug((byte)numDevice, 02, 0, (ushort)countDInput);
                }

                // Toggling f_pair makes consecutive polls alternate: coils 0..countRelay-1 on one
                // call, discrete inputs 0..countDInput-1 on the next.
                f_pair = !f_pair;

                // Controls are re-enabled on every poll, which means they become usable only after
                // the read chain and any pending writes have finished.
                buttonGetConfig.Enabled = true;
                buttonPutConfig.Enabled = true;
                panel_1.Enabled = true;
                panel_2.Enabled = true;
                panel_3.Enabled = true;
                panel_4.Enabled = true;
                panel_5.Enabled = true;
                panel_6.Enabled = true;
                panel_7.Enabled = true;
                panel_8.Enabled = true;
                buttonBreak.Visible = false;
            }
        }

        /// <summary>
        /// Replaces ten specific byte values with uppercase Cyrillic letters and returns every
        /// other character unchanged.
        /// </summary>
        char CheckKOI8_R(char c)
        {
            // The cast keeps only the low 8 bits of the char, so any char whose low byte equals
            // one of these values is also replaced.
            switch ((byte)c)
            {
                case 225: c = 'А'; break;
                case 227: c = 'Ц'; break;
                case 228: c = 'Д'; break;
                case 230: c = 'Ф'; break;
                case 236: c = 'Л'; break;
                case 240: c = 'П'; break;
                case 242: c = 'Р'; break;
                case 244: c = 'Т'; break;
                case 245: c = 'У'; break;
                case 247: c = 'В'; break;

                default : break;
            }
            return c;
        }

        /// <summary>
        /// Returns true only when the port was actually opened, and changes the menu text to Stop
        /// in that case. The status line is updated whether or not the port was opened.
        /// </summary>
        bool StartPort()
        {
            bool result;
            string s;

            result = false;
            
            // No open is attempted when portName is empty or is the placeholder entry.
            if ((portName.Length != 0) && (portName != portNothing))
            {
                // Only a boolean for "parity used" is passed, so odd and even parity are not told
                // apart by this call.
                result = Port.OpenComPort(portName, baud, parity != 0);
                if (result) startToolStripMenuItem.Text = "Stop";
            }

            switch (parity)
            {
                case 0 : s = ", N, "; break;
                case 1 : s = ", O, "; break;
                case 2 : s = ", E, "; break;
                default: s = ", "; break;
            }

            // Example: COM3, 9600 baud, parity 2 and device 1 show "COM3, 9600, E, 1."; an unknown
            // parity code drops the letter.
            toolStripStatusLabel1.Text = portName + ", " + baud.ToString() + s + numDevice.ToString() + ".";

            return result;
        }

        /// <summary>
        /// Closes the port and restores the menu text, so the menu acts as a start/stop toggle.
        /// </summary>
        void StopPort()
        {
            Port.CloseComPort();
            startToolStripMenuItem.Text = "Start";
        }

        ushort ConvertToUnt16(string s)
        {
            // Example: "10.00" gives 10 / 100 × 20000 + 0.5 = 2000.5, which truncates to 2000. The
            // result fits a ushort only for inputs up to about 327.67.
            return ((ushort)(Convert.ToDouble(s)/ 100.0 * 20000.0 + 0.5));
        }

        /// <summary>
        /// Writes the controls of channel group 1 into outputBuffer as words at word offsets from
        /// index. Slots index+0 and index+1 are not written here. Word offset n here corresponds to
        /// byte offset 2n in the PrepareDO layout; for example, the check time sits at word 2 and
        /// byte 4.
        /// </summary>
        void PreparePutD1(int index)
        {
            // The explicit decimal-to-ushort conversion drops any fractional part and throws
            // OverflowException outside 0–65535.
            outputBuffer[(index + 2)] = (ushort)numericUpDownTimeCheck1.Value;  //время проверки сигналов
            outputBuffer[(index + 3)] = (ushort)numericUpDownPulseWidth1.Value;  //мин. длит. команды

            // A SelectedIndex of -1, meaning nothing is selected, wraps to 65535 in the ushort
            // cast.
            outputBuffer[(index + 4)] = (ushort)domainUpDownParam1_1.SelectedIndex;  //параметр 1
            outputBuffer[(index + 5)] = (ushort)comboBoxAlg1_1.SelectedIndex;  //принцип 1
            outputBuffer[(index + 6)] = ConvertToUnt16(textBoxLevel1_1.Text);  //ур.срб. 1

            outputBuffer[(index + 7)] = (ushort)domainUpDownParam2_1.SelectedIndex;  //параметр 2
            outputBuffer[(index + 8)] = (ushort)comboBoxAlg2_1.SelectedIndex;  //принцип 2
            outputBuffer[(index + 9)] = ConvertToUnt16(textBoxLevel2_1.Text);  //ур.срб. 2

            // The word offsets of triples 3 and 4 come from named constants rather than literals,
            // and they must match the device layout.
            outputBuffer[(index + PARAM3_INDEX)] = (ushort)domainUpDownParam3_1.SelectedIndex;  //параметр 3
            outputBuffer[(index + ALG3_INDEX)] = (ushort)comboBoxAlg3_1.SelectedIndex;  //принцип 3
            outputBuffer[(index + LEVEL3_INDEX)] = ConvertToUnt16(textBoxLevel3_1.Text);  //ур.срб. 3

            outputBuffer[(index + PARAM4_INDEX)] = (ushort)domainUpDownParam4_1.SelectedIndex;  //параметр 4
            outputBuffer[(index + ALG4_INDEX)] = (ushort)comboBoxAlg4_1.SelectedIndex;  //принцип 4
            outputBuffer[(index + LEVEL4_INDEX)] = ConvertToUnt16(textBoxLevel4_1.Text);  //ур.срб. 4
        }

        /// <summary>
        /// Same mapping as PreparePutD1, applied to the controls of channel group 2.
        /// </summary>
        void PreparePutD2(int index)
        {
            outputBuffer[(index + 2)] = (ushort)numericUpDownTimeCheck2.Value;  //время проверки сигналов
            outputBuffer[(index + 3)] = (ushort)numericUpDownPulseWidth2.Value;  //мин. длит. команды

            outputBuffer[(index + 4)] = (ushort)domainUpDownParam1_2.SelectedIndex;  //параметр 1
            outputBuffer[(index + 5)] = (ushort)comboBoxAlg1_2.SelectedIndex;  //принцип 1
            outputBuffer[(index + 6)] = ConvertToUnt16(textBoxLevel1_2.Text);  //ур.срб. 1

            outputBuffer[(index + 7)] = (ushort)domainUpDownParam2_2.SelectedIndex;  //параметр 2
            outputBuffer[(index + 8)] = (ushort)comboBoxAlg2_2.SelectedIndex;  //принцип 2
            outputBuffer[(index + 9)] = ConvertToUnt16(textBoxLevel2_2.Text);  //ур.срб. 2

            outputBuffer[(index + PARAM3_INDEX)] = (ushort)domainUpDownParam3_2.SelectedIndex;  //параметр 3
            outputBuffer[(index + ALG3_INDEX)] = (ushort)comboBoxAlg3_2.SelectedIndex;  //принцип 3
            outputBuffer[(index + LEVEL3_INDEX)] = ConvertToUnt16(textBoxLevel3_2.Text);  //ур.срб. 3

            outputBuffer[(index + PARAM4_INDEX)] = (ushort)domainUpDownParam4_2.SelectedIndex;  //параметр 4
            outputBuffer[(index + ALG4_INDEX)] = (ushort)comboBoxAlg4_2.SelectedIndex;  //принцип 4
            outputBuffer[(index + LEVEL4_INDEX)] = ConvertToUnt16(textBoxLevel4_2.Text);  //ур.срб. 4
        }

        /// <summary>
        /// Same mapping as PreparePutD1, applied to the controls of channel group 3.
        /// </summary>
        void PreparePutD3(int index)
        {
            outputBuffer[(index + 2)] = (ushort)numericUpDownTimeCheck3.Value;  //время проверки сигналов
            outputBuffer[(index + 3)] = (ushort)numericUpDownPulseWidth3.Value;  //мин. длит. команды

            outputBuffer[(index + 4)] = (ushort)domainUpDownParam1_3.SelectedIndex;  //параметр 1
            outputBuffer[(index + 5)] = (ushort)comboBoxAlg1_3.SelectedIndex;  //принцип 1
            outputBuffer[(index + 6)] = ConvertToUnt16(textBoxLevel1_3.Text);  //ур.срб. 1

            outputBuffer[(index + 7)] = (ushort)domainUpDownParam2_3.SelectedIndex;  //параметр 2
            outputBuffer[(index + 8)] = (ushort)comboBoxAlg2_3.SelectedIndex;  //принцип 2
            outputBuffer[(index + 9)] = ConvertToUnt16(textBoxLevel2_3.Text);  //ур.срб. 2

            outputBuffer[(index + PARAM3_INDEX)] = (ushort)domainUpDownParam3_3.SelectedIndex;  //параметр 3
            outputBuffer[(index + ALG3_INDEX)] = (ushort)comboBoxAlg3_3.SelectedIndex;  //принцип 3
            outputBuffer[(index + LEVEL3_INDEX)] = ConvertToUnt16(textBoxLevel3_3.Text);  //ур.срб. 3

            outputBuffer[(index + PARAM4_INDEX)] = (ushort)domainUpDownParam4_3.SelectedIndex;  //параметр 4
            outputBuffer[(index + ALG4_INDEX)] = (ushort)comboBoxAlg4_3.SelectedIndex;  //принцип 4
            outputBuffer[(index + LEVEL4_INDEX)] = ConvertToUnt16(textBoxLevel4_3.Text);  //ур.срб. 4
        }

        /// <summary>
        /// Same mapping as PreparePutD1, applied to the controls of channel group 4.
        /// </summary>
        void PreparePutD4(int index)
        {
            outputBuffer[(index + 2)] = (ushort)numericUpDownTimeCheck4.Value;  //время проверки сигналов
            outputBuffer[(index + 3)] = (ushort)numericUpDownPulseWidth4.Value;  //мин. длит. команды

            outputBuffer[(index + 4)] = (ushort)domainUpDownParam1_4.SelectedIndex;  //параметр 1
            outputBuffer[(index + 5)] = (ushort)comboBoxAlg1_4.SelectedIndex;  //принцип 1
            outputBuffer[(index + 6)] = ConvertToUnt16(textBoxLevel1_4.Text);  //ур.срб. 1

            outputBuffer[(index + 7)] = (ushort)domainUpDownParam2_4.SelectedIndex;  //параметр 2
            outputBuffer[(index + 8)] = (ushort)comboBoxAlg2_4.SelectedIndex;  //принцип 2
            outputBuffer[(index + 9)] = ConvertToUnt16(textBoxLevel2_4.Text);  //ур.срб. 2

            outputBuffer[(index + PARAM3_INDEX)] = (ushort)domainUpDownParam3_4.SelectedIndex;  //параметр 3
            outputBuffer[(index + ALG3_INDEX)] = (ushort)comboBoxAlg3_4.SelectedIndex;  //принцип 3
            outputBuffer[(index + LEVEL3_INDEX)] = ConvertToUnt16(textBoxLevel3_4.Text);  //ур.срб. 3

            outputBuffer[(index + PARAM4_INDEX)] = (ushort)domainUpDownParam4_4.SelectedIndex;  //параметр 4
            outputBuffer[(index + ALG4_INDEX)] = (ushort)comboBoxAlg4_4.SelectedIndex;  //принцип 4
            outputBuffer[(index + LEVEL4_INDEX)] = ConvertToUnt16(textBoxLevel4_4.Text);  //ур.срб. 4
        }

        /// <summary>
        /// Same mapping as PreparePutD1, applied to the controls of channel group 5.
        /// </summary>
        void PreparePutD5(int index)
        {
            outputBuffer[(index + 2)] = (ushort)numericUpDownTimeCheck5.Value;  //время проверки сигналов
            outputBuffer[(index + 3)] = (ushort)numericUpDownPulseWidth5.Value;  //мин. длит. команды

            outputBuffer[(index + 4)] = (ushort)domainUpDownParam1_5.SelectedIndex;  //параметр 1
            outputBuffer[(index + 5)] = (ushort)comboBoxAlg1_5.SelectedIndex;  //принцип 1
            outputBuffer[(index + 6)] = ConvertToUnt16(textBoxLevel1_5.Text);  //ур.срб. 1

            outputBuffer[(index + 7)] = (ushort)domainUpDownParam2_5.SelectedIndex;  //параметр 2
            outputBuffer[(index + 8)] = (ushort)comboBoxAlg2_5.SelectedIndex;  //принцип 2
            outputBuffer[(index + 9)] = ConvertToUnt16(textBoxLevel2_5.Text);  //ур.срб. 2

            outputBuffer[(index + PARAM3_INDEX)] = (ushort)domainUpDownParam3_5.SelectedIndex;  //параметр 3
            outputBuffer[(index + ALG3_INDEX)] = (ushort)comboBoxAlg3_5.SelectedIndex;  //принцип 3
            outputBuffer[(index + LEVEL3_INDEX)] = ConvertToUnt16(textBoxLevel3_5.Text);  //ур.срб. 3

            outputBuffer[(index + PARAM4_INDEX)] = (ushort)domainUpDownParam4_5.SelectedIndex;  //параметр 4
            outputBuffer[(index + ALG4_INDEX)] = (ushort)comboBoxAlg4_5.SelectedIndex;  //принцип 4
            outputBuffer[(index + LEVEL4_INDEX)] = ConvertToUnt16(textBoxLevel4_5.Text);  //ур.срб. 4
        }

        /// <summary>
        /// Same mapping as PreparePutD1, applied to the controls of channel group 6.
        /// </summary>
        void PreparePutD6(int index)
        {
            outputBuffer[(index + 2)] = (ushort)numericUpDownTimeCheck6.Value;  //время проверки сигналов
            outputBuffer[(index + 3)] = (ushort)numericUpDownPulseWidth6.Value;  //мин. длит. команды

            outputBuffer[(index + 4)] = (ushort)domainUpDownParam1_6.SelectedIndex;  //параметр 1
            outputBuffer[(index + 5)] = (ushort)comboBoxAlg1_6.SelectedIndex;  //принцип 1
            outputBuffer[(index + 6)] = ConvertToUnt16(textBoxLevel1_6.Text);  //ур.срб. 1

            outputBuffer[(index + 7)] = (ushort)domainUpDownParam2_6.SelectedIndex;  //параметр 2
            outputBuffer[(index + 8)] = (ushort)comboBoxAlg2_6.SelectedIndex;  //принцип 2
            outputBuffer[(index + 9)] = ConvertToUnt16(textBoxLevel2_6.Text);  //ур.срб. 2

            outputBuffer[(index + PARAM3_INDEX)] = (ushort)domainUpDownParam3_6.SelectedIndex;  //параметр 3
            outputBuffer[(index + ALG3_INDEX)] = (ushort)comboBoxAlg3_6.SelectedIndex;  //принцип 3
            outputBuffer[(index + LEVEL3_INDEX)] = ConvertToUnt16(textBoxLevel3_6.Text);  //ур.срб. 3

            outputBuffer[(index + PARAM4_INDEX)] = (ushort)domainUpDownParam4_6.SelectedIndex;  //параметр 4
            outputBuffer[(index + ALG4_INDEX)] = (ushort)comboBoxAlg4_6.SelectedIndex;  //принцип 4
            outputBuffer[(index + LEVEL4_INDEX)] = ConvertToUnt16(textBoxLevel4_6.Text);  //ур.срб. 4
        }

        /// <summary>
        /// Same mapping as PreparePutD1, applied to the controls of channel group 7.
        /// </summary>
        void PreparePutD7(int index)
        {
            outputBuffer[(index + 2)] = (ushort)numericUpDownTimeCheck7.Value;  //время проверки сигналов
            outputBuffer[(index + 3)] = (ushort)numericUpDownPulseWidth7.Value;  //мин. длит. команды

            outputBuffer[(index + 4)] = (ushort)domainUpDownParam1_7.SelectedIndex;  //параметр 1
            outputBuffer[(index + 5)] = (ushort)comboBoxAlg1_7.SelectedIndex;  //принцип 1
            outputBuffer[(index + 6)] = ConvertToUnt16(textBoxLevel1_7.Text);  //ур.срб. 1

            outputBuffer[(index + 7)] = (ushort)domainUpDownParam2_7.SelectedIndex;  //параметр 2
            outputBuffer[(index + 8)] = (ushort)comboBoxAlg2_7.SelectedIndex;  //принцип 2
            outputBuffer[(index + 9)] = ConvertToUnt16(textBoxLevel2_7.Text);  //ур.срб. 2

            outputBuffer[(index + PARAM3_INDEX)] = (ushort)domainUpDownParam3_7.SelectedIndex;  //параметр 3
            outputBuffer[(index + ALG3_INDEX)] = (ushort)comboBoxAlg3_7.SelectedIndex;  //принцип 3
            outputBuffer[(index + LEVEL3_INDEX)] = ConvertToUnt16(textBoxLevel3_7.Text);  //ур.срб. 3

            outputBuffer[(index + PARAM4_INDEX)] = (ushort)domainUpDownParam4_7.SelectedIndex;  //параметр 4
            outputBuffer[(index + ALG4_INDEX)] = (ushort)comboBoxAlg4_7.SelectedIndex;  //принцип 4
            outputBuffer[(index + LEVEL4_INDEX)] = ConvertToUnt16(textBoxLevel4_7.Text);  //ур.срб. 4
        }
    }
}

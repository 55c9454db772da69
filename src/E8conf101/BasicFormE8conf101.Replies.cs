/*
 * Turns each reply from the device into form state and picks the request to send next.
 * Process_Answer fetches a reply through the Bluetooth exchange or the serial ModBus helper. For a
 * checked reply whose first byte equals NumSend, it dispatches on cntr_send to the parser for that
 * request: name and version, serial number, configuration, function 3 registers or function 4 live
 * values. The configuration parser stores the type, channel text and output types in confForm and
 * rebuilds lists and rows; GetPamAn and the register parsers read those texts back, so registers
 * are interpreted by the latest configuration reply. SelNextAsk, SelNextNoAnswerAsk or
 * SelNextExlAnswerAsk then move cntr_send on, while SelectNextSave steps through queued saves.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : Form
    {
        // ------------------ обработка ответов на настроенные запросы ----------------
        void ProcessDevConf(byte[] rs)
        {
            int i;
            int c;
            // Suffix for the channel-count text; it stays "c" unless byte 16 selects "n" below,
            // giving texts such as "3c" or "3n".
            string temp = "c";
            // The reply is accepted only when its length lies strictly between these two
            // numbers; any other length leaves the form unchanged.
            if ((rs.Length < 34) && (rs.Length > 30))
            {
                // The device type is a 16-bit little-endian word in this reply, low byte at
                // 27, unlike the big-endian getIntFromRx.
                c = (rs[28] * 256 + rs[27]);
                // The type is kept as decimal text because the dispatch at the end of this method,
                // GetPamAn and MakeIn54 all compare this text. Example: rs[27] = 54 and rs[28] = 0
                // give c = 54 and the text "54".
                confForm.TypeComboBox.Text = c.ToString();
                confForm.InputComboBox.Text = (getFloatFromRxConfig(rs, 3)).ToString();
                // Only types 54 and 55 get a letter after the input value; every other type shows
                // the bare number.
                if (c == 54)
                {
                    confForm.InputComboBox.Text += "A";
                }
                else if (c == 55)
                {
                    confForm.InputComboBox.Text += "V";
                }

                // Only a byte equal to 1 checks the box; 0 and every other value clear it.
                if (rs[30] == 1)
                {
                    confForm.Sqrt3CheckBox.Checked = true;
                }
                else
                {
                    confForm.Sqrt3CheckBox.Checked = false;
                }

                // Byte 16 equal to 110 turns the suffix into "n". For example, rs[15] = 3 with
                // rs[16] = 110 gives "3n", which selects the 3n tables in MakeIn54, MakeIn55_3n,
                // GetPamAn and Process_DEV_F3.
                if (rs[16] == 110)
                {
                    temp = "n";
                }
                confForm.NumChComboBox.Text = rs[15].ToString() + temp;

                // Bytes 17 to 19 are used directly as indexes into AnTypesAll, so each must lie
                // within that array.
                confForm.AnOut1ComboBox.Text = confForm.AnTypesAll[rs[17]];
                confForm.AnOut2ComboBox.Text = confForm.AnTypesAll[rs[18]];
                confForm.AnOut3ComboBox.Text = confForm.AnTypesAll[rs[19]];


                // A zero count shows "нет". MakeRs later looks this text up among the combo items,
                // so the count decides how many RS-485 rows stay visible. For example, rs[20] = 2
                // shows rows 1 and 2.
                if (rs[20] > 0)
                {
                    confForm.NumRsComboBox.Text = (rs[20]).ToString();
                }
                else
                {
                    confForm.NumRsComboBox.Text = "нет";
                }

                // Only the value 1 is shown as a number; 0, 2 and higher all show "нет".
                if (rs[21] == 1)
                {
                    confForm.NumEthComboBox.Text = rs[21].ToString();
                }
                else
                {
                    confForm.NumEthComboBox.Text = "нет";
                }

                // NFC, USB and RTC follow the same rule: a byte of exactly 1 gives "есть" and any
                // other value gives "нет".
                if (rs[22] == 1)
                {
                    confForm.NFCcomboBox.Text = "есть";
                }
                else
                {
                    confForm.NFCcomboBox.Text = "нет";
                }

                if (rs[23] == 1)
                {
                    confForm.USBcomboBox.Text = "есть";
                }
                else
                {
                    confForm.USBcomboBox.Text = "нет";
                }

                if (rs[24] == 1)
                {
                    confForm.RTCcomboBox.Text = "есть";
                }
                else
                {
                    confForm.RTCcomboBox.Text = "нет";
                }
                // Two bytes are read as the tens and units of one number. For example, 1 and 6
                // give 16, shown as "16"; 0 and 8 give 8, padded below to "08"; both zero give
                // "нет".
                i = rs[25] * 10 + rs[26];
                if (i == 0)
                {
                    confForm.DiDoComboBox.Text = "нет";
                }
                else
                {
                    confForm.DiDoComboBox.Text = i.ToString();
                    // Pads a single digit with a leading zero, so the text always has two
                    // characters when it is not "нет".
                    if (confForm.DiDoComboBox.Text.Length == 1)
                    {
                        confForm.DiDoComboBox.Text = "0" + confForm.DiDoComboBox.Text;
                    }
                }


                // These run only after the combo texts above are set, because MakeRs reads
                // NumRsComboBox.Text.
                MakeRs();
                MakeAn();


                // The type text chooses the list tables. Type 55 additionally uses the channel
                // text set just above. Any other type leaves the scheme, parameter and PU25 lists
                // as they were.
                if (confForm.TypeComboBox.Text.Equals("49"))
                {
                    MakeIn49();
                }
                else if (confForm.TypeComboBox.Text.Equals("59"))
                {
                    MakeIn59();
                }
                else if (confForm.TypeComboBox.Text.Equals("60"))
                {
                    MakeIn60();
                }
                else if (confForm.TypeComboBox.Text.Equals("54"))
                {
                    MakeIn54();
                }
                else if (confForm.TypeComboBox.Text.Equals("55"))
                {
                    if (confForm.NumChComboBox.Text.Equals("3n"))
                    {
                        MakeIn55_3n();
                    }
                    else
                    {
                        MakeIn55c();
                    }
                }
            }
        }
        /// <summary>
        /// Shows as many RS-485 rows as the configuration names ports ("нет", "1", "2", "3").
        /// </summary>
        void MakeRs()
        {
            // IndexOf returns -1 when the text is not among the items. In that case no row index
            // is below numRs, and all three rows are hidden.
            int numRs = confForm.NumRsComboBox.Items.IndexOf(confForm.NumRsComboBox.Text);
            // Row i holds the label and the controls of port i + 1. A row is shown when its index
            // is below numRs: with numRs = 2, rows 0 and 1 are shown and row 2 is hidden.
            Control[][] rows = {
                new Control[] { RS1label, RS1BaudComboBox, RS1NumComboBox, RS1ProtComboBox, RS1ConfComboBox, Pu25ParRs1comboBox, Pu25TimeRs1TextBox },
                new Control[] { RS2label, RS2BaudComboBox, RS2NumComboBox, RS2ProtComboBox, RS2ConfComboBox, Pu25ParRs2comboBox, Pu25TimeRs2TextBox },
                new Control[] { RS3label, RS3BaudComboBox, RS3NumComboBox, RS3ProtComboBox, RS3ConfComboBox, Pu25ParRs3comboBox, Pu25TimeRs3TextBox } };
            for (int i = 0; i < rows.Length; i++)
            {
                foreach (Control c in rows[i])
                {
                    c.Visible = (i < numRs);
                }
            }
        }

        /// <summary>
        /// Shows the row of each analog output the configuration holds (its type is not "нет").
        /// </summary>
        void MakeAn()
        {
            // Each output's type comes from confForm, not from the AnOut combo boxes on the
            // configuration form.
            string[] anType = { confForm.An1Type, confForm.An2Type, confForm.An3Type };
            Control[][] rows = {
                new Control[] { An1Label, An1ParComboBox, An1TypeComboBox, An1BegTextBox, An1EndTextBox },
                new Control[] { An2Label, An2ParComboBox, An2TypeComboBox, An2BegTextBox, An2EndTextBox },
                new Control[] { An3Label, An3ParComboBox, An3TypeComboBox, An3BegTextBox, An3EndTextBox } };
            for (int i = 0; i < rows.Length; i++)
            {
                foreach (Control c in rows[i])
                {
                    c.Visible = !anType[i].Equals("нет");
                }
            }
        }

        /// <summary>
        /// The lists for type 49; three measured values are shown.
        /// </summary>
        void MakeIn49()
        {
            MakeIn(Sheme55n_49, AnParam55c, AnTypes49, AnTypeUniv49, IndPU25Param55c, 3);
        }

        /// <summary>
        /// Differs from MakeIn49 only in the scheme list, Sheme59_60; MakeIn60 passes the same
        /// arguments as this method.
        /// </summary>
        void MakeIn59()
        {
            MakeIn(Sheme59_60, AnParam55c, AnTypes49, AnTypeUniv49, IndPU25Param55c, 3);
        }

        void MakeIn60()
        {
            MakeIn(Sheme59_60, AnParam55c, AnTypes49, AnTypeUniv49, IndPU25Param55c, 3);
        }

        void MakeIn54()
        {
            // Type 54 takes its tables from the channel text ("3n" or not), and the number of
            // shown values from confForm.ChNum.
            if (confForm.NumChComboBox.Text.Equals("3n"))
            {
                MakeIn(Sheme54n, AnParam54n, AnTypes54_55, AnTypeUniv54_55, IndPU25Param54n, confForm.ChNum);
            }
            else
            {
                MakeIn(Sheme54_55c, AnParam54c, AnTypes54_55, AnTypeUniv54_55, IndPU25Param54c, confForm.ChNum);
            }
        }

        void MakeIn55_3n()
        {
            // All seven values are shown; Process_DEV_F3 keeps three of them for scheme 3.
            MakeIn(Sheme55n_49, AnParam55n, AnTypes54_55, AnTypeUniv54_55, IndPU25Param55n, 7);
        }

        /// <summary>
        /// Uses the 55c tables for every channel text other than "3n"; the number of shown values
        /// is confForm.ChNum.
        /// </summary>
        void MakeIn55c()
        {
            MakeIn(Sheme54_55c, AnParam55c, AnTypes54_55, AnTypeUniv54_55, IndPU25Param55c, confForm.ChNum);
        }

        /// <summary>
        /// Fills the scheme, analog-output parameter and type and PU25 parameter lists for the input
        /// read, and shows the first numU measured values under the names of indParam. A universal
        /// analog output ("унив.") gets the universal list of types.
        /// </summary>
        void MakeIn(string[] sheme, string[] anParam, string[] anTypes, string[] anTypesUniv, string[] indParam, int numU)
        {
            // The three arrays and anType are parallel: index i belongs to analog output i + 1 and
            // to RS-485 port i + 1.
            ComboBox[] anParBox = { An1ParComboBox, An2ParComboBox, An3ParComboBox };
            ComboBox[] anTypeBox = { An1TypeComboBox, An2TypeComboBox, An3TypeComboBox };
            ComboBox[] pu25ParBox = { Pu25ParRs1comboBox, Pu25ParRs2comboBox, Pu25ParRs3comboBox };
            string[] anType = { confForm.An1Type, confForm.An2Type, confForm.An3Type };

            // Every list is cleared before it is refilled, so a repeated configuration reply does
            // not add the same items twice.
            ShemeComboBox.Items.Clear();
            ShemeComboBox.Items.AddRange(sheme);
            for (int i = 0; i < 3; i++)
            {
                anParBox[i].Items.Clear();
                anParBox[i].Items.AddRange(anParam);
                anTypeBox[i].Items.Clear();
                // The check is made per output, so one output can get the universal type list
                // while the others get the standard one.
                anTypeBox[i].Items.AddRange(anType[i].Equals("унив.") ? anTypesUniv : anTypes);
                pu25ParBox[i].Items.Clear();
                pu25ParBox[i].Items.AddRange(indParam);
            }
            // Values at index numU and above are hidden. Labels are renamed only where indParam
            // has a name, so a label past the end of indParam keeps its old text. Example: numU =
            // 3 with seven names shows boxes 0 to 2 and renames labels 0 to 6.
            for (int j = 0; j < NUM_CH; j++)
            {
                UlabelArr[j].Visible = (j < numU);
                UtextBoxArr[j].Visible = (j < numU);
                if (j < indParam.Length)
                {
                    UlabelArr[j].Text = indParam[j];
                }
            }
        }

        // -------------------- парсинг ответа на запрос конфигурации прибора
        // ------------------- вывод данных прибора ------------------
        bool ProcessNameVers(byte[] rs)
        {
            // Set when the reply is too short. Process_Answer then calls SelNextNoAnswerAsk
            // instead of SelNextAsk, which keeps DEV_NAME as the next request unless another
            // request is pending.
            bool errorF = false;
            string s;
            // Decodes the whole reply, header included, with code page 20866. That is a
            // single-byte encoding, so s1 has one character per byte and its indexes match those
            // of rs.
            string s1 = System.Text.Encoding.GetEncoding(20866).GetString(rs);

            s = "";
            // Replies of 128 characters or fewer are rejected, leave the labels unchanged and set
            // the error flag.
            if (s1.Length > 128)
            {
                // Skips the first three bytes and the last two bytes of the reply.
                for (int i = 3; i < s1.Length - 2; i++)
                {
                    // Every dot is turned into " v.", so "X1.05" becomes "X1 v.05".
                    if (s1[i] == '.')
                    {
                        s += " v.";
                    }
                    else
                    {
                        s += s1[i].ToString();
                    }
                }

                VersionLabel.Text = s;
                confForm.NameDev = s;
            }
            else
            {
                errorF = true;
            }
            // These two calls are made whether or not the name was accepted.
            setTimerInterval(165);
            SetColorParameters(NoNeedSaveDevParam);
            return errorF;
        }

        void ProcessSerNum(byte[] rs)
        {
            int ss;
            // The bytes are in word-swapped order: bytes 5 and 6 form the high word, bytes 3 and 4
            // the low word. Example: bytes 3 to 6 = 0, 1, 0, 2 give 2 × 65536 + 1 = 131073. With
            // rs[5] of 128 or more the sum passes int.MaxValue and, unchecked, comes out negative.
            ss = rs[5] * 256 * 256 * 256 + rs[6] * 256 * 256 + rs[3] * 256 + rs[4];
            SerNumLabel.Text = "№ " + ss.ToString();
            confForm.SerNum = ss;
            confForm.SerNumStr = ss.ToString();
        }

        float getFloatFromRx(byte[] rc, int pos)
        {
            // Returns 0 when fewer than four bytes follow pos. Example: bytes 00 00 3F 80 become {
            // 00, 00, 80, 3F }, which BitConverter reads as 1.0f.
            float f = 0;
            if (rc.Length > pos + 3)
            {
                // Modbus registers are big-endian words; each pair is swapped so BitConverter on a
                // little-endian host sees the low byte first. The words stay in order, so the
                // first register holds the low half of the float.
                f = BitConverter.ToSingle(new byte[4] { rc[pos + 1], rc[pos], rc[pos + 3], rc[pos + 2] }, 0);
            }
            return f;
        }

        short getIntFromRx(byte[] rc, int pos)
        {
            // Big-endian signed word, or 0 when either byte lies outside the array. Example: FF FE
            // gives 65534, which the short cast turns into -2.
            if (pos >= 0 && pos + 1 < rc.Length)
            {
                return (short)(rc[pos] * 256 + rc[pos + 1]);
            }
            return 0;
        }

        ushort getUIntFromRx(byte[] rc, int pos)
        {
            if (pos >= 0 && pos + 1 < rc.Length)
            {
                // The same bytes as getIntFromRx, but unsigned, so FF FE stays 65534.
                return (ushort)(rc[pos] * 256 + rc[pos + 1]);
            }
            return 0;
        }


        string GetParity(short par)
        {
            // Indexes at or above the table length give an empty text.
            if (par < Parity.Length)
            {
                return (Parity[par]);
            }

            return "";
        }

        string GetProtocol(short par)
        {
            if (par < Protocol.Length)
            {
                return (Protocol[par]);
            }

            return "";
        }

        /// <summary>
        /// Picks the parameter table from the type and channel texts. "54" uses the 54 tables, and
        /// every other type, including 49, 59 and 60, uses the 55 tables. Index 0 and indexes past
        /// the table give "выкл.". Example: type "55" with text "3c" and par = 2 gives
        /// AnParam55c[2]. Process_DEV_F3 also uses it for the PU25 parameters of the RS-485 ports.
        /// </summary>
        string GetPamAn(short par)
        {
            string s = "выкл.";
            if (confForm.TypeComboBox.Text.Equals("54"))
            {
                if (confForm.NumChComboBox.Text.Equals("3n"))
                {
                    if (par > 0 && par < AnParam54n.Length)
                    {
                        s = AnParam54n[par];
                    }
                }
                else
                {
                    if (par > 0 && par < AnParam54c.Length)
                    {
                        s = AnParam54c[par];
                    }
                }
            }
            else
            {
                if (confForm.NumChComboBox.Text.Equals("3n"))
                {
                    if (par > 0 && par < AnParam55n.Length)
                    {
                        s = AnParam55n[par];
                    }
                }
                else
                {
                    if (par > 0 && par < AnParam55c.Length)
                    {
                        s = AnParam55c[par];
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// The reverse of GetPamAn: the names in its tables are the PARAM names, so "Uab" gives
        /// UAB = 1, and "выкл." or any other text gives OFF.
        /// </summary>
        ushort getAnParamFromStr(string str)
        {
            // The match ignores case, so "uab" and "UAB" both parse.
            PARAM par;
            if (!Enum.TryParse(str, true, out par))
            {
                par = PARAM.OFF;
            }
            return (ushort)par;
        }

        string GetStrAnalogOut(string txt)
        {
            // Convert.ToInt16 throws for text that is not a decimal number within the short range.
            // An index outside AnTypesAll gives "нет" through getStrFromArr.
            int pos = Convert.ToInt16(txt);
            return getStrFromArr(AnTypesAll, pos);
        }

        /// <summary>
        /// The overload for an index already read from a register; an out-of-range index gives
        /// "нет".
        /// </summary>
        string GetStrAnalogOut(short i)
        {
            return getStrFromArr(AnTypesAll, i);
        }


        void Process_DEV_F3(byte[] rc)
        {
            // Only a function 3 reply from NumDev is parsed; any other reply is ignored. Register
            // k starts at byte 3 + 2k, and each channel block is 44 bytes (22 registers) after the
            // previous one: channel 1 nominal at 23, channel 2 at 67, channel 3 at 111.
            if (rc[0] == NumDev && rc[1] == 3)
            {
                float f1, f2;

                int i = getIntFromRx(rc, 3);

                // Over Bluetooth the register value is replaced by index 1 and the combo is
                // locked.
                if (F_useBluetooth)
                {
                    i = 1;
                    PasswEnComboBox.Enabled = false;
                }
                else
                {
                    PasswEnComboBox.Enabled = true;
                }
                PasswEnComboBox.SelectedIndex = i;
                BrightTextBox.Text = getIntFromRx(rc, 5).ToString();

                // Index 0 disables the password entry and change controls and turns both boxes
                // white; any other index enables them.
                if (i == 0)
                {
                    PassEnterButton.Enabled = false;
                    PassEnterTextBox.Enabled = false;
                    PassNewButton.Enabled = false;
                    PassNewTextBox.Enabled = false;
                    PassEnterTextBox.BackColor = Color.White;
                    PassNewTextBox.BackColor = Color.White;
                }
                else
                {
                    PassEnterButton.Enabled = true;
                    PassEnterTextBox.Enabled = true;
                    PassNewButton.Enabled = true;
                    PassNewTextBox.Enabled = true;
                }

                Ch1NomTextBox.Text = getFloatFromRx(rc, 23).ToString();
                Ch1DenomTextBox.Text = getFloatFromRx(rc, 27).ToString();

                // Integer division by 3 maps a register to a multiplier index. For example, 6 and
                // 7 both give index 2. An index outside Multiple leaves the previous text in
                // place.
                i = getIntFromRx(rc, 31) / 3;
                if (i < Multiple.Length && i >= 0)
                {
                    Ch1MultComboBox.Text = Multiple[i];
                }

                // nowSheme is kept in a field because Process_DEV_F4 reads it to choose between
                // three and seven live values.
                nowSheme = getIntFromRx(rc, 7);
                // Scheme 3 selects the first name in Sheme55n_49 and, for type "55", shows values
                // 0 to 2. Scheme 4 selects the second name and shows all seven. Any other value
                // selects the first name in Sheme54_55c and leaves visibility as MakeIn set it.
                if (nowSheme == 3)
                {
                    ShemeComboBox.Text = Sheme55n_49[0];
                    if (confForm.TypeDev.Equals("55"))
                    {
                        UlabelArr[0].Visible = true;
                        UtextBoxArr[0].Visible = true;
                        UlabelArr[1].Visible = true;
                        UtextBoxArr[1].Visible = true;
                        UlabelArr[2].Visible = true;
                        UtextBoxArr[2].Visible = true;
                        UlabelArr[3].Visible = false;
                        UtextBoxArr[3].Visible = false;
                        UlabelArr[4].Visible = false;
                        UtextBoxArr[4].Visible = false;
                        UlabelArr[5].Visible = false;
                        UtextBoxArr[5].Visible = false;
                        UlabelArr[6].Visible = false;
                        UtextBoxArr[6].Visible = false;
                    }
                }
                else if (nowSheme == 4)
                {
                    ShemeComboBox.Text = Sheme55n_49[1];
                    if (confForm.TypeDev.Equals("55"))
                    {
                        UlabelArr[0].Visible = true;
                        UtextBoxArr[0].Visible = true;
                        UlabelArr[1].Visible = true;
                        UtextBoxArr[1].Visible = true;
                        UlabelArr[2].Visible = true;
                        UtextBoxArr[2].Visible = true;
                        UlabelArr[3].Visible = true;
                        UtextBoxArr[3].Visible = true;
                        UlabelArr[4].Visible = true;
                        UtextBoxArr[4].Visible = true;
                        UlabelArr[5].Visible = true;
                        UtextBoxArr[5].Visible = true;
                        UlabelArr[6].Visible = true;
                        UtextBoxArr[6].Visible = true;
                    }
                }
                else
                {
                    ShemeComboBox.Text = Sheme54_55c[0];
                }

                // With "3n", channels 2 and 3 copy the texts of channel 1 and their registers are
                // not read; otherwise each channel has its own block, 44 and 88 bytes after
                // channel 1.
                if (confForm.NumChComboBox.Text.Equals("3n"))
                {
                    Ch2NomTextBox.Text = Ch1NomTextBox.Text;
                    Ch2DenomTextBox.Text = Ch1DenomTextBox.Text;
                    Ch2MultComboBox.Text = Ch1MultComboBox.Text;

                    Ch3NomTextBox.Text = Ch1NomTextBox.Text;
                    Ch3DenomTextBox.Text = Ch1DenomTextBox.Text;
                    Ch3MultComboBox.Text = Ch1MultComboBox.Text;
                }
                else
                {
                    Ch2NomTextBox.Text = (getFloatFromRx(rc, 67)).ToString();
                    Ch2DenomTextBox.Text = (getFloatFromRx(rc, 71)).ToString();

                    // Unlike channel 1, an out-of-range multiplier index shows "нет" here rather
                    // than keeping the old text.
                    Ch2MultComboBox.Text = getStrFromArr(Multiple, getIntFromRx(rc, 75) / 3);

                    Ch3NomTextBox.Text = (getFloatFromRx(rc, 111)).ToString();
                    Ch3DenomTextBox.Text = (getFloatFromRx(rc, 115)).ToString();

                    Ch3MultComboBox.Text = getStrFromArr(Multiple, getIntFromRx(rc, 119) / 3);
                }

                // Аналговый выход № 1
                An1ParComboBox.Text = GetPamAn(getIntFromRx(rc, 45));
                An1TypeComboBox.Text = GetStrAnalogOut(getIntFromRx(rc, 47));

                // Begin and end are signed tenths. Register 200 gives 20.0, and 65526 reads as -10
                // and gives -1.0. "N1" prints one decimal with the current culture's separators.
                f1 = getIntFromRx(rc, 49) / 10.0F;
                f2 = getIntFromRx(rc, 51) / 10.0F;
                An1BegTextBox.Text = f1.ToString("N1");
                An1EndTextBox.Text = f2.ToString("N1");

                //Аналогвый выход № 2
                An2ParComboBox.Text = GetPamAn(getIntFromRx(rc, 89));
                An2TypeComboBox.Text = GetStrAnalogOut(getIntFromRx(rc, 91));

                f1 = getIntFromRx(rc, 93) / 10.0F;
                f2 = getIntFromRx(rc, 95) / 10.0F;
                An2BegTextBox.Text = f1.ToString("N1");
                An2EndTextBox.Text = f2.ToString("N1");

                //Аналговый выход № 3
                An3ParComboBox.Text = GetPamAn(getIntFromRx(rc, 133));
                An3TypeComboBox.Text = GetStrAnalogOut(getIntFromRx(rc, 135));

                f1 = getIntFromRx(rc, 137) / 10.0F;
                f2 = getIntFromRx(rc, 139) / 10.0F;
                An3BegTextBox.Text = f1.ToString("N1");
                An3EndTextBox.Text = f2.ToString("N1");

                //RS - 485 № 1

                i = getIntFromRx(rc, 33) - 2;
                // The baud register minus 2 is the combo index, so register 2 selects the first
                // item and 5 the fourth. Values that reach past the item count leave the selection
                // unchanged.
                if (i < RS1BaudComboBox.Items.Count)
                {
                    RS1BaudComboBox.SelectedIndex = i;
                }
                RS1NumComboBox.Text = getIntFromRx(rc, 35).ToString();
                RS1ProtComboBox.Text = GetProtocol(getIntFromRx(rc, 37));
                RS1ConfComboBox.Text = GetParity(getIntFromRx(rc, 39));
                Pu25ParRs1comboBox.Text = GetPamAn(getIntFromRx(rc, 41));
                // The PU25 time is also stored in tenths, so register 15 shows as 1.5.
                float f = getIntFromRx(rc, 43) / 10.0F;
                Pu25TimeRs1TextBox.Text = f.ToString("N1");


                // RS - 485 № 2
                i = getIntFromRx(rc, 77) - 2;
                // Port 2 uses the same register layout as port 1, 44 bytes further on.
                if (i < RS2BaudComboBox.Items.Count)
                {
                    RS2BaudComboBox.SelectedIndex = i;
                }
                RS2NumComboBox.Text = getIntFromRx(rc, 79).ToString();
                RS2ProtComboBox.Text = GetProtocol(getIntFromRx(rc, 81));
                RS2ConfComboBox.Text = GetParity(getIntFromRx(rc, 83));
                Pu25ParRs2comboBox.Text = GetPamAn(getIntFromRx(rc, 85));
                f = getIntFromRx(rc, 87) / 10.0F;
                Pu25TimeRs2TextBox.Text = f.ToString("N1");

                // Port 3 uses the same register layout, 88 bytes after port 1.
                i = getIntFromRx(rc, 121) - 2;
                if (i < RS3BaudComboBox.Items.Count)
                {
                    RS3BaudComboBox.SelectedIndex = i;
                }
                RS3NumComboBox.Text = getIntFromRx(rc, 123).ToString();
                RS3ProtComboBox.Text = GetProtocol(getIntFromRx(rc, 125));
                RS3ConfComboBox.Text = GetParity(getIntFromRx(rc, 127));
                Pu25ParRs3comboBox.Text = GetPamAn(getIntFromRx(rc, 129));
                f = getIntFromRx(rc, 131) / 10.0F;
                Pu25TimeRs3TextBox.Text = f.ToString("N1");

                // Runs only after every field is filled from the device, so the colors match what
                // was just read.
                SetColorParameters(NoNeedSaveDevParam);
                setTimerInterval(165);
            }
        }


        /// <summary>
        /// Returns 0 for an index outside the array.
        /// </summary>
        int getIntFromArr(int[] arr, int index)
        {
            if (index >= 0 && index < arr.Length)
            {
                return arr[index];
            }
            return 0;
        }

        /// <summary>
        /// Returns "нет" for an index outside the array, so callers show that text instead of
        /// throwing.
        /// </summary>
        String getStrFromArr(String[] arr, int index)
        {
            if (index >= 0 && index < arr.Length)
            {
                return arr[index];
            }
            return "нет";
        }

        /// <summary>
        /// Feeds a zero into each of the seven running averages, so missed replies still count
        /// toward the average, then blanks the value boxes. Each average sums samples until its
        /// counter reaches NumSum, stores sum / count, and restarts. Example with NumSum = 4:
        /// samples 1, 2, 3 and this 0 give 1.5.
        /// </summary>
        void ClearWindow_DEVF4()
        {
            for (int j = 0; j < 7; j++)
            {
                UdevMgArr[j] = 0.0F;
                UdevResSumArr[j] += UdevMgArr[j];
                if (++cntrUdevResSumArr[j] >= NumSum)
                {
                    UdevResArr[j] = UdevResSumArr[j] / cntrUdevResSumArr[j];
                    cntrUdevResSumArr[j] = 0;
                    UdevResSumArr[j] = 0.0F;
                }
                UtextBoxArr[j].Text = "";
            }
        }

        void FillUdevResArrFloat(byte[] rc, int l)
        {
            string strFormat;
            strFormat = "N3";
            for (int j = 0; j < l; j++)
            {
                // Each float takes two registers, so value j starts at byte 3 + 4j; for j = 2 that
                // is byte 11.
                UdevMgArr[j] = getFloatFromRx(rc, j * 4 + 3);
                UdevResSumArr[j] += UdevMgArr[j];
                if (++cntrUdevResSumArr[j] >= NumSum)
                {
                    UdevResArr[j] = UdevResSumArr[j] / cntrUdevResSumArr[j];
                    cntrUdevResSumArr[j] = 0;
                    UdevResSumArr[j] = 0.0F;
                }
                // The box shows the last completed average, so the text changes only once every
                // NumSum replies.
                UtextBoxArr[j].Text = UdevResArr[j].ToString(strFormat);
            }
        }

        void FillUdevResArrInt(byte[] rc, int l)
        {
            string strFormat;
            strFormat = "";
            for (int j = 0; j < l; j++)
            {
                // Integer values take one register each, at byte 3 + 2j, read as signed.
                UdevMgArr[j] = getIntFromRx(rc, j * 2 + 3);
                UdevResSumArr[j] += UdevMgArr[j];
                if (++cntrUdevResSumArr[j] >= NumSum)
                {
                    UdevResArr[j] = UdevResSumArr[j] / cntrUdevResSumArr[j];
                    cntrUdevResSumArr[j] = 0;
                    UdevResSumArr[j] = 0.0F;
                }
                UtextBoxArr[j].Text = UdevResArr[j].ToString(strFormat);
            }
        }

        void FillUdevResArrUInt(byte[] rc, int l)
        {
            string strFormat;
            strFormat = "";
            for (int j = 0; j < l; j++)
            {
                // The unsigned form of the same layout, so values up to 65535 keep their sign.
                UdevMgArr[j] = getUIntFromRx(rc, j * 2 + 3);
                UdevResSumArr[j] += UdevMgArr[j];
                if (++cntrUdevResSumArr[j] >= NumSum)
                {
                    UdevResArr[j] = UdevResSumArr[j] / cntrUdevResSumArr[j];
                    cntrUdevResSumArr[j] = 0;
                    UdevResSumArr[j] = 0.0F;
                }
                UtextBoxArr[j].Text = UdevResArr[j].ToString(strFormat);
            }
        }

        void Process_DEV_F4(byte[] rc)
        {
            if (rc[0] == NumDev && rc[1] == 4)
            {
                // The check box chooses unsigned integer registers or float pairs. In both cases
                // seven values are read only for type "55" with confForm.Sheme "n" and nowSheme
                // other than 3; every other case reads three.
                if (Unit20000CheckBox.Checked)
                {
                    if (confForm.TypeDev.Equals("55"))
                    {
                        if (confForm.Sheme.Equals("n"))
                        {
                            if (nowSheme == 3)
                            {
                                FillUdevResArrUInt(rc, 3);
                            }
                            else
                            {
                                FillUdevResArrUInt(rc, 7);
                            }
                        }
                        else
                        {
                            FillUdevResArrUInt(rc, 3);
                        }
                    }
                    else
                    {
                        FillUdevResArrUInt(rc, 3);
                    }
                }
                else
                {
                    if (confForm.TypeDev.Equals("55"))
                    {
                        if (confForm.Sheme.Equals("n"))
                        {
                            if (nowSheme == 3)
                            {
                                FillUdevResArrFloat(rc, 3);
                            }
                            else
                            {
                                FillUdevResArrFloat(rc, 7);
                            }
                        }
                        else
                        {
                            FillUdevResArrFloat(rc, 3);
                        }
                    }
                    else
                    {
                        FillUdevResArrFloat(rc, 3);
                    }
                }
            }
        }


        void SelectNextSave()
        {
            // Each queued save is sent numCnrtSaveOnePar times before the queue advances.
            if (++cntrSaveOnePar >= numCnrtSaveOnePar)
            {
                if (F_saveAll)
                {
                    // cntrSaveAll is advanced before it is read, and the queue ends at the first
                    // EMPTY entry, which must lie within queueDevSave.
                    if (queueDevSave[++cntrSaveAll] != EMPTY)
                    {
                        cntr_send = queueDevSave[cntrSaveAll];
                        cntrSaveOnePar = 0;
                        // Codes from DEV_Ch1_NOM_SAVE up to DEV_Ch1_NOM_SAVE + 5 are sent twice;
                        // all others are sent once.
                        if (cntr_send >= DEV_Ch1_NOM_SAVE && cntr_send <= DEV_Ch1_NOM_SAVE + 5)
                        {
                            numCnrtSaveOnePar = 2;
                        }
                        else
                        {
                            numCnrtSaveOnePar = 1;
                        }
                    }
                    else
                    {
                        // At the end of the queue, or when no save-all is running, polling returns
                        // to the register request, so the form rereads what was saved.
                        F_saveAll = false;
                        cntr_send = DEV_F3noDIDO;
                    }
                }
                else
                {
                    F_saveAll = false;
                    cntr_send = DEV_F3noDIDO;
                }
            }
        }

        void SelNextAsk()
        {
            // A pending request in next_cntr_send takes priority over the normal sequence for this
            // reply.
            if (next_cntr_send != cntr_send)
            {
                cntr_send = next_cntr_send;
            }
            else
            {
                // The normal order is name, serial number, configuration, registers, then live
                // values repeated. Codes with no case here, such as DEV_RESET, DEV_TUN and EMPTY,
                // keep cntr_send unchanged.
                switch (cntr_send)
                {
                    case DEV_NAME:
                        cntr_send = DEV_SER_NUM;
                        break;
                    case DEV_SER_NUM:
                        cntr_send = DEV_CONFIG;
                        break;
                    case DEV_CONFIG:
                        cntr_send = DEV_F3noDIDO;
                        break;
                    case DEV_F3noDIDO:
                        cntr_send = DEV_F4;
                        break;
                    case DEV_F4:
                        cntr_send = DEV_F4;
                        break;
                    case DEV_SAVE_NAME:
                        cntr_send = DEV_NAME;
                        break;
                    case DEV_AN1_PAR_SAVE:
                    case DEV_AN2_PAR_SAVE:
                    case DEV_AN3_PAR_SAVE:
                    case DEV_AN1_TYPE_SAVE:
                    case DEV_AN2_TYPE_SAVE:
                    case DEV_AN3_TYPE_SAVE:
                    case DEV_AN1_BEG_SAVE:
                    case DEV_AN2_BEG_SAVE:
                    case DEV_AN3_BEG_SAVE:
                    case DEV_AN1_END_SAVE:
                    case DEV_AN2_END_SAVE:
                    case DEV_AN3_END_SAVE:
                    case DEV_RS1_NUM_SAVE:
                    case DEV_RS2_NUM_SAVE:
                    case DEV_RS3_NUM_SAVE:
                    case DEV_RS1_BAUD_SAVE:
                    case DEV_RS2_BAUD_SAVE:
                    case DEV_RS3_BAUD_SAVE:
                    case DEV_Ch1_NOM_SAVE:
                    case DEV_Ch2_NOM_SAVE:
                    case DEV_Ch3_NOM_SAVE:
                    case DEV_Ch1_DENOM_SAVE:
                    case DEV_Ch2_DENOM_SAVE:
                    case DEV_Ch3_DENOM_SAVE:
                    case DEV_RS1_PROT_SAVE:
                    case DEV_RS2_PROT_SAVE:
                    case DEV_RS3_PROT_SAVE:
                    case DEV_RS1_CONF_SAVE:
                    case DEV_RS2_CONF_SAVE:
                    case DEV_RS3_CONF_SAVE:
                    case DEV_RS1_PU25_PAR_SAVE:
                    case DEV_RS2_PU25_PAR_SAVE:
                    case DEV_RS3_PU25_PAR_SAVE:
                    case DEV_RS1_PU25_TIME_SAVE:
                    case DEV_RS2_PU25_TIME_SAVE:
                    case DEV_RS3_PU25_TIME_SAVE:
                    case DEV_PASSW_EN_SAVE:
                    case DEV_BRIGHT_SAVE:
                    case DEV_Ch1_MULT_SAVE:
                    case DEV_Ch2_MULT_SAVE:
                    case DEV_Ch3_MULT_SAVE:
                    case DEV_SHEME_SAVE:
                        // Save requests step through the save queue instead of following a fixed
                        // successor.
                        SelectNextSave();
                        break;
                    // Each password operation hands control back to live-value polling.
                    case DEV_PASSW_ENTER:
                        cntr_send = DEV_F4;
                        break;
                    case DEV_PASSW_NEW_SAVE:
                        cntr_send = DEV_F4;
                        break;
                    case DEV_PASSW_RESET:
                        cntr_send = DEV_F4;
                        break;
                    default:
                        break;
                }
            }
        }

        void SelNextNoAnswerAsk()
        {
            // As in SelNextAsk, a pending request replaces the current one first.
            if (next_cntr_send != cntr_send)
            {
                cntr_send = next_cntr_send;
            }
            else
            {
                // Used after a rejected name, a reply from another address or repeated silence:
                // most requests restart from DEV_NAME. DEV_CONFIG and DEV_SAVE_NAME have no case
                // here, so they stay as they are.
                switch (cntr_send)
                {
                    case DEV_NAME:
                        cntr_send = DEV_NAME;
                        break;
                    case DEV_SER_NUM:
                        cntr_send = DEV_NAME;
                        break;
                    case DEV_F3noDIDO:
                        cntr_send = DEV_NAME;
                        break;
                    case DEV_PASSW_RESET:
                        cntr_send = DEV_NAME;
                        break;
                    case DEV_F4:
                        cntr_send = DEV_NAME;
                        break;
                    case DEV_AN1_PAR_SAVE:
                    case DEV_AN2_PAR_SAVE:
                    case DEV_AN3_PAR_SAVE:
                    case DEV_AN1_TYPE_SAVE:
                    case DEV_AN2_TYPE_SAVE:
                    case DEV_AN3_TYPE_SAVE:
                    case DEV_AN1_BEG_SAVE:
                    case DEV_AN2_BEG_SAVE:
                    case DEV_AN3_BEG_SAVE:
                    case DEV_AN1_END_SAVE:
                    case DEV_AN2_END_SAVE:
                    case DEV_AN3_END_SAVE:
                    case DEV_RS1_NUM_SAVE:
                    case DEV_RS2_NUM_SAVE:
                    case DEV_RS3_NUM_SAVE:
                    case DEV_RS1_BAUD_SAVE:
                    case DEV_RS2_BAUD_SAVE:
                    case DEV_RS3_BAUD_SAVE:
                    case DEV_Ch1_NOM_SAVE:
                    case DEV_Ch2_NOM_SAVE:
                    case DEV_Ch3_NOM_SAVE:
                    case DEV_Ch1_DENOM_SAVE:
                    case DEV_Ch2_DENOM_SAVE:
                    case DEV_Ch3_DENOM_SAVE:
                    case DEV_RS1_PROT_SAVE:
                    case DEV_RS2_PROT_SAVE:
                    case DEV_RS3_PROT_SAVE:
                    case DEV_RS1_CONF_SAVE:
                    case DEV_RS2_CONF_SAVE:
                    case DEV_RS3_CONF_SAVE:
                    case DEV_RS1_PU25_PAR_SAVE:
                    case DEV_RS2_PU25_PAR_SAVE:
                    case DEV_RS3_PU25_PAR_SAVE:
                    case DEV_RS1_PU25_TIME_SAVE:
                    case DEV_RS2_PU25_TIME_SAVE:
                    case DEV_RS3_PU25_TIME_SAVE:
                    case DEV_PASSW_EN_SAVE:
                    case DEV_BRIGHT_SAVE:
                    case DEV_Ch1_MULT_SAVE:
                    case DEV_Ch2_MULT_SAVE:
                    case DEV_Ch3_MULT_SAVE:
                    case DEV_SHEME_SAVE:
                        // An interrupted save restarts from DEV_NAME, and its send counter is
                        // reset so the next save starts from zero.
                        cntr_send = DEV_NAME;
                        cntrSaveOnePar = 0;
                        break;
                    case DEV_PASSW_ENTER:
                        // Clears any red or green mark left on the password entry box before
                        // restarting.
                        PassEnterTextBox.BackColor = Color.White;
                        cntr_send = DEV_NAME;
                        cntrSaveOnePar = 0;
                        break;
                    case DEV_PASSW_NEW_SAVE:
                        PassEnterTextBox.BackColor = Color.White;
                        cntr_send = DEV_NAME;
                        cntrSaveOnePar = 0;
                        break;
                    default:
                        break;
                }
            }
        }

        void SelNextExlAnswerAsk()
        {
            // Handles exception replies, where receive[2] holds the exception code; a pending
            // request still takes priority.
            if (next_cntr_send != cntr_send)
            {
                cntr_send = next_cntr_send;
            }
            else
            {
                switch (cntr_send)
                {
                    // After an exception, the name request leads to the serial number, and the
                    // serial number skips straight to the register request without DEV_CONFIG.
                    case DEV_NAME:
                        cntr_send = DEV_SER_NUM;
                        break;
                    case DEV_SER_NUM:
                        cntr_send = DEV_F3noDIDO;
                        break;
                    case DEV_F3noDIDO:
                        // Code 6 repeats the register request; any other code moves on to live
                        // values.
                        if (receive[2] == 6)
                        {
                            cntr_send = DEV_F3noDIDO;
                        }
                        else
                        {
                            cntr_send = DEV_F4;
                        }
                        break;
                    case DEV_SAVE_NAME:
                    case DEV_PASSW_RESET:
                        cntr_send = DEV_F4;
                        break;
                    // An exception to a live-value request restarts the sequence from DEV_NAME.
                    case DEV_F4:
                        cntr_send = DEV_NAME;
                        break;
                    case DEV_AN1_PAR_SAVE:
                    case DEV_AN2_PAR_SAVE:
                    case DEV_AN3_PAR_SAVE:
                    case DEV_AN1_TYPE_SAVE:
                    case DEV_AN2_TYPE_SAVE:
                    case DEV_AN3_TYPE_SAVE:
                    case DEV_AN1_BEG_SAVE:
                    case DEV_AN2_BEG_SAVE:
                    case DEV_AN3_BEG_SAVE:
                    case DEV_AN1_END_SAVE:
                    case DEV_AN2_END_SAVE:
                    case DEV_AN3_END_SAVE:
                    case DEV_RS1_NUM_SAVE:
                    case DEV_RS2_NUM_SAVE:
                    case DEV_RS3_NUM_SAVE:
                    case DEV_RS1_BAUD_SAVE:
                    case DEV_RS2_BAUD_SAVE:
                    case DEV_RS3_BAUD_SAVE:
                    case DEV_Ch1_NOM_SAVE:
                    case DEV_Ch2_NOM_SAVE:
                    case DEV_Ch3_NOM_SAVE:
                    case DEV_Ch1_DENOM_SAVE:
                    case DEV_Ch2_DENOM_SAVE:
                    case DEV_Ch3_DENOM_SAVE:
                    case DEV_RS1_PROT_SAVE:
                    case DEV_RS2_PROT_SAVE:
                    case DEV_RS3_PROT_SAVE:
                    case DEV_RS1_CONF_SAVE:
                    case DEV_RS2_CONF_SAVE:
                    case DEV_RS3_CONF_SAVE:
                    case DEV_RS1_PU25_PAR_SAVE:
                    case DEV_RS2_PU25_PAR_SAVE:
                    case DEV_RS3_PU25_PAR_SAVE:
                    case DEV_RS1_PU25_TIME_SAVE:
                    case DEV_RS2_PU25_TIME_SAVE:
                    case DEV_RS3_PU25_TIME_SAVE:
                    case DEV_PASSW_EN_SAVE:
                    case DEV_BRIGHT_SAVE:
                    case DEV_Ch1_MULT_SAVE:
                    case DEV_Ch2_MULT_SAVE:
                    case DEV_Ch3_MULT_SAVE:
                    case DEV_SHEME_SAVE:
                        // For saves, 246 marks the password box red and rereads the registers, 6
                        // leaves cntr_send unchanged so the same save is sent again, and any other
                        // code steps the queue as if the save had succeeded.
                        if (receive[2] == 246)
                        {
                            PassEnterTextBox.BackColor = Color.Red;
                            cntr_send = DEV_F3noDIDO;
                        }
                        else if (receive[2] != 6)
                        {
                            SelectNextSave();
                        }
                        break;
                    case DEV_PASSW_ENTER:
                        // Code 246 marks the entry red and 249 also shows a message; every code
                        // returns to live values.
                        if (receive[2] == 246)
                        {
                            PassEnterTextBox.BackColor = Color.Red;
                        }
                        cntr_send = DEV_F4;
                        if (receive[2] == 249)
                        {
                            // MessageBox.Show blocks until the user closes it, so polling pauses
                            // meanwhile. DefaultDesktopOnly shows it on the default desktop.
                            MessageBox.Show("Для ввода пароля перезапустите прибор", "Более 3х раз неверный пароль",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly);
                        }
                        break;
                    case DEV_PASSW_NEW_SAVE:
                        // Any exception to a new-password save marks the new-password box red.
                        PassNewTextBox.BackColor = Color.Red;
                        cntr_send = DEV_F4;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns whether a checked reply was received this cycle; exception replies count as
        /// received.
        /// </summary>
        bool Process_Answer()
        {
            bool F_e = false;
            bool RS;
            bool F_exeption = false;
            byte[] rs_answ;
            // Получить ответ на предыдущий запрос
            if (F_useBluetooth)
            {
                RS = false;
                rs_answ = null;
                // Over Bluetooth, receive and numReceive change only when the data passes
                // ModBus.CheckRxData. A failed read or check leaves RS false and is handled as no
                // reply.
                if (bleExchange.GetReadDataE104(out rs_answ))
                {
                    if (rs_answ != null)
                    {
                        RS = ModBus.CheckRxData(rs_answ, out F_exeption);
                        if (RS)
                        {
                            receive = rs_answ;
                            numReceive = rs_answ.Length;
                        }
                    }
                }
            }
            else
            {
                // Over the serial link, the ModBus helper fills receive, its length and the
                // exception flag in one call.
                RS = ModBus.GetReceivedData(ref receive, out numReceive, out F_exeption);
            }

            if (RS)
            {
                // An exception reply skips the parsers and goes to SelNextExlAnswerAsk.
                if (F_exeption)
                {
                    SostToolStripStatusLabel.Text = "исключение";
                    SelNextExlAnswerAsk();
                }
                else
                {
                    SostToolStripStatusLabel.Text = "есть ответ";
                    // The bar advances one step per good reply and wraps to 0 at its maximum.
                    if (TransmProgressBar.Value == TransmProgressBar.Maximum)
                    {
                        TransmProgressBar.Value = 0;
                    }
                    else
                    {
                        TransmProgressBar.Value += 1;
                    }

                    // A reply from an address other than NumSend is not parsed and is handled as a
                    // failed answer.
                    if (receive[0] == NumSend)
                    {
                        // Dispatches on the request that was sent. Every listed case resets the
                        // no-answer counter; an unlisted code leaves it as it is.
                        switch (cntr_send)
                        {
                            case DEV_NAME:
                                cntrNoAnswDev = 0;
                                F_e = ProcessNameVers(receive);
                                break;
                            case DEV_SER_NUM:
                                cntrNoAnswDev = 0;
                                ProcessSerNum(receive);
                                break;
                            case DEV_CONFIG:
                                cntrNoAnswDev = 0;
                                ProcessDevConf(receive);
                                break;
                            case DEV_F3noDIDO:
                                Process_DEV_F3(receive);
                                cntrNoAnswDev = 0;
                                break;
                            case DEV_F4:
                                Process_DEV_F4(receive);
                                cntrNoAnswDev = 0;
                                break;
                            case DEV_RESET:
                            case DEV_AN1_PAR_SAVE:
                            case DEV_AN2_PAR_SAVE:
                            case DEV_AN3_PAR_SAVE:
                            case DEV_AN1_TYPE_SAVE:
                            case DEV_AN2_TYPE_SAVE:
                            case DEV_AN3_TYPE_SAVE:
                            case DEV_AN1_BEG_SAVE:
                            case DEV_AN2_BEG_SAVE:
                            case DEV_AN3_BEG_SAVE:
                            case DEV_AN1_END_SAVE:
                            case DEV_AN2_END_SAVE:
                            case DEV_AN3_END_SAVE:
                            case DEV_RS1_NUM_SAVE:
                            case DEV_RS2_NUM_SAVE:
                            case DEV_RS3_NUM_SAVE:
                            case DEV_RS1_BAUD_SAVE:
                            case DEV_RS2_BAUD_SAVE:
                            case DEV_RS3_BAUD_SAVE:
                            case DEV_Ch1_NOM_SAVE:
                            case DEV_Ch2_NOM_SAVE:
                            case DEV_Ch3_NOM_SAVE:
                            case DEV_Ch1_DENOM_SAVE:
                            case DEV_Ch2_DENOM_SAVE:
                            case DEV_Ch3_DENOM_SAVE:
                            case DEV_TUN:
                            case DEV_RS1_PROT_SAVE:
                            case DEV_RS2_PROT_SAVE:
                            case DEV_RS3_PROT_SAVE:
                            case DEV_RS1_CONF_SAVE:
                            case DEV_RS2_CONF_SAVE:
                            case DEV_RS3_CONF_SAVE:
                            case DEV_RS1_PU25_PAR_SAVE:
                            case DEV_RS2_PU25_PAR_SAVE:
                            case DEV_RS3_PU25_PAR_SAVE:
                            case DEV_RS1_PU25_TIME_SAVE:
                            case DEV_RS2_PU25_TIME_SAVE:
                            case DEV_RS3_PU25_TIME_SAVE:
                            case DEV_PASSW_EN_SAVE:
                            case DEV_BRIGHT_SAVE:
                            case DEV_Ch1_MULT_SAVE:
                            case DEV_Ch2_MULT_SAVE:
                            case DEV_Ch3_MULT_SAVE:
                            case DEV_SHEME_SAVE:
                                cntrNoAnswDev = 0;
                                break;
                            case DEV_PASSW_ENTER:
                                PassEnterTextBox.BackColor = Color.LightGreen;
                                cntrNoAnswDev = 0;
                                break;
                            case DEV_PASSW_NEW_SAVE:
                                PassNewTextBox.BackColor = Color.LightGreen;
                                PassEnterTextBox.BackColor = Color.White;
                                cntrNoAnswDev = 0;
                                break;
                            case DEV_PASSW_RESET:
                                cntrNoAnswDev = 0;
                                break;
                            case EMPTY:
                                cntrNoAnswDev = 0;
                                break;
                            default:
                                break;
                        }
                        // F_e can be true only after a rejected name reply, which then follows the
                        // failure path.
                        if (!F_e)
                        {
                            SelNextAsk();
                        }
                        else
                        {
                            SelNextNoAnswerAsk();
                        }
                    }
                    else
                    {
                        SelNextNoAnswerAsk();
                    }
                }
                // Called for every checked reply, exceptions and foreign addresses included.
                ShowAnswer();
            }
            else
            {
                if (cntr_send != EMPTY)
                {
                    SostToolStripStatusLabel.Text = "нет ответа";
                    // The post-increment compares the old value, so misses 1 to 3 only count up.
                    // The fourth miss in a row (old value 3) blanks the values and labels and
                    // forces DEV_NAME through next_cntr_send.
                    if (cntrNoAnswDev++ > 2)
                    {
                        ClearWindow_DEVF4();
                        VersionLabel.Text = "________";
                        SerNumLabel.Text = "_____";
                        cntrNoAnswDev = 0;
                        next_cntr_send = DEV_NAME;
                        SelNextNoAnswerAsk();
                    }
                }
                else
                {
                    // While no request is active, a pending request is taken up here.
                    if (next_cntr_send != cntr_send)
                    {
                        cntr_send = next_cntr_send;
                    }
                    cntrNoAnswDev = 0;
                }

                // With no reply, the bar toggles between 0 and 1 on each call.
                if (TransmProgressBar.Value > 0)
                {
                    TransmProgressBar.Value = 0;
                }
                else
                {
                    TransmProgressBar.Value = 1;
                }
            }
            // Hidden at the end of every call, whatever the outcome.
            EmptyTextBox.Visible = false;
            return RS;
        }
    }
}

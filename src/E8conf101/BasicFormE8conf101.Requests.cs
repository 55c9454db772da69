/*
 * Builds Modbus requests for the form's current step, sends them, and handles the form's input
 * controls. SendPendingRequest reads the device address and picks the Ask method for cntr_send.
 * Each Ask method has ModBus.PrepareSend or PrepareSendArr build a frame and returns that call's
 * bool. The frame then goes out over BLE or the serial port and is echoed in hex to the debug
 * window. Reads use function 3 or 4; settings are written one register at a time with function 6
 * at ADR_START_F3 plus an ADDR_TX offset, and floats take two such writes. The menu handlers open
 * or close the port and switch SendTimer, while the button and address handlers set
 * next_cntr_send.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs one exchange step: the chosen Ask method prepares a frame, the frame is written,
        /// the next step is decided, and the frame is logged. Being async void, it hands control
        /// back to its caller at the BLE await and finishes later, so callers can neither wait for
        /// it nor see its exceptions.
        /// </summary>
        async private void SendPendingRequest()
        {
            // Stays false for EMPTY and for any cntr_send value the switch does not list, since
            // the switch has no default; those steps send nothing and end with "не отправил" in
            // the status bar.
            bool F_is_send = false;

            // An empty address box falls back to 255, and that value is written into the box, so
            // the user sees the address actually used.
            if (NumDev1ComboBox.Text.Length == 0)
            {
                NumDev1ComboBox.Text = "255";
            }

            // Convert.ToByte throws FormatException or OverflowException unless the text is a
            // whole number from 0 to 255.
            NumDev = Convert.ToByte(NumDev1ComboBox.Text);

            // Zeroed before every step, including EMPTY steps that send nothing.
            ModBus.Cntr_rx = 0;

            // The write steps come first and the reads follow the "чтение" marker; a case only
            // prepares a frame, and nothing goes out until the F_is_send block below.
            switch (cntr_send)
            {
                case DEV_NAME:
                    F_is_send = AskDev_Name();
                    break;
                case DEV_SAVE_NAME:
                    F_is_send = AskSaveName();
                    break;

                case DEV_AN1_PAR_SAVE:
                    F_is_send = AskSaveAn1Par();
                    break;
                case DEV_AN2_PAR_SAVE:
                    F_is_send = AskSaveAn2Par();
                    break;
                case DEV_AN3_PAR_SAVE:
                    F_is_send = AskSaveAn3Par();
                    break;

                case DEV_AN1_TYPE_SAVE:
                    F_is_send = AskSaveAn1Type();
                    break;
                case DEV_AN2_TYPE_SAVE:
                    F_is_send = AskSaveAn2Type();
                    break;
                case DEV_AN3_TYPE_SAVE:
                    F_is_send = AskSaveAn3Type();
                    break;

                case DEV_AN1_BEG_SAVE:
                    F_is_send = AskSaveAn1Beg();
                    break;
                case DEV_AN2_BEG_SAVE:
                    F_is_send = AskSaveAn2Beg();
                    break;
                case DEV_AN3_BEG_SAVE:
                    F_is_send = AskSaveAn3Beg();
                    break;

                case DEV_AN1_END_SAVE:
                    F_is_send = AskSaveAn1End();
                    break;
                case DEV_AN2_END_SAVE:
                    F_is_send = AskSaveAn2End();
                    break;
                case DEV_AN3_END_SAVE:
                    F_is_send = AskSaveAn3End();
                    break;

                case DEV_Ch1_NOM_SAVE:
                    F_is_send = AskSaveK1nom();
                    break;
                case DEV_Ch2_NOM_SAVE:
                    F_is_send = AskSaveK2nom();
                    break;
                case DEV_Ch3_NOM_SAVE:
                    F_is_send = AskSaveK3nom();
                    break;

                case DEV_Ch1_DENOM_SAVE:
                    F_is_send = AskSaveK1denom();
                    break;
                case DEV_Ch2_DENOM_SAVE:
                    F_is_send = AskSaveK2denom();
                    break;
                case DEV_Ch3_DENOM_SAVE:
                    F_is_send = AskSaveK3denom();
                    break;

                case DEV_RS1_NUM_SAVE:
                    F_is_send = AskSaveRs1Num();
                    break;
                case DEV_RS2_NUM_SAVE:
                    F_is_send = AskSaveRs2Num();
                    break;
                case DEV_RS3_NUM_SAVE:
                    F_is_send = AskSaveRs3Num();
                    break;

                case DEV_RS1_BAUD_SAVE:
                    F_is_send = AskSaveRs1Baud();
                    break;
                case DEV_RS2_BAUD_SAVE:
                    F_is_send = AskSaveRs2Baud();
                    break;
                case DEV_RS3_BAUD_SAVE:
                    F_is_send = AskSaveRs3Baud();
                    break;

                case DEV_RS1_PROT_SAVE:
                    F_is_send = AskSaveRs1Prot();
                    break;
                case DEV_RS2_PROT_SAVE:
                    F_is_send = AskSaveRs2Prot();
                    break;
                case DEV_RS3_PROT_SAVE:
                    F_is_send = AskSaveRs3Prot();
                    break;

                case DEV_RS1_CONF_SAVE:
                    F_is_send = AskSaveRs1Conf();
                    break;
                case DEV_RS2_CONF_SAVE:
                    F_is_send = AskSaveRs2Conf();
                    break;
                case DEV_RS3_CONF_SAVE:
                    F_is_send = AskSaveRs3Conf();
                    break;

                case DEV_RS1_PU25_PAR_SAVE:
                    F_is_send = AskSaveRS1Pu25Par();
                    break;
                case DEV_RS2_PU25_PAR_SAVE:
                    F_is_send = AskSaveRS2Pu25Par();
                    break;
                case DEV_RS3_PU25_PAR_SAVE:
                    F_is_send = AskSaveRS3Pu25Par();
                    break;

                case DEV_RS1_PU25_TIME_SAVE:
                    F_is_send = AskSaveRS1Pu25Time();
                    break;
                case DEV_RS2_PU25_TIME_SAVE:
                    F_is_send = AskSaveRS2Pu25Time();
                    break;
                case DEV_RS3_PU25_TIME_SAVE:
                    F_is_send = AskSaveRS3Pu25Time();
                    break;

                case DEV_PASSW_ENTER:
                    F_is_send = AskPasswEnter();
                    break;
                case DEV_PASSW_NEW_SAVE:
                    F_is_send = AskPasswNewSave();
                    break;

                case DEV_PASSW_EN_SAVE:
                    F_is_send = AskSavePasswEn();
                    break;

                case DEV_BRIGHT_SAVE:
                    F_is_send = AskSaveBright();
                    break;

                case DEV_PASSW_RESET:
                    F_is_send = AskPasswReset();
                    break;

                case DEV_Ch1_MULT_SAVE:
                    F_is_send = AskK1multSave();
                    break;
                case DEV_Ch2_MULT_SAVE:
                    F_is_send = AskK2multSave();
                    break;
                case DEV_Ch3_MULT_SAVE:
                    F_is_send = AskK3multSave();
                    break;

                case DEV_SHEME_SAVE:
                    F_is_send = AskSaveSheme();
                    break;

                //чтение
                case DEV_SER_NUM:
                    F_is_send = AskDev_SerNum();
                    break;

                case DEV_CONFIG:
                    F_is_send = AskDev_Config();
                    break;

                case DEV_F3noDIDO:
                    F_is_send = AskDev_F3noDIDO();
                    break;

                case DEV_F3onlyDIDO:
                    F_is_send = AskDev_F3onlyDIDO();
                    break;

                case DEV_F3fromIP:
                    F_is_send = AskDev_F3fromIP1();
                    break;

                case DEV_F4:
                    F_is_send = AskDev_F4();
                    break;

                case EMPTY:

                    break;
            }



            if (F_is_send)
            {
                if (F_useBluetooth)
                {
                    // The BLE path copies the prepared frame out of ModBus with GetSendData and
                    // writes it as one block.
                    byte[] dataArray = null;
                    ModBus.GetSendData(ref dataArray);
                    try
                    {
                        // Any exception from the BLE write is swallowed and F_is_send stays true,
                        // so the status and the debug echo below treat the frame as sent.
                        await bleExchange.WriteE104bleHex(dataArray);
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // The serial path lets ModBus send its own prepared buffer.
                    ModBus.SendTx();
                    F_is_send = true;
                }

            }

            // When F_wasButton is set it is only cleared, leaving next_cntr_send as it was set
            // elsewhere; otherwise next_cntr_send is set back to cntr_send, so the same request
            // repeats until something else changes next_cntr_send.
            if (F_wasButton)
            {
                F_wasButton = false;
            }
            else
            {
                next_cntr_send = cntr_send;
            }

            if (F_is_send == false)
            {
                SostToolStripStatusLabel.Text = "не отправил";
            }
            else
            {
                // The echo needs an open serial port or BLE mode; with neither, the frame was
                // prepared but nothing is logged.
                if (ModBus.isOpenPort() || F_useBluetooth)
                {
                    if (cntr_send != EMPTY)
                    {
                        // The 8-byte buffer is passed by ref, so GetSendData or GetSendArrData can
                        // replace it with the actual frame, and every byte of whatever comes back
                        // is logged.
                        byte[] data = new byte[8];

                        // The name save and DEV_AN_SAVE keep their multi-register frame in a
                        // separate array, which GetSendArrData returns.
                        if (cntr_send == DEV_SAVE_NAME || cntr_send == DEV_AN_SAVE)
                        {
                            ModBus.GetSendArrData(ref data);
                        }
                        else
                        {
                            ModBus.GetSendData(ref data);
                        }

                        // NumSend keeps the first byte of the frame just sent.
                        NumSend = data[0];

                        String readYesnSend;
                        String t = "";

                        foreach (byte byT in data)
                        {
                            // Each byte becomes two uppercase hex digits and a space, so 0x05 adds
                            // "05 ".
                            t += (byT.ToString("X2")) + " ";
                        }

                        readYesnSend = "Запрос : " + t + "  --->  ";

                        Debug_Window.richTextBox1.AppendText(readYesnSend);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the request of the current step.
        /// </summary>
        private void Ask()
        {
            // Because SendPendingRequest is async void, Ask returns as soon as that call reaches
            // its first await, which on the BLE path is before the write completes.
            SendPendingRequest();
        }

        /// <summary>
        /// Splits d into a four-digit integer N and a count p such that d is about N / 10^(3 - p).
        /// d is first clamped to 0..9999. Examples: 123.45 gives p = 2 and N = 1234; 5.678 gives p
        /// = 0 and N = 5678; 9999 gives p = 3 and N = 9999; 0.5 gives p = 0 and N = 500.
        /// </summary>
        private void GetNomPoint(double d, ref ushort N, ref ushort p)
        {
            double a;
            int i;

            if (d > 9999)
            {
                d = 9999;
            }

            if (d < 0)
            {
                d = 0;
            }

            a = d / 10;

            p = 0;

            // p counts the digits before the point minus one. For 123.45, a starts at 12.345,
            // becomes 1.2345 and then 0.12345, so the loop runs twice.
            while (a >= 1)
            {
                a /= 10;
                p++;
            }

            i = 3 - p;

            // Multiplies d by ten 3 - p times, so for any d of 1 or more the integer part has
            // exactly four digits.
            while (i-- > 0)
            {
                d *= 10;
            }

            // The cast drops the fraction instead of rounding, so 1234.5 becomes 1234.
            N = (ushort)d;
        }


        /// <summary>
        /// Reads the 64 registers at 0x5000 with function 3, the same block AskSaveName writes;
        /// setTimerInterval(330) is called first, as in the name save.
        /// </summary>
        private bool AskDev_Name()
        {
            bool F_par_flag;

            setTimerInterval(330);
            F_par_flag = ModBus.PrepareSend(NumDev, 3, 0x5000, 64);
            return F_par_flag;
        }

        /// <summary>
        /// Reads 14 registers from 0x3005, directly after the two serial-number registers at 0x3003
        /// and 0x3004 that AskDev_SerNum reads.
        /// </summary>
        private bool AskDev_Config()
        {
            bool F_par_flag;

            F_par_flag = ModBus.PrepareSend(NumDev, 3, 0x3005, 14);
            return F_par_flag;
        }

        /// <summary>
        /// The three function 3 block reads sit end to end: 0x400 + 0x45 = 0x445 starts the second,
        /// 0x445 + 0x88 = 0x4CD starts the third, and 0x4CD + 0x92 = 0x55F, so together they cover
        /// 0x400 through 0x55E.
        /// </summary>
        private bool AskDev_F3noDIDO()
        {
            bool F_par_flag;

            setTimerInterval(440);
            F_par_flag = ModBus.PrepareSend(NumDev, 3, 0x400, 0x45);
            return F_par_flag;
        }

        /// <summary>
        /// Middle block: 0x88 (136) registers from 0x445.
        /// </summary>
        private bool AskDev_F3onlyDIDO()
        {
            bool F_par_flag;

            setTimerInterval(440);
            F_par_flag = ModBus.PrepareSend(NumDev, 3, 0x445, 0x88);
            return F_par_flag;
        }

        /// <summary>
        /// Last block: 0x92 (146) registers from 0x4CD.
        /// </summary>
        private bool AskDev_F3fromIP1()
        {
            bool F_par_flag;

            setTimerInterval(440);
            F_par_flag = ModBus.PrepareSend(NumDev, 3, 0x4CD, 0x92);
            return F_par_flag;
        }

        /// <summary>
        /// Function 4 reads. With Unit20000CheckBox checked they take one register per channel from
        /// 0x10; unchecked, two per channel from 0x50. Type "55" with scheme "n" uses fixed counts
        /// instead of ChNum: 3 or 6 when nowSheme is 3, else 7 or 14. With ChNum 3 and another
        /// type, that means 3 registers at 0x10 or 6 at 0x50.
        /// </summary>
        private bool AskDev_F4()
        {
            bool F_par_flag;

            if (Unit20000CheckBox.Checked == true)
            {
                if (confForm.TypeDev == "55")
                {
                    if (confForm.Sheme == "n")
                    {
                        if (nowSheme == 3)
                        {
                            F_par_flag = ModBus.PrepareSend(NumDev, 0x4, 0x10, 3);  //для переключателя ИПТ
                        }
                        else
                        {
                            F_par_flag = ModBus.PrepareSend(NumDev, 0x4, 0x10, 7);  //для переключателя ИПМ
                        }
                    }
                    else
                    {
                        F_par_flag = ModBus.PrepareSend(NumDev, 0x4, 0x10, confForm.ChNum);
                    }
                }
                else
                {
                    F_par_flag = ModBus.PrepareSend(NumDev, 0x4, 0x10, confForm.ChNum);
                }
            }
            else
            {
                if (confForm.TypeDev == "55")
                {
                    if (confForm.Sheme == "n")
                    {
                        if (nowSheme == 3)
                        {
                            F_par_flag = ModBus.PrepareSend(NumDev, 0x4, 0x50, 6); //для переключателя ИПТ
                        }
                        else
                        {
                            F_par_flag = ModBus.PrepareSend(NumDev, 0x4, 0x50, 14); //для переключателя ИПМ
                        }
                    }
                    else
                    {
                        F_par_flag = ModBus.PrepareSend(NumDev, 0x4, 0x50, (short)(confForm.ChNum * 2));
                    }
                }
                else
                {
                    F_par_flag = ModBus.PrepareSend(NumDev, 0x4, 0x50, (short)(confForm.ChNum * 2));
                }

            }

            return F_par_flag;
        }

        /// <summary>
        /// Reads two registers at 0x3003 with function 3.
        /// </summary>
        private bool AskDev_SerNum()
        {
            bool F_par_flag;

            F_par_flag = ModBus.PrepareSend(NumDev, 3, 0x3003, 2);
            return F_par_flag;
        }

        /// <summary>
        /// Each single-setting save is a function 6 write of one register at ADR_START_F3 plus its
        /// ADDR_TX offset, carrying the staged *New value. The analog, RS, Pu25 and channel
        /// multiplier saves below all follow this pattern and differ only in offset and value.
        /// </summary>
        private bool AskSaveAn1Par()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An1Par), An1ParNew);
        }

        private bool AskSaveAn1Type()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An1Typ), An1TypeNew);
        }

        private bool AskSaveAn1Beg()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An1Beg), An1BegNew);
        }

        private bool AskSaveAn1End()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An1End), An1EndNew);
        }

        private bool AskSaveAn2Par()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An2Par), An2ParNew);
        }

        private bool AskSaveAn2Type()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An2Typ), An2TypeNew);
        }

        private bool AskSaveAn2Beg()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An2Beg), An2BegNew);
        }

        private bool AskSaveAn2End()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An2End), An2EndNew);
        }

        private bool AskSaveAn3Par()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An3Par), An3ParNew);
        }

        private bool AskSaveAn3Type()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An3Typ), An3TypeNew);
        }

        private bool AskSaveAn3Beg()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An3Beg), An3BegNew);
        }

        private bool AskSaveAn3End()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.An3End), An3EndNew);
        }

        /// <summary>
        /// The RS ports each have four such registers: baud, number, protocol and configuration.
        /// </summary>
        private bool AskSaveRs1Baud()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS1Baud), Rs1BaudNew);
        }

        private bool AskSaveRs1Num()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS1Num), Rs1NumNew);
        }

        private bool AskSaveRs1Prot()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS1Prot), Rs1ProtNew);
        }

        private bool AskSaveRs1Conf()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS1Conf), Rs1ConfNew);
        }

        private bool AskSaveRs2Baud()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS2Baud), Rs2BaudNew);
        }

        private bool AskSaveRs2Num()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS2Num), Rs2NumNew);
        }

        private bool AskSaveRs2Prot()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS2Prot), Rs2ProtNew);
        }

        private bool AskSaveRs2Conf()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS2Conf), Rs2ConfNew);
        }

        private bool AskSaveRs3Baud()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS3Baud), Rs3BaudNew);
        }

        private bool AskSaveRs3Num()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS3Num), Rs3NumNew);
        }

        private bool AskSaveRs3Prot()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS3Prot), Rs3ProtNew);
        }

        private bool AskSaveRs3Conf()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS3Conf), Rs3ConfNew);
        }

        /// <summary>
        /// Each RS port also has a Pu25 parameter register and a Pu25 time register, written
        /// separately.
        /// </summary>
        private bool AskSaveRS1Pu25Par()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS1Pu25Par), RS1Pu25ParNew);
        }

        private bool AskSaveRS1Pu25Time()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS1Pu25Time), RS1Pu25TimeNew);
        }

        private bool AskSaveRS2Pu25Par()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS2Pu25Par), RS2Pu25ParNew);
        }

        private bool AskSaveRS2Pu25Time()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS2Pu25Time), RS2Pu25TimeNew);
        }

        private bool AskSaveRS3Pu25Par()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS3Pu25Par), RS3Pu25ParNew);
        }

        private bool AskSaveRS3Pu25Time()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.RS3Pu25Time), RS3Pu25TimeNew);
        }

        private bool AskK1multSave()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.Ch1Mult), Ch1MultNew);
        }

        private bool AskK2multSave()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.Ch2Mult), Ch2MultNew);
        }

        private bool AskK3multSave()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.Ch3Mult), Ch3MultNew);
        }

        /// <summary>
        /// A float goes as two single-register writes: the low word at the base register while
        /// cntrSaveOnePar is 0, the high word at base + 1 when it is 1, the order getFloatFromRx
        /// reads them in.
        /// </summary>
        private bool AskSaveFloat(ADDR_TX addr, float value)
        {
            // cntrSaveOnePar must be 0 or 1. The offset cntrSaveOnePar * 2 picks byte 0 or byte 2
            // of the four float bytes, and any larger value runs past the array and throws. On a
            // little-endian machine 1.0f is 00 00 80 3F, so the first write carries 0x0000 and the
            // second 0x3F80.
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + addr + cntrSaveOnePar),
                BitConverter.ToUInt16(BitConverter.GetBytes(value), cntrSaveOnePar * 2));
        }

        /// <summary>
        /// The nominator and denominator saves all go through AskSaveFloat, so each such step has
        /// to run once per word.
        /// </summary>
        private bool AskSaveK1nom()
        {
            return AskSaveFloat(ADDR_TX.Ch1Nom, K1nomNew);
        }

        private bool AskSaveK1denom()
        {
            return AskSaveFloat(ADDR_TX.Ch1Denom, K1denomNew);
        }

        private bool AskSaveK2nom()
        {
            return AskSaveFloat(ADDR_TX.Ch2Nom, K2nomNew);
        }

        private bool AskSaveK2denom()
        {
            return AskSaveFloat(ADDR_TX.Ch2Denom, K2denomNew);
        }

        private bool AskSaveK3nom()
        {
            return AskSaveFloat(ADDR_TX.Ch3Nom, K3nomNew);
        }

        private bool AskSaveK3denom()
        {
            return AskSaveFloat(ADDR_TX.Ch3Denom, K3denomNew);
        }

        private bool AskSavePasswEn()
        {
            // Sends the selected index of PasswEnComboBox itself, so the order of the list items
            // is the register value: the first item writes 0, the second 1.
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.PasswEn), PasswEnComboBox.SelectedIndex);
        }

        private bool AskSaveBright()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.Bright), BrightNew);
        }

        private bool AskSaveSheme()
        {
            return ModBus.PrepareSend(NumDev, 6, (ushort)(ADR_START_F3 + ADDR_TX.Sheme), ShemeNew);
        }

        /// <summary>
        /// PASSW_ENTER and PASSW_NEW_SAVE lie below the settings block: 0x400 + 65534 wraps to 0x3FE
        /// and 0x400 + 65533 to 0x3FD in the 16-bit register address.
        /// </summary>
        private bool AskPasswEnter()
        {
            // unchecked lets the sum wrap to a 16-bit address instead of failing, whether it is a
            // constant or is computed in a checked context.
            return ModBus.PrepareSend(NumDev, 6, unchecked((ushort)(ADR_START_F3 + ADDR_TX.PASSW_ENTER)), enterPass);
        }

        private bool AskPasswNewSave()
        {
            // Writes newPass to the same wrapped address that the reset below uses.
            return ModBus.PrepareSend(NumDev, 6, unchecked((ushort)(ADR_START_F3 + ADDR_TX.PASSW_NEW_SAVE)), newPass);
        }

        /// <summary>
        /// Password reset: the default password 12345 (the start value of enterPass and newPass) is
        /// written as the new password.
        /// </summary>
        private bool AskPasswReset()
        {
            // Differs from AskPasswNewSave only in the value sent.
            return ModBus.PrepareSend(NumDev, 6, unchecked((ushort)(ADR_START_F3 + ADDR_TX.PASSW_NEW_SAVE)), 12345);
        }

        /// <summary>
        /// Writes the configuration window's name, KOI8-R and filled with spaces to 128 characters,
        /// into the 64 registers at 0x5000 that AskDev_Name reads, with one function 16 request.
        /// </summary>
        private bool AskSaveName()
        {
            // PadRight followed by Substring gives exactly 128 characters, padding short names and
            // cutting long ones. KOI8-R is one byte per character, so b has 128 bytes and index 2
            // * i + 1 stays within 127. A null NameDev throws here.
            byte[] b = System.Text.Encoding.GetEncoding(20866).GetBytes(confForm.NameDev.PadRight(128).Substring(0, 128));
            ushort[] regs = new ushort[64];
            for (int i = 0; i < regs.Length; i++)
            {
                // Two characters go into each register, the first as the high byte, so "AB" gives
                // 0x4142.
                regs[i] = (ushort)(b[2 * i] * 256 + b[2 * i + 1]);
            }
            setTimerInterval(330);
            return ModBus.PrepareSendArr(NumDev, 0x5000, regs);
        }

        /// <summary>
        /// Toggles the debug window. Hiding it also clears its log, so a reopened window starts
        /// empty, and focus goes back to the form.
        /// </summary>
        private void DebugToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (Debug_Window.Visible == false)
            {
                Debug_Window.Show();
                Debug_Window.Activate();
            }
            else
            {
                Debug_Window.richTextBox1.Clear();
                Debug_Window.Hide();
                this.Activate();
            }
        }

        /// <summary>
        /// Filters a text box to a signed decimal. A '-' is kept only at index 0, the first '.' or
        /// ',' after index 0 becomes ',', and all other non-digits are dropped. "-12.3.4a" gives
        /// "-12,34", and ".5" gives "5" because a separator at index 0 is never accepted.
        /// </summary>
        private void ChangeTextBox(object sender, EventArgs e)
        {
            String textVal;
            bool first_minus = false;
            bool second_point = false;
            bool F_val_minusNot = false;
            bool F_new_point = false;

            System.Windows.Forms.TextBox tb = new System.Windows.Forms.TextBox();
            tb = (TextBox)sender;

            textVal = "";
            String text = tb.Text;

            for (int count = 0; count < text.Length; ++count)
            {
                if (count == 0)
                {
                    if (text[0] == 0x2D)
                    {
                        textVal += text[0];
                        first_minus = true;
                    }
                }
                else
                {
                    // Once second_point is set, later separators are treated like any other
                    // non-digit and dropped.
                    if (second_point == false)
                    {
                        if (text[count] == '.' || text[count] == ',')
                        {
                            textVal += ',';
                            second_point = true;
                            F_val_minusNot = true;
                            F_new_point = true;
                        }
                    }
                }

                // This check runs for every character, including a '-' or separator just accepted
                // above. Those reach the else branch, where first_minus or F_val_minusNot keep
                // them from counting as dropped.
                if (text[count] >= 0x30 && text[count] <= 0x39)
                {
                    textVal += text[count];
                }
                else
                {
                    // F_new_point ends up true when a separator was accepted or any character was
                    // dropped. Both flags are cleared after every non-digit, so they only cover
                    // the character just seen.
                    if (first_minus == false && F_val_minusNot == false)
                    {
                        F_new_point = true;
                    }

                    first_minus = false;
                    F_val_minusNot = false;
                }
            }

            // The filtered text replaces the box contents, and when a separator was added or a
            // character removed, the caret is moved to the end.
            tb.Text = textVal;

            if (F_new_point == true)
            {
                tb.Select((tb.Text.Length), 0);
            }
        }

        private void ComboBox_TextChanged(object sender, EventArgs e)
        {
            // Hands the sender to myWorkVsElements.ComboBoxAll_TextChanged.
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
        }

        /// <summary>
        /// Clicking toggles the label's background between ColorSelect and SystemColors.Control; a
        /// label in any other colour goes to ColorSelect first.
        /// </summary>
        private void NameLabel_Click(object sender, EventArgs e)
        {
            Label ob = sender as Label;

            if (ob.BackColor != ColorSelect)
            {
                ob.BackColor = ColorSelect;
            }
            else
            {
                ob.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Keeps only the digits 0–9 and clamps the result to 1..255: "0" gives "1", "300" gives
        /// "255", "a12" gives "12". An empty result stays empty, and SendPendingRequest then falls
        /// back to 255.
        /// </summary>
        private void NumDevComboBox_TextChanged(object sender, EventArgs e)
        {
            ComboBox ob = (ComboBox)sender;
            char i;

            String readText = "";
            String readText1 = ob.Text;

            for (int count = 0; count < readText1.Length; ++count)
            {
                i = readText1[count];

                if (i >= 0x30 && i <= 0x39)
                {
                    readText += readText1[count];
                }
            }

            if (readText != "")
            {
                // Only a non-empty digit string reaches Convert.ToInt32, and only up to three digits,
                // so a long pasted run is clamped too.
                if((readText.Length > 3) || (Convert.ToInt32(readText) > 255))
                {
                    readText = "255";
                }
                else if (Convert.ToInt32(readText) < 1)
                {
                    readText = "1";
                }
            }


            ob.Text = readText;

            // The caret goes to the end of the rewritten text.
            ob.Select((ob.Text.Length), 0);

            // Any address edit sets DEV_NAME as the next step.
            next_cntr_send = DEV_NAME;
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Программа предназначена для конфигурирования " + Environment.NewLine + "преобразователей Е8 модификаций Е854 и Е855" + Environment.NewLine + "в корпусе М20.",
                "О программе"
                            );
        }



        /// <summary>
        /// Clears F_stop, then either opens the serial port if it is closed or resets the BLE
        /// no-answer counter. DEV_NAME is set as the next step; SendTimer is enabled if it was off,
        /// and if it was already running the two password boxes are reset to white instead.
        /// </summary>
        private void StartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F_stop = false;

            if (F_useBluetooth == false)
            {
                if (ModBus.isOpenPort() == false)
                {
                    System.IO.Ports.Parity parComPort = System.IO.Ports.Parity.None;

                    if (NameComPort != "")
                    {
                        // Parity comes from the list index: 1 is Odd, 2 is Even, and anything else
                        // stays None.
                        if (ParityComboBox.SelectedIndex == 1)
                        {
                            parComPort = System.IO.Ports.Parity.Odd;
                        }

                        if (ParityComboBox.SelectedIndex == 2)
                        {
                            parComPort = System.IO.Ports.Parity.Even;
                        }

                        // RenewShowParComPort runs only when the port opens. SendTimer below is
                        // enabled even if opening failed or NameComPort is empty.
                        if (ModBus.OpenComPort(NameComPort, BaudRate, parComPort))
                        {
                            RenewShowParComPort();
                        }
                    }
                }
            }
            else
            {
                // In BLE mode the no-answer counter is reloaded to QUANT_NO_ANSW_BLE.
                cntrNoAnswBleDev = QUANT_NO_ANSW_BLE;
            }


            if (SendTimer.Enabled == true)
            {
                next_cntr_send = DEV_NAME;
                PassEnterTextBox.BackColor = Color.White;
                PassNewTextBox.BackColor = Color.White;
            }
            else
            {
                next_cntr_send = DEV_NAME;
                SendTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Disables SendTimer and sets F_stop before closing the serial port, if it is open, and
        /// showing it as disconnected in ComLabel.
        /// </summary>
        private void StopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendTimer.Enabled = false;
            F_stop = true;

            //Закрыть порт    
            if (ModBus.isOpenPort() == true)
            {
                ModBus.CloseComPort(NameComPort);
                ComLabel.Text = NameComPort + ": Disconnected";
            }
        }

        private void TunButton_Click(object sender, EventArgs e)
        {
            // cntr_Tun is zeroed before DEV_TUN_CP9010 is set as the next step.
            cntr_Tun = 0;
            next_cntr_send = DEV_TUN_CP9010;
        }

        private void ResetButton_Click(object sender, EventArgs e)
        {
            // Sets DEV_RESET as the next step.
            next_cntr_send = DEV_RESET;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // cntr_sendNom is zeroed before DEV_SEND_NOM is set as the next step.
            cntr_sendNom = 0;
            next_cntr_send = DEV_SEND_NOM;
        }

        private void SumNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt16 rounds the decimal to the nearest integer, with halves going to
            // even, and throws OverflowException outside the Int16 range.
            NumSum = Convert.ToInt16(SumNumericUpDown.Value);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's container is disposed only on an explicit dispose, before the base
            // Form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Maps device parameters to read and write addresses and turns the form's edited controls into
 * save requests. MakeQueueSaving clears queueDevSave and refills it with one save code for each
 * control whose BackColor equals NeedSaveDevParam, so a control's background colour serves as its
 * "changed" mark. SaveParContext_Click handles a context menu command for a single control: it
 * picks the save code from the control's Name and passes it to writeParam. writeParam sends
 * nothing itself; it only sets next_cntr_send, F_wasButton, cntrSaveOnePar and F_saveAll, which
 * the form shares with the rest of its code. The three enums are address and code tables, and none
 * of the three methods here refers to them.
 */
using System;
using System.Windows.Forms;


namespace E8conf101
{
    /// <summary>
    /// Класс формы для конфигуратора E8conf101
    /// </summary>
    public partial class BasicFormE8conf101 : Form
    {
        /// <summary>
        /// Справочник адресов параметров для чтения
        /// </summary>
        enum ADDR_RX
        {
            /// <summary>
            /// Every ADDR_RX value is twice the ADDR_TX value of the same name plus 3. For example,
            /// PasswEn is 2*0+3=3, Bright is 2*1+3=5, Ch1Nom is 2*10+3=23 and An3End is 2*68+3=139.
            /// Every pair present in both enums follows this rule, so a new entry placed in both
            /// can be checked against it.
            /// </summary>
            PasswEn = 3,    //Пароль
            Bright = 5,     //Яркость
            Sheme = 7,      //Схема подключения

            /// <summary>
            /// Within a channel, Nom and Denom are 4 apart (23, 27) and Mult follows 4 later (31),
            /// while the RS-485 and analog entries are 2 apart. In ADDR_TX the same three are 2
            /// apart (10, 12, 14), which matches the doubling rule above.
            /// </summary>
            Ch1Nom = 23,     //ТТ Канал 1
            Ch1Denom = 27,   //ТТ Канал 1
            Ch1Mult = 31,    //ТТ Канал 1 рителей

            /// <summary>
            /// Channel blocks repeat with a stride of 44. Ch1Nom 23 becomes Ch2Nom 67 and then
            /// Ch3Nom 111, and the analog entries (An1Par 45, 89, 133) and RS-485 entries (RS1Baud
            /// 33, 77, 121) use the same stride.
            /// </summary>
            Ch2Nom = 67,     //ТТ Канал 2
            Ch2Denom = 71,   //ТТ Канал 2
            Ch2Mult = 75,    //ТТ Канал 2 рителей

            Ch3Nom = 111,    //ТТ Канал 3
            Ch3Denom = 115,  //ТТ Канал 3
            Ch3Mult = 119,   //ТТ Канал 3 рителей

            /// <summary>
            /// Declaration order is not address order here. The analog entries are declared after
            /// all three CT groups, but An1Par (45) comes right after RS1Pu25Time (43), so only the
            /// numeric values matter.
            /// </summary>
            An1Par = 45,     //Аналоговый выход 1
            An1Typ = 47,     //Аналоговый выход 1
            An1Beg = 49,     //Аналоговый выход 1
            An1End = 51,     //Аналоговый выход 1

            An2Par = 89,     //Аналоговый выход 2
            An2Typ = 91,     //Аналоговый выход 2
            An2Beg = 93,     //Аналоговый выход 2
            An2End = 95,     //Аналоговый выход 2

            An3Par = 133,    //Аналоговый выход 3
            An3Typ = 135,    //Аналоговый выход 3
            An3Beg = 137,    //Аналоговый выход 3
            An3End = 139,    //Аналоговый выход 3

            /// <summary>
            /// Each channel has six RS-485 entries on consecutive odd addresses, 33 to 43 for
            /// channel 1.
            /// </summary>
            RS1Baud = 33,    //RS-485 канал 1
            RS1Num = 35,     //RS-485 канал 1
            RS1Prot = 37,    //RS-485 канал 1
            RS1Conf = 39,    //RS-485 канал 1
            RS1Pu25Par = 41, //RS-485 канал 1
            RS1Pu25Time = 43, //RS-485 канал 1

            RS2Baud = 77,    //RS-485 канал 2
            RS2Num = 79,     //RS-485 канал 2
            RS2Prot = 81,    //RS-485 канал 2
            RS2Conf = 83,    //RS-485 канал 2
            RS2Pu25Par = 85, //RS-485 канал 2
            RS2Pu25Time = 87, //RS-485 канал 2

            RS3Baud = 121,    //RS-485 канал 3
            RS3Num = 123,     //RS-485 канал 3
            RS3Prot = 125,    //RS-485 канал 3
            RS3Conf = 127,    //RS-485 канал 3
            RS3Pu25Par = 129, //RS-485 канал 3
            RS3Pu25Time = 131 //RS-485 канал 3
        };
        /// <summary>
        /// Справочник адресов параметров для сохранения
        /// </summary>
        enum ADDR_TX
        {
            /// <summary>
            /// Write addresses for the same parameters. Each channel block starts 22 after the
            /// previous one (Ch1Nom 10, Ch2Nom 32, Ch3Nom 54), and channel 1 covers 10 to 24.
            /// </summary>
            PasswEn = 0,    //Пароль
            Bright = 1,     //Яркость
            Sheme = 2,      //Схема подключения

            /// <summary>
            /// Within channel 1, Nom is 10 and Denom is 12, so each takes two steps. Every entry
            /// after them takes one step: Mult 14, RS-485 15 to 20, and analog 21 to 24.
            /// </summary>
            Ch1Nom = 10,     //ТТ Канал 1
            Ch1Denom = 12,   //ТТ Канал 1
            Ch1Mult = 14,    //ТТ Канал 1 рителей

            Ch2Nom = 32,     //ТТ Канал 2
            Ch2Denom = 34,   //ТТ Канал 2
            Ch2Mult = 36,    //ТТ Канал 2 рителей

            Ch3Nom = 54,    //ТТ Канал 3
            Ch3Denom = 56,  //ТТ Канал 3
            Ch3Mult = 58,   //ТТ Канал 3 рителей

            An1Par = 21,     //Аналоговый выход 1
            An1Typ = 22,     //Аналоговый выход 1
            An1Beg = 23,     //Аналоговый выход 1
            An1End = 24,     //Аналоговый выход 1

            An2Par = 43,     //Аналоговый выход 2
            An2Typ = 44,     //Аналоговый выход 2
            An2Beg = 45,     //Аналоговый выход 2
            An2End = 46,     //Аналоговый выход 2

            /// <summary>
            /// Channel 3 ends at An3End = 68, and DO1_LOGIC takes the next value, 69.
            /// </summary>
            An3Par = 65,    //Аналоговый выход 3
            An3Typ = 66,    //Аналоговый выход 3
            An3Beg = 67,    //Аналоговый выход 3
            An3End = 68,    //Аналоговый выход 3

            RS1Baud = 15,    //RS-485 канал 1
            RS1Num = 16,     //RS-485 канал 1
            RS1Prot = 17,    //RS-485 канал 1
            RS1Conf = 18,    //RS-485 канал 1
            RS1Pu25Par = 19, //RS-485 канал 1
            RS1Pu25Time = 20, //RS-485 канал 1

            RS2Baud = 37,    //RS-485 канал 2
            RS2Num = 38,     //RS-485 канал 2
            RS2Prot = 39,    //RS-485 канал 2
            RS2Conf = 40,    //RS-485 канал 2
            RS2Pu25Par = 41, //RS-485 канал 2
            RS2Pu25Time = 42, //RS-485 канал 2

            RS3Baud = 59,    //RS-485 канал 3
            RS3Num = 60,     //RS-485 канал 3
            RS3Prot = 61,    //RS-485 канал 3
            RS3Conf = 62,    //RS-485 канал 3
            RS3Pu25Par = 63, //RS-485 канал 3
            RS3Pu25Time = 64, //RS-485 канал 3    
            
            /// <summary>
            /// DO1_LOGIC, IP1_ADDR, PASSW_ENTER, PASSW_NEW_SAVE and DIV_ADDR_DO_0x6000 have no
            /// entry of the same name in ADDR_RX, so the 2*x+3 relation has nothing to apply to for
            /// them.
            /// </summary>
            DO1_LOGIC = 69,   //Логика работы дискретного выхода

            IP1_ADDR = 205, //IP адрес Ethernet

            /// <summary>
            /// PASSW_ENTER (65534) and PASSW_NEW_SAVE (65533) are 1 and 2 below 65535, the top of
            /// the unsigned 16-bit range, and far from the parameter blocks.
            /// </summary>
            PASSW_ENTER = 65534,
            PASSW_NEW_SAVE = 65533,
            DIV_ADDR_DO_0x6000 = 350
        }
        /// <summary>
        /// Справочник значений объекта контроля
        /// </summary>
        enum PARAM
        {
            /// <summary>
            /// Several names share a value, which C# allows: 1 is I1, U1, IA and UAB. Converting a
            /// number back to a name, for example with ToString, cannot tell which one was meant,
            /// so compare the numeric values instead.
            /// </summary>
            OFF = 0,
            I1 = 1,
            I2 = 2,
            I3 = 3,
            /// <summary>
            /// U1 to U3 repeat I1 to I3 (1 to 3). The IA to I0 group runs 1 to 4 and the UAB to U0
            /// group runs 1 to 7, so a number such as 4 (I0 or UA) only has meaning together with
            /// the group it was chosen from.
            /// </summary>
            U1 = 1,
            U2 = 2,
            U3 = 3,
            IA = 1,
            IB = 2,
            IC = 3,
            I0 = 4,
            UAB = 1,
            UBC = 2,
            UCA = 3,
            UA = 4,
            UB = 5,
            UC = 6,
            U0 = 7
        }

        /// <summary>
        /// Формирование очереди сохранения параметров
        /// 
        /// Создается массив в котором содержатся номера параметров
        /// которые нужно сохранить. Узнать какие сохранять , 
        /// можно узнав какой элемент управления имеет цвет 
        /// <seealso cref="NeedSaveDevParam "/>
        /// </summary>
        private void MakeQueueSaving()
        {
            // index first walks the whole array and is then reused as the write position for the
            // next save code.
            Int32 index = 0;

            // Every slot is reset to EMPTY first, so no code left from an earlier call can remain
            // after the new end of the list.
            for (index = 0; index < queueDevSave.Length; index++)
            {
                queueDevSave[index] = EMPTY;
            }

            // From here index counts the queued codes. If only Ch2DenomTextBox and BrightTextBox
            // are marked, queueDevSave ends up holding DEV_Ch2_DENOM_SAVE, then DEV_BRIGHT_SAVE,
            // then EMPTY, and index is 2.
            index = 0;

            // The queue follows the order of these checks, not address order. The order is:
            // channel 1 CT values, scheme, channels 2 and 3, the three analog outputs, RS-485 baud
            // and number for each channel, brightness, and then RS-485 protocol, configuration and
            // Pu25 settings for each channel.
            if (Ch1NomTextBox.BackColor == NeedSaveDevParam)
            {
                // index++ stores the code in the current slot and then advances, so codes stay
                // packed from slot 0 with no EMPTY between them. Each control adds at most one
                // code per call.
                queueDevSave[index++] = DEV_Ch1_NOM_SAVE;
            }
            if (Ch1DenomTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_Ch1_DENOM_SAVE;
            }
            if (Ch1MultComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_Ch1_MULT_SAVE;
            }
            ////////////////////////
            if (ShemeComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_SHEME_SAVE;
            }
            ////////////////////////
            if (Ch2NomTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_Ch2_NOM_SAVE;
            }
            if (Ch2DenomTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_Ch2_DENOM_SAVE;
            }
            if (Ch2MultComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_Ch2_MULT_SAVE;
            }
            ////////////////////////
            if (Ch3NomTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_Ch3_NOM_SAVE;
            }
            if (Ch3DenomTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_Ch3_DENOM_SAVE;
            }
            if (Ch3MultComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_Ch3_MULT_SAVE;
            }
            ////////////////////////
            if (An1ParComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN1_PAR_SAVE;
            }
            if (An1TypeComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN1_TYPE_SAVE;
            }
            if (An1BegTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN1_BEG_SAVE;
            }
            if (An1EndTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN1_END_SAVE;
            }
            ////////////////////////
            if (An2ParComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN2_PAR_SAVE;
            }
            if (An2TypeComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN2_TYPE_SAVE;
            }
            if (An2BegTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN2_BEG_SAVE;
            }
            if (An2EndTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN2_END_SAVE;
            }
            ////////////////////////
            if (An3ParComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN3_PAR_SAVE;
            }
            if (An3TypeComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN3_TYPE_SAVE;
            }
            if (An3BegTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN3_BEG_SAVE;
            }
            if (An3EndTextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_AN3_END_SAVE; ;
            }

            if (RS1BaudComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS1_BAUD_SAVE;
            }
            if (RS1NumComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS1_NUM_SAVE;
            }
            ////////////////////////
            if (RS2BaudComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS2_BAUD_SAVE;
            }
            if (RS2NumComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS2_NUM_SAVE;
            }
            ////////////////////////
            if (RS3BaudComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS3_BAUD_SAVE;
            }
            if (RS3NumComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS3_NUM_SAVE;
            }
            ////////////////////////
            if (BrightTextBox.BackColor == NeedSaveDevParam)
            {
                // Brightness is queued between the RS-485 baud/number group and the protocol
                // group, so its position in the queue depends on which of those are also marked.
                queueDevSave[index++] = DEV_BRIGHT_SAVE;
            }
            ////////////////////////
            if (RS1ProtComboBox.BackColor == NeedSaveDevParam)
            {
                // Channel 1 protocol, configuration and Pu25 entries are queued only after
                // brightness, well after the same channel's baud and number.
                queueDevSave[index++] = DEV_RS1_PROT_SAVE;
            }
            if (RS1ConfComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS1_CONF_SAVE;
            }
            if (Pu25ParRs1comboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS1_PU25_PAR_SAVE;
            }
            if (Pu25TimeRs1TextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS1_PU25_TIME_SAVE;
            }
            ////////////////////////
            if (RS2ProtComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS2_PROT_SAVE;
            }
            if (RS2ConfComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS2_CONF_SAVE;
            }
            if (Pu25ParRs2comboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS2_PU25_PAR_SAVE;
            }
            if (Pu25TimeRs2TextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS2_PU25_TIME_SAVE;
            }
            ////////////////////////
            if (RS3ProtComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS3_PROT_SAVE;
            }
            if (RS3ConfComboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS3_CONF_SAVE;
            }
            if (Pu25ParRs3comboBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS3_PU25_PAR_SAVE;
            }
            if (Pu25TimeRs3TextBox.BackColor == NeedSaveDevParam)
            {
                queueDevSave[index++] = DEV_RS3_PU25_TIME_SAVE;
            }

            // Writes EMPTY directly after the last queued code. If no control is marked, this is
            // slot 0 and the queue is empty.
            queueDevSave[index] = EMPTY;

        }

        /// <summary>
        /// Контекстная запись параметра в устройстве
        /// </summary>
        /// <param name="sender"> Отправитель событий <see cref="ContextMenuStrip(SourceControl)"/> </param>
        /// <param name="e"> Параметр события <see cref="EventArgs"/></param>
        private void SaveParContext_Click(object sender, EventArgs e)
        {
            // sender must be the ContextMenuStrip itself, because the as-cast gives null for any
            // other type and the property access then throws. SourceControl is the control the
            // menu was opened over, and its Name is compared with string.Equals, which is ordinal
            // and case-sensitive. Renaming a control therefore stops it matching any branch.
            var control = (sender as ContextMenuStrip).SourceControl;
            // 1 is the value left by every branch except the six CT nominal and denominator
            // branches, which overwrite it with 2 after writeParam. A Name that matches no branch
            // still leaves 1 but starts no write.
            numCnrtSaveOnePar = 1;
            if (control.Name.Equals("An1ParComboBox"))
            {
                // Each branch passes the same DEV_*_SAVE constant that MakeQueueSaving queues for
                // that control. The context menu and the full queue therefore write a given
                // control through the same code.
                writeParam(DEV_AN1_PAR_SAVE);
            }
            else if (control.Name.Equals("An2ParComboBox"))
            {
                writeParam(DEV_AN2_PAR_SAVE);
            }
            else if (control.Name.Equals("An3ParComboBox"))
            {
                writeParam(DEV_AN3_PAR_SAVE);
            }
            else if (control.Name.Equals("An1TypeComboBox"))
            {
                writeParam(DEV_AN1_TYPE_SAVE);
            }
            if (control.Name.Equals("An2TypeComboBox"))
            {
                writeParam(DEV_AN2_TYPE_SAVE);
            }
            else if (control.Name.Equals("An3TypeComboBox"))
            {
                writeParam(DEV_AN3_TYPE_SAVE);
            }
            else if (control.Name.Equals("An1BegTextBox"))
            {
                writeParam(DEV_AN1_BEG_SAVE);
            }
            else if (control.Name.Equals("An2BegTextBox"))
            {
                writeParam(DEV_AN2_BEG_SAVE);
            }
            else if (control.Name.Equals("An3BegTextBox"))
            {
                writeParam(DEV_AN3_BEG_SAVE);
            }
            else if (control.Name.Equals("An1EndTextBox"))
            {
                writeParam(DEV_AN1_END_SAVE);
            }
            else if (control.Name.Equals("An2EndTextBox"))
            {
                writeParam(DEV_AN2_END_SAVE);
            }
            else if (control.Name.Equals("An3EndTextBox"))
            {
                writeParam(DEV_AN3_END_SAVE);
            }
            else if (control.Name.Equals("Ch1NomTextBox"))
            {
                // writeParam never assigns numCnrtSaveOnePar, so setting it to 2 after the call
                // gives the same state, when the handler returns, as setting it before.
                writeParam(DEV_Ch1_NOM_SAVE);
                numCnrtSaveOnePar = 2;
            }
            else if (control.Name.Equals("Ch2NomTextBox"))
            {
                writeParam(DEV_Ch2_NOM_SAVE);
                numCnrtSaveOnePar = 2;
            }
            else if (control.Name.Equals("Ch3NomTextBox"))
            {
                writeParam(DEV_Ch3_NOM_SAVE);
                numCnrtSaveOnePar = 2;
            }
            else if (control.Name.Equals("Ch1DenomTextBox"))
            {
                writeParam(DEV_Ch1_DENOM_SAVE);
                numCnrtSaveOnePar = 2;
            }
            else if (control.Name.Equals("Ch2DenomTextBox"))
            {
                writeParam(DEV_Ch2_DENOM_SAVE);
                numCnrtSaveOnePar = 2;
            }
            else if (control.Name.Equals("Ch3DenomTextBox"))
            {
                writeParam(DEV_Ch3_DENOM_SAVE);
                numCnrtSaveOnePar = 2;
            }
            else if (control.Name.Equals("RS1NumComboBox"))
            {
                // The RS-485 number and baud branches for all three channels take the default
                // numCnrtSaveOnePar of 1.
                writeParam(DEV_RS1_NUM_SAVE);
            }
            else if (control.Name.Equals("RS2NumComboBox"))
            {
                writeParam(DEV_RS2_NUM_SAVE);
            }
            else if (control.Name.Equals("RS3NumComboBox"))
            {
                writeParam(DEV_RS3_NUM_SAVE);
            }
            else if (control.Name.Equals("RS1BaudComboBox"))
            {
                writeParam(DEV_RS1_BAUD_SAVE);
            }
            else if (control.Name.Equals("RS2BaudComboBox"))
            {
                writeParam(DEV_RS2_BAUD_SAVE);
            }
            else if (control.Name.Equals("RS3BaudComboBox"))
            {
                writeParam(DEV_RS3_BAUD_SAVE);
            }
            else if (control.Name.Equals("RS1ProtComboBox"))
            {
                writeParam(DEV_RS1_PROT_SAVE);
            }
            else if (control.Name.Equals("RS2ProtComboBox"))
            {
                writeParam(DEV_RS2_PROT_SAVE);
            }
            else if (control.Name.Equals("RS3ProtComboBox"))
            {
                writeParam(DEV_RS3_PROT_SAVE);
            }
            else if (control.Name.Equals("RS1ConfComboBox"))
            {
                writeParam(DEV_RS1_CONF_SAVE);
            }
            else if (control.Name.Equals("RS2ConfComboBox"))
            {
                writeParam(DEV_RS2_CONF_SAVE);
            }
            else if (control.Name.Equals("RS3ConfComboBox"))
            {
                writeParam(DEV_RS3_CONF_SAVE);
            }
            else if (control.Name.Equals("Pu25ParRs1comboBox"))
            {
                writeParam(DEV_RS1_PU25_PAR_SAVE);
            }
            else if (control.Name.Equals("Pu25ParRs2comboBox"))
            {
                writeParam(DEV_RS2_PU25_PAR_SAVE);
            }
            else if (control.Name.Equals("Pu25ParRs3comboBox"))
            {
                writeParam(DEV_RS3_PU25_PAR_SAVE);
            }
            else if (control.Name.Equals("Pu25TimeRs1TextBox"))
            {
                writeParam(DEV_RS1_PU25_TIME_SAVE);
            }
            else if (control.Name.Equals("Pu25TimeRs2TextBox"))
            {
                writeParam(DEV_RS2_PU25_TIME_SAVE);
            }
            else if (control.Name.Equals("Pu25TimeRs3TextBox"))
            {
                writeParam(DEV_RS3_PU25_TIME_SAVE);
            }
            else if (control.Name.Equals("PasswEnComboBox"))
            {
                // PasswEnComboBox has a branch here, but MakeQueueSaving has no check for it. Of
                // the methods here, only this menu starts a write of the password flag.
                writeParam(DEV_PASSW_EN_SAVE);
            }
            else if (control.Name.Equals("BrightTextBox"))
            {
                writeParam(DEV_BRIGHT_SAVE);
            }
            else if (control.Name.Equals("Ch1MultComboBox"))
            {
                writeParam(DEV_Ch1_MULT_SAVE);
            }
            else if (control.Name.Equals("Ch2MultComboBox"))
            {
                writeParam(DEV_Ch2_MULT_SAVE);
            }
            else if (control.Name.Equals("Ch3MultComboBox"))
            {
                writeParam(DEV_Ch3_MULT_SAVE);
            }
            else if (control.Name.Equals("ShemeComboBox"))
            {
                // ShemeComboBox is the last name compared. A control whose Name appears in no
                // branch passes through every comparison and nothing is written.
                writeParam(DEV_SHEME_SAVE);
            }

        }

        /// <summary>
        /// Starts the write of one parameter, as SaveButton_Click_1 does for the first of a queue.
        /// The callers set numCnrtSaveOnePar after it.
        /// </summary>
        private void writeParam(short code)
        {
            // The method only records the single code to send and sets three flags or counters.
            // Nothing is transmitted during this call.
            next_cntr_send = code;
            F_wasButton = true;
            // cntrSaveOnePar is reset to 0 on every call, so a new single write starts counting
            // from zero whatever value an earlier write left behind.
            cntrSaveOnePar = 0;
            // F_saveAll is cleared on every call here, while F_wasButton is set to true.
            F_saveAll = false;
        }
    }
}

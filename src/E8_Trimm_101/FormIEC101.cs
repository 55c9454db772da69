using System;
using System.Windows.Forms;

namespace E8_Trimm_101
{
    public partial class FormIEC101 : Form
    {
        internal E8conf101.BasicFormE8conf101 basicFormE8conf101 = null;
        string[] inArgs = null;

        #region Адреса регистров МЭК 60870-5-101
        /// <summary>
        /// One block from 0x0800: apertures, sensitivities, group 1 and group 2 (32 registers
        /// each), indicator sensitivities (34), then the ASDU type word. Values are hundredths of
        /// a percent, group entries are parameter numbers 0..31 with 32 ending the list.
        /// </summary>
        const short REG_APERT = 0x0800;
        const short REG_SENS = 0x0820;
        const short REG_GR1 = 0x0840;
        const short REG_GR2 = 0x0860;
        const short REG_SENS_IND = 0x0880;
        const short REG_TYPE = 0x08A2;
        const short REG_NAME = 0x5000;
        #endregion

        /// <summary>
        /// Exception code of a write refused until the password is entered.
        /// </summary>
        const byte ECXL_NO_PASS = 0xF6;

        ClassModBusRTUger Port = new ClassModBusRTUger();
        MyFunc mf = new MyFunc();
        MyNames mn = new MyNames();
        /// <summary>
        /// The five tables in register order; regs[k] is the first register of tables[k].
        /// </summary>
        MyFunc.Array[][] tables;
        short[] regs = { REG_APERT, REG_SENS, REG_GR1, REG_GR2, REG_SENS_IND };

        byte[] rc1 = new byte[256]; // принятая посылка
        byte[] tx = new byte[25];   // переданная посылка
        byte DevNum = 0xFE;

        bool f_get_param = false;
        bool f_put_param = false;
        bool f_type_change = false;
        /// <summary>
        /// Read steps: 0 name, 1..5 the tables, 6 the type word, 7 done.
        /// </summary>
        int cntParamGet = 0;
        /// <summary>
        /// Write position: table, then entry; table 5 is the type word.
        /// </summary>
        int cntTablePut = 0;
        int cntParamPut = 0;
        int WaitRespond = 0;

        /// <summary>
        /// The calling form stays disabled while this one is open and is enabled, shown and
        /// activated again in FormIEC101_FormClosed.
        /// </summary>
        public FormIEC101(E8conf101.BasicFormE8conf101 bFormE8conf101, string[] args)
        {
            inArgs = args;
            basicFormE8conf101 = bFormE8conf101;
            basicFormE8conf101.Enabled = false;
            InitializeComponent();
            Port.Event_ComPortWrite += new ClassModBusRTUger.ComPortWrite(Port_Event_ComPortWrite);
            Port.Event_ComPortRead += new ClassModBusRTUger.ComPortRead(Port_Event_ComPortRead);
        }

        #region Коммуникация
        internal delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);
        internal event ComPortRead Event_ComPortReadFormIEC101;
        private int Port_Event_ComPortRead(ref byte[] buffer, int offset, int count, int lenRd)
        {
            return Event_ComPortReadFormIEC101(ref buffer, offset, count, lenRd);
        }

        internal delegate void ComPortWrite(byte[] buffer, int offset, int count);
        internal event ComPortWrite Event_ComPortWriteFormIEC101;
        private void Port_Event_ComPortWrite(byte[] buffer, int offset, int count)
        {
            Event_ComPortWriteFormIEC101(buffer, offset, count);
        }
        #endregion

        #region Функции
        /// <summary>
        /// Sends at most one request per tick: the read sequence first, then the write sequence.
        /// </summary>
        private void PutCommand()
        {
            #region ЧТЕНИЕ ПАРАМЕТРОВ
            if (f_get_param)
            {
                switch (cntParamGet)
                {
                    case 0:
                        Port.Send(DevNum, 3, REG_NAME, 0x40);
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        Port.Send(DevNum, 3, regs[cntParamGet - 1], (short)tables[cntParamGet - 1].Length);
                        break;
                    case 6:
                        Port.Send(DevNum, 3, REG_TYPE, 1);
                        break;
                    case 7:
                        // The setter flags every assignment, so the values just read are unflagged.
                        foreach (MyFunc.Array[] t in tables)
                            foreach (MyFunc.Array a in t) a.Change = false;
                        f_type_change = false;
                        f_get_param = false;
                        SetButtons(true);
                        toolStripStatusLabel2.Text = "Параметры прочитаны";
                        break;
                }
                return;
            }
            #endregion
            #region ЗАПИСЬ ПАРАМЕТРОВ
            // One function-6 write per tick for the next flagged entry; after the type word the
            // sequence ends and a full read shows what the device now holds.
            if (f_put_param)
            {
                while (cntTablePut < tables.Length)
                {
                    MyFunc.Array a = tables[cntTablePut][cntParamPut];
                    short addr = (short)(regs[cntTablePut] + cntParamPut);
                    if (++cntParamPut >= tables[cntTablePut].Length)
                    {
                        cntParamPut = 0;
                        cntTablePut++;
                    }
                    if (a.Change)
                    {
                        Port.Send(DevNum, 6, addr, a.data);
                        return;
                    }
                }
                f_put_param = false;
                if (f_type_change)
                {
                    Port.Send(DevNum, 6, REG_TYPE, (short)((mn.GroupOnlyTSValue[comboBoxTS.SelectedIndex] << 8) + mn.CheckType1out(comboBoxType.SelectedIndex)));
                    f_type_change = false;
                }
                GetStart();
            }
            #endregion
        }

        void GetStart()
        {
            cntParamGet = 0;
            f_get_param = true;
            SetButtons(false);
        }

        void SetButtons(bool enable)
        {
            buttonGet.Enabled = enable;
            buttonPut.Enabled = enable;
        }

        /// <summary>
        /// Big-endian register value from the reply.
        /// </summary>
        private short GetInt(int index)
        {
            return (short)(rc1[index] * 256 + rc1[index + 1]);
        }
        #endregion

        #region Обработчики событий
        private void FormIEC101_Load(object sender, EventArgs e)
        {
            try { DevNum = (byte)Convert.ToInt32(inArgs[5]); }
            catch { }
            for (int i = 0; i < mf.Num_Aperture; i++)
            {
                mf.InitParam(ref mf.Apert[i], i, tabPageApert, 0, 'A');
                mf.InitParam(ref mf.Sens[i], i, tabPageSens, 0, 'S');
                mf.InitGroup(ref mf.Gr1[i], i, tabPageGr1, 1);
                mf.InitGroup(ref mf.Gr2[i], i, tabPageGr2, 2);
            }
            for (int i = 0; i < mf.Num_Parameters; i++)
            {
                mf.InitParam(ref mf.SensInd[i], i, tabPageSensInd, 0, 'I');
            }
            tables = new MyFunc.Array[][] { mf.Apert, mf.Sens, mf.Gr1, mf.Gr2, mf.SensInd };
            comboBoxType.Items.AddRange(mn.GroupOnly);
            comboBoxTS.Items.AddRange(mn.GroupOnlyTS);
            comboBoxType.SelectedIndex = 0;
            comboBoxTS.SelectedIndex = 0;
            GetStart();
            timer1.Enabled = true;
        }

        private void FormIEC101_FormClosed(object sender, FormClosedEventArgs e)
        {
            basicFormE8conf101.Enabled = true;
            basicFormE8conf101.Show();
            basicFormE8conf101.Activate();
        }

        private void buttonGet_Click(object sender, EventArgs e)
        {
            GetStart();
        }

        private void buttonPut_Click(object sender, EventArgs e)
        {
            cntTablePut = 0;
            cntParamPut = 0;
            f_put_param = true;
            SetButtons(false);
        }

        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!f_get_param) f_type_change = true;
        }

        /// <summary>
        /// Tag is the ChangeParam action: 1 all as the first, 2 all 0.00, 3 all 1.00.
        /// </summary>
        private void ToolStripMenuItemParam_Click(object sender, EventArgs e)
        {
            int action = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            if (tabControl1.SelectedTab == tabPageApert) mf.ChangeParam(ref mf.Apert, action);
            else if (tabControl1.SelectedTab == tabPageSens) mf.ChangeParam(ref mf.Sens, action);
            else mf.ChangeParam(ref mf.SensInd, action);
        }

        /// <summary>
        /// Tag is the SetOrderGroup action: 1 in order, 2 reversed, 3 as the other group, 4 all "End".
        /// </summary>
        private void ToolStripMenuItemGroup_Click(object sender, EventArgs e)
        {
            int action = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            mf.SetOrderGroup((tabControl1.SelectedTab == tabPageGr1) ? 1 : 2, action);
        }

        /// <summary>
        /// A reply is matched to its request by the register address in tx[2..3] of the last
        /// frame sent and by its length.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int nRs;
            bool per;
            if (Port.GetReceivedData(ref rc1, out nRs, out per))
            {
                WaitRespond = 0;
                toolStripStatusLabel2.Text = "Есть ответ";
                Port.GetSendData(ref tx);
                short addr = (short)(tx[2] * 256 + tx[3]);
                if (per)
                {
                    // A refused write or read ends the sequence; the flags stay set for the next try.
                    f_put_param = false;
                    f_get_param = false;
                    SetButtons(true);
                    if (rc1[2] == ECXL_NO_PASS)
                        MessageBox.Show("Закройте текущее окно и введите пароль доступа.", "Парольная защита активирована");
                    else toolStripStatusLabel2.Text = "Исключение " + rc1[2].ToString();
                }
                else if (tx[1] == 3 && addr == REG_NAME && nRs == 133)
                {
                    labelDevName.Text = "Название устройства: " + System.Text.Encoding.GetEncoding(20866).GetString(rc1, 3, 128);
                    cntParamGet++;
                }
                else if (tx[1] == 3 && addr == REG_TYPE && nRs == 7)
                {
                    comboBoxType.SelectedIndex = mn.CheckType1in(GetInt(3));
                    comboBoxTS.SelectedIndex = mn.CheckTypeTS(GetInt(3));
                    cntParamGet++;
                }
                else if (tx[1] == 3)
                {
                    for (int k = 0; k < tables.Length; k++)
                    {
                        if (addr == regs[k] && nRs == 5 + 2 * tables[k].Length)
                        {
                            for (int i = 0; i < tables[k].Length; i++) tables[k][i].data = GetInt(3 + 2 * i);
                            cntParamGet++;
                        }
                    }
                }
            }
            else
            {
                // An unanswered read is sent again on the next tick; a write moves on to the next entry.
                if ((f_get_param || f_put_param) && WaitRespond++ > 3)
                {
                    toolStripStatusLabel2.Text = "Нет ответа";
                    WaitRespond = -1;
                }
                PutCommand();
            }
        }
        #endregion
    }
}

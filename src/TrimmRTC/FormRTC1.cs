using System;
using System.Windows.Forms;

namespace TrimmRTC {
    public partial class FormRTC1 : Form {
        internal E8conf101.BasicFormE8conf101 basicFormE8conf101 = null;

        /// <summary>
        /// The parent window is disabled while this one is open; FormRTC1_FormClosed enables, shows and
        /// activates it again. The port events are forwarded to this form's events, so the owner
        /// must subscribe to both before the timer starts.
        /// </summary>
        public FormRTC1(E8conf101.BasicFormE8conf101 bFormE8conf101, string[] args) {
            inArgs = args;
            basicFormE8conf101 = bFormE8conf101;
            basicFormE8conf101.Enabled = false;
            InitializeComponent();
            Port.Event_ComPortWrite += new ClassModBusRTUger.ComPortWrite(Port_Event_ComPortWrite);
            Port.Event_ComPortRead += new ClassModBusRTUger.ComPortRead(Port_Event_ComPortRead);
        }

        #region Регистры часов
        /// <summary>
        /// Holding registers of the device clock, one field each: the full year (2024), month
        /// 1..12, day 1..31, hour 0..23, minute and second 0..59. They are read together and
        /// written one by one from RTC_YEAR up.
        /// </summary>
        const short RTC_YEAR = 0x0900;
        const short RTC_MONTH = 0x0901;
        const short RTC_DAY = 0x0902;
        const short RTC_HOUR = 0x0903;
        const short RTC_MINUTE = 0x0904;
        const short RTC_SECOND = 0x0905;
        const short RTC_SIZE = 6;
        #endregion

        #region Переменные
        string[] inArgs = null;
        ClassModBusRTUger Port = new ClassModBusRTUger();
        byte DevNum = 0xFE;

        /// <summary>
        /// Exception code compared with rc1[2] of a 5-byte exception reply.
        /// </summary>
        const byte ECXL_NO_PASS = 0xF6;
        /// <summary>
        /// The clock is read every TICKS_READ ticks of timer1 (100 ms), once a second.
        /// </summary>
        const int TICKS_READ = 10;

        byte[] rc1 = new byte[256]; // принятая посылка
        /// <summary>
        /// Values for the clock registers in register order, taken from the computer's clock
        /// when the button is pressed.
        /// </summary>
        short[] dataRs = new short[RTC_SIZE];
        bool f_put_time = false;
        int cntPut = 0;
        int cntTick = TICKS_READ;
        /// <summary>
        /// Ticks spent waiting for the reply to the last request; 0 when none is awaited.
        /// </summary>
        int WaitRespond = 0;
        #endregion

        #region Коммуникация
        internal delegate void ComPortWrite(byte[] buffer, int offset, int count);
        internal event ComPortWrite Event_ComPortWriteFormRTC1;

        internal delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);
        internal event ComPortRead Event_ComPortReadFormRTC1;

        /// <summary>
        /// Событие - Вызов модуля чтения из порта
        /// </summary>
        private int Port_Event_ComPortRead(ref byte[] buffer, int offset, int count, int lenRd) {
            return Event_ComPortReadFormRTC1(ref buffer, offset, count, lenRd);
        }

        /// <summary>
        /// событие - Вызов модуля записи в порт
        /// </summary>
        void Port_Event_ComPortWrite(byte[] buffer, int offset, int count) {
            Event_ComPortWriteFormRTC1(buffer, offset, count);
        }
        #endregion

        #region Функции
        /// <summary>
        /// Big-endian register value: rc1[3] = 0x07 and rc1[4] = 0xE8 give 2024.
        /// </summary>
        private ushort GetInt(int index) {
            return (ushort)(rc1[index] * 256 + rc1[index + 1]);
        }

        /// <summary>
        /// Value of clock register reg from the reply to the read of all six.
        /// </summary>
        private ushort GetReg(short reg) {
            return GetInt(3 + 2 * (reg - RTC_YEAR));
        }

        private void SendRequest(byte func, short addr, short value) {
            Port.Send(DevNum, func, addr, value);
            WaitRespond = 1;
        }

        /// <summary>
        /// Sends at most one request per call: the next register of a clock write, otherwise the
        /// read of the clock once TICKS_READ ticks have passed since the last one. A write step
        /// advances only on its echo, so a lost reply makes the same register be sent again.
        /// </summary>
        private void PutCommand() {
            if (f_put_time) {
                if (cntPut < RTC_SIZE) {
                    SendRequest(6, (short)(RTC_YEAR + cntPut), dataRs[cntPut]);
                    return;
                }
                f_put_time = false;
                buttonSet.Enabled = true;
            }
            if (cntTick >= TICKS_READ) {
                cntTick = 0;
                SendRequest(3, RTC_YEAR, RTC_SIZE);
            }
        }

        private void ShowTime() {
            labelTime.Text = GetReg(RTC_DAY).ToString("D2") + "." + GetReg(RTC_MONTH).ToString("D2") + "." + GetReg(RTC_YEAR).ToString("D4")
                + "  " + GetReg(RTC_HOUR).ToString("D2") + ":" + GetReg(RTC_MINUTE).ToString("D2") + ":" + GetReg(RTC_SECOND).ToString("D2");
        }
        #endregion

        #region Обработчики событий
        private void FormRTC1_Load(object sender, EventArgs e) {
            // inArgs[5] is the device number, cut to a byte.
            DevNum = (byte)Convert.ToInt32(inArgs[5]);
            timer1.Enabled = true;
        }

        private void FormRTC1_FormClosed(object sender, FormClosedEventArgs e) {
            // Открыть главную форму
            basicFormE8conf101.Enabled = true;
            basicFormE8conf101.Show();
            basicFormE8conf101.Activate();
        }

        /// <summary>
        /// ЗАПУСК ЗАПИСИ ВРЕМЕНИ КОМПЬЮТЕРА
        /// </summary>
        private void buttonSet_Click(object sender, EventArgs e) {
            // All six values come from one reading of the computer's clock, so they agree with
            // each other; the device ends up behind by the time the six writes take.
            DateTime t = DateTime.Now;
            dataRs[0] = (short)t.Year;
            dataRs[1] = (short)t.Month;
            dataRs[2] = (short)t.Day;
            dataRs[3] = (short)t.Hour;
            dataRs[4] = (short)t.Minute;
            dataRs[5] = (short)t.Second;
            cntPut = 0;
            f_put_time = true;
            buttonSet.Enabled = false;
        }

        /// <summary>
        /// Runs every 100 ms. A reply is matched to its request by its length: 17 the read of
        /// the six registers, 8 the echo of a write, 5 an exception. Without a whole reply the
        /// tick waits, and after TICKS_READ ticks the request is counted lost and the next one
        /// sent.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            int nRs;
            bool per;
            cntTick++;
            if (Port.GetReceivedData(ref rc1, out nRs, out per)) {
                WaitRespond = 0;
                toolStripStatusLabel1.Text = "Есть ответ";
                switch (nRs) {
                    case 3 + 2 * RTC_SIZE + 2:
                    ShowTime();
                    break;

                    case 0x08:
                    cntPut++;
                    break;

                    #region ИСКЛЮЧИТЕЛЬНАЯ СИТУАЦИЯ
                    case 0x05:
                    // Any exception ends a write; the password code says why.
                    f_put_time = false;
                    buttonSet.Enabled = true;
                    if (rc1[2] == ECXL_NO_PASS) {
                        MessageBox.Show("Закройте текущее окно и введите пароль доступа.", "Парольная защита активирована");
                    } else {
                        toolStripStatusLabel1.Text = "Исключение";
                    }
                    break;
                    #endregion

                    default:
                    toolStripStatusLabel1.Text = "Не известный ответ " + nRs.ToString() + " байт";
                    break;
                }
            } else if (WaitRespond != 0) {
                if (WaitRespond++ < TICKS_READ) {
                    return;
                }
                toolStripStatusLabel1.Text = "Нет ответа";
            }
            PutCommand();
        }
        #endregion
    }
}

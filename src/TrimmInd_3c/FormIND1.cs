/*
 * Configures a multicolour indicator device over a serial request/reply link, using function 3
 * reads and function 6 single-register writes. A 110 ms timer either decodes a reply that has
 * arrived or, when none is waiting, sends the next request that PutCommand picks. A full read
 * starts with the configuration block, which sets channel count, layout and name prefix. It then
 * reads the two general registers and seven 12-register indicator blocks into arr, and
 * ShowIndParam copies three consecutive blocks into the panels of the chosen screen. Control
 * handlers write edits back into arr at Index-relative slots and set a flag per register in
 * change. Saving snapshots everything into dataRs, writes only the flagged registers one request
 * at a time, then reads the device back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace TrimmInd_3c {
    public partial class FormIND1 : Form {
        /// <summary>
        /// Owning window; the constructor disables it and FormIND1_FormClosed enables, shows and
        /// activates it again, so it must be non-null when the form is built.
        /// </summary>
        internal E8conf101.BasicFormE8conf101 basicFormE8conf101 = null;

        /// <summary>
        /// The parent window is disabled while this one is open; FormIND1_FormClosed enables, shows and
        /// activates it again. The port events are forwarded to this form's events, which the
        /// forwarders invoke directly, so the owner must subscribe to both before the timer starts.
        /// </summary>
        public FormIND1(E8conf101.BasicFormE8conf101 bFormE8conf101, string[] args) {
            // Kept for CheckInputParam, which falls back to the process command line when this is
            // null.
            inArgs = args;
            basicFormE8conf101 = bFormE8conf101;
            basicFormE8conf101.Enabled = false;
            InitializeComponent();
            Port.Event_ComPortWrite += new ClassModBusRTUger.ComPortWrite(Port_Event_ComPortWrite);
            Port.Event_ComPortRead += new ClassModBusRTUger.ComPortRead(Port_Event_ComPortRead);
        }

        /// <summary>
        /// Upper-cases by clearing bit 0x20 of every character from 0x60 to 0x7F and copying all
        /// others unchanged, so "com3" becomes "COM3"; characters outside that range, including
        /// non-ASCII letters, pass through as they are.
        /// </summary>
        public string ToUpper(string s) {
            string ls = "";
            foreach (char c in s) {
                char cc = c;
                // For 'n' (0x6E), 0x6E & 0xDF gives 0x4E, which is 'N'.
                if (cc >= 0x60 && cc <= 0x7F) {
                    cc =(char)(cc & 0xDF);
                }
                ls += cc;
            }
            return ls;
        }
        #region Паритет
        /// <summary>
        /// Maps a parity letter in either case to 0 for N, 1 for O and 2 for E; any other text,
        /// including an empty string, yields 0.
        /// </summary>
        private int ConvertParity(string s) {
            string ss = ToUpper(s);
            int Parity = 0;
            if (ss == "N") {
                Parity = 0;
            } else if (ss == "O") {
                Parity = 1;
            } else if (ss == "E") {
                Parity = 2;
            }
            return Parity;
        }
        #endregion
        #region Проверка входных параметров
        string[] inArgs = null;

        /// <summary>
        /// Проверка параметров, с которыми запущен модуль
        /// </summary>
        /// <returns>
        /// 0 - вызван как Конфигуратор
        /// 1 - ошибка !!!!
        /// </returns>
        private int CheckInputParam() {
            // Arguments passed to the constructor win; without them the process command line is
            // used, whose first entry is the program path.
            string[] args;
            if (inArgs != null) {
                args = inArgs;
            } else {
                args = Environment.GetCommandLineArgs();
            }
            int n = 0;
            int f = 0;
            // Defaults that stay in place when the arguments are short or cannot be parsed.
            Parity = 0;
            baud = 9600;
            try {
                // Only non-empty entries are counted toward the six needed.
                foreach (string s in args) {
                    if (s.Length != 0) {
                        n++;
                    }
                }
            } catch {
            }
            // Есть параметры, начиная c n == 1, проверяем
            if (n < 6) {
                // Fewer than six non-empty arguments cannot hold the port settings; the result 1
                // marks the error, and PortName and DevNum keep their previous values.
                f = 1;
            } else {
                // нормально стартовали
                try {
                    // выделяем параметры связи
                    PortName = ToUpper(args[2]);
                    // Positions 2 to 5 hold port name, baud rate, parity letter and device number;
                    // a non-numeric baud or device number throws and is reported as 1, after any
                    // earlier assignments in this block have already taken effect.
                    baud = Convert.ToInt32(args[3]);
                    Parity = ConvertParity(args[4]);
                    DevNum = (byte)Convert.ToInt32(args[5]);
                } catch {
                    f = 1;
                }
            }
            // 0 when all four values parsed, 1 otherwise.
            return f;
        }
        #endregion
        /// <summary>
        /// Link object whose write and read events the constructor forwards to this form's events;
        /// Send issues a request and GetReceivedData reports a reply, both driven from timer1_Tick.
        /// </summary>
        ClassModBusRTUger Port = new ClassModBusRTUger();
        /// <summary>
        /// True while LoadConfig runs; SaveConfig returns at once while it is set.
        /// </summary>
        bool f_loadConfig = false;
        #region Переменные по приему посылок
        /// <summary>
        /// Set once the 0x3005 configuration read has been answered; until then PutCommand sends
        /// nothing but that request.
        /// </summary>
        bool f_get_config = false;
        /// <summary>
        /// True during the read sequence stepped by cntParamGet; while set, edits do not enable
        /// Save, and PutCommand sends only read requests.
        /// </summary>
        bool f_get_param = false;
        /// <summary>
        /// Layout flag from the configuration reply: when set, channels are named by phase and the
        /// three-screen selector is shown.
        /// </summary>
        bool f_3n = false;
        /// <summary>
        /// Re-entry guard for the Bright setter.
        /// </summary>
        bool f_chengBright = false;
        /// <summary>
        /// Pending brightness write, set by trackBarBright_Scroll and consumed by the next
        /// PutCommand call that finds no read or write sequence active.
        /// </summary>
        bool f_brightPut;
        /// <summary>
        /// True while changed registers are being written, one request per PutCommand call.
        /// </summary>
        bool f_put_param = false;
        /// <summary>
        /// Starts false and is cleared while Showindparam loads values into controls, so the change
        /// handlers update arr without marking registers as changed.
        /// </summary>
        bool f_check_change = false;
        int baud = 0;
        int Parity = 0;
        /// <summary>
        /// Byte taken from the configuration reply; 54 and 55 select the name prefix in
        /// GetNameChannel.
        /// </summary>
        int TypeDevice = 0;

        /// <summary>
        /// Step of the read sequence: 0 reads the two general registers, 1 passes straight on, 2 to
        /// 8 read blocks 0 to 6, and 9 shows the result and ends it. Only replies advance the steps
        /// that send, so a lost reply makes PutCommand repeat the same request.
        /// </summary>
        int cntParamGet = 0;

        /// <summary>
        /// Window position, updated on every move and stored by SaveConfig.
        /// </summary>
        int lx = 0;
        int ly = 0;

        /// <summary>
        /// Exception code, found in byte 2 of a 5-byte exception reply, that stops the write
        /// sequence and asks for the access password.
        /// </summary>
        const byte ECXL_NO_PASS = 0xF6;
        /// <summary>
        /// Colour argument to SetColorTo that restores the default colours and thresholds instead
        /// of setting one colour for all zones; it lies outside the 1 to 3 colour range.
        /// </summary>
        const int DEFAULT = 0xFE;
        /// <summary>
        /// An index meaning all three panels: the Tag "255" of the outer panel, the screen box and
        /// its radio buttons.
        /// </summary>
        const int ALL = 0xFF;

        /// <summary>
        /// Registers per indicator block; IndColor's field order, the per-block loop in
        /// PrepareDataRs and the change offsets all follow the same 12-register layout.
        /// </summary>
        const short SIZE_IND_COLOR = 12;
        const int MAX_NUMBER_PARAM = 7;
        const int NO_ARR_PARAM = 2;
        /// <summary>
        /// Registers in the whole settings area from 0x0700: 12 * 7 + 2 = 86, with the two general
        /// registers first and block i at offset 2 + 12 * i.
        /// </summary>
        const int SIZE_TRIM_COLOR = SIZE_IND_COLOR * MAX_NUMBER_PARAM + NO_ARR_PARAM;

        /// <summary>
        /// Mirror of one 12-register block; field order matches register offsets 0 to 11 as used by
        /// the change indices, PrepareDataRs and the 29-byte reply decoding. Blink and sound fields
        /// hold 1 for on and 0 for off.
        /// </summary>
        private struct IndColor {
            public ushort ThresholdLow;
            public ushort ColorLow;
            public ushort BlinkLow;
            public ushort SoundLow;
            public ushort ColorMid;
            public ushort BlinkMid;
            public ushort SoundMid;
            public ushort ThresholdHigh;
            public ushort ColorHigh;
            public ushort BlinkHigh;
            public ushort SoundHigh;
            public ushort Sensitivity;

            /// <summary>
            /// Default block: thresholds 20 and 80, colour 1 below, 3 between and 2 above, no
            /// blink, no sound, sensitivity 0.
            /// </summary>
            public IndColor(ushort tl = 20, ushort th = 80) {
                ThresholdLow = tl;
                ColorLow = 1;
                BlinkLow = 0;
                SoundLow = 0;
                ColorMid = 3;
                BlinkMid = 0;
                SoundMid = 0;
                ThresholdHigh = th;
                ColorHigh = 2;
                BlinkHigh = 0;
                SoundHigh = 0;
                Sensitivity = 0;
            }
        };

        /// <summary>
        /// The two general registers plus brightness: timeizm is register 0x0700, mode is 0x0701,
        /// and bright is written separately to 0x0401.
        /// </summary>
        private struct IndParam {
            public ushort timeizm;
            public ushort bright;
            public ushort mode;

            /// <summary>
            /// Defaults to time 1, brightness 31 and mode 0.
            /// </summary>
            public IndParam(ushort t = 1) {
                timeizm = t;
                bright = 31;
                mode = 0;
            }
        };

        /// <summary>
        /// General settings, read and written through the TimeIzm, Mode and Bright properties so
        /// the controls stay in step.
        /// </summary>
        IndParam indParam;
        /// <summary>
        /// Seven indicator blocks; a screen shows three consecutive ones starting at Index, and the
        /// panel handlers write into arr[Index], arr[Index + 1] or arr[Index + 2].
        /// </summary>
        IndColor[] arr = new IndColor[MAX_NUMBER_PARAM];

        internal delegate void ComPortWrite(byte[] buffer, int offset, int count);
        /// <summary>
        /// Receives the bytes the link wants sent; the owner performs the port write.
        /// </summary>
        internal event ComPortWrite Event_ComPortWriteFormIND1;

        internal delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);
        /// <summary>
        /// Receives the link's read requests; the subscriber's return value is handed back to the
        /// link unchanged.
        /// </summary>
        internal event ComPortRead Event_ComPortReadFormIND1;

        /// <summary>
        /// Событие - Вызов модуля чтения из порта
        /// </summary>
        private int Port_Event_ComPortRead(ref byte[] buffer, int offset, int count, int lenRd) {
            // The buffer is passed by reference so that what the subscriber reads lands in the
            // link's own array.
            return Event_ComPortReadFormIND1(ref buffer, offset, count, lenRd);
        }

        /// <summary>
        /// событие - Вызов модуля записи в порт
        /// </summary>
        void Port_Event_ComPortWrite(byte[] buffer, int offset, int count) {
            Event_ComPortWriteFormIND1(buffer, offset, count);
        }

        int[] BaudTable = { 1200, 2400, 4800, 9600, 19200, 28800, 38400, 57600, 115200 };

        /// <summary>
        /// Dirty flag per register offset from 0x0700; set by the control handlers, cleared by
        /// GetStart and by each write sent in PutCommand.
        /// </summary>
        bool[] change = new bool[SIZE_TRIM_COLOR];
        /// <summary>
        /// All 86 register values in register order, filled by PrepareDataRs when saving starts;
        /// the write sequence sends these captured values, not the live arr.
        /// </summary>
        short[] dataRs = new short[SIZE_TRIM_COLOR];

        /// <summary>
        /// Last reply from GetReceivedData; data registers start at byte 3, two bytes each, high
        /// byte first.
        /// </summary>
        byte[] rc1 = new byte[256]; // принятая посылка
        /// <summary>
        /// Copy of the last request, refreshed on each reply; bytes 2 and 3 hold the start register
        /// and tell which read a reply answers.
        /// </summary>
        byte[] tx = new byte[25];  // переданная посылка

        /// <summary>
        /// Name of the first channel, rebuilt as a side effect of every GetNameChannel call and
        /// used in the copy-button captions.
        /// </summary>
        string FirstChannelName = "";

        /// <summary>
        /// Next register offset the write sequence will examine.
        /// </summary>
        int cntParamPut;
        /// <summary>
        /// cntRc and cntTx count replies received and requests sent.
        /// </summary>
        int cntRc = 0;
        int cntTx = 0;

        /// <summary>
        /// Channel count from the configuration reply; outside three-phase layout it decides how
        /// many panels are shown.
        /// </summary>
        int numCh = 1;
        /// <summary>
        /// First block on the current screen: 0, 3 or 6.
        /// </summary>
        int Index = 0;
        /// <summary>
        /// Target of the colour menu, taken from the Tag of the control the mouse last entered: 1
        /// to 3 for a panel, 255 for all, -1 before any is entered.
        /// </summary>
        int ObjectIdx = -1;

        /// <summary>
        /// Ticks without a reply; once it passes 3 the status shows no answer and it is set to -1,
        /// which makes the next SendDebug mark the progress bar at 10 before counting restarts from
        /// 0.
        /// </summary>
        int WaitRespond = 0;
        /// <summary>
        /// Device address used in every request; 0xFE until CheckInputParam reads one.
        /// </summary>
        byte DevNum = 0xFE;
        string PortName = null;
        #endregion

        #region Функции
        /// <summary>
        /// Measurement time in seconds; 0 is shown as instant.
        /// </summary>
        int TimeIzm {
            get {
                return indParam.timeizm;
            }
            set {
                indParam.timeizm = (ushort) value;
                // The track bar range is 0 to 4, and TrackBar.Value throws
                // ArgumentOutOfRangeException for any value outside it.
                trackBarTimeIzm.Value = value;
                if (trackBarTimeIzm.Value == 0) {
                    labelTimeIzm.Text = "Время измерения: моментально";
                } else {
                    labelTimeIzm.Text = "Время измерения: " + trackBarTimeIzm.Value.ToString() + " с";
                }
            }
        }

        /// <summary>
        /// Mode register; bit 0 is shown by the floating-point check box and the other bits are
        /// carried along.
        /// </summary>
        int Mode {
            get {
                return indParam.mode;
            }
            set {
                indParam.mode = (ushort) value;
                // Setting Checked may raise checkBoxFP_CheckedChanged, which writes the same bit
                // back through this setter; that second pass leaves Checked unchanged, so the
                // calls stop.
                checkBoxFP.Checked = (value & 1) != 0;
            }
        }

        /// <summary>
        /// Brightness value; the hidden track bar only shows which of four bands it falls in.
        /// </summary>
        ushort Bright {
            get {
                return indParam.bright;
            }
            set {
                if (!f_chengBright) {
                    f_chengBright = true;
                    indParam.bright = value;
                    // Bands: up to 11 is position 0, 12 to 15 is 1, 16 to 21 is 2, above 21 is 3.
                    // For example, 18 shows as 2, and moving the bar there stores 21.
                    if (value <= 11) {
                        trackBarBright.Value = 0;
                    } else if (value <= 15) {
                        trackBarBright.Value = 1;
                    } else if (value <= 21) {
                        trackBarBright.Value = 2;
                    } else {
                        trackBarBright.Value = 3;
                    }
                    f_chengBright = false;
                }
            }
        }

        /// <summary>
        /// Прочитать конфигурацию для модуля
        /// </summary>
        private void LoadConfig() {
            // Reads the saved window position, then shows the blocks and queues a device read. A
            // missing file, a read error or a version attribute other than 2 leaves lx and ly as
            // FormIND1_Load captured them.
            f_loadConfig = true;
            FileStream fsx = null;
            try {
                // The same path next to the executable is used by LoadConfig and SaveConfig.
                string s = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\TrimmInd_3c.xml";
                #region ЧИТАЕМ XML-ФАИЛ КОНФИГУРАЦИИ
                fsx = new FileStream(s, FileMode.Open);
                XmlTextReader xtr = new XmlTextReader(fsx);
                // With no resolver, external references in the XML are not fetched.
                xtr.XmlResolver = null;
                xtr.WhitespaceHandling = WhitespaceHandling.None;
                xtr.MoveToContent();
                // The root must be INDPARAM with 2 as its first attribute, as SaveConfig writes
                // it; any other first attribute skips the content without raising an error.
                if (xtr.Name == "INDPARAM") {
                    // найден корневой элемент                    
                    if (xtr.GetAttribute(0) == "2") {
                        //секция текущего корневого элемента
                        while (true) {
                            // читаем следующий элемент, если прочитать не удалось, вызываем исключение
                            if (xtr.Read() == false) {
                                // Running out of nodes before the closing INDPARAM tag is treated
                                // as a broken file and handled by the catch.
                                throw (new ArgumentException(""));
                            }
                            // Если конец корневого элемента, то выход 
                            if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "INDPARAM") {
                                break;
                            }
                            // Only a POSITION element with WINDOW=MAIN is used; a missing LX or LY
                            // reads as 0, and a non-numeric one throws to the catch.
                            if (xtr.NodeType != XmlNodeType.EndElement && xtr.Name == "POSITION" && xtr.GetAttribute("WINDOW") == "MAIN") {
                                lx = Convert.ToInt32(xtr.GetAttribute("LX"));
                                ly = Convert.ToInt32(xtr.GetAttribute("LY"));
                            }
                            if (xtr.EOF) {
                                break;
                            }
                        }
                    } else {
                        // другая версия файла
                    }
                } else {
                    // не найден корневой элемент
                    throw (new ArgumentException());
                }
                xtr.Close();
                fsx.Close();
                #endregion
            }
            catch (Exception) {
                // The file is closed here too, so SaveConfig can write it again.
                if (fsx != null) fsx.Close();
            }
            // Runs with f_loadConfig still set, whatever the load result.
            ShowIndParam();
            f_loadConfig = false;
            // Queues a full device read; the timer carries it out once FormIND1_Load enables it.
            GetStart();
        }

        /// <summary>
        /// Сохранить конфигурацию для МОДУЛЯ в файл конфигурации XML.
        /// </summary>
        private void SaveConfig() {
            // Nothing is written while LoadConfig is running.
            if (f_loadConfig) {
                return;
            }
            try {
                #region ЗАПИСЬ XML-ФАИЛА КОНФИГУРАЦИИ
                string s = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\TrimmInd_3c.xml";
                // FileMode.Create truncates an existing file or makes a new one; any error below
                // is ignored.
                FileStream fsx = new FileStream(s, FileMode.Create);
                // Written as UTF-16 text.
                XmlTextWriter xtw = new
                        XmlTextWriter(fsx, System.Text.Encoding.Unicode);
                xtw.Formatting = Formatting.Indented; //отступ дочерних элементов  
                #region ЗАПИСЬ В ФАЙЛ КОНФИГУРАЦИИ
                xtw.WriteStartDocument();
                xtw.WriteComment("Настройка параметров многоцветного индикатора");
                #region КОРНЕВОЙ ЭЛЕМЕНТ
                xtw.WriteStartElement("INDPARAM");
                // The value LoadConfig checks as the root's first attribute.
                xtw.WriteAttributeString("Version", "2");
                xtw.WriteStartElement("POSITION");
                xtw.WriteAttributeString("WINDOW", "MAIN");
                xtw.WriteAttributeString("LX", lx.ToString());
                xtw.WriteAttributeString("LY", ly.ToString());
                xtw.WriteEndElement();
                xtw.WriteEndElement();
                #endregion
                xtw.WriteEndDocument();
                #endregion
                xtw.Close();
                fsx.Close();
                #endregion
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Big-endian 16-bit value from rc1, high byte first: bytes 0x01 and 0x2C give 300.
        /// </summary>
        private ushort GetInt(int index) {
            return (ushort)(rc1[index] * 256 + rc1[index + 1]);
        }
        /// <summary>
        /// Every request goes through here so that cntTx and the timeout marker stay in step;
        /// returns whatever Port.Send returns.
        /// </summary>
        private bool SendDebug(byte num, byte func, short addr, short value) {
            bool f = Port.Send(num, func, addr, value);
            cntTx++;
            // After a timeout, the first request sent marks the progress bar at 10.
            if (WaitRespond == -1) {
                toolStripProgressBar1.Value = 10;
            }
            return f;
        }

        /// <summary>
        /// Called by timer1_Tick on ticks without a reply, it sends at most one request, chosen in
        /// order of priority: configuration read, read-sequence step, next changed register,
        /// pending brightness, and otherwise the five-register status poll.
        /// </summary>
        private void PutCommand() {
            #region ЧТЕНИЕ КОНФИГУРАЦИИ
            if (f_get_config == false) {
                // Reads 15 registers from 0x3005; only the 35-byte reply sets f_get_config, so
                // this request repeats until it is answered.
                SendDebug(DevNum, 3, 0x3005, 15);
                return;
            }
            #endregion
            #region ЧТЕНИЕ ПАРАМЕТРОВ
            if (f_get_param == true) {
                switch (cntParamGet) {
                    case 0:
                    // Two registers from 0x0700, time and mode; the 9-byte reply applies them and
                    // moves on to step 1.
                    SendDebug(DevNum, 3, 0x0700, 0x02); //поз 07-09
                    break;

                    case 1:            // Прочитан первый блок параметров
                    // Advanced here because step 1 has no request of its own; the next idle tick
                    // reads block 0.
                    cntParamGet++;
                    break;

                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    // Block k = cntParamGet - 2 starts at 0x0700 + 2 + 12k; for step 8 that is
                    // 0x074A, block 6.
                    SendDebug(DevNum, 3, (short) (0x0700 + 0x2 + (cntParamGet - 2) * SIZE_IND_COLOR), SIZE_IND_COLOR); //поз 6D
                    break;

                    case 9:
                    // All seven blocks are now in arr; the current screen is redrawn and Save
                    // stays off until an edit.
                    ShowIndParam();
                    buttonGet.Enabled = true;
                    buttonPut.Enabled = false;
                    f_get_param = false;
                    break;
                }
                return;
            }
            #endregion
            #region ЗАПИСЬ ПАРАМЕТРОВ
            if (f_put_param == true) {
                bool f_put = false; // 
                // Skips unchanged registers and sends the first changed one it finds; reaching
                // offset 86 ends the sequence and switches to a full reread, so a call can end
                // without sending anything.
                while (f_put == false) {
                    if (change[cntParamPut] == true) {
                        // Sends the value captured in dataRs, then clears the flag, so a write
                        // that goes unanswered is not repeated.
                        SendDebug(DevNum, 6, (short) (0x0700 + cntParamPut), dataRs[cntParamPut]); //поз 6B
                        change[cntParamPut] = false; // сброс
                        f_put = true;
                    }
                    //поз 6C
                    cntParamPut++;
                    // After the last offset the device is read back through the read sequence.
                    if (cntParamPut >= SIZE_TRIM_COLOR) {
                        f_put_param = false;
                        cntParamPut = 0;
                        cntParamGet = 0;
                        f_get_param = true;
                        f_put = true;
                    }
                    // Shows offsets examined out of 86; the bar is hidden once writing ends.
                    toolStripProgressBar2.Maximum = SIZE_TRIM_COLOR;
                    toolStripProgressBar2.Visible = f_put_param;
                    toolStripProgressBar2.Value = cntParamPut;
                }  //поз 6E
                return;
            }
            #endregion
            #region ЗАПИСЬ ЯРКОСТИ
            // Brightness goes to register 0x0401, outside the 0x0700 area.
            if (f_brightPut) {
                f_brightPut = false;
                SendDebug(DevNum, 6, 0x0401, (short) Bright);
                return;
            }
            #endregion 
            #region ОЖИДАНИЕ СТАРТА
            // Idle poll of five registers from 0x0700; its 15-byte reply is received but changes
            // nothing in timer1_Tick.
            SendDebug(DevNum, 3, 0x0700, 0x05); //поз 00-04
            #endregion
        } // ***** КОНЕЦ PutCommand

        /// <summary>
        /// Установить цвет индикатора
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="color"></param>
        void SetColorTo(int idx, int color) {
            // Sets one panel, or all panels with ALL, either to the default scheme or to a single
            // colour in every zone. On the third screen only the upper panel holds a block, so ALL
            // is narrowed to 1 there.
            if (idx == ALL && Index == 6) idx = 1; // экран 3: только блок 6, верхняя панель
            switch (idx) {
                case 1:
                if (color == DEFAULT) {
                    numericUpDownColorU1.Value = 2;
                    numericUpDownColorM1.Value = 3;
                    numericUpDownColorD1.Value = 1;
                    numericUpDownLevelU1.Value = 80;
                    numericUpDownLevelD1.Value = 20;
                } else {
                    // A single colour in all three zones, with both thresholds at 255.
                    numericUpDownColorU1.Value = (decimal)color;
                    numericUpDownColorM1.Value = (decimal)color;
                    numericUpDownColorD1.Value = (decimal)color;
                    // The upper threshold is set first; with both at 255 the threshold handlers
                    // find low not above high and leave each other alone.
                    numericUpDownLevelU1.Value = 255;
                    numericUpDownLevelD1.Value = 255;
                }
                break;

                case 2:
                if (color == DEFAULT) {
                    numericUpDownColorU2.Value = 2;
                    numericUpDownColorM2.Value = 3;
                    numericUpDownColorD2.Value = 1;
                    numericUpDownLevelU2.Value = 80;
                    numericUpDownLevelD2.Value = 20;
                } else {
                    numericUpDownColorU2.Value = (decimal)color;
                    numericUpDownColorM2.Value = (decimal)color;
                    numericUpDownColorD2.Value = (decimal)color;
                    numericUpDownLevelU2.Value = 255;
                    numericUpDownLevelD2.Value = 255;
                }
                break;

                case 3:
                if (color == DEFAULT) {
                    numericUpDownColorU3.Value = 2;
                    numericUpDownColorM3.Value = 3;
                    numericUpDownColorD3.Value = 1;
                    numericUpDownLevelU3.Value = 80;
                    numericUpDownLevelD3.Value = 20;
                } else {
                    numericUpDownColorU3.Value = (decimal)color;
                    numericUpDownColorM3.Value = (decimal)color;
                    numericUpDownColorD3.Value = (decimal)color;
                    numericUpDownLevelU3.Value = 255;
                    numericUpDownLevelD3.Value = 255;
                }
                break;

                case ALL:
                SetColorTo(1, color);
                SetColorTo(2, color);
                SetColorTo(3, color);
                break;
            }
            // Blink, sound and sensitivity are reset as well; numeric and check box values that
            // change here raise their handlers, which copy them into arr and mark their registers.
            CheckBoxSensToDef(idx);
            // Save is enabled only outside a read sequence.
            if (!f_get_param) {
                buttonPut.Enabled = true;
            }
        }

        /// <summary>
        /// Сбросить признаки
        /// </summary>
        /// <param name="idx"></param>
        void CheckBoxSensToDef(int idx) {
            // Clears the blink and sound check boxes and sets the sensitivity text to 0.00 for one
            // panel, or for all three with ALL.
            switch (idx) {
                case 1:
                checkBoxUblink1.Checked = false;
                checkBoxMblink1.Checked = false;
                checkBoxDblink1.Checked = false;
                checkBoxUsound1.Checked = false;
                checkBoxMsound1.Checked = false;
                checkBoxDsound1.Checked = false;
                textBoxSens1.Text = "0.00";
                break;

                case 2:
                checkBoxUblink2.Checked = false;
                checkBoxMblink2.Checked = false;
                checkBoxDblink2.Checked = false;
                checkBoxUsound2.Checked = false;
                checkBoxMsound2.Checked = false;
                checkBoxDsound2.Checked = false;
                textBoxSens2.Text = "0.00";
                break;

                case 3:
                checkBoxUblink3.Checked = false;
                checkBoxMblink3.Checked = false;
                checkBoxDblink3.Checked = false;
                checkBoxUsound3.Checked = false;
                checkBoxMsound3.Checked = false;
                checkBoxDsound3.Checked = false;
                textBoxSens3.Text = "0.00";
                break;

                case ALL:
                CheckBoxSensToDef(1);
                CheckBoxSensToDef(2);
                CheckBoxSensToDef(3);
                break;
            }
        }

        /// <summary>  
        /// Загрузка параметров конфигурации индикатра
        /// </summary>
        private void Showindparam(int addr) {
            // Loads block addr into panel row addr % 3. Handlers raised by these assignments write
            // into arr at Index-relative slots, which match addr because callers pass Index, Index
            // + 1 or Index + 2 of the current screen.
            f_check_change = false;
            // Addresses 7 and 8, which occur on the third screen, are skipped and leave those
            // panels as they were.
            if (addr < MAX_NUMBER_PARAM) {
                int j;
                ushort t;
                j = addr % 3;
                switch (j) {
                    case 0:
                    #region Верхний индикатор
                    // The increment raises ValueChanged, which writes a temporary colour into arr;
                    // t restores the field before the real value is assigned below.
                    t = arr[addr].ColorHigh; numericUpDownColorU1.Value++; arr[addr].ColorHigh = t;
                    t = arr[addr].ColorMid; numericUpDownColorM1.Value++; arr[addr].ColorMid = t;
                    t = arr[addr].ColorLow; numericUpDownColorD1.Value++; arr[addr].ColorLow = t;
                    numericUpDownColorU1.Value = (decimal)arr[addr].ColorHigh;
                    numericUpDownColorM1.Value = (decimal)arr[addr].ColorMid;
                    numericUpDownColorD1.Value = (decimal)arr[addr].ColorLow;
                    numericUpDownLevelU1.Value = (decimal)arr[addr].ThresholdHigh;
                    numericUpDownLevelD1.Value = (decimal)arr[addr].ThresholdLow;
                    checkBoxUblink1.Checked = arr[addr].BlinkHigh == 1;
                    checkBoxMblink1.Checked = arr[addr].BlinkMid == 1;
                    checkBoxDblink1.Checked = arr[addr].BlinkLow == 1;
                    checkBoxUsound1.Checked = arr[addr].SoundHigh == 1;
                    checkBoxMsound1.Checked = arr[addr].SoundMid == 1;
                    checkBoxDsound1.Checked = arr[addr].SoundLow == 1;
                    // Sensitivity is stored in hundredths: 150 shows as 1.50.
                    textBoxSens1.Text = ((double) arr[addr].Sensitivity / 100).ToString("F2");
                    labelMarkU.Text = GetNameChannel(addr + 1);
                    // The copy-from-first button is hidden for block 0 itself.
                    buttonULike1.Visible = (addr != 0);
                    #endregion
                    break;

                    case 1:
                    #region Средний индикатор
                    t = arr[addr].ColorHigh; numericUpDownColorU2.Value++; arr[addr].ColorHigh = t;
                    t = arr[addr].ColorMid; numericUpDownColorM2.Value++; arr[addr].ColorMid = t;
                    t = arr[addr].ColorLow; numericUpDownColorD2.Value++; numericUpDownColorD2.Value = 1; arr[addr].ColorLow = t;
                    numericUpDownColorU2.Value = (decimal)arr[addr].ColorHigh;
                    numericUpDownColorM2.Value = (decimal)arr[addr].ColorMid;
                    numericUpDownColorD2.Value = (decimal)arr[addr].ColorLow;
                    numericUpDownLevelU2.Value = (decimal)arr[addr].ThresholdHigh;
                    numericUpDownLevelD2.Value = (decimal)arr[addr].ThresholdLow;
                    checkBoxUblink2.Checked = (arr[addr].BlinkHigh == 1);
                    checkBoxMblink2.Checked = (arr[addr].BlinkMid == 1);
                    checkBoxDblink2.Checked = (arr[addr].BlinkLow == 1);
                    checkBoxUsound2.Checked = (arr[addr].SoundHigh == 1);
                    checkBoxMsound2.Checked = (arr[addr].SoundMid == 1);
                    checkBoxDsound2.Checked = (arr[addr].SoundLow == 1);
                    textBoxSens2.Text = ((double) arr[addr].Sensitivity / 100).ToString("F2");
                    labelMarkM.Text = GetNameChannel(addr + 1);
                    #endregion
                    break;

                    case 2:
                    #region Нижний индикатор
                    t = arr[addr].ColorHigh; numericUpDownColorU3.Value++; numericUpDownColorU3.Value = 1; arr[addr].ColorHigh = t;
                    t = arr[addr].ColorMid; numericUpDownColorM3.Value++; numericUpDownColorM3.Value = 1; arr[addr].ColorMid = t;
                    t = arr[addr].ColorLow; numericUpDownColorD3.Value++; numericUpDownColorD3.Value = 1; arr[addr].ColorLow = t;
                    numericUpDownColorU3.Value = (decimal)arr[addr].ColorHigh;
                    numericUpDownColorM3.Value = (decimal)arr[addr].ColorMid;
                    numericUpDownColorD3.Value = (decimal)arr[addr].ColorLow;
                    numericUpDownLevelU3.Value = (decimal)arr[addr].ThresholdHigh;
                    numericUpDownLevelD3.Value = (decimal)arr[addr].ThresholdLow;
                    checkBoxUblink3.Checked = (arr[addr].BlinkHigh == 1);
                    checkBoxMblink3.Checked = (arr[addr].BlinkMid == 1);
                    checkBoxDblink3.Checked = (arr[addr].BlinkLow == 1);
                    checkBoxUsound3.Checked = (arr[addr].SoundHigh == 1);
                    checkBoxMsound3.Checked = (arr[addr].SoundMid == 1);
                    checkBoxDsound3.Checked = (arr[addr].SoundLow == 1);
                    textBoxSens3.Text = ((double) arr[addr].Sensitivity / 100).ToString("F2");
                    labelMarkD.Text = GetNameChannel(addr + 1);
                    #endregion
                    break;
                }
            }
            // Edits from here on are marked as changes again.
            f_check_change = true;
        }

        #region Построение имени канала
        string GetNameChannel(int idx) {
            string NewName = "";
            // FirstChannelName is rebuilt on every call as the prefix plus a or 1.
            FirstChannelName = "";
            if (TypeDevice == 54) {
                NewName = "I";
                FirstChannelName = "I";
            }
            if (TypeDevice == 55) {
                NewName = "U";
                FirstChannelName = "U";
            }
            // Indices 1 to 7 map to a, b, c, ab, bc, ca and 0; any other index gives ?.
            if (f_3n) {
                FirstChannelName += "a";
                switch (idx) {
                    default:
                    NewName += "?";
                    break;
                    case 1:
                    NewName += "a";
                    break;
                    case 2:
                    NewName += "b";
                    break;
                    case 3:
                    NewName += "c";
                    break;
                    case 4:
                    NewName += "ab";
                    break;
                    case 5:
                    NewName += "bc";
                    break;
                    case 6:
                    NewName += "ca";
                    break;
                    case 7:
                    NewName += "0";
                    break;
                }
            }
            else {
                FirstChannelName += "1";
                NewName += idx.ToString();
            }

            return NewName;
        }
        #endregion

        /// <summary>
        /// Index must be set before the panels are filled, because the handlers fired during
        /// filling index arr from it. 3 blocks are shown per screen.
        /// </summary>
        private void ShowIndParam() {
            // Maps the checked screen button to its first block, 0, 3 or 6, and loads three
            // consecutive blocks.
            int i, j;
            i = 0;
            if (radioButton1.Checked) {
                i = 0;
            }
            if (radioButton2.Checked) {
                i = 3;
            }
            if (radioButton3.Checked) {
                i = 6;
            }
            Index = i;
            // On screen 3 the calls for blocks 7 and 8 lie past arr's seven entries and are
            // skipped by Showindparam.
            for (j = 0; j < 3; j++) {
                Showindparam(i++);
            }
        }

        /// <summary>
        /// Lays out the panels after the configuration reply. Three-phase layout shows all three
        /// panels and the screen selector. Otherwise the selector is hidden, the panels move up,
        /// and numCh of 1, 2 or 3 decides which panels appear, a single channel using the middle
        /// one.
        /// </summary>
        private void PrepareTrimmPanel() {
            // Switching back to screen 1 can raise radioButton1_CheckedChanged, which shows panels
            // and reloads blocks before the visibility below is set.
            radioButton1.Checked = true;
            panelUp.Visible = false;
            panelMid.Visible = false;
            panelDown.Visible = false;
            labelIndNameUp.Visible = false;
            labelIndNameMid.Visible = false;
            labelIndNameDown.Visible = false;

            Point t;
            if (f_3n) {
                groupBox1.Visible = true;
                labelMarkU.Text = GetNameChannel(1);
                labelMarkM.Text = GetNameChannel(2);
                labelMarkD.Text = GetNameChannel(3);
                // Each Y is applied to a copy of panelUp's location, so the three panels share one
                // left edge.
                t = panelUp.Location; t.Y = 46; panelUp.Location = t;
                t = panelUp.Location; t.Y = 200; panelMid.Location = t;
                t = panelUp.Location; t.Y = 356; panelDown.Location = t;
                t = labelIndNameUp.Location; t.Y = 37; labelIndNameUp.Location = t;
                t = labelIndNameMid.Location; t.Y = 191; labelIndNameMid.Location = t;
                panelUp.Visible = true;
                panelMid.Visible = true;
                panelDown.Visible = true;
                labelIndNameUp.Visible = true;
            } else {
                groupBox1.Visible = false;
                t = panelUp.Location; t.Y = 16; panelUp.Location = t;
                t = panelUp.Location; t.Y = 185; panelMid.Location = t;
                t = panelUp.Location; t = labelIndNameUp.Location; t.Y = 7; labelIndNameUp.Location = t;
                t = labelIndNameMid.Location; t.Y = 174; labelIndNameMid.Location = t;
                // Any other channel count leaves all three panels hidden.
                switch (numCh) {
                    case 1:
                    panelUp.Visible = false;
                    panelMid.Visible = true;
                    panelDown.Visible = false;
                    buttonMLike1.Visible = false;
                    labelMarkU.Text = GetNameChannel(1);
                    break;
                    case 2:
                    panelUp.Visible = true;
                    panelMid.Visible = true;
                    panelDown.Visible = false;
                    buttonMLike1.Visible = true;
                    labelMarkU.Text = GetNameChannel(1);
                    labelMarkM.Text = GetNameChannel(2);
                    break;
                    case 3:
                    panelUp.Visible = true;
                    panelMid.Visible = true;
                    panelDown.Visible = true;
                    buttonMLike1.Visible = true;
                    labelIndNameUp.Visible = true;
                    labelMarkU.Text = GetNameChannel(1);
                    labelMarkM.Text = GetNameChannel(2);
                    labelMarkD.Text = GetNameChannel(3);
                    break;
                }
            }
            // The indicator name labels follow their panels' visibility, overriding the settings
            // above.
            labelIndNameUp.Visible = panelUp.Visible;
            labelIndNameMid.Visible = panelMid.Visible;
            labelIndNameDown.Visible = panelDown.Visible;
            // FirstChannelName holds whatever the last GetNameChannel call above left there.
            buttonULike1.Text = "Задать как для " + FirstChannelName;
            buttonMLike1.Text = "Задать как для " + FirstChannelName;
            buttonDLike1.Text = "Задать как для " + FirstChannelName;
        }

        /// <summary>
        /// Flattens time, mode and the seven blocks into dataRs in register order: offset 0 is
        /// time, 1 is mode, then 12 per block. Block 2's ColorHigh, for example, lands at 2 + 24 +
        /// 8 = 34.
        /// </summary>
        private void PrepareDataRs() {
            int j = 0;
            dataRs[j++] = (short)TimeIzm;
            dataRs[j++] = (short)Mode;
            for (int i = 0; i < MAX_NUMBER_PARAM; i++) {
                dataRs[j++] = (short)arr[i].ThresholdLow;
                dataRs[j++] = (short)arr[i].ColorLow;
                dataRs[j++] = (short)arr[i].BlinkLow;
                dataRs[j++] = (short)arr[i].SoundLow;
                dataRs[j++] = (short)arr[i].ColorMid;
                dataRs[j++] = (short)arr[i].BlinkMid;
                dataRs[j++] = (short)arr[i].SoundMid;
                dataRs[j++] = (short)arr[i].ThresholdHigh;
                dataRs[j++] = (short)arr[i].ColorHigh;
                dataRs[j++] = (short)arr[i].BlinkHigh;
                dataRs[j++] = (short)arr[i].SoundHigh;
                dataRs[j++] = (short)arr[i].Sensitivity;
            }
        }

        /// <summary>
        /// 1 for checked, 0 otherwise, the register encoding of the blink and sound flags.
        /// </summary>
        private ushort GetBool(bool ch) {
            if (ch) {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Finds the culture's decimal separator by formatting 0.0 with F1, then replaces every
        /// point or comma in s with it, so "2.5" becomes "2,5" where the comma is the separator.
        /// </summary>
        string CheckString(string s) {
            double x=0;
            string S = x.ToString("F1");
            char cAuth = '.';
            for (int i = 0; i < S.Length; i++) {
                if ((S[i] == '.') || (S[i] == ',')) {
                    cAuth = S[i];
                }
            }
            S = "";
            for (int i = 0; i < s.Length; i++) {
                if ((s[i] == '.') || (s[i] == ',')) {
                    S += cAuth;
                } else {
                    S += s[i];
                }
            }
            return S;
        }

        /// <summary>
        /// Parses a sensitivity in percent with two decimals into hundredths, so "1.5" gives 150.
        /// Returns false for unparseable text, leaving value 0, and for any result above 999, which
        /// is 9.99.
        /// </summary>
        private bool GetLevel(string s, out ushort value) {
            double x = 0;
            bool f = false;
            s = CheckString(s);
            try {
                x = Convert.ToDouble(s);
                f = true;
            } catch {
            }
            // Rounded to the nearest hundredth: 1.234 gives 123.
            value = (ushort)Math.Round(x * 100);
            if (value > 999) {
                f = false;
            }
            return f;
        }
        #endregion

        #region Обработчики событий
        /// <summary>
        /// Sets every block to the default scheme, restores the saved position, reads the command
        /// line and starts the polling timer; nothing is sent before timer1 is enabled.
        /// </summary>
        private void FormIND1_Load(object sender, System.EventArgs e) {
            Point t = new Point();
            t = this.Location;
            lx = t.X;
            ly = t.Y;
            // Same defaults as the IndColor constructor.
            for (int i = 0; i < MAX_NUMBER_PARAM; i++) {
                arr[i].ThresholdHigh = 80;
                arr[i].ThresholdLow = 20;
                arr[i].ColorHigh = 2;
                arr[i].ColorMid = 3;
                arr[i].ColorLow = 1;
                arr[i].BlinkHigh = 0;
                arr[i].BlinkMid = 0;
                arr[i].BlinkLow = 0;
                arr[i].SoundHigh = 0;
                arr[i].SoundMid = 0;
                arr[i].SoundLow = 0;
                arr[i].Sensitivity = 0;
            }
            // LoadConfig also shows these defaults and queues the first device read.
            LoadConfig();
            t.X = lx;
            t.Y = ly;
            // Assigning Location raises LocationChanged, which stores the same values back into lx
            // and ly.
            Location = t;

            // Fills PortName, baud, Parity and DevNum; with short arguments DevNum stays 0xFE.
            CheckInputParam();
            // From here each 110 ms tick either handles a reply or sends the next request.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Stores the window position, then gives control back to the parent that the constructor
        /// disabled.
        /// </summary>
        private void FormIND1_FormClosed(object sender, FormClosedEventArgs e) {
            SaveConfig();
            // Открыть главную форму
            basicFormE8conf101.Enabled = true;
            basicFormE8conf101.Show();
            basicFormE8conf101.Activate();
        }

        /// <summary>
        /// Keeps lx and ly current for SaveConfig.
        /// </summary>
        private void FormIND1_LocationChanged(object sender, System.EventArgs e) {
            lx = this.Location.X;
            ly = this.Location.Y;
        }
        /// <summary>
        /// Restarts the full read; both buttons stay disabled until it finishes.
        /// </summary>
        private void buttonGet_Click(object sender, System.EventArgs e) {
            GetStart();
        }

        /// <summary>
        /// Maps the four bar positions back to brightness values 11, 15, 21 and 31.
        /// </summary>
        private void trackBarBright_Scroll(object sender, System.EventArgs e) {
            switch (trackBarBright.Value) {
                case 0:
                Bright = 11;
                break;
                case 1:
                Bright = 15;
                break;
                case 2:
                Bright = 21;
                break;
                case 3:
                Bright = 31;
                break;
                default: // если не соответсвует
                break;
            }
            // The new brightness is written on the next tick.
            f_brightPut = true;
        }
        /// <summary>
        /// ЗАПУСК ЗАПИСИ ИЗМЕНЕННЫХ ПАРАМЕТРОВ
        /// </summary>
        private void buttonPut_Click(object sender, System.EventArgs e) {
            // Captures the values, then PutCommand walks change from offset 0; both buttons stay
            // off until the reread after writing re-enables Read.
            PrepareDataRs();
            cntParamPut = 0;
            f_put_param = true;
            buttonPut.Enabled = false;
            buttonGet.Enabled = false;
        }

        /// <summary>
        /// Clears all change flags and restarts from the configuration read, so unsaved edits are
        /// dropped from the next write and replaced by the device's values.
        /// </summary>
        void GetStart() {
            for (int i = 0; i < SIZE_TRIM_COLOR; i++) {
                change[i] = false;
            }
            cntParamGet = 0;
            f_get_config = false;
            f_get_param = true;
            buttonGet.Enabled = false;
            buttonPut.Enabled = false;
        }

        /// <summary>
        /// 1 is YellowGreen, 2 Red, 3 Gold; any other number gives Black.
        /// </summary>
        private System.Drawing.Color ChangeColor(decimal NumColor) {
            System.Drawing.Color TColor = System.Drawing.Color.Black;
            switch ((int)NumColor) {
                case 1:
                TColor = System.Drawing.Color.YellowGreen;
                break;
                case 2:
                TColor = System.Drawing.Color.Red;
                break;
                case 3:
                TColor = System.Drawing.Color.Gold;
                break;
            }
            return TColor;
        }

        /// <summary>
        /// Upper-zone colour of the upper panel, block Index. The control allows 4, but values
        /// above 3 are pulled back to 3, which raises this handler again with 3.
        /// </summary>
        private void numericUpDownColorU1_ValueChanged(object sender, System.EventArgs e) {
            if (numericUpDownColorU1.Value > 3) {
                numericUpDownColorU1.Value = 3;
            }
            panelColorU1.BackColor = ChangeColor(numericUpDownColorU1.Value);
            arr[Index].ColorHigh = (ushort)numericUpDownColorU1.Value;
            if (f_check_change) {
                // Register offset for ColorHigh is 2 + 12 * Index + 8; on screen 2 (Index 3) that
                // is 46, register 0x072E.
                change[2 + Index * SIZE_IND_COLOR + 8] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Middle-zone colour, offset 4 in the block.
        /// </summary>
        private void numericUpDownColorM1_ValueChanged(object sender, System.EventArgs e) {
            if (numericUpDownColorM1.Value > 3) {
                numericUpDownColorM1.Value = 3;
            }
            panelColorM1.BackColor = ChangeColor(numericUpDownColorM1.Value);
            arr[Index].ColorMid = (ushort)numericUpDownColorM1.Value;
            if (f_check_change) {
                change[2 + Index * SIZE_IND_COLOR + 4] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lower-zone colour, offset 1 in the block.
        /// </summary>
        private void numericUpDownColorD1_ValueChanged(object sender, System.EventArgs e) {
            if (numericUpDownColorD1.Value > 3) {
                numericUpDownColorD1.Value = 3;
            }
            panelColorD1.BackColor = ChangeColor(numericUpDownColorD1.Value);
            arr[Index].ColorLow = (ushort)numericUpDownColorD1.Value;
            if (f_check_change) {
                change[2 + Index * SIZE_IND_COLOR + 1] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same as the upper panel's colour handlers, for block Index + 1.
        /// </summary>
        private void numericUpDownColorU2_ValueChanged(object sender, System.EventArgs e) {
            if (numericUpDownColorU2.Value > 3) {
                numericUpDownColorU2.Value = 3;
            }
            panelColorU2.BackColor = ChangeColor(numericUpDownColorU2.Value);
            arr[Index + 1].ColorHigh = (ushort)numericUpDownColorU2.Value;
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 8] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void numericUpDownColorM2_ValueChanged(object sender, System.EventArgs e) {
            if (numericUpDownColorM2.Value > 3) {
                numericUpDownColorM2.Value = 3;
            }
            panelColorM2.BackColor = ChangeColor(numericUpDownColorM2.Value);
            arr[Index + 1].ColorMid = (ushort)numericUpDownColorM2.Value;
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 4] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void numericUpDownColorD2_ValueChanged(object sender, System.EventArgs e) {
            if (numericUpDownColorD2.Value > 3) {
                numericUpDownColorD2.Value = 3;
            }
            panelColorD2.BackColor = ChangeColor(numericUpDownColorD2.Value);
            arr[Index + 1].ColorLow = (ushort)numericUpDownColorD2.Value;
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 1] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The lower panel's colour handlers use block Index + 2.
        /// </summary>
        private void numericUpDownColorU3_ValueChanged(object sender, System.EventArgs e) {
            if (numericUpDownColorU3.Value > 3) {
                numericUpDownColorU3.Value = 3;
            }
            panelColorU3.BackColor = ChangeColor(numericUpDownColorU3.Value);
            arr[Index + 2].ColorHigh = (ushort)numericUpDownColorU3.Value;
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 8] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void numericUpDownColorM3_ValueChanged(object sender, System.EventArgs e) {
            if (numericUpDownColorM3.Value > 3) {
                numericUpDownColorM3.Value = 3;
            }
            panelColorM3.BackColor = ChangeColor(numericUpDownColorM3.Value);
            arr[Index + 2].ColorMid = (ushort)numericUpDownColorM3.Value;
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 4] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void numericUpDownColorD3_ValueChanged(object sender, System.EventArgs e) {
            if (numericUpDownColorD3.Value > 3) {
                numericUpDownColorD3.Value = 3;
            }
            panelColorD3.BackColor = ChangeColor(numericUpDownColorD3.Value);
            arr[Index + 2].ColorLow = (ushort)numericUpDownColorD3.Value;
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 1] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Shared by the three screen buttons, so one switch calls it twice, once for the button
        /// cleared and once for the one set. Screen 3 shows only the upper panel, which holds block
        /// 6.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, System.EventArgs e) {
            bool flag;
            if (radioButton1.Checked || radioButton2.Checked) {
                flag = true;
            } else {
                flag = false;
            }
            panelUp.Visible = true;
            panelMid.Visible = flag;
            panelDown.Visible = flag;
            ShowIndParam();
        }

        /// <summary>
        /// Time is register offset 0.
        /// </summary>
        private void trackBarTimeIzm_Scroll(object sender, System.EventArgs e) {
            TimeIzm = trackBarTimeIzm.Value;
            if (f_check_change) {
                change[0] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Polling step: a complete reply is decoded by its length nRs, otherwise the no-reply
        /// count advances and PutCommand sends the next request. A reply has 3 header bytes, 2
        /// bytes per register and 2 check bytes, so reading n registers gives 5 + 2n bytes.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e) {
            int nRs;
            bool per;
            if (Port.GetReceivedData(ref rc1, out nRs, out per)) {
                WaitRespond = 0;
                // The receive bar counts bytes modulo its maximum of 256: at 250, a 29-byte reply
                // gives 279, which is shown as 23.
                int cnt = toolStripProgressBar1.Value + nRs;
                while (cnt > toolStripProgressBar1.Maximum) {
                    cnt -= toolStripProgressBar1.Maximum;
                }

                toolStripProgressBar1.Value = cnt;
                cntRc++;
                toolStripStatusLabel2.Text = "Есть ответ";
                // tx now holds the request this reply answers, so its start register can be
                // tested.
                Port.GetSendData(ref tx);
                switch (nRs) {
                    #region ОТВЕТ НА ЗАПИСЬ ПАРАМЕТРОВ
                    #region ПРАВИЛЬНЫЙ ОТВЕТ 
                    // поз 60
                    case 0x08:
                    // 8 bytes: the echo of a single-register write; nothing more to do.
                    break;
                    // 15 bytes: reply to the idle five-register poll.
                    case 0x0F:
                    break;
                    #endregion
                    #region ИСКЛЮЧИТЕЛЬНАЯ СИТУАЦИЯ
                    // 5 bytes: an exception reply, with the code in byte 2.
                    case 0x05:
                    if (rc1[2] == ECXL_NO_PASS) {
                        f_put_param = false;
                        MessageBox.Show("Закройте текущее окно и введите пароль доступа.", "Парольная защита активирована");
                    } else {
                        toolStripStatusLabel2.Text = "Исключение";
                    }
                    break;
                    #endregion
                    #endregion
                    #region ОТВЕТ НА ЧТЕНИЕ ПАРАМЕТРОВ
                    #region ПРИЗНАК КОНФИУГУРАЦИИ ПРИБОРА //поз 63
                    // 35 bytes: 15 registers, accepted only as the answer to the 0x3005
                    // configuration read.
                    case 0x23:
                    if (tx[2] == 0x30 && tx[3] == 0x05) {
                        f_get_config = true;
                        // Byte 0x0F is the high byte and 0x10 the low byte of the reply's register
                        // 6 (0x300B); byte 27 is the high byte of register 12 (0x3011).
                        numCh = rc1[0x0F];
                        if (rc1[0x10] == 0x6E) {
                            f_3n = true;
                        } else {
                            f_3n = false;
                        }
                        TypeDevice = rc1[27];
                        PrepareTrimmPanel();
                    }
                    #endregion
                    break;

                    case 0x09:
                    // 9 bytes: two registers. When read from 0x0401 they give brightness; when
                    // read from 0x0700 they give time and mode, applied only at step 0. Either
                    // case advances the read step.
                    if (tx[2] == 0x04 && tx[3] == 0x01) {
                        Bright = GetInt(3);
                        cntParamGet++;
                    }
                    if (tx[2] == 0x07 && tx[3] == 0x00) {
                        if (cntParamGet == 0) {
                            TimeIzm = GetInt(3);
                            Mode = GetInt(5);
                        }
                        cntParamGet++;
                    }
                    break;
                    #region ПРИЧИТАННЫЕ ПАРАМЕТРЫ // поз 64, 65, 67, 68, 69, 6A
                    // 29 bytes: one 12-register block.
                    case 0x1D:
                    if (tx[2] == 0x07) {
                        // Block number from the low byte of the start register: 0x4A gives (74 -
                        // 2) / 12 = 6.
                        int i = (tx[3] - 2) / SIZE_IND_COLOR;
                        // Register k of the block is at byte 3 + 2k, so Sensitivity, register 11,
                        // is at 0x19.
                        arr[i].ThresholdLow = GetInt(0x03);
                        arr[i].ColorLow = GetInt(0x05);
                        arr[i].BlinkLow = GetInt(0x07);
                        arr[i].SoundLow = GetInt(0x09);

                        arr[i].ColorMid = GetInt(0x0B);
                        arr[i].BlinkMid = GetInt(0x0D);
                        arr[i].SoundMid = GetInt(0x0F);

                        arr[i].ThresholdHigh = GetInt(0x11);
                        arr[i].ColorHigh = GetInt(0x13);
                        arr[i].BlinkHigh = GetInt(0x15);
                        arr[i].SoundHigh = GetInt(0x17);
                        arr[i].Sensitivity = GetInt(0x19);
                        cntParamGet++;
                    }
                    break;
                    #endregion
                    #endregion
                    #region НЕИЗВЕСТНАЯ ДЛИНА
                    default:
                    //поз 6А
                    toolStripStatusLabel2.Text = "Не известный ответ " + nRs.ToString() + " байт";
                    break;
                    #endregion
                }
            } else {
                // The fifth consecutive tick without a reply reports a timeout; PutCommand below
                // still runs.
                if (WaitRespond++ > 3) { //поз 6F
                    //поз 70
                    toolStripStatusLabel2.Text = "Нет ответа";
                    WaitRespond = -1;
                    toolStripProgressBar1.Value = 0;
                }
                // A read step or the configuration read is resent on the next idle tick, because
                // only its reply advances the state.
                PutCommand();
            }
        }

        #region Части трима
        /// <summary>
        /// Wired to both Enter and Leave, so the text is checked when focus arrives and when it
        /// leaves. Valid input is stored in hundredths and redisplayed with two decimals; invalid
        /// input is reset to 0.00 with a message, and arr keeps its old value.
        /// </summary>
        private void textBoxSens1_Enter(object sender, System.EventArgs e) {
            ushort v;
            if (GetLevel(textBoxSens1.Text, out v)) {
                arr[Index].Sensitivity = v;
                textBoxSens1.Text = ((double) v / 100).ToString("F2");
            } else {
                textBoxSens1.Text = "0.00";
                MessageBox.Show("Допустимый диапазон значений 0.00 ... 9.99", "Не правильные данные.");
            }
            if (f_check_change) {
                // Offset 11 of the block is marked on every call while changes are tracked.
                change[2 + Index * SIZE_IND_COLOR + 11] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same as textBoxSens1_Enter, for block Index + 1.
        /// </summary>
        private void textBoxSens2_Enter(object sender, System.EventArgs e) {
            ushort v;
            if (GetLevel(textBoxSens2.Text, out v)) {
                arr[Index + 1].Sensitivity = v;
                textBoxSens2.Text = ((double) v / 100).ToString("F2");
            } else {
                textBoxSens2.Text = "0.00";
                MessageBox.Show("Допустимый диапазон значений 0.00 ... 9.99", "Не правильные данные.");
            }
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 11] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same as textBoxSens1_Enter, for block Index + 2.
        /// </summary>
        private void textBoxSens3_Enter(object sender, System.EventArgs e) {
            ushort v;
            if (GetLevel(textBoxSens3.Text, out v)) {
                arr[Index + 2].Sensitivity = v;
                textBoxSens3.Text = ((double) v / 100).ToString("F2");
            } else {
                textBoxSens3.Text = "0.00";
                MessageBox.Show("Допустимый диапазон значений 0.00 ... 9.99", "Не правильные данные.");
            }

            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 11] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Keeps ThresholdLow at or below ThresholdHigh: lowering the upper threshold to 15 while
        /// the lower is 20 sets the lower control to 15 as well. Offset 7 is marked.
        /// </summary>
        private void numericUpDownLevelU1_ValueChanged(object sender, System.EventArgs e) {
            arr[Index].ThresholdHigh = (ushort)numericUpDownLevelU1.Value;
            if (arr[Index].ThresholdHigh < arr[Index].ThresholdLow) {
                numericUpDownLevelD1.Value = numericUpDownLevelU1.Value;
            }
            if (f_check_change) {
                change[2 + Index * SIZE_IND_COLOR + 7] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The mirror rule: raising the lower threshold to 90 while the upper is 80 lifts the upper
        /// to 90. Offset 0 is marked.
        /// </summary>
        private void numericUpDownLevelD1_ValueChanged(object sender, System.EventArgs e) {
            arr[Index].ThresholdLow = (ushort) numericUpDownLevelD1.Value;
            if (arr[Index].ThresholdLow > arr[Index].ThresholdHigh) {
                numericUpDownLevelU1.Value = numericUpDownLevelD1.Value;
            }
            if (f_check_change) {
                change[2 + Index * SIZE_IND_COLOR + 0] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The threshold handlers for blocks Index + 1 and Index + 2 repeat the same rules and
        /// offsets.
        /// </summary>
        private void numericUpDownLevelU2_ValueChanged(object sender, System.EventArgs e) {
            arr[Index + 1].ThresholdHigh = (ushort)numericUpDownLevelU2.Value;
            if (arr[Index + 1].ThresholdHigh < arr[Index + 1].ThresholdLow) {
                numericUpDownLevelD2.Value = numericUpDownLevelU2.Value;
            }
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 7] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void numericUpDownLevelD2_ValueChanged(object sender, System.EventArgs e) {
            arr[Index + 1].ThresholdLow = (ushort)numericUpDownLevelD2.Value;
            if (arr[Index + 1].ThresholdLow > arr[Index + 1].ThresholdHigh) {
                numericUpDownLevelU2.Value = numericUpDownLevelD2.Value;
            }
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 0] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void numericUpDownLevelU3_ValueChanged(object sender, System.EventArgs e) {
            arr[Index + 2].ThresholdHigh = (ushort)numericUpDownLevelU3.Value;
            if (arr[Index + 2].ThresholdHigh < arr[Index + 2].ThresholdLow) {
                numericUpDownLevelD3.Value = numericUpDownLevelU3.Value;
            }
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 7] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void numericUpDownLevelD3_ValueChanged(object sender, System.EventArgs e) {
            arr[Index + 2].ThresholdLow = (ushort)numericUpDownLevelD3.Value;
            if (arr[Index + 2].ThresholdLow > arr[Index + 2].ThresholdHigh) {
                numericUpDownLevelU3.Value = numericUpDownLevelD3.Value;
            }
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 0] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Blink flags use offsets 9 (above), 5 (between) and 2 (below) in the block.
        /// </summary>
        private void checkBoxUblink1_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index].BlinkHigh = GetBool(checkBoxUblink1.Checked);
            if (f_check_change) {
                change[2 + Index * SIZE_IND_COLOR + 9] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxMblink1_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index].BlinkMid = GetBool(checkBoxMblink1.Checked);
            if (f_check_change) {
                change[2 + Index * SIZE_IND_COLOR + 5] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxDblink1_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index].BlinkLow = GetBool(checkBoxDblink1.Checked);
            if (f_check_change) {
                change[2 + Index * SIZE_IND_COLOR + 2] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxUblink2_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 1].BlinkHigh = GetBool(checkBoxUblink2.Checked);
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 9] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxMblink2_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 1].BlinkMid = GetBool(checkBoxMblink2.Checked);
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 5] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxDblink2_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 1].BlinkLow = GetBool(checkBoxDblink2.Checked);
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 2] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxUblink3_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 2].BlinkHigh = GetBool(checkBoxUblink3.Checked);
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 9] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxMblink3_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 2].BlinkMid = GetBool(checkBoxMblink3.Checked);
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 5] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxDblink3_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 2].BlinkLow = GetBool(checkBoxDblink3.Checked);
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 2] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sound flags use offsets 10 (above), 6 (between) and 3 (below) in the block.
        /// </summary>
        private void checkBoxUsound1_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index].SoundHigh = GetBool(checkBoxUsound1.Checked);
            if (f_check_change) {
                change[2 + Index * SIZE_IND_COLOR + 10] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxMsound1_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index].SoundMid = GetBool(checkBoxMsound1.Checked);
            if (f_check_change) {
                change[2 + Index * SIZE_IND_COLOR + 6] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxDsound1_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index].SoundLow = GetBool(checkBoxDsound1.Checked);
            if (f_check_change) {
                change[2 + Index * SIZE_IND_COLOR + 3] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxUsound2_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 1].SoundHigh = GetBool(checkBoxUsound2.Checked);
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 10] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxMsound2_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 1].SoundMid = GetBool(checkBoxMsound2.Checked);
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 6] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxDsound2_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 1].SoundLow = GetBool(checkBoxDsound2.Checked);
            if (f_check_change) {
                change[2 + (Index + 1) * SIZE_IND_COLOR + 3] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxUsound3_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 2].SoundHigh = GetBool(checkBoxUsound3.Checked);
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 10] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxMsound3_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 2].SoundMid = GetBool(checkBoxMsound3.Checked);
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 6] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }

        private void checkBoxDsound3_CheckedChanged(object sender, System.EventArgs e) {
            arr[Index + 2].SoundLow = GetBool(checkBoxDsound3.Checked);
            if (f_check_change) {
                change[2 + (Index + 2) * SIZE_IND_COLOR + 3] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Rewrites bit 0 of Mode from the check box and keeps the other bits: with the box
        /// unchecked, 0x0005 becomes 0x0004. Mode is register offset 1.
        /// </summary>
        private void checkBoxFP_CheckedChanged(object sender, System.EventArgs e) {
            int n = Mode;
            n &= 0xFFFE;
            if (checkBoxFP.Checked) {
                n |= 0x01;
            }
            Mode = n;
            if (f_check_change) {
                change[1] = true;
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
        }
        #endregion
        #region КНОПКИ ----

        /// <summary>
        /// The four menu items apply to the panel the mouse last entered; an ObjectIdx that matches
        /// no case in SetColorTo changes no panel values.
        /// </summary>
        private void ToolStripMenuItemColorDef_Click(object sender, EventArgs e) {
            SetColorTo(ObjectIdx, DEFAULT);
        }

        private void ToolStripMenuItemGreen_Click(object sender, EventArgs e) {
            SetColorTo(ObjectIdx, 1);
        }

        private void ToolStripMenuItemRed_Click(object sender, EventArgs e) {
            SetColorTo(ObjectIdx, 2);
        }

        private void ToolStripMenuItemYellow_Click(object sender, EventArgs e) {
            SetColorTo(ObjectIdx, 3);
        }

        /// <summary>
        /// Shared MouseEnter handler: reads the sender's Tag as a number, where 255 means all
        /// panels. A control type not listed here leaves -1, and a missing Tag reads as 0.
        /// </summary>
        private void panelUp_MouseEnter(object sender, EventArgs e) {
            ObjectIdx = -1;

            Panel P = sender as Panel; // пробуем Panel
            if (P != null) {
                ObjectIdx = Convert.ToInt32(P.Tag);
                return;
            }
            NumericUpDown N = sender as NumericUpDown; // пробуем NumericUpDown
            if (N != null) {
                ObjectIdx = Convert.ToInt32(N.Tag);
                return;
            }
            Label L = sender as Label; // пробуем Label
            if (L != null) {
                ObjectIdx = Convert.ToInt32(L.Tag);
                return;
            }
            CheckBox C = sender as CheckBox; // пробуем CheckBox
            if (C != null) {
                ObjectIdx = Convert.ToInt32(C.Tag);
                return;
            }
            GroupBox G= sender as GroupBox; // пробуем Groupbox
            if (G != null) {
                ObjectIdx = Convert.ToInt32(G.Tag);
                return;
            }
            RadioButton R= sender as RadioButton; // пробуем RadioButton
            if (R != null) {
                ObjectIdx = Convert.ToInt32(R.Tag);
                return;
            }
            TextBox T= sender as TextBox; // пробуем TextBox
            if (T != null) {
                ObjectIdx = Convert.ToInt32(T.Tag);
                return;
            }
        }

        /// <summary>
        /// Labels the items with the target panel's name, or leaves them plain when ObjectIdx names
        /// no panel.
        /// </summary>
        private void contextMenuStripSetColor_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            string Name = "";
            string As = "";
            switch (ObjectIdx) {
                case 1:
                Name = "верхнего";
                break;
                case 2:
                Name = "среднего";
                break;
                case 3:
                Name = "нижнего";
                break;
                case ALL:
                Name = "всех";
                break;
            }
            if (Name.Length != 0) {
                As = " для ";
            }
            ToolStripMenuItemColorDef.Text = "По умолчанию" + As + Name;
            ToolStripMenuItemGreen.Text = "Все зеленые" + As + Name;
            ToolStripMenuItemRed.Text = "Все красные" + As + Name;
            ToolStripMenuItemYellow.Text = "Все желтые" + As + Name;
        }
        #endregion
        #region КНОПКИ "КАК ДЛЯ ПЕРВОГО"

        /// <summary>
        /// Задать как для первого
        /// </summary>
        private void checkBoxULike1_CheckedChanged(object sender, EventArgs e) {
            // Copies block 0 into the block shown by this check box's panel on the current screen,
            // redraws it and marks all 12 of its registers. Resetting Checked at the end can raise
            // this handler again with Checked false, which changes nothing.
            CheckBox C = sender as CheckBox; // пробуем CheckBox
            int n = Convert.ToInt32(C.Tag);
            int p = 0;
            if (C.Checked == true) {
                if (radioButton1.Checked == true) {
                    p = 0;
                } 
                if (radioButton2.Checked == true) {
                    p = 1;
                } 
                if (radioButton3.Checked == true) {
                    p = 2;
                } 
                // Panel tag n and screen p give the block: the middle panel (n = 2) on screen 2 (p
                // = 1) is block 4.
                int idx = n - 1 + p * 3;
                arr[idx].ThresholdLow = arr[0].ThresholdLow;
                arr[idx].ColorLow = arr[0].ColorLow;
                arr[idx].BlinkLow = arr[0].BlinkLow;
                arr[idx].SoundLow = arr[0].SoundLow;
                arr[idx].ColorMid = arr[0].ColorMid;
                arr[idx].BlinkMid = arr[0].BlinkMid;
                arr[idx].SoundMid = arr[0].SoundMid;
                arr[idx].ThresholdHigh = arr[0].ThresholdHigh;
                arr[idx].ColorHigh = arr[0].ColorHigh;
                arr[idx].BlinkHigh = arr[0].BlinkHigh;
                arr[idx].SoundHigh = arr[0].SoundHigh;
                arr[idx].Sensitivity = arr[0].Sensitivity;
                // Redrawn with change tracking off, so the loop below marks the copied block
                // explicitly.
                Showindparam(idx);
                for (int i = 0; i < SIZE_IND_COLOR; i++) {
                    change[2 + idx * SIZE_IND_COLOR + i] = true;
                }
                if (!f_get_param) {
                    buttonPut.Enabled = true;
                }
            }
            C.Checked = false;
        }

        /// <summary>
        /// Shared by all six threshold boxes; any key typed in one enables Save directly.
        /// </summary>
        private void numericUpDownLevelU1_KeyPress(object sender, KeyPressEventArgs e) {
            buttonPut.Enabled = true;
        }

        /// <summary>
        /// Задать как для первого
        /// </summary>
        private void buttonULike1_Click(object sender, EventArgs e) {
            // Same copy as checkBoxULike1_CheckedChanged, started by the button with the matching
            // Tag.
            Button B = sender as Button; // пробуем Button
            int n = Convert.ToInt32(B.Tag);
            int p = 0;
            if (radioButton1.Checked == true) {
                p = 0;
            }
            if (radioButton2.Checked == true) {
                p = 1;
            }
            if (radioButton3.Checked == true) {
                p = 2;
            }
            int idx = n - 1 + p * 3;
            arr[idx].ThresholdLow = arr[0].ThresholdLow;
            arr[idx].ColorLow = arr[0].ColorLow;
            arr[idx].BlinkLow = arr[0].BlinkLow;
            arr[idx].SoundLow = arr[0].SoundLow;
            arr[idx].ColorMid = arr[0].ColorMid;
            arr[idx].BlinkMid = arr[0].BlinkMid;
            arr[idx].SoundMid = arr[0].SoundMid;
            arr[idx].ThresholdHigh = arr[0].ThresholdHigh;
            arr[idx].ColorHigh = arr[0].ColorHigh;
            arr[idx].BlinkHigh = arr[0].BlinkHigh;
            arr[idx].SoundHigh = arr[0].SoundHigh;
            arr[idx].Sensitivity = arr[0].Sensitivity;
            // Showindparam writes through Index, which ShowIndParam set when the current screen
            // was chosen, so idx and the handler slots match.
            Showindparam(idx);
            for (int i = 0; i < SIZE_IND_COLOR; i++) {
                change[2 + idx * SIZE_IND_COLOR + i] = true;
            }
            if (!f_get_param) {
                buttonPut.Enabled = true;
            }

        }

        #endregion
    }
}

/*
 * Runs the main window's life cycle and its timer-driven exchange with a device. A constructor
 * reads saved port and window settings from an XML file, or takes them from command-line arguments
 * in the layout shown in BasicForm_Load. When Bluetooth is not in use, it opens the serial port
 * through the shared ModBus object and starts SendTimer. On each tick SendTimer_Tick picks one of
 * three paths: the reset sequence driven by cntrResProtRs, reading indicator frames when
 * Pu25checkBox is ticked, or normal polling over serial or BLE with a watchdog counter. The port
 * and baud menu handlers reopen the port and leave BLE, using F_clickPort to ignore the
 * CheckedChanged events their own tick changes raise. Closing writes the settings back to the same
 * XML file, closes the port and may start the program named in the first argument.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using System.IO.Ports;
using System.Security.Cryptography.X509Certificates;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : Form
    {
        /// <summary>
        /// Number format whose decimal separator is a comma, for numbers written with a comma, as
        /// in 12,5.
        /// </summary>
        IFormatProvider formatter = new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = "," };

        /// <summary>
        /// Background colours for parameter fields; SetColorParameters applies one colour to every
        /// parameter control at once.
        /// </summary>
        Color NoParam = Color.LightGreen;
        Color YesParam = Color.White;
        Color ColorSelect = Color.LightBlue;


        /// <summary>
        /// LocatX and LocatY have 40 entries each, the same length as RezDev, and both hold -1 at
        /// the same indexes (25 to 30 and 34 to 39).
        /// </summary>
        int[] LocatX = new int[40] { 2, 2, 0, 0, 0, 0, 1, 2, 3, 3, 2, 3, 1, 1, 1, 3, 0, 0, 0, 
                                        1, 1, 1, 2, 2, 2, -1, -1, -1, -1, -1, -1, 3, 3, 3, -1, -1, -1, -1, -1, -1 };
        int[] LocatY = new int[40] { 0, 2, 0, 1, 2, 6, 6, 6, 0, 6, 1, 2, 0, 1, 2, 1, 3, 4, 5,
                                        3, 4, 5, 3, 4, 5, -1, -1, -1, -1, -1, -1, 3, 4, 5, -1, -1, -1, -1, -1, -1 };
        double[] RezDev = new double[40];

        /// <summary>
        /// Default only: replaced by the Version attribute read in GetParamFromFile and written
        /// back unchanged in BasicForm_FormClosing.
        /// </summary>
        string vers = "1.0";

        /// <summary>
        /// The one port object for this form: it opens and closes the serial port, builds request
        /// frames and hands out received bytes.
        /// </summary>
        ClassModBusRTU ModBus = new ClassModBusRTU();
        /// <summary>
        /// Gets hex dumps of each request and answer; its position and size are kept in the XML
        /// settings file between runs.
        /// </summary>
        DebugE8conf101 Debug_Window = new DebugE8conf101();

        //configuration porta
        int BaudRate = 9600;
        /// <summary>
        /// State of the reset sequence: 3 is idle, so SendTimer_Tick skips ProcessSetModbus. 0
        /// waits for an indicator frame or a timeout, and 1 sends the request on the next tick. 2
        /// means the request went out, and the next tick sets parity to none and returns to 3.
        /// </summary>
        int cntrResProtRs = 3;
        /// <summary>
        /// While empty, neither the constructor nor BasicForm_Load tries to open a port.
        /// </summary>
        string NameComPort = "";


        /// <summary>
        /// Fixed 512-byte buffers; GetReceivedDataInd fills receive, and ShowAnswer dumps all 512
        /// bytes of it.
        /// </summary>
        byte[] send = new byte[512];
        byte[] receive = new byte[512];

        string CheckBleDevName = "";
        bool F_stop = true;
        ushort NewNomUa = 1;
        ushort NewNomIa = 1;
        ushort enterPass = 12345;
        ushort newPass = 12345;

        /// <summary>
        /// Parameter names per device variant, as marked by the trailing comments; each AnParam
        /// array below holds the same names as its IndPU25Param partner behind an extra first
        /// entry.
        /// </summary>
        string[] IndPU25Param54c = new string[3] { "I1", "I2", "I3" };     //54c
        string[] IndPU25Param54n = new string[4] { "Ia", "Ib", "Ic", "I0" };    //54n
        string[] IndPU25Param55c = new string[3] { "U1", "U2", "U3" };     //55c
        string[] IndPU25Param55n = new string[7] { "Uab", "Ubc", "Uca", "Ua", "Ub", "Uc", "U0" };    //55n

        //Выходные параметры аналоговых выходов
        string[] AnParam54c = new string[4] { "выкл.", "I1", "I2", "I3" };
        string[] AnParam54n = new string[5] { "выкл.", "Ia", "Ib", "Ic", "I0" };
        string[] AnParam55c = new string[4] { "выкл.", "U1", "U2", "U3" };
        string[] AnParam55n = new string[8] { "выкл.", "Uab", "Ubc", "Uca", "Ua", "Ub", "Uc", "U0" };

        /// <summary>
        /// AnTypesAll is AnTypes49 with four voltage ranges added at the end; AnTypes54_55 is its
        /// first three entries plus the 0-20 mA entry.
        /// </summary>
        string[] AnTypes49 = new string[8] { "выкл.", "0-5мА", "4-20мА", "4-12-20мА", "0-2.5-5мА", "±5мА", "0-20мА", "0-10-20мА" }; //49
        string[] AnTypes54_55 = new string[4] { "выкл.", "0-5мА", "4-20мА", "0-20мА" };    //54,55,
        string[] AnTypesAll = new string[12] { "выкл.", "0-5мА", "4-20мА", "4-12-20мА", "0-2.5-5мА", "±5мА", "0-20мА", "0-10-20мА", "0-5В", "0-10В", "±5В", "±10В" };


        //Варианты COM порта
        string[] Parity = new string[3] { "Без", "Нечетн.", "Четн." };
        string[] Protocol = new string[6] { "MODBUS RTU", "Резерв", "Резерв", "Резерв", "МЭК 60870-5-101", "Однонапр.E8DU" };
        string[] Multiple = new string[3] { "0", "3", "6" };

        // Варианты исполнений, входов, выходов
        string[] Sheme55n_49 = new string[2] { "    3x", "    4x" };          //55n, 49
        string[] Sheme54n = new string[1] { "    -" };                       //54
        string[] Sheme54_55c = new string[1] { "    -" };                     //54c,55c
        string[] Sheme59_60 = new string[1] { "    3x" };                     //59,60

        //BLE переменные
        List<DevBle_Name_Id> devBleNameIdList = new List<DevBle_Name_Id>();
        private List<BluetoothLEDeviceDisplay> devBleList = new List<BluetoothLEDeviceDisplay>();
        /// <summary>
        /// Its scan start, scan stop and device selection events are subscribed only in the
        /// constructor that takes arguments.
        /// </summary>
        internal BleForm bleForm = new BleForm();
        string[] EnsDevices = new string[8] { "C9254T", "C9255T", "CA9254T", "CV9255T", "C9255TP", "C9254TP", "C9255TE", "C9255TE" };

        /// <summary>
        /// Shown or hidden by ConfButton_Click rather than created anew each time.
        /// </summary>
        internal ConfigForm confForm = new ConfigForm();

        MyWorkVsElements myWorkVsElements = new MyWorkVsElements();

        /// <summary>
        /// Same contents as AnTypes49 and AnTypes54_55, held in separate arrays.
        /// </summary>
        string[] AnTypeUniv49 = new string[8] { "выкл.", "0-5мА", "4-20мА", "4-12-20мА", "0-2.5-5мА", "±5мА", "0-20мА", "0-10-20мА" }; //49
        string[] AnTypeUniv54_55 = new string[4] { "выкл.", "0-5мА", "4-20мА", "0-20мА" };    //54,55,
        private int[] queueDevSave = new int[256];

        /// <summary>
        /// Per-channel arrays, all of length NUM_CH, so one index can address the same channel in
        /// each.
        /// </summary>
        float[] UdevMgArr = new float[NUM_CH];
        float[] UdevResSumArr = new float[NUM_CH];
        float[] UdevResArr = new float[NUM_CH];
        int[] KtunArr = new int[NUM_CH];
        int[] cntrUdevResSumArr = new int[NUM_CH];

        TextBox[] UtextBoxArr = new TextBox[NUM_CH];
        Label[] UlabelArr = new Label[NUM_CH];
        /// <summary>
        /// Yellow and white backgrounds that tell whether a device parameter still has to be saved.
        /// </summary>
        Color NeedSaveDevParam = Color.Yellow;
        Color NoNeedSaveDevParam = Color.White;

        ushort Rs1NumNew = 0xff;
        ushort Rs2NumNew = 0xff;
        ushort Rs3NumNew = 0xff;

        ushort Rs1BaudNew = 3;
        ushort Rs2BaudNew = 3;
        ushort Rs3BaudNew = 3;

        ushort RS1Pu25ParNew = 1;
        ushort RS2Pu25ParNew = 2;
        ushort RS3Pu25ParNew = 3;
        ushort RS1Pu25TimeNew = 1;
        ushort RS2Pu25TimeNew = 1;
        ushort RS3Pu25TimeNew = 1;

        ushort BrightNew = 0x1f;

        float K1nomNew = 10000;
        float K2nomNew = 10000;
        float K3nomNew = 10000;
        float K1denomNew = 100;
        float K2denomNew = 100;
        float K3denomNew = 100;

	

        /// <summary>
        /// Argument-driven start: with four or more arguments it keeps them in inArgs and only
        /// works out the XML name, so the saved window positions are not applied. Otherwise,
        /// including when args is null, it reads the settings file. It then opens the serial port
        /// if it may, queues DEV_NAME as the first request, starts SendTimer and hooks up the BLE
        /// form's events.
        /// </summary>
        public BasicFormE8conf101(string[] args)
        {
            InitializeComponent();
            if (args != null)
            {
                // strNameXml is still set on this path because BasicForm_FormClosing writes the
                // settings file under that name.
                if (args.Length > 3)
                {
                    inArgs = args;
                    strNameXml = GetNameParamXml();
                }
                else
                {
                    GetParamFromFile();
                }
            }
            else
            {
                GetParamFromFile();
            }
           
            BasicFormCreateClass();

            // Parity comes from the combo box index: 1 is odd, 2 is even, and any other index,
            // including -1 for no selection, is none.
            Parity stParity = System.IO.Ports.Parity.None;

            // Opens only when BLE is not in use, no port is open yet and a port name is known;
            // BasicForm_Load repeats this check, so the port is not opened twice.
            if (!F_useBluetooth && (!ModBus.isOpenPort() && (NameComPort != "")))
            {
                if (ParityComboBox.SelectedIndex == 1)
                {
                    stParity = System.IO.Ports.Parity.Odd;
                }
                else if (ParityComboBox.SelectedIndex == 2)
                {
                    stParity = System.IO.Ports.Parity.Even;
                }

                
                // The labels and menu ticks change only when the open succeeds; on failure the
                // form stays showing no connection.
                if (ModBus.OpenComPort(NameComPort, BaudRate, stParity))
                {
                    RenewShowParComPort();
                }
            }
 
            // Setting next_cntr_send is how handlers choose the next request; here the first one
            // asks for the device name, and the timer's ticks only start once the message loop
            // runs.
            next_cntr_send = DEV_NAME;
            SendTimer.Enabled = true;
            bleForm.Event_BleStopScaning += new BleForm.StopScaning(BleForm_Event_BleStopScaning);
            bleForm.Event_BleStartScaning += new BleForm.StartScaning(BleForm_Event_BleStartScaning);
            bleForm.Event_SelectBleDev += new BleForm.SelectBleDev(BleForm_Event_SelectBleDev);
        }
        /// <summary>
        /// Builds the form from the settings file only; unlike the argument constructor it opens no
        /// port, leaves SendTimer off and subscribes to no BLE events.
        /// </summary>
        public BasicFormE8conf101()
        {
            InitializeComponent();

            GetParamFromFile();

            BasicFormCreateClass();
        }
        /// <summary>
        /// Reads the root element named "Parameters" plus strNameXml and takes port, baud rate,
        /// window positions and debug window size from its attributes. A missing attribute gives
        /// null, which Convert.ToInt32 turns into 0. A position is applied only inside the primary
        /// monitor's size; for example BaseWindowX of 2500 on a 1920-wide screen centres the window
        /// instead. A file that cannot be opened or parsed leaves both windows centred.
        /// </summary>
        void GetParamFromFile()
        {
            strNameXml = GetNameParamXml();

            try
            {
                FileStream fs = new FileStream(strNameXml + ".xml", FileMode.Open);
                XmlTextReader textReader = new XmlTextReader(fs);
                // Читаем без пустых узлов
                textReader.WhitespaceHandling = WhitespaceHandling.None;
                // With no resolver, the reader fetches no external resources named in the
                // document.
                textReader.XmlResolver = null;

                try
                {
                    // Ищем элемент Parameters
                    textReader.MoveToContent();

                    // A root with any other name reads nothing and, unlike a failure, also leaves
                    // the start positions unchanged.
                    if (textReader.Name == "Parameters" + strNameXml)
                    {
                        // A failure here, such as a non-numeric attribute, is swallowed: values
                        // set before it stay, and the rest keep their defaults.
                        try
                        {
                            vers = textReader.GetAttribute("Version");

                            NameComPort = textReader.GetAttribute("COMport");
                            BaudRate = Convert.ToInt32(textReader.GetAttribute("BaudRate"));
                            Point p = new Point();

                            p.X = Convert.ToInt32(textReader.GetAttribute("BaseWindowX"));
                            p.Y = Convert.ToInt32(textReader.GetAttribute("BaseWindowY"));
                            // Compared only against the primary monitor's width and height, so a
                            // saved spot on a second screen to the right or below is dropped.
                            Size s = SystemInformation.PrimaryMonitorSize;
                            if (p.X < s.Width && p.Y < s.Height)
                            {
                                this.Location = p;
                            }
                            else
                            {
                                this.StartPosition = FormStartPosition.CenterScreen;
                            }
                            p.X = Convert.ToInt32(textReader.GetAttribute("DebugWindowX"));
                            p.Y = Convert.ToInt32(textReader.GetAttribute("DebugWindowY"));
                            if (p.X < s.Width && p.Y < s.Height)
                            {
                                Debug_Window.Location = p;
                            }
                            else
                            {
                                Debug_Window.StartPosition = FormStartPosition.CenterScreen;
                            }
                            // The debug window size is applied as read, without a range check.
                            Size sz = new Size();
                            sz.Width = Convert.ToInt32(textReader.GetAttribute("DebugSizeWidth"));
                            sz.Height = Convert.ToInt32(textReader.GetAttribute("DebugSizeHeight"));
                            Debug_Window.Size = sz;
                        }
                        catch
                        { }
                    }
                    textReader.Close();
                    fs.Close();
                }
                catch
                {
                    // Reached when the file opens but its XML cannot be read; both windows fall
                    // back to the centre and the streams are closed.
                    this.StartPosition = FormStartPosition.CenterScreen;
                    Debug_Window.StartPosition = FormStartPosition.CenterScreen;
                    textReader.Close();
                    fs.Close();
                }

            }
            catch
            {
                // Reached when the file cannot be opened, as on a first run with no settings file
                // yet.
                this.StartPosition = FormStartPosition.CenterScreen;
                Debug_Window.StartPosition = FormStartPosition.CenterScreen;
            }
        }

        /// <summary>
        /// Runs after a constructor: with at least five arguments the port, rate, parity and device
        /// number from the command line override the file values. Then it fills the port menu,
        /// hides the debug window and opens the port, so the port uses the argument values. The
        /// argument order matches what BasicForm_FormClosing passes on: program to return to, port,
        /// rate, parity letter, device number.
        /// </summary>
        private void BasicForm_Load(object sender, EventArgs e)
        {
            Parity stParity = System.IO.Ports.Parity.None;

            if ((inArgs != null) && (inArgs.Length > 4))
            {
                NameComPort = inArgs[1];
                // A non-numeric rate argument makes Convert.ToInt32 throw here.
                BaudRate = Convert.ToInt32(inArgs[2]);
                ParityComboBox.SelectedIndex = 0;
                // Only "o" and "e" are recognised; "n" or any other letter leaves the index at 0,
                // which means no parity.
                if (inArgs[3] == "o")
                {
                    ParityComboBox.SelectedIndex = 1;
                }
                else if (inArgs[3] == "e")
                {
                    ParityComboBox.SelectedIndex = 2;
                }

                NumDev1ComboBox.Text = inArgs[4];

            }

            // The port items must exist before RenewShowParComPort so it can tick the one that
            // matches.
            ShowExComPorts();

            Debug_Window.Hide();

            if (!F_useBluetooth && (!ModBus.isOpenPort() && (NameComPort != "")))
            {
                if (ParityComboBox.SelectedIndex == 1)
                {
                    stParity = System.IO.Ports.Parity.Odd;
                }
                else if (ParityComboBox.SelectedIndex == 2)
                {
                    stParity = System.IO.Ports.Parity.Even;
                }


                if (ModBus.OpenComPort(NameComPort, BaudRate, stParity))
                {
                    RenewShowParComPort();
                }
            }
           
            // Значения, обуславливающие  положение 
            // debug_window :
            Point p = new Point();
            p.X = this.Location.X + TransmProgressBar.Location.X;
            p.Y = this.Location.Y + TransmProgressBar.Location.Y + 45;
            Size s = new Size(797, 200);
        }

        /// <summary>
        /// Items are matched by their text: the port item whose text equals NameComPort, and the
        /// baud item whose text equals BaudRate printed as a number, so "9600" is ticked for 9600.
        /// Changing Checked on a port item raises CheckedChanged, which ShowExComPorts wired to
        /// ClickComPort.
        /// </summary>
        private void RenewShowParComPort()
        {
            ComLabel.Text = NameComPort + ": Connected";
            BaudLabel.Text = "Скорость: " + BaudRate;
            foreach (ToolStripMenuItem i in ComToolStripMenuItem.DropDownItems)
            {
                if (i.Text == NameComPort)
                {
                    i.Checked = true;
                }
                else
                {
                    i.Checked = false;
                }
            }
            foreach (ToolStripMenuItem var in BaudToolStripMenuItem.DropDownItems)
            {
                if (var.Text == BaudRate.ToString())
                {
                    var.Checked = true;
                }
                else
                {
                    var.Checked = false;
                }
            }
        }

        /// <summary>
        /// Writes the settings file with FileMode.Create, replacing any old one, in UTF-16, using
        /// the same attribute names GetParamFromFile reads. It then closes the port and may start
        /// the program given as the first argument.
        /// </summary>
        private void BasicForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;

            FileStream fs = new FileStream(strNameXml + ".xml", FileMode.Create);
            // Формируем заголовок документа — версия, кодовая таблица
            XmlTextWriter textWritter = new XmlTextWriter(fs, System.Text.Encoding.Unicode);
            // Задаем позиционирование XML
            textWritter.Formatting = Formatting.Indented;

            textWritter.WriteStartDocument();
            textWritter.WriteComment(strNameXml);

            // The root name must stay "Parameters" plus strNameXml, since GetParamFromFile ignores
            // a file whose root has any other name.
            textWritter.WriteStartElement("Parameters" + strNameXml); // start <Parameters>

            textWritter.WriteAttributeString("Version", vers);

            textWritter.WriteAttributeString("COMport", NameComPort);
            textWritter.WriteAttributeString("BaudRate", BaudRate.ToString());
            textWritter.WriteAttributeString("BaseWindowX", this.Location.X.ToString());
            textWritter.WriteAttributeString("BaseWindowY", this.Location.Y.ToString());
            textWritter.WriteAttributeString("DebugWindowX", Debug_Window.Location.X.ToString());
            textWritter.WriteAttributeString("DebugWindowY", Debug_Window.Location.Y.ToString());
            textWritter.WriteAttributeString("DebugSizeWidth", Debug_Window.Size.Width.ToString());
            textWritter.WriteAttributeString("DebugSizeHeight", Debug_Window.Size.Height.ToString());

            textWritter.WriteEndElement(); // end <Parameters>
            textWritter.WriteEndDocument();

            textWritter.Close();
            fs.Close();

            // The port is closed only after the settings are written.
            if (ModBus.isOpenPort())
            {
               ModBus.CloseComPort(NameComPort);                
            }
            // Unless the first argument is "-" (no program to go back to), closing starts the program
            // it names, passing on the current port, rate, parity letter and device number (the
            // one in the address box, which the user may have changed).
            if ((inArgs != null) && (inArgs[0] != "-"))
            {
                    // The parity letter is rebuilt from the current combo box, as n, o or e, which
                    // BasicForm_Load reads back.
                    inArgs[3] = "n";
                    if (ParityComboBox.SelectedIndex == 1)
                    {
                        inArgs[3] = "o";
                    }
                    else if (ParityComboBox.SelectedIndex == 2)
                    {
                        inArgs[3] = "e";
                    }

                    System.Diagnostics.Process P = new System.Diagnostics.Process();
                    // The program name is repeated as the first argument, so the started program
                    // sees the same layout; for example the arguments "prog COM3 9600 e 5" come
                    // back to prog.exe as "prog COM3 9600 e 5".
                    P.StartInfo.FileName = inArgs[0] + ".exe";
                    P.StartInfo.Arguments = inArgs[0] + " " + NameComPort + " " + BaudRate + " " + inArgs[3] + " " + NumDev1ComboBox.Text;

                    P.Start();

            }
        }

        /// <summary>
        /// Handles CheckedChanged on every port item. While F_clickPort is set, calls raised by its
        /// own tick changes do nothing, so the loop cannot recurse. Items are compared by their
        /// boxed Tag reference, so only the sender itself counts as equal. If a click unticks the
        /// current item, the loop ticks it again.
        /// </summary>
        private void ClickComPort(object sender, EventArgs e)
        {
            // Если только что был возврат в неактивный обработчик
            //    (такие возвраты возникают, когда при проходе F_clickPort=true по коду
            //    происходят вызовы дополнительных обработчиков, которых нами не просчитаны,
            //    например, вызовы в библиотеке modbus
            //     Всё это для того, чтобы не было хаоса в чеканье пунктов!!!!!!!!!!!
            //     
            if (F_noReactClickPort)
            {
                F_noReactClickPort = false;

                return;
            }

            // Если нужно дождаться окончания обработки чекания всех пунктов Com
            if (!F_clickPort)
            {
                // Идет обработка какого-то чекания выбора порта
                ToolStripMenuItem a = (ToolStripMenuItem)sender;
                F_clickPort = true;
                foreach (ToolStripMenuItem i in ComToolStripMenuItem.DropDownItems)
                {
                    if (i.Tag == a.Tag)
                    {
                        i.Checked = true;

                    }
                    else
                    {
                        i.Checked = false;
                    }
                }
                Parity stParity = System.IO.Ports.Parity.None;
                if (ParityComboBox.SelectedIndex == 1)
                {
                    stParity = System.IO.Ports.Parity.Odd;
                }
                else if (ParityComboBox.SelectedIndex == 2)
                {
                    stParity = System.IO.Ports.Parity.Even;
                }

                // Opened with the current rate and the parity from the combo box; if the open
                // fails, NameComPort and the labels keep their old values.
                if (ModBus.OpenComPort(a.Text, BaudRate, stParity))
                {
                    NameComPort = a.Text;
                    ComLabel.Text = NameComPort + ": Connected";
                    BaudLabel.Text = "Скорость: " + BaudRate;
                    // Both counters go back to DEV_NAME, so polling on the new port starts again
                    // with the name request.
                    next_cntr_send = DEV_NAME;
                    cntr_send = DEV_NAME;

                    // Choosing a serial port ends BLE use: F_needDisconnect is set before
                    // Disconnect, and the BLE list is unticked through Invoke on bleForm's thread.
                    if (F_useBluetooth)
                    {
                        F_needDisconnect = true;
                        bleExchange.Disconnect();

                        bleForm.Invoke(new MethodInvoker(() =>
                        {
                            // Выполняемый код
                            bleForm.UncheckBleListBox();
                        }));                       

                        F_useBluetooth = false;
                    }

                }
                // Released only after every tick change above, so the CheckedChanged events those
                // changes raised have already been ignored.
                F_clickPort = false;
            }
        }

        /// <summary>
        /// Adds one menu item for each port name that contains "COM", in the order ModBus.Sort
        /// returns. Tags count up from 100 only for the added items; for example COM1 and COM4 get
        /// 100 and 101. Each item calls ClickComPort when its tick changes.
        /// </summary>
        private void ShowExComPorts()
        {
            string[] SerialPorts = SerialPort.GetPortNames();

            SerialPorts = ModBus.Sort(SerialPorts);

            int i = 100;
            foreach (string var in SerialPorts)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                if (var.IndexOf("COM") != -1)
                {
                    item.Name = var + "ToolStripMenuItem";
                    item.Text = var;
                    item.CheckOnClick = true;
                    item.Tag = i++;
                    item.CheckedChanged += ClickComPort;
                    ComToolStripMenuItem.DropDownItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Baud menu handler built like ClickComPort: F_clickPort blocks re-entry, and only the
        /// sender matches by Tag reference. The chosen item's text becomes BaudRate, and
        /// Convert.ToInt32 throws if that text is not a number.
        /// </summary>
        private void ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (!F_clickPort)
            {
                ToolStripMenuItem a = (ToolStripMenuItem)sender;
                F_clickPort = true;
                foreach (ToolStripMenuItem i in BaudToolStripMenuItem.DropDownItems)
                {
                    if (i.Tag == a.Tag)
                    {
                        i.Checked = true;
                        BaudRate = Convert.ToInt32(i.Text);
                    }
                    else
                    {
                        i.Checked = false;
                    }
                }
                System.IO.Ports.Parity stParity = System.IO.Ports.Parity.None;
                if (ParityComboBox.SelectedIndex == 1)
                {
                    stParity = System.IO.Ports.Parity.Odd;
                }
                else if (ParityComboBox.SelectedIndex == 2)
                {
                    stParity = System.IO.Ports.Parity.Even;
                }

                // A new baud rate is applied if a port is open or BLE is in use (going back to the
                // serial port); otherwise it is just stored for the next open.
                if (ModBus.isOpenPort() || F_useBluetooth)
                {

                    // Reopens the port named in NameComPort; when BLE was in use, this brings back
                    // the last serial port with the new rate.
                    if (ModBus.OpenComPort(NameComPort, BaudRate, stParity))
                    {
                        ComLabel.Text = NameComPort + ": Connected";
                        BaudLabel.Text = "Скорость: " + BaudRate;
                        next_cntr_send = DEV_NAME;
                        cntr_send = DEV_NAME;
                        if (F_useBluetooth)
                        {
                            bleExchange.Disconnect();

                            bleForm.Invoke(new MethodInvoker(() =>
                            {
                                // Выполняемый код
                                bleForm.UncheckBleListBox();
                            }));

                            F_useBluetooth = false;
                        }
                    }
                }
                // Released after all items are updated, as in ClickComPort.
                F_clickPort = false;
            }
        }

        /// <summary>
        /// Only queues DEV_F3noDIDO as the next request; nothing is sent here.
        /// </summary>
        private void ReadButton_Click(object sender, EventArgs e)
        {
            next_cntr_send = DEV_F3noDIDO;
        }

        /// <summary>
        /// Switching the timer off and on again restarts its countdown, so the first tick after the
        /// change comes a full new interval later.
        /// </summary>
        private void setTimerInterval(int value)
        {
            SendTimer.Enabled = false;
            SendTimer.Interval = value;
            SendTimer.Enabled = true;
        }

        /// <summary>
        /// Starts the reset sequence: with Prot101CheckBox ticked the request goes out on the next
        /// tick (state 1); otherwise it waits for an indicator frame or a timeout first (state 0).
        /// </summary>
        private void Pu25button_Click(object sender, EventArgs e)
        {

            if (Prot101CheckBox.Checked)
            {
                cntrResProtRs = 1;
                return;
            }
            cntrResProtRs = 0;
        }

        private void GetDataInd(byte[] data)
        {
            // Builds the indicator text from the five characters in bytes 2 to 6 of a 12-byte
            // frame. A value of 1 to 5 in byte 7 puts a dot after the character at index byte7+1.
            // With all five bytes '0' and no dot, the result is empty.
            bool bBegin = false;
            string str = "";
            // Leading bytes equal to 48 ('0') are dropped until the first shown
            // character; once bBegin is set, every later byte is kept whatever its value, so only
            // leading fill is removed.
            if (data[7] == 1)
            {
                // The character before a dot is always shown, even a leading '0', so byte 7 equal
                // to 1 with byte 2 equal to '0' gives "0.".
                str += Convert.ToChar(data[2]).ToString();
                str += ".";
                bBegin = true;
            }
            else
                if (data[2] != 48)
            {
                str += Convert.ToChar(data[2]).ToString();
                bBegin = true;
            }
            if (data[7] == 2)
            {
                str += Convert.ToChar(data[3]).ToString();
                str += ".";
                bBegin = true;
            }
            else
                if (bBegin)
            {
                str += Convert.ToChar(data[3]).ToString();
            }
            else
                if (data[3] != 48)
            {
                str += Convert.ToChar(data[3]).ToString();
                bBegin = true;
            }
            if (data[7] == 3)
            {
                str += Convert.ToChar(data[4]).ToString();
                str += ".";
                bBegin = true;
            }
            else
                if (bBegin)
            {
                str += Convert.ToChar(data[4]).ToString();
            }
            else
                if (data[4] != 48)
            {
                str += Convert.ToChar(data[4]).ToString();
                bBegin = true;
            }
            if (data[7] == 4)
            {
                str += Convert.ToChar(data[5]).ToString();
                str += ".";
                bBegin = true;
            }
            else
                if (bBegin)
            {
                str += Convert.ToChar(data[5]).ToString();
            }
            else
                if (data[5] != 48)
            {
                str += Convert.ToChar(data[5]).ToString();
                bBegin = true;
            }
            if (data[7] == 5)
            {
                str += Convert.ToChar(data[6]).ToString();
                str += ".";
                bBegin = true;
            }
            else
                if (bBegin)
            {
                str += Convert.ToChar(data[6]).ToString();
            }
            else
                if (data[6] != 48)
            {
                str += Convert.ToChar(data[6]).ToString();
                bBegin = true;
            }

            // Example: bytes '0','0','1','2','3' with byte 7 equal to 4 skip both zeros, keep '1',
            // add "2." and then '3', giving "12.3".
            Pu25textBox.Text = str;
        }

        /// <summary>
        /// Looks at the new part of the circular receive buffer, from indexRxInd up to index, for a
        /// byte 0x01 followed by 0xdd. It copies the 12 bytes starting at the 0x01, wrapping as
        /// needed, when ModBus.crc16 accepts them, and shows them through GetDataInd. It returns
        /// whether such a frame was found.
        /// </summary>
        private bool ProcessPu25(byte[] data,int index)
        {
            byte[] r = new byte[12];

            // If the last position has wrapped past the buffer end, it is moved one buffer length
            // up so the range is continuous. For example, with a 512-byte buffer, indexRxInd 510
            // and index 3 give index 515 and six positions: 510, 511, 0, 1, 2, 3.
            if (index < indexRxInd) index += ModBus.Rx_Lenght;
            
            int cur;
            int len = index - indexRxInd+1;
            for (int i = 0; i<len; i++)
            {
                cur = indexRxInd+i;
                if (cur >=ModBus.Rx_Lenght)
                {
                    cur = cur - ModBus.Rx_Lenght;
                }
                // The byte before the first position in the range is read too, wrapping to the
                // buffer end, so a 0x01 just before the range still pairs with a 0xdd inside it.
                int start = cur - 1;
 
                if (start < 0)
                {
                    start += ModBus.Rx_Lenght;
                }     
                if ((data[cur] == 0xdd) && (data[start] == 0x01))
                {
                    if (ModBus.crc16(ref data, start, 12, false))
                    {
                          for (int k = 0; k<12; k++)
                          {
                              int cur1 = start + k;
                              if (cur1 >= ModBus.Rx_Lenght)
                              {
                                  cur1 = cur1 - ModBus.Rx_Lenght;
                              }
                              // Copied in order with wrap, so r[0] is 0x01, r[1] is 0xdd, and r[2]
                              // to r[7] hold what GetDataInd reads.
                              r[k] = data[cur1];
                          }
                          GetDataInd(r);
                          // Only the first valid frame in the new range is shown; indexRxInd is
                          // not moved here, since the next call hands out new bytes from 0 again.
                          return true;
                    }
                }
            }
            // No complete valid frame was in this range.
            return false;
        }

        /// <summary>
        /// One step of the reset sequence, called on each tick while cntrResProtRs is below 3. It
        /// reads received bytes, turns state 0 into 1 on a valid indicator frame, and shows
        /// progress. In state 1, or in state 0 after more than wait4second ticks without data, it
        /// sends one request and moves to state 2.
        /// </summary>
        private void ProcessSetModbus()
        {
            int index;
            {
                numReceive = ModBus.GetReceivedDataInd(ref receive, out index);
            }

            // One tick after the request the sequence ends: parity goes back to none and the bytes
            // just read are not examined.
            if (cntrResProtRs == 2)
            {
                ParityComboBox.SelectedIndex = 0;
                cntrResProtRs = 3;
                return;
            }

            if (numReceive > 0)
            {
                bool pu25received = ProcessPu25(receive, index);
                if (pu25received)
                {
                    if (cntrResProtRs == 0)
                    {
                        cntrResProtRs = 1;
                    }
                }
                // With data the bar counts up one step per tick and wraps to 0 at its maximum;
                // without data it flips between 0 and 1 so each tick still shows.
                if (TransmProgressBar.Value == (TransmProgressBar.Maximum))
                {
                    TransmProgressBar.Value = 0;
                }
                else
                {
                    TransmProgressBar.Value++;
                    cntrNoAnswDev = 0;
                }
                SostToolStripStatusLabel.Text = "есть данные для E8DU";
                ShowAnswer();
            }
            else
            {
                if (TransmProgressBar.Value > 0)
                {
                    TransmProgressBar.Value = 0;
                }
                else
                {
                    TransmProgressBar.Value = 1;
                }
                SostToolStripStatusLabel.Text = "нет данных";
                // Counts ticks without data; the state-0 branch below sends the request once this
                // passes wait4second.
                cntrWait4second++;
            }

            if (cntrResProtRs == 1)
            {
                // In state 1 the request always goes to address 254, and the address box is set to
                // match.
                NumDev1ComboBox.Text = "254";
                NumDev = 254;
                // If the frame cannot be built, the state stays at 1, so the next tick tries
                // again.
                if (!ModBus.PrepareSend(NumDev, 0xE8, 1, 0))
                {

                    SostToolStripStatusLabel.Text = "не отправил";
                    return;
                }

                byte[] p = new byte[8];

                string strDeb;
                string strSend = "";
                ModBus.GetSendData(ref p);
                SendData(p, 0, p.Length);

                // The first byte of the frame is the address it was sent to.
                NumSend = p[0];

                foreach (byte b in p)
                {
                    strSend = strSend + b.ToString("X2") + " ";
                }
                strDeb = System.Environment.NewLine + "Запрос : " + strSend + "  --->  ";
                Debug_Window.richTextBox1.AppendText(strDeb);
                ModbusSetButton.Enabled = true;
                // Moving to state 2 here makes the next tick end the sequence, as handled at the
                // top of this method.
                cntrResProtRs = 2;
                Pu25textBox.Text = "";
                Pu25checkBox.Checked = false;
            }
            else
            {
                // The timeout path sends the same request, but to the current NumDev instead of
                // 254.
                if (cntrWait4second > wait4second)
                {
                    if (!ModBus.PrepareSend(NumDev, 0xE8, 1, 0))
                    {
                        SostToolStripStatusLabel.Text = "не отправил";
                        return;
                    }

                    byte[] p = new byte[8];

                    string strDeb;
                    string strSend = "";
                    ModBus.GetSendData(ref p);
                    SendData(p, 0, p.Length);
                    NumSend = p[0];
                    foreach (byte b in p)
                    {
                        strSend = strSend + b.ToString("X2") + " ";
                    }
                    cntrResProtRs = 2;
                    strDeb = System.Environment.NewLine + "Запрос : " + strSend + "  --->  ";
                    Debug_Window.richTextBox1.AppendText(strDeb);
                    ModbusSetButton.Enabled = true;
                    Pu25textBox.Text = "";
                    Pu25checkBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// Adds stepWdt to the counter on every tick, so it counts only after StartWatchDogTimer
        /// sets the step to 1 and stays frozen after StopWatchDogTimer. On reaching NUM_CNTR_WDT it
        /// reports a BLE disconnect once; F_wasWatchDog blocks further reports until
        /// StopWatchDogTimer clears it.
        /// </summary>
        private void WatchDogTimer()
        {
            if (!F_wasWatchDog)
            {
                cntrWdt += stepWdt;
                if (cntrWdt >= NUM_CNTR_WDT)
                {
                    F_wasWatchDog = true;
                    ShowBleIsDisconnected();
                }
            }
        }

        private void StartWatchDogTimer()
        {
            cntrWdt = 0;
            stepWdt = 1;
        }
        private void StopWatchDogTimer()
        {
            F_wasWatchDog = false;
            cntrWdt = 0;
            stepWdt = 0;
        }
        /// <summary>
        /// Restarts the count but keeps the step, so counting goes on; called on each BLE answer.
        /// </summary>
        private void ClearWatchDogTimer()
        {
            cntrWdt = 0;
        }


        /// <summary>
        /// Chooses the work for each tick. States 0 to 2 run the reset sequence; a ticked
        /// Pu25checkBox only reads indicator frames and pauses polling. Otherwise the answer is
        /// processed and the next request is sent over serial or BLE. WatchDogTimer runs at the end
        /// on every path.
        /// </summary>
        private void SendTimer_Tick(object sender, EventArgs e)
        {
            bool f_Answer = false;
            if (cntrResProtRs < 3)
            {
                ProcessSetModbus();
            }
            else
            {
                if (Pu25checkBox.Checked)
                {
                    int index;
                    numReceive = ModBus.GetReceivedDataInd(ref receive, out index);

                    if (numReceive > 0)
                    {
                        ProcessPu25(receive, index);
                    }
                    SostToolStripStatusLabel.Text = "";
                }
                else
                {


                    // Process_Answer's result tells the BLE branch whether this tick brought an
                    // answer.
                    f_Answer = Process_Answer();


                    if (F_notProcessSelectBleDev)
                    {
                        F_notProcessSelectBleDev = false;
                    }

                    if (F_useBluetooth)
                    {
                        // While the BLE device is being changed, nothing is sent and no answers
                        // are counted.
                        if (!F_BleChangeDev)
                        {
                            if (bleExchange.isConnected())
                            {
                                if (f_Answer)
                                {
                                    // An answer triggers the next request at once and resets the
                                    // missed-answer count.
                                    Ask();
                                    cntrNoAnswBleDev = 0;
                                    if (F_waitFirstAnsewBle)
                                    {
                                        if (!F_BleChangeDev)
                                        {
                                            // Выбор чекнутого устроства в ble.ListBox
                                            SelCheckConnectedDevice();
                                        }
                                        // Убираем флаг ожидания первого ble-ответа
                                        F_waitFirstAnsewBle = false;
                                    }
                                    ClearWatchDogTimer();
                                }
                                else
                                {
                                    // Missed answers are counted per tick; above QUANT_NO_ANSW_BLE
                                    // a request is sent anyway. Before the first answer the count
                                    // is not reset, so every later tick sends again.
                                    cntrNoAnswBleDev++;


                                    if (cntrNoAnswBleDev > QUANT_NO_ANSW_BLE)
                                    {
                                        Ask();  // Пошлем следующему устройству

                                        // Если первый ответ уже был, то это на потерю связи
                                        if (!F_waitFirstAnsewBle)
                                        {
                                            cntrNoAnswBleDev = 0;
                                            ShowBleIsDisconnected();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A dropped BLE link is reported on every tick while it stays
                                // down.
                                ShowBleIsDisconnected();
                            }
                        }
                    } // End of " if (F_useBluetooth)"
                    // Обычный сценарий (без Bluetooth)
                    else
                    {
                        // Over serial the watchdog is stopped, so WatchDogTimer does nothing, and
                        // a request goes out every tick whether or not an answer came.
                        StopWatchDogTimer();
                        Ask();
                    }
                }
            }
            WatchDogTimer();
        }

        /// <summary>
        /// Dumps the whole 512-byte receive buffer in hex, whatever numReceive was.
        /// </summary>
        private void ShowAnswer()
        {
            string str;
            string strDeb = "";
            for (int i = 0; i < receive.Length; i++)
            {
                strDeb = strDeb + receive[i].ToString("X2") + " ";
            }
            str = "Ответ : " + strDeb + System.Environment.NewLine;
            Debug_Window.richTextBox1.AppendText(str);
        }

        /// <summary>
        /// Toggles the configuration window; Show(this) makes it owned by this form, so it stays in
        /// front of it.
        /// </summary>
        private void ConfButton_Click(object sender, EventArgs e)
        {
            if (!confForm.Visible)
            {
                confForm.Show(this);
                confForm.Activate();
            }
            else
            {
                confForm.Hide();
                this.Activate();
            }
        }

        /// <summary>
        /// Gives every parameter field the same background, so all inputs can be marked at once,
        /// for example with NeedSaveDevParam or NoNeedSaveDevParam.
        /// </summary>
        private void SetColorParameters(Color cl)
        {
            PasswEnComboBox.BackColor = cl;
            BrightTextBox.BackColor = cl;
            Ch1NomTextBox.BackColor = cl;
            Ch1DenomTextBox.BackColor = cl;
            Ch1MultComboBox.BackColor = cl;
            Ch2NomTextBox.BackColor = cl;
            Ch2DenomTextBox.BackColor = cl;
            Ch2MultComboBox.BackColor = cl;
            Ch3NomTextBox.BackColor = cl;
            Ch3DenomTextBox.BackColor = cl;
            Ch3MultComboBox.BackColor = cl;
            ShemeComboBox.BackColor = cl;
            An1ParComboBox.BackColor = cl;
            An1TypeComboBox.BackColor = cl;
            An1BegTextBox.BackColor = cl;
            An1EndTextBox.BackColor = cl;
            An2ParComboBox.BackColor = cl;
            An2TypeComboBox.BackColor = cl;
            An2BegTextBox.BackColor = cl;
            An2EndTextBox.BackColor = cl;
            An3ParComboBox.BackColor = cl;
            An3TypeComboBox.BackColor = cl;
            An3BegTextBox.BackColor = cl;
            An3EndTextBox.BackColor = cl;
            RS1BaudComboBox.BackColor = cl;
            RS1NumComboBox.BackColor = cl;
            RS1ProtComboBox.BackColor = cl;
            RS1ConfComboBox.BackColor = cl;
            Pu25ParRs1comboBox.BackColor = cl;
            Pu25TimeRs1TextBox.BackColor = cl;
            RS2BaudComboBox.BackColor = cl;
            RS2NumComboBox.BackColor = cl;
            RS2ProtComboBox.BackColor = cl;
            RS2ConfComboBox.BackColor = cl;
            Pu25ParRs2comboBox.BackColor = cl;
            Pu25TimeRs2TextBox.BackColor = cl;
            RS3BaudComboBox.BackColor = cl;
            RS3NumComboBox.BackColor = cl;
            RS3ProtComboBox.BackColor = cl;
            RS3ConfComboBox.BackColor = cl;
            Pu25ParRs3comboBox.BackColor = cl;
            Pu25TimeRs3TextBox.BackColor = cl;
        }

        /// <summary>
        /// Reads a float from four bytes at pos, in the machine's byte order, through BitConverter.
        /// The byte at index 30 decides the √3 division for every pos, so rc needs at least 31
        /// bytes as well as pos+4. Math.Round sends halves to the even neighbour: 2.5 gives 2, 3.5
        /// gives 4.
        /// </summary>
        private float getFloatFromRxConfig(byte[] rc, int pos)
        {
            float rez = new float();

            rez = BitConverter.ToSingle(new byte[] { rc[pos], rc[pos + 1], rc[pos + 2], rc[pos + 3] }, 0);
            // When byte 30 equals 1 the value is divided by √3 before
            // rounding; for example 173.2 becomes 100.
            if (rc[30] == 1)
            {
                rez = (float)(rez / Math.Sqrt(3));
            }
            rez = (float)Math.Round(rez);
            return rez;
        }
    }
}

namespace E8conf101
{
    partial class BasicFormE8conf101
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Создание и размещение элементов управления формы.
        /// The text boxes that carry SaveParContext set ContextMenu to null: Mono's TextBox
        /// otherwise shows its own edit menu instead of the strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SendTimer = new System.Windows.Forms.Timer(this.components);
            this.SaveParContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BasicMenuStrip = new System.Windows.Forms.MenuStrip();
            this.StartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ComToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BaudToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Baud0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Baud1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Baud2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Baud3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Baud4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Baud5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Baud6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Baud7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Baud8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanBluetoothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.начатьПоискToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.прерватьПоискToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DebugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.referenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SostToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StateToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SearchNumStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.CounterNumToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label9 = new System.Windows.Forms.Label();
            this.NumDev1ComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ParityComboBox = new System.Windows.Forms.ComboBox();
            this.ComLabel = new System.Windows.Forms.Label();
            this.BaudLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SumNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Unit20000CheckBox = new System.Windows.Forms.CheckBox();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.SerNumLabel = new System.Windows.Forms.Label();
            this.TransmProgressBar = new System.Windows.Forms.ProgressBar();
            this.NominatorLabel = new System.Windows.Forms.Label();
            this.DenominatorLabel = new System.Windows.Forms.Label();
            this.MultipLabel = new System.Windows.Forms.Label();
            this.Ch1KtLabel = new System.Windows.Forms.Label();
            this.Ch1NomTextBox = new System.Windows.Forms.TextBox();
            this.Ch1NomLabelSlash = new System.Windows.Forms.Label();
            this.Ch1DenomTextBox = new System.Windows.Forms.TextBox();
            this.MultK1label = new System.Windows.Forms.Label();
            this.Ch1MultComboBox = new System.Windows.Forms.ComboBox();
            this.Ch2KtLabel = new System.Windows.Forms.Label();
            this.Ch2NomTextBox = new System.Windows.Forms.TextBox();
            this.Ch2NomLabelSlash = new System.Windows.Forms.Label();
            this.Ch2DenomTextBox = new System.Windows.Forms.TextBox();
            this.MultK2label = new System.Windows.Forms.Label();
            this.Ch2MultComboBox = new System.Windows.Forms.ComboBox();
            this.Ch3KtLabel = new System.Windows.Forms.Label();
            this.Ch3NomTextBox = new System.Windows.Forms.TextBox();
            this.Ch3NomLabelSlash = new System.Windows.Forms.Label();
            this.Ch3DenomTextBox = new System.Windows.Forms.TextBox();
            this.MultK3label = new System.Windows.Forms.Label();
            this.Ch3MultComboBox = new System.Windows.Forms.ComboBox();
            this.ShemeLabel = new System.Windows.Forms.Label();
            this.ShemeComboBox = new System.Windows.Forms.ComboBox();
            this.BrightLabel = new System.Windows.Forms.Label();
            this.BrightTextBox = new System.Windows.Forms.TextBox();
            this.PasswEnLabel = new System.Windows.Forms.Label();
            this.PasswEnComboBox = new System.Windows.Forms.ComboBox();
            this.PassEnterTextBox = new System.Windows.Forms.TextBox();
            this.PassEnterButton = new System.Windows.Forms.Button();
            this.PassNewTextBox = new System.Windows.Forms.TextBox();
            this.PassNewButton = new System.Windows.Forms.Button();
            this.PassResetButton = new System.Windows.Forms.Button();
            this.ParAnLabel = new System.Windows.Forms.Label();
            this.TypeAnLabel = new System.Windows.Forms.Label();
            this.BeginAnLabel = new System.Windows.Forms.Label();
            this.EndAnLabel = new System.Windows.Forms.Label();
            this.An1Label = new System.Windows.Forms.Label();
            this.An1ParComboBox = new System.Windows.Forms.ComboBox();
            this.An1TypeComboBox = new System.Windows.Forms.ComboBox();
            this.An1BegTextBox = new System.Windows.Forms.TextBox();
            this.An1EndTextBox = new System.Windows.Forms.TextBox();
            this.An2Label = new System.Windows.Forms.Label();
            this.An2ParComboBox = new System.Windows.Forms.ComboBox();
            this.An2TypeComboBox = new System.Windows.Forms.ComboBox();
            this.An2BegTextBox = new System.Windows.Forms.TextBox();
            this.An2EndTextBox = new System.Windows.Forms.TextBox();
            this.An3Label = new System.Windows.Forms.Label();
            this.An3ParComboBox = new System.Windows.Forms.ComboBox();
            this.An3TypeComboBox = new System.Windows.Forms.ComboBox();
            this.An3BegTextBox = new System.Windows.Forms.TextBox();
            this.An3EndTextBox = new System.Windows.Forms.TextBox();
            this.BaudRateLabel = new System.Windows.Forms.Label();
            this.NumDevlabel = new System.Windows.Forms.Label();
            this.ProtocolLabel = new System.Windows.Forms.Label();
            this.ConfLabel = new System.Windows.Forms.Label();
            this.RsParamLabel = new System.Windows.Forms.Label();
            this.RsPu25TimeLabel = new System.Windows.Forms.Label();
            this.RS1label = new System.Windows.Forms.Label();
            this.RS1BaudComboBox = new System.Windows.Forms.ComboBox();
            this.RS1NumComboBox = new System.Windows.Forms.ComboBox();
            this.RS1ProtComboBox = new System.Windows.Forms.ComboBox();
            this.RS1ConfComboBox = new System.Windows.Forms.ComboBox();
            this.Pu25ParRs1comboBox = new System.Windows.Forms.ComboBox();
            this.Pu25TimeRs1TextBox = new System.Windows.Forms.TextBox();
            this.RS2label = new System.Windows.Forms.Label();
            this.RS2BaudComboBox = new System.Windows.Forms.ComboBox();
            this.RS2NumComboBox = new System.Windows.Forms.ComboBox();
            this.RS2ProtComboBox = new System.Windows.Forms.ComboBox();
            this.RS2ConfComboBox = new System.Windows.Forms.ComboBox();
            this.Pu25ParRs2comboBox = new System.Windows.Forms.ComboBox();
            this.Pu25TimeRs2TextBox = new System.Windows.Forms.TextBox();
            this.RS3label = new System.Windows.Forms.Label();
            this.RS3BaudComboBox = new System.Windows.Forms.ComboBox();
            this.RS3NumComboBox = new System.Windows.Forms.ComboBox();
            this.RS3ProtComboBox = new System.Windows.Forms.ComboBox();
            this.RS3ConfComboBox = new System.Windows.Forms.ComboBox();
            this.Pu25ParRs3comboBox = new System.Windows.Forms.ComboBox();
            this.Pu25TimeRs3TextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.IzmLabel = new System.Windows.Forms.Label();
            this.U1label = new System.Windows.Forms.Label();
            this.U1textBox = new System.Windows.Forms.TextBox();
            this.U2label = new System.Windows.Forms.Label();
            this.U2textBox = new System.Windows.Forms.TextBox();
            this.U3label = new System.Windows.Forms.Label();
            this.U3textBox = new System.Windows.Forms.TextBox();
            this.U4label = new System.Windows.Forms.Label();
            this.U4textBox = new System.Windows.Forms.TextBox();
            this.U5label = new System.Windows.Forms.Label();
            this.U5textBox = new System.Windows.Forms.TextBox();
            this.U6label = new System.Windows.Forms.Label();
            this.U6textBox = new System.Windows.Forms.TextBox();
            this.U7label = new System.Windows.Forms.Label();
            this.U7textBox = new System.Windows.Forms.TextBox();
            this.U8label = new System.Windows.Forms.Label();
            this.U8textBox = new System.Windows.Forms.TextBox();
            this.U9label = new System.Windows.Forms.Label();
            this.U9textBox = new System.Windows.Forms.TextBox();
            this.U10label = new System.Windows.Forms.Label();
            this.U10textBox = new System.Windows.Forms.TextBox();
            this.U11label = new System.Windows.Forms.Label();
            this.U11textBox = new System.Windows.Forms.TextBox();
            this.U12label = new System.Windows.Forms.Label();
            this.U12textBox = new System.Windows.Forms.TextBox();
            this.IndToModBusPanel = new System.Windows.Forms.Panel();
            this.ResetToMbusLabel = new System.Windows.Forms.Label();
            this.Pu25checkBox = new System.Windows.Forms.CheckBox();
            this.Pu25textBox = new System.Windows.Forms.TextBox();
            this.Pu25rs1radioButton = new System.Windows.Forms.RadioButton();
            this.Pu25rs2radioButton = new System.Windows.Forms.RadioButton();
            this.Pu25rs3radioButton = new System.Windows.Forms.RadioButton();
            this.ProtNowLabel = new System.Windows.Forms.Label();
            this.Prot101CheckBox = new System.Windows.Forms.CheckBox();
            this.Pu25button = new System.Windows.Forms.Button();
            this.ModbusSetButton = new System.Windows.Forms.Button();
            this.ReadButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.ConfButton = new System.Windows.Forms.Button();
            this.RelayDIConfButton = new System.Windows.Forms.Button();
            this.IndConfButton = new System.Windows.Forms.Button();
            this.Prot101tunButton = new System.Windows.Forms.Button();
            this.RtcButton = new System.Windows.Forms.Button();
            this.EmptyLabel = new System.Windows.Forms.Label();
            this.EmptyTextBox = new System.Windows.Forms.TextBox();
            this.BasicMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SumNumericUpDown)).BeginInit();
            this.SaveParContext.SuspendLayout();
            this.panel1.SuspendLayout();
            this.IndToModBusPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SendTimer
            // 
            this.SendTimer.Interval = 165;
            this.SendTimer.Tick += new System.EventHandler(this.SendTimer_Tick);
            // 
            // SaveParContext
            // 
            this.SaveParContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveToolStripMenuItem});
            this.SaveParContext.Name = "SaveParContext";
            this.SaveParContext.Size = new System.Drawing.Size(133, 26);
            this.SaveParContext.Click += new System.EventHandler(this.SaveParContext_Click);
            // 
            // BasicMenuStrip
            // 
            this.BasicMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StartToolStripMenuItem,
            this.StopToolStripMenuItem,
            this.ComToolStripMenuItem,
            this.BaudToolStripMenuItem,
            this.scanBluetoothToolStripMenuItem,
            this.SearchToolStripMenuItem,
            this.DebugToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.BasicMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.BasicMenuStrip.Name = "BasicMenuStrip";
            this.BasicMenuStrip.Size = new System.Drawing.Size(892, 24);
            this.BasicMenuStrip.TabIndex = 0;
            this.BasicMenuStrip.Text = "menuStrip1";
            // 
            // StartToolStripMenuItem
            // 
            this.StartToolStripMenuItem.Name = "StartToolStripMenuItem";
            this.StartToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.StartToolStripMenuItem.Text = "Старт";
            this.StartToolStripMenuItem.Click += new System.EventHandler(this.StartToolStripMenuItem_Click);
            // 
            // StopToolStripMenuItem
            // 
            this.StopToolStripMenuItem.Name = "StopToolStripMenuItem";
            this.StopToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.StopToolStripMenuItem.Text = "Стоп";
            this.StopToolStripMenuItem.Click += new System.EventHandler(this.StopToolStripMenuItem_Click);
            // 
            // ComToolStripMenuItem
            // 
            this.ComToolStripMenuItem.Name = "ComToolStripMenuItem";
            this.ComToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.ComToolStripMenuItem.Text = "Порт";
            // 
            // BaudToolStripMenuItem
            // 
            this.BaudToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Baud0ToolStripMenuItem,
            this.Baud1ToolStripMenuItem,
            this.Baud2ToolStripMenuItem,
            this.Baud3ToolStripMenuItem,
            this.Baud4ToolStripMenuItem,
            this.Baud5ToolStripMenuItem,
            this.Baud6ToolStripMenuItem,
            this.Baud7ToolStripMenuItem,
            this.Baud8ToolStripMenuItem});
            this.BaudToolStripMenuItem.Name = "BaudToolStripMenuItem";
            this.BaudToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.BaudToolStripMenuItem.Text = "Скорость";
            // 
            // Baud0ToolStripMenuItem
            // 
            this.Baud0ToolStripMenuItem.CheckOnClick = true;
            this.Baud0ToolStripMenuItem.Name = "Baud0ToolStripMenuItem";
            this.Baud0ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Baud0ToolStripMenuItem.Tag = "0";
            this.Baud0ToolStripMenuItem.Text = "1200";
            this.Baud0ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem_CheckedChanged);
            // 
            // Baud1ToolStripMenuItem
            // 
            this.Baud1ToolStripMenuItem.CheckOnClick = true;
            this.Baud1ToolStripMenuItem.Name = "Baud1ToolStripMenuItem";
            this.Baud1ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Baud1ToolStripMenuItem.Tag = "1";
            this.Baud1ToolStripMenuItem.Text = "2400";
            this.Baud1ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem_CheckedChanged);
            // 
            // Baud2ToolStripMenuItem
            // 
            this.Baud2ToolStripMenuItem.CheckOnClick = true;
            this.Baud2ToolStripMenuItem.Name = "Baud2ToolStripMenuItem";
            this.Baud2ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Baud2ToolStripMenuItem.Tag = "2";
            this.Baud2ToolStripMenuItem.Text = "4800";
            this.Baud2ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem_CheckedChanged);
            // 
            // Baud3ToolStripMenuItem
            // 
            this.Baud3ToolStripMenuItem.CheckOnClick = true;
            this.Baud3ToolStripMenuItem.Name = "Baud3ToolStripMenuItem";
            this.Baud3ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Baud3ToolStripMenuItem.Tag = "3";
            this.Baud3ToolStripMenuItem.Text = "9600";
            this.Baud3ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem_CheckedChanged);
            // 
            // Baud4ToolStripMenuItem
            // 
            this.Baud4ToolStripMenuItem.CheckOnClick = true;
            this.Baud4ToolStripMenuItem.Name = "Baud4ToolStripMenuItem";
            this.Baud4ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Baud4ToolStripMenuItem.Tag = "4";
            this.Baud4ToolStripMenuItem.Text = "19200";
            this.Baud4ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem_CheckedChanged);
            // 
            // Baud5ToolStripMenuItem
            // 
            this.Baud5ToolStripMenuItem.CheckOnClick = true;
            this.Baud5ToolStripMenuItem.Name = "Baud5ToolStripMenuItem";
            this.Baud5ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Baud5ToolStripMenuItem.Tag = "5";
            this.Baud5ToolStripMenuItem.Text = "28800";
            this.Baud5ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem_CheckedChanged);
            // 
            // Baud6ToolStripMenuItem
            // 
            this.Baud6ToolStripMenuItem.CheckOnClick = true;
            this.Baud6ToolStripMenuItem.Name = "Baud6ToolStripMenuItem";
            this.Baud6ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Baud6ToolStripMenuItem.Tag = "6";
            this.Baud6ToolStripMenuItem.Text = "38400";
            this.Baud6ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem_CheckedChanged);
            // 
            // Baud7ToolStripMenuItem
            // 
            this.Baud7ToolStripMenuItem.CheckOnClick = true;
            this.Baud7ToolStripMenuItem.Name = "Baud7ToolStripMenuItem";
            this.Baud7ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Baud7ToolStripMenuItem.Tag = "7";
            this.Baud7ToolStripMenuItem.Text = "57600";
            this.Baud7ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem_CheckedChanged);
            // 
            // Baud8ToolStripMenuItem
            // 
            this.Baud8ToolStripMenuItem.CheckOnClick = true;
            this.Baud8ToolStripMenuItem.Name = "Baud8ToolStripMenuItem";
            this.Baud8ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Baud8ToolStripMenuItem.Tag = "8";
            this.Baud8ToolStripMenuItem.Text = "115200";
            this.Baud8ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem_CheckedChanged);
            // 
            // scanBluetoothToolStripMenuItem
            // 
            this.scanBluetoothToolStripMenuItem.Name = "scanBluetoothToolStripMenuItem";
            this.scanBluetoothToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.scanBluetoothToolStripMenuItem.Text = "Bluetooth";
            this.scanBluetoothToolStripMenuItem.Click += new System.EventHandler(this.scanBluetoothToolStripMenuItem_Click);
            // 
            // SearchToolStripMenuItem
            // 
            this.SearchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.начатьПоискToolStripMenuItem,
            this.прерватьПоискToolStripMenuItem});
            this.SearchToolStripMenuItem.Name = "SearchToolStripMenuItem";
            this.SearchToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.SearchToolStripMenuItem.Text = "Поиск";
            // 
            // начатьПоискToolStripMenuItem
            // 
            this.начатьПоискToolStripMenuItem.Name = "начатьПоискToolStripMenuItem";
            this.начатьПоискToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.начатьПоискToolStripMenuItem.Text = "Начать поиск";
            // 
            // прерватьПоискToolStripMenuItem
            // 
            this.прерватьПоискToolStripMenuItem.Name = "прерватьПоискToolStripMenuItem";
            this.прерватьПоискToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.прерватьПоискToolStripMenuItem.Text = "Прервать поиск";
            // 
            // DebugToolStripMenuItem
            // 
            this.DebugToolStripMenuItem.Name = "DebugToolStripMenuItem";
            this.DebugToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.DebugToolStripMenuItem.Text = "Отладка";
            this.DebugToolStripMenuItem.Click += new System.EventHandler(this.DebugToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.referenceToolStripMenuItem,
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.HelpToolStripMenuItem.Text = "Помощь";
            // 
            // referenceToolStripMenuItem
            // 
            this.referenceToolStripMenuItem.Name = "referenceToolStripMenuItem";
            this.referenceToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.referenceToolStripMenuItem.Text = "Справка";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.AboutToolStripMenuItem.Text = "О программе";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SostToolStripStatusLabel,
            this.StateToolStripStatusLabel,
            this.SearchNumStripStatusLabel,
            this.CounterNumToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 494);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(892, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // SostToolStripStatusLabel
            // 
            this.SostToolStripStatusLabel.Name = "SostToolStripStatusLabel";
            this.SostToolStripStatusLabel.Size = new System.Drawing.Size(150, 17);
            // 
            // StateToolStripStatusLabel
            // 
            this.StateToolStripStatusLabel.Name = "StateToolStripStatusLabel";
            this.StateToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // SearchNumStripStatusLabel
            // 
            this.SearchNumStripStatusLabel.Name = "SearchNumStripStatusLabel";
            this.SearchNumStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // CounterNumToolStripStatusLabel
            // 
            this.CounterNumToolStripStatusLabel.Name = "CounterNumToolStripStatusLabel";
            this.CounterNumToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.SaveToolStripMenuItem.Text = "Сохранить";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Адрес:";
            // 
            // NumDev1ComboBox
            // 
            this.NumDev1ComboBox.FormattingEnabled = true;
            this.NumDev1ComboBox.Location = new System.Drawing.Point(56, 31);
            this.NumDev1ComboBox.Name = "NumDev1ComboBox";
            this.NumDev1ComboBox.Size = new System.Drawing.Size(50, 21);
            this.NumDev1ComboBox.TabIndex = 3;
            this.NumDev1ComboBox.Text = "1";
            this.NumDev1ComboBox.TextChanged += new System.EventHandler(this.NumDevComboBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(118, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Четность:";
            // 
            // ParityComboBox
            // 
            this.ParityComboBox.FormattingEnabled = true;
            this.ParityComboBox.Items.AddRange(new object[] {
            "Без",
            "Нечетн.",
            "Четн."});
            this.ParityComboBox.Location = new System.Drawing.Point(176, 31);
            this.ParityComboBox.Name = "ParityComboBox";
            this.ParityComboBox.Size = new System.Drawing.Size(75, 21);
            this.ParityComboBox.TabIndex = 5;
            this.ParityComboBox.Text = "Без";
            this.ParityComboBox.SelectedIndexChanged += new System.EventHandler(this.ParityComboBox_SelectedIndexChanged);
            // 
            // ComLabel
            // 
            this.ComLabel.AutoSize = true;
            this.ComLabel.Location = new System.Drawing.Point(264, 35);
            this.ComLabel.Name = "ComLabel";
            this.ComLabel.Size = new System.Drawing.Size(86, 13);
            this.ComLabel.TabIndex = 6;
            this.ComLabel.Text = "No connection.";
            // 
            // BaudLabel
            // 
            this.BaudLabel.AutoSize = true;
            this.BaudLabel.Location = new System.Drawing.Point(470, 35);
            this.BaudLabel.Name = "BaudLabel";
            this.BaudLabel.Size = new System.Drawing.Size(74, 13);
            this.BaudLabel.TabIndex = 7;
            this.BaudLabel.Text = "____________";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(596, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Усреднение:";
            // 
            // SumNumericUpDown
            // 
            this.SumNumericUpDown.Location = new System.Drawing.Point(668, 32);
            this.SumNumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SumNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SumNumericUpDown.Name = "SumNumericUpDown";
            this.SumNumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.SumNumericUpDown.TabIndex = 9;
            this.SumNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SumNumericUpDown.ValueChanged += new System.EventHandler(this.SumNumericUpDown_ValueChanged);
            // 
            // Unit20000CheckBox
            // 
            this.Unit20000CheckBox.AutoSize = true;
            this.Unit20000CheckBox.Location = new System.Drawing.Point(728, 34);
            this.Unit20000CheckBox.Name = "Unit20000CheckBox";
            this.Unit20000CheckBox.Size = new System.Drawing.Size(106, 17);
            this.Unit20000CheckBox.TabIndex = 10;
            this.Unit20000CheckBox.Text = "В кодах (20000)";
            this.Unit20000CheckBox.UseVisualStyleBackColor = true;
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.Location = new System.Drawing.Point(12, 62);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(49, 13);
            this.VersionLabel.TabIndex = 11;
            this.VersionLabel.Text = "________";
            // 
            // SerNumLabel
            // 
            this.SerNumLabel.AutoSize = true;
            this.SerNumLabel.Location = new System.Drawing.Point(470, 62);
            this.SerNumLabel.Name = "SerNumLabel";
            this.SerNumLabel.Size = new System.Drawing.Size(31, 13);
            this.SerNumLabel.TabIndex = 12;
            this.SerNumLabel.Text = "_____";
            // 
            // TransmProgressBar
            // 
            this.TransmProgressBar.Location = new System.Drawing.Point(596, 60);
            this.TransmProgressBar.Maximum = 20;
            this.TransmProgressBar.Name = "TransmProgressBar";
            this.TransmProgressBar.Size = new System.Drawing.Size(284, 12);
            this.TransmProgressBar.TabIndex = 13;
            // 
            // NominatorLabel
            // 
            this.NominatorLabel.AutoSize = true;
            this.NominatorLabel.Location = new System.Drawing.Point(40, 88);
            this.NominatorLabel.Name = "NominatorLabel";
            this.NominatorLabel.Size = new System.Drawing.Size(55, 13);
            this.NominatorLabel.TabIndex = 14;
            this.NominatorLabel.Text = "Первичное";
            // 
            // DenominatorLabel
            // 
            this.DenominatorLabel.AutoSize = true;
            this.DenominatorLabel.Location = new System.Drawing.Point(136, 88);
            this.DenominatorLabel.Name = "DenominatorLabel";
            this.DenominatorLabel.Size = new System.Drawing.Size(55, 13);
            this.DenominatorLabel.TabIndex = 15;
            this.DenominatorLabel.Text = "Вторичное";
            // 
            // MultipLabel
            // 
            this.MultipLabel.AutoSize = true;
            this.MultipLabel.Location = new System.Drawing.Point(220, 88);
            this.MultipLabel.Name = "MultipLabel";
            this.MultipLabel.Size = new System.Drawing.Size(55, 13);
            this.MultipLabel.TabIndex = 16;
            this.MultipLabel.Text = "Множитель";
            // 
            // Ch1KtLabel
            // 
            this.Ch1KtLabel.AutoSize = true;
            this.Ch1KtLabel.Location = new System.Drawing.Point(12, 109);
            this.Ch1KtLabel.Name = "Ch1KtLabel";
            this.Ch1KtLabel.Size = new System.Drawing.Size(18, 13);
            this.Ch1KtLabel.TabIndex = 17;
            this.Ch1KtLabel.Text = "K1:";
            // 
            // Ch1NomTextBox
            // 
            this.Ch1NomTextBox.ContextMenu = null;
            this.Ch1NomTextBox.ContextMenuStrip = this.SaveParContext;
            this.Ch1NomTextBox.Location = new System.Drawing.Point(40, 106);
            this.Ch1NomTextBox.Name = "Ch1NomTextBox";
            this.Ch1NomTextBox.Size = new System.Drawing.Size(80, 20);
            this.Ch1NomTextBox.TabIndex = 18;
            this.Ch1NomTextBox.TextChanged += new System.EventHandler(this.Ch1NomTextBox_TextChanged);
            // 
            // Ch1NomLabelSlash
            // 
            this.Ch1NomLabelSlash.AutoSize = true;
            this.Ch1NomLabelSlash.Location = new System.Drawing.Point(123, 109);
            this.Ch1NomLabelSlash.Name = "Ch1NomLabelSlash";
            this.Ch1NomLabelSlash.Size = new System.Drawing.Size(8, 13);
            this.Ch1NomLabelSlash.TabIndex = 19;
            this.Ch1NomLabelSlash.Text = "/";
            // 
            // Ch1DenomTextBox
            // 
            this.Ch1DenomTextBox.ContextMenu = null;
            this.Ch1DenomTextBox.ContextMenuStrip = this.SaveParContext;
            this.Ch1DenomTextBox.Location = new System.Drawing.Point(136, 106);
            this.Ch1DenomTextBox.Name = "Ch1DenomTextBox";
            this.Ch1DenomTextBox.Size = new System.Drawing.Size(80, 20);
            this.Ch1DenomTextBox.TabIndex = 20;
            this.Ch1DenomTextBox.TextChanged += new System.EventHandler(this.Ch1DenomTextBox_TextChanged);
            // 
            // MultK1label
            // 
            this.MultK1label.AutoSize = true;
            this.MultK1label.Location = new System.Drawing.Point(220, 109);
            this.MultK1label.Name = "MultK1label";
            this.MultK1label.Size = new System.Drawing.Size(24, 13);
            this.MultK1label.TabIndex = 21;
            this.MultK1label.Text = "x10^";
            // 
            // Ch1MultComboBox
            // 
            this.Ch1MultComboBox.ContextMenuStrip = this.SaveParContext;
            this.Ch1MultComboBox.FormattingEnabled = true;
            this.Ch1MultComboBox.Location = new System.Drawing.Point(252, 106);
            this.Ch1MultComboBox.Name = "Ch1MultComboBox";
            this.Ch1MultComboBox.Size = new System.Drawing.Size(45, 21);
            this.Ch1MultComboBox.TabIndex = 22;
            this.Ch1MultComboBox.TextChanged += new System.EventHandler(this.Ch1MultComboBox_TextChanged);
            // 
            // Ch2KtLabel
            // 
            this.Ch2KtLabel.AutoSize = true;
            this.Ch2KtLabel.Location = new System.Drawing.Point(12, 135);
            this.Ch2KtLabel.Name = "Ch2KtLabel";
            this.Ch2KtLabel.Size = new System.Drawing.Size(18, 13);
            this.Ch2KtLabel.TabIndex = 23;
            this.Ch2KtLabel.Text = "K2:";
            // 
            // Ch2NomTextBox
            // 
            this.Ch2NomTextBox.ContextMenu = null;
            this.Ch2NomTextBox.ContextMenuStrip = this.SaveParContext;
            this.Ch2NomTextBox.Location = new System.Drawing.Point(40, 132);
            this.Ch2NomTextBox.Name = "Ch2NomTextBox";
            this.Ch2NomTextBox.Size = new System.Drawing.Size(80, 20);
            this.Ch2NomTextBox.TabIndex = 24;
            this.Ch2NomTextBox.TextChanged += new System.EventHandler(this.Ch2NomTextBox_TextChanged);
            // 
            // Ch2NomLabelSlash
            // 
            this.Ch2NomLabelSlash.AutoSize = true;
            this.Ch2NomLabelSlash.Location = new System.Drawing.Point(123, 135);
            this.Ch2NomLabelSlash.Name = "Ch2NomLabelSlash";
            this.Ch2NomLabelSlash.Size = new System.Drawing.Size(8, 13);
            this.Ch2NomLabelSlash.TabIndex = 25;
            this.Ch2NomLabelSlash.Text = "/";
            // 
            // Ch2DenomTextBox
            // 
            this.Ch2DenomTextBox.ContextMenu = null;
            this.Ch2DenomTextBox.ContextMenuStrip = this.SaveParContext;
            this.Ch2DenomTextBox.Location = new System.Drawing.Point(136, 132);
            this.Ch2DenomTextBox.Name = "Ch2DenomTextBox";
            this.Ch2DenomTextBox.Size = new System.Drawing.Size(80, 20);
            this.Ch2DenomTextBox.TabIndex = 26;
            this.Ch2DenomTextBox.TextChanged += new System.EventHandler(this.Ch2DenomTextBox_TextChanged);
            // 
            // MultK2label
            // 
            this.MultK2label.AutoSize = true;
            this.MultK2label.Location = new System.Drawing.Point(220, 135);
            this.MultK2label.Name = "MultK2label";
            this.MultK2label.Size = new System.Drawing.Size(24, 13);
            this.MultK2label.TabIndex = 27;
            this.MultK2label.Text = "x10^";
            // 
            // Ch2MultComboBox
            // 
            this.Ch2MultComboBox.ContextMenuStrip = this.SaveParContext;
            this.Ch2MultComboBox.FormattingEnabled = true;
            this.Ch2MultComboBox.Location = new System.Drawing.Point(252, 132);
            this.Ch2MultComboBox.Name = "Ch2MultComboBox";
            this.Ch2MultComboBox.Size = new System.Drawing.Size(45, 21);
            this.Ch2MultComboBox.TabIndex = 28;
            this.Ch2MultComboBox.TextChanged += new System.EventHandler(this.Ch2MultComboBox_TextChanged);
            // 
            // Ch3KtLabel
            // 
            this.Ch3KtLabel.AutoSize = true;
            this.Ch3KtLabel.Location = new System.Drawing.Point(12, 161);
            this.Ch3KtLabel.Name = "Ch3KtLabel";
            this.Ch3KtLabel.Size = new System.Drawing.Size(18, 13);
            this.Ch3KtLabel.TabIndex = 29;
            this.Ch3KtLabel.Text = "K3:";
            // 
            // Ch3NomTextBox
            // 
            this.Ch3NomTextBox.ContextMenu = null;
            this.Ch3NomTextBox.ContextMenuStrip = this.SaveParContext;
            this.Ch3NomTextBox.Location = new System.Drawing.Point(40, 158);
            this.Ch3NomTextBox.Name = "Ch3NomTextBox";
            this.Ch3NomTextBox.Size = new System.Drawing.Size(80, 20);
            this.Ch3NomTextBox.TabIndex = 30;
            this.Ch3NomTextBox.TextChanged += new System.EventHandler(this.Ch3NomTextBox_TextChanged);
            // 
            // Ch3NomLabelSlash
            // 
            this.Ch3NomLabelSlash.AutoSize = true;
            this.Ch3NomLabelSlash.Location = new System.Drawing.Point(123, 161);
            this.Ch3NomLabelSlash.Name = "Ch3NomLabelSlash";
            this.Ch3NomLabelSlash.Size = new System.Drawing.Size(8, 13);
            this.Ch3NomLabelSlash.TabIndex = 31;
            this.Ch3NomLabelSlash.Text = "/";
            // 
            // Ch3DenomTextBox
            // 
            this.Ch3DenomTextBox.ContextMenu = null;
            this.Ch3DenomTextBox.ContextMenuStrip = this.SaveParContext;
            this.Ch3DenomTextBox.Location = new System.Drawing.Point(136, 158);
            this.Ch3DenomTextBox.Name = "Ch3DenomTextBox";
            this.Ch3DenomTextBox.Size = new System.Drawing.Size(80, 20);
            this.Ch3DenomTextBox.TabIndex = 32;
            this.Ch3DenomTextBox.TextChanged += new System.EventHandler(this.Ch3DenomTextBox_TextChanged);
            // 
            // MultK3label
            // 
            this.MultK3label.AutoSize = true;
            this.MultK3label.Location = new System.Drawing.Point(220, 161);
            this.MultK3label.Name = "MultK3label";
            this.MultK3label.Size = new System.Drawing.Size(24, 13);
            this.MultK3label.TabIndex = 33;
            this.MultK3label.Text = "x10^";
            // 
            // Ch3MultComboBox
            // 
            this.Ch3MultComboBox.ContextMenuStrip = this.SaveParContext;
            this.Ch3MultComboBox.FormattingEnabled = true;
            this.Ch3MultComboBox.Location = new System.Drawing.Point(252, 158);
            this.Ch3MultComboBox.Name = "Ch3MultComboBox";
            this.Ch3MultComboBox.Size = new System.Drawing.Size(45, 21);
            this.Ch3MultComboBox.TabIndex = 34;
            this.Ch3MultComboBox.TextChanged += new System.EventHandler(this.Ch3MultComboBox_TextChanged);
            // 
            // ShemeLabel
            // 
            this.ShemeLabel.AutoSize = true;
            this.ShemeLabel.Location = new System.Drawing.Point(320, 88);
            this.ShemeLabel.Name = "ShemeLabel";
            this.ShemeLabel.Size = new System.Drawing.Size(31, 13);
            this.ShemeLabel.TabIndex = 35;
            this.ShemeLabel.Text = "Схема";
            // 
            // ShemeComboBox
            // 
            this.ShemeComboBox.ContextMenuStrip = this.SaveParContext;
            this.ShemeComboBox.FormattingEnabled = true;
            this.ShemeComboBox.Location = new System.Drawing.Point(320, 106);
            this.ShemeComboBox.Name = "ShemeComboBox";
            this.ShemeComboBox.Size = new System.Drawing.Size(70, 21);
            this.ShemeComboBox.TabIndex = 36;
            this.ShemeComboBox.SelectedIndexChanged += new System.EventHandler(this.ShemeComboBox_SelectedIndexChanged);
            // 
            // BrightLabel
            // 
            this.BrightLabel.AutoSize = true;
            this.BrightLabel.Location = new System.Drawing.Point(400, 88);
            this.BrightLabel.Name = "BrightLabel";
            this.BrightLabel.Size = new System.Drawing.Size(43, 13);
            this.BrightLabel.TabIndex = 37;
            this.BrightLabel.Text = "Яркость";
            // 
            // BrightTextBox
            // 
            this.BrightTextBox.ContextMenu = null;
            this.BrightTextBox.ContextMenuStrip = this.SaveParContext;
            this.BrightTextBox.Location = new System.Drawing.Point(400, 106);
            this.BrightTextBox.Name = "BrightTextBox";
            this.BrightTextBox.Size = new System.Drawing.Size(45, 20);
            this.BrightTextBox.TabIndex = 38;
            this.BrightTextBox.TextChanged += new System.EventHandler(this.BrightTextBox_TextChanged);
            // 
            // PasswEnLabel
            // 
            this.PasswEnLabel.AutoSize = true;
            this.PasswEnLabel.Location = new System.Drawing.Point(460, 88);
            this.PasswEnLabel.Name = "PasswEnLabel";
            this.PasswEnLabel.Size = new System.Drawing.Size(37, 13);
            this.PasswEnLabel.TabIndex = 39;
            this.PasswEnLabel.Text = "Пароль";
            // 
            // PasswEnComboBox
            // 
            this.PasswEnComboBox.ContextMenuStrip = this.SaveParContext;
            this.PasswEnComboBox.FormattingEnabled = true;
            this.PasswEnComboBox.Items.AddRange(new object[] {
            "выкл.",
            "вкл."});
            this.PasswEnComboBox.Location = new System.Drawing.Point(460, 106);
            this.PasswEnComboBox.Name = "PasswEnComboBox";
            this.PasswEnComboBox.Size = new System.Drawing.Size(70, 21);
            this.PasswEnComboBox.TabIndex = 40;
            this.PasswEnComboBox.TextChanged += new System.EventHandler(this.ComboBox_TextChanged);
            // 
            // PassEnterTextBox
            // 
            this.PassEnterTextBox.Location = new System.Drawing.Point(320, 132);
            this.PassEnterTextBox.Name = "PassEnterTextBox";
            this.PassEnterTextBox.Size = new System.Drawing.Size(70, 20);
            this.PassEnterTextBox.TabIndex = 41;
            this.PassEnterTextBox.TextChanged += new System.EventHandler(this.PassEnterTextBox_TextChanged);
            // 
            // PassEnterButton
            // 
            this.PassEnterButton.Location = new System.Drawing.Point(396, 131);
            this.PassEnterButton.Name = "PassEnterButton";
            this.PassEnterButton.Size = new System.Drawing.Size(92, 23);
            this.PassEnterButton.TabIndex = 42;
            this.PassEnterButton.Text = "Ввести пароль";
            this.PassEnterButton.UseVisualStyleBackColor = true;
            this.PassEnterButton.Click += new System.EventHandler(this.PassEnterButton_Click);
            // 
            // PassNewTextBox
            // 
            this.PassNewTextBox.Location = new System.Drawing.Point(320, 158);
            this.PassNewTextBox.Name = "PassNewTextBox";
            this.PassNewTextBox.Size = new System.Drawing.Size(70, 20);
            this.PassNewTextBox.TabIndex = 43;
            this.PassNewTextBox.TextChanged += new System.EventHandler(this.PassNewTextBox_TextChanged);
            // 
            // PassNewButton
            // 
            this.PassNewButton.Location = new System.Drawing.Point(396, 157);
            this.PassNewButton.Name = "PassNewButton";
            this.PassNewButton.Size = new System.Drawing.Size(92, 23);
            this.PassNewButton.TabIndex = 44;
            this.PassNewButton.Text = "Новый пароль";
            this.PassNewButton.UseVisualStyleBackColor = true;
            this.PassNewButton.Click += new System.EventHandler(this.PassNewButton_Click);
            // 
            // PassResetButton
            // 
            this.PassResetButton.Location = new System.Drawing.Point(494, 131);
            this.PassResetButton.Name = "PassResetButton";
            this.PassResetButton.Size = new System.Drawing.Size(92, 23);
            this.PassResetButton.TabIndex = 45;
            this.PassResetButton.Text = "Сброс пароля";
            this.PassResetButton.UseVisualStyleBackColor = true;
            this.PassResetButton.Click += new System.EventHandler(this.PassResetButton_Click);
            // 
            // ParAnLabel
            // 
            this.ParAnLabel.AutoSize = true;
            this.ParAnLabel.Location = new System.Drawing.Point(80, 190);
            this.ParAnLabel.Name = "ParAnLabel";
            this.ParAnLabel.Size = new System.Drawing.Size(49, 13);
            this.ParAnLabel.TabIndex = 46;
            this.ParAnLabel.Text = "Параметр";
            // 
            // TypeAnLabel
            // 
            this.TypeAnLabel.AutoSize = true;
            this.TypeAnLabel.Location = new System.Drawing.Point(170, 190);
            this.TypeAnLabel.Name = "TypeAnLabel";
            this.TypeAnLabel.Size = new System.Drawing.Size(62, 13);
            this.TypeAnLabel.TabIndex = 47;
            this.TypeAnLabel.Text = "Тип выхода";
            // 
            // BeginAnLabel
            // 
            this.BeginAnLabel.AutoSize = true;
            this.BeginAnLabel.Location = new System.Drawing.Point(280, 190);
            this.BeginAnLabel.Name = "BeginAnLabel";
            this.BeginAnLabel.Size = new System.Drawing.Size(37, 13);
            this.BeginAnLabel.TabIndex = 48;
            this.BeginAnLabel.Text = "Начало";
            // 
            // EndAnLabel
            // 
            this.EndAnLabel.AutoSize = true;
            this.EndAnLabel.Location = new System.Drawing.Point(345, 190);
            this.EndAnLabel.Name = "EndAnLabel";
            this.EndAnLabel.Size = new System.Drawing.Size(31, 13);
            this.EndAnLabel.TabIndex = 49;
            this.EndAnLabel.Text = "Конец";
            // 
            // An1Label
            // 
            this.An1Label.AutoSize = true;
            this.An1Label.Location = new System.Drawing.Point(12, 211);
            this.An1Label.Name = "An1Label";
            this.An1Label.Size = new System.Drawing.Size(43, 13);
            this.An1Label.TabIndex = 50;
            this.An1Label.Text = "Выход 1";
            // 
            // An1ParComboBox
            // 
            this.An1ParComboBox.ContextMenuStrip = this.SaveParContext;
            this.An1ParComboBox.FormattingEnabled = true;
            this.An1ParComboBox.Location = new System.Drawing.Point(80, 208);
            this.An1ParComboBox.Name = "An1ParComboBox";
            this.An1ParComboBox.Size = new System.Drawing.Size(80, 21);
            this.An1ParComboBox.TabIndex = 51;
            this.An1ParComboBox.TextChanged += new System.EventHandler(this.An1ParComboBox_TextChanged);
            // 
            // An1TypeComboBox
            // 
            this.An1TypeComboBox.ContextMenuStrip = this.SaveParContext;
            this.An1TypeComboBox.FormattingEnabled = true;
            this.An1TypeComboBox.Location = new System.Drawing.Point(170, 208);
            this.An1TypeComboBox.Name = "An1TypeComboBox";
            this.An1TypeComboBox.Size = new System.Drawing.Size(100, 21);
            this.An1TypeComboBox.TabIndex = 52;
            this.An1TypeComboBox.TextChanged += new System.EventHandler(this.An1TypeComboBox_TextChanged);
            // 
            // An1BegTextBox
            // 
            this.An1BegTextBox.ContextMenu = null;
            this.An1BegTextBox.ContextMenuStrip = this.SaveParContext;
            this.An1BegTextBox.Location = new System.Drawing.Point(280, 208);
            this.An1BegTextBox.Name = "An1BegTextBox";
            this.An1BegTextBox.Size = new System.Drawing.Size(55, 20);
            this.An1BegTextBox.TabIndex = 53;
            this.An1BegTextBox.TextChanged += new System.EventHandler(this.An1BegTextBox_TextChanged);
            // 
            // An1EndTextBox
            // 
            this.An1EndTextBox.ContextMenu = null;
            this.An1EndTextBox.ContextMenuStrip = this.SaveParContext;
            this.An1EndTextBox.Location = new System.Drawing.Point(345, 208);
            this.An1EndTextBox.Name = "An1EndTextBox";
            this.An1EndTextBox.Size = new System.Drawing.Size(55, 20);
            this.An1EndTextBox.TabIndex = 54;
            this.An1EndTextBox.TextChanged += new System.EventHandler(this.An1EndTextBox_TextChanged);
            // 
            // An2Label
            // 
            this.An2Label.AutoSize = true;
            this.An2Label.Location = new System.Drawing.Point(12, 237);
            this.An2Label.Name = "An2Label";
            this.An2Label.Size = new System.Drawing.Size(43, 13);
            this.An2Label.TabIndex = 55;
            this.An2Label.Text = "Выход 2";
            // 
            // An2ParComboBox
            // 
            this.An2ParComboBox.ContextMenuStrip = this.SaveParContext;
            this.An2ParComboBox.FormattingEnabled = true;
            this.An2ParComboBox.Location = new System.Drawing.Point(80, 234);
            this.An2ParComboBox.Name = "An2ParComboBox";
            this.An2ParComboBox.Size = new System.Drawing.Size(80, 21);
            this.An2ParComboBox.TabIndex = 56;
            this.An2ParComboBox.TextChanged += new System.EventHandler(this.An2ParComboBox_TextChanged);
            // 
            // An2TypeComboBox
            // 
            this.An2TypeComboBox.ContextMenuStrip = this.SaveParContext;
            this.An2TypeComboBox.FormattingEnabled = true;
            this.An2TypeComboBox.Location = new System.Drawing.Point(170, 234);
            this.An2TypeComboBox.Name = "An2TypeComboBox";
            this.An2TypeComboBox.Size = new System.Drawing.Size(100, 21);
            this.An2TypeComboBox.TabIndex = 57;
            this.An2TypeComboBox.TextChanged += new System.EventHandler(this.An2TypeComboBox_TextChanged);
            // 
            // An2BegTextBox
            // 
            this.An2BegTextBox.ContextMenu = null;
            this.An2BegTextBox.ContextMenuStrip = this.SaveParContext;
            this.An2BegTextBox.Location = new System.Drawing.Point(280, 234);
            this.An2BegTextBox.Name = "An2BegTextBox";
            this.An2BegTextBox.Size = new System.Drawing.Size(55, 20);
            this.An2BegTextBox.TabIndex = 58;
            this.An2BegTextBox.TextChanged += new System.EventHandler(this.An2BegTextBox_TextChanged);
            // 
            // An2EndTextBox
            // 
            this.An2EndTextBox.ContextMenu = null;
            this.An2EndTextBox.ContextMenuStrip = this.SaveParContext;
            this.An2EndTextBox.Location = new System.Drawing.Point(345, 234);
            this.An2EndTextBox.Name = "An2EndTextBox";
            this.An2EndTextBox.Size = new System.Drawing.Size(55, 20);
            this.An2EndTextBox.TabIndex = 59;
            this.An2EndTextBox.TextChanged += new System.EventHandler(this.An2EndTextBox_TextChanged);
            // 
            // An3Label
            // 
            this.An3Label.AutoSize = true;
            this.An3Label.Location = new System.Drawing.Point(12, 263);
            this.An3Label.Name = "An3Label";
            this.An3Label.Size = new System.Drawing.Size(43, 13);
            this.An3Label.TabIndex = 60;
            this.An3Label.Text = "Выход 3";
            // 
            // An3ParComboBox
            // 
            this.An3ParComboBox.ContextMenuStrip = this.SaveParContext;
            this.An3ParComboBox.FormattingEnabled = true;
            this.An3ParComboBox.Location = new System.Drawing.Point(80, 260);
            this.An3ParComboBox.Name = "An3ParComboBox";
            this.An3ParComboBox.Size = new System.Drawing.Size(80, 21);
            this.An3ParComboBox.TabIndex = 61;
            this.An3ParComboBox.TextChanged += new System.EventHandler(this.An3ParComboBox_TextChanged);
            // 
            // An3TypeComboBox
            // 
            this.An3TypeComboBox.ContextMenuStrip = this.SaveParContext;
            this.An3TypeComboBox.FormattingEnabled = true;
            this.An3TypeComboBox.Location = new System.Drawing.Point(170, 260);
            this.An3TypeComboBox.Name = "An3TypeComboBox";
            this.An3TypeComboBox.Size = new System.Drawing.Size(100, 21);
            this.An3TypeComboBox.TabIndex = 62;
            this.An3TypeComboBox.TextChanged += new System.EventHandler(this.An3TypeComboBox_TextChanged);
            // 
            // An3BegTextBox
            // 
            this.An3BegTextBox.ContextMenu = null;
            this.An3BegTextBox.ContextMenuStrip = this.SaveParContext;
            this.An3BegTextBox.Location = new System.Drawing.Point(280, 260);
            this.An3BegTextBox.Name = "An3BegTextBox";
            this.An3BegTextBox.Size = new System.Drawing.Size(55, 20);
            this.An3BegTextBox.TabIndex = 63;
            this.An3BegTextBox.TextChanged += new System.EventHandler(this.An3BegTextBox_TextChanged);
            // 
            // An3EndTextBox
            // 
            this.An3EndTextBox.ContextMenu = null;
            this.An3EndTextBox.ContextMenuStrip = this.SaveParContext;
            this.An3EndTextBox.Location = new System.Drawing.Point(345, 260);
            this.An3EndTextBox.Name = "An3EndTextBox";
            this.An3EndTextBox.Size = new System.Drawing.Size(55, 20);
            this.An3EndTextBox.TabIndex = 64;
            this.An3EndTextBox.TextChanged += new System.EventHandler(this.An3EndTextBox_TextChanged);
            // 
            // BaudRateLabel
            // 
            this.BaudRateLabel.AutoSize = true;
            this.BaudRateLabel.Location = new System.Drawing.Point(80, 296);
            this.BaudRateLabel.Name = "BaudRateLabel";
            this.BaudRateLabel.Size = new System.Drawing.Size(49, 13);
            this.BaudRateLabel.TabIndex = 65;
            this.BaudRateLabel.Text = "Скорость";
            // 
            // NumDevlabel
            // 
            this.NumDevlabel.AutoSize = true;
            this.NumDevlabel.Location = new System.Drawing.Point(165, 296);
            this.NumDevlabel.Name = "NumDevlabel";
            this.NumDevlabel.Size = new System.Drawing.Size(31, 13);
            this.NumDevlabel.TabIndex = 66;
            this.NumDevlabel.Text = "Адрес";
            // 
            // ProtocolLabel
            // 
            this.ProtocolLabel.AutoSize = true;
            this.ProtocolLabel.Location = new System.Drawing.Point(225, 296);
            this.ProtocolLabel.Name = "ProtocolLabel";
            this.ProtocolLabel.Size = new System.Drawing.Size(49, 13);
            this.ProtocolLabel.TabIndex = 67;
            this.ProtocolLabel.Text = "Протокол";
            // 
            // ConfLabel
            // 
            this.ConfLabel.AutoSize = true;
            this.ConfLabel.Location = new System.Drawing.Point(365, 296);
            this.ConfLabel.Name = "ConfLabel";
            this.ConfLabel.Size = new System.Drawing.Size(49, 13);
            this.ConfLabel.TabIndex = 68;
            this.ConfLabel.Text = "Четность";
            // 
            // RsParamLabel
            // 
            this.RsParamLabel.AutoSize = true;
            this.RsParamLabel.Location = new System.Drawing.Point(450, 296);
            this.RsParamLabel.Name = "RsParamLabel";
            this.RsParamLabel.Size = new System.Drawing.Size(68, 13);
            this.RsParamLabel.TabIndex = 69;
            this.RsParamLabel.Text = "Парам. ПУ25";
            // 
            // RsPu25TimeLabel
            // 
            this.RsPu25TimeLabel.AutoSize = true;
            this.RsPu25TimeLabel.Location = new System.Drawing.Point(530, 296);
            this.RsPu25TimeLabel.Name = "RsPu25TimeLabel";
            this.RsPu25TimeLabel.Size = new System.Drawing.Size(49, 13);
            this.RsPu25TimeLabel.TabIndex = 70;
            this.RsPu25TimeLabel.Text = "Время, с";
            // 
            // RS1label
            // 
            this.RS1label.AutoSize = true;
            this.RS1label.Location = new System.Drawing.Point(12, 317);
            this.RS1label.Name = "RS1label";
            this.RS1label.Size = new System.Drawing.Size(49, 13);
            this.RS1label.TabIndex = 71;
            this.RS1label.Text = "RS-485 1";
            // 
            // RS1BaudComboBox
            // 
            this.RS1BaudComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS1BaudComboBox.FormattingEnabled = true;
            this.RS1BaudComboBox.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200"});
            this.RS1BaudComboBox.Location = new System.Drawing.Point(80, 314);
            this.RS1BaudComboBox.Name = "RS1BaudComboBox";
            this.RS1BaudComboBox.Size = new System.Drawing.Size(75, 21);
            this.RS1BaudComboBox.TabIndex = 72;
            this.RS1BaudComboBox.TextChanged += new System.EventHandler(this.RS1BaudComboBox_TextChanged);
            // 
            // RS1NumComboBox
            // 
            this.RS1NumComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS1NumComboBox.FormattingEnabled = true;
            this.RS1NumComboBox.Location = new System.Drawing.Point(165, 314);
            this.RS1NumComboBox.Name = "RS1NumComboBox";
            this.RS1NumComboBox.Size = new System.Drawing.Size(50, 21);
            this.RS1NumComboBox.TabIndex = 73;
            this.RS1NumComboBox.TextChanged += new System.EventHandler(this.RS1NumComboBox_TextChanged);
            // 
            // RS1ProtComboBox
            // 
            this.RS1ProtComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS1ProtComboBox.FormattingEnabled = true;
            this.RS1ProtComboBox.Location = new System.Drawing.Point(225, 314);
            this.RS1ProtComboBox.Name = "RS1ProtComboBox";
            this.RS1ProtComboBox.Size = new System.Drawing.Size(130, 21);
            this.RS1ProtComboBox.TabIndex = 74;
            this.RS1ProtComboBox.TextChanged += new System.EventHandler(this.ProtRs1ComboBox_TextChanged);
            // 
            // RS1ConfComboBox
            // 
            this.RS1ConfComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS1ConfComboBox.FormattingEnabled = true;
            this.RS1ConfComboBox.Location = new System.Drawing.Point(365, 314);
            this.RS1ConfComboBox.Name = "RS1ConfComboBox";
            this.RS1ConfComboBox.Size = new System.Drawing.Size(75, 21);
            this.RS1ConfComboBox.TabIndex = 75;
            this.RS1ConfComboBox.TextChanged += new System.EventHandler(this.ConfRs1comboBox_TextChanged);
            // 
            // Pu25ParRs1comboBox
            // 
            this.Pu25ParRs1comboBox.ContextMenuStrip = this.SaveParContext;
            this.Pu25ParRs1comboBox.FormattingEnabled = true;
            this.Pu25ParRs1comboBox.Location = new System.Drawing.Point(450, 314);
            this.Pu25ParRs1comboBox.Name = "Pu25ParRs1comboBox";
            this.Pu25ParRs1comboBox.Size = new System.Drawing.Size(70, 21);
            this.Pu25ParRs1comboBox.TabIndex = 76;
            this.Pu25ParRs1comboBox.TextChanged += new System.EventHandler(this.Pu25ParRs1comboBox_TextChanged);
            // 
            // Pu25TimeRs1TextBox
            // 
            this.Pu25TimeRs1TextBox.ContextMenu = null;
            this.Pu25TimeRs1TextBox.ContextMenuStrip = this.SaveParContext;
            this.Pu25TimeRs1TextBox.Location = new System.Drawing.Point(530, 314);
            this.Pu25TimeRs1TextBox.Name = "Pu25TimeRs1TextBox";
            this.Pu25TimeRs1TextBox.Size = new System.Drawing.Size(50, 20);
            this.Pu25TimeRs1TextBox.TabIndex = 77;
            this.Pu25TimeRs1TextBox.TextChanged += new System.EventHandler(this.Pu25TimeRs1TextBox_TextChanged);
            // 
            // RS2label
            // 
            this.RS2label.AutoSize = true;
            this.RS2label.Location = new System.Drawing.Point(12, 343);
            this.RS2label.Name = "RS2label";
            this.RS2label.Size = new System.Drawing.Size(49, 13);
            this.RS2label.TabIndex = 78;
            this.RS2label.Text = "RS-485 2";
            // 
            // RS2BaudComboBox
            // 
            this.RS2BaudComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS2BaudComboBox.FormattingEnabled = true;
            this.RS2BaudComboBox.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200"});
            this.RS2BaudComboBox.Location = new System.Drawing.Point(80, 340);
            this.RS2BaudComboBox.Name = "RS2BaudComboBox";
            this.RS2BaudComboBox.Size = new System.Drawing.Size(75, 21);
            this.RS2BaudComboBox.TabIndex = 79;
            this.RS2BaudComboBox.TextChanged += new System.EventHandler(this.RS2BaudComboBox_TextChanged);
            // 
            // RS2NumComboBox
            // 
            this.RS2NumComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS2NumComboBox.FormattingEnabled = true;
            this.RS2NumComboBox.Location = new System.Drawing.Point(165, 340);
            this.RS2NumComboBox.Name = "RS2NumComboBox";
            this.RS2NumComboBox.Size = new System.Drawing.Size(50, 21);
            this.RS2NumComboBox.TabIndex = 80;
            this.RS2NumComboBox.TextChanged += new System.EventHandler(this.RS2NumComboBox_TextChanged);
            // 
            // RS2ProtComboBox
            // 
            this.RS2ProtComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS2ProtComboBox.FormattingEnabled = true;
            this.RS2ProtComboBox.Location = new System.Drawing.Point(225, 340);
            this.RS2ProtComboBox.Name = "RS2ProtComboBox";
            this.RS2ProtComboBox.Size = new System.Drawing.Size(130, 21);
            this.RS2ProtComboBox.TabIndex = 81;
            this.RS2ProtComboBox.TextChanged += new System.EventHandler(this.ProtRs2ComboBox_TextChanged);
            // 
            // RS2ConfComboBox
            // 
            this.RS2ConfComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS2ConfComboBox.FormattingEnabled = true;
            this.RS2ConfComboBox.Location = new System.Drawing.Point(365, 340);
            this.RS2ConfComboBox.Name = "RS2ConfComboBox";
            this.RS2ConfComboBox.Size = new System.Drawing.Size(75, 21);
            this.RS2ConfComboBox.TabIndex = 82;
            this.RS2ConfComboBox.TextChanged += new System.EventHandler(this.ConfRs2comboBox_TextChanged);
            // 
            // Pu25ParRs2comboBox
            // 
            this.Pu25ParRs2comboBox.ContextMenuStrip = this.SaveParContext;
            this.Pu25ParRs2comboBox.FormattingEnabled = true;
            this.Pu25ParRs2comboBox.Location = new System.Drawing.Point(450, 340);
            this.Pu25ParRs2comboBox.Name = "Pu25ParRs2comboBox";
            this.Pu25ParRs2comboBox.Size = new System.Drawing.Size(70, 21);
            this.Pu25ParRs2comboBox.TabIndex = 83;
            this.Pu25ParRs2comboBox.TextChanged += new System.EventHandler(this.Pu25ParRs2comboBox_TextChanged);
            // 
            // Pu25TimeRs2TextBox
            // 
            this.Pu25TimeRs2TextBox.ContextMenu = null;
            this.Pu25TimeRs2TextBox.ContextMenuStrip = this.SaveParContext;
            this.Pu25TimeRs2TextBox.Location = new System.Drawing.Point(530, 340);
            this.Pu25TimeRs2TextBox.Name = "Pu25TimeRs2TextBox";
            this.Pu25TimeRs2TextBox.Size = new System.Drawing.Size(50, 20);
            this.Pu25TimeRs2TextBox.TabIndex = 84;
            this.Pu25TimeRs2TextBox.TextChanged += new System.EventHandler(this.Pu25TimeRs2TextBox_TextChanged);
            // 
            // RS3label
            // 
            this.RS3label.AutoSize = true;
            this.RS3label.Location = new System.Drawing.Point(12, 369);
            this.RS3label.Name = "RS3label";
            this.RS3label.Size = new System.Drawing.Size(49, 13);
            this.RS3label.TabIndex = 85;
            this.RS3label.Text = "RS-485 3";
            // 
            // RS3BaudComboBox
            // 
            this.RS3BaudComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS3BaudComboBox.FormattingEnabled = true;
            this.RS3BaudComboBox.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200"});
            this.RS3BaudComboBox.Location = new System.Drawing.Point(80, 366);
            this.RS3BaudComboBox.Name = "RS3BaudComboBox";
            this.RS3BaudComboBox.Size = new System.Drawing.Size(75, 21);
            this.RS3BaudComboBox.TabIndex = 86;
            this.RS3BaudComboBox.TextChanged += new System.EventHandler(this.RS3BaudComboBox_TextChanged);
            // 
            // RS3NumComboBox
            // 
            this.RS3NumComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS3NumComboBox.FormattingEnabled = true;
            this.RS3NumComboBox.Location = new System.Drawing.Point(165, 366);
            this.RS3NumComboBox.Name = "RS3NumComboBox";
            this.RS3NumComboBox.Size = new System.Drawing.Size(50, 21);
            this.RS3NumComboBox.TabIndex = 87;
            this.RS3NumComboBox.TextChanged += new System.EventHandler(this.RS3NumComboBox_TextChanged);
            // 
            // RS3ProtComboBox
            // 
            this.RS3ProtComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS3ProtComboBox.FormattingEnabled = true;
            this.RS3ProtComboBox.Location = new System.Drawing.Point(225, 366);
            this.RS3ProtComboBox.Name = "RS3ProtComboBox";
            this.RS3ProtComboBox.Size = new System.Drawing.Size(130, 21);
            this.RS3ProtComboBox.TabIndex = 88;
            this.RS3ProtComboBox.TextChanged += new System.EventHandler(this.ProtRs3ComboBox_TextChanged);
            // 
            // RS3ConfComboBox
            // 
            this.RS3ConfComboBox.ContextMenuStrip = this.SaveParContext;
            this.RS3ConfComboBox.FormattingEnabled = true;
            this.RS3ConfComboBox.Location = new System.Drawing.Point(365, 366);
            this.RS3ConfComboBox.Name = "RS3ConfComboBox";
            this.RS3ConfComboBox.Size = new System.Drawing.Size(75, 21);
            this.RS3ConfComboBox.TabIndex = 89;
            this.RS3ConfComboBox.TextChanged += new System.EventHandler(this.ConfRs3comboBox_TextChanged);
            // 
            // Pu25ParRs3comboBox
            // 
            this.Pu25ParRs3comboBox.ContextMenuStrip = this.SaveParContext;
            this.Pu25ParRs3comboBox.FormattingEnabled = true;
            this.Pu25ParRs3comboBox.Location = new System.Drawing.Point(450, 366);
            this.Pu25ParRs3comboBox.Name = "Pu25ParRs3comboBox";
            this.Pu25ParRs3comboBox.Size = new System.Drawing.Size(70, 21);
            this.Pu25ParRs3comboBox.TabIndex = 90;
            this.Pu25ParRs3comboBox.TextChanged += new System.EventHandler(this.Pu25ParRs3comboBox_TextChanged);
            // 
            // Pu25TimeRs3TextBox
            // 
            this.Pu25TimeRs3TextBox.ContextMenu = null;
            this.Pu25TimeRs3TextBox.ContextMenuStrip = this.SaveParContext;
            this.Pu25TimeRs3TextBox.Location = new System.Drawing.Point(530, 366);
            this.Pu25TimeRs3TextBox.Name = "Pu25TimeRs3TextBox";
            this.Pu25TimeRs3TextBox.Size = new System.Drawing.Size(50, 20);
            this.Pu25TimeRs3TextBox.TabIndex = 91;
            this.Pu25TimeRs3TextBox.TextChanged += new System.EventHandler(this.Pu25TimeRs3TextBox_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.IzmLabel);
            this.panel1.Controls.Add(this.U1label);
            this.panel1.Controls.Add(this.U1textBox);
            this.panel1.Controls.Add(this.U2label);
            this.panel1.Controls.Add(this.U2textBox);
            this.panel1.Controls.Add(this.U3label);
            this.panel1.Controls.Add(this.U3textBox);
            this.panel1.Controls.Add(this.U4label);
            this.panel1.Controls.Add(this.U4textBox);
            this.panel1.Controls.Add(this.U5label);
            this.panel1.Controls.Add(this.U5textBox);
            this.panel1.Controls.Add(this.U6label);
            this.panel1.Controls.Add(this.U6textBox);
            this.panel1.Controls.Add(this.U7label);
            this.panel1.Controls.Add(this.U7textBox);
            this.panel1.Controls.Add(this.U8label);
            this.panel1.Controls.Add(this.U8textBox);
            this.panel1.Controls.Add(this.U9label);
            this.panel1.Controls.Add(this.U9textBox);
            this.panel1.Controls.Add(this.U10label);
            this.panel1.Controls.Add(this.U10textBox);
            this.panel1.Controls.Add(this.U11label);
            this.panel1.Controls.Add(this.U11textBox);
            this.panel1.Controls.Add(this.U12label);
            this.panel1.Controls.Add(this.U12textBox);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(596, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 194);
            this.panel1.TabIndex = 92;
            // 
            // IzmLabel
            // 
            this.IzmLabel.AutoSize = true;
            this.IzmLabel.Location = new System.Drawing.Point(6, 5);
            this.IzmLabel.Name = "IzmLabel";
            this.IzmLabel.Size = new System.Drawing.Size(117, 13);
            this.IzmLabel.TabIndex = 93;
            this.IzmLabel.Text = "Измеренные значения";
            // 
            // U1label
            // 
            this.U1label.AutoSize = true;
            this.U1label.Location = new System.Drawing.Point(6, 29);
            this.U1label.Name = "U1label";
            this.U1label.Size = new System.Drawing.Size(40, 13);
            this.U1label.TabIndex = 94;
            this.U1label.Text = "U1";
            // 
            // U1textBox
            // 
            this.U1textBox.Location = new System.Drawing.Point(50, 26);
            this.U1textBox.Name = "U1textBox";
            this.U1textBox.ReadOnly = true;
            this.U1textBox.Size = new System.Drawing.Size(82, 20);
            this.U1textBox.TabIndex = 95;
            // 
            // U2label
            // 
            this.U2label.AutoSize = true;
            this.U2label.Location = new System.Drawing.Point(6, 55);
            this.U2label.Name = "U2label";
            this.U2label.Size = new System.Drawing.Size(40, 13);
            this.U2label.TabIndex = 96;
            this.U2label.Text = "U2";
            // 
            // U2textBox
            // 
            this.U2textBox.Location = new System.Drawing.Point(50, 52);
            this.U2textBox.Name = "U2textBox";
            this.U2textBox.ReadOnly = true;
            this.U2textBox.Size = new System.Drawing.Size(82, 20);
            this.U2textBox.TabIndex = 97;
            // 
            // U3label
            // 
            this.U3label.AutoSize = true;
            this.U3label.Location = new System.Drawing.Point(6, 81);
            this.U3label.Name = "U3label";
            this.U3label.Size = new System.Drawing.Size(40, 13);
            this.U3label.TabIndex = 98;
            this.U3label.Text = "U3";
            // 
            // U3textBox
            // 
            this.U3textBox.Location = new System.Drawing.Point(50, 78);
            this.U3textBox.Name = "U3textBox";
            this.U3textBox.ReadOnly = true;
            this.U3textBox.Size = new System.Drawing.Size(82, 20);
            this.U3textBox.TabIndex = 99;
            // 
            // U4label
            // 
            this.U4label.AutoSize = true;
            this.U4label.Location = new System.Drawing.Point(6, 107);
            this.U4label.Name = "U4label";
            this.U4label.Size = new System.Drawing.Size(40, 13);
            this.U4label.TabIndex = 100;
            this.U4label.Text = "U4";
            // 
            // U4textBox
            // 
            this.U4textBox.Location = new System.Drawing.Point(50, 104);
            this.U4textBox.Name = "U4textBox";
            this.U4textBox.ReadOnly = true;
            this.U4textBox.Size = new System.Drawing.Size(82, 20);
            this.U4textBox.TabIndex = 101;
            // 
            // U5label
            // 
            this.U5label.AutoSize = true;
            this.U5label.Location = new System.Drawing.Point(6, 133);
            this.U5label.Name = "U5label";
            this.U5label.Size = new System.Drawing.Size(40, 13);
            this.U5label.TabIndex = 102;
            this.U5label.Text = "U5";
            // 
            // U5textBox
            // 
            this.U5textBox.Location = new System.Drawing.Point(50, 130);
            this.U5textBox.Name = "U5textBox";
            this.U5textBox.ReadOnly = true;
            this.U5textBox.Size = new System.Drawing.Size(82, 20);
            this.U5textBox.TabIndex = 103;
            // 
            // U6label
            // 
            this.U6label.AutoSize = true;
            this.U6label.Location = new System.Drawing.Point(6, 159);
            this.U6label.Name = "U6label";
            this.U6label.Size = new System.Drawing.Size(40, 13);
            this.U6label.TabIndex = 104;
            this.U6label.Text = "U6";
            // 
            // U6textBox
            // 
            this.U6textBox.Location = new System.Drawing.Point(50, 156);
            this.U6textBox.Name = "U6textBox";
            this.U6textBox.ReadOnly = true;
            this.U6textBox.Size = new System.Drawing.Size(82, 20);
            this.U6textBox.TabIndex = 105;
            // 
            // U7label
            // 
            this.U7label.AutoSize = true;
            this.U7label.Location = new System.Drawing.Point(146, 29);
            this.U7label.Name = "U7label";
            this.U7label.Size = new System.Drawing.Size(40, 13);
            this.U7label.TabIndex = 106;
            this.U7label.Text = "U7";
            // 
            // U7textBox
            // 
            this.U7textBox.Location = new System.Drawing.Point(190, 26);
            this.U7textBox.Name = "U7textBox";
            this.U7textBox.ReadOnly = true;
            this.U7textBox.Size = new System.Drawing.Size(82, 20);
            this.U7textBox.TabIndex = 107;
            // 
            // U8label
            // 
            this.U8label.AutoSize = true;
            this.U8label.Location = new System.Drawing.Point(146, 55);
            this.U8label.Name = "U8label";
            this.U8label.Size = new System.Drawing.Size(40, 13);
            this.U8label.TabIndex = 108;
            this.U8label.Text = "U8";
            // 
            // U8textBox
            // 
            this.U8textBox.Location = new System.Drawing.Point(190, 52);
            this.U8textBox.Name = "U8textBox";
            this.U8textBox.ReadOnly = true;
            this.U8textBox.Size = new System.Drawing.Size(82, 20);
            this.U8textBox.TabIndex = 109;
            // 
            // U9label
            // 
            this.U9label.AutoSize = true;
            this.U9label.Location = new System.Drawing.Point(146, 81);
            this.U9label.Name = "U9label";
            this.U9label.Size = new System.Drawing.Size(40, 13);
            this.U9label.TabIndex = 110;
            this.U9label.Text = "U9";
            // 
            // U9textBox
            // 
            this.U9textBox.Location = new System.Drawing.Point(190, 78);
            this.U9textBox.Name = "U9textBox";
            this.U9textBox.ReadOnly = true;
            this.U9textBox.Size = new System.Drawing.Size(82, 20);
            this.U9textBox.TabIndex = 111;
            // 
            // U10label
            // 
            this.U10label.AutoSize = true;
            this.U10label.Location = new System.Drawing.Point(146, 107);
            this.U10label.Name = "U10label";
            this.U10label.Size = new System.Drawing.Size(40, 13);
            this.U10label.TabIndex = 112;
            this.U10label.Text = "U10";
            // 
            // U10textBox
            // 
            this.U10textBox.Location = new System.Drawing.Point(190, 104);
            this.U10textBox.Name = "U10textBox";
            this.U10textBox.ReadOnly = true;
            this.U10textBox.Size = new System.Drawing.Size(82, 20);
            this.U10textBox.TabIndex = 113;
            // 
            // U11label
            // 
            this.U11label.AutoSize = true;
            this.U11label.Location = new System.Drawing.Point(146, 133);
            this.U11label.Name = "U11label";
            this.U11label.Size = new System.Drawing.Size(40, 13);
            this.U11label.TabIndex = 114;
            this.U11label.Text = "U11";
            // 
            // U11textBox
            // 
            this.U11textBox.Location = new System.Drawing.Point(190, 130);
            this.U11textBox.Name = "U11textBox";
            this.U11textBox.ReadOnly = true;
            this.U11textBox.Size = new System.Drawing.Size(82, 20);
            this.U11textBox.TabIndex = 115;
            // 
            // U12label
            // 
            this.U12label.AutoSize = true;
            this.U12label.Location = new System.Drawing.Point(146, 159);
            this.U12label.Name = "U12label";
            this.U12label.Size = new System.Drawing.Size(40, 13);
            this.U12label.TabIndex = 116;
            this.U12label.Text = "U12";
            // 
            // U12textBox
            // 
            this.U12textBox.Location = new System.Drawing.Point(190, 156);
            this.U12textBox.Name = "U12textBox";
            this.U12textBox.ReadOnly = true;
            this.U12textBox.Size = new System.Drawing.Size(82, 20);
            this.U12textBox.TabIndex = 117;
            // 
            // IndToModBusPanel
            // 
            this.IndToModBusPanel.Controls.Add(this.ResetToMbusLabel);
            this.IndToModBusPanel.Controls.Add(this.Pu25checkBox);
            this.IndToModBusPanel.Controls.Add(this.Pu25textBox);
            this.IndToModBusPanel.Controls.Add(this.Pu25rs1radioButton);
            this.IndToModBusPanel.Controls.Add(this.Pu25rs2radioButton);
            this.IndToModBusPanel.Controls.Add(this.Pu25rs3radioButton);
            this.IndToModBusPanel.Controls.Add(this.ProtNowLabel);
            this.IndToModBusPanel.Controls.Add(this.Prot101CheckBox);
            this.IndToModBusPanel.Controls.Add(this.Pu25button);
            this.IndToModBusPanel.Controls.Add(this.ModbusSetButton);
            this.IndToModBusPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IndToModBusPanel.Location = new System.Drawing.Point(596, 292);
            this.IndToModBusPanel.Name = "IndToModBusPanel";
            this.IndToModBusPanel.Size = new System.Drawing.Size(284, 150);
            this.IndToModBusPanel.TabIndex = 118;
            // 
            // ResetToMbusLabel
            // 
            this.ResetToMbusLabel.AutoSize = true;
            this.ResetToMbusLabel.Location = new System.Drawing.Point(6, 5);
            this.ResetToMbusLabel.Name = "ResetToMbusLabel";
            this.ResetToMbusLabel.Size = new System.Drawing.Size(204, 13);
            this.ResetToMbusLabel.TabIndex = 119;
            this.ResetToMbusLabel.Text = "Индикатор ПУ25 и возврат в MODBUS";
            // 
            // Pu25checkBox
            // 
            this.Pu25checkBox.AutoSize = true;
            this.Pu25checkBox.Location = new System.Drawing.Point(8, 28);
            this.Pu25checkBox.Name = "Pu25checkBox";
            this.Pu25checkBox.Size = new System.Drawing.Size(50, 17);
            this.Pu25checkBox.TabIndex = 120;
            this.Pu25checkBox.Text = "ПУ25";
            this.Pu25checkBox.UseVisualStyleBackColor = true;
            // 
            // Pu25textBox
            // 
            this.Pu25textBox.Location = new System.Drawing.Point(70, 26);
            this.Pu25textBox.Name = "Pu25textBox";
            this.Pu25textBox.ReadOnly = true;
            this.Pu25textBox.Size = new System.Drawing.Size(90, 20);
            this.Pu25textBox.TabIndex = 121;
            // 
            // Pu25rs1radioButton
            // 
            this.Pu25rs1radioButton.AutoSize = true;
            this.Pu25rs1radioButton.Checked = true;
            this.Pu25rs1radioButton.Location = new System.Drawing.Point(8, 56);
            this.Pu25rs1radioButton.Name = "Pu25rs1radioButton";
            this.Pu25rs1radioButton.Size = new System.Drawing.Size(46, 17);
            this.Pu25rs1radioButton.TabIndex = 122;
            this.Pu25rs1radioButton.TabStop = true;
            this.Pu25rs1radioButton.Text = "RS1";
            this.Pu25rs1radioButton.UseVisualStyleBackColor = true;
            // 
            // Pu25rs2radioButton
            // 
            this.Pu25rs2radioButton.AutoSize = true;
            this.Pu25rs2radioButton.Location = new System.Drawing.Point(62, 56);
            this.Pu25rs2radioButton.Name = "Pu25rs2radioButton";
            this.Pu25rs2radioButton.Size = new System.Drawing.Size(46, 17);
            this.Pu25rs2radioButton.TabIndex = 123;
            this.Pu25rs2radioButton.Text = "RS2";
            this.Pu25rs2radioButton.UseVisualStyleBackColor = true;
            // 
            // Pu25rs3radioButton
            // 
            this.Pu25rs3radioButton.AutoSize = true;
            this.Pu25rs3radioButton.Location = new System.Drawing.Point(116, 56);
            this.Pu25rs3radioButton.Name = "Pu25rs3radioButton";
            this.Pu25rs3radioButton.Size = new System.Drawing.Size(46, 17);
            this.Pu25rs3radioButton.TabIndex = 124;
            this.Pu25rs3radioButton.Text = "RS3";
            this.Pu25rs3radioButton.UseVisualStyleBackColor = true;
            // 
            // ProtNowLabel
            // 
            this.ProtNowLabel.AutoSize = true;
            this.ProtNowLabel.Location = new System.Drawing.Point(6, 86);
            this.ProtNowLabel.Name = "ProtNowLabel";
            this.ProtNowLabel.Size = new System.Drawing.Size(99, 13);
            this.ProtNowLabel.TabIndex = 125;
            this.ProtNowLabel.Text = "Сейчас протокол:";
            // 
            // Prot101CheckBox
            // 
            this.Prot101CheckBox.AutoSize = true;
            this.Prot101CheckBox.Location = new System.Drawing.Point(110, 85);
            this.Prot101CheckBox.Name = "Prot101CheckBox";
            this.Prot101CheckBox.Size = new System.Drawing.Size(68, 17);
            this.Prot101CheckBox.TabIndex = 126;
            this.Prot101CheckBox.Text = "МЭК-101";
            this.Prot101CheckBox.UseVisualStyleBackColor = true;
            // 
            // Pu25button
            // 
            this.Pu25button.Location = new System.Drawing.Point(8, 114);
            this.Pu25button.Name = "Pu25button";
            this.Pu25button.Size = new System.Drawing.Size(130, 25);
            this.Pu25button.TabIndex = 127;
            this.Pu25button.Text = "Сброс в MODBUS";
            this.Pu25button.UseVisualStyleBackColor = true;
            this.Pu25button.Click += new System.EventHandler(this.Pu25button_Click);
            // 
            // ModbusSetButton
            // 
            this.ModbusSetButton.Location = new System.Drawing.Point(144, 114);
            this.ModbusSetButton.Name = "ModbusSetButton";
            this.ModbusSetButton.Size = new System.Drawing.Size(130, 25);
            this.ModbusSetButton.TabIndex = 128;
            this.ModbusSetButton.Text = "Вернуть MODBUS";
            this.ModbusSetButton.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.ModbusSetButton, "Вернуть прибор из режима ПУ25 в протокол MODBUS");
            this.ModbusSetButton.Click += new System.EventHandler(this.ModbusSetButton_Click);
            // 
            // ReadButton
            // 
            this.ReadButton.Location = new System.Drawing.Point(12, 456);
            this.ReadButton.Name = "ReadButton";
            this.ReadButton.Size = new System.Drawing.Size(100, 28);
            this.ReadButton.TabIndex = 129;
            this.ReadButton.Text = "Прочитать";
            this.ReadButton.UseVisualStyleBackColor = true;
            this.ReadButton.Click += new System.EventHandler(this.ReadButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(122, 456);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 28);
            this.SaveButton.TabIndex = 130;
            this.SaveButton.Text = "Сохранить";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.SaveButton, "Записать в прибор измененные (желтые) параметры");
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click_1);
            // 
            // ConfButton
            // 
            this.ConfButton.Location = new System.Drawing.Point(232, 456);
            this.ConfButton.Name = "ConfButton";
            this.ConfButton.Size = new System.Drawing.Size(100, 28);
            this.ConfButton.TabIndex = 131;
            this.ConfButton.Text = "Конфигурация";
            this.ConfButton.UseVisualStyleBackColor = true;
            this.ConfButton.Click += new System.EventHandler(this.ConfButton_Click);
            // 
            // RelayDIConfButton
            // 
            this.RelayDIConfButton.Location = new System.Drawing.Point(342, 456);
            this.RelayDIConfButton.Name = "RelayDIConfButton";
            this.RelayDIConfButton.Size = new System.Drawing.Size(100, 28);
            this.RelayDIConfButton.TabIndex = 132;
            this.RelayDIConfButton.Text = "Реле и DI";
            this.RelayDIConfButton.UseVisualStyleBackColor = true;
            this.RelayDIConfButton.Click += new System.EventHandler(this.RelayDIConfButton_Click);
            // 
            // IndConfButton
            // 
            this.IndConfButton.Location = new System.Drawing.Point(452, 456);
            this.IndConfButton.Name = "IndConfButton";
            this.IndConfButton.Size = new System.Drawing.Size(100, 28);
            this.IndConfButton.TabIndex = 133;
            this.IndConfButton.Text = "Индикатор";
            this.IndConfButton.UseVisualStyleBackColor = true;
            this.IndConfButton.Click += new System.EventHandler(this.IndConfButton_Click);
            // 
            // Prot101tunButton
            // 
            this.Prot101tunButton.Location = new System.Drawing.Point(562, 456);
            this.Prot101tunButton.Name = "Prot101tunButton";
            this.Prot101tunButton.Size = new System.Drawing.Size(100, 28);
            this.Prot101tunButton.TabIndex = 134;
            this.Prot101tunButton.Text = "МЭК-101";
            this.Prot101tunButton.UseVisualStyleBackColor = true;
            this.Prot101tunButton.Click += new System.EventHandler(this.Prot101tunButton_Click);
            // 
            // RtcButton
            // 
            this.RtcButton.Location = new System.Drawing.Point(672, 456);
            this.RtcButton.Name = "RtcButton";
            this.RtcButton.Size = new System.Drawing.Size(100, 28);
            this.RtcButton.TabIndex = 135;
            this.RtcButton.Text = "Часы";
            this.RtcButton.UseVisualStyleBackColor = true;
            this.RtcButton.Click += new System.EventHandler(this.RtcButton_Click);
            // 
            // EmptyLabel
            // 
            this.EmptyLabel.AutoSize = true;
            this.EmptyLabel.Location = new System.Drawing.Point(800, 463);
            this.EmptyLabel.Name = "EmptyLabel";
            this.EmptyLabel.Size = new System.Drawing.Size(8, 13);
            this.EmptyLabel.TabIndex = 136;
            this.EmptyLabel.Text = "";
            this.EmptyLabel.Visible = false;
            // 
            // EmptyTextBox
            // 
            this.EmptyTextBox.Location = new System.Drawing.Point(820, 460);
            this.EmptyTextBox.Name = "EmptyTextBox";
            this.EmptyTextBox.Size = new System.Drawing.Size(60, 20);
            this.EmptyTextBox.TabIndex = 137;
            this.EmptyTextBox.Visible = false;
            // 
            // BasicFormE8conf101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 516);
            this.Controls.Add(this.EmptyTextBox);
            this.Controls.Add(this.EmptyLabel);
            this.Controls.Add(this.RtcButton);
            this.Controls.Add(this.Prot101tunButton);
            this.Controls.Add(this.IndConfButton);
            this.Controls.Add(this.RelayDIConfButton);
            this.Controls.Add(this.ConfButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ReadButton);
            this.Controls.Add(this.IndToModBusPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Pu25TimeRs3TextBox);
            this.Controls.Add(this.Pu25ParRs3comboBox);
            this.Controls.Add(this.RS3ConfComboBox);
            this.Controls.Add(this.RS3ProtComboBox);
            this.Controls.Add(this.RS3NumComboBox);
            this.Controls.Add(this.RS3BaudComboBox);
            this.Controls.Add(this.RS3label);
            this.Controls.Add(this.Pu25TimeRs2TextBox);
            this.Controls.Add(this.Pu25ParRs2comboBox);
            this.Controls.Add(this.RS2ConfComboBox);
            this.Controls.Add(this.RS2ProtComboBox);
            this.Controls.Add(this.RS2NumComboBox);
            this.Controls.Add(this.RS2BaudComboBox);
            this.Controls.Add(this.RS2label);
            this.Controls.Add(this.Pu25TimeRs1TextBox);
            this.Controls.Add(this.Pu25ParRs1comboBox);
            this.Controls.Add(this.RS1ConfComboBox);
            this.Controls.Add(this.RS1ProtComboBox);
            this.Controls.Add(this.RS1NumComboBox);
            this.Controls.Add(this.RS1BaudComboBox);
            this.Controls.Add(this.RS1label);
            this.Controls.Add(this.RsPu25TimeLabel);
            this.Controls.Add(this.RsParamLabel);
            this.Controls.Add(this.ConfLabel);
            this.Controls.Add(this.ProtocolLabel);
            this.Controls.Add(this.NumDevlabel);
            this.Controls.Add(this.BaudRateLabel);
            this.Controls.Add(this.An3EndTextBox);
            this.Controls.Add(this.An3BegTextBox);
            this.Controls.Add(this.An3TypeComboBox);
            this.Controls.Add(this.An3ParComboBox);
            this.Controls.Add(this.An3Label);
            this.Controls.Add(this.An2EndTextBox);
            this.Controls.Add(this.An2BegTextBox);
            this.Controls.Add(this.An2TypeComboBox);
            this.Controls.Add(this.An2ParComboBox);
            this.Controls.Add(this.An2Label);
            this.Controls.Add(this.An1EndTextBox);
            this.Controls.Add(this.An1BegTextBox);
            this.Controls.Add(this.An1TypeComboBox);
            this.Controls.Add(this.An1ParComboBox);
            this.Controls.Add(this.An1Label);
            this.Controls.Add(this.EndAnLabel);
            this.Controls.Add(this.BeginAnLabel);
            this.Controls.Add(this.TypeAnLabel);
            this.Controls.Add(this.ParAnLabel);
            this.Controls.Add(this.PassResetButton);
            this.Controls.Add(this.PassNewButton);
            this.Controls.Add(this.PassNewTextBox);
            this.Controls.Add(this.PassEnterButton);
            this.Controls.Add(this.PassEnterTextBox);
            this.Controls.Add(this.PasswEnComboBox);
            this.Controls.Add(this.PasswEnLabel);
            this.Controls.Add(this.BrightTextBox);
            this.Controls.Add(this.BrightLabel);
            this.Controls.Add(this.ShemeComboBox);
            this.Controls.Add(this.ShemeLabel);
            this.Controls.Add(this.Ch3MultComboBox);
            this.Controls.Add(this.MultK3label);
            this.Controls.Add(this.Ch3DenomTextBox);
            this.Controls.Add(this.Ch3NomLabelSlash);
            this.Controls.Add(this.Ch3NomTextBox);
            this.Controls.Add(this.Ch3KtLabel);
            this.Controls.Add(this.Ch2MultComboBox);
            this.Controls.Add(this.MultK2label);
            this.Controls.Add(this.Ch2DenomTextBox);
            this.Controls.Add(this.Ch2NomLabelSlash);
            this.Controls.Add(this.Ch2NomTextBox);
            this.Controls.Add(this.Ch2KtLabel);
            this.Controls.Add(this.Ch1MultComboBox);
            this.Controls.Add(this.MultK1label);
            this.Controls.Add(this.Ch1DenomTextBox);
            this.Controls.Add(this.Ch1NomLabelSlash);
            this.Controls.Add(this.Ch1NomTextBox);
            this.Controls.Add(this.Ch1KtLabel);
            this.Controls.Add(this.MultipLabel);
            this.Controls.Add(this.DenominatorLabel);
            this.Controls.Add(this.NominatorLabel);
            this.Controls.Add(this.TransmProgressBar);
            this.Controls.Add(this.SerNumLabel);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.Unit20000CheckBox);
            this.Controls.Add(this.SumNumericUpDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BaudLabel);
            this.Controls.Add(this.ComLabel);
            this.Controls.Add(this.ParityComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NumDev1ComboBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.BasicMenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.BasicMenuStrip;
            this.MaximizeBox = false;
            this.Name = "BasicFormE8conf101";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "E8conf101 - конфигуратор преобразователей E8";
            this.Activated += new System.EventHandler(this.BasicForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BasicForm_FormClosing);
            this.Load += new System.EventHandler(this.BasicForm_Load);
            this.BasicMenuStrip.ResumeLayout(false);
            this.BasicMenuStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SumNumericUpDown)).EndInit();
            this.SaveParContext.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.IndToModBusPanel.ResumeLayout(false);
            this.IndToModBusPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

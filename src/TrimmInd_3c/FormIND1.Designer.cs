using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TrimmInd_3c {
    partial class FormIND1 {
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormIND1));
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.toolStripProgressBar2 = new ToolStripProgressBar();
            this.panel1 = new Panel();
            this.panel5 = new Panel();
            this.trackBarTimeIzm = new TrackBar();
            this.checkBoxFP = new CheckBox();
            this.trackBarBright = new TrackBar();
            this.labelBright = new Label();
            this.labelTimeIzm = new Label();
            this.buttonGet = new Button();
            this.buttonPut = new Button();
            this.panel2 = new Panel();
            this.contextMenuStripSetColor = new ContextMenuStrip(this.components);
            this.ToolStripMenuItemColorDef = new ToolStripMenuItem();
            this.ToolStripMenuItemGreen = new ToolStripMenuItem();
            this.ToolStripMenuItemRed = new ToolStripMenuItem();
            this.ToolStripMenuItemYellow = new ToolStripMenuItem();
            this.labelIndNameDown = new Label();
            this.labelIndNameMid = new Label();
            this.labelIndNameUp = new Label();
            this.groupBox1 = new GroupBox();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.panelUp = new Panel();
            this.buttonULike1 = new Button();
            this.label7 = new Label();
            this.groupBox3 = new GroupBox();
            this.numericUpDownLevelU1 = new NumericUpDown();
            this.numericUpDownColorU1 = new NumericUpDown();
            this.panelColorU1 = new Panel();
            this.checkBoxUblink1 = new CheckBox();
            this.checkBoxUsound1 = new CheckBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.numericUpDownLevelD1 = new NumericUpDown();
            this.numericUpDownColorD1 = new NumericUpDown();
            this.panelColorD1 = new Panel();
            this.checkBoxDblink1 = new CheckBox();
            this.checkBoxDsound1 = new CheckBox();
            this.label2 = new Label();
            this.groupBox8 = new GroupBox();
            this.numericUpDownColorM1 = new NumericUpDown();
            this.panelColorM1 = new Panel();
            this.checkBoxMblink1 = new CheckBox();
            this.checkBoxMsound1 = new CheckBox();
            this.labelSense1 = new Label();
            this.labelMarkU = new Label();
            this.checkBoxULike1 = new CheckBox();
            this.textBoxSens1 = new TextBox();
            this.panelMid = new Panel();
            this.buttonMLike1 = new Button();
            this.label10 = new Label();
            this.groupBox5 = new GroupBox();
            this.numericUpDownLevelD2 = new NumericUpDown();
            this.numericUpDownColorD2 = new NumericUpDown();
            this.panelColorD2 = new Panel();
            this.checkBoxDblink2 = new CheckBox();
            this.checkBoxDsound2 = new CheckBox();
            this.label3 = new Label();
            this.groupBox9 = new GroupBox();
            this.numericUpDownColorM2 = new NumericUpDown();
            this.panelColorM2 = new Panel();
            this.checkBoxMblink2 = new CheckBox();
            this.checkBoxMsound2 = new CheckBox();
            this.groupBox4 = new GroupBox();
            this.numericUpDownLevelU2 = new NumericUpDown();
            this.numericUpDownColorU2 = new NumericUpDown();
            this.panelColorU2 = new Panel();
            this.checkBoxUblink2 = new CheckBox();
            this.checkBoxUsound2 = new CheckBox();
            this.label4 = new Label();
            this.label8 = new Label();
            this.textBoxSens2 = new TextBox();
            this.checkBoxMLike1 = new CheckBox();
            this.labelMarkM = new Label();
            this.panelDown = new Panel();
            this.buttonDLike1 = new Button();
            this.label11 = new Label();
            this.groupBox10 = new GroupBox();
            this.numericUpDownColorM3 = new NumericUpDown();
            this.panelColorM3 = new Panel();
            this.checkBoxMblink3 = new CheckBox();
            this.checkBoxMsound3 = new CheckBox();
            this.groupBox7 = new GroupBox();
            this.panelColorD3 = new Panel();
            this.numericUpDownLevelD3 = new NumericUpDown();
            this.numericUpDownColorD3 = new NumericUpDown();
            this.checkBoxDblink3 = new CheckBox();
            this.checkBoxDsound3 = new CheckBox();
            this.label5 = new Label();
            this.groupBox6 = new GroupBox();
            this.numericUpDownLevelU3 = new NumericUpDown();
            this.numericUpDownColorU3 = new NumericUpDown();
            this.panelColorU3 = new Panel();
            this.checkBoxUblink3 = new CheckBox();
            this.checkBoxUsound3 = new CheckBox();
            this.label6 = new Label();
            this.label9 = new Label();
            this.labelMarkD = new Label();
            this.checkBoxDLike1 = new CheckBox();
            this.textBoxSens3 = new TextBox();
            this.toolTip1 = new ToolTip(this.components);
            this.timer1 = new Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.trackBarTimeIzm)).BeginInit();
            ((ISupportInitialize)(this.trackBarBright)).BeginInit();
            this.panel2.SuspendLayout();
            this.contextMenuStripSetColor.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelUp.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownLevelU1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownColorU1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownLevelD1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownColorD1)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownColorM1)).BeginInit();
            this.panelMid.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownLevelD2)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownColorD2)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownColorM2)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownLevelU2)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownColorU2)).BeginInit();
            this.panelDown.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownColorM3)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownLevelD3)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownColorD3)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownLevelU3)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownColorU3)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1,
            this.toolStripStatusLabel2,
            this.toolStripProgressBar2});
            this.statusStrip1.Location = new Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(777, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(0, 17);
            this.toolStripStatusLabel1.ToolTipText = "Параметры порта обмена";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Maximum = 256;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(100, 16);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.ToolTipText = "Процесс обмена";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(102, 17);
            this.toolStripStatusLabel2.Text = "Ожидание старта";
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new Size(50, 16);
            this.toolStripProgressBar2.Step = 11;
            this.toolStripProgressBar2.Style = ProgressBarStyle.Continuous;
            this.toolStripProgressBar2.ToolTipText = "Прогресс сохранения";
            this.toolStripProgressBar2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.buttonGet);
            this.panel1.Controls.Add(this.buttonPut);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(777, 539);
            this.panel1.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.trackBarTimeIzm);
            this.panel5.Controls.Add(this.checkBoxFP);
            this.panel5.Controls.Add(this.trackBarBright);
            this.panel5.Controls.Add(this.labelBright);
            this.panel5.Controls.Add(this.labelTimeIzm);
            this.panel5.Location = new Point(540, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(209, 128);
            this.panel5.TabIndex = 5;
            this.toolTip1.SetToolTip(this.panel5, "Общие параметры");
            // 
            // trackBarTimeIzm
            // 
            this.trackBarTimeIzm.Location = new Point(40, 32);
            this.trackBarTimeIzm.Maximum = 4;
            this.trackBarTimeIzm.Name = "trackBarTimeIzm";
            this.trackBarTimeIzm.Size = new Size(104, 45);
            this.trackBarTimeIzm.TabIndex = 5;
            this.trackBarTimeIzm.TickStyle = TickStyle.TopLeft;
            this.trackBarTimeIzm.Value = 1;
            this.trackBarTimeIzm.Scroll += new System.EventHandler(this.trackBarTimeIzm_Scroll);
            // 
            // checkBoxFP
            // 
            this.checkBoxFP.AutoSize = true;
            this.checkBoxFP.Location = new Point(40, 93);
            this.checkBoxFP.Name = "checkBoxFP";
            this.checkBoxFP.Size = new Size(131, 17);
            this.checkBoxFP.TabIndex = 4;
            this.checkBoxFP.Text = "Плавающая запятая";
            this.toolTip1.SetToolTip(this.checkBoxFP, "Повышение разрешающей способности при малых входных сигналах");
            this.checkBoxFP.UseVisualStyleBackColor = true;
            this.checkBoxFP.CheckedChanged += new System.EventHandler(this.checkBoxFP_CheckedChanged);
            // 
            // trackBarBright
            // 
            this.trackBarBright.BackColor = SystemColors.Control;
            this.trackBarBright.Location = new Point(40, 17);
            this.trackBarBright.Maximum = 3;
            this.trackBarBright.Name = "trackBarBright";
            this.trackBarBright.Size = new Size(104, 45);
            this.trackBarBright.TabIndex = 3;
            this.trackBarBright.TickStyle = TickStyle.TopLeft;
            this.trackBarBright.Value = 3;
            this.trackBarBright.Visible = false;
            this.trackBarBright.Scroll += new System.EventHandler(this.trackBarBright_Scroll);
            // 
            // labelBright
            // 
            this.labelBright.AutoSize = true;
            this.labelBright.Location = new Point(37, 3);
            this.labelBright.Name = "labelBright";
            this.labelBright.Size = new Size(118, 13);
            this.labelBright.TabIndex = 2;
            this.labelBright.Text = "Якость по умолчанию";
            this.labelBright.Visible = false;
            // 
            // labelTimeIzm
            // 
            this.labelTimeIzm.AutoSize = true;
            this.labelTimeIzm.Location = new Point(37, 3);
            this.labelTimeIzm.Name = "labelTimeIzm";
            this.labelTimeIzm.Size = new Size(120, 13);
            this.labelTimeIzm.TabIndex = 0;
            this.labelTimeIzm.Text = "Время измерения: 1 с";
            // 
            // buttonGet
            // 
            this.buttonGet.Location = new Point(566, 498);
            this.buttonGet.Name = "buttonGet";
            this.buttonGet.Size = new Size(75, 23);
            this.buttonGet.TabIndex = 3;
            this.buttonGet.Text = "Прочитать";
            this.toolTip1.SetToolTip(this.buttonGet, "Получить настройки подключенного прибора");
            this.buttonGet.UseVisualStyleBackColor = true;
            this.buttonGet.Click += new System.EventHandler(this.buttonGet_Click);
            // 
            // buttonPut
            // 
            this.buttonPut.Enabled = false;
            this.buttonPut.Location = new Point(674, 498);
            this.buttonPut.Name = "buttonPut";
            this.buttonPut.Size = new Size(75, 23);
            this.buttonPut.TabIndex = 2;
            this.buttonPut.Text = "Сохранить";
            this.toolTip1.SetToolTip(this.buttonPut, "Сохранить изменения в подключеный прибор");
            this.buttonPut.UseVisualStyleBackColor = true;
            this.buttonPut.Click += new System.EventHandler(this.buttonPut_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panel2.Controls.Add(this.labelIndNameDown);
            this.panel2.Controls.Add(this.labelIndNameMid);
            this.panel2.Controls.Add(this.labelIndNameUp);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.panelUp);
            this.panel2.Controls.Add(this.panelMid);
            this.panel2.Controls.Add(this.panelDown);
            this.panel2.Location = new Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(488, 510);
            this.panel2.TabIndex = 0;
            this.panel2.Tag = "255";
            this.panel2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // contextMenuStripSetColor
            // 
            this.contextMenuStripSetColor.Items.AddRange(new ToolStripItem[] {
            this.ToolStripMenuItemColorDef,
            this.ToolStripMenuItemGreen,
            this.ToolStripMenuItemRed,
            this.ToolStripMenuItemYellow});
            this.contextMenuStripSetColor.Name = "contextMenuStripSetColor";
            this.contextMenuStripSetColor.Size = new Size(160, 92);
            this.contextMenuStripSetColor.Opening += new CancelEventHandler(this.contextMenuStripSetColor_Opening);
            // 
            // ToolStripMenuItemColorDef
            // 
            this.ToolStripMenuItemColorDef.Name = "ToolStripMenuItemColorDef";
            this.ToolStripMenuItemColorDef.Size = new Size(159, 22);
            this.ToolStripMenuItemColorDef.Text = "По умолчанию";
            this.ToolStripMenuItemColorDef.Click += new System.EventHandler(this.ToolStripMenuItemColorDef_Click);
            // 
            // ToolStripMenuItemGreen
            // 
            this.ToolStripMenuItemGreen.Name = "ToolStripMenuItemGreen";
            this.ToolStripMenuItemGreen.Size = new Size(159, 22);
            this.ToolStripMenuItemGreen.Text = "Все зеленые";
            this.ToolStripMenuItemGreen.Click += new System.EventHandler(this.ToolStripMenuItemGreen_Click);
            // 
            // ToolStripMenuItemRed
            // 
            this.ToolStripMenuItemRed.Name = "ToolStripMenuItemRed";
            this.ToolStripMenuItemRed.Size = new Size(159, 22);
            this.ToolStripMenuItemRed.Text = "Все красные";
            this.ToolStripMenuItemRed.Click += new System.EventHandler(this.ToolStripMenuItemRed_Click);
            // 
            // ToolStripMenuItemYellow
            // 
            this.ToolStripMenuItemYellow.Name = "ToolStripMenuItemYellow";
            this.ToolStripMenuItemYellow.Size = new Size(159, 22);
            this.ToolStripMenuItemYellow.Text = "Все желтые";
            this.ToolStripMenuItemYellow.Click += new System.EventHandler(this.ToolStripMenuItemYellow_Click);
            // 
            // labelIndNameDown
            // 
            this.labelIndNameDown.AutoSize = true;
            this.labelIndNameDown.Location = new Point(230, 347);
            this.labelIndNameDown.Name = "labelIndNameDown";
            this.labelIndNameDown.Size = new Size(103, 13);
            this.labelIndNameDown.TabIndex = 29;
            this.labelIndNameDown.Text = "Нижний индикатор";
            this.labelIndNameDown.Visible = false;
            // 
            // labelIndNameMid
            // 
            this.labelIndNameMid.AutoSize = true;
            this.labelIndNameMid.Location = new Point(230, 190);
            this.labelIndNameMid.Name = "labelIndNameMid";
            this.labelIndNameMid.Size = new Size(106, 13);
            this.labelIndNameMid.TabIndex = 28;
            this.labelIndNameMid.Text = "Средний индикатор";
            this.labelIndNameMid.Visible = false;
            // 
            // labelIndNameUp
            // 
            this.labelIndNameUp.AutoSize = true;
            this.labelIndNameUp.Location = new Point(230, 37);
            this.labelIndNameUp.Name = "labelIndNameUp";
            this.labelIndNameUp.Size = new Size(105, 13);
            this.labelIndNameUp.TabIndex = 27;
            this.labelIndNameUp.Text = "Верхний индикатор";
            this.labelIndNameUp.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new Point(39, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(179, 37);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "255";
            this.groupBox1.Text = "Экран";
            this.toolTip1.SetToolTip(this.groupBox1, "Переключение экранов");
            this.groupBox1.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.radioButton3.Location = new Point(127, 14);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(31, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Tag = "255";
            this.radioButton3.Text = "3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.radioButton2.Location = new Point(70, 14);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(31, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Tag = "255";
            this.radioButton2.Text = "2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.radioButton1.Location = new Point(19, 14);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(31, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "255";
            this.radioButton1.Text = "1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // panelUp
            // 
            this.panelUp.BorderStyle = BorderStyle.FixedSingle;
            this.panelUp.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelUp.Controls.Add(this.buttonULike1);
            this.panelUp.Controls.Add(this.label7);
            this.panelUp.Controls.Add(this.groupBox3);
            this.panelUp.Controls.Add(this.groupBox2);
            this.panelUp.Controls.Add(this.groupBox8);
            this.panelUp.Controls.Add(this.labelSense1);
            this.panelUp.Controls.Add(this.labelMarkU);
            this.panelUp.Controls.Add(this.checkBoxULike1);
            this.panelUp.Controls.Add(this.textBoxSens1);
            this.panelUp.Location = new Point(13, 46);
            this.panelUp.Name = "panelUp";
            this.panelUp.Size = new Size(455, 140);
            this.panelUp.TabIndex = 3;
            this.panelUp.Tag = "1";
            this.toolTip1.SetToolTip(this.panelUp, "Параметры верхнего индикатора");
            this.panelUp.Visible = false;
            this.panelUp.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // buttonULike1
            // 
            this.buttonULike1.Location = new Point(311, 25);
            this.buttonULike1.Name = "buttonULike1";
            this.buttonULike1.Size = new Size(118, 23);
            this.buttonULike1.TabIndex = 29;
            this.buttonULike1.Tag = "1";
            this.buttonULike1.Text = "Задать как для Uab";
            this.buttonULike1.UseVisualStyleBackColor = true;
            this.buttonULike1.Click += new System.EventHandler(this.buttonULike1_Click);
            this.buttonULike1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ContextMenuStrip = this.contextMenuStripSetColor;
            this.label7.Location = new Point(395, 102);
            this.label7.Name = "label7";
            this.label7.Size = new Size(15, 13);
            this.label7.TabIndex = 28;
            this.label7.Tag = "1";
            this.label7.Text = "%";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numericUpDownLevelU1);
            this.groupBox3.Controls.Add(this.numericUpDownColorU1);
            this.groupBox3.Controls.Add(this.panelColorU1);
            this.groupBox3.Controls.Add(this.checkBoxUblink1);
            this.groupBox3.Controls.Add(this.checkBoxUsound1);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(270, 40);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Порог превышения";
            // 
            // numericUpDownLevelU1
            // 
            this.numericUpDownLevelU1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownLevelU1.Location = new Point(17, 15);
            this.numericUpDownLevelU1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLevelU1.Name = "numericUpDownLevelU1";
            this.numericUpDownLevelU1.Size = new Size(41, 20);
            this.numericUpDownLevelU1.TabIndex = 3;
            this.numericUpDownLevelU1.Tag = "1";
            this.toolTip1.SetToolTip(this.numericUpDownLevelU1, "Порог превышения");
            this.numericUpDownLevelU1.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.numericUpDownLevelU1.ValueChanged += new System.EventHandler(this.numericUpDownLevelU1_ValueChanged);
            this.numericUpDownLevelU1.KeyPress += new KeyPressEventHandler(this.numericUpDownLevelU1_KeyPress);
            // 
            // numericUpDownColorU1
            // 
            this.numericUpDownColorU1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownColorU1.Location = new Point(106, 15);
            this.numericUpDownColorU1.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownColorU1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorU1.Name = "numericUpDownColorU1";
            this.numericUpDownColorU1.Size = new Size(19, 20);
            this.numericUpDownColorU1.TabIndex = 7;
            this.numericUpDownColorU1.Tag = "1";
            this.toolTip1.SetToolTip(this.numericUpDownColorU1, "Изменение цвета свечения");
            this.numericUpDownColorU1.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownColorU1.ValueChanged += new System.EventHandler(this.numericUpDownColorU1_ValueChanged);
            // 
            // panelColorU1
            // 
            this.panelColorU1.BackColor = Color.Red;
            this.panelColorU1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelColorU1.Location = new Point(85, 15);
            this.panelColorU1.Name = "panelColorU1";
            this.panelColorU1.Size = new Size(18, 18);
            this.panelColorU1.TabIndex = 8;
            this.panelColorU1.Tag = "1";
            this.toolTip1.SetToolTip(this.panelColorU1, "Цвет свечения");
            this.panelColorU1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxUblink1
            // 
            this.checkBoxUblink1.AutoSize = true;
            this.checkBoxUblink1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxUblink1.Location = new Point(137, 16);
            this.checkBoxUblink1.Name = "checkBoxUblink1";
            this.checkBoxUblink1.Size = new Size(69, 17);
            this.checkBoxUblink1.TabIndex = 13;
            this.checkBoxUblink1.Tag = "1";
            this.checkBoxUblink1.Text = "Моргать";
            this.toolTip1.SetToolTip(this.checkBoxUblink1, "Наличие моргания при достижении сигналом порога превышения");
            this.checkBoxUblink1.UseVisualStyleBackColor = true;
            this.checkBoxUblink1.CheckedChanged += new System.EventHandler(this.checkBoxUblink1_CheckedChanged);
            this.checkBoxUblink1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxUsound1
            // 
            this.checkBoxUsound1.AutoSize = true;
            this.checkBoxUsound1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxUsound1.Location = new Point(209, 16);
            this.checkBoxUsound1.Name = "checkBoxUsound1";
            this.checkBoxUsound1.Size = new Size(50, 17);
            this.checkBoxUsound1.TabIndex = 14;
            this.checkBoxUsound1.Tag = "1";
            this.checkBoxUsound1.Text = "Звук";
            this.toolTip1.SetToolTip(this.checkBoxUsound1, "Признак звукового оповещения события");
            this.checkBoxUsound1.UseVisualStyleBackColor = true;
            this.checkBoxUsound1.CheckedChanged += new System.EventHandler(this.checkBoxUsound1_CheckedChanged);
            this.checkBoxUsound1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.label1.Location = new Point(60, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(15, 13);
            this.label1.TabIndex = 19;
            this.label1.Tag = "1";
            this.label1.Text = "%";
            this.label1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericUpDownLevelD1);
            this.groupBox2.Controls.Add(this.numericUpDownColorD1);
            this.groupBox2.Controls.Add(this.panelColorD1);
            this.groupBox2.Controls.Add(this.checkBoxDblink1);
            this.groupBox2.Controls.Add(this.checkBoxDsound1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new Point(3, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(270, 40);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Порог принижения";
            // 
            // numericUpDownLevelD1
            // 
            this.numericUpDownLevelD1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownLevelD1.Location = new Point(17, 15);
            this.numericUpDownLevelD1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLevelD1.Name = "numericUpDownLevelD1";
            this.numericUpDownLevelD1.Size = new Size(41, 20);
            this.numericUpDownLevelD1.TabIndex = 4;
            this.numericUpDownLevelD1.Tag = "1";
            this.toolTip1.SetToolTip(this.numericUpDownLevelD1, "Порог принижения");
            this.numericUpDownLevelD1.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDownLevelD1.ValueChanged += new System.EventHandler(this.numericUpDownLevelD1_ValueChanged);
            this.numericUpDownLevelD1.KeyPress += new KeyPressEventHandler(this.numericUpDownLevelU1_KeyPress);
            // 
            // numericUpDownColorD1
            // 
            this.numericUpDownColorD1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownColorD1.Location = new Point(106, 15);
            this.numericUpDownColorD1.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownColorD1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorD1.Name = "numericUpDownColorD1";
            this.numericUpDownColorD1.Size = new Size(19, 20);
            this.numericUpDownColorD1.TabIndex = 11;
            this.numericUpDownColorD1.Tag = "1";
            this.toolTip1.SetToolTip(this.numericUpDownColorD1, "Изменение цвета свечения");
            this.numericUpDownColorD1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorD1.ValueChanged += new System.EventHandler(this.numericUpDownColorD1_ValueChanged);
            // 
            // panelColorD1
            // 
            this.panelColorD1.BackColor = Color.YellowGreen;
            this.panelColorD1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelColorD1.Location = new Point(85, 15);
            this.panelColorD1.Name = "panelColorD1";
            this.panelColorD1.Size = new Size(18, 18);
            this.panelColorD1.TabIndex = 12;
            this.panelColorD1.Tag = "1";
            this.toolTip1.SetToolTip(this.panelColorD1, "Цвет свечения");
            this.panelColorD1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxDblink1
            // 
            this.checkBoxDblink1.AutoSize = true;
            this.checkBoxDblink1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxDblink1.Location = new Point(137, 16);
            this.checkBoxDblink1.Name = "checkBoxDblink1";
            this.checkBoxDblink1.Size = new Size(69, 17);
            this.checkBoxDblink1.TabIndex = 17;
            this.checkBoxDblink1.Tag = "1";
            this.checkBoxDblink1.Text = "Моргать";
            this.toolTip1.SetToolTip(this.checkBoxDblink1, "Признак моргания при нахождении сигнала ниже порога принижения");
            this.checkBoxDblink1.UseVisualStyleBackColor = true;
            this.checkBoxDblink1.CheckedChanged += new System.EventHandler(this.checkBoxDblink1_CheckedChanged);
            this.checkBoxDblink1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxDsound1
            // 
            this.checkBoxDsound1.AutoSize = true;
            this.checkBoxDsound1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxDsound1.Location = new Point(209, 16);
            this.checkBoxDsound1.Name = "checkBoxDsound1";
            this.checkBoxDsound1.Size = new Size(50, 17);
            this.checkBoxDsound1.TabIndex = 18;
            this.checkBoxDsound1.Tag = "1";
            this.checkBoxDsound1.Text = "Звук";
            this.toolTip1.SetToolTip(this.checkBoxDsound1, "Признак звукового оповещения события");
            this.checkBoxDsound1.UseVisualStyleBackColor = true;
            this.checkBoxDsound1.CheckedChanged += new System.EventHandler(this.checkBoxDsound1_CheckedChanged);
            this.checkBoxDsound1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.label2.Location = new Point(60, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(15, 13);
            this.label2.TabIndex = 20;
            this.label2.Tag = "1";
            this.label2.Text = "%";
            this.label2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.numericUpDownColorM1);
            this.groupBox8.Controls.Add(this.panelColorM1);
            this.groupBox8.Controls.Add(this.checkBoxMblink1);
            this.groupBox8.Controls.Add(this.checkBoxMsound1);
            this.groupBox8.Location = new Point(3, 46);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(270, 40);
            this.groupBox8.TabIndex = 27;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Между порогами";
            // 
            // numericUpDownColorM1
            // 
            this.numericUpDownColorM1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownColorM1.Location = new Point(106, 15);
            this.numericUpDownColorM1.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownColorM1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorM1.Name = "numericUpDownColorM1";
            this.numericUpDownColorM1.Size = new Size(19, 20);
            this.numericUpDownColorM1.TabIndex = 9;
            this.numericUpDownColorM1.Tag = "1";
            this.toolTip1.SetToolTip(this.numericUpDownColorM1, "Изменение цвета свечения");
            this.numericUpDownColorM1.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownColorM1.ValueChanged += new System.EventHandler(this.numericUpDownColorM1_ValueChanged);
            // 
            // panelColorM1
            // 
            this.panelColorM1.BackColor = Color.Gold;
            this.panelColorM1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelColorM1.Location = new Point(85, 15);
            this.panelColorM1.Name = "panelColorM1";
            this.panelColorM1.Size = new Size(18, 18);
            this.panelColorM1.TabIndex = 10;
            this.panelColorM1.Tag = "1";
            this.toolTip1.SetToolTip(this.panelColorM1, "Цвет свечения");
            this.panelColorM1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxMblink1
            // 
            this.checkBoxMblink1.AutoSize = true;
            this.checkBoxMblink1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxMblink1.Location = new Point(137, 16);
            this.checkBoxMblink1.Name = "checkBoxMblink1";
            this.checkBoxMblink1.Size = new Size(69, 17);
            this.checkBoxMblink1.TabIndex = 15;
            this.checkBoxMblink1.Tag = "1";
            this.checkBoxMblink1.Text = "Моргать";
            this.toolTip1.SetToolTip(this.checkBoxMblink1, "Признак моргания при нахождении сигнале между порогом превышения и принижения");
            this.checkBoxMblink1.UseVisualStyleBackColor = true;
            this.checkBoxMblink1.CheckedChanged += new System.EventHandler(this.checkBoxMblink1_CheckedChanged);
            this.checkBoxMblink1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxMsound1
            // 
            this.checkBoxMsound1.AutoSize = true;
            this.checkBoxMsound1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxMsound1.Location = new Point(209, 16);
            this.checkBoxMsound1.Name = "checkBoxMsound1";
            this.checkBoxMsound1.Size = new Size(50, 17);
            this.checkBoxMsound1.TabIndex = 16;
            this.checkBoxMsound1.Tag = "1";
            this.checkBoxMsound1.Text = "Звук";
            this.toolTip1.SetToolTip(this.checkBoxMsound1, "Признак звукового оповещения события");
            this.checkBoxMsound1.UseVisualStyleBackColor = true;
            this.checkBoxMsound1.CheckedChanged += new System.EventHandler(this.checkBoxMsound1_CheckedChanged);
            this.checkBoxMsound1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // labelSense1
            // 
            this.labelSense1.AutoSize = true;
            this.labelSense1.Location = new Point(308, 80);
            this.labelSense1.Name = "labelSense1";
            this.labelSense1.Size = new Size(132, 13);
            this.labelSense1.TabIndex = 24;
            this.labelSense1.Text = "Порог чувствительности";
            // 
            // labelMarkU
            // 
            this.labelMarkU.AutoSize = true;
            this.labelMarkU.ContextMenuStrip = this.contextMenuStripSetColor;
            this.labelMarkU.Location = new Point(430, 3);
            this.labelMarkU.Name = "labelMarkU";
            this.labelMarkU.Size = new Size(13, 13);
            this.labelMarkU.TabIndex = 23;
            this.labelMarkU.Tag = "1";
            this.labelMarkU.Text = "1";
            this.labelMarkU.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelMarkU, "Измеряемый параметр");
            this.labelMarkU.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxULike1
            // 
            this.checkBoxULike1.AutoSize = true;
            this.checkBoxULike1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxULike1.Location = new Point(323, 25);
            this.checkBoxULike1.Name = "checkBoxULike1";
            this.checkBoxULike1.Size = new Size(127, 17);
            this.checkBoxULike1.TabIndex = 22;
            this.checkBoxULike1.Tag = "1";
            this.checkBoxULike1.Text = "Задать как для Uab";
            this.toolTip1.SetToolTip(this.checkBoxULike1, "Задать как для первого измеряемого параметра");
            this.checkBoxULike1.UseVisualStyleBackColor = true;
            this.checkBoxULike1.Visible = false;
            this.checkBoxULike1.CheckedChanged += new System.EventHandler(this.checkBoxULike1_CheckedChanged);
            this.checkBoxULike1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // textBoxSens1
            // 
            this.textBoxSens1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.textBoxSens1.Location = new Point(348, 99);
            this.textBoxSens1.Name = "textBoxSens1";
            this.textBoxSens1.Size = new Size(41, 20);
            this.textBoxSens1.TabIndex = 21;
            this.textBoxSens1.Tag = "1";
            this.textBoxSens1.Text = "0.00";
            this.toolTip1.SetToolTip(this.textBoxSens1, "Порог чувствительности индикатора, в % от номинального значения");
            this.textBoxSens1.Enter += new System.EventHandler(this.textBoxSens1_Enter);
            this.textBoxSens1.Leave += new System.EventHandler(this.textBoxSens1_Enter);
            this.textBoxSens1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // panelMid
            // 
            this.panelMid.BorderStyle = BorderStyle.FixedSingle;
            this.panelMid.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelMid.Controls.Add(this.buttonMLike1);
            this.panelMid.Controls.Add(this.label10);
            this.panelMid.Controls.Add(this.groupBox5);
            this.panelMid.Controls.Add(this.groupBox9);
            this.panelMid.Controls.Add(this.groupBox4);
            this.panelMid.Controls.Add(this.label8);
            this.panelMid.Controls.Add(this.textBoxSens2);
            this.panelMid.Controls.Add(this.checkBoxMLike1);
            this.panelMid.Controls.Add(this.labelMarkM);
            this.panelMid.Location = new Point(13, 200);
            this.panelMid.Name = "panelMid";
            this.panelMid.Size = new Size(455, 140);
            this.panelMid.TabIndex = 4;
            this.panelMid.Tag = "2";
            this.toolTip1.SetToolTip(this.panelMid, "Параметры среднего индикатора");
            this.panelMid.Visible = false;
            this.panelMid.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // buttonMLike1
            // 
            this.buttonMLike1.Location = new Point(311, 25);
            this.buttonMLike1.Name = "buttonMLike1";
            this.buttonMLike1.Size = new Size(118, 23);
            this.buttonMLike1.TabIndex = 31;
            this.buttonMLike1.Tag = "2";
            this.buttonMLike1.Text = "Задать как для Uab";
            this.buttonMLike1.UseVisualStyleBackColor = true;
            this.buttonMLike1.Click += new System.EventHandler(this.buttonULike1_Click);
            this.buttonMLike1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ContextMenuStrip = this.contextMenuStripSetColor;
            this.label10.Location = new Point(395, 102);
            this.label10.Name = "label10";
            this.label10.Size = new Size(15, 13);
            this.label10.TabIndex = 30;
            this.label10.Tag = "1";
            this.label10.Text = "%";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.numericUpDownLevelD2);
            this.groupBox5.Controls.Add(this.numericUpDownColorD2);
            this.groupBox5.Controls.Add(this.panelColorD2);
            this.groupBox5.Controls.Add(this.checkBoxDblink2);
            this.groupBox5.Controls.Add(this.checkBoxDsound2);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Location = new Point(3, 89);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(270, 40);
            this.groupBox5.TabIndex = 28;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Порог принижения";
            // 
            // numericUpDownLevelD2
            // 
            this.numericUpDownLevelD2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownLevelD2.Location = new Point(17, 15);
            this.numericUpDownLevelD2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLevelD2.Name = "numericUpDownLevelD2";
            this.numericUpDownLevelD2.Size = new Size(41, 20);
            this.numericUpDownLevelD2.TabIndex = 4;
            this.numericUpDownLevelD2.Tag = "2";
            this.toolTip1.SetToolTip(this.numericUpDownLevelD2, "Порог принижения");
            this.numericUpDownLevelD2.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDownLevelD2.ValueChanged += new System.EventHandler(this.numericUpDownLevelD2_ValueChanged);
            this.numericUpDownLevelD2.KeyPress += new KeyPressEventHandler(this.numericUpDownLevelU1_KeyPress);
            // 
            // numericUpDownColorD2
            // 
            this.numericUpDownColorD2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownColorD2.Location = new Point(106, 15);
            this.numericUpDownColorD2.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownColorD2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorD2.Name = "numericUpDownColorD2";
            this.numericUpDownColorD2.Size = new Size(19, 20);
            this.numericUpDownColorD2.TabIndex = 11;
            this.numericUpDownColorD2.Tag = "2";
            this.toolTip1.SetToolTip(this.numericUpDownColorD2, "Изменение цвета свечения");
            this.numericUpDownColorD2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorD2.ValueChanged += new System.EventHandler(this.numericUpDownColorD2_ValueChanged);
            // 
            // panelColorD2
            // 
            this.panelColorD2.BackColor = Color.YellowGreen;
            this.panelColorD2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelColorD2.Location = new Point(85, 15);
            this.panelColorD2.Name = "panelColorD2";
            this.panelColorD2.Size = new Size(18, 18);
            this.panelColorD2.TabIndex = 12;
            this.panelColorD2.Tag = "2";
            this.toolTip1.SetToolTip(this.panelColorD2, "Цвет свечения");
            this.panelColorD2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxDblink2
            // 
            this.checkBoxDblink2.AutoSize = true;
            this.checkBoxDblink2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxDblink2.Location = new Point(137, 16);
            this.checkBoxDblink2.Name = "checkBoxDblink2";
            this.checkBoxDblink2.Size = new Size(69, 17);
            this.checkBoxDblink2.TabIndex = 17;
            this.checkBoxDblink2.Tag = "2";
            this.checkBoxDblink2.Text = "Моргать";
            this.toolTip1.SetToolTip(this.checkBoxDblink2, "Признак моргания при нахождении сигнала ниже порога принижения");
            this.checkBoxDblink2.UseVisualStyleBackColor = true;
            this.checkBoxDblink2.CheckedChanged += new System.EventHandler(this.checkBoxDblink2_CheckedChanged);
            this.checkBoxDblink2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxDsound2
            // 
            this.checkBoxDsound2.AutoSize = true;
            this.checkBoxDsound2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxDsound2.Location = new Point(209, 16);
            this.checkBoxDsound2.Name = "checkBoxDsound2";
            this.checkBoxDsound2.Size = new Size(50, 17);
            this.checkBoxDsound2.TabIndex = 18;
            this.checkBoxDsound2.Tag = "2";
            this.checkBoxDsound2.Text = "Звук";
            this.toolTip1.SetToolTip(this.checkBoxDsound2, "Признак звукового оповещения события");
            this.checkBoxDsound2.UseVisualStyleBackColor = true;
            this.checkBoxDsound2.CheckedChanged += new System.EventHandler(this.checkBoxDsound2_CheckedChanged);
            this.checkBoxDsound2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.label3.Location = new Point(60, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(15, 13);
            this.label3.TabIndex = 22;
            this.label3.Tag = "2";
            this.label3.Text = "%";
            this.label3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.numericUpDownColorM2);
            this.groupBox9.Controls.Add(this.panelColorM2);
            this.groupBox9.Controls.Add(this.checkBoxMblink2);
            this.groupBox9.Controls.Add(this.checkBoxMsound2);
            this.groupBox9.Location = new Point(3, 46);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(270, 40);
            this.groupBox9.TabIndex = 29;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Между порогами";
            // 
            // numericUpDownColorM2
            // 
            this.numericUpDownColorM2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownColorM2.Location = new Point(106, 15);
            this.numericUpDownColorM2.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownColorM2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorM2.Name = "numericUpDownColorM2";
            this.numericUpDownColorM2.Size = new Size(19, 20);
            this.numericUpDownColorM2.TabIndex = 9;
            this.numericUpDownColorM2.Tag = "2";
            this.toolTip1.SetToolTip(this.numericUpDownColorM2, "Изменение цвета свечения");
            this.numericUpDownColorM2.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownColorM2.ValueChanged += new System.EventHandler(this.numericUpDownColorM2_ValueChanged);
            // 
            // panelColorM2
            // 
            this.panelColorM2.BackColor = Color.Gold;
            this.panelColorM2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelColorM2.Location = new Point(85, 15);
            this.panelColorM2.Name = "panelColorM2";
            this.panelColorM2.Size = new Size(18, 18);
            this.panelColorM2.TabIndex = 10;
            this.panelColorM2.Tag = "2";
            this.toolTip1.SetToolTip(this.panelColorM2, "Цвет свечения");
            this.panelColorM2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxMblink2
            // 
            this.checkBoxMblink2.AutoSize = true;
            this.checkBoxMblink2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxMblink2.Location = new Point(137, 16);
            this.checkBoxMblink2.Name = "checkBoxMblink2";
            this.checkBoxMblink2.Size = new Size(69, 17);
            this.checkBoxMblink2.TabIndex = 15;
            this.checkBoxMblink2.Tag = "2";
            this.checkBoxMblink2.Text = "Моргать";
            this.toolTip1.SetToolTip(this.checkBoxMblink2, "Признак моргания при нахождении сигнале между порогом превышения и принижения");
            this.checkBoxMblink2.UseVisualStyleBackColor = true;
            this.checkBoxMblink2.CheckedChanged += new System.EventHandler(this.checkBoxMblink2_CheckedChanged);
            this.checkBoxMblink2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxMsound2
            // 
            this.checkBoxMsound2.AutoSize = true;
            this.checkBoxMsound2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxMsound2.Location = new Point(209, 16);
            this.checkBoxMsound2.Name = "checkBoxMsound2";
            this.checkBoxMsound2.Size = new Size(50, 17);
            this.checkBoxMsound2.TabIndex = 16;
            this.checkBoxMsound2.Tag = "2";
            this.checkBoxMsound2.Text = "Звук";
            this.toolTip1.SetToolTip(this.checkBoxMsound2, "Признак звукового оповещения события");
            this.checkBoxMsound2.UseVisualStyleBackColor = true;
            this.checkBoxMsound2.CheckedChanged += new System.EventHandler(this.checkBoxMsound2_CheckedChanged);
            this.checkBoxMsound2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numericUpDownLevelU2);
            this.groupBox4.Controls.Add(this.numericUpDownColorU2);
            this.groupBox4.Controls.Add(this.panelColorU2);
            this.groupBox4.Controls.Add(this.checkBoxUblink2);
            this.groupBox4.Controls.Add(this.checkBoxUsound2);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Location = new Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(270, 40);
            this.groupBox4.TabIndex = 27;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Порог превышения";
            // 
            // numericUpDownLevelU2
            // 
            this.numericUpDownLevelU2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownLevelU2.Location = new Point(17, 15);
            this.numericUpDownLevelU2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLevelU2.Name = "numericUpDownLevelU2";
            this.numericUpDownLevelU2.Size = new Size(41, 20);
            this.numericUpDownLevelU2.TabIndex = 3;
            this.numericUpDownLevelU2.Tag = "2";
            this.toolTip1.SetToolTip(this.numericUpDownLevelU2, "Порог превышения");
            this.numericUpDownLevelU2.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.numericUpDownLevelU2.ValueChanged += new System.EventHandler(this.numericUpDownLevelU2_ValueChanged);
            this.numericUpDownLevelU2.KeyPress += new KeyPressEventHandler(this.numericUpDownLevelU1_KeyPress);
            // 
            // numericUpDownColorU2
            // 
            this.numericUpDownColorU2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownColorU2.Location = new Point(106, 15);
            this.numericUpDownColorU2.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownColorU2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorU2.Name = "numericUpDownColorU2";
            this.numericUpDownColorU2.Size = new Size(19, 20);
            this.numericUpDownColorU2.TabIndex = 7;
            this.numericUpDownColorU2.Tag = "2";
            this.toolTip1.SetToolTip(this.numericUpDownColorU2, "Изменение цвета свечения");
            this.numericUpDownColorU2.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownColorU2.ValueChanged += new System.EventHandler(this.numericUpDownColorU2_ValueChanged);
            // 
            // panelColorU2
            // 
            this.panelColorU2.BackColor = Color.Red;
            this.panelColorU2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelColorU2.Location = new Point(85, 15);
            this.panelColorU2.Name = "panelColorU2";
            this.panelColorU2.Size = new Size(18, 18);
            this.panelColorU2.TabIndex = 8;
            this.panelColorU2.Tag = "2";
            this.toolTip1.SetToolTip(this.panelColorU2, "Цвет свечения");
            this.panelColorU2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxUblink2
            // 
            this.checkBoxUblink2.AutoSize = true;
            this.checkBoxUblink2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxUblink2.Location = new Point(137, 16);
            this.checkBoxUblink2.Name = "checkBoxUblink2";
            this.checkBoxUblink2.Size = new Size(69, 17);
            this.checkBoxUblink2.TabIndex = 13;
            this.checkBoxUblink2.Tag = "2";
            this.checkBoxUblink2.Text = "Моргать";
            this.toolTip1.SetToolTip(this.checkBoxUblink2, "Наличие моргания при достижении сигналом порога превышения");
            this.checkBoxUblink2.UseVisualStyleBackColor = true;
            this.checkBoxUblink2.CheckedChanged += new System.EventHandler(this.checkBoxUblink2_CheckedChanged);
            this.checkBoxUblink2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxUsound2
            // 
            this.checkBoxUsound2.AutoSize = true;
            this.checkBoxUsound2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxUsound2.Location = new Point(209, 16);
            this.checkBoxUsound2.Name = "checkBoxUsound2";
            this.checkBoxUsound2.Size = new Size(50, 17);
            this.checkBoxUsound2.TabIndex = 14;
            this.checkBoxUsound2.Tag = "2";
            this.checkBoxUsound2.Text = "Звук";
            this.toolTip1.SetToolTip(this.checkBoxUsound2, "Признак звукового оповещения события");
            this.checkBoxUsound2.UseVisualStyleBackColor = true;
            this.checkBoxUsound2.CheckedChanged += new System.EventHandler(this.checkBoxUsound2_CheckedChanged);
            this.checkBoxUsound2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ContextMenuStrip = this.contextMenuStripSetColor;
            this.label4.Location = new Point(60, 19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(15, 13);
            this.label4.TabIndex = 21;
            this.label4.Tag = "2";
            this.label4.Text = "%";
            this.label4.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(308, 80);
            this.label8.Name = "label8";
            this.label8.Size = new Size(132, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Порог чувствительности";
            // 
            // textBoxSens2
            // 
            this.textBoxSens2.ContextMenuStrip = this.contextMenuStripSetColor;
            this.textBoxSens2.Location = new Point(348, 99);
            this.textBoxSens2.Name = "textBoxSens2";
            this.textBoxSens2.Size = new Size(41, 20);
            this.textBoxSens2.TabIndex = 25;
            this.textBoxSens2.Tag = "2";
            this.textBoxSens2.Text = "0.00";
            this.toolTip1.SetToolTip(this.textBoxSens2, "Порог чувствительности индикатора, в % от номинального значения");
            this.textBoxSens2.Enter += new System.EventHandler(this.textBoxSens2_Enter);
            this.textBoxSens2.Leave += new System.EventHandler(this.textBoxSens2_Enter);
            this.textBoxSens2.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxMLike1
            // 
            this.checkBoxMLike1.AutoSize = true;
            this.checkBoxMLike1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxMLike1.Location = new Point(323, 25);
            this.checkBoxMLike1.Name = "checkBoxMLike1";
            this.checkBoxMLike1.Size = new Size(127, 17);
            this.checkBoxMLike1.TabIndex = 24;
            this.checkBoxMLike1.Tag = "2";
            this.checkBoxMLike1.Text = "Задать как для Uab";
            this.toolTip1.SetToolTip(this.checkBoxMLike1, "Задать как для первого измеряемого параметра");
            this.checkBoxMLike1.UseVisualStyleBackColor = true;
            this.checkBoxMLike1.Visible = false;
            this.checkBoxMLike1.CheckedChanged += new System.EventHandler(this.checkBoxULike1_CheckedChanged);
            this.checkBoxMLike1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // labelMarkM
            // 
            this.labelMarkM.AutoSize = true;
            this.labelMarkM.ContextMenuStrip = this.contextMenuStripSetColor;
            this.labelMarkM.Location = new Point(430, 3);
            this.labelMarkM.Name = "labelMarkM";
            this.labelMarkM.Size = new Size(13, 13);
            this.labelMarkM.TabIndex = 23;
            this.labelMarkM.Tag = "2";
            this.labelMarkM.Text = "2";
            this.labelMarkM.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelMarkM, "Измеряемый параметр");
            this.labelMarkM.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // panelDown
            // 
            this.panelDown.BorderStyle = BorderStyle.FixedSingle;
            this.panelDown.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelDown.Controls.Add(this.buttonDLike1);
            this.panelDown.Controls.Add(this.label11);
            this.panelDown.Controls.Add(this.groupBox10);
            this.panelDown.Controls.Add(this.groupBox7);
            this.panelDown.Controls.Add(this.groupBox6);
            this.panelDown.Controls.Add(this.label9);
            this.panelDown.Controls.Add(this.labelMarkD);
            this.panelDown.Controls.Add(this.checkBoxDLike1);
            this.panelDown.Controls.Add(this.textBoxSens3);
            this.panelDown.Location = new Point(13, 357);
            this.panelDown.Name = "panelDown";
            this.panelDown.Size = new Size(455, 140);
            this.panelDown.TabIndex = 5;
            this.panelDown.Tag = "3";
            this.toolTip1.SetToolTip(this.panelDown, "Параметры нижнего индикатора");
            this.panelDown.Visible = false;
            this.panelDown.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // buttonDLike1
            // 
            this.buttonDLike1.Location = new Point(311, 25);
            this.buttonDLike1.Name = "buttonDLike1";
            this.buttonDLike1.Size = new Size(118, 23);
            this.buttonDLike1.TabIndex = 32;
            this.buttonDLike1.Tag = "3";
            this.buttonDLike1.Text = "Задать как для Uab";
            this.buttonDLike1.UseVisualStyleBackColor = true;
            this.buttonDLike1.Click += new System.EventHandler(this.buttonULike1_Click);
            this.buttonDLike1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ContextMenuStrip = this.contextMenuStripSetColor;
            this.label11.Location = new Point(395, 102);
            this.label11.Name = "label11";
            this.label11.Size = new Size(15, 13);
            this.label11.TabIndex = 31;
            this.label11.Tag = "1";
            this.label11.Text = "%";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.numericUpDownColorM3);
            this.groupBox10.Controls.Add(this.panelColorM3);
            this.groupBox10.Controls.Add(this.checkBoxMblink3);
            this.groupBox10.Controls.Add(this.checkBoxMsound3);
            this.groupBox10.Location = new Point(3, 46);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(270, 40);
            this.groupBox10.TabIndex = 30;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Между порогами";
            // 
            // numericUpDownColorM3
            // 
            this.numericUpDownColorM3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownColorM3.Location = new Point(106, 15);
            this.numericUpDownColorM3.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownColorM3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorM3.Name = "numericUpDownColorM3";
            this.numericUpDownColorM3.Size = new Size(19, 20);
            this.numericUpDownColorM3.TabIndex = 9;
            this.numericUpDownColorM3.Tag = "3";
            this.toolTip1.SetToolTip(this.numericUpDownColorM3, "Изменение цвета свечения");
            this.numericUpDownColorM3.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownColorM3.ValueChanged += new System.EventHandler(this.numericUpDownColorM3_ValueChanged);
            // 
            // panelColorM3
            // 
            this.panelColorM3.BackColor = Color.Gold;
            this.panelColorM3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelColorM3.Location = new Point(85, 15);
            this.panelColorM3.Name = "panelColorM3";
            this.panelColorM3.Size = new Size(18, 18);
            this.panelColorM3.TabIndex = 10;
            this.panelColorM3.Tag = "3";
            this.toolTip1.SetToolTip(this.panelColorM3, "Цвет свечения");
            this.panelColorM3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxMblink3
            // 
            this.checkBoxMblink3.AutoSize = true;
            this.checkBoxMblink3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxMblink3.Location = new Point(137, 16);
            this.checkBoxMblink3.Name = "checkBoxMblink3";
            this.checkBoxMblink3.Size = new Size(69, 17);
            this.checkBoxMblink3.TabIndex = 15;
            this.checkBoxMblink3.Tag = "3";
            this.checkBoxMblink3.Text = "Моргать";
            this.toolTip1.SetToolTip(this.checkBoxMblink3, "Признак моргания при нахождении сигнале между порогом превышения и принижения");
            this.checkBoxMblink3.UseVisualStyleBackColor = true;
            this.checkBoxMblink3.CheckedChanged += new System.EventHandler(this.checkBoxMblink3_CheckedChanged);
            this.checkBoxMblink3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxMsound3
            // 
            this.checkBoxMsound3.AutoSize = true;
            this.checkBoxMsound3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxMsound3.Location = new Point(209, 16);
            this.checkBoxMsound3.Name = "checkBoxMsound3";
            this.checkBoxMsound3.Size = new Size(50, 17);
            this.checkBoxMsound3.TabIndex = 16;
            this.checkBoxMsound3.Tag = "3";
            this.checkBoxMsound3.Text = "Звук";
            this.toolTip1.SetToolTip(this.checkBoxMsound3, "Признак звукового оповещения события");
            this.checkBoxMsound3.UseVisualStyleBackColor = true;
            this.checkBoxMsound3.CheckedChanged += new System.EventHandler(this.checkBoxMsound3_CheckedChanged);
            this.checkBoxMsound3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.panelColorD3);
            this.groupBox7.Controls.Add(this.numericUpDownLevelD3);
            this.groupBox7.Controls.Add(this.numericUpDownColorD3);
            this.groupBox7.Controls.Add(this.checkBoxDblink3);
            this.groupBox7.Controls.Add(this.checkBoxDsound3);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Location = new Point(3, 89);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(270, 40);
            this.groupBox7.TabIndex = 29;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Порог принижения";
            // 
            // panelColorD3
            // 
            this.panelColorD3.BackColor = Color.YellowGreen;
            this.panelColorD3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelColorD3.Location = new Point(85, 15);
            this.panelColorD3.Name = "panelColorD3";
            this.panelColorD3.Size = new Size(18, 18);
            this.panelColorD3.TabIndex = 12;
            this.panelColorD3.Tag = "3";
            this.toolTip1.SetToolTip(this.panelColorD3, "Цвет свечения");
            this.panelColorD3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // numericUpDownLevelD3
            // 
            this.numericUpDownLevelD3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownLevelD3.Location = new Point(17, 15);
            this.numericUpDownLevelD3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLevelD3.Name = "numericUpDownLevelD3";
            this.numericUpDownLevelD3.Size = new Size(41, 20);
            this.numericUpDownLevelD3.TabIndex = 4;
            this.numericUpDownLevelD3.Tag = "3";
            this.toolTip1.SetToolTip(this.numericUpDownLevelD3, "Порог принижения");
            this.numericUpDownLevelD3.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDownLevelD3.ValueChanged += new System.EventHandler(this.numericUpDownLevelD3_ValueChanged);
            this.numericUpDownLevelD3.KeyPress += new KeyPressEventHandler(this.numericUpDownLevelU1_KeyPress);
            // 
            // numericUpDownColorD3
            // 
            this.numericUpDownColorD3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownColorD3.Location = new Point(106, 15);
            this.numericUpDownColorD3.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownColorD3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorD3.Name = "numericUpDownColorD3";
            this.numericUpDownColorD3.Size = new Size(19, 20);
            this.numericUpDownColorD3.TabIndex = 11;
            this.numericUpDownColorD3.Tag = "3";
            this.toolTip1.SetToolTip(this.numericUpDownColorD3, "Изменение цвета свечения");
            this.numericUpDownColorD3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorD3.ValueChanged += new System.EventHandler(this.numericUpDownColorD3_ValueChanged);
            // 
            // checkBoxDblink3
            // 
            this.checkBoxDblink3.AutoSize = true;
            this.checkBoxDblink3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxDblink3.Location = new Point(137, 16);
            this.checkBoxDblink3.Name = "checkBoxDblink3";
            this.checkBoxDblink3.Size = new Size(69, 17);
            this.checkBoxDblink3.TabIndex = 17;
            this.checkBoxDblink3.Tag = "3";
            this.checkBoxDblink3.Text = "Моргать";
            this.toolTip1.SetToolTip(this.checkBoxDblink3, "Признак моргания при нахождении сигнала ниже порога принижения");
            this.checkBoxDblink3.UseVisualStyleBackColor = true;
            this.checkBoxDblink3.CheckedChanged += new System.EventHandler(this.checkBoxDblink3_CheckedChanged);
            this.checkBoxDblink3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxDsound3
            // 
            this.checkBoxDsound3.AutoSize = true;
            this.checkBoxDsound3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxDsound3.Location = new Point(209, 16);
            this.checkBoxDsound3.Name = "checkBoxDsound3";
            this.checkBoxDsound3.Size = new Size(50, 17);
            this.checkBoxDsound3.TabIndex = 18;
            this.checkBoxDsound3.Tag = "3";
            this.checkBoxDsound3.Text = "Звук";
            this.toolTip1.SetToolTip(this.checkBoxDsound3, "Признак звукового оповещения события");
            this.checkBoxDsound3.UseVisualStyleBackColor = true;
            this.checkBoxDsound3.CheckedChanged += new System.EventHandler(this.checkBoxDsound3_CheckedChanged);
            this.checkBoxDsound3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ContextMenuStrip = this.contextMenuStripSetColor;
            this.label5.Location = new Point(60, 19);
            this.label5.Name = "label5";
            this.label5.Size = new Size(15, 13);
            this.label5.TabIndex = 22;
            this.label5.Tag = "3";
            this.label5.Text = "%";
            this.label5.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.numericUpDownLevelU3);
            this.groupBox6.Controls.Add(this.numericUpDownColorU3);
            this.groupBox6.Controls.Add(this.panelColorU3);
            this.groupBox6.Controls.Add(this.checkBoxUblink3);
            this.groupBox6.Controls.Add(this.checkBoxUsound3);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Location = new Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(270, 40);
            this.groupBox6.TabIndex = 28;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Порог превышения";
            // 
            // numericUpDownLevelU3
            // 
            this.numericUpDownLevelU3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownLevelU3.Location = new Point(17, 15);
            this.numericUpDownLevelU3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLevelU3.Name = "numericUpDownLevelU3";
            this.numericUpDownLevelU3.Size = new Size(41, 20);
            this.numericUpDownLevelU3.TabIndex = 3;
            this.numericUpDownLevelU3.Tag = "3";
            this.toolTip1.SetToolTip(this.numericUpDownLevelU3, "Порог превышения");
            this.numericUpDownLevelU3.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.numericUpDownLevelU3.ValueChanged += new System.EventHandler(this.numericUpDownLevelU3_ValueChanged);
            this.numericUpDownLevelU3.KeyPress += new KeyPressEventHandler(this.numericUpDownLevelU1_KeyPress);
            // 
            // numericUpDownColorU3
            // 
            this.numericUpDownColorU3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.numericUpDownColorU3.Location = new Point(106, 15);
            this.numericUpDownColorU3.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownColorU3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColorU3.Name = "numericUpDownColorU3";
            this.numericUpDownColorU3.Size = new Size(19, 20);
            this.numericUpDownColorU3.TabIndex = 7;
            this.numericUpDownColorU3.Tag = "3";
            this.toolTip1.SetToolTip(this.numericUpDownColorU3, "Изменение цвета свечения");
            this.numericUpDownColorU3.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownColorU3.ValueChanged += new System.EventHandler(this.numericUpDownColorU3_ValueChanged);
            // 
            // panelColorU3
            // 
            this.panelColorU3.BackColor = Color.Red;
            this.panelColorU3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.panelColorU3.Location = new Point(85, 15);
            this.panelColorU3.Name = "panelColorU3";
            this.panelColorU3.Size = new Size(18, 18);
            this.panelColorU3.TabIndex = 8;
            this.panelColorU3.Tag = "3";
            this.toolTip1.SetToolTip(this.panelColorU3, "Цвет свечения");
            this.panelColorU3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxUblink3
            // 
            this.checkBoxUblink3.AutoSize = true;
            this.checkBoxUblink3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxUblink3.Location = new Point(137, 16);
            this.checkBoxUblink3.Name = "checkBoxUblink3";
            this.checkBoxUblink3.Size = new Size(69, 17);
            this.checkBoxUblink3.TabIndex = 13;
            this.checkBoxUblink3.Tag = "3";
            this.checkBoxUblink3.Text = "Моргать";
            this.toolTip1.SetToolTip(this.checkBoxUblink3, "Наличие моргания при достижении сигналом порога превышения");
            this.checkBoxUblink3.UseVisualStyleBackColor = true;
            this.checkBoxUblink3.CheckedChanged += new System.EventHandler(this.checkBoxUblink3_CheckedChanged);
            this.checkBoxUblink3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxUsound3
            // 
            this.checkBoxUsound3.AutoSize = true;
            this.checkBoxUsound3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxUsound3.Location = new Point(209, 16);
            this.checkBoxUsound3.Name = "checkBoxUsound3";
            this.checkBoxUsound3.Size = new Size(50, 17);
            this.checkBoxUsound3.TabIndex = 14;
            this.checkBoxUsound3.Tag = "3";
            this.checkBoxUsound3.Text = "Звук";
            this.toolTip1.SetToolTip(this.checkBoxUsound3, "Признак звукового оповещения события");
            this.checkBoxUsound3.UseVisualStyleBackColor = true;
            this.checkBoxUsound3.CheckedChanged += new System.EventHandler(this.checkBoxUsound3_CheckedChanged);
            this.checkBoxUsound3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ContextMenuStrip = this.contextMenuStripSetColor;
            this.label6.Location = new Point(60, 19);
            this.label6.Name = "label6";
            this.label6.Size = new Size(15, 13);
            this.label6.TabIndex = 21;
            this.label6.Tag = "3";
            this.label6.Text = "%";
            this.label6.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(308, 80);
            this.label9.Name = "label9";
            this.label9.Size = new Size(132, 13);
            this.label9.TabIndex = 27;
            this.label9.Text = "Порог чувствительности";
            // 
            // labelMarkD
            // 
            this.labelMarkD.AutoSize = true;
            this.labelMarkD.ContextMenuStrip = this.contextMenuStripSetColor;
            this.labelMarkD.Location = new Point(430, 3);
            this.labelMarkD.Name = "labelMarkD";
            this.labelMarkD.Size = new Size(13, 13);
            this.labelMarkD.TabIndex = 25;
            this.labelMarkD.Tag = "3";
            this.labelMarkD.Text = "3";
            this.labelMarkD.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelMarkD, "Измеряемый параметр");
            this.labelMarkD.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // checkBoxDLike1
            // 
            this.checkBoxDLike1.AutoSize = true;
            this.checkBoxDLike1.ContextMenuStrip = this.contextMenuStripSetColor;
            this.checkBoxDLike1.Location = new Point(323, 25);
            this.checkBoxDLike1.Name = "checkBoxDLike1";
            this.checkBoxDLike1.Size = new Size(127, 17);
            this.checkBoxDLike1.TabIndex = 24;
            this.checkBoxDLike1.Tag = "3";
            this.checkBoxDLike1.Text = "Задать как для Uab";
            this.toolTip1.SetToolTip(this.checkBoxDLike1, "Задать как для первого измеряемого параметра");
            this.checkBoxDLike1.UseVisualStyleBackColor = true;
            this.checkBoxDLike1.Visible = false;
            this.checkBoxDLike1.CheckedChanged += new System.EventHandler(this.checkBoxULike1_CheckedChanged);
            this.checkBoxDLike1.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // textBoxSens3
            // 
            this.textBoxSens3.ContextMenuStrip = this.contextMenuStripSetColor;
            this.textBoxSens3.Location = new Point(348, 99);
            this.textBoxSens3.Name = "textBoxSens3";
            this.textBoxSens3.Size = new Size(41, 20);
            this.textBoxSens3.TabIndex = 23;
            this.textBoxSens3.Tag = "3";
            this.textBoxSens3.Text = "0.00";
            this.toolTip1.SetToolTip(this.textBoxSens3, "Порог чувствительности индикатора, в % от номинального значения");
            this.textBoxSens3.Enter += new System.EventHandler(this.textBoxSens3_Enter);
            this.textBoxSens3.Leave += new System.EventHandler(this.textBoxSens3_Enter);
            this.textBoxSens3.MouseEnter += new System.EventHandler(this.panelUp_MouseEnter);
            // 
            // timer1
            // 
            this.timer1.Interval = 110;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormIND1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(777, 561);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormIND1";
            this.Text = "Настройка параметров индикатора                       16/05/2024.";
            this.FormClosed += new FormClosedEventHandler(this.FormIND1_FormClosed);
            this.Load += new System.EventHandler(this.FormIND1_Load);
            this.LocationChanged += new System.EventHandler(this.FormIND1_LocationChanged);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((ISupportInitialize)(this.trackBarTimeIzm)).EndInit();
            ((ISupportInitialize)(this.trackBarBright)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStripSetColor.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelUp.ResumeLayout(false);
            this.panelUp.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownLevelU1)).EndInit();
            ((ISupportInitialize)(this.numericUpDownColorU1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownLevelD1)).EndInit();
            ((ISupportInitialize)(this.numericUpDownColorD1)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownColorM1)).EndInit();
            this.panelMid.ResumeLayout(false);
            this.panelMid.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownLevelD2)).EndInit();
            ((ISupportInitialize)(this.numericUpDownColorD2)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownColorM2)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownLevelU2)).EndInit();
            ((ISupportInitialize)(this.numericUpDownColorU2)).EndInit();
            this.panelDown.ResumeLayout(false);
            this.panelDown.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownColorM3)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownLevelD3)).EndInit();
            ((ISupportInitialize)(this.numericUpDownColorD3)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownLevelU3)).EndInit();
            ((ISupportInitialize)(this.numericUpDownColorU3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar toolStripProgressBar1;
        private Panel panel1;
        private Button buttonGet;
        private Button buttonPut;
        private Panel panel2;
        private Panel panelUp;
        private NumericUpDown numericUpDownLevelD1;
        private NumericUpDown numericUpDownLevelU1;
        private Panel panelDown;
        private CheckBox checkBoxDsound3;
        private CheckBox checkBoxDblink3;
        private CheckBox checkBoxMsound3;
        private CheckBox checkBoxMblink3;
        private CheckBox checkBoxUsound3;
        private CheckBox checkBoxUblink3;
        private Panel panelColorD3;
        private NumericUpDown numericUpDownColorD3;
        private Panel panelColorM3;
        private NumericUpDown numericUpDownColorM3;
        private Panel panelColorU3;
        private NumericUpDown numericUpDownColorU3;
        private NumericUpDown numericUpDownLevelD3;
        private NumericUpDown numericUpDownLevelU3;
        private Panel panelMid;
        private CheckBox checkBoxDsound2;
        private CheckBox checkBoxDblink2;
        private CheckBox checkBoxMsound2;
        private CheckBox checkBoxMblink2;
        private CheckBox checkBoxUsound2;
        private CheckBox checkBoxUblink2;
        private Panel panelColorD2;
        private NumericUpDown numericUpDownColorD2;
        private Panel panelColorM2;
        private NumericUpDown numericUpDownColorM2;
        private Panel panelColorU2;
        private NumericUpDown numericUpDownColorU2;
        private NumericUpDown numericUpDownLevelD2;
        private NumericUpDown numericUpDownLevelU2;
        private CheckBox checkBoxDsound1;
        private CheckBox checkBoxDblink1;
        private CheckBox checkBoxMsound1;
        private CheckBox checkBoxMblink1;
        private CheckBox checkBoxUsound1;
        private CheckBox checkBoxUblink1;
        private Panel panelColorD1;
        private NumericUpDown numericUpDownColorD1;
        private Panel panelColorM1;
        private NumericUpDown numericUpDownColorM1;
        private Panel panelColorU1;
        private NumericUpDown numericUpDownColorU1;
        private GroupBox groupBox1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label5;
        private Label label6;
        private Label label3;
        private Label label4;
        private Label label2;
        private Label label1;
        private Panel panel5;
        private Label labelTimeIzm;
        private TrackBar trackBarTimeIzm;
        private CheckBox checkBoxFP;
        private TrackBar trackBarBright;
        private Label labelBright;
        private ToolTip toolTip1;
        private Timer timer1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripProgressBar toolStripProgressBar2;
        private Label labelMarkU;
        private CheckBox checkBoxULike1;
        private TextBox textBoxSens1;
        private Label labelMarkD;
        private CheckBox checkBoxDLike1;
        private TextBox textBoxSens3;
        private TextBox textBoxSens2;
        private CheckBox checkBoxMLike1;
        private Label labelMarkM;
        private ContextMenuStrip contextMenuStripSetColor;
        private ToolStripMenuItem ToolStripMenuItemColorDef;
        private ToolStripMenuItem ToolStripMenuItemGreen;
        private ToolStripMenuItem ToolStripMenuItemRed;
        private ToolStripMenuItem ToolStripMenuItemYellow;
        private Label labelSense1;
        private Label label9;
        private Label label8;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private Label labelIndNameUp;
        private Label labelIndNameDown;
        private Label labelIndNameMid;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private Label label7;
        private Label label10;
        private Label label11;
        private Button buttonULike1;
        private Button buttonMLike1;
        private Button buttonDLike1;
    }
}

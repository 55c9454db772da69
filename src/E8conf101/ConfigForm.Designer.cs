namespace E8conf101
{
    partial class ConfigForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.InputComboBox = new System.Windows.Forms.ComboBox();
            this.InputLabel = new System.Windows.Forms.Label();
            this.NumChLabel = new System.Windows.Forms.Label();
            this.NumChComboBox = new System.Windows.Forms.ComboBox();
            this.AnOutLabel = new System.Windows.Forms.Label();
            this.AnOut1ComboBox = new System.Windows.Forms.ComboBox();
            this.AnOut2ComboBox = new System.Windows.Forms.ComboBox();
            this.AnOut3ComboBox = new System.Windows.Forms.ComboBox();
            this.NumRsLabel = new System.Windows.Forms.Label();
            this.NumRsComboBox = new System.Windows.Forms.ComboBox();
            this.NumEthLabel = new System.Windows.Forms.Label();
            this.NumEthComboBox = new System.Windows.Forms.ComboBox();
            this.NFClabel = new System.Windows.Forms.Label();
            this.NFCcomboBox = new System.Windows.Forms.ComboBox();
            this.DiDoLabel = new System.Windows.Forms.Label();
            this.DiDoComboBox = new System.Windows.Forms.ComboBox();
            this.PowerLabel = new System.Windows.Forms.Label();
            this.PowerComboBox = new System.Windows.Forms.ComboBox();
            this.USBcomboBox = new System.Windows.Forms.ComboBox();
            this.USBlabel = new System.Windows.Forms.Label();
            this.RTCcomboBox = new System.Windows.Forms.ComboBox();
            this.RTClabel = new System.Windows.Forms.Label();
            this.SaveConfButton = new System.Windows.Forms.Button();
            this.ReadConfButton = new System.Windows.Forms.Button();
            this.SerNumTextBox = new System.Windows.Forms.TextBox();
            this.SerNumLabel = new System.Windows.Forms.Label();
            this.Sqrt3CheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(12, 12);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(291, 20);
            this.NameTextBox.TabIndex = 0;
            this.NameTextBox.Text = "E854 5A/1c-CR1E1(4,4)-230AC/DC";
            this.NameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NameTextBox_KeyPress);
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.FormatString = "N0";
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TypeComboBox.Items.AddRange(new object[] {
            "49",
            "54",
            "55",
            "59",
            "60"});
            this.TypeComboBox.Location = new System.Drawing.Point(12, 56);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(69, 21);
            this.TypeComboBox.TabIndex = 1;
            this.TypeComboBox.Text = "54";
            this.TypeComboBox.TextChanged += new System.EventHandler(this.TypeComboBox_TextChanged);
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(12, 40);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(69, 13);
            this.TypeLabel.TabIndex = 2;
            this.TypeLabel.Text = "Исполнение";
            // 
            // InputComboBox
            // 
            this.InputComboBox.FormattingEnabled = true;
            this.InputComboBox.Items.AddRange(new object[] {
            "0.5A",
            "1A",
            "2.5A",
            "5A"});
            this.InputComboBox.Location = new System.Drawing.Point(12, 102);
            this.InputComboBox.Name = "InputComboBox";
            this.InputComboBox.Size = new System.Drawing.Size(86, 21);
            this.InputComboBox.TabIndex = 3;
            this.InputComboBox.Text = "5A";
            this.InputComboBox.TextChanged += new System.EventHandler(this.InputComboBox_TextChanged);
            // 
            // InputLabel
            // 
            this.InputLabel.AutoSize = true;
            this.InputLabel.Location = new System.Drawing.Point(34, 86);
            this.InputLabel.Name = "InputLabel";
            this.InputLabel.Size = new System.Drawing.Size(31, 13);
            this.InputLabel.TabIndex = 4;
            this.InputLabel.Text = "Вход";
            // 
            // NumChLabel
            // 
            this.NumChLabel.AutoSize = true;
            this.NumChLabel.Location = new System.Drawing.Point(96, 40);
            this.NumChLabel.Name = "NumChLabel";
            this.NumChLabel.Size = new System.Drawing.Size(46, 13);
            this.NumChLabel.TabIndex = 6;
            this.NumChLabel.Text = "Каналы";
            // 
            // NumChComboBox
            // 
            this.NumChComboBox.FormattingEnabled = true;
            this.NumChComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.NumChComboBox.Location = new System.Drawing.Point(88, 56);
            this.NumChComboBox.Name = "NumChComboBox";
            this.NumChComboBox.Size = new System.Drawing.Size(65, 21);
            this.NumChComboBox.TabIndex = 5;
            this.NumChComboBox.Text = "1c";
            this.NumChComboBox.TextChanged += new System.EventHandler(this.AllComboBox_TextChanged);
            // 
            // AnOutLabel
            // 
            this.AnOutLabel.AutoSize = true;
            this.AnOutLabel.Location = new System.Drawing.Point(156, 40);
            this.AnOutLabel.Name = "AnOutLabel";
            this.AnOutLabel.Size = new System.Drawing.Size(68, 13);
            this.AnOutLabel.TabIndex = 8;
            this.AnOutLabel.Text = "Аналог.вых.";
            // 
            // AnOut1ComboBox
            // 
            this.AnOut1ComboBox.FormattingEnabled = true;
            this.AnOut1ComboBox.Location = new System.Drawing.Point(159, 56);
            this.AnOut1ComboBox.Name = "AnOut1ComboBox";
            this.AnOut1ComboBox.Size = new System.Drawing.Size(65, 21);
            this.AnOut1ComboBox.TabIndex = 7;
            this.AnOut1ComboBox.Text = "нет";
            this.AnOut1ComboBox.TextChanged += new System.EventHandler(this.AnOutComboBox_TextChanged);
            // 
            // AnOut2ComboBox
            // 
            this.AnOut2ComboBox.FormattingEnabled = true;
            this.AnOut2ComboBox.Location = new System.Drawing.Point(159, 83);
            this.AnOut2ComboBox.Name = "AnOut2ComboBox";
            this.AnOut2ComboBox.Size = new System.Drawing.Size(65, 21);
            this.AnOut2ComboBox.TabIndex = 9;
            this.AnOut2ComboBox.Text = "нет";
            this.AnOut2ComboBox.TextChanged += new System.EventHandler(this.AnOutComboBox_TextChanged);
            // 
            // AnOut3ComboBox
            // 
            this.AnOut3ComboBox.FormattingEnabled = true;
            this.AnOut3ComboBox.Location = new System.Drawing.Point(159, 110);
            this.AnOut3ComboBox.Name = "AnOut3ComboBox";
            this.AnOut3ComboBox.Size = new System.Drawing.Size(65, 21);
            this.AnOut3ComboBox.TabIndex = 10;
            this.AnOut3ComboBox.Text = "нет";
            this.AnOut3ComboBox.TextChanged += new System.EventHandler(this.AnOutComboBox_TextChanged);
            // 
            // NumRsLabel
            // 
            this.NumRsLabel.AutoSize = true;
            this.NumRsLabel.Location = new System.Drawing.Point(240, 58);
            this.NumRsLabel.Name = "NumRsLabel";
            this.NumRsLabel.Size = new System.Drawing.Size(40, 13);
            this.NumRsLabel.TabIndex = 12;
            this.NumRsLabel.Text = "RS485";
            // 
            // NumRsComboBox
            // 
            this.NumRsComboBox.FormattingEnabled = true;
            this.NumRsComboBox.Items.AddRange(new object[] {
            "нет",
            "1",
            "2",
            "3"});
            this.NumRsComboBox.Location = new System.Drawing.Point(286, 56);
            this.NumRsComboBox.Name = "NumRsComboBox";
            this.NumRsComboBox.Size = new System.Drawing.Size(50, 21);
            this.NumRsComboBox.TabIndex = 11;
            this.NumRsComboBox.Text = "1";
            this.NumRsComboBox.TextChanged += new System.EventHandler(this.AllComboBox_TextChanged);
            // 
            // NumEthLabel
            // 
            this.NumEthLabel.AutoSize = true;
            this.NumEthLabel.Location = new System.Drawing.Point(233, 86);
            this.NumEthLabel.Name = "NumEthLabel";
            this.NumEthLabel.Size = new System.Drawing.Size(47, 13);
            this.NumEthLabel.TabIndex = 14;
            this.NumEthLabel.Text = "Ethernet";
            // 
            // NumEthComboBox
            // 
            this.NumEthComboBox.FormattingEnabled = true;
            this.NumEthComboBox.Items.AddRange(new object[] {
            "нет",
            "1",
            "2"});
            this.NumEthComboBox.Location = new System.Drawing.Point(286, 83);
            this.NumEthComboBox.Name = "NumEthComboBox";
            this.NumEthComboBox.Size = new System.Drawing.Size(50, 21);
            this.NumEthComboBox.TabIndex = 13;
            this.NumEthComboBox.Text = "нет";
            this.NumEthComboBox.TextChanged += new System.EventHandler(this.AllComboBox_TextChanged);
            // 
            // NFClabel
            // 
            this.NFClabel.AutoSize = true;
            this.NFClabel.Location = new System.Drawing.Point(252, 113);
            this.NFClabel.Name = "NFClabel";
            this.NFClabel.Size = new System.Drawing.Size(28, 13);
            this.NFClabel.TabIndex = 16;
            this.NFClabel.Text = "NFC";
            // 
            // NFCcomboBox
            // 
            this.NFCcomboBox.FormattingEnabled = true;
            this.NFCcomboBox.Items.AddRange(new object[] {
            "нет",
            "есть"});
            this.NFCcomboBox.Location = new System.Drawing.Point(286, 110);
            this.NFCcomboBox.Name = "NFCcomboBox";
            this.NFCcomboBox.Size = new System.Drawing.Size(50, 21);
            this.NFCcomboBox.TabIndex = 15;
            this.NFCcomboBox.Text = "нет";
            this.NFCcomboBox.TextChanged += new System.EventHandler(this.AllComboBox_TextChanged);
            // 
            // DiDoLabel
            // 
            this.DiDoLabel.AutoSize = true;
            this.DiDoLabel.Location = new System.Drawing.Point(346, 58);
            this.DiDoLabel.Name = "DiDoLabel";
            this.DiDoLabel.Size = new System.Drawing.Size(46, 13);
            this.DiDoLabel.TabIndex = 18;
            this.DiDoLabel.Text = "(DI, DO)";
            // 
            // DiDoComboBox
            // 
            this.DiDoComboBox.FormattingEnabled = true;
            this.DiDoComboBox.Items.AddRange(new object[] {
            "нет",
            "02",
            "04",
            "06",
            "08",
            "20",
            "22",
            "24",
            "26",
            "40",
            "42",
            "44",
            "60",
            "62",
            "80"});
            this.DiDoComboBox.Location = new System.Drawing.Point(398, 56);
            this.DiDoComboBox.Name = "DiDoComboBox";
            this.DiDoComboBox.Size = new System.Drawing.Size(65, 21);
            this.DiDoComboBox.TabIndex = 17;
            this.DiDoComboBox.Text = "нет";
            this.DiDoComboBox.TextChanged += new System.EventHandler(this.AllComboBox_TextChanged);
            // 
            // PowerLabel
            // 
            this.PowerLabel.AutoSize = true;
            this.PowerLabel.Location = new System.Drawing.Point(482, 39);
            this.PowerLabel.Name = "PowerLabel";
            this.PowerLabel.Size = new System.Drawing.Size(50, 13);
            this.PowerLabel.TabIndex = 20;
            this.PowerLabel.Text = "Питание";
            // 
            // PowerComboBox
            // 
            this.PowerComboBox.FormattingEnabled = true;
            this.PowerComboBox.Items.AddRange(new object[] {
            "220AC/DC",
            "230AC/DC",
            "220AC",
            "230AC",
            "24DC"});
            this.PowerComboBox.Location = new System.Drawing.Point(473, 55);
            this.PowerComboBox.Name = "PowerComboBox";
            this.PowerComboBox.Size = new System.Drawing.Size(75, 21);
            this.PowerComboBox.TabIndex = 19;
            this.PowerComboBox.Text = "220AC/DC";
            this.PowerComboBox.TextChanged += new System.EventHandler(this.PowerComboBox_TextChanged);
            // 
            // USBcomboBox
            // 
            this.USBcomboBox.FormattingEnabled = true;
            this.USBcomboBox.Items.AddRange(new object[] {
            "нет",
            "есть"});
            this.USBcomboBox.Location = new System.Drawing.Point(398, 83);
            this.USBcomboBox.Name = "USBcomboBox";
            this.USBcomboBox.Size = new System.Drawing.Size(50, 21);
            this.USBcomboBox.TabIndex = 15;
            this.USBcomboBox.Text = "нет";
            this.USBcomboBox.TextChanged += new System.EventHandler(this.AllComboBox_TextChanged);
            // 
            // USBlabel
            // 
            this.USBlabel.AutoSize = true;
            this.USBlabel.Location = new System.Drawing.Point(364, 86);
            this.USBlabel.Name = "USBlabel";
            this.USBlabel.Size = new System.Drawing.Size(29, 13);
            this.USBlabel.TabIndex = 16;
            this.USBlabel.Text = "USB";
            // 
            // RTCcomboBox
            // 
            this.RTCcomboBox.FormattingEnabled = true;
            this.RTCcomboBox.Items.AddRange(new object[] {
            "нет",
            "есть"});
            this.RTCcomboBox.Location = new System.Drawing.Point(398, 110);
            this.RTCcomboBox.Name = "RTCcomboBox";
            this.RTCcomboBox.Size = new System.Drawing.Size(50, 21);
            this.RTCcomboBox.TabIndex = 15;
            this.RTCcomboBox.Text = "нет";
            this.RTCcomboBox.TextChanged += new System.EventHandler(this.AllComboBox_TextChanged);
            // 
            // RTClabel
            // 
            this.RTClabel.AutoSize = true;
            this.RTClabel.Location = new System.Drawing.Point(364, 113);
            this.RTClabel.Name = "RTClabel";
            this.RTClabel.Size = new System.Drawing.Size(29, 13);
            this.RTClabel.TabIndex = 16;
            this.RTClabel.Text = "RTC";
            // 
            // SaveConfButton
            // 
            this.SaveConfButton.Location = new System.Drawing.Point(392, 11);
            this.SaveConfButton.Name = "SaveConfButton";
            this.SaveConfButton.Size = new System.Drawing.Size(75, 23);
            this.SaveConfButton.TabIndex = 21;
            this.SaveConfButton.Text = "Сохранить";
            this.SaveConfButton.UseVisualStyleBackColor = true;
            this.SaveConfButton.Click += new System.EventHandler(this.SaveConfButton_Click);
            // 
            // ReadConfButton
            // 
            this.ReadConfButton.Location = new System.Drawing.Point(473, 11);
            this.ReadConfButton.Name = "ReadConfButton";
            this.ReadConfButton.Size = new System.Drawing.Size(75, 23);
            this.ReadConfButton.TabIndex = 22;
            this.ReadConfButton.Text = "Прочитать";
            this.ReadConfButton.UseVisualStyleBackColor = true;
            this.ReadConfButton.Click += new System.EventHandler(this.ReadConfButton_Click);
            // 
            // SerNumTextBox
            // 
            this.SerNumTextBox.Location = new System.Drawing.Point(328, 12);
            this.SerNumTextBox.Name = "SerNumTextBox";
            this.SerNumTextBox.Size = new System.Drawing.Size(54, 20);
            this.SerNumTextBox.TabIndex = 23;
            this.SerNumTextBox.Text = "0";
            this.SerNumTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SerNumTextBox.TextChanged += new System.EventHandler(this.SerNumTextBox_TextChanged);
            this.SerNumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SerNumTextBox_KeyPress);
            // 
            // SerNumLabel
            // 
            this.SerNumLabel.AutoSize = true;
            this.SerNumLabel.Location = new System.Drawing.Point(309, 16);
            this.SerNumLabel.Name = "SerNumLabel";
            this.SerNumLabel.Size = new System.Drawing.Size(18, 13);
            this.SerNumLabel.TabIndex = 24;
            this.SerNumLabel.Text = "№";
            // 
            // Sqrt3CheckBox
            // 
            this.Sqrt3CheckBox.AutoSize = true;
            this.Sqrt3CheckBox.Location = new System.Drawing.Point(12, 132);
            this.Sqrt3CheckBox.Name = "Sqrt3CheckBox";
            this.Sqrt3CheckBox.Size = new System.Drawing.Size(38, 17);
            this.Sqrt3CheckBox.TabIndex = 97;
            this.Sqrt3CheckBox.Text = "√3";
            this.Sqrt3CheckBox.UseVisualStyleBackColor = true;
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 161);
            this.Controls.Add(this.Sqrt3CheckBox);
            this.Controls.Add(this.SerNumLabel);
            this.Controls.Add(this.SerNumTextBox);
            this.Controls.Add(this.ReadConfButton);
            this.Controls.Add(this.SaveConfButton);
            this.Controls.Add(this.PowerLabel);
            this.Controls.Add(this.PowerComboBox);
            this.Controls.Add(this.DiDoLabel);
            this.Controls.Add(this.DiDoComboBox);
            this.Controls.Add(this.RTClabel);
            this.Controls.Add(this.USBlabel);
            this.Controls.Add(this.NFClabel);
            this.Controls.Add(this.RTCcomboBox);
            this.Controls.Add(this.USBcomboBox);
            this.Controls.Add(this.NFCcomboBox);
            this.Controls.Add(this.NumEthLabel);
            this.Controls.Add(this.NumEthComboBox);
            this.Controls.Add(this.NumRsLabel);
            this.Controls.Add(this.NumRsComboBox);
            this.Controls.Add(this.AnOut3ComboBox);
            this.Controls.Add(this.AnOut2ComboBox);
            this.Controls.Add(this.AnOutLabel);
            this.Controls.Add(this.AnOut1ComboBox);
            this.Controls.Add(this.NumChLabel);
            this.Controls.Add(this.NumChComboBox);
            this.Controls.Add(this.InputLabel);
            this.Controls.Add(this.InputComboBox);
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.TypeComboBox);
            this.Controls.Add(this.NameTextBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.Text = "Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfForm_FormClosing);
            this.Shown += new System.EventHandler(this.ConfForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox NameTextBox;
        internal System.Windows.Forms.ComboBox TypeComboBox;
        private System.Windows.Forms.Label TypeLabel;
        internal System.Windows.Forms.ComboBox InputComboBox;
        private System.Windows.Forms.Label InputLabel;
        private System.Windows.Forms.Label NumChLabel;
        internal System.Windows.Forms.ComboBox NumChComboBox;
        private System.Windows.Forms.Label AnOutLabel;
        internal System.Windows.Forms.ComboBox AnOut1ComboBox;
        internal System.Windows.Forms.ComboBox AnOut2ComboBox;
        internal System.Windows.Forms.ComboBox AnOut3ComboBox;
        private System.Windows.Forms.Label NumRsLabel;
        internal System.Windows.Forms.ComboBox NumRsComboBox;
        private System.Windows.Forms.Label NumEthLabel;
        internal System.Windows.Forms.ComboBox NumEthComboBox;
        private System.Windows.Forms.Label NFClabel;
        internal System.Windows.Forms.ComboBox NFCcomboBox;
        private System.Windows.Forms.Label DiDoLabel;
        internal System.Windows.Forms.ComboBox DiDoComboBox;
        private System.Windows.Forms.Label PowerLabel;
        internal System.Windows.Forms.ComboBox PowerComboBox;
        internal System.Windows.Forms.ComboBox USBcomboBox;
        private System.Windows.Forms.Label USBlabel;
        internal System.Windows.Forms.ComboBox RTCcomboBox;
        private System.Windows.Forms.Label RTClabel;
        private System.Windows.Forms.Button SaveConfButton;
        private System.Windows.Forms.Button ReadConfButton;
        private System.Windows.Forms.TextBox SerNumTextBox;
        private System.Windows.Forms.Label SerNumLabel;
        internal System.Windows.Forms.CheckBox Sqrt3CheckBox;
    }
}

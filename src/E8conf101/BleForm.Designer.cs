namespace E8conf101
{
    partial class BleForm
    {
        /// <summary>
        /// Контейнер компонентов формы
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освобождение используемых ресурсов
        /// </summary>
        /// <param name="disposing">true, если управляемые ресурсы нужно освободить</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Создание и размещение элементов управления формы
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ScanProgressBar = new System.Windows.Forms.ProgressBar();
            this.ProcessTimer = new System.Windows.Forms.Timer(this.components);
            this.FindBleLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.ScanButton = new System.Windows.Forms.Button();
            this.BleListBox = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // ScanProgressBar
            // 
            this.ScanProgressBar.Location = new System.Drawing.Point(10, 25);
            this.ScanProgressBar.Name = "ScanProgressBar";
            this.ScanProgressBar.Size = new System.Drawing.Size(165, 23);
            this.ScanProgressBar.TabIndex = 2;
            // 
            // ProcessTimer
            // 
            this.ProcessTimer.Interval = 250;
            this.ProcessTimer.Tick += new System.EventHandler(this.ProcessTimer_Tick);
            // 
            // FindBleLabel
            // 
            this.FindBleLabel.AutoSize = true;
            this.FindBleLabel.Location = new System.Drawing.Point(30, 9);
            this.FindBleLabel.Name = "FindBleLabel";
            this.FindBleLabel.Size = new System.Drawing.Size(105, 13);
            this.FindBleLabel.TabIndex = 5;
            this.FindBleLabel.Text = "Поиск устройств....";
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(100, 272);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 7;
            this.CloseButton.Text = "Закрыть";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ScanButton
            // 
            this.ScanButton.Location = new System.Drawing.Point(12, 272);
            this.ScanButton.Name = "ScanButton";
            this.ScanButton.Size = new System.Drawing.Size(75, 23);
            this.ScanButton.TabIndex = 8;
            this.ScanButton.Text = "Поиск";
            this.ScanButton.UseVisualStyleBackColor = true;
            this.ScanButton.Click += new System.EventHandler(this.ScanButton_Click);
            // 
            // BleListBox
            // 
            this.BleListBox.FormattingEnabled = true;
            this.BleListBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BleListBox.Location = new System.Drawing.Point(10, 55);
            this.BleListBox.Name = "BleListBox";
            this.BleListBox.Size = new System.Drawing.Size(165, 214);
            this.BleListBox.TabIndex = 9;
            this.BleListBox.SelectedIndexChanged += new System.EventHandler(this.BleListBox_SelectedIndexChanged);
            // 
            // BleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(187, 303);
            this.ControlBox = false;
            this.Controls.Add(this.BleListBox);
            this.Controls.Add(this.ScanButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.FindBleLabel);
            this.Controls.Add(this.ScanProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BleForm";
            this.Text = "Bluetooth";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.ProgressBar ScanProgressBar;
        internal System.Windows.Forms.Timer ProcessTimer;
        internal System.Windows.Forms.Label FindBleLabel;
        private System.Windows.Forms.Button CloseButton;
        internal System.Windows.Forms.Button ScanButton;
        internal System.Windows.Forms.CheckedListBox BleListBox;
    }
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TrimmRTC {
    partial class FormRTC1 {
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
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.labelName = new Label();
            this.labelTime = new Label();
            this.buttonSet = new Button();
            this.timer1 = new Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 139);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(314, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(102, 17);
            this.toolStripStatusLabel1.Text = "Ожидание старта";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(12, 12);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(87, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Время прибора:";
            // 
            // labelTime
            // 
            this.labelTime.BorderStyle = BorderStyle.Fixed3D;
            this.labelTime.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.labelTime.Location = new Point(12, 32);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new Size(290, 40);
            this.labelTime.TabIndex = 1;
            this.labelTime.Text = "--.--.----  --:--:--";
            this.labelTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new Point(12, 88);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new Size(290, 32);
            this.buttonSet.TabIndex = 2;
            this.buttonSet.Text = "Установить время компьютера";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormRTC1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(314, 161);
            this.Controls.Add(this.buttonSet);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FormRTC1";
            this.Text = "Часы прибора";
            this.FormClosed += new FormClosedEventHandler(this.FormRTC1_FormClosed);
            this.Load += new System.EventHandler(this.FormRTC1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label labelName;
        private Label labelTime;
        private Button buttonSet;
        private Timer timer1;
    }
}

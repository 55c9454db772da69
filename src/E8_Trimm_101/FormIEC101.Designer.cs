namespace E8_Trimm_101
{
    partial class FormIEC101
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelDevName = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageApert = new System.Windows.Forms.TabPage();
            this.tabPageSens = new System.Windows.Forms.TabPage();
            this.tabPageGr1 = new System.Windows.Forms.TabPage();
            this.tabPageGr2 = new System.Windows.Forms.TabPage();
            this.tabPageSensInd = new System.Windows.Forms.TabPage();
            this.tabPageType = new System.Windows.Forms.TabPage();
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.labelTS = new System.Windows.Forms.Label();
            this.comboBoxTS = new System.Windows.Forms.ComboBox();
            this.contextMenuStripParam = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemParamFirst = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemParamZero = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemParamOne = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemGroupOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGroupReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGroupCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGroupEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonGet = new System.Windows.Forms.Button();
            this.buttonPut = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageType.SuspendLayout();
            this.contextMenuStripParam.SuspendLayout();
            this.contextMenuStripGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 478);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(640, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(102, 17);
            this.toolStripStatusLabel2.Text = "Ожидание старта";
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new System.Drawing.Point(12, 9);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new System.Drawing.Size(122, 13);
            this.labelDevName.TabIndex = 1;
            this.labelDevName.Text = "Название устройства:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageApert);
            this.tabControl1.Controls.Add(this.tabPageSens);
            this.tabControl1.Controls.Add(this.tabPageGr1);
            this.tabControl1.Controls.Add(this.tabPageGr2);
            this.tabControl1.Controls.Add(this.tabPageSensInd);
            this.tabControl1.Controls.Add(this.tabPageType);
            this.tabControl1.Location = new System.Drawing.Point(8, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(624, 404);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageApert
            // 
            this.tabPageApert.ContextMenuStrip = this.contextMenuStripParam;
            this.tabPageApert.Name = "tabPageApert";
            this.tabPageApert.Text = "Апертуры";
            this.tabPageApert.UseVisualStyleBackColor = true;
            // 
            // tabPageSens
            // 
            this.tabPageSens.ContextMenuStrip = this.contextMenuStripParam;
            this.tabPageSens.Name = "tabPageSens";
            this.tabPageSens.Text = "Чувствительность";
            this.tabPageSens.UseVisualStyleBackColor = true;
            // 
            // tabPageGr1
            // 
            this.tabPageGr1.ContextMenuStrip = this.contextMenuStripGroup;
            this.tabPageGr1.Name = "tabPageGr1";
            this.tabPageGr1.Text = "Группа 1";
            this.tabPageGr1.UseVisualStyleBackColor = true;
            // 
            // tabPageGr2
            // 
            this.tabPageGr2.ContextMenuStrip = this.contextMenuStripGroup;
            this.tabPageGr2.Name = "tabPageGr2";
            this.tabPageGr2.Text = "Группа 2";
            this.tabPageGr2.UseVisualStyleBackColor = true;
            // 
            // tabPageSensInd
            // 
            this.tabPageSensInd.ContextMenuStrip = this.contextMenuStripParam;
            this.tabPageSensInd.Name = "tabPageSensInd";
            this.tabPageSensInd.Text = "Чувствительность индикации";
            this.tabPageSensInd.UseVisualStyleBackColor = true;
            // 
            // tabPageType
            // 
            this.tabPageType.Controls.Add(this.labelType);
            this.tabPageType.Controls.Add(this.comboBoxType);
            this.tabPageType.Controls.Add(this.labelTS);
            this.tabPageType.Controls.Add(this.comboBoxTS);
            this.tabPageType.Name = "tabPageType";
            this.tabPageType.Text = "Тип ASDU";
            this.tabPageType.UseVisualStyleBackColor = true;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(24, 24);
            this.labelType.Name = "labelType";
            this.labelType.Text = "Тип ASDU для групп:";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Location = new System.Drawing.Point(24, 42);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(160, 21);
            this.comboBoxType.TabIndex = 0;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // labelTS
            // 
            this.labelTS.AutoSize = true;
            this.labelTS.Location = new System.Drawing.Point(24, 80);
            this.labelTS.Name = "labelTS";
            this.labelTS.Text = "Групповой ТС:";
            // 
            // comboBoxTS
            // 
            this.comboBoxTS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTS.Location = new System.Drawing.Point(24, 98);
            this.comboBoxTS.Name = "comboBoxTS";
            this.comboBoxTS.Size = new System.Drawing.Size(160, 21);
            this.comboBoxTS.TabIndex = 1;
            this.comboBoxTS.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // contextMenuStripParam
            // 
            this.contextMenuStripParam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemParamFirst,
            this.ToolStripMenuItemParamZero,
            this.ToolStripMenuItemParamOne});
            this.contextMenuStripParam.Name = "contextMenuStripParam";
            // 
            // ToolStripMenuItemParamFirst
            // 
            this.ToolStripMenuItemParamFirst.Name = "ToolStripMenuItemParamFirst";
            this.ToolStripMenuItemParamFirst.Tag = "1";
            this.ToolStripMenuItemParamFirst.Text = "Все как первый";
            this.ToolStripMenuItemParamFirst.Click += new System.EventHandler(this.ToolStripMenuItemParam_Click);
            // 
            // ToolStripMenuItemParamZero
            // 
            this.ToolStripMenuItemParamZero.Name = "ToolStripMenuItemParamZero";
            this.ToolStripMenuItemParamZero.Tag = "2";
            this.ToolStripMenuItemParamZero.Text = "Все 0.00 %";
            this.ToolStripMenuItemParamZero.Click += new System.EventHandler(this.ToolStripMenuItemParam_Click);
            // 
            // ToolStripMenuItemParamOne
            // 
            this.ToolStripMenuItemParamOne.Name = "ToolStripMenuItemParamOne";
            this.ToolStripMenuItemParamOne.Tag = "3";
            this.ToolStripMenuItemParamOne.Text = "Все 1.00 %";
            this.ToolStripMenuItemParamOne.Click += new System.EventHandler(this.ToolStripMenuItemParam_Click);
            // 
            // contextMenuStripGroup
            // 
            this.contextMenuStripGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemGroupOrder,
            this.ToolStripMenuItemGroupReverse,
            this.ToolStripMenuItemGroupCopy,
            this.ToolStripMenuItemGroupEnd});
            this.contextMenuStripGroup.Name = "contextMenuStripGroup";
            // 
            // ToolStripMenuItemGroupOrder
            // 
            this.ToolStripMenuItemGroupOrder.Name = "ToolStripMenuItemGroupOrder";
            this.ToolStripMenuItemGroupOrder.Tag = "1";
            this.ToolStripMenuItemGroupOrder.Text = "По порядку";
            this.ToolStripMenuItemGroupOrder.Click += new System.EventHandler(this.ToolStripMenuItemGroup_Click);
            // 
            // ToolStripMenuItemGroupReverse
            // 
            this.ToolStripMenuItemGroupReverse.Name = "ToolStripMenuItemGroupReverse";
            this.ToolStripMenuItemGroupReverse.Tag = "2";
            this.ToolStripMenuItemGroupReverse.Text = "В обратном порядке";
            this.ToolStripMenuItemGroupReverse.Click += new System.EventHandler(this.ToolStripMenuItemGroup_Click);
            // 
            // ToolStripMenuItemGroupCopy
            // 
            this.ToolStripMenuItemGroupCopy.Name = "ToolStripMenuItemGroupCopy";
            this.ToolStripMenuItemGroupCopy.Tag = "3";
            this.ToolStripMenuItemGroupCopy.Text = "Как в другой группе";
            this.ToolStripMenuItemGroupCopy.Click += new System.EventHandler(this.ToolStripMenuItemGroup_Click);
            // 
            // ToolStripMenuItemGroupEnd
            // 
            this.ToolStripMenuItemGroupEnd.Name = "ToolStripMenuItemGroupEnd";
            this.ToolStripMenuItemGroupEnd.Tag = "4";
            this.ToolStripMenuItemGroupEnd.Text = "Очистить (все End)";
            this.ToolStripMenuItemGroupEnd.Click += new System.EventHandler(this.ToolStripMenuItemGroup_Click);
            // 
            // buttonGet
            // 
            this.buttonGet.Location = new System.Drawing.Point(8, 444);
            this.buttonGet.Name = "buttonGet";
            this.buttonGet.Size = new System.Drawing.Size(120, 26);
            this.buttonGet.TabIndex = 3;
            this.buttonGet.Text = "Прочитать";
            this.buttonGet.UseVisualStyleBackColor = true;
            this.buttonGet.Click += new System.EventHandler(this.buttonGet_Click);
            // 
            // buttonPut
            // 
            this.buttonPut.Location = new System.Drawing.Point(136, 444);
            this.buttonPut.Name = "buttonPut";
            this.buttonPut.Size = new System.Drawing.Size(120, 26);
            this.buttonPut.TabIndex = 4;
            this.buttonPut.Text = "Записать";
            this.buttonPut.UseVisualStyleBackColor = true;
            this.buttonPut.Click += new System.EventHandler(this.buttonPut_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 220;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormIEC101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 500);
            this.Controls.Add(this.buttonPut);
            this.Controls.Add(this.buttonGet);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.labelDevName);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormIEC101";
            this.Text = "Настройка протокола МЭК 60870-5-101";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormIEC101_FormClosed);
            this.Load += new System.EventHandler(this.FormIEC101_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageType.ResumeLayout(false);
            this.tabPageType.PerformLayout();
            this.contextMenuStripParam.ResumeLayout(false);
            this.contextMenuStripGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label labelDevName;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageApert;
        private System.Windows.Forms.TabPage tabPageSens;
        private System.Windows.Forms.TabPage tabPageGr1;
        private System.Windows.Forms.TabPage tabPageGr2;
        private System.Windows.Forms.TabPage tabPageSensInd;
        private System.Windows.Forms.TabPage tabPageType;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label labelTS;
        private System.Windows.Forms.ComboBox comboBoxTS;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripParam;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemParamFirst;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemParamZero;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemParamOne;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGroup;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGroupOrder;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGroupReverse;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGroupCopy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGroupEnd;
        private System.Windows.Forms.Button buttonGet;
        private System.Windows.Forms.Button buttonPut;
        private System.Windows.Forms.Timer timer1;
    }
}

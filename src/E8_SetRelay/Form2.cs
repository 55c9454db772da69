/*
 * Shows a running log of text lines in a rich text box, each appended at the end and scrolled into
 * view, with error lines drawn in red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace E8_SetRelay
{
    /// <summary>
    /// Окно отладки: принятые и переданные кадры, ошибка выделяется красным.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the window, so the same instance keeps taking AddString.
            e.Cancel = true;
            this.Hide();
        }

        public void AddString(string text, bool isError)
        {
            // The caret is moved to the end first so the color set next applies only to the text
            // appended after it; other lines use the box's ForeColor.
            richTextBox1.SelectionStart = richTextBox1.TextLength;
            richTextBox1.SelectionColor = isError ? Color.Red : richTextBox1.ForeColor;
            richTextBox1.AppendText(text + "\n");
            richTextBox1.ScrollToCaret();
        }

        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(600, 300);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.richTextBox1);
            this.Name = "Form2";
            this.Text = "Отладка";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}

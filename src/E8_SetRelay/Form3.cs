/*
 * Shows param in a rich text box as numbered lines of sixteen five-digit values, then the check
 * flags in the same layout as 1 or 0, then the count of true flags.
 */
using System;
using System.Windows.Forms;

namespace E8_SetRelay
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        } 
        
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        public void ShowParam(ushort[] param, bool [] check)
        {
            UInt16 cntLine = 1;
            string buffer;
            int nFalse = 0;
            richTextBox1.Clear();

            //Выводим полученные данные
            buffer = "";
            for (int i = 0; i < param.Length; i++)
            {
                if (i % 16 == 0)
                {
                    richTextBox1.AppendText(buffer + "\n");
                    buffer = cntLine.ToString("D2") + ": ";
                    cntLine++;
                }
                buffer = buffer + param[i].ToString("D5") + "  ";
            }
            richTextBox1.AppendText(buffer + "\n");

            //Выводим проверку
            cntLine = 1;
            // Here that first append writes a dashed separator instead.
            buffer = "-----------------------------------";
            for (int i = 0; i < param.Length; i++)
            {
                if (i % 16 == 0)
                {
                    richTextBox1.AppendText(buffer + "\n");
                    buffer = cntLine.ToString("D2") + ": ";
                    cntLine++;
                }
                int t;
                // check is read at every index of param, so it needs at least as many entries.
                if (check[i])
                {
                    t = 1;
                    nFalse++;
                }
                else
                {
                    t = 0;
                }
                buffer = buffer + t.ToString("D5") + "  ";
            }
            richTextBox1.AppendText(buffer + "\n");
            richTextBox1.AppendText(nFalse.ToString() + "\n");
        }
    }
}

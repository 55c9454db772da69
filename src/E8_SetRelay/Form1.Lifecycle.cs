/*
 * Sets up and tears down the relay settings window and passes serial port traffic out of it. The
 * constructor records the arguments and the calling form, disables that form, builds the controls
 * and hooks Port's read and write events. The form passes those events on through its own two
 * events to whichever code subscribes to them. On load, defaults and input limits are applied
 * before LoadConfig runs, and on close SaveConfig runs and the calling form is brought back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using E8conf101;

namespace E8_SetRelay
{
    public partial class Form1 : Form
    {
        #region Инициализация приложения
        /// <summary>
        /// The window position is taken here and reapplied after LoadConfig, which replaces it with
        /// the position saved in E8_SetRelay.xml when the file holds one.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Point p = new Point();
            p = Location;
            locationX = p.X;
            locationY = p.Y;

            // Shown in the text box as the decimal string "254".
            numDevice = 0xFE; //номер по умолчанию
            toolStripTextBoxDeviceNumber.Text = numDevice.ToString();

            toolStripComboBoxBaud.SelectedIndex = 3;
            toolStripComboBoxParity.SelectedIndex = 0;

            // A nonzero result is the only case in which the communication menu is made visible
            // here.
            if (CheckInputParam() != 0) //Проверка, запуск приложения в автоматическом режиме
            {
                communicationToolStripMenuItem.Visible = true;
            }

            // Integer division gives 65535 / 2 = 32767 as the largest pulse width on all eight
            // controls.
            numericUpDownPulseWidth1.Maximum = ushort.MaxValue / 2;
            numericUpDownPulseWidth2.Maximum = ushort.MaxValue / 2;
            numericUpDownPulseWidth3.Maximum = ushort.MaxValue / 2;
            numericUpDownPulseWidth4.Maximum = ushort.MaxValue / 2;
            numericUpDownPulseWidth5.Maximum = ushort.MaxValue / 2;
            numericUpDownPulseWidth6.Maximum = ushort.MaxValue / 2;
            numericUpDownPulseWidth7.Maximum = ushort.MaxValue / 2;
            numericUpDownPulseWidth8.Maximum = ushort.MaxValue / 2;

            numericUpDownTimeCheck1.Maximum = 100;
            numericUpDownTimeCheck2.Maximum = 100;
            numericUpDownTimeCheck3.Maximum = 100;
            numericUpDownTimeCheck4.Maximum = 100;
            numericUpDownTimeCheck5.Maximum = 100;
            numericUpDownTimeCheck6.Maximum = 100;
            numericUpDownTimeCheck7.Maximum = 100;
            numericUpDownTimeCheck8.Maximum = 100;

            toolStripTextBoxDeviceNumber.Text = numDevice.ToString();

            // Runs only after the defaults and control limits above are in place.
            LoadConfig();
            p.X = locationX;
            p.Y = locationY;
            Location = p;
        }

        /// <summary>
        /// The calling form stays disabled while this one is open and is enabled, shown and
        /// activated again in Form1_FormClosed.
        /// </summary>
        public Form1(E8conf101.BasicFormE8conf101 bFormE8conf101, string[] args)
        {
            inArgs = args;
            basicFormE8conf101 = bFormE8conf101;
            basicFormE8conf101.Enabled = false;
            InitializeComponent();
            Port.Event_ComPortWrite += new ClassModBusRTUger.ComPortWrite(Port_Event_ComPortWrite);
            Port.Event_ComPortRead += new ClassModBusRTUger.ComPortRead(Port_Event_ComPortRead);
        }
        #endregion

        #region Коммуникация
        internal delegate int ComPortRead(ref Byte[] buffer, int offset, int count, int lenRd);
        internal event ComPortRead Event_ComPortReadForm1;
        /// <summary>
        /// The buffer is passed by reference so the subscriber can supply a different array, and
        /// its return value goes back to Port unchanged.
        /// </summary>
        private int Port_Event_ComPortRead(ref Byte[] buffer, int offset, int count, int lenRd)
        {
            return Event_ComPortReadForm1(ref buffer, offset, count, lenRd);
        }

        internal delegate void ComPortWrite(Byte[] buffer, int offset, int count);
        internal event ComPortWrite Event_ComPortWriteForm1;
        /// <summary>
        /// Write data is passed on with the same offset and count, and no copy is made here.
        /// </summary>
        private void Port_Event_ComPortWrite(Byte[] buffer, int offset, int count)
        {
            Event_ComPortWriteForm1(buffer, offset, count);
        }
        #endregion
        #region Обработка событий
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Settings are saved before control returns to the calling form.
            SaveConfig();
            basicFormE8conf101.Enabled = true;
            basicFormE8conf101.Show();
            basicFormE8conf101.Activate();
        }
        #endregion Обработка событий
    }
}

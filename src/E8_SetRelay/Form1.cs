/*
 * Fills a relay-setup window from a device configuration held in the byte buffer rc1 and in values
 * read through GetUInt. PrepareConfig reads the type bytes of rc1 and rebuilds the
 * comparison-parameter lists through PrepareMeasureParam, ClearUpDown and AddUpDownParam. It then
 * shows one panel and one green indicator per relay channel, sets the discrete-input indicators
 * the same way, and records the counts in countRelay and countDInput. PrepareDO1 to PrepareDO4
 * each load one output's block of sixteen values into its radio buttons, mask check boxes, numeric
 * fields, lists and level boxes. PrepareConfig has to run before any PrepareDOn, because the
 * lists' SelectedIndex values only fit once the lists are filled.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace E8_SetRelay
{
    public partial class Form1 : Form
    {
        private string portName = "";
        private string execution = "";
        /// <summary>
        /// Nine rates, so a usable index held in baud runs from 0 to 8; baud starts at -1, which
        /// lies outside that range until a rate is assigned.
        /// </summary>
        private int[] BaudTable = { 1200, 2400, 4800, 9600, 19200, 28800, 38400, 57600, 115200 };
        private int baud = -1;        // Номер скорости в таблице скоростей
        /// <summary>
        /// Starts at -1, outside the 0-based codes the note names, until a parity code is assigned.
        /// </summary>
        private int parity = -1;     // Тип контроля четности (0 - отсутствует)

        /// <summary>
        /// PrepareConfig sets this to 2, 4, 6 or 8 to match the visible relay panels. For relay
        /// type 0 it sets 1 even though no panel is shown, and for any other type byte it keeps its
        /// previous value.
        /// </summary>
        private int countRelay = 1;   // Количество релейных каналов
        /// <summary>
        /// Follows the same rule as countRelay: 2, 4, 6 or 8 matches the enabled inputs, type 0
        /// gives 1, and other type bytes leave it unchanged.
        /// </summary>
        private int countDInput = 1;  // Количество дискретных входов
        /// <summary>
        /// 0xFFFF (65535) is the largest ushort value, and the field keeps it until something
        /// assigns a start address.
        /// </summary>
        private ushort addrRelay = 0xFFFF; // Адрес MODBUS, с которого начинается перезапись, определяется в типе
        //
        private byte[] rc1 = new byte[256];
        private byte[] tx = new byte[25];
        //
        // Значения для выходных регистров 
        private ushort[] outputBuffer = new ushort[136];
        /// <summary>
        /// Has the same length, 136, as outputBuffer, so any index valid for one buffer is valid
        /// for the other.
        /// </summary>
        private bool[] checkBuffer = new bool[136];
        //
        // ВАЖНО: вся работа ведется с классом модбаса
        internal ClassModBusRTUger Port = new ClassModBusRTUger();
        //
        private Form2 DebugForm = new Form2();
        /// <summary>
        /// Both helper windows are created as field initializers, so they exist before the
        /// constructor body and InitializeComponent run, and they live as long as this form.
        /// </summary>
        private Form3 TestForm = new Form3();
        //
        // Смещения условий 3 и 4 в блоке реле, пределы ввода
        private const int PARAM3_INDEX = 10;
        /// <summary>
        /// The six offsets 10 to 15 are consecutive: parameter, algorithm and level for condition
        /// 3, then the same three for condition 4.
        /// </summary>
        private const int ALG3_INDEX = 11;
        private const int LEVEL3_INDEX = 12;
        private const int PARAM4_INDEX = 13;
        private const int ALG4_INDEX = 14;
        private const int LEVEL4_INDEX = 15;
        private const int MIN_INTERVAL = 110;        // Минимальный период опроса, мс
        private const double MAX_TIME_CHECK = 10.0;
        private const double MAX_PULSE_WIDTH = 3276.7;
        private const double MAX_LEVEL = 327.67;
        //
        // Флаги обмена
        private bool f_getConfig, f_getName, f_getNumber, f_getTrim1, f_getTrim2, f_getTrim3;
        private bool f_putTrim, f_SetRelay, f_ResetRelay, f_cmdRelay, f_pair, f_skipTimerTrimm, f_blink;
        private int cnt, cntExcept, connect, CntPutTrim;
        private int numDevice;                        // Адрес устройства
        private int PortIndex;
        /// <summary>
        /// PrepareMeasureParam adds this text first to every parameter list, so list index 0 is
        /// always this entry and measured items start at index 1.
        /// </summary>
        private string portNothing = "Нет";
        private string[] inArgs;
        private E8conf101.BasicFormE8conf101 basicFormE8conf101;
        private int locationX, locationY;             // Положение окна
        private System.ComponentModel.IContainer components = null;
        //
        public Form1()
        {
            // InitializeComponent creates the designer controls, and every method below writes to
            // those controls, so it must run before any of them is called.
            InitializeComponent();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events before the window is disposed.
            this.Close();
        }

        /// <summary>
        /// Appends the same text to all 32 parameter lists: four conditions (first digit) for each
        /// of eight outputs (second digit), matching the control names PrepareDO1 to PrepareDO4
        /// use. Because every list receives every item in the same order, all lists always have
        /// equal length, and one stored index selects the same entry in each.
        /// </summary>
        private void AddUpDownParam(string s)
        {
            // Добавить в список произвольный элемент
            domainUpDownParam1_1.Items.Add(s);
            domainUpDownParam2_1.Items.Add(s);
            domainUpDownParam3_1.Items.Add(s);
            domainUpDownParam4_1.Items.Add(s);
            //
            domainUpDownParam1_2.Items.Add(s);
            domainUpDownParam2_2.Items.Add(s);
            domainUpDownParam3_2.Items.Add(s);
            domainUpDownParam4_2.Items.Add(s);
            //
            domainUpDownParam1_3.Items.Add(s);
            domainUpDownParam2_3.Items.Add(s);
            domainUpDownParam3_3.Items.Add(s);
            domainUpDownParam4_3.Items.Add(s);
            //
            domainUpDownParam1_4.Items.Add(s);
            domainUpDownParam2_4.Items.Add(s);
            domainUpDownParam3_4.Items.Add(s);
            domainUpDownParam4_4.Items.Add(s);
            //
            domainUpDownParam1_5.Items.Add(s);
            domainUpDownParam2_5.Items.Add(s);
            domainUpDownParam3_5.Items.Add(s);
            domainUpDownParam4_5.Items.Add(s);
            //
            domainUpDownParam1_6.Items.Add(s);
            domainUpDownParam2_6.Items.Add(s);
            domainUpDownParam3_6.Items.Add(s);
            domainUpDownParam4_6.Items.Add(s);
            //
            domainUpDownParam1_7.Items.Add(s);
            domainUpDownParam2_7.Items.Add(s);
            domainUpDownParam3_7.Items.Add(s);
            domainUpDownParam4_7.Items.Add(s);
            //
            domainUpDownParam1_8.Items.Add(s);
            domainUpDownParam2_8.Items.Add(s);
            domainUpDownParam3_8.Items.Add(s);
            domainUpDownParam4_8.Items.Add(s);
        }

        // Очистка всех списков на всех параметрах обработки
        private void ClearUpDown()
        {
            // Empties all 32 lists before PrepareMeasureParam refills them. Without this, a second
            // configuration load would append a second set of entries, and the stored indexes
            // would still only reach the first set.
            domainUpDownParam1_1.Items.Clear();
            domainUpDownParam2_1.Items.Clear();
            domainUpDownParam3_1.Items.Clear();
            domainUpDownParam4_1.Items.Clear();
            //
            domainUpDownParam1_2.Items.Clear();
            domainUpDownParam2_2.Items.Clear();
            domainUpDownParam3_2.Items.Clear();
            domainUpDownParam4_2.Items.Clear();
            //
            domainUpDownParam1_3.Items.Clear();
            domainUpDownParam2_3.Items.Clear();
            domainUpDownParam3_3.Items.Clear();
            domainUpDownParam4_3.Items.Clear();
            //
            domainUpDownParam1_4.Items.Clear();
            domainUpDownParam2_4.Items.Clear();
            domainUpDownParam3_4.Items.Clear();
            domainUpDownParam4_4.Items.Clear();
            //
            domainUpDownParam1_5.Items.Clear();
            domainUpDownParam2_5.Items.Clear();
            domainUpDownParam3_5.Items.Clear();
            domainUpDownParam4_5.Items.Clear();
            //
            domainUpDownParam1_6.Items.Clear();
            domainUpDownParam2_6.Items.Clear();
            domainUpDownParam3_6.Items.Clear();
            domainUpDownParam4_6.Items.Clear();
            //
            domainUpDownParam1_7.Items.Clear();
            domainUpDownParam2_7.Items.Clear();
            domainUpDownParam3_7.Items.Clear();
            domainUpDownParam4_7.Items.Clear();
            //
            domainUpDownParam1_8.Items.Clear();
            domainUpDownParam2_8.Items.Clear();
            domainUpDownParam3_8.Items.Clear();
            domainUpDownParam4_8.Items.Clear();
        }

        // Добавление параметра измерения
        private void PrepareMeasureParam(int typeDev, int numCh, int sch)
        {
            // Полный перечень элементов сравнения от всех => до любого канала переменного тока
            string namePar;
            // The type code only picks the name prefix. Example: typeDev 54, numCh 3 and sch other
            // than 110 gives every list "Нет", "Ток 1", "Ток 2", "Ток 3".
            switch (typeDev)
            {
                case 54: namePar = "Ток "; break;
                case 55: namePar = "Напряжение "; break;
                // Any type code other than 54 or 55 still builds the lists, only with the generic
                // prefix, so an unknown type does not leave the lists empty.
                default: namePar = "Измерение "; break;
            }
            // Очистка всех списков на всех параметрах обработки
            ClearUpDown();
            //
            AddUpDownParam(portNothing);
            // Если трехфазная система, то необходим полный перечень измерений!
            if (sch == 110)
            {
                // This branch ignores numCh and always yields eight entries including "Нет", so
                // stored indexes 0 to 7 are valid. With prefix "Напряжение " the second entry
                // reads "Напряжение Ua".
                AddUpDownParam(namePar + "Ua");
                AddUpDownParam(namePar + "Ub");
                AddUpDownParam(namePar + "Uc");
                AddUpDownParam(namePar + "Uab");
                AddUpDownParam(namePar + "Ubc");
                AddUpDownParam(namePar + "Uca");
                AddUpDownParam(namePar + "U0");
            }
            else
            {
                // Numbers the channels from 1, so list index i means channel i. If numCh is 0 the
                // loop does not run and only "Нет" remains, leaving 0 as the only valid index.
                for (int i = 1; i <= numCh; i++) AddUpDownParam(namePar + (i).ToString());
            }
        }

        /// <summary>
        /// Reads five bytes of rc1. Byte 27 is passed as the type code, byte 15 as the channel
        /// count and byte 16 as the scheme value to PrepareMeasureParam. Byte 26 selects how many
        /// relay panels are shown, and byte 25 selects how many discrete inputs are enabled. This
        /// method must run before PrepareDO1 to PrepareDO4, which set list indexes against the
        /// lists built here.
        /// </summary>
        private void PrepareConfig()
        {
            // The byte values widen to int, so the parameters range from 0 to 255. A numCh of 255
            // would add 255 items to each list.
            PrepareMeasureParam(rc1[27], rc1[15], rc1[16]);

            // Only 0, 2, 4, 6 and 8 are handled. For each of these, the first N panels become
            // visible and indicators K1 to KN turn light green with white text, while the rest
            // turn light gray with black text. Any other byte matches no case, so panels, colours
            // and countRelay stay as the previous call left them.
            switch (rc1[26])
            {
                // Если тип устройства равен 0, то каналов ТУ нет!
                case 0:
                    // Zero channels: every panel is hidden and every indicator grayed, yet
                    // countRelay is set to 1, not 0, below.
                    panel_1.Visible = false;
                    panel_2.Visible = false;
                    panel_3.Visible = false;
                    panel_4.Visible = false;
                    panel_5.Visible = false;
                    panel_6.Visible = false;
                    panel_7.Visible = false;
                    panel_8.Visible = false;
                    //
                    textBoxK1.BackColor = System.Drawing.Color.LightGray;
                    textBoxK2.BackColor = System.Drawing.Color.LightGray;
                    textBoxK3.BackColor = System.Drawing.Color.LightGray;
                    textBoxK4.BackColor = System.Drawing.Color.LightGray;
                    textBoxK5.BackColor = System.Drawing.Color.LightGray;
                    textBoxK6.BackColor = System.Drawing.Color.LightGray;
                    textBoxK7.BackColor = System.Drawing.Color.LightGray;
                    textBoxK8.BackColor = System.Drawing.Color.LightGray;
                    //
                    textBoxK1.ForeColor = System.Drawing.Color.Black;
                    textBoxK2.ForeColor = System.Drawing.Color.Black;
                    textBoxK3.ForeColor = System.Drawing.Color.Black;
                    textBoxK4.ForeColor = System.Drawing.Color.Black;
                    textBoxK5.ForeColor = System.Drawing.Color.Black;
                    textBoxK6.ForeColor = System.Drawing.Color.Black;
                    textBoxK7.ForeColor = System.Drawing.Color.Black;
                    textBoxK8.ForeColor = System.Drawing.Color.Black;
                    //
                    countRelay = 1;
                    break;
                //
                case 2:
                    // Two channels: panels and indicators 1 and 2 are active, 3 to 8 are hidden or
                    // gray.
                    panel_1.Visible = true;
                    panel_2.Visible = true;
                    panel_3.Visible = false;
                    panel_4.Visible = false;
                    panel_5.Visible = false;
                    panel_6.Visible = false;
                    panel_7.Visible = false;
                    panel_8.Visible = false;
                    //
                    textBoxK1.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK2.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK3.BackColor = System.Drawing.Color.LightGray;
                    textBoxK4.BackColor = System.Drawing.Color.LightGray;
                    textBoxK5.BackColor = System.Drawing.Color.LightGray;
                    textBoxK6.BackColor = System.Drawing.Color.LightGray;
                    textBoxK7.BackColor = System.Drawing.Color.LightGray;
                    textBoxK8.BackColor = System.Drawing.Color.LightGray;
                    //
                    textBoxK1.ForeColor = System.Drawing.Color.White;
                    textBoxK2.ForeColor = System.Drawing.Color.White;
                    textBoxK3.ForeColor = System.Drawing.Color.Black;
                    textBoxK4.ForeColor = System.Drawing.Color.Black;
                    textBoxK5.ForeColor = System.Drawing.Color.Black;
                    textBoxK6.ForeColor = System.Drawing.Color.Black;
                    textBoxK7.ForeColor = System.Drawing.Color.Black;
                    textBoxK8.ForeColor = System.Drawing.Color.Black;
                    //
                    countRelay = 2;
                    break;
                //
                case 4:
                    // Four channels: panels and indicators 1 to 4 are active.
                    panel_1.Visible = true;
                    panel_2.Visible = true;
                    panel_3.Visible = true;
                    panel_4.Visible = true;
                    panel_5.Visible = false;
                    panel_6.Visible = false;
                    panel_7.Visible = false;
                    panel_8.Visible = false;
                    //
                    textBoxK1.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK2.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK3.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK4.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK5.BackColor = System.Drawing.Color.LightGray;
                    textBoxK6.BackColor = System.Drawing.Color.LightGray;
                    textBoxK7.BackColor = System.Drawing.Color.LightGray;
                    textBoxK8.BackColor = System.Drawing.Color.LightGray;
                    //
                    textBoxK1.ForeColor = System.Drawing.Color.White;
                    textBoxK2.ForeColor = System.Drawing.Color.White;
                    textBoxK3.ForeColor = System.Drawing.Color.White;
                    textBoxK4.ForeColor = System.Drawing.Color.White;
                    textBoxK5.ForeColor = System.Drawing.Color.Black;
                    textBoxK6.ForeColor = System.Drawing.Color.Black;
                    textBoxK7.ForeColor = System.Drawing.Color.Black;
                    textBoxK8.ForeColor = System.Drawing.Color.Black;
                    //
                    countRelay = 4;
                    break;
                //
                case 6:
                    // Six channels: panels and indicators 1 to 6 are active.
                    panel_1.Visible = true;
                    panel_2.Visible = true;
                    panel_3.Visible = true;
                    panel_4.Visible = true;
                    panel_5.Visible = true;
                    panel_6.Visible = true;
                    panel_7.Visible = false;
                    panel_8.Visible = false;
                    //
                    textBoxK1.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK2.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK3.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK4.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK5.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK6.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK7.BackColor = System.Drawing.Color.LightGray;
                    textBoxK8.BackColor = System.Drawing.Color.LightGray;
                    //
                    textBoxK1.ForeColor = System.Drawing.Color.White;
                    textBoxK2.ForeColor = System.Drawing.Color.White;
                    textBoxK3.ForeColor = System.Drawing.Color.White;
                    textBoxK4.ForeColor = System.Drawing.Color.White;
                    textBoxK5.ForeColor = System.Drawing.Color.White;
                    textBoxK6.ForeColor = System.Drawing.Color.White;
                    textBoxK7.ForeColor = System.Drawing.Color.Black;
                    textBoxK8.ForeColor = System.Drawing.Color.Black;
                    //
                    countRelay = 6;
                    break;
                //
                case 8:
                    // Eight channels: every panel is shown and every indicator is green.
                    panel_1.Visible = true;
                    panel_2.Visible = true;
                    panel_3.Visible = true;
                    panel_4.Visible = true;
                    panel_5.Visible = true;
                    panel_6.Visible = true;
                    panel_7.Visible = true;
                    panel_8.Visible = true;
                    //
                    textBoxK1.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK2.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK3.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK4.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK5.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK6.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK7.BackColor = System.Drawing.Color.LightGreen;
                    textBoxK8.BackColor = System.Drawing.Color.LightGreen;
                    //
                    textBoxK1.ForeColor = System.Drawing.Color.White;
                    textBoxK2.ForeColor = System.Drawing.Color.White;
                    textBoxK3.ForeColor = System.Drawing.Color.White;
                    textBoxK4.ForeColor = System.Drawing.Color.White;
                    textBoxK5.ForeColor = System.Drawing.Color.White;
                    textBoxK6.ForeColor = System.Drawing.Color.White;
                    textBoxK7.ForeColor = System.Drawing.Color.White;
                    textBoxK8.ForeColor = System.Drawing.Color.White;
                    //
                    countRelay = 8;
                    break;
            }
            //
            switch (rc1[25])
            {
                // Case 0 hides panelDI and grays the indicators but does not touch labelDI1 to
                // labelDI8. The Enabled copying after this switch therefore takes whatever state
                // those labels already had. As in the relay switch, a byte outside 0, 2, 4, 6 and
                // 8 changes nothing, including countDInput.
                case 0:
                    panelDI.Visible = false;
                    //
                    textBoxI1.BackColor = System.Drawing.Color.LightGray;
                    textBoxI2.BackColor = System.Drawing.Color.LightGray;
                    textBoxI3.BackColor = System.Drawing.Color.LightGray;
                    textBoxI4.BackColor = System.Drawing.Color.LightGray;
                    textBoxI5.BackColor = System.Drawing.Color.LightGray;
                    textBoxI6.BackColor = System.Drawing.Color.LightGray;
                    textBoxI7.BackColor = System.Drawing.Color.LightGray;
                    textBoxI8.BackColor = System.Drawing.Color.LightGray;
                    //
                    textBoxI1.ForeColor = System.Drawing.Color.Black;
                    textBoxI2.ForeColor = System.Drawing.Color.Black;
                    textBoxI3.ForeColor = System.Drawing.Color.Black;
                    textBoxI4.ForeColor = System.Drawing.Color.Black;
                    textBoxI5.ForeColor = System.Drawing.Color.Black;
                    textBoxI6.ForeColor = System.Drawing.Color.Black;
                    textBoxI7.ForeColor = System.Drawing.Color.Black;
                    textBoxI8.ForeColor = System.Drawing.Color.Black;
                    countDInput = 1;
                    break;
                //
                case 2:
                    // From here on, each handled count enables the labels of the first N inputs
                    // and disables the rest. The indicators use the same green-and-white versus
                    // gray-and-black split as the relay indicators.
                    panelDI.Visible = true;
                    //
                    labelDI1.Enabled = true;
                    labelDI2.Enabled = true;
                    labelDI3.Enabled = false;
                    labelDI4.Enabled = false;
                    labelDI5.Enabled = false;
                    labelDI6.Enabled = false;
                    labelDI7.Enabled = false;
                    labelDI8.Enabled = false;
                    //
                    textBoxI1.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI2.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI3.BackColor = System.Drawing.Color.LightGray;
                    textBoxI4.BackColor = System.Drawing.Color.LightGray;
                    textBoxI5.BackColor = System.Drawing.Color.LightGray;
                    textBoxI6.BackColor = System.Drawing.Color.LightGray;
                    textBoxI7.BackColor = System.Drawing.Color.LightGray;
                    textBoxI8.BackColor = System.Drawing.Color.LightGray;
                    //
                    textBoxI1.ForeColor = System.Drawing.Color.White;
                    textBoxI2.ForeColor = System.Drawing.Color.White;
                    textBoxI3.ForeColor = System.Drawing.Color.Black;
                    textBoxI4.ForeColor = System.Drawing.Color.Black;
                    textBoxI5.ForeColor = System.Drawing.Color.Black;
                    textBoxI6.ForeColor = System.Drawing.Color.Black;
                    textBoxI7.ForeColor = System.Drawing.Color.Black;
                    textBoxI8.ForeColor = System.Drawing.Color.Black;
                    countDInput = 2;
                    break;
                //
                case 4:
                    panelDI.Visible = true;
                    //
                    labelDI1.Enabled = true;
                    labelDI2.Enabled = true;
                    labelDI3.Enabled = true;
                    labelDI4.Enabled = true;
                    labelDI5.Enabled = false;
                    labelDI6.Enabled = false;
                    labelDI7.Enabled = false;
                    labelDI8.Enabled = false;
                    //
                    textBoxI1.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI2.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI3.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI4.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI5.BackColor = System.Drawing.Color.LightGray;
                    textBoxI6.BackColor = System.Drawing.Color.LightGray;
                    textBoxI7.BackColor = System.Drawing.Color.LightGray;
                    textBoxI8.BackColor = System.Drawing.Color.LightGray;
                    //
                    textBoxI1.ForeColor = System.Drawing.Color.White;
                    textBoxI2.ForeColor = System.Drawing.Color.White;
                    textBoxI3.ForeColor = System.Drawing.Color.White;
                    textBoxI4.ForeColor = System.Drawing.Color.White;
                    textBoxI5.ForeColor = System.Drawing.Color.Black;
                    textBoxI6.ForeColor = System.Drawing.Color.Black;
                    textBoxI7.ForeColor = System.Drawing.Color.Black;
                    textBoxI8.ForeColor = System.Drawing.Color.Black;
                    countDInput = 4;
                    break;
                //
                case 6:
                    panelDI.Visible = true;
                    //
                    labelDI1.Enabled = true;
                    labelDI2.Enabled = true;
                    labelDI3.Enabled = true;
                    labelDI4.Enabled = true;
                    labelDI5.Enabled = true;
                    labelDI6.Enabled = true;
                    labelDI7.Enabled = false;
                    labelDI8.Enabled = false;
                    //
                    textBoxI1.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI2.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI3.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI4.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI5.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI6.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI7.BackColor = System.Drawing.Color.LightGray;
                    textBoxI8.BackColor = System.Drawing.Color.LightGray;
                    //
                    textBoxI1.ForeColor = System.Drawing.Color.White;
                    textBoxI2.ForeColor = System.Drawing.Color.White;
                    textBoxI3.ForeColor = System.Drawing.Color.White;
                    textBoxI4.ForeColor = System.Drawing.Color.White;
                    textBoxI5.ForeColor = System.Drawing.Color.White;
                    textBoxI6.ForeColor = System.Drawing.Color.White;
                    textBoxI7.ForeColor = System.Drawing.Color.Black;
                    textBoxI8.ForeColor = System.Drawing.Color.Black;
                    countDInput = 6;
                    break;
                //
                case 8:
                    panelDI.Visible = true;
                    //
                    labelDI1.Enabled = true;
                    labelDI2.Enabled = true;
                    labelDI3.Enabled = true;
                    labelDI4.Enabled = true;
                    labelDI5.Enabled = true;
                    labelDI6.Enabled = true;
                    labelDI7.Enabled = true;
                    labelDI8.Enabled = true;
                    //
                    textBoxI1.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI2.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI3.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI4.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI5.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI6.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI7.BackColor = System.Drawing.Color.LightGreen;
                    textBoxI8.BackColor = System.Drawing.Color.LightGreen;
                    //
                    textBoxI1.ForeColor = System.Drawing.Color.White;
                    textBoxI2.ForeColor = System.Drawing.Color.White;
                    textBoxI3.ForeColor = System.Drawing.Color.White;
                    textBoxI4.ForeColor = System.Drawing.Color.White;
                    textBoxI5.ForeColor = System.Drawing.Color.White;
                    textBoxI6.ForeColor = System.Drawing.Color.White;
                    textBoxI7.ForeColor = System.Drawing.Color.White;
                    textBoxI8.ForeColor = System.Drawing.Color.White;
                    countDInput = 8;
                    break;
            }
            //
            textBoxDI1.Enabled = labelDI1.Enabled;
            textBoxDI2.Enabled = labelDI2.Enabled;
            textBoxDI3.Enabled = labelDI3.Enabled;
            textBoxDI4.Enabled = labelDI4.Enabled;
            textBoxDI5.Enabled = labelDI5.Enabled;
            textBoxDI6.Enabled = labelDI6.Enabled;
            textBoxDI7.Enabled = labelDI7.Enabled;
            textBoxDI8.Enabled = labelDI8.Enabled;
            //
            numericUpDownDI1.Enabled = labelDI1.Enabled;
            numericUpDownDI2.Enabled = labelDI2.Enabled;
            numericUpDownDI3.Enabled = labelDI3.Enabled;
            numericUpDownDI4.Enabled = labelDI4.Enabled;
            numericUpDownDI5.Enabled = labelDI5.Enabled;
            numericUpDownDI6.Enabled = labelDI6.Enabled;
            numericUpDownDI7.Enabled = labelDI7.Enabled;
            numericUpDownDI8.Enabled = labelDI8.Enabled;
        }

        // Преобразование уровня в проценты
        private string ConvToPS(ushort level)
        {
            // Casting to double before dividing avoids integer division, which would turn any
            // level below 20000 into 0. Example: 10000 gives "50.00" and 30000 gives "150.00", so
            // values above 20000 show more than 100. "F2" follows the current culture, so the
            // decimal separator may be a comma.
            return ((double)level / 20000 * 100).ToString("F2");
        }

        #region Подготовка выхода 1

        /// <summary>
        /// Loads output 1 from sixteen values returned by GetUInt at index, index+2, up to
        /// index+30. The first value is the logic type, the second a bit mask, then a time and a
        /// pulse width, then three values for each of the four conditions. The lists must already
        /// be filled by PrepareConfig, or the SelectedIndex assignments throw.
        /// </summary>
        private void PrepareDO1(int index)
        {
            int tmp;

            // Первый 16-битный регистр -> тип логики
            tmp = GetUInt(index);
            // Values 0 to 6 each select one radio button. A value of 7 or more matches no case, so
            // the previously checked button stays checked.
            switch (tmp)
            {
                case 0: radioButtonOff1.Checked = true; break;
                case 1: radioButtonOn1.Checked = true; break;
                case 2: radioButtonAnd1.Checked = true; break;
                case 3: radioButtonOr1.Checked = true; break;
                case 4: radioButtonAndNot1.Checked = true; break;
                case 5: radioButtonOrNot1.Checked = true; break;
                case 6: radioButtonTU1.Checked = true; break;
            }
            // Второй 16-битный регистр -> маска входов и параметров
            tmp = GetUInt(index + 2);
            // Bits 0 to 7 map to inputs DI1 to DI8 and bits 8 to 11 to parameters P1 to P4; bits
            // 12 to 15 are not shown anywhere. Example: 0x0105 checks DI1, DI3 and P1 and clears
            // the rest.
            checkBoxDI1_1.Checked = ((tmp & 0x0001) != 0);
            checkBoxDI2_1.Checked = ((tmp & 0x0002) != 0);
            checkBoxDI3_1.Checked = ((tmp & 0x0004) != 0);
            checkBoxDI4_1.Checked = ((tmp & 0x0008) != 0);
            checkBoxDI5_1.Checked = ((tmp & 0x0010) != 0);
            checkBoxDI6_1.Checked = ((tmp & 0x0020) != 0);
            checkBoxDI7_1.Checked = ((tmp & 0x0040) != 0);
            checkBoxDI8_1.Checked = ((tmp & 0x0080) != 0);
            checkBoxP1_1.Checked = ((tmp & 0x0100) != 0);
            checkBoxP2_1.Checked = ((tmp & 0x0200) != 0);
            checkBoxP3_1.Checked = ((tmp & 0x0400) != 0);
            checkBoxP4_1.Checked = ((tmp & 0x0800) != 0);
            //
            numericUpDownTimeCheck1.Value = GetUInt(index + 4);
            numericUpDownPulseWidth1.Value = GetUInt(index + 6);
            //
            domainUpDownParam1_1.SelectedIndex = GetUInt(index + 8);   // Номер переменной
            // The combo box needs at least index+1 items, and an out-of-range index throws just
            // like the list above.
            comboBoxAlg1_1.SelectedIndex = GetUInt(index + 10);          // Тип сравнения 
            // Only the level goes through ConvToPS; the time and pulse-width values are shown raw.
            textBoxLevel1_1.Text = ConvToPS(GetUInt(index + 12));     // Уровень сравнения в процентах
            //
            domainUpDownParam2_1.SelectedIndex = GetUInt(index + 14);   // Номер переменной
            comboBoxAlg2_1.SelectedIndex = GetUInt(index + 16);          // Тип сравнения 
            textBoxLevel2_1.Text = ConvToPS(GetUInt(index + 18));     // Уровень сравнения в процентах
            //
            domainUpDownParam3_1.SelectedIndex = GetUInt(index + 20);   // Номер переменной
            comboBoxAlg3_1.SelectedIndex = GetUInt(index + 22);          // Тип сравнения 
            textBoxLevel3_1.Text = ConvToPS(GetUInt(index + 24));     // Уровень сравнения в процентах
            //
            domainUpDownParam4_1.SelectedIndex = GetUInt(index + 26);   // Номер переменной
            comboBoxAlg4_1.SelectedIndex = GetUInt(index + 28);          // Тип сравнения 
            textBoxLevel4_1.Text = ConvToPS(GetUInt(index + 30));     // Уровень сравнения в процентах
        }

        #endregion

        #region Подготовка выхода 2

        /// <summary>
        /// Same sixteen-value layout as output 1, written to the controls ending in _2. Calling it
        /// with the wrong index would fill output 2 with another output's block without any error.
        /// </summary>
        private void PrepareDO2(int index)
        {
            int tmp;

            // Первый 16-битный регистр -> тип логики
            tmp = GetUInt(index);
            // Logic types 0 to 6 map to the same order of buttons as for output 1; a higher value
            // leaves the current choice in place.
            switch (tmp)
            {
                case 0: radioButtonOff2.Checked = true; break;
                case 1: radioButtonOn2.Checked = true; break;
                case 2: radioButtonAnd2.Checked = true; break;
                case 3: radioButtonOr2.Checked = true; break;
                case 4: radioButtonAndNot2.Checked = true; break;
                case 5: radioButtonOrNot2.Checked = true; break;
                case 6: radioButtonTU2.Checked = true; break;
            }
            // Второй 16-битный регистр -> маска входов и параметров
            tmp = GetUInt(index + 2);
            // The bit-to-box order matches output 1: DI1 to DI8 in the low byte and P1 to P4 in
            // bits 8 to 11.
            checkBoxDI1_2.Checked = ((tmp & 0x0001) != 0);
            checkBoxDI2_2.Checked = ((tmp & 0x0002) != 0);
            checkBoxDI3_2.Checked = ((tmp & 0x0004) != 0);
            checkBoxDI4_2.Checked = ((tmp & 0x0008) != 0);
            checkBoxDI5_2.Checked = ((tmp & 0x0010) != 0);
            checkBoxDI6_2.Checked = ((tmp & 0x0020) != 0);
            checkBoxDI7_2.Checked = ((tmp & 0x0040) != 0);
            checkBoxDI8_2.Checked = ((tmp & 0x0080) != 0);
            checkBoxP1_2.Checked = ((tmp & 0x0100) != 0);
            checkBoxP2_2.Checked = ((tmp & 0x0200) != 0);
            checkBoxP3_2.Checked = ((tmp & 0x0400) != 0);
            checkBoxP4_2.Checked = ((tmp & 0x0800) != 0);
            //
            numericUpDownTimeCheck2.Value = GetUInt(index + 4);
            numericUpDownPulseWidth2.Value = GetUInt(index + 6);
            
            // This relies on the shared lists having been filled by PrepareConfig, where index 0
            // is "Нет".
            domainUpDownParam1_2.SelectedIndex = GetUInt(index + 8);   // Номер переменной
            comboBoxAlg1_2.SelectedIndex = GetUInt(index + 10);          // Тип сравнения 
            textBoxLevel1_2.Text = ConvToPS(GetUInt(index + 12));     // Уровень сравнения в процентах
            //
            domainUpDownParam2_2.SelectedIndex = GetUInt(index + 14);   // Номер переменной
            comboBoxAlg2_2.SelectedIndex = GetUInt(index + 16);          // Тип сравнения 
            textBoxLevel2_2.Text = ConvToPS(GetUInt(index + 18));     // Уровень сравнения в процентах
            //
            domainUpDownParam3_2.SelectedIndex = GetUInt(index + 20);   // Номер переменной
            comboBoxAlg3_2.SelectedIndex = GetUInt(index + 22);          // Тип сравнения 
            textBoxLevel3_2.Text = ConvToPS(GetUInt(index + 24));     // Уровень сравнения в процентах
            //
            domainUpDownParam4_2.SelectedIndex = GetUInt(index + 26);   // Номер переменной
            comboBoxAlg4_2.SelectedIndex = GetUInt(index + 28);          // Тип сравнения 
            textBoxLevel4_2.Text = ConvToPS(GetUInt(index + 30));     // Уровень сравнения в процентах

        }

        #endregion

        #region Подготовка выхода 3

        /// <summary>
        /// Fills output 3's controls, ending in _3, from the same sixteen-value layout starting at
        /// index.
        /// </summary>
        private void PrepareDO3(int index)
        {
            int tmp;

            // Первый 16-битный регистр -> тип логики
            tmp = GetUInt(index);
            // An unknown logic type above 6 keeps output 3's previous radio selection.
            switch (tmp)
            {
                case 0: radioButtonOff3.Checked = true; break;
                case 1: radioButtonOn3.Checked = true; break;
                case 2: radioButtonAnd3.Checked = true; break;
                case 3: radioButtonOr3.Checked = true; break;
                case 4: radioButtonAndNot3.Checked = true; break;
                case 5: radioButtonOrNot3.Checked = true; break;
                case 6: radioButtonTU3.Checked = true; break;
            }
            // Второй 16-битный регистр -> маска входов и параметров
            tmp = GetUInt(index + 2);
            // Example: a mask of 0x0F00 checks P1 to P4 only and clears every DI box of output 3.
            checkBoxDI1_3.Checked = ((tmp & 0x0001) != 0);
            checkBoxDI2_3.Checked = ((tmp & 0x0002) != 0);
            checkBoxDI3_3.Checked = ((tmp & 0x0004) != 0);
            checkBoxDI4_3.Checked = ((tmp & 0x0008) != 0);
            checkBoxDI5_3.Checked = ((tmp & 0x0010) != 0);
            checkBoxDI6_3.Checked = ((tmp & 0x0020) != 0);
            checkBoxDI7_3.Checked = ((tmp & 0x0040) != 0);
            checkBoxDI8_3.Checked = ((tmp & 0x0080) != 0);
            checkBoxP1_3.Checked = ((tmp & 0x0100) != 0);
            checkBoxP2_3.Checked = ((tmp & 0x0200) != 0);
            checkBoxP3_3.Checked = ((tmp & 0x0400) != 0);
            checkBoxP4_3.Checked = ((tmp & 0x0800) != 0);
            //
            numericUpDownTimeCheck3.Value = GetUInt(index + 4);
            numericUpDownPulseWidth3.Value = GetUInt(index + 6);
            //
            domainUpDownParam1_3.SelectedIndex = GetUInt(index + 8);   // Номер переменной
            comboBoxAlg1_3.SelectedIndex = GetUInt(index + 10);          // Тип сравнения 
            textBoxLevel1_3.Text = ConvToPS(GetUInt(index + 12));     // Уровень сравнения в процентах
            //
            domainUpDownParam2_3.SelectedIndex = GetUInt(index + 14);   // Номер переменной
            comboBoxAlg2_3.SelectedIndex = GetUInt(index + 16);          // Тип сравнения 
            textBoxLevel2_3.Text = ConvToPS(GetUInt(index + 18));     // Уровень сравнения в процентах
            //
            domainUpDownParam3_3.SelectedIndex = GetUInt(index + 20);   // Номер переменной
            comboBoxAlg3_3.SelectedIndex = GetUInt(index + 22);          // Тип сравнения 
            textBoxLevel3_3.Text = ConvToPS(GetUInt(index + 24));     // Уровень сравнения в процентах
            //
            domainUpDownParam4_3.SelectedIndex = GetUInt(index + 26);   // Номер переменной
            comboBoxAlg4_3.SelectedIndex = GetUInt(index + 28);          // Тип сравнения 
            textBoxLevel4_3.Text = ConvToPS(GetUInt(index + 30));     // Уровень сравнения в процентах

        }

        #endregion

        #region Подготовка выхода 4

        /// <summary>
        /// Fills output 4's controls, ending in _4, from the sixteen-value layout at index. It
        /// needs the same preconditions as the other three outputs.
        /// </summary>
        private void PrepareDO4(int index)
        {
            int tmp;

            // Первый 16-битный регистр -> тип логики
            tmp = GetUInt(index);
            // Values 0 to 6 choose a button; anything else leaves output 4's logic type unchanged.
            switch (tmp)
            {
                case 0: radioButtonOff4.Checked = true; break;
                case 1: radioButtonOn4.Checked = true; break;
                case 2: radioButtonAnd4.Checked = true; break;
                case 3: radioButtonOr4.Checked = true; break;
                case 4: radioButtonAndNot4.Checked = true; break;
                case 5: radioButtonOrNot4.Checked = true; break;
                case 6: radioButtonTU4.Checked = true; break;
            }
            // Второй 16-битный регистр -> маска входов и параметров
            tmp = GetUInt(index + 2);
            // Bits 12 to 15 of output 4's mask have no check box and are dropped here.
            checkBoxDI1_4.Checked = ((tmp & 0x0001) != 0);
            checkBoxDI2_4.Checked = ((tmp & 0x0002) != 0);
            checkBoxDI3_4.Checked = ((tmp & 0x0004) != 0);
            checkBoxDI4_4.Checked = ((tmp & 0x0008) != 0);
            checkBoxDI5_4.Checked = ((tmp & 0x0010) != 0);
            checkBoxDI6_4.Checked = ((tmp & 0x0020) != 0);
            checkBoxDI7_4.Checked = ((tmp & 0x0040) != 0);
            checkBoxDI8_4.Checked = ((tmp & 0x0080) != 0);
            checkBoxP1_4.Checked = ((tmp & 0x0100) != 0);
            checkBoxP2_4.Checked = ((tmp & 0x0200) != 0);
            checkBoxP3_4.Checked = ((tmp & 0x0400) != 0);
            checkBoxP4_4.Checked = ((tmp & 0x0800) != 0);
            //
            numericUpDownTimeCheck4.Value = GetUInt(index + 4);
            numericUpDownPulseWidth4.Value = GetUInt(index + 6);

            // Example: with sch equal to 110, the lists hold eight entries, so indexes 0 to 7 are
            // valid and 8 throws.
            domainUpDownParam1_4.SelectedIndex = GetUInt(index + 8);   // Номер переменной
            comboBoxAlg1_4.SelectedIndex = GetUInt(index + 10);          // Тип сравнения 
            textBoxLevel1_4.Text = ConvToPS(GetUInt(index + 12));     // Уровень сравнения в процентах
            //
            domainUpDownParam2_4.SelectedIndex = GetUInt(index + 14);   // Номер переменной
            comboBoxAlg2_4.SelectedIndex = GetUInt(index + 16);          // Тип сравнения 
            textBoxLevel2_4.Text = ConvToPS(GetUInt(index + 18));     // Уровень сравнения в процентах
            //
            domainUpDownParam3_4.SelectedIndex = GetUInt(index + 20);   // Номер переменной
            comboBoxAlg3_4.SelectedIndex = GetUInt(index + 22);          // Тип сравнения 
            textBoxLevel3_4.Text = ConvToPS(GetUInt(index + 24));     // Уровень сравнения в процентах
            //
            domainUpDownParam4_4.SelectedIndex = GetUInt(index + 26);   // Номер переменной
            comboBoxAlg4_4.SelectedIndex = GetUInt(index + 28);          // Тип сравнения 
            textBoxLevel4_4.Text = ConvToPS(GetUInt(index + 30));     // Уровень сравнения в процентах
            
        }

        #endregion
    }
}

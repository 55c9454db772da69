/*
 * A Windows Forms window for reading and writing the settings of a measuring device over a ModBus
 * serial port or a Bluetooth LE link. Command codes are declared as short constants: codes 0–12
 * read values from the device and codes 13–65 write them. Each control's change handler turns its
 * text or selected index into a device code and stores it in a matching *New field. Buttons queue
 * a command by putting its code into next_cntr_send. None of these handlers talks to the device
 * directly; the only port action here is reopening an already open serial port when the parity
 * changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace E8conf101
{
  public partial class BasicFormE8conf101 : Form
  {
    #region ==================== Declares ========================
    //Описание реализованных операций
    
    //Команды расширенного протокола
    //Чтение параметров с устройства
    private const short DEV_NAME = 0;
    /// <summary>
    /// The read codes are not consecutive: after DEV_F3noDIDO = 2 the next one declared is DEV_F4 =
    /// 6, so 3 to 5 have no name in this list.
    /// </summary>
    private const short DEV_SER_NUM = 1;
    private const short DEV_F3noDIDO = 2;
    private const short DEV_F4 = 6;
    private const short DEV_TUN_CP9010 = 7;
    private const short DEV_SEND_NOM = 8;
    private const short DEV_RESET = 9;
    private const short DEV_AN_SET_PWM = 10;
    private const short DEV_AN_SAVE = 11;
    private const short DEV_AN_GET_DATA = 12;

    //Запись параметров в устройство
    private const short DEV_SAVE_NAME = 13;
    /// <summary>
    /// The write codes run from 13 to 65. Per-channel commands use consecutive values in channel
    /// order, so channel n of a group is the group's first code plus n−1 (AN1/AN2/AN3 parameter
    /// save = 15/16/17, RS1/RS2/RS3 baud save = 30/31/32).
    /// </summary>
    private const short DEV_SAVE_SER_NUM = 14;
    private const short DEV_AN1_PAR_SAVE = 15;
    private const short DEV_AN2_PAR_SAVE = 16;
    private const short DEV_AN3_PAR_SAVE = 17;
    private const short DEV_AN1_TYPE_SAVE = 18;
    private const short DEV_AN2_TYPE_SAVE = 19;
    private const short DEV_AN3_TYPE_SAVE = 20;
    private const short DEV_AN1_BEG_SAVE = 21;
    private const short DEV_AN2_BEG_SAVE = 22;
    private const short DEV_AN3_BEG_SAVE = 23;
    private const short DEV_AN1_END_SAVE = 24;
    private const short DEV_AN2_END_SAVE = 25;
    private const short DEV_AN3_END_SAVE = 26;
    private const short DEV_RS1_NUM_SAVE = 27;
    private const short DEV_RS2_NUM_SAVE = 28;
    private const short DEV_RS3_NUM_SAVE = 29;
    private const short DEV_RS1_BAUD_SAVE = 30;
    private const short DEV_RS2_BAUD_SAVE = 31;
    private const short DEV_RS3_BAUD_SAVE = 32;
    private const short DEV_Ch1_NOM_SAVE = 33;
    private const short DEV_Ch2_NOM_SAVE = 34;
    private const short DEV_Ch3_NOM_SAVE = 35;
    private const short DEV_Ch1_DENOM_SAVE = 36;
    private const short DEV_Ch2_DENOM_SAVE = 37;
    private const short DEV_Ch3_DENOM_SAVE = 38;
    private const short DEV_TUN = 39;
    private const short DEV_REG = 40;
    private const short DEV_CHECK_REGIME = 41;
    private const short DEV_RS1_PROT_SAVE = 42;
    private const short DEV_RS2_PROT_SAVE = 43;
    private const short DEV_RS3_PROT_SAVE = 44;
    private const short DEV_RS1_CONF_SAVE = 45;
    private const short DEV_RS2_CONF_SAVE = 46;
    private const short DEV_RS3_CONF_SAVE = 47;
    private const short DEV_RS1_PU25_PAR_SAVE = 48;
    private const short DEV_RS2_PU25_PAR_SAVE = 49;
    private const short DEV_RS3_PU25_PAR_SAVE = 50;
    private const short DEV_RS1_PU25_TIME_SAVE = 51;
    private const short DEV_RS2_PU25_TIME_SAVE = 52;
    private const short DEV_RS3_PU25_TIME_SAVE = 53;
    private const short DEV_F3onlyDIDO = 54;
    private const short DEV_F3fromIP = 55;
    private const short DEV_PASSW_ENTER = 56;
    private const short DEV_PASSW_NEW_SAVE = 57;
    private const short DEV_PASSW_EN_SAVE = 58;
    private const short DEV_BRIGHT_SAVE = 59;
    private const short DEV_PASSW_RESET = 60;
    private const short DEV_Ch1_MULT_SAVE = 61;
    private const short DEV_Ch2_MULT_SAVE = 62;
    private const short DEV_Ch3_MULT_SAVE = 63;
    private const short DEV_SHEME_SAVE = 64;
    private const short DEV_CONFIG = 65;


    /// <summary>
    /// 255 lies outside the 0–65 range used by the command codes above.
    /// </summary>
    private const short EMPTY = 255;

    //для массива анализа и посылки
    private const short NUM_PAR = 12;
    //штук запросов, после которых считать, что BT-устройство не отвечает
    private const short QUANT_NO_ANSW_BLE = 10;


    /// <summary>
    /// Число байт в пакете ответа.
    /// </summary>
    private const int LEN_CONF = 14;

    private string strNameXml;

    private string[] inArgs;

    private int indexRxInd;

    private int[] anArr;
    //==============================================
    //           Переменные Java
    private double Inom;
    private double P3nom;
    private double ULnom;
    private double UFnom;
    private double Pnom;

    /// <summary>
    /// Кол-во устройств, от которых ответ получен.
    /// </summary>
    private int NumSum;

    private int numReceive;
    private int cntr_send;
    /// <summary>
    /// Holds the DEV_ code that a button handler has queued: TunButton_Click_1 puts DEV_TUN (39)
    /// here, RegButton_Click puts DEV_REG (40), and ResetButton_Click_1 puts DEV_RESET (9). A
    /// second click before the code is used overwrites the first one.
    /// </summary>
    private int next_cntr_send;
    /// <summary>
    /// Счетчик нет ответа от устройства.
    /// </summary>
    private int cntrNoAnswDev;

    /// <summary>
    /// Счетчик, отслеживающий посылку команды Tun.
    /// </summary>
    private int cntr_Tun;

    /// <summary>
    /// Счетчик, отслеживающий посылку команды SendNom.
    /// </summary>
    private int cntr_sendNom;

    /// <summary>
    /// Счетчик стояния / Для BlueTooth /. (на будущее)
    /// </summary>
    private int cntrNoAnswBleDev;

    /// <summary>
    /// Номер устройства, с которым обмениваемся.
    /// </summary>
    public byte NumDev;
    /// <summary>
    /// С какого устройства идут данные в пакете.
    /// </summary>
    private byte NumSend;
    /// <summary>
    /// Ждем 3 c
    /// </summary>
    private int wait4second;
    /// <summary>
    /// ModbusSetButton_Click resets this to 0 whenever it sets wait4second, so the count always
    /// starts fresh for each button press.
    /// </summary>
    private int cntrWait4second;

    /// <summary>
    /// Флаг: от устройства получен ответ.
    /// </summary>
    private bool F_clickPort;

    /// <summary>
    /// Используется Ble-устройство.
    /// </summary>
    private bool F_useBluetooth;

    private bool F_waitFirstAnsewBle;

    /// <summary>
    /// Метка: нужно соединиться с устройством Ble.
    /// </summary>
    private bool F_needConnectBleDev;

    /// <summary>
    /// Метка: при нажатии в меню кнопки ScanBLE.
    /// </summary>
    private bool F_needStartScan;

    /// <summary>
    /// Метка - не обрабатывать выбор
    /// </summary>
    private bool F_noReactClickPort;

    /// <summary>
    /// Метка - выполняем поиск передатчиков
    /// </summary>
    private bool F_nowScaning;

    /// <summary>
    /// Метка: необходимо отсоединиться от устройства.
    /// </summary>
    private bool F_needDisconnect;

    private bool F_notProcessSelectBleDev;

    /// <summary>
    /// Нажималась ли какая-либо кнопка?
    /// </summary>
    private bool F_wasButton;

    /// <summary>
    /// Метка: настоящее устройство Bluetooth меняем.
    /// </summary>
    private bool F_BleChangeDev;
    //---------------- переменные для мощности ----------
    private ushort PointUa;
    private ushort PointIa;
    private ushort LENGTH1_F4;
    private ushort LENGTH2_F4;
    private ushort AnNum;
    private ushort AnData;
    private short nowSheme;
    //индексы каналов в массивах данных
    //0-2 - Код -1000 +1000 в порядке Ia Ib c Ic
    //3-5 - Ua Ub Uc (к-во точек после запятой по X2_format)
    //6-8 - P P+ Pпч - это всё мгновенные значения
    //9-11 - Pумн Pумн+ Pумн-
    private const int NUM_CH = 12;
    internal E104bt52exchange bleExchange;
    private DevBle_Name_Id selectedDBni;
    //----------- переменные для WatchDog --------------
    private const int LENGHT_DATA_IND = 12;
    private const int NUM_CNTR_WDT = 50;
    private int cntrWdt;
    private int stepWdt;
    private bool F_wasWatchDog;
    #endregion

    #region ==================== Элементы формы ========================
    private IContainer components;
    /// <summary>
    /// Its Interval, in milliseconds, is what ModbusSetButton_Click divides into 3000 ms to get
    /// wait4second as a number of timer ticks.
    /// </summary>
    private System.Windows.Forms.Timer SendTimer;
    private MenuStrip BasicMenuStrip;
    private ToolStripMenuItem StartToolStripMenuItem;
    private ToolStripMenuItem DebugToolStripMenuItem;
    private ToolStripMenuItem HelpToolStripMenuItem;
    private ToolStripMenuItem referenceToolStripMenuItem;
    private ToolStripMenuItem AboutToolStripMenuItem;
    private ProgressBar TransmProgressBar;
    private Label label9;
    private ToolStripMenuItem SearchToolStripMenuItem;
    private Label ComLabel;
    private ToolStripMenuItem BaudToolStripMenuItem;
    private ToolStripMenuItem Baud0ToolStripMenuItem;
    private ToolStripMenuItem Baud1ToolStripMenuItem;
    private ToolStripMenuItem Baud2ToolStripMenuItem;
    private ToolStripMenuItem Baud3ToolStripMenuItem;
    private ToolStripMenuItem Baud4ToolStripMenuItem;
    private ToolStripMenuItem Baud5ToolStripMenuItem;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel SostToolStripStatusLabel;
    private ComboBox NumDev1ComboBox;
    private ToolStripMenuItem ComToolStripMenuItem;
    private ToolStripMenuItem StopToolStripMenuItem;
    private ToolStripMenuItem начатьПоискToolStripMenuItem;
    private ToolStripMenuItem прерватьПоискToolStripMenuItem;
    private ToolStripStatusLabel StateToolStripStatusLabel;
    private ToolStripStatusLabel SearchNumStripStatusLabel;
    private ToolStripStatusLabel CounterNumToolStripStatusLabel;
    private Label BaudLabel;
    private NumericUpDown SumNumericUpDown;
    private Label label1;
    private Label VersionLabel;
    private ToolStripMenuItem Baud6ToolStripMenuItem;
    private ToolStripMenuItem Baud7ToolStripMenuItem;
    private ToolStripMenuItem Baud8ToolStripMenuItem;
    private CheckBox Unit20000CheckBox;
    private Label SerNumLabel;
    private Panel panel1;
    private TextBox U4textBox;
    private Label U4label;
    private TextBox U3textBox;
    private Label U3label;
    private TextBox U2textBox;
    private Label U2label;
    private TextBox U1textBox;
    private Label U1label;
    private TextBox U7textBox;
    private Label U7label;
    private TextBox U6textBox;
    private Label U6label;
    private TextBox U5textBox;
    private Label U5label;
    private Label Ch3NomLabelSlash;
    private TextBox Ch3DenomTextBox;
    private Label Ch3KtLabel;
    private TextBox Ch3NomTextBox;
    private Label Ch2NomLabelSlash;
    private TextBox Ch2DenomTextBox;
    private Label Ch2KtLabel;
    private TextBox Ch2NomTextBox;
    private Label Ch1NomLabelSlash;
    private TextBox Ch1DenomTextBox;
    private Label Ch1KtLabel;
    private TextBox Ch1NomTextBox;
    private ComboBox RS2BaudComboBox;
    private Label RS3label;
    private ComboBox RS3NumComboBox;
    private Label RS2label;
    private ComboBox RS2NumComboBox;
    private Label RS1label;
    private ComboBox RS1BaudComboBox;
    private ComboBox RS1NumComboBox;
    private ComboBox RS3BaudComboBox;
    private Label BaudRateLabel;
    private Label NumDevlabel;
    private Label EndAnLabel;
    private Label BeginAnLabel;
    private Label TypeAnLabel;
    private Label ParAnLabel;
    private Label An1Label;
    private ComboBox An1TypeComboBox;
    private ComboBox An1ParComboBox;
    private TextBox An1EndTextBox;
    private TextBox An1BegTextBox;
    private TextBox An2EndTextBox;
    private TextBox An2BegTextBox;
    private Label An2Label;
    private ComboBox An2TypeComboBox;
    private ComboBox An2ParComboBox;
    private TextBox An3EndTextBox;
    private TextBox An3BegTextBox;
    private Label An3Label;
    private ComboBox An3TypeComboBox;
    private ComboBox An3ParComboBox;
    private Button ReadButton;
    private Button SaveButton;
    private ContextMenuStrip SaveParContext;
    private ToolStripMenuItem SaveToolStripMenuItem;
    private TextBox U12textBox;
    private Label U12label;
    private TextBox U11textBox;
    private Label U11label;
    private TextBox U10textBox;
    private Label U10label;
    private TextBox U9textBox;
    private Label U9label;
    private TextBox U8textBox;
    private Label U8label;
    private CheckBox Pu25checkBox;
    private TextBox Pu25textBox;
    private Button Pu25button;
    private RadioButton Pu25rs3radioButton;
    private RadioButton Pu25rs2radioButton;
    private RadioButton Pu25rs1radioButton;
    private Label ProtocolLabel;
    private ComboBox RS1ProtComboBox;
    private Label ConfLabel;
    private ComboBox RS1ConfComboBox;
    private ComboBox RS3ProtComboBox;
    private ComboBox RS2ProtComboBox;
    private ComboBox RS3ConfComboBox;
    private ComboBox RS2ConfComboBox;
    private ComboBox Pu25ParRs3comboBox;
    private ComboBox Pu25ParRs2comboBox;
    private Label RsParamLabel;
    private ComboBox Pu25ParRs1comboBox;
    private TextBox Pu25TimeRs1TextBox;
    private Label RsPu25TimeLabel;
    private TextBox Pu25TimeRs3TextBox;
    private TextBox Pu25TimeRs2TextBox;
    private ComboBox ParityComboBox;
    private Label label2;
    private TextBox PassEnterTextBox;
    private Button PassEnterButton;
    private Button PassNewButton;
    private TextBox PassNewTextBox;
    private Label PasswEnLabel;
    private ComboBox PasswEnComboBox;
    private Label BrightLabel;
    private TextBox BrightTextBox;
    private Button PassResetButton;
    private Button Prot101tunButton;
    private Label IzmLabel;
    private ComboBox Ch1MultComboBox;
    private ComboBox Ch3MultComboBox;
    private ComboBox Ch2MultComboBox;
    private Label MultipLabel;
    private Label NominatorLabel;
    private Label DenominatorLabel;
    private ComboBox ShemeComboBox;
    private Label ShemeLabel;
    private CheckBox Prot101CheckBox;
    private Label ProtNowLabel;
    private Label ResetToMbusLabel;
    private Panel IndToModBusPanel;
    private Label EmptyLabel;
    private TextBox EmptyTextBox;
    private Button ModbusSetButton;
    private ToolTip toolTip1;
    private ToolStripMenuItem scanBluetoothToolStripMenuItem;
    private Button RelayDIConfButton;
    private Button IndConfButton;
    private Button RtcButton;
    private Button ConfButton;
    private Label MultK3label;
    private Label MultK2label;
    private Label MultK1label;
    #endregion

    #region ============ Declares для сохраняемых конфигурационных переменных ==
    //---Тело программы ---------------
    /// <summary>
    /// Переменная для сохранения.
    /// СОХРАНЯЕТСЯ ВСЕГДА.
    /// </summary>
    private bool F_saveAll;

    private const ushort ADR_START_F3 = 1024;

    /// <summary>
    /// Each *New field holds the last value entered in its control, already in the form written to
    /// the device. The type fields hold an index into AnTypesAll. The begin and end fields hold ten
    /// times the entered number, truncated. Protocol and configuration fields hold the raw
    /// SelectedIndex.
    /// </summary>
    private ushort An1ParNew;
    private ushort An2ParNew;
    private ushort An3ParNew;
    private ushort An1TypeNew;
    private ushort An2TypeNew;
    private ushort An3TypeNew;
    private ushort An1BegNew;
    private ushort An2BegNew;
    private ushort An3BegNew;
    private ushort An1EndNew;
    private ushort An2EndNew;
    private ushort An3EndNew;
    private ushort Rs1ProtNew;
    private ushort Rs2ProtNew;
    private ushort Rs3ProtNew;
    private ushort Rs1ConfNew;
    private ushort Rs2ConfNew;
    private ushort Rs3ConfNew;

    private ushort ShemeNew;
    /// <summary>
    /// Set to three times the selected index of the matching multiplier combo box, so the indexes
    /// 0, 1, 2 give 0, 3, 6. When nothing is selected (index −1) the field keeps its previous
    /// value.
    /// </summary>
    private short Ch1MultNew;
    private short Ch2MultNew;
    private short Ch3MultNew;
    #endregion

    #region ========================== Declares ==================
    
    //==============================================
    //---
    private ushort cntrSaveOnePar;
    private ushort numCnrtSaveOnePar;
    private ushort cntrSaveAll;
    #endregion
    /* --------- methods --------------------*/

    private ushort GetCodAnalogOut (string txt)
    {
      // A linear search that returns the position of the first AnTypesAll entry equal to txt. The
      // comparison is ordinal and case-sensitive, through string.Equals.
      for (ushort i = 0; i < AnTypesAll.Length; i++)
      {
        if (txt.Equals(AnTypesAll[i]))
        {
          return i;
        }
      }
      // Text that matches no entry also returns 0, so it cannot be told apart from the first entry
      // in AnTypesAll. A null txt throws when txt.Equals is called, before this point is reached.
      return 0;
    }

    #region ------------- Изменение параметров в комбобоксах -----
    /// <summary>
    /// Each analog-parameter handler runs the shared combo handling first and then converts the
    /// visible text with getAnParamFromStr. This uses Text, not SelectedIndex, so typed text is
    /// converted as well as picked items.
    /// </summary>
    private void An1ParComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      An1ParNew = getAnParamFromStr(comboBox.Text);

    }

    private void An2ParComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      An2ParNew = getAnParamFromStr(comboBox.Text);

    }

    private void An3ParComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      An3ParNew = getAnParamFromStr(comboBox.Text);

    }

    /// <summary>
    /// The type handlers map the text to its index in AnTypesAll through GetCodAnalogOut. Any text
    /// that is not in that list is stored as code 0.
    /// </summary>
    private void An1TypeComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      An1TypeNew = GetCodAnalogOut(comboBox.Text);


    }

    private void An2TypeComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      An2TypeNew = GetCodAnalogOut(comboBox.Text);
    }

    private void An3TypeComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      An3TypeNew = GetCodAnalogOut(comboBox.Text);
    }

    /// <summary>
    /// The baud code is the selected index shifted by two: index 0 gives 2 and index 3 gives 5.
    /// With no selection (index −1) the stored code is 1. RS2 and RS3 below use the same mapping.
    /// </summary>
    private void RS1BaudComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      Rs1BaudNew = (ushort)(comboBox.SelectedIndex + 2);
    }

    private void RS2BaudComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      Rs2BaudNew = (ushort)(comboBox.SelectedIndex + 2);

    }

    private void RS3BaudComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      Rs3BaudNew = (ushort)(comboBox.SelectedIndex + 2);

    }

    #endregion
    #region ------------- Изменение калибровочных параметров -----
    /// <summary>
    /// OnlyFloatLength is applied to the sender before the text is read. An empty box leaves
    /// K1nomNew at its previous value. Parsing uses formatter, so the decimal separator comes from
    /// formatter and not from the current culture. Text that Convert.ToSingle cannot parse throws
    /// out of the handler.
    /// </summary>
    private void Ch1NomTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 9);
      TextBox txtBox = sender as TextBox;
      if (txtBox.Text.Length > 0)
      {
        K1nomNew = Convert.ToSingle(txtBox.Text, formatter);
      }

    }

    private void Ch2NomTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 9);
      TextBox txtBox = sender as TextBox;
      if (txtBox.Text.Length > 0)
      {
        K2nomNew = Convert.ToSingle(txtBox.Text, formatter);
      }
    }

    private void Ch3NomTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 9);
      TextBox txtBox = sender as TextBox;
      if (txtBox.Text.Length > 0)
      {
        K3nomNew = Convert.ToSingle(txtBox.Text, formatter);
      }
    }

    /// <summary>
    /// The denominator handlers follow the nominator pattern exactly: the length passed is 9, and
    /// an empty box keeps the previous value.
    /// </summary>
    private void Ch1DenomTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 9);
      TextBox txtBox = sender as TextBox;
      if (txtBox.Text.Length > 0)
      {
        K1denomNew = Convert.ToSingle(txtBox.Text, formatter);
      }
    }

    private void Ch2DenomTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 9);
      TextBox txtBox = sender as TextBox;
      if (txtBox.Text.Length > 0)
      {
        K2denomNew = Convert.ToSingle(txtBox.Text, formatter);
      }
    }

    private void Ch3DenomTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 9);
      TextBox txtBox = sender as TextBox;
      if (txtBox.Text.Length > 0)
      {
        K3denomNew = Convert.ToSingle(txtBox.Text, formatter);
      }
    }

    #endregion
    #region -------------------- Измененение первичных и вторичных значений для ЦАП ------
    /// <summary>
    /// An empty box is taken as 0 rather than keeping the previous value, unlike the Ch*Nom
    /// handlers. The value is scaled by ten and then truncated by the ushort cast, so "4.5" gives
    /// 45 and "12.34" gives 123.
    /// </summary>
    private void An1BegTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 6);
      TextBox txtBox = sender as TextBox;
      float result = 0.0F;
      if (txtBox.Text.Length > 0)
      {
        result = Convert.ToSingle(txtBox.Text, formatter);
      }
      // This scaling is what lets one decimal place survive the conversion to ushort. The begin
      // and end handlers for all three channels use the same factor.
      result *= 10.0F;
      An1BegNew = (ushort)result;
    }

    private void An2BegTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 6);
      TextBox txtBox = sender as TextBox;
      float result = 0.0F;
      if (txtBox.Text.Length > 0)
      {
        result = Convert.ToSingle(txtBox.Text, formatter);
      }
      result *= 10.0F;
      An2BegNew = (ushort)result;
    }

    private void An3BegTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 6);
      TextBox txtBox = sender as TextBox;
      float result = 0.0F;
      if (txtBox.Text.Length > 0)
      {
        result = Convert.ToSingle(txtBox.Text, formatter);
      }
      result *= 10.0F;
      An3BegNew = (ushort)result;
    }

    /// <summary>
    /// The end values are encoded the same way as the begin values: 20 is stored as 200, and an
    /// empty box as 0.
    /// </summary>
    private void An1EndTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 6);
      TextBox txtBox = sender as TextBox;
      float result = 0.0F;
      if (txtBox.Text.Length > 0)
      {
        result = Convert.ToSingle(txtBox.Text, formatter);
      }
      result *= 10.0F;
      An1EndNew = (ushort)result;
    }

    private void An2EndTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 6);
      TextBox txtBox = sender as TextBox;
      float result = 0.0F;
      if (txtBox.Text.Length > 0)
      {
        result = Convert.ToSingle(txtBox.Text, formatter);
      }
      result *= 10.0F;
      An2EndNew = (ushort)result;
    }

    private void An3EndTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 6);
      TextBox txtBox = sender as TextBox;
      float result = 0.0F;
      if (txtBox.Text.Length > 0)
      {
        result = Convert.ToSingle(txtBox.Text, formatter);
      }
      result *= 10.0F;
      An3EndNew = (ushort)result;
    }

    #endregion

    #region------------ Измененение задаваемых для RS-485 -----
    /// <summary>
    /// The box is marked yellow and its text is replaced with the result of OnlyDigitsLength(…, 3).
    /// If that replacement changes the text, the assignment raises this handler again, this time
    /// with the filtered text. An empty result keeps the previous Rs1NumNew instead of storing 0.
    /// Three decimal digits are at most 999, which fits a ushort.
    /// </summary>
    private void RS1NumComboBox_TextChanged(object sender, EventArgs e)
    {
      ComboBox comboBox = sender as ComboBox;
      comboBox.BackColor = Color.Yellow;
      comboBox.Text = myWorkVsElements.OnlyDigitsLength(comboBox.Text, 3);
      ushort result = Rs1NumNew;
      if (comboBox.Text.Length > 0)
      {
        result = Convert.ToUInt16(comboBox.Text);
      }
      Rs1NumNew = result;
    }

    /// <summary>
    /// Same steps as RS1NumComboBox_TextChanged, but storing into Rs2NumNew.
    /// </summary>
    private void RS2NumComboBox_TextChanged(object sender, EventArgs e)
    {
      ComboBox comboBox = sender as ComboBox;
      comboBox.BackColor = Color.Yellow;
      comboBox.Text = myWorkVsElements.OnlyDigitsLength(comboBox.Text, 3);
      ushort result = Rs2NumNew;
      if (comboBox.Text.Length > 0)
      {
        result = Convert.ToUInt16(comboBox.Text);
      }
      Rs2NumNew = result;

    }

    /// <summary>
    /// Same steps as RS1NumComboBox_TextChanged, but storing into Rs3NumNew.
    /// </summary>
    private void RS3NumComboBox_TextChanged(object sender, EventArgs e)
    {
      ComboBox comboBox = sender as ComboBox;
      comboBox.BackColor = Color.Yellow;
      comboBox.Text = myWorkVsElements.OnlyDigitsLength(comboBox.Text, 3);
      ushort result = Rs3NumNew;
      if (comboBox.Text.Length > 0)
      {
        result = Convert.ToUInt16(comboBox.Text);
      }
      Rs3NumNew = result;
    }

    #endregion
    #region --------------- Инициализация настройки и сброса триммерных резисторов --------------
    /// <summary>
    /// Tuning and regulation share cntr_Tun, and both reset it to 0 before queuing their code. A
    /// Tun click and a Reg click in quick succession therefore start the same counter over, and the
    /// later code replaces the earlier one in next_cntr_send.
    /// </summary>
    private void TunButton_Click_1(object sender, EventArgs e)
    {
      cntr_Tun = 0;
      next_cntr_send = DEV_TUN;
    }

    private void RegButton_Click(object sender, EventArgs e)
    {
      cntr_Tun = 0;
      next_cntr_send = DEV_REG;
    }

    /// <summary>
    /// Unlike the tuning buttons, this does not touch cntr_Tun; it only queues DEV_RESET.
    /// </summary>
    private void ResetButton_Click_1(object sender, EventArgs e)
    {
      next_cntr_send = DEV_RESET;
    }

    #endregion

    #region ---------------- Изменения протоколов и конфигураций для RS-485 -----
    /// <summary>
    /// The protocol and configuration codes are the raw SelectedIndex cast to ushort. With no
    /// selection, −1 wraps (unchecked) to 65535.
    /// </summary>
    private void ProtRs1ComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      Rs1ProtNew = (ushort)comboBox.SelectedIndex;
    }

    private void ProtRs2ComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      Rs2ProtNew = (ushort)comboBox.SelectedIndex;
    }

    private void ProtRs3ComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      Rs3ProtNew = (ushort)comboBox.SelectedIndex;
    }

    /// <summary>
    /// The configuration handlers map the index the same way as the protocol handlers above,
    /// including 65535 when nothing is selected.
    /// </summary>
    private void ConfRs1comboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      Rs1ConfNew = (ushort)comboBox.SelectedIndex;
    }

    private void ConfRs2comboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      Rs2ConfNew = (ushort)comboBox.SelectedIndex;
    }

    private void ConfRs3comboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      ComboBox comboBox = sender as ComboBox;
      Rs3ConfNew = (ushort)comboBox.SelectedIndex;
    }

    #endregion

    #region ------- Интервал времени для протоколов ПУ2 и ПУ25 ---------
    /// <summary>
    /// The text is parsed, cut to one decimal by the ushort cast, and clamped to the range 0.1–10.
    /// For example, "3.47" becomes 34.7, then 34, then 3.4. "0" and an empty string both give 0.1,
    /// and "25" gives 10.
    /// </summary>
    private float GetValuePu25TimeRs(string str)
    {
      float result = 0.0F;
      if (str.Length > 0)
      {
        result = Convert.ToSingle(str, formatter);
      }
      // Going through ushort drops the fraction beyond tenths by truncation, not rounding.
      result = ((ushort)(result * 10.0F)) / 10.0F;
      if (result < 0.1F)
      {
        result = 0.1F;
      }
      else if (result > 10.0F)
      {
        result = 10.0F;
      }
      return result;
    }

    /// <summary>
    /// This shared helper validates, clamps and rewrites the box text in "N1" form, then returns
    /// the clamped value to the per-port handler. Rewriting the text can raise TextChanged again.
    /// On that second pass the text is already normalized, so it comes out the same and the
    /// recursion ends.
    /// </summary>
    private float Pu25TimeRsTextBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.OnlyFloatLength(sender, 4);
      TextBox txtBox = sender as TextBox;
      float result = 0.0F;
      txtBox.BackColor = Color.Yellow;
      // The caret position is saved before the text is rewritten. It is put back only if it still
      // lies inside the new text; otherwise the caret moves to the end, for example after "12" has
      // been shortened to "10.0".
      int selStart = txtBox.SelectionStart;
      result = GetValuePu25TimeRs(txtBox.Text);
      txtBox.Text = result.ToString("N1", formatter);
      if((selStart>= 0)&&(selStart < txtBox.Text.Length))
      {
        txtBox.SelectionStart = selStart;
      }
      else
      {
        txtBox.SelectionStart = txtBox.Text.Length;
      }
      return result;
    }

    /// <summary>
    /// The time is stored in tenths: 2.5 becomes 25. Because of the clamp in GetValuePu25TimeRs,
    /// the stored value always lies between 1 and 100.
    /// </summary>
    private void Pu25TimeRs1TextBox_TextChanged(object sender, EventArgs e)
    {
      float result = Pu25TimeRsTextBox_TextChanged(sender, e);
      RS1Pu25TimeNew = (ushort)(result * 10.0F);
    }
    #endregion

    #region --------------- Другие методы --------------
    //Этот метод нужен только при изменении Parity при уже открытом порте
    private void ParityComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Starts as None. Only index 1 selects Odd and index 2 selects Even, so index 0 and "no
      // selection" (−1) both leave None.
      Parity itemPar = System.IO.Ports.Parity.None;
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      (sender as ComboBox).BackColor = NoNeedSaveDevParam;
      // The port is reopened only while it is open, a serial port name is known, and Bluetooth is
      // not in use. Otherwise only the combo color changes.
      if ((!F_useBluetooth)&&(ModBus.isOpenPort())&&(NameComPort != ""))
      {
        if (ParityComboBox.SelectedIndex == 1)
        {
          itemPar = System.IO.Ports.Parity.Odd;
        }
        else if (ParityComboBox.SelectedIndex == 2)
        {
          itemPar = System.IO.Ports.Parity.Even;
        }
        // The port is reopened with the new parity, keeping the current name and baud rate. The
        // shown port parameters are refreshed only if OpenComPort reports success; on failure the
        // display stays as it was.
        if (ModBus.OpenComPort(NameComPort, BaudRate, itemPar))
        {
          RenewShowParComPort();
        }
      }
    }

    /// <summary>
    /// SelectedIndex is cast to short before the check, so −1 (no selection) is skipped and
    /// Ch1MultNew keeps its old value.
    /// </summary>
    private void Ch1MultComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      short selectedMult = (short)(sender as ComboBox).SelectedIndex;
      if(selectedMult >= 0)
      { 
        Ch1MultNew = (short)(selectedMult * 3);
      }
    }

    /// <summary>
    /// Disabling the button stops the countdown from being restarted while it is running. The wait
    /// of 3 seconds is converted to timer ticks by integer division: with Interval = 100 ms,
    /// wait4second = 30. An Interval over 3000 ms gives 0.
    /// </summary>
    private void ModbusSetButton_Click(object sender, EventArgs e)
    {
      ModbusSetButton.Enabled = false;
      cntrResProtRs = 0;
      wait4second = 3000 / SendTimer.Interval;
      cntrWait4second = 0;
    }

    /// <summary>
    /// Same mapping as Ch1MultComboBox_TextChanged, but stored in Ch2MultNew: index 1 gives 3, and
    /// −1 is ignored.
    /// </summary>
    private void Ch2MultComboBox_TextChanged(object sender, EventArgs e)
    {
      myWorkVsElements.ComboBoxAll_TextChanged(sender);
      short selectedMult = (short)(sender as ComboBox).SelectedIndex;
      if (selectedMult >= 0)
      {
        Ch2MultNew = (short)(selectedMult * 3);
      }
     
    }

    #endregion
  }
}

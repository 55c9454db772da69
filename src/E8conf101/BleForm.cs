using System;
using System.Windows.Forms;

namespace E8conf101
{
    /// <summary>
    /// Класс "Форма Bluetooth" 
    /// </summary>
    public partial class BleForm : Form
    {
        /// <summary>
        /// Конструктор класса  
        /// </summary>
        public BleForm()
        {
            InitializeComponent();
            // One click both selects an item and toggles its check.
            BleListBox.CheckOnClick = true;
        }
        /// <summary>
        /// Делегат остановки сканирования
        /// </summary>
        internal delegate void StopScaning();
        /// <summary>
        /// Событие остановки сканирования
        /// </summary>
        internal event StopScaning Event_BleStopScaning;

        /// <summary>
        /// Делегат старта сканирования
        /// </summary>
        internal delegate void StartScaning();
        /// <summary>
        /// Событие старта сканирования
        /// </summary>
        internal event StartScaning Event_BleStartScaning;

        /// <summary>
        /// Делегат выбора блютус устройства из списка
        /// </summary>
        internal delegate void SelectBleDev(string bleName, bool check);
        
        /// <summary>
        /// Событие выбора блютус устройства из списка
        /// </summary>
        internal event SelectBleDev Event_SelectBleDev;

        /// <summary>
        /// Обработка таймера
        /// 
        /// Таймер увеличивает значение элемента 
        /// управления <see cref="ScanProgressBar"/> 
        /// на заданное значение
        /// </summary>
        /// <param name="sender"> Отправитель событий <see cref="Timer"/> </param>
        /// <param name="e"> Параметр события <see cref="EventArgs"/></param>
        private void ProcessTimer_Tick(object sender, EventArgs e)
        {
            // With the 250 ms timer interval and the default Maximum of 100, the bar fills in 10
            // ticks (2.5 s), and the next tick resets it to 0. Maximum must stay a multiple of 10,
            // or Value += 10 overshoots it and the setter throws.
            if (ScanProgressBar.Value >= ScanProgressBar.Maximum)
            {
                ScanProgressBar.Value = 0;
            }
            else
            {
                ScanProgressBar.Value += 10 ;
            }
        }

        /// <summary>
        /// Снятие "галочек" со всех
        /// элементов управления 
        /// <see cref="CheckedListBox.CheckedItemCollection"/>
        /// </summary>
        internal void UncheckBleListBox()
        {
            for (Int32 i = 0; i < BleListBox.Items.Count; i++)
            {
                BleListBox.SetItemChecked(i, false);
            }
            // If an item was selected, clearing the selection raises SelectedIndexChanged with
            // index −1. That pass only unchecks items and does not raise Event_SelectBleDev.
            BleListBox.SelectedIndex = -1;
        }
        
        /// <summary>
        /// Вид формы во время сканирования
        /// </summary>
        
        internal void StartScanBleView()
        {
            FindBleLabel.Text = "Поиск устройств....";
            ScanButton.Text = "Стоп";
            ProcessTimer.Enabled = true;
        }




        /// <summary>
        /// Вид формы после сканирования
        /// </summary>
        internal void StopScanBleView()
        {
            FindBleLabel.Text = "Поиск окончен.";
            ScanButton.Text = "Поиск";
            ProcessTimer.Enabled = false;
            ScanProgressBar.Value = 0;
        }

        /// <summary>
        /// Обработка сообщения отправителя при нажатии кнопки "Поиск"
        /// </summary>
        /// <param name="sender"> Отправитель событий <see cref="Button"/> </param>
        /// <param name="e"> Параметр события <see cref="EventArgs"/></param>
        private void ScanButton_Click(object sender, EventArgs e)
        {
            // The button caption holds the scan state. Both events are invoked without a null
            // check, so each needs a subscriber before the form is used.
            if (ScanButton.Text == "Поиск")
            {
                StartScanBleView();
                UncheckBleListBox();
                Event_BleStartScaning(); 
            }
            else 
            {
                StopScanBleView();
                Event_BleStopScaning();
            }
        }
        /// <summary>
        /// Обработка сообщения отправителя при нажатии кнопки "Закрыть"
        /// </summary>
        /// <param name="sender"> Отправитель событий <see cref="Button"/> </param>
        /// <param name="e"> Параметр события <see cref="EventArgs"/></param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // The stop event is raised only while a scan is running. Hide keeps the form and its
            // list for the next time it is shown.
            if (ScanButton.Text == "Стоп")
            {
                Event_BleStopScaning();
            }
            StopScanBleView();
            this.Hide();
        }

  
        private void BleListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var list = (CheckedListBox) sender;
            var bleName = (string) list.SelectedItem;
            var selInd = list.SelectedIndex;
            // A selection ends the scan view, so the next button press starts a new scan. The loop
            // then replaces the label text for the selected item.
            if (list.SelectedIndex >= 0)  //если не сняли галочку
            {
                FindBleLabel.Text = "Поиск окончен."; 
                ScanButton.Text = "Поиск";
            }
            // Every other item is unchecked, so at most one device stays checked, and only the
            // selected index raises Event_SelectBleDev.
            for (int i = 0; i < list.Items.Count; i++)
            {
                if (i != selInd)
                {

                    list.SetItemChecked(i, false);
                }
                else
                {
                    FindBleLabel.Text = "Ожидание ..."; 
                    ProcessTimer.Enabled = true;

                    list.SetItemChecked(i, list.GetItemChecked(i));
                    Event_SelectBleDev(bleName, list.GetItemChecked(i));                    
                }
            }
        }
    }
}

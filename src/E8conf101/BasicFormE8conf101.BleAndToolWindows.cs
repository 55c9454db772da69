/*
 * Connects the configuration form to a Bluetooth LE module or a serial port and opens child tool
 * windows that share that link. A new E104bt52exchange object is built for each scan, and its
 * events drive the device list and the connect and disconnect steps. Flags such as
 * F_needDisconnect, F_needConnectBleDev and F_needStartScan carry a pending action across an
 * asynchronous disconnect, and that action runs when the disconnect event arrives. SendData and
 * ReadData pick BLE or serial by F_useBluetooth. Every child window reads and writes through them.
 * The main polling starts by setting next_cntr_send and enabling SendTimer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;

using System.Reflection;
using System.Resources;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : Form
    {
        /// <summary>
        /// Puts the Bluetooth UI back to its idle state after a failed or dropped connection.
        /// Clearing F_useBluetooth sends later SendData and ReadData calls to the serial port.
        /// F_wasWatchDog is also cleared, so the next scan request goes through the normal
        /// connected or not check in BleForm_Event_BleStartScaning.
        /// </summary>
        private void CantConBleDev()
        {
            bleForm.ProcessTimer.Enabled = false;
            bleForm.ScanProgressBar.Value = 0;
            bleForm.FindBleLabel.Text = "Нет подключения.";
            bleForm.ScanButton.Text = "Поиск";
            bleForm.ScanButton.Enabled = true;
            ComLabel.Text = "Bluetooth Can't connect";
            BaudLabel.Text = selectedDBni.Name;
            F_useBluetooth = false;
            F_wasWatchDog = false;
            bleForm.UncheckBleListBox();
        }
        /// <summary>
        /// Raised by the exchange object when a connect attempt fails. It shares the reset path
        /// with the other failure cases in StartConnectBleDev.
        /// </summary>
        private void BleExchange_Event_CantConnect()
        {
            CantConBleDev();
        }

        /// <summary>
        /// Makes the check boxes in the BLE list match selectedDBni: only the entry whose Id
        /// matches ends up checked. This relies on BleListBox items and devBleNameIdList sharing
        /// the same index, which BleExchange_Event_AddDevice keeps by adding and removing from both
        /// together.
        /// </summary>
        private void SelCheckConnectedDevice()
        {
            if (!F_notProcessSelectBleDev)
            {
                // The list box belongs to bleForm, so the loop runs on that form's UI thread
                // through Invoke.
                bleForm.Invoke((MethodInvoker)
                    delegate
                    {
                        for (int i = 0; i < devBleNameIdList.Count; i++)
                        {
                            if (devBleNameIdList[i].Id == selectedDBni.Id)
                            {
                                if (!bleForm.BleListBox.GetItemChecked(i))
                                {
                                    // Setting the flag before each programmatic SetItemChecked
                                    // lets BleForm_Event_SelectBleDev skip the selection event
                                    // this change raises, so it does not start a connect or
                                    // disconnect of its own.
                                    F_notProcessSelectBleDev = true;
                                    bleForm.BleListBox.SetItemChecked(i, true);
                                }
                            }
                            else
                            {
                                if (bleForm.BleListBox.GetItemChecked(i))
                                {
                                    F_notProcessSelectBleDev = true;
                                    bleForm.BleListBox.SetItemChecked(i, false);
                                }
                            }
                        }
                    });
            }
        }
    
        /// <summary>
        /// async void, so the caller does not wait for the connection. The outcome arrives either
        /// as the IsConnected event or as a call to CantConBleDev here. Any exception during the
        /// attempt is caught and ends in CantConBleDev as well.
        /// </summary>
        private async void StartConnectBleDev()
        {
            bool F_foundDevHere = false;
            try
            {
                // The loop does not stop at the first hit, so when several entries share the name
                // in CheckBleDevName, the last one becomes selectedDBni.
                for (int i = 0; i < devBleNameIdList.Count; i++)
                {
                    if (CheckBleDevName.Equals(devBleNameIdList[i].Name) == true)
                    {
                        selectedDBni = devBleNameIdList[i];
                        F_foundDevHere = true;
                    }
                }

                // If no name matched, selectedDBni may still hold an earlier device, so
                // F_foundDevHere is what decides whether to connect.
                if (selectedDBni != null & F_foundDevHere == true)
                {
                    ComLabel.Text = "Bluetooth wait";
                    BaudLabel.Text = "";
                    // The serial port is closed before connecting so that only one link is in use
                    // once F_useBluetooth is set.
                    if (ModBus.isOpenPort())
                    {
                        ModBus.CloseComPort(NameComPort);
                        ComLabel.Text = NameComPort + ": Disconnected";
                    }
                    // The watchdog timer starts before the await, so it is already running while
                    // the connect attempt is pending.
                    StartWatchDogTimer();
                    bool retOk = await bleExchange.ConnectE104Name_Id(selectedDBni);
                    if (retOk == false) CantConBleDev();
                }
                else
                {
                    CantConBleDev();
                }
            }
            catch
            {
                CantConBleDev();
            }
        }

        /// <summary>
        /// Shows that the Bluetooth link is gone. It leaves the status labels alone when the serial
        /// port is open, because they then describe that port.
        /// </summary>
        private void ShowBleIsDisconnected()
        {
            if (!ModBus.isOpenPort())
            {
                ComLabel.Text = "Bluetooth Disconnect";
                BaudLabel.Text = "";
            }
            F_useBluetooth = false;
            // Scan progress is reset only when the scan button shows its idle caption "Поиск", the
            // same text CantConBleDev writes.
            if(bleForm.ScanButton.Text.Equals("Поиск"))
            {
                bleForm.ProcessTimer.Enabled = false;
                bleForm.ScanProgressBar.Value = 0;
                bleForm.FindBleLabel.Text = "Нет подключения.";
            }
            bleForm.ScanButton.Enabled = true;
            // Set before the list is unchecked, so the check changes made by UncheckBleListBox are
            // not taken as a user selection.
            F_notProcessSelectBleDev = true;
            bleForm.UncheckBleListBox();
        }
        /// <summary>
        /// Acts only on disconnects this class asked for, marked by F_needDisconnect. The pending
        /// action then runs on the UI thread: a reconnect to CheckBleDevName takes priority over a
        /// new scan, and if neither is pending the UI just shows the disconnect. Each pending flag
        /// is cleared before its action runs, so the action happens once.
        /// </summary>
        private void BleExchange_Event_IsDisconnected()
        {
            if (F_needDisconnect) 
            {
                F_needDisconnect = false;
                this.Invoke((MethodInvoker)
                    delegate
                    {
                        bleForm.ScanButton.Enabled = true;
                        if (F_needConnectBleDev == true)
                        {
                            F_needConnectBleDev = false;
                            StartConnectBleDev();
                        }
                        else if (F_needStartScan == true)
                        {
                            F_needStartScan = false;
                            StartSearchBleDev();
                        }
                        else
                        {
                            ShowBleIsDisconnected();
                        }
                    });
            }
        }
        /// <summary>
        /// Runs on the UI thread after a successful BLE connect and starts polling from the
        /// DEV_NAME request. cntrNoAnswBleDev is reloaded with QUANT_NO_ANSW_BLE, and
        /// F_waitFirstAnsewBle marks that no reply has come yet. Both next_cntr_send and cntr_send
        /// are set before Ask() so the first request and the one after it agree.
        /// </summary>
        private void BleExchange_Event_IsConnected()
        {
            // Cleared outside Invoke, so it is already false when the event returns, before the UI
            // work is done.
            F_BleChangeDev = false;
            this.Invoke((MethodInvoker)
                delegate
                {
                    cntrNoAnswBleDev = QUANT_NO_ANSW_BLE;
                    ComLabel.Text = "Bluetooth Connected";
                    BaudLabel.Text = selectedDBni.Name;
                    F_useBluetooth = true;
                    F_waitFirstAnsewBle = true;
                    next_cntr_send = DEV_NAME;
                    cntr_send = DEV_NAME;
                    Ask();
                    PassEnterTextBox.BackColor = Color.White;
                    PassNewTextBox.BackColor = Color.White;
                    SendTimer.Enabled = true;
                    bleForm.ProcessTimer.Enabled = false;
                    bleForm.ScanProgressBar.Value = 0;
                    // The link is checked again before bleForm is hidden, so the list stays
                    // visible if the connection dropped in the meantime.
                    if(bleExchange.isConnected())
                    {
                        bleForm.Hide();
                    }
                    bleForm.ScanButton.Enabled = true;
                });
        }

        private void BleExchange_Event_RemovedScan(BluetoothLEDeviceDisplay bLDD)
        {

        }

        /// <summary>
        /// Accepts a device name only if the text before its first space equals one of EnsDevices.
        /// For example, for "ABC 12" the prefix is "ABC". A name with no space, or one that starts
        /// with a space (IndexOf gives 0), is always rejected.
        /// </summary>
        private bool CheckEnsDevices(string nameStr)
        {
            int ind = nameStr.IndexOf(" ");
            if(ind>0)
            {
                string cutStr = nameStr.Substring(0, ind);
                for(int i=0; i< EnsDevices.Length; i++)
                {
                    if(EnsDevices[i].Equals(cutStr)==true)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Runs on bleForm's UI thread for each device the scan reports, and keeps BleListBox and
        /// devBleNameIdList in step. A device already listed with the same Name and Id is removed
        /// from both lists by index and then added again at the end. This way a repeated report
        /// does not create a duplicate entry.
        /// </summary>
        private void BleExchange_Event_AddDevice(BluetoothLEDeviceDisplay bLDD)
        {
            bleForm.Invoke((MethodInvoker)
                delegate
                {

                    string nameDev = bLDD.Name;
                    string idDev = bLDD.Id;
                    int ind = 0;
                    bool old = false;
                    // If both fields match more than one entry, ind ends up at the last match, and
                    // only that entry is removed.
                    for (int i=0; i< devBleNameIdList.Count; i++)
                    {
                        if (devBleNameIdList[i].Name == nameDev && devBleNameIdList[i].Id == idDev)
                        {
                            old = true;
                            ind = i;
                        }
                    }
                    if(old)
                    {
                        bleForm.BleListBox.Items.RemoveAt(ind);
                        devBleNameIdList.RemoveAt(ind);
                    }
                    // Names rejected by CheckEnsDevices never reach the list. An old entry removed
                    // above is added back only when it passes this filter.
                    if(CheckEnsDevices(nameDev))
                    {
                        bleForm.BleListBox.Items.Add(nameDev);
                        DevBle_Name_Id devNew = new DevBle_Name_Id();
                        devNew.Name = bLDD.Name;
                        devNew.Id = bLDD.Id;
                        devBleNameIdList.Add(devNew);
                    }

                });
        }
        /// <summary>
        /// When a scan ends while F_nowScaning is still set, a new scan starts at once. Scanning
        /// keeps going until BleForm_Event_BleStopScaning clears the flag.
        /// </summary>
        private void BleExchange_Event_StopScan()
        {
            // The progress bar belongs to bleForm, so the reset is marshalled to its thread. The
            // scan restart below runs on the event's own thread.
            bleForm.Invoke((MethodInvoker)
                delegate
                {
                    bleForm.ScanProgressBar.Value = 0;
                });
            if (F_nowScaning)
            {
                bleExchange.ScanBleDevices();
            }
        }
        /// <summary>
        /// Handles the enumeration-complete signal the same way as StopScan: the progress bar is
        /// reset and, while F_nowScaning is set, a new scan starts.
        /// </summary>
        private void BleExchange_Event_EnumEndScan()
        {
            bleForm.Invoke((MethodInvoker)
             delegate
             {
                 bleForm.ScanProgressBar.Value = 0;
             });
            if (F_nowScaning)
            {
                bleExchange.ScanBleDevices();
            }
        }

        private void BleExchange_Event_StartScan()
        {

        }

        /// <summary>
        /// A new exchange object replaces the field on each scan, so every event handler must be
        /// attached here before ScanBleDevices is called. Otherwise the first events of the scan
        /// would be missed.
        /// </summary>
        private void MakeNewObjectBleExchange()
        {
            bleExchange = new E104bt52exchange();
            bleExchange.Event_StartScan += BleExchange_Event_StartScan;
            bleExchange.Event_AddDevice += BleExchange_Event_AddDevice;
            bleExchange.Event_IsConnected += BleExchange_Event_IsConnected;
            bleExchange.Event_IsDisconnected += BleExchange_Event_IsDisconnected;
            bleExchange.Event_EnumEndScan += BleExchange_Event_EnumEndScan;
            bleExchange.Event_StopScan += BleExchange_Event_StopScan;
            bleExchange.Event_RemovedScan += BleExchange_Event_RemovedScan;
            bleExchange.Event_CantConnect += BleExchange_Event_CantConnect;
        }

        /// <summary>
        /// F_nowScaning is set first, so the end-of-scan events that follow restart the scan
        /// instead of ending it.
        /// </summary>
        private void StartSearchBleDev()
        {
            F_nowScaning = true;
            MakeNewObjectBleExchange();
            bleExchange.ScanBleDevices();
        }
        private void showBleWait()
        {
            ComLabel.Text = "Bluetooth wait";
            BaudLabel.Text = "";
        }
        /// <summary>
        /// Starts a scan from an empty list. If a device is connected and the watchdog has not
        /// fired, the scan is deferred: F_needStartScan and F_needDisconnect are set and a
        /// disconnect is requested. The scan then starts from BleExchange_Event_IsDisconnected.
        /// After a watchdog event, the watchdog is stopped and the scan starts right away without
        /// that disconnect step.
        /// </summary>
        private void BleForm_Event_BleStartScaning()
        {
            showBleWait();
            // Both lists are cleared together to keep the index link that the selection code
            // relies on.
            bleForm.BleListBox.Items.Clear();
            devBleNameIdList.Clear();

            if(F_wasWatchDog == false)
            {
                if(bleExchange!=null)
                {
                    if(bleExchange.isConnected())
                    {
                        F_needStartScan = true;
                        F_needDisconnect = true;
                        bleExchange.Disconnect();
                        StartWatchDogTimer();
                        return;
                    }
                }
                F_needStartScan = false;
                StartSearchBleDev();
            }
            else
            {
                StopWatchDogTimer();
                F_needStartScan = false;
                StartSearchBleDev();
            }
        }
        /// <summary>
        /// Clearing F_nowScaning before stopping the watcher keeps the end-of-scan handlers from
        /// starting a new scan.
        /// </summary>
        private void BleForm_Event_BleStopScaning()
        {
            F_nowScaning = false;
            bleExchange.StopBleDeviceWatcher();
        }
        /// <summary>
        /// Reacts to the user checking or unchecking a device in the BLE list, on the main form's
        /// thread. A check connects to bleName. If a device is already connected, it is first
        /// disconnected and the connect is deferred to the disconnect event through
        /// F_needConnectBleDev. An uncheck only disconnects, and the label shows "Отключение..."
        /// meanwhile.
        /// </summary>
        private void BleForm_Event_SelectBleDev(string bleName, bool check)
        {
            this.Invoke((MethodInvoker)
                delegate
                {

                    // A change made by code (see SelCheckConnectedDevice and
                    // ShowBleIsDisconnected) sets this flag. That one event is then skipped, and
                    // the flag is cleared at the end so the next user click is handled.
                    if (!F_notProcessSelectBleDev)
                    {
                        CheckBleDevName = bleName;
                        ComLabel.Text = "Bluetooth wait";
                        BaudLabel.Text = "";
                        // Scanning stops before a connect or disconnect, so end-of-scan events do
                        // not restart it while the link changes. F_BleChangeDev stays set until
                        // the IsConnected event clears it.
                        bleExchange.StopBleDeviceWatcher();
                        StartWatchDogTimer();
                        F_BleChangeDev = true;
                        if (check)
                        {
                            if (bleExchange.isConnected())
                            {
                                F_needConnectBleDev = true;
                                F_needDisconnect = true;
                                bleExchange.Disconnect();
                            }
                            else
                            {
                                F_needConnectBleDev = false;
                                StartConnectBleDev();
                            }
                        }
                        else
                        {
                            if (bleExchange.isConnected())
                            {
                                F_needConnectBleDev = false;
                                F_needDisconnect = true;
                                bleForm.FindBleLabel.Text = "Отключение...";
                                bleExchange.Disconnect();
                            }
                        }
                    }
                    F_notProcessSelectBleDev = false;
                });
            // и попытаться подключиться к устройству.

        }
        /// <summary>
        /// Opens the BLE window and gives up the serial link. F_noReactClickPort is set while the
        /// port is closed and the COM menu items are unchecked, and cleared once the window is
        /// shown. The window is placed 350 pixels right and 60 down from the main form's corner.
        /// </summary>
        private void scanBluetoothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ModBus.isOpenPort() == true)
            {
                F_noReactClickPort = true;
                ModBus.CloseComPort(NameComPort);
                ComLabel.Text = "No connection.";
                BaudLabel.Text = "____________";
                foreach (ToolStripMenuItem item2 in ComToolStripMenuItem.DropDownItems)
                {
                    item2.Checked = false;
                }
            }

            // The hint text depends on the list: "Найденные:" when devices are already listed,
            // otherwise "Нажмите Поиск." (also when the list is null).
            if (devBleNameIdList == null)
            {
                bleForm.FindBleLabel.Text = "Нажмите Поиск.";
            }
            else
            {
                if (devBleNameIdList.Count > 0)
                {
                    bleForm.FindBleLabel.Text = "Найденные:";
                }
                else
                {
                    bleForm.FindBleLabel.Text = "Нажмите Поиск.";
                }
            }

            bleForm.ScanProgressBar.Value = 0;
            bleForm.BringToFront();
            bleForm.Show();
            Point loc = this.Location;
            loc.X += 350;
            loc.Y += 60;
            bleForm.Location = loc;
            bleForm.Show();
            F_noReactClickPort = false;
        }

        /// <summary>
        /// The stored value is three times the selected index, so index 2 gives Ch3MultNew = 6. A
        /// negative index (nothing selected) leaves the previous value unchanged.
        /// </summary>
        private void Ch3MultComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            short ind = (short)((ComboBox)sender).SelectedIndex;
            if (ind >= 0)
            {
                Ch3MultNew = (short)(ind * 3);
            }
        }
        /// <summary>
        /// The time is stored in tenths of the entered value, and the cast truncates: 1.5 becomes
        /// 15 and 1.25 becomes 12.
        /// </summary>
        private void Pu25TimeRs2TextBox_TextChanged(object sender, EventArgs e)
        {
            float val = Pu25TimeRsTextBox_TextChanged(sender, e);
            RS2Pu25TimeNew = (ushort)(val * 10);
        }

        /// <summary>
        /// Maps the combo text to a scheme code: the first entry of Sheme55n_49 gives 3, the second
        /// gives 4, and any other text gives 0.
        /// </summary>
        private ushort GetNewSheme(ComboBox com)
        {
            ushort sheme = 0;
            if (com.Text.Equals(Sheme55n_49[0]))
            {
                sheme = 3;
            }
            else if (com.Text.Equals(Sheme55n_49[1]))
            {
                sheme = 4;
            }
            return sheme;
        }

      
        
        /// <summary>
        /// MakeQueueSaving fills queueDevSave, and saving starts only when its first slot is not
        /// EMPTY. The first request goes into next_cntr_send and the save counters restart from
        /// zero. A first code from DEV_Ch1_NOM_SAVE to DEV_Ch1_NOM_SAVE + 5 (six codes) sets
        /// numCnrtSaveOnePar to 2. Any other code sets it to 1.
        /// </summary>
        private void SaveButton_Click_1(object sender, EventArgs e)
        {
            MakeQueueSaving();
            if(queueDevSave[0]!= EMPTY)
            {
                next_cntr_send = queueDevSave[0];
                F_wasButton = true;
                cntrSaveOnePar = 0;
                if (next_cntr_send >= DEV_Ch1_NOM_SAVE && next_cntr_send <= DEV_Ch1_NOM_SAVE + 5)
                {
                    numCnrtSaveOnePar = 2;
                }
                else
                {
                    numCnrtSaveOnePar = 1;
                }
                cntrSaveAll = 0;
                F_saveAll = true;
            }            
        }
        /// <summary>
        /// Послать данные по интерфейсу 
        /// </summary>
        /// <param name="buffer">буфер</param>
        /// <param name="offset">начало в буфере</param>
        /// <param name="count">количество передаваемых байт</param>
        private async void SendData(Byte[] buffer, int offset, int count)
        {
            // For BLE, count bytes starting at offset are copied into a new array of exactly that
            // size, so the module gets only the requested part. The serial path passes the buffer
            // with offset and count as they are.
            if(F_useBluetooth)
            {
                byte[] wrArr = new byte[count];
                for(int i= offset; i< (count+offset); i++)
                {
                    wrArr[i - offset] = buffer[i];
                }
                // The method is async void, so an exception from the write is caught here and does
                // not reach the caller. A failed BLE write sends nothing and reports nothing.
                try
                {
                    await bleExchange.WriteE104bleHex(wrArr);
                }
                catch
                {

                }
            }
            else
            {
                if (ModBus.isOpenPort())  //если есть подключение
                {
                    ModBus.OnlyWrite(buffer, offset, count);
                }
            }
        }
        /// <summary>
        /// Прочитать данные по интерфейсу
        /// </summary>
        /// <param name="buffer">буфер</param>
        /// <param name="offset">начало в буффере</param>
        /// <param name="count">количество необходимых байтов для чтения</param>
        /// <param name="lenRd">количество действительных байтов</param>
        /// <returns></returns>
        private int ReadData(ref Byte[] buffer, int offset,  int count, int lenRd)
        {
            // On BLE, buffer is replaced by the array the exchange object returns, and its length
            // is the result. offset, count and lenRd are not used on this path. The return value
            // is 0 when no data is waiting, or when neither link is open.
            if (F_useBluetooth)
            {
                byte[] readArr=null;
                if(bleExchange.GetReadDataE104(out readArr))
                {
                    buffer = readArr;
                    return readArr.Length;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                if (ModBus.isOpenPort())  //если есть подключение
                {
                    return ModBus.OnlyRead(ref buffer, offset, count, lenRd);
                }
                else return 0;
            }
        }
        /// <summary>
        /// Opens the relay window as a child that shares this form's link, and hides the main form.
        /// Parity index 1 gives "o", 2 gives "e", and any other index gives "n". The six-entry
        /// argument array holds two "-" placeholders, the port name, baud rate, parity letter and
        /// device number. SendTimer is stopped so the main polling does not mix its requests into
        /// the child's exchange. The child's read and write events go to ReadData and SendData, so
        /// the child works over serial or BLE.
        /// </summary>
        private void RelayDIConfButton_Click(object sender, EventArgs e)
        {
            string strStops = "n";
            if (ParityComboBox.SelectedIndex == 1)
            {
                strStops = "o";
            }
            else if (ParityComboBox.SelectedIndex == 2)
            {
                strStops = "e";
            }
            this.Hide();
            string[] comLine = { "-", "-",
                NameComPort, BaudRate.ToString(),
                strStops, NumDev.ToString() };
            E8_SetRelay.Form1 newForm1 = new E8_SetRelay.Form1(this,comLine);
            newForm1.Event_ComPortWriteForm1 += new E8_SetRelay.Form1.ComPortWrite(RelayDIform_Event_ComPortWriteForm1);
            newForm1.Event_ComPortReadForm1 += new E8_SetRelay.Form1.ComPortRead(RelayDIform_Event_ComPortReadForm1);
            SendTimer.Enabled = false;
            newForm1.Show();
            newForm1.Activate();
        }

        /// <summary>
        /// Forwards the child's read to ReadData, so on BLE the buffer the child passed in can be
        /// replaced by a new array.
        /// </summary>
        private int RelayDIform_Event_ComPortReadForm1(ref byte[] buffer, int offset, int count, int lenRd)
        {
            return ReadData(ref buffer, offset, count, lenRd);
            
        }

        private void RelayDIform_Event_ComPortWriteForm1(byte[] buffer, int offset, int count)
        {
            SendData(buffer, offset, count);
        }

        /// <summary>
        /// Same start-up pattern as RelayDIConfButton_Click, for the IEC 60870-5-101 window: it
        /// builds the same argument array, hides the main form and stops SendTimer.
        /// </summary>
        private void Prot101tunButton_Click(object sender, EventArgs e)
        {
            string strStops = "n";
            if (ParityComboBox.SelectedIndex == 1)
            {
                strStops = "o";
            }
            else if (ParityComboBox.SelectedIndex == 2)
            {
                strStops = "e";
            }

            this.Hide();
            string[] comLine = { "-", "-",
                NameComPort, BaudRate.ToString(),
                strStops, NumDev.ToString() };
            E8_Trimm_101.FormIEC101 newFormIEC101 = new E8_Trimm_101.FormIEC101(this, comLine);
            newFormIEC101.Event_ComPortWriteFormIEC101 += new E8_Trimm_101.FormIEC101.ComPortWrite(FormIEC101_Event_ComPortWriteFormIEC101);
            newFormIEC101.Event_ComPortReadFormIEC101 += new E8_Trimm_101.FormIEC101.ComPortRead(FormIEC101_Event_ComPortReadFormIEC101);
            SendTimer.Enabled = false;
            newFormIEC101.Show();
            newFormIEC101.Activate();
        }

        /// <summary>
        /// Forwards to ReadData. The RTC window also uses this handler, because it needs the same
        /// forwarding.
        /// </summary>
        private int FormIEC101_Event_ComPortReadFormIEC101(ref byte[] buffer, int offset, int count, int lenRd)
        {
            return ReadData(ref buffer, offset, count, lenRd);
        }



        private void FormIEC101_Event_ComPortWriteFormIEC101(byte[] buffer, int offset, int count)
        {
            SendData(buffer, offset, count);
        }

        /// <summary>
        /// Same start-up pattern as the other child windows, for the indicator window.
        /// </summary>
        private void IndConfButton_Click(object sender, EventArgs e)
        {
            string strStops = "n";
            if (ParityComboBox.SelectedIndex == 1)
            {
                strStops = "o";
            }
            else if (ParityComboBox.SelectedIndex == 2)
            {
                strStops = "e";
            }
            this.Hide();
            string[] comLine = { "-", "-",
                NameComPort, BaudRate.ToString(),
                strStops, NumDev.ToString() };
            TrimmInd_3c.FormIND1 newFormIND1 = new TrimmInd_3c.FormIND1(this, comLine);
            newFormIND1.Event_ComPortReadFormIND1 += new TrimmInd_3c.FormIND1.ComPortRead(FormIND1_Event_ComPortReadFormIND1);
            newFormIND1.Event_ComPortWriteFormIND1 += new TrimmInd_3c.FormIND1.ComPortWrite(FormIND1_Event_ComPortWriteFormIND1);
            SendTimer.Enabled = false;
            newFormIND1.Show();
            newFormIND1.Activate();

        }

        private void FormIND1_Event_ComPortWriteFormIND1(byte[] buffer, int offset, int count)
        {
            SendData(buffer, offset, count);
        }

        private int FormIND1_Event_ComPortReadFormIND1(ref byte[] buffer, int offset, int count, int lenRd)
        {
            return ReadData(ref buffer, offset, count, lenRd);
        }

        /// <summary>
        /// The scheme code is taken from the combo's text, not its index, through GetNewSheme.
        /// </summary>
        private void ShemeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox mine = sender as ComboBox;
            ShemeNew = GetNewSheme(mine);
        }

        /// <summary>
        /// Requests a password reset by setting the next request code. F_wasButton marks that the
        /// request comes from a button.
        /// </summary>
        private void PassResetButton_Click(object sender, EventArgs e)
        {
            F_wasButton = true;
            next_cntr_send = DEV_PASSW_RESET;
        }

        /// <summary>
        /// Same pattern as the other child windows. The RTC window's events are wired to the IEC
        /// 60870-5-101 handlers, which also forward to SendData and ReadData.
        /// </summary>
        private void RtcButton_Click(object sender, EventArgs e)
        {
            string strStops = "n";
            if (ParityComboBox.SelectedIndex == 1)
            {
                strStops = "o";
            }
            else if (ParityComboBox.SelectedIndex == 2)
            {
                strStops = "e";
            }
            this.Hide();
            string[] comLine = { "-", "-",
                NameComPort, BaudRate.ToString(),
                strStops, NumDev.ToString() };
            TrimmRTC.FormRTC1 newFormRTC1 = new TrimmRTC.FormRTC1(this, comLine);
            newFormRTC1.Event_ComPortWriteFormRTC1+= new TrimmRTC.FormRTC1.ComPortWrite(FormIEC101_Event_ComPortWriteFormIEC101);
            newFormRTC1.Event_ComPortReadFormRTC1 += new TrimmRTC.FormRTC1.ComPortRead(FormIEC101_Event_ComPortReadFormIEC101);
            SendTimer.Enabled = false;
            newFormRTC1.Show();
            newFormRTC1.Activate();
        }

        /// <summary>
        /// Runs each time the main form is activated. A Bluetooth session whose link has dropped is
        /// reset first. Polling then restarts from DEV_NAME, with the no-answer counter reloaded
        /// and SendTimer enabled.
        /// </summary>
        private void BasicForm_Activated(object sender, EventArgs e)
        {
            if(F_useBluetooth)
            {
                if(!bleExchange.isConnected())
                {
                    CantConBleDev();
                }
            }
            next_cntr_send = DEV_NAME;
            F_waitFirstAnsewBle = true;
            cntrNoAnswBleDev = QUANT_NO_ANSW_BLE;
            SendTimer.Enabled = true;
            this.Enabled = true;
        }

        private void PassEnterButton_Click(object sender, EventArgs e)
        {
            F_wasButton = true;
            next_cntr_send = DEV_PASSW_ENTER;
        }

        /// <summary>
        /// метод обрабатывает ввод из клавиатуры только цифр
        /// ограничивает величину
        /// делает цвет фона желтым
        /// </summary>
        private void BrightTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox par = (TextBox)sender;
            // Only the digits are kept, at most 2, and the value is clamped to 1..31. For example,
            // "45" becomes 31 and "0" becomes 1. The caret goes back to its old place, or to the
            // end if that place is now past the text. Empty input leaves BrightNew unchanged, but
            // the background still turns to the unsaved color.
            string curStr = myWorkVsElements.OnlyDigitsLength(par.Text, 2);
            int curSelPos = par.SelectionStart;
            int curPos = par.Text.Length;
            par.BackColor = NeedSaveDevParam;
            if(curStr.Equals("") == false)
            {
                uint parSt = Convert.ToUInt32(curStr);
                if (parSt > 31) 
                { 
                    parSt = 31;
                }
                if(parSt<1)
                {
                    parSt = 1;
                }
                BrightNew = (ushort)parSt;
                par.Text = parSt.ToString();
                if (curSelPos >= 0 && curSelPos < par.Text.Length)
                {
                    par.SelectionStart = curSelPos;
                }
                else
                {
                    par.SelectionStart = par.Text.Length;
                }
            }
        }

        private void PassNewButton_Click(object sender, EventArgs e)
        {
            next_cntr_send = DEV_PASSW_NEW_SAVE;
        }
        /// <summary>
        /// метод обрабатывает ввод из клавиатуры только цифр
        /// ограничивает величину 65535 
        /// и показывает ее в окне
        /// </summary>
        private string PassTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // Up to 5 digits are kept and the value is clamped to 65535, so "99999" becomes 65535.
            // This lets the callers convert the result to UInt16 safely. The caret is restored as
            // in BrightTextBox_TextChanged. The text is returned, and it may be empty.
            string curStr = myWorkVsElements.OnlyDigitsLength(textBox.Text, 5);
         
            int curSelPos = textBox.SelectionStart;
            int curPos = textBox.Text.Length;

            if (curStr.Equals("") == false)
            {
                uint parSt = Convert.ToUInt32(curStr);
                if (parSt > 65535)
                {
                    parSt = 65535;
                }
                textBox.Text = parSt.ToString();
                if (curSelPos >= 0 && curSelPos < textBox.Text.Length)
                {
                    textBox.SelectionStart = curSelPos;
                }
                else
                {
                    textBox.SelectionStart = textBox.Text.Length;
                }
            }
            return textBox.Text;
        }

        private void PassNewTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // An empty result leaves newPass at its old value.
            string strText = PassTextBox_TextChanged(sender, e);
            if (strText.Equals("") == false)
            {
                newPass = Convert.ToUInt16(strText);
            }
        }
        private void Pu25TimeRs3TextBox_TextChanged(object sender, EventArgs e)
        {
            // Stored in tenths with truncation, as for RS2: an entry of 2.5 gives 25.
            float val = Pu25TimeRsTextBox_TextChanged(sender, e);
            RS3Pu25TimeNew = (ushort)(val * 10);
        }

        private void PassEnterTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // An empty result leaves enterPass at its old value.
            string strText = PassTextBox_TextChanged(sender, e);
            if (strText.Equals("") == false)
            {
                enterPass = Convert.ToUInt16(strText);
            }
        }
        private void Pu25ParRs1comboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            // только через этот выбирают значение
            ComboBox mine = sender as ComboBox;
            // The parameter code is parsed from the combo's current text, not from its selected
            // index.
            RS1Pu25ParNew = getAnParamFromStr(mine.Text);
        }

        private void Pu25ParRs2comboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            // только через этот выбирают значение
            ComboBox mine = sender as ComboBox;
            RS2Pu25ParNew = getAnParamFromStr(mine.Text);
        }

        private void Pu25ParRs3comboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            // только через этот выбирают значение
            ComboBox mine = sender as ComboBox;
            RS3Pu25ParNew = getAnParamFromStr(mine.Text);
        }
        /// <summary>
        /// Stores the channel number and the PWM value, then sets DEV_AN_SET_PWM as the next
        /// request. The int values are cast to ushort without a range check.
        /// </summary>
        private void AnPanel_TrackBarEvent(int N, int D)
        {
            AnNum = (ushort)N;
            AnData = (ushort)D;
            next_cntr_send = DEV_AN_SET_PWM;
        }

        /// <summary>
        /// Keeps a reference to the caller's array, not a copy, then sets DEV_AN_SAVE as the next
        /// request.
        /// </summary>
        private void AnPanel_SaveButtonEvent(int[] arr, int NumAn)
        {
            anArr = arr;
            AnNum = (ushort)NumAn;
            next_cntr_send = DEV_AN_SAVE;
        }

        private void AnPanel_GetAnData(int N)
        {
            AnNum = (ushort)N;
            next_cntr_send = DEV_AN_GET_DATA;
        }
        /// <summary>
        /// Sets the next request to DEV_SAVE_NAME. The read button below sets it to DEV_NAME.
        /// </summary>
        internal void ConfForm_SaveButtonEvent()
        {
            next_cntr_send = DEV_SAVE_NAME; 
        }
        internal void ConfForm_ReadButtonEvent()
        {
            next_cntr_send = DEV_NAME;
        }

        /// <summary>
        /// Returns the executable's file name without its directory and without its last four
        /// characters. For example, for "C:\\dir\\app.exe" the scan stops at the last separator and
        /// the result is "app".
        /// </summary>
        private string GetNameParamXml()
        {
            string nameApp = Application.ExecutablePath;
            int i;
            for (i = (nameApp.Length - 1); i > 0; i--)
            {
                if (nameApp[i] == System.IO.Path.DirectorySeparatorChar)
                {
                    break;
                }
            }
            i = i + 1;
            int len = nameApp.Length - 4 - i;
            return nameApp.Substring(i, len);
        }

        /// <summary>
        /// Resets both request codes to EMPTY and fills the lookup arrays. UtextBoxArr and
        /// UlabelArr link indexes 0..11 to controls U1..U12, so both arrays need at least 12 slots.
        /// The combo boxes get their fixed item lists; the three channels in each group share the
        /// same source array.
        /// </summary>
        private void BasicFormCreateClass()
        {
            cntr_send = EMPTY;
            next_cntr_send = EMPTY;
            UtextBoxArr[0] = U1textBox;
            UtextBoxArr[1] = U2textBox;
            UtextBoxArr[2] = U3textBox;
            UtextBoxArr[3] = U4textBox;
            UtextBoxArr[4] = U5textBox;
            UtextBoxArr[5] = U6textBox;
            UtextBoxArr[6] = U7textBox;
            UtextBoxArr[7] = U8textBox;
            UtextBoxArr[8] = U9textBox;
            UtextBoxArr[9] = U10textBox;
            UtextBoxArr[10] = U11textBox;
            UtextBoxArr[11] = U12textBox;
            UlabelArr[0] = U1label;
            UlabelArr[1] = U2label;
            UlabelArr[2] = U3label;
            UlabelArr[3] = U4label;
            UlabelArr[4] = U5label;
            UlabelArr[5] = U6label;
            UlabelArr[6] = U7label;
            UlabelArr[7] = U8label;
            UlabelArr[8] = U9label;
            UlabelArr[9] = U10label;
            UlabelArr[10] = U11label;
            UlabelArr[11] = U12label;
            An1ParComboBox.Items.AddRange(AnParam54c);
            An2ParComboBox.Items.AddRange(AnParam54c);
            An3ParComboBox.Items.AddRange(AnParam54c);
            An1TypeComboBox.Items.AddRange(AnTypes54_55);
            An2TypeComboBox.Items.AddRange(AnTypes54_55);
            An3TypeComboBox.Items.AddRange(AnTypes54_55);

            RS1ProtComboBox.Items.AddRange(Protocol);
            RS2ProtComboBox.Items.AddRange(Protocol);
            RS3ProtComboBox.Items.AddRange(Protocol);

            RS1ConfComboBox.Items.AddRange(Parity);
            RS2ConfComboBox.Items.AddRange(Parity);
            RS3ConfComboBox.Items.AddRange(Parity);

            Ch1MultComboBox.Items.AddRange(Multiple);
            Ch2MultComboBox.Items.AddRange(Multiple);
            Ch3MultComboBox.Items.AddRange(Multiple);

            ShemeComboBox.Items.AddRange(Sheme54_55c);

        }
    }
}

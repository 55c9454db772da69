using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Devices.Enumeration;
using Windows.Security.Cryptography;
using Windows.Storage.Streams;

namespace E8conf101
{
    /// <summary>
    /// Owns one BLE link to the module. A DeviceWatcher fills KnownDevices with named devices and
    /// parks unnamed ones in UnknownDevices until a name arrives. Connecting picks the service
    /// named ServiceWorkName, takes replies from the CharacteristicRead characteristic into bufRx
    /// and sends through the CharacteristicWrite characteristic.
    /// </summary>
    class E104bt52exchange
    {
        // Events:
        internal delegate void RemovedScan(BluetoothLEDeviceDisplay bLDD);
        internal event RemovedScan Event_RemovedScan;
        internal delegate void StartScan();
        internal event StartScan Event_StartScan;
        internal delegate void StopScan();
        internal event StopScan Event_StopScan;
        internal delegate void EnumEndScan();
        internal event EnumEndScan Event_EnumEndScan;
        internal delegate void AddDevice(BluetoothLEDeviceDisplay bLDD);
        internal event AddDevice Event_AddDevice;
        internal delegate void IsConnected();
        internal event IsConnected Event_IsConnected;
        internal delegate void IsDisconnected();
        internal event IsDisconnected Event_IsDisconnected;
        internal delegate void CantConnect();
        internal event CantConnect Event_CantConnect;

        // Settings status:
        GattDeviceService ServiceWork;

        /// <summary>
        /// These are compared with DisplayHelpers.GetServiceName / GetCharacteristicName output
        /// using string.Equals, so they must match that output exactly, case included.
        /// </summary>
        string ServiceWorkName = "65520";
        string CharacteristicRead = "65521";
        string CharacteristicWrite = "65522";

        /// <summary>
        /// The unchecked cast is needed because these HRESULTs exceed int.MaxValue; they become
        /// negative ints so they compare equal to Exception.HResult.
        /// </summary>
        readonly int E_BLUETOOTH_ATT_WRITE_NOT_PERMITTED = unchecked((int)0x80650003);
        readonly int E_BLUETOOTH_ATT_INVALID_PDU = unchecked((int)0x80650004);
        readonly int E_ACCESSDENIED = unchecked((int)0x80070005);
        readonly int E_DEVICE_NOT_AVAILABLE = unchecked((int)0x800710df); // HRESULT_FROM_WIN32(ERROR_DEVICE_NOT_AVAILABLE)

        // Observable Collection:
        ObservableCollection<BluetoothLEDeviceDisplay> knownDevices = new ObservableCollection<BluetoothLEDeviceDisplay>();
        public ObservableCollection<BluetoothLEDeviceDisplay> KnownDevices
        {
            get { return knownDevices; }
        }
        // Non ObservableCollection:
        List<DeviceInformation> unknownDevices = new List<DeviceInformation>();
        public List<DeviceInformation> UnknownDevices
        {
            get { return unknownDevices; }
        }

        List<string> listServices = new List<string>();
        List<string> listCharacteristics = new List<string>();
        List<DevBle_Name_Id> listDevBle_Name_Id = new List<DevBle_Name_Id>();
        internal List<DevBle_Name_Id> ListDevBle_Name_Id
        {
            get { return listDevBle_Name_Id; }
            set { listDevBle_Name_Id = value; }
        }

        /// <summary>
        /// One fixed buffer reused for every reply; a reply never grows past NUM_BUF_RX bytes.
        /// </summary>
        byte[] bufRx = new byte[NUM_BUF_RX]; // limit buffer reception data
        const int NUM_BUF_RX = 1024;
        /// <summary>
        /// Number of bytes collected since the last GetReadDataE104 that returned data.
        /// </summary>
        int ctrBufRx = 0;

        DeviceWatcher deviceWatcher;
        IReadOnlyList<GattDeviceService> gatDevServices;
        BluetoothLEDevice bluetoothLeDevice;
        IReadOnlyList<GattCharacteristic> characteristics;
        GattCharacteristic RxCharacteristic;
        GattCharacteristic TxCharacteristic;

        bool F_workDeviceWatcher = false;
        bool F_isWrite = false;
        bool F_onlyEnsNames = false;
        /// <summary>
        /// True while bufRx holds bytes not yet handed out; the first chunk arriving after it is
        /// cleared restarts filling at index 0.
        /// </summary>
        bool F_isDataRx = false;
        /// <summary>
        /// Set only after both the read and write characteristics were found; both write methods
        /// refuse to send while it is false.
        /// </summary>
        bool F_isConnect = false;

        public string status = "";
        #region
        /// <summary>
        /// Each call builds a new watcher; handlers check sender, so events from a replaced watcher
        /// are ignored.
        /// </summary>
        internal void ScanBleDevices()
        {
            F_onlyEnsNames = false;
            F_workDeviceWatcher = true;
            StartBleDeviceWatcher();
        }

        private void StartBleDeviceWatcher()
        {
            string[] requestedProperties = { "System.Devices.Aep.DeviceAddress", "System.Devices.Aep.IsConnected", "System.Devices.Aep.Bluetooth.Le.IsConnectable" };
            string aqsAllBluetoothLEDevices = "(System.Devices.Aep.ProtocolId:=\"{bb7bb05e-5972-42b5-94fc-76eaa7084d49}\")";
            deviceWatcher = DeviceInformation.CreateWatcher(aqsAllBluetoothLEDevices, requestedProperties, DeviceInformationKind.AssociationEndpoint);

            // Register event handlers before starting the watcher.
            deviceWatcher.Added += DeviceWatcher_Added;
            deviceWatcher.Updated += DeviceWatcher_Updated;
            deviceWatcher.Removed += DeviceWatcher_Removed;
            deviceWatcher.EnumerationCompleted += DeviceWatcher_EnumerationCompleted;
            deviceWatcher.Stopped += DeviceWatcher_Stopped;
            knownDevices.Clear();
            // Start over with an empty collection.            

            // Start the watcher.
            deviceWatcher.Start();
            Event_StartScan();
        }

        /// <summary>
        /// The handlers are dropped before Stop, so the stopped watcher raises nothing here and no
        /// rescan follows.
        /// </summary>
        internal void StopBleDeviceWatcher()
        {
            if (deviceWatcher != null)
            {
                deviceWatcher.Added -= DeviceWatcher_Added;
                deviceWatcher.Updated -= DeviceWatcher_Updated;
                deviceWatcher.Removed -= DeviceWatcher_Removed;
                deviceWatcher.EnumerationCompleted -= DeviceWatcher_EnumerationCompleted;
                deviceWatcher.Stopped -= DeviceWatcher_Stopped;

                deviceWatcher.Stop();
                deviceWatcher = null;
            }
            F_workDeviceWatcher = false;
        }

        private BluetoothLEDeviceDisplay FindBluetoothLEDeviceDisplay(string id)
        {
            foreach (BluetoothLEDeviceDisplay bleDeviceDisplay in KnownDevices)
            {
                if (bleDeviceDisplay.Id == id)
                {
                    return bleDeviceDisplay;
                }
            }
            return null;
        }

        private DeviceInformation FindUnknownDevices(string id)
        {
            foreach (DeviceInformation bleDeviceInfo in UnknownDevices)
            {
                if (bleDeviceInfo.Id == id)
                {
                    return bleDeviceInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// First device whose Name matches exactly. Returns "" when none, which ConnectBleId treats
        /// as no id and skips FromIdAsync.
        /// </summary>
        private string GetIdBleByName(string name)
        {
            foreach (BluetoothLEDeviceDisplay bleDD in knownDevices)
            {
                if (bleDD.Name.Equals(name))
                {
                    return bleDD.Id;
                }
            }
            return "";
        }

        /// <summary>
        /// Watcher events arrive on background threads; lock(this) keeps the list lookups and adds
        /// in one step, so an id is never added twice.
        /// </summary>
        private void DeviceWatcher_Added(DeviceWatcher sender, DeviceInformation deviceInfo)
        {
            lock (this)
            {
                // Make sure device isn't already present in the list.
                if (sender == this.deviceWatcher)
                {
                    if (FindBluetoothLEDeviceDisplay(deviceInfo.Id) == null)
                    {
                        if (deviceInfo.Name != string.Empty)
                        {
                            // If device has a friendly name display it immediately.
                            KnownDevices.Add(new BluetoothLEDeviceDisplay(deviceInfo));
                            // The event gets a separate BluetoothLEDeviceDisplay from the one
                            // stored in KnownDevices, so later Updated events change only the
                            // stored one.
                            Event_AddDevice(new BluetoothLEDeviceDisplay(deviceInfo));
                        }
                        else
                        {
                            // Add it to a list in case the name gets updated later.
                            UnknownDevices.Add(deviceInfo);
                        }
                    }
                }
            }
        }

        private void DeviceWatcher_Updated(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            lock (this)
            {
                if (sender == this.deviceWatcher)
                {
                    BluetoothLEDeviceDisplay bleDeviceDisplay = FindBluetoothLEDeviceDisplay(deviceInfoUpdate.Id);
                    if (bleDeviceDisplay != null)
                    {
                        // Device is already being displayed - update UX.
                        bleDeviceDisplay.Update(deviceInfoUpdate);
                        return;
                    }
                    // An unnamed device moves to KnownDevices only once a non-empty name arrives,
                    // and it is removed from UnknownDevices at the same time, so an id sits in at
                    // most one list.
                    DeviceInformation deviceInfo = FindUnknownDevices(deviceInfoUpdate.Id);
                    if (deviceInfo != null)
                    {
                        deviceInfo.Update(deviceInfoUpdate);
                        // If device has been updated with a friendly name it's no longer unknown.
                        if (deviceInfo.Name != String.Empty)
                        {
                            KnownDevices.Add(new BluetoothLEDeviceDisplay(deviceInfo));
                            UnknownDevices.Remove(deviceInfo);
                            Event_AddDevice(new BluetoothLEDeviceDisplay(deviceInfo));
                        }
                    }
                }
            }
        }

        private void DeviceWatcher_Removed(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            lock (this)
            {
                if (sender == this.deviceWatcher)
                {
                    // Find the corresponding DeviceInformation in the collection and remove it.
                    BluetoothLEDeviceDisplay bleDeviceDisplay = FindBluetoothLEDeviceDisplay(deviceInfoUpdate.Id);
                    if (bleDeviceDisplay != null)
                    {
                        KnownDevices.Remove(bleDeviceDisplay);
                    }

                    DeviceInformation deviceInfo = FindUnknownDevices(deviceInfoUpdate.Id);
                    if (deviceInfo != null)
                    {
                        UnknownDevices.Remove(deviceInfo);
                    }
                }
                F_workDeviceWatcher = false;
            }
        }

        /// <summary>
        /// The watcher keeps running after the initial enumeration and can still report Added,
        /// Updated and Removed.
        /// </summary>
        private void DeviceWatcher_EnumerationCompleted(DeviceWatcher sender, object e)
        {
            if (sender == this.deviceWatcher)
            {
                Event_EnumEndScan();
                F_workDeviceWatcher = false;
            }
        }

        private void DeviceWatcher_Stopped(DeviceWatcher sender, object e)
        {
            if (sender == this.deviceWatcher)
            {
                Event_StopScan();
                F_workDeviceWatcher = false;
            }
        }
        #endregion
        /// <summary>
        /// Sets status and, on most failures, raises Event_CantConnect. With a "Bluetooth radio is
        /// not on" result, bluetoothLeDevice stays null, so the service lookup is skipped and no
        /// event is raised. Any other exception ends in the outer catch.
        /// </summary>
        private async Task ConnectBleId(string bleDevId)
        {
            try
            {
                if (bleDevId != "")
                {
                    try
                    {
                        // BT_Code: BluetoothLEDevice.FromIdAsync must be called from a UI thread because it may prompt for consent.
                        bluetoothLeDevice = null;
                        bluetoothLeDevice = await BluetoothLEDevice.FromIdAsync(bleDevId);
                        bluetoothLeDevice.ConnectionStatusChanged += BluetoothLeDevice_ConnectionStatusChanged;
                        if (bluetoothLeDevice == null)
                        {
                            status = "Failed to connect to device." + Environment.NewLine;
                            Event_CantConnect();
                        }
                    }
                    catch (Exception e) when (e.HResult == E_DEVICE_NOT_AVAILABLE)
                    {
                        status = "Bluetooth radio is not on." + Environment.NewLine;
                    }
                }

                if (bluetoothLeDevice != null)
                {
                    // Note: BluetoothLEDevice.GattServices property will return an empty list for unpaired devices. For all uses we will call the ConnectAsync method.
                    // BT_Code: GetGattServicesAsync returns a list of all the supported services of the device (even if it's not paired to the system).
                    // If the services supported by the device are expected to change during BT usage, subscribe to the GattServicesChanged event.
                    var result = await bluetoothLeDevice.GetGattServicesAsync(BluetoothCacheMode.Uncached);
                    if (result.Status == GattCommunicationStatus.Success)
                    {
                        this.gatDevServices = result.Services;
                        // Rebuilt on every connect; ServiceWork ends up as the last service whose
                        // name matches.
                        listServices.Clear();
                        foreach (GattDeviceService service in this.gatDevServices)
                        {
                            listServices.Add(DisplayHelpers.GetServiceName(service));
                            if (DisplayHelpers.GetServiceName(service).Equals(ServiceWorkName))
                            {
                                ServiceWork = service;
                            }
                        }
                        status = "GetGattServices is received." + Environment.NewLine;
                    }
                    else
                    {
                        status = "Device unreachable." + Environment.NewLine;
                        Event_CantConnect();
                    }
                }
            }
            catch
            {
                status = "Failed to connect to device." + Environment.NewLine;
                Event_CantConnect();
            }
        }

        /// <summary>
        /// Reads the field rather than sender, so events from a device already replaced by a newer
        /// connect report the newer device's state. After Disconnect the field is null and the
        /// event reports the disconnect.
        /// </summary>
        private void BluetoothLeDevice_ConnectionStatusChanged(BluetoothLEDevice sender, object args)
        {
            if ((bluetoothLeDevice != null) && (bluetoothLeDevice.ConnectionStatus == BluetoothConnectionStatus.Connected))
            {
                Event_IsConnected();
            }
            else
            {
                Event_IsDisconnected();
            }
        }

        internal bool isConnected()
        {
            bool isConnected = false;
            if (bluetoothLeDevice != null)
            {
                isConnected = bluetoothLeDevice.ConnectionStatus == BluetoothConnectionStatus.Connected ? true : false;
            }
            return isConnected;
        }

        /// <summary>
        /// Acts only while the link reports Connected. The service is disposed before the device,
        /// and its exceptions are swallowed so the device is still disposed. ServiceWork and the
        /// device are nulled, so the next connect must find them again and no status is read from
        /// the disposed device.
        /// </summary>
        internal void Disconnect()
        {
            if (bluetoothLeDevice != null)
            {                
                if (bluetoothLeDevice.ConnectionStatus == BluetoothConnectionStatus.Connected)
                {
                    if (ServiceWork != null)
                    {
                        try
                        {
                            ServiceWork.Dispose();
                            ServiceWork = null;
                        }
                        catch { }
                    }                    
                    bluetoothLeDevice.Dispose();
                    bluetoothLeDevice = null;
                    F_isConnect = false;
                }
            }
        }

        /// <summary>
        /// The three connect methods run the same steps and differ only in where the id comes from.
        /// They return false when no matching service or no read/write characteristic was found.
        /// </summary>
        internal async Task<bool> ConnectE104_ID(string bleDevId)
        {
            await ConnectBleId(bleDevId);

            if (this.gatDevServices != null)
            {
                foreach (GattDeviceService service in this.gatDevServices)
                {
                    if (DisplayHelpers.GetServiceName(service).Equals(ServiceWorkName))
                    {
                        ServiceWork = service;
                    }
                }
            }

            return await getCharacteristics(ServiceWork);
        }

        internal async Task<bool> ConnectE104Name_Id(DevBle_Name_Id dBle_Nm_Id)
        {
            await ConnectBleId(dBle_Nm_Id.Id);

            if (this.gatDevServices != null)
            {
                foreach (GattDeviceService service in this.gatDevServices)
                {
                    if (DisplayHelpers.GetServiceName(service).Equals(ServiceWorkName))
                    {
                        ServiceWork = service;
                    }
                }
            }

            return await getCharacteristics(ServiceWork);
        }
        
        /// <summary>
        /// The name must already be in KnownDevices from a scan; an unknown name yields "" and no
        /// new device is opened.
        /// </summary>
        internal async Task<bool> ConnectE104Name(string bleName)
        {
            string idBle = "";
            idBle = GetIdBleByName(bleName);

            await ConnectBleId(idBle);

            if (this.gatDevServices != null)
            {
                foreach (GattDeviceService service in this.gatDevServices)
                {
                    if (DisplayHelpers.GetServiceName(service).Equals(ServiceWorkName))
                    {
                        ServiceWork = service;
                    }
                }
            }

            return await getCharacteristics(ServiceWork);
        }

        /// <summary>
        /// Hands out a copy of everything collected since the last successful call. For example,
        /// notifications of 5 and 3 bytes give an 8-byte array. Returns false with null when
        /// nothing new arrived. The lock keeps a notification from changing the buffer meanwhile.
        /// </summary>
        internal bool GetReadDataE104(out byte[] data)
        {
            lock (this)
            {
                if (F_isDataRx)
                {
                    F_isDataRx = false;
                    data = new byte[ctrBufRx];
                    for (int i = 0; i < ctrBufRx; i++)
                        data[i] = bufRx[i];
                    return true;
                }

                data = null;
                return false;
            }
        }

        /// <summary>
        /// Needs access granted by RequestAccessAsync first. Success requires the read
        /// characteristic, a successful descriptor query on it, its notifications turned on, and
        /// the write characteristic.
        /// </summary>
        private async Task<bool> getCharacteristics(GattDeviceService service)
        {
            if (service == null)
            {
                return false;
            }
            try
            {
                // BT_Code: Must invoke RequestAccessAsync() to get access to GattDeviceService object.
                var accessStatus = await service.RequestAccessAsync();
                if (accessStatus == DeviceAccessStatus.Allowed)
                {
                    // BT_Code: Once you've got access to the GattDeviceService object, you can call GetCharacteristicsAsync method to get a list of all the characteristics that are supported by the service.
                    var result = await service.GetCharacteristicsAsync(BluetoothCacheMode.Uncached);
                    // An unreachable device is asked a few more times, then the else branch below
                    // gives up, so connect always completes.
                    for (int i = 0; (i < 5) && (result.Status != GattCommunicationStatus.Success); i++)
                    {
                        await Task.Delay(200);
                        result = await service.GetCharacteristicsAsync(BluetoothCacheMode.Uncached);
                    }

                    if (result.Status == GattCommunicationStatus.Success)
                    {
                        this.characteristics = result.Characteristics;
                        foreach (GattCharacteristic characteristic in this.characteristics)
                        {
                            listCharacteristics.Add(DisplayHelpers.GetCharacteristicName(characteristic));
                            if (DisplayHelpers.GetCharacteristicName(characteristic).Equals(CharacteristicRead))
                            {
                                RxCharacteristic = characteristic;
                                // ValueChanged is attached each time the characteristic is found.
                                RxCharacteristic.ValueChanged += RxData_ValueChanged;

                                var descriptorResult = await this.RxCharacteristic.GetDescriptorsAsync(BluetoothCacheMode.Uncached);
                                if (descriptorResult.Status != GattCommunicationStatus.Success)
                                {
                                    return false;
                                }
                                // The module notifies only once its client configuration
                                // descriptor asks for it.
                                if (await this.RxCharacteristic.WriteClientCharacteristicConfigurationDescriptorAsync(
                                    GattClientCharacteristicConfigurationDescriptorValue.Notify) != GattCommunicationStatus.Success)
                                {
                                    return false;
                                }
                            }
                        }
                        if (RxCharacteristic == null)
                        {
                            return false;
                        }
                        else
                        {
                            TxCharacteristic = GetGattChByName(CharacteristicWrite);
                            if (TxCharacteristic == null) { return false; }
                            F_isConnect = true;
                            return true;
                        }
                    }
                    else
                    {
                        this.characteristics = new List<GattCharacteristic>();
                        return false;
                    }
                }
                else
                {
                    // Not granted access
                    // On error, act as if there are no characteristics.
                    this.characteristics = new List<GattCharacteristic>();
                    return false;               
                }
            }
            catch (Exception)
            {
                // On error, act as if there are no characteristics.
                this.characteristics = new List<GattCharacteristic>();
                return false;
            }
        }

        /// <summary>
        /// Takes the value the notification carries, so each piece is stored once and in the order
        /// it came. It swallows every exception itself.
        /// </summary>
        private void RxData_ValueChanged(GattCharacteristic sender, GattValueChangedEventArgs args)
        {
            // BT_Code: An Indicate or Notify reported that the value has changed.
            try
            {
                byte[] dataRx = null;
                CryptographicBuffer.CopyToByteArray(args.CharacteristicValue, out dataRx);
                if (dataRx != null) putInBufRx(dataRx);
            }
            catch { }
        }

        /// <summary>
        /// Appends a chunk to bufRx, restarting at 0 if the previous reply was already taken.
        /// </summary>
        private void putInBufRx(byte[] rx)
        {
            lock (this)
            {
                if (!F_isDataRx)
                {
                    ctrBufRx = 0;
                    F_isDataRx = true;
                }
                for (int i = 0; i < rx.Length; i++)
                {
                    bufRx[ctrBufRx++] = rx[i];
                    // After a byte is stored, ctrBufRx never exceeds NUM_BUF_RX - 1. For example, 1030
                    // bytes in one reply leave ctrBufRx at 1023, and bytes past the 1024th keep
                    // overwriting bufRx[1023].
                    if (ctrBufRx == NUM_BUF_RX) ctrBufRx = NUM_BUF_RX - 1; // overflow!!!
                }
            }
        }

        /// <summary>
        /// Write with response. A non-success status or the listed HRESULTs return false; any other
        /// exception reaches the caller.
        /// </summary>
        private async Task<bool> WriteBufferToSelectedCharacteristicAsync(IBuffer buffer)
        {
            try
            {
                // BT_Code: Writes the value from the buffer to the characteristic.
                var result = await TxCharacteristic.WriteValueWithResultAsync(buffer);

                if (result.Status == GattCommunicationStatus.Success)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex) when (ex.HResult == E_BLUETOOTH_ATT_INVALID_PDU)
            {
                return false;
            }
            catch (Exception ex) when (ex.HResult == E_BLUETOOTH_ATT_WRITE_NOT_PERMITTED || ex.HResult == E_ACCESSDENIED)
            {
                // This usually happens when a device reports that it support writing, but it actually doesn't.
                return false;
            }
        }

        /// <summary>
        /// Sends UTF-8 bytes, so "AT" becomes 2 bytes. Returns false without sending if not
        /// connected, if str is null or empty, or if the link is not currently Connected.
        /// </summary>
        internal async Task<bool> WriteE104bleString(string str)
        {
            if (F_isConnect)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    var writeBuffer = CryptographicBuffer.ConvertStringToBinary(str, BinaryStringEncoding.Utf8);

                    F_isWrite = false;
                    if (bluetoothLeDevice.ConnectionStatus == BluetoothConnectionStatus.Connected)
                    {
                        if (await WriteBufferToSelectedCharacteristicAsync(writeBuffer))
                        {
                            F_isWrite = true;
                        }
                    }
                    return F_isWrite;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike WriteE104bleString, an empty array is not refused and is passed on as a
        /// zero-length write.
        /// </summary>
        internal async Task<bool> WriteE104bleHex(byte[] data)
        {
            if (F_isConnect)
            {
                if (data != null)
                {
                    var writeBuffer = CryptographicBuffer.CreateFromByteArray(data);

                    F_isWrite = false;
                    if (bluetoothLeDevice.ConnectionStatus == BluetoothConnectionStatus.Connected)
                    {
                        if (await WriteBufferToSelectedCharacteristicAsync(writeBuffer))
                        {
                            F_isWrite = true;
                        }
                    }
                    return F_isWrite;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Needs this.characteristics from getCharacteristics. If names repeat, the last match
        /// wins; returns null when none match.
        /// </summary>
        private GattCharacteristic GetGattChByName(string n)
        {
            GattCharacteristic found = null;
            foreach (GattCharacteristic characteristic in this.characteristics)
            {
                if (DisplayHelpers.GetCharacteristicName(characteristic).Equals(n))
                {
                    found = characteristic;
                }
            }
            return found;
        }

    }
}

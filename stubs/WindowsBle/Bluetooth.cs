// Stand-in for Windows.Devices.Bluetooth (Windows Runtime): BluetoothLEDevice, a connection to
// the BLE serial module of BleSerialModule.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Foundation;

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothConnectionStatus
    {
        Disconnected = 0,
        Connected = 1,
    }

    public enum BluetoothCacheMode
    {
        Uncached = 1,
    }

    /// <summary>
    /// As on Windows, FromIdAsync only makes the object; the link comes up when the services are
    /// asked for, and Dispose drops it. ConnectionStatusChanged is raised on a background thread.
    /// </summary>
    public class BluetoothLEDevice : IDisposable
    {
        /// <summary>
        /// Short ids of the module's serial service and its notify and write characteristics.
        /// </summary>
        internal const ushort ServiceId = 0xFFF0;
        internal const ushort NotifyId = 0xFFF1;
        internal const ushort WriteId = 0xFFF2;

        BleSerialModule module;
        GattDeviceService service;
        BluetoothConnectionStatus connectionStatus = BluetoothConnectionStatus.Disconnected;

        public BluetoothConnectionStatus ConnectionStatus
        {
            get { return connectionStatus; }
        }

        public event TypedEventHandler<BluetoothLEDevice, object> ConnectionStatusChanged;

        BluetoothLEDevice(BleSerialModule module)
        {
            this.module = module;
            service = new GattDeviceService(this, ServiceId);
        }

        /// <summary>
        /// The module's device, or null for an id that is not the module's.
        /// </summary>
        public static Task<BluetoothLEDevice> FromIdAsync(string deviceId)
        {
            BleSerialModule module = BleSerialModule.FromSettings();
            if (module == null || module.Id != deviceId) return Task.FromResult<BluetoothLEDevice>(null);
            return Task.FromResult(new BluetoothLEDevice(module));
        }

        public Task<GattDeviceServicesResult> GetGattServicesAsync(BluetoothCacheMode cacheMode)
        {
            if (connectionStatus != BluetoothConnectionStatus.Connected)
            {
                if (!module.Connect(this))
                {
                    return Task.FromResult(new GattDeviceServicesResult(GattCommunicationStatus.Unreachable, new List<GattDeviceService>()));
                }
                SetStatus(BluetoothConnectionStatus.Connected);
            }
            return Task.FromResult(new GattDeviceServicesResult(GattCommunicationStatus.Success, new List<GattDeviceService> { service }));
        }

        public void Dispose()
        {
            if (connectionStatus == BluetoothConnectionStatus.Connected)
            {
                module.Disconnect(this);
                SetStatus(BluetoothConnectionStatus.Disconnected);
            }
        }

        /// <summary>
        /// Writes bytes to the module, which sends them out of its serial side.
        /// </summary>
        internal bool Send(byte[] data)
        {
            if (connectionStatus != BluetoothConnectionStatus.Connected) return false;
            return module.Write(data);
        }

        /// <summary>
        /// A piece the module received on its serial side, notified on the notify characteristic.
        /// </summary>
        internal void Notify(byte[] piece)
        {
            service.Notify(piece);
        }

        void SetStatus(BluetoothConnectionStatus status)
        {
            connectionStatus = status;
            ThreadPool.QueueUserWorkItem(delegate
            {
                TypedEventHandler<BluetoothLEDevice, object> handler = ConnectionStatusChanged;
                if (handler != null) handler(this, null);
            });
        }
    }
}

// Stand-in for Windows.Devices.Bluetooth.GenericAttributeProfile (Windows Runtime): the GATT
// service of the BLE serial module (0xFFF0) with its notify (0xFFF1) and write (0xFFF2)
// characteristics. The async calls complete at once.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Devices.Enumeration;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    public enum GattCommunicationStatus
    {
        Success = 0,
        Unreachable = 1,
        ProtocolError = 2,
    }

    public enum GattClientCharacteristicConfigurationDescriptorValue
    {
        None = 0,
        Notify = 1,
        Indicate = 2,
    }

    public class GattDeviceServicesResult
    {
        GattCommunicationStatus status;
        IReadOnlyList<GattDeviceService> services;
        public GattCommunicationStatus Status
        {
            get { return status; }
        }
        public IReadOnlyList<GattDeviceService> Services
        {
            get { return services; }
        }

        internal GattDeviceServicesResult(GattCommunicationStatus status, IReadOnlyList<GattDeviceService> services)
        {
            this.status = status;
            this.services = services;
        }
    }

    public class GattCharacteristicsResult
    {
        GattCommunicationStatus status;
        IReadOnlyList<GattCharacteristic> characteristics;
        public GattCommunicationStatus Status
        {
            get { return status; }
        }
        public IReadOnlyList<GattCharacteristic> Characteristics
        {
            get { return characteristics; }
        }

        internal GattCharacteristicsResult(GattCommunicationStatus status, IReadOnlyList<GattCharacteristic> characteristics)
        {
            this.status = status;
            this.characteristics = characteristics;
        }
    }

    public class GattDescriptorsResult
    {
        GattCommunicationStatus status;
        public GattCommunicationStatus Status
        {
            get { return status; }
        }

        internal GattDescriptorsResult(GattCommunicationStatus status)
        {
            this.status = status;
        }
    }

    public class GattWriteResult
    {
        GattCommunicationStatus status;
        public GattCommunicationStatus Status
        {
            get { return status; }
        }

        internal GattWriteResult(GattCommunicationStatus status)
        {
            this.status = status;
        }
    }

    public class GattValueChangedEventArgs
    {
        IBuffer characteristicValue;
        public IBuffer CharacteristicValue
        {
            get { return characteristicValue; }
        }

        internal GattValueChangedEventArgs(IBuffer characteristicValue)
        {
            this.characteristicValue = characteristicValue;
        }
    }

    internal static class BluetoothUuid
    {
        /// <summary>
        /// A 16-bit id on the Bluetooth base UUID 0000xxxx-0000-1000-8000-00805f9b34fb.
        /// </summary>
        internal static Guid FromShortId(ushort shortId)
        {
            return new Guid(string.Format("0000{0:x4}-0000-1000-8000-00805f9b34fb", shortId));
        }
    }

    public class GattDeviceService : IDisposable
    {
        Guid uuid;
        List<GattCharacteristic> characteristics;
        GattCharacteristic notifyCharacteristic;

        public Guid Uuid
        {
            get { return uuid; }
        }

        internal GattDeviceService(BluetoothLEDevice device, ushort shortId)
        {
            uuid = BluetoothUuid.FromShortId(shortId);
            notifyCharacteristic = new GattCharacteristic(device, BluetoothLEDevice.NotifyId, false);
            characteristics = new List<GattCharacteristic> { notifyCharacteristic, new GattCharacteristic(device, BluetoothLEDevice.WriteId, true) };
        }

        public Task<DeviceAccessStatus> RequestAccessAsync()
        {
            // Access is always Allowed here without any check. Windows can also report a denial,
            // such as DeniedByUser or DeniedBySystem.
            return Task.FromResult(DeviceAccessStatus.Allowed);
        }

        public Task<GattCharacteristicsResult> GetCharacteristicsAsync(BluetoothCacheMode cacheMode)
        {
            // The cache mode is ignored, and the same two characteristics come back every time.
            // Windows reads either from its cache or from the device, depending on the mode.
            return Task.FromResult(new GattCharacteristicsResult(GattCommunicationStatus.Success, characteristics));
        }

        /// <summary>
        /// The link belongs to the BluetoothLEDevice; the service holds nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        internal void Notify(byte[] piece)
        {
            notifyCharacteristic.Notify(piece);
        }
    }

    /// <summary>
    /// As on a real module, pieces are notified only after the client configuration descriptor
    /// asked for notifications or indications. Writes go to the module only through the write
    /// characteristic; the notify characteristic refuses them.
    /// </summary>
    public class GattCharacteristic
    {
        BluetoothLEDevice device;
        Guid uuid;
        bool writable;
        GattClientCharacteristicConfigurationDescriptorValue configuration;

        public Guid Uuid
        {
            get { return uuid; }
        }

        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        internal GattCharacteristic(BluetoothLEDevice device, ushort shortId, bool writable)
        {
            this.device = device;
            this.uuid = BluetoothUuid.FromShortId(shortId);
            this.writable = writable;
        }

        /// <summary>
        /// The module has no descriptor the program looks at; the query succeeds with none.
        /// </summary>
        public Task<GattDescriptorsResult> GetDescriptorsAsync(BluetoothCacheMode cacheMode)
        {
            return Task.FromResult(new GattDescriptorsResult(GattCommunicationStatus.Success));
        }

        public Task<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue value)
        {
            if (device.ConnectionStatus != BluetoothConnectionStatus.Connected)
            {
                return Task.FromResult(GattCommunicationStatus.Unreachable);
            }
            configuration = value;
            return Task.FromResult(GattCommunicationStatus.Success);
        }

        public Task<GattWriteResult> WriteValueWithResultAsync(IBuffer value)
        {
            if (!writable)
            {
                return Task.FromResult(new GattWriteResult(GattCommunicationStatus.ProtocolError));
            }
            // Only the stub's own ByteBuffer can be written; any other IBuffer implementation
            // makes this cast throw. Windows accepts any IBuffer.
            if (!device.Send(((ByteBuffer)value).Bytes))
            {
                return Task.FromResult(new GattWriteResult(GattCommunicationStatus.Unreachable));
            }
            return Task.FromResult(new GattWriteResult(GattCommunicationStatus.Success));
        }

        internal void Notify(byte[] piece)
        {
            if (configuration == GattClientCharacteristicConfigurationDescriptorValue.None) return;
            TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> handler = ValueChanged;
            if (handler != null) handler(this, new GattValueChangedEventArgs(new ByteBuffer(piece)));
        }
    }
}

using Windows.Devices.Enumeration;

namespace E8conf101
{
    /// <summary>
    /// A device found by the watcher, as E104bt52exchange keeps it in KnownDevices.
    /// </summary>
    class BluetoothLEDeviceDisplay
    {
        DeviceInformation deviceInformation;

        public BluetoothLEDeviceDisplay(DeviceInformation deviceInfoIn)
        {
            deviceInformation = deviceInfoIn;
        }

        public string Id
        {
            get { return deviceInformation.Id; }
        }

        /// <summary>
        /// "" when the device has no name.
        /// </summary>
        public string Name
        {
            get { return deviceInformation.Name ?? ""; }
        }

        public void Update(DeviceInformationUpdate deviceInfoUpdate)
        {
            deviceInformation.Update(deviceInfoUpdate);
        }
    }
}

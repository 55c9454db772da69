using Windows.Devices.Bluetooth.GenericAttributeProfile;

namespace E8conf101
{
    /// <summary>
    /// Names of GATT services and characteristics as E104bt52exchange compares them: a UUID on
    /// the Bluetooth base (0000xxxx-0000-1000-8000-00805f9b34fb) gives its 16-bit short id in
    /// decimal, e.g. 0xFFF0 gives "65520"; any other UUID gives its usual string form.
    /// </summary>
    static class DisplayHelpers
    {
        const string BluetoothBaseTail = "-0000-1000-8000-00805f9b34fb";

        public static string GetServiceName(GattDeviceService service)
        {
            return GetUuidName(service.Uuid.ToString());
        }

        public static string GetCharacteristicName(GattCharacteristic characteristic)
        {
            return GetUuidName(characteristic.Uuid.ToString());
        }

        static string GetUuidName(string uuid)
        {
            if (uuid.StartsWith("0000") && uuid.Substring(8) == BluetoothBaseTail)
            {
                return System.Convert.ToUInt16(uuid.Substring(4, 4), 16).ToString();
            }
            return uuid;
        }
    }
}

namespace E8conf101
{
    /// <summary>
    /// A Bluetooth device as the main window lists it: its name and its BLE device id.
    /// </summary>
    class DevBle_Name_Id
    {
        string name = "";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        string id = "";
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}

// Stand-in for Windows.Devices.Enumeration (Windows Runtime): a device watcher whose only device
// is the BLE serial module of BleSerialModule. Its events come on a background thread after a
// scan time, as the real watcher's do.
using System.Collections.Generic;
using System.Threading;
using Windows.Devices.Bluetooth;
using Windows.Foundation;

namespace Windows.Devices.Enumeration
{
    public enum DeviceInformationKind
    {
        AssociationEndpoint = 5,
    }

    public enum DeviceAccessStatus
    {
        Allowed = 1,
    }

    public class DeviceInformationUpdate
    {
        string id;
        public string Id
        {
            get { return id; }
        }

        internal DeviceInformationUpdate(string id)
        {
            this.id = id;
        }
    }

    public class DeviceInformation
    {
        string id;
        string name;
        public string Id
        {
            get { return id; }
        }
        public string Name
        {
            get { return name; }
        }

        internal DeviceInformation(string id, string name)
        {
            this.id = id;
            this.name = name;
        }

        /// <summary>
        /// The module's name is known from the first report and never changes, so an update
        /// carries nothing to apply.
        /// </summary>
        public void Update(DeviceInformationUpdate updateInfo)
        {
        }

        /// <summary>
        /// The filter and properties are not looked at: the watcher reports Bluetooth LE devices.
        /// </summary>
        public static DeviceWatcher CreateWatcher(string aqsFilter, IEnumerable<string> additionalProperties, DeviceInformationKind kind)
        {
            return new DeviceWatcher();
        }
    }

    /// <summary>
    /// Start scans for ScanTimeMs, then reports the module (Added) if it is set up and ends the
    /// enumeration (EnumerationCompleted). Stop ends a scan early and raises Stopped. The module
    /// never leaves or renames itself, so Updated and Removed are never raised.
    /// </summary>
    public class DeviceWatcher
    {
        const int ScanTimeMs = 1500;

        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Updated;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Removed;
        public event TypedEventHandler<DeviceWatcher, object> EnumerationCompleted;
        public event TypedEventHandler<DeviceWatcher, object> Stopped;

        volatile bool stopped = false;

        internal DeviceWatcher()
        {
        }

        public void Start()
        {
            Thread scan = new Thread(Scan);
            scan.IsBackground = true;
            scan.Start();
        }

        public void Stop()
        {
            stopped = true;
            ThreadPool.QueueUserWorkItem(delegate
            {
                TypedEventHandler<DeviceWatcher, object> handler = Stopped;
                if (handler != null) handler(this, null);
            });
        }

        void Scan()
        {
            Thread.Sleep(ScanTimeMs);
            if (stopped) return;
            BleSerialModule module = BleSerialModule.FromSettings();
            if (module != null)
            {
                TypedEventHandler<DeviceWatcher, DeviceInformation> added = Added;
                if (added != null) added(this, new DeviceInformation(module.Id, module.Name));
            }
            if (stopped) return;
            TypedEventHandler<DeviceWatcher, object> completed = EnumerationCompleted;
            if (completed != null) completed(this, null);
        }
    }
}

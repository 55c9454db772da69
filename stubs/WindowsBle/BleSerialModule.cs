// Part of the stand-in for the Windows Runtime Bluetooth LE API: the one BLE device it knows, a
// BLE serial module (like the E104-BT52) bridged to a serial port. Set up by environment
// variables:
//   E8_BLE_PORT  the tty the module's serial side is wired to (e.g. a socat pty end);
//                unset or empty: no module, the watcher finds nothing.
//   E8_BLE_NAME  the name it advertises (default "C9255T 0001").
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Windows.Devices.Bluetooth
{
    /// <summary>
    /// Like the real module, it keeps its serial side open once first connected, whether or not
    /// a central is connected; bytes that arrive while nobody is connected are dropped. A read
    /// or write failure (the tty went away) closes the serial side, and the next connect opens
    /// it again.
    /// </summary>
    internal class BleSerialModule
    {
        internal const string DefaultName = "C9255T 0001";
        /// <summary>
        /// Bytes a notification carries at most (default ATT MTU 23 less 3).
        /// </summary>
        const int NotifySize = 20;

        static Dictionary<string, BleSerialModule> modules = new Dictionary<string, BleSerialModule>();

        string port;
        string name;
        FileStream rx;
        FileStream tx;
        BluetoothLEDevice link;

        internal string Name
        {
            get { return name; }
        }
        internal string Id
        {
            get { return "BluetoothLE#" + port; }
        }

        BleSerialModule(string port)
        {
            this.port = port;
        }

        /// <summary>
        /// The module the environment describes now, or null when E8_BLE_PORT is not set.
        /// </summary>
        internal static BleSerialModule FromSettings()
        {
            string port = Environment.GetEnvironmentVariable("E8_BLE_PORT");
            if (string.IsNullOrEmpty(port)) return null;
            string name = Environment.GetEnvironmentVariable("E8_BLE_NAME");
            if (string.IsNullOrEmpty(name)) name = DefaultName;
            lock (modules)
            {
                BleSerialModule module;
                if (!modules.TryGetValue(port, out module))
                {
                    module = new BleSerialModule(port);
                    modules.Add(port, module);
                }
                module.name = name;
                return module;
            }
        }

        /// <summary>
        /// Makes device the connected central, opening the serial side if it is closed. False
        /// when the tty cannot be opened.
        /// </summary>
        internal bool Connect(BluetoothLEDevice device)
        {
            lock (this)
            {
                if (rx == null)
                {
                    try
                    {
                        tx = new FileStream(port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                        rx = new FileStream(port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    }
                    catch (Exception)
                    {
                        CloseSerial();
                        return false;
                    }
                    Thread reader = new Thread(ReadSerial);
                    reader.IsBackground = true;
                    reader.Start(rx);
                }
                link = device;
                return true;
            }
        }

        internal void Disconnect(BluetoothLEDevice device)
        {
            lock (this)
            {
                if (link == device) link = null;
            }
        }

        /// <summary>
        /// Sends bytes a central wrote out of the serial side. False when that failed.
        /// </summary>
        internal bool Write(byte[] data)
        {
            lock (this)
            {
                if (tx == null) return false;
                try
                {
                    tx.Write(data, 0, data.Length);
                    tx.Flush();
                    return true;
                }
                catch (Exception)
                {
                    CloseSerial();
                    return false;
                }
            }
        }

        /// <summary>
        /// Passes what the serial side receives to the connected central in pieces of at most
        /// NotifySize bytes.
        /// </summary>
        void ReadSerial(object stream)
        {
            FileStream input = (FileStream)stream;
            byte[] buf = new byte[256];
            try
            {
                while (true)
                {
                    int n = input.Read(buf, 0, buf.Length);
                    if (n <= 0) break;
                    for (int i = 0; i < n; i += NotifySize)
                    {
                        byte[] piece = new byte[Math.Min(NotifySize, n - i)];
                        Array.Copy(buf, i, piece, 0, piece.Length);
                        BluetoothLEDevice central;
                        lock (this)
                        {
                            central = link;
                        }
                        if (central != null) central.Notify(piece);
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            lock (this)
            {
                if (rx == input) CloseSerial();
            }
        }

        void CloseSerial()
        {
            if (tx != null) tx.Dispose();
            if (rx != null) rx.Dispose();
            tx = null;
            rx = null;
        }
    }
}

/*
 * Tests the BLE path twice: once through the BLE exchange object alone, and once through the main
 * window and its BLE window. Each test starts a DeviceLink to act as the device behind the module
 * and points E8_BLE_PORT at its port. The first test scans, connects by name, sends a Modbus read
 * and collects the notified reply piece by piece. The second test switches the main window from
 * the serial device to the BLE device and back again. The two environment variables are
 * process-wide state, so each test clears them in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using E8conf101;
using Xunit;

/// <summary>
/// The link through the BLE serial module: the stand-in of the Windows BLE API (stubs/WindowsBle)
/// bridges to the tty in E8_BLE_PORT, here the port of a second DeviceLink.
/// </summary>
public class BleTests
{
    /// <summary>
    /// Code page 20866 is KOI8-R. SetName and the final reply check both use it, so the Cyrillic
    /// name survives the round trip byte for byte.
    /// </summary>
    static readonly System.Text.Encoding Koi8r = System.Text.Encoding.GetEncoding(20866);

    /// <summary>Writes a device name into 0x5000.. as the device keeps it: KOI8-R, 128 bytes padded with spaces.</summary>
    static void SetName(DeviceLink link, string name)
    {
        // KOI8-R uses one byte per character, so a name padded to 128 characters gives 128 bytes.
        // A longer name is not cut here, but the loop stores only its first 128 bytes.
        byte[] b = Koi8r.GetBytes(name.PadRight(128));
        for (int i = 0; i < 64; i++)
        {
            // Two bytes go into each register, and the first byte is the high one. For example,
            // "E8" gives 0x45 << 8 | 0x38 = 0x4538.
            link.Device.Holding[0x5000 + i] = (ushort)(b[2 * i] << 8 | b[2 * i + 1]);
        }
    }

    [Fact]
    public async Task Exchange_finds_the_module_connects_and_reads_the_device_name()
    {
        using (var link = new DeviceLink())
        {
            Environment.SetEnvironmentVariable("E8_BLE_PORT", link.PortName);
            // With E8_BLE_NAME cleared, the test expects the module to be found under the name
            // "C9255T 0001" (checked below).
            Environment.SetEnvironmentVariable("E8_BLE_NAME", null);
            SetName(link, "E855.02 модуль");
            var ble = new E104bt52exchange();
            var found = new TaskCompletionSource<BluetoothLEDeviceDisplay>();
            var connected = new ManualResetEventSlim();
            var disconnected = new ManualResetEventSlim();
            ble.Event_StartScan += () => { };
            ble.Event_EnumEndScan += () => { };
            ble.Event_StopScan += () => { };
            ble.Event_CantConnect += () => { };
            // TrySetResult keeps only the first report, so a device that is reported again does
            // not throw.
            ble.Event_AddDevice += d => found.TrySetResult(d);
            ble.Event_IsConnected += () => connected.Set();
            ble.Event_IsDisconnected += () => disconnected.Set();
            try
            {
                ble.ScanBleDevices();
                // The test fails if the 10-second delay finishes before any device is found.
                Assert.Same(found.Task, await Task.WhenAny(found.Task, Task.Delay(10000)));
                ble.StopBleDeviceWatcher();
                Assert.Equal("C9255T 0001", (await found.Task).Name);

                Assert.True(await ble.ConnectE104Name("C9255T 0001"));
                Assert.True(connected.Wait(5000));
                Assert.True(ble.isConnected());

                var modBus = new ClassModBusRTU();
                // This is slave 1, function 3, reading 64 holding registers from 0x5000: the 128
                // name bytes.
                modBus.PrepareSend(1, 3, 0x5000, 64);
                byte[] request = null;
                modBus.GetSendData(ref request);
                Assert.True(await ble.WriteE104bleHex(request));
                // The reply (3 + 128 + 2 bytes) comes in notifications of at most 20 bytes; each
                // GetReadDataE104 hands out what came since the last one.
                var reply = new List<byte>();
                // 133 bytes are address, function, byte count, 128 data bytes and the 2-byte CRC.
                // The loop gives up after 100 rounds, which is about 2 seconds of sleeping.
                for (int i = 0; i < 100 && reply.Count < 133; i++)
                {
                    byte[] data;
                    if (ble.GetReadDataE104(out data)) reply.AddRange(data);
                    else Thread.Sleep(20);
                }
                bool exception;
                // CheckRxData checks the reply against the prepared request. The out flag is
                // asserted false, so the reply must not be a Modbus exception.
                Assert.True(modBus.CheckRxData(reply.ToArray(), out exception));
                Assert.False(exception);
                // Offset 3 skips the address, function and byte-count bytes.
                Assert.Equal("E855.02 модуль".PadRight(128), Koi8r.GetString(reply.ToArray(), 3, 128));

                ble.Disconnect();
                Assert.True(disconnected.Wait(5000));
                Assert.False(ble.isConnected());
                // Once disconnected, a write must report failure.
                Assert.False(await ble.WriteE104bleHex(request));
            }
            finally
            {
                // These calls are repeated here so that a failed assertion still stops the watcher
                // and drops the link.
                ble.StopBleDeviceWatcher();
                ble.Disconnect();
                Environment.SetEnvironmentVariable("E8_BLE_PORT", null);
            }
        }
    }
    /// <summary>
    /// What a click on a list item does with CheckOnClick: its check toggles and the selection
    /// change is raised for it.
    /// </summary>
    static void ClickItem(CheckedListBox list, int i)
    {
        bool check = !list.GetItemChecked(i);
        // Clearing the selection first makes the later assignment a real change, so the selection
        // event fires even when item i was already selected.
        if (list.SelectedIndex == i) list.SelectedIndex = -1;
        list.SetItemChecked(i, check);
        list.SelectedIndex = i;
    }

    [Fact]
    public void Main_window_polls_the_device_over_ble_and_goes_back_to_the_serial_port()
    {
        using (var serial = new DeviceLink())
        using (var bleDev = new DeviceLink())
        {
            // The BLE device differs from the serial one in name and brightness.
            SetName(bleDev, "E855.02 по BLE");
            // The BLE device has brightness 7 and the serial device has 16 (see the check below),
            // so the brightness field shows which device was polled.
            bleDev.Device.Holding[0x401] = 7;
            Environment.SetEnvironmentVariable("E8_BLE_PORT", bleDev.PortName);
            // The module is named "C9255T 0002" here, so the list entry cannot be confused with
            // the default name.
            Environment.SetEnvironmentVariable("E8_BLE_NAME", "C9255T 0002");
            var form = Gui.Show(() => new BasicFormE8conf101(new[] { "-", serial.PortName, "9600", "n", "1" }));
            var bleForm = form.bleForm;
            var list = bleForm.BleListBox;
            Func<string> comLabel = () => Gui.Field<Label>(form, "ComLabel").Text;
            Func<string> version = () => Gui.Field<Label>(form, "VersionLabel").Text;
            Func<string> bright = () => Gui.Field<TextBox>(form, "BrightTextBox").Text;
            // Text that does not parse gives NaN, so the "> 90" check below stays false while the
            // box is empty.
            Func<float> u1 = () => { float u; return float.TryParse(Gui.Field<TextBox>(form, "U1textBox").Text, out u) ? u : float.NaN; };
            try
            {
                // First the serial device must be seen working, so that the switch to BLE can be
                // told apart from it.
                Gui.WaitUntil(() => version().StartsWith("E855 v.02 стенд"), 15000, "serial device name");

                Gui.Do(() => Gui.Field<ToolStripMenuItem>(form, "scanBluetoothToolStripMenuItem").PerformClick());
                // Opening the BLE window closes the serial port.
                Gui.WaitUntil(() => bleForm.Visible && comLabel() == "No connection.", 5000, "BLE window, port closed");
                // With the port closed, only the BLE link can fill the measurement in again.
                Gui.Do(() => Gui.Field<TextBox>(form, "U1textBox").Text = "");
                Gui.Do(() => bleForm.ScanButton.PerformClick());
                Gui.WaitUntil(() => list.Items.Contains("C9255T 0002"), 10000, "module in the list");

                Gui.Do(() => ClickItem(list, list.Items.IndexOf("C9255T 0002")));
                // The condition needs the BLE name, the BLE brightness of 7 and a refilled U1
                // together, so a value left over from the serial device cannot satisfy it.
                Gui.WaitUntil(() => comLabel() == "Bluetooth Connected" && version().StartsWith("E855 v.02 по BLE")
                    && bright() == "7" && u1() > 90, 15000, "BLE device polled");
                Gui.WaitUntil(() => !bleForm.Visible && list.CheckedItems.Count == 1, 5000, "BLE window hidden, module checked");
                // While on BLE, the baud label shows the module name.
                Assert.Equal("C9255T 0002", Gui.Get(() => Gui.Field<Label>(form, "BaudLabel").Text));

                // Unchecking disconnects; nothing is polled any more.
                Gui.Do(() => Gui.Field<ToolStripMenuItem>(form, "scanBluetoothToolStripMenuItem").PerformClick());
                // Index 0 is taken to be the module's entry; clicking it again unchecks it.
                Gui.Do(() => ClickItem(list, 0));
                Gui.WaitUntil(() => comLabel() == "Bluetooth Disconnect" && !form.bleExchange.isConnected(), 5000, "BLE disconnect");
                Gui.Do(() => Gui.Field<TextBox>(form, "BrightTextBox").Text = "");
                // The cleared box must still be empty after 1.5 seconds, which shows that polling
                // has stopped.
                Thread.Sleep(1500);
                Assert.Equal("", Gui.Get(bright));

                // Checked again it connects; choosing a port (an item as ShowExComPorts makes it
                // for a COM port) goes back to the serial device.
                Gui.Do(() => ClickItem(list, 0));
                Gui.WaitUntil(() => comLabel() == "Bluetooth Connected" && bright() == "7", 15000, "BLE device polled again");
                Gui.Do(() =>
                {
                    var item = new ToolStripMenuItem(serial.PortName) { CheckOnClick = true, Tag = 100 };
                    // The item's CheckedChanged handler is bound by name to the form's
                    // ClickComPort method.
                    item.CheckedChanged += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "ClickComPort");
                    Gui.Field<ToolStripMenuItem>(form, "ComToolStripMenuItem").DropDownItems.Add(item);
                    item.PerformClick();
                });
                Gui.WaitUntil(() => comLabel() == serial.PortName + ": Connected" && version().StartsWith("E855 v.02 стенд")
                    && bright() == "16" && !form.bleExchange.isConnected(), 15000, "serial device polled again");
                // Going back to the serial port also unchecks the module in the BLE list.
                Assert.Equal(0, Gui.Get(() => list.CheckedItems.Count));

                // So does choosing a baud rate.
                Gui.Do(() => ClickItem(list, 0));
                Gui.WaitUntil(() => comLabel() == "Bluetooth Connected", 15000, "BLE connected once more");
                // A baud-rate item leaves BLE the same way a port item does.
                Gui.Do(() => Gui.Field<ToolStripMenuItem>(form, "Baud4ToolStripMenuItem").PerformClick());
                Gui.WaitUntil(() => comLabel() == serial.PortName + ": Connected" && !form.bleExchange.isConnected(), 15000, "serial port after a baud rate");
            }
            finally
            {
                // Both forms are closed on the UI thread, the BLE window first.
                Gui.Do(() => { bleForm.Close(); form.Close(); });
                Environment.SetEnvironmentVariable("E8_BLE_PORT", null);
                Environment.SetEnvironmentVariable("E8_BLE_NAME", null);
            }
        }
    }
}

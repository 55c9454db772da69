/*
 * Drives the real BasicFormE8conf101 against the device behind DeviceLink, whose holding registers
 * the tests read and set directly to check what the window writes and shows. Most tests open the
 * form on the link's port through Start, act on menus, buttons and controls on the UI thread
 * through Gui, then wait for a register or a control to change; the form is closed in finally so
 * later tests start without it. Private fields and methods are reached by reflection through F,
 * Set and Call. The last two tests build the form without a port and call its request builders and
 * save queue directly.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using E8conf101;
using Xunit;

/// <summary>
/// The main window's jobs, each driven on the real BasicFormE8conf101 against the device
/// stand-in, and the rules they rest on: the order of a float's two words and the save queue's order.
/// </summary>
public class MainWindowTests
{
    // Device registers: 0x400 + the ADDR_TX index (BasicFormE8conf101.AddressesAndSaving.cs).
    const int REG_BRIGHT = 0x401;
    const int REG_K1_NOM = 0x40A;       // float, low word first
    /// <summary>
    /// Two registers above REG_K1_NOM, because each float takes a register pair.
    /// </summary>
    const int REG_K1_DENOM = 0x40C;
    const int REG_RS1_BAUD = 0x40F;
    const int REG_RS1_NUM = 0x410;      // the device's own address
    /// <summary>
    /// Stored as ten times the shown value: the field shows 100.0 at start, and saving "50" writes
    /// 500 here.
    /// </summary>
    const int REG_AN1_END = 0x418;

    /// <summary>
    /// The arguments follow the form's start-up list: a first item, the port, the baud rate, parity
    /// "n" and stop bits "1". With no port given, the link's own port is used.
    /// </summary>
    static BasicFormE8conf101 Start(DeviceLink link, string port = null, string baud = "9600")
    {
        var form = Gui.Show(() => new BasicFormE8conf101(new[] { "-", port ?? link.PortName, baud, "n", "1" }));
        // Only on the link's port can an answer come, so only then does Start wait up to 15 s for
        // the first measured value in U1textBox. A caller passing a port name that does not exist
        // gets the form back at once.
        if (port == null)
        {
            Gui.WaitUntil(() => F<TextBox>(form, "U1textBox").Text != "", 15000, "measured values");
        }
        return form;
    }

    static T F<T>(object o, string name)
    {
        return Gui.Field<T>(o, name);
    }

    static void Set(object o, string name, object value)
    {
        o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
    }

    static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
    }

    static string Text(Form form, string control)
    {
        return Gui.Get(() => F<Control>(form, control).Text);
    }

    /// <summary>A measured value as the window shows it (N3 in the current culture, or a count).</summary>
    static double Shown(Form form, string box)
    {
        // Strips spaces and non-breaking spaces and turns a comma into a point before parsing
        // invariantly, so a display such as "20 004,000" becomes 20004. An empty box gives NaN, so
        // a range check fails instead of throwing.
        string t = Text(form, box).Replace(" ", "").Replace("\u00a0", "").Replace(',', '.');
        return t == "" ? double.NaN : double.Parse(t, CultureInfo.InvariantCulture);
    }

    static float DeviceFloat(DeviceLink link, int reg)
    {
        ushort[] h = link.Device.Holding;
        // Low word at reg and high word at reg + 1. For example, 100f has the bits 0x42C80000, so
        // h[reg] is 0x0000 and h[reg + 1] is 0x42C8.
        return BitConverter.ToSingle(BitConverter.GetBytes((uint)(h[reg] | h[reg + 1] << 16)), 0);
    }

    static void SetDeviceFloat(DeviceLink link, int reg, float value)
    {
        // The inverse of DeviceFloat: the low 16 bits go to reg and the high 16 bits to reg + 1.
        uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
        link.Device.Holding[reg] = (ushort)bits;
        link.Device.Holding[reg + 1] = (ushort)(bits >> 16);
    }

    /// <summary>
    /// These are the standard Win32 message codes for a context-menu request and for left button
    /// down and up.
    /// </summary>
    const int WM_CONTEXTMENU = 0x7B, WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202;

    /// <summary>Hands a control a window message as the system does.</summary>
    static void Message(Control c, int msg, IntPtr wParam, IntPtr lParam)
    {
        // Reading c.Handle creates the window handle if it does not exist yet. WndProc is
        // protected, so it is called by reflection with the same Message the system would deliver.
        var m = System.Windows.Forms.Message.Create(c.Handle, msg, wParam, lParam);
        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { m });
    }

    static SerialPort Port(Form form)
    {
        // The serial port is held in the "port" field of the form's ClassModBusRTU object, so
        // tests can check BaudRate, Parity and IsOpen there.
        return F<SerialPort>(F<ClassModBusRTU>(form, "ModBus"), "port");
    }

    [Fact]
    public void Start_shows_name_serial_configuration_settings_and_measured_values()
    {
        using (var link = new DeviceLink())
        {
            var form = Start(link, baud: "19200");
            try
            {
                Assert.StartsWith("E855 v.02 стенд", Text(form, "VersionLabel"));
                Assert.Equal("№ 240517", Text(form, "SerNumLabel"));
                Assert.Equal(link.PortName + ": Connected", Text(form, "ComLabel"));
                // The rate given at the start is kept: label, ticked item and port.
                Assert.Equal("Скорость: 19200", Text(form, "BaudLabel"));
                Assert.True(Gui.Get(() => F<ToolStripMenuItem>(form, "Baud4ToolStripMenuItem").Checked));
                Assert.False(Gui.Get(() => F<ToolStripMenuItem>(form, "Baud3ToolStripMenuItem").Checked));
                Assert.Equal(19200, Gui.Get(() => Port(form).BaudRate));
                Assert.Equal("55", Gui.Get(() => form.confForm.TypeComboBox.Text));
                Assert.Equal("3n", Gui.Get(() => form.confForm.NumChComboBox.Text));
                Assert.Equal("6000", Text(form, "Ch1NomTextBox"));
                Assert.Equal("100", Text(form, "Ch1DenomTextBox"));
                Assert.Equal("6000", Text(form, "Ch3NomTextBox"));
                Assert.Equal("16", Text(form, "BrightTextBox"));
                Assert.Equal("    4x", Text(form, "ShemeComboBox"));
                Assert.Equal("19200", Text(form, "RS1BaudComboBox"));
                Assert.Equal("MODBUS RTU", Text(form, "RS1ProtComboBox"));
                Assert.Equal("Ubc", Text(form, "An2ParComboBox"));
                Assert.Equal("4-20мА", Text(form, "An1TypeComboBox"));
                Assert.Equal(100f.ToString("N1"), Text(form, "An1EndTextBox"));
                Assert.False(Gui.Get(() => F<Control>(form, "RS2BaudComboBox").Visible));
                Assert.Equal("Uab", Text(form, "U1label"));
                Assert.Equal("U0", Text(form, "U7label"));
                // The device varies each reading, so measured values are checked against a range
                // rather than an exact number.
                Assert.InRange(Shown(form, "U1textBox"), 99.8, 100.2);
                // U7textBox can still be empty when U1 first shows a value, so the test waits for
                // it.
                Gui.WaitUntil(() => F<TextBox>(form, "U7textBox").Text != "", 5000, "U0");
                Assert.InRange(Shown(form, "U4textBox"), 57.6, 57.9);
                Assert.Equal(Color.White, Gui.Get(() => F<Control>(form, "Ch1NomTextBox").BackColor));
            }
            finally
            {
                Gui.Do(form.Close);
            }
        }
    }

    [Fact]
    public void Stop_closes_the_port_and_Start_opens_it_and_reads_again()
    {
        using (var link = new DeviceLink())
        {
            var form = Start(link);
            try
            {
                Gui.Do(() => F<ToolStripMenuItem>(form, "StopToolStripMenuItem").PerformClick());
                Assert.False(Gui.Get(() => Port(form).IsOpen));
                Assert.Equal(link.PortName + ": Disconnected", Text(form, "ComLabel"));
                string u1 = Text(form, "U1textBox");
                // The register is changed while the port is closed. The unchanged U1 text after
                // 800 ms shows that polling has stopped.
                link.Device.Holding[REG_BRIGHT] = 20;
                Thread.Sleep(800);
                Assert.Equal(u1, Text(form, "U1textBox"));

                Gui.Do(() => F<ToolStripMenuItem>(form, "StartToolStripMenuItem").PerformClick());
                Assert.True(Gui.Get(() => Port(form).IsOpen));
                Assert.Equal(link.PortName + ": Connected", Text(form, "ComLabel"));
                // A brightness of 20 can only appear if Старт reads the settings again and does
                // not just resume polling.
                Gui.WaitUntil(() => F<TextBox>(form, "BrightTextBox").Text == "20", 10000, "settings read after Старт");
                Gui.WaitUntil(() => F<TextBox>(form, "U1textBox").Text != u1, 5000, "polling after Старт");
            }
            finally
            {
                Gui.Do(form.Close);
            }
        }
    }

    [Fact]
    public void Port_and_baud_menus_parity_and_device_address_set_the_link()
    {
        using (var link = new DeviceLink())
        {
            // Started on a port that does not exist: nothing answers.
            var form = Start(link, link.PortName + "-none");
            try
            {
                Assert.False(Gui.Get(() => Port(form).IsOpen));
                // ShowExComPorts lists only names with "COM" (none under Linux); the item is made as it
                // makes one, and checked as a click with CheckOnClick does.
                Gui.Do(() =>
                {
                    var item = new ToolStripMenuItem { Text = link.PortName, CheckOnClick = true, Tag = 100 };
                    // The delegate binds the form's ClickComPort handler to the new item.
                    // PerformClick with CheckOnClick flips Checked, which raises CheckedChanged
                    // and so switches the port.
                    item.CheckedChanged += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "ClickComPort");
                    F<ToolStripMenuItem>(form, "ComToolStripMenuItem").DropDownItems.Add(item);
                    item.PerformClick();
                });
                Assert.Equal(link.PortName + ": Connected", Text(form, "ComLabel"));
                Gui.WaitUntil(() => F<TextBox>(form, "U1textBox").Text != "", 15000, "answers on the port chosen");
                Assert.StartsWith("E855 v.02 стенд", Text(form, "VersionLabel"));

                Gui.Do(() => F<ToolStripMenuItem>(form, "Baud4ToolStripMenuItem").PerformClick());
                Assert.Equal(19200, Gui.Get(() => Port(form).BaudRate));
                Assert.True(Gui.Get(() => Port(form).IsOpen), "open after the baud change");
                Assert.Equal("Скорость: 19200", Text(form, "BaudLabel"));
                Assert.False(Gui.Get(() => F<ToolStripMenuItem>(form, "Baud3ToolStripMenuItem").Checked));

                // Index 2 of the parity list must give Parity.Even, and the port must be open
                // again after the change.
                Gui.Do(() => F<ComboBox>(form, "ParityComboBox").SelectedIndex = 2);
                Assert.Equal(Parity.Even, Gui.Get(() => Port(form).Parity));
                Assert.True(Gui.Get(() => Port(form).IsOpen), "open after the parity change");
                string u1 = Text(form, "U1textBox");
                Gui.WaitUntil(() => F<TextBox>(form, "U1textBox").Text != u1, 5000, "polling after the reopen");

                // The device moves to address 7: address 1 gets no answer, then 7 does.
                link.Device.Holding[REG_RS1_NUM] = 7;
                Gui.WaitUntil(() => F<Label>(form, "VersionLabel").Text == "________", 10000, "no answer at address 1");
                Gui.Do(() => F<ComboBox>(form, "NumDev1ComboBox").Text = "7");
                Gui.WaitUntil(() => F<Label>(form, "VersionLabel").Text.StartsWith("E855"), 10000, "answer at address 7");
                Gui.WaitUntil(() => F<TextBox>(form, "U1textBox").Text != "", 5000, "measured values at address 7");
            }
            finally
            {
                Gui.Do(form.Close);
            }
        }
    }

    [Fact]
    public void Raw_counts_read_from_0x10_and_averaging_holds_the_shown_mean()
    {
        using (var link = new DeviceLink())
        {
            var form = Start(link);
            try
            {
                Gui.Do(() => F<CheckBox>(form, "Unit20000CheckBox").Checked = true);
                // (The reply to a request sent before the change is read the new way once.)
                Gui.WaitUntil(() => Math.Abs(Shown(form, "U1textBox") - 20004) < 50, 5000, "raw counts");
                Gui.Do(() => F<CheckBox>(form, "Unit20000CheckBox").Checked = false);
                Gui.WaitUntil(() => Math.Abs(Shown(form, "U1textBox") - 100) < 0.5, 5000, "volts again");

                // Averaging over 100 replies: the shown value stays put for a couple of seconds of
                // polling, while with 1 it follows each reply (the stand-in varies every reading).
                Gui.Do(() => F<NumericUpDown>(form, "SumNumericUpDown").Value = 100);
                Thread.Sleep(400);
                string held = Text(form, "U1textBox");
                for (int i = 0; i < 8; i++)
                {
                    Thread.Sleep(250);
                    Assert.Equal(held, Text(form, "U1textBox"));
                }
                Gui.Do(() => F<NumericUpDown>(form, "SumNumericUpDown").Value = 1);
                Gui.WaitUntil(() => F<TextBox>(form, "U1textBox").Text != held, 3000, "each reply shown");
                Assert.InRange(Shown(form, "U1textBox"), 99.8, 100.2);
            }
            finally
            {
                Gui.Do(form.Close);
            }
        }
    }

    [Fact]
    public void Read_button_reads_the_settings_again()
    {
        using (var link = new DeviceLink())
        {
            var form = Start(link);
            try
            {
                SetDeviceFloat(link, REG_K1_NOM, 7500.5f);
                // After 700 ms the field still shows 6000, which proves that polling does not
                // reload settings. Only ReadButton does.
                Thread.Sleep(700);
                Assert.Equal("6000", Text(form, "Ch1NomTextBox"));
                Gui.Do(() => F<Button>(form, "ReadButton").PerformClick());
                // ToString uses the current culture, so the expected text has the same decimal
                // separator the form uses.
                Gui.WaitUntil(() => F<TextBox>(form, "Ch1NomTextBox").Text == 7500.5f.ToString(), 5000, "the new nominal");
            }
            finally
            {
                Gui.Do(form.Close);
            }
        }
    }

    [Fact]
    public void Edited_fields_turn_yellow_and_Save_writes_them_to_the_device()
    {
        using (var link = new DeviceLink())
        {
            var form = Start(link);
            try
            {
                Gui.Do(() =>
                {
                    F<TextBox>(form, "Ch1NomTextBox").Text = "7200,5";
                    F<ComboBox>(form, "RS1BaudComboBox").SelectedIndex = 4;   // 38400, code 6
                    F<TextBox>(form, "An1EndTextBox").Text = "50";
                });
                // Editing marks a control yellow, and the colour is what Save uses to pick fields.
                // The untouched denominator stays white.
                Assert.Equal(Color.Yellow, Gui.Get(() => F<Control>(form, "Ch1NomTextBox").BackColor));
                Assert.Equal(Color.Yellow, Gui.Get(() => F<Control>(form, "RS1BaudComboBox").BackColor));
                Assert.Equal(Color.White, Gui.Get(() => F<Control>(form, "Ch1DenomTextBox").BackColor));

                Gui.Do(() => F<Button>(form, "SaveButton").PerformClick());
                // Queue order: K1 nominal, analog output 1 end, RS1 baud.
                Gui.WaitUntil(() => link.Device.Holding[REG_RS1_BAUD] == 6, 10000, "the last field saved");
                Assert.Equal(7200.5f, DeviceFloat(link, REG_K1_NOM));
                Assert.Equal(500, link.Device.Holding[REG_AN1_END]);
                // The denominator was not edited, so it must keep its start value of 100.
                Assert.Equal(100f, DeviceFloat(link, REG_K1_DENOM));
                // The save ends with a read of the settings: the fields are white again.
                Gui.WaitUntil(() => F<Control>(form, "Ch1NomTextBox").BackColor == Color.White, 5000, "settings read back");
                Assert.Equal("38400", Text(form, "RS1BaudComboBox"));
            }
            finally
            {
                Gui.Do(form.Close);
            }
        }
    }

    [Fact]
    public void Context_menu_saves_only_the_field_it_was_opened_on()
    {
        using (var link = new DeviceLink())
        {
            var form = Start(link);
            try
            {
                Gui.Do(() =>
                {
                    F<TextBox>(form, "Ch1NomTextBox").Text = "6600";
                    F<TextBox>(form, "Ch1DenomTextBox").Text = "50";
                    // A right click sends the box WM_CONTEXTMENU, which opens the strip over it; a left
                    // click on the item is a click on the strip, whose Click the designer ties to
                    // SaveParContext_Click.
                    var box = F<Control>(form, "Ch1NomTextBox");
                    // In WM_CONTEXTMENU, wParam is the window handle and an lParam of -1 means the
                    // request came from the keyboard rather than at a mouse point.
                    Message(box, WM_CONTEXTMENU, box.Handle, (IntPtr)(-1));
                    var strip = F<ContextMenuStrip>(form, "SaveParContext");
                    Assert.True(strip.Visible);
                    Rectangle item = F<ToolStripMenuItem>(form, "SaveToolStripMenuItem").Bounds;
                    // lParam packs the item's centre in strip client coordinates, with y in the
                    // high word and x in the low word. For example, Top 2, Height 22, Left 2 and
                    // Width 100 give (13 << 16) | 52.
                    var at = (IntPtr)((item.Top + item.Height / 2) << 16 | (item.Left + item.Width / 2));
                    // wParam 1 is MK_LBUTTON, meaning the left button is held during the down
                    // message.
                    Message(strip, WM_LBUTTONDOWN, (IntPtr)1, at);
                    Message(strip, WM_LBUTTONUP, IntPtr.Zero, at);
                });
                Gui.WaitUntil(() => DeviceFloat(link, REG_K1_NOM) == 6600f, 10000, "the nominal saved");
                Gui.WaitUntil(() => F<Control>(form, "Ch1DenomTextBox").BackColor == Color.White, 5000, "settings read back");
                Assert.Equal(100f, DeviceFloat(link, REG_K1_DENOM));
                // The denominator box was edited to 50 but not saved. The read-back after the save
                // puts the device's 100 back into it.
                Assert.Equal("100", Text(form, "Ch1DenomTextBox"));
                Assert.Equal("6600", Text(form, "Ch1NomTextBox"));
            }
            finally
            {
                Gui.Do(form.Close);
            }
        }
    }

    [Fact]
    public void Floats_go_low_word_at_the_base_register_then_high_word_and_read_back()
    {
        var form = Gui.Get(() => new BasicFormE8conf101());
        try
        {
            var modBus = F<ClassModBusRTU>(form, "ModBus");
            // NumDev becomes the first byte of every request the builders make.
            Set(form, "NumDev", (byte)1);
            var cases = new[] {
                new { Builder = "AskSaveK1nom", Field = "K1nomNew", Reg = 0x40A, Value = 7200.5f },
                new { Builder = "AskSaveK2denom", Field = "K2denomNew", Reg = 0x422, Value = -0.125f },
                new { Builder = "AskSaveK3nom", Field = "K3nomNew", Reg = 0x436, Value = 123456.78f } };
            foreach (var c in cases)
            {
                Set(form, c.Field, c.Value);
                uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(c.Value), 0);
                byte[] reply = new byte[12];
                // Each float is sent as two single-register writes, and cntrSaveOnePar selects the
                // word. For 7200.5f (bits 0x45E10400) the frames are 01 06 04 0A 04 00, then 01 06
                // 04 0B 45 E1.
                for (ushort word = 0; word < 2; word++)
                {
                    Set(form, "cntrSaveOnePar", word);
                    Assert.True((bool)Call(form, c.Builder));
                    byte[] d = null;
                    modBus.GetSendData(ref d);
                    ushort half = (ushort)(bits >> (16 * word));
                    // Function 6 writes one register. The register address and the value both go
                    // high byte first.
                    Assert.Equal(new byte[] { 1, 6, (byte)((c.Reg + word) >> 8), (byte)(c.Reg + word), (byte)(half >> 8), (byte)half },
                        d.Take(6).ToArray());
                    // The register as a read reply carries it: high byte first, from byte 3.
                    reply[3 + 2 * word] = (byte)(half >> 8);
                    reply[4 + 2 * word] = (byte)half;
                }
                // Bytes 0–2 of the reply stay zero. Reading back the bytes that were just written
                // proves that reads and writes agree on word order.
                Assert.Equal(c.Value, (float)Call(form, "getFloatFromRx", reply, 3));
            }
        }
        finally
        {
            Gui.Do(form.Dispose);
        }
    }

    [Fact]
    public void Changed_fields_are_saved_in_the_queue_order_floats_as_two_writes_then_settings_read()
    {
        var form = Gui.Get(() => new BasicFormE8conf101());
        try
        {
            Gui.Do(() =>
            {
                // Marked out of the queue's order.
                foreach (string c in new[] { "Pu25TimeRs3TextBox", "BrightTextBox", "RS1ProtComboBox", "RS1BaudComboBox",
                    "An2ParComboBox", "Ch2DenomTextBox", "ShemeComboBox", "Ch1NomTextBox" })
                {
                    // Yellow is the only mark used here, so the queue is built from control
                    // colours alone.
                    F<Control>(form, c).BackColor = Color.Yellow;
                }
                Call(form, "SaveButton_Click_1", null, EventArgs.Empty);
            });
            int[] queue = F<int[]>(form, "queueDevSave");
            // The queue lists one index for each marked control in a fixed order, whatever order
            // they were marked in. 33 is the channel 1 nominal, and 255 ends the list.
            Assert.Equal(new[] { 33, 64, 37, 16, 30, 59, 42, 53, 255 }, queue.Take(9).ToArray());

            // The writes as answers to them move on (SelNextAsk → SelectNextSave).
            var sent = new System.Collections.Generic.List<int>();
            // The first send step is taken from next_cntr_send, as the form does when it starts
            // the next request.
            Set(form, "cntr_send", F<int>(form, "next_cntr_send"));
            // Step 2 is the settings read that ends a save. The cap of 20 stops the loop if step 2
            // is never reached.
            while (F<int>(form, "cntr_send") != 2 && sent.Count < 20)
            {
                sent.Add(F<int>(form, "cntr_send"));
                Call(form, "SelectNextSave");
            }
            // The float fields 33 and 37 appear twice, once for each word. The other fields each
            // need a single write.
            Assert.Equal(new[] { 33, 33, 64, 37, 37, 16, 30, 59, 42, 53 }, sent.ToArray());
            Assert.False(F<bool>(form, "F_saveAll"));

            // Nothing marked: no save starts.
            Gui.Do(() =>
            {
                Call(form, "SetColorParameters", Color.White);
                // next_cntr_send is preset to 6, so it stays at 6 if SaveButton_Click_1 queues
                // nothing while every control is white.
                Set(form, "next_cntr_send", 6);
                Call(form, "SaveButton_Click_1", null, EventArgs.Empty);
            });
            Assert.Equal(6, F<int>(form, "next_cntr_send"));
        }
        finally
        {
            Gui.Do(form.Dispose);
        }
    }
}

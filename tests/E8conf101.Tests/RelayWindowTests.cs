/*
 * Tests the relay and discrete-input window against a simulated device that a DeviceLink reaches
 * through a port. Each window test starts the main window on that port, waits for its polling, and
 * opens Form1 from its button. It then waits until the configuration read is done before setting
 * controls, and closes every window in a finally block. The tests set the device's holding
 * registers, coils and inputs, then check the controls and their colours, or change controls and
 * check which registers were written. The last three tests call the form's private conversions by
 * reflection, without a device.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using E8conf101;
using E8_SetRelay;
using Xunit;

/// <summary>
/// The relay and discrete-input window E8_SetRelay.Form1, opened from the main window's
/// RelayDIConfButton, against the device stand-in; then the level, time and input-mask rules.
/// </summary>
public class RelayWindowTests
{
    /// <summary>
    /// Relay blocks are 16 words apart (RELAY8 - RELAY1 = 0x70 = 7 × 16), and the debounce words
    /// start 0x80 = 128 words after RELAY1.
    /// </summary>
    const int RELAY1 = 0x04BF, RELAY8 = 0x052F, DEBOUNCE = 0x053F;

    /// <summary>Starts the program's main window on the link and opens the relay window from it.</summary>
    static Form1 Open(DeviceLink link, out BasicFormE8conf101 main)
    {
        // The arguments are the same ones the program gets: "-", the port, 9600 baud, parity n and
        // device address 1.
        var m = Gui.Show(() => new BasicFormE8conf101(new[] { "-", link.PortName, "9600", "n", "1" }));
        // An out parameter cannot be captured in a lambda, so the lambdas below use the local m
        // and main only gets a copy of it.
        main = m;
        // It is assigned inside the wait condition below, so it keeps the window that Gui.Open
        // found.
        Form1 f = null;
        try
        {
            // A measured value in U1textBox shows the main window is polling before the relay
            // window is opened from it.
            Gui.WaitUntil(() => Gui.Field<TextBox>(m, "U1textBox").Text != "", 15000, "main window polling");
            Gui.Do(() => Gui.Field<Button>(m, "RelayDIConfButton").PerformClick());
            Gui.WaitUntil(() => (f = Gui.Open<Form1>()) != null, 5000, "relay window");
            WaitIdle(f);
            return f;
        }
        catch
        {
            // If opening fails, this closes every window so the next test starts with none open,
            // and the rethrow keeps the first error.
            Gui.CloseAll();
            throw;
        }
    }

    /// <summary>Everything read and the window polling coils and inputs.</summary>
    static void WaitIdle(Form1 f)
    {
        // Ready means the field f_getTrim3 is true and the save button is enabled again; the full
        // read may take up to 15 s.
        Gui.WaitUntil(() => Gui.Field<bool>(f, "f_getTrim3") && Gui.Field<Button>(f, "buttonPutConfig").Enabled,
            15000, "configuration read");
    }

    static T C<T>(Form1 f, string name) => Gui.Field<T>(f, name);

    /// <summary>Focus leaving a box: raises its Leave event as the focus change does.</summary>
    static void Leave(Control c)
    {
        // A test cannot move the focus, so this calls the protected OnLeave itself; the save test
        // needs it for a typed level to reach the device.
        typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Two decimals in the current culture, the form the window shows levels in, so the comparisons
    /// hold for either decimal separator.
    /// </summary>
    static string Pc(double v) => v.ToString("F2");

    [Fact]
    public void Open_reads_configuration_shows_present_relays_and_inputs_and_colours_states()
    {
        using (var link = new DeviceLink())
        {
            var d = link.Device;
            d.Holding[0x3010] = 0x0204;     // [25] 2 discrete inputs, [26] 4 relays
            // Coils and inputs are zero-based, so coil 1 is relay K2 and input 0 is I1; these two
            // should show Coral and the others LightGreen.
            d.Coils[1] = true;
            d.Inputs[0] = true;
            var f = Open(link, out var main);
            try
            {
                Gui.WaitUntil(() => C<TextBox>(f, "textBoxK2").BackColor == Color.Coral
                    && C<TextBox>(f, "textBoxI1").BackColor == Color.Coral, 5000, "K2 and I1 on");
                Gui.Do(() =>
                {
                    Assert.Equal(Color.LightGreen, C<TextBox>(f, "textBoxK1").BackColor);
                    // K5 and I3 are grey because register 0x3010 reports only 4 relays and 2
                    // inputs.
                    Assert.Equal(Color.LightGray, C<TextBox>(f, "textBoxK5").BackColor);
                    Assert.Equal(Color.LightGreen, C<TextBox>(f, "textBoxI2").BackColor);
                    Assert.Equal(Color.LightGray, C<TextBox>(f, "textBoxI3").BackColor);
                    Assert.Contains("240517", C<Label>(f, "labelDevNum").Text);
                    Assert.Contains("E855.02", C<Label>(f, "labelDevName").Text);
                    // relay 1 (registers.txt): mode 1 (on), mask DI1, check time 1.0 s, Ua, algorithm 1, level 18000 = 90 %
                    Assert.True(C<RadioButton>(f, "radioButtonOn1").Checked);
                    Assert.True(C<CheckBox>(f, "checkBoxDI1_1").Checked);
                    Assert.False(C<CheckBox>(f, "checkBoxDI2_1").Checked);
                    Assert.Equal((1.0).ToString("F1"), C<TextBox>(f, "textBoxTimeCheck1").Text);
                    // Levels are out of 20000 for 100 %, so 18000 shows as 90.00.
                    Assert.Equal(Pc(90), C<TextBox>(f, "textBoxLevel1_1").Text);
                    Assert.Equal("Напряжение Ua", C<ComboBox>(f, "domainUpDownParam1_1").Text);
                    Assert.Equal(1, C<ComboBox>(f, "comboBoxAlg1_1").SelectedIndex);
                    Assert.True(C<RadioButton>(f, "radioButtonAnd3").Checked);
                    Assert.Equal(Pc(5), C<TextBox>(f, "textBoxLevel1_3").Text);
                    Assert.Equal(100m, C<NumericUpDown>(f, "numericUpDownDI8").Value);
                    Assert.Equal(Pc(0.5), C<TextBox>(f, "textBoxDI7").Text);
                    // The debounce box of input 2 is enabled and that of input 3 is not, which
                    // again follows the input count of 2.
                    Assert.True(C<NumericUpDown>(f, "numericUpDownDI2").Enabled);
                    Assert.False(C<NumericUpDown>(f, "numericUpDownDI3").Enabled);
                    var tabs = C<TabControl>(f, "tabControlDO");
                    tabs.SelectedTab = C<TabPage>(f, "DO4");
                    // Tab DO4 shows its panel and DO5 does not, because the device has relays 1 to
                    // 4.
                    Assert.True(C<Panel>(f, "panel_4").Visible);
                    tabs.SelectedTab = C<TabPage>(f, "DO5");
                    Assert.False(C<Panel>(f, "panel_5").Visible);
                    tabs.SelectedTab = C<TabPage>(f, "DI1_8");
                    Assert.True(C<Panel>(f, "panelDI").Visible);
                });

                // "Прочитать" reads everything again.
                d.Holding[RELAY1 + 6] = 10000;
                // Clearing the coil should turn K2 back to LightGreen after the read below.
                d.Coils[1] = false;
                Gui.Do(() => C<Button>(f, "buttonGetConfig").PerformClick());
                // 10000 of 20000 is 50 %, so the read shows "50.00".
                Gui.WaitUntil(() => C<TextBox>(f, "textBoxLevel1_1").Text == Pc(50), 10000, "level read again");
                Gui.WaitUntil(() => C<TextBox>(f, "textBoxK2").BackColor == Color.LightGreen, 5000, "K2 off");
            }
            finally
            {
                Gui.CloseAll();
            }
        }
    }

    [Fact]
    public void Save_writes_changed_mode_mask_level_and_debounce_and_break_stops_it()
    {
        using (var link = new DeviceLink())
        {
            var d = link.Device;
            var f = Open(link, out var main);
            try
            {
                // The 136 words cover 8 relay blocks of 16 words (128) plus 8 debounce words.
                ushort[] before = d.Holding.Skip(RELAY1).Take(136).ToArray();
                Gui.Do(() =>
                {
                    C<RadioButton>(f, "radioButtonOr1").Checked = true;       // mode 3
                    C<CheckBox>(f, "checkBoxDI3_1").Checked = true;           // mask 0x0001 -> 0x0005
                    var level = C<TextBox>(f, "textBoxLevel2_1");
                    level.Text = "45.5";                                       // 9100
                    // Until the box loses focus, its text is not converted to 45.5 × 200 = 9100.
                    Leave(level);
                    C<NumericUpDown>(f, "numericUpDownDI2").Value = 35;        // 0.35 s
                });

                // "Прервать" right after "Сохранить": nothing is written and polling resumes.
                Gui.Do(() =>
                {
                    // Both clicks run in one call on the UI thread, so no timer tick or message
                    // runs between "Сохранить" and "Прервать".
                    C<Button>(f, "buttonPutConfig").PerformClick();
                    Assert.True(C<Button>(f, "buttonBreak").Visible);
                    C<Button>(f, "buttonBreak").PerformClick();
                });
                Gui.WaitUntil(() => C<Button>(f, "buttonPutConfig").Enabled, 5000, "polling after break");
                // Not one of the 136 words has changed.
                Assert.Equal(before, d.Holding.Skip(RELAY1).Take(136).ToArray());

                Gui.Do(() => C<Button>(f, "buttonPutConfig").PerformClick());
                // The test waits for the debounce word and then for the window to be idle, so all
                // the other words are checked after the whole save.
                Gui.WaitUntil(() => d.Holding[DEBOUNCE + 1] == 35, 15000, "debounce written");
                WaitIdle(f);
                Assert.Equal(3, d.Holding[RELAY1]);
                Assert.Equal(0x0005, d.Holding[RELAY1 + 1]);
                Assert.Equal(9100, d.Holding[RELAY1 + 9]);
                Assert.Equal(35, d.Holding[DEBOUNCE + 1]);
                ushort[] after = d.Holding.Skip(RELAY1).Take(136).ToArray();
                int[] changed = Enumerable.Range(0, 136).Where(i => after[i] != before[i]).ToArray();
                // Only four words differ: offset 0 (relay 1's mode), 1 (its mask), 9 (its second
                // level) and 129 (DEBOUNCE + 1, input 2).
                Assert.Equal(new[] { 0, 1, 9, 129 }, changed);
                Gui.Do(() =>
                {
                    Assert.True(C<RadioButton>(f, "radioButtonOr1").Checked);
                    // After the save, the window keeps the chosen mode and hides its progress bar.
                    Assert.False(C<ToolStripProgressBar>(f, "toolStripProgressBarPut").Visible);
                });
            }
            finally
            {
                Gui.CloseAll();
            }
        }
    }

    [Fact]
    public void Relay_in_TU_mode_is_switched_with_function_5()
    {
        using (var link = new DeviceLink())
        {
            var d = link.Device;
            // The test needs the device to hold relay 8 in mode 6 from the start.
            Assert.Equal(6, d.Holding[RELAY8]);     // relay 8 in TU mode in the register image
            var f = Open(link, out var main);
            try
            {
                Gui.Do(() =>
                {
                    C<TabControl>(f, "tabControlDO").SelectedTab = C<TabPage>(f, "DO8");
                    Assert.True(C<RadioButton>(f, "radioButtonTU8").Checked);
                    // On tab DO8 the on button of relay 7 stays disabled, while relay 8's button
                    // switches its coil.
                    Assert.False(C<Button>(f, "buttonOn7").Enabled);
                    C<Button>(f, "buttonOn8").PerformClick();
                });
                // Coils are zero-based, so index 7 is relay 8's coil.
                Gui.WaitUntil(() => d.Coils[7], 5000, "coil 8 on");
                Gui.WaitUntil(() => C<TextBox>(f, "textBoxK8").BackColor == Color.Coral, 5000, "K8 shown on");
                Gui.Do(() => C<Button>(f, "buttonOff8").PerformClick());
                Gui.WaitUntil(() => !d.Coils[7], 5000, "coil 8 off");
                // The test checks that the commands switched no other coil.
                Assert.DoesNotContain(true, d.Coils.Take(7));
            }
            finally
            {
                Gui.CloseAll();
            }
        }
    }

    [Fact]
    public void Password_protected_device_stops_the_save_and_says_so()
    {
        using (var link = new DeviceLink())
        {
            var d = link.Device;
            // A 1 in register 0x400 turns the device's password protection on.
            d.Holding[0x400] = 1;
            var f = Open(link, out var main);
            try
            {
                Gui.Do(() =>
                {
                    C<NumericUpDown>(f, "numericUpDownDI1").Value = 77;
                    C<Button>(f, "buttonPutConfig").PerformClick();
                });
                Form box = null;
                // The refusal shows up as an open form with this caption.
                Gui.WaitUntil(() => (box = Application.OpenForms.Cast<Form>()
                    .FirstOrDefault(x => x.Text == "Парольная защита активирована")) != null, 5000, "password message");
                Gui.Do(() => box.Close());
                Gui.WaitUntil(() => C<Button>(f, "buttonPutConfig").Enabled, 5000, "polling after refusal");
                // The flag f_putTrim is down and the debounce word still holds 10, so the 77 was
                // never written.
                Assert.False(Gui.Field<bool>(f, "f_putTrim"));
                Assert.Equal(10, d.Holding[DEBOUNCE]);
            }
            finally
            {
                Gui.CloseAll();
            }
        }
    }

    [Fact]
    public void Window_position_is_kept_in_E8_SetRelay_xml_and_closing_shows_main_window()
    {
        // The window keeps its settings in E8_SetRelay.xml next to the executable.
        string xml = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "E8_SetRelay.xml");
        // The preset position is 123, 77; the window must open there.
        File.WriteAllText(xml, "<?xml version=\"1.0\"?><E8_SetRelay Version=\"1\"><POSITION WINDOW=\"MAIN\" LX=\"123\" LY=\"77\" /><FILE EXECUTE=\"\" /></E8_SetRelay>");
        try
        {
            using (var link = new DeviceLink())
            {
                var f = Open(link, out var main);
                try
                {
                    // The main window stays hidden while the relay window is open.
                    Assert.False(Gui.Get(() => main.Visible));
                    Assert.Equal(new Point(123, 77), Gui.Get(() => f.Location));
                    Gui.Do(() => f.Location = new Point(210, 150));
                    Gui.Do(() => f.Close());
                    Assert.True(Gui.Get(() => main.Visible));
                    Assert.True(Gui.Get(() => main.Enabled));
                    // Closing the window writes its new location to the file.
                    string saved = File.ReadAllText(xml);
                    Assert.Contains("LX=\"210\"", saved);
                    Assert.Contains("LY=\"150\"", saved);
                }
                finally
                {
                    Gui.CloseAll();
                }
            }
        }
        finally
        {
            File.Delete(xml);
        }
    }

    /// <summary>The form's pure conversions, called on an instance without controls.</summary>
    static object Call(string method, params object[] args)
    {
        // This makes an instance whose constructor never runs, so there are no controls and no
        // timer; only conversions that use no fields can be called on it.
        object f = FormatterServices.GetUninitializedObject(typeof(Form1));
        // The object was never constructed, so its finalizer must not run during garbage
        // collection.
        GC.SuppressFinalize(f);
        return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args);
    }

    [Fact]
    public void Levels_convert_between_percent_and_device_units_20000_full_scale()
    {
        // 100 % is 20000, so one percent is 200 units: 45.5 → 9100, 0.1 → 20, and 327.67 → 65534.
        Assert.Equal((ushort)20000, Call("ConvertToUnt16", Pc(100)));
        Assert.Equal((ushort)9100, Call("ConvertToUnt16", Pc(45.5)));
        Assert.Equal((ushort)20, Call("ConvertToUnt16", Pc(0.1)));
        Assert.Equal((ushort)65534, Call("ConvertToUnt16", Pc(327.67)));
        Assert.Equal(Pc(100), Call("ConvToPS", (ushort)20000));
        Assert.Equal(Pc(0.1), Call("ConvToPS", (ushort)20));
        Assert.Equal(Pc(90), Call("ConvToPS", (ushort)18000));
        // Each value survives the trip through text and back, for example 12346 → "61.73" → 12346.
        foreach (ushort v in new ushort[] { 0, 2, 20, 12346, 20000, 40000, 65534 })
        {
            Assert.Equal(v, Call("ConvertToUnt16", Call("ConvToPS", v)));
        }
        // Typed text: either separator, two decimals; unparsable text is 0.
        Assert.Equal(Pc(12.35), Call("CheckLevel", "12.345"));
        Assert.Equal(Pc(7.5), Call("CheckLevel", "7,5"));
        Assert.Equal(Pc(0), Call("CheckLevel", "abc"));
    }

    [Fact]
    public void Check_time_pulse_width_and_debounce_convert_to_tenths_and_hundredths()
    {
        // Check times are counted in tenths of a second: "2.5" → 25, "10,0" → 100, and text that
        // does not parse → 0.
        Assert.Equal(25, Call("CheckTimeCheck", "2.5"));
        Assert.Equal(100, Call("CheckTimeCheck", "10,0"));
        Assert.Equal(0, Call("CheckTimeCheck", "x"));
        Assert.Equal(123, Call("CheckPulseWidth", "12,3"));
        // Pulse widths are also in tenths, and 3276.7 gives 32767.
        Assert.Equal(32767, Call("CheckPulseWidth", "3276.7"));
        Assert.Equal((12.3).ToString("F1"), Call("GetPulseWidth", 123m));
        // A pulse width of 0 is shown as "Бесконечно" instead of a number.
        Assert.Equal("Бесконечно", Call("GetPulseWidth", 0m));
        // Input debounce is counted in hundredths of a second: "0.25" → 25 and "10" → 1000.
        Assert.Equal(25, Call("CheckTimeCheckDI", "0.25"));
        Assert.Equal(1000, Call("CheckTimeCheckDI", "10"));
    }

    [Fact]
    public void Input_mask_bits_are_DI1_to_DI8_then_P1_to_P4_in_each_relay_word()
    {
        var f = Gui.Get(() =>
        {
            var w = new Form1();
            // With timer1 stopped, nothing polls or overwrites rc1 while the test fills it.
            C<Timer>(w, "timer1").Enabled = false;
            return w;
        });
        try
        {
            Gui.Do(() =>
            {
                // Relay n's mask: DIn, DI(9-n) and P(1 + n % 4); read as the device's reply holds it.
                Func<int, int> mask = n => 1 << (n - 1) | 1 << (8 - n) | 0x100 << (n % 4);
                var rc1 = Gui.Field<byte[]>(f, "rc1");
                foreach (int half in new[] { 0, 1 })
                {
                    Array.Clear(rc1, 0, rc1.Length);
                    for (int k = 0; k < 4; k++)
                    {
                        int m = mask(4 * half + k + 1);
                        // In the reply, relay k's block begins after 3 header bytes at 32 × k
                        // bytes, and its mask word, the second word, is stored high byte first.
                        rc1[3 + 32 * k + 2] = (byte)(m >> 8);
                        rc1[3 + 32 * k + 3] = (byte)m;
                    }
                    // PrepareTrim1 takes relays 1 to 4 from rc1, and PrepareTrim2 takes relays 5
                    // to 8.
                    typeof(Form1).GetMethod(half == 0 ? "PrepareTrim1" : "PrepareTrim2", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                }
                var buf = Gui.Field<ushort[]>(f, "outputBuffer");
                var check = Gui.Field<bool[]>(f, "checkBuffer");
                string[] boxes = { "DI1", "DI2", "DI3", "DI4", "DI5", "DI6", "DI7", "DI8", "P1", "P2", "P3", "P4" };
                for (int n = 1; n <= 8; n++)
                {
                    // Relay n's mask is word (n - 1) × 16 + 1 of outputBuffer, for example word 33
                    // for relay 3.
                    int m = mask(n), word = (n - 1) * 16 + 1;
                    for (int i = 0; i < 12; i++)
                        Assert.Equal((m >> i & 1) != 0, C<CheckBox>(f, "checkBox" + boxes[i] + "_" + n).Checked);
                    Assert.Equal(m, buf[word]);

                    // A user's click on one box sets or clears only its bit and marks the word for writing.
                    for (int i = 0; i < 12; i++)
                        C<CheckBox>(f, "checkBox" + boxes[i] + "_" + n).Checked = false;
                    Assert.Equal(0, buf[word]);
                    for (int i = 0; i < 12; i++)
                    {
                        // The write mark is cleared first, so the assertion below proves that this
                        // one click set it.
                        check[word] = false;
                        C<CheckBox>(f, "checkBox" + boxes[i] + "_" + n).Checked = true;
                        Assert.Equal(1 << i, buf[word]);
                        Assert.True(check[word]);
                        C<CheckBox>(f, "checkBox" + boxes[i] + "_" + n).Checked = false;
                    }
                }
            });
        }
        finally
        {
            // This form was shown by no Open, so the test disposes of it itself.
            Gui.Do(() => f.Dispose());
        }
    }
}

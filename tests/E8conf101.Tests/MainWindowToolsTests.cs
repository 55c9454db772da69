using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using E8conf101;
using Xunit;

/// <summary>
/// The main window's tools against the device stand-in: the debug window, About, the configuration
/// window (device name), the way back from the one-way PU25 mode to Modbus, and the four windows its
/// buttons open.
/// </summary>
public class MainWindowToolsTests
{
    /// <summary>Starts the main window as the program does and waits for the measured values.</summary>
    static BasicFormE8conf101 Start(DeviceLink link)
    {
        var form = Gui.Show(() => new BasicFormE8conf101(new[] { "-", link.PortName, "9600", "n", "1" }));
        Gui.WaitUntil(() => Gui.Field<TextBox>(form, "U1textBox").Text != "", 15000, "measured values");
        return form;
    }

    static T F<T>(object form, string name)
    {
        return Gui.Field<T>(form, name);
    }

    /// <summary>The device name in registers 0x5000.. (KOI8-R, padded with spaces).</summary>
    static string DeviceName(DeviceLink link)
    {
        byte[] b = new byte[128];
        for (int i = 0; i < 64; i++)
        {
            b[2 * i] = (byte)(link.Device.Holding[0x5000 + i] >> 8);
            b[2 * i + 1] = (byte)link.Device.Holding[0x5000 + i];
        }
        return Encoding.GetEncoding(20866).GetString(b);
    }

    static void SetDeviceName(DeviceLink link, string name)
    {
        byte[] b = Encoding.GetEncoding(20866).GetBytes(name.PadRight(128));
        for (int i = 0; i < 64; i++)
        {
            link.Device.Holding[0x5000 + i] = (ushort)(b[2 * i] << 8 | b[2 * i + 1]);
        }
    }

    [Fact]
    public void Debug_window_shows_the_traffic_and_closing_hides_it()
    {
        using (var link = new DeviceLink())
        {
            var form = Start(link);
            var debug = F<DebugE8conf101>(form, "Debug_Window");
            Gui.Do(() => F<ToolStripMenuItem>(form, "DebugToolStripMenuItem").PerformClick());
            Assert.True(Gui.Get(() => debug.Visible));
            // The measurement request of device 1 and the device's reply to it.
            Gui.WaitUntil(() => debug.richTextBox1.Text.Contains("Запрос : 01 04 00 50 00 ") &&
                debug.richTextBox1.Text.Contains("Ответ : 01 04 "), 5000, "traffic in the debug window");

            Gui.Do(() => debug.Close());
            Assert.False(Gui.Get(() => debug.Visible));
            Assert.False(Gui.Get(() => debug.IsDisposed));
            Gui.Do(() => F<ToolStripMenuItem>(form, "DebugToolStripMenuItem").PerformClick());
            Assert.True(Gui.Get(() => debug.Visible));
            // A second click of the menu item hides it and clears the log.
            Gui.Do(() => F<ToolStripMenuItem>(form, "DebugToolStripMenuItem").PerformClick());
            Assert.False(Gui.Get(() => debug.Visible));

            Gui.Do(() => form.Close());
        }
    }

    [Fact]
    public void About_shows_a_message_box_about_the_program()
    {
        using (var link = new DeviceLink())
        {
            var form = Start(link);
            // The box runs a nested loop inside the click, so the click is not waited for here.
            var click = new Thread(() => Gui.Do(() => F<ToolStripMenuItem>(form, "AboutToolStripMenuItem").PerformClick()));
            click.Start();
            Form box = null;
            Gui.WaitUntil(() =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Text == "О программе" && f.Visible) box = f;
                }
                return box != null;
            }, 5000, "the About box");
            // Mono's message box keeps its text in a private field.
            string text = Gui.Get(() => (string)box.GetType().GetField("msgbox_text",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box));
            Assert.Contains("преобразователей Е8 модификаций Е854 и Е855", text);

            Gui.Do(() => box.Close());
            Assert.True(click.Join(5000));
            Gui.Do(() => form.Close());
        }
    }

    [Fact]
    public void Configuration_window_reads_changes_and_saves_the_device_name()
    {
        using (var link = new DeviceLink())
        {
            var form = Start(link);
            Gui.Do(() => F<Button>(form, "ConfButton").PerformClick());
            var conf = Gui.Open<ConfigForm>();
            Assert.NotNull(conf);

            // Read: the name the device holds now shows in the main window.
            SetDeviceName(link, "E855 стенд два");
            Gui.Do(() => F<Button>(conf, "ReadConfButton").PerformClick());
            Gui.WaitUntil(() => F<Label>(form, "VersionLabel").Text.TrimEnd() == "E855 стенд два", 5000, "the name read");

            // Change and save: the device holds the new name, and the read that follows shows it.
            Gui.Do(() => conf.NameDev = "E855 Проверка имени");
            Gui.Do(() => F<Button>(conf, "SaveConfButton").PerformClick());
            Gui.WaitUntil(() => DeviceName(link) == "E855 Проверка имени".PadRight(128), 5000, "the name saved");
            Gui.WaitUntil(() => F<Label>(form, "VersionLabel").Text.TrimEnd() == "E855 Проверка имени", 5000, "the name read back");

            // Password on and not entered: the write goes out once, is refused, and polling goes on.
            link.Device.Holding[0x400] = 1;
            const string write = "Запрос : 01 10 50 00 ";
            var debug = F<DebugE8conf101>(form, "Debug_Window");
            Gui.Do(() => debug.richTextBox1.Clear());
            Gui.Do(() => conf.NameDev = "E855 Отказ");
            Gui.Do(() => F<Button>(conf, "SaveConfButton").PerformClick());
            Gui.WaitUntil(() =>
            {
                string t = debug.richTextBox1.Text;
                return t.Contains(write) && t.IndexOf("Запрос : 01 04 00 50 ", t.IndexOf(write)) > 0;
            }, 5000, "polling after the refused write");
            Thread.Sleep(1000);
            Assert.Single(Regex.Matches(Gui.Get(() => debug.richTextBox1.Text), write));
            Assert.Equal("E855 Проверка имени".PadRight(128), DeviceName(link));

            // A typed code's channel group is read up to the next '-', so a current range of
            // types 49, 59 and 60 such as "0.5A" stays whole.
            Assert.Equal("0.5A", Gui.Get(() => (string)typeof(ConfigForm).GetMethod("GetNumChFromStr", BindingFlags.Instance |
                BindingFlags.NonPublic).Invoke(conf, new object[] { "E849 100V/0.5A-x-R1-x-x-220AC/DC" })));

            Gui.Do(() => conf.Close());
            Assert.False(Gui.Get(() => conf.Visible));
            Gui.Do(() => form.Close());
        }
    }

    [Fact]
    public void Back_to_Modbus_from_the_one_way_PU25_mode()
    {
        using (var link = new DeviceLink())
        {
            var form = Start(link);
            // RS1 protocol "Однонапр.E8DU" saved: the device then only sends indicator frames.
            Gui.Do(() => F<ComboBox>(form, "RS1ProtComboBox").SelectedIndex = 5);
            Gui.Do(() => F<Button>(form, "SaveButton").PerformClick());
            Gui.WaitUntil(() => link.Device.Holding[0x411] == 5, 5000, "protocol 5 saved");

            // The PU25 check box shows the indicator value (Uab, about 100 V).
            Gui.Do(() => F<CheckBox>(form, "Pu25checkBox").Checked = true);
            Gui.WaitUntil(() => F<TextBox>(form, "Pu25textBox").Text != "", 5000, "the indicator value");
            double shown = double.Parse(Gui.Get(() => F<TextBox>(form, "Pu25textBox").Text), CultureInfo.InvariantCulture);
            Assert.InRange(shown, 99.5, 100.5);
            // Each new frame is shown: the value follows the device's jitter.
            var values = new HashSet<string>();
            for (int i = 0; i < 30 && values.Count < 3; i++)
            {
                values.Add(Gui.Get(() => F<TextBox>(form, "Pu25textBox").Text));
                Thread.Sleep(100);
            }
            Assert.True(values.Count >= 3, "indicator values in 3 s: " + string.Join(" ", values));

            // "Вернуть MODBUS" sends [FE, E8, 00 01, 00 00, crc]: the device answers Modbus again.
            Gui.Do(() => F<Button>(form, "ModbusSetButton").PerformClick());
            Gui.WaitUntil(() => link.Device.Holding[0x411] == 0, 5000, "protocol back to Modbus");
            Gui.WaitUntil(() => F<ToolStripStatusLabel>(form, "SostToolStripStatusLabel").Text == "есть ответ" &&
                F<Label>(form, "VersionLabel").Text.StartsWith("E855 v.02 стенд"), 10000, "Modbus answers again");
            Assert.False(Gui.Get(() => F<CheckBox>(form, "Pu25checkBox").Checked));
            Assert.True(Gui.Get(() => F<Button>(form, "ModbusSetButton").Enabled));

            Gui.Do(() => form.Close());
        }
    }

    [Fact]
    public void Each_tool_window_opens_from_its_button_and_returns_to_the_main_window()
    {
        // The main window polls again from its Activated handler, and under X only a window
        // manager activates a window (xvfb-run starts none): one runs for this test.
        var wm = Process.Start(new ProcessStartInfo("matchbox-window-manager", "-use_titlebar no") { UseShellExecute = false });
        Thread.Sleep(500);
        using (var link = new DeviceLink())
        try
        {
            var form = Start(link);
            var buttons = new[] { "RelayDIConfButton", "IndConfButton", "Prot101tunButton", "RtcButton" };
            var types = new[] { typeof(E8_SetRelay.Form1), typeof(TrimmInd_3c.FormIND1), typeof(E8_Trimm_101.FormIEC101), typeof(TrimmRTC.FormRTC1) };
            for (int i = 0; i < buttons.Length; i++)
            {
                Gui.Do(() => F<Button>(form, buttons[i]).PerformClick());
                Form tool = Gui.Get(() =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType() == types[i] && f.Visible) return f;
                    }
                    return null;
                });
                Assert.NotNull(tool);
                Assert.False(Gui.Get(() => form.Visible), buttons[i]);
                Assert.False(Gui.Get(() => F<System.Windows.Forms.Timer>(form, "SendTimer").Enabled), buttons[i]);

                Gui.Do(() => F<TextBox>(form, "U1textBox").Text = "");
                Gui.Do(() => tool.Close());
                Assert.True(Gui.Get(() => form.Visible), buttons[i] + " visible");
                Gui.WaitUntil(() => form.Enabled, 5000, buttons[i] + " enabled");
                // Polling again: the measured values come back.
                Gui.WaitUntil(() => F<TextBox>(form, "U1textBox").Text != "", 5000, "polling after " + types[i].Name);
            }
            Gui.Do(() => form.Close());
        }
        finally
        {
            if (!wm.HasExited)
            {
                wm.Kill();
            }
            wm.WaitForExit();
        }
    }

    [Fact]
    public void Settings_file_is_named_after_the_program_and_dash_starts_nothing_on_close()
    {
        string exe = Path.GetFileNameWithoutExtension(Environment.GetCommandLineArgs()[0]);
        File.Delete(exe + ".xml");
        var form = Gui.Get(() => new BasicFormE8conf101(new[] { "-", "/nonexistent/ttyE8", "9600", "n", "1" }));
        var closing = typeof(BasicFormE8conf101).GetMethod("BasicForm_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic);
        // A program to go back to: it writes the arguments it was started with.
        string prog = Path.Combine(Path.GetTempPath(), "e8prog-" + Guid.NewGuid().ToString("N"));
        File.WriteAllText(prog + ".exe", "#!/bin/sh\necho \"$@\" > " + prog + ".args\n");
        Process.Start("chmod", "+x " + prog + ".exe").WaitForExit();
        Func<string> started = () =>
        {
            Gui.WaitUntil(() => File.Exists(prog + ".args") && File.ReadAllText(prog + ".args").EndsWith("\n"), 5000, "the program started");
            string args = File.ReadAllText(prog + ".args").Trim();
            File.Delete(prog + ".args");
            return args;
        };
        Func<Exception> close = () => Gui.Get(() =>
        {
            try
            {
                closing.Invoke(form, new object[] { form, new FormClosingEventArgs(CloseReason.UserClosing, false) });
                return null;
            }
            catch (TargetInvocationException e)
            {
                return e.InnerException;
            }
        });
        try
        {
            Assert.Equal(exe, Gui.Field<string>(form, "strNameXml"));
            // "-": no program to go back to; the settings file is written and nothing is started.
            Assert.Null(close());
            Assert.True(File.Exists(exe + ".xml"));
            // Any other first argument names the program started on close; it gets the address set
            // in the box, also after a start with four arguments.
            Gui.Field<string[]>(form, "inArgs")[0] = prog;
            Gui.Do(() => Gui.Field<ComboBox>(form, "NumDev1ComboBox").Text = "7");
            Assert.Null(close());
            Assert.EndsWith(" 9600 n 7", started());
            Gui.Do(() => form.Dispose());
            form = Gui.Get(() => new BasicFormE8conf101(new[] { prog, "/nonexistent/ttyE8", "9600", "o" }));
            Gui.Do(() => Gui.Field<ComboBox>(form, "NumDev1ComboBox").Text = "12");
            Assert.Null(close());
            Assert.EndsWith(" n 12", started());
        }
        finally
        {
            Gui.Do(() => form.Dispose());
            File.Delete(prog + ".exe");
        }
    }
}

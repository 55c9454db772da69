/*
 * Opens the indicator window from a main window polling a DeviceLink, drives its controls on the
 * UI thread through Gui, and checks both the window and the device's holding registers. StartMain,
 * OpenIndicator, WaitRead and Save are used in that order. The enabled state of buttonGet marks a
 * finished read or save cycle, which the waits rely on. The "rules" tests build an unshown window
 * inside one Gui.Do call. Those tests reach private methods and fields by reflection (Call, Set)
 * to check which register each control writes and how channels are named. Every window test closes
 * all forms in its finally block, even when an assertion fails.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using E8conf101;
using TrimmInd_3c;
using Xunit;

/// <summary>
/// The indicator window TrimmInd_3c.FormIND1, opened from the main window's IndConfButton and driven
/// against the device stand-in (an E855: three-phase with neutral, type 55), and the rules it rests on.
/// Indicator registers: 0x0700 time, 0x0701 mode, block i of 12 at 0x0702 + 12i.
/// </summary>
public class IndicatorWindowTests
{
    /// <summary>
    /// Offsets within a block, as the register test below maps them: 0 lower threshold, 1–3 lower
    /// colour, blink and sound; 4–6 middle colour, blink and sound; 7 upper threshold, 8–10 upper
    /// colour, blink and sound; 11 sensitivity in hundredths.
    /// </summary>
    const int BLOCK0 = 0x0702;

    static T C<T>(Form f, string name)
    {
        return Gui.Field<T>(f, name);
    }

    static BasicFormE8conf101 StartMain(DeviceLink link)
    {
        // The main window is opened on the link's port with the same arguments the other tests
        // use.
        var main = Gui.Show(() => new BasicFormE8conf101(new[] { "-", link.PortName, "9600", "n", "1" }));
        // The device address comes from the main window's first poll, so a user sees values first.
        Gui.WaitUntil(() => C<TextBox>(main, "U1textBox").Text != "", 15000, "measured values");
        return main;
    }

    /// <summary>Clicks IndConfButton and waits until the window has read the device.</summary>
    static FormIND1 OpenIndicator(BasicFormE8conf101 main)
    {
        Gui.Do(() => C<Button>(main, "IndConfButton").PerformClick());
        // Gui.Open returns only a visible FormIND1, so a null here means the button did not open
        // the window.
        FormIND1 ind = Gui.Open<FormIND1>();
        Assert.NotNull(ind);
        WaitRead(ind);
        return ind;
    }

    static void WaitRead(FormIND1 ind)
    {
        Gui.WaitUntil(() => C<Button>(ind, "buttonGet").Enabled, 15000, "indicator read");
    }

    static void Click(Form f, string button)
    {
        Gui.Do(() => C<Button>(f, button).PerformClick());
    }

    static decimal Num(Form f, string name)
    {
        return Gui.Get(() => C<NumericUpDown>(f, name).Value);
    }

    /// <summary>Saves and waits until the write sequence and the read back that follows are done.</summary>
    static void Save(FormIND1 ind)
    {
        Click(ind, "buttonPut");
        // Waiting for buttonGet to turn off first matters. Otherwise WaitRead could return at once
        // on the enabled state from before the save started.
        Gui.WaitUntil(() => !C<Button>(ind, "buttonGet").Enabled, 2000, "save started");
        WaitRead(ind);
    }

    /// <summary>The colour menu as a user opens it: mouse over a control, right click, an item.</summary>
    static void ColourMenu(FormIND1 ind, string over, string item, string expectedText)
    {
        Gui.Do(() =>
        {
            Control c = C<Control>(ind, over);
            // MouseEnter is raised through reflection, so the window sees the pointer over this
            // control before the menu opens.
            typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            ContextMenuStrip menu = C<ContextMenuStrip>(ind, "contextMenuStripSetColor");
            menu.Show(c, 5, 5);
            ToolStripMenuItem mi = C<ToolStripMenuItem>(ind, item);
            // The item text names the panel the menu will act on, which confirms that the target
            // was picked up.
            Assert.Equal(expectedText, mi.Text);
            mi.PerformClick();
            menu.Close();
        });
    }

    [Fact]
    public void Opens_reads_three_panels_named_by_type_and_reads_again()
    {
        using (var link = new DeviceLink())
        {
            link.Device.Holding[0x0700] = 3;                 // time 3 s
            link.Device.Holding[BLOCK0 + 7] = 66;            // block 0 high threshold
            // 125 is 1.25 in hundredths, which is what textBoxSens2 should show.
            link.Device.Holding[BLOCK0 + 12 + 11] = 125;     // block 1 sensitivity 1.25
            var main = StartMain(link);
            FormIND1 ind = null;
            try
            {
                ind = OpenIndicator(main);
                // The main window is hidden while the indicator window is open.
                Assert.False(Gui.Get(() => main.Visible));
                Assert.True(Gui.Get(() => C<Panel>(ind, "panelUp").Visible && C<Panel>(ind, "panelMid").Visible
                    && C<Panel>(ind, "panelDown").Visible && C<GroupBox>(ind, "groupBox1").Visible));
                // For a three-phase device of type 55, screen 1 labels its panels Ua, Ub and Uc.
                Assert.Equal("Ua Ub Uc", Gui.Get(() => C<Label>(ind, "labelMarkU").Text + " " + C<Label>(ind, "labelMarkM").Text
                    + " " + C<Label>(ind, "labelMarkD").Text));
                Assert.Equal(3, Gui.Get(() => C<TrackBar>(ind, "trackBarTimeIzm").Value));
                // checkBoxFP follows the mode register 0x0701: after 0x0701 is set to 0 and read
                // again, the box is clear.
                Assert.True(Gui.Get(() => C<CheckBox>(ind, "checkBoxFP").Checked));
                Assert.Equal(66m, Num(ind, "numericUpDownLevelU1"));
                // F2 formats with the current culture, so the decimal separator matches what the
                // window writes.
                Assert.Equal(1.25.ToString("F2"), Gui.Get(() => C<TextBox>(ind, "textBoxSens2").Text));

                // "Прочитать" takes what the device now holds.
                link.Device.Holding[BLOCK0 + 24] = 33;
                link.Device.Holding[0x0701] = 0;
                Click(ind, "buttonGet");
                Gui.WaitUntil(() => !C<Button>(ind, "buttonGet").Enabled, 2000, "read started");
                WaitRead(ind);
                Assert.Equal(33m, Num(ind, "numericUpDownLevelD3"));
                Assert.False(Gui.Get(() => C<CheckBox>(ind, "checkBoxFP").Checked));
                // Right after a read nothing has changed, so there is nothing to save.
                Assert.False(Gui.Get(() => C<Button>(ind, "buttonPut").Enabled));
            }
            finally
            {
                Gui.CloseAll();
            }
        }
    }

    [Fact]
    public void Threshold_colour_menu_and_sensitivity_are_saved_to_the_device()
    {
        using (var link = new DeviceLink())
        {
            var main = StartMain(link);
            FormIND1 ind = null;
            try
            {
                ind = OpenIndicator(main);
                // Block 2's upper threshold is changed behind the window's back.
                link.Device.Holding[BLOCK0 + 24 + 7] = 77;   // not changed in the window: not written
                // LevelU2 is block 1's upper threshold (offset 7), checked after the save.
                Gui.Do(() => C<NumericUpDown>(ind, "numericUpDownLevelU2").Value = 75);
                ColourMenu(ind, "panelUp", "ToolStripMenuItemRed", "Все красные для верхнего");
                Gui.Do(() =>
                {
                    TextBox t = C<TextBox>(ind, "textBoxSens2");
                    // Setting ActiveControl into the box and then away from it stands in for the
                    // user entering and leaving it, so the window takes "2,29".
                    ind.ActiveControl = t;
                    t.Text = "2,29";
                    ind.ActiveControl = C<Button>(ind, "buttonPut");
                });
                Assert.True(Gui.Get(() => C<Button>(ind, "buttonPut").Enabled));
                Save(ind);

                Assert.Equal(75, link.Device.Holding[BLOCK0 + 12 + 7]);
                // 229 is 2.29 in hundredths.
                Assert.Equal(229, link.Device.Holding[BLOCK0 + 12 + 11]);
                ushort[] b0 = new ushort[11];
                Array.Copy(link.Device.Holding, BLOCK0, b0, 0, 11);
                // The red item has set block 0's three colours (offsets 1, 4, 8) to 2, both
                // thresholds (0, 7) to 255, and blink and sound to 0.
                Assert.Equal(new ushort[] { 255, 2, 0, 0, 2, 0, 0, 255, 2, 0, 0 }, b0);
                // The value written behind the window survives, because that control was never
                // changed.
                Assert.Equal(77, link.Device.Holding[BLOCK0 + 24 + 7]);
                // Read back after the save: the window shows what the device holds.
                Assert.Equal(77m, Num(ind, "numericUpDownLevelU3"));
                Assert.False(Gui.Get(() => C<Button>(ind, "buttonPut").Enabled));
            }
            finally
            {
                Gui.CloseAll();
            }
        }
    }

    [Fact]
    public void Screens_show_their_blocks_and_screen_3_takes_the_colour_menu_from_the_background()
    {
        using (var link = new DeviceLink())
        {
            var main = StartMain(link);
            FormIND1 ind = null;
            try
            {
                ind = OpenIndicator(main);
                // radioButton2 is screen 2, with the line voltages Uab, Ubc and Uca.
                Gui.Do(() => C<RadioButton>(ind, "radioButton2").PerformClick());
                Assert.Equal("Uab Ubc Uca", Gui.Get(() => C<Label>(ind, "labelMarkU").Text + " " + C<Label>(ind, "labelMarkM").Text
                    + " " + C<Label>(ind, "labelMarkD").Text));
                Assert.Equal(10m, Num(ind, "numericUpDownLevelD2"));   // block 4
                Assert.Equal(3m, Num(ind, "numericUpDownColorD3"));    // block 5: colour 4 shown as 3

                Gui.Do(() => C<RadioButton>(ind, "radioButton3").PerformClick());
                // Screen 3 uses only the upper panel, for U0 in block 6.
                Assert.Equal("U0", Gui.Get(() => C<Label>(ind, "labelMarkU").Text));
                Assert.True(Gui.Get(() => C<Panel>(ind, "panelUp").Visible && !C<Panel>(ind, "panelMid").Visible
                    && !C<Panel>(ind, "panelDown").Visible));
                Assert.Equal(50m, Num(ind, "numericUpDownLevelU1"));   // block 6
                // The background of the panels stands for all of them; on screen 3 that is block 6.
                ColourMenu(ind, "panel2", "ToolStripMenuItemGreen", "Все зеленые для всех");
                Save(ind);
                ushort[] b6 = new ushort[11];
                Array.Copy(link.Device.Holding, BLOCK0 + 72, b6, 0, 11);
                // Green gives colour 1 in all three places, with both thresholds at 255.
                Assert.Equal(new ushort[] { 255, 1, 0, 0, 1, 0, 0, 255, 1, 0, 0 }, b6);
                // 90 is the upper threshold block 0 starts with in this device, and it is
                // unchanged here.
                Assert.Equal(90, link.Device.Holding[BLOCK0 + 7]);     // screen 1 blocks stay

                Gui.Do(() => C<RadioButton>(ind, "radioButton1").PerformClick());
                Assert.Equal("Ua", Gui.Get(() => C<Label>(ind, "labelMarkU").Text));
                Assert.Equal(90m, Num(ind, "numericUpDownLevelU1"));
            }
            finally
            {
                Gui.CloseAll();
            }
        }
    }

    [Fact]
    public void Copy_button_copies_the_first_panel_and_names_it_after_several_reads()
    {
        using (var link = new DeviceLink())
        {
            link.Device.Holding[BLOCK0 + 7] = 70;
            // Offset 2 is blink for the lower level, checked on block 4 after the copy.
            link.Device.Holding[BLOCK0 + 2] = 1;           // blink low
            var main = StartMain(link);
            FormIND1 ind = null;
            try
            {
                // Type 49, no I/U prefix, for the indicator window only: the main window's
                // configuration form takes the channel byte of type 49 as a current range.
                link.Device.Holding[0x3011] = 0x3100;
                ind = OpenIndicator(main);
                // A further read is taken before the button texts are checked.
                Click(ind, "buttonGet");
                Gui.WaitUntil(() => !C<Button>(ind, "buttonGet").Enabled, 2000, "read started");
                WaitRead(ind);
                Assert.Equal("Задать как для a", Gui.Get(() => C<Button>(ind, "buttonMLike1").Text));
                // Only the middle and lower panels have a copy button checked here; the upper one
                // is hidden.
                Assert.False(Gui.Get(() => C<Button>(ind, "buttonULike1").Visible));

                Gui.Do(() => C<RadioButton>(ind, "radioButton2").PerformClick());
                Assert.Equal("bc", Gui.Get(() => C<Label>(ind, "labelMarkM").Text));
                // On screen 2 the middle panel is block 4, and the button copies block 0 into it.
                Click(ind, "buttonMLike1");                // block 4 takes block 0
                Assert.Equal(70m, Num(ind, "numericUpDownLevelU2"));
                Assert.True(Gui.Get(() => C<CheckBox>(ind, "checkBoxDblink2").Checked));
                Save(ind);
                ushort[] b0 = new ushort[12], b4 = new ushort[12];
                Array.Copy(link.Device.Holding, BLOCK0, b0, 0, 12);
                Array.Copy(link.Device.Holding, BLOCK0 + 48, b4, 0, 12);
                // All 12 registers match, including sensitivity and the blink flag.
                Assert.Equal(b0, b4);
                // 10 is block 3's lower threshold, which the copy leaves alone.
                Assert.Equal(10, link.Device.Holding[BLOCK0 + 36]);  // block 3 not copied
            }
            finally
            {
                // The type word is put back to type 55 (0x37).
                link.Device.Holding[0x3011] = 0x3700;
                Gui.CloseAll();
            }
        }
    }

    /// <summary>
    /// The message box is found by its caption.
    /// </summary>
    static Form PasswordBox()
    {
        foreach (Form f in Application.OpenForms)
        {
            if (f.Text == "Парольная защита активирована") return f;
        }
        return null;
    }

    [Fact]
    public void Password_protected_device_refuses_the_save_and_the_window_says_so()
    {
        using (var link = new DeviceLink())
        {
            link.Device.Holding[0x0400] = 1;               // password protection on
            var main = StartMain(link);
            FormIND1 ind = null;
            try
            {
                ind = OpenIndicator(main);
                Gui.Do(() =>
                {
                    // Two changes in different blocks (0 and 2) mean a full save would need more
                    // than one write.
                    C<NumericUpDown>(ind, "numericUpDownLevelU1").Value = 60;
                    C<NumericUpDown>(ind, "numericUpDownLevelU3").Value = 61;
                });
                Click(ind, "buttonPut");
                Gui.WaitUntil(() => PasswordBox() != null, 5000, "password message");
                Gui.Do(() => PasswordBox().Close());
                // The save stops at the first refusal: no second write, no second message.
                System.Threading.Thread.Sleep(1000);
                Assert.Null(Gui.Get(() => PasswordBox()));
                // A false f_put_param shows that the save sequence has ended.
                Assert.False(Gui.Get(() => Gui.Field<bool>(ind, "f_put_param")));
                // Both upper thresholds still hold 90, so neither write was taken.
                Assert.Equal(90, link.Device.Holding[BLOCK0 + 7]);
                Assert.Equal(90, link.Device.Holding[BLOCK0 + 24 + 7]);
            }
            finally
            {
                Gui.CloseAll();
            }
        }
    }

    [Fact]
    public void Position_is_kept_in_the_xml_file_and_closing_shows_the_main_window()
    {
        // The position file sits beside the executable. It is deleted before and after the test,
        // so its content comes only from this run.
        string xml = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "TrimmInd_3c.xml");
        File.Delete(xml);
        using (var link = new DeviceLink())
        {
            var main = StartMain(link);
            FormIND1 ind = null;
            try
            {
                ind = OpenIndicator(main);
                Gui.Do(() => ind.Location = new System.Drawing.Point(123, 77));
                Gui.Do(() => ind.Close());
                ind = null;
                Assert.True(Gui.Get(() => main.Visible));
                // The position is stored as LX and LY attributes.
                Assert.Contains("LX=\"123\" LY=\"77\"", File.ReadAllText(xml));
                // Closing the indicator window shows and re-enables the main window.
                Assert.True(Gui.Get(() => main.Enabled));

                ind = OpenIndicator(main);
                // Opening the window again restores the saved position.
                Assert.Equal(new System.Drawing.Point(123, 77), Gui.Get(() => ind.Location));
            }
            finally
            {
                Gui.CloseAll();
                File.Delete(xml);
            }
        }
    }

    // ---------------------------------------------------------------- rules

    /// <summary>A FormIND1 that is not shown (no timer, no port) on a main window with no port.</summary>
    static void WithBareForm(Action<FormIND1> act)
    {
        Gui.Do(() =>
        {
            // An empty port name gives a main window without a port.
            var main = new BasicFormE8conf101(new[] { "-", "", "9600", "n", "1" });
            var ind = new FormIND1(main, new[] { "-", "-", "", "9600", "n", "1" });
            try
            {
                act(ind);
            }
            finally
            {
                ind.Dispose();
                main.Dispose();
            }
        });
    }

    static object Call(object o, string method, params object[] args)
    {
        // Call finds only non-public instance methods, and Set only non-public instance fields.
        return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
    }

    static void Set(object o, string field, object value)
    {
        o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);
    }

    [Fact]
    public void Each_panel_control_flags_and_sends_its_own_register_of_the_block()
    {
        WithBareForm(ind =>
        {
            // Screen 2 (Index 3): the upper panel is block 3, the lower one block 5.
            Set(ind, "Index", 3);
            // Change tracking is turned on by hand here, because Load is not run.
            Set(ind, "f_check_change", true);
            // arr starts at zero (no Load): the high threshold goes first so the low one stays below it.
            var steps = new (string panel, Action act, int offset, short value)[]
            {
                ("U", () => C<NumericUpDown>(ind, "numericUpDownLevelU1").Value = 95, 7, 95),
                ("D", () => C<NumericUpDown>(ind, "numericUpDownLevelD1").Value = 15, 0, 15),
                ("D", () => C<NumericUpDown>(ind, "numericUpDownColorD1").Value = 2, 1, 2),
                ("D", () => C<CheckBox>(ind, "checkBoxDblink1").Checked = true, 2, 1),
                ("D", () => C<CheckBox>(ind, "checkBoxDsound1").Checked = true, 3, 1),
                ("M", () => C<NumericUpDown>(ind, "numericUpDownColorM1").Value = 1, 4, 1),
                ("M", () => C<CheckBox>(ind, "checkBoxMblink1").Checked = true, 5, 1),
                ("M", () => C<CheckBox>(ind, "checkBoxMsound1").Checked = true, 6, 1),
                ("U", () => C<NumericUpDown>(ind, "numericUpDownColorU1").Value = 2, 8, 2),
                ("U", () => C<CheckBox>(ind, "checkBoxUblink1").Checked = true, 9, 1),
                ("U", () => C<CheckBox>(ind, "checkBoxUsound1").Checked = true, 10, 1),
                ("S", () => { C<TextBox>(ind, "textBoxSens1").Text = "4.5"; Call(ind, "textBoxSens1_Enter", null, EventArgs.Empty); }, 11, 450),
                ("3", () => C<NumericUpDown>(ind, "numericUpDownLevelU3").Value = 5, 24 + 7, 5),
                ("3", () => { C<TextBox>(ind, "textBoxSens3").Text = "0,07"; Call(ind, "textBoxSens3_Enter", null, EventArgs.Empty); }, 24 + 11, 7),
            };
            bool[] change = Gui.Field<bool[]>(ind, "change");
            short[] dataRs = Gui.Field<short[]>(ind, "dataRs");
            foreach (var s in steps)
            {
                Array.Clear(change, 0, change.Length);
                // Each control is changed alone, with all flags cleared beforehand, so exactly one
                // register is expected to be marked.
                s.act();
                Call(ind, "PrepareDataRs");
                // Two registers (time and mode) come before the blocks. For example, offset 7 of
                // block 3 gives 2 + 36 + 7 = 45, which is 0x072D. Offsets 24 + n land in block 5,
                // the lower panel.
                int reg = 2 + 3 * 12 + s.offset;     // offset from 0x0700
                Assert.True(change[reg], s.panel + s.offset);
                Assert.Single(Array.FindAll(change, x => x));
                // The sensitivity text "4.5" becomes 450 and "0,07" becomes 7, so both decimal
                // separators are accepted.
                Assert.Equal(s.value, dataRs[reg]);
            }
            // The time and mode registers come first.
            Array.Clear(change, 0, change.Length);
            C<CheckBox>(ind, "checkBoxFP").Checked = true;
            C<TrackBar>(ind, "trackBarTimeIzm").Value = 4;
            Call(ind, "trackBarTimeIzm_Scroll", null, EventArgs.Empty);
            Call(ind, "PrepareDataRs");
            Assert.True(change[0] && change[1]);
            // Time 4 s goes to register 0, and the checked FP box puts 1 into register 1.
            Assert.Equal(new short[] { 4, 1 }, new[] { dataRs[0], dataRs[1] });
        });
    }

    [Fact]
    public void Channel_names_follow_the_device_type_and_the_three_phase_flag()
    {
        WithBareForm(ind =>
        {
            // Each case gives the device type, the three-phase flag, the channel index, the name
            // expected for that channel, and the first-channel name expected.
            var cases = new (int type, bool f3n, int idx, string name, string first)[]
            {
                (54, false, 2, "I2", "I1"),
                (55, false, 3, "U3", "U1"),
                (49, false, 1, "1", "1"),
                (54, true, 1, "Ia", "Ia"),
                (55, true, 4, "Uab", "Ua"),
                (55, true, 6, "Uca", "Ua"),
                (49, true, 7, "0", "a"),
                (49, true, 8, "?", "a"),
            };
            foreach (var c in cases)
            {
                Set(ind, "TypeDevice", c.type);
                Set(ind, "f_3n", c.f3n);
                for (int n = 0; n < 3; n++)
                {
                    // The same index must give the same name on every call.
                    Assert.Equal(c.name, (string)Call(ind, "GetNameChannel", c.idx));
                }
                // After these calls, FirstChannelName holds the first channel's name for this type
                // and flag.
                Assert.Equal(c.first, Gui.Field<string>(ind, "FirstChannelName"));
            }
        });
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using E8_Trimm_101;
using Xunit;

/// <summary>
/// The IEC 60870-5-101 settings window (E8_Trimm_101.FormIEC101), opened from the main window's
/// "МЭК-101" button against the device stand-in: read, edit as a user, save, and the device's
/// registers (0x0800 apertures, 0x0840 group 1, 0x0860 group 2, 0x08A2 the ASDU type word).
/// </summary>
public class Iec101Tests
{
    /// <summary>
    /// Opens the main window on the link, waits for it to have read the device, opens the IEC-101
    /// window with its button, waits for the first read, runs the body and closes both windows.
    /// </summary>
    static void WithWindow(DeviceLink link, Action<FormIEC101, MyFunc> body)
    {
        var main = Gui.Show(() => new E8conf101.BasicFormE8conf101(new[] { "-", link.PortName, "9600", "n", "1" }));
        try
        {
            Gui.WaitUntil(() => Gui.Field<Label>(main, "VersionLabel").Text.Contains("E855"), 15000, "main window read");
            Gui.Do(() => Gui.Field<Button>(main, "Prot101tunButton").PerformClick());
            var f = Gui.Open<FormIEC101>();
            WaitRead(f);
            Assert.Contains("E855.02 стенд", Gui.Get(() => Gui.Field<Label>(f, "labelDevName").Text));
            body(f, Gui.Field<MyFunc>(f, "mf"));
        }
        finally
        {
            Gui.CloseAll();
        }
    }

    static void WaitRead(FormIEC101 f)
    {
        Gui.WaitUntil(() => Gui.Field<ToolStripStatusLabel>(f, "toolStripStatusLabel2").Text == "Параметры прочитаны"
            && Gui.Field<Button>(f, "buttonPut").Enabled, 15000, "IEC-101 read");
    }

    static void Save(FormIEC101 f)
    {
        Gui.Do(() => Gui.Field<Button>(f, "buttonPut").PerformClick());
        WaitRead(f);
    }

    /// <summary>Selects the tab, does the user's edit in the control and then leaves it (focus to the next one).</summary>
    static void Edit(FormIEC101 f, string tab, Control c, Control next, Action edit)
    {
        Gui.Do(() =>
        {
            Gui.Field<TabControl>(f, "tabControl1").SelectedTab = Gui.Field<TabPage>(f, tab);
            c.Focus();
            edit();
            next.Focus();
        });
    }

    [Fact]
    public void Save_writes_the_edited_aperture_group_entry_and_type_word_only()
    {
        using (var link = new DeviceLink())
        {
            WithWindow(link, (f, mf) =>
            {
                // Read: 0x0800 = 100 shows 1,00 %; 0x0847 = 32 is "End"; 0x08A2 = 0x2D05 is ASDU 12 / ASDU 1.
                Assert.Equal("1,00", Gui.Get(() => mf.Apert[5].ValueT.Text));
                Assert.Equal(32, Gui.Get(() => mf.Gr1[7].ValueC.SelectedIndex));
                Assert.Equal(new[] { 3, 1 }, Gui.Get(() => new[] { Gui.Field<ComboBox>(f, "comboBoxType").SelectedIndex, Gui.Field<ComboBox>(f, "comboBoxTS").SelectedIndex }));

                Edit(f, "tabPageApert", mf.Apert[5].ValueT, mf.Apert[6].ValueT, () => mf.Apert[5].ValueT.Text = "2.5");
                Edit(f, "tabPageGr1", mf.Gr1[7].ValueC, mf.Gr1[8].ValueC, () => mf.Gr1[7].ValueC.SelectedIndex = 10);
                Gui.Do(() =>
                {
                    Gui.Field<ComboBox>(f, "comboBoxType").SelectedIndex = 7;   // ASDU 34 тип 1 = AllType 11
                    Gui.Field<ComboBox>(f, "comboBoxTS").SelectedIndex = 3;     // ASDU 30 тип 1 = 49
                });
                // Entries the user did not touch are not written: a value the device got meanwhile stays.
                link.Device.Holding[0x0801] = 777;
                link.Device.Holding[0x0866] = 20;

                Save(f);

                Assert.Equal(250, link.Device.Holding[0x0805]);
                Assert.Equal(10, link.Device.Holding[0x0847]);
                Assert.Equal(0x310B, link.Device.Holding[0x08A2]);
                Assert.Equal(777, link.Device.Holding[0x0801]);
                Assert.Equal(20, link.Device.Holding[0x0866]);
                // The save ends with a read: the window shows what the device holds now.
                Assert.Equal("7,77", Gui.Get(() => mf.Apert[1].ValueT.Text));
                Assert.Equal(20, Gui.Get(() => mf.Gr2[6].ValueC.SelectedIndex));
            });
        }
    }

    [Fact]
    public void Group_context_menu_action_reaches_the_device()
    {
        using (var link = new DeviceLink())
        {
            WithWindow(link, (f, mf) =>
            {
                Gui.Do(() =>
                {
                    Gui.Field<TabControl>(f, "tabControl1").SelectedTab = Gui.Field<TabPage>(f, "tabPageGr2");
                    Gui.Field<ToolStripMenuItem>(f, "ToolStripMenuItemGroupReverse").PerformClick();
                });
                Gui.Do(() => Gui.Field<Button>(f, "buttonPut").PerformClick());
                // All 32 entries go out, one write every second tick.
                Gui.WaitUntil(() => Enumerable.Range(0, 32).All(i => link.Device.Holding[0x0860 + i] == 31 - i), 20000, "group 2 reversed in the device");
                // Group 1 is another tab's table and stays as it was.
                Assert.Equal(32, link.Device.Holding[0x0847]);
            });
        }
    }

    [Fact]
    public void Password_protected_device_refuses_the_save_and_the_window_says_so()
    {
        using (var link = new DeviceLink())
        {
            link.Device.Holding[0x400] = 1;
            WithWindow(link, (f, mf) =>
            {
                Edit(f, "tabPageApert", mf.Apert[0].ValueT, mf.Apert[1].ValueT, () => mf.Apert[0].ValueT.Text = "5");
                Gui.Do(() => Gui.Field<Button>(f, "buttonPut").PerformClick());
                Form box = null;
                Gui.WaitUntil(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "Парольная защита активирована")) != null, 10000, "password message");
                Gui.Do(() => box.Close());
                Gui.WaitUntil(() => Gui.Field<Button>(f, "buttonPut").Enabled, 5000, "buttons back");
                Assert.Equal(100, link.Device.Holding[0x0800]);
            });
        }
    }

    /// <summary>
    /// The edit checks MyFunc runs when the user leaves a box: a percentage loses its sign, is capped
    /// at 110 % and stored in hundredths; text that is no number puts the last value back; a group
    /// combo with nothing picked becomes "End" (32).
    /// </summary>
    [Fact]
    public void Edit_checks_cap_percentages_restore_bad_text_and_end_an_empty_group_pick()
    {
        var mf = new MyFunc();
        var page = new TabPage();
        mf.InitParam(ref mf.Apert[2], 2, page, 0, 'A');
        mf.InitParam(ref mf.SensInd[33], 33, page, 0, 'I');
        mf.InitGroup(ref mf.Gr2[4], 4, page, 2);

        mf.Apert[2].ValueT.Text = "-150";
        mf.TestValueArray(mf.Apert[2].ValueT);
        Assert.Equal(11000, mf.Apert[2].data);
        Assert.Equal("110,00", mf.Apert[2].ValueT.Text);

        mf.SensInd[33].ValueT.Text = "0,29";
        mf.TestValueArray(mf.SensInd[33].ValueT);
        Assert.Equal(29, mf.SensInd[33].data);
        mf.SensInd[33].ValueT.Text = "abc";
        mf.TestValueArray(mf.SensInd[33].ValueT);
        Assert.Equal(29, mf.SensInd[33].data);
        Assert.Equal("0,29", mf.SensInd[33].ValueT.Text);

        mf.Gr2[4].ValueC.SelectedIndex = -1;
        typeof(MyFunc).GetMethod("TestGr", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mf, new object[] { mf.Gr2[4].ValueC });
        Assert.Equal(32, mf.Gr2[4].data);
    }
}

using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using E8conf101;
using Xunit;

/// <summary>
/// The main window's password, brightness and scheme jobs against the device stand-in, and the
/// exception-answer rules they rest on.
/// </summary>
public class MainWindowPasswordTests
{
    const int REG_PASSW_EN = 0x400, REG_BRIGHT = 0x401, REG_SHEME = 0x402;

    // Runs a job on the main window, started as the program does once it polls the measured
    // values (name, serial number, configuration and settings have been read); the window is
    // closed even when the job fails, so later tests start clean.
    static void Run(bool passwordOn, Action<DeviceLink, BasicFormE8conf101> job)
    {
        using (var link = new DeviceLink())
        {
            link.Device.Holding[REG_PASSW_EN] = (ushort)(passwordOn ? 1 : 0);
            var form = Gui.Show(() => new BasicFormE8conf101(new[] { "-", link.PortName, "9600", "n", "1" }));
            try
            {
                Gui.WaitUntil(() => Gui.Field<int>(form, "cntr_send") == 6, 15000, "settings read");
                job(link, form);
            }
            finally
            {
                Gui.Do(() => form.Close());
            }
        }
    }

    static T C<T>(Form form, string name) where T : class
    {
        return Gui.Field<T>(form, name);
    }

    // Clicks a button and waits until the text box that shows the answer takes the colour.
    static void ClickAndSee(Form form, string button, string box, Color color)
    {
        Gui.Do(() => C<TextBox>(form, box).BackColor = Color.White);
        Gui.Do(() => C<Button>(form, button).PerformClick());
        Gui.WaitUntil(() => C<TextBox>(form, box).BackColor == color, 5000, box + " " + color.Name);
    }

    static void EnterPassword(Form form, string pass, Color color)
    {
        Gui.Do(() => C<TextBox>(form, "PassEnterTextBox").Text = pass);
        ClickAndSee(form, "PassEnterButton", "PassEnterTextBox", color);
    }

    static void SaveBright(Form form, string value)
    {
        Gui.Do(() =>
        {
            C<TextBox>(form, "BrightTextBox").Text = value;
            C<Button>(form, "SaveButton").PerformClick();
        });
    }

    [Fact]
    public void PasswordEnableSavedThenWriteRefused()
    {
        Run(false, (link, form) =>
        {
            Assert.False(Gui.Get(() => C<Button>(form, "PassEnterButton").Enabled));
            Gui.Do(() =>
            {
                var combo = C<ComboBox>(form, "PasswEnComboBox");
                combo.SelectedIndex = 1;
                // "Сохранить" of the context menu opened over the combo box.
                var strip = C<ContextMenuStrip>(form, "SaveParContext");
                strip.Show(combo, new Point(5, 5));
                // Mono's Show leaves SourceControl unset; its right-click sets it this way.
                typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(strip, new object[] { combo });
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(strip, new object[] { EventArgs.Empty });
                strip.Close();
            });
            Gui.WaitUntil(() => link.Device.Holding[REG_PASSW_EN] == 1, 5000, "password enable written");
            Gui.WaitUntil(() => C<Button>(form, "PassEnterButton").Enabled, 5000, "password entry enabled");

            // A write without the password: the device answers 0xF6, the password box turns red.
            SaveBright(form, "7");
            Gui.WaitUntil(() => C<TextBox>(form, "PassEnterTextBox").BackColor == Color.Red, 5000, "refusal shown");
            Assert.Equal(16, link.Device.Holding[REG_BRIGHT]);
        });
    }

    [Fact]
    public void PasswordEnterWrongRightAndLockedAfterFourthWrong()
    {
        Run(true, (link, form) =>
        {
            EnterPassword(form, "111", Color.Red);
            EnterPassword(form, "12345", Color.LightGreen);
            SaveBright(form, "9");
            Gui.WaitUntil(() => link.Device.Holding[REG_BRIGHT] == 9, 5000, "write accepted");

            for (int i = 0; i < 3; i++)
            {
                EnterPassword(form, "111", Color.Red);
            }
            // The fourth wrong entry: 0xF9, a message asks to restart the device.
            Gui.Do(() => C<Button>(form, "PassEnterButton").PerformClick());
            Form box = null;
            Gui.WaitUntil(() =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Text == "Более 3х раз неверный пароль") box = f;
                }
                return box != null;
            }, 5000, "lock message");
            Gui.Do(() => box.Close());
        });
    }

    [Fact]
    public void NewPasswordRefusedUntilEnteredThenWorks()
    {
        Run(true, (link, form) =>
        {
            Gui.Do(() => C<TextBox>(form, "PassNewTextBox").Text = "4321");
            // Before the password is entered the device refuses the new one (0xF6): red.
            ClickAndSee(form, "PassNewButton", "PassNewTextBox", Color.Red);
            EnterPassword(form, "12345", Color.LightGreen);
            ClickAndSee(form, "PassNewButton", "PassNewTextBox", Color.LightGreen);
            EnterPassword(form, "12345", Color.Red);
            EnterPassword(form, "4321", Color.LightGreen);
        });
    }

    [Fact]
    public void PasswordResetWritesDefault()
    {
        Run(false, (link, form) =>
        {
            FieldInfo password = link.Device.GetType().GetField("password", BindingFlags.Instance | BindingFlags.NonPublic);
            password.SetValue(link.Device, (ushort)777);
            Gui.Do(() => C<Button>(form, "PassResetButton").PerformClick());
            Gui.WaitUntil(() => (ushort)password.GetValue(link.Device) == 12345, 5000, "password reset");
        });
    }

    [Fact]
    public void BrightnessAndSchemeSaved()
    {
        Run(false, (link, form) =>
        {
            Gui.Do(() =>
            {
                C<TextBox>(form, "BrightTextBox").Text = "45";
                C<ComboBox>(form, "ShemeComboBox").SelectedIndex = 0;
                C<Button>(form, "SaveButton").PerformClick();
            });
            Gui.WaitUntil(() => link.Device.Holding[REG_BRIGHT] == 31 && link.Device.Holding[REG_SHEME] == 3, 5000, "brightness and scheme saved");
        });
    }

    // Exception answers other than the ones the jobs above meet: code 6 (busy) repeats the
    // write or the settings read; another code moves to the next item of the save queue.
    [Fact]
    public void ExceptionAnswerRules()
    {
        var form = Gui.Get(() => new BasicFormE8conf101(new[] { "-", "", "9600", "n", "1" }));
        Type t = form.GetType();
        Func<int, int, int> answer = (step, code) => Gui.Get(() =>
        {
            t.GetField("cntr_send", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, step);
            t.GetField("next_cntr_send", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, step);
            Gui.Field<byte[]>(form, "receive")[2] = (byte)code;
            t.GetMethod("SelNextExlAnswerAsk", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            return Gui.Field<int>(form, "cntr_send");
        });
        Gui.Do(() =>
        {
            C<TextBox>(form, "BrightTextBox").Text = "5";
            C<TextBox>(form, "Ch1NomTextBox").Text = "100";
            t.GetMethod("SaveButton_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        });
        Assert.Equal(2, answer(2, 6));
        Assert.Equal(6, answer(2, 2));
        // The queue holds channel 1 nominal (two writes), then brightness.
        Assert.Equal(33, answer(33, 6));
        Assert.Equal(33, answer(33, 3));
        Assert.Equal(59, answer(33, 3));
        Assert.Equal(2, answer(59, 2));
        Gui.Do(() => form.Dispose());
    }
}

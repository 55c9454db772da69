using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The clock window (TrimmRTC.FormRTC1), opened by the main window's "Часы" button, against the
/// device stand-in whose clock has first been set to 2001.
/// </summary>
public class ClockTests
{
    /// <summary>
    /// Opens the main window and, once it has polled the device (it takes the device address from
    /// that), by its button the clock window; the device clock runs in 2001 and the window shows it.
    /// </summary>
    static TrimmRTC.FormRTC1 OpenClock(DeviceLink link)
    {
        typeof(DeviceStandIn.Device).GetMethod("SetClock", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(link.Device, new object[] { 0, (ushort)2001 });
        var main = Gui.Show(() => new E8conf101.BasicFormE8conf101(new[] { "-", link.PortName, "9600", "n", "1" }));
        Gui.WaitUntil(() => Gui.Field<TextBox>(main, "U1textBox").Text != "", 15000, "measured values");
        Gui.Do(() => Gui.Field<Button>(main, "RtcButton").PerformClick());
        var rtc = Gui.Open<TrimmRTC.FormRTC1>();
        // ".2001 " matches the year between the date's last dot and the gap before the time, as in
        // "05.03.2001  12:00:00".
        Gui.WaitUntil(() => Gui.Field<Label>(rtc, "labelTime").Text.Contains(".2001 "), 5000, "the device's 2001 clock shown");
        return rtc;
    }

    [Fact]
    public void SetPutsComputerTimeIntoDeviceAndWindowShowsIt()
    {
        using (var link = new DeviceLink())
        {
            try
            {
                var rtc = OpenClock(link);
                Gui.Do(() => Gui.Field<Button>(rtc, "buttonSet").PerformClick());
                DateTime shown = DateTime.MinValue;
                // TryParseExact fails on any other text, so waiting goes on; the 3-second margin
                // covers polling delay.
                Gui.WaitUntil(() => DateTime.TryParseExact(Gui.Field<Label>(rtc, "labelTime").Text, "dd.MM.yyyy  HH:mm:ss",
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out shown) && Math.Abs((shown - DateTime.Now).TotalSeconds) < 3,
                    8000, "the computer's time shown");
                ushort[] r = link.Device.Holding;
                // The registers are read in the DateTime constructor's order: year, month, day,
                // hour, minute, second.
                var inDevice = new DateTime(r[0x0900], r[0x0901], r[0x0902], r[0x0903], r[0x0904], r[0x0905]);
                Assert.True(Math.Abs((inDevice - DateTime.Now).TotalSeconds) < 3, "device clock " + inDevice);
            }
            finally
            {
                // Runs even when an assert fails, so later tests start with no forms left open.
                Gui.CloseAll();
            }
        }
    }

    [Fact]
    public void PasswordProtectedDeviceRefusesAndWindowSaysSo()
    {
        using (var link = new DeviceLink())
        {
            try
            {
                // Turns the password enable register (0x400) on before the window reads the
                // device.
                link.Device.Holding[0x400] = 1;
                var rtc = OpenClock(link);
                Gui.Do(() => Gui.Field<Button>(rtc, "buttonSet").PerformClick());
                Form box = null;
                Gui.WaitUntil(() =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Text == "Парольная защита активирована") box = f;
                    }
                    return box != null;
                }, 5000, "the password message");
                Gui.Do(() => box.Close());
                // After the refusal, Set is usable again and 0x0900 still holds 2001, so the year
                // was never written.
                Assert.True(Gui.Get(() => Gui.Field<Button>(rtc, "buttonSet").Enabled));
                Assert.Equal(2001, link.Device.Holding[0x0900]);
            }
            finally
            {
                Gui.CloseAll();
            }
        }
    }
}

// Test helper, not a test: the device stand-in (stubs/DeviceStandIn) in this process on one end of
// a socat pseudo-terminal pair in a temp directory; the program's end is PortName. Opening it with
// SerialPort needs LD_PRELOAD=stubs/ptyshim/libptyshim.so (tests/run sets it).
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DeviceStandIn;

public sealed class DeviceLink : IDisposable
{
    readonly Process socat;
    readonly string dir;

    public Device Device { get; }
    public string PortName { get; }

    public DeviceLink()
    {
        dir = Path.Combine(Path.GetTempPath(), "e8link-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string devEnd = Path.Combine(dir, "ttyDEV");
        PortName = Path.Combine(dir, "ttyE8");
        socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + devEnd + " pty,raw,echo=0,link=" + PortName) { UseShellExecute = false });
        for (int i = 0; i < 50 && !(File.Exists(devEnd) && File.Exists(PortName)); i++)
        {
            Thread.Sleep(100);
        }
        // registers.txt is copied beside DeviceStandIn.exe; CodeBase is its place before any shadow copy.
        string exeDir = Path.GetDirectoryName(new Uri(typeof(Device).Assembly.CodeBase).LocalPath);
        Device = new Device(Path.Combine(exeDir, "registers.txt"));
        Device.Start(devEnd);
    }

    public void Dispose()
    {
        Device.Stop();
        if (!socat.HasExited)
        {
            socat.Kill();
        }
        socat.WaitForExit();
        socat.Dispose();
        Directory.Delete(dir, true);
    }
}

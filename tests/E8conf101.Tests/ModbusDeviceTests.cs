using System.IO.Ports;
using System.Threading;
using E8conf101;
using Xunit;

/// <summary>ClassModBusRTU on a serial port against the device stand-in on a pty.</summary>
public class ModbusDeviceTests
{
    static byte[] Exchange(ClassModBusRTU modBus, byte func, ushort addr, int value, out bool exception)
    {
        modBus.PrepareSend(1, func, addr, value);
        modBus.Cntr_rx = 0;
        modBus.SendTx();
        byte[] rx = new byte[512];
        int n;
        exception = false;
        for (int i = 0; i < 40 && !modBus.GetReceivedData(ref rx, out n, out exception); i++)
        {
            Thread.Sleep(25);
        }
        return rx;
    }

    [Fact]
    public void ReplyAndExceptionReplyFromDevice()
    {
        using (var link = new DeviceLink())
        {
            var modBus = new ClassModBusRTU();
            Assert.True(modBus.OpenComPort(link.PortName, 9600, Parity.None));
            try
            {
                bool exception;
                byte[] rx = Exchange(modBus, 3, 0x3003, 2, out exception);
                Assert.False(exception);
                Assert.Equal(9, rx.Length);
                Assert.Equal(240517, (rx[5] << 24) | (rx[6] << 16) | (rx[3] << 8) | rx[4]);

                link.Device.Holding[0x400] = 1;
                rx = Exchange(modBus, 6, 0x401, 5, out exception);
                Assert.True(exception);
                Assert.Equal(new byte[] { 1, 0x86, 0xF6 }, new[] { rx[0], rx[1], rx[2] });
                Assert.NotEqual(5, link.Device.Holding[0x401]);
            }
            finally
            {
                modBus.CloseComPort(link.PortName);
            }
        }
    }
}

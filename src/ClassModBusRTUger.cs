using System;
using System.IO.Ports;

/// <summary>
/// Modbus RTU для окон реле (E8_SetRelay.Form1) и индикатора (TrimmInd_3c.FormIND1).
/// Обмен идет через события Event_ComPortWrite / Event_ComPortRead, которые окна передают основному окну.
/// </summary>
public class ClassModBusRTUger
{
    public delegate void ComPortWrite(byte[] buffer, int offset, int count);
    public delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);

    public event ComPortWrite Event_ComPortWrite;
    public event ComPortRead Event_ComPortRead;

    E8conf101.ClassModBusRTU port = new E8conf101.ClassModBusRTU();  // кадры и свой порт

    byte[] bufTx = new byte[8];         // последняя посланная посылка
    byte[] bufRx = new byte[256];       // принятые байты
    int cntRx = 0;                      // их число
    byte[] frameRx = new byte[0];       // последняя отданная посылка

    /// <summary>
    /// Послать посылку [dev, func, addr, value, CRC]; прием начинается заново
    /// </summary>
    public bool Send(byte dev, byte func, short addr, short value)
    {
        port.PrepareSend(dev, func, (ushort)addr, (ushort)value);
        port.GetSendData(ref bufTx);
        cntRx = 0;
        Event_ComPortWrite(bufTx, 0, bufTx.Length);
        return true;
    }

    /// <summary>
    /// Дочитать ответ. true - принята целая посылка с верной CRC, она скопирована в buf с нуля, length - ее длина;
    /// иначе false и length - сколько байтов принято. exception - признак исключения в коде функции
    /// </summary>
    public bool GetReceivedData(ref byte[] buf, out int length, out bool exception)
    {
        // по Bluetooth чтение заменяет массив новым с нуля, поэтому читаем в отдельный и дописываем
        byte[] b = new byte[bufRx.Length];
        int n = Event_ComPortRead(ref b, 0, bufRx.Length - cntRx, cntRx);
        for (int i = 0; i < n && cntRx < bufRx.Length; i++)
        {
            bufRx[cntRx++] = b[i];
        }

        exception = false;
        length = cntRx;
        int len = E8conf101.ClassModBusRTU.FrameLength(bufRx, cntRx);
        if (len == 0 || cntRx < len || !E8conf101.ClassModBusRTU.CRC16(bufRx, 0, len, false, bufRx.Length))
        {
            return false;
        }

        frameRx = new byte[len];
        Array.Copy(bufRx, frameRx, len);
        Array.Copy(frameRx, buf, len);
        length = len;
        exception = (frameRx[1] & 0x80) != 0;
        // посылка отдана один раз; что пришло за ней, остается в начале буфера
        cntRx -= len;
        Array.Copy(bufRx, len, bufRx, 0, cntRx);
        return true;
    }

    /// <summary>
    /// Скопировать последнюю посланную посылку в buf (размер buf не меняется)
    /// </summary>
    public void GetSendData(ref byte[] buf)
    {
        Array.Copy(bufTx, buf, bufTx.Length);
    }

    /// <summary>
    /// Посланная (sent = true) или последняя принятая посылка в шестнадцатеричном виде
    /// </summary>
    public string ToHex(bool sent)
    {
        string s = "";
        foreach (byte b in (sent ? bufTx : frameRx))
        {
            s += b.ToString("X2") + " ";
        }
        return s;
    }

    public void CheckComPorts(out string[] names)
    {
        names = SerialPort.GetPortNames();
    }

    /// <summary>
    /// Открыть свой порт: 8 бит данных, 1 стоп-бит, parity = true - четность
    /// </summary>
    public bool OpenComPort(string name, int baud, bool parity)
    {
        return port.OpenComPort(name, baud, parity ? Parity.Even : Parity.None);
    }

    public void CloseComPort()
    {
        port.CloseComPort("");
    }

    public bool isOpenPort()
    {
        return port.isOpenPort();
    }
}

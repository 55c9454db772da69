using System;
using System.IO.Ports;

namespace E8conf101
{
    /// <summary>
    /// Modbus RTU через последовательный порт для основного окна.
    /// Принятые байты пишутся в кольцевой буфер длиной Rx_Lenght; позиция записи - Cntr_rx по модулю Rx_Lenght,
    /// так что после Cntr_rx = 0 ответ лежит с нулевого байта.
    /// </summary>
    public class ClassModBusRTU
    {
        const int RX_LENGTH = 512;

        SerialPort port = new SerialPort();

        byte[] bufTx = new byte[8];             // последняя подготовленная посылка
        byte[] bufRx = new byte[RX_LENGTH];     // кольцевой буфер приема
        int cntr_rx = 0;                        // принято байт с последнего Cntr_rx = 0

        /// <summary>
        /// Счетчик принятых байтов; запись 0 начинает прием новой посылки с начала буфера
        /// </summary>
        public int Cntr_rx
        {
            get { return cntr_rx; }
            set
            {
                // то, что уже пришло в порт, относится к прошлому запросу
                ReadPort();
                cntr_rx = value;
            }
        }

        /// <summary>
        /// Длина кольцевого буфера приема
        /// </summary>
        public int Rx_Lenght
        {
            get { return RX_LENGTH; }
        }

        /// <summary>
        /// CRC-16/Modbus (начало 0xFFFF, полином 0xA001, младший байт первым), позиции по модулю wrap.
        /// append = true: дописать CRC за len байтами, начиная со start;
        /// append = false: проверить посылку из len байтов, у которой два последних байта - CRC.
        /// </summary>
        internal static bool CRC16(byte[] b, int start, int len, bool append, int wrap)
        {
            if (!append) len -= 2;
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= b[(start + i) % wrap];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    }
                    else
                    {
                        crc = (ushort)(crc >> 1);
                    }
                }
            }
            if (append)
            {
                b[(start + len) % wrap] = (byte)crc;
                b[(start + len + 1) % wrap] = (byte)(crc >> 8);
                return true;
            }
            return (b[(start + len) % wrap] == (byte)crc) && (b[(start + len + 1) % wrap] == (byte)(crc >> 8));
        }

        /// <summary>
        /// Длина посылки-ответа по коду функции: исключение 5, функции 1..4 - 5 + счетчик байтов, остальные 8;
        /// 0 - пока не принято 3 байта
        /// </summary>
        internal static int FrameLength(byte[] b, int cnt)
        {
            if (cnt < 3) return 0;
            if ((b[1] & 0x80) != 0) return 5;
            if (b[1] >= 1 && b[1] <= 4) return b[2] + 5;
            return 8;
        }

        /// <summary>
        /// CRC-16/Modbus (см. CRC16); позиции переходят через конец буфера по Rx_Lenght
        /// </summary>
        public bool crc16(ref byte[] b, int start, int len, bool append)
        {
            return CRC16(b, start, len, append, RX_LENGTH);
        }

        /// <summary>
        /// Подготовить посылку [dev, func, адрес, значение (количество для 3/4), CRC]
        /// </summary>
        public bool PrepareSend(byte dev, byte func, ushort addr, int value)
        {
            bufTx = new byte[8];
            bufTx[0] = dev;
            bufTx[1] = func;
            bufTx[2] = (byte)(addr >> 8);
            bufTx[3] = (byte)addr;
            bufTx[4] = (byte)(value >> 8);
            bufTx[5] = (byte)value;
            return crc16(ref bufTx, 0, 6, true);
        }

        /// <summary>
        /// Подготовить посылку функции 16 (запись values.Length регистров с адреса addr)
        /// </summary>
        public bool PrepareSendArr(byte dev, ushort addr, ushort[] values)
        {
            bufTx = new byte[9 + values.Length * 2];
            bufTx[0] = dev;
            bufTx[1] = 16;
            bufTx[2] = (byte)(addr >> 8);
            bufTx[3] = (byte)addr;
            bufTx[4] = (byte)(values.Length >> 8);
            bufTx[5] = (byte)values.Length;
            bufTx[6] = (byte)(values.Length * 2);
            for (int i = 0; i < values.Length; i++)
            {
                bufTx[7 + i * 2] = (byte)(values[i] >> 8);
                bufTx[8 + i * 2] = (byte)values[i];
            }
            return crc16(ref bufTx, 0, bufTx.Length - 2, true);
        }

        /// <summary>
        /// Послать подготовленную посылку в порт
        /// </summary>
        public void SendTx()
        {
            if (port.IsOpen)
            {
                port.Write(bufTx, 0, bufTx.Length);
            }
        }

        /// <summary>
        /// Отдать подготовленную посылку (d заменяется массивом ее длины)
        /// </summary>
        public void GetSendData(ref byte[] d)
        {
            d = (byte[])bufTx.Clone();
        }

        /// <summary>
        /// Отдать посылку функции 16, подготовленную PrepareSendArr (она же последняя подготовленная)
        /// </summary>
        public void GetSendArrData(ref byte[] d)
        {
            GetSendData(ref d);
        }

        /// <summary>
        /// Перенести в кольцевой буфер то, что пришло в порт
        /// </summary>
        void ReadPort()
        {
            if (!port.IsOpen) return;
            int n = port.BytesToRead;
            if (n == 0) return;
            byte[] b = new byte[n];
            n = port.Read(b, 0, n);
            for (int i = 0; i < n; i++)
            {
                bufRx[cntr_rx % RX_LENGTH] = b[i];
                cntr_rx++;
            }
        }

        /// <summary>
        /// Ответ, принятый с последнего Cntr_rx = 0: true для целой посылки с верной CRC,
        /// rx заменяется массивом длины посылки; exception - признак исключения в коде функции
        /// </summary>
        public bool GetReceivedData(ref byte[] rx, out int n, out bool exception)
        {
            ReadPort();
            exception = false;
            n = cntr_rx;
            int len = FrameLength(bufRx, cntr_rx);
            if (len == 0 || cntr_rx < len || !crc16(ref bufRx, 0, len, false))
            {
                return false;
            }
            rx = new byte[len];
            Array.Copy(bufRx, rx, len);
            n = len;
            exception = (rx[1] & 0x80) != 0;
            return true;
        }

        /// <summary>
        /// Проверить посылку, принятую по Bluetooth
        /// </summary>
        public bool CheckRxData(byte[] frame, out bool exception)
        {
            exception = false;
            if (frame.Length < 5 || !crc16(ref frame, 0, frame.Length, false))
            {
                return false;
            }
            exception = (frame[1] & 0x80) != 0;
            return true;
        }

        /// <summary>
        /// Кольцевой буфер приема (для посылок индикатора ПУ25): байты, принятые с прошлого вызова, лежат
        /// с нулевой позиции, index - позиция последнего из них. Возвращает их число;
        /// следующие байты снова пишутся с нулевой позиции
        /// </summary>
        public int GetReceivedDataInd(ref byte[] buf, out int index)
        {
            ReadPort();
            buf = (byte[])bufRx.Clone();
            index = (cntr_rx + RX_LENGTH - 1) % RX_LENGTH;
            int n = cntr_rx;
            cntr_rx = 0;
            return n;
        }

        /// <summary>
        /// Открыть порт (открытый - переоткрыть с новыми настройками), 8 бит данных, 1 стоп-бит
        /// </summary>
        public bool OpenComPort(string name, int baud, Parity parity)
        {
            if (port.IsOpen)
            {
                port.Close();
            }
            try
            {
                port.PortName = name;
                port.BaudRate = baud;
                port.Parity = parity;
                port.DataBits = 8;
                port.StopBits = StopBits.One;
                port.Open();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Закрыть порт
        /// </summary>
        public void CloseComPort(string name)
        {
            if (port.IsOpen)
            {
                port.Close();
            }
        }

        public bool isOpenPort()
        {
            return port.IsOpen;
        }

        /// <summary>
        /// Упорядочить имена портов: короткие раньше длинных, так что COM2 стоит перед COM10
        /// </summary>
        public string[] Sort(string[] ports)
        {
            Array.Sort(ports, (a, b) => a.Length != b.Length ? a.Length - b.Length : string.CompareOrdinal(a, b));
            return ports;
        }

        /// <summary>
        /// Записать в порт cnt байтов из b с позиции off
        /// </summary>
        public void OnlyWrite(byte[] b, int off, int cnt)
        {
            port.Write(b, off, cnt);
        }

        /// <summary>
        /// Прочитать из порта в b с позиции off то, что уже пришло, но не более cnt байтов;
        /// возвращает число прочитанных (lenRd для порта не нужен)
        /// </summary>
        public int OnlyRead(ref byte[] b, int off, int cnt, int lenRd)
        {
            int n = port.BytesToRead;
            if (n > cnt) n = cnt;
            if (n == 0) return 0;
            return port.Read(b, off, n);
        }
    }
}

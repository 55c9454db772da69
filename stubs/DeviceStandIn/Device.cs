// Stand-in for the E8 transducer (an E855 three-phase voltage transducer with neutral), not its
// firmware. It answers Modbus RTU functions 1, 2, 3, 4, 5, 6, 16 and 0xE8 on one end of a socat
// pseudo-terminal pair, from the register image in registers.txt (beside the exe), as
// the README describes the device: writes are stored and read back, the password rule,
// the clock at 0x0900.., and the one-way PU25 indicator mode.
// Run: mono DeviceStandIn.exe <tty> [registers file]; stubs/start-device.sh makes the pty pair.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class Device
    {
        const byte ADDR_ANY = 254;              // answered besides the device's own address
        const int REG_PASSW_EN = 0x400;         // 0x400 + ADDR_TX.PasswEn
        const int REG_RS1_NUM = 0x410;          // 0x400 + ADDR_TX.RS1Num: the device address
        const int REG_RS1_PROT = 0x411;         // 0x400 + ADDR_TX.RS1Prot
        const int REG_RS1_PU25_PAR = 0x413;     // 0x400 + ADDR_TX.RS1Pu25Par
        const int RS_STRIDE = 22;               // RS1, RS2, RS3 blocks in ADDR_TX
        const int REG_PASSW_ENTER = 0x03FE;     // 0x400 + ADDR_TX.PASSW_ENTER (65534), 16 bits
        const int REG_PASSW_NEW_SAVE = 0x03FD;  // 0x400 + ADDR_TX.PASSW_NEW_SAVE (65533)
        const int REG_CLOCK = 0x0900;           // year, month, day, hour, minute, second
        const int REG_MEAS_INT = 0x10;          // 1 register a channel, 20000 = rated input
        const int REG_MEAS_FLOAT = 0x50;        // float a channel, low word first
        const int NUM_MEAS = 12;
        const int NAME_BYTES = 128;             // 0x5000, 64 registers
        const ushort PASSW_DEFAULT = 12345;
        const byte EXC_FUNC = 1, EXC_ADDR = 2, EXC_VALUE = 3;
        const byte EXC_PASSW = 0xF6, EXC_PASSW_LOCK = 0xF9;
        const int PROT_PU25 = 5;                // "Однонапр.E8DU"
        const int PU25_PERIOD_MS = 250;
        const int GAP_MS = 40;                  // silence that ends a frame

        public ushort[] Holding = new ushort[65536];
        public ushort[] InputRegs = new ushort[65536];
        public bool[] Coils = new bool[8];
        public bool[] Inputs = new bool[8];

        ushort[] inputBase;
        ushort password = PASSW_DEFAULT;
        bool passOk;
        int wrongPass;
        TimeSpan clockOffset = TimeSpan.Zero;
        readonly Random rnd = new Random();
        readonly object sync = new object();
        FileStream port;
        volatile bool running;

        public Device(string registerFile)
        {
            string section = "holding";
            foreach (string raw in File.ReadAllLines(registerFile, Encoding.UTF8))
            {
                string line = raw;
                int q = line.IndexOf('"');
                int c = line.IndexOf('#');
                if (c >= 0 && (q < 0 || c < q)) line = line.Substring(0, c);
                line = line.Trim();
                if (line.Length == 0) continue;
                if (line.StartsWith("["))
                {
                    section = line.Trim('[', ']').ToLowerInvariant();
                    continue;
                }
                string[] parts = line.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
                int addr = ParseInt(parts[0]);
                List<ushort> words = new List<ushort>();
                string rest = parts.Length > 1 ? parts[1].Trim() : "";
                if (rest.StartsWith("\""))
                {
                    byte[] text = Encoding.GetEncoding(20866).GetBytes(rest.Substring(1, rest.LastIndexOf('"') - 1));
                    byte[] name = new byte[NAME_BYTES];
                    for (int i = 0; i < NAME_BYTES; i++) name[i] = i < text.Length ? text[i] : (byte)' ';
                    for (int i = 0; i < NAME_BYTES; i += 2) words.Add((ushort)(name[i] << 8 | name[i + 1]));
                }
                else
                {
                    foreach (string t in rest.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (t.StartsWith("f"))
                        {
                            uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(float.Parse(t.Substring(1), CultureInfo.InvariantCulture)), 0);
                            words.Add((ushort)bits);
                            words.Add((ushort)(bits >> 16));
                        }
                        else words.Add((ushort)ParseInt(t));
                    }
                }
                for (int i = 0; i < words.Count; i++)
                {
                    if (section == "holding") Holding[addr + i] = words[i];
                    else if (section == "input") InputRegs[addr + i] = words[i];
                    else if (section == "coils") Coils[addr + i] = words[i] != 0;
                    else if (section == "inputs") Inputs[addr + i] = words[i] != 0;
                }
            }
            inputBase = (ushort[])InputRegs.Clone();
        }

        static int ParseInt(string s)
        {
            return s.StartsWith("0x") ? Convert.ToInt32(s.Substring(2), 16) : Convert.ToInt32(s);
        }

        public void Start(string ttyPath)
        {
            // Power on: password access and the wrong-entry count start afresh.
            passOk = false;
            wrongPass = 0;
            port = new FileStream(ttyPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            running = true;
            new Thread(ReceiveLoop) { IsBackground = true }.Start();
            new Thread(Pu25Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            running = false;
            try { port.Dispose(); } catch { }
        }

        static void Main(string[] args)
        {
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registers.txt");
            Device device = new Device(file);
            device.Start(args[0]);
            Console.WriteLine("E8 stand-in on " + args[0] + ", address " + device.Holding[REG_RS1_NUM] + " and " + ADDR_ANY);
            Thread.Sleep(Timeout.Infinite);
        }

        // ------------------------------------------------------------ link
        void ReceiveLoop()
        {
            byte[] chunk = new byte[512];
            List<byte> buf = new List<byte>();
            DateTime last = DateTime.MinValue;
            while (running)
            {
                int n;
                try { n = port.Read(chunk, 0, chunk.Length); }
                catch { break; }
                if (n <= 0) break;
                if ((DateTime.Now - last).TotalMilliseconds > GAP_MS) buf.Clear();
                last = DateTime.Now;
                for (int i = 0; i < n; i++) buf.Add(chunk[i]);
                while (buf.Count >= 2)
                {
                    int len = FrameLength(buf);
                    if (len == 0 || buf.Count < len) break;
                    if (len < 0)
                    {
                        // Unknown function: the whole burst is the frame once its CRC holds.
                        if (buf.Count >= 4 && Crc(buf.ToArray(), buf.Count) == 0) Handle(buf.ToArray());
                        break;
                    }
                    byte[] frame = buf.GetRange(0, len).ToArray();
                    buf.RemoveRange(0, len);
                    if (Crc(frame, len) != 0)
                    {
                        buf.Clear();
                        break;
                    }
                    Handle(frame);
                }
                if (buf.Count > 300) buf.Clear();
            }
        }

        static int FrameLength(List<byte> buf)
        {
            switch (buf[1])
            {
                case 1: case 2: case 3: case 4: case 5: case 6: case 0xE8:
                    return 8;
                case 16:
                    return buf.Count < 7 ? 0 : 9 + buf[6];
                default:
                    return -1;
            }
        }

        void Send(byte[] data)
        {
            ushort crc = Crc(data, data.Length - 2);
            data[data.Length - 2] = (byte)crc;
            data[data.Length - 1] = (byte)(crc >> 8);
            try
            {
                port.Write(data, 0, data.Length);
                port.Flush();
            }
            catch { }
        }

        // CRC-16/Modbus over len bytes; over a whole frame with its CRC it gives 0.
        static ushort Crc(byte[] data, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++) crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        // ------------------------------------------------------------ requests
        void Handle(byte[] f)
        {
            lock (sync)
            {
                byte addr = f[0];
                if (addr != Holding[REG_RS1_NUM] && addr != ADDR_ANY) return;
                int reg = f[2] << 8 | f[3];
                int val = f[4] << 8 | f[5];
                if (f[1] == 0xE8)
                {
                    // [addr, E8, RS port, protocol]: sets that port's protocol; no reply.
                    if (reg >= 1 && reg <= 3) Holding[REG_RS1_PROT + RS_STRIDE * (reg - 1)] = (ushort)val;
                    return;
                }
                if (Holding[REG_RS1_PROT] == PROT_PU25) return;
                byte[] reply = Answer(f, addr, reg, val);
                Send(reply);
            }
        }

        byte[] Answer(byte[] f, byte addr, int reg, int val)
        {
            byte func = f[1];
            byte exc = 0;
            byte[] r = null;
            switch (func)
            {
                case 1:
                case 2:
                    if (val < 1 || val > 2000) exc = EXC_VALUE;
                    else if (reg + val > 8) exc = EXC_ADDR;
                    else
                    {
                        bool[] bits = func == 1 ? Coils : Inputs;
                        r = new byte[5 + (val + 7) / 8];
                        r[2] = (byte)((val + 7) / 8);
                        for (int i = 0; i < val; i++)
                            if (bits[reg + i]) r[3 + i / 8] |= (byte)(1 << (i % 8));
                    }
                    break;
                case 3:
                case 4:
                    if (val < 1 || val > 125) exc = EXC_VALUE;
                    else if (reg + val > 65536) exc = EXC_ADDR;
                    else
                    {
                        ushort[] regs = func == 3 ? Holding : InputRegs;
                        if (func == 3) FillClock();
                        else Measure();
                        r = new byte[5 + 2 * val];
                        r[2] = (byte)(2 * val);
                        for (int i = 0; i < val; i++)
                        {
                            r[3 + 2 * i] = (byte)(regs[reg + i] >> 8);
                            r[4 + 2 * i] = (byte)regs[reg + i];
                        }
                    }
                    break;
                case 5:
                    if (reg >= 8) exc = EXC_ADDR;
                    else if (val != 0xFF00 && val != 0) exc = EXC_VALUE;
                    else if (Holding[REG_PASSW_EN] != 0 && !passOk) exc = EXC_PASSW;
                    else
                    {
                        Coils[reg] = val != 0;
                        r = Echo(f);
                    }
                    break;
                case 6:
                    exc = WriteReg(reg, (ushort)val);
                    if (exc == 0) r = Echo(f);
                    break;
                case 16:
                    if (val < 1 || val > 123 || f[6] != 2 * val) exc = EXC_VALUE;
                    else if (reg + val > 65536) exc = EXC_ADDR;
                    else
                    {
                        for (int i = 0; i < val && exc == 0; i++) exc = WriteReg(reg + i, (ushort)(f[7 + 2 * i] << 8 | f[8 + 2 * i]));
                        if (exc == 0)
                        {
                            r = new byte[8];
                            Array.Copy(f, r, 6);
                        }
                    }
                    break;
                default:
                    exc = EXC_FUNC;
                    break;
            }
            if (exc != 0)
            {
                r = new byte[5];
                r[1] = (byte)(func | 0x80);
                r[2] = exc;
            }
            r[0] = addr;
            r[1] = r[1] == 0 ? func : r[1];
            return r;
        }

        static byte[] Echo(byte[] f)
        {
            byte[] r = new byte[8];
            Array.Copy(f, r, 6);
            return r;
        }

        // A write of one holding register; returns 0 or the exception code.
        byte WriteReg(int reg, ushort value)
        {
            if (reg == REG_PASSW_ENTER)
            {
                if (wrongPass > 3) return EXC_PASSW_LOCK;
                if (value == password)
                {
                    passOk = true;
                    wrongPass = 0;
                    return 0;
                }
                passOk = false;
                return ++wrongPass > 3 ? EXC_PASSW_LOCK : EXC_PASSW;
            }
            if (Holding[REG_PASSW_EN] != 0 && !passOk) return EXC_PASSW;
            if (reg == REG_PASSW_NEW_SAVE)
            {
                password = value;
                return 0;
            }
            if (reg >= REG_CLOCK && reg < REG_CLOCK + 6) return SetClock(reg - REG_CLOCK, value);
            Holding[reg] = value;
            return 0;
        }

        // ------------------------------------------------------------ clock
        void FillClock()
        {
            DateTime t = DateTime.Now + clockOffset;
            Holding[REG_CLOCK] = (ushort)t.Year;
            Holding[REG_CLOCK + 1] = (ushort)t.Month;
            Holding[REG_CLOCK + 2] = (ushort)t.Day;
            Holding[REG_CLOCK + 3] = (ushort)t.Hour;
            Holding[REG_CLOCK + 4] = (ushort)t.Minute;
            Holding[REG_CLOCK + 5] = (ushort)t.Second;
        }

        byte SetClock(int field, ushort value)
        {
            DateTime now = DateTime.Now;
            DateTime t = now + clockOffset;
            int[] p = { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
            p[field] = value;
            if (p[0] < 2000 || p[0] > 2099 || p[1] < 1 || p[1] > 12 || p[2] < 1 || p[2] > 31 || p[3] > 23 || p[4] > 59 || p[5] > 59)
            {
                return EXC_VALUE;
            }
            int day = Math.Min(p[2], DateTime.DaysInMonth(p[0], p[1]));
            clockOffset = new DateTime(p[0], p[1], day, p[3], p[4], p[5], t.Millisecond) - now;
            FillClock();
            return 0;
        }

        // ------------------------------------------------------------ measurements
        // Each read varies the measured values a little (±0.1 %) around those of the image.
        void Measure()
        {
            for (int i = 0; i < NUM_MEAS; i++)
            {
                // The readings here are not measured from inputs as on a real transducer; each
                // read scales the register image's value by Jitter, so a stored 20000 comes back
                // as a random value from 19980 to 20020, capped at 65535.
                InputRegs[REG_MEAS_INT + i] = (ushort)Math.Min(65535, Math.Round(inputBase[REG_MEAS_INT + i] * Jitter()));
                int a = REG_MEAS_FLOAT + 2 * i;
                float v = (float)(ToFloat(inputBase, a) * Jitter());
                uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(v), 0);
                InputRegs[a] = (ushort)bits;
                InputRegs[a + 1] = (ushort)(bits >> 16);
            }
        }

        double Jitter()
        {
            return 1.0 + (rnd.NextDouble() - 0.5) * 0.002;
        }

        static float ToFloat(ushort[] regs, int a)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes((uint)(regs[a] | regs[a + 1] << 16)), 0);
        }

        // ------------------------------------------------------------ one-way PU25 mode
        void Pu25Loop()
        {
            while (running)
            {
                Thread.Sleep(PU25_PERIOD_MS);
                byte[] frame = null;
                lock (sync)
                {
                    if (Holding[REG_RS1_PROT] == PROT_PU25) frame = IndicatorFrame();
                }
                if (frame != null && running) Send(frame);
            }
        }

        // [01, DD, five ASCII digits, the digit the point follows (1..5), 0, 0, crc]: the value
        // the PU25 parameter names (1..7 = Uab..U0 as on the analog outputs).
        byte[] IndicatorFrame()
        {
            int par = Holding[REG_RS1_PU25_PAR];
            if (par < 1 || par > 7) par = 1;
            Measure();
            double v = Math.Abs(ToFloat(InputRegs, REG_MEAS_FLOAT + 2 * (par - 1)));
            int point = Math.Min(5, ((long)v).ToString(CultureInfo.InvariantCulture).Length);
            long n = Math.Min(99999, (long)Math.Round(v * Math.Pow(10, 5 - point)));
            string digits = n.ToString("D5", CultureInfo.InvariantCulture);
            byte[] frame = new byte[12];
            frame[0] = 0x01;
            frame[1] = 0xDD;
            for (int i = 0; i < 5; i++) frame[2 + i] = (byte)digits[i];
            frame[7] = (byte)point;
            return frame;
        }
    }
}

/*
 * Decodes fixed-point readings from the rc1 receive buffer, averages readings per parameter from
 * two sources (the mon and data arrays), and derives coefficients scaled by 1e9 from them. It also
 * queues trim commands by filling CMD, START and LENGTH and raising the TrimmCommand flag for
 * whatever code polls it. It also builds and checks editor controls on tab pages. The caller must
 * fill rc1 before calling any Convert_ method. Readings go through AvrMon/AvrData, then
 * CalcMon/CalcData, before any CalcKoef method, because those read mon and data. InitParam and
 * InitGroup must fill the Array tables before SetOrderGroup, ChangeParam or the input checks touch
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace E8_Trimm_101
{
    public class MyFunc
    {
        /// <summary>
        /// Every slot in these four tables is null until InitParam or InitGroup creates an Array
        /// for it. The Num_Aperture loops below walk all 32 slots and expect them filled.
        /// </summary>
        public Array[] Apert = new Array[NumAperture];    //32 элемента
        public Array[] Sens = new Array[NumAperture];     //32 элемента
        public Array[] Gr1 = new Array[NumAperture];      //32 элемента
        public Array[] Gr2 = new Array[NumAperture];      //32 элемента
        /// <summary>
        /// SensInd has 34 slots, two more than the aperture tables. Loops bounded by Num_Aperture
        /// reach only its first 32.
        /// </summary>
        public Array[] SensInd = new Array[NumParameters]; //34 элемента
        /// <summary>
        /// Shared receive buffer. The Convert_ methods read fixed-size groups of bytes from it at
        /// the offset they are given, and never check the offset against its length.
        /// </summary>
        private byte[] rc1 = new byte[4096]; //буфер приема команд
        /// <summary>
        /// Number of ring slots kept per parameter in avr_mon and avr_data. It caps how many
        /// readings smoothing can average.
        /// </summary>
        const int AVERAGE = 30;
        double sqrt3 = 1.732050807568;
        /// <summary>
        /// Window sizes used by smoothing in CalcData and CalcMon. They must stay between 1 and
        /// AVERAGE: a larger value indexes past the 30 slots, and 0 divides by zero.
        /// </summary>
        int maxCP = 1, maxMon = 1;
        const int NumAperture = 32; //num aperture
        const short LastNumber = 32;

        const int NumParameters = 34;           //num parameters
        double[] mon = new double[NumParameters];
        /// <summary>
        /// One row per parameter. In smoothing mode each column holds one reading. In summing mode
        /// only column 0 is used, as a running total.
        /// </summary>
        double[,] avr_mon = new double[NumParameters, AVERAGE];
        double[] data = new double[NumParameters];
        double[,] avr_data = new double[NumParameters, AVERAGE];
        /// <summary>
        /// 57.735027 times sqrt3 is about 100, and 288.675135 is 5 times 57.735027. GetValue reads
        /// the mon set of nominals for mon readings and the dev set for data readings.
        /// </summary>
        double nomImon = 5, nomUmon = 57.735027, nomPmon = 288.675135;
        double nomIdev = 5, nomUdev = 57.735027, nomPdev = 288.675135;
        private long task;
        private long taskSet;
        private long mask;
        private int answer;
        private int answer2;
        private int answerD;
        private short sTART;
        private short lENGTH;
        private byte cMD;
        MyNames mynames = new MyNames();
        private byte mode;
        private int getnominal;
        /// <summary>
        /// Num_Aperture, Last_Number, Num_Parameters, MaxAverage and Sqrt3 expose constants. Their
        /// setters discard the value.
        /// </summary>
        public int Num_Aperture
        {
            get
            {
                return NumAperture;
            }
            set { }
        }
        public short Last_Number
        {
            get
            {
                return LastNumber;
            }
            set { }
        }
        public int Num_Parameters
        {
            get
            {
                return NumParameters;
            }
            set { }
        }

        public int MaxAverage
        {
            get
            {
                return AVERAGE;
            }
            set { }
        }

        /// <summary>
        /// Must not exceed AVERAGE, because CalcData averages slots 0 to maxCP-1.
        /// </summary>
        public int MaxCP
        {
            get
            {
                return maxCP;
            }
            set
            {
                maxCP = value;
            }
        }

        public int MaxMon
        {
            get
            {
                return maxMon;
            }
            set
            {
                maxMon = value;
            }
        }
        public double Sqrt3
        {
            get
            {
                return sqrt3;
            }
            set { }
        }
        public short START
        {
            get
            {
                return sTART;
            }
            set
            {
                sTART = value;
            }
        }
        public short LENGTH
        {
            get
            {
                return lENGTH;
            }
            set
            {
                lENGTH = value;
            }
        }
        public byte CMD
        {
            get
            {
                return cMD;
            }
            set
            {
                cMD = value;
            }
        }
        public byte MODE
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }
        public long Task
        {
            get
            {
                return task;
            }
            set
            {
                task = value;
            }
        }

        public long Mask
        {
            get
            {
                return mask;
            }
            set
            {
                mask = value;
            }
        }

        public long TaskSet
        {
            get
            {
                return taskSet;
            }
            set
            {
                taskSet = value;
            }
        }
        public double NomImon
        {
            get
            {
                return nomImon;
            }
            set
            {
                nomImon = value;
            }
        }
        public double NomUmon
        {
            get
            {
                return nomUmon;
            }
            set
            {
                nomUmon = value;
            }
        }
        public double NomPmon
        {
            get
            {
                return nomPmon;
            }
            set
            {
                nomPmon = value;
            }
        }
        public double NomIdev
        {
            get
            {
                return nomIdev;
            }
            set
            {
                nomIdev = value;
            }
        }
        public double NomUdev
        {
            get
            {
                return nomUdev;
            }
            set
            {
                nomUdev = value;
            }
        }
        public double NomPdev
        {
            get
            {
                return nomPdev;
            }
            set
            {
                nomPdev = value;
            }
        }
        private bool trimmCommand;

        public bool TrimmCommand
        {
            get
            {
                return trimmCommand;
            }
            set
            {
                trimmCommand = value;
            }
        }
        private bool start;

        public bool Start
        {
            get
            {
                return start;
            }
            set
            {
                start = value;
            }
        }
        private bool nominal;

        public bool Nominal
        {
            get
            {
                return nominal;
            }
            set
            {
                nominal = value;
                // Switching Nominal restarts the call counter that GetNominal() uses to clear
                // Nominal after 46 calls.
                getnominal = 0;
            }
        }

        public int Getnominal
        {
            get
            {
                return getnominal;
            }
            set
            {
                getnominal = value;
            }
        }
        /// <summary>
        /// Slot index for the next smoothed reading and reading count for summing mode. Code
        /// outside this class advances them; CalcMon/CalcData with clear and ClearAll reset them.
        /// </summary>
        int cntAvrEM = 0, cntAvrCP = 0;
        public int CntAvrEM
        {
            get
            {
                return cntAvrEM;
            }
            set
            {
                cntAvrEM = value;
            }
        }
        public int Answer
        {
            get
            {
                return answer;
            }
            set
            {
                answer = value;
            }
        }
        public int Answer2
        {
            get
            {
                return answer2;
            }
            set
            {
                answer2 = value;
            }
        }
        public int AnswerD
        {
            get
            {
                return answerD;
            }
            set
            {
                answerD = value;
            }
        }
        public double[] Mon
        {
            get
            {
                return mon;
            }
            set
            {
                mon = value;
            }
        }
        public double[] Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }
        /// <summary>
        /// Scales the raw value with the mon nominals and stores it. The scale used is handed back
        /// to the caller through the out parameter.
        /// </summary>
        public void AvrMon(int pos, int value, out double scale, bool smooth)
        {
            double v;
            v = GetValue(pos, value, out scale, true);
            // Smoothing writes into slot cntAvrEM and overwrites whatever reading was there.
            // Summing adds to slot 0, so the total grows until CalcMon clears it.
            if (smooth) avr_mon[pos, cntAvrEM] = v;
            else avr_mon[pos, 0] += v;
        }
        public int CntAvrCP
        {
            get
            {
                return cntAvrCP;
            }
            set
            {
                cntAvrCP = value;
            }
        }
        public void AvrData(int pos, int value, out double scale, bool smooth)
        {
            double v;
            v = GetValue(pos, value, out scale, false);
            if (smooth) avr_data[pos, cntAvrCP] = v;
            else avr_data[pos, 0] += v;
        }
        /// <summary>
        /// Turns the stored readings into mon. Smoothing takes the mean of the first maxMon slots.
        /// Summing divides the running total by cntAvrEM, so the count must match the number of
        /// AvrMon calls made since the last clear.
        /// </summary>
        public void CalcMon(bool clear, bool smooth)
        {
            double cntAvr = cntAvrEM;
            for (int i = 0; i < NumParameters; i++)
            {
                if (smooth)
                {
                    double v = 0;
                    for (int j = 0; j < maxMon; j++) v += avr_mon[i, j];
                    mon[i] = v / maxMon;
                }
                else
                {
                    // Example: three summed readings of 99, 100 and 101 leave 300 in slot 0. With
                    // cntAvrEM at 3 this gives 100.
                    mon[i] = avr_mon[i, 0] / cntAvr;
                    if (clear) avr_mon[i, 0] = 0.0;
                }
            }
            // In smoothing mode a clear only rewinds the slot index; old slot values stay until
            // they are overwritten.
            if (clear) cntAvrEM = 0;
        }

        /// <summary>
        /// Same as CalcMon, but uses avr_data, maxCP and cntAvrCP and writes data.
        /// </summary>
        public void CalcData(bool clear, bool smooth)
        {
            double cntAvr = cntAvrCP;
            for (int i = 0; i < NumParameters; i++)
            {
                if (smooth)
                {
                    double v = 0;
                    for (int j = 0; j < maxCP; j++) v += avr_data[i, j];
                    data[i] = v / maxCP;
                }
                else
                {
                    data[i] = avr_data[i, 0] / cntAvr;
                    if (clear) avr_data[i, 0] = 0.0;
                }
            }
            if (clear) cntAvrCP = 0;
        }
        /// <summary>
        /// Returns all readings, stored slots and both counters to zero.
        /// </summary>
        public void ClearAll()
        {
            for (int i = 0; i < NumParameters; i++)
            {
                data[i] = 0;
                mon[i] = 0;
                // Zeroes every ring slot, so smoothing over up to AVERAGE readings starts clean.
                for (int j = 0; j < AVERAGE; j++)
                {
                    avr_data[i, j] = 0;
                    avr_mon[i, j] = 0;
                }
            }
            cntAvrCP = 0;
            cntAvrEM = 0;
        }
        public byte[] Rc1
        {
            get
            {
                return rc1;
            }
            set
            {
                rc1 = value;
            }
        }

        /// <summary>
        /// Reads 4 bytes. The integer part is byte 1 followed by the high nibble of byte 0. A
        /// 20-bit fraction, from the low nibble of byte 0 then bytes 3 and 2, is divided by 2^20.
        /// Example: bytes 18 03 00 00 hex give 49 + 524288/1048576 = 49.5.
        /// </summary>
        public double Convert_SKV(int pos)
        {
            int pwr = ((rc1[pos + 1]) << 4) + (rc1[pos] >> 4);
            int kf = (((rc1[pos]) & 0x0F) << 16) + ((rc1[pos + 3]) << 8) + (rc1[pos + 2]);
            return (double)(pwr) + ((double)(kf) / 1048576.0);
        }
        /// <summary>
        /// Reads 8 bytes. Byte 0 is the sign flag and byte 1 is ignored. Bytes 3, 2, 5, 4 form the
        /// integer from high to low, and bytes 7:6 form a 16-bit fraction. Example: 00 xx 00 00 0A
        /// 00 00 80 gives 10 + 32768/65536 = 10.5.
        /// </summary>
        public double Convert_Pow(int pos)
        {
            int pwr = ((rc1[pos + 3]) << 24) + ((rc1[pos + 2]) << 16) + ((rc1[pos + 5]) << 8) + (rc1[pos + 4]);
            int kf = ((rc1[pos + 7]) << 8) + (rc1[pos + 6]);
            double result = pwr + (kf / 65536.0);
            // Only the exact value 0xFF in byte 0 makes the result negative; any other value
            // leaves it positive.
            if (rc1[pos] == 0xFF) result = -result;
            return result;
        }
        /// <summary>
        /// Reads 4 bytes: a little-endian 16-bit integer part, then a little-endian 16-bit fraction
        /// over 65536. Example: 32 00 00 80 hex gives 50.5.
        /// </summary>
        public double Convert_Frec(int pos)
        {
            int pwr = ((rc1[pos + 1]) << 8) + (rc1[pos]);
            int kf = ((rc1[pos + 3]) << 8) + (rc1[pos + 2]);
            return (pwr + (kf / 65536.0));
        }
        /// <summary>
        /// Decodes a little-endian 16-bit value. Bit 15 is the sign, bits 12 to 14 are the integer
        /// part and bits 0 to 11 are a fraction over 4096. Example: low 00, high 18 hex gives 1 +
        /// 2048/4096 = 1.5.
        /// </summary>
        public double Convert_Kp(int pos)
        {
            int znak;
            int pwr;

            // Negative values store each field inverted, so each field is complemented back and
            // then negated. Example: low FF, high E7 hex gives integer 1 and fraction 2048, so the
            // result is -1 - 0.5 = -1.5.
            if ((rc1[pos + 1] & 0x80) != 0)
            {
                znak = (((0xFF - (rc1[pos + 1] & 0x70)) & 0x70) >> 4);
                pwr = (((0xFF - (rc1[pos + 1] & 0x0F)) & 0x0F) << 8) + (0xFF - rc1[pos]);
                znak = -znak; pwr = -pwr;
            }
            else
            {
                znak = ((rc1[pos + 1] & 0x70) >> 4);
                pwr = ((((rc1[pos + 1] & 0x0F))) << 8) + rc1[pos];
            }
            return (double)(znak + ((double)(pwr) / 4096.0));
        }

        /// <summary>
        /// Multiplies by 1e9, clamps to plus or minus 2147483647, and rounds half away from zero
        /// into an int. Example: 1.0 gives 1000000000, and 3.0 clamps to 2147483647.
        /// </summary>
        private int ToKoef(double result)
        {
            result *= 1000000000.0;
            if (result > 2147483647.0) result = 2147483647.0;
            else if (result < -2147483647.0) result = -2147483647.0;
            // Adding 0.5 away from zero before the truncating cast rounds to nearest. The clamp
            // keeps the value inside int range even after the extra 0.5.
            if (result < 0.0) result -= 0.5;
            else result += 0.5;
            return (int)result;
        }
        /// <summary>
        /// Ratio of mon to data for one parameter. It falls back to 1.0, which gives 1000000000,
        /// unless both values exceed 0.1. Example: mon 100.2 over data 100.0 gives 1002000000.
        /// </summary>
        public int CalcKoefReal(int pos)
        {
            double result = 1.0;

            if ((mon[pos] > 0.1) && (data[pos] > 0.1)) result = mon[pos] / data[pos];
            return ToKoef(result);
        }
        /// <summary>
        /// Uses parameter 9 of mon only. Example: 50.0 times 0.01 gives 0.5, which becomes
        /// 500000000.
        /// </summary>
        public int CalcKoefF()
        {
            double result = mon[9] * 0.01;
            return ToKoef(result);
        }
        public int CalcKoefFi(int pos)
        {
            double result = 0.0;

            // pos must be at least 3, because the partner value sits three places lower. A zero
            // partner makes the double division infinite, and Atan then returns plus or minus pi/2
            // without throwing.
            if ((mon[pos] != 0.0) && (data[pos] != 0.0))
                result = (Math.Atan(data[pos] / data[pos - 3]) - Math.Atan(mon[pos] / mon[pos - 3])) * 100.0;
            return ToKoef(result);
        }
        /// <summary>
        /// Counts set bits by testing the top bit eight times while shifting left. Example: 0xA5
        /// gives 4.
        /// </summary>
        public short CalcOne(byte s)
        { /* быстрый подсчет ненулевых бит */
            short i = 0;
            for (int t = 0; t < 8; t++)
            {
                if ((s & 0x80) != 0) ++i;
                // The compound multiply narrows back to byte, so the bit that was just tested
                // falls off.
                s *= 2;
            }
            return (i);
        }
        public short ToInt16(int a)
        {
            return (short)a;
        }
        /// <summary>
        /// Swaps count adjacent byte pairs in place, starting at index 3: (3,4), (5,6) and so on.
        /// The caller's array is changed, and it must hold at least 3 + 2*count bytes.
        /// </summary>
        public void SwapM(ref byte[] t, int count)
        {
            byte z;
            int d = 3;
            for (int i = 0; i < count; i++)
            {
                z = t[d];
                t[d] = t[d + 1];
                t[d + 1] = z;
                d += 2;
            }
        }
        /// <summary>
        /// Writes value little-endian at pos and returns the index just past it, so calls can be
        /// chained. Example: 0x1234 at 10 stores 34, 12 and returns 12.
        /// </summary>
        public int AddInteger(ref byte[] t, int pos, UInt16 value)
        {
            t[pos++] = (byte)(value & 0xFF);
            t[pos++] = (byte)((value >> 8) & 0xFF);
            return pos;
        }
        public string ReplaceSymb(string inStr, Char src, Char dst)
        {
            string result = "";
            for (int i = 0; i < inStr.Length; i++)
            {
                if (inStr[i] == src) result += dst;
                else result += inStr[i];
            }
            return result;
        }
        /// <summary>
        /// Chooses fewer decimals as the value grows, which keeps about five significant digits.
        /// Example: 57.735027 picks F3 and prints 57.735. Every value under 1, negatives included,
        /// gets F5.
        /// </summary>
        public string GetFormat(double x)
        {
            string s;
            if (x < 1.0) s = "F5";
            else if (x < 10.0) s = "F4";
            else if (x < 100.0) s = "F3";
            else if (x < 1000.0) s = "F2";
            else s = "F1";
            return s;
        }
        /// <summary>
        /// Reformats a number typed or built with a dot so it uses the precision from GetFormat,
        /// and returns it with a dot. Example: "12.3456" becomes "12.346". Text that does not parse
        /// becomes 0, which prints as "0.00000". Empty input returns an empty string.
        /// </summary>
        public string Prepare(string str)
        {
            if (str.Length > 0)
            {
                string str1;
                double d;
                bool repeat;
                str1 = ReplaceSymb(str, '.', ',');
                try { d = Convert.ToDouble(str1); }
                catch { d = 0.0; }
                do
                {
                    repeat = false;
                    string s = GetFormat(d);
                    str1 = d.ToString(s);
                } while (repeat);
                return ReplaceSymb(str1, ',', '.');
            }
            return "";
        }
        public event EventHandler StartPort;
        /// <summary>
        /// Called once per cycle. It decrements the three answer counters and advances getnominal.
        /// On the 46th call, when the count passes 45, it resets the counter to 0, clears Nominal
        /// and returns 0.
        /// </summary>
        public int GetNominal()
        {
            answer--;
            answer2--;
            answerD--;
            if (++getnominal > 45)
            {
                getnominal = 0;
                nominal = false;
            }
            return getnominal;
        }
        /// <summary>
        /// Builds a decimal string from a 16-bit value and the low nibble of pos. The value is
        /// right-aligned in 5 characters, and a dot goes after the character at index position+1.
        /// Example: 57735 with position 0 gives "57.735". A zero value gives "0.0", which Prepare
        /// turns into "0.00000".
        /// </summary>
        public string GetNominal(byte High, byte Low, byte pos)
        {
            string str;
            if (((High * 256) + Low) > 0)
            {
                int position = pos & 0x0F;
                str = ((High * 256) + Low).ToString();
                string New;
                if (str.Length == 1) New = "    " + str;
                else if (str.Length == 2) New = "   " + str;
                else if (str.Length == 3) New = "  " + str;
                else if (str.Length == 4) New = " " + str;
                else New = str;
                str = "";
                // Values never exceed 65535, so New always has 5 characters. A position above 3
                // never matches an index, so no dot is inserted and the number is read as a whole
                // value.
                for (int i = 0; i < New.Length; i++)
                {
                    str += New[i];
                    if (i - 1 == position) str += ".";
                }
            }
            else str = "0.0";
            return Prepare(str);
        }
        /// <summary>
        /// Reads bytes 4 to 8 as one number, with byte 8 most significant, and takes the mode from
        /// byte 3. Example: bytes 01 02 03 04 05 give 0x0504030201.
        /// </summary>
        public void CalcTask(byte[] rc)
        {
            task = 0;
            for (int i = 8; i > 3; i--)
            {
                task *= 256;
                task += rc[i];
            }
            mode = rc[3];
        }
        public void CalcMask(byte[] rc)
        {
            mask = 0;
            // This swap changes the caller's array before the read, so bytes 3 to 8 stay
            // pair-swapped after CalcMask returns.
            SwapM(ref rc, 3);
            for (int i = 8; i > 3; i--)
            {
                mask *= 256;
                mask += rc[i];
            }
        }
        /// <summary>
        /// Converts a raw reading into a scaled value. Parameter 9 is simply divided by 1000. All
        /// others are divided by 20000 and multiplied by a nominal picked by position, from the mon
        /// or dev set depending on the mon flag.
        /// </summary>
        double GetValue(int pos, int value, out double scale, bool mon)
        {
            double y;
            scale = 1.0;
            if (pos == 9) y = 1000.0;
            else
            {
                y = 20000.0;
                // Example: pos 3 with value 20000 uses 57.735027 times sqrt3, about 100, so the
                // result is about 100.0. pos 6 with value 10000 uses 3 times 288.675135, about
                // 866.03, which gives about 433.01.
                if ((pos == 1) || (pos == 2) || (pos == 11))
                { if (mon) scale = nomImon; else scale = nomIdev; }
                else if ((pos > 2) && (pos < 6))
                { if (mon) scale = nomUmon; else scale = nomUdev; scale *= sqrt3; }
                else if ((pos > 12) && (pos < 17))
                { if (mon) scale = nomUmon; else scale = nomUdev; }
                else
                {
                    if (mon) scale = nomPmon; else scale = nomPdev;
                    if ((pos == 6) || (pos == 7)) scale *= 3;
                }
            }
            return value / y * scale;
        }
        private void Swap(int index, ref byte[] rc)
        {
            byte b = rc[index];
            rc[index] = rc[index + 1]; rc[index + 1] = b;
        }
        /// <summary>
        /// Swaps the two bytes. Example: 0x1234 gives 0x3412, because the bits shifted above 16 are
        /// dropped by the cast.
        /// </summary>
        public UInt16 Swap(UInt16 x)
        {
            return (UInt16)((x >> 8) | (x << 8));
        }
        /// <summary>
        /// Acts only while Start is set. Channels 1 to 6 map in pairs to three command codes, and
        /// any other channel maps to 0. Unlike the methods below, it does not raise StartPort.
        /// </summary>
        public void GetTrimAN(int channel, object sender, EventArgs e)
        {
            if (start)
            {
                switch (channel)
                {
                    case 1:
                    case 2:
                        cMD = 0x39;
                        break;
                    case 3:
                    case 4:
                        cMD = 0x41;
                        break;
                    case 5:
                    case 6:
                        cMD = 0x42;
                        break;
                    default:
                        cMD = 0;
                        break;
                }
                sTART = 0;
                lENGTH = 0;
                trimmCommand = true;
            }
        }

        /// <summary>
        /// Raises StartPort first when the port is not started and a handler is attached. It then
        /// puts High in START and Low in LENGTH. Both are narrowed to short, so values above 32767
        /// wrap. An unknown channel still sets TrimmCommand, with CMD set to 0.
        /// </summary>
        public void SaveTrimAN(int High, int Low, int channel)
        {
            if (!Start && StartPort != null) StartPort(this, new EventArgs());
            switch (channel)
            {
                case 1:
                    CMD = 0x31;
                    break;
                case 2:
                    CMD = 0x35;
                    break;
                case 3:
                    CMD = 0x37;
                    break;
                case 4:
                    CMD = 0x3B;
                    break;
                case 5:
                    CMD = 0x3D;
                    break;
                case 6:
                    CMD = 0x3F;
                    break;
                default:
                    CMD = 0;
                    break;
            }
            START = (short)High;
            LENGTH = (short)Low;
            trimmCommand = true;
        }

        /// <summary>
        /// Same flow as SaveTrimAN, but with a different command per channel and the single value
        /// copied into both START and LENGTH.
        /// </summary>
        public void SendTrimAN(int value, int channel)
        {
            if (!Start && StartPort != null) StartPort(this, new EventArgs());
                switch (channel)
                {
                    case 1:
                        CMD = 0x30;
                        break;
                    case 2:
                        CMD = 0x34;
                        break;
                    case 3:
                        CMD = 0x36;
                        break;
                    case 4:
                        CMD = 0x3A;
                        break;
                    case 5:
                        CMD = 0x3C;
                        break;
                    case 6:
                        CMD = 0x3E;
                        break;
                    default:
                        CMD = 0;
                        break;
                }
            START = (short)value;
            LENGTH = (short)value;
            trimmCommand = true;
        }
        /// <summary>
        /// Channels 1 to 3 use the same three codes that GetTrimAN gives channel pairs 1-2, 3-4 and
        /// 5-6.
        /// </summary>
        public void SendTrimAN(int channel)
        {
            if (!Start && StartPort != null) StartPort(this, new EventArgs());
                switch (channel)
                {
                    case 1:
                        CMD = 0x39;
                        break;
                    case 2:
                        CMD = 0x41;
                        break;
                    case 3:
                        CMD = 0x42;
                        break;
                    default:
                        CMD = 0;
                        break;
                }
            START = 0;
            LENGTH = 0;
            trimmCommand = true;
        }
        /// <summary>
        /// Result is 3 plus the set bits in bytes 4 to 7 and in the low two bits of byte 8, counted
        /// after the pair swap. It ranges from 3 to 37. The swap is left in the caller's array.
        /// </summary>
        public short CalcRequest(ref byte[] rc)
        {   //считаем количество единичек
            short r = 3;
            byte ss;
            Swap(3, ref rc); Swap(5, ref rc); Swap(7, ref rc);
            for (int i = 3; i < 9; i++)
            {
                ss = rc[i];
                if (i != 3)
                {
                    if (i == 8) ss &= 0x03;
                    r += CalcOne(ss);
                }
            }
            return r;
        }
        /// <summary>
        /// Big-endian 16-bit value, read as two's complement when sign is true. Example: FF FE
        /// gives -2 signed and 65534 unsigned.
        /// </summary>
        public int ModbusToInt(byte High, byte Low, Boolean sign)
        {
            int result = High * 256 + Low;
            if ((High > 127) && sign) result -= 65536;
            return result;
        }
        /// <summary>
        /// Divides the signed value by 1000, scaled down by ten for each unit of the low nibble of
        /// point. Example: 5000 with point 1 gives 5000 / 100 = 50.0. A nibble above 3 makes the
        /// divisor less than 1, so the result grows.
        /// </summary>
        public double NominalConv(byte H, byte L, byte point)
        {
            double value = ModbusToInt(H, L, true);
            double div = 1000.0;
            for (int i = (point & 0x0F); i != 0; i--) div /= 10.0;
            return (value / div);
        }
        /// <summary>
        /// Generic form of the trim methods: no channel table, no StartPort, and start and length
        /// are truncated to short.
        /// </summary>
        public void SetTrimmCommand(byte cmd, int start, int length)
        {
            CMD = cmd;
            START = ToInt16(start);
            LENGTH = ToInt16(length);
            TrimmCommand = true;
        }
        public int Iabs(int a)
        {
            if (a < 0) return -a;
            return a;
        }
        public string ToLower(string s)
        {
            char c;
            string t = "";
            foreach (char i in s)
            {
                c = i;
                // Lowers only the block from '@' to '_', which also maps '@' to '`', '[' to '{'
                // and so on.
                if ((c >= '@') && (c <= '_')) c |= (char)32;
                t += c;
            }
            return t;
        }
        /// <summary>
        /// Guards SearchSelAction against re-entry. Setting SelectedNode or Checked raises TreeView
        /// events whose handlers can call back in; a nested call then returns false without
        /// touching the tree.
        /// </summary>
        private bool breakLoop;
        /// <summary>
        /// Decides whether child i of the first root node, or one of its own children, is selected,
        /// and mirrors that into its Checked state. When a grandchild is selected, the selection
        /// moves up to child i.
        /// </summary>
        public bool SearchSelAction(ref TreeView tree, int i)
        {
            bool sel = false;

            if (!breakLoop)
            {
                breakLoop = true;
                // A selected root-level node is replaced by the first child of the first root, or
                // the selection is cleared if that root has no children.
                if ((tree.SelectedNode != null) && (tree.SelectedNode.Level == 0))
                {
                    if (tree.Nodes[0].Nodes.Count != 0) tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    else tree.SelectedNode = null;
                }
                if (tree.Nodes[0].Nodes[i].IsSelected) sel = true;
                else
                {
                    for (int j = 0; j < tree.Nodes[0].Nodes[i].Nodes.Count; j++)
                    {
                        if (tree.Nodes[0].Nodes[i].Nodes[j].IsSelected) sel = true;
                    }
                    if (sel) tree.SelectedNode = tree.Nodes[0].Nodes[i];
                }
                tree.Nodes[0].Nodes[i].Checked = sel;
                breakLoop = false;
            }
            return sel;
        }
        /// <summary>
        /// Same test as SearchSelAction, but it never moves the selection and has no re-entry
        /// guard.
        /// </summary>
        public bool SearchSel(ref TreeView tree, int i)
        {
            Boolean sel;

            sel = false;
            if (tree.Nodes[0].Nodes[i].IsSelected) sel = true;
            else
            {
                for (int j = 0; j < tree.Nodes[0].Nodes[i].Nodes.Count; j++)
                {
                    if (tree.Nodes[0].Nodes[i].Nodes[j].IsSelected) sel = true;
                }
            }
            tree.Nodes[0].Nodes[i].Checked = sel;
            return sel;
        }
        /// <summary>
        /// Relabels child i with its 1-based number. Checked nodes get dark cyan with white text;
        /// others get white with black text.
        /// </summary>
        public void SetColorList(ref TreeView tree, int i)
        {
            Color BackColor;
            Color ForeColor;
            tree.Nodes[0].Nodes[i].Text = "Элемент отображения " + (i + 1).ToString();
            if (tree.Nodes[0].Nodes[i].Checked)
            {
                BackColor = Color.DarkCyan;
                ForeColor = Color.White;
            }
            else
            {
                BackColor = Color.White;
                ForeColor = Color.Black;
            }
            tree.Nodes[0].Nodes[i].BackColor = BackColor;
            tree.Nodes[0].Nodes[i].ForeColor = ForeColor;
        }
        /// <summary>
        /// Returns the index of the first item equal to str, or -1 if there is none. Every item
        /// must be a string for the cast.
        /// </summary>
        public int SelectCombo(ToolStripComboBox combo, string str)
        {
            int result = -1;

            for (int i = 0; i < combo.Items.Count; i++)
            {
                if ((string)combo.Items[i] == str)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// select is 1-based. Unchecks the old node, moves by add, checks the new node and returns
        /// the new index. The result must stay between 1 and the child count.
        /// </summary>
        public int ShowSelectTree(TreeView tree, int select, int add)
        {
            tree.Nodes[0].Nodes[select - 1].Checked = false;
            tree.Select();
            select += add;
            tree.Nodes[0].Nodes[select - 1].Checked = true;
            tree.Select();
            tree.Focus();
            return select;
        }
        /// <summary>
        /// Maps four character codes to four Cyrillic capitals and returns every other character
        /// unchanged.
        /// </summary>
        public char ConvCharKOI8(char c)
        {
            if (c == 227) return ('Ц');
            if (c == 240) return ('П');
            if (c == 245) return ('У');
            if (c == 237) return ('М');
            return c;
        }
        /// <summary>
        /// Flips the bits given in the argument in TaskSet, then keeps only the bits allowed by the
        /// Mask field. The argument hides that field, so Mask has to go through the property.
        /// Example: TaskSet 0101, argument 0011, Mask 0111 gives 0110.
        /// </summary>
        public void SetTask(long mask)
        {
            TaskSet ^= mask;
            TaskSet &= Mask;
        }
        /// <summary>
        /// Parses a "0x" hex string. s needs at least two characters. Anything without that prefix
        /// gives 0. Digits map through their character code, so only 0-9 and A-F in uppercase give
        /// their hex values. Example: "0x1F" gives 31.
        /// </summary>
        public long TagToLong(string s)
        {
            long result = 0;

            if ((s[0] == '0') && (s[1] == 'x'))
                for (int i = 2; i < s.Length; i++)
                {
                    result *= 16;
                    long x = (long)s[i] - 48;
                    if (x > 9) x -= 7;
                    result += x;
                }
            return result;
        }
        /// <summary>
        /// Links one stored value to its controls: a TextBox for percent parameters or a ComboBox
        /// for group entries. Change records that the value was set since the last reset.
        /// </summary>
        public class Array
        {
            public Label Name;
            public TextBox ValueT = null;
            public ComboBox ValueC = null;
            public Label Ps = null;
            private short Data;
            private bool change;

            public bool Change
            {
                get
                {
                    return change;
                }
                set
                {
                    change = value;
                }
            }
            public short data
            {
                get
                {
                    return Data;
                }
                set
                {
                    Data = value;
                    change = true;
                    // ComboBox mode clamps out-of-range values, including the -1 of an empty
                    // selection, to LastNumber. The Name101 list must therefore hold at least
                    // LastNumber+1 items.
                    if (ValueT == null)
                    {
                        // Example: text mode shows 1234 as "12.34". Combo mode selects index 32
                        // for both 40 and -1.
                        if (Data > LastNumber) Data = LastNumber;
                        if (Data < 0) Data = LastNumber;
                        ValueC.SelectedIndex = Data;
                    }
                    else ValueT.Text = (Data / 100.0).ToString("F2");
                }
            }
        }
        /// <summary>
        /// Fills group 1, or group 2 for any other numGroup. Action 1 counts up 0..31, 2 counts
        /// down 31..0, 3 copies from the other group, and 4 sets every entry to LastNumber. Other
        /// actions do nothing.
        /// </summary>
        public void SetOrderGroup(int numGroup, int action)
        {
            switch (action)
            {
                case 1:
                    for (int j = 0; j < Num_Aperture; j++)
                    {
                        if (numGroup == 1) Gr1[j].data = (short)j;
                        else Gr2[j].data = (short)j;
                    }
                    break;
                case 2:
                    // Example: j = 32 sets entry 0 to 31 and j = 1 sets entry 31 to 0, which
                    // reverses the order.
                    for (int j = Num_Aperture; j > 0; j--)
                    {
                        if (numGroup == 1) Gr1[Num_Aperture - j].data = (short)(j - 1);
                        else Gr2[Num_Aperture - j].data = (short)(j - 1);
                    }
                    break;
                case 3:
                    for (int j = 0; j < Num_Aperture; j++)
                    {
                        if (numGroup == 1) Gr1[j].data = Gr2[j].data;
                        else Gr2[j].data = Gr1[j].data;
                    }
                    break;
                case 4:
                    for (int j = 0; j < Num_Aperture; j++)
                    {
                        if (numGroup == 1) Gr1[j].data = LastNumber;
                        else Gr2[j].data = LastNumber;
                    }
                    break;
            }
        }
        /// <summary>
        /// Uses the first letter of the TextBox name to pick the table, with 'I' and 'A' and
        /// anything else as the third case, and TabIndex as the slot. Both come from InitParam.
        /// </summary>
        public void TestValueArray(object sender)
        {
            short bc;
            TextBox tB = (TextBox)sender;
            int i = tB.TabIndex;
            if (tB.Name[0] == 'I') bc = SensInd[i].data;
            else if (tB.Name[0] == 'A') bc = Apert[i].data;
            else bc = Sens[i].data;
            try
            {
                double t = Convert.ToDouble(ReplaceSymb(tB.Text, '.', ','));
                // The entry is made positive and capped at 110 before being stored as hundredths.
                // Example: "55.5" becomes 5550.
                if (t < 0.0) t *= -1.0;
                if (t > 110.0) t = 110.0;
                short s = (short)Math.Round(t * 100.0);
                if (tB.Name[0] == 'I') SensInd[i].data = s;
                else if (tB.Name[0] == 'A') Apert[i].data = s;
                else Sens[i].data = s;
            }
            catch
            {
                // Text that does not parse restores the previous value. The setter then rewrites
                // the box with the old text and still marks the entry changed.
                if (tB.Name[0] == 'I') SensInd[i].data = bc;
                else if (tB.Name[0] == 'A') Apert[i].data = bc;
                else Sens[i].data = bc;
            }
        }
        /// <summary>
        /// Option 1 copies slot 0 to every slot, 2 sets 0 and 3 sets 100, which shows as "1.00".
        /// Any other option leaves the table unchanged.
        /// </summary>
        public void ChangeParam(ref Array[] Param, int value)
        {
            short v = 0;
            switch (value)
            {
                case 1:
                    v = Param[0].data;
                    break;
                case 2:
                    v = 0;
                    break;
                case 3:
                    v = 100;
                    break;
                default:
                    return;
            }
            // Only the first 32 slots are written. This covers the aperture tables fully but
            // leaves the last two SensInd slots untouched.
            for (int i = 0; i < Num_Aperture; i++)
            {
                Param[i].data = v;
            }
        }
        /// <summary>
        /// Creates the Array in the given slot and lays out its label, percent sign and text box on
        /// an 8-row grid with columns 120 pixels apart. The n letter picks the label list and
        /// becomes the name prefix that TestValueArray reads.
        /// </summary>
        public void InitParam(ref Array Param, int i, TabPage tabPage, short value, char n)
        {
            Param = new Array();
            // Example: i = 10 falls in column 1, row 2, which puts the label at (147, 95).
            tabPage.Controls.Add(Param.Name = new Label
            {
                Text = (n == 'I') ? mynames.NameInd[i] : mynames.Name101[i],
                Location = new System.Drawing.Point(27 + ((i / 8) * 120), 19 + ((i % 8) * 38)),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular),
                AutoSize = true
            });
            tabPage.Controls.Add(Param.Ps = new Label
            {
                Text = "%",
                Location = new System.Drawing.Point(101 + ((i / 8) * 120), 39 + ((i % 8) * 38)),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular),
                AutoSize = true
            });
            tabPage.Controls.Add(Param.ValueT = new TextBox
            {
                Name = n.ToString() + "tB" + i.ToString(),
                Location = new System.Drawing.Point(42 + ((i / 8) * 120), 36 + ((i % 8) * 38)),
                Size = new System.Drawing.Size(58, 20),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular),
                TabIndex = i,
                Tag = i,
                AutoSize = true
            });
            Param.ValueT.Leave += new EventHandler(ParamLeave);
            Param.ValueT.KeyPress += new KeyPressEventHandler(ParamKeyPress);
            // Must come after ValueT is assigned, because the setter writes its text there.
            Param.data = value;

        }
        void ParamKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) TestValueArray(sender);
        }
        void ParamLeave(object sender, EventArgs args) { TestValueArray(sender); }

        /// <summary>
        /// Same grid idea with 130-pixel columns. The label shows i+1 as 4-digit hex, so i = 10
        /// gives "0x000B". The combo name starts with numGr, which TestGr reads to choose Gr1 or
        /// Gr2.
        /// </summary>
        public void InitGroup(ref Array Gr, int i, TabPage tabPage, int numGr)
        {
            Gr = new Array();
            tabPage.Controls.Add(Gr.Name = new Label
            {
                Text = "0x" + (1 + i).ToString("X4"),
                Location = new System.Drawing.Point(8 + ((i / 8) * 130), 18 + ((i % 8) * 44)),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular),
                AutoSize = true
            });
            tabPage.Controls.Add(Gr.ValueC = new ComboBox
            {
                Name = numGr.ToString() + "cB" + i.ToString(),
                Location = new System.Drawing.Point(38 + ((i / 8) * 130), 34 + ((i % 8) * 44)),
                Size = new System.Drawing.Size(88, 20),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular),
                TabIndex = i,
                Tag = i,
                AutoSize = true,
                DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList
            });
            foreach (string s in mynames.Name101) Gr.ValueC.Items.Add(s);
            Gr.ValueC.Leave += new EventHandler(GrLeave);
            Gr.ValueC.KeyPress += new KeyPressEventHandler(GrKeyPress);
            // Selecting index i only works after the items are added above.
            Gr.data = (short)i;
        }
        void GrKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) TestGr(sender);
        }
        void GrLeave(object sender, EventArgs args)
        {
            TestGr(sender);

        }
        /// <summary>
        /// Writes the combo selection back into Gr1 when the name starts with '1', otherwise into
        /// Gr2. The catch puts the earlier value back.
        /// </summary>
        void TestGr(object sender)
        {
            short bc;
            ComboBox cB = (ComboBox)sender;
            int i = cB.TabIndex;
            if (cB.Name[0] == '1') bc = Gr1[i].data;
            else bc = Gr2[i].data;
            try { short s = (short)(cB.SelectedIndex); if (cB.Name[0] == '1') Gr1[i].data = s; else Gr2[i].data = s; }
            catch
            {
                if (cB.Name[0] == '1') Gr1[i].data = bc;
                else Gr2[i].data = bc;
            }
        }
        /// <summary>
        /// Collects the first 12 hex digits, skipping any other characters, and stops at the string
        /// end or a NUL. Missing digits are padded with '0' and the result is folded into a 48-bit
        /// value. Example: "00:1a:2B:3c:4D:5e" gives 0x001A2B3C4D5E. Every path returns true.
        /// </summary>
        public bool StringToMACAddress(string str, ref ulong MAC)
        {
            byte pos, setOnebyte;
            char c;
            int j = 0;
            string sCopy = "";

            for (pos = 0; pos < 12; pos++)
            {
                while ((j < str.Length) && (str[j] != 0) && ((str[j] < '0') || (str[j] > '9')) && ((str[j] < 'A') || (str[j] > 'F')) && ((str[j] < 'a') || (str[j] > 'f'))) j++;
                if ((j >= str.Length) || (str[j] == 0))
                {
                    for (; pos < 12; pos++) sCopy += '0';
                    break;
                }

                c = str[j++];
                // Lowercase a to f are shifted to uppercase, so the conversion below only has to
                // handle 0-9 and A-F.
                if ((c >= 'a') && (c <= 'f')) c -= (char)32;
                sCopy += c;
            }

            MAC = 0;
            for (pos = 0; pos < 12; pos++)
            {
                MAC *= (ulong)16;
                c = sCopy[pos];
                setOnebyte = (byte)((byte)(c) - '0');
                if (c > '9') setOnebyte -= 7;
                MAC += setOnebyte;
            }
            return (true);
        }
        /// <summary>
        /// Returns byte pos of x, with 0 the lowest. Any pos outside 1 to 7 gives the lowest byte.
        /// </summary>
        UInt32 GetOneByte(UInt64 x, int pos)
        {
            switch (pos)
            {
                case 7: x >>= 56; break;
                case 6: x >>= 48; break;
                case 5: x >>= 40; break;
                case 4: x >>= 32; break;
                case 3: x >>= 24; break;
                case 2: x >>= 16; break;
                case 1: x >>= 8; break;
            }
            return ((UInt32)(x & 0xFF));
        }

        /// <summary>
        /// Parses dotted decimal groups of up to three digits. The digits are packed one per byte
        /// in regNum before each group is turned into a byte. Fewer than four groups, or an empty
        /// string, are accepted, and the missing bytes stay zero.
        /// </summary>
        public bool StringToIPAddress(string str, ref UInt32 IPAddress)
        {
            UInt32 regNum;
            byte c, bufPoints, setOnebyte, pos;
            byte[] IP = new byte[4];

            pos = 0;
            bufPoints = 0;
            setOnebyte = 0;
            regNum = 0;

            while (pos < str.Length)
            {
                c = (byte)str[pos++];
                // A fifth group makes this break, and the pos check below then rejects the input.
                if (setOnebyte > 3) break;
                c -= (byte)'0';
                if (bufPoints == 0)
                {
                    if (c > 9) return (false);
                }
                else
                {
                    // After three digits the next character must be a dot. The unchecked cast
                    // turns '.' - '0' into 254, and the digit check also uses it to reject a
                    // leading or doubled dot.
                    if (bufPoints == 3)
                    {
                        if (c != unchecked((byte)('.' - '0'))) return (false);
                        // "255" packs to 0x020505 = 132357. A larger packed three-digit group is
                        // above 255, for example "256" packs to 132358.
                        if (regNum > 132357) return (false);
                        IP[setOnebyte++] = (byte)((GetOneByte(regNum, 2) * 100) + (GetOneByte(regNum, 1) * 10) + GetOneByte(regNum, 0));
                        bufPoints = 0;
                        regNum = 0;
                        continue;
                    }

                    if (c == unchecked((byte)('.' - '0')))
                    {
                        if (regNum > 132357) return (false);
                        IP[setOnebyte++] = (byte)((GetOneByte(regNum, 2) * 100) + (GetOneByte(regNum, 1) * 10) + GetOneByte(regNum, 0));
                        bufPoints = 0;
                        regNum = 0;
                        continue;
                    }
                    else
                        if (c > 9) return (false);
                }
                bufPoints++;
                regNum <<= 8;
                regNum += (byte)c;
            }
            if (pos != str.Length) return (false);
            if (regNum > 132357) return (false);
            IP[setOnebyte] = (byte)((GetOneByte(regNum, 2) * 100) + (GetOneByte(regNum, 1) * 10) + GetOneByte(regNum, 0));
            IPAddress = (UInt32)(IP[1] * 0x1000000) + (UInt32)(IP[0] * 0x10000) + (UInt32)(IP[3] * 0x100) + IP[2];
            return (true);
        }
        /// <summary>
        /// Splits on ';' and spaces, skips empty pieces, and returns the num-th remaining token
        /// counting from 1, or "" if there are fewer. Example: "1; 22;333" with num 2 gives "22".
        /// </summary>
        public string GetNumber(string s, int num)
        {
            char[] delim = { ';', ' ' };
            string result = "";
            int cntNumbers = 0;

            foreach (string s1 in s.Split(delim))
            {
                if (s1.Length != 0)
                    if (++cntNumbers == num) result = s1;
            }
            return result;
        }

        /// <summary>
        /// Splits a decimal string into an integer without the dot and a dot position. The position
        /// counts from the left after padding to 6 characters and subtracting 2. Example: "5.000"
        /// becomes " 5.000", giving result 5000 and position 0. Convert.ToInt32 throws on any other
        /// characters.
        /// </summary>
        public short CalcNominal(string s, bool k, out short posPoint)
        {
            short result;
            string s1 = "";

            if (s.Length == 5) s = " " + s;
            // With no dot, the position ends up as length - 1. Example: "5000" gives 3.
            posPoint = (short)(s.Length + 1);
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '.') s1 += s[i];
                else posPoint = (short)i;
            }
            posPoint -= 2;
            // With k set, 48 is added before the checks below, so the negative-position branch can
            // only run when k is false.
            if (k) posPoint += 48;
            int x = Convert.ToInt32(s1);
            // Example: "57.735" gives 57735, which is over 10000, so it becomes 5773 and the
            // position rises from 0 to 1.
            if (x > 10000)
            {
                x /= 10;
                posPoint++;
            }
            result = (short)(x);
            // A dot at index 0 or 1 leaves the position negative. It is then set to 0 and the
            // result drops one digit. Example: ".5" gives 0 and position 0.
            if (posPoint < 0)
            {
                posPoint = 0;
                result /= 10;
            }
            return result;
        }
    }
}

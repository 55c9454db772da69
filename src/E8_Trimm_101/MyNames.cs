/*
 * Holds the lookup tables and helper logic for a configuration form that edits display elements in
 * a WinForms TreeView. Each child of the tree's root node is one display element, and each element
 * has three child nodes whose text comes from describeParam. AddNode and SwapTree build and
 * rearrange those nodes, and SearchType turns their text back into numeric codes for PrepareList,
 * which packs them into a byte buffer. The Range field is shared state: it picks which pair of
 * analog limit arrays AnalogH and AnalogL read and write. The CheckType methods convert between
 * raw values and positions in the type tables.
 */
using System.Windows.Forms;
using System.Drawing;
using System;

/*
 * Класс с необходимыми данными для работы
 * Содержит в себе названия, и всплывающие
   подсказки к параметрам. Так же содержит 
   в себе всю необходимую логику работы
*/
namespace E8_Trimm_101
{
    //класс с основной информацией
    public class MyNames
    {
        /*
         * Таблица параметров для дерева
        */
        //названия дерева
        internal string[] AllType = new string[] 
        {
            "ASDU 9 тип 1",   // 0
            "ASDU 9 тип 2",   // 1
            "ASDU 10 тип 1",  // 2
            "ASDU 11 тип 1",  // 3
            "ASDU 11 тип 2",  // 4
            "ASDU 12 тип 1",  // 5
            "ASDU 13 тип 1",  // 6
            "ASDU 13 тип 2",  // 7
            "ASDU 14 тип 1",  // 8
            "ASDU 21 тип 1",  // 9
            "ASDU 21 тип 2",  // 10
            "ASDU 34 тип 1",  // 11
            "ASDU 35 тип 1",  // 12
            "ASDU 36 тип 1"   // 13
        };

         /// <summary>
         /// Subset of AllType; the trailing comments give each entry's position in AllType.
         /// CheckType1in and CheckType1out match the two tables by exact string comparison, so each
         /// entry here must be spelled exactly as in AllType. GroupOnlyTSValue and GroupOnlyTS
         /// below are parallel arrays: CheckTypeTS returns a position in the first, and that same
         /// position names the entry in the second.
         /// </summary>
         internal string[] GroupOnly = new string[]
        {
            "ASDU 9 тип 1",   // 0
            "ASDU 10 тип 1",  // 2
            "ASDU 11 тип 1",  // 3
            "ASDU 12 тип 1",  // 5
            "ASDU 13 тип 1",  // 6
            "ASDU 14 тип 1",  // 8
            "ASDU 21 тип 1",  // 9
            "ASDU 34 тип 1",  // 11
            "ASDU 35 тип 1",  // 12
            "ASDU 36 тип 1"   // 13
        };
        //значения для группового ТС
        internal int[] GroupOnlyTSValue = new int[] 
        {
             251,   // 0
             45,    // 1
             47,    // 2
             49,    // 3
             50     // 4
        };
        //названия для группового ТС
        internal string[] GroupOnlyTS = new string[]
        {
             "Не используется",  // 251 00
             "ASDU 1 тип 1",     // 45  01
             "ASDU 3 тип 1",     // 47  03
             "ASDU 30 тип 1",    // 49  30
             "ASDU 31 тип 1"     // 50  31
        };
        /// <summary>
        /// Thirty-two numbered labels followed by an "End" entry, so the array length is 33, not
        /// 32.
        /// </summary>
        internal string[] Name101 = new string[] 
        {
             "1 параметр",  // 0
             "2 параметр",  // 1
             "3 параметр",  // 2
             "4 параметр",  // 3
             "5 параметр",  // 4
             "6 параметр",  // 5
             "7 параметр",  // 6
             "8 параметр",  // 7
             "9 параметр", // 8
             "10 параметр",  // 9
             "11 параметр",  // 10
             "12 параметр",  // 11
             "13 параметр",  // 12
             "14 параметр",  // 13
             "15 параметр",  // 14
             "16 параметр",  // 15
             "17 параметр",  // 16
             "18 параметр",  // 17
             "19 параметр",  // 18
             "20 параметр",  // 19
             "21 параметр",  // 20
             "22 параметр",  // 21
             "23 параметр",  // 22
             "24 параметр",  // 23
             "25 параметр",  // 24
             "26 параметр",  // 25
             "27 параметр",  // 26
             "28 параметр",  // 27
             "29 параметр",  // 28
             "30 параметр",  // 29
             "31 параметр",  // 30
             "32 параметр",  // 31
             "End",          // end cnt
        };

         /// <summary>
         /// Thirty-four short labels at indices 0 to 33, the same count as the default4 array
         /// below.
         /// </summary>
         internal string[] NameInd = new string[]
        {
             "Ua",            // 0
             "Ub",            // 1
             "Uc",            // 2
             "U0",            // 3
             "Ia",            // 4
             "Ib",            // 5
             "Ic",            // 6
             "I0",            // 7
             "Uab",           // 8 item
             "Ubc",           // 9
             "Uca",           // 10
             "Pa",            // 11
             "Pb",            // 12
             "Pc",            // 13
             "P",             // 14
             "Qa",            // 15
             "Qb",            // 16
             "Qc",            // 17
             "Q",             // 18
             "Sa",            // 19
             "Sb",            // 20
             "Sc",            // 21
             "S",             // 22
             "cosA",          // 23
             "cosB",          // 24
             "cosC",          // 25
             "cos",           // 26
             "F",             // 27
             "Uф ср.",        // 28
             "I ср.",         // 29
             "Uлн ср.",       // 30
             "P ср.",         // 31
             "Q ср.",         // 32
             "S ср.",         // 33
        };

        //названия групп сигналов
        internal string[] describeParam = new string[]
        {
            "Не задействован", // 0
            "Ток фазы A", // 1
            "Ток фазы C", // 2
            "Линейное напряжение A-B", // 3
            "Линейное напряжение B-C", // 4
            "Линейное напряжение C-A", // 5
            "Активная мощность трехфазной системы", // 6
            "Рективная мощность трехфазной системы", // 7
            "Полная мощность трехфазной системы", // 8
            "Частота сети", // 9
            "Коэффициент мощности Kp", // 10
            "Ток фазы B", // 11
            "Ток нулевой последовательности", // 12
            "Напряжение фазы A", // 13
            "Напряжение фазы B", // 14
            "Напряжение фазы C", // 15
            "Напряжение нулевой последовательности", // 16
            "Активная мощность по фазе A", // 17
            "Активная мощность по фазе B", // 18
            "Активная мощность по фазе C", // 19
            "Реактивная мощность по фазе A", // 20
            "Реактивная мощность по фазе B", // 21
            "Реактивная мощность по фазе C", // 22
            "Полная мощность по фазе A", // 23
            "Полная мощность по фазе B", // 24
            "Полная мощность по фазе C", // 25
            "Средний ток", // 26
            "Среднее фазное напряжение", // 27
            "Среднее линейное напряжение", // 28
            "Резерв", // 29
            "Резерв", // 30
            "Резерв", // 31
            "Коэффициент мощности фазы A Kpa", // 32
            "Коэффициент мощности фазы B Kpb", // 33 item
            "Коэффициент мощности фазы C Kpc", // 34
            "Дискретный вход", // 35
            "Реле", // 36
            "Линейное напряжение A-B 0-120%", // 37
            "Линейное напряжение B-C 0-120%", // 38 
            "Линейное напряжение C-A 0-120%", // 39 
            "Напряжение фазы A 0-120%", // 40
            "Напряжение фазы B 0-120%", // 41
            "Напряжение фазы C 0-120%", // 42
            "Линейное напряжение A-B 80-120%", // 43 
            "Линейное напряжение B-C 80-120%", // 44 
            "Линейное напряжение C-A 80-120%", // 45 
            "Напряжение фазы A 80-120%", // 46
            "Напряжение фазы B 80-120%", // 47
            "Напряжение фазы C 80-120%", // 48
            "Линейное напряжение A-B 0-125%", // 49 item
            "Линейное напряжение B-C 0-125%", // 50 
            "Линейное напряжение C-A 0-125%", // 51 
            "Напряжение фазы A 0-125%", // 52
            "Напряжение фазы B 0-125%", // 53
            "Напряжение фазы C 0-125%", // 54
            "Линейное напряжение A-B 75-120%", // 55 
            "Линейное напряжение B-C 75-120%", // 56 
            "Линейное напряжение C-A 75-120%", // 57 
            "Напряжение фазы A 75-120%", // 58
            "Напряжение фазы B 75-120%", // 59
            "Напряжение фазы C 75-120%", // 60
            "Не задействован ", // 61 item
            "Не задействован ", // 62 
            "Не задействован ", // 63 
            "Не задействован ", // 64
            "Не задействован ", // 65
            "Не задействован ", // 66
            "Не задействован ", // 67 
            "Не задействован ", // 68 
            "Не задействован ", // 69 
            "Не задействован ", // 70
            "Не задействован ", // 71
            "Не задействован ", // 72
            "Не задействован ", // 73 
            "Не задействован ", // 74 
            "Не задействован ", // 75 
            "Не задействован ", // 76
            "Не задействован ", // 77
            "Не задействован ", // 78
            "Не задействован ", // 79 
            "Не задействован ", // 80 
            "Не задействован ", // 81 
            "Не задействован ", // 82
            "Не задействован ", // 83
            "Не задействован ", // 84
            "Не задействован ", // 85 
            "Не задействован ", // 86 
            "Не задействован ", // 87 
            "Не задействован ", // 88
            "Не задействован ", // 89
            "Не задействован ", // 90
            "Не задействован ", // 91 
            "Не задействован ", // 92 
            "Не задействован ", // 93 
            "Не задействован ", // 94
            "Не задействован ", // 95
            "Не задействован ", // 96
            "Не задействован ", // 97 
            "Не задействован ", // 98 
            "Не задействован ", // 99 
            "Не задействован ", // 100
            "Не задействован ", // 101
            "Не задействован ", // 102
            "Не задействован ", // 103 
            "Не задействован ", // 104 
            "Не задействован ", // 105 
            "Не задействован ", // 106
            "Не задействован ", // 107
            "Не задействован ", // 108
            "Не задействован ", // 109 
            "Не задействован ", // 110 
            "Не задействован ", // 111 
            "Не задействован ", // 112
            "Не задействован ", // 113
            "Не задействован ", // 114
            "Не задействован ", // 115 
            "Не задействован ", // 116 
            "Не задействован ", // 117
            "Не задействован ", // 118
            "Не задействован ", // 119 
            "Не задействован ", // 120 
            "Не задействован ", // 121 
            "Не задействован ", // 122
            "Не задействован ", // 123
            "Не задействован ", // 124
            "Не задействован ", // 125 
            "Не задействован ", // 126 
            "Не задействован ", // 127 
            "Не задействован ", // 128
            "Не задействован ", // 129
            "Не задействован ", // 130
            "Не задействован ", // 131 
            "Не задействован ", // 132 
            "Не задействован ", // 133 
            "Не задействован ", // 134
            "Не задействован ", // 135
            "Не задействован ", // 136
            "Не задействован ", // 137 
            "Не задействован ", // 138 
            "Не задействован ", // 139 
            "Не задействован ", // 140
            "Не задействован ", // 141
            "Не задействован ", // 142
            "Не задействован ", // 143 
            "Не задействован ", // 144 
            "Не задействован ", // 145 
            "Не задействован ", // 146
            "Не задействован ", // 147
            "Не задействован ", // 148
            "Не задействован ", // 149 
            "Не задействован ", // 150 
            "Не задействован ", // 151 
            "Не задействован ", // 152
            "Не задействован ", // 153
            "Не задействован ", // 154
            "Не задействован ", // 155 
            "Не задействован ", // 156 
            "Не задействован ", // 157 
            "Не задействован ", // 158
            "Не задействован ", // 159
            "Не задействован ", // 160
            "Не задействован ", // 161 
            "Не задействован ", // 162 
            "Не задействован ", // 163 
            "Не задействован ", // 164
            "Не задействован ", // 165
            "Не задействован ", // 166
            "Не задействован ", // 167 
            "Не задействован ", // 168 
            "Не задействован ", // 169 
            "Не задействован ", // 170
            "Не задействован ", // 171
            "Не задействован ", // 172
            "Не задействован ", // 173 
            "Не задействован ", // 174 
            "Не задействован ", // 175 
            "Не задействован ", // 176
            "Не задействован ", // 177
            "Не задействован ", // 178
            "Не задействован ", // 179 
            "Не задействован ", // 180 
            "Не задействован ", // 181 
            "Не задействован ", // 182
            "Не задействован ", // 183
            "Не задействован ", // 184
            "Не задействован ", // 185 
            "Не задействован ", // 186 
            "Не задействован ", // 187 
            "Не задействован ", // 188
            "Не задействован ", // 189
            "Не задействован ", // 190
            "Не задействован ", // 191 
            "Не задействован ", // 192 
            "Не задействован ", // 193 
            "Не задействован ", // 194
            "Не задействован ", // 195
            "Не задействован ", // 196
            "Не задействован ", // 197 
            "Не задействован ", // 198 
            "Не задействован ", // 199 
            "Не задействован ", // 200
            "Не задействован ", // 201
            "Не задействован ", // 202
            "Не задействован ", // 203 
            "Не задействован ", // 204 
            "Не задействован ", // 205 
            "Не задействован ", // 206
            "Не задействован ", // 207
            "Не задействован ", // 208
            "Не задействован ", // 209 
            "Не задействован ", // 210 
            "Не задействован ", // 211 
            "Не задействован ", // 212
            "Не задействован ", // 213
            "Не задействован ", // 214
            "Не задействован ", // 215 
            "Не задействован ", // 216 
            "Не задействован ", // 217
            "Не задействован ", // 218
            "Не задействован ", // 219 
            "Не задействован ", // 220 
            "Не задействован ", // 221 
            "Не задействован ", // 222
            "Не задействован ", // 223
            "Не задействован ", // 224
            "Не задействован ", // 225 
            "Не задействован ", // 226 
            "Не задействован ", // 227 
            "Не задействован ", // 228
            "Не задействован ", // 229
            "Не задействован ", // 230
            "Не задействован ", // 231 
            "Не задействован ", // 232 
            "Не задействован ", // 233 
            "Не задействован ", // 234
            "Не задействован ", // 235
            "Не задействован ", // 236
            "Не задействован ", // 237 
            "Не задействован ", // 238 
            "Не задействован ", // 239 
            "Не задействован ", // 240
            "Не задействован ", // 241
            "Не задействован ", // 242
            "Не задействован ", // 243 
            "Не задействован ", // 244 
            "Не задействован ", // 245 
            "Не задействован ", // 246
            "Не задействован ", // 247
            "Не задействован ", // 248
            "Не задействован ", // 249 
            "Не задействован ", // 250
            "U1 0...50V ", // 251 
            "U2 0...500V ", // 252
            "Не задействован ", // 253
            "Не задействован ", // 254
            "Внутренняя температура", //255
            "Часы", // 256
            "Достигнута граница", //257
        };

        /// <summary>
        /// In both default tables the first element equals the number of entries after it: 33 here
        /// out of 34, and 15 in default3 out of 16. The remaining values lie in 0..255, the range
        /// that DescribeParam accepts without clamping.
        /// </summary>
        public int[] default4 = new int[]{33,1,11,2,3,4,5,13,14,15, 6,7,8,254,9,10, 17,18,19,20,21,22, 23,24,25, 32,33,34, 12,16,0,255,255,255};
        public int[] default3 = new int[]{15,1,0,2,3,4,5,6,7,8,254, 9,10,255,255,255};
        /// <summary>
        /// Selects the analog limit set. 0 to 3 choose their own arrays, and any other value falls
        /// back to set 2 in both the getters and the setters.
        /// </summary>
        private int range = 2; //0-3
        /// <summary>
        /// No validation on set. Changing Range only redirects later AnalogH and AnalogL calls; no
        /// stored array is changed.
        /// </summary>
        public int Range
        {
            get { return range; }
            set { range = value; }
        }

        /// <summary>
        /// Low/high pairs for ranges 0 to 3, each with nine equal entries. Each range's values are
        /// about twice those of the range before it, for example 7000 and 750 for range 0, then
        /// 14500 and 1500 for range 1.
        /// </summary>
        internal int[] analogH0 = { 7000, 7000, 7000, 7000, 7000, 7000, 7000, 7000, 7000};
        internal int[] analogL0 = {  750,  750,  750,  750,  750,  750,  750,  750,  750};
        internal int[] analogH1 = { 14500, 14500, 14500, 14500, 14500, 14500, 14500, 14500, 14500};
        internal int[] analogL1 = {  1500,  1500,  1500,  1500,  1500,  1500,  1500,  1500,  1500};
        internal int[] analogH2 = { 29000, 29000, 29000, 29000, 29000, 29000, 29000, 29000, 29000};
        internal int[] analogL2 = {  3000,  3000,  3000,  3000,  3000,  3000,  3000,  3000,  3000};
        /// <summary>
        /// Range 3 pair, exactly double the range 2 values (29000 to 58000, 3000 to 6000).
        /// </summary>
        internal int[] analogH3 = { 58000, 58000, 58000, 58000, 58000, 58000, 58000, 58000, 58000 };
        internal int[] analogL3 = { 6000,  6000,  6000,  6000,  6000,  6000,  6000,  6000,  6000 };
        /// <summary>
        /// Returns the stored array itself, not a copy, so writing an element through the result
        /// changes the limits kept for the current range.
        /// </summary>
        public int[] AnalogH
        {
            get
            {
                if (range == 0)  return analogH0;
                if (range == 1) return analogH1;
                if (range == 2) return analogH2;
                if (range == 3) return analogH3;
                // Reached for any range outside 0..3, for example 7 or -1, which then reads set 2.
                return analogH2;
            }
            // Stores the caller's array reference in the slot chosen by range at the moment of
            // assignment. Set Range first, or the array lands in another range's slot.
            set
            {
                if (range == 0) analogH0 = value;
                else if (range == 1) analogH1 = value;
                else if (range == 2) analogH2 = value;
                else if (range == 3) analogH3 = value;
                else analogH2 = value;
            }
        }
        /// <summary>
        /// Mirror of AnalogH for the low limits, with the same per-range selection and the same
        /// fallback to set 2.
        /// </summary>
        public int[] AnalogL
        {
            get
            {
                if (range == 0) return analogL0;
                if (range == 1) return analogL1;
                if (range == 2) return analogL2;
                if (range == 3) return analogL3;
                // Same fallback as AnalogH: an out-of-range value reads analogL2.
                return analogL2;
            }
            set
            {
                // As in AnalogH, the array is kept by reference in the slot for the current range.
                if (range == 0) analogL0 = value;
                else if (range == 1) analogL1 = value;
                else if (range == 2) analogL2 = value;
                else if (range == 3) analogL3 = value;
                else analogL2 = value;
            }
        }

        private bool type;
        /// <summary>
        /// Plain stored flag with no logic of its own; it is false until set.
        /// </summary>
        public bool _type
        {
            get { return type; }
            set { type = value; }
        }

        /*
         * Метод для поиска индекса item поданному имени
         * модуля 
         */
        public int SearchType(string name)
        {
            // Stays 0 when nothing matches, so an unknown text gives the same code as
            // describeParam[0] ("Не задействован").
            int num = 0;
            // Text equal to describeParam[256] skips the scan and returns 0. The loop stops before
            // 256, so codes 256 and 257 are never returned and every result fits the byte cast in
            // PrepareList.
            if (name != describeParam[256])
                for (int i = 0; i < 256; i++)
                    if (name == describeParam[i])
                        num = i;
            // The last match wins when texts repeat. "Резерв" at 29, 30 and 31 gives 31. "Не
            // задействован " with a trailing space occurs at 61..250, 253 and 254, so it gives
            // 254. This differs from index 0, whose text has no trailing space.
            return num;
        }
        /*
         * Метод для соеденения параметров 101 и дерева
         * формирует пакет передачи данных для 101 и
         * формирует его
   */
        public void PrepareList(TreeView treeView, ref byte[] ListTransmit,
            int cnt, int red)
        {
            // Builds the packet in place: byte 0 is cnt, byte 1 is red, then four bytes per
            // element. Each element's bytes are its 1-based number followed by the codes of its
            // three child nodes.
            int pos = 0;
            int j = 0;
            // Clears a fixed 82 bytes, so ListTransmit must be at least that long. 2 + 4 × cnt
            // bytes are written, which is exactly 82 when cnt is 20.
            for (; j < 82; j++)
                ListTransmit[j] = 0;
            // cnt and red are truncated to their low byte by the casts.
            ListTransmit[pos++] = (byte)cnt;
            ListTransmit[pos++] = (byte)red;
            // The tree needs at least cnt root children, each with at least three child nodes, or
            // indexing throws. Example with cnt = 2: [2, red, 1, a, b, c, 2, d, e, f, 0, ...].
            for (j = 0; j < cnt; j++)
            {
                // Element numbers start at 1, matching the "Элемент отображения N" labels that
                // AddNode creates.
                ListTransmit[pos++] = (byte)(j + 1);
                // Node text is turned back into a code by SearchType, so a text that is not in
                // describeParam 1..255 goes out as 0.
                int temp = SearchType(treeView.Nodes[0].Nodes[j].Nodes[0].Text);
                ListTransmit[pos++] = (byte)(temp);
                temp = SearchType(treeView.Nodes[0].Nodes[j].Nodes[1].Text);
                ListTransmit[pos++] = (byte)(temp);
                temp = SearchType(treeView.Nodes[0].Nodes[j].Nodes[2].Text);
                ListTransmit[pos++] = (byte)(temp);
            }
        }
        /*
         * Метод для вывода описания по индексу
   */
        public string DescribeParam(ref int index)
        {
            // Indices above 255 are clamped to 255 ("Внутренняя температура"). Because index is
            // passed by ref, the caller's variable is changed too, so 257 comes back as 255.
            if (index > 255)
                index = 255;
            return describeParam[index];
        }
        /*
         * Метод для добавления узла в дерево
   */
        public void AddNode(ref TreeView tree, int cnt,
        int up, int mid, int down)
        {
            // cnt must equal the number of root children after this Add, because the new node is
            // found at position cnt - 1. up, mid and down index describeParam directly, so they
            // must be in 0..257.
            tree.Nodes[0].Nodes.Add("Элемент отображения " + cnt.ToString());
            // Converts the 1-based label number to the zero-based child position.
            cnt--;
            tree.Nodes[0].Nodes[cnt].ForeColor = Color.Black;
            tree.Nodes[0].Nodes[cnt].Nodes.Add(describeParam[up]);
            tree.Nodes[0].Nodes[cnt].Nodes.Add(describeParam[mid]);
            tree.Nodes[0].Nodes[cnt].Nodes.Add(describeParam[down]);
            // Expanding both the element and the root makes the three new child nodes visible at
            // once.
            tree.Nodes[0].Nodes[cnt].Expand();
            tree.Nodes[0].Expand();
        }
        /*
         * Метод для перемещений значений между группами
         */
        public void SwapTree(ref TreeView tree, int from, int to)
        {
            // The from element's texts are saved as codes before they are overwritten. They are
            // restored through describeParam, while the to element's texts are copied verbatim.
            int upIndex = SearchType(tree.Nodes[0].Nodes[from].Nodes[0].Text);
            int midIndex = SearchType(tree.Nodes[0].Nodes[from].Nodes[1].Text);
            int downIndex = SearchType(tree.Nodes[0].Nodes[from].Nodes[2].Text);
            // Must come after the three SearchType calls above; reversing the order would read the
            // texts already copied from "to".
            tree.Nodes[0].Nodes[from].Nodes[0].Text = tree.Nodes[0].Nodes[to].Nodes[0].Text;
            tree.Nodes[0].Nodes[from].Nodes[1].Text = tree.Nodes[0].Nodes[to].Nodes[1].Text;
            tree.Nodes[0].Nodes[from].Nodes[2].Text = tree.Nodes[0].Nodes[to].Nodes[2].Text;
            // Round-tripping through codes changes text that SearchType maps elsewhere. For
            // example "Часы" or an unknown text returns as describeParam[0], and "Резерв" comes
            // back as the entry at 31.
            tree.Nodes[0].Nodes[to].Nodes[0].Text = describeParam[upIndex];
            tree.Nodes[0].Nodes[to].Nodes[1].Text = describeParam[midIndex];
            tree.Nodes[0].Nodes[to].Nodes[2].Text = describeParam[downIndex];
            // Collapsing then expanding leaves both swapped elements expanded with their new texts
            // shown.
            tree.Nodes[0].Nodes[from].Collapse();
            tree.Nodes[0].Nodes[to].Collapse();
            tree.Nodes[0].Nodes[from].Expand();
            tree.Nodes[0].Nodes[to].Expand();
        }
        /*
         * Метод для поиска индекса типа группового ТС по значению
   */
        public short CheckTypeTS(short value)
        {
            // Starts at -1 so the first increment gives position 0.
            short index = -1;
            bool find = false;
            // Keeps only the high byte. The shift works on the signed value, so 0x2F00 (12032)
            // becomes 47. A value whose high byte is 0x80 or more is negative and shifts to a
            // negative number, for example 0xFB00 gives -5.
            value >>= 8;
            // Linear search of GroupOnlyTSValue. After a match, find stops index from moving,
            // although the loop still runs to the end.
            foreach (int i in GroupOnlyTSValue)
            {
                if (!find)
                {
                    index++;
                    // Example: 47 matches at position 2, so the result is 2 and GroupOnlyTS[2] is
                    // "ASDU 3 тип 1".
                    if (value == i)
                    {
                        find = true;
                    }
                }
            }
            // With no match, index has reached 4. Resetting it to 0 makes unknown values,
            // including the negative results of the shift, return the same position as the 251
            // entry.
            if (find == false)
            {
                index = 0;
            }
            return index;
        }
        /// <summary>
        /// Maps the low byte as a position in AllType to the matching position in GroupOnly.
        /// Example: 5 is "ASDU 12 тип 1", which is position 3 in GroupOnly.
        /// </summary>
        public short CheckType1in(short value)
        {
            short index = -1;
            bool find = false;
            // The low byte must be below 14, the length of AllType, or indexing throws. High bits
            // are ignored, so 0x0105 behaves like 5.
            string type = AllType[value & 0xff];
            foreach (string types in GroupOnly)
            {
                if (!find)
                {
                    index++;
                    // Exact string equality; the "тип 2" entries at AllType positions 1, 4, 7 and
                    // 10 have no counterpart in GroupOnly.
                    if (type == types)
                    {
                        find = true;
                    }
                }
            }
            // Those four "тип 2" types therefore come back as 0, the same as "ASDU 9 тип 1".
            if (find == false)
            {
                index = 0;
            }
            return index;
        }
        /// <summary>
        /// Inverse of CheckType1in: a GroupOnly position becomes the AllType position. Example: 3
        /// is "ASDU 12 тип 1", which becomes 5.
        /// </summary>
        public short CheckType1out(int value)
        {
            short index = -1;
            bool find = false;
            // The low byte must be below 10, the length of GroupOnly, or indexing throws.
            string type = GroupOnly[value & 0xff];
            foreach (string types in AllType)
            {
                if (!find)
                {
                    index++;
                    if (type == types)
                    {
                        find = true;
                    }
                }
            }
            // Every GroupOnly entry also appears in AllType, so this fallback is not reached for
            // an index that passes the lookup above.
            if (find == false)
            {
                index = 0;
            }
            return index;
        }
    }
}

/*
 * Turns the device choices in the combo boxes into a designation string and parses such a string
 * back into the combo boxes. A TextChanged handler on each combo calls MakeName, which rebuilds
 * NameTextBox and refreshes the typeDev, numCh, sheme, typeAn and numAn fields behind the public
 * properties. Changing the type first swaps the combo lists for that device family.
 * SetConfigByName goes the other way: each combo it sets raises its own handler, so the name is
 * rebuilt as parsing proceeds. Owner is cast to BasicFormE8conf101 when the form is first shown,
 * and Save/Read forward to it, so those buttons work only after Shown.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace E8conf101
{
    public partial class ConfigForm : Form
    {
        private String[] AnTypes54_55 = {"выкл.", "0-5мА", "4-20мА", "0-20мА", "0-5В", "0-10В", "унив."};
        /// <summary>
        /// Positions match the codes GetCodAnalogOut produces, read as one hex digit: index 1
        /// "0-5mA" is "1", index 9 "0-10V" is "9", and index 12 "унив." is "C".
        /// </summary>
        internal String[] AnTypesAll = { "нет", "0-5mA", "4-20mA", "4-12-20mA", "0-2.5-5mA", "±5mA" ,
            "0-20mA", "0-10-20mA", "0-5V", "0-10V", "±5V", "±10V", "унив."};

        /// <summary>
        /// Fixes '.' as the decimal separator, so GetNominal reads "0.5A" the same way under any
        /// current culture.
        /// </summary>
        private IFormatProvider formatter = new NumberFormatInfo { NumberDecimalSeparator = "." };
        private MyWorkVsElements myWorkVsElements = new MyWorkVsElements();
        private string typeDev = "";
        private string sheme = "";
        /// <summary>
        /// Count of analog outputs whose combo text has a code. MakeName recounts it, and the
        /// GetAnOutNFromStr parsers also add to it.
        /// </summary>
        private short numAn;
        private string typeAn1 = "";
        private string typeAn2 = "";
        private string typeAn3 = "";
        /// <summary>
        /// Taken by MakeName from the first character of the channel combo, e.g. 1 from "1c".
        /// </summary>
        private short numCh;
        /// <summary>
        /// Kept in step with SerNumTextBox by its TextChanged and Enter handlers. Assigning SerNum
        /// does not update the box.
        /// </summary>
        private int serNum;
        /// <summary>
        /// Null until ConfForm_Shown runs, so the Save and Read handlers need the form to have been
        /// shown first.
        /// </summary>
        private BasicFormE8conf101 basicForm;

        /// <summary>
        /// Reads and writes the text box directly. Setting it does not parse the name; only Enter
        /// in the box or SetConfigByName does that.
        /// </summary>
        public String NameDev
        {
            get { return NameTextBox.Text; }
            set { NameTextBox.Text = value; }
        }

        public int SerNum
        {
            get { return serNum; }
            set { serNum = value; }
        }

        /// <summary>
        /// Assigning this raises SerNumTextBox_TextChanged, which filters the text and updates
        /// serNum.
        /// </summary>
        public String SerNumStr
        {
            get { return SerNumTextBox.Text; }
            set { SerNumTextBox.Text = value; }
        }

        /// <summary>
        /// MakeName overwrites this whenever any combo changes, so a value set here lasts only
        /// until the next rebuild.
        /// </summary>
        public short AnNum
        {
            get { return numAn; }
            set { numAn = value; }
        }

        public String TypeDev
        {
            get { return typeDev; }
            set { typeDev = value; }
        }

        public short ChNum
        {
            get { return numCh; }
            set { numCh = value; }
        }

        /// <summary>
        /// Second character of the channel text, e.g. "c" from "1c" or "n" from "3n".
        /// </summary>
        public String Sheme
        {
            get { return sheme; }
            set { sheme = value; }
        }

        public String An1Type
        {
            get { return typeAn1; }
            set { typeAn1 = value; }
        }

        public String An2Type
        {
            get { return typeAn2; }
            set { typeAn2 = value; }
        }

        public String An3Type
        {
            get { return typeAn3; }
            set { typeAn3 = value; }
        }


        /// <summary>
        /// The designer fills in lists for type 54. These calls refill them in the same form the
        /// type handler would, and MakeName then replaces the designer's sample name with one built
        /// from the defaults.
        /// </summary>
        public ConfigForm()
        {
            InitializeComponent();

            MakeAn54_55(AnOut1ComboBox);
            MakeAn54_55(AnOut2ComboBox);
            MakeAn54_55(AnOut3ComboBox);
            MakeNumCh54(NumChComboBox);
            MakeInput54(InputComboBox);
            MakeName();
        }

        private String[] arrAnalogs = {"0-5mA", "4-20mA", "4-12-20mA", "0-2.5-5mA", "±5mA",
            "0-20mA", "0-10-20mA", "унив"};

        private void TypeComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                myWorkVsElements.ComboBoxAll_TextChanged(sender);
            }
        }

        /// <summary>
        /// The numeric type chooses which lists the other combos get. Empty text leaves typeTmp at
        /// 0, which matches no case, so only the name is rebuilt. Text that is not a number makes
        /// Convert.ToUInt16 throw.
        /// </summary>
        private void TypeComboBox_TextChanged(object sender, EventArgs e)
        {
            UInt32 typeTmp = 0;

            myWorkVsElements.ComboBoxAll_TextChanged(sender);

            ComboBox cb = (ComboBox)sender;
            typeDev = cb.Text;

            if (cb.Text.Length != 0)
            {
                typeTmp = Convert.ToUInt16(cb.Text);
            }

            // Types 56, 57 and 58 keep whatever lists are present. Type 49, 59 and 60 reuse the
            // channel combo for the current rating.
            switch (typeTmp)
            {
                case 54:

                    {
                        MakeAn54_55(AnOut1ComboBox);
                        MakeAn54_55(AnOut2ComboBox);
                        MakeAn54_55(AnOut3ComboBox);
                        MakeNumCh54(NumChComboBox);
                        MakeInput54(InputComboBox);
                        break;
                    }
                case 55:

                    {
                        MakeAn54_55(AnOut1ComboBox);
                        MakeAn54_55(AnOut2ComboBox);
                        MakeAn54_55(AnOut3ComboBox);
                        MakeNumCh55(NumChComboBox);
                        MakeInput55(InputComboBox);
                        break;
                    }
                case 49:
                case 59:
                case 60:
                {
                    MakeAn49(AnOut1ComboBox);
                    MakeAn49(AnOut2ComboBox);
                    MakeAn49(AnOut3ComboBox);
                    MakeInput49();
                    break;
                    }
                case 56:

                    break;
                case 57:

                    break;
                case 58:

                    break;
            }
            // The Make* calls can raise the combos' handlers, each calling MakeName part-way
            // through the swap. This last call builds the name once every list matches the new
            // type.
            MakeName();
        }

        /// <summary>
        /// Thirteen entries in the same order as AnTypesAll, so every code from "1" to "C" is
        /// offered. The combo's Text is left as it was, so an earlier choice can remain even if it
        /// is not in the new list.
        /// </summary>
        private void MakeAn49(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            comboBox.Items.Add("нет");
            comboBox.Items.Add("0-5mA");
            comboBox.Items.Add("4-20mA");
            comboBox.Items.Add("4-12-20mA");
            comboBox.Items.Add("0-2.5-5mA");
            comboBox.Items.Add("±5mA");
            comboBox.Items.Add("0-20mA");
            comboBox.Items.Add("0-10-20mA");
            comboBox.Items.Add("0-5V");
            comboBox.Items.Add("0-10V");
            comboBox.Items.Add("±5V");
            comboBox.Items.Add("±10V");
            comboBox.Items.Add("унив.");
        }

        /// <summary>
        /// A subset of the full list, so its codes skip values. "0-20mA" gives "6" and "0-5V" gives
        /// "8".
        /// </summary>
        private void MakeAn54_55(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            comboBox.Items.Add("нет");
            comboBox.Items.Add("0-5mA");
            comboBox.Items.Add("4-20mA");
            comboBox.Items.Add("0-20mA");
            comboBox.Items.Add("0-5V");
            comboBox.Items.Add("0-10V");
            comboBox.Items.Add("унив.");
        }

        /// <summary>
        /// Each entry is a channel-count digit followed by a scheme letter, which MakeName splits
        /// into numCh and sheme.
        /// </summary>
        private void MakeNumCh54(ComboBox comboBox)
        {
            NumChLabel.Text = "Каналы";
            comboBox.Items.Clear();
            comboBox.Items.Add("1c");
            comboBox.Items.Add("2c");
            comboBox.Items.Add("3c");
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Current ratings. "1.0A" here and "1A" in MakeInput49 both give 1 from GetNominal.
        /// </summary>
        private void MakeInput54(ComboBox comboBox)
        {
            InputLabel.Text = "Ток";
            comboBox.Items.Clear();
            comboBox.Items.Add("0.5A");
            comboBox.Items.Add("1.0A");
            comboBox.Items.Add("2.5A");
            comboBox.Items.Add("5A");
            comboBox.SelectedIndex = 3;
        }

        /// <summary>
        /// Puts current ratings into the channel combo and voltages into the input combo. MakeName
        /// then reads numCh and sheme from the current text: "5A" gives 5 and "A".
        /// </summary>
        private void MakeInput49()
        {
            NumChLabel.Text = "Ток";
            NumChComboBox.Items.Clear();
            NumChComboBox.Items.Add("0.5A");
            NumChComboBox.Items.Add("1A");
            NumChComboBox.Items.Add("2.5A");
            NumChComboBox.Items.Add("5A");
            NumChComboBox.SelectedIndex = 3;

            InputLabel.Text = "Напр";
            InputComboBox.Items.Clear();
            InputComboBox.Items.Add("100V");
            InputComboBox.Items.Add("220V");
            InputComboBox.Items.Add("380V");
            InputComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds "3n", which MakeName reads as 3 channels with scheme "n".
        /// </summary>
        private void MakeNumCh55(ComboBox comboBox)
        {
            NumChLabel.Text = "Каналы";
            comboBox.Items.Clear();
            comboBox.Items.Add("1c");
            comboBox.Items.Add("2c");
            comboBox.Items.Add("3c");
            comboBox.Items.Add("3n");
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Voltages for type 55. GetNominal strips the final 'V', so "125V" gives 125.
        /// </summary>
        private void MakeInput55(ComboBox comboBox)
        {
            InputLabel.Text = "Напр";
            comboBox.Items.Clear();
            comboBox.Items.Add("125V");
            comboBox.Items.Add("250V");
            comboBox.Items.Add("500V");
            comboBox.Items.Add("75...125V");
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Maps an output text to one name character, the inverse of GetStrAnalogOut. Any text not
        /// listed, including "нет" and "выкл.", gives "", so that output adds nothing to the name
        /// and is not counted in numAn.
        /// </summary>
        private string GetCodAnalogOut(string txt)
        {
            string result = "";

            if (txt.Equals("0-5mA"))
            {
                result = "1";
            }
            else
            {
                if (txt.Equals("4-20mA"))
                {
                    result = "2";
                }
                else
                {
                    if (txt.Equals("4-12-20mA"))
                    {
                        result = "3";
                    }
                    else
                    {
                        if (txt.Equals("0-2.5-5mA"))
                        {
                            result = "4";
                        }
                        else
                        {
                            if (txt.Equals("±5mA"))
                            {
                                result = "5";
                            }
                            else
                            {
                                if (txt.Equals("0-20mA"))
                                {
                                    result = "6";
                                }
                                else
                                {
                                    if (txt.Equals("0-10-20mA"))
                                    {
                                        result = "7";
                                    }
                                    else
                                    {
                                        if (txt.Equals("0-5V"))
                                        {
                                            result = "8";
                                        }
                                        else
                                        {
                                            if (txt.Equals("0-10V"))
                                            {
                                                result = "9";
                                            }
                                            else
                                            {
                                                if (txt.Equals("±5V"))
                                                {
                                                    result = "A";
                                                }
                                                else
                                                {
                                                    if (txt.Equals("±10V"))
                                                    {
                                                        result = "B";
                                                    }
                                                    else
                                                    {
                                                        if (txt.Equals("унив."))
                                                        {
                                                            result = "C";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Any character that is not one of the codes, including the "x" placeholder or a lowercase
        /// "a", gives "нет". That is why the parsers can pass the first group character without
        /// checking it.
        /// </summary>
        private String GetStrAnalogOut(String txt)
        {
            String result = "";

            if (txt.Equals("1"))
            {
                result = "0-5mA";
            }
            else
            {
                if (txt.Equals("2"))
                {
                    result = "4-20mA";
                }
                else
                {
                    if (txt.Equals("3"))
                    {
                        result = "4-12-20mA";
                    }
                    else
                    {
                        if (txt.Equals("4"))
                        {
                            result = "0-2.5-5mA";
                        }
                        else
                        {
                            if (txt.Equals("5"))
                            {
                                result = "±5mA";
                            }
                            else
                            {
                                if (txt.Equals("6"))
                                {
                                    result = "0-20mA";
                                }
                                else
                                {
                                    if (txt.Equals("7"))
                                    {
                                        result = "0-10-20mA";
                                    }
                                    else
                                    {
                                        if (txt.Equals("8"))
                                        {
                                            result = "0-5V";
                                        }
                                        else
                                        {
                                            if (txt.Equals("9"))
                                            {
                                                result = "0-10V";
                                            }
                                            else
                                            {
                                                if (txt.Equals("A"))
                                                {
                                                    result = "±5V";
                                                }
                                                else
                                                {
                                                    if (txt.Equals("B"))
                                                    {
                                                        result = "±10V";
                                                    }
                                                    else
                                                    {
                                                        if (txt.Equals("C"))
                                                        {
                                                            result = "унив.";
                                                        }
                                                        else
                                                        {
                                                            result = "нет";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// "нет" or any other text gives "", leaving room for an Ethernet code or the "x"
        /// placeholder.
        /// </summary>
        private String GetCodRSOut(ComboBox comboBox)
        {
            String result = "";
            if (comboBox.Text.Equals("1"))
            {
                result = "R1";
            }
            else
            {
                if (comboBox.Text.Equals("2"))
                {
                    result = "R2";
                }
                else
                {
                    if (comboBox.Text.Equals("3"))
                    {
                        result = "R3";
                    }
                }
            }
            return result;
        }

        private String GetCodEthOut(ComboBox comboBox)
        {
            String result = "";
            if (comboBox.Text.Equals("1"))
            {
                result = "E1";
            }
            else
            {
                if (comboBox.Text.Equals("2"))
                {
                    result = "E2";
                }
            }
            return result;
        }

        private String GetCodNFC(ComboBox comboBox)
        {
            if (comboBox.Text.Equals("есть"))
            {
                return "N";
            }
            else return "";
        }

        private String GetCodUSB(ComboBox comboBox)
        {
            if (comboBox.Text.Equals("есть"))
            {
                return "U";
            }
            else return "";
        }

        private String GetCodRTC(ComboBox comboBox)
        {
            if (comboBox.Text.Equals("есть"))
            {
                return "T";
            }
            else return "";
        }

        /// <summary>
        /// Unlike the other group codes, the DI/DO combo text goes into the name unchanged, so
        /// typed text that is not in the list is copied as well.
        /// </summary>
        private String GetCodDIDO(ComboBox comboBox)
        {
            if (comboBox.Text.Equals("нет"))
            {
                return "x";
            }
            else return comboBox.Text;
        }

        /// <summary>
        /// Layout: "E8" + type + space + input + "/" + channels, then four '-'-separated groups
        /// (analog codes, RS/Ethernet, NFC/USB/RTC, DI/DO), then '-' and power. With the defaults
        /// this gives "E854 5A/1c-x-R1-x-x-220AC/DC". A group with nothing chosen becomes "x", so
        /// the separator count stays the same for the parsers.
        /// </summary>
        private void MakeName()
        {
            String s;
            s = "E8" + TypeComboBox.Text + " " + InputComboBox.Text + "/";
            s = s + NumChComboBox.Text + "-";
            typeAn1 = AnOut1ComboBox.Text;
            typeAn2 = AnOut2ComboBox.Text;
            typeAn3 = AnOut3ComboBox.Text;
            // Codes are joined in order with no separators. Outputs 1 and 3 set to "0-5mA" and
            // "0-10V", with output 2 "нет", give "19", so a skipped output shifts the later ones
            // left.
            String tmp = GetCodAnalogOut(AnOut1ComboBox.Text) + GetCodAnalogOut(AnOut2ComboBox.Text) + GetCodAnalogOut(AnOut3ComboBox.Text);
            if (tmp.Equals(""))
            {
                tmp = "x";
            }
            s = s + tmp + "-";
            tmp = GetCodRSOut(NumRsComboBox) + GetCodEthOut(NumEthComboBox);
            if (tmp.Equals(""))
            {
                tmp = "x";
            }
            s = s + tmp + "-";
            tmp = GetCodNFC(NFCcomboBox) + GetCodUSB(USBcomboBox) + GetCodRTC(RTCcomboBox);
            if (tmp.Equals(""))
            {
                tmp = "x";
            }
            s = s + tmp + "-";
            s = s + GetCodDIDO(DiDoComboBox) + "-";
            s += PowerComboBox.Text;
            NameTextBox.Text = s;

            typeDev = TypeComboBox.Text;
            s = NumChComboBox.Text;
            // The channel text needs at least two characters with a digit first. A shorter text
            // makes Substring throw, and a non-digit first character makes Convert.ToInt16 throw.
            numCh = Convert.ToInt16(s.Substring(0, 1));
            sheme = s.Substring(1, 1);
            short tmpAn = 0;
            // An output counts only if its text has a code, so "нет" or unlisted text is not
            // counted.
            if (!GetCodAnalogOut(AnOut1ComboBox.Text).Equals(""))
            {
                tmpAn++;
            }
            if (!GetCodAnalogOut(AnOut2ComboBox.Text).Equals(""))
            {
                tmpAn++;
            }
            if (!GetCodAnalogOut(AnOut3ComboBox.Text).Equals(""))
            {
                tmpAn++;
            }
            numAn = tmpAn;
        }

        /// <summary>
        /// Returns the text between the first space and the first '/'. "E854 5A/1c-..." gives 5 and
        /// 7, so the result is "5A". With no space it starts at index 0. With no '/' after the
        /// space the length is not positive and the result is "".
        /// </summary>
        private String GetNomFromStr(String strName)
        {
            int pos1, pos2;
            String tmpS = "";

            if (strName.Length > 0)
            {
                pos1 = strName.IndexOf(' ') + 1;
                pos2 = strName.IndexOf('/') - pos1;
                if (pos2 > 0)
                {
                    tmpS = strName.Substring(pos1, pos2);
                }
            }
            return tmpS;
        }

        private String GetNumChFromStr(String strName)
        {
            // Takes the characters from the first '/' to the next '-', such as "1c", or "0.5A" for
            // types 49, 59 and 60. With no '-' after it Substring throws. With no '/' it starts at
            // the first character of the code.
            int pos1 = strName.IndexOf('/') + 1;
            return strName.Substring(pos1, strName.IndexOf('-', pos1) - pos1);
        }

        /// <summary>
        /// Returns the first 'R', else 'E', 'N', 'U', 'T', and finally the last '-'. Each search
        /// covers the whole name, so when there is no 'R' the 'E' of the leading "E8" is found at
        /// 0.
        /// </summary>
        private int GetPosRENUT(String strName)
        {
            int pos = strName.IndexOf('R');

            if (pos == -1)
            {
                pos = strName.IndexOf('E');
            }

            if (pos == -1)
            {
                pos = strName.IndexOf('N');
            }

            if (pos == -1)
            {
                pos = strName.IndexOf('U');
            }

            if (pos == -1)
            {
                pos = strName.IndexOf('T');
            }

            if (pos == -1)
            {
                pos = strName.LastIndexOf('-');
            }
            return pos;
        }

        /// <summary>
        /// The analog group runs from the first '-' to the next one, and pos2 is its length.
        /// Lengths 1 to 3 are read. For "E854 5A/1c-18-R1-..." the group is "18": output 1 gets
        /// "0-5mA" from '1', and "x" yields "нет".
        /// </summary>
        private String GetAnOut1FromStr(String strName)
        {
            int pos1, pos2, length;
            String tmpS;
            String strAnOut1 = "нет";

            pos1 = strName.IndexOf('-') + 1;
            length = strName.Length - pos1;

            String strTmp = strName.Substring(pos1, length);
            pos2 = strTmp.IndexOf('-');
            if (pos2 > 0 && pos2 < 4)
            {
                tmpS = strTmp.Substring(0, 1);
                strAnOut1 = GetStrAnalogOut(tmpS);
                if (!strAnOut1.Equals("нет"))
                {
                    AnNum++;
                }
            }
            return strAnOut1;
        }

        private String GetAnOut2FromStr(String strName)
        {
            int pos1, pos2, length;
            String tmpS;
            String strAnOut2 = "нет";

            pos1 = strName.IndexOf('-') + 1;
            length = strName.Length - pos1;

            String strTmp = strName.Substring(pos1, length);
            pos2 = strTmp.IndexOf('-');
            // Output 2 needs a group of at least two characters. In the "18" example it reads '8'
            // as "0-5V".
            if (pos2 > 1 && pos2 < 4)
            {
                tmpS = strTmp.Substring(1, 1);
                strAnOut2 = GetStrAnalogOut(tmpS);
                if (!strAnOut2.Equals("нет"))
                {
                    AnNum++;
                }
            }
            return strAnOut2;
        }

        private String GetAnOut3FromStr(String strName)
        {
            int pos1, pos2, length;
            String tmpS;
            String strAnOut3 = "нет";

            pos1 = strName.IndexOf('-') + 1;
            length = strName.Length - pos1;

            String strTmp = strName.Substring(pos1, length);
            pos2 = strTmp.IndexOf('-');
            // Output 3 is read only when the group is exactly three characters, so "18" leaves it
            // at "нет".
            if (pos2 > 2 && pos2 < 4)
            {
                tmpS = strTmp.Substring(2, 1);
                strAnOut3 = GetStrAnalogOut(tmpS);
                if (!strAnOut3.Equals("нет"))
                {
                    AnNum++;
                }
            }
            return strAnOut3;
        }

        /// <summary>
        /// Reads the character after the first 'R' anywhere in the name, so "R2" gives "2". An 'R'
        /// at the very end makes Substring throw.
        /// </summary>
        private String GetNumRSFromStr(String strName)
        {
            int pos;
            String tmpS;
            String numRS = "нет";

            pos = strName.IndexOf('R');
            if (pos != -1)
            {
                tmpS = strName.Substring(pos + 1, 1);
                numRS = tmpS;
            }
            return numRS;
        }

        private String GetNumEthFromStr(String strName)
        {
            int pos;
            String tmpS;
            String numEth = "нет";

            // Drops the leading "E8" first so its 'E' is not taken as the Ethernet marker.
            // "…-R1E2-…" then gives "2".
            strName = strName.Substring(2, strName.Length - 2);
            pos = strName.IndexOf('E');
            if (pos != -1)
            {
                tmpS = strName.Substring(pos + 1, 1);
                numEth = tmpS;
            }
            return numEth;
        }

        /// <summary>
        /// Searches the whole name, not just the option group, for the letter.
        /// </summary>
        private String GetNfcFromStr(String strName)
        {
            String result = "нет";
            if (strName.IndexOf('N') != -1)
            {
                result = "есть";
            }
            return result;
        }

        private String GetUsbFromStr(String strName)
        {
            String result = "нет";
            if (strName.IndexOf('U') != -1)
            {
                result = "есть";
            }
            return result;
        }

        private String GetRtcFromStr(String strName)
        {
            String result = "нет";
            if (strName.IndexOf('T') != -1)
            {
                result = "есть";
            }
            return result;
        }

        /// <summary>
        /// Each pass removes text up to and including the next '-'. After four passes what remains
        /// starts with the DI/DO group, e.g. "24-220AC/DC". A pass with no '-' left keeps the
        /// string unchanged.
        /// </summary>
        private String GetDiDoFromStr(String strName)
        {
            int pos1, pos2;
            int i = 0;
            String strDiDo = "нет";

            for (; i < 4; i++)
            {
                pos1 = strName.IndexOf('-') + 1;
                pos2 = strName.Length - pos1;
                strName = strName.Substring(pos1, pos2);
            }

            // Only a two-character group followed by '-' is taken. The "x" placeholder puts '-' at
            // index 1, so the result stays "нет".
            if (strName.IndexOf('-') == 2)
            {
                strDiDo = strName.Substring(0, 2);
            }

            return strDiDo;
        }

        /// <summary>
        /// Power is the text after the last '-', cut at the first space if there is one, so
        /// "…-230AC/DC" sets "230AC/DC". A name with no '-' gives pos1 0 and leaves the combo
        /// unchanged.
        /// </summary>
        private void SetPowerFromStr(String strName)
        {
            int pos1, pos2;
            String tmpS;

            pos1 = strName.LastIndexOf('-') + 1;
            pos2 = strName.Length - pos1;
            tmpS = strName.Substring(pos1, pos2);
            pos2 = tmpS.IndexOf(" ");
            if (pos2 < 0)
            {
                pos2 = tmpS.Length;
            }
            if (pos1 != 0)
            {
                PowerComboBox.Text = tmpS.Substring(0, pos2);
            }
        }

        /// <summary>
        /// The type is set first so its handler loads that family's lists before the other values
        /// go in. Each later assignment that changes a combo's text runs MakeName and rewrites
        /// NameTextBox, but parsing continues from the strName copy. The name needs at least four
        /// characters for the first Substring.
        /// </summary>
        internal void SetConfigByName(String strName)
        {
            TypeComboBox.Text = strName.Substring(2, 2);
            InputComboBox.Text = GetNomFromStr(strName);
            NumChComboBox.Text = GetNumChFromStr(strName);
            // Reset before the three analog parsers add to it. Any MakeName run caused by those
            // combos recounts numAn from the combos.
            AnNum = 0;
            AnOut1ComboBox.Text = GetAnOut1FromStr(strName);
            AnOut2ComboBox.Text = GetAnOut2FromStr(strName);
            AnOut3ComboBox.Text = GetAnOut3FromStr(strName);
            NumRsComboBox.Text = GetNumRSFromStr(strName);
            NumEthComboBox.Text = GetNumEthFromStr(strName);
            NFCcomboBox.Text = GetNfcFromStr(strName);
            USBcomboBox.Text = GetUsbFromStr(strName);
            RTCcomboBox.Text = GetRtcFromStr(strName);
            DiDoComboBox.Text = GetDiDoFromStr(strName);
            SetPowerFromStr(strName);
        }

        /// <summary>
        /// Shared by the channel, interface, option and DI/DO combos. The helper call comes first,
        /// and then the name is rebuilt from the current text.
        /// </summary>
        private void AllComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            MakeName();
        }

        private void InputComboBox_TextChanged(object sender, EventArgs e)
        {
            MakeName();
        }

        private void PowerComboBox_TextChanged(object sender, EventArgs e)
        {
            MakeName();
        }

        private void TypeComboBox_TextChanged_1(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            MakeName();
        }

        /// <summary>
        /// Enter parses the typed name into the combos. The last MakeName then rewrites the box
        /// from the combos, so parts the parsers did not recognise are replaced.
        /// </summary>
        private void NameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && NameTextBox.Text.Length > 0)
            {
                SetConfigByName(NameTextBox.Text);
            }
        }

        private void SaveConfButton_Click(object sender, EventArgs e)
        {
            basicForm.ConfForm_SaveButtonEvent();
        }

        private void ReadConfButton_Click(object sender, EventArgs e)
        {
            basicForm.ConfForm_ReadButtonEvent();
        }

        /// <summary>
        /// Owner must be a BasicFormE8conf101, or the cast throws. With no owner, basicForm stays
        /// null and the Save/Read handlers fail. Because closing only hides the form, this runs on
        /// the first show.
        /// </summary>
        private void ConfForm_Shown(object sender, EventArgs e)
        {
            basicForm = (BasicFormE8conf101)Owner;
        }

        private void SerNumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && SerNumTextBox.Text.Length > 0)
            {
                // TextChanged has already filtered the text through the helper, so this re-reads
                // the same value when Enter is pressed.
                serNum = Convert.ToInt32(SerNumTextBox.Text);
            }
        }

        private void SerNumTextBox_TextChanged(object sender, EventArgs e)
        {
            // Writing Text raises this handler again. It stops once the helper returns the text
            // unchanged, because an identical Text does not raise TextChanged. The caret is moved
            // to the end because replacing the text moves it.
            SerNumTextBox.Text = myWorkVsElements.OnlyDigitsLength(SerNumTextBox.Text, 6);
            SerNumTextBox.SelectionStart = SerNumTextBox.Text.Length;
            
            if (SerNumTextBox.Text.Length > 0)
            {
                serNum = Convert.ToInt32(SerNumTextBox.Text);
            }
        }

        private void AnOutComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            MakeName();
        }

        /// <summary>
        /// Returns the number in the input combo: a current for type 54, a voltage for types 49,
        /// 55, 59 and 60. Text whose remaining part is not a number makes Convert.ToSingle throw.
        /// </summary>
        internal float GetNominal()
        {
            float fTmp = 0.0f;
            String sTmp = InputComboBox.Text;

            if (sTmp.Length > 0)
            {
                // Drops the last character, the unit letter, and parses the rest with '.' as the
                // decimal separator, as the lists write it, so "5A" gives 5 and "0.5A" gives 0.5.
                // Empty or one-character text gives 0.
                sTmp = sTmp.Substring(0, sTmp.Length - 1);
                if (sTmp.Length > 0)
                {
                    fTmp = Convert.ToSingle(sTmp, formatter);
                }
            }
            return fTmp;
        }

        /// <summary>
        /// Cancelling and hiding keeps this instance and its fields alive, so showing it again
        /// restores the last configuration and the basicForm link.
        /// </summary>
        private void ConfForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //prevent window closing.
            e.Cancel = true;
            //Instead, hide the form.
            this.Hide();
        }
    }
}

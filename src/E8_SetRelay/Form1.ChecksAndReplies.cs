/*
 * Turns the relay and input settings on the form into register values in outputBuffer, checks and
 * rescales typed numbers, keeps the window position and an EXECUTE path in an XML file beside the
 * executable, and runs the polling loop. Each relay takes a block of 16 registers, relay n
 * starting at 16*(n-1), and the eight input delays follow at 128..135. checkBuffer holds one
 * pending flag per register. The ValueChanged, CheckedChanged and CheckChangeCombo paths set these
 * flags. timer1_Tick clears them when the device acknowledges a write or a read fills the form. On
 * each tick, timer1_Tick either handles one reply, matched by its length and the start address of
 * the last request, or calls PutCommand again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace E8_SetRelay
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies relay 8's controls into its block at index. Offsets 0 and 1 are left as they are.
		/// Offsets 2 to 9 are fixed, and the slots for the third and fourth parameters come from
		/// the PARAM/ALG/LEVEL index constants.
		/// </summary>
		private void PreparePutD8(int index)
		{
			// The control already holds tenths of a second, because its ValueChanged handler
			// divides by 10 for display, so 25 here is shown as 2.5.
			outputBuffer[ index + 2] = (ushort)numericUpDownTimeCheck8.Value;
			outputBuffer[ index + 3] = (ushort)numericUpDownPulseWidth8.Value;
			// A control with nothing selected has index -1, and the ushort cast turns that into
			// 65535.
			outputBuffer[ index + 4] = (ushort)domainUpDownParam1_8.SelectedIndex;
			outputBuffer[ index + 5] = (ushort)comboBoxAlg1_8.SelectedIndex;
			outputBuffer[ index + 6] = ConvertToUnt16(textBoxLevel1_8.Text);
			outputBuffer[ index + 7] = (ushort)domainUpDownParam2_8.SelectedIndex;
			outputBuffer[ index + 8] = (ushort)comboBoxAlg2_8.SelectedIndex;
			outputBuffer[ index + 9] = ConvertToUnt16(textBoxLevel2_8.Text);
			outputBuffer[ index + PARAM3_INDEX] = (ushort)domainUpDownParam3_8.SelectedIndex;
			outputBuffer[ index + ALG3_INDEX] = (ushort)comboBoxAlg3_8.SelectedIndex;
			outputBuffer[ index + LEVEL3_INDEX] = ConvertToUnt16(textBoxLevel3_8.Text);
			outputBuffer[ index + PARAM4_INDEX] = (ushort)domainUpDownParam4_8.SelectedIndex;
			outputBuffer[ index + ALG4_INDEX] = (ushort)comboBoxAlg4_8.SelectedIndex;
			outputBuffer[ index + LEVEL4_INDEX] = ConvertToUnt16(textBoxLevel4_8.Text);

		}

		/// <summary>
		/// The input delays sit straight after the eight relay blocks, which fill 0..127. They are
		/// in hundredths of a second, as set by CheckTimeCheckDI, so 125 means 1.25 s.
		/// </summary>
		private void PrepareDI()
		{
			outputBuffer[128] = (ushort)numericUpDownDI1.Value;
			outputBuffer[129] = (ushort)numericUpDownDI2.Value;
			outputBuffer[130] = (ushort)numericUpDownDI3.Value;
			outputBuffer[131] = (ushort)numericUpDownDI4.Value;
			outputBuffer[132] = (ushort)numericUpDownDI5.Value;
			outputBuffer[133] = (ushort)numericUpDownDI6.Value;
			outputBuffer[134] = (ushort)numericUpDownDI7.Value;
			outputBuffer[135] = (ushort)numericUpDownDI8.Value;
		}

		/// <summary>
		/// Fills the whole 136-register image, with relay n at offset 16*(n-1) and the input delays
		/// last. PrepareDI depends on no relay block, so the order among these calls does not
		/// matter.
		/// </summary>
		void PreparePutParam()
		{
			PreparePutD1( 0);
			PreparePutD2( 16);
			PreparePutD3( 32);
			PreparePutD4( 48);
			PreparePutD5( 64);
			PreparePutD6( 80);
			PreparePutD7( 96);
			PreparePutD8( 112);
			PrepareDI( );
		}
		/// <summary>
		/// Values 0 through 255 pass unchanged. A parse failure leaves n at 0 and shows no message.
		/// Out-of-range input, for example 300, shows the message and returns 254.
		/// </summary>
		int CheckDevNum(string s)
		{
			int n=0;
			try
			{
				n = Convert.ToInt32(s);
			}
			catch
			{
			}
			if (n>255 || n<0) 
			{
				MessageBox.Show("Допустимый диапазон значений: 1 ... 255", "Не правильные данные.");
				n = 254;
			}
			return n;
		}		

		string CheckString(string s)
		{
            double d=0;
			// Formatting zero with one decimal gives "0.0" or "0,0", and the loop below takes
			// whichever separator appears.
			string s1 = d.ToString("F1");
			char split = '.';
			for (int i=0; i<s1.Length; i++)
			{
				if (s1[i] == '.' || s1[i] == ',')
				{
					split = s1[i];
				}
			}
			s1 = "";
			for (int i=0; i<s.Length; i++)
			{
				if (s[i] == '.' || s[i] == ',')
				{
					s1 += split;
				}
				else
				{
					s1 += s[i];
				}
			}
			return s1;
		}

		/// <summary>
		/// Only the upper bound is enforced, so negative levels pass through. A failed parse gives
		/// "0.00". The result always has two decimals in the current culture, for example "7,5"
		/// gives "7.50" under a dot culture.
		/// </summary>
		string CheckLevel(string s)
		{
			double d=0;
			s = CheckString(s);
			try
			{
				d = Convert.ToDouble(s);
			}
			catch
			{
			}
			if (d>MAX_LEVEL) 
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "+MAX_LEVEL.ToString("F2"), "Не правильные данные.");
				d = MAX_LEVEL;
			}
			return d.ToString("F2");
		}

		/// <summary>
		/// The stored value is tenths of a second, the seconds times 10; the ValueChanged handlers
		/// divide by 10 for display. Input is clamped to 0..MAX_TIME_CHECK first, and a parse
		/// failure counts as 0.
		/// </summary>
		int CheckTimeCheck(string s)
		{
			double d=0;
			s = CheckString(s);
			try
			{
				d = Convert.ToDouble(s);
			}
			catch
			{
			}
			if (d>MAX_TIME_CHECK) 
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "+MAX_TIME_CHECK.ToString("F1"), "Не правильные данные.");
				d = MAX_TIME_CHECK;
			}
			if (d<0) 
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "+MAX_TIME_CHECK.ToString("F1"), "Не правильные данные.");
				d = 0;
			}
			// The cast truncates toward zero, so 2.55 s becomes 25.5 and is stored as 25.
			return (int) (d*10);
		}

		/// <summary>
		/// Same checks as CheckTimeCheck, but scaled to hundredths for the input delays. For
		/// example, "1,25" returns 125 and "0.127" returns 12. The range message shows the limit
		/// with two decimals.
		/// </summary>
		int CheckTimeCheckDI(string s)
		{
			double d=0;
			s = CheckString(s);
			try
			{
				d = Convert.ToDouble(s);
			}
			catch
			{
			}
			if (d>MAX_TIME_CHECK) 
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "+MAX_TIME_CHECK.ToString("F2"), "Не правильные данные.");
				d = MAX_TIME_CHECK;
			}
			if (d<0) 
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "+MAX_TIME_CHECK.ToString("F2"), "Не правильные данные.");
				d = 0;
			}
			return (int) (d*100);
		}

		/// <summary>
		/// Uses the same scale of 10 as GetPulseWidth, so the entry and the display
		/// convert by the same factor.
		/// </summary>
		int CheckPulseWidth(string s)
		{
			double d=0;
			s = CheckString(s);
			try
			{
				d = Convert.ToDouble(s);
			}
			catch
			{
			}
			if (d>MAX_PULSE_WIDTH)
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "+MAX_PULSE_WIDTH.ToString("F1"), "Не правильные данные.");
				d = MAX_PULSE_WIDTH;
			}
			if (d<0) 
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "+MAX_PULSE_WIDTH.ToString("F1"), "Не правильные данные.");
				d = 0;
			}
			// Truncated tenths, for example 1.55 gives 15. A result of 0 is shown by GetPulseWidth
			// as the "Бесконечно" text instead of a number.
			return (int) (d*10);
		}

		/// <summary>
		/// Turns stored tenths back into display text. Zero maps to a fixed word rather than "0.0",
		/// and 15 gives "1.5" with the separator of the current culture.
		/// </summary>
		string GetPulseWidth(decimal v)
		{
			double d = (double)v;
			if (d==0)
			{
				return "Бесконечно";
			}
			return (d/10).ToString("F1");
		}

		/// <summary>
		/// Returns the EXECUTE path, or "" when it is missing or empty. Any read error, a wrong
		/// root element or a first attribute other than "1" leaves locationX/locationY at their previous values.
		/// GetStart runs in every case so that the configuration is read again from the device.
		/// </summary>
		string LoadConfig()
		{
			string f="";
			FileStream fs = null;
			try
			{
				// The file name is fixed and sits in the executable's folder. FileMode.Open throws
				// when the file is absent, and the catch then keeps the defaults.
				fs = new FileStream(Path.GetDirectoryName(Application.ExecutablePath)+"\\E8_SetRelay.xml", FileMode.Open);
				XmlTextReader reader = new XmlTextReader(fs);
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// With no resolver, the reader does not fetch external DTDs or entities named in
				// the file.
				reader.XmlResolver = null;
				// Skips the declaration and comments so that reader.Name is the root element.
				reader.MoveToContent();
				if (reader.Name=="E8_SetRelay")
				{
					// Reads the first attribute by position, not by name. This only works because
					// SaveConfig writes Version first. A root with no attributes throws here and
					// lands in the catch.
					if (reader.GetAttribute(0) == "1")
					{
						do
						{
							// Running out of input before the closing root tag is treated as a
							// damaged file and handled by the catch.
							if (!reader.Read())
							{
								throw new System.ArgumentException("");
							}
							if (reader.NodeType == XmlNodeType.EndElement && reader.Name=="E8_SetRelay")
							{
								break;
							}
							if (reader.NodeType != XmlNodeType.EndElement) 
							{
								if ((reader.Name=="POSITION") && (reader.GetAttribute("WINDOW")=="MAIN") )
								{
									// A missing LX or LY converts to 0. If LX parses but LY does
									// not, locationX is already updated when the exception leaves
									// the loop.
									locationX = System.Convert.ToInt32(reader.GetAttribute("LX"));
									locationY = System.Convert.ToInt32(reader.GetAttribute("LY"));
								}
								if (reader.Name=="FILE")
								{
									// When EXECUTE is absent, n is null and the Length call throws
									// into the catch, which also stops any later elements from
									// being read.
									string n = reader.GetAttribute("EXECUTE");;
									if (n.Length>0)
									{
										f = n;
									}
								}
							}
						} while (!reader.EOF);
					}
				}
				else
				{
					// Any other root element abandons the file. A right root with a version other
					// than "1" instead skips the contents and closes normally.
					throw new System.ArgumentException();
				}
				// Close the stream.
				reader.Close();
				fs.Close();
			}
			catch(Exception)
			{
				//Только фиксируем ошибку чтения файла конфигурации.
				// После ошибки будут использованы конфигурации по умолчанию.
				// The file is closed here too, so SaveConfig can write it again.
				if (fs != null) fs.Close();
			}
			// Runs after both success and failure, so the form always starts with the buttons
			// disabled and f_getConfig cleared.
			GetStart();
			return f;
		}

		/// <summary>
		/// FileMode.Create truncates any old file, so the file holds only what is written below, in
		/// UTF-16. Any exception is swallowed, and the settings are then not saved.
		/// </summary>
		void SaveConfig()
		{
			try
			{
				FileStream fs = new FileStream(Path.GetDirectoryName(Application.ExecutablePath)+"\\E8_SetRelay.xml", FileMode.Create);
				XmlTextWriter writer = new XmlTextWriter(fs, System.Text.Encoding.Unicode);
				writer.Formatting = Formatting.Indented;
				writer.WriteStartDocument();
				writer.WriteComment("Настройка параметров реле и дискретных входов");
				writer.WriteStartElement("E8_SetRelay");
				// Запишем номер версии
				writer.WriteAttributeString( "Version", "1");
				writer.WriteStartElement("POSITION");
				writer.WriteAttributeString("WINDOW", "MAIN");
				writer.WriteAttributeString("LX", locationX.ToString());
				writer.WriteAttributeString("LY", locationY.ToString());
				writer.WriteEndElement();
				writer.WriteStartElement("FILE");
				writer.WriteAttributeString("EXECUTE", execution);
				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Close();
				fs.Close();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Marks as pending the register that a changed selector maps to, in the 16-register block
		/// for relay number+1. Odd positions map to the algorithm combo slots and even positions to
		/// the parameter slots, as laid out in PreparePutD8. For example, position 3 with number 2
		/// sets checkBuffer[40]. Positions outside 1..8 are ignored.
		/// </summary>
		void CheckChangeCombo(int position, int number)
		{
			switch (position)
			{
				case 1:
					checkBuffer[5+number*16] = true;
					break;
				case 2:
					checkBuffer[4+number*16] = true;
					break;
				case 3:
					checkBuffer[8+number*16] = true;
					break;
				case 4:
					checkBuffer[7+number*16] = true;
					break;
				case 5:
					checkBuffer[ALG3_INDEX+number*16] = true;
					break;
				case 6:
					checkBuffer[PARAM3_INDEX+number*16] = true;
					break;
				case 7:
					checkBuffer[ALG4_INDEX+number*16] = true;
					break;
				case 8:
					checkBuffer[PARAM4_INDEX+number*16] = true;
					break;
				default:
					break;
			}

		}

		/// <summary>
		/// Colours one box per relay from the bits of state, bit 0 for K1 upward: a set bit gives
		/// Coral and a clear bit gives LightGreen. Boxes are shown in pairs, so countRelay 3 still
		/// colours K1 to K4, and bits above 7 are never looked at. With countRelay 4 and state 5,
		/// K1 and K3 turn Coral and K2 and K4 turn LightGreen.
		/// </summary>
		private void ShowStateRelay(int state)
		{
			Color clrR = Color.LightGreen;
			Color clrD = Color.Coral;
			Color c;
			// With fewer than two relays, no box is touched and the old colours stay.
			if (countRelay<2)
			{
				return;
			}
			if ((state & 1)!=0)
			{
				c = clrD;
			}
			else
			{
				c = clrR;
			}
			// Shifts the next relay's bit down into bit 0 for the next test.
			state >>= 1;
			textBoxK1.BackColor = c;
			if ((state & 1)!=0)
			{
				c = clrD;
			}
			else
			{
				c = clrR;
			}
			state >>= 1;
			textBoxK2.BackColor = c;
			if ( countRelay >2)
			{
				if ((state & 1)!=0)
				{
					c = clrD;
				}
				else
				{
					c = clrR;
				}
				state >>= 1;
				textBoxK3.BackColor = c;
				if ((state & 1)!=0)
				{
					c = clrD;
				}
				else
				{
					c = clrR;
				}
				state >>= 1;
				textBoxK4.BackColor = c;
				if ( countRelay >4)
				{
					if ((state & 1)!=0)
					{
						c = clrD;
					}
					else
					{
						c = clrR;
					}
					state >>= 1;
					textBoxK5.BackColor = c;
					if ((state & 1)!=0)
					{
						c = clrD;
					}
					else
					{
						c = clrR;
					}
					state >>= 1;
					textBoxK6.BackColor = c;
					if ( countRelay >6)
					{
						if ((state & 1)!=0)
						{
							c = clrD;
						}
						else
						{
							c = clrR;
						}
						state >>= 1;
						textBoxK7.BackColor = c;
						if ((state & 1)!=0)
						{
							c = clrD;
						}
						else
						{
							c = clrR;
						}
						textBoxK8.BackColor = c;
					}
				}
			}
		}

		/// <summary>
		/// Same bit-to-colour mapping as ShowStateRelay, but driven by countDInput and the input
		/// boxes I1 to I8.
		/// </summary>
		private void ShowStateDI(int state)
		{
			Color clrR = Color.LightGreen;
			Color clrD = Color.Coral;
			Color c;
			if (countDInput<2)
			{
				return;
			}
			if ((state & 1)!=0)
			{
				c = clrD;
			}
			else
			{
				c = clrR;
			}
			state >>= 1;
			textBoxI1.BackColor = c;
			if ((state & 1)!=0)
			{
				c = clrD;
			}
			else
			{
				c = clrR;
			}
			state >>= 1;
			textBoxI2.BackColor = c;
			if ( countDInput >2)
			{
				if ((state & 1)!=0)
				{
					c = clrD;
				}
				else
				{
					c = clrR;
				}
				state >>= 1;
				textBoxI3.BackColor = c;
				if ((state & 1)!=0)
				{
					c = clrD;
				}
				else
				{
					c = clrR;
				}
				state >>= 1;
				textBoxI4.BackColor = c;
				if ( countDInput >4)
				{
					if ((state & 1)!=0)
					{
						c = clrD;
					}
					else
					{
						c = clrR;
					}
					state >>= 1;
					textBoxI5.BackColor = c;
					if ((state & 1)!=0)
					{
						c = clrD;
					}
					else
					{
						c = clrR;
					}
					state >>= 1;
					textBoxI6.BackColor = c;
					if ( countDInput >6)
					{
						if ((state & 1)!=0)
						{
							c = clrD;
						}
						else
						{
							c = clrR;
						}
						state >>= 1;
						textBoxI7.BackColor = c;
						if ((state & 1)!=0)
						{
							c = clrD;
						}
						else
						{
							c = clrR;
						}
						textBoxI8.BackColor = c;
					}
				}
			}
		}

		/// <summary>
		/// Checks the text of input box t, stores it in hundredths, then rewrites the text from the
		/// stored value. The box therefore shows the clamped and truncated value, for example
		/// "0,127" comes back as "0.12". A t outside 1..8 does nothing.
		/// </summary>
		private void Change_NUD_DI(int t)
		{
			switch (t)
			{
				case 1:
					numericUpDownDI1.Value = CheckTimeCheckDI( textBoxDI1.Text);
					textBoxDI1.Text = ((double) numericUpDownDI1.Value/100).ToString("F2");
					break;
				case 2:
					numericUpDownDI2.Value = CheckTimeCheckDI( textBoxDI2.Text);
					textBoxDI2.Text = ((double) numericUpDownDI2.Value/100).ToString("F2");
					break;
				case 3:
					numericUpDownDI3.Value = CheckTimeCheckDI( textBoxDI3.Text);
					textBoxDI3.Text = ((double) numericUpDownDI3.Value/100).ToString("F2");
					break;
				case 4:
					numericUpDownDI4.Value = CheckTimeCheckDI( textBoxDI4.Text);
					textBoxDI4.Text = ((double) numericUpDownDI4.Value/100).ToString("F2");
					break;
				case 5:
					numericUpDownDI5.Value = CheckTimeCheckDI( textBoxDI5.Text);
					textBoxDI5.Text = ((double) numericUpDownDI5.Value/100).ToString("F2");
					break;
				case 6:
					numericUpDownDI6.Value = CheckTimeCheckDI( textBoxDI6.Text);
					textBoxDI6.Text = ((double) numericUpDownDI6.Value/100).ToString("F2");
					break;
				case 7:
					numericUpDownDI7.Value = CheckTimeCheckDI( textBoxDI7.Text);
					textBoxDI7.Text = ((double) numericUpDownDI7.Value/100).ToString("F2");
					break;
				case 8:
					numericUpDownDI8.Value = CheckTimeCheckDI( textBoxDI8.Text);
					textBoxDI8.Text = ((double) numericUpDownDI8.Value/100).ToString("F2");
					break;
				default:
					break;
			}
		}

		private void GetStart()
		{
			// f_getConfig is set true again only in timer1_Tick, when a 35-byte reply to a request
			// at 12293 arrives.
			f_getConfig = false;
			buttonGetConfig.Enabled = false;
			buttonPutConfig.Enabled = false;
		}


		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Shows the count as it was before any exception from this tick is added.
			label24.Text = cntExcept.ToString();
			//++++++++++++++++++++++++++++++++
			// проверяем ответ от контроллера
			//++++++++++++++++++++++++++++++++
			int length;
			bool exc;
			bool b = Port.GetReceivedData(ref rc1, out length, out exc);
			// Exceptions are counted whether or not a complete reply is reported.
			if(exc)
			{
				cntExcept++;
			}
			if(b)
			{
				// Logging happens only while the debug menu item is visible and bytes actually
				// arrived.
				if(debugToolStripMenuItem.Visible && length!=0)
				{
					if(exc)
					{
						DebugForm.AddString("Exception! Receive :"+Port.ToHex(false), true);
					}
					else
					{
						DebugForm.AddString("Receive :"+Port.ToHex(false), false);
					}
				}

				// An answer resets the missed-tick count and speeds polling by 25 ms, but not
				// below MIN_INTERVAL. For example, an interval of 200 becomes 175.
				connect = 0;
				f_skipTimerTrimm = false;
				timer1.Interval -= 25;
				if(timer1.Interval<MIN_INTERVAL)
				{
					timer1.Interval = MIN_INTERVAL;
				}
				// tx holds the request just answered. Its bytes 2 and 3 give the start address
				// high byte first, so 4 and 191 give 1215.
				Port.GetSendData(ref tx);
				toolStripStatusLabel2.IsLink = false;
				toolStripStatusLabel2.Text = "Есть ответ";
				int address = tx[2]*256+tx[3];
				// Replies are told apart by their total length first, and then by rc1[1] and the
				// request address.
				switch (length)
				{
					case 7 :
						break;
					case 5 :
						// This code stops the parameter writes and returns before anything else in
						// this tick runs.
						if(rc1[2]==246)
						{
							f_putTrim = false;
							MessageBox.Show("Закройте текущее окно и введите пароль доступа.", "Парольная защита активирована");
							return;
						}
						if(f_cmdRelay)
						{
							f_cmdRelay = false;
							byte[] r = new byte[20];
							Port.GetSendData(ref r);
							// The number shown is one more than the register address taken from
							// the sent request.
							int add = r[2]*256+r[3]+1;
							MessageBox.Show("Для реле "+ add.ToString() + " телеуправление не разрешено.");
							return;
						}
						cntExcept++;
						toolStripStatusLabel2.Text = "Исключение";
						break;
					case 6 :
						if(rc1[1]==1)
						{
							// Only the first byte is used unless there are more than eight relays.
							// For example, rc1[3]=5 colours K1 and K3 Coral.
							int state = rc1[3];
							if (countRelay>8)
							{
								state += rc1[4] * 256;
							}
							ShowStateRelay(state);
						}
						if(rc1[1]==2)
						{
							int state = rc1[3];
							if (countDInput>8)
							{
								state += rc1[4] * 256;
							}
							ShowStateDI(state);
							return;
						}
						break;
					case 8:
						// Writes go one register at a time to 1215+CntPutTrim. Only an
						// acknowledgement for exactly that register clears its flag and moves on,
						// and an acknowledgement at any other address leaves CntPutTrim unchanged.
						// For example, with CntPutTrim at 20 the expected address is 1235. After
						// 136 registers, the eight blocks plus the input delays, writing stops.
						if(rc1[1]==6 && (address-1215)==CntPutTrim)
						{
							checkBuffer[CntPutTrim] = false;
							CntPutTrim++;
							if (CntPutTrim>=136)
							{
								f_putTrim = false;
								toolStripProgressBarPut.Visible = false;
								toolStripProgressBarPut.Value = 0;
								f_getName = false;
							}
						}
						if(rc1[1]==5)
						{
							f_cmdRelay = false;
						}
						break;
					case 9:
						if(address==12291)
						{
							// The value at reply offset 5 is taken as the high 16 bits, and the
							// value at offset 3 as the low 16 bits.
							labelDevNum.Text = "Номер устройства: " + (GetUInt( 3) + 65536 * GetUInt( 5)).ToString();
							f_getNumber = true;
						}
						break;
					case 21:
						// 1343 is 1215+128, the registers after the relay blocks, so the flags
						// cleared are the input delay slots 128..135.
						if(address==1343)
						{
							PrepareTrim3();
							f_getTrim3 = true;
							for (int i=0; i<8; i++)
							{
								checkBuffer[128+i] = false;
							}
						}
						break;
					case 35:
						if(address==12293)
						{
							f_getConfig = true;
							PrepareConfig();
						}
						break;
					case 133:
						if(address==20480)
						{
							StringBuilder name = new StringBuilder();
							for (int i=0; i<128; i++)
							{
								// Reads 128 name characters starting at rc1[3], one per byte.
								name.Append( CheckKOI8_R( (char)rc1[3+i]));
							}
							f_getName = true;
							labelDevName.Text = "Название устройства: " + name.ToString();
						}
						if(address==1215)
						{
							PrepareTrim1();
							f_getTrim1 = true;
						}
						// 1279 is 1215+64, the second half of the relay registers. The flags for
						// all 128 relay registers are cleared only when this half has arrived.
						if(address==1279)
						{
							PrepareTrim2();
							f_getTrim2 = true;
							for (int i=0; i<128; i++)
							{
								checkBuffer[i] = false;
							}
						}
						break;
					default :
						toolStripStatusLabel2.Text = "Неопознаный ответ: " + length.ToString();
						break;
				}
			}
			else
			{
				// A tick with some bytes but no complete reply lengthens the interval by 15 ms,
				// but only if the previous tick was unanswered too.
				if(length!=0)
				{
					if(f_skipTimerTrimm)
					{
						timer1.Interval += 15;
					}
				}
				// With no reply, the request is issued again on every tick.
				PutCommand();
				cnt ++;
				// Every 11 unanswered ticks, the buffer and its pending flags are
				// passed to TestForm.
				if (cnt>10)
				{
					cnt = 0;
					TestForm.ShowParam(outputBuffer, checkBuffer);
				}
				// Cleared by the next answered tick, so the 15 ms slowdown applies only to runs of
				// unanswered ticks.
				f_skipTimerTrimm = true;
				connect++;
				// From the fourth unanswered tick in a row, the status text alternates between the
				// message and blank on each tick.
				if(connect>3)
				{
					toolStripStatusLabel2.IsLink = true;
					if(!f_blink)
					{
						toolStripStatusLabel2.Text = "Нет связи с устройством";
					}
					else
					{
						toolStripStatusLabel2.Text = "";
					}
					f_blink = !f_blink;
				}
			}
		}


		/// <summary>
		/// The menu check mark and the debug window's visibility are kept in step.
		/// </summary>
		private void debugToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Change the checked state of the menu item.
			debugToolStripMenuItem.Checked = !debugToolStripMenuItem.Checked;
			
			if(debugToolStripMenuItem.Checked)
			{
				DebugForm.Show();
			}
			else
			{
				DebugForm.Hide();
			}
		}

		/// <summary>
		/// The port list is rebuilt whenever the communication menu's visibility changes.
		/// </summary>
		private void communicationToolStripMenuItem_VisibleChanged(object sender, System.EventArgs e)
		{
			ScanCommPorts();
		}

		private void startToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The state of the port is checked at the moment of the click: the buttons are enabled
			// only if it is not open.
			if(Port.isOpenPort())
			{
				buttonGetConfig.Enabled = false;
				buttonPutConfig.Enabled = false;
			}
			else
			{
				buttonGetConfig.Enabled = true;
				buttonPutConfig.Enabled = true;
			}
		}

		/// <summary>
		/// Stored tenths are shown in seconds, and register 2 of the relay block is marked for
		/// writing. The other relays use 16*(n-1)+2, so 18, 34 and so on.
		/// </summary>
		private void numericUpDownTimeCheck1_ValueChanged(object sender, System.EventArgs e)
		{
			double d = (double)numericUpDownTimeCheck1.Value;
			textBoxTimeCheck1.Text = (d/10).ToString("F1");
			checkBuffer[2] = true;
		}

		private void numericUpDownTimeCheck2_ValueChanged(object sender, System.EventArgs e)
		{
			double d = (double)numericUpDownTimeCheck2.Value;
			textBoxTimeCheck2.Text = (d/10).ToString("F1");
			checkBuffer[18] = true;
		}

		private void numericUpDownTimeCheck3_ValueChanged(object sender, System.EventArgs e)
		{
			double d = (double)numericUpDownTimeCheck3.Value;
			textBoxTimeCheck3.Text = (d/10).ToString("F1");
			checkBuffer[34] = true;
		}

		private void numericUpDownTimeCheck4_ValueChanged(object sender, System.EventArgs e)
		{
			double d = (double)numericUpDownTimeCheck4.Value;
			textBoxTimeCheck4.Text = (d/10).ToString("F1");
			checkBuffer[50] = true;
		}

		private void numericUpDownTimeCheck5_ValueChanged(object sender, System.EventArgs e)
		{
			double d = (double)numericUpDownTimeCheck5.Value;
			textBoxTimeCheck5.Text = (d/10).ToString("F1");
			checkBuffer[66] = true;
		}

		private void numericUpDownTimeCheck6_ValueChanged(object sender, System.EventArgs e)
		{
			double d = (double)numericUpDownTimeCheck6.Value;
			textBoxTimeCheck6.Text = (d/10).ToString("F1");
			checkBuffer[82] = true;
		}

		private void numericUpDownTimeCheck7_ValueChanged(object sender, System.EventArgs e)
		{
			double d = (double)numericUpDownTimeCheck7.Value;
			textBoxTimeCheck7.Text = (d/10).ToString("F1");
			checkBuffer[98] = true;
		}

		private void numericUpDownTimeCheck8_ValueChanged(object sender, System.EventArgs e)
		{
			double d = (double)numericUpDownTimeCheck8.Value;
			textBoxTimeCheck8.Text = (d/10).ToString("F1");
			checkBuffer[114] = true;
		}

		/// <summary>
		/// Pulse width is register 3 of each relay block, so relay n marks 16*(n-1)+3.
		/// </summary>
		private void numericUpDownPulseWidth1_ValueChanged(object sender, System.EventArgs e)
		{
			textBoxPulseWidth1.Text = GetPulseWidth(numericUpDownPulseWidth1.Value);
			checkBuffer[3] = true;
		}

		private void numericUpDownPulseWidth2_ValueChanged(object sender, System.EventArgs e)
		{
			textBoxPulseWidth2.Text = GetPulseWidth(numericUpDownPulseWidth2.Value);
			checkBuffer[19] = true;
		}

		private void numericUpDownPulseWidth3_ValueChanged(object sender, System.EventArgs e)
		{
			textBoxPulseWidth3.Text = GetPulseWidth(numericUpDownPulseWidth3.Value);
			checkBuffer[35] = true;
		}

		private void numericUpDownPulseWidth4_ValueChanged(object sender, System.EventArgs e)
		{
			textBoxPulseWidth4.Text = GetPulseWidth(numericUpDownPulseWidth4.Value);
			checkBuffer[51] = true;
		}

		private void numericUpDownPulseWidth5_ValueChanged(object sender, System.EventArgs e)
		{
			textBoxPulseWidth5.Text = GetPulseWidth(numericUpDownPulseWidth5.Value);
			checkBuffer[67] = true;
		}

		private void numericUpDownPulseWidth6_ValueChanged(object sender, System.EventArgs e)
		{
			textBoxPulseWidth6.Text = GetPulseWidth(numericUpDownPulseWidth6.Value);
			checkBuffer[83] = true;
		}

		private void numericUpDownPulseWidth7_ValueChanged(object sender, System.EventArgs e)
		{
			textBoxPulseWidth7.Text = GetPulseWidth(numericUpDownPulseWidth7.Value);
			checkBuffer[99] = true;
		}

		private void numericUpDownPulseWidth8_ValueChanged(object sender, System.EventArgs e)
		{
			textBoxPulseWidth8.Text = GetPulseWidth(numericUpDownPulseWidth8.Value);
			checkBuffer[115] = true;
		}

		// Get Config
		private void buttonGetConfig_Click(object sender, System.EventArgs e)
		{
			// Repeats the reset done at load: the buttons are disabled and f_getConfig is cleared.
			GetStart();
		}

		/// <summary>
		/// Rebuilds register 1 of relay 1's block, where bits 8 to 11 record which of the four
		/// parameters are enabled. Each clearing mask also zeroes bits 12 to 15, while bits 0 to 7
		/// are always kept. For example, 0x0312 with only P1 checked becomes 0x0112.
		/// </summary>
		private void checkBoxP1_1_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxParam1_1.Enabled = checkBoxP1_1.Checked;
			groupBoxParam2_1.Enabled = checkBoxP2_1.Checked;
			groupBoxParam3_1.Enabled = checkBoxP3_1.Checked;
			groupBoxParam4_1.Enabled = checkBoxP4_1.Checked;
			ushort s = outputBuffer[1];
			if (checkBoxP1_1.Checked)
			{
				s = (ushort) (s | 0x100);
			}
			else
			{
				s = (ushort) (s & 0x0EFF);
			}
			if (checkBoxP2_1.Checked)
			{
				s = (ushort) (s | 0x200);
			}
			else
			{
				s = (ushort) (s & 0x0DFF);
			}
			if (checkBoxP3_1.Checked)
			{
				s = (ushort) (s | 0x400);
			}
			else
			{
				s = (ushort) (s & 0x0BFF);
			}
			if (checkBoxP4_1.Checked)
			{
				s = (ushort) (s | 0x800);
			}
			else
			{
				s = (ushort) (s & 0x07FF);
			}
			outputBuffer[1] = s;
			checkBuffer[1] = true;
		}

		/// <summary>
		/// Same bit layout as relay 1, applied to register 17, offset 1 in relay 2's block.
		/// </summary>
		private void checkBoxP1_2_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxParam1_2.Enabled = checkBoxP1_2.Checked;
			groupBoxParam2_2.Enabled = checkBoxP2_2.Checked;
			groupBoxParam3_2.Enabled = checkBoxP3_2.Checked;
			groupBoxParam4_2.Enabled = checkBoxP4_2.Checked;
			ushort s = outputBuffer[17];
			if (checkBoxP1_2.Checked)
			{
				s = (ushort) (s | 0x100);
			}
			else
			{
				s = (ushort) (s & 0x0EFF);
			}
			if (checkBoxP2_2.Checked)
			{
				s = (ushort) (s | 0x200);
			}
			else
			{
				s = (ushort) (s & 0x0DFF);
			}
			if (checkBoxP3_2.Checked)
			{
				s = (ushort) (s | 0x400);
			}
			else
			{
				s = (ushort) (s & 0x0BFF);
			}
			if (checkBoxP4_2.Checked)
			{
				s = (ushort) (s | 0x800);
			}
			else
			{
				s = (ushort) (s & 0x07FF);
			}
			outputBuffer[17] = s;
			checkBuffer[17] = true;
		}

		/// <summary>
		/// Same as relay 1, for register 33.
		/// </summary>
		private void checkBoxP1_3_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxParam1_3.Enabled = checkBoxP1_3.Checked;
			groupBoxParam2_3.Enabled = checkBoxP2_3.Checked;
			groupBoxParam3_3.Enabled = checkBoxP3_3.Checked;
			groupBoxParam4_3.Enabled = checkBoxP4_3.Checked;
			ushort s = outputBuffer[33];
			if (checkBoxP1_3.Checked)
			{
				s = (ushort) (s | 0x100);
			}
			else
			{
				s = (ushort) (s & 0x0EFF);
			}
			if (checkBoxP2_3.Checked)
			{
				s = (ushort) (s | 0x200);
			}
			else
			{
				s = (ushort) (s & 0x0DFF);
			}
			if (checkBoxP3_3.Checked)
			{
				s = (ushort) (s | 0x400);
			}
			else
			{
				s = (ushort) (s & 0x0BFF);
			}
			if (checkBoxP4_3.Checked)
			{
				s = (ushort) (s | 0x800);
			}
			else
			{
				s = (ushort) (s & 0x07FF);
			}
			outputBuffer[33] = s;
			checkBuffer[33] = true;
		}

		/// <summary>
		/// Same as relay 1, for register 49.
		/// </summary>
		private void checkBoxP1_4_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxParam1_4.Enabled = checkBoxP1_4.Checked;
			groupBoxParam2_4.Enabled = checkBoxP2_4.Checked;
			groupBoxParam3_4.Enabled = checkBoxP3_4.Checked;
			groupBoxParam4_4.Enabled = checkBoxP4_4.Checked;
			ushort s = outputBuffer[49];
			if (checkBoxP1_4.Checked)
			{
				s = (ushort) (s | 0x100);
			}
			else
			{
				s = (ushort) (s & 0x0EFF);
			}
			if (checkBoxP2_4.Checked)
			{
				s = (ushort) (s | 0x200);
			}
			else
			{
				s = (ushort) (s & 0x0DFF);
			}
			if (checkBoxP3_4.Checked)
			{
				s = (ushort) (s | 0x400);
			}
			else
			{
				s = (ushort) (s & 0x0BFF);
			}
			if (checkBoxP4_4.Checked)
			{
				s = (ushort) (s | 0x800);
			}
			else
			{
				s = (ushort) (s & 0x07FF);
			}
			outputBuffer[49] = s;
			checkBuffer[49] = true;
		}

		/// <summary>
		/// Same as relay 1, for register 65.
		/// </summary>
		private void checkBoxP1_5_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxParam1_5.Enabled = checkBoxP1_5.Checked;
			groupBoxParam2_5.Enabled = checkBoxP2_5.Checked;
			groupBoxParam3_5.Enabled = checkBoxP3_5.Checked;
			groupBoxParam4_5.Enabled = checkBoxP4_5.Checked;
			ushort s = outputBuffer[65];
			if (checkBoxP1_5.Checked)
			{
				s = (ushort) (s | 0x100);
			}
			else
			{
				s = (ushort) (s & 0x0EFF);
			}
			if (checkBoxP2_5.Checked)
			{
				s = (ushort) (s | 0x200);
			}
			else
			{
				s = (ushort) (s & 0x0DFF);
			}
			if (checkBoxP3_5.Checked)
			{
				s = (ushort) (s | 0x400);
			}
			else
			{
				s = (ushort) (s & 0x0BFF);
			}
			if (checkBoxP4_5.Checked)
			{
				s = (ushort) (s | 0x800);
			}
			else
			{
				s = (ushort) (s & 0x07FF);
			}
			outputBuffer[65] = s;
			checkBuffer[65] = true;
		}

		/// <summary>
		/// Same as relay 1, for register 81.
		/// </summary>
		private void checkBoxP1_6_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxParam1_6.Enabled = checkBoxP1_6.Checked;
			groupBoxParam2_6.Enabled = checkBoxP2_6.Checked;
			groupBoxParam3_6.Enabled = checkBoxP3_6.Checked;
			groupBoxParam4_6.Enabled = checkBoxP4_6.Checked;
			ushort s = outputBuffer[81];
			if (checkBoxP1_6.Checked)
			{
				s = (ushort) (s | 0x100);
			}
			else
			{
				s = (ushort) (s & 0x0EFF);
			}
			if (checkBoxP2_6.Checked)
			{
				s = (ushort) (s | 0x200);
			}
			else
			{
				s = (ushort) (s & 0x0DFF);
			}
			if (checkBoxP3_6.Checked)
			{
				s = (ushort) (s | 0x400);
			}
			else
			{
				s = (ushort) (s & 0x0BFF);
			}
			if (checkBoxP4_6.Checked)
			{
				s = (ushort) (s | 0x800);
			}
			else
			{
				s = (ushort) (s & 0x07FF);
			}
			outputBuffer[81] = s;
			checkBuffer[81] = true;
		}

		/// <summary>
		/// Same as relay 1, for register 97, offset 1 in relay 7's block.
		/// </summary>
		private void checkBoxP1_7_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxParam1_7.Enabled = checkBoxP1_7.Checked;
			groupBoxParam2_7.Enabled = checkBoxP2_7.Checked;
			groupBoxParam3_7.Enabled = checkBoxP3_7.Checked;
			groupBoxParam4_7.Enabled = checkBoxP4_7.Checked;
			ushort s = outputBuffer[97];
			if (checkBoxP1_7.Checked)
			{
				s = (ushort) (s | 0x100);
			}
			else
			{
				s = (ushort) (s & 0x0EFF);
			}
			if (checkBoxP2_7.Checked)
			{
				s = (ushort) (s | 0x200);
			}
			else
			{
				s = (ushort) (s & 0x0DFF);
			}
			if (checkBoxP3_7.Checked)
			{
				s = (ushort) (s | 0x400);
			}
			else
			{
				s = (ushort) (s & 0x0BFF);
			}
			if (checkBoxP4_7.Checked)
			{
				s = (ushort) (s | 0x800);
			}
			else
			{
				s = (ushort) (s & 0x07FF);
			}
			outputBuffer[97] = s;
			checkBuffer[97] = true;
		}
	}
}

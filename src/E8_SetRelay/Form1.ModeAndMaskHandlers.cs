/*
 * Turns control changes on the form into 16-bit words in outputBuffer, and sets the matching entry
 * of the parallel checkBuffer for each word it touches. The words are grouped in blocks of 0x10
 * per channel, with channel k starting at (k-1)*0x10. The mode radio buttons write offset 0. The
 * DI checkboxes write bits 0-7 of offset 1, and channel 8's P checkboxes write bits 8-11 of that
 * same word. The level text boxes only set flags, at block offsets 6, 9, 12 and 15 where the index
 * is a literal, after CheckLevel rewrites their text. The Put button resets the progress state,
 * calls PreparePutParam, sets f_putTrim and disables the eight channel panels.
 */
using System;

namespace E8_SetRelay {
	public partial class Form1 : System.Windows.Forms.Form {
		/// <summary>
		/// Handles a change to a channel 8 P checkbox. It reads all four checkboxes, P1_8 to P4_8,
		/// on every call, so the enable states and bits 8-11 come out the same whichever of them
		/// raised the event.
		/// </summary>
		private void checkBoxP1_8_CheckedChanged(object sender, EventArgs e) {
			// パラメータ項目の有効無効を設定する
			groupBoxParam1_8.Enabled = checkBoxP1_8.Checked;
			groupBoxParam2_8.Enabled = checkBoxP2_8.Checked;
			groupBoxParam3_8.Enabled = checkBoxP3_8.Checked;
			groupBoxParam4_8.Enabled = checkBoxP4_8.Checked;
			// パラメータ・チェック
			ushort p = this.outputBuffer[113];
			// P1 to P4 map to bits 8, 9, 10 and 11.
			if (this.checkBoxP1_8.Checked) {
				p |= 0x0100;
			} else {
				// A checked box ORs in its bit. An unchecked box ANDs with a mask that clears its
				// own bit and also bits 12-15, because every mask has 0 in its top nibble (0x0EFF
				// is 0000 1110 1111 1111). Bits 0-7 and the other P bits are kept.
				p &= 0x0EFF;
			}
			if (this.checkBoxP2_8.Checked) {
				p |= 0x0200;
			} else {
				p &= 0x0DFF;
			}
			if (this.checkBoxP3_8.Checked) {
				p |= 0x0400;
			} else {
				p &= 0x0BFF;
			}
			if (this.checkBoxP4_8.Checked) {
				p |= 0x0800;
			} else {
				p &= 0x07FF;
			}
			// Example: the word is 0x00A5, with P1 and P3 checked and P2 and P4 not. OR 0x0100
			// gives 0x01A5, AND 0x0DFF keeps 0x01A5, OR 0x0400 gives 0x05A5, and AND 0x07FF keeps
			// 0x05A5, which is stored.
			this.outputBuffer[113] = p;
			// The flag is set on every call, even when the rebuilt word equals the old one.
			this.checkBuffer[113] = true;
		}

		/// <summary>
		/// Starts a Put. It disables the put and get buttons, resets the progress bar and
		/// CntPutTrim, calls PreparePutParam, sets f_putTrim, disables the channel panels and shows
		/// buttonBreak. Nothing in this handler re-enables any of these controls.
		/// </summary>
		private void buttonPutConfig_Click(object sender, EventArgs e) {
			// Put 開始
			this.buttonPutConfig.Enabled = false;
			this.buttonGetConfig.Enabled = false;
			// プログレスバーの設定
			this.toolStripProgressBarPut.Maximum = 136;
			this.CntPutTrim = 0;
			this.toolStripProgressBarPut.Value = 0;
			this.toolStripProgressBarPut.Visible = true;

			// Put パラメータを準備する
			this.PreparePutParam();

			// フォームパネルを無効にする
			this.f_putTrim = true;
			// panel_1 to panel_8 are disabled together and stay disabled after the handler
			// returns; buttonBreak is the one control this handler makes visible.
			this.buttonGetConfig.Enabled = false;
			this.panel_1.Enabled = false;
			this.panel_2.Enabled = false;
			this.panel_3.Enabled = false;
			this.panel_4.Enabled = false;
			this.panel_5.Enabled = false;
			this.panel_6.Enabled = false;
			this.panel_7.Enabled = false;
			this.panel_8.Enabled = false;
			this.buttonBreak.Visible = true;
		}

		/// <summary>
		/// Mode selector for channel 1. The sender's Tag picks the mode, word 0 receives Tag minus
		/// 1, and four flags decide which of the channel's controls are enabled. r.Checked is never
		/// read, so the Tag of whichever button raised the event decides the result.
		/// </summary>
		private void radioButtonOff1_CheckedChanged(object sender, EventArgs e) {
			// 'as' yields null when the sender is not a RadioButton, and reading r.Tag then throws
			// NullReferenceException.
			System.Windows.Forms.RadioButton r = sender as System.Windows.Forms.RadioButton;
			// 各項目の有効無効
			bool sw1 = false;
			bool sw2 = false;
			bool sw3 = false;
			bool sw4 = false;
			// Convert.ToInt32 takes the Tag as a number or a numeric string; a null Tag gives 0,
			// so the stored n - 1 wraps to 0xFFFF in the default unchecked context. Example: Tag
			// "3" gives n = 3 and stores 2.
			int n = System.Convert.ToInt32(r.Tag);
			// Tags 1 and 2 clear all four flags. Tags 3 to 6 enable the config group, the
			// parameter boxes and the time-check controls. Tag 7 enables only the pulse controls.
			// Any other value leaves every flag false but still writes n - 1.
			switch (n) {
			case 1:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 2:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 3:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 4:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 5:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 6:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			// Tag 7 is the only case that turns on sw4, and it turns everything else off.
			case 7://パルス
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = true;
				break;
			}
			// 設定
			this.outputBuffer[0] = (ushort)(n - 1);
			// Word 0 is the mode word of channel 1; its checkBuffer entry is set together with it.
			this.checkBuffer[0] = true;
			// 各項目の有効無効
			this.groupBoxConfig1.Enabled = sw1;
			// A parameter group box is enabled only when the mode allows it and its own P checkbox
			// is checked. For example, with Tag 3 and P2_1 unchecked, groupBoxParam2_1 stays
			// disabled.
			this.groupBoxParam1_1.Enabled = sw2 & checkBoxP1_1.Checked;
			this.groupBoxParam2_1.Enabled = sw2 & checkBoxP2_1.Checked;
			this.groupBoxParam3_1.Enabled = sw2 & checkBoxP3_1.Checked;
			this.groupBoxParam4_1.Enabled = sw2 & checkBoxP4_1.Checked;
			// No Tag sets both sw3 and sw4, so the time-check controls and the pulse controls are
			// never enabled at the same time.
			this.textBoxTimeCheck1.Enabled = sw3;
			this.numericUpDownTimeCheck1.Enabled = sw3;
			this.labelTimeCheck1.Enabled = sw3;
			this.textBoxPulseWidth1.Enabled = sw4;
			this.numericUpDownPulseWidth1.Enabled = sw4;
			this.buttonOn1.Enabled = sw4;
			this.buttonOff1.Enabled = sw4;
			this.labelPulseWudth1.Enabled = sw4;
		}

		/// <summary>
		/// Same mapping as channel 1, but the mode goes to word 0x10 (16), the start of channel 2's
		/// block.
		/// </summary>
		private void radioButtonOff2_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton r = sender as System.Windows.Forms.RadioButton;
			// 各項目の有効無効
			bool sw1 = false;
			bool sw2 = false;
			bool sw3 = false;
			bool sw4 = false;
			int n = System.Convert.ToInt32(r.Tag);
			switch (n) {
			case 1:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 2:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 3:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 4:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 5:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 6:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 7://パルス
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = true;
				break;
			}
			// 設定
			this.outputBuffer[0x10] = (ushort)(n - 1);
			// Flags channel 2's mode word, offset 0 of its block.
			this.checkBuffer[0x10] = true;
			// 各項目の有効無効
			this.groupBoxConfig2.Enabled = sw1;
			this.groupBoxParam1_2.Enabled = sw2 & checkBoxP1_2.Checked;
			this.groupBoxParam2_2.Enabled = sw2 & checkBoxP2_2.Checked;
			this.groupBoxParam3_2.Enabled = sw2 & checkBoxP3_2.Checked;
			this.groupBoxParam4_2.Enabled = sw2 & checkBoxP4_2.Checked;
			this.textBoxTimeCheck2.Enabled = sw3;
			this.numericUpDownTimeCheck2.Enabled = sw3;
			this.labelTimeCheck2.Enabled = sw3;
			this.textBoxPulseWidth2.Enabled = sw4;
			this.numericUpDownPulseWidth2.Enabled = sw4;
			this.buttonOn2.Enabled = sw4;
			this.buttonOff2.Enabled = sw4;
			this.labelPulseWudth2.Enabled = sw4;
		}

		/// <summary>
		/// Channel 3: the mode goes to word 0x20 (32).
		/// </summary>
		private void radioButtonOff3_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton r = sender as System.Windows.Forms.RadioButton;
			// 各項目の有効無効
			bool sw1 = false;
			bool sw2 = false;
			bool sw3 = false;
			bool sw4 = false;
			int n = System.Convert.ToInt32(r.Tag);
			switch (n) {
			case 1:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 2:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 3:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 4:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 5:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 6:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 7://パルス
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = true;
				break;
			}
			// 設定
			this.outputBuffer[0x20] = (ushort)(n - 1);
			this.checkBuffer[0x20] = true;
			// 各項目の有効無効
			this.groupBoxConfig3.Enabled = sw1;
			this.groupBoxParam1_3.Enabled = sw2 & checkBoxP1_3.Checked;
			this.groupBoxParam2_3.Enabled = sw2 & checkBoxP2_3.Checked;
			this.groupBoxParam3_3.Enabled = sw2 & checkBoxP3_3.Checked;
			this.groupBoxParam4_3.Enabled = sw2 & checkBoxP4_3.Checked;
			this.textBoxTimeCheck3.Enabled = sw3;
			this.numericUpDownTimeCheck3.Enabled = sw3;
			this.labelTimeCheck3.Enabled = sw3;
			this.textBoxPulseWidth3.Enabled = sw4;
			this.numericUpDownPulseWidth3.Enabled = sw4;
			this.buttonOn3.Enabled = sw4;
			this.buttonOff3.Enabled = sw4;
			this.labelPulseWudth3.Enabled = sw4;
		}

		/// <summary>
		/// Channel 4: the mode goes to word 0x30 (48).
		/// </summary>
		private void radioButtonOff4_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton r = sender as System.Windows.Forms.RadioButton;
			// 各項目の有効無効
			bool sw1 = false;
			bool sw2 = false;
			bool sw3 = false;
			bool sw4 = false;
			int n = System.Convert.ToInt32(r.Tag);
			switch (n) {
			case 1:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 2:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 3:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 4:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 5:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 6:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 7://パルス
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = true;
				break;
			}
			// 設定
			this.outputBuffer[0x30] = (ushort)(n - 1);
			this.checkBuffer[0x30] = true;
			// 各項目の有効無効
			this.groupBoxConfig4.Enabled = sw1;
			this.groupBoxParam1_4.Enabled = sw2 & checkBoxP1_4.Checked;
			this.groupBoxParam2_4.Enabled = sw2 & checkBoxP2_4.Checked;
			this.groupBoxParam3_4.Enabled = sw2 & checkBoxP3_4.Checked;
			this.groupBoxParam4_4.Enabled = sw2 & checkBoxP4_4.Checked;
			this.textBoxTimeCheck4.Enabled = sw3;
			this.numericUpDownTimeCheck4.Enabled = sw3;
			this.labelTimeCheck4.Enabled = sw3;
			this.textBoxPulseWidth4.Enabled = sw4;
			this.numericUpDownPulseWidth4.Enabled = sw4;
			this.buttonOn4.Enabled = sw4;
			this.buttonOff4.Enabled = sw4;
			this.labelPulseWudth4.Enabled = sw4;
		}

		/// <summary>
		/// Channel 5: the mode goes to word 0x40 (64).
		/// </summary>
		private void radioButtonOff5_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton r = sender as System.Windows.Forms.RadioButton;
			// 各項目の有効無効
			bool sw1 = false;
			bool sw2 = false;
			bool sw3 = false;
			bool sw4 = false;
			int n = System.Convert.ToInt32(r.Tag);
			switch (n) {
			case 1:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 2:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 3:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 4:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 5:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 6:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 7://パルス
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = true;
				break;
			}
			// 設定
			this.outputBuffer[0x40] = (ushort)(n - 1);
			this.checkBuffer[0x40] = true;
			// 各項目の有効無効
			this.groupBoxConfig5.Enabled = sw1;
			this.groupBoxParam1_5.Enabled = sw2 & checkBoxP1_5.Checked;
			this.groupBoxParam2_5.Enabled = sw2 & checkBoxP2_5.Checked;
			this.groupBoxParam3_5.Enabled = sw2 & checkBoxP3_5.Checked;
			this.groupBoxParam4_5.Enabled = sw2 & checkBoxP4_5.Checked;
			this.textBoxTimeCheck5.Enabled = sw3;
			this.numericUpDownTimeCheck5.Enabled = sw3;
			this.labelTimeCheck5.Enabled = sw3;
			this.textBoxPulseWidth5.Enabled = sw4;
			this.numericUpDownPulseWidth5.Enabled = sw4;
			this.buttonOn5.Enabled = sw4;
			this.buttonOff5.Enabled = sw4;
			this.labelPulseWudth5.Enabled = sw4;
		}

		/// <summary>
		/// Channel 6: the mode goes to word 0x50 (80).
		/// </summary>
		private void radioButtonOff6_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton r = sender as System.Windows.Forms.RadioButton;
			// 各項目の有効無効
			bool sw1 = false;
			bool sw2 = false;
			bool sw3 = false;
			bool sw4 = false;
			int n = System.Convert.ToInt32(r.Tag);
			switch (n) {
			case 1:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 2:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 3:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 4:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 5:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 6:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 7://パルス
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = true;
				break;
			}
			// 設定
			this.outputBuffer[0x50] = (ushort)(n - 1);
			this.checkBuffer[0x50] = true;
			// 各項目の有効無効
			this.groupBoxConfig6.Enabled = sw1;
			this.groupBoxParam1_6.Enabled = sw2 & checkBoxP1_6.Checked;
			this.groupBoxParam2_6.Enabled = sw2 & checkBoxP2_6.Checked;
			this.groupBoxParam3_6.Enabled = sw2 & checkBoxP3_6.Checked;
			this.groupBoxParam4_6.Enabled = sw2 & checkBoxP4_6.Checked;
			this.textBoxTimeCheck6.Enabled = sw3;
			this.numericUpDownTimeCheck6.Enabled = sw3;
			this.labelTimeCheck6.Enabled = sw3;
			this.textBoxPulseWidth6.Enabled = sw4;
			this.numericUpDownPulseWidth6.Enabled = sw4;
			this.buttonOn6.Enabled = sw4;
			this.buttonOff6.Enabled = sw4;
			this.labelPulseWudth6.Enabled = sw4;
		}

		/// <summary>
		/// Channel 7: the mode goes to word 0x60 (96).
		/// </summary>
		private void radioButtonOff7_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton r = sender as System.Windows.Forms.RadioButton;
			// 各項目の有効無効
			bool sw1 = false;
			bool sw2 = false;
			bool sw3 = false;
			bool sw4 = false;
			int n = System.Convert.ToInt32(r.Tag);
			switch (n) {
			case 1:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 2:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 3:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 4:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 5:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 6:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 7://パルス
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = true;
				break;
			}
			// 設定
			this.outputBuffer[0x60] = (ushort)(n - 1);
			this.checkBuffer[0x60] = true;
			// 各項目の有効無効
			this.groupBoxConfig7.Enabled = sw1;
			this.groupBoxParam1_7.Enabled = sw2 & checkBoxP1_7.Checked;
			this.groupBoxParam2_7.Enabled = sw2 & checkBoxP2_7.Checked;
			this.groupBoxParam3_7.Enabled = sw2 & checkBoxP3_7.Checked;
			this.groupBoxParam4_7.Enabled = sw2 & checkBoxP4_7.Checked;
			this.textBoxTimeCheck7.Enabled = sw3;
			this.numericUpDownTimeCheck7.Enabled = sw3;
			this.labelTimeCheck7.Enabled = sw3;
			this.textBoxPulseWidth7.Enabled = sw4;
			this.numericUpDownPulseWidth7.Enabled = sw4;
			this.buttonOn7.Enabled = sw4;
			this.buttonOff7.Enabled = sw4;
			this.labelPulseWudth7.Enabled = sw4;
		}

		/// <summary>
		/// Channel 8: the mode goes to word 0x70 (112).
		/// </summary>
		private void radioButtonOff8_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton r = sender as System.Windows.Forms.RadioButton;
			// 各項目の有効無効
			bool sw1 = false;
			bool sw2 = false;
			bool sw3 = false;
			bool sw4 = false;
			int n = System.Convert.ToInt32(r.Tag);
			switch (n) {
			case 1:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 2:
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = false;
				break;
			case 3:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 4:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 5:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 6:
				sw1 = true;
				sw2 = true;
				sw3 = true;
				sw4 = false;
				break;
			case 7://パルス
				sw1 = false;
				sw2 = false;
				sw3 = false;
				sw4 = true;
				break;
			}
			// 設定
			this.outputBuffer[0x70] = (ushort)(n - 1);
			this.checkBuffer[0x70] = true;
			// 各項目の有効無効
			this.groupBoxConfig8.Enabled = sw1;
			// These four group boxes are also set by checkBoxP1_8_CheckedChanged, from the
			// checkboxes alone.
			this.groupBoxParam1_8.Enabled = sw2 & checkBoxP1_8.Checked;
			this.groupBoxParam2_8.Enabled = sw2 & checkBoxP2_8.Checked;
			this.groupBoxParam3_8.Enabled = sw2 & checkBoxP3_8.Checked;
			this.groupBoxParam4_8.Enabled = sw2 & checkBoxP4_8.Checked;
			this.textBoxTimeCheck8.Enabled = sw3;
			this.numericUpDownTimeCheck8.Enabled = sw3;
			this.labelTimeCheck8.Enabled = sw3;
			this.textBoxPulseWidth8.Enabled = sw4;
			this.numericUpDownPulseWidth8.Enabled = sw4;
			this.buttonOn8.Enabled = sw4;
			this.buttonOff8.Enabled = sw4;
			this.labelPulseWudth8.Enabled = sw4;
		}
		/// <summary>
		/// Rebuilds bits 0-7 of word 0x01 from channel 1's eight DI checkboxes, with DI1 as bit 0
		/// up to DI8 as bit 7. All eight are read on every call, so the result does not depend on
		/// which checkbox raised the event.
		/// </summary>
		private void checkBoxDI1_1_CheckedChanged(object sender, EventArgs e) {
			// パラメータ・チェック
			ushort p = this.outputBuffer[0x01];
			if (this.checkBoxDI1_1.Checked) {
				p |= 0x0001;
			} else {
				// Each clear mask keeps bits 0-11 except its own bit. Bits 8-11 always survive,
				// while bits 12-15 are zeroed whenever at least one DI box is unchecked.
				p &= 0x0FFE;
			}
			if (this.checkBoxDI2_1.Checked) {
				p |= 0x0002;
			} else {
				p &= 0x0FFD;
			}
			if (this.checkBoxDI3_1.Checked) {
				p |= 0x0004;
			} else {
				p &= 0x0FFB;
			}
			if (this.checkBoxDI4_1.Checked) {
				p |= 0x0008;
			} else {
				p &= 0x0FF7;
			}
			if (this.checkBoxDI5_1.Checked) {
				p |= 0x0010;
			} else {
				p &= 0x0FEF;
			}
			if (this.checkBoxDI6_1.Checked) {
				p |= 0x0020;
			} else {
				p &= 0x0FDF;
			}
			if (this.checkBoxDI7_1.Checked) {
				p |= 0x0040;
			} else {
				p &= 0x0FBF;
			}
			if (this.checkBoxDI8_1.Checked) {
				p |= 0x0080;
			} else {
				p &= 0x0F7F;
			}
			// Example: starting from 0x0F00 with DI1 and DI3 checked. OR 0x0001 gives 0x0F01, AND
			// 0x0FFD keeps it, OR 0x0004 gives 0x0F05, and the remaining masks leave 0x0F05.
			// Starting from 0xF0FF with every box unchecked ends at 0x0000.
			this.outputBuffer[0x01] = p;
			this.checkBuffer[0x01] = true;
		}

		/// <summary>
		/// Channel 2 version; it writes word 0x11 (17).
		/// </summary>
		private void checkBoxDI1_2_CheckedChanged(object sender, EventArgs e) {
			// パラメータ・チェック
			ushort p = this.outputBuffer[0x11];
			if (this.checkBoxDI1_2.Checked) {
				p |= 0x0001;
			} else {
				p &= 0x0FFE;
			}
			if (this.checkBoxDI2_2.Checked) {
				p |= 0x0002;
			} else {
				p &= 0x0FFD;
			}
			if (this.checkBoxDI3_2.Checked) {
				p |= 0x0004;
			} else {
				p &= 0x0FFB;
			}
			if (this.checkBoxDI4_2.Checked) {
				p |= 0x0008;
			} else {
				p &= 0x0FF7;
			}
			if (this.checkBoxDI5_2.Checked) {
				p |= 0x0010;
			} else {
				p &= 0x0FEF;
			}
			if (this.checkBoxDI6_2.Checked) {
				p |= 0x0020;
			} else {
				p &= 0x0FDF;
			}
			if (this.checkBoxDI7_2.Checked) {
				p |= 0x0040;
			} else {
				p &= 0x0FBF;
			}
			if (this.checkBoxDI8_2.Checked) {
				p |= 0x0080;
			} else {
				p &= 0x0F7F;
			}
			this.outputBuffer[0x11] = p;
			this.checkBuffer[0x11] = true;
		}

		/// <summary>
		/// Channel 3 version; it writes word 0x21 (33).
		/// </summary>
		private void checkBoxDI1_3_CheckedChanged(object sender, EventArgs e) {
			// パラメータ・チェック
			ushort p = this.outputBuffer[0x21];
			if (this.checkBoxDI1_3.Checked) {
				p |= 0x0001;
			} else {
				p &= 0x0FFE;
			}
			if (this.checkBoxDI2_3.Checked) {
				p |= 0x0002;
			} else {
				p &= 0x0FFD;
			}
			if (this.checkBoxDI3_3.Checked) {
				p |= 0x0004;
			} else {
				p &= 0x0FFB;
			}
			if (this.checkBoxDI4_3.Checked) {
				p |= 0x0008;
			} else {
				p &= 0x0FF7;
			}
			if (this.checkBoxDI5_3.Checked) {
				p |= 0x0010;
			} else {
				p &= 0x0FEF;
			}
			if (this.checkBoxDI6_3.Checked) {
				p |= 0x0020;
			} else {
				p &= 0x0FDF;
			}
			if (this.checkBoxDI7_3.Checked) {
				p |= 0x0040;
			} else {
				p &= 0x0FBF;
			}
			if (this.checkBoxDI8_3.Checked) {
				p |= 0x0080;
			} else {
				p &= 0x0F7F;
			}
			this.outputBuffer[0x21] = p;
			this.checkBuffer[0x21] = true;
		}

		/// <summary>
		/// Channel 4 version; it writes word 0x31 (49).
		/// </summary>
		private void checkBoxDI1_4_CheckedChanged(object sender, EventArgs e) {
			// パラメータ・チェック
			ushort p = this.outputBuffer[0x31];
			if (this.checkBoxDI1_4.Checked) {
				p |= 0x0001;
			} else {
				p &= 0x0FFE;
			}
			if (this.checkBoxDI2_4.Checked) {
				p |= 0x0002;
			} else {
				p &= 0x0FFD;
			}
			if (this.checkBoxDI3_4.Checked) {
				p |= 0x0004;
			} else {
				p &= 0x0FFB;
			}
			if (this.checkBoxDI4_4.Checked) {
				p |= 0x0008;
			} else {
				p &= 0x0FF7;
			}
			if (this.checkBoxDI5_4.Checked) {
				p |= 0x0010;
			} else {
				p &= 0x0FEF;
			}
			if (this.checkBoxDI6_4.Checked) {
				p |= 0x0020;
			} else {
				p &= 0x0FDF;
			}
			if (this.checkBoxDI7_4.Checked) {
				p |= 0x0040;
			} else {
				p &= 0x0FBF;
			}
			if (this.checkBoxDI8_4.Checked) {
				p |= 0x0080;
			} else {
				p &= 0x0F7F;
			}
			this.outputBuffer[0x31] = p;
			this.checkBuffer[0x31] = true;
		}

		/// <summary>
		/// Channel 5 version; it writes word 0x41 (65).
		/// </summary>
		private void checkBoxDI1_5_CheckedChanged(object sender, EventArgs e) {
			// パラメータ・チェック
			ushort p = this.outputBuffer[0x41];
			if (this.checkBoxDI1_5.Checked) {
				p |= 0x0001;
			} else {
				p &= 0x0FFE;
			}
			if (this.checkBoxDI2_5.Checked) {
				p |= 0x0002;
			} else {
				p &= 0x0FFD;
			}
			if (this.checkBoxDI3_5.Checked) {
				p |= 0x0004;
			} else {
				p &= 0x0FFB;
			}
			if (this.checkBoxDI4_5.Checked) {
				p |= 0x0008;
			} else {
				p &= 0x0FF7;
			}
			if (this.checkBoxDI5_5.Checked) {
				p |= 0x0010;
			} else {
				p &= 0x0FEF;
			}
			if (this.checkBoxDI6_5.Checked) {
				p |= 0x0020;
			} else {
				p &= 0x0FDF;
			}
			if (this.checkBoxDI7_5.Checked) {
				p |= 0x0040;
			} else {
				p &= 0x0FBF;
			}
			if (this.checkBoxDI8_5.Checked) {
				p |= 0x0080;
			} else {
				p &= 0x0F7F;
			}
			this.outputBuffer[0x41] = p;
			this.checkBuffer[0x41] = true;
		}

		/// <summary>
		/// Channel 6 version; it writes word 0x51 (81).
		/// </summary>
		private void checkBoxDI1_6_CheckedChanged(object sender, EventArgs e) {
			// パラメータ・チェック
			ushort p = this.outputBuffer[0x51];
			if (this.checkBoxDI1_6.Checked) {
				p |= 0x0001;
			} else {
				p &= 0x0FFE;
			}
			if (this.checkBoxDI2_6.Checked) {
				p |= 0x0002;
			} else {
				p &= 0x0FFD;
			}
			if (this.checkBoxDI3_6.Checked) {
				p |= 0x0004;
			} else {
				p &= 0x0FFB;
			}
			if (this.checkBoxDI4_6.Checked) {
				p |= 0x0008;
			} else {
				p &= 0x0FF7;
			}
			if (this.checkBoxDI5_6.Checked) {
				p |= 0x0010;
			} else {
				p &= 0x0FEF;
			}
			if (this.checkBoxDI6_6.Checked) {
				p |= 0x0020;
			} else {
				p &= 0x0FDF;
			}
			if (this.checkBoxDI7_6.Checked) {
				p |= 0x0040;
			} else {
				p &= 0x0FBF;
			}
			if (this.checkBoxDI8_6.Checked) {
				p |= 0x0080;
			} else {
				p &= 0x0F7F;
			}
			this.outputBuffer[0x51] = p;
			this.checkBuffer[0x51] = true;
		}

		/// <summary>
		/// Channel 7 version; it writes word 0x61 (97).
		/// </summary>
		private void checkBoxDI1_7_CheckedChanged(object sender, EventArgs e) {
			// パラメータ・チェック
			ushort p = this.outputBuffer[0x61];
			if (this.checkBoxDI1_7.Checked) {
				p |= 0x0001;
			} else {
				p &= 0x0FFE;
			}
			if (this.checkBoxDI2_7.Checked) {
				p |= 0x0002;
			} else {
				p &= 0x0FFD;
			}
			if (this.checkBoxDI3_7.Checked) {
				p |= 0x0004;
			} else {
				p &= 0x0FFB;
			}
			if (this.checkBoxDI4_7.Checked) {
				p |= 0x0008;
			} else {
				p &= 0x0FF7;
			}
			if (this.checkBoxDI5_7.Checked) {
				p |= 0x0010;
			} else {
				p &= 0x0FEF;
			}
			if (this.checkBoxDI6_7.Checked) {
				p |= 0x0020;
			} else {
				p &= 0x0FDF;
			}
			if (this.checkBoxDI7_7.Checked) {
				p |= 0x0040;
			} else {
				p &= 0x0FBF;
			}
			if (this.checkBoxDI8_7.Checked) {
				p |= 0x0080;
			} else {
				p &= 0x0F7F;
			}
			this.outputBuffer[0x61] = p;
			this.checkBuffer[0x61] = true;
		}

		/// <summary>
		/// Channel 8 version; it writes word 0x71 (113), the same word whose bits 8-11
		/// checkBoxP1_8_CheckedChanged maintains. These masks keep bits 8-11, and that handler's
		/// masks keep bits 0-7, so neither handler disturbs the other's bits.
		/// </summary>
		private void checkBoxDI1_8_CheckedChanged(object sender, EventArgs e) {
			// パラメータ・チェック
			ushort p = this.outputBuffer[0x71];
			if (this.checkBoxDI1_8.Checked) {
				p |= 0x0001;
			} else {
				p &= 0x0FFE;
			}
			if (this.checkBoxDI2_8.Checked) {
				p |= 0x0002;
			} else {
				p &= 0x0FFD;
			}
			if (this.checkBoxDI3_8.Checked) {
				p |= 0x0004;
			} else {
				p &= 0x0FFB;
			}
			if (this.checkBoxDI4_8.Checked) {
				p |= 0x0008;
			} else {
				p &= 0x0FF7;
			}
			if (this.checkBoxDI5_8.Checked) {
				p |= 0x0010;
			} else {
				p &= 0x0FEF;
			}
			if (this.checkBoxDI6_8.Checked) {
				p |= 0x0020;
			} else {
				p &= 0x0FDF;
			}
			if (this.checkBoxDI7_8.Checked) {
				p |= 0x0040;
			} else {
				p &= 0x0FBF;
			}
			if (this.checkBoxDI8_8.Checked) {
				p |= 0x0080;
			} else {
				p &= 0x0F7F;
			}
			this.outputBuffer[0x71] = p;
			this.checkBuffer[0x71] = true;
		}

		private void checkBoxEnablePut_CheckedChanged(object sender, EventArgs e) {

		}

		/// <summary>
		/// When focus leaves channel 1's first level box, CheckLevel rewrites its text and entry 6
		/// is flagged. Only the flag is set here; this handler does not write the text into
		/// outputBuffer.
		/// </summary>
		private void textBoxLevel1_1_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel1_1.Text = CheckLevel(textBoxLevel1_1.Text);
			checkBuffer[6] = true;
		}
		/// <summary>
		/// Enter path for the same box: it runs the same check and sets the same flag as leaving
		/// the box.
		/// </summary>
		private void textBoxLevel1_1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel1_1.Text = CheckLevel(textBoxLevel1_1.Text);
				checkBuffer[6] = true;
			}
		}

		/// <summary>
		/// The second level box of channel 1 maps to entry 9; level entries are 3 apart within a
		/// block.
		/// </summary>
		private void textBoxLevel2_1_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel2_1.Text = CheckLevel(textBoxLevel2_1.Text);
			checkBuffer[9] = true;
		}

		private void textBoxLevel2_1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel2_1.Text = CheckLevel(textBoxLevel2_1.Text);
				checkBuffer[9] = true;
			}
		}

		/// <summary>
		/// Channel 1's third and fourth level entries use LEVEL3_INDEX and LEVEL4_INDEX instead of
		/// literals, so any change to the block layout must keep those constants in step.
		/// </summary>
		private void textBoxLevel3_1_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel3_1.Text = CheckLevel(textBoxLevel3_1.Text);
			checkBuffer[LEVEL3_INDEX] = true;
		}

		private void textBoxLevel3_1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel3_1.Text = CheckLevel(textBoxLevel3_1.Text);
				checkBuffer[LEVEL3_INDEX] = true;
			}
		}

		/// <summary>
		/// The fourth level box of channel 1 flags LEVEL4_INDEX on both the Leave path and the
		/// Enter path.
		/// </summary>
		private void textBoxLevel4_1_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel4_1.Text = CheckLevel(textBoxLevel4_1.Text);
			checkBuffer[LEVEL4_INDEX] = true;
		}

		private void textBoxLevel4_1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel4_1.Text = CheckLevel(textBoxLevel4_1.Text);
				checkBuffer[LEVEL4_INDEX] = true;
			}
		}

		/// <summary>
		/// Channel 2's level entries are channel 1's offsets plus 0x10: 22 = 16 + 6, then 25, 28
		/// and 31.
		/// </summary>
		private void textBoxLevel1_2_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel1_2.Text = CheckLevel(textBoxLevel1_2.Text);
			checkBuffer[22] = true;
		}

		private void textBoxLevel1_2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel1_2.Text = CheckLevel(textBoxLevel1_2.Text);
				checkBuffer[22] = true;
			}
		}

		private void textBoxLevel2_2_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel2_2.Text = CheckLevel(textBoxLevel2_2.Text);
			checkBuffer[25] = true;
		}

		private void textBoxLevel2_2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel2_2.Text = CheckLevel(textBoxLevel2_2.Text);
				checkBuffer[25] = true;
			}
		}

		/// <summary>
		/// Entry 28 = 16 + 12, the third level of channel 2.
		/// </summary>
		private void textBoxLevel3_2_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel3_2.Text = CheckLevel(textBoxLevel3_2.Text);
			checkBuffer[28] = true;
		}

		private void textBoxLevel3_2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel3_2.Text = CheckLevel(textBoxLevel3_2.Text);
				checkBuffer[28] = true;
			}
		}

		private void textBoxLevel4_2_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel4_2.Text = CheckLevel(textBoxLevel4_2.Text);
			checkBuffer[31] = true;
		}

		private void textBoxLevel4_2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel4_2.Text = CheckLevel(textBoxLevel4_2.Text);
				checkBuffer[31] = true;
			}
		}

		/// <summary>
		/// Channel 3's level entries: 38 = 32 + 6, then 41, 44 and 47.
		/// </summary>
		private void textBoxLevel1_3_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel1_3.Text = CheckLevel(textBoxLevel1_3.Text);
			checkBuffer[38] = true;
		}

		private void textBoxLevel1_3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel1_3.Text = CheckLevel(textBoxLevel1_3.Text);
				checkBuffer[38] = true;
			}
		}

		private void textBoxLevel2_3_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel2_3.Text = CheckLevel(textBoxLevel2_3.Text);
			checkBuffer[41] = true;
		}

		private void textBoxLevel2_3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel2_3.Text = CheckLevel(textBoxLevel2_3.Text);
				checkBuffer[41] = true;
			}
		}

		private void textBoxLevel3_3_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel3_3.Text = CheckLevel(textBoxLevel3_3.Text);
			checkBuffer[44] = true;
		}

		private void textBoxLevel3_3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel3_3.Text = CheckLevel(textBoxLevel3_3.Text);
				checkBuffer[44] = true;
			}
		}

		private void textBoxLevel4_3_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel4_3.Text = CheckLevel(textBoxLevel4_3.Text);
			checkBuffer[47] = true;
		}

		private void textBoxLevel4_3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel4_3.Text = CheckLevel(textBoxLevel4_3.Text);
				checkBuffer[47] = true;
			}
		}

		/// <summary>
		/// Channel 4's level entries: 54 = 48 + 6, then 57 and 60.
		/// </summary>
		private void textBoxLevel1_4_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel1_4.Text = CheckLevel(textBoxLevel1_4.Text);
			checkBuffer[54] = true;
		}

		private void textBoxLevel1_4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel1_4.Text = CheckLevel(textBoxLevel1_4.Text);
				checkBuffer[54] = true;
			}
		}

		private void textBoxLevel2_4_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel2_4.Text = CheckLevel(textBoxLevel2_4.Text);
			checkBuffer[57] = true;
		}

		private void textBoxLevel2_4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// リターンキーで数値チェック
			if (e.KeyChar == 0xD) {
				textBoxLevel2_4.Text = CheckLevel(textBoxLevel2_4.Text);
				checkBuffer[57] = true;
			}
		}

		/// <summary>
		/// Entry 60 = 48 + 12, the third level of channel 4; as in the other boxes, CheckLevel runs
		/// before the flag is set.
		/// </summary>
		private void textBoxLevel3_4_Leave(object sender, EventArgs e) {
			// フォーカス移動で数値チェック
			textBoxLevel3_4.Text = CheckLevel(textBoxLevel3_4.Text);
			checkBuffer[60] = true;
		}
	}
}

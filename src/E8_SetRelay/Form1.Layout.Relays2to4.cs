/*
 * Lays out and wires the per-relay settings controls of Form1: the rest of relay 2's parameter,
 * configuration and logic boxes, the whole DO 3 page, and the start of the DO 4 page. Each relay
 * page repeats one pattern: a logic group of seven radio buttons, a configuration group of eight
 * DI and four parameter check boxes, and four parameter boxes, each holding an algorithm list, a
 * measurement list and a threshold text box. The pattern also includes recheck-time and
 * pulse-width inputs and relay on/off buttons. Lists, radio buttons and relay buttons that share
 * one handler carry distinct Tag strings, so a handler can tell which control raised the event.
 * Only properties and event subscriptions are set here; the handlers run later, when users or
 * other code change the controls.
 */
namespace E8_SetRelay
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only assigns properties to existing controls and creates none, so every field it
        /// dereferences must already hold an instance, or the first such assignment throws
        /// NullReferenceException. For each control, properties such as Checked, Text, Items and
        /// Value are assigned before that control's handler is attached. So these defaults do not
        /// run the control's own handler.
        /// </summary>
        private void InitializeRelays2To4()
        {
            // DropDownList lets the user pick only a listed entry and never type free text. No
            // SelectedIndex is assigned, so the list starts with nothing selected (index -1) until
            // the user or other code chooses an entry.
            domainUpDownParam2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Seven fixed entries, 'Измерение 1' to 'Измерение 7' (Measurement 1 to 7), give
            // SelectedIndex values 0 to 6. Any code that maps an index to a measurement depends on
            // this order: inserting or reordering entries shifts every index after the change.
            domainUpDownParam2_2.Items.AddRange(new object[] { "Измерение 1", "Измерение 2", "Измерение 3", "Измерение 4", "Измерение 5", "Измерение 6", "Измерение 7" });
            // Locations are relative to the parent parameter box. (10, 42) puts this list in the
            // same column as the algorithm list at (10, 16), 26 pixels lower, and its 21-pixel
            // height ends it at 63, inside the 70-pixel-high box.
            domainUpDownParam2_2.Location = new System.Drawing.Point(10, 42);
            domainUpDownParam2_2.Name = "domainUpDownParam2_2";
            domainUpDownParam2_2.Size = new System.Drawing.Size(178, 21);
            domainUpDownParam2_2.TabIndex = 7;
            // Within one relay, parameter box n gets Tag 2n-1 on its algorithm list and 2n on its
            // measurement list. For box 2 that is 3 and 4, so the eight lists of a relay hold the
            // distinct Tags 1 to 8. Tag is a string, so any reader must parse it to compare
            // numerically.
            domainUpDownParam2_2.Tag = "4";
            // Both lists of every relay-2 parameter box raise comboBoxAlg1_2_SelectedValueChanged,
            // so the sender, with its distinct Tag, is what separates the calls.
            // SelectedValueChanged fires on programmatic selection changes as well as user picks,
            // so code that loads saved settings into these lists also runs the handler.
            domainUpDownParam2_2.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_2_SelectedValueChanged);
            // 
            // comboBoxAlg2_2
            // 
            comboBoxAlg2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // FormattingEnabled lets the Format event and FormatString shape how items appear. The
            // items are plain strings, so they display exactly as listed. The measurement lists
            // leave this at its default.
            comboBoxAlg2_2.FormattingEnabled = true;
            // Five entries give indexes 0 to 4. Index 0 is 'Отключено' (off). Indexes 1 and 2 are
            // exceeding and falling below with hysteresis, and 3 and 4 are the same two without
            // hysteresis. Any mapping of SelectedIndex to an algorithm code relies on this exact
            // order.
            comboBoxAlg2_2.Items.AddRange(new object[] { "Отключено", "Превышение с гистерезисом", "Принижение с гистерезисом", "Превышение без гистерезиса", "Принижение без гистерезиса" });
            // (10, 16) is the top row of the parameter box, above the measurement list, so the
            // algorithm is read first on screen and, with TabIndex 6, is first in keyboard order.
            comboBoxAlg2_2.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg2_2.Name = "comboBoxAlg2_2";
            comboBoxAlg2_2.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg2_2.TabIndex = 6;
            // Odd Tag 3 marks the algorithm list of parameter box 2 (2·2 − 1 = 3). Its partner
            // measurement list carries 4.
            comboBoxAlg2_2.Tag = "3";
            comboBoxAlg2_2.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_2_SelectedValueChanged);
            // 
            // groupBoxParam1_2
            // 
            groupBoxParam1_2.Controls.Add(label6);
            // A parameter box holds four children: caption label, threshold text box, measurement
            // list and algorithm list. Adding them here makes their Locations relative to the box
            // and ties their usable state to the box's Enabled state.
            groupBoxParam1_2.Controls.Add(textBoxLevel1_2);
            groupBoxParam1_2.Controls.Add(domainUpDownParam1_2);
            groupBoxParam1_2.Controls.Add(comboBoxAlg1_2);
            // The whole box starts disabled, which also disables every child inside it. None of
            // the four can take focus or input until other code enables the box.
            groupBoxParam1_2.Enabled = false;
            // A relay's parameter boxes stack at x = 282 and y = 24, 98, 172 and 246. Each box is
            // 70 pixels high with a 4-pixel gap, giving the 74-pixel step, and box 4 ends at 246 +
            // 70 = 316, inside the 318-pixel-high panel.
            groupBoxParam1_2.Location = new System.Drawing.Point(282, 24);
            groupBoxParam1_2.Name = "groupBoxParam1_2";
            groupBoxParam1_2.Size = new System.Drawing.Size(320, 70);
            groupBoxParam1_2.TabIndex = 12;
            // TabStop false keeps the group box itself out of the Tab sequence, so focus moves
            // straight to its children.
            groupBoxParam1_2.TabStop = false;
            groupBoxParam1_2.Text = "Параметр 1";
            // 
            // label6
            // 
            label6.AutoSize = true;
            // x = 190 places the caption just right of the 178-pixel lists (10 + 178 = 188). Its
            // text, 'Порог срабатывания, %', reads 'Trigger threshold, %', so the value in the
            // text box below is a percentage.
            label6.Location = new System.Drawing.Point(190, 23);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(128, 13);
            label6.TabIndex = 9;
            label6.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel1_2
            // 
            textBoxLevel1_2.Location = new System.Drawing.Point(202, 42);
            textBoxLevel1_2.Name = "textBoxLevel1_2";
            textBoxLevel1_2.Size = new System.Drawing.Size(70, 20);
            textBoxLevel1_2.TabIndex = 8;
            // The threshold starts as the text '0'. It is assigned before any handler is attached,
            // so neither KeyPress nor Leave code runs for this default.
            textBoxLevel1_2.Text = "0";
            // Enter is wired to textBoxLevel1_2_Leave, the same handler that Leave uses. That
            // handler therefore runs both when focus arrives and when it departs, and any change
            // to it affects both moments.
            textBoxLevel1_2.Enter += new System.EventHandler(this.textBoxLevel1_2_Leave);
            // KeyPress is raised for each character key before the character reaches the text. A
            // handler that sets e.Handled to true keeps that character out of the box.
            textBoxLevel1_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel1_2_KeyPress);
            textBoxLevel1_2.Leave += new System.EventHandler(this.textBoxLevel1_2_Leave);
            // 
            // domainUpDownParam1_2
            // 
            domainUpDownParam1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            domainUpDownParam1_2.Items.AddRange(new object[] { "Измерение 1", "Измерение 2", "Измерение 3", "Измерение 4", "Измерение 5", "Измерение 6", "Измерение 7" });
            // The measurement list of parameter box 1 takes the same (10, 42) spot inside its own
            // box. Positions repeat per box because each child is placed relative to its parent.
            domainUpDownParam1_2.Location = new System.Drawing.Point(10, 42);
            domainUpDownParam1_2.Name = "domainUpDownParam1_2";
            domainUpDownParam1_2.Size = new System.Drawing.Size(178, 21);
            // Within each parameter box, TabIndex runs algorithm list 6, measurement list 7 and
            // threshold box 8. Keyboard focus therefore moves through them in the order they are
            // read.
            domainUpDownParam1_2.TabIndex = 7;
            // Tag 2 = 2·1, the measurement list of parameter box 1.
            domainUpDownParam1_2.Tag = "2";
            domainUpDownParam1_2.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_2_SelectedValueChanged);
            // 
            // comboBoxAlg1_2
            // 
            comboBoxAlg1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAlg1_2.FormattingEnabled = true;
            comboBoxAlg1_2.Items.AddRange(new object[] { "Отключено", "Превышение с гистерезисом", "Принижение с гистерезисом", "Превышение без гистерезиса", "Принижение без гистерезиса" });
            comboBoxAlg1_2.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg1_2.Name = "comboBoxAlg1_2";
            comboBoxAlg1_2.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg1_2.TabIndex = 6;
            // Tag 1 = 2·1 − 1, the algorithm list of parameter box 1, the lowest Tag among relay
            // 2's lists.
            comboBoxAlg1_2.Tag = "1";
            // comboBoxAlg1_2_SelectedValueChanged also serves the lists of parameter box 2, so one
            // handler receives every list change of relay 2 that is wired here.
            comboBoxAlg1_2.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_2_SelectedValueChanged);
            // 
            // groupBoxConfig2
            // 
            groupBoxConfig2.Controls.Add(checkBoxP4_2);
            // The check boxes are added from Parameter 4 down to DI 1. Order in Controls sets
            // z-order, with the first added on top, but not Tab order. Tab order follows TabIndex
            // 13 (DI 1) through 24 (Parameter 4).
            groupBoxConfig2.Controls.Add(checkBoxP3_2);
            groupBoxConfig2.Controls.Add(checkBoxP2_2);
            groupBoxConfig2.Controls.Add(checkBoxP1_2);
            groupBoxConfig2.Controls.Add(checkBoxDI8_2);
            groupBoxConfig2.Controls.Add(checkBoxDI7_2);
            groupBoxConfig2.Controls.Add(checkBoxDI6_2);
            groupBoxConfig2.Controls.Add(checkBoxDI5_2);
            groupBoxConfig2.Controls.Add(checkBoxDI4_2);
            groupBoxConfig2.Controls.Add(checkBoxDI3_2);
            groupBoxConfig2.Controls.Add(checkBoxDI2_2);
            groupBoxConfig2.Controls.Add(checkBoxDI1_2);
            // The configuration group starts disabled, so none of its twelve check boxes accepts
            // clicks until other code enables the group.
            groupBoxConfig2.Enabled = false;
            // Spanning x = 150 to 271 (150 + 121), this group leaves an 11-pixel gap before the
            // parameter boxes at 282. The logic group to its left ends at 139 (4 + 135).
            groupBoxConfig2.Location = new System.Drawing.Point(150, 1);
            groupBoxConfig2.Name = "groupBoxConfig2";
            // Height 314 from y = 1 ends the group at 315, level with the logic group and inside
            // the 318-pixel panel.
            groupBoxConfig2.Size = new System.Drawing.Size(121, 314);
            groupBoxConfig2.TabIndex = 4;
            groupBoxConfig2.TabStop = false;
            groupBoxConfig2.Text = "Конфигурация";
            // 
            // checkBoxP4_2
            // 
            checkBoxP4_2.AutoSize = true;
            // Check boxes step 23 pixels down from y = 20. DI 1 to DI 8 occupy 20 to 181, and
            // Parameter 1 to 4 occupy 204 to 273. Parameter 4 is the twelfth row: 20 + 11·23 =
            // 273.
            checkBoxP4_2.Location = new System.Drawing.Point(22, 273);
            checkBoxP4_2.Name = "checkBoxP4_2";
            // With AutoSize true, the check box resizes to fit its text, so this 86×17 size is
            // replaced whenever the text or font changes.
            checkBoxP4_2.Size = new System.Drawing.Size(86, 17);
            checkBoxP4_2.TabIndex = 24;
            checkBoxP4_2.Text = "Параметр 4";
            checkBoxP4_2.UseVisualStyleBackColor = true;
            // The four parameter check boxes of relay 2 share checkBoxP1_2_CheckedChanged and
            // carry no Tag. That handler can only tell them apart through the sender object
            // itself, such as its reference, Name or Text.
            checkBoxP4_2.CheckedChanged += new System.EventHandler(this.checkBoxP1_2_CheckedChanged);
            // 
            // checkBoxP3_2
            // 
            checkBoxP3_2.AutoSize = true;
            checkBoxP3_2.Location = new System.Drawing.Point(22, 250);
            checkBoxP3_2.Name = "checkBoxP3_2";
            checkBoxP3_2.Size = new System.Drawing.Size(86, 17);
            checkBoxP3_2.TabIndex = 23;
            checkBoxP3_2.Text = "Параметр 3";
            checkBoxP3_2.UseVisualStyleBackColor = true;
            // CheckedChanged fires when code assigns Checked as well as on clicks, so loading
            // stored settings into these boxes also runs the shared handler.
            checkBoxP3_2.CheckedChanged += new System.EventHandler(this.checkBoxP1_2_CheckedChanged);
            // 
            // checkBoxP2_2
            // 
            checkBoxP2_2.AutoSize = true;
            checkBoxP2_2.Location = new System.Drawing.Point(22, 227);
            checkBoxP2_2.Name = "checkBoxP2_2";
            checkBoxP2_2.Size = new System.Drawing.Size(86, 17);
            checkBoxP2_2.TabIndex = 22;
            checkBoxP2_2.Text = "Параметр 2";
            checkBoxP2_2.UseVisualStyleBackColor = true;
            checkBoxP2_2.CheckedChanged += new System.EventHandler(this.checkBoxP1_2_CheckedChanged);
            // 
            // checkBoxP1_2
            // 
            checkBoxP1_2.AutoSize = true;
            // Parameter 1 is the ninth row, 20 + 8·23 = 204, directly below DI 8 at 181.
            checkBoxP1_2.Location = new System.Drawing.Point(22, 204);
            checkBoxP1_2.Name = "checkBoxP1_2";
            checkBoxP1_2.Size = new System.Drawing.Size(86, 17);
            checkBoxP1_2.TabIndex = 21;
            checkBoxP1_2.Text = "Параметр 1";
            checkBoxP1_2.UseVisualStyleBackColor = true;
            checkBoxP1_2.CheckedChanged += new System.EventHandler(this.checkBoxP1_2_CheckedChanged);
            // 
            // checkBoxDI8_2
            // 
            checkBoxDI8_2.AutoSize = true;
            // DI 8 is the last DI row: 20 + 7·23 = 181.
            checkBoxDI8_2.Location = new System.Drawing.Point(22, 181);
            checkBoxDI8_2.Name = "checkBoxDI8_2";
            checkBoxDI8_2.Size = new System.Drawing.Size(46, 17);
            checkBoxDI8_2.TabIndex = 20;
            checkBoxDI8_2.Text = "DI 8";
            checkBoxDI8_2.UseVisualStyleBackColor = true;
            // The eight DI check boxes share checkBoxDI1_2_CheckedChanged, a separate handler from
            // the parameter check boxes. Like them, they have no Tag, so only the sender object
            // identifies which DI changed.
            checkBoxDI8_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_2_CheckedChanged);
            // 
            // checkBoxDI7_2
            // 
            checkBoxDI7_2.AutoSize = true;
            checkBoxDI7_2.Location = new System.Drawing.Point(22, 158);
            checkBoxDI7_2.Name = "checkBoxDI7_2";
            checkBoxDI7_2.Size = new System.Drawing.Size(46, 17);
            checkBoxDI7_2.TabIndex = 19;
            checkBoxDI7_2.Text = "DI 7";
            checkBoxDI7_2.UseVisualStyleBackColor = true;
            checkBoxDI7_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_2_CheckedChanged);
            // 
            // checkBoxDI6_2
            // 
            checkBoxDI6_2.AutoSize = true;
            checkBoxDI6_2.Location = new System.Drawing.Point(22, 135);
            checkBoxDI6_2.Name = "checkBoxDI6_2";
            checkBoxDI6_2.Size = new System.Drawing.Size(46, 17);
            checkBoxDI6_2.TabIndex = 18;
            checkBoxDI6_2.Text = "DI 6";
            checkBoxDI6_2.UseVisualStyleBackColor = true;
            checkBoxDI6_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_2_CheckedChanged);
            // 
            // checkBoxDI5_2
            // 
            checkBoxDI5_2.AutoSize = true;
            checkBoxDI5_2.Location = new System.Drawing.Point(22, 112);
            checkBoxDI5_2.Name = "checkBoxDI5_2";
            checkBoxDI5_2.Size = new System.Drawing.Size(46, 17);
            checkBoxDI5_2.TabIndex = 17;
            checkBoxDI5_2.Text = "DI 5";
            checkBoxDI5_2.UseVisualStyleBackColor = true;
            checkBoxDI5_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_2_CheckedChanged);
            // 
            // checkBoxDI4_2
            // 
            checkBoxDI4_2.AutoSize = true;
            checkBoxDI4_2.Location = new System.Drawing.Point(22, 89);
            checkBoxDI4_2.Name = "checkBoxDI4_2";
            checkBoxDI4_2.Size = new System.Drawing.Size(46, 17);
            checkBoxDI4_2.TabIndex = 16;
            checkBoxDI4_2.Text = "DI 4";
            checkBoxDI4_2.UseVisualStyleBackColor = true;
            checkBoxDI4_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_2_CheckedChanged);
            // 
            // checkBoxDI3_2
            // 
            checkBoxDI3_2.AutoSize = true;
            checkBoxDI3_2.Location = new System.Drawing.Point(22, 66);
            checkBoxDI3_2.Name = "checkBoxDI3_2";
            checkBoxDI3_2.Size = new System.Drawing.Size(46, 17);
            checkBoxDI3_2.TabIndex = 15;
            checkBoxDI3_2.Text = "DI 3";
            checkBoxDI3_2.UseVisualStyleBackColor = true;
            checkBoxDI3_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_2_CheckedChanged);
            // 
            // checkBoxDI2_2
            // 
            checkBoxDI2_2.AutoSize = true;
            checkBoxDI2_2.Location = new System.Drawing.Point(22, 43);
            checkBoxDI2_2.Name = "checkBoxDI2_2";
            checkBoxDI2_2.Size = new System.Drawing.Size(46, 17);
            checkBoxDI2_2.TabIndex = 14;
            checkBoxDI2_2.Text = "DI 2";
            checkBoxDI2_2.UseVisualStyleBackColor = true;
            checkBoxDI2_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_2_CheckedChanged);
            // 
            // checkBoxDI1_2
            // 
            checkBoxDI1_2.AutoSize = true;
            // DI 1 heads the column at y = 20, 22 pixels in from the group's left edge, the same x
            // used by every check box in the group.
            checkBoxDI1_2.Location = new System.Drawing.Point(22, 20);
            checkBoxDI1_2.Name = "checkBoxDI1_2";
            checkBoxDI1_2.Size = new System.Drawing.Size(46, 17);
            checkBoxDI1_2.TabIndex = 13;
            checkBoxDI1_2.Text = "DI 1";
            checkBoxDI1_2.UseVisualStyleBackColor = true;
            checkBoxDI1_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_2_CheckedChanged);
            // 
            // groupBoxLogic2
            // 
            groupBoxLogic2.Controls.Add(radioButtonTU2);
            // Radio buttons inside one container form a single exclusive set, so checking one
            // unchecks the other six. Each relay's logic group is a separate container, so the
            // relays' choices stay independent.
            groupBoxLogic2.Controls.Add(radioButtonOrNot2);
            groupBoxLogic2.Controls.Add(radioButtonAndNot2);
            groupBoxLogic2.Controls.Add(radioButtonOr2);
            groupBoxLogic2.Controls.Add(radioButtonAnd2);
            groupBoxLogic2.Controls.Add(radioButtonOn2);
            groupBoxLogic2.Controls.Add(radioButtonOff2);
            // (4, 1) puts the logic group at the panel's left edge. With height 314 it ends at y =
            // 315, level with the configuration group.
            groupBoxLogic2.Location = new System.Drawing.Point(4, 1);
            groupBoxLogic2.Name = "groupBoxLogic2";
            groupBoxLogic2.Size = new System.Drawing.Size(135, 314);
            groupBoxLogic2.TabIndex = 1;
            groupBoxLogic2.TabStop = false;
            groupBoxLogic2.Text = "Логика работы";
            // 
            // radioButtonTU2
            // 
            radioButtonTU2.AutoSize = true;
            // The radio buttons step 30 pixels from y = 20 (Off) down to y = 200 ('От ТУ'), seven
            // rows in all: 20 + 6·30 = 200.
            radioButtonTU2.Location = new System.Drawing.Point(13, 200);
            radioButtonTU2.Name = "radioButtonTU2";
            radioButtonTU2.Size = new System.Drawing.Size(56, 17);
            radioButtonTU2.TabIndex = 7;
            // Tags 1 to 7 run top to bottom and pair with the displayed texts: 1 off, 2 always on,
            // 3 AND, 4 NAND, 5 OR, 6 NOR, 7 'От ТУ'. Tag 7 belongs to the 'От ТУ' button.
            radioButtonTU2.Tag = "7";
            radioButtonTU2.Text = "От ТУ";
            radioButtonTU2.UseVisualStyleBackColor = true;
            // All seven buttons share radioButtonOff2_CheckedChanged. Switching from one option to
            // another raises CheckedChanged twice, once for the button turning off and once for
            // the one turning on. Only the sender whose Checked is true marks the new choice.
            radioButtonTU2.CheckedChanged += new System.EventHandler(this.radioButtonOff2_CheckedChanged);
            // 
            // radioButtonOrNot2
            // 
            radioButtonOrNot2.AutoSize = true;
            radioButtonOrNot2.Location = new System.Drawing.Point(13, 170);
            radioButtonOrNot2.Name = "radioButtonOrNot2";
            radioButtonOrNot2.Size = new System.Drawing.Size(67, 17);
            radioButtonOrNot2.TabIndex = 6;
            radioButtonOrNot2.Tag = "6";
            // Displays 'ИЛИ-НЕ' (NOR) and carries Tag 6.
            radioButtonOrNot2.Text = "ИЛИ-НЕ";
            radioButtonOrNot2.UseVisualStyleBackColor = true;
            radioButtonOrNot2.CheckedChanged += new System.EventHandler(this.radioButtonOff2_CheckedChanged);
            // 
            // radioButtonAndNot2
            // 
            radioButtonAndNot2.AutoSize = true;
            radioButtonAndNot2.Location = new System.Drawing.Point(13, 140);
            radioButtonAndNot2.Name = "radioButtonAndNot2";
            radioButtonAndNot2.Size = new System.Drawing.Size(49, 17);
            radioButtonAndNot2.TabIndex = 5;
            radioButtonAndNot2.Tag = "5";
            // Displays 'ИЛИ' (OR) and carries Tag 5.
            radioButtonAndNot2.Text = "ИЛИ";
            radioButtonAndNot2.UseVisualStyleBackColor = true;
            radioButtonAndNot2.CheckedChanged += new System.EventHandler(this.radioButtonOff2_CheckedChanged);
            // 
            // radioButtonOr2
            // 
            radioButtonOr2.AutoSize = true;
            radioButtonOr2.Location = new System.Drawing.Point(13, 110);
            radioButtonOr2.Name = "radioButtonOr2";
            radioButtonOr2.Size = new System.Drawing.Size(51, 17);
            radioButtonOr2.TabIndex = 4;
            radioButtonOr2.Tag = "4";
            // Displays 'И-НЕ' (NAND) and carries Tag 4.
            radioButtonOr2.Text = "И-НЕ";
            radioButtonOr2.UseVisualStyleBackColor = true;
            radioButtonOr2.CheckedChanged += new System.EventHandler(this.radioButtonOff2_CheckedChanged);
            // 
            // radioButtonAnd2
            // 
            radioButtonAnd2.AutoSize = true;
            radioButtonAnd2.Location = new System.Drawing.Point(13, 80);
            radioButtonAnd2.Name = "radioButtonAnd2";
            radioButtonAnd2.Size = new System.Drawing.Size(33, 17);
            radioButtonAnd2.TabIndex = 3;
            radioButtonAnd2.Tag = "3";
            // Displays 'И' (AND) and carries Tag 3, the first of the four gate options, which sit
            // at y = 80 to 170.
            radioButtonAnd2.Text = "И";
            radioButtonAnd2.UseVisualStyleBackColor = true;
            radioButtonAnd2.CheckedChanged += new System.EventHandler(this.radioButtonOff2_CheckedChanged);
            // 
            // radioButtonOn2
            // 
            radioButtonOn2.AutoSize = true;
            radioButtonOn2.Location = new System.Drawing.Point(13, 50);
            radioButtonOn2.Name = "radioButtonOn2";
            radioButtonOn2.Size = new System.Drawing.Size(113, 17);
            radioButtonOn2.TabIndex = 2;
            radioButtonOn2.Tag = "2";
            // 'Всегда включено' reads 'Always on'; Tag 2.
            radioButtonOn2.Text = "Всегда включено";
            radioButtonOn2.UseVisualStyleBackColor = true;
            radioButtonOn2.CheckedChanged += new System.EventHandler(this.radioButtonOff2_CheckedChanged);
            // 
            // radioButtonOff2
            // 
            radioButtonOff2.AutoSize = true;
            // Off is the starting choice. Checked is set before this button's handler is attached,
            // so selecting it here does not run radioButtonOff2_CheckedChanged, and the six
            // siblings are already unchecked.
            radioButtonOff2.Checked = true;
            radioButtonOff2.Location = new System.Drawing.Point(13, 20);
            radioButtonOff2.Name = "radioButtonOff2";
            radioButtonOff2.Size = new System.Drawing.Size(81, 17);
            radioButtonOff2.TabIndex = 1;
            // TabStop true on the checked button lets Tab enter the group there. Inside the group,
            // the arrow keys move between options.
            radioButtonOff2.TabStop = true;
            radioButtonOff2.Tag = "1";
            radioButtonOff2.Text = "Отключено";
            radioButtonOff2.UseVisualStyleBackColor = true;
            radioButtonOff2.CheckedChanged += new System.EventHandler(this.radioButtonOff2_CheckedChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            // label3 reads 'Реле не установлено' ('Relay not installed') at (360, 30) of its
            // parent, the same spot label10 and label11 take on the DO 3 and DO 4 pages.
            label3.Location = new System.Drawing.Point(360, 30);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(114, 13);
            label3.TabIndex = 1;
            label3.Text = "Реле не установлено";
            // 
            // DO3
            // 
            DO3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // panel_3 is added before label10, so it takes the lower index in DO3.Controls and
            // draws on top. The panel covers x 3 to 792 and y 3 to 321, so label10 at (360, 30)
            // shows only where the panel is hidden or moved.
            DO3.Controls.Add(panel_3);
            DO3.Controls.Add(label10);
            DO3.Location = new System.Drawing.Point(4, 22);
            DO3.Name = "DO3";
            // DO3 is 799×328 and holds a 789×318 panel at (3, 3), which leaves 7 pixels on the
            // right and bottom for the Fixed3D border. The panel is not docked, so Padding does
            // not move it.
            DO3.Padding = new System.Windows.Forms.Padding(3);
            DO3.Size = new System.Drawing.Size(799, 328);
            DO3.TabIndex = 2;
            DO3.Text = "DO 3";
            DO3.UseVisualStyleBackColor = true;
            // 
            // panel_3
            // 
            panel_3.Controls.Add(buttonOff3);
            // panel_3 holds every DO 3 setting control, so hiding or disabling the panel affects
            // all of them together. The order of these Add calls sets z-order only; Tab order
            // follows each control's TabIndex.
            panel_3.Controls.Add(buttonOn3);
            panel_3.Controls.Add(numericUpDownPulseWidth3);
            panel_3.Controls.Add(textBoxPulseWidth3);
            panel_3.Controls.Add(labelPulseWudth3);
            panel_3.Controls.Add(numericUpDownTimeCheck3);
            panel_3.Controls.Add(textBoxTimeCheck3);
            panel_3.Controls.Add(labelTimeCheck3);
            panel_3.Controls.Add(groupBoxParam4_3);
            panel_3.Controls.Add(groupBoxParam3_3);
            panel_3.Controls.Add(groupBoxParam2_3);
            panel_3.Controls.Add(groupBoxParam1_3);
            panel_3.Controls.Add(groupBoxConfig3);
            panel_3.Controls.Add(groupBoxLogic3);
            // Placed at (3, 3) and almost the full page size, so while the panel is visible it
            // keeps label10 covered.
            panel_3.Location = new System.Drawing.Point(3, 3);
            panel_3.Name = "panel_3";
            panel_3.Size = new System.Drawing.Size(789, 318);
            panel_3.TabIndex = 1;
            // 
            // buttonOff3
            // 
            buttonOff3.Enabled = false;
            // Both relay buttons start disabled, so Click cannot fire until other code enables
            // them. Off at x = 696 and On at x = 617, each 70 wide, sit on the bottom row at y =
            // 282 with a 9-pixel gap (617 + 70 = 687).
            buttonOff3.Location = new System.Drawing.Point(696, 282);
            buttonOff3.Name = "buttonOff3";
            buttonOff3.Size = new System.Drawing.Size(70, 23);
            buttonOff3.TabIndex = 45;
            // Every relay button shares buttonOn1_Click. Tags climb across relays: DO 3 uses 4 for
            // Off and 5 for On, and DO 4 uses 6 and 7. The Text separates On from Off, while the
            // Tag also separates the relays.
            buttonOff3.Tag = "4";
            buttonOff3.Text = "Откл. реле";
            buttonOff3.UseVisualStyleBackColor = true;
            // Off also raises buttonOn1_Click, so that one handler serves both switching
            // directions for every relay wired to it.
            buttonOff3.Click += new System.EventHandler(this.buttonOn1_Click);
            // 
            // buttonOn3
            // 
            buttonOn3.Enabled = false;
            buttonOn3.Location = new System.Drawing.Point(617, 282);
            buttonOn3.Name = "buttonOn3";
            buttonOn3.Size = new System.Drawing.Size(70, 23);
            buttonOn3.TabIndex = 44;
            buttonOn3.Tag = "5";
            buttonOn3.Text = "Вкл. реле";
            buttonOn3.UseVisualStyleBackColor = true;
            // On shares the Click handler with Off; only Tag 5 and the text 'Вкл. реле' ('Relay
            // on') distinguish it from buttonOff3.
            buttonOn3.Click += new System.EventHandler(this.buttonOn1_Click);
            // 
            // numericUpDownPulseWidth3
            // 
            numericUpDownPulseWidth3.Location = new System.Drawing.Point(684, 252);
            // Maximum uses decimal's four-int form {lo, mid, hi, flags}. Only lo = 32767 is set,
            // and flags 0 means positive with scale 0, so the limit is exactly 32767, the largest
            // signed 16-bit value. Minimum keeps the NumericUpDown default of 0.
            numericUpDownPulseWidth3.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            numericUpDownPulseWidth3.Name = "numericUpDownPulseWidth3";
            // The spinner is 17 pixels wide and starts at x = 684 = 614 + 70, right where the
            // 70-pixel text box ends. Only its arrows show, so it looks attached to the text box.
            numericUpDownPulseWidth3.Size = new System.Drawing.Size(17, 20);
            numericUpDownPulseWidth3.TabIndex = 24;
            // Value is never assigned, so the spinner starts at 0. Maximum is set before
            // ValueChanged is wired, so this setup causes no handler call.
            numericUpDownPulseWidth3.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth3_ValueChanged);
            // 
            // textBoxPulseWidth3
            // 
            textBoxPulseWidth3.Enabled = false;
            textBoxPulseWidth3.Location = new System.Drawing.Point(614, 252);
            textBoxPulseWidth3.Name = "textBoxPulseWidth3";
            textBoxPulseWidth3.Size = new System.Drawing.Size(70, 20);
            textBoxPulseWidth3.TabIndex = 23;
            // The text box starts as 'Бесконечно' ('Infinite') while the spinner beside it starts
            // at 0. Nothing here links the two values, so any pairing comes from
            // numericUpDownPulseWidth3_ValueChanged and the text box handlers.
            textBoxPulseWidth3.Text = "Бесконечно";
            // The text box starts disabled and receives no focus or keys while disabled, so its
            // Enter, KeyDown, KeyPress and Leave handlers cannot fire until other code enables it.
            // Enter again reuses the Leave handler.
            textBoxPulseWidth3.Enter += new System.EventHandler(this.textBoxPulseWidth3_Leave);
            // KeyDown reports every key, including Enter, arrows and Delete, while KeyPress
            // reports only character keys. Listening to both lets the box react to keys that one
            // event alone would miss.
            textBoxPulseWidth3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPulseWidth3_KeyDown);
            textBoxPulseWidth3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPulseWidth3_KeyPress);
            textBoxPulseWidth3.Leave += new System.EventHandler(this.textBoxPulseWidth3_Leave);
            // 
            // labelPulseWudth3
            // 
            labelPulseWudth3.AutoSize = true;
            // The caption 'Длительность импульса MODBUS' ('MODBUS pulse duration') also starts
            // disabled, so it appears greyed beside its disabled text box.
            labelPulseWudth3.Enabled = false;
            // y = 235 puts the caption 17 pixels above the text box row at y = 252.
            labelPulseWudth3.Location = new System.Drawing.Point(604, 235);
            labelPulseWudth3.Name = "labelPulseWudth3";
            labelPulseWudth3.Size = new System.Drawing.Size(182, 13);
            labelPulseWudth3.TabIndex = 22;
            labelPulseWudth3.Text = "Длительность импульса MODBUS";
            // 
            // numericUpDownTimeCheck3
            // 
            numericUpDownTimeCheck3.Location = new System.Drawing.Point(684, 46);
            // The spinners are never disabled, so their arrows accept clicks even while the text
            // boxes beside them are disabled.
            numericUpDownTimeCheck3.Name = "numericUpDownTimeCheck3";
            numericUpDownTimeCheck3.Size = new System.Drawing.Size(17, 20);
            numericUpDownTimeCheck3.TabIndex = 21;
            // Value uses the same four-int decimal form, here {5, 0, 0, 0}, so the spinner starts
            // at exactly 5 within the default 0 to 100 range, since Maximum is not set. The value
            // is assigned before ValueChanged is wired, so the handler does not run for it.
            numericUpDownTimeCheck3.Value = new decimal(new int[] { 5, 0, 0, 0 });
            numericUpDownTimeCheck3.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck3_ValueChanged);
            // 
            // textBoxTimeCheck3
            // 
            textBoxTimeCheck3.Enabled = false;
            textBoxTimeCheck3.Location = new System.Drawing.Point(614, 46);
            textBoxTimeCheck3.Name = "textBoxTimeCheck3";
            textBoxTimeCheck3.Size = new System.Drawing.Size(70, 20);
            textBoxTimeCheck3.TabIndex = 20;
            // The text box starts as '0.5' while its spinner starts at 5. Any link between the two
            // values is left to numericUpDownTimeCheck3_ValueChanged and the text box handlers.
            textBoxTimeCheck3.Text = "0.5";
            textBoxTimeCheck3.Enter += new System.EventHandler(this.textBoxTimeCheck3_Leave);
            // As with the pulse box, KeyDown and KeyPress are both handled, and Enter shares
            // textBoxTimeCheck3_Leave with Leave.
            textBoxTimeCheck3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTimeCheck3_KeyDown);
            textBoxTimeCheck3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTimeCheck3_KeyPress);
            textBoxTimeCheck3.Leave += new System.EventHandler(this.textBoxTimeCheck3_Leave);
            // 
            // labelTimeCheck3
            // 
            labelTimeCheck3.AutoSize = true;
            labelTimeCheck3.Enabled = false;
            // 'Время перепроверки' reads 'Recheck time'. Like its text box, the caption starts
            // disabled. At y = 26 it sits 20 pixels above the input row at y = 46.
            labelTimeCheck3.Location = new System.Drawing.Point(611, 26);
            labelTimeCheck3.Name = "labelTimeCheck3";
            labelTimeCheck3.Size = new System.Drawing.Size(115, 13);
            labelTimeCheck3.TabIndex = 19;
            labelTimeCheck3.Text = "Время перепроверки";
            // 
            // groupBoxParam4_3
            // 
            groupBoxParam4_3.Controls.Add(label14);
            // The parameter 4 box of relay 3 holds label14, its threshold box and both lists, in
            // the same child layout as every other parameter box.
            groupBoxParam4_3.Controls.Add(textBoxLevel4_3);
            groupBoxParam4_3.Controls.Add(domainUpDownParam4_3);
            groupBoxParam4_3.Controls.Add(comboBoxAlg4_3);
            groupBoxParam4_3.Enabled = false;
            // Box 4 is the lowest: y = 246 = 24 + 3·74.
            groupBoxParam4_3.Location = new System.Drawing.Point(282, 246);
            groupBoxParam4_3.Name = "groupBoxParam4_3";
            groupBoxParam4_3.Size = new System.Drawing.Size(320, 70);
            // TabIndex 15, after 12, 13 and 14 for boxes 1 to 3, orders the four parameter boxes
            // top to bottom.
            groupBoxParam4_3.TabIndex = 15;
            groupBoxParam4_3.TabStop = false;
            groupBoxParam4_3.Text = "Параметр 4";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(190, 23);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(128, 13);
            label14.TabIndex = 10;
            label14.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel4_3
            // 
            textBoxLevel4_3.Location = new System.Drawing.Point(202, 42);
            textBoxLevel4_3.Name = "textBoxLevel4_3";
            textBoxLevel4_3.Size = new System.Drawing.Size(70, 20);
            textBoxLevel4_3.TabIndex = 8;
            // Each threshold box starts at '0', assigned before its handlers are attached.
            textBoxLevel4_3.Text = "0";
            textBoxLevel4_3.Enter += new System.EventHandler(this.textBoxLevel4_3_Leave);
            // Each parameter box of relay 3 has its own threshold handlers, here
            // textBoxLevel4_3_KeyPress and textBoxLevel4_3_Leave. Its lists, in contrast, all
            // share one handler.
            textBoxLevel4_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel4_3_KeyPress);
            textBoxLevel4_3.Leave += new System.EventHandler(this.textBoxLevel4_3_Leave);
            // 
            // domainUpDownParam4_3
            // 
            domainUpDownParam4_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            domainUpDownParam4_3.Items.AddRange(new object[] { "Измерение 1", "Измерение 2", "Измерение 3", "Измерение 4", "Измерение 5", "Измерение 6", "Измерение 7" });
            domainUpDownParam4_3.Location = new System.Drawing.Point(10, 42);
            domainUpDownParam4_3.Name = "domainUpDownParam4_3";
            domainUpDownParam4_3.Size = new System.Drawing.Size(178, 21);
            domainUpDownParam4_3.TabIndex = 7;
            // Tag 8 = 2·4, the measurement list of parameter box 4 and the highest list Tag of a
            // relay.
            domainUpDownParam4_3.Tag = "8";
            // Relay 3's lists raise comboBoxAlg1_3_SelectedValueChanged, a different handler from
            // relay 2's. Tags 1 to 8 therefore only need to be distinct within one relay.
            domainUpDownParam4_3.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_3_SelectedValueChanged);
            // 
            // comboBoxAlg4_3
            // 
            comboBoxAlg4_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAlg4_3.FormattingEnabled = true;
            comboBoxAlg4_3.Items.AddRange(new object[] { "Отключено", "Превышение с гистерезисом", "Принижение с гистерезисом", "Превышение без гистерезиса", "Принижение без гистерезиса" });
            comboBoxAlg4_3.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg4_3.Name = "comboBoxAlg4_3";
            comboBoxAlg4_3.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg4_3.TabIndex = 6;
            // Tag 7 = 2·4 − 1, the algorithm list of parameter box 4.
            comboBoxAlg4_3.Tag = "7";
            comboBoxAlg4_3.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_3_SelectedValueChanged);
            // 
            // groupBoxParam3_3
            // 
            groupBoxParam3_3.Controls.Add(label15);
            groupBoxParam3_3.Controls.Add(textBoxLevel3_3);
            groupBoxParam3_3.Controls.Add(domainUpDownParam3_3);
            groupBoxParam3_3.Controls.Add(comboBoxAlg3_3);
            groupBoxParam3_3.Enabled = false;
            // Box 3 at y = 172 = 24 + 2·74.
            groupBoxParam3_3.Location = new System.Drawing.Point(282, 172);
            groupBoxParam3_3.Name = "groupBoxParam3_3";
            groupBoxParam3_3.Size = new System.Drawing.Size(320, 70);
            groupBoxParam3_3.TabIndex = 14;
            groupBoxParam3_3.TabStop = false;
            groupBoxParam3_3.Text = "Параметр 3";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(190, 23);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(128, 13);
            label15.TabIndex = 10;
            label15.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel3_3
            // 
            textBoxLevel3_3.Location = new System.Drawing.Point(202, 42);
            textBoxLevel3_3.Name = "textBoxLevel3_3";
            textBoxLevel3_3.Size = new System.Drawing.Size(70, 20);
            textBoxLevel3_3.TabIndex = 8;
            textBoxLevel3_3.Text = "0";
            textBoxLevel3_3.Enter += new System.EventHandler(this.textBoxLevel3_3_Leave);
            // Box 3's threshold box has its own KeyPress and Enter/Leave handlers, named for box 3
            // of relay 3.
            textBoxLevel3_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel3_3_KeyPress);
            textBoxLevel3_3.Leave += new System.EventHandler(this.textBoxLevel3_3_Leave);
            // 
            // domainUpDownParam3_3
            // 
            domainUpDownParam3_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            domainUpDownParam3_3.Items.AddRange(new object[] { "Измерение 1", "Измерение 2", "Измерение 3", "Измерение 4", "Измерение 5", "Измерение 6", "Измерение 7" });
            domainUpDownParam3_3.Location = new System.Drawing.Point(10, 42);
            domainUpDownParam3_3.Name = "domainUpDownParam3_3";
            domainUpDownParam3_3.Size = new System.Drawing.Size(178, 21);
            domainUpDownParam3_3.TabIndex = 7;
            // Tag 6 = 2·3, the measurement list of parameter box 3.
            domainUpDownParam3_3.Tag = "6";
            domainUpDownParam3_3.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_3_SelectedValueChanged);
            // 
            // comboBoxAlg3_3
            // 
            comboBoxAlg3_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAlg3_3.FormattingEnabled = true;
            comboBoxAlg3_3.Items.AddRange(new object[] { "Отключено", "Превышение с гистерезисом", "Принижение с гистерезисом", "Превышение без гистерезиса", "Принижение без гистерезиса" });
            comboBoxAlg3_3.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg3_3.Name = "comboBoxAlg3_3";
            comboBoxAlg3_3.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg3_3.TabIndex = 6;
            // Tag 5 = 2·3 − 1, the algorithm list of parameter box 3.
            comboBoxAlg3_3.Tag = "5";
            comboBoxAlg3_3.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_3_SelectedValueChanged);
            // 
            // groupBoxParam2_3
            // 
            groupBoxParam2_3.Controls.Add(label16);
            groupBoxParam2_3.Controls.Add(textBoxLevel2_3);
            groupBoxParam2_3.Controls.Add(domainUpDownParam2_3);
            groupBoxParam2_3.Controls.Add(comboBoxAlg2_3);
            groupBoxParam2_3.Enabled = false;
            // Box 2 at y = 98 = 24 + 74.
            groupBoxParam2_3.Location = new System.Drawing.Point(282, 98);
            groupBoxParam2_3.Name = "groupBoxParam2_3";
            groupBoxParam2_3.Size = new System.Drawing.Size(320, 70);
            groupBoxParam2_3.TabIndex = 13;
            groupBoxParam2_3.TabStop = false;
            groupBoxParam2_3.Text = "Параметр 2";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(190, 23);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(128, 13);
            label16.TabIndex = 10;
            label16.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel2_3
            // 
            textBoxLevel2_3.Location = new System.Drawing.Point(202, 42);
            textBoxLevel2_3.Name = "textBoxLevel2_3";
            textBoxLevel2_3.Size = new System.Drawing.Size(70, 20);
            textBoxLevel2_3.TabIndex = 8;
            textBoxLevel2_3.Text = "0";
            // Enter reuses textBoxLevel2_3_Leave, so that handler runs on both focus arrival and
            // departure.
            textBoxLevel2_3.Enter += new System.EventHandler(this.textBoxLevel2_3_Leave);
            textBoxLevel2_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel2_3_KeyPress);
            textBoxLevel2_3.Leave += new System.EventHandler(this.textBoxLevel2_3_Leave);
            // 
            // domainUpDownParam2_3
            // 
            domainUpDownParam2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            domainUpDownParam2_3.Items.AddRange(new object[] { "Измерение 1", "Измерение 2", "Измерение 3", "Измерение 4", "Измерение 5", "Измерение 6", "Измерение 7" });
            domainUpDownParam2_3.Location = new System.Drawing.Point(10, 42);
            domainUpDownParam2_3.Name = "domainUpDownParam2_3";
            domainUpDownParam2_3.Size = new System.Drawing.Size(178, 21);
            domainUpDownParam2_3.TabIndex = 7;
            // Tag 4 = 2·2, matching the Tag of relay 2's box-2 measurement list. The two lists
            // raise different handlers, so the repeated value does not collide.
            domainUpDownParam2_3.Tag = "4";
            domainUpDownParam2_3.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_3_SelectedValueChanged);
            // 
            // comboBoxAlg2_3
            // 
            comboBoxAlg2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAlg2_3.FormattingEnabled = true;
            comboBoxAlg2_3.Items.AddRange(new object[] { "Отключено", "Превышение с гистерезисом", "Принижение с гистерезисом", "Превышение без гистерезиса", "Принижение без гистерезиса" });
            comboBoxAlg2_3.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg2_3.Name = "comboBoxAlg2_3";
            comboBoxAlg2_3.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg2_3.TabIndex = 6;
            // Tag 3 = 2·2 − 1, the algorithm list of parameter box 2.
            comboBoxAlg2_3.Tag = "3";
            comboBoxAlg2_3.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_3_SelectedValueChanged);
            // 
            // groupBoxParam1_3
            // 
            groupBoxParam1_3.Controls.Add(label17);
            groupBoxParam1_3.Controls.Add(textBoxLevel1_3);
            groupBoxParam1_3.Controls.Add(domainUpDownParam1_3);
            groupBoxParam1_3.Controls.Add(comboBoxAlg1_3);
            groupBoxParam1_3.Enabled = false;
            // Box 1 at y = 24, the top of the column; its 70-pixel height ends at 94, 4 pixels
            // above box 2.
            groupBoxParam1_3.Location = new System.Drawing.Point(282, 24);
            groupBoxParam1_3.Name = "groupBoxParam1_3";
            groupBoxParam1_3.Size = new System.Drawing.Size(320, 70);
            groupBoxParam1_3.TabIndex = 12;
            groupBoxParam1_3.TabStop = false;
            groupBoxParam1_3.Text = "Параметр 1";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(190, 23);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(128, 13);
            label17.TabIndex = 9;
            label17.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel1_3
            // 
            textBoxLevel1_3.Location = new System.Drawing.Point(202, 42);
            textBoxLevel1_3.Name = "textBoxLevel1_3";
            textBoxLevel1_3.Size = new System.Drawing.Size(70, 20);
            textBoxLevel1_3.TabIndex = 8;
            textBoxLevel1_3.Text = "0";
            // The box-1 threshold of relay 3 follows the same pattern: its Enter reuses
            // textBoxLevel1_3_Leave.
            textBoxLevel1_3.Enter += new System.EventHandler(this.textBoxLevel1_3_Leave);
            textBoxLevel1_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel1_3_KeyPress);
            textBoxLevel1_3.Leave += new System.EventHandler(this.textBoxLevel1_3_Leave);
            // 
            // domainUpDownParam1_3
            // 
            domainUpDownParam1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            domainUpDownParam1_3.Items.AddRange(new object[] { "Измерение 1", "Измерение 2", "Измерение 3", "Измерение 4", "Измерение 5", "Измерение 6", "Измерение 7" });
            domainUpDownParam1_3.Location = new System.Drawing.Point(10, 42);
            domainUpDownParam1_3.Name = "domainUpDownParam1_3";
            domainUpDownParam1_3.Size = new System.Drawing.Size(178, 21);
            domainUpDownParam1_3.TabIndex = 7;
            // Tag 2 = 2·1, the measurement list of parameter box 1.
            domainUpDownParam1_3.Tag = "2";
            domainUpDownParam1_3.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_3_SelectedValueChanged);
            // 
            // comboBoxAlg1_3
            // 
            comboBoxAlg1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAlg1_3.FormattingEnabled = true;
            comboBoxAlg1_3.Items.AddRange(new object[] { "Отключено", "Превышение с гистерезисом", "Принижение с гистерезисом", "Превышение без гистерезиса", "Принижение без гистерезиса" });
            comboBoxAlg1_3.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg1_3.Name = "comboBoxAlg1_3";
            comboBoxAlg1_3.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg1_3.TabIndex = 6;
            // Tag 1 = 2·1 − 1. Together with Tags 2 to 8 above, it completes relay 3's eight
            // distinct list Tags.
            comboBoxAlg1_3.Tag = "1";
            comboBoxAlg1_3.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_3_SelectedValueChanged);
            // 
            // groupBoxConfig3
            // 
            groupBoxConfig3.Controls.Add(checkBoxP4_3);
            groupBoxConfig3.Controls.Add(checkBoxP3_3);
            groupBoxConfig3.Controls.Add(checkBoxP2_3);
            groupBoxConfig3.Controls.Add(checkBoxP1_3);
            groupBoxConfig3.Controls.Add(checkBoxDI8_3);
            groupBoxConfig3.Controls.Add(checkBoxDI7_3);
            groupBoxConfig3.Controls.Add(checkBoxDI6_3);
            groupBoxConfig3.Controls.Add(checkBoxDI5_3);
            groupBoxConfig3.Controls.Add(checkBoxDI4_3);
            groupBoxConfig3.Controls.Add(checkBoxDI3_3);
            groupBoxConfig3.Controls.Add(checkBoxDI2_3);
            groupBoxConfig3.Controls.Add(checkBoxDI1_3);
            // Relay 3's configuration group also starts disabled, with the same 121×314 bounds at
            // (150, 1) as relay 2's.
            groupBoxConfig3.Enabled = false;
            groupBoxConfig3.Location = new System.Drawing.Point(150, 1);
            groupBoxConfig3.Name = "groupBoxConfig3";
            groupBoxConfig3.Size = new System.Drawing.Size(121, 314);
            groupBoxConfig3.TabIndex = 4;
            groupBoxConfig3.TabStop = false;
            groupBoxConfig3.Text = "Конфигурация";
            // 
            // checkBoxP4_3
            // 
            checkBoxP4_3.AutoSize = true;
            checkBoxP4_3.Location = new System.Drawing.Point(22, 273);
            checkBoxP4_3.Name = "checkBoxP4_3";
            checkBoxP4_3.Size = new System.Drawing.Size(86, 17);
            checkBoxP4_3.TabIndex = 24;
            checkBoxP4_3.Text = "Параметр 4";
            checkBoxP4_3.UseVisualStyleBackColor = true;
            // Relay 3's parameter check boxes share checkBoxP1_3_CheckedChanged and, like relay
            // 2's, carry no Tag.
            checkBoxP4_3.CheckedChanged += new System.EventHandler(this.checkBoxP1_3_CheckedChanged);
            // 
            // checkBoxP3_3
            // 
            checkBoxP3_3.AutoSize = true;
            checkBoxP3_3.Location = new System.Drawing.Point(22, 250);
            checkBoxP3_3.Name = "checkBoxP3_3";
            checkBoxP3_3.Size = new System.Drawing.Size(86, 17);
            checkBoxP3_3.TabIndex = 23;
            checkBoxP3_3.Text = "Параметр 3";
            checkBoxP3_3.UseVisualStyleBackColor = true;
            checkBoxP3_3.CheckedChanged += new System.EventHandler(this.checkBoxP1_3_CheckedChanged);
            // 
            // checkBoxP2_3
            // 
            checkBoxP2_3.AutoSize = true;
            checkBoxP2_3.Location = new System.Drawing.Point(22, 227);
            checkBoxP2_3.Name = "checkBoxP2_3";
            checkBoxP2_3.Size = new System.Drawing.Size(86, 17);
            checkBoxP2_3.TabIndex = 22;
            checkBoxP2_3.Text = "Параметр 2";
            checkBoxP2_3.UseVisualStyleBackColor = true;
            checkBoxP2_3.CheckedChanged += new System.EventHandler(this.checkBoxP1_3_CheckedChanged);
            // 
            // checkBoxP1_3
            // 
            checkBoxP1_3.AutoSize = true;
            checkBoxP1_3.Location = new System.Drawing.Point(22, 204);
            checkBoxP1_3.Name = "checkBoxP1_3";
            checkBoxP1_3.Size = new System.Drawing.Size(86, 17);
            checkBoxP1_3.TabIndex = 21;
            checkBoxP1_3.Text = "Параметр 1";
            checkBoxP1_3.UseVisualStyleBackColor = true;
            checkBoxP1_3.CheckedChanged += new System.EventHandler(this.checkBoxP1_3_CheckedChanged);
            // 
            // checkBoxDI8_3
            // 
            checkBoxDI8_3.AutoSize = true;
            checkBoxDI8_3.Location = new System.Drawing.Point(22, 181);
            checkBoxDI8_3.Name = "checkBoxDI8_3";
            checkBoxDI8_3.Size = new System.Drawing.Size(46, 17);
            checkBoxDI8_3.TabIndex = 20;
            checkBoxDI8_3.Text = "DI 8";
            checkBoxDI8_3.UseVisualStyleBackColor = true;
            // Relay 3's DI check boxes share checkBoxDI1_3_CheckedChanged. Each relay has its own
            // DI handler, so a handler never receives check boxes from another relay.
            checkBoxDI8_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_3_CheckedChanged);
            // 
            // checkBoxDI7_3
            // 
            checkBoxDI7_3.AutoSize = true;
            checkBoxDI7_3.Location = new System.Drawing.Point(22, 158);
            checkBoxDI7_3.Name = "checkBoxDI7_3";
            checkBoxDI7_3.Size = new System.Drawing.Size(46, 17);
            checkBoxDI7_3.TabIndex = 19;
            checkBoxDI7_3.Text = "DI 7";
            checkBoxDI7_3.UseVisualStyleBackColor = true;
            checkBoxDI7_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_3_CheckedChanged);
            // 
            // checkBoxDI6_3
            // 
            checkBoxDI6_3.AutoSize = true;
            checkBoxDI6_3.Location = new System.Drawing.Point(22, 135);
            checkBoxDI6_3.Name = "checkBoxDI6_3";
            checkBoxDI6_3.Size = new System.Drawing.Size(46, 17);
            checkBoxDI6_3.TabIndex = 18;
            checkBoxDI6_3.Text = "DI 6";
            checkBoxDI6_3.UseVisualStyleBackColor = true;
            checkBoxDI6_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_3_CheckedChanged);
            // 
            // checkBoxDI5_3
            // 
            checkBoxDI5_3.AutoSize = true;
            checkBoxDI5_3.Location = new System.Drawing.Point(22, 112);
            checkBoxDI5_3.Name = "checkBoxDI5_3";
            checkBoxDI5_3.Size = new System.Drawing.Size(46, 17);
            checkBoxDI5_3.TabIndex = 17;
            checkBoxDI5_3.Text = "DI 5";
            checkBoxDI5_3.UseVisualStyleBackColor = true;
            checkBoxDI5_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_3_CheckedChanged);
            // 
            // checkBoxDI4_3
            // 
            checkBoxDI4_3.AutoSize = true;
            checkBoxDI4_3.Location = new System.Drawing.Point(22, 89);
            checkBoxDI4_3.Name = "checkBoxDI4_3";
            checkBoxDI4_3.Size = new System.Drawing.Size(46, 17);
            checkBoxDI4_3.TabIndex = 16;
            checkBoxDI4_3.Text = "DI 4";
            checkBoxDI4_3.UseVisualStyleBackColor = true;
            checkBoxDI4_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_3_CheckedChanged);
            // 
            // checkBoxDI3_3
            // 
            checkBoxDI3_3.AutoSize = true;
            checkBoxDI3_3.Location = new System.Drawing.Point(22, 66);
            checkBoxDI3_3.Name = "checkBoxDI3_3";
            checkBoxDI3_3.Size = new System.Drawing.Size(46, 17);
            checkBoxDI3_3.TabIndex = 15;
            checkBoxDI3_3.Text = "DI 3";
            checkBoxDI3_3.UseVisualStyleBackColor = true;
            checkBoxDI3_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_3_CheckedChanged);
            // 
            // checkBoxDI2_3
            // 
            checkBoxDI2_3.AutoSize = true;
            checkBoxDI2_3.Location = new System.Drawing.Point(22, 43);
            checkBoxDI2_3.Name = "checkBoxDI2_3";
            checkBoxDI2_3.Size = new System.Drawing.Size(46, 17);
            checkBoxDI2_3.TabIndex = 14;
            checkBoxDI2_3.Text = "DI 2";
            checkBoxDI2_3.UseVisualStyleBackColor = true;
            checkBoxDI2_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_3_CheckedChanged);
            // 
            // checkBoxDI1_3
            // 
            checkBoxDI1_3.AutoSize = true;
            checkBoxDI1_3.Location = new System.Drawing.Point(22, 20);
            checkBoxDI1_3.Name = "checkBoxDI1_3";
            checkBoxDI1_3.Size = new System.Drawing.Size(46, 17);
            checkBoxDI1_3.TabIndex = 13;
            checkBoxDI1_3.Text = "DI 1";
            checkBoxDI1_3.UseVisualStyleBackColor = true;
            checkBoxDI1_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_3_CheckedChanged);
            // 
            // groupBoxLogic3
            // 
            groupBoxLogic3.Controls.Add(radioButtonTU3);
            // Relay 3's seven options form their own exclusive set inside groupBoxLogic3, separate
            // from relay 2's.
            groupBoxLogic3.Controls.Add(radioButtonOrNot3);
            groupBoxLogic3.Controls.Add(radioButtonAndNot3);
            groupBoxLogic3.Controls.Add(radioButtonOr3);
            groupBoxLogic3.Controls.Add(radioButtonAnd3);
            groupBoxLogic3.Controls.Add(radioButtonOn3);
            groupBoxLogic3.Controls.Add(radioButtonOff3);
            groupBoxLogic3.Location = new System.Drawing.Point(4, 1);
            groupBoxLogic3.Name = "groupBoxLogic3";
            groupBoxLogic3.Size = new System.Drawing.Size(135, 314);
            groupBoxLogic3.TabIndex = 1;
            groupBoxLogic3.TabStop = false;
            groupBoxLogic3.Text = "Логика работы";
            // 
            // radioButtonTU3
            // 
            radioButtonTU3.AutoSize = true;
            radioButtonTU3.Location = new System.Drawing.Point(13, 200);
            radioButtonTU3.Name = "radioButtonTU3";
            radioButtonTU3.Size = new System.Drawing.Size(56, 17);
            radioButtonTU3.TabIndex = 7;
            // Tag 7 for 'От ТУ', matching relay 2, so the same Tag value means the same option on
            // every relay.
            radioButtonTU3.Tag = "7";
            radioButtonTU3.Text = "От ТУ";
            radioButtonTU3.UseVisualStyleBackColor = true;
            // All seven relay-3 options raise radioButtonOff3_CheckedChanged, twice per switch as
            // in relay 2.
            radioButtonTU3.CheckedChanged += new System.EventHandler(this.radioButtonOff3_CheckedChanged);
            // 
            // radioButtonOrNot3
            // 
            radioButtonOrNot3.AutoSize = true;
            radioButtonOrNot3.Location = new System.Drawing.Point(13, 170);
            radioButtonOrNot3.Name = "radioButtonOrNot3";
            radioButtonOrNot3.Size = new System.Drawing.Size(67, 17);
            radioButtonOrNot3.TabIndex = 6;
            radioButtonOrNot3.Tag = "6";
            radioButtonOrNot3.Text = "ИЛИ-НЕ";
            radioButtonOrNot3.UseVisualStyleBackColor = true;
            radioButtonOrNot3.CheckedChanged += new System.EventHandler(this.radioButtonOff3_CheckedChanged);
            // 
            // radioButtonAndNot3
            // 
            radioButtonAndNot3.AutoSize = true;
            radioButtonAndNot3.Location = new System.Drawing.Point(13, 140);
            radioButtonAndNot3.Name = "radioButtonAndNot3";
            radioButtonAndNot3.Size = new System.Drawing.Size(49, 17);
            radioButtonAndNot3.TabIndex = 5;
            radioButtonAndNot3.Tag = "5";
            radioButtonAndNot3.Text = "ИЛИ";
            radioButtonAndNot3.UseVisualStyleBackColor = true;
            radioButtonAndNot3.CheckedChanged += new System.EventHandler(this.radioButtonOff3_CheckedChanged);
            // 
            // radioButtonOr3
            // 
            radioButtonOr3.AutoSize = true;
            radioButtonOr3.Location = new System.Drawing.Point(13, 110);
            radioButtonOr3.Name = "radioButtonOr3";
            radioButtonOr3.Size = new System.Drawing.Size(51, 17);
            radioButtonOr3.TabIndex = 4;
            radioButtonOr3.Tag = "4";
            radioButtonOr3.Text = "И-НЕ";
            radioButtonOr3.UseVisualStyleBackColor = true;
            radioButtonOr3.CheckedChanged += new System.EventHandler(this.radioButtonOff3_CheckedChanged);
            // 
            // radioButtonAnd3
            // 
            radioButtonAnd3.AutoSize = true;
            radioButtonAnd3.Location = new System.Drawing.Point(13, 80);
            radioButtonAnd3.Name = "radioButtonAnd3";
            radioButtonAnd3.Size = new System.Drawing.Size(33, 17);
            radioButtonAnd3.TabIndex = 3;
            radioButtonAnd3.Tag = "3";
            radioButtonAnd3.Text = "И";
            radioButtonAnd3.UseVisualStyleBackColor = true;
            radioButtonAnd3.CheckedChanged += new System.EventHandler(this.radioButtonOff3_CheckedChanged);
            // 
            // radioButtonOn3
            // 
            radioButtonOn3.AutoSize = true;
            radioButtonOn3.Location = new System.Drawing.Point(13, 50);
            radioButtonOn3.Name = "radioButtonOn3";
            radioButtonOn3.Size = new System.Drawing.Size(113, 17);
            radioButtonOn3.TabIndex = 2;
            radioButtonOn3.Tag = "2";
            radioButtonOn3.Text = "Всегда включено";
            radioButtonOn3.UseVisualStyleBackColor = true;
            radioButtonOn3.CheckedChanged += new System.EventHandler(this.radioButtonOff3_CheckedChanged);
            // 
            // radioButtonOff3
            // 
            radioButtonOff3.AutoSize = true;
            // Off starts checked for relay 3 too; it is set before the handler is attached, so no
            // handler runs.
            radioButtonOff3.Checked = true;
            radioButtonOff3.Location = new System.Drawing.Point(13, 20);
            radioButtonOff3.Name = "radioButtonOff3";
            radioButtonOff3.Size = new System.Drawing.Size(81, 17);
            radioButtonOff3.TabIndex = 1;
            radioButtonOff3.TabStop = true;
            radioButtonOff3.Tag = "1";
            radioButtonOff3.Text = "Отключено";
            radioButtonOff3.UseVisualStyleBackColor = true;
            radioButtonOff3.CheckedChanged += new System.EventHandler(this.radioButtonOff3_CheckedChanged);
            // 
            // label10
            // 
            label10.AutoSize = true;
            // label10 takes the same (360, 30) spot and text as label3, but sits behind panel_3 in
            // z-order.
            label10.Location = new System.Drawing.Point(360, 30);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(114, 13);
            label10.TabIndex = 2;
            label10.Text = "Реле не установлено";
            // 
            // DO4
            // 
            DO4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // panel_4 is added before label11, so it draws over label11, just as panel_3 covers
            // label10.
            DO4.Controls.Add(panel_4);
            DO4.Controls.Add(label11);
            DO4.Location = new System.Drawing.Point(4, 22);
            DO4.Name = "DO4";
            // No Padding is set on DO4. The panel is positioned by its own Location (3, 3) rather
            // than by docking, so its layout matches DO 3.
            DO4.Size = new System.Drawing.Size(799, 328);
            DO4.TabIndex = 3;
            DO4.Text = "DO 4";
            DO4.UseVisualStyleBackColor = true;
            // 
            // panel_4
            // 
            panel_4.Controls.Add(buttonOff4);
            // Same child order as panel_3. The repeated TabIndex values only matter within each
            // panel, because each panel has its own Tab sequence.
            panel_4.Controls.Add(buttonOn4);
            panel_4.Controls.Add(numericUpDownPulseWidth4);
            panel_4.Controls.Add(textBoxPulseWidth4);
            panel_4.Controls.Add(labelPulseWudth4);
            panel_4.Controls.Add(numericUpDownTimeCheck4);
            panel_4.Controls.Add(textBoxTimeCheck4);
            panel_4.Controls.Add(labelTimeCheck4);
            panel_4.Controls.Add(groupBoxParam4_4);
            panel_4.Controls.Add(groupBoxParam3_4);
            panel_4.Controls.Add(groupBoxParam2_4);
            panel_4.Controls.Add(groupBoxParam1_4);
            panel_4.Controls.Add(groupBoxConfig4);
            panel_4.Controls.Add(groupBoxLogic4);
            panel_4.Location = new System.Drawing.Point(3, 3);
            panel_4.Name = "panel_4";
            panel_4.Size = new System.Drawing.Size(789, 318);
            panel_4.TabIndex = 1;
            // 
            // buttonOff4
            // 
            buttonOff4.Enabled = false;
            buttonOff4.Location = new System.Drawing.Point(696, 282);
            buttonOff4.Name = "buttonOff4";
            buttonOff4.Size = new System.Drawing.Size(70, 23);
            buttonOff4.TabIndex = 45;
            // Tag 6 for DO 4's Off button continues the climb from DO 3's 4 and 5.
            buttonOff4.Tag = "6";
            buttonOff4.Text = "Откл. реле";
            buttonOff4.UseVisualStyleBackColor = true;
            // DO 4's Off button joins the same buttonOn1_Click handler as every other relay
            // button.
            buttonOff4.Click += new System.EventHandler(this.buttonOn1_Click);
            // 
            // buttonOn4
            // 
            buttonOn4.Enabled = false;
            buttonOn4.Location = new System.Drawing.Point(617, 282);
            buttonOn4.Name = "buttonOn4";
            buttonOn4.Size = new System.Drawing.Size(70, 23);
            buttonOn4.TabIndex = 44;
            // Tag 7 for DO 4's On button, the highest relay-button Tag set here.
            buttonOn4.Tag = "7";
            buttonOn4.Text = "Вкл. реле";
            buttonOn4.UseVisualStyleBackColor = true;
            buttonOn4.Click += new System.EventHandler(this.buttonOn1_Click);
            // 
            // numericUpDownPulseWidth4
            // 
            numericUpDownPulseWidth4.Location = new System.Drawing.Point(684, 252);
            // Same 0 to 32767 range as DO 3's pulse spinner; only lo is non-zero in the four-int
            // decimal.
            numericUpDownPulseWidth4.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            numericUpDownPulseWidth4.Name = "numericUpDownPulseWidth4";
            numericUpDownPulseWidth4.Size = new System.Drawing.Size(17, 20);
            numericUpDownPulseWidth4.TabIndex = 24;
            // Each relay's pulse spinner has its own ValueChanged handler, unlike the relay
            // buttons, which share one.
            numericUpDownPulseWidth4.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth4_ValueChanged);
            // 
            // textBoxPulseWidth4
            // 
            textBoxPulseWidth4.Enabled = false;
            textBoxPulseWidth4.Location = new System.Drawing.Point(614, 252);
            textBoxPulseWidth4.Name = "textBoxPulseWidth4";
            textBoxPulseWidth4.Size = new System.Drawing.Size(70, 20);
            textBoxPulseWidth4.TabIndex = 23;
            // DO 4's pulse text also starts as 'Бесконечно' ('Infinite') while its spinner starts
            // at 0.
            textBoxPulseWidth4.Text = "Бесконечно";
            // Enter reuses textBoxPulseWidth4_Leave, as for DO 3, and the box starts disabled.
            textBoxPulseWidth4.Enter += new System.EventHandler(this.textBoxPulseWidth4_Leave);
            textBoxPulseWidth4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPulseWidth4_KeyDown);
            textBoxPulseWidth4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPulseWidth4_KeyPress);
            textBoxPulseWidth4.Leave += new System.EventHandler(this.textBoxPulseWidth4_Leave);
            // 
            // labelPulseWudth4
            // 
            labelPulseWudth4.AutoSize = true;
            // The pulse caption starts disabled, matching its text box.
            labelPulseWudth4.Enabled = false;
            labelPulseWudth4.Location = new System.Drawing.Point(604, 235);
            labelPulseWudth4.Name = "labelPulseWudth4";
            labelPulseWudth4.Size = new System.Drawing.Size(182, 13);
            labelPulseWudth4.TabIndex = 22;
            labelPulseWudth4.Text = "Длительность импульса MODBUS";
            // 
            // numericUpDownTimeCheck4
            // 
            numericUpDownTimeCheck4.Location = new System.Drawing.Point(684, 46);
            numericUpDownTimeCheck4.Name = "numericUpDownTimeCheck4";
            numericUpDownTimeCheck4.Size = new System.Drawing.Size(17, 20);
            numericUpDownTimeCheck4.TabIndex = 21;
            // Starts at 5, set before ValueChanged is wired, while its text box starts as '0.5'.
            numericUpDownTimeCheck4.Value = new decimal(new int[] { 5, 0, 0, 0 });
            numericUpDownTimeCheck4.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck4_ValueChanged);
            // 
            // textBoxTimeCheck4
            // 
            textBoxTimeCheck4.Enabled = false;
            textBoxTimeCheck4.Location = new System.Drawing.Point(614, 46);
            textBoxTimeCheck4.Name = "textBoxTimeCheck4";
            textBoxTimeCheck4.Size = new System.Drawing.Size(70, 20);
            textBoxTimeCheck4.TabIndex = 20;
            // As on DO 3, the recheck text starts as '0.5' and the box starts disabled.
            textBoxTimeCheck4.Text = "0.5";
            // Enter, KeyDown, KeyPress and Leave all go to textBoxTimeCheck4 handlers; Enter and
            // Leave share one.
            textBoxTimeCheck4.Enter += new System.EventHandler(this.textBoxTimeCheck4_Leave);
            textBoxTimeCheck4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTimeCheck4_KeyDown);
            textBoxTimeCheck4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTimeCheck4_KeyPress);
            textBoxTimeCheck4.Leave += new System.EventHandler(this.textBoxTimeCheck4_Leave);
            // 
            // labelTimeCheck4
            // 
            labelTimeCheck4.AutoSize = true;
            // The 'Recheck time' caption starts disabled on DO 4 as well.
            labelTimeCheck4.Enabled = false;
            labelTimeCheck4.Location = new System.Drawing.Point(611, 26);
            labelTimeCheck4.Name = "labelTimeCheck4";
            labelTimeCheck4.Size = new System.Drawing.Size(115, 13);
            labelTimeCheck4.TabIndex = 19;
            labelTimeCheck4.Text = "Время перепроверки";
            // 
            // groupBoxParam4_4
            // 
            groupBoxParam4_4.Controls.Add(label20);
            groupBoxParam4_4.Controls.Add(textBoxLevel4_4);
            groupBoxParam4_4.Controls.Add(domainUpDownParam4_4);
            groupBoxParam4_4.Controls.Add(comboBoxAlg4_4);
            // DO 4's parameter boxes start disabled, which greys out their lists and threshold
            // boxes.
            groupBoxParam4_4.Enabled = false;
            // Box 4 of DO 4 at y = 246, ending at 316 inside the 318-pixel panel.
            groupBoxParam4_4.Location = new System.Drawing.Point(282, 246);
            groupBoxParam4_4.Name = "groupBoxParam4_4";
            groupBoxParam4_4.Size = new System.Drawing.Size(320, 70);
            groupBoxParam4_4.TabIndex = 15;
            groupBoxParam4_4.TabStop = false;
            groupBoxParam4_4.Text = "Параметр 4";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(190, 23);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(128, 13);
            label20.TabIndex = 10;
            label20.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel4_4
            // 
            textBoxLevel4_4.Location = new System.Drawing.Point(202, 42);
            textBoxLevel4_4.Name = "textBoxLevel4_4";
            textBoxLevel4_4.Size = new System.Drawing.Size(70, 20);
            textBoxLevel4_4.TabIndex = 8;
            // The threshold starts at '0', assigned before its handlers are attached.
            textBoxLevel4_4.Text = "0";
            // Enter reuses textBoxLevel4_4_Leave, so the handler runs on both focus arrival and
            // departure.
            textBoxLevel4_4.Enter += new System.EventHandler(this.textBoxLevel4_4_Leave);
            textBoxLevel4_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel4_4_KeyPress);
            textBoxLevel4_4.Leave += new System.EventHandler(this.textBoxLevel4_4_Leave);
            // 
            // domainUpDownParam4_4
            // 
            domainUpDownParam4_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            domainUpDownParam4_4.Items.AddRange(new object[] { "Измерение 1", "Измерение 2", "Измерение 3", "Измерение 4", "Измерение 5", "Измерение 6", "Измерение 7" });
            domainUpDownParam4_4.Location = new System.Drawing.Point(10, 42);
            domainUpDownParam4_4.Name = "domainUpDownParam4_4";
            domainUpDownParam4_4.Size = new System.Drawing.Size(178, 21);
            domainUpDownParam4_4.TabIndex = 7;
            // Tag 8 = 2·4 for relay 4's box-4 measurement list.
            domainUpDownParam4_4.Tag = "8";
            // Relay 4's lists raise comboBoxAlg1_4_SelectedValueChanged, the third per-relay list
            // handler set up here.
            domainUpDownParam4_4.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_4_SelectedValueChanged);
            // 
            // comboBoxAlg4_4
            // 
            comboBoxAlg4_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAlg4_4.FormattingEnabled = true;
            comboBoxAlg4_4.Items.AddRange(new object[] { "Отключено", "Превышение с гистерезисом", "Принижение с гистерезисом", "Превышение без гистерезиса", "Принижение без гистерезиса" });
            comboBoxAlg4_4.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg4_4.Name = "comboBoxAlg4_4";
            comboBoxAlg4_4.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg4_4.TabIndex = 6;
            // Tag 7 = 2·4 − 1 for relay 4's box-4 algorithm list.
            comboBoxAlg4_4.Tag = "7";
            comboBoxAlg4_4.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_4_SelectedValueChanged);
            // 
            // groupBoxParam3_4
            // 
            groupBoxParam3_4.Controls.Add(label21);
            groupBoxParam3_4.Controls.Add(textBoxLevel3_4);
            groupBoxParam3_4.Controls.Add(domainUpDownParam3_4);
            groupBoxParam3_4.Controls.Add(comboBoxAlg3_4);
            groupBoxParam3_4.Enabled = false;
            // Box 3 of DO 4 at y = 172 = 24 + 2·74.
            groupBoxParam3_4.Location = new System.Drawing.Point(282, 172);
            groupBoxParam3_4.Name = "groupBoxParam3_4";
            groupBoxParam3_4.Size = new System.Drawing.Size(320, 70);
            groupBoxParam3_4.TabIndex = 14;
            groupBoxParam3_4.TabStop = false;
            groupBoxParam3_4.Text = "Параметр 3";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(190, 23);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(128, 13);
            label21.TabIndex = 10;
            label21.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel3_4
            // 
            textBoxLevel3_4.Location = new System.Drawing.Point(202, 42);
            textBoxLevel3_4.Name = "textBoxLevel3_4";
            textBoxLevel3_4.Size = new System.Drawing.Size(70, 20);
            textBoxLevel3_4.TabIndex = 8;
            textBoxLevel3_4.Text = "0";
            // Box 3's threshold box of relay 4 also wires Enter to its own Leave handler.
            textBoxLevel3_4.Enter += new System.EventHandler(this.textBoxLevel3_4_Leave);
            textBoxLevel3_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel3_4_KeyPress);
            textBoxLevel3_4.Leave += new System.EventHandler(this.textBoxLevel3_4_Leave);
            // 
            // domainUpDownParam3_4
            // 
            domainUpDownParam3_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            domainUpDownParam3_4.Items.AddRange(new object[] { "Измерение 1", "Измерение 2", "Измерение 3", "Измерение 4", "Измерение 5", "Измерение 6", "Измерение 7" });
            domainUpDownParam3_4.Location = new System.Drawing.Point(10, 42);
            domainUpDownParam3_4.Name = "domainUpDownParam3_4";
            domainUpDownParam3_4.Size = new System.Drawing.Size(178, 21);
            domainUpDownParam3_4.TabIndex = 7;
            // Tag 6 = 2·3 for relay 4's box-3 measurement list.
            domainUpDownParam3_4.Tag = "6";
            domainUpDownParam3_4.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_4_SelectedValueChanged);
            // 
            // comboBoxAlg3_4
            // 
            comboBoxAlg3_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAlg3_4.FormattingEnabled = true;
            comboBoxAlg3_4.Items.AddRange(new object[] { "Отключено", "Превышение с гистерезисом", "Принижение с гистерезисом", "Превышение без гистерезиса", "Принижение без гистерезиса" });
            comboBoxAlg3_4.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg3_4.Name = "comboBoxAlg3_4";
            comboBoxAlg3_4.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg3_4.TabIndex = 6;
            // Tag 5 = 2·3 − 1 for relay 4's box-3 algorithm list.
            comboBoxAlg3_4.Tag = "5";
            comboBoxAlg3_4.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_4_SelectedValueChanged);
            // 
            // groupBoxParam2_4
            // 
            groupBoxParam2_4.Controls.Add(label22);
            // Box 2 of relay 4 gets its four children in the same order as every other parameter
            // box.
            groupBoxParam2_4.Controls.Add(textBoxLevel2_4);
            groupBoxParam2_4.Controls.Add(domainUpDownParam2_4);
            groupBoxParam2_4.Controls.Add(comboBoxAlg2_4);
            // Starts disabled like the other parameter boxes, so its children take no input until
            // other code enables it.
            groupBoxParam2_4.Enabled = false;
            // Box 2 at y = 98 = 24 + 74.
            groupBoxParam2_4.Location = new System.Drawing.Point(282, 98);
            groupBoxParam2_4.Name = "groupBoxParam2_4";
            // The standard 320×70 parameter box size. At y = 98 it ends at 168, leaving the
            // 4-pixel gap before box 3 at 172.
            groupBoxParam2_4.Size = new System.Drawing.Size(320, 70);
        }
    }
}

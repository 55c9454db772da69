/*
 * Builds the designer-style layout and event wiring for the relay pages DO 7 and DO 8, along with
 * the controls suffixed 6 that are configured here. Each relay page follows the same tree: a tab
 * page holds a panel and a "relay not installed" label. The panel holds an operating-logic radio
 * group, a configuration check-box group, four parameter group boxes, recheck-time and MODBUS
 * pulse-width inputs, and relay on/off buttons. Controls of one kind on a relay share a single
 * event handler, and the Tag strings are the per-control values that set them apart. Most input
 * groups start disabled, and no code in this method enables them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;

namespace E8_SetRelay
{
    public partial class  Form1 : System.Windows.Forms.Form
    {
		/// <summary>
		/// Sets each control's position, size, items, text, Tag and event subscriptions, then adds
		/// it to its container. For several controls the value is assigned before the handler is
		/// attached, so setting the initial value raises no event. This matters for the default
		/// radio button and the recheck-time up-down. The method assumes every referenced control
		/// field is already constructed, because it dereferences each one without a null check.
		/// </summary>
		private void InitializeRelays6To8()
        {
			// Sits at (10, 16) inside its parameter group box, the same slot the algorithm
			// selector takes in every parameter box. The measurement selector goes 26 px below it
			// at (10, 42).
			comboBoxAlg3_6.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg3_6.Name = "comboBoxAlg3_6";
            comboBoxAlg3_6.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg3_6.TabIndex = 6;
			// Algorithm selectors carry odd Tags and measurement selectors carry even Tags:
			// parameter n uses 2n−1 and 2n. Parameter 3 therefore gets 5 here and, by the same
			// pattern, 6 for its measurement selector.
			comboBoxAlg3_6.Tag = "5";
			// Every algorithm and measurement selector of this relay is subscribed to the same
			// handler. The Tag is the value set here that differs between them.
			comboBoxAlg3_6.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_6_SelectedValueChanged);
			// Parameter box 2 holds four children: the threshold caption, the threshold text box,
			// the measurement selector and the algorithm selector.
			groupBoxParam2_6.Controls.Add(this.label34);
            groupBoxParam2_6.Controls.Add(this.textBoxLevel2_6);
            groupBoxParam2_6.Controls.Add(this.domainUpDownParam2_6);
            groupBoxParam2_6.Controls.Add(this.comboBoxAlg2_6);
            // Starts disabled, which also disables every child inside it. The selectors and text
            // box cannot be used until some other code sets Enabled to true.
            groupBoxParam2_6.Enabled = false;
            // Parameter boxes stack vertically at y = 24, 98, 172 and 246, a step of 74 px. Each
            // box is 70 px tall, which leaves a 4 px gap between boxes. Box 2 is the second slot.
            groupBoxParam2_6.Location = new System.Drawing.Point(282, 98);
            groupBoxParam2_6.Name = "groupBoxParam2_6";
            groupBoxParam2_6.Size = new System.Drawing.Size(320, 70);
            groupBoxParam2_6.TabIndex = 13;
            groupBoxParam2_6.TabStop = false;
            // The caption reads "Parameter 2" and matches the group's position in the stack.
            groupBoxParam2_6.Text = "Параметр 2";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(190, 23);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(128, 13);
            label34.TabIndex = 10;
            // The caption reads "Trigger threshold, %", so the value typed in the text box below
            // it is meant as a percentage.
            label34.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel2_6
            // 
            textBoxLevel2_6.Location = new System.Drawing.Point(202, 42);
            textBoxLevel2_6.Name = "textBoxLevel2_6";
            textBoxLevel2_6.Size = new System.Drawing.Size(70, 20);
            textBoxLevel2_6.TabIndex = 8;
            // Starts at "0". The threshold text is plain text, so any parsing or range check
            // happens in the handlers attached below, not in the control itself.
            textBoxLevel2_6.Text = "0";
			// Enter is bound to the Leave handler, so the same method runs both when the box gains
			// focus and when it loses it. Changes to that handler affect both moments.
			textBoxLevel2_6.Enter += new System.EventHandler(textBoxLevel2_6_Leave);
			// KeyPress has its own per-box handler. It runs before the character is inserted, so
			// it can filter keystrokes by setting Handled.
			textBoxLevel2_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxLevel2_6_KeyPress);
			textBoxLevel2_6.Leave += new System.EventHandler(textBoxLevel2_6_Leave);
			// 
			// domainUpDownParam2_6
			// 
			domainUpDownParam2_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// Offers the seven measurement choices "Measurement 1" to "Measurement 7". With
			// DropDownList style the user can only pick one of these, never type free text.
			// Because no SelectedIndex is set here, the selector starts at −1 with nothing chosen.
			domainUpDownParam2_6.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
			// Placed directly under the algorithm selector and at the same width, 178 px. The two
			// line up as one column, with the threshold box to their right at x = 202.
			domainUpDownParam2_6.Location = new System.Drawing.Point(10, 42);
            domainUpDownParam2_6.Name = "domainUpDownParam2_6";
            domainUpDownParam2_6.Size = new System.Drawing.Size(178, 21);
            domainUpDownParam2_6.TabIndex = 7;
			// Tag 4 is the measurement selector of parameter 2 (2 × 2).
			domainUpDownParam2_6.Tag = "4";
			// Shares the handler with the algorithm selectors, so a change of either the algorithm
			// or the measurement for any parameter of this relay goes through one method.
			domainUpDownParam2_6.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_6_SelectedValueChanged);
			// 
			// comboBoxAlg2_6
			// 
			comboBoxAlg2_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// FormattingEnabled is set on the algorithm selectors but not on the measurement
			// selectors. The item strings show as they are either way.
			comboBoxAlg2_6.FormattingEnabled = true;
            // The five algorithm choices in index order are: 0 "Disabled", 1 "Exceeding with
            // hysteresis", 2 "Falling below with hysteresis", 3 "Exceeding without hysteresis", 4
            // "Falling below without hysteresis". Reordering these strings changes which index
            // each choice has.
            comboBoxAlg2_6.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
            comboBoxAlg2_6.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg2_6.Name = "comboBoxAlg2_6";
            comboBoxAlg2_6.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg2_6.TabIndex = 6;
			// Tag 3 is the algorithm selector of parameter 2 (2 × 2 − 1).
			comboBoxAlg2_6.Tag = "3";
			comboBoxAlg2_6.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_6_SelectedValueChanged);
			// 
			// groupBoxParam1_6
			// 
			groupBoxParam1_6.Controls.Add(this.label35);
            // Parameter box 1 has the same four-child layout as box 2.
            groupBoxParam1_6.Controls.Add(this.textBoxLevel1_6);
            groupBoxParam1_6.Controls.Add(this.domainUpDownParam1_6);
            groupBoxParam1_6.Controls.Add(this.comboBoxAlg1_6);
            // Disabled at start, like every parameter box built in this method.
            groupBoxParam1_6.Enabled = false;
            // The top slot of the stack, at y = 24.
            groupBoxParam1_6.Location = new System.Drawing.Point(282, 24);
            groupBoxParam1_6.Name = "groupBoxParam1_6";
            groupBoxParam1_6.Size = new System.Drawing.Size(320, 70);
            groupBoxParam1_6.TabIndex = 12;
            groupBoxParam1_6.TabStop = false;
            groupBoxParam1_6.Text = "Параметр 1";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(190, 23);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(128, 13);
            label35.TabIndex = 9;
            // Same threshold caption as the other boxes. Its TabIndex is 9 while its sibling
            // captions use 10, which has no effect on navigation because labels do not take focus.
            label35.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel1_6
            // 
            textBoxLevel1_6.Location = new System.Drawing.Point(202, 42);
            textBoxLevel1_6.Name = "textBoxLevel1_6";
            textBoxLevel1_6.Size = new System.Drawing.Size(70, 20);
            textBoxLevel1_6.TabIndex = 8;
            // The threshold text starts at "0" for every parameter box in this method.
            textBoxLevel1_6.Text = "0";
			// As with the other threshold boxes, both Enter and Leave call the Leave handler of
			// this specific box.
			textBoxLevel1_6.Enter += new System.EventHandler(textBoxLevel1_6_Leave);
			textBoxLevel1_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxLevel1_6_KeyPress);
			textBoxLevel1_6.Leave += new System.EventHandler(textBoxLevel1_6_Leave);
			// 
			// domainUpDownParam1_6
			// 
			domainUpDownParam1_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			domainUpDownParam1_6.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
			domainUpDownParam1_6.Location = new System.Drawing.Point(10, 42);
            domainUpDownParam1_6.Name = "domainUpDownParam1_6";
            domainUpDownParam1_6.Size = new System.Drawing.Size(178, 21);
            domainUpDownParam1_6.TabIndex = 7;
			// Tag 2 is the measurement selector of parameter 1.
			domainUpDownParam1_6.Tag = "2";
			domainUpDownParam1_6.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_6_SelectedValueChanged);
			// 
			// comboBoxAlg1_6
			// 
			comboBoxAlg1_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxAlg1_6.FormattingEnabled = true;
            comboBoxAlg1_6.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
            comboBoxAlg1_6.Location = new System.Drawing.Point(10, 16);
            comboBoxAlg1_6.Name = "comboBoxAlg1_6";
            comboBoxAlg1_6.Size = new System.Drawing.Size(178, 21);
            comboBoxAlg1_6.TabIndex = 6;
			// Tag 1 is the algorithm selector of parameter 1, the lowest Tag in the selector
			// numbering.
			comboBoxAlg1_6.Tag = "1";
			// The last subscription in this relay's selector family. Every Tag from 1 to 8 for
			// this relay reaches the same handler.
			comboBoxAlg1_6.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_6_SelectedValueChanged);
			// 
			// groupBoxConfig6
			// 
			groupBoxConfig6.Controls.Add(this.checkBoxP4_6);
            // The configuration box holds twelve check boxes: four parameter inputs (P1–P4) and
            // eight discrete inputs (DI1–DI8). They are added in reverse order of their vertical
            // position.
            groupBoxConfig6.Controls.Add(this.checkBoxP3_6);
            groupBoxConfig6.Controls.Add(this.checkBoxP2_6);
            groupBoxConfig6.Controls.Add(this.checkBoxP1_6);
            groupBoxConfig6.Controls.Add(this.checkBoxDI8_6);
            groupBoxConfig6.Controls.Add(this.checkBoxDI7_6);
            groupBoxConfig6.Controls.Add(this.checkBoxDI6_6);
            groupBoxConfig6.Controls.Add(this.checkBoxDI5_6);
            groupBoxConfig6.Controls.Add(this.checkBoxDI4_6);
            groupBoxConfig6.Controls.Add(this.checkBoxDI3_6);
            groupBoxConfig6.Controls.Add(this.checkBoxDI2_6);
            groupBoxConfig6.Controls.Add(this.checkBoxDI1_6);
			// Starts disabled, so none of the twelve check boxes can be toggled until it is
			// enabled.
			groupBoxConfig6.Enabled = false;
            // Sits at x = 150, just right of the logic group, which spans x = 4 to 139. Its right
            // edge is 150 + 121 = 271, which leaves an 11 px gap before the parameter boxes at x =
            // 282.
            groupBoxConfig6.Location = new System.Drawing.Point(150, 1);
            groupBoxConfig6.Name = "groupBoxConfig6";
            groupBoxConfig6.Size = new System.Drawing.Size(121, 314);
            groupBoxConfig6.TabIndex = 4;
            groupBoxConfig6.TabStop = false;
            groupBoxConfig6.Text = "Конфигурация";
            // 
            // checkBoxP4_6
            // 
            checkBoxP4_6.AutoSize = true;
            // Check boxes run down the box 23 px apart: DI1 at y = 20 through DI8 at 181, then P1
            // at 204 through P4 at 273.
            checkBoxP4_6.Location = new System.Drawing.Point(22, 273);
            checkBoxP4_6.Name = "checkBoxP4_6";
            checkBoxP4_6.Size = new System.Drawing.Size(86, 17);
            checkBoxP4_6.TabIndex = 24;
            checkBoxP4_6.Text = "Параметр 4";
            checkBoxP4_6.UseVisualStyleBackColor = true;
			// All four parameter check boxes share one CheckedChanged handler and carry no Tag.
			// The shared handler receives only the sender to tell which box changed.
			checkBoxP4_6.CheckedChanged += new System.EventHandler(checkBoxP1_6_CheckedChanged);
			// 
			// checkBoxP3_6
			// 
			checkBoxP3_6.AutoSize = true;
            checkBoxP3_6.Location = new System.Drawing.Point(22, 250);
            checkBoxP3_6.Name = "checkBoxP3_6";
            checkBoxP3_6.Size = new System.Drawing.Size(86, 17);
            checkBoxP3_6.TabIndex = 23;
            checkBoxP3_6.Text = "Параметр 3";
            checkBoxP3_6.UseVisualStyleBackColor = true;
			checkBoxP3_6.CheckedChanged += new System.EventHandler(checkBoxP1_6_CheckedChanged);
			// 
			// checkBoxP2_6
			// 
			checkBoxP2_6.AutoSize = true;
            checkBoxP2_6.Location = new System.Drawing.Point(22, 227);
            checkBoxP2_6.Name = "checkBoxP2_6";
            checkBoxP2_6.Size = new System.Drawing.Size(86, 17);
            checkBoxP2_6.TabIndex = 22;
            checkBoxP2_6.Text = "Параметр 2";
            checkBoxP2_6.UseVisualStyleBackColor = true;
			checkBoxP2_6.CheckedChanged += new System.EventHandler(checkBoxP1_6_CheckedChanged);
			// 
			// checkBoxP1_6
			// 
			checkBoxP1_6.AutoSize = true;
            // P1 starts the parameter block at y = 204, continuing the 23 px step after DI8 at
            // 181.
            checkBoxP1_6.Location = new System.Drawing.Point(22, 204);
            checkBoxP1_6.Name = "checkBoxP1_6";
            checkBoxP1_6.Size = new System.Drawing.Size(86, 17);
            checkBoxP1_6.TabIndex = 21;
            checkBoxP1_6.Text = "Параметр 1";
            checkBoxP1_6.UseVisualStyleBackColor = true;
			// CheckedChanged fires for both checking and unchecking, so the handler runs on every
			// toggle.
			checkBoxP1_6.CheckedChanged += new System.EventHandler(checkBoxP1_6_CheckedChanged);
			// 
			// checkBoxDI8_6
			// 
			checkBoxDI8_6.AutoSize = true;
            checkBoxDI8_6.Location = new System.Drawing.Point(22, 181);
            checkBoxDI8_6.Name = "checkBoxDI8_6";
            checkBoxDI8_6.Size = new System.Drawing.Size(46, 17);
            checkBoxDI8_6.TabIndex = 20;
            checkBoxDI8_6.Text = "DI 8";
            checkBoxDI8_6.UseVisualStyleBackColor = true;
			// The eight DI check boxes use a separate shared handler from the parameter check
			// boxes. They also have no Tag.
			checkBoxDI8_6.CheckedChanged += new System.EventHandler(checkBoxDI1_6_CheckedChanged);
			// 
			// checkBoxDI7_6
			// 
			checkBoxDI7_6.AutoSize = true;
            checkBoxDI7_6.Location = new System.Drawing.Point(22, 158);
            checkBoxDI7_6.Name = "checkBoxDI7_6";
            checkBoxDI7_6.Size = new System.Drawing.Size(46, 17);
            checkBoxDI7_6.TabIndex = 19;
            checkBoxDI7_6.Text = "DI 7";
            checkBoxDI7_6.UseVisualStyleBackColor = true;
			checkBoxDI7_6.CheckedChanged += new System.EventHandler(checkBoxDI1_6_CheckedChanged);
			// 
			// checkBoxDI6_6
			// 
			checkBoxDI6_6.AutoSize = true;
            checkBoxDI6_6.Location = new System.Drawing.Point(22, 135);
            checkBoxDI6_6.Name = "checkBoxDI6_6";
            checkBoxDI6_6.Size = new System.Drawing.Size(46, 17);
            checkBoxDI6_6.TabIndex = 18;
            checkBoxDI6_6.Text = "DI 6";
            checkBoxDI6_6.UseVisualStyleBackColor = true;
			checkBoxDI6_6.CheckedChanged += new System.EventHandler(checkBoxDI1_6_CheckedChanged);
			// 
			// checkBoxDI5_6
			// 
			checkBoxDI5_6.AutoSize = true;
            checkBoxDI5_6.Location = new System.Drawing.Point(22, 112);
            checkBoxDI5_6.Name = "checkBoxDI5_6";
            checkBoxDI5_6.Size = new System.Drawing.Size(46, 17);
            checkBoxDI5_6.TabIndex = 17;
            checkBoxDI5_6.Text = "DI 5";
            checkBoxDI5_6.UseVisualStyleBackColor = true;
			checkBoxDI5_6.CheckedChanged += new System.EventHandler(checkBoxDI1_6_CheckedChanged);
			// 
			// checkBoxDI4_6
			// 
			checkBoxDI4_6.AutoSize = true;
            checkBoxDI4_6.Location = new System.Drawing.Point(22, 89);
            checkBoxDI4_6.Name = "checkBoxDI4_6";
            checkBoxDI4_6.Size = new System.Drawing.Size(46, 17);
            checkBoxDI4_6.TabIndex = 16;
            checkBoxDI4_6.Text = "DI 4";
            checkBoxDI4_6.UseVisualStyleBackColor = true;
			checkBoxDI4_6.CheckedChanged += new System.EventHandler(checkBoxDI1_6_CheckedChanged);
			// 
			// checkBoxDI3_6
			// 
			checkBoxDI3_6.AutoSize = true;
            checkBoxDI3_6.Location = new System.Drawing.Point(22, 66);
            checkBoxDI3_6.Name = "checkBoxDI3_6";
            checkBoxDI3_6.Size = new System.Drawing.Size(46, 17);
            checkBoxDI3_6.TabIndex = 15;
            checkBoxDI3_6.Text = "DI 3";
            checkBoxDI3_6.UseVisualStyleBackColor = true;
			checkBoxDI3_6.CheckedChanged += new System.EventHandler(checkBoxDI1_6_CheckedChanged);
			// 
			// checkBoxDI2_6
			// 
			checkBoxDI2_6.AutoSize = true;
            checkBoxDI2_6.Location = new System.Drawing.Point(22, 43);
            checkBoxDI2_6.Name = "checkBoxDI2_6";
            checkBoxDI2_6.Size = new System.Drawing.Size(46, 17);
            checkBoxDI2_6.TabIndex = 14;
            checkBoxDI2_6.Text = "DI 2";
            checkBoxDI2_6.UseVisualStyleBackColor = true;
			checkBoxDI2_6.CheckedChanged += new System.EventHandler(checkBoxDI1_6_CheckedChanged);
			// 
			// checkBoxDI1_6
			// 
			checkBoxDI1_6.AutoSize = true;
            // DI1 is the topmost check box, at y = 20 inside the configuration box.
            checkBoxDI1_6.Location = new System.Drawing.Point(22, 20);
            checkBoxDI1_6.Name = "checkBoxDI1_6";
            checkBoxDI1_6.Size = new System.Drawing.Size(46, 17);
            checkBoxDI1_6.TabIndex = 13;
            checkBoxDI1_6.Text = "DI 1";
            checkBoxDI1_6.UseVisualStyleBackColor = true;
			// Subscribed after all other properties are set. The default unchecked state therefore
			// raises no CheckedChanged at startup.
			checkBoxDI1_6.CheckedChanged += new System.EventHandler(checkBoxDI1_6_CheckedChanged);
			// 
			// groupBoxLogic6
			// 
			groupBoxLogic6.Controls.Add(this.radioButtonTU6);
            // The logic group holds seven radio buttons. Because they share this container,
            // WinForms lets only one of them be checked at a time.
            groupBoxLogic6.Controls.Add(this.radioButtonOrNot6);
            groupBoxLogic6.Controls.Add(this.radioButtonAndNot6);
            groupBoxLogic6.Controls.Add(this.radioButtonOr6);
            groupBoxLogic6.Controls.Add(this.radioButtonAnd6);
            groupBoxLogic6.Controls.Add(this.radioButtonOn6);
            groupBoxLogic6.Controls.Add(this.radioButtonOff6);
			// The logic group is not disabled, unlike the configuration and parameter boxes, so
			// the logic mode can be chosen from the start.
			groupBoxLogic6.Location = new System.Drawing.Point(4, 1);
            groupBoxLogic6.Name = "groupBoxLogic6";
            groupBoxLogic6.Size = new System.Drawing.Size(135, 314);
            groupBoxLogic6.TabIndex = 1;
            groupBoxLogic6.TabStop = false;
            groupBoxLogic6.Text = "Логика работы";
            // 
            // radioButtonTU6
            // 
            radioButtonTU6.AutoSize = true;
            // Radio buttons are spaced 30 px apart, from "Disabled" at y = 20 down to this one at
            // y = 200.
            radioButtonTU6.Location = new System.Drawing.Point(13, 200);
            radioButtonTU6.Name = "radioButtonTU6";
            radioButtonTU6.Size = new System.Drawing.Size(56, 17);
            radioButtonTU6.TabIndex = 7;
			// The Tags number the logic modes 1 to 7 from top to bottom. This button, labelled
			// "From ТУ", is 7.
			radioButtonTU6.Tag = "7";
			radioButtonTU6.Text = "От ТУ";
            radioButtonTU6.UseVisualStyleBackColor = true;
			// All seven radio buttons share one handler. Switching from one mode to another raises
			// CheckedChanged twice: once on the button being cleared and once on the button being
			// set.
			radioButtonTU6.CheckedChanged += new System.EventHandler(radioButtonOff6_CheckedChanged);
			// 
			// radioButtonOrNot6
			// 
			radioButtonOrNot6.AutoSize = true;
            radioButtonOrNot6.Location = new System.Drawing.Point(13, 170);
            radioButtonOrNot6.Name = "radioButtonOrNot6";
            radioButtonOrNot6.Size = new System.Drawing.Size(67, 17);
            radioButtonOrNot6.TabIndex = 6;
			// Tag 6 is shown as "ИЛИ-НЕ" (NOR).
			radioButtonOrNot6.Tag = "6";
			radioButtonOrNot6.Text = "ИЛИ-НЕ";
            radioButtonOrNot6.UseVisualStyleBackColor = true;
			radioButtonOrNot6.CheckedChanged += new System.EventHandler(radioButtonOff6_CheckedChanged);
			// 
			// radioButtonAndNot6
			// 
			radioButtonAndNot6.AutoSize = true;
            radioButtonAndNot6.Location = new System.Drawing.Point(13, 140);
            radioButtonAndNot6.Name = "radioButtonAndNot6";
            radioButtonAndNot6.Size = new System.Drawing.Size(49, 17);
            radioButtonAndNot6.TabIndex = 5;
			// Tag 5 is this control, and its caption reads "ИЛИ" (OR). The caption and Tag decide
			// what the user sees and what the handler receives, whatever the field name says.
			radioButtonAndNot6.Tag = "5";
			radioButtonAndNot6.Text = "ИЛИ";
            radioButtonAndNot6.UseVisualStyleBackColor = true;
			radioButtonAndNot6.CheckedChanged += new System.EventHandler(radioButtonOff6_CheckedChanged);
			// 
			// radioButtonOr6
			// 
			radioButtonOr6.AutoSize = true;
            radioButtonOr6.Location = new System.Drawing.Point(13, 110);
            radioButtonOr6.Name = "radioButtonOr6";
            radioButtonOr6.Size = new System.Drawing.Size(51, 17);
            radioButtonOr6.TabIndex = 4;
			// Tag 4 is this control, and its caption reads "И-НЕ" (NAND).
			radioButtonOr6.Tag = "4";
			radioButtonOr6.Text = "И-НЕ";
            radioButtonOr6.UseVisualStyleBackColor = true;
			radioButtonOr6.CheckedChanged += new System.EventHandler(radioButtonOff6_CheckedChanged);
			// 
			// radioButtonAnd6
			// 
			radioButtonAnd6.AutoSize = true;
            radioButtonAnd6.Location = new System.Drawing.Point(13, 80);
            radioButtonAnd6.Name = "radioButtonAnd6";
            radioButtonAnd6.Size = new System.Drawing.Size(33, 17);
            radioButtonAnd6.TabIndex = 3;
			// Tag 3 is shown as "И" (AND).
			radioButtonAnd6.Tag = "3";
			radioButtonAnd6.Text = "И";
            radioButtonAnd6.UseVisualStyleBackColor = true;
			radioButtonAnd6.CheckedChanged += new System.EventHandler(radioButtonOff6_CheckedChanged);
			// 
			// radioButtonOn6
			// 
			radioButtonOn6.AutoSize = true;
            radioButtonOn6.Location = new System.Drawing.Point(13, 50);
            radioButtonOn6.Name = "radioButtonOn6";
            radioButtonOn6.Size = new System.Drawing.Size(113, 17);
            radioButtonOn6.TabIndex = 2;
			// Tag 2 is shown as "Always on".
			radioButtonOn6.Tag = "2";
			radioButtonOn6.Text = "Всегда включено";
            radioButtonOn6.UseVisualStyleBackColor = true;
			radioButtonOn6.CheckedChanged += new System.EventHandler(radioButtonOff6_CheckedChanged);
			// 
			// radioButtonOff6
			// 
			radioButtonOff6.AutoSize = true;
            // "Disabled" is the default logic mode. It is checked before the handler is attached,
            // so the shared handler does not run for this initial state.
            radioButtonOff6.Checked = true;
            radioButtonOff6.Location = new System.Drawing.Point(13, 20);
            radioButtonOff6.Name = "radioButtonOff6";
            radioButtonOff6.Size = new System.Drawing.Size(81, 17);
            radioButtonOff6.TabIndex = 1;
            // TabStop is set only on the checked button, so tabbing into the group lands on the
            // current selection.
            radioButtonOff6.TabStop = true;
			radioButtonOff6.Tag = "1";
			radioButtonOff6.Text = "Отключено";
            radioButtonOff6.UseVisualStyleBackColor = true;
			// Attached last so that the Checked = true assignment above does not run the handler
			// during construction.
			radioButtonOff6.CheckedChanged += new System.EventHandler(radioButtonOff6_CheckedChanged);
			// 
			// label13
			// 
			label13.AutoSize = true;
			// The "Relay not installed" label sits at (360, 30), the same spot used by the
			// matching labels on the DO 7 and DO 8 pages.
			label13.Location = new System.Drawing.Point(360, 30);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(114, 13);
			label13.TabIndex = 2;
			label13.Text = "Реле не установлено";
			// DO 7 page: a 799×328 tab page with a 3D border, holding the relay panel and its "not
			// installed" label.
			DO7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The panel is added before the label, so it has the lower child index. WinForms draws
			// the lower index on top, so the panel covers the label while both are visible.
			DO7.Controls.Add(this.panel_7);
			DO7.Controls.Add(this.label18);
			// Placed at (4, 22) with the same size as the DO 8 page.
			DO7.Location = new System.Drawing.Point(4, 22);
			DO7.Name = "DO7";
			DO7.Size = new System.Drawing.Size(799, 328);
			DO7.TabIndex = 8;
			DO7.Text = "DO 7";
			DO7.UseVisualStyleBackColor = true;
			// Builds the relay 7 panel from its fourteen children: on/off buttons, pulse-width and
			// recheck-time inputs with their captions, four parameter boxes, the configuration box
			// and the logic box.
			panel_7.Controls.Add(this.buttonOff7);
			panel_7.Controls.Add(this.buttonOn7);
			panel_7.Controls.Add(this.numericUpDownPulseWidth7);
			panel_7.Controls.Add(this.textBoxPulseWidth7);
			panel_7.Controls.Add(this.labelPulseWudth7);
			panel_7.Controls.Add(this.numericUpDownTimeCheck7);
			panel_7.Controls.Add(this.textBoxTimeCheck7);
			panel_7.Controls.Add(this.labelTimeCheck7);
			panel_7.Controls.Add(this.groupBoxParam4_7);
			panel_7.Controls.Add(this.groupBoxParam3_7);
			panel_7.Controls.Add(this.groupBoxParam2_7);
			panel_7.Controls.Add(this.groupBoxParam1_7);
			panel_7.Controls.Add(this.groupBoxConfig7);
			panel_7.Controls.Add(this.groupBoxLogic7);
			// The 789×318 panel sits at (3, 3) and fills the 799×328 page except for the border
			// margin.
			panel_7.Location = new System.Drawing.Point(3, 3);
			panel_7.Name = "panel_7";
			panel_7.Size = new System.Drawing.Size(789, 318);
			panel_7.TabIndex = 1;
			// The manual relay buttons start disabled.
			buttonOff7.Enabled = false;
			buttonOff7.Location = new System.Drawing.Point(696, 282);
			buttonOff7.Name = "buttonOff7";
			buttonOff7.Size = new System.Drawing.Size(70, 23);
			buttonOff7.TabIndex = 45;
			// Button Tags continue a per-relay pair: relay 7 uses 12 for off and 13 for on, relay
			// 8 uses 14 and 15. For relay n, off is 2n − 2 and on is 2n − 1; for relay 7 that
			// gives 12 and 13.
			buttonOff7.Tag = "12";
			buttonOff7.Text = "Откл. реле";
			buttonOff7.UseVisualStyleBackColor = true;
			// Both the on and off buttons of every relay built here share one Click handler. The
			// Tag is the value set here that sets each button apart.
			buttonOff7.Click += new System.EventHandler(buttonOn1_Click);
			buttonOn7.Enabled = false;
			buttonOn7.Location = new System.Drawing.Point(617, 282);
			buttonOn7.Name = "buttonOn7";
			buttonOn7.Size = new System.Drawing.Size(70, 23);
			buttonOn7.TabIndex = 44;
			// Tag 13 is relay 7's "Relay on" button, one above its off button.
			buttonOn7.Tag = "13";
			buttonOn7.Text = "Вкл. реле";
			buttonOn7.UseVisualStyleBackColor = true;
			buttonOn7.Click += new System.EventHandler(buttonOn1_Click);
			// The pulse-width up-down sits at x = 684, exactly where its text box ends (614 + 70).
			// Because the up-down is only 17 px wide, it shows as spin arrows attached to the text
			// box.
			numericUpDownPulseWidth7.Location = new System.Drawing.Point(684, 252);
			// This decimal constructor takes lo, mid, hi and flags words. With zero flags it means
			// plain 32767, the largest Int16 value, so the pulse-width count stays within a signed
			// 16-bit range. The minimum is left at the default 0.
			numericUpDownPulseWidth7.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			numericUpDownPulseWidth7.Name = "numericUpDownPulseWidth7";
			// At 17 px wide only the spin buttons are visible; the adjacent text box shows the
			// value.
			numericUpDownPulseWidth7.Size = new System.Drawing.Size(17, 20);
			numericUpDownPulseWidth7.TabIndex = 24;
			// Value changes on the arrows go to a per-relay handler. This is the only path in this
			// layout by which the pulse width is changed from the spinner.
			numericUpDownPulseWidth7.ValueChanged += new System.EventHandler(numericUpDownPulseWidth7_ValueChanged);
			// The text box starts disabled, along with its caption, so the pulse width cannot be
			// typed until it is enabled.
			textBoxPulseWidth7.Enabled = false;
			textBoxPulseWidth7.Location = new System.Drawing.Point(614, 252);
			textBoxPulseWidth7.Name = "textBoxPulseWidth7";
			textBoxPulseWidth7.Size = new System.Drawing.Size(70, 20);
			textBoxPulseWidth7.TabIndex = 23;
			// Starts with the text "Infinite" rather than a number, while the up-down beside it
			// starts at its default 0.
			textBoxPulseWidth7.Text = "Бесконечно";
			// Enter and Leave both run the Leave handler, the same pairing used for the threshold
			// boxes.
			textBoxPulseWidth7.Enter += new System.EventHandler(textBoxPulseWidth7_Leave);
			// This box also handles KeyDown, which sees navigation keys that KeyPress does not
			// receive.
			textBoxPulseWidth7.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxPulseWidth7_KeyDown);
			textBoxPulseWidth7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxPulseWidth7_KeyPress);
			textBoxPulseWidth7.Leave += new System.EventHandler(textBoxPulseWidth7_Leave);
			labelPulseWudth7.AutoSize = true;
			// The caption is disabled too, so it greys out together with its input.
			labelPulseWudth7.Enabled = false;
			labelPulseWudth7.Location = new System.Drawing.Point(604, 235);
			labelPulseWudth7.Name = "labelPulseWudth7";
			labelPulseWudth7.Size = new System.Drawing.Size(182, 13);
			labelPulseWudth7.TabIndex = 22;
			// The caption reads "MODBUS pulse duration".
			labelPulseWudth7.Text = "Длительность импульса MODBUS";
			// The recheck-time up-down uses the same arrangement: spin arrows at x = 684 next to a
			// 70 px text box at x = 614.
			numericUpDownTimeCheck7.Location = new System.Drawing.Point(684, 46);
			numericUpDownTimeCheck7.Name = "numericUpDownTimeCheck7";
			numericUpDownTimeCheck7.Size = new System.Drawing.Size(17, 20);
			numericUpDownTimeCheck7.TabIndex = 21;
			// Set to 5 before ValueChanged is attached at the end of this block, so the initial
			// value does not run the handler. The maximum stays at the default 100.
			numericUpDownTimeCheck7.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// The per-relay recheck-time handler is attached after the initial value, for the
			// reason above.
			numericUpDownTimeCheck7.ValueChanged += new System.EventHandler(numericUpDownTimeCheck7_ValueChanged);
			textBoxTimeCheck7.Enabled = false;
			textBoxTimeCheck7.Location = new System.Drawing.Point(614, 46);
			textBoxTimeCheck7.Name = "textBoxTimeCheck7";
			textBoxTimeCheck7.Size = new System.Drawing.Size(70, 20);
			textBoxTimeCheck7.TabIndex = 20;
			// The text box starts at "0.5" while the up-down starts at 5. Any relation between the
			// two is kept by the handlers, not by this layout.
			textBoxTimeCheck7.Text = "0.5";
			textBoxTimeCheck7.Enter += new System.EventHandler(textBoxTimeCheck7_Leave);
			textBoxTimeCheck7.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxTimeCheck7_KeyDown);
			textBoxTimeCheck7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxTimeCheck7_KeyPress);
			textBoxTimeCheck7.Leave += new System.EventHandler(textBoxTimeCheck7_Leave);
			labelTimeCheck7.AutoSize = true;
			labelTimeCheck7.Enabled = false;
			// The caption reads "Recheck time" and sits at y = 26 above its input at y = 46.
			labelTimeCheck7.Location = new System.Drawing.Point(611, 26);
			labelTimeCheck7.Name = "labelTimeCheck7";
			labelTimeCheck7.Size = new System.Drawing.Size(115, 13);
			labelTimeCheck7.TabIndex = 19;
			labelTimeCheck7.Text = "Время перепроверки";
			// 
			// groupBoxParam4_7
			// 
			groupBoxParam4_7.Controls.Add(this.label44);
			// Parameter box 4 for relay 7 has the same four-child arrangement as every other
			// parameter box.
			groupBoxParam4_7.Controls.Add(this.textBoxLevel4_7);
			groupBoxParam4_7.Controls.Add(this.domainUpDownParam4_7);
			groupBoxParam4_7.Controls.Add(this.comboBoxAlg4_7);
			groupBoxParam4_7.Enabled = false;
			// The bottom slot of the stack, at y = 246 (24 + 3 × 74).
			groupBoxParam4_7.Location = new System.Drawing.Point(282, 246);
			groupBoxParam4_7.Name = "groupBoxParam4_7";
			groupBoxParam4_7.Size = new System.Drawing.Size(320, 70);
			groupBoxParam4_7.TabIndex = 15;
			groupBoxParam4_7.TabStop = false;
			groupBoxParam4_7.Text = "Параметр 4";
			// 
			// label44
			// 
			label44.AutoSize = true;
			label44.Location = new System.Drawing.Point(190, 23);
			label44.Name = "label44";
			label44.Size = new System.Drawing.Size(128, 13);
			label44.TabIndex = 10;
			label44.Text = "Порог срабатывания, %";
			// 
			// textBoxLevel4_7
			// 
			textBoxLevel4_7.Location = new System.Drawing.Point(202, 42);
			textBoxLevel4_7.Name = "textBoxLevel4_7";
			textBoxLevel4_7.Size = new System.Drawing.Size(70, 20);
			textBoxLevel4_7.TabIndex = 8;
			// Each relay-7 threshold box starts at "0".
			textBoxLevel4_7.Text = "0";
			// Per-box Enter and Leave both call that box's Leave handler.
			textBoxLevel4_7.Enter += new System.EventHandler(textBoxLevel4_7_Leave);
			textBoxLevel4_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxLevel4_7_KeyPress);
			textBoxLevel4_7.Leave += new System.EventHandler(textBoxLevel4_7_Leave);
			// 
			// domainUpDownParam4_7
			// 
			domainUpDownParam4_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			domainUpDownParam4_7.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
			domainUpDownParam4_7.Location = new System.Drawing.Point(10, 42);
			domainUpDownParam4_7.Name = "domainUpDownParam4_7";
			domainUpDownParam4_7.Size = new System.Drawing.Size(178, 21);
			domainUpDownParam4_7.TabIndex = 7;
			// Tag 8 is the measurement selector of parameter 4, the highest Tag in the relay 7
			// selector family.
			domainUpDownParam4_7.Tag = "8";
			// Relay 7 selectors use a different shared handler from relay 6, so the same Tags 1–8
			// repeat per relay without clashing.
			domainUpDownParam4_7.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_7_SelectedValueChanged);
			// 
			// comboBoxAlg4_7
			// 
			comboBoxAlg4_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxAlg4_7.FormattingEnabled = true;
			comboBoxAlg4_7.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
			comboBoxAlg4_7.Location = new System.Drawing.Point(10, 16);
			comboBoxAlg4_7.Name = "comboBoxAlg4_7";
			comboBoxAlg4_7.Size = new System.Drawing.Size(178, 21);
			comboBoxAlg4_7.TabIndex = 6;
			// Tag 7 is the algorithm selector of parameter 4 (2 × 4 − 1).
			comboBoxAlg4_7.Tag = "7";
			comboBoxAlg4_7.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_7_SelectedValueChanged);
			// 
			// groupBoxParam3_7
			// 
			groupBoxParam3_7.Controls.Add(this.label45);
			groupBoxParam3_7.Controls.Add(this.textBoxLevel3_7);
			groupBoxParam3_7.Controls.Add(this.domainUpDownParam3_7);
			groupBoxParam3_7.Controls.Add(this.comboBoxAlg3_7);
			groupBoxParam3_7.Enabled = false;
			// The third slot, at y = 172 (24 + 2 × 74).
			groupBoxParam3_7.Location = new System.Drawing.Point(282, 172);
			groupBoxParam3_7.Name = "groupBoxParam3_7";
			groupBoxParam3_7.Size = new System.Drawing.Size(320, 70);
			groupBoxParam3_7.TabIndex = 14;
			groupBoxParam3_7.TabStop = false;
			groupBoxParam3_7.Text = "Параметр 3";
			// 
			// label45
			// 
			label45.AutoSize = true;
			label45.Location = new System.Drawing.Point(190, 23);
			label45.Name = "label45";
			label45.Size = new System.Drawing.Size(128, 13);
			label45.TabIndex = 10;
			label45.Text = "Порог срабатывания, %";
			// 
			// textBoxLevel3_7
			// 
			textBoxLevel3_7.Location = new System.Drawing.Point(202, 42);
			textBoxLevel3_7.Name = "textBoxLevel3_7";
			textBoxLevel3_7.Size = new System.Drawing.Size(70, 20);
			textBoxLevel3_7.TabIndex = 8;
			textBoxLevel3_7.Text = "0";
			textBoxLevel3_7.Enter += new System.EventHandler(textBoxLevel3_7_Leave);
			textBoxLevel3_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxLevel3_7_KeyPress);
			textBoxLevel3_7.Leave += new System.EventHandler(textBoxLevel3_7_Leave);
			// 
			// domainUpDownParam3_7
			// 
			domainUpDownParam3_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			domainUpDownParam3_7.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
			domainUpDownParam3_7.Location = new System.Drawing.Point(10, 42);
			domainUpDownParam3_7.Name = "domainUpDownParam3_7";
			domainUpDownParam3_7.Size = new System.Drawing.Size(178, 21);
			domainUpDownParam3_7.TabIndex = 7;
			// Tag 6 is the measurement selector of parameter 3.
			domainUpDownParam3_7.Tag = "6";
			domainUpDownParam3_7.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_7_SelectedValueChanged);
			// 
			// comboBoxAlg3_7
			// 
			comboBoxAlg3_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxAlg3_7.FormattingEnabled = true;
			comboBoxAlg3_7.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
			comboBoxAlg3_7.Location = new System.Drawing.Point(10, 16);
			comboBoxAlg3_7.Name = "comboBoxAlg3_7";
			comboBoxAlg3_7.Size = new System.Drawing.Size(178, 21);
			comboBoxAlg3_7.TabIndex = 6;
			// Tag 5 is the algorithm selector of parameter 3.
			comboBoxAlg3_7.Tag = "5";
			comboBoxAlg3_7.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_7_SelectedValueChanged);
			// 
			// groupBoxParam2_7
			// 
			groupBoxParam2_7.Controls.Add(this.label46);
			groupBoxParam2_7.Controls.Add(this.textBoxLevel2_7);
			groupBoxParam2_7.Controls.Add(this.domainUpDownParam2_7);
			groupBoxParam2_7.Controls.Add(this.comboBoxAlg2_7);
			groupBoxParam2_7.Enabled = false;
			// The second slot, at y = 98.
			groupBoxParam2_7.Location = new System.Drawing.Point(282, 98);
			groupBoxParam2_7.Name = "groupBoxParam2_7";
			groupBoxParam2_7.Size = new System.Drawing.Size(320, 70);
			groupBoxParam2_7.TabIndex = 13;
			groupBoxParam2_7.TabStop = false;
			groupBoxParam2_7.Text = "Параметр 2";
			// 
			// label46
			// 
			label46.AutoSize = true;
			label46.Location = new System.Drawing.Point(190, 23);
			label46.Name = "label46";
			label46.Size = new System.Drawing.Size(128, 13);
			label46.TabIndex = 10;
			label46.Text = "Порог срабатывания, %";
			// 
			// textBoxLevel2_7
			// 
			textBoxLevel2_7.Location = new System.Drawing.Point(202, 42);
			textBoxLevel2_7.Name = "textBoxLevel2_7";
			textBoxLevel2_7.Size = new System.Drawing.Size(70, 20);
			textBoxLevel2_7.TabIndex = 8;
			textBoxLevel2_7.Text = "0";
			textBoxLevel2_7.Enter += new System.EventHandler(textBoxLevel2_7_Leave);
			textBoxLevel2_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxLevel2_7_KeyPress);
			textBoxLevel2_7.Leave += new System.EventHandler(textBoxLevel2_7_Leave);
			// 
			// domainUpDownParam2_7
			// 
			domainUpDownParam2_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			domainUpDownParam2_7.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
			domainUpDownParam2_7.Location = new System.Drawing.Point(10, 42);
			domainUpDownParam2_7.Name = "domainUpDownParam2_7";
			domainUpDownParam2_7.Size = new System.Drawing.Size(178, 21);
			domainUpDownParam2_7.TabIndex = 7;
			// Tag 4 is the measurement selector of parameter 2.
			domainUpDownParam2_7.Tag = "4";
			domainUpDownParam2_7.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_7_SelectedValueChanged);
			// 
			// comboBoxAlg2_7
			// 
			comboBoxAlg2_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxAlg2_7.FormattingEnabled = true;
			comboBoxAlg2_7.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
			comboBoxAlg2_7.Location = new System.Drawing.Point(10, 16);
			comboBoxAlg2_7.Name = "comboBoxAlg2_7";
			comboBoxAlg2_7.Size = new System.Drawing.Size(178, 21);
			comboBoxAlg2_7.TabIndex = 6;
			// Tag 3 is the algorithm selector of parameter 2.
			comboBoxAlg2_7.Tag = "3";
			comboBoxAlg2_7.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_7_SelectedValueChanged);
			// 
			// groupBoxParam1_7
			// 
			groupBoxParam1_7.Controls.Add(this.label47);
			groupBoxParam1_7.Controls.Add(this.textBoxLevel1_7);
			groupBoxParam1_7.Controls.Add(this.domainUpDownParam1_7);
			groupBoxParam1_7.Controls.Add(this.comboBoxAlg1_7);
			groupBoxParam1_7.Enabled = false;
			// The top slot, at y = 24.
			groupBoxParam1_7.Location = new System.Drawing.Point(282, 24);
			groupBoxParam1_7.Name = "groupBoxParam1_7";
			groupBoxParam1_7.Size = new System.Drawing.Size(320, 70);
			groupBoxParam1_7.TabIndex = 12;
			groupBoxParam1_7.TabStop = false;
			groupBoxParam1_7.Text = "Параметр 1";
			// 
			// label47
			// 
			label47.AutoSize = true;
			label47.Location = new System.Drawing.Point(190, 23);
			label47.Name = "label47";
			label47.Size = new System.Drawing.Size(128, 13);
			label47.TabIndex = 9;
			label47.Text = "Порог срабатывания, %";
			// 
			// textBoxLevel1_7
			// 
			textBoxLevel1_7.Location = new System.Drawing.Point(202, 42);
			textBoxLevel1_7.Name = "textBoxLevel1_7";
			textBoxLevel1_7.Size = new System.Drawing.Size(70, 20);
			textBoxLevel1_7.TabIndex = 8;
			textBoxLevel1_7.Text = "0";
			textBoxLevel1_7.Enter += new System.EventHandler(textBoxLevel1_7_Leave);
			textBoxLevel1_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxLevel1_7_KeyPress);
			textBoxLevel1_7.Leave += new System.EventHandler(textBoxLevel1_7_Leave);
			// 
			// domainUpDownParam1_7
			// 
			domainUpDownParam1_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			domainUpDownParam1_7.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
			domainUpDownParam1_7.Location = new System.Drawing.Point(10, 42);
			domainUpDownParam1_7.Name = "domainUpDownParam1_7";
			domainUpDownParam1_7.Size = new System.Drawing.Size(178, 21);
			domainUpDownParam1_7.TabIndex = 7;
			// Tag 2 is the measurement selector of parameter 1.
			domainUpDownParam1_7.Tag = "2";
			domainUpDownParam1_7.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_7_SelectedValueChanged);
			// 
			// comboBoxAlg1_7
			// 
			comboBoxAlg1_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxAlg1_7.FormattingEnabled = true;
			comboBoxAlg1_7.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
			comboBoxAlg1_7.Location = new System.Drawing.Point(10, 16);
			comboBoxAlg1_7.Name = "comboBoxAlg1_7";
			comboBoxAlg1_7.Size = new System.Drawing.Size(178, 21);
			comboBoxAlg1_7.TabIndex = 6;
			// Tag 1 is the algorithm selector of parameter 1.
			comboBoxAlg1_7.Tag = "1";
			comboBoxAlg1_7.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_7_SelectedValueChanged);
			// 
			// groupBoxConfig7
			// 
			groupBoxConfig7.Controls.Add(this.checkBoxP4_7);
			// Relay 7's configuration box mirrors relay 6: P4 down to P1, then DI8 down to DI1.
			groupBoxConfig7.Controls.Add(this.checkBoxP3_7);
			groupBoxConfig7.Controls.Add(this.checkBoxP2_7);
			groupBoxConfig7.Controls.Add(this.checkBoxP1_7);
			groupBoxConfig7.Controls.Add(this.checkBoxDI8_7);
			groupBoxConfig7.Controls.Add(this.checkBoxDI7_7);
			groupBoxConfig7.Controls.Add(this.checkBoxDI6_7);
			groupBoxConfig7.Controls.Add(this.checkBoxDI5_7);
			groupBoxConfig7.Controls.Add(this.checkBoxDI4_7);
			groupBoxConfig7.Controls.Add(this.checkBoxDI3_7);
			groupBoxConfig7.Controls.Add(this.checkBoxDI2_7);
			groupBoxConfig7.Controls.Add(this.checkBoxDI1_7);
			// Disabled at start, so its check boxes cannot be toggled.
			groupBoxConfig7.Enabled = false;
			groupBoxConfig7.Location = new System.Drawing.Point(150, 1);
			groupBoxConfig7.Name = "groupBoxConfig7";
			groupBoxConfig7.Size = new System.Drawing.Size(121, 314);
			groupBoxConfig7.TabIndex = 4;
			groupBoxConfig7.TabStop = false;
			groupBoxConfig7.Text = "Конфигурация";
			// 
			// checkBoxP4_7
			// 
			checkBoxP4_7.AutoSize = true;
			checkBoxP4_7.Location = new System.Drawing.Point(22, 273);
			checkBoxP4_7.Name = "checkBoxP4_7";
			checkBoxP4_7.Size = new System.Drawing.Size(86, 17);
			checkBoxP4_7.TabIndex = 24;
			checkBoxP4_7.Text = "Параметр 4";
			checkBoxP4_7.UseVisualStyleBackColor = true;
			// The relay 7 parameter check boxes share their own handler, separate from relay 6's.
			checkBoxP4_7.CheckedChanged += new System.EventHandler(checkBoxP1_7_CheckedChanged);
			// 
			// checkBoxP3_7
			// 
			checkBoxP3_7.AutoSize = true;
			checkBoxP3_7.Location = new System.Drawing.Point(22, 250);
			checkBoxP3_7.Name = "checkBoxP3_7";
			checkBoxP3_7.Size = new System.Drawing.Size(86, 17);
			checkBoxP3_7.TabIndex = 23;
			checkBoxP3_7.Text = "Параметр 3";
			checkBoxP3_7.UseVisualStyleBackColor = true;
			checkBoxP3_7.CheckedChanged += new System.EventHandler(checkBoxP1_7_CheckedChanged);
			// 
			// checkBoxP2_7
			// 
			checkBoxP2_7.AutoSize = true;
			checkBoxP2_7.Location = new System.Drawing.Point(22, 227);
			checkBoxP2_7.Name = "checkBoxP2_7";
			checkBoxP2_7.Size = new System.Drawing.Size(86, 17);
			checkBoxP2_7.TabIndex = 22;
			checkBoxP2_7.Text = "Параметр 2";
			checkBoxP2_7.UseVisualStyleBackColor = true;
			checkBoxP2_7.CheckedChanged += new System.EventHandler(checkBoxP1_7_CheckedChanged);
			// 
			// checkBoxP1_7
			// 
			checkBoxP1_7.AutoSize = true;
			checkBoxP1_7.Location = new System.Drawing.Point(22, 204);
			checkBoxP1_7.Name = "checkBoxP1_7";
			checkBoxP1_7.Size = new System.Drawing.Size(86, 17);
			checkBoxP1_7.TabIndex = 21;
			checkBoxP1_7.Text = "Параметр 1";
			checkBoxP1_7.UseVisualStyleBackColor = true;
			checkBoxP1_7.CheckedChanged += new System.EventHandler(checkBoxP1_7_CheckedChanged);
			// 
			// checkBoxDI8_7
			// 
			checkBoxDI8_7.AutoSize = true;
			checkBoxDI8_7.Location = new System.Drawing.Point(22, 181);
			checkBoxDI8_7.Name = "checkBoxDI8_7";
			checkBoxDI8_7.Size = new System.Drawing.Size(46, 17);
			checkBoxDI8_7.TabIndex = 20;
			checkBoxDI8_7.Text = "DI 8";
			checkBoxDI8_7.UseVisualStyleBackColor = true;
			// The relay 7 DI check boxes share one handler, separate from the parameter check
			// boxes.
			checkBoxDI8_7.CheckedChanged += new System.EventHandler(checkBoxDI1_7_CheckedChanged);
			// 
			// checkBoxDI7_7
			// 
			checkBoxDI7_7.AutoSize = true;
			checkBoxDI7_7.Location = new System.Drawing.Point(22, 158);
			checkBoxDI7_7.Name = "checkBoxDI7_7";
			checkBoxDI7_7.Size = new System.Drawing.Size(46, 17);
			checkBoxDI7_7.TabIndex = 19;
			checkBoxDI7_7.Text = "DI 7";
			checkBoxDI7_7.UseVisualStyleBackColor = true;
			checkBoxDI7_7.CheckedChanged += new System.EventHandler(checkBoxDI1_7_CheckedChanged);
			// 
			// checkBoxDI6_7
			// 
			checkBoxDI6_7.AutoSize = true;
			checkBoxDI6_7.Location = new System.Drawing.Point(22, 135);
			checkBoxDI6_7.Name = "checkBoxDI6_7";
			checkBoxDI6_7.Size = new System.Drawing.Size(46, 17);
			checkBoxDI6_7.TabIndex = 18;
			checkBoxDI6_7.Text = "DI 6";
			checkBoxDI6_7.UseVisualStyleBackColor = true;
			checkBoxDI6_7.CheckedChanged += new System.EventHandler(checkBoxDI1_7_CheckedChanged);
			// 
			// checkBoxDI5_7
			// 
			checkBoxDI5_7.AutoSize = true;
			checkBoxDI5_7.Location = new System.Drawing.Point(22, 112);
			checkBoxDI5_7.Name = "checkBoxDI5_7";
			checkBoxDI5_7.Size = new System.Drawing.Size(46, 17);
			checkBoxDI5_7.TabIndex = 17;
			checkBoxDI5_7.Text = "DI 5";
			checkBoxDI5_7.UseVisualStyleBackColor = true;
			checkBoxDI5_7.CheckedChanged += new System.EventHandler(checkBoxDI1_7_CheckedChanged);
			// 
			// checkBoxDI4_7
			// 
			checkBoxDI4_7.AutoSize = true;
			checkBoxDI4_7.Location = new System.Drawing.Point(22, 89);
			checkBoxDI4_7.Name = "checkBoxDI4_7";
			checkBoxDI4_7.Size = new System.Drawing.Size(46, 17);
			checkBoxDI4_7.TabIndex = 16;
			checkBoxDI4_7.Text = "DI 4";
			checkBoxDI4_7.UseVisualStyleBackColor = true;
			checkBoxDI4_7.CheckedChanged += new System.EventHandler(checkBoxDI1_7_CheckedChanged);
			// 
			// checkBoxDI3_7
			// 
			checkBoxDI3_7.AutoSize = true;
			checkBoxDI3_7.Location = new System.Drawing.Point(22, 66);
			checkBoxDI3_7.Name = "checkBoxDI3_7";
			checkBoxDI3_7.Size = new System.Drawing.Size(46, 17);
			checkBoxDI3_7.TabIndex = 15;
			checkBoxDI3_7.Text = "DI 3";
			checkBoxDI3_7.UseVisualStyleBackColor = true;
			checkBoxDI3_7.CheckedChanged += new System.EventHandler(checkBoxDI1_7_CheckedChanged);
			// 
			// checkBoxDI2_7
			// 
			checkBoxDI2_7.AutoSize = true;
			checkBoxDI2_7.Location = new System.Drawing.Point(22, 43);
			checkBoxDI2_7.Name = "checkBoxDI2_7";
			checkBoxDI2_7.Size = new System.Drawing.Size(46, 17);
			checkBoxDI2_7.TabIndex = 14;
			checkBoxDI2_7.Text = "DI 2";
			checkBoxDI2_7.UseVisualStyleBackColor = true;
			checkBoxDI2_7.CheckedChanged += new System.EventHandler(checkBoxDI1_7_CheckedChanged);
			// 
			// checkBoxDI1_7
			// 
			checkBoxDI1_7.AutoSize = true;
			checkBoxDI1_7.Location = new System.Drawing.Point(22, 20);
			checkBoxDI1_7.Name = "checkBoxDI1_7";
			checkBoxDI1_7.Size = new System.Drawing.Size(46, 17);
			checkBoxDI1_7.TabIndex = 13;
			checkBoxDI1_7.Text = "DI 1";
			checkBoxDI1_7.UseVisualStyleBackColor = true;
			checkBoxDI1_7.CheckedChanged += new System.EventHandler(checkBoxDI1_7_CheckedChanged);
			// 
			// groupBoxLogic7
			// 
			groupBoxLogic7.Controls.Add(this.radioButtonTU7);
			// The relay 7 logic group uses the same seven radio buttons, positions and Tags 1–7 as
			// relay 6.
			groupBoxLogic7.Controls.Add(this.radioButtonOrNot7);
			groupBoxLogic7.Controls.Add(this.radioButtonAndNot7);
			groupBoxLogic7.Controls.Add(this.radioButtonOr7);
			groupBoxLogic7.Controls.Add(this.radioButtonAnd7);
			groupBoxLogic7.Controls.Add(this.radioButtonOn7);
			groupBoxLogic7.Controls.Add(this.radioButtonOff7);
			groupBoxLogic7.Location = new System.Drawing.Point(4, 1);
			groupBoxLogic7.Name = "groupBoxLogic7";
			groupBoxLogic7.Size = new System.Drawing.Size(135, 314);
			groupBoxLogic7.TabIndex = 1;
			groupBoxLogic7.TabStop = false;
			groupBoxLogic7.Text = "Логика работы";
			// 
			// radioButtonTU7
			// 
			radioButtonTU7.AutoSize = true;
			radioButtonTU7.Location = new System.Drawing.Point(13, 200);
			radioButtonTU7.Name = "radioButtonTU7";
			radioButtonTU7.Size = new System.Drawing.Size(56, 17);
			radioButtonTU7.TabIndex = 7;
			// Tag 7, captioned "From ТУ".
			radioButtonTU7.Tag = "7";
			radioButtonTU7.Text = "От ТУ";
			radioButtonTU7.UseVisualStyleBackColor = true;
			radioButtonTU7.CheckedChanged += new System.EventHandler(radioButtonOff7_CheckedChanged);
			// 
			// radioButtonOrNot7
			// 
			radioButtonOrNot7.AutoSize = true;
			radioButtonOrNot7.Location = new System.Drawing.Point(13, 170);
			radioButtonOrNot7.Name = "radioButtonOrNot7";
			radioButtonOrNot7.Size = new System.Drawing.Size(67, 17);
			radioButtonOrNot7.TabIndex = 6;
			radioButtonOrNot7.Tag = "6";
			radioButtonOrNot7.Text = "ИЛИ-НЕ";
			radioButtonOrNot7.UseVisualStyleBackColor = true;
			radioButtonOrNot7.CheckedChanged += new System.EventHandler(radioButtonOff7_CheckedChanged);
			// 
			// radioButtonAndNot7
			// 
			radioButtonAndNot7.AutoSize = true;
			radioButtonAndNot7.Location = new System.Drawing.Point(13, 140);
			radioButtonAndNot7.Name = "radioButtonAndNot7";
			radioButtonAndNot7.Size = new System.Drawing.Size(49, 17);
			radioButtonAndNot7.TabIndex = 5;
			// Tag 5 again shows "ИЛИ" (OR) on this control.
			radioButtonAndNot7.Tag = "5";
			radioButtonAndNot7.Text = "ИЛИ";
			radioButtonAndNot7.UseVisualStyleBackColor = true;
			radioButtonAndNot7.CheckedChanged += new System.EventHandler(radioButtonOff7_CheckedChanged);
			// 
			// radioButtonOr7
			// 
			radioButtonOr7.AutoSize = true;
			radioButtonOr7.Location = new System.Drawing.Point(13, 110);
			radioButtonOr7.Name = "radioButtonOr7";
			radioButtonOr7.Size = new System.Drawing.Size(51, 17);
			radioButtonOr7.TabIndex = 4;
			radioButtonOr7.Tag = "4";
			// Tag 4 again shows "И-НЕ" (NAND) on this control.
			radioButtonOr7.Text = "И-НЕ";
			radioButtonOr7.UseVisualStyleBackColor = true;
			radioButtonOr7.CheckedChanged += new System.EventHandler(radioButtonOff7_CheckedChanged);
			// 
			// radioButtonAnd7
			// 
			radioButtonAnd7.AutoSize = true;
			radioButtonAnd7.Location = new System.Drawing.Point(13, 80);
			radioButtonAnd7.Name = "radioButtonAnd7";
			radioButtonAnd7.Size = new System.Drawing.Size(33, 17);
			radioButtonAnd7.TabIndex = 3;
			radioButtonAnd7.Tag = "3";
			radioButtonAnd7.Text = "И";
			radioButtonAnd7.UseVisualStyleBackColor = true;
			radioButtonAnd7.CheckedChanged += new System.EventHandler(radioButtonOff7_CheckedChanged);
			// 
			// radioButtonOn7
			// 
			radioButtonOn7.AutoSize = true;
			radioButtonOn7.Location = new System.Drawing.Point(13, 50);
			radioButtonOn7.Name = "radioButtonOn7";
			radioButtonOn7.Size = new System.Drawing.Size(113, 17);
			radioButtonOn7.TabIndex = 2;
			radioButtonOn7.Tag = "2";
			radioButtonOn7.Text = "Всегда включено";
			radioButtonOn7.UseVisualStyleBackColor = true;
			radioButtonOn7.CheckedChanged += new System.EventHandler(radioButtonOff7_CheckedChanged);
			// 
			// radioButtonOff7
			// 
			radioButtonOff7.AutoSize = true;
			// Relay 7 also defaults to "Disabled". It is checked before the handler is attached,
			// so startup does not run it.
			radioButtonOff7.Checked = true;
			radioButtonOff7.Location = new System.Drawing.Point(13, 20);
			radioButtonOff7.Name = "radioButtonOff7";
			radioButtonOff7.Size = new System.Drawing.Size(81, 17);
			radioButtonOff7.TabIndex = 1;
			radioButtonOff7.TabStop = true;
			radioButtonOff7.Tag = "1";
			radioButtonOff7.Text = "Отключено";
			radioButtonOff7.UseVisualStyleBackColor = true;
			// Subscribed last, for the same reason as on relay 6.
			radioButtonOff7.CheckedChanged += new System.EventHandler(radioButtonOff7_CheckedChanged);
			// 
			// label18
			// 
			label18.AutoSize = true;
			// The "Relay not installed" caption for DO 7, at the shared (360, 30) position beneath
			// the panel.
			label18.Location = new System.Drawing.Point(360, 30);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(114, 13);
			label18.TabIndex = 2;
			label18.Text = "Реле не установлено";
			// DO 8 page: same border, position and 799×328 size as DO 7.
			DO8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The panel is added first and therefore draws over the "not installed" label that
			// follows.
			DO8.Controls.Add(this.panel_8);
			DO8.Controls.Add(this.label19);
			DO8.Location = new System.Drawing.Point(4, 22);
			DO8.Name = "DO8";
			DO8.Size = new System.Drawing.Size(799, 328);
			DO8.TabIndex = 7;
			DO8.Text = "DO 8";
			DO8.UseVisualStyleBackColor = true;
			// Relay 8's panel has the same fourteen-child makeup as relay 7's.
			panel_8.Controls.Add(this.buttonOff8);
			panel_8.Controls.Add(this.buttonOn8);
			panel_8.Controls.Add(this.numericUpDownPulseWidth8);
			panel_8.Controls.Add(this.textBoxPulseWidth8);
			panel_8.Controls.Add(this.labelPulseWudth8);
			panel_8.Controls.Add(this.numericUpDownTimeCheck8);
			panel_8.Controls.Add(this.textBoxTimeCheck8);
			panel_8.Controls.Add(this.labelTimeCheck8);
			panel_8.Controls.Add(this.groupBoxParam4_8);
			panel_8.Controls.Add(this.groupBoxParam3_8);
			panel_8.Controls.Add(this.groupBoxParam2_8);
			panel_8.Controls.Add(this.groupBoxParam1_8);
			panel_8.Controls.Add(this.groupBoxConfig8);
			panel_8.Controls.Add(this.groupBoxLogic8);
			panel_8.Location = new System.Drawing.Point(3, 3);
			panel_8.Name = "panel_8";
			panel_8.Size = new System.Drawing.Size(789, 318);
			panel_8.TabIndex = 1;
			// Relay 8's manual buttons also start disabled.
			buttonOff8.Enabled = false;
			buttonOff8.Location = new System.Drawing.Point(696, 282);
			buttonOff8.Name = "buttonOff8";
			buttonOff8.Size = new System.Drawing.Size(70, 23);
			buttonOff8.TabIndex = 45;
			// Tag 14 is relay 8's off button (2 × 8 − 2).
			buttonOff8.Tag = "14";
			buttonOff8.Text = "Откл. реле";
			buttonOff8.UseVisualStyleBackColor = true;
			// Relay 8 buttons share the same Click handler as relay 7, so all four buttons in this
			// method reach one method, which receives Tags 12–15.
			buttonOff8.Click += new System.EventHandler(buttonOn1_Click);
			buttonOn8.Enabled = false;
			buttonOn8.Location = new System.Drawing.Point(617, 282);
			buttonOn8.Name = "buttonOn8";
			buttonOn8.Size = new System.Drawing.Size(70, 23);
			buttonOn8.TabIndex = 44;
			// Tag 15 is relay 8's on button (2 × 8 − 1).
			buttonOn8.Tag = "15";
			buttonOn8.Text = "Вкл. реле";
			buttonOn8.UseVisualStyleBackColor = true;
			buttonOn8.Click += new System.EventHandler(buttonOn1_Click);
			numericUpDownPulseWidth8.Location = new System.Drawing.Point(684, 252);
			// Same 32767 ceiling as relay 7's pulse width.
			numericUpDownPulseWidth8.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			numericUpDownPulseWidth8.Name = "numericUpDownPulseWidth8";
			numericUpDownPulseWidth8.Size = new System.Drawing.Size(17, 20);
			numericUpDownPulseWidth8.TabIndex = 24;
			// A per-relay handler for pulse-width changes.
			numericUpDownPulseWidth8.ValueChanged += new System.EventHandler(numericUpDownPulseWidth8_ValueChanged);
			textBoxPulseWidth8.Enabled = false;
			textBoxPulseWidth8.Location = new System.Drawing.Point(614, 252);
			textBoxPulseWidth8.Name = "textBoxPulseWidth8";
			textBoxPulseWidth8.Size = new System.Drawing.Size(70, 20);
			textBoxPulseWidth8.TabIndex = 23;
			// Also starts at "Infinite".
			textBoxPulseWidth8.Text = "Бесконечно";
			textBoxPulseWidth8.Enter += new System.EventHandler(textBoxPulseWidth8_Leave);
			textBoxPulseWidth8.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxPulseWidth8_KeyDown);
			textBoxPulseWidth8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxPulseWidth8_KeyPress);
			textBoxPulseWidth8.Leave += new System.EventHandler(textBoxPulseWidth8_Leave);
			labelPulseWudth8.AutoSize = true;
			labelPulseWudth8.Enabled = false;
			labelPulseWudth8.Location = new System.Drawing.Point(604, 235);
			labelPulseWudth8.Name = "labelPulseWudth8";
			labelPulseWudth8.Size = new System.Drawing.Size(182, 13);
			labelPulseWudth8.TabIndex = 22;
			labelPulseWudth8.Text = "Длительность импульса MODBUS";
			numericUpDownTimeCheck8.Location = new System.Drawing.Point(684, 46);
			numericUpDownTimeCheck8.Name = "numericUpDownTimeCheck8";
			numericUpDownTimeCheck8.Size = new System.Drawing.Size(17, 20);
			numericUpDownTimeCheck8.TabIndex = 21;
			// Starts at 5 before ValueChanged is attached, so no event fires for the initial
			// value.
			numericUpDownTimeCheck8.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			numericUpDownTimeCheck8.ValueChanged += new System.EventHandler(numericUpDownTimeCheck8_ValueChanged);
			textBoxTimeCheck8.Enabled = false;
			textBoxTimeCheck8.Location = new System.Drawing.Point(614, 46);
			textBoxTimeCheck8.Name = "textBoxTimeCheck8";
			textBoxTimeCheck8.Size = new System.Drawing.Size(70, 20);
			textBoxTimeCheck8.TabIndex = 20;
			// Starts at "0.5", matching relay 7.
			textBoxTimeCheck8.Text = "0.5";
			// Enter and Leave both run this box's Leave handler.
			textBoxTimeCheck8.Enter += new System.EventHandler(textBoxTimeCheck8_Leave);
			textBoxTimeCheck8.KeyDown += new System.Windows.Forms.KeyEventHandler(textBoxTimeCheck8_KeyDown);
			textBoxTimeCheck8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxTimeCheck8_KeyPress);
			textBoxTimeCheck8.Leave += new System.EventHandler(textBoxTimeCheck8_Leave);
			labelTimeCheck8.AutoSize = true;
			labelTimeCheck8.Enabled = false;
			labelTimeCheck8.Location = new System.Drawing.Point(611, 26);
			labelTimeCheck8.Name = "labelTimeCheck8";
			labelTimeCheck8.Size = new System.Drawing.Size(115, 13);
			labelTimeCheck8.TabIndex = 19;
			labelTimeCheck8.Text = "Время перепроверки";
			// 
			// groupBoxParam4_8
			// 
			groupBoxParam4_8.Controls.Add(this.label38);
			// Parameter box 4 for relay 8.
			groupBoxParam4_8.Controls.Add(this.textBoxLevel4_8);
			groupBoxParam4_8.Controls.Add(this.domainUpDownParam4_8);
			groupBoxParam4_8.Controls.Add(this.comboBoxAlg4_8);
			groupBoxParam4_8.Enabled = false;
			// The bottom slot, at y = 246.
			groupBoxParam4_8.Location = new System.Drawing.Point(282, 246);
			groupBoxParam4_8.Name = "groupBoxParam4_8";
			groupBoxParam4_8.Size = new System.Drawing.Size(320, 70);
			groupBoxParam4_8.TabIndex = 15;
			groupBoxParam4_8.TabStop = false;
			groupBoxParam4_8.Text = "Параметр 4";
			// 
			// label38
			// 
			label38.AutoSize = true;
			label38.Location = new System.Drawing.Point(190, 23);
			label38.Name = "label38";
			label38.Size = new System.Drawing.Size(128, 13);
			label38.TabIndex = 10;
			label38.Text = "Порог срабатывания, %";
			// 
			// textBoxLevel4_8
			// 
			textBoxLevel4_8.Location = new System.Drawing.Point(202, 42);
			textBoxLevel4_8.Name = "textBoxLevel4_8";
			textBoxLevel4_8.Size = new System.Drawing.Size(70, 20);
			textBoxLevel4_8.TabIndex = 8;
			textBoxLevel4_8.Text = "0";
			textBoxLevel4_8.Enter += new System.EventHandler(textBoxLevel4_8_Leave);
			textBoxLevel4_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxLevel4_8_KeyPress);
			textBoxLevel4_8.Leave += new System.EventHandler(textBoxLevel4_8_Leave);
			// 
			// domainUpDownParam4_8
			// 
			domainUpDownParam4_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			domainUpDownParam4_8.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
			domainUpDownParam4_8.Location = new System.Drawing.Point(10, 42);
			domainUpDownParam4_8.Name = "domainUpDownParam4_8";
			domainUpDownParam4_8.Size = new System.Drawing.Size(178, 21);
			domainUpDownParam4_8.TabIndex = 7;
			// Tag 8 is the measurement selector of parameter 4, using relay 8's own shared
			// handler.
			domainUpDownParam4_8.Tag = "8";
			domainUpDownParam4_8.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_8_SelectedValueChanged);
			// 
			// comboBoxAlg4_8
			// 
			comboBoxAlg4_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxAlg4_8.FormattingEnabled = true;
			comboBoxAlg4_8.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
			comboBoxAlg4_8.Location = new System.Drawing.Point(10, 16);
			comboBoxAlg4_8.Name = "comboBoxAlg4_8";
			comboBoxAlg4_8.Size = new System.Drawing.Size(178, 21);
			comboBoxAlg4_8.TabIndex = 6;
			// Tag 7 is the algorithm selector of parameter 4.
			comboBoxAlg4_8.Tag = "7";
			comboBoxAlg4_8.SelectedValueChanged += new System.EventHandler(comboBoxAlg1_8_SelectedValueChanged);
			// 
			// groupBoxParam3_8
			// 
			groupBoxParam3_8.Controls.Add(this.label39);
			groupBoxParam3_8.Controls.Add(this.textBoxLevel3_8);
			groupBoxParam3_8.Controls.Add(this.domainUpDownParam3_8);
			groupBoxParam3_8.Controls.Add(this.comboBoxAlg3_8);
			groupBoxParam3_8.Enabled = false;
			// The third slot, at y = 172.
			groupBoxParam3_8.Location = new System.Drawing.Point(282, 172);
			groupBoxParam3_8.Name = "groupBoxParam3_8";
			groupBoxParam3_8.Size = new System.Drawing.Size(320, 70);
			groupBoxParam3_8.TabIndex = 14;
			groupBoxParam3_8.TabStop = false;
			groupBoxParam3_8.Text = "Параметр 3";
			// 
			// label39
			// 
			label39.AutoSize = true;
			label39.Location = new System.Drawing.Point(190, 23);
			label39.Name = "label39";
			label39.Size = new System.Drawing.Size(128, 13);
			label39.TabIndex = 10;
			label39.Text = "Порог срабатывания, %";
			// 
			// textBoxLevel3_8
			// 
			textBoxLevel3_8.Location = new System.Drawing.Point(202, 42);
			textBoxLevel3_8.Name = "textBoxLevel3_8";
			textBoxLevel3_8.Size = new System.Drawing.Size(70, 20);
			textBoxLevel3_8.TabIndex = 8;
			// The parameter 3 threshold for relay 8 starts at "0".
			textBoxLevel3_8.Text = "0";
			// Enter runs the Leave handler, as for every threshold box here.
			textBoxLevel3_8.Enter += new System.EventHandler(textBoxLevel3_8_Leave);
			textBoxLevel3_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxLevel3_8_KeyPress);
			// Leave runs the same handler as Enter.
			textBoxLevel3_8.Leave += new System.EventHandler(textBoxLevel3_8_Leave);
        }
    }
}

/*
 * Builds the relay‑8 page of the settings form and then finishes the form‑wide designer setup. It
 * configures the parameter group boxes (an algorithm list, a measurement list and a percent
 * threshold box), a configuration box of DI and parameter checkboxes, and a logic radio group.
 * Each family of controls is wired to one shared handler, and the combo boxes and radio buttons
 * carry numeric Tag strings. Afterwards it sets the form's size, border, menu and lifecycle
 * events. Finally it resumes layout and ends ISupportInitialize for the containers and numeric
 * inputs of every tab, so it can only run once all those controls exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using System.CodeDom;
using System.Runtime.InteropServices.WindowsRuntime;

namespace E8_SetRelay
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Takes no arguments and returns nothing; it only assigns properties and subscribes
		/// handlers on fields of the partial Form1. Because every control is referenced through
		/// this, each field must already be constructed when the method starts, or the first
		/// assignment throws NullReferenceException.
		/// </summary>
		private void InitializeRelay8AndWindow()
		{
			// DropDownList makes the combo box read‑only for typing, so the selection can only be
			// one of the seven listed measurements and SelectedIndex maps directly to list
			// position, e.g. "Измерение 3" gives index 2.
			this.domainUpDownParam3_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.domainUpDownParam3_8.Items.AddRange(new object[] {
			"Измерение 1",
			"Измерение 2",
			"Измерение 3",
			"Измерение 4",
			"Измерение 5",
			"Измерение 6",
			"Измерение 7"});
			// Measurement lists sit at y = 42, directly under the algorithm list at y = 16, inside
			// a 320×70 parameter group box; both are 178 px wide so they line up.
			this.domainUpDownParam3_8.Location = new System.Drawing.Point(10, 42);
			this.domainUpDownParam3_8.Name = "domainUpDownParam3_8";
			this.domainUpDownParam3_8.Size = new System.Drawing.Size(178, 21);
			this.domainUpDownParam3_8.TabIndex = 7;
			// Tags in the relay‑8 parameter boxes run in pairs per parameter: algorithm box 1,
			// measurement box 2 for parameter 1; 3 and 4 for parameter 2; 5 and 6 for parameter 3.
			// Odd tags are algorithm lists and even tags are measurement lists.
			this.domainUpDownParam3_8.Tag = "6";
			// Every algorithm and measurement combo box on this page, not only comboBoxAlg1_8,
			// reports to comboBoxAlg1_8_SelectedValueChanged; the sender or its Tag is what
			// distinguishes them inside that handler.
			this.domainUpDownParam3_8.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_8_SelectedValueChanged);
			// 
			// comboBoxAlg3_8
			// 
			this.comboBoxAlg3_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// The algorithm list has five fixed modes in this order: disabled, exceed with
			// hysteresis, fall below with hysteresis, exceed without hysteresis, fall below
			// without hysteresis. With DropDownList the chosen mode is simply its index 0–4, so
			// reordering these strings changes the index that any code reading SelectedIndex
			// receives.
			this.comboBoxAlg3_8.FormattingEnabled = true;
			this.comboBoxAlg3_8.Items.AddRange(new object[] {
			"Отключено",
			"Превышение с гистерезисом",
			"Принижение с гистерезисом",
			"Превышение без гистерезиса",
			"Принижение без гистерезиса"});
			this.comboBoxAlg3_8.Location = new System.Drawing.Point(10, 16);
			this.comboBoxAlg3_8.Name = "comboBoxAlg3_8";
			this.comboBoxAlg3_8.Size = new System.Drawing.Size(178, 21);
			this.comboBoxAlg3_8.TabIndex = 6;
			// Tag "5" marks the third parameter's algorithm box in the odd/even scheme described
			// for the measurement box above.
			this.comboBoxAlg3_8.Tag = "5";
			this.comboBoxAlg3_8.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_8_SelectedValueChanged);
			// 
			// groupBoxParam2_8
			// 
			this.groupBoxParam2_8.Controls.Add(this.label40);
			// Children are added label first and combo last; within the group the tab order comes
			// from TabIndex instead: algorithm 6, measurement 7, threshold 8.
			this.groupBoxParam2_8.Controls.Add(this.textBoxLevel2_8);
			this.groupBoxParam2_8.Controls.Add(this.domainUpDownParam2_8);
			this.groupBoxParam2_8.Controls.Add(this.comboBoxAlg2_8);
			// The parameter group boxes start disabled, so their inner controls cannot be edited
			// until something sets Enabled to true.
			this.groupBoxParam2_8.Enabled = false;
			// Parameter boxes stack vertically at x = 282, at y = 24 and y = 98, 74 px apart for a
			// 70 px high box, leaving a 4 px gap.
			this.groupBoxParam2_8.Location = new System.Drawing.Point(282, 98);
			this.groupBoxParam2_8.Name = "groupBoxParam2_8";
			this.groupBoxParam2_8.Size = new System.Drawing.Size(320, 70);
			this.groupBoxParam2_8.TabIndex = 13;
			// TabStop false keeps focus from landing on the group box itself; tabbing goes
			// straight to its child controls.
			this.groupBoxParam2_8.TabStop = false;
			this.groupBoxParam2_8.Text = "Параметр 2";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			// The threshold caption "Порог срабатывания, %" marks the value typed in the box below
			// as a percentage.
			this.label40.Location = new System.Drawing.Point(190, 23);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(128, 13);
			this.label40.TabIndex = 10;
			this.label40.Text = "Порог срабатывания, %";
			// 
			// textBoxLevel2_8
			// 
			this.textBoxLevel2_8.Location = new System.Drawing.Point(202, 42);
			this.textBoxLevel2_8.Name = "textBoxLevel2_8";
			this.textBoxLevel2_8.Size = new System.Drawing.Size(70, 20);
			this.textBoxLevel2_8.TabIndex = 8;
			// The threshold box starts with the text "0", so it is never empty before the user
			// edits it.
			this.textBoxLevel2_8.Text = "0";
			// The Leave handler is also attached to Enter, so the same textBoxLevel2_8_Leave logic
			// runs both when focus arrives and when it departs.
			this.textBoxLevel2_8.Enter += new System.EventHandler(this.textBoxLevel2_8_Leave);
			// KeyPress goes to a per‑box handler, unlike the combo boxes, which share one handler;
			// each threshold box has its own KeyPress and Leave methods.
			this.textBoxLevel2_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel2_8_KeyPress);
			this.textBoxLevel2_8.Leave += new System.EventHandler(this.textBoxLevel2_8_Leave);
			// 
			// domainUpDownParam2_8
			// 
			this.domainUpDownParam2_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// The same seven‑item measurement list is repeated for each parameter; DropDownList
			// again limits the choice to these entries.
			this.domainUpDownParam2_8.Items.AddRange(new object[] {
			"Измерение 1",
			"Измерение 2",
			"Измерение 3",
			"Измерение 4",
			"Измерение 5",
			"Измерение 6",
			"Измерение 7"});
			this.domainUpDownParam2_8.Location = new System.Drawing.Point(10, 42);
			this.domainUpDownParam2_8.Name = "domainUpDownParam2_8";
			this.domainUpDownParam2_8.Size = new System.Drawing.Size(178, 21);
			this.domainUpDownParam2_8.TabIndex = 7;
			// Tag "4" is the even half of parameter 2's pair (algorithm 3, measurement 4).
			this.domainUpDownParam2_8.Tag = "4";
			this.domainUpDownParam2_8.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_8_SelectedValueChanged);
			// 
			// comboBoxAlg2_8
			// 
			this.comboBoxAlg2_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlg2_8.FormattingEnabled = true;
			this.comboBoxAlg2_8.Items.AddRange(new object[] {
			"Отключено",
			"Превышение с гистерезисом",
			"Принижение с гистерезисом",
			"Превышение без гистерезиса",
			"Принижение без гистерезиса"});
			this.comboBoxAlg2_8.Location = new System.Drawing.Point(10, 16);
			this.comboBoxAlg2_8.Name = "comboBoxAlg2_8";
			this.comboBoxAlg2_8.Size = new System.Drawing.Size(178, 21);
			this.comboBoxAlg2_8.TabIndex = 6;
			// Tag "3" is parameter 2's algorithm box, the odd half of the 3/4 pair.
			this.comboBoxAlg2_8.Tag = "3";
			this.comboBoxAlg2_8.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_8_SelectedValueChanged);
			// 
			// groupBoxParam1_8
			// 
			this.groupBoxParam1_8.Controls.Add(this.label41);
			// Parameter 1's box holds the same four controls at the same positions as parameter
			// 2's, so the two layouts stay identical apart from the group's y position.
			this.groupBoxParam1_8.Controls.Add(this.textBoxLevel1_8);
			this.groupBoxParam1_8.Controls.Add(this.domainUpDownParam1_8);
			this.groupBoxParam1_8.Controls.Add(this.comboBoxAlg1_8);
			// Starts disabled like the other parameter boxes.
			this.groupBoxParam1_8.Enabled = false;
			// At y = 24 this is the top parameter box; parameter 2 sits 74 px below it.
			this.groupBoxParam1_8.Location = new System.Drawing.Point(282, 24);
			this.groupBoxParam1_8.Name = "groupBoxParam1_8";
			this.groupBoxParam1_8.Size = new System.Drawing.Size(320, 70);
			this.groupBoxParam1_8.TabIndex = 12;
			this.groupBoxParam1_8.TabStop = false;
			this.groupBoxParam1_8.Text = "Параметр 1";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(190, 23);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(128, 13);
			this.label41.TabIndex = 9;
			this.label41.Text = "Порог срабатывания, %";
			// 
			// textBoxLevel1_8
			// 
			this.textBoxLevel1_8.Location = new System.Drawing.Point(202, 42);
			this.textBoxLevel1_8.Name = "textBoxLevel1_8";
			this.textBoxLevel1_8.Size = new System.Drawing.Size(70, 20);
			this.textBoxLevel1_8.TabIndex = 8;
			// Default threshold text "0", as for parameter 2.
			this.textBoxLevel1_8.Text = "0";
			// Same pattern as parameter 2: textBoxLevel1_8_Leave handles both Enter and Leave.
			this.textBoxLevel1_8.Enter += new System.EventHandler(this.textBoxLevel1_8_Leave);
			this.textBoxLevel1_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel1_8_KeyPress);
			this.textBoxLevel1_8.Leave += new System.EventHandler(this.textBoxLevel1_8_Leave);
			// 
			// domainUpDownParam1_8
			// 
			this.domainUpDownParam1_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.domainUpDownParam1_8.Items.AddRange(new object[] {
			"Измерение 1",
			"Измерение 2",
			"Измерение 3",
			"Измерение 4",
			"Измерение 5",
			"Измерение 6",
			"Измерение 7"});
			this.domainUpDownParam1_8.Location = new System.Drawing.Point(10, 42);
			this.domainUpDownParam1_8.Name = "domainUpDownParam1_8";
			this.domainUpDownParam1_8.Size = new System.Drawing.Size(178, 21);
			this.domainUpDownParam1_8.TabIndex = 7;
			// Tag "2" pairs with the algorithm box's Tag "1" for parameter 1.
			this.domainUpDownParam1_8.Tag = "2";
			this.domainUpDownParam1_8.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_8_SelectedValueChanged);
			// 
			// comboBoxAlg1_8
			// 
			this.comboBoxAlg1_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlg1_8.FormattingEnabled = true;
			this.comboBoxAlg1_8.Items.AddRange(new object[] {
			"Отключено",
			"Превышение с гистерезисом",
			"Принижение с гистерезисом",
			"Превышение без гистерезиса",
			"Принижение без гистерезиса"});
			this.comboBoxAlg1_8.Location = new System.Drawing.Point(10, 16);
			this.comboBoxAlg1_8.Name = "comboBoxAlg1_8";
			this.comboBoxAlg1_8.Size = new System.Drawing.Size(178, 21);
			this.comboBoxAlg1_8.TabIndex = 6;
			// Tag "1" is the lowest tag in the scheme and belongs to parameter 1's algorithm list.
			this.comboBoxAlg1_8.Tag = "1";
			// Like the others, this box is wired to the shared SelectedValueChanged handler.
			this.comboBoxAlg1_8.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_8_SelectedValueChanged);
			// 
			// groupBoxConfig8
			// 
			this.groupBoxConfig8.Controls.Add(this.checkBoxP4_8);
			// The configuration box holds twelve checkboxes, eight DI inputs and four parameters;
			// they are added in reverse of their top‑to‑bottom order, P4 first and DI1 last.
			this.groupBoxConfig8.Controls.Add(this.checkBoxP3_8);
			this.groupBoxConfig8.Controls.Add(this.checkBoxP2_8);
			this.groupBoxConfig8.Controls.Add(this.checkBoxP1_8);
			this.groupBoxConfig8.Controls.Add(this.checkBoxDI8_8);
			this.groupBoxConfig8.Controls.Add(this.checkBoxDI7_8);
			this.groupBoxConfig8.Controls.Add(this.checkBoxDI6_8);
			this.groupBoxConfig8.Controls.Add(this.checkBoxDI5_8);
			this.groupBoxConfig8.Controls.Add(this.checkBoxDI4_8);
			this.groupBoxConfig8.Controls.Add(this.checkBoxDI3_8);
			this.groupBoxConfig8.Controls.Add(this.checkBoxDI2_8);
			this.groupBoxConfig8.Controls.Add(this.checkBoxDI1_8);
			// The configuration box also starts disabled, so none of its twelve checkboxes can be
			// toggled at first.
			this.groupBoxConfig8.Enabled = false;
			// At x = 150 it sits between the logic box (x = 4, width 135, ending at 139) and the
			// parameter boxes at x = 282; its 121 px width ends at 271.
			this.groupBoxConfig8.Location = new System.Drawing.Point(150, 1);
			this.groupBoxConfig8.Name = "groupBoxConfig8";
			// Height 314 matches the logic box, so the two columns have equal height.
			this.groupBoxConfig8.Size = new System.Drawing.Size(121, 314);
			this.groupBoxConfig8.TabIndex = 4;
			this.groupBoxConfig8.TabStop = false;
			this.groupBoxConfig8.Text = "Конфигурация";
			// 
			// checkBoxP4_8
			// 
			this.checkBoxP4_8.AutoSize = true;
			// Checkboxes are spaced 23 px apart from y = 20 (DI 1) to y = 273 (Parameter 4): 20 +
			// 11 × 23 = 273.
			this.checkBoxP4_8.Location = new System.Drawing.Point(22, 273);
			this.checkBoxP4_8.Name = "checkBoxP4_8";
			this.checkBoxP4_8.Size = new System.Drawing.Size(86, 17);
			this.checkBoxP4_8.TabIndex = 24;
			this.checkBoxP4_8.Text = "Параметр 4";
			this.checkBoxP4_8.UseVisualStyleBackColor = true;
			// All four parameter checkboxes share checkBoxP1_8_CheckedChanged; they set no Tag,
			// unlike the combo boxes and radio buttons.
			this.checkBoxP4_8.CheckedChanged += new System.EventHandler(this.checkBoxP1_8_CheckedChanged);
			// 
			// checkBoxP3_8
			// 
			this.checkBoxP3_8.AutoSize = true;
			this.checkBoxP3_8.Location = new System.Drawing.Point(22, 250);
			this.checkBoxP3_8.Name = "checkBoxP3_8";
			this.checkBoxP3_8.Size = new System.Drawing.Size(86, 17);
			this.checkBoxP3_8.TabIndex = 23;
			this.checkBoxP3_8.Text = "Параметр 3";
			this.checkBoxP3_8.UseVisualStyleBackColor = true;
			this.checkBoxP3_8.CheckedChanged += new System.EventHandler(this.checkBoxP1_8_CheckedChanged);
			// 
			// checkBoxP2_8
			// 
			this.checkBoxP2_8.AutoSize = true;
			this.checkBoxP2_8.Location = new System.Drawing.Point(22, 227);
			this.checkBoxP2_8.Name = "checkBoxP2_8";
			this.checkBoxP2_8.Size = new System.Drawing.Size(86, 17);
			this.checkBoxP2_8.TabIndex = 22;
			this.checkBoxP2_8.Text = "Параметр 2";
			this.checkBoxP2_8.UseVisualStyleBackColor = true;
			this.checkBoxP2_8.CheckedChanged += new System.EventHandler(this.checkBoxP1_8_CheckedChanged);
			// 
			// checkBoxP1_8
			// 
			this.checkBoxP1_8.AutoSize = true;
			this.checkBoxP1_8.Location = new System.Drawing.Point(22, 204);
			this.checkBoxP1_8.Name = "checkBoxP1_8";
			this.checkBoxP1_8.Size = new System.Drawing.Size(86, 17);
			this.checkBoxP1_8.TabIndex = 21;
			this.checkBoxP1_8.Text = "Параметр 1";
			this.checkBoxP1_8.UseVisualStyleBackColor = true;
			// The parameter 1 checkbox is at y = 204, right after DI 8 at 181, continuing the 23
			// px step.
			this.checkBoxP1_8.CheckedChanged += new System.EventHandler(this.checkBoxP1_8_CheckedChanged);
			// 
			// checkBoxDI8_8
			// 
			this.checkBoxDI8_8.AutoSize = true;
			this.checkBoxDI8_8.Location = new System.Drawing.Point(22, 181);
			this.checkBoxDI8_8.Name = "checkBoxDI8_8";
			this.checkBoxDI8_8.Size = new System.Drawing.Size(46, 17);
			this.checkBoxDI8_8.TabIndex = 20;
			this.checkBoxDI8_8.Text = "DI 8";
			this.checkBoxDI8_8.UseVisualStyleBackColor = true;
			// All eight DI checkboxes share checkBoxDI1_8_CheckedChanged and also carry no Tag.
			this.checkBoxDI8_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_8_CheckedChanged);
			// 
			// checkBoxDI7_8
			// 
			this.checkBoxDI7_8.AutoSize = true;
			this.checkBoxDI7_8.Location = new System.Drawing.Point(22, 158);
			this.checkBoxDI7_8.Name = "checkBoxDI7_8";
			this.checkBoxDI7_8.Size = new System.Drawing.Size(46, 17);
			this.checkBoxDI7_8.TabIndex = 19;
			this.checkBoxDI7_8.Text = "DI 7";
			this.checkBoxDI7_8.UseVisualStyleBackColor = true;
			this.checkBoxDI7_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_8_CheckedChanged);
			// 
			// checkBoxDI6_8
			// 
			this.checkBoxDI6_8.AutoSize = true;
			this.checkBoxDI6_8.Location = new System.Drawing.Point(22, 135);
			this.checkBoxDI6_8.Name = "checkBoxDI6_8";
			this.checkBoxDI6_8.Size = new System.Drawing.Size(46, 17);
			this.checkBoxDI6_8.TabIndex = 18;
			this.checkBoxDI6_8.Text = "DI 6";
			this.checkBoxDI6_8.UseVisualStyleBackColor = true;
			this.checkBoxDI6_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_8_CheckedChanged);
			// 
			// checkBoxDI5_8
			// 
			this.checkBoxDI5_8.AutoSize = true;
			this.checkBoxDI5_8.Location = new System.Drawing.Point(22, 112);
			this.checkBoxDI5_8.Name = "checkBoxDI5_8";
			this.checkBoxDI5_8.Size = new System.Drawing.Size(46, 17);
			this.checkBoxDI5_8.TabIndex = 17;
			this.checkBoxDI5_8.Text = "DI 5";
			this.checkBoxDI5_8.UseVisualStyleBackColor = true;
			this.checkBoxDI5_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_8_CheckedChanged);
			// 
			// checkBoxDI4_8
			// 
			this.checkBoxDI4_8.AutoSize = true;
			this.checkBoxDI4_8.Location = new System.Drawing.Point(22, 89);
			this.checkBoxDI4_8.Name = "checkBoxDI4_8";
			this.checkBoxDI4_8.Size = new System.Drawing.Size(46, 17);
			this.checkBoxDI4_8.TabIndex = 16;
			this.checkBoxDI4_8.Text = "DI 4";
			this.checkBoxDI4_8.UseVisualStyleBackColor = true;
			this.checkBoxDI4_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_8_CheckedChanged);
			// 
			// checkBoxDI3_8
			// 
			this.checkBoxDI3_8.AutoSize = true;
			this.checkBoxDI3_8.Location = new System.Drawing.Point(22, 66);
			this.checkBoxDI3_8.Name = "checkBoxDI3_8";
			this.checkBoxDI3_8.Size = new System.Drawing.Size(46, 17);
			this.checkBoxDI3_8.TabIndex = 15;
			this.checkBoxDI3_8.Text = "DI 3";
			this.checkBoxDI3_8.UseVisualStyleBackColor = true;
			this.checkBoxDI3_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_8_CheckedChanged);
			// 
			// checkBoxDI2_8
			// 
			this.checkBoxDI2_8.AutoSize = true;
			this.checkBoxDI2_8.Location = new System.Drawing.Point(22, 43);
			this.checkBoxDI2_8.Name = "checkBoxDI2_8";
			this.checkBoxDI2_8.Size = new System.Drawing.Size(46, 17);
			this.checkBoxDI2_8.TabIndex = 14;
			this.checkBoxDI2_8.Text = "DI 2";
			this.checkBoxDI2_8.UseVisualStyleBackColor = true;
			this.checkBoxDI2_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_8_CheckedChanged);
			// 
			// checkBoxDI1_8
			// 
			this.checkBoxDI1_8.AutoSize = true;
			this.checkBoxDI1_8.Location = new System.Drawing.Point(22, 20);
			this.checkBoxDI1_8.Name = "checkBoxDI1_8";
			this.checkBoxDI1_8.Size = new System.Drawing.Size(46, 17);
			this.checkBoxDI1_8.TabIndex = 13;
			this.checkBoxDI1_8.Text = "DI 1";
			this.checkBoxDI1_8.UseVisualStyleBackColor = true;
			// DI 1 is the top checkbox at y = 20 with TabIndex 13; tab indices rise by one down
			// the column up to 24 for Parameter 4.
			this.checkBoxDI1_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_8_CheckedChanged);
			// 
			// groupBoxLogic8
			// 
			this.groupBoxLogic8.Controls.Add(this.radioButtonTU8);
			// Seven radio buttons in one group box form a single exclusive choice, because
			// WinForms radio buttons in the same container uncheck each other automatically.
			this.groupBoxLogic8.Controls.Add(this.radioButtonOrNot8);
			this.groupBoxLogic8.Controls.Add(this.radioButtonAndNot8);
			this.groupBoxLogic8.Controls.Add(this.radioButtonOr8);
			this.groupBoxLogic8.Controls.Add(this.radioButtonAnd8);
			this.groupBoxLogic8.Controls.Add(this.radioButtonOn8);
			this.groupBoxLogic8.Controls.Add(this.radioButtonOff8);
			// The logic box is the leftmost column at x = 4 and, unlike the configuration and
			// parameter boxes, is not disabled.
			this.groupBoxLogic8.Location = new System.Drawing.Point(4, 1);
			this.groupBoxLogic8.Name = "groupBoxLogic8";
			this.groupBoxLogic8.Size = new System.Drawing.Size(135, 314);
			this.groupBoxLogic8.TabIndex = 1;
			this.groupBoxLogic8.TabStop = false;
			this.groupBoxLogic8.Text = "Логика работы";
			// 
			// radioButtonTU8
			// 
			this.radioButtonTU8.AutoSize = true;
			// Radio buttons are spaced 30 px apart from y = 20 to y = 200: 20 + 6 × 30 = 200.
			this.radioButtonTU8.Location = new System.Drawing.Point(13, 200);
			this.radioButtonTU8.Name = "radioButtonTU8";
			this.radioButtonTU8.Size = new System.Drawing.Size(56, 17);
			this.radioButtonTU8.TabIndex = 7;
			// Radio tags "1" to "7" follow the top‑to‑bottom order of the buttons; read the mode
			// from Tag and Text, because the field names of the fifth and fourth buttons do not
			// match their captions ("ИЛИ" and "И-НЕ").
			this.radioButtonTU8.Tag = "7";
			this.radioButtonTU8.Text = "От ТУ";
			this.radioButtonTU8.UseVisualStyleBackColor = true;
			// All seven radio buttons share radioButtonOff8_CheckedChanged; CheckedChanged fires
			// for both the newly checked and the unchecked button in one switch, so that handler
			// can run twice per change.
			this.radioButtonTU8.CheckedChanged += new System.EventHandler(this.radioButtonOff8_CheckedChanged);
			// 
			// radioButtonOrNot8
			// 
			this.radioButtonOrNot8.AutoSize = true;
			this.radioButtonOrNot8.Location = new System.Drawing.Point(13, 170);
			this.radioButtonOrNot8.Name = "radioButtonOrNot8";
			this.radioButtonOrNot8.Size = new System.Drawing.Size(67, 17);
			this.radioButtonOrNot8.TabIndex = 6;
			this.radioButtonOrNot8.Tag = "6";
			this.radioButtonOrNot8.Text = "ИЛИ-НЕ";
			this.radioButtonOrNot8.UseVisualStyleBackColor = true;
			this.radioButtonOrNot8.CheckedChanged += new System.EventHandler(this.radioButtonOff8_CheckedChanged);
			// 
			// radioButtonAndNot8
			// 
			this.radioButtonAndNot8.AutoSize = true;
			this.radioButtonAndNot8.Location = new System.Drawing.Point(13, 140);
			this.radioButtonAndNot8.Name = "radioButtonAndNot8";
			this.radioButtonAndNot8.Size = new System.Drawing.Size(49, 17);
			this.radioButtonAndNot8.TabIndex = 5;
			this.radioButtonAndNot8.Tag = "5";
			// This button's caption is "ИЛИ" with Tag "5", whatever its field name suggests.
			this.radioButtonAndNot8.Text = "ИЛИ";
			this.radioButtonAndNot8.UseVisualStyleBackColor = true;
			this.radioButtonAndNot8.CheckedChanged += new System.EventHandler(this.radioButtonOff8_CheckedChanged);
			// 
			// radioButtonOr8
			// 
			this.radioButtonOr8.AutoSize = true;
			this.radioButtonOr8.Location = new System.Drawing.Point(13, 110);
			this.radioButtonOr8.Name = "radioButtonOr8";
			this.radioButtonOr8.Size = new System.Drawing.Size(51, 17);
			this.radioButtonOr8.TabIndex = 4;
			this.radioButtonOr8.Tag = "4";
			// This button's caption is "И-НЕ" with Tag "4".
			this.radioButtonOr8.Text = "И-НЕ";
			this.radioButtonOr8.UseVisualStyleBackColor = true;
			this.radioButtonOr8.CheckedChanged += new System.EventHandler(this.radioButtonOff8_CheckedChanged);
			// 
			// radioButtonAnd8
			// 
			this.radioButtonAnd8.AutoSize = true;
			this.radioButtonAnd8.Location = new System.Drawing.Point(13, 80);
			this.radioButtonAnd8.Name = "radioButtonAnd8";
			this.radioButtonAnd8.Size = new System.Drawing.Size(33, 17);
			this.radioButtonAnd8.TabIndex = 3;
			this.radioButtonAnd8.Tag = "3";
			this.radioButtonAnd8.Text = "И";
			this.radioButtonAnd8.UseVisualStyleBackColor = true;
			this.radioButtonAnd8.CheckedChanged += new System.EventHandler(this.radioButtonOff8_CheckedChanged);
			// 
			// radioButtonOn8
			// 
			this.radioButtonOn8.AutoSize = true;
			this.radioButtonOn8.Location = new System.Drawing.Point(13, 50);
			this.radioButtonOn8.Name = "radioButtonOn8";
			this.radioButtonOn8.Size = new System.Drawing.Size(113, 17);
			this.radioButtonOn8.TabIndex = 2;
			this.radioButtonOn8.Tag = "2";
			this.radioButtonOn8.Text = "Всегда включено";
			this.radioButtonOn8.UseVisualStyleBackColor = true;
			this.radioButtonOn8.CheckedChanged += new System.EventHandler(this.radioButtonOff8_CheckedChanged);
			// 
			// radioButtonOff8
			// 
			this.radioButtonOff8.AutoSize = true;
			// Off is the default logic mode; setting Checked here gives the group exactly one
			// checked button from the start.
			this.radioButtonOff8.Checked = true;
			this.radioButtonOff8.Location = new System.Drawing.Point(13, 20);
			this.radioButtonOff8.Name = "radioButtonOff8";
			this.radioButtonOff8.Size = new System.Drawing.Size(81, 17);
			this.radioButtonOff8.TabIndex = 1;
			// TabStop true on the checked button lets keyboard focus enter the radio group there.
			this.radioButtonOff8.TabStop = true;
			// Tag "1" is the default mode's tag, matching the top position.
			this.radioButtonOff8.Tag = "1";
			this.radioButtonOff8.Text = "Отключено";
			this.radioButtonOff8.UseVisualStyleBackColor = true;
			this.radioButtonOff8.CheckedChanged += new System.EventHandler(this.radioButtonOff8_CheckedChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			// The label "Реле не установлено" (relay not installed) is placed at (360, 30), clear
			// of the other controls shown here.
			this.label19.Location = new System.Drawing.Point(360, 30);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(114, 13);
			this.label19.TabIndex = 2;
			this.label19.Text = "Реле не установлено";
			// 
			// labelDevNum
			// 
			this.labelDevNum.AutoSize = true;
			// The device number and device name labels sit at the top left, name at y = 6 above
			// number at y = 20.
			this.labelDevNum.Location = new System.Drawing.Point(10, 20);
			this.labelDevNum.Name = "labelDevNum";
			this.labelDevNum.Size = new System.Drawing.Size(104, 13);
			this.labelDevNum.TabIndex = 3;
			this.labelDevNum.Text = "Номер устройства:";
			// 
			// labelDevName
			// 
			this.labelDevName.AutoSize = true;
			this.labelDevName.Location = new System.Drawing.Point(10, 6);
			this.labelDevName.Name = "labelDevName";
			this.labelDevName.Size = new System.Drawing.Size(123, 13);
			this.labelDevName.TabIndex = 0;
			// The trailing space in the device name caption leaves room for a value appended after
			// it.
			this.labelDevName.Text = "Название устройства: ";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// The client area is fixed at 811×487; together with FixedSingle and the disabled
			// maximize box, the user cannot resize the window.
			this.ClientSize = new System.Drawing.Size(811, 487);
			// Only the three top‑level containers are added to the form itself; every other
			// control on the form hangs below panel1 or the strips.
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			// MainMenuStrip names menuStrip1 as the form's main menu, which WinForms uses for menu
			// keyboard activation and MDI menu merging.
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "Form1";
			// The window title is the Russian caption for relay and discrete input setup, padded
			// with spaces before a trailing text.
			this.Text = "Настройка реле и дискретных входов              10/04/2024";
			// Form lifecycle events: Load runs before the first display, FormClosed after closing,
			// and LocationChanged on every move of the window.
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
			// ResumeLayout(false) re‑enables layout without running it at once, and the
			// PerformLayout that follows does the single pass; this pairing repeats for each
			// container below.
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			// The resume sequence covers containers from every tab, not just relay 8, so this
			// block completes the designer setup for the whole form.
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			// tabControlDO is resumed without its own PerformLayout; its pages DI1_8 and DO1–DO8
			// each get ResumeLayout and PerformLayout right after it.
			this.tabControlDO.ResumeLayout(false);
			// DI1_8 is resumed here together with its panel, and its NumericUpDowns then receive
			// EndInit.
			this.DI1_8.ResumeLayout(false);
			this.DI1_8.PerformLayout();
			this.panelDI.ResumeLayout(false);
			this.panelDI.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI4)).EndInit();
			// Each relay tab follows the same order: the tab page, its inner panel, EndInit for
			// the pulse width and check time NumericUpDowns, then the four parameter boxes from 4
			// down to 1, then the configuration box and the logic box.
			this.DO1.ResumeLayout(false);
			this.DO1.PerformLayout();
			this.panel_1.ResumeLayout(false);
			this.panel_1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck1)).EndInit();
			this.groupBoxParam4_1.ResumeLayout(false);
			this.groupBoxParam4_1.PerformLayout();
			this.groupBoxParam3_1.ResumeLayout(false);
			this.groupBoxParam3_1.PerformLayout();
			this.groupBoxParam2_1.ResumeLayout(false);
			this.groupBoxParam2_1.PerformLayout();
			this.groupBoxParam1_1.ResumeLayout(false);
			this.groupBoxParam1_1.PerformLayout();
			this.groupBoxConfig1.ResumeLayout(false);
			this.groupBoxConfig1.PerformLayout();
			this.groupBoxLogic1.ResumeLayout(false);
			this.groupBoxLogic1.PerformLayout();
			this.DO2.ResumeLayout(false);
			this.DO2.PerformLayout();
			this.panel_2.ResumeLayout(false);
			this.panel_2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck2)).EndInit();
			this.groupBoxParam4_2.ResumeLayout(false);
			this.groupBoxParam4_2.PerformLayout();
			this.groupBoxParam3_2.ResumeLayout(false);
			this.groupBoxParam3_2.PerformLayout();
			this.groupBoxParam2_2.ResumeLayout(false);
			this.groupBoxParam2_2.PerformLayout();
			this.groupBoxParam1_2.ResumeLayout(false);
			this.groupBoxParam1_2.PerformLayout();
			this.groupBoxConfig2.ResumeLayout(false);
			this.groupBoxConfig2.PerformLayout();
			this.groupBoxLogic2.ResumeLayout(false);
			this.groupBoxLogic2.PerformLayout();
			this.DO3.ResumeLayout(false);
			this.DO3.PerformLayout();
			this.panel_3.ResumeLayout(false);
			this.panel_3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck3)).EndInit();
			this.groupBoxParam4_3.ResumeLayout(false);
			this.groupBoxParam4_3.PerformLayout();
			this.groupBoxParam3_3.ResumeLayout(false);
			this.groupBoxParam3_3.PerformLayout();
			this.groupBoxParam2_3.ResumeLayout(false);
			this.groupBoxParam2_3.PerformLayout();
			this.groupBoxParam1_3.ResumeLayout(false);
			this.groupBoxParam1_3.PerformLayout();
			this.groupBoxConfig3.ResumeLayout(false);
			this.groupBoxConfig3.PerformLayout();
			this.groupBoxLogic3.ResumeLayout(false);
			this.groupBoxLogic3.PerformLayout();
			this.DO4.ResumeLayout(false);
			this.DO4.PerformLayout();
			this.panel_4.ResumeLayout(false);
			this.panel_4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck4)).EndInit();
			this.groupBoxParam4_4.ResumeLayout(false);
			this.groupBoxParam4_4.PerformLayout();
			this.groupBoxParam3_4.ResumeLayout(false);
			this.groupBoxParam3_4.PerformLayout();
			this.groupBoxParam2_4.ResumeLayout(false);
			this.groupBoxParam2_4.PerformLayout();
			this.groupBoxParam1_4.ResumeLayout(false);
			this.groupBoxParam1_4.PerformLayout();
			this.groupBoxConfig4.ResumeLayout(false);
			this.groupBoxConfig4.PerformLayout();
			this.groupBoxLogic4.ResumeLayout(false);
			this.groupBoxLogic4.PerformLayout();
			this.DO5.ResumeLayout(false);
			this.DO5.PerformLayout();
			this.panel_5.ResumeLayout(false);
			this.panel_5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck5)).EndInit();
			this.groupBoxParam4_5.ResumeLayout(false);
			this.groupBoxParam4_5.PerformLayout();
			this.groupBoxParam3_5.ResumeLayout(false);
			this.groupBoxParam3_5.PerformLayout();
			this.groupBoxParam2_5.ResumeLayout(false);
			this.groupBoxParam2_5.PerformLayout();
			this.groupBoxParam1_5.ResumeLayout(false);
			this.groupBoxParam1_5.PerformLayout();
			this.groupBoxConfig5.ResumeLayout(false);
			this.groupBoxConfig5.PerformLayout();
			this.groupBoxLogic5.ResumeLayout(false);
			this.groupBoxLogic5.PerformLayout();
			this.DO6.ResumeLayout(false);
			this.DO6.PerformLayout();
			this.panel_6.ResumeLayout(false);
			this.panel_6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck6)).EndInit();
			this.groupBoxParam4_6.ResumeLayout(false);
			this.groupBoxParam4_6.PerformLayout();
			this.groupBoxParam3_6.ResumeLayout(false);
			this.groupBoxParam3_6.PerformLayout();
			this.groupBoxParam2_6.ResumeLayout(false);
			this.groupBoxParam2_6.PerformLayout();
			this.groupBoxParam1_6.ResumeLayout(false);
			this.groupBoxParam1_6.PerformLayout();
			this.groupBoxConfig6.ResumeLayout(false);
			this.groupBoxConfig6.PerformLayout();
			this.groupBoxLogic6.ResumeLayout(false);
			this.groupBoxLogic6.PerformLayout();
			this.DO7.ResumeLayout(false);
			this.DO7.PerformLayout();
			this.panel_7.ResumeLayout(false);
			this.panel_7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck7)).EndInit();
			this.groupBoxParam4_7.ResumeLayout(false);
			this.groupBoxParam4_7.PerformLayout();
			this.groupBoxParam3_7.ResumeLayout(false);
			this.groupBoxParam3_7.PerformLayout();
			this.groupBoxParam2_7.ResumeLayout(false);
			this.groupBoxParam2_7.PerformLayout();
			this.groupBoxParam1_7.ResumeLayout(false);
			this.groupBoxParam1_7.PerformLayout();
			this.groupBoxConfig7.ResumeLayout(false);
			this.groupBoxConfig7.PerformLayout();
			this.groupBoxLogic7.ResumeLayout(false);
			this.groupBoxLogic7.PerformLayout();
			this.DO8.ResumeLayout(false);
			this.DO8.PerformLayout();
			this.panel_8.ResumeLayout(false);
			// Relay 8 is the last tab and uses the same order, resuming the group boxes configured
			// earlier in this method.
			this.panel_8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck8)).EndInit();
			this.groupBoxParam4_8.ResumeLayout(false);
			this.groupBoxParam4_8.PerformLayout();
			this.groupBoxParam3_8.ResumeLayout(false);
			this.groupBoxParam3_8.PerformLayout();
			this.groupBoxParam2_8.ResumeLayout(false);
			this.groupBoxParam2_8.PerformLayout();
			this.groupBoxParam1_8.ResumeLayout(false);
			this.groupBoxParam1_8.PerformLayout();
			this.groupBoxConfig8.ResumeLayout(false);
			this.groupBoxConfig8.PerformLayout();
			this.groupBoxLogic8.ResumeLayout(false);
			this.groupBoxLogic8.PerformLayout();
			// The form's own layout is resumed last so that its single layout pass runs once all
			// child containers are active again.
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

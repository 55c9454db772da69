namespace E8_SetRelay
{  
    public partial class Form1
    {
        private void InitializeRelays4To6()
        {
            this.groupBoxParam2_4.TabIndex = 13;
            this.groupBoxParam2_4.TabStop = false;
            // The group title numbers the parameter from 1 to 4. It matches the N used in the 2N−1
            // and 2N Tags of the combo boxes inside the group.
            this.groupBoxParam2_4.Text = "Параметр 2";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(190, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(128, 13);
            this.label22.TabIndex = 10;
            // The label gives the threshold unit as a percentage. The text box under it holds only
            // text, and this method puts no numeric limit on it.
            this.label22.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel2_4
            // 
            this.textBoxLevel2_4.Location = new System.Drawing.Point(202, 42);
            this.textBoxLevel2_4.Name = "textBoxLevel2_4";
            this.textBoxLevel2_4.Size = new System.Drawing.Size(70, 20);
            this.textBoxLevel2_4.TabIndex = 8;
            // The threshold starts as the text 0 rather than an empty string. Any code that parses
            // the field on focus change therefore sees a number from the start.
            this.textBoxLevel2_4.Text = "0";
            // Enter is wired to the Leave handler, so textBoxLevel2_4_Leave runs both when focus
            // arrives and when it departs. Any change to that handler applies to both moments. The
            // same pairing is used on every level, pulse-width and recheck-time text box in this
            // method.
            this.textBoxLevel2_4.Enter += new System.EventHandler(this.textBoxLevel2_4_Leave);
            this.textBoxLevel2_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel2_4_KeyPress);
            this.textBoxLevel2_4.Leave += new System.EventHandler(this.textBoxLevel2_4_Leave);
            // 
            // domainUpDownParam2_4
            // 
            this.domainUpDownParam2_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList style lets the user pick only from these seven entries and not type
            // free text. SelectedIndex is therefore −1 while nothing is chosen, and 0 to 6
            // afterwards. The item order decides which index each Измерение entry gets.
            this.domainUpDownParam2_4.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
            this.domainUpDownParam2_4.Location = new System.Drawing.Point(10, 42);
            this.domainUpDownParam2_4.Name = "domainUpDownParam2_4";
            this.domainUpDownParam2_4.Size = new System.Drawing.Size(178, 21);
            this.domainUpDownParam2_4.TabIndex = 7;
            // Within a parameter group, the Tag is 2N for the measurement box and 2N−1 for the
            // algorithm box, where N is the parameter number. Parameter 2 therefore gives 4 here
            // and 3 on comboBoxAlg2_4. All eight selectors of relay 4 share
            // comboBoxAlg1_4_SelectedValueChanged. Apart from Name, the Tag is the only
            // per-control value set here that tells them apart. It is stored as a string, so
            // reading it as a number needs a parse.
            this.domainUpDownParam2_4.Tag = "4";
            this.domainUpDownParam2_4.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_4_SelectedValueChanged);
            // 
            // comboBoxAlg2_4
            // 
            this.comboBoxAlg2_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg2_4.FormattingEnabled = true;
            // The item order fixes each algorithm's SelectedIndex: 0 is Отключено, 1 and 2 are the
            // hysteresis variants, 3 and 4 are the variants without hysteresis. Inserting or
            // reordering entries changes the index of every later item.
            this.comboBoxAlg2_4.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
            this.comboBoxAlg2_4.Location = new System.Drawing.Point(10, 16);
            this.comboBoxAlg2_4.Name = "comboBoxAlg2_4";
            this.comboBoxAlg2_4.Size = new System.Drawing.Size(178, 21);
            this.comboBoxAlg2_4.TabIndex = 6;
            this.comboBoxAlg2_4.Tag = "3";
            this.comboBoxAlg2_4.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_4_SelectedValueChanged);
            // 
            // groupBoxParam1_4
            // 
            this.groupBoxParam1_4.Controls.Add(this.label23);
            this.groupBoxParam1_4.Controls.Add(this.textBoxLevel1_4);
            this.groupBoxParam1_4.Controls.Add(this.domainUpDownParam1_4);
            this.groupBoxParam1_4.Controls.Add(this.comboBoxAlg1_4);
            // Disabling the group box also disables its label, text box and both combo boxes,
            // whatever their own Enabled value is. They stay unusable until the group itself is
            // enabled.
            this.groupBoxParam1_4.Enabled = false;
            this.groupBoxParam1_4.Location = new System.Drawing.Point(282, 24);
            this.groupBoxParam1_4.Name = "groupBoxParam1_4";
            this.groupBoxParam1_4.Size = new System.Drawing.Size(320, 70);
            this.groupBoxParam1_4.TabIndex = 12;
            this.groupBoxParam1_4.TabStop = false;
            this.groupBoxParam1_4.Text = "Параметр 1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(190, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(128, 13);
            this.label23.TabIndex = 9;
            // label23 uses TabIndex 9, while the other threshold labels use 10. Labels take no
            // focus, so this value does not affect the Tab order of the inputs.
            this.label23.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel1_4
            // 
            this.textBoxLevel1_4.Location = new System.Drawing.Point(202, 42);
            this.textBoxLevel1_4.Name = "textBoxLevel1_4";
            this.textBoxLevel1_4.Size = new System.Drawing.Size(70, 20);
            this.textBoxLevel1_4.TabIndex = 8;
            this.textBoxLevel1_4.Text = "0";
            this.textBoxLevel1_4.Enter += new System.EventHandler(this.textBoxLevel1_4_Leave);
            this.textBoxLevel1_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel1_4_KeyPress);
            this.textBoxLevel1_4.Leave += new System.EventHandler(this.textBoxLevel1_4_Leave);
            // 
            // domainUpDownParam1_4
            // 
            this.domainUpDownParam1_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.domainUpDownParam1_4.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
            this.domainUpDownParam1_4.Location = new System.Drawing.Point(10, 42);
            this.domainUpDownParam1_4.Name = "domainUpDownParam1_4";
            this.domainUpDownParam1_4.Size = new System.Drawing.Size(178, 21);
            this.domainUpDownParam1_4.TabIndex = 7;
            this.domainUpDownParam1_4.Tag = "2";
            this.domainUpDownParam1_4.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_4_SelectedValueChanged);
            // 
            // comboBoxAlg1_4
            // 
            this.comboBoxAlg1_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg1_4.FormattingEnabled = true;
            this.comboBoxAlg1_4.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
            this.comboBoxAlg1_4.Location = new System.Drawing.Point(10, 16);
            this.comboBoxAlg1_4.Name = "comboBoxAlg1_4";
            this.comboBoxAlg1_4.Size = new System.Drawing.Size(178, 21);
            this.comboBoxAlg1_4.TabIndex = 6;
            this.comboBoxAlg1_4.Tag = "1";
            this.comboBoxAlg1_4.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_4_SelectedValueChanged);
            // 
            // groupBoxConfig4
            // 
            this.groupBoxConfig4.Controls.Add(this.checkBoxP4_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxP3_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxP2_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxP1_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxDI8_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxDI7_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxDI6_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxDI5_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxDI4_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxDI3_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxDI2_4);
            this.groupBoxConfig4.Controls.Add(this.checkBoxDI1_4);
            // Disabling this group makes all twelve DI and parameter check boxes inside it
            // unusable at once, without touching each box.
            this.groupBoxConfig4.Enabled = false;
            this.groupBoxConfig4.Location = new System.Drawing.Point(150, 1);
            this.groupBoxConfig4.Name = "groupBoxConfig4";
            this.groupBoxConfig4.Size = new System.Drawing.Size(121, 314);
            this.groupBoxConfig4.TabIndex = 4;
            this.groupBoxConfig4.TabStop = false;
            this.groupBoxConfig4.Text = "Конфигурация";
            // 
            // checkBoxP4_4
            // 
            this.checkBoxP4_4.AutoSize = true;
            // The check boxes sit on a 23-pixel pitch. DI 1 is at y 20 and DI 8 at 20 + 7·23 =
            // 181. Параметр 1 continues at 204, and Параметр 4 starts at 273 and ends at 273 + 17
            // = 290, inside the 314-pixel group height. TabIndex runs from 13 to 24 in the same
            // top-to-bottom order.
            this.checkBoxP4_4.Location = new System.Drawing.Point(22, 273);
            this.checkBoxP4_4.Name = "checkBoxP4_4";
            this.checkBoxP4_4.Size = new System.Drawing.Size(86, 17);
            this.checkBoxP4_4.TabIndex = 24;
            this.checkBoxP4_4.Text = "Параметр 4";
            this.checkBoxP4_4.UseVisualStyleBackColor = true;
            // The four parameter check boxes of relay 4 share checkBoxP1_4_CheckedChanged, and the
            // eight DI boxes share checkBoxDI1_4_CheckedChanged. These boxes set no Tag, so a
            // shared handler can identify the box only through the sender reference or its Name or
            // Text.
            this.checkBoxP4_4.CheckedChanged += new System.EventHandler(this.checkBoxP1_4_CheckedChanged);
            // 
            // checkBoxP3_4
            // 
            this.checkBoxP3_4.AutoSize = true;
            this.checkBoxP3_4.Location = new System.Drawing.Point(22, 250);
            this.checkBoxP3_4.Name = "checkBoxP3_4";
            this.checkBoxP3_4.Size = new System.Drawing.Size(86, 17);
            this.checkBoxP3_4.TabIndex = 23;
            this.checkBoxP3_4.Text = "Параметр 3";
            this.checkBoxP3_4.UseVisualStyleBackColor = true;
            this.checkBoxP3_4.CheckedChanged += new System.EventHandler(this.checkBoxP1_4_CheckedChanged);
            // 
            // checkBoxP2_4
            // 
            this.checkBoxP2_4.AutoSize = true;
            this.checkBoxP2_4.Location = new System.Drawing.Point(22, 227);
            this.checkBoxP2_4.Name = "checkBoxP2_4";
            this.checkBoxP2_4.Size = new System.Drawing.Size(86, 17);
            this.checkBoxP2_4.TabIndex = 22;
            this.checkBoxP2_4.Text = "Параметр 2";
            this.checkBoxP2_4.UseVisualStyleBackColor = true;
            this.checkBoxP2_4.CheckedChanged += new System.EventHandler(this.checkBoxP1_4_CheckedChanged);
            // 
            // checkBoxP1_4
            // 
            this.checkBoxP1_4.AutoSize = true;
            this.checkBoxP1_4.Location = new System.Drawing.Point(22, 204);
            this.checkBoxP1_4.Name = "checkBoxP1_4";
            this.checkBoxP1_4.Size = new System.Drawing.Size(86, 17);
            this.checkBoxP1_4.TabIndex = 21;
            this.checkBoxP1_4.Text = "Параметр 1";
            this.checkBoxP1_4.UseVisualStyleBackColor = true;
            this.checkBoxP1_4.CheckedChanged += new System.EventHandler(this.checkBoxP1_4_CheckedChanged);
            // 
            // checkBoxDI8_4
            // 
            this.checkBoxDI8_4.AutoSize = true;
            this.checkBoxDI8_4.Location = new System.Drawing.Point(22, 181);
            this.checkBoxDI8_4.Name = "checkBoxDI8_4";
            this.checkBoxDI8_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI8_4.TabIndex = 20;
            this.checkBoxDI8_4.Text = "DI 8";
            this.checkBoxDI8_4.UseVisualStyleBackColor = true;
            this.checkBoxDI8_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_4_CheckedChanged);
            // 
            // checkBoxDI7_4
            // 
            this.checkBoxDI7_4.AutoSize = true;
            this.checkBoxDI7_4.Location = new System.Drawing.Point(22, 158);
            this.checkBoxDI7_4.Name = "checkBoxDI7_4";
            this.checkBoxDI7_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI7_4.TabIndex = 19;
            this.checkBoxDI7_4.Text = "DI 7";
            this.checkBoxDI7_4.UseVisualStyleBackColor = true;
            this.checkBoxDI7_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_4_CheckedChanged);
            // 
            // checkBoxDI6_4
            // 
            this.checkBoxDI6_4.AutoSize = true;
            this.checkBoxDI6_4.Location = new System.Drawing.Point(22, 135);
            this.checkBoxDI6_4.Name = "checkBoxDI6_4";
            this.checkBoxDI6_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI6_4.TabIndex = 18;
            this.checkBoxDI6_4.Text = "DI 6";
            this.checkBoxDI6_4.UseVisualStyleBackColor = true;
            this.checkBoxDI6_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_4_CheckedChanged);
            // 
            // checkBoxDI5_4
            // 
            this.checkBoxDI5_4.AutoSize = true;
            this.checkBoxDI5_4.Location = new System.Drawing.Point(22, 112);
            this.checkBoxDI5_4.Name = "checkBoxDI5_4";
            this.checkBoxDI5_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI5_4.TabIndex = 17;
            this.checkBoxDI5_4.Text = "DI 5";
            this.checkBoxDI5_4.UseVisualStyleBackColor = true;
            this.checkBoxDI5_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_4_CheckedChanged);
            // 
            // checkBoxDI4_4
            // 
            this.checkBoxDI4_4.AutoSize = true;
            this.checkBoxDI4_4.Location = new System.Drawing.Point(22, 89);
            this.checkBoxDI4_4.Name = "checkBoxDI4_4";
            this.checkBoxDI4_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI4_4.TabIndex = 16;
            this.checkBoxDI4_4.Text = "DI 4";
            this.checkBoxDI4_4.UseVisualStyleBackColor = true;
            this.checkBoxDI4_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_4_CheckedChanged);
            // 
            // checkBoxDI3_4
            // 
            this.checkBoxDI3_4.AutoSize = true;
            this.checkBoxDI3_4.Location = new System.Drawing.Point(22, 66);
            this.checkBoxDI3_4.Name = "checkBoxDI3_4";
            this.checkBoxDI3_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI3_4.TabIndex = 15;
            this.checkBoxDI3_4.Text = "DI 3";
            this.checkBoxDI3_4.UseVisualStyleBackColor = true;
            this.checkBoxDI3_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_4_CheckedChanged);
            // 
            // checkBoxDI2_4
            // 
            this.checkBoxDI2_4.AutoSize = true;
            this.checkBoxDI2_4.Location = new System.Drawing.Point(22, 43);
            this.checkBoxDI2_4.Name = "checkBoxDI2_4";
            this.checkBoxDI2_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI2_4.TabIndex = 14;
            this.checkBoxDI2_4.Text = "DI 2";
            this.checkBoxDI2_4.UseVisualStyleBackColor = true;
            this.checkBoxDI2_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_4_CheckedChanged);
            // 
            // checkBoxDI1_4
            // 
            this.checkBoxDI1_4.AutoSize = true;
            this.checkBoxDI1_4.Location = new System.Drawing.Point(22, 20);
            this.checkBoxDI1_4.Name = "checkBoxDI1_4";
            this.checkBoxDI1_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI1_4.TabIndex = 13;
            this.checkBoxDI1_4.Text = "DI 1";
            this.checkBoxDI1_4.UseVisualStyleBackColor = true;
            this.checkBoxDI1_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_4_CheckedChanged);
            // 
            // groupBoxLogic4
            // 
            this.groupBoxLogic4.Controls.Add(this.radioButtonTU4);
            this.groupBoxLogic4.Controls.Add(this.radioButtonOrNot4);
            this.groupBoxLogic4.Controls.Add(this.radioButtonAndNot4);
            this.groupBoxLogic4.Controls.Add(this.radioButtonOr4);
            this.groupBoxLogic4.Controls.Add(this.radioButtonAnd4);
            this.groupBoxLogic4.Controls.Add(this.radioButtonOn4);
            this.groupBoxLogic4.Controls.Add(this.radioButtonOff4);
            this.groupBoxLogic4.Location = new System.Drawing.Point(4, 1);
            this.groupBoxLogic4.Name = "groupBoxLogic4";
            this.groupBoxLogic4.Size = new System.Drawing.Size(135, 314);
            this.groupBoxLogic4.TabIndex = 1;
            this.groupBoxLogic4.TabStop = false;
            this.groupBoxLogic4.Text = "Логика работы";
            // 
            // radioButtonTU4
            // 
            this.radioButtonTU4.AutoSize = true;
            // The logic buttons sit on a 30-pixel pitch from y 20 for Отключено to y 200 for От
            // ТУ. TabIndex matches the Tag (1 to 7), so Tab order follows the mode codes.
            this.radioButtonTU4.Location = new System.Drawing.Point(13, 200);
            this.radioButtonTU4.Name = "radioButtonTU4";
            this.radioButtonTU4.Size = new System.Drawing.Size(56, 17);
            this.radioButtonTU4.TabIndex = 7;
            // The Tag carries the logic-mode code for relay 4, and it follows the displayed Text
            // rather than the field name. The codes are Отключено 1, Всегда включено 2, И 3, И-НЕ
            // 4, ИЛИ 5, ИЛИ-НЕ 6 and От ТУ 7. Here radioButtonOr4 displays И-НЕ with Tag 4, and
            // radioButtonAndNot4 displays ИЛИ with Tag 5. Relay 5 uses the same codes and the same
            // pairings.
            this.radioButtonTU4.Tag = "7";
            this.radioButtonTU4.Text = "От ТУ";
            this.radioButtonTU4.UseVisualStyleBackColor = true;
            // All seven logic buttons of relay 4 share radioButtonOff4_CheckedChanged. Picking a
            // new mode changes Checked on two buttons: the one being cleared and the one being
            // set. So a single click calls the handler twice, once with a sender whose Checked is
            // false.
            this.radioButtonTU4.CheckedChanged += new System.EventHandler(this.radioButtonOff4_CheckedChanged);
            // 
            // radioButtonOrNot4
            // 
            this.radioButtonOrNot4.AutoSize = true;
            this.radioButtonOrNot4.Location = new System.Drawing.Point(13, 170);
            this.radioButtonOrNot4.Name = "radioButtonOrNot4";
            this.radioButtonOrNot4.Size = new System.Drawing.Size(67, 17);
            this.radioButtonOrNot4.TabIndex = 6;
            this.radioButtonOrNot4.Tag = "6";
            this.radioButtonOrNot4.Text = "ИЛИ-НЕ";
            this.radioButtonOrNot4.UseVisualStyleBackColor = true;
            this.radioButtonOrNot4.CheckedChanged += new System.EventHandler(this.radioButtonOff4_CheckedChanged);
            // 
            // radioButtonAndNot4
            // 
            this.radioButtonAndNot4.AutoSize = true;
            this.radioButtonAndNot4.Location = new System.Drawing.Point(13, 140);
            this.radioButtonAndNot4.Name = "radioButtonAndNot4";
            this.radioButtonAndNot4.Size = new System.Drawing.Size(49, 17);
            this.radioButtonAndNot4.TabIndex = 5;
            this.radioButtonAndNot4.Tag = "5";
            this.radioButtonAndNot4.Text = "ИЛИ";
            this.radioButtonAndNot4.UseVisualStyleBackColor = true;
            this.radioButtonAndNot4.CheckedChanged += new System.EventHandler(this.radioButtonOff4_CheckedChanged);
            // 
            // radioButtonOr4
            // 
            this.radioButtonOr4.AutoSize = true;
            this.radioButtonOr4.Location = new System.Drawing.Point(13, 110);
            this.radioButtonOr4.Name = "radioButtonOr4";
            this.radioButtonOr4.Size = new System.Drawing.Size(51, 17);
            this.radioButtonOr4.TabIndex = 4;
            this.radioButtonOr4.Tag = "4";
            this.radioButtonOr4.Text = "И-НЕ";
            this.radioButtonOr4.UseVisualStyleBackColor = true;
            this.radioButtonOr4.CheckedChanged += new System.EventHandler(this.radioButtonOff4_CheckedChanged);
            // 
            // radioButtonAnd4
            // 
            this.radioButtonAnd4.AutoSize = true;
            this.radioButtonAnd4.Location = new System.Drawing.Point(13, 80);
            this.radioButtonAnd4.Name = "radioButtonAnd4";
            this.radioButtonAnd4.Size = new System.Drawing.Size(33, 17);
            this.radioButtonAnd4.TabIndex = 3;
            this.radioButtonAnd4.Tag = "3";
            this.radioButtonAnd4.Text = "И";
            this.radioButtonAnd4.UseVisualStyleBackColor = true;
            this.radioButtonAnd4.CheckedChanged += new System.EventHandler(this.radioButtonOff4_CheckedChanged);
            // 
            // radioButtonOn4
            // 
            this.radioButtonOn4.AutoSize = true;
            this.radioButtonOn4.Location = new System.Drawing.Point(13, 50);
            this.radioButtonOn4.Name = "radioButtonOn4";
            this.radioButtonOn4.Size = new System.Drawing.Size(113, 17);
            this.radioButtonOn4.TabIndex = 2;
            this.radioButtonOn4.Tag = "2";
            this.radioButtonOn4.Text = "Всегда включено";
            this.radioButtonOn4.UseVisualStyleBackColor = true;
            this.radioButtonOn4.CheckedChanged += new System.EventHandler(this.radioButtonOff4_CheckedChanged);
            // 
            // radioButtonOff4
            // 
            this.radioButtonOff4.AutoSize = true;
            // Checked is set before CheckedChanged is attached below. Because of that order, the
            // default Отключено selection raises no event while the form is still being laid out.
            // If the subscription moved above this line, radioButtonOff4_CheckedChanged would run
            // at this point, before the rest of the page has its properties set.
            this.radioButtonOff4.Checked = true;
            this.radioButtonOff4.Location = new System.Drawing.Point(13, 20);
            this.radioButtonOff4.Name = "radioButtonOff4";
            this.radioButtonOff4.Size = new System.Drawing.Size(81, 17);
            this.radioButtonOff4.TabIndex = 1;
            // The initially checked button is the group's tab stop. Tab therefore enters the logic
            // group on Отключено, and the arrow keys move between modes from there.
            this.radioButtonOff4.TabStop = true;
            this.radioButtonOff4.Tag = "1";
            this.radioButtonOff4.Text = "Отключено";
            this.radioButtonOff4.UseVisualStyleBackColor = true;
            this.radioButtonOff4.CheckedChanged += new System.EventHandler(this.radioButtonOff4_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            // This label has the same text, position and size as label12 on DO 5. Adding a control
            // to a parent after its panel keeps the control behind that panel in z-order.
            this.label11.Location = new System.Drawing.Point(360, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(114, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Реле не установлено";
            // 
            // DO5
            // 
            this.DO5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // panel_5 is added before label12, which gives it the front z-order position. The
            // panel covers x 3 to 792 and y 3 to 321, so label12 at (360, 30) lies underneath it.
            // The text Реле не установлено is visible only when panel_5 is hidden or removed.
            this.DO5.Controls.Add(this.panel_5);
            this.DO5.Controls.Add(this.label12);
            this.DO5.Location = new System.Drawing.Point(4, 22);
            this.DO5.Name = "DO5";
            this.DO5.Size = new System.Drawing.Size(799, 328);
            this.DO5.TabIndex = 4;
            this.DO5.Text = "DO 5";
            this.DO5.UseVisualStyleBackColor = true;
            // 
            // panel_5
            // 
            this.panel_5.Controls.Add(this.buttonOff5);
            this.panel_5.Controls.Add(this.buttonOn5);
            this.panel_5.Controls.Add(this.numericUpDownPulseWidth5);
            this.panel_5.Controls.Add(this.textBoxPulseWidth5);
            this.panel_5.Controls.Add(this.labelPulseWudth5);
            this.panel_5.Controls.Add(this.numericUpDownTimeCheck5);
            this.panel_5.Controls.Add(this.textBoxTimeCheck5);
            this.panel_5.Controls.Add(this.labelTimeCheck5);
            this.panel_5.Controls.Add(this.groupBoxParam4_5);
            this.panel_5.Controls.Add(this.groupBoxParam3_5);
            this.panel_5.Controls.Add(this.groupBoxParam2_5);
            this.panel_5.Controls.Add(this.groupBoxParam1_5);
            this.panel_5.Controls.Add(this.groupBoxConfig5);
            this.panel_5.Controls.Add(this.groupBoxLogic5);
            this.panel_5.Location = new System.Drawing.Point(3, 3);
            this.panel_5.Name = "panel_5";
            this.panel_5.Size = new System.Drawing.Size(789, 318);
            this.panel_5.TabIndex = 1;
            // 
            // buttonOff5
            // 
            this.buttonOff5.Enabled = false;
            this.buttonOff5.Location = new System.Drawing.Point(696, 282);
            this.buttonOff5.Name = "buttonOff5";
            this.buttonOff5.Size = new System.Drawing.Size(70, 23);
            this.buttonOff5.TabIndex = 45;
            // The relay buttons follow the rule Off Tag = 2n−2 and On Tag = 2n−1 for relay n.
            // Relay 5 gets 8 and 9, and relay 6 gets 10 and 11. Unlike the selectors, every
            // relay's on and off buttons go to the single handler buttonOn1_Click. Within that
            // handler the Tag is the set value that separates relays and on from off: even means
            // off, odd means on.
            this.buttonOff5.Tag = "8";
            this.buttonOff5.Text = "Откл. реле";
            this.buttonOff5.UseVisualStyleBackColor = true;
            this.buttonOff5.Click += new System.EventHandler(this.buttonOn1_Click);
            // 
            // buttonOn5
            // 
            this.buttonOn5.Enabled = false;
            this.buttonOn5.Location = new System.Drawing.Point(617, 282);
            this.buttonOn5.Name = "buttonOn5";
            this.buttonOn5.Size = new System.Drawing.Size(70, 23);
            this.buttonOn5.TabIndex = 44;
            this.buttonOn5.Tag = "9";
            this.buttonOn5.Text = "Вкл. реле";
            this.buttonOn5.UseVisualStyleBackColor = true;
            this.buttonOn5.Click += new System.EventHandler(this.buttonOn1_Click);
            // 
            // numericUpDownPulseWidth5
            // 
            this.numericUpDownPulseWidth5.Location = new System.Drawing.Point(684, 252);
            // The decimal constructor takes {lo, mid, hi, flags}, and flags 0 means positive with
            // scale 0. The maximum is therefore exactly 32767, the largest signed 16-bit value.
            // Minimum keeps the NumericUpDown default of 0, so the range is 0 to 32767.
            this.numericUpDownPulseWidth5.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownPulseWidth5.Name = "numericUpDownPulseWidth5";
            // At 17 pixels wide, only the spin arrows show. The control starts at x 684, which is
            // exactly where textBoxPulseWidth5 ends (614 + 70), so the arrows appear attached to
            // the right edge of the text box.
            this.numericUpDownPulseWidth5.Size = new System.Drawing.Size(17, 20);
            this.numericUpDownPulseWidth5.TabIndex = 24;
            // Value is left at its default of 0, while the text box beside it starts with the text
            // Бесконечно. The two are set independently in this method. Nothing here derives one
            // from the other, because no ValueChanged fires during this setup.
            this.numericUpDownPulseWidth5.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth5_ValueChanged);
            // 
            // textBoxPulseWidth5
            // 
            this.textBoxPulseWidth5.Enabled = false;
            this.textBoxPulseWidth5.Location = new System.Drawing.Point(614, 252);
            this.textBoxPulseWidth5.Name = "textBoxPulseWidth5";
            this.textBoxPulseWidth5.Size = new System.Drawing.Size(70, 20);
            this.textBoxPulseWidth5.TabIndex = 23;
            this.textBoxPulseWidth5.Text = "Бесконечно";
            this.textBoxPulseWidth5.Enter += new System.EventHandler(this.textBoxPulseWidth5_Leave);
            // KeyDown is handled as well as KeyPress. KeyDown also sees keys that raise no
            // KeyPress, such as arrows and Delete, so both handlers may have a share in processing
            // one key.
            this.textBoxPulseWidth5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPulseWidth5_KeyDown);
            this.textBoxPulseWidth5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPulseWidth5_KeyPress);
            this.textBoxPulseWidth5.Leave += new System.EventHandler(this.textBoxPulseWidth5_Leave);
            // 
            // labelPulseWudth5
            // 
            this.labelPulseWudth5.AutoSize = true;
            this.labelPulseWudth5.Enabled = false;
            this.labelPulseWudth5.Location = new System.Drawing.Point(604, 235);
            this.labelPulseWudth5.Name = "labelPulseWudth5";
            this.labelPulseWudth5.Size = new System.Drawing.Size(182, 13);
            this.labelPulseWudth5.TabIndex = 22;
            this.labelPulseWudth5.Text = "Длительность импульса MODBUS";
            // 
            // numericUpDownTimeCheck5
            // 
            this.numericUpDownTimeCheck5.Location = new System.Drawing.Point(684, 46);
            this.numericUpDownTimeCheck5.Name = "numericUpDownTimeCheck5";
            this.numericUpDownTimeCheck5.Size = new System.Drawing.Size(17, 20);
            this.numericUpDownTimeCheck5.TabIndex = 21;
            // The value 5 is assigned before ValueChanged is attached below, so
            // numericUpDownTimeCheck5_ValueChanged does not run for it. Maximum is not set, so it
            // keeps the NumericUpDown default of 100, which makes the range 0 to 100.
            this.numericUpDownTimeCheck5.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownTimeCheck5.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck5_ValueChanged);
            // 
            // textBoxTimeCheck5
            // 
            this.textBoxTimeCheck5.Enabled = false;
            this.textBoxTimeCheck5.Location = new System.Drawing.Point(614, 46);
            this.textBoxTimeCheck5.Name = "textBoxTimeCheck5";
            this.textBoxTimeCheck5.Size = new System.Drawing.Size(70, 20);
            this.textBoxTimeCheck5.TabIndex = 20;
            // The text 0.5 is written directly and is not produced from the numeric value of 5. If
            // the startup default changes, both this text and the numeric Value have to change
            // together.
            this.textBoxTimeCheck5.Text = "0.5";
            this.textBoxTimeCheck5.Enter += new System.EventHandler(this.textBoxTimeCheck5_Leave);
            this.textBoxTimeCheck5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTimeCheck5_KeyDown);
            this.textBoxTimeCheck5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTimeCheck5_KeyPress);
            this.textBoxTimeCheck5.Leave += new System.EventHandler(this.textBoxTimeCheck5_Leave);
            // 
            // labelTimeCheck5
            // 
            this.labelTimeCheck5.AutoSize = true;
            this.labelTimeCheck5.Enabled = false;
            this.labelTimeCheck5.Location = new System.Drawing.Point(611, 26);
            this.labelTimeCheck5.Name = "labelTimeCheck5";
            this.labelTimeCheck5.Size = new System.Drawing.Size(115, 13);
            this.labelTimeCheck5.TabIndex = 19;
            this.labelTimeCheck5.Text = "Время перепроверки";
            // 
            // groupBoxParam4_5
            // 
            this.groupBoxParam4_5.Controls.Add(this.label26);
            this.groupBoxParam4_5.Controls.Add(this.textBoxLevel4_5);
            this.groupBoxParam4_5.Controls.Add(this.domainUpDownParam4_5);
            this.groupBoxParam4_5.Controls.Add(this.comboBoxAlg4_5);
            this.groupBoxParam4_5.Enabled = false;
            // The parameter groups stack with a 74-pixel step, made of a 70-pixel height plus a
            // 4-pixel gap. Параметр 1 is at y 24, Параметр 2 at 98, Параметр 3 at 172 and Параметр
            // 4 at 246. The last group ends at 316, inside the 318-pixel panel.
            this.groupBoxParam4_5.Location = new System.Drawing.Point(282, 246);
            this.groupBoxParam4_5.Name = "groupBoxParam4_5";
            this.groupBoxParam4_5.Size = new System.Drawing.Size(320, 70);
            // The parameter groups take TabIndex 12 to 15 in top-to-bottom order. Inside each
            // group the order is algorithm 6, measurement 7 and level 8, so Tab moves down a
            // column of groups.
            this.groupBoxParam4_5.TabIndex = 15;
            this.groupBoxParam4_5.TabStop = false;
            this.groupBoxParam4_5.Text = "Параметр 4";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(190, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(128, 13);
            this.label26.TabIndex = 10;
            this.label26.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel4_5
            // 
            this.textBoxLevel4_5.Location = new System.Drawing.Point(202, 42);
            this.textBoxLevel4_5.Name = "textBoxLevel4_5";
            this.textBoxLevel4_5.Size = new System.Drawing.Size(70, 20);
            this.textBoxLevel4_5.TabIndex = 8;
            this.textBoxLevel4_5.Text = "0";
            this.textBoxLevel4_5.Enter += new System.EventHandler(this.textBoxLevel4_5_Leave);
            this.textBoxLevel4_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel4_5_KeyPress);
            this.textBoxLevel4_5.Leave += new System.EventHandler(this.textBoxLevel4_5_Leave);
            // 
            // domainUpDownParam4_5
            // 
            this.domainUpDownParam4_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.domainUpDownParam4_5.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
            this.domainUpDownParam4_5.Location = new System.Drawing.Point(10, 42);
            this.domainUpDownParam4_5.Name = "domainUpDownParam4_5";
            this.domainUpDownParam4_5.Size = new System.Drawing.Size(178, 21);
            this.domainUpDownParam4_5.TabIndex = 7;
            // Tag 8 is 2·4 for parameter 4, and the matching comboBoxAlg4_5 carries 7.
            this.domainUpDownParam4_5.Tag = "8";
            // Relay 5 reuses Tags 1 to 8 for its selectors, exactly as relay 4 does. The relay is
            // therefore told apart by which handler is subscribed,
            // comboBoxAlg1_5_SelectedValueChanged here, not by the Tag.
            this.domainUpDownParam4_5.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_5_SelectedValueChanged);
            // 
            // comboBoxAlg4_5
            // 
            this.comboBoxAlg4_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg4_5.FormattingEnabled = true;
            this.comboBoxAlg4_5.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
            this.comboBoxAlg4_5.Location = new System.Drawing.Point(10, 16);
            this.comboBoxAlg4_5.Name = "comboBoxAlg4_5";
            this.comboBoxAlg4_5.Size = new System.Drawing.Size(178, 21);
            this.comboBoxAlg4_5.TabIndex = 6;
            // Tag 7 is 2·4−1. It is distinct from the measurement Tag 8 in the same group, which
            // lets the shared handler separate the two boxes.
            this.comboBoxAlg4_5.Tag = "7";
            this.comboBoxAlg4_5.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_5_SelectedValueChanged);
            // 
            // groupBoxParam3_5
            // 
            this.groupBoxParam3_5.Controls.Add(this.label27);
            this.groupBoxParam3_5.Controls.Add(this.textBoxLevel3_5);
            this.groupBoxParam3_5.Controls.Add(this.domainUpDownParam3_5);
            this.groupBoxParam3_5.Controls.Add(this.comboBoxAlg3_5);
            this.groupBoxParam3_5.Enabled = false;
            this.groupBoxParam3_5.Location = new System.Drawing.Point(282, 172);
            this.groupBoxParam3_5.Name = "groupBoxParam3_5";
            this.groupBoxParam3_5.Size = new System.Drawing.Size(320, 70);
            this.groupBoxParam3_5.TabIndex = 14;
            this.groupBoxParam3_5.TabStop = false;
            this.groupBoxParam3_5.Text = "Параметр 3";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(190, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(128, 13);
            this.label27.TabIndex = 10;
            this.label27.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel3_5
            // 
            this.textBoxLevel3_5.Location = new System.Drawing.Point(202, 42);
            this.textBoxLevel3_5.Name = "textBoxLevel3_5";
            this.textBoxLevel3_5.Size = new System.Drawing.Size(70, 20);
            this.textBoxLevel3_5.TabIndex = 8;
            this.textBoxLevel3_5.Text = "0";
            this.textBoxLevel3_5.Enter += new System.EventHandler(this.textBoxLevel3_5_Leave);
            this.textBoxLevel3_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel3_5_KeyPress);
            this.textBoxLevel3_5.Leave += new System.EventHandler(this.textBoxLevel3_5_Leave);
            // 
            // domainUpDownParam3_5
            // 
            this.domainUpDownParam3_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.domainUpDownParam3_5.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
            this.domainUpDownParam3_5.Location = new System.Drawing.Point(10, 42);
            this.domainUpDownParam3_5.Name = "domainUpDownParam3_5";
            this.domainUpDownParam3_5.Size = new System.Drawing.Size(178, 21);
            this.domainUpDownParam3_5.TabIndex = 7;
            this.domainUpDownParam3_5.Tag = "6";
            this.domainUpDownParam3_5.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_5_SelectedValueChanged);
            // 
            // comboBoxAlg3_5
            // 
            this.comboBoxAlg3_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg3_5.FormattingEnabled = true;
            this.comboBoxAlg3_5.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
            this.comboBoxAlg3_5.Location = new System.Drawing.Point(10, 16);
            this.comboBoxAlg3_5.Name = "comboBoxAlg3_5";
            this.comboBoxAlg3_5.Size = new System.Drawing.Size(178, 21);
            this.comboBoxAlg3_5.TabIndex = 6;
            this.comboBoxAlg3_5.Tag = "5";
            this.comboBoxAlg3_5.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_5_SelectedValueChanged);
            // 
            // groupBoxParam2_5
            // 
            this.groupBoxParam2_5.Controls.Add(this.label28);
            this.groupBoxParam2_5.Controls.Add(this.textBoxLevel2_5);
            this.groupBoxParam2_5.Controls.Add(this.domainUpDownParam2_5);
            this.groupBoxParam2_5.Controls.Add(this.comboBoxAlg2_5);
            this.groupBoxParam2_5.Enabled = false;
            this.groupBoxParam2_5.Location = new System.Drawing.Point(282, 98);
            this.groupBoxParam2_5.Name = "groupBoxParam2_5";
            this.groupBoxParam2_5.Size = new System.Drawing.Size(320, 70);
            this.groupBoxParam2_5.TabIndex = 13;
            this.groupBoxParam2_5.TabStop = false;
            this.groupBoxParam2_5.Text = "Параметр 2";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(190, 23);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(128, 13);
            this.label28.TabIndex = 10;
            this.label28.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel2_5
            // 
            this.textBoxLevel2_5.Location = new System.Drawing.Point(202, 42);
            this.textBoxLevel2_5.Name = "textBoxLevel2_5";
            this.textBoxLevel2_5.Size = new System.Drawing.Size(70, 20);
            this.textBoxLevel2_5.TabIndex = 8;
            this.textBoxLevel2_5.Text = "0";
            this.textBoxLevel2_5.Enter += new System.EventHandler(this.textBoxLevel2_5_Leave);
            this.textBoxLevel2_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel2_5_KeyPress);
            this.textBoxLevel2_5.Leave += new System.EventHandler(this.textBoxLevel2_5_Leave);
            // 
            // domainUpDownParam2_5
            // 
            this.domainUpDownParam2_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.domainUpDownParam2_5.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
            this.domainUpDownParam2_5.Location = new System.Drawing.Point(10, 42);
            this.domainUpDownParam2_5.Name = "domainUpDownParam2_5";
            this.domainUpDownParam2_5.Size = new System.Drawing.Size(178, 21);
            this.domainUpDownParam2_5.TabIndex = 7;
            this.domainUpDownParam2_5.Tag = "4";
            this.domainUpDownParam2_5.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_5_SelectedValueChanged);
            // 
            // comboBoxAlg2_5
            // 
            this.comboBoxAlg2_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg2_5.FormattingEnabled = true;
            this.comboBoxAlg2_5.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
            this.comboBoxAlg2_5.Location = new System.Drawing.Point(10, 16);
            this.comboBoxAlg2_5.Name = "comboBoxAlg2_5";
            this.comboBoxAlg2_5.Size = new System.Drawing.Size(178, 21);
            this.comboBoxAlg2_5.TabIndex = 6;
            this.comboBoxAlg2_5.Tag = "3";
            this.comboBoxAlg2_5.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_5_SelectedValueChanged);
            // 
            // groupBoxParam1_5
            // 
            this.groupBoxParam1_5.Controls.Add(this.label29);
            this.groupBoxParam1_5.Controls.Add(this.textBoxLevel1_5);
            this.groupBoxParam1_5.Controls.Add(this.domainUpDownParam1_5);
            this.groupBoxParam1_5.Controls.Add(this.comboBoxAlg1_5);
            this.groupBoxParam1_5.Enabled = false;
            this.groupBoxParam1_5.Location = new System.Drawing.Point(282, 24);
            this.groupBoxParam1_5.Name = "groupBoxParam1_5";
            this.groupBoxParam1_5.Size = new System.Drawing.Size(320, 70);
            this.groupBoxParam1_5.TabIndex = 12;
            this.groupBoxParam1_5.TabStop = false;
            this.groupBoxParam1_5.Text = "Параметр 1";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(190, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(128, 13);
            this.label29.TabIndex = 9;
            this.label29.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel1_5
            // 
            this.textBoxLevel1_5.Location = new System.Drawing.Point(202, 42);
            this.textBoxLevel1_5.Name = "textBoxLevel1_5";
            this.textBoxLevel1_5.Size = new System.Drawing.Size(70, 20);
            this.textBoxLevel1_5.TabIndex = 8;
            this.textBoxLevel1_5.Text = "0";
            this.textBoxLevel1_5.Enter += new System.EventHandler(this.textBoxLevel1_5_Leave);
            this.textBoxLevel1_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel1_5_KeyPress);
            this.textBoxLevel1_5.Leave += new System.EventHandler(this.textBoxLevel1_5_Leave);
            // 
            // domainUpDownParam1_5
            // 
            this.domainUpDownParam1_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.domainUpDownParam1_5.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
            this.domainUpDownParam1_5.Location = new System.Drawing.Point(10, 42);
            this.domainUpDownParam1_5.Name = "domainUpDownParam1_5";
            this.domainUpDownParam1_5.Size = new System.Drawing.Size(178, 21);
            this.domainUpDownParam1_5.TabIndex = 7;
            this.domainUpDownParam1_5.Tag = "2";
            this.domainUpDownParam1_5.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_5_SelectedValueChanged);
            // 
            // comboBoxAlg1_5
            // 
            this.comboBoxAlg1_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg1_5.FormattingEnabled = true;
            this.comboBoxAlg1_5.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
            this.comboBoxAlg1_5.Location = new System.Drawing.Point(10, 16);
            this.comboBoxAlg1_5.Name = "comboBoxAlg1_5";
            this.comboBoxAlg1_5.Size = new System.Drawing.Size(178, 21);
            this.comboBoxAlg1_5.TabIndex = 6;
            this.comboBoxAlg1_5.Tag = "1";
            this.comboBoxAlg1_5.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_5_SelectedValueChanged);
            // 
            // groupBoxConfig5
            // 
            this.groupBoxConfig5.Controls.Add(this.checkBoxP4_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxP3_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxP2_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxP1_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxDI8_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxDI7_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxDI6_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxDI5_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxDI4_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxDI3_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxDI2_5);
            this.groupBoxConfig5.Controls.Add(this.checkBoxDI1_5);
            this.groupBoxConfig5.Enabled = false;
            this.groupBoxConfig5.Location = new System.Drawing.Point(150, 1);
            this.groupBoxConfig5.Name = "groupBoxConfig5";
            this.groupBoxConfig5.Size = new System.Drawing.Size(121, 314);
            this.groupBoxConfig5.TabIndex = 4;
            this.groupBoxConfig5.TabStop = false;
            this.groupBoxConfig5.Text = "Конфигурация";
            // 
            // checkBoxP4_5
            // 
            this.checkBoxP4_5.AutoSize = true;
            this.checkBoxP4_5.Location = new System.Drawing.Point(22, 273);
            this.checkBoxP4_5.Name = "checkBoxP4_5";
            this.checkBoxP4_5.Size = new System.Drawing.Size(86, 17);
            this.checkBoxP4_5.TabIndex = 24;
            this.checkBoxP4_5.Text = "Параметр 4";
            this.checkBoxP4_5.UseVisualStyleBackColor = true;
            this.checkBoxP4_5.CheckedChanged += new System.EventHandler(this.checkBoxP1_5_CheckedChanged);
            // 
            // checkBoxP3_5
            // 
            this.checkBoxP3_5.AutoSize = true;
            this.checkBoxP3_5.Location = new System.Drawing.Point(22, 250);
            this.checkBoxP3_5.Name = "checkBoxP3_5";
            this.checkBoxP3_5.Size = new System.Drawing.Size(86, 17);
            this.checkBoxP3_5.TabIndex = 23;
            this.checkBoxP3_5.Text = "Параметр 3";
            this.checkBoxP3_5.UseVisualStyleBackColor = true;
            this.checkBoxP3_5.CheckedChanged += new System.EventHandler(this.checkBoxP1_5_CheckedChanged);
            // 
            // checkBoxP2_5
            // 
            this.checkBoxP2_5.AutoSize = true;
            this.checkBoxP2_5.Location = new System.Drawing.Point(22, 227);
            this.checkBoxP2_5.Name = "checkBoxP2_5";
            this.checkBoxP2_5.Size = new System.Drawing.Size(86, 17);
            this.checkBoxP2_5.TabIndex = 22;
            this.checkBoxP2_5.Text = "Параметр 2";
            this.checkBoxP2_5.UseVisualStyleBackColor = true;
            this.checkBoxP2_5.CheckedChanged += new System.EventHandler(this.checkBoxP1_5_CheckedChanged);
            // 
            // checkBoxP1_5
            // 
            this.checkBoxP1_5.AutoSize = true;
            this.checkBoxP1_5.Location = new System.Drawing.Point(22, 204);
            this.checkBoxP1_5.Name = "checkBoxP1_5";
            this.checkBoxP1_5.Size = new System.Drawing.Size(86, 17);
            this.checkBoxP1_5.TabIndex = 21;
            this.checkBoxP1_5.Text = "Параметр 1";
            this.checkBoxP1_5.UseVisualStyleBackColor = true;
            this.checkBoxP1_5.CheckedChanged += new System.EventHandler(this.checkBoxP1_5_CheckedChanged);
            // 
            // checkBoxDI8_5
            // 
            this.checkBoxDI8_5.AutoSize = true;
            this.checkBoxDI8_5.Location = new System.Drawing.Point(22, 181);
            this.checkBoxDI8_5.Name = "checkBoxDI8_5";
            this.checkBoxDI8_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI8_5.TabIndex = 20;
            this.checkBoxDI8_5.Text = "DI 8";
            this.checkBoxDI8_5.UseVisualStyleBackColor = true;
            this.checkBoxDI8_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_5_CheckedChanged);
            // 
            // checkBoxDI7_5
            // 
            this.checkBoxDI7_5.AutoSize = true;
            this.checkBoxDI7_5.Location = new System.Drawing.Point(22, 158);
            this.checkBoxDI7_5.Name = "checkBoxDI7_5";
            this.checkBoxDI7_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI7_5.TabIndex = 19;
            this.checkBoxDI7_5.Text = "DI 7";
            this.checkBoxDI7_5.UseVisualStyleBackColor = true;
            this.checkBoxDI7_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_5_CheckedChanged);
            // 
            // checkBoxDI6_5
            // 
            this.checkBoxDI6_5.AutoSize = true;
            this.checkBoxDI6_5.Location = new System.Drawing.Point(22, 135);
            this.checkBoxDI6_5.Name = "checkBoxDI6_5";
            this.checkBoxDI6_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI6_5.TabIndex = 18;
            this.checkBoxDI6_5.Text = "DI 6";
            this.checkBoxDI6_5.UseVisualStyleBackColor = true;
            this.checkBoxDI6_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_5_CheckedChanged);
            // 
            // checkBoxDI5_5
            // 
            this.checkBoxDI5_5.AutoSize = true;
            this.checkBoxDI5_5.Location = new System.Drawing.Point(22, 112);
            this.checkBoxDI5_5.Name = "checkBoxDI5_5";
            this.checkBoxDI5_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI5_5.TabIndex = 17;
            this.checkBoxDI5_5.Text = "DI 5";
            this.checkBoxDI5_5.UseVisualStyleBackColor = true;
            this.checkBoxDI5_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_5_CheckedChanged);
            // 
            // checkBoxDI4_5
            // 
            this.checkBoxDI4_5.AutoSize = true;
            this.checkBoxDI4_5.Location = new System.Drawing.Point(22, 89);
            this.checkBoxDI4_5.Name = "checkBoxDI4_5";
            this.checkBoxDI4_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI4_5.TabIndex = 16;
            this.checkBoxDI4_5.Text = "DI 4";
            this.checkBoxDI4_5.UseVisualStyleBackColor = true;
            this.checkBoxDI4_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_5_CheckedChanged);
            // 
            // checkBoxDI3_5
            // 
            this.checkBoxDI3_5.AutoSize = true;
            this.checkBoxDI3_5.Location = new System.Drawing.Point(22, 66);
            this.checkBoxDI3_5.Name = "checkBoxDI3_5";
            this.checkBoxDI3_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI3_5.TabIndex = 15;
            this.checkBoxDI3_5.Text = "DI 3";
            this.checkBoxDI3_5.UseVisualStyleBackColor = true;
            this.checkBoxDI3_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_5_CheckedChanged);
            // 
            // checkBoxDI2_5
            // 
            this.checkBoxDI2_5.AutoSize = true;
            this.checkBoxDI2_5.Location = new System.Drawing.Point(22, 43);
            this.checkBoxDI2_5.Name = "checkBoxDI2_5";
            this.checkBoxDI2_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI2_5.TabIndex = 14;
            this.checkBoxDI2_5.Text = "DI 2";
            this.checkBoxDI2_5.UseVisualStyleBackColor = true;
            this.checkBoxDI2_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_5_CheckedChanged);
            // 
            // checkBoxDI1_5
            // 
            this.checkBoxDI1_5.AutoSize = true;
            this.checkBoxDI1_5.Location = new System.Drawing.Point(22, 20);
            this.checkBoxDI1_5.Name = "checkBoxDI1_5";
            this.checkBoxDI1_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI1_5.TabIndex = 13;
            this.checkBoxDI1_5.Text = "DI 1";
            this.checkBoxDI1_5.UseVisualStyleBackColor = true;
            this.checkBoxDI1_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_5_CheckedChanged);
            // 
            // groupBoxLogic5
            // 
            this.groupBoxLogic5.Controls.Add(this.radioButtonTU5);
            this.groupBoxLogic5.Controls.Add(this.radioButtonOrNot5);
            this.groupBoxLogic5.Controls.Add(this.radioButtonAndNot5);
            this.groupBoxLogic5.Controls.Add(this.radioButtonOr5);
            this.groupBoxLogic5.Controls.Add(this.radioButtonAnd5);
            this.groupBoxLogic5.Controls.Add(this.radioButtonOn5);
            this.groupBoxLogic5.Controls.Add(this.radioButtonOff5);
            this.groupBoxLogic5.Location = new System.Drawing.Point(4, 1);
            this.groupBoxLogic5.Name = "groupBoxLogic5";
            this.groupBoxLogic5.Size = new System.Drawing.Size(135, 314);
            this.groupBoxLogic5.TabIndex = 1;
            this.groupBoxLogic5.TabStop = false;
            this.groupBoxLogic5.Text = "Логика работы";
            // 
            // radioButtonTU5
            // 
            this.radioButtonTU5.AutoSize = true;
            this.radioButtonTU5.Location = new System.Drawing.Point(13, 200);
            this.radioButtonTU5.Name = "radioButtonTU5";
            this.radioButtonTU5.Size = new System.Drawing.Size(56, 17);
            this.radioButtonTU5.TabIndex = 7;
            this.radioButtonTU5.Tag = "7";
            this.radioButtonTU5.Text = "От ТУ";
            this.radioButtonTU5.UseVisualStyleBackColor = true;
            // All seven logic buttons of relay 5 report to radioButtonOff5_CheckedChanged. One
            // mode change raises it once for the button being cleared and once for the button
            // being set.
            this.radioButtonTU5.CheckedChanged += new System.EventHandler(this.radioButtonOff5_CheckedChanged);
            // 
            // radioButtonOrNot5
            // 
            this.radioButtonOrNot5.AutoSize = true;
            this.radioButtonOrNot5.Location = new System.Drawing.Point(13, 170);
            this.radioButtonOrNot5.Name = "radioButtonOrNot5";
            this.radioButtonOrNot5.Size = new System.Drawing.Size(67, 17);
            this.radioButtonOrNot5.TabIndex = 6;
            this.radioButtonOrNot5.Tag = "6";
            this.radioButtonOrNot5.Text = "ИЛИ-НЕ";
            this.radioButtonOrNot5.UseVisualStyleBackColor = true;
            this.radioButtonOrNot5.CheckedChanged += new System.EventHandler(this.radioButtonOff5_CheckedChanged);
            // 
            // radioButtonAndNot5
            // 
            this.radioButtonAndNot5.AutoSize = true;
            this.radioButtonAndNot5.Location = new System.Drawing.Point(13, 140);
            this.radioButtonAndNot5.Name = "radioButtonAndNot5";
            this.radioButtonAndNot5.Size = new System.Drawing.Size(49, 17);
            this.radioButtonAndNot5.TabIndex = 5;
            this.radioButtonAndNot5.Tag = "5";
            this.radioButtonAndNot5.Text = "ИЛИ";
            this.radioButtonAndNot5.UseVisualStyleBackColor = true;
            this.radioButtonAndNot5.CheckedChanged += new System.EventHandler(this.radioButtonOff5_CheckedChanged);
            // 
            // radioButtonOr5
            // 
            this.radioButtonOr5.AutoSize = true;
            this.radioButtonOr5.Location = new System.Drawing.Point(13, 110);
            this.radioButtonOr5.Name = "radioButtonOr5";
            this.radioButtonOr5.Size = new System.Drawing.Size(51, 17);
            this.radioButtonOr5.TabIndex = 4;
            this.radioButtonOr5.Tag = "4";
            this.radioButtonOr5.Text = "И-НЕ";
            this.radioButtonOr5.UseVisualStyleBackColor = true;
            this.radioButtonOr5.CheckedChanged += new System.EventHandler(this.radioButtonOff5_CheckedChanged);
            // 
            // radioButtonAnd5
            // 
            this.radioButtonAnd5.AutoSize = true;
            this.radioButtonAnd5.Location = new System.Drawing.Point(13, 80);
            this.radioButtonAnd5.Name = "radioButtonAnd5";
            this.radioButtonAnd5.Size = new System.Drawing.Size(33, 17);
            this.radioButtonAnd5.TabIndex = 3;
            this.radioButtonAnd5.Tag = "3";
            this.radioButtonAnd5.Text = "И";
            this.radioButtonAnd5.UseVisualStyleBackColor = true;
            this.radioButtonAnd5.CheckedChanged += new System.EventHandler(this.radioButtonOff5_CheckedChanged);
            // 
            // radioButtonOn5
            // 
            this.radioButtonOn5.AutoSize = true;
            this.radioButtonOn5.Location = new System.Drawing.Point(13, 50);
            this.radioButtonOn5.Name = "radioButtonOn5";
            this.radioButtonOn5.Size = new System.Drawing.Size(113, 17);
            this.radioButtonOn5.TabIndex = 2;
            this.radioButtonOn5.Tag = "2";
            this.radioButtonOn5.Text = "Всегда включено";
            this.radioButtonOn5.UseVisualStyleBackColor = true;
            this.radioButtonOn5.CheckedChanged += new System.EventHandler(this.radioButtonOff5_CheckedChanged);
            // 
            // radioButtonOff5
            // 
            this.radioButtonOff5.AutoSize = true;
            // This follows the relay 4 order: Checked is set before radioButtonOff5_CheckedChanged
            // is subscribed, so no event fires during layout.
            this.radioButtonOff5.Checked = true;
            this.radioButtonOff5.Location = new System.Drawing.Point(13, 20);
            this.radioButtonOff5.Name = "radioButtonOff5";
            this.radioButtonOff5.Size = new System.Drawing.Size(81, 17);
            this.radioButtonOff5.TabIndex = 1;
            this.radioButtonOff5.TabStop = true;
            this.radioButtonOff5.Tag = "1";
            this.radioButtonOff5.Text = "Отключено";
            this.radioButtonOff5.UseVisualStyleBackColor = true;
            this.radioButtonOff5.CheckedChanged += new System.EventHandler(this.radioButtonOff5_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(360, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Реле не установлено";
            // 
            // DO6
            // 
            this.DO6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The same layering applies here: panel_6 is added first and covers label13 while the
            // panel is visible.
            this.DO6.Controls.Add(this.panel_6);
            this.DO6.Controls.Add(this.label13);
            this.DO6.Location = new System.Drawing.Point(4, 22);
            this.DO6.Name = "DO6";
            this.DO6.Size = new System.Drawing.Size(799, 328);
            this.DO6.TabIndex = 5;
            // Tab pages are numbered one below the relay number: DO 5 has TabIndex 4 and DO 6 has
            // TabIndex 5.
            this.DO6.Text = "DO 6";
            this.DO6.UseVisualStyleBackColor = true;
            // 
            // panel_6
            // 
            this.panel_6.Controls.Add(this.buttonOff6);
            this.panel_6.Controls.Add(this.buttonOn6);
            this.panel_6.Controls.Add(this.numericUpDownPulseWidth6);
            this.panel_6.Controls.Add(this.textBoxPulseWidth6);
            this.panel_6.Controls.Add(this.labelPulseWudth6);
            this.panel_6.Controls.Add(this.numericUpDownTimeCheck6);
            this.panel_6.Controls.Add(this.textBoxTimeCheck6);
            this.panel_6.Controls.Add(this.labelTimeCheck6);
            this.panel_6.Controls.Add(this.groupBoxParam4_6);
            this.panel_6.Controls.Add(this.groupBoxParam3_6);
            this.panel_6.Controls.Add(this.groupBoxParam2_6);
            this.panel_6.Controls.Add(this.groupBoxParam1_6);
            // The configuration and logic groups are added last, which puts them furthest back in
            // z-order. The panel's own Controls.Add order does not change their positions on
            // screen.
            this.panel_6.Controls.Add(this.groupBoxConfig6);
            this.panel_6.Controls.Add(this.groupBoxLogic6);
            this.panel_6.Location = new System.Drawing.Point(3, 3);
            this.panel_6.Name = "panel_6";
            this.panel_6.Size = new System.Drawing.Size(789, 318);
            this.panel_6.TabIndex = 1;
            // 
            // buttonOff6
            // 
            this.buttonOff6.Enabled = false;
            this.buttonOff6.Location = new System.Drawing.Point(696, 282);
            this.buttonOff6.Name = "buttonOff6";
            this.buttonOff6.Size = new System.Drawing.Size(70, 23);
            this.buttonOff6.TabIndex = 45;
            // For relay 6, Off gets Tag 2·6−2 = 10 and On gets Tag 11. Both still go to
            // buttonOn1_Click, so they must not reuse 8 or 9 from relay 5.
            this.buttonOff6.Tag = "10";
            this.buttonOff6.Text = "Откл. реле";
            this.buttonOff6.UseVisualStyleBackColor = true;
            this.buttonOff6.Click += new System.EventHandler(this.buttonOn1_Click);
            // 
            // buttonOn6
            // 
            this.buttonOn6.Enabled = false;
            this.buttonOn6.Location = new System.Drawing.Point(617, 282);
            this.buttonOn6.Name = "buttonOn6";
            this.buttonOn6.Size = new System.Drawing.Size(70, 23);
            this.buttonOn6.TabIndex = 44;
            this.buttonOn6.Tag = "11";
            this.buttonOn6.Text = "Вкл. реле";
            this.buttonOn6.UseVisualStyleBackColor = true;
            this.buttonOn6.Click += new System.EventHandler(this.buttonOn1_Click);
            // 
            // numericUpDownPulseWidth6
            // 
            this.numericUpDownPulseWidth6.Location = new System.Drawing.Point(684, 252);
            // The range is the same as for relay 5: flags 0, scale 0, maximum 32767 and the
            // default minimum 0.
            this.numericUpDownPulseWidth6.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownPulseWidth6.Name = "numericUpDownPulseWidth6";
            this.numericUpDownPulseWidth6.Size = new System.Drawing.Size(17, 20);
            this.numericUpDownPulseWidth6.TabIndex = 24;
            this.numericUpDownPulseWidth6.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth6_ValueChanged);
            // 
            // textBoxPulseWidth6
            // 
            this.textBoxPulseWidth6.Enabled = false;
            this.textBoxPulseWidth6.Location = new System.Drawing.Point(614, 252);
            this.textBoxPulseWidth6.Name = "textBoxPulseWidth6";
            this.textBoxPulseWidth6.Size = new System.Drawing.Size(70, 20);
            this.textBoxPulseWidth6.TabIndex = 23;
            this.textBoxPulseWidth6.Text = "Бесконечно";
            // The Enter and Leave events of the relay 6 pulse-width box both call
            // textBoxPulseWidth6_Leave.
            this.textBoxPulseWidth6.Enter += new System.EventHandler(this.textBoxPulseWidth6_Leave);
            this.textBoxPulseWidth6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPulseWidth6_KeyDown);
            this.textBoxPulseWidth6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPulseWidth6_KeyPress);
            this.textBoxPulseWidth6.Leave += new System.EventHandler(this.textBoxPulseWidth6_Leave);
            // 
            // labelPulseWudth6
            // 
            this.labelPulseWudth6.AutoSize = true;
            this.labelPulseWudth6.Enabled = false;
            this.labelPulseWudth6.Location = new System.Drawing.Point(604, 235);
            this.labelPulseWudth6.Name = "labelPulseWudth6";
            this.labelPulseWudth6.Size = new System.Drawing.Size(182, 13);
            this.labelPulseWudth6.TabIndex = 22;
            this.labelPulseWudth6.Text = "Длительность импульса MODBUS";
            // 
            // numericUpDownTimeCheck6
            // 
            this.numericUpDownTimeCheck6.Location = new System.Drawing.Point(684, 46);
            this.numericUpDownTimeCheck6.Name = "numericUpDownTimeCheck6";
            this.numericUpDownTimeCheck6.Size = new System.Drawing.Size(17, 20);
            this.numericUpDownTimeCheck6.TabIndex = 21;
            // The value 5 is assigned before numericUpDownTimeCheck6_ValueChanged is attached, so
            // setting it raises nothing. The maximum stays at the default of 100.
            this.numericUpDownTimeCheck6.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownTimeCheck6.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck6_ValueChanged);
            // 
            // textBoxTimeCheck6
            // 
            this.textBoxTimeCheck6.Enabled = false;
            this.textBoxTimeCheck6.Location = new System.Drawing.Point(614, 46);
            this.textBoxTimeCheck6.Name = "textBoxTimeCheck6";
            this.textBoxTimeCheck6.Size = new System.Drawing.Size(70, 20);
            this.textBoxTimeCheck6.TabIndex = 20;
            // The text 0.5 is written directly, as it is for relay 5. It has to be kept in step
            // with the numeric Value 5 by hand.
            this.textBoxTimeCheck6.Text = "0.5";
            this.textBoxTimeCheck6.Enter += new System.EventHandler(this.textBoxTimeCheck6_Leave);
            this.textBoxTimeCheck6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTimeCheck6_KeyDown);
            this.textBoxTimeCheck6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTimeCheck6_KeyPress);
            this.textBoxTimeCheck6.Leave += new System.EventHandler(this.textBoxTimeCheck6_Leave);
            // 
            // labelTimeCheck6
            // 
            this.labelTimeCheck6.AutoSize = true;
            this.labelTimeCheck6.Enabled = false;
            this.labelTimeCheck6.Location = new System.Drawing.Point(611, 26);
            this.labelTimeCheck6.Name = "labelTimeCheck6";
            this.labelTimeCheck6.Size = new System.Drawing.Size(115, 13);
            this.labelTimeCheck6.TabIndex = 19;
            this.labelTimeCheck6.Text = "Время перепроверки";
            // 
            // groupBoxParam4_6
            // 
            this.groupBoxParam4_6.Controls.Add(this.label32);
            this.groupBoxParam4_6.Controls.Add(this.textBoxLevel4_6);
            this.groupBoxParam4_6.Controls.Add(this.domainUpDownParam4_6);
            this.groupBoxParam4_6.Controls.Add(this.comboBoxAlg4_6);
            this.groupBoxParam4_6.Enabled = false;
            this.groupBoxParam4_6.Location = new System.Drawing.Point(282, 246);
            this.groupBoxParam4_6.Name = "groupBoxParam4_6";
            this.groupBoxParam4_6.Size = new System.Drawing.Size(320, 70);
            this.groupBoxParam4_6.TabIndex = 15;
            this.groupBoxParam4_6.TabStop = false;
            this.groupBoxParam4_6.Text = "Параметр 4";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(190, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(128, 13);
            this.label32.TabIndex = 10;
            this.label32.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel4_6
            // 
            this.textBoxLevel4_6.Location = new System.Drawing.Point(202, 42);
            this.textBoxLevel4_6.Name = "textBoxLevel4_6";
            this.textBoxLevel4_6.Size = new System.Drawing.Size(70, 20);
            this.textBoxLevel4_6.TabIndex = 8;
            this.textBoxLevel4_6.Text = "0";
            this.textBoxLevel4_6.Enter += new System.EventHandler(this.textBoxLevel4_6_Leave);
            this.textBoxLevel4_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel4_6_KeyPress);
            this.textBoxLevel4_6.Leave += new System.EventHandler(this.textBoxLevel4_6_Leave);
            // 
            // domainUpDownParam4_6
            // 
            this.domainUpDownParam4_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.domainUpDownParam4_6.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
            this.domainUpDownParam4_6.Location = new System.Drawing.Point(10, 42);
            this.domainUpDownParam4_6.Name = "domainUpDownParam4_6";
            this.domainUpDownParam4_6.Size = new System.Drawing.Size(178, 21);
            this.domainUpDownParam4_6.TabIndex = 7;
            this.domainUpDownParam4_6.Tag = "8";
            // Relay 6 selectors reuse Tags 1 to 8 under their own handler,
            // comboBoxAlg1_6_SelectedValueChanged. Tag 8 here is 2·4 for parameter 4.
            this.domainUpDownParam4_6.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_6_SelectedValueChanged);
            // 
            // comboBoxAlg4_6
            // 
            this.comboBoxAlg4_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg4_6.FormattingEnabled = true;
            this.comboBoxAlg4_6.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
            this.comboBoxAlg4_6.Location = new System.Drawing.Point(10, 16);
            this.comboBoxAlg4_6.Name = "comboBoxAlg4_6";
            this.comboBoxAlg4_6.Size = new System.Drawing.Size(178, 21);
            this.comboBoxAlg4_6.TabIndex = 6;
            // Tag 7 is 2·4−1 and pairs with measurement Tag 8 in the same group.
            this.comboBoxAlg4_6.Tag = "7";
            this.comboBoxAlg4_6.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_6_SelectedValueChanged);
            // 
            // groupBoxParam3_6
            // 
            this.groupBoxParam3_6.Controls.Add(this.label33);
            this.groupBoxParam3_6.Controls.Add(this.textBoxLevel3_6);
            this.groupBoxParam3_6.Controls.Add(this.domainUpDownParam3_6);
            this.groupBoxParam3_6.Controls.Add(this.comboBoxAlg3_6);
            this.groupBoxParam3_6.Enabled = false;
            this.groupBoxParam3_6.Location = new System.Drawing.Point(282, 172);
            this.groupBoxParam3_6.Name = "groupBoxParam3_6";
            this.groupBoxParam3_6.Size = new System.Drawing.Size(320, 70);
            this.groupBoxParam3_6.TabIndex = 14;
            this.groupBoxParam3_6.TabStop = false;
            this.groupBoxParam3_6.Text = "Параметр 3";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(190, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(128, 13);
            this.label33.TabIndex = 10;
            this.label33.Text = "Порог срабатывания, %";
            // 
            // textBoxLevel3_6
            // 
            this.textBoxLevel3_6.Location = new System.Drawing.Point(202, 42);
            this.textBoxLevel3_6.Name = "textBoxLevel3_6";
            this.textBoxLevel3_6.Size = new System.Drawing.Size(70, 20);
            this.textBoxLevel3_6.TabIndex = 8;
            this.textBoxLevel3_6.Text = "0";
            this.textBoxLevel3_6.Enter += new System.EventHandler(this.textBoxLevel3_6_Leave);
            this.textBoxLevel3_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel3_6_KeyPress);
            this.textBoxLevel3_6.Leave += new System.EventHandler(this.textBoxLevel3_6_Leave);
            // 
            // domainUpDownParam3_6
            // 
            this.domainUpDownParam3_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.domainUpDownParam3_6.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
            this.domainUpDownParam3_6.Location = new System.Drawing.Point(10, 42);
            this.domainUpDownParam3_6.Name = "domainUpDownParam3_6";
            this.domainUpDownParam3_6.Size = new System.Drawing.Size(178, 21);
            this.domainUpDownParam3_6.TabIndex = 7;
            // Tag 6 is 2·3 for parameter 3, so the algorithm box next to it takes 5.
            this.domainUpDownParam3_6.Tag = "6";
            this.domainUpDownParam3_6.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_6_SelectedValueChanged);
            // 
            // comboBoxAlg3_6
            // 
            this.comboBoxAlg3_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg3_6.FormattingEnabled = true;
            // These are the same five algorithm entries in the same order as on every other
            // parameter group, so an index means the same algorithm on every relay.
            this.comboBoxAlg3_6.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
        }
    }
}

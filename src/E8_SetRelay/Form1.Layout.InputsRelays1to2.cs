/*
 * Lays out two areas of the settings form: a docked panel of recheck-time rows for discrete inputs
 * DI1 to DI8, and the first two relay-output tab pages, DO 1 and DO 2. Each DI row is a caption, a
 * text box and a narrow spinner placed against the box's right edge. Each relay page holds a panel
 * with operating-logic radio buttons, input and parameter check boxes, four parameter group boxes,
 * recheck-time and MODBUS pulse-width fields, and manual on/off buttons. No control is created
 * here, so every field used, toolTip1 included, must already hold an instance. Controls of one
 * kind share a handler and differ only by sender and Tag.
 */
namespace E8_SetRelay
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assigns only properties, parents, tooltips and event handlers. In each block that sets a
        /// Value or Checked, the assignment comes before the change handler is attached. Setup
        /// values therefore appear on screen without running any handler. Moving a subscription
        /// above its assignment would make the handler run during setup, before neighbouring
        /// controls are configured. The method declares no locals, so bare names such as panelDI
        /// and this-qualified names refer to the same members.
        /// </summary>
        private void InitializeInputsAndRelays1To2()
        {
                // Parents the captions for DI3 to DI7 and the text boxes and spinners for DI3 to
                // DI6 to panelDI. Add only sets the parent, and each control's Location below
                // fixes its place. The order of these calls decides only z-order and the order in
                // which panelDI.Controls enumerates them.
                panelDI.Controls.Add(this.labelDI3);
                panelDI.Controls.Add(this.labelDI7);
                panelDI.Controls.Add(this.textBoxDI3);
                panelDI.Controls.Add(this.numericUpDownDI6);
                panelDI.Controls.Add(this.numericUpDownDI3);
                panelDI.Controls.Add(this.textBoxDI6);
                panelDI.Controls.Add(this.labelDI4);
                panelDI.Controls.Add(this.labelDI6);
                panelDI.Controls.Add(this.textBoxDI4);
                panelDI.Controls.Add(this.numericUpDownDI5);
                panelDI.Controls.Add(this.numericUpDownDI4);
                panelDI.Controls.Add(this.textBoxDI5);
                panelDI.Controls.Add(this.labelDI5);
                // Dock Fill makes panelDI fill its parent's client area whenever the parent lays
                // out. The Location and Size that follow only record the designer's snapshot and
                // are replaced at layout time. 799 by 328 is the same size given to the DO tab
                // pages further down.
                panelDI.Dock = System.Windows.Forms.DockStyle.Fill;
                panelDI.Location = new System.Drawing.Point(0, 0);
                // Name is the key used by lookups such as Controls["panelDI"] or Controls.Find.
                // Changing the string breaks any lookup that uses the old key.
                panelDI.Name = "panelDI";
                panelDI.Size = new System.Drawing.Size(799, 328);
                panelDI.TabIndex = 58;

                // 
                // labelDI1
                // 
                this.labelDI1.AutoSize = true;
                // Captions sit at X 47, one row every 30 px. Caption n is at Y 36 + 30(n − 1),
                // three pixels below its text box at 33 + 30(n − 1). For DI1 that gives 36, and
                // for DI8 it gives 36 + 210 = 246.
                labelDI1.Location = new System.Drawing.Point(47, 36);
                labelDI1.Name = "labelDI1";
                // With AutoSize on, this 135 by 13 size is recalculated from the text and font.
                // Editing the caption changes the label's width instead of clipping the text.
                labelDI1.Size = new System.Drawing.Size(135, 13);
                // Captions take TabIndex 33 + 3(n − 1), and spinners the next number, 34 + 3(n −
                // 1). Text boxes take 1 to 8. Labels cannot take focus, so among the rows Tab
                // visits the eight text boxes first and the spinners after them. For DI8 the
                // caption gets 33 + 21 = 54 and the spinner 55.
                labelDI1.TabIndex = 33;
                // The caption reads "recheck time DI1". Only the trailing input number changes
                // from row to row.
                labelDI1.Text = "Время перепроверки DI1";
                // 
                // textBoxDI1
                // 
                textBoxDI1.Location = new System.Drawing.Point(224, 33);
                // DI text boxes sit at X 224 and are 70 px wide, so each ends at X 294. That is
                // exactly where its 17 px spinner begins, which leaves only the spinner's arrow
                // buttons visible. Box and arrows read as a single control, so moving or resizing
                // one means moving the other to match.
                textBoxDI1.Name = "textBoxDI1";
                textBoxDI1.Size = new System.Drawing.Size(70, 20);
                textBoxDI1.TabIndex = 1;
                // Tag holds the string "1", not an int, and the row's spinner carries the same
                // string. Code reading Tag gets an object wrapping text and has to convert it
                // before using it as an input number.
                textBoxDI1.Tag = "1";
                // The text starts at 0.00 while the paired spinner starts at 5. They are separate
                // properties, and nothing in this method links one to the other.
                textBoxDI1.Text = "0.00";
                // The single toolTip1 gives the text box and its spinner the same hint, "setting
                // of the DI 1 trigger recheck time". SetToolTip stores one string per control, so
                // a second call for the same control replaces the first.
                this.toolTip1.SetToolTip(textBoxDI1, "Настройка времени перепроверки срабатывания DI 1");
                // All eight DI text boxes send both Enter and Leave to textBoxDI1_Enter. That
                // method therefore runs when a box gains focus and again when it loses it, and it
                // learns which box fired only from sender.
                textBoxDI1.Enter += new System.EventHandler(this.textBoxDI1_Enter);
                // KeyDown reports keys as key codes, including ones that produce no character,
                // such as arrows or Enter. KeyPress reports only the resulting character, and
                // setting Handled there is the standard way to refuse a typed character.
                textBoxDI1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
                textBoxDI1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
                textBoxDI1.Leave += new System.EventHandler(this.textBoxDI1_Enter);
                // 
                // numericUpDownDI8
                // 
                numericUpDownDI8.Location = new System.Drawing.Point(294, 243);
                // new decimal(int[]) takes the low, middle and high 32-bit words of a 96-bit
                // integer, then a flags word for sign and scale. {1000, 0, 0, 0} is therefore 1000
                // with scale 0. This widens the spinner from the default 0 to 100 up to 0 to 1000.
                // Maximum is assigned before Value, so the starting value is checked against the
                // wider range.
                numericUpDownDI8.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
                numericUpDownDI8.Name = "numericUpDownDI8";
                // At X 294 and 17 px wide, the DI8 spinner sits directly to the right of
                // textBoxDI8 (224 + 70). It is on the eighth row, Y 243, which is 33 + 30 · 7.
                numericUpDownDI8.Size = new System.Drawing.Size(17, 20);
                numericUpDownDI8.TabIndex = 55;
                // Tag "8" matches textBoxDI8's Tag, so a shared handler that reads Tag sees the
                // same input number from either half of the row.
                numericUpDownDI8.Tag = "8";
                this.toolTip1.SetToolTip(this.numericUpDownDI8, "Настройка времени перепроверки срабатывания DI 8");
                // Same layout of bits as the Maximum: {5, 0, 0, 0} is 5 with scale 0. Minimum
                // keeps its default of 0, so this spinner covers 0 to 1000 and starts at 5.
                numericUpDownDI8.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
                // All eight DI spinners report to numericUpDownDI1_ValueChanged. The subscription
                // follows the Value assignment, so the change from 0 to 5 during setup never
                // reaches the handler. Once running, the handler has only sender and that
                // control's Tag to tell which input changed.
                numericUpDownDI8.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
                // 
                // numericUpDownDI1
                // 
                this.numericUpDownDI1.Location = new System.Drawing.Point(294, 33);
                // The blocks run from both ends of the list, DI1, DI8, DI2, DI7, DI3, DI6, DI4 and
                // then DI5. Each block touches only its own control, so their order has no effect,
                // and a row can be edited in its own block without touching the others.
                this.numericUpDownDI1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
                this.numericUpDownDI1.Name = "numericUpDownDI1";
                this.numericUpDownDI1.Size = new System.Drawing.Size(17, 20);
                // TabIndex 34 places this spinner right after labelDI1 (33) in the 33 + 3(n − 1)
                // sequence. Inputs 1 to 8 run up to 55.
                this.numericUpDownDI1.TabIndex = 34;
                this.numericUpDownDI1.Tag = "1";
                this.toolTip1.SetToolTip(this.numericUpDownDI1, "Настройка времени перепроверки срабатывания DI 1");
                this.numericUpDownDI1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
                // Same shared handler as every other DI spinner. Only sender and its Tag "1" say
                // that this event came from input 1.
                this.numericUpDownDI1.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
                // 
                // textBoxDI8
                // 
                textBoxDI8.Location = new System.Drawing.Point(224, 243);
                textBoxDI8.Name = "textBoxDI8";
                textBoxDI8.Size = new System.Drawing.Size(70, 20);
                // A DI text box's TabIndex equals its input number. Here 8 makes this box the last
                // text box reached before Tab moves on to the spinners.
                textBoxDI8.TabIndex = 8;
                textBoxDI8.Tag = "8";
                textBoxDI8.Text = "0.00";
                this.toolTip1.SetToolTip(textBoxDI8, "Настройка времени перепроверки срабатывания DI 8");
                // Like the other DI boxes, Enter and Leave both go to textBoxDI1_Enter, and
                // KeyDown and KeyPress go to the DI1 key handlers.
                textBoxDI8.Enter += new System.EventHandler(this.textBoxDI1_Enter);
                textBoxDI8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
                textBoxDI8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
                textBoxDI8.Leave += new System.EventHandler(this.textBoxDI1_Enter);
                // 
                // labelDI2
                // 
                this.labelDI2.AutoSize = true;
                // The second row's caption is at Y 66, which is 36 + 30 · 1, three pixels below
                // textBoxDI2 at 63.
                labelDI2.Location = new System.Drawing.Point(47, 66);
                labelDI2.Name = "labelDI2";
                labelDI2.Size = new System.Drawing.Size(135, 13);
                labelDI2.TabIndex = 36;
                labelDI2.Text = "Время перепроверки DI2";
                // 
                // labelDI8
                // 
                this.labelDI8.AutoSize = true;
                // Y 246 puts this caption on the eighth and last row, three pixels below
                // textBoxDI8 at 243.
                labelDI8.Location = new System.Drawing.Point(47, 246);
                labelDI8.Name = "labelDI8";
                labelDI8.Size = new System.Drawing.Size(135, 13);
                labelDI8.TabIndex = 54;
                labelDI8.Text = "Время перепроверки DI8";
                // 
                // textBoxDI2
                // 
                textBoxDI2.Location = new System.Drawing.Point(224, 63);
                // Row 2: the text box at 224, 63 with its spinner at 294, 63. The Tag "2" on both
                // ties the pair to input 2.
                textBoxDI2.Name = "textBoxDI2";
                textBoxDI2.Size = new System.Drawing.Size(70, 20);
                textBoxDI2.TabIndex = 2;
                textBoxDI2.Tag = "2";
                textBoxDI2.Text = "0.00";
                this.toolTip1.SetToolTip(textBoxDI2, "Настройка времени перепроверки срабатывания DI 2");
                textBoxDI2.Enter += new System.EventHandler(this.textBoxDI1_Enter);
                textBoxDI2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
                textBoxDI2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
                textBoxDI2.Leave += new System.EventHandler(this.textBoxDI1_Enter);
                // 
                // numericUpDownDI7
                // 
                numericUpDownDI7.Location = new System.Drawing.Point(294, 213);
                // The DI7 spinner uses the same 0 to 1000 range and starting value 5 as the
                // others. Keep all eight Maximum values in step if the range changes, since they
                // share one ValueChanged handler.
                numericUpDownDI7.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
                numericUpDownDI7.Name = "numericUpDownDI7";
                numericUpDownDI7.Size = new System.Drawing.Size(17, 20);
                numericUpDownDI7.TabIndex = 52;
                numericUpDownDI7.Tag = "7";
                // The tooltip text matches the one on textBoxDI7. Both halves of a row carry
                // identical hints, so an edit to one string belongs in both calls.
                this.toolTip1.SetToolTip(this.numericUpDownDI7, "Настройка времени перепроверки срабатывания DI 7");
                numericUpDownDI7.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
                numericUpDownDI7.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
                // 
                // numericUpDownDI2
                // 
                this.numericUpDownDI2.Location = new System.Drawing.Point(294, 63);
                this.numericUpDownDI2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
                // Row 2's spinner takes TabIndex 37, three above the DI1 spinner's 34.
                this.numericUpDownDI2.Name = "numericUpDownDI2";
                this.numericUpDownDI2.Size = new System.Drawing.Size(17, 20);
                this.numericUpDownDI2.TabIndex = 37;
                this.numericUpDownDI2.Tag = "2";
                this.toolTip1.SetToolTip(this.numericUpDownDI2, "Настройка времени перепроверки срабатывания DI 2");
                this.numericUpDownDI2.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
                this.numericUpDownDI2.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
                // 
                // textBoxDI7
                // 
                textBoxDI7.Location = new System.Drawing.Point(224, 213);
                textBoxDI7.Name = "textBoxDI7";
                textBoxDI7.Size = new System.Drawing.Size(70, 20);
                // TabIndex 7 fits the rule that a DI text box's tab index is its input number.
                textBoxDI7.TabIndex = 7;
                textBoxDI7.Tag = "7";
                textBoxDI7.Text = "0.00";
                this.toolTip1.SetToolTip(textBoxDI7, "Настройка времени перепроверки срабатывания DI 7");
                textBoxDI7.Enter += new System.EventHandler(this.textBoxDI1_Enter);
                textBoxDI7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
                textBoxDI7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
                textBoxDI7.Leave += new System.EventHandler(this.textBoxDI1_Enter);
                // 
                // labelDI3
                // 
                this.labelDI3.AutoSize = true;
                // Y 96 is 36 + 30 · 2 for the third row.
                labelDI3.Location = new System.Drawing.Point(47, 96);
                labelDI3.Name = "labelDI3";
                labelDI3.Size = new System.Drawing.Size(135, 13);
                labelDI3.TabIndex = 39;
                labelDI3.Text = "Время перепроверки DI3";
                // 
                // labelDI7
                // 
                this.labelDI7.AutoSize = true;
                // Y 216 is 36 + 30 · 6 for the seventh row.
                labelDI7.Location = new System.Drawing.Point(47, 216);
                labelDI7.Name = "labelDI7";
                labelDI7.Size = new System.Drawing.Size(135, 13);
                labelDI7.TabIndex = 51;
                labelDI7.Text = "Время перепроверки DI7";
                // 
                // textBoxDI3
                // 
                textBoxDI3.Location = new System.Drawing.Point(224, 93);
                // The row-3 text box at 224, 93 with Tag "3". It sends the same four events to the
                // same shared handlers as every other DI box.
                textBoxDI3.Name = "textBoxDI3";
                textBoxDI3.Size = new System.Drawing.Size(70, 20);
                textBoxDI3.TabIndex = 3;
                textBoxDI3.Tag = "3";
                textBoxDI3.Text = "0.00";
                this.toolTip1.SetToolTip(textBoxDI3, "Настройка времени перепроверки срабатывания DI 3");
                textBoxDI3.Enter += new System.EventHandler(this.textBoxDI1_Enter);
                textBoxDI3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
                textBoxDI3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
                textBoxDI3.Leave += new System.EventHandler(this.textBoxDI1_Enter);
                // 
                // numericUpDownDI6
                // 
                numericUpDownDI6.Location = new System.Drawing.Point(294, 183);
                // The DI6 spinner at 294, 183, the sixth row. It is capped at 1000 like the rest.
                numericUpDownDI6.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
                numericUpDownDI6.Name = "numericUpDownDI6";
                numericUpDownDI6.Size = new System.Drawing.Size(17, 20);
                numericUpDownDI6.TabIndex = 49;
                numericUpDownDI6.Tag = "6";
                this.toolTip1.SetToolTip(this.numericUpDownDI6, "Настройка времени перепроверки срабатывания DI 6");
                numericUpDownDI6.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
                numericUpDownDI6.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
                // 
                // numericUpDownDI3
                // 
                this.numericUpDownDI3.Location = new System.Drawing.Point(294, 93);
                this.numericUpDownDI3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
                this.numericUpDownDI3.Name = "numericUpDownDI3";
                this.numericUpDownDI3.Size = new System.Drawing.Size(17, 20);
                this.numericUpDownDI3.TabIndex = 40;
                // Tag "3" matches textBoxDI3, so either control of row 3 yields input 3.
                this.numericUpDownDI3.Tag = "3";
                this.toolTip1.SetToolTip(this.numericUpDownDI3, "Настройка времени перепроверки срабатывания DI 3");
                this.numericUpDownDI3.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
                this.numericUpDownDI3.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
                // 
                // textBoxDI6
                // 
                textBoxDI6.Location = new System.Drawing.Point(224, 183);
                textBoxDI6.Name = "textBoxDI6";
                textBoxDI6.Size = new System.Drawing.Size(70, 20);
                // TabIndex 6 follows the input-number rule for DI text boxes.
                textBoxDI6.TabIndex = 6;
                textBoxDI6.Tag = "6";
                textBoxDI6.Text = "0.00";
                this.toolTip1.SetToolTip(textBoxDI6, "Настройка времени перепроверки срабатывания DI 6");
                textBoxDI6.Enter += new System.EventHandler(this.textBoxDI1_Enter);
                textBoxDI6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
                textBoxDI6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
                textBoxDI6.Leave += new System.EventHandler(this.textBoxDI1_Enter);
                // 
                // labelDI4
                // 
                this.labelDI4.AutoSize = true;
                // Y 126 is 36 + 30 · 3 for the fourth row.
                labelDI4.Location = new System.Drawing.Point(47, 126);
                labelDI4.Name = "labelDI4";
                labelDI4.Size = new System.Drawing.Size(135, 13);
                labelDI4.TabIndex = 42;
                labelDI4.Text = "Время перепроверки DI4";
                // 
                // labelDI6
                // 
                this.labelDI6.AutoSize = true;
                labelDI6.Location = new System.Drawing.Point(47, 186);
                labelDI6.Name = "labelDI6";
                labelDI6.Size = new System.Drawing.Size(135, 13);
                labelDI6.TabIndex = 48;
                labelDI6.Text = "Время перепроверки DI6";
                // 
                // textBoxDI4
                // 
                textBoxDI4.Location = new System.Drawing.Point(224, 123);
                // The row-4 text box at 224, 123, paired with numericUpDownDI4 at 294, 123.
                textBoxDI4.Name = "textBoxDI4";
                textBoxDI4.Size = new System.Drawing.Size(70, 20);
                textBoxDI4.TabIndex = 4;
                textBoxDI4.Tag = "4";
                textBoxDI4.Text = "0.00";
                this.toolTip1.SetToolTip(textBoxDI4, "Настройка времени перепроверки срабатывания DI 4");
                textBoxDI4.Enter += new System.EventHandler(this.textBoxDI1_Enter);
                textBoxDI4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
                textBoxDI4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
                textBoxDI4.Leave += new System.EventHandler(this.textBoxDI1_Enter);
                // 
                // numericUpDownDI5
                // 
                numericUpDownDI5.Location = new System.Drawing.Point(294, 153);
                // The DI5 spinner, fifth row at Y 153, range 0 to 1000, start 5.
                numericUpDownDI5.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
                numericUpDownDI5.Name = "numericUpDownDI5";
                numericUpDownDI5.Size = new System.Drawing.Size(17, 20);
                numericUpDownDI5.TabIndex = 46;
                numericUpDownDI5.Tag = "5";
                this.toolTip1.SetToolTip(this.numericUpDownDI5, "Настройка времени перепроверки срабатывания DI 5");
                numericUpDownDI5.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
                numericUpDownDI5.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
                // 
                // numericUpDownDI4
                // 
                this.numericUpDownDI4.Location = new System.Drawing.Point(294, 123);
                this.numericUpDownDI4.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
                this.numericUpDownDI4.Name = "numericUpDownDI4";
                this.numericUpDownDI4.Size = new System.Drawing.Size(17, 20);
                // TabIndex 43 is 34 + 3 · 3 for the fourth spinner.
                this.numericUpDownDI4.TabIndex = 43;
                this.numericUpDownDI4.Tag = "4";
                this.toolTip1.SetToolTip(this.numericUpDownDI4, "Настройка времени перепроверки срабатывания DI 4");
                this.numericUpDownDI4.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
                this.numericUpDownDI4.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
                // 
                // textBoxDI5
                // 
                textBoxDI5.Location = new System.Drawing.Point(224, 153);
                // The row-5 text box, Tag "5", starts at 0.00 like all DI text boxes.
                textBoxDI5.Name = "textBoxDI5";
                textBoxDI5.Size = new System.Drawing.Size(70, 20);
                textBoxDI5.TabIndex = 5;
                textBoxDI5.Tag = "5";
                textBoxDI5.Text = "0.00";
                this.toolTip1.SetToolTip(textBoxDI5, "Настройка времени перепроверки срабатывания DI 5");
                textBoxDI5.Enter += new System.EventHandler(this.textBoxDI1_Enter);
                textBoxDI5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
                textBoxDI5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
                textBoxDI5.Leave += new System.EventHandler(this.textBoxDI1_Enter);
                // 
                // labelDI5
                // 
                this.labelDI5.AutoSize = true;
                // Y 156 is 36 + 30 · 4 for the fifth row.
                labelDI5.Location = new System.Drawing.Point(47, 156);
                labelDI5.Name = "labelDI5";
                labelDI5.Size = new System.Drawing.Size(135, 13);
                labelDI5.TabIndex = 45;
                labelDI5.Text = "Время перепроверки DI5";
                // 
                // labelDI_Present
                // 
                labelDI_Present.AutoSize = true;
                // The caption reads "discrete inputs not installed". X 341 lies right of the
                // spinner column, which ends at 294 + 17 = 311, so it does not cover the DI rows
                // if it shares their parent.
                labelDI_Present.Location = new System.Drawing.Point(341, 26);
                labelDI_Present.Name = "labelDI_Present";
                labelDI_Present.Size = new System.Drawing.Size(189, 13);
                labelDI_Present.TabIndex = 57;
                labelDI_Present.Text = "Дискретные входы не установлены";

                // 
                // DO1
                // 
                DO1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                // DO1 is the tab page captioned "DO 1". It receives panel_1 first and label2
                // second. In WinForms the control at index 0 of a Controls collection is drawn on
                // top. panel_1 covers the area where label2 sits (360, 30), so label2 shows
                // through only while panel_1 is hidden or removed.
                DO1.Controls.Add(this.panel_1);
                DO1.Controls.Add(this.label2);
                // A TabControl sets its pages' bounds from its own display area, so this Location
                // and Size only record what the designer saw. 799 by 328 matches panelDI.
                DO1.Location = new System.Drawing.Point(4, 22);
                DO1.Name = "DO1";
                DO1.Padding = new System.Windows.Forms.Padding(3);
                DO1.Size = new System.Drawing.Size(799, 328);
                DO1.TabIndex = 0;
                DO1.Text = "DO 1";
                DO1.UseVisualStyleBackColor = true;

                // 
                // panel_1
                // 
                panel_1.Controls.Add(this.buttonOff1);
                // panel_1 holds every editable control for relay 1, so changing its Visible or
                // Enabled affects all of them together. It sits at 3, 3, matching the page's
                // Padding 3. At 789 by 318 it is 10 px smaller than the page in each direction: 3
                // px of padding per side plus the border.
                panel_1.Controls.Add(this.buttonOn1);
                panel_1.Controls.Add(numericUpDownPulseWidth1);
                panel_1.Controls.Add(textBoxPulseWidth1);
                panel_1.Controls.Add(labelPulseWudth1);
                panel_1.Controls.Add(numericUpDownTimeCheck1);
                panel_1.Controls.Add(textBoxTimeCheck1);
                panel_1.Controls.Add(labelTimeCheck1);
                panel_1.Controls.Add(this.groupBoxParam4_1);
                panel_1.Controls.Add(this.groupBoxParam3_1);
                panel_1.Controls.Add(this.groupBoxParam2_1);
                panel_1.Controls.Add(this.groupBoxParam1_1);
                panel_1.Controls.Add(this.groupBoxConfig1);
                panel_1.Controls.Add(this.groupBoxLogic1);
                panel_1.Location = new System.Drawing.Point(3, 3);
                panel_1.Name = "panel_1";
                panel_1.Size = new System.Drawing.Size(789, 318);
                panel_1.TabIndex = 1;
                // 
                // buttonOff1
                // 
                buttonOff1.Enabled = false;
                // The four manual relay buttons all send Click to buttonOn1_Click and start
                // disabled. They differ only by Tag: Off1 "0", On1 "1", Off2 "2", On2 "3". The
                // tags follow 2 · (relay − 1) + (1 for on, 0 for off). Relay 1 off gives 0, and
                // relay 2 on gives 2 · 1 + 1 = 3. Even tags mark off buttons and odd tags mark on
                // buttons.
                buttonOff1.Location = new System.Drawing.Point(696, 282);
                buttonOff1.Name = "buttonOff1";
                buttonOff1.Size = new System.Drawing.Size(70, 23);
                buttonOff1.TabIndex = 43;
                buttonOff1.Tag = "0";
                buttonOff1.Text = "Откл. реле";
                buttonOff1.UseVisualStyleBackColor = true;
                // This is the same handler as buttonOn1's. The only thing telling it to switch off
                // rather than on is this button, arriving as sender, and its Tag "0".
                buttonOff1.Click += new System.EventHandler(this.buttonOn1_Click);
                // 
                // buttonOn1
                // 
                buttonOn1.Enabled = false;
                buttonOn1.Location = new System.Drawing.Point(617, 282);
                buttonOn1.Name = "buttonOn1";
                buttonOn1.Size = new System.Drawing.Size(70, 23);
                buttonOn1.TabIndex = 42;
                buttonOn1.Tag = "1";
                buttonOn1.Text = "Вкл. реле";
                buttonOn1.UseVisualStyleBackColor = true;
                buttonOn1.Click += new System.EventHandler(this.buttonOn1_Click);
                // 
                // numericUpDownPulseWidth1
                // 
                numericUpDownPulseWidth1.Location = new System.Drawing.Point(684, 252);
                // 32767 is the largest signed 16-bit value, Int16.MaxValue. No Value is set, so
                // the spinner starts at its default Minimum of 0. It has no Tag, and it reports to
                // a relay-1-specific handler.
                numericUpDownPulseWidth1.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
                numericUpDownPulseWidth1.Name = "numericUpDownPulseWidth1";
                numericUpDownPulseWidth1.Size = new System.Drawing.Size(17, 20);
                numericUpDownPulseWidth1.TabIndex = 24;
                // Relays 1 and 2 each have their own pulse-width handler, unlike the DI spinners,
                // which all share one.
                numericUpDownPulseWidth1.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth1_ValueChanged);
                // 
                // textBoxPulseWidth1
                // 
                textBoxPulseWidth1.Enabled = false;
                // The pulse-width box starts disabled and reads "Бесконечно" (infinite), while its
                // spinner starts at 0. The spinner itself is left enabled, so its arrows respond
                // even while the box and its caption are greyed out.
                textBoxPulseWidth1.Location = new System.Drawing.Point(614, 252);
                textBoxPulseWidth1.Name = "textBoxPulseWidth1";
                textBoxPulseWidth1.Size = new System.Drawing.Size(70, 20);
                textBoxPulseWidth1.TabIndex = 33;
                textBoxPulseWidth1.Text = "Бесконечно";
                // Enter is wired to textBoxPulseWidth1_Leave, the same method as Leave, so it runs
                // on focus in and on focus out. A disabled text box cannot take focus, so neither
                // event reaches it until Enabled becomes true.
                textBoxPulseWidth1.Enter += new System.EventHandler(this.textBoxPulseWidth1_Leave);
                textBoxPulseWidth1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPulseWidth1_KeyDown);
                textBoxPulseWidth1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPulseWidth1_KeyPress);
                textBoxPulseWidth1.Leave += new System.EventHandler(this.textBoxPulseWidth1_Leave);
                // 
                // labelPulseWudth1
                // 
                this.labelPulseWudth1.AutoSize = true;
                // The caption reads "MODBUS pulse duration". It starts disabled together with its
                // text box, and a disabled label is drawn greyed.
                labelPulseWudth1.Enabled = false;
                labelPulseWudth1.Location = new System.Drawing.Point(604, 235);
                labelPulseWudth1.Name = "labelPulseWudth1";
                labelPulseWudth1.Size = new System.Drawing.Size(182, 13);
                labelPulseWudth1.TabIndex = 22;
                labelPulseWudth1.Text = "Длительность импульса MODBUS";
                // 
                // numericUpDownTimeCheck1
                // 
                numericUpDownTimeCheck1.Location = new System.Drawing.Point(684, 46);
                // No Maximum is set, so this spinner keeps the NumericUpDown default range of 0 to
                // 100. That is narrower than the 0 to 1000 of the DI spinners. It sits at 684,
                // which is 614 + 70, against its text box.
                numericUpDownTimeCheck1.Name = "numericUpDownTimeCheck1";
                numericUpDownTimeCheck1.Size = new System.Drawing.Size(17, 20);
                numericUpDownTimeCheck1.TabIndex = 21;
                // The starting value 5 is assigned before the ValueChanged subscription just
                // below, so setup does not call numericUpDownTimeCheck1_ValueChanged.
                numericUpDownTimeCheck1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
                numericUpDownTimeCheck1.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck1_ValueChanged);
                // 
                // textBoxTimeCheck1
                // 
                textBoxTimeCheck1.Enabled = false;
                // The recheck-time box starts disabled with text "0.5". As with pulse width, one
                // method serves both Enter and Leave, and it cannot run until the box is enabled.
                textBoxTimeCheck1.Location = new System.Drawing.Point(614, 46);
                textBoxTimeCheck1.Name = "textBoxTimeCheck1";
                textBoxTimeCheck1.Size = new System.Drawing.Size(70, 20);
                textBoxTimeCheck1.TabIndex = 32;
                textBoxTimeCheck1.Text = "0.5";
                textBoxTimeCheck1.Enter += new System.EventHandler(this.textBoxTimeCheck1_Leave);
                textBoxTimeCheck1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTimeCheck1_KeyDown);
                textBoxTimeCheck1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTimeCheck1_KeyPress);
                textBoxTimeCheck1.Leave += new System.EventHandler(this.textBoxTimeCheck1_Leave);
                // 
                // labelTimeCheck1
                // 
                this.labelTimeCheck1.AutoSize = true;
                labelTimeCheck1.Enabled = false;
                // The caption reads "recheck time". It sits at 611, 26, twenty pixels above its
                // text box at Y 46, and starts disabled like the box.
                labelTimeCheck1.Location = new System.Drawing.Point(611, 26);
                labelTimeCheck1.Name = "labelTimeCheck1";
                labelTimeCheck1.Size = new System.Drawing.Size(115, 13);
                labelTimeCheck1.TabIndex = 19;
                labelTimeCheck1.Text = "Время перепроверки";
                // 
                // groupBoxParam4_1
                // 
                this.groupBoxParam4_1.Controls.Add(this.label4);
                // Each of the four parameter group boxes holds a threshold caption, a threshold
                // text box, a measurement list and an algorithm list. Each starts disabled, and
                // disabling a GroupBox disables all of its children. None of the four inputs can
                // be used until the group box itself is enabled.
                this.groupBoxParam4_1.Controls.Add(this.textBoxLevel4_1);
                this.groupBoxParam4_1.Controls.Add(this.domainUpDownParam4_1);
                this.groupBoxParam4_1.Controls.Add(this.comboBoxAlg4_1);
                this.groupBoxParam4_1.Enabled = false;
                // The parameter boxes are 70 px tall and stacked 74 px apart at X 282. Parameter k
                // is at Y 24 + 74(k − 1), so 24, 98, 172 and 246. Parameter 4 ends at 316, inside
                // panel_1's height of 318.
                this.groupBoxParam4_1.Location = new System.Drawing.Point(282, 246);
                this.groupBoxParam4_1.Name = "groupBoxParam4_1";
                this.groupBoxParam4_1.Size = new System.Drawing.Size(320, 70);
                this.groupBoxParam4_1.TabIndex = 15;
                // With TabStop false the group box itself never takes focus, so Tab moves straight
                // to its children.
                this.groupBoxParam4_1.TabStop = false;
                this.groupBoxParam4_1.Text = "Параметр 4";
                // 
                // label4
                // 
                this.label4.AutoSize = true;
                // The caption reads "trigger threshold, %". Its X 190 is in the group box's own
                // coordinates, two pixels past the right edge of the 178 px lists, which start at
                // X 10 and so end at 188.
                this.label4.Location = new System.Drawing.Point(190, 23);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(128, 13);
                this.label4.TabIndex = 10;
                this.label4.Text = "Порог срабатывания, %";
                // 
                // textBoxLevel4_1
                // 
                this.textBoxLevel4_1.Location = new System.Drawing.Point(202, 42);
                this.textBoxLevel4_1.Name = "textBoxLevel4_1";
                this.textBoxLevel4_1.Size = new System.Drawing.Size(70, 20);
                this.textBoxLevel4_1.TabIndex = 31;
                this.textBoxLevel4_1.Text = "0";
                // Enter and Leave share textBoxLevel4_1_Leave. Unlike the DI and time boxes there
                // is no KeyDown handler, only KeyPress. Keys that produce no character, such as
                // arrows or Delete, raise no KeyPress and so reach the box without passing through
                // any handler of its own.
                this.textBoxLevel4_1.Enter += new System.EventHandler(this.textBoxLevel4_1_Leave);
                this.textBoxLevel4_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel4_1_KeyPress);
                this.textBoxLevel4_1.Leave += new System.EventHandler(this.textBoxLevel4_1_Leave);
                // 
                // domainUpDownParam4_1
                // 
                this.domainUpDownParam4_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                // This control is used through ComboBox members: DropDownStyle, Items and
                // SelectedValueChanged. DropDownList lets the user pick only one of the seven
                // entries, "Измерение 1" to "Измерение 7" (measurement 1 to 7), and never type
                // free text. No selection is set here, so SelectedIndex stays −1 until something
                // assigns it.
                this.domainUpDownParam4_1.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
                // The measurement list sits at 10, 42, under the algorithm list at 10, 16. That
                // list is 21 px tall, so it ends at 37 and leaves a 5 px gap.
                this.domainUpDownParam4_1.Location = new System.Drawing.Point(10, 42);
                this.domainUpDownParam4_1.Name = "domainUpDownParam4_1";
                this.domainUpDownParam4_1.Size = new System.Drawing.Size(178, 21);
                this.domainUpDownParam4_1.TabIndex = 30;
                // Within one relay the lists carry Tag 2k − 1 for parameter k's algorithm list and
                // 2k for its measurement list. Parameter 4 gives 7 and 8, and parameter 1 gives 1
                // and 2. All eight lists of relay 1 go to comboBoxAlg1_1_SelectedValueChanged, so
                // sender and these Tags are what tell the slots apart.
                this.domainUpDownParam4_1.Tag = "8";
                this.domainUpDownParam4_1.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_1_SelectedValueChanged);
                // 
                // comboBoxAlg4_1
                // 
                this.comboBoxAlg4_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxAlg4_1.FormattingEnabled = true;
                // The five algorithm choices in index order are: 0 off, 1 above with hysteresis, 2
                // below with hysteresis, 3 above without hysteresis, 4 below without hysteresis.
                // SelectedIndex reports this position, so inserting or reordering an entry shifts
                // every later index.
                this.comboBoxAlg4_1.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
                this.comboBoxAlg4_1.Location = new System.Drawing.Point(10, 16);
                this.comboBoxAlg4_1.Name = "comboBoxAlg4_1";
                this.comboBoxAlg4_1.Size = new System.Drawing.Size(178, 21);
                this.comboBoxAlg4_1.TabIndex = 29;
                // Tag "7" is 2 · 4 − 1, the algorithm slot of parameter 4.
                this.comboBoxAlg4_1.Tag = "7";
                this.comboBoxAlg4_1.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_1_SelectedValueChanged);
                // 
                // groupBoxParam3_1
                // 
                this.groupBoxParam3_1.Controls.Add(this.label5);
                // Same layout as parameter 4, one step of 74 px higher at Y 172. Its algorithm and
                // measurement lists carry Tags 5 and 6.
                this.groupBoxParam3_1.Controls.Add(this.textBoxLevel3_1);
                this.groupBoxParam3_1.Controls.Add(this.domainUpDownParam3_1);
                this.groupBoxParam3_1.Controls.Add(this.comboBoxAlg3_1);
                this.groupBoxParam3_1.Enabled = false;
                this.groupBoxParam3_1.Location = new System.Drawing.Point(282, 172);
                this.groupBoxParam3_1.Name = "groupBoxParam3_1";
                this.groupBoxParam3_1.Size = new System.Drawing.Size(320, 70);
                this.groupBoxParam3_1.TabIndex = 14;
                this.groupBoxParam3_1.TabStop = false;
                this.groupBoxParam3_1.Text = "Параметр 3";
                // 
                // label5
                // 
                this.label5.AutoSize = true;
                this.label5.Location = new System.Drawing.Point(190, 23);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(128, 13);
                this.label5.TabIndex = 10;
                this.label5.Text = "Порог срабатывания, %";
                // 
                // textBoxLevel3_1
                // 
                this.textBoxLevel3_1.Location = new System.Drawing.Point(202, 42);
                // The threshold box for parameter 3 has its own KeyPress and Leave methods, not
                // shared with parameter 4's box. Enter again reuses the Leave method.
                this.textBoxLevel3_1.Name = "textBoxLevel3_1";
                this.textBoxLevel3_1.Size = new System.Drawing.Size(70, 20);
                // In relay 1's parameter boxes tab indices run algorithm list, measurement list,
                // threshold box. They start at 20 + 3(k − 1) for parameter k, so parameter 3 uses
                // 26, 27 and 28.
                this.textBoxLevel3_1.TabIndex = 28;
                this.textBoxLevel3_1.Text = "0";
                this.textBoxLevel3_1.Enter += new System.EventHandler(this.textBoxLevel3_1_Leave);
                this.textBoxLevel3_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel3_1_KeyPress);
                this.textBoxLevel3_1.Leave += new System.EventHandler(this.textBoxLevel3_1_Leave);
                // 
                // domainUpDownParam3_1
                // 
                this.domainUpDownParam3_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                // The same seven measurement entries as every other parameter slot. Growing the
                // list means editing all of these AddRange calls.
                this.domainUpDownParam3_1.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
                this.domainUpDownParam3_1.Location = new System.Drawing.Point(10, 42);
                this.domainUpDownParam3_1.Name = "domainUpDownParam3_1";
                this.domainUpDownParam3_1.Size = new System.Drawing.Size(178, 21);
                this.domainUpDownParam3_1.TabIndex = 27;
                // Tag "6" is 2 · 3, the measurement slot of parameter 3.
                this.domainUpDownParam3_1.Tag = "6";
                this.domainUpDownParam3_1.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_1_SelectedValueChanged);
                // 
                // comboBoxAlg3_1
                // 
                this.comboBoxAlg3_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxAlg3_1.FormattingEnabled = true;
                this.comboBoxAlg3_1.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
                this.comboBoxAlg3_1.Location = new System.Drawing.Point(10, 16);
                this.comboBoxAlg3_1.Name = "comboBoxAlg3_1";
                this.comboBoxAlg3_1.Size = new System.Drawing.Size(178, 21);
                this.comboBoxAlg3_1.TabIndex = 26;
                // Tag "5" is 2 · 3 − 1, the algorithm slot of parameter 3.
                this.comboBoxAlg3_1.Tag = "5";
                this.comboBoxAlg3_1.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_1_SelectedValueChanged);
                // 
                // groupBoxParam2_1
                // 
                this.groupBoxParam2_1.Controls.Add(this.label48);
                this.groupBoxParam2_1.Controls.Add(this.textBoxLevel2_1);
                this.groupBoxParam2_1.Controls.Add(this.domainUpDownParam2_1);
                this.groupBoxParam2_1.Controls.Add(this.comboBoxAlg2_1);
                this.groupBoxParam2_1.Enabled = false;
                // Parameter 2's box is at Y 98, which is 24 + 74.
                this.groupBoxParam2_1.Location = new System.Drawing.Point(282, 98);
                this.groupBoxParam2_1.Name = "groupBoxParam2_1";
                this.groupBoxParam2_1.Size = new System.Drawing.Size(320, 70);
                this.groupBoxParam2_1.TabIndex = 13;
                this.groupBoxParam2_1.TabStop = false;
                this.groupBoxParam2_1.Text = "Параметр 2";
                // 
                // label48
                // 
                this.label48.AutoSize = true;
                this.label48.Location = new System.Drawing.Point(190, 23);
                this.label48.Name = "label48";
                this.label48.Size = new System.Drawing.Size(128, 13);
                this.label48.TabIndex = 10;
                this.label48.Text = "Порог срабатывания, %";
                // 
                // textBoxLevel2_1
                // 
                this.textBoxLevel2_1.Location = new System.Drawing.Point(202, 42);
                // The threshold box for parameter 2, starting at "0", with its own KeyPress and
                // Enter/Leave method.
                this.textBoxLevel2_1.Name = "textBoxLevel2_1";
                this.textBoxLevel2_1.Size = new System.Drawing.Size(70, 20);
                this.textBoxLevel2_1.TabIndex = 25;
                this.textBoxLevel2_1.Text = "0";
                this.textBoxLevel2_1.Enter += new System.EventHandler(this.textBoxLevel2_1_Leave);
                this.textBoxLevel2_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel2_1_KeyPress);
                this.textBoxLevel2_1.Leave += new System.EventHandler(this.textBoxLevel2_1_Leave);
                // 
                // domainUpDownParam2_1
                // 
                this.domainUpDownParam2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.domainUpDownParam2_1.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
                this.domainUpDownParam2_1.Location = new System.Drawing.Point(10, 42);
                this.domainUpDownParam2_1.Name = "domainUpDownParam2_1";
                this.domainUpDownParam2_1.Size = new System.Drawing.Size(178, 21);
                this.domainUpDownParam2_1.TabIndex = 24;
                // Tag "4" is 2 · 2, the measurement slot of parameter 2.
                this.domainUpDownParam2_1.Tag = "4";
                this.domainUpDownParam2_1.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_1_SelectedValueChanged);
                // 
                // comboBoxAlg2_1
                // 
                this.comboBoxAlg2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxAlg2_1.FormattingEnabled = true;
                this.comboBoxAlg2_1.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
                this.comboBoxAlg2_1.Location = new System.Drawing.Point(10, 16);
                this.comboBoxAlg2_1.Name = "comboBoxAlg2_1";
                this.comboBoxAlg2_1.Size = new System.Drawing.Size(178, 21);
                this.comboBoxAlg2_1.TabIndex = 23;
                // Tag "3" is 2 · 2 − 1, the algorithm slot of parameter 2.
                this.comboBoxAlg2_1.Tag = "3";
                this.comboBoxAlg2_1.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_1_SelectedValueChanged);
                // 
                // groupBoxParam1_1
                // 
                this.groupBoxParam1_1.Controls.Add(this.label49);
                this.groupBoxParam1_1.Controls.Add(this.textBoxLevel1_1);
                this.groupBoxParam1_1.Controls.Add(this.domainUpDownParam1_1);
                this.groupBoxParam1_1.Controls.Add(this.comboBoxAlg1_1);
                this.groupBoxParam1_1.Enabled = false;
                // Parameter 1's box is the top one, at Y 24.
                this.groupBoxParam1_1.Location = new System.Drawing.Point(282, 24);
                this.groupBoxParam1_1.Name = "groupBoxParam1_1";
                this.groupBoxParam1_1.Size = new System.Drawing.Size(320, 70);
                this.groupBoxParam1_1.TabIndex = 12;
                this.groupBoxParam1_1.TabStop = false;
                this.groupBoxParam1_1.Text = "Параметр 1";
                // 
                // label49
                // 
                this.label49.AutoSize = true;
                this.label49.Location = new System.Drawing.Point(190, 23);
                this.label49.Name = "label49";
                this.label49.Size = new System.Drawing.Size(128, 13);
                this.label49.TabIndex = 9;
                this.label49.Text = "Порог срабатывания, %";
                // 
                // textBoxLevel1_1
                // 
                this.textBoxLevel1_1.Location = new System.Drawing.Point(202, 42);
                // TabIndex 22 is the last of parameter 1's three stops, 20 to 22.
                this.textBoxLevel1_1.Name = "textBoxLevel1_1";
                this.textBoxLevel1_1.Size = new System.Drawing.Size(70, 20);
                this.textBoxLevel1_1.TabIndex = 22;
                this.textBoxLevel1_1.Text = "0";
                this.textBoxLevel1_1.Enter += new System.EventHandler(this.textBoxLevel1_1_Leave);
                this.textBoxLevel1_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel1_1_KeyPress);
                this.textBoxLevel1_1.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
                // 
                // domainUpDownParam1_1
                // 
                this.domainUpDownParam1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.domainUpDownParam1_1.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
                this.domainUpDownParam1_1.Location = new System.Drawing.Point(10, 42);
                this.domainUpDownParam1_1.Name = "domainUpDownParam1_1";
                this.domainUpDownParam1_1.Size = new System.Drawing.Size(178, 21);
                this.domainUpDownParam1_1.TabIndex = 21;
                // Tag "2" is 2 · 1, the measurement slot of parameter 1.
                this.domainUpDownParam1_1.Tag = "2";
                this.domainUpDownParam1_1.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_1_SelectedValueChanged);
                // 
                // comboBoxAlg1_1
                // 
                this.comboBoxAlg1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxAlg1_1.FormattingEnabled = true;
                this.comboBoxAlg1_1.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
                this.comboBoxAlg1_1.Location = new System.Drawing.Point(10, 16);
                this.comboBoxAlg1_1.Name = "comboBoxAlg1_1";
                this.comboBoxAlg1_1.Size = new System.Drawing.Size(178, 21);
                this.comboBoxAlg1_1.TabIndex = 20;
                // Tag "1" is 2 · 1 − 1, the algorithm slot of parameter 1, and the first of relay
                // 1's eight list Tags.
                this.comboBoxAlg1_1.Tag = "1";
                this.comboBoxAlg1_1.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_1_SelectedValueChanged);
                // 
                // groupBoxConfig1
                // 
                this.groupBoxConfig1.Controls.Add(this.checkBoxP4_1);
                // The configuration group is 121 by 314 at X 150. It holds twelve check boxes: DI
                // 1 to DI 8, then "Параметр" (parameter) 1 to 4. It starts disabled, which also
                // disables every check box inside it.
                this.groupBoxConfig1.Controls.Add(this.checkBoxP3_1);
                this.groupBoxConfig1.Controls.Add(this.checkBoxP2_1);
                this.groupBoxConfig1.Controls.Add(this.checkBoxP1_1);
                this.groupBoxConfig1.Controls.Add(this.checkBoxDI8_1);
                this.groupBoxConfig1.Controls.Add(this.checkBoxDI7_1);
                this.groupBoxConfig1.Controls.Add(this.checkBoxDI6_1);
                this.groupBoxConfig1.Controls.Add(this.checkBoxDI5_1);
                this.groupBoxConfig1.Controls.Add(this.checkBoxDI4_1);
                this.groupBoxConfig1.Controls.Add(this.checkBoxDI3_1);
                this.groupBoxConfig1.Controls.Add(this.checkBoxDI2_1);
                this.groupBoxConfig1.Controls.Add(this.checkBoxDI1_1);
                this.groupBoxConfig1.Enabled = false;
                this.groupBoxConfig1.Location = new System.Drawing.Point(150, 1);
                this.groupBoxConfig1.Name = "groupBoxConfig1";
                this.groupBoxConfig1.Size = new System.Drawing.Size(121, 314);
                this.groupBoxConfig1.TabIndex = 4;
                this.groupBoxConfig1.TabStop = false;
                this.groupBoxConfig1.Text = "Конфигурация";
                // 
                // checkBoxP4_1
                // 
                this.checkBoxP4_1.AutoSize = true;
                // The check boxes are spaced 23 px apart from Y 20. Counting DI 1 to 8 and then P1
                // to P4 as items 1 to 12, item i is at 20 + 23(i − 1). P4, item 12, lands at 20 +
                // 253 = 273. TabIndex follows the same order, 8 to 19.
                this.checkBoxP4_1.Location = new System.Drawing.Point(22, 273);
                this.checkBoxP4_1.Name = "checkBoxP4_1";
                this.checkBoxP4_1.Size = new System.Drawing.Size(86, 17);
                this.checkBoxP4_1.TabIndex = 19;
                this.checkBoxP4_1.Text = "Параметр 4";
                this.checkBoxP4_1.UseVisualStyleBackColor = true;
                // The four parameter check boxes share checkBoxP1_1_CheckedChanged, and the eight
                // DI check boxes share checkBoxDI1_1_CheckedChanged. None has a Tag set here, so
                // within a shared handler only sender identifies the box.
                this.checkBoxP4_1.CheckedChanged += new System.EventHandler(this.checkBoxP1_1_CheckedChanged);
                // 
                // checkBoxP3_1
                // 
                this.checkBoxP3_1.AutoSize = true;
                this.checkBoxP3_1.Location = new System.Drawing.Point(22, 250);
                this.checkBoxP3_1.Name = "checkBoxP3_1";
                this.checkBoxP3_1.Size = new System.Drawing.Size(86, 17);
                this.checkBoxP3_1.TabIndex = 18;
                this.checkBoxP3_1.Text = "Параметр 3";
                this.checkBoxP3_1.UseVisualStyleBackColor = true;
                this.checkBoxP3_1.CheckedChanged += new System.EventHandler(this.checkBoxP1_1_CheckedChanged);
                // 
                // checkBoxP2_1
                // 
                this.checkBoxP2_1.AutoSize = true;
                this.checkBoxP2_1.Location = new System.Drawing.Point(22, 227);
                this.checkBoxP2_1.Name = "checkBoxP2_1";
                this.checkBoxP2_1.Size = new System.Drawing.Size(86, 17);
                this.checkBoxP2_1.TabIndex = 17;
                this.checkBoxP2_1.Text = "Параметр 2";
                this.checkBoxP2_1.UseVisualStyleBackColor = true;
                this.checkBoxP2_1.CheckedChanged += new System.EventHandler(this.checkBoxP1_1_CheckedChanged);
                // 
                // checkBoxP1_1
                // 
                this.checkBoxP1_1.AutoSize = true;
                this.checkBoxP1_1.Location = new System.Drawing.Point(22, 204);
                this.checkBoxP1_1.Name = "checkBoxP1_1";
                this.checkBoxP1_1.Size = new System.Drawing.Size(86, 17);
                this.checkBoxP1_1.TabIndex = 16;
                this.checkBoxP1_1.Text = "Параметр 1";
                this.checkBoxP1_1.UseVisualStyleBackColor = true;
                this.checkBoxP1_1.CheckedChanged += new System.EventHandler(this.checkBoxP1_1_CheckedChanged);
                // 
                // checkBoxDI8_1
                // 
                this.checkBoxDI8_1.AutoSize = true;
                // Checked is never set, so every configuration box starts unchecked and no
                // CheckedChanged is raised during setup.
                this.checkBoxDI8_1.Location = new System.Drawing.Point(22, 181);
                this.checkBoxDI8_1.Name = "checkBoxDI8_1";
                this.checkBoxDI8_1.Size = new System.Drawing.Size(46, 17);
                this.checkBoxDI8_1.TabIndex = 15;
                this.checkBoxDI8_1.Text = "DI 8";
                this.checkBoxDI8_1.UseVisualStyleBackColor = true;
                this.checkBoxDI8_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
                // 
                // checkBoxDI7_1
                // 
                this.checkBoxDI7_1.AutoSize = true;
                this.checkBoxDI7_1.Location = new System.Drawing.Point(22, 158);
                this.checkBoxDI7_1.Name = "checkBoxDI7_1";
                this.checkBoxDI7_1.Size = new System.Drawing.Size(46, 17);
                this.checkBoxDI7_1.TabIndex = 14;
                this.checkBoxDI7_1.Text = "DI 7";
                this.checkBoxDI7_1.UseVisualStyleBackColor = true;
                this.checkBoxDI7_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
                // 
                // checkBoxDI6_1
                // 
                this.checkBoxDI6_1.AutoSize = true;
                this.checkBoxDI6_1.Location = new System.Drawing.Point(22, 135);
                this.checkBoxDI6_1.Name = "checkBoxDI6_1";
                this.checkBoxDI6_1.Size = new System.Drawing.Size(46, 17);
                this.checkBoxDI6_1.TabIndex = 13;
                this.checkBoxDI6_1.Text = "DI 6";
                this.checkBoxDI6_1.UseVisualStyleBackColor = true;
                this.checkBoxDI6_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
                // 
                // checkBoxDI5_1
                // 
                this.checkBoxDI5_1.AutoSize = true;
                this.checkBoxDI5_1.Location = new System.Drawing.Point(22, 112);
                this.checkBoxDI5_1.Name = "checkBoxDI5_1";
                this.checkBoxDI5_1.Size = new System.Drawing.Size(46, 17);
                this.checkBoxDI5_1.TabIndex = 12;
                this.checkBoxDI5_1.Text = "DI 5";
                this.checkBoxDI5_1.UseVisualStyleBackColor = true;
                this.checkBoxDI5_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
                // 
                // checkBoxDI4_1
                // 
                this.checkBoxDI4_1.AutoSize = true;
                this.checkBoxDI4_1.Location = new System.Drawing.Point(22, 89);
                this.checkBoxDI4_1.Name = "checkBoxDI4_1";
                this.checkBoxDI4_1.Size = new System.Drawing.Size(46, 17);
                this.checkBoxDI4_1.TabIndex = 11;
                this.checkBoxDI4_1.Text = "DI 4";
                this.checkBoxDI4_1.UseVisualStyleBackColor = true;
                this.checkBoxDI4_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
                // 
                // checkBoxDI3_1
                // 
                this.checkBoxDI3_1.AutoSize = true;
                this.checkBoxDI3_1.Location = new System.Drawing.Point(22, 66);
                this.checkBoxDI3_1.Name = "checkBoxDI3_1";
                this.checkBoxDI3_1.Size = new System.Drawing.Size(46, 17);
                this.checkBoxDI3_1.TabIndex = 10;
                this.checkBoxDI3_1.Text = "DI 3";
                this.checkBoxDI3_1.UseVisualStyleBackColor = true;
                this.checkBoxDI3_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
                // 
                // checkBoxDI2_1
                // 
                this.checkBoxDI2_1.AutoSize = true;
                this.checkBoxDI2_1.Location = new System.Drawing.Point(22, 43);
                this.checkBoxDI2_1.Name = "checkBoxDI2_1";
                this.checkBoxDI2_1.Size = new System.Drawing.Size(46, 17);
                this.checkBoxDI2_1.TabIndex = 9;
                this.checkBoxDI2_1.Text = "DI 2";
                this.checkBoxDI2_1.UseVisualStyleBackColor = true;
                this.checkBoxDI2_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
                // 
                // checkBoxDI1_1
                // 
                this.checkBoxDI1_1.AutoSize = true;
                // DI 1 is item 1 at Y 20 with TabIndex 8, the first stop in the configuration
                // group.
                this.checkBoxDI1_1.Location = new System.Drawing.Point(22, 20);
                this.checkBoxDI1_1.Name = "checkBoxDI1_1";
                this.checkBoxDI1_1.Size = new System.Drawing.Size(46, 17);
                this.checkBoxDI1_1.TabIndex = 8;
                this.checkBoxDI1_1.Text = "DI 1";
                this.checkBoxDI1_1.UseVisualStyleBackColor = true;
                this.checkBoxDI1_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
                // 
                // groupBoxLogic1
                // 
                this.groupBoxLogic1.Controls.Add(this.radioButtonTU1);
                // The logic group sits at X 4 and is 135 by 314. It ends at 139, leaving an 11 px
                // gap before the configuration group at 150. It is not disabled here, unlike the
                // other groups. Its seven radio buttons share this parent, so they form one
                // exclusive set, and checking one unchecks the rest.
                this.groupBoxLogic1.Controls.Add(this.radioButtonOrNot1);
                this.groupBoxLogic1.Controls.Add(this.radioButtonAndNot1);
                this.groupBoxLogic1.Controls.Add(this.radioButtonOr1);
                this.groupBoxLogic1.Controls.Add(this.radioButtonAnd1);
                this.groupBoxLogic1.Controls.Add(this.radioButtonOn1);
                this.groupBoxLogic1.Controls.Add(this.radioButtonOff1);
                this.groupBoxLogic1.Location = new System.Drawing.Point(4, 1);
                this.groupBoxLogic1.Name = "groupBoxLogic1";
                this.groupBoxLogic1.Size = new System.Drawing.Size(135, 314);
                this.groupBoxLogic1.TabIndex = 1;
                this.groupBoxLogic1.TabStop = false;
                this.groupBoxLogic1.Text = "Логика работы";
                // 
                // radioButtonTU1
                // 
                this.radioButtonTU1.AutoSize = true;
                // The radio buttons are spaced 30 px apart from Y 20, in Tag order 1 to 7. Their
                // captions are Отключено (off), Всегда включено (always on), И (AND), И-НЕ (NAND),
                // ИЛИ (OR), ИЛИ-НЕ (NOR) and От ТУ (from TU). Tag 7 lands at 20 + 30 · 6 = 200,
                // and TabIndex equals Tag throughout.
                this.radioButtonTU1.Location = new System.Drawing.Point(13, 200);
                this.radioButtonTU1.Name = "radioButtonTU1";
                this.radioButtonTU1.Size = new System.Drawing.Size(56, 17);
                this.radioButtonTU1.TabIndex = 7;
                this.radioButtonTU1.Tag = "7";
                this.radioButtonTU1.Text = "От ТУ";
                this.radioButtonTU1.UseVisualStyleBackColor = true;
                // All seven share radioButtonOff1_CheckedChanged. CheckedChanged fires for the
                // button losing its check as well as the one gaining it. A single click therefore
                // normally produces two calls, one of them with Checked false.
                this.radioButtonTU1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
                // 
                // radioButtonOrNot1
                // 
                this.radioButtonOrNot1.AutoSize = true;
                this.radioButtonOrNot1.Location = new System.Drawing.Point(13, 170);
                this.radioButtonOrNot1.Name = "radioButtonOrNot1";
                this.radioButtonOrNot1.Size = new System.Drawing.Size(67, 17);
                this.radioButtonOrNot1.TabIndex = 6;
                this.radioButtonOrNot1.Tag = "6";
                this.radioButtonOrNot1.Text = "ИЛИ-НЕ";
                this.radioButtonOrNot1.UseVisualStyleBackColor = true;
                this.radioButtonOrNot1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
                // 
                // radioButtonAndNot1
                // 
                this.radioButtonAndNot1.AutoSize = true;
                // Caption ИЛИ (OR), Tag 5, fifth from the top at Y 140. Caption and Tag together
                // identify the mode this button selects.
                this.radioButtonAndNot1.Location = new System.Drawing.Point(13, 140);
                this.radioButtonAndNot1.Name = "radioButtonAndNot1";
                this.radioButtonAndNot1.Size = new System.Drawing.Size(49, 17);
                this.radioButtonAndNot1.TabIndex = 5;
                this.radioButtonAndNot1.Tag = "5";
                this.radioButtonAndNot1.Text = "ИЛИ";
                this.radioButtonAndNot1.UseVisualStyleBackColor = true;
                this.radioButtonAndNot1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
                // 
                // radioButtonOr1
                // 
                this.radioButtonOr1.AutoSize = true;
                // Caption И-НЕ (NAND), Tag 4, fourth from the top at Y 110.
                this.radioButtonOr1.Location = new System.Drawing.Point(13, 110);
                this.radioButtonOr1.Name = "radioButtonOr1";
                this.radioButtonOr1.Size = new System.Drawing.Size(51, 17);
                this.radioButtonOr1.TabIndex = 4;
                this.radioButtonOr1.Tag = "4";
                this.radioButtonOr1.Text = "И-НЕ";
                this.radioButtonOr1.UseVisualStyleBackColor = true;
                this.radioButtonOr1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
                // 
                // radioButtonAnd1
                // 
                this.radioButtonAnd1.AutoSize = true;
                // Caption И (AND), Tag 3, at Y 80.
                this.radioButtonAnd1.Location = new System.Drawing.Point(13, 80);
                this.radioButtonAnd1.Name = "radioButtonAnd1";
                this.radioButtonAnd1.Size = new System.Drawing.Size(33, 17);
                this.radioButtonAnd1.TabIndex = 3;
                this.radioButtonAnd1.Tag = "3";
                this.radioButtonAnd1.Text = "И";
                this.radioButtonAnd1.UseVisualStyleBackColor = true;
                this.radioButtonAnd1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
                // 
                // radioButtonOn1
                // 
                this.radioButtonOn1.AutoSize = true;
                // Caption "always on", Tag 2, at Y 50. At 113 px it is the widest caption in the
                // group.
                this.radioButtonOn1.Location = new System.Drawing.Point(13, 50);
                this.radioButtonOn1.Name = "radioButtonOn1";
                this.radioButtonOn1.Size = new System.Drawing.Size(113, 17);
                this.radioButtonOn1.TabIndex = 2;
                this.radioButtonOn1.Tag = "2";
                this.radioButtonOn1.Text = "Всегда включено";
                this.radioButtonOn1.UseVisualStyleBackColor = true;
                this.radioButtonOn1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
                // 
                // radioButtonOff1
                // 
                this.radioButtonOff1.AutoSize = true;
                // Checked true makes "off" the starting mode. It is set before the handler is
                // attached, so this initial check does not call radioButtonOff1_CheckedChanged.
                // TabStop true lets Tab land on this checked button.
                this.radioButtonOff1.Checked = true;
                this.radioButtonOff1.Location = new System.Drawing.Point(13, 20);
                this.radioButtonOff1.Name = "radioButtonOff1";
                this.radioButtonOff1.Size = new System.Drawing.Size(81, 17);
                this.radioButtonOff1.TabIndex = 1;
                this.radioButtonOff1.TabStop = true;
                this.radioButtonOff1.Tag = "1";
                this.radioButtonOff1.Text = "Отключено";
                this.radioButtonOff1.UseVisualStyleBackColor = true;
                this.radioButtonOff1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                // The caption reads "relay not installed". It sits under panel_1 in z-order and is
                // visible only while panel_1 is not drawn over it.
                this.label2.Location = new System.Drawing.Point(360, 30);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(114, 13);
                this.label2.TabIndex = 2;
                this.label2.Text = "Реле не установлено";
                // 
                // DO2
                // 
                DO2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                // DO2 is built like DO1, with panel_2 added before label3, so panel_2 again covers
                // the label. Relay 2 differs only in its handlers, its button Tags and its tab
                // indices.
                DO2.Controls.Add(this.panel_2);
                DO2.Controls.Add(this.label3);
                DO2.Location = new System.Drawing.Point(4, 22);
                DO2.Name = "DO2";
                DO2.Padding = new System.Windows.Forms.Padding(3);
                DO2.Size = new System.Drawing.Size(799, 328);
                DO2.TabIndex = 1;
                DO2.Text = "DO 2";
                DO2.UseVisualStyleBackColor = true;

                // 
                // panel_2
                // 
                panel_2.Controls.Add(this.buttonOff2);
                // panel_2 mirrors panel_1 control for control. Its geometry, 3, 3 and 789 by 318,
                // is identical.
                panel_2.Controls.Add(this.buttonOn2);
                panel_2.Controls.Add(numericUpDownPulseWidth2);
                panel_2.Controls.Add(textBoxPulseWidth2);
                panel_2.Controls.Add(labelPulseWudth2);
                panel_2.Controls.Add(numericUpDownTimeCheck2);
                panel_2.Controls.Add(textBoxTimeCheck2);
                panel_2.Controls.Add(labelTimeCheck2);
                panel_2.Controls.Add(this.groupBoxParam4_2);
                panel_2.Controls.Add(this.groupBoxParam3_2);
                panel_2.Controls.Add(this.groupBoxParam2_2);
                panel_2.Controls.Add(this.groupBoxParam1_2);
                panel_2.Controls.Add(this.groupBoxConfig2);
                panel_2.Controls.Add(this.groupBoxLogic2);
                panel_2.Location = new System.Drawing.Point(3, 3);
                panel_2.Name = "panel_2";
                panel_2.Size = new System.Drawing.Size(789, 318);
                panel_2.TabIndex = 0;
                // 
                // buttonOff2
                // 
                buttonOff2.Enabled = false;
                // Tag "2" is 2 · (2 − 1) + 0, relay 2 off. Like relay 1's buttons, it starts
                // disabled.
                buttonOff2.Location = new System.Drawing.Point(696, 282);
                buttonOff2.Name = "buttonOff2";
                buttonOff2.Size = new System.Drawing.Size(70, 23);
                buttonOff2.TabIndex = 45;
                buttonOff2.Tag = "2";
                buttonOff2.Text = "Откл. реле";
                buttonOff2.UseVisualStyleBackColor = true;
                // This is the same buttonOn1_Click used by relay 1. Tags 2 and 3 are what separate
                // relay 2's buttons from relay 1's 0 and 1.
                buttonOff2.Click += new System.EventHandler(this.buttonOn1_Click);
                // 
                // buttonOn2
                // 
                buttonOn2.Enabled = false;
                buttonOn2.Location = new System.Drawing.Point(617, 282);
                buttonOn2.Name = "buttonOn2";
                buttonOn2.Size = new System.Drawing.Size(70, 23);
                buttonOn2.TabIndex = 44;
                // Tag "3" is 2 · (2 − 1) + 1, relay 2 on, the highest of the four button codes.
                buttonOn2.Tag = "3";
                buttonOn2.Text = "Вкл. реле";
                buttonOn2.UseVisualStyleBackColor = true;
                buttonOn2.Click += new System.EventHandler(this.buttonOn1_Click);
                // 
                // numericUpDownPulseWidth2
                // 
                numericUpDownPulseWidth2.Location = new System.Drawing.Point(684, 252);
                // The same 0 to 32767 range as relay 1's pulse-width spinner. The handler is relay
                // 2's own, numericUpDownPulseWidth2_ValueChanged.
                numericUpDownPulseWidth2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
                numericUpDownPulseWidth2.Name = "numericUpDownPulseWidth2";
                numericUpDownPulseWidth2.Size = new System.Drawing.Size(17, 20);
                numericUpDownPulseWidth2.TabIndex = 24;
                numericUpDownPulseWidth2.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth2_ValueChanged);
                // 
                // textBoxPulseWidth2
                // 
                textBoxPulseWidth2.Enabled = false;
                textBoxPulseWidth2.Location = new System.Drawing.Point(614, 252);
                textBoxPulseWidth2.Name = "textBoxPulseWidth2";
                textBoxPulseWidth2.Size = new System.Drawing.Size(70, 20);
                // TabIndex 23 here against 33 for relay 1's box. Each value orders the box only
                // among its own panel's children.
                textBoxPulseWidth2.TabIndex = 23;
                textBoxPulseWidth2.Text = "Бесконечно";
                // As for relay 1, one method, textBoxPulseWidth2_Leave, handles both Enter and
                // Leave. The box starts disabled and reads "Бесконечно".
                textBoxPulseWidth2.Enter += new System.EventHandler(this.textBoxPulseWidth2_Leave);
                textBoxPulseWidth2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPulseWidth2_KeyDown);
                textBoxPulseWidth2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPulseWidth2_KeyPress);
                textBoxPulseWidth2.Leave += new System.EventHandler(this.textBoxPulseWidth2_Leave);
                // 
                // labelPulseWudth2
                // 
                this.labelPulseWudth2.AutoSize = true;
                labelPulseWudth2.Enabled = false;
                labelPulseWudth2.Location = new System.Drawing.Point(604, 235);
                labelPulseWudth2.Name = "labelPulseWudth2";
                labelPulseWudth2.Size = new System.Drawing.Size(182, 13);
                labelPulseWudth2.TabIndex = 22;
                labelPulseWudth2.Text = "Длительность импульса MODBUS";
                // 
                // numericUpDownTimeCheck2
                // 
                numericUpDownTimeCheck2.Location = new System.Drawing.Point(684, 46);
                // There is no Maximum, so the range is the default 0 to 100. Value 5 is set before
                // textBoxTimeCheck2's partner handler, numericUpDownTimeCheck2_ValueChanged, is
                // attached.
                numericUpDownTimeCheck2.Name = "numericUpDownTimeCheck2";
                numericUpDownTimeCheck2.Size = new System.Drawing.Size(17, 20);
                numericUpDownTimeCheck2.TabIndex = 21;
                numericUpDownTimeCheck2.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
                numericUpDownTimeCheck2.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck2_ValueChanged);
                // 
                // textBoxTimeCheck2
                // 
                textBoxTimeCheck2.Enabled = false;
                // The relay 2 recheck-time box starts disabled with "0.5", at the same position as
                // relay 1's.
                textBoxTimeCheck2.Location = new System.Drawing.Point(614, 46);
                textBoxTimeCheck2.Name = "textBoxTimeCheck2";
                textBoxTimeCheck2.Size = new System.Drawing.Size(70, 20);
                textBoxTimeCheck2.TabIndex = 20;
                textBoxTimeCheck2.Text = "0.5";
                textBoxTimeCheck2.Enter += new System.EventHandler(this.textBoxTimeCheck2_Leave);
                textBoxTimeCheck2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTimeCheck2_KeyDown);
                textBoxTimeCheck2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTimeCheck2_KeyPress);
                textBoxTimeCheck2.Leave += new System.EventHandler(this.textBoxTimeCheck2_Leave);
                // 
                // labelTimeCheck2
                // 
                this.labelTimeCheck2.AutoSize = true;
                // The caption "recheck time" for relay 2 starts disabled, matching its text box.
                labelTimeCheck2.Enabled = false;
                labelTimeCheck2.Location = new System.Drawing.Point(611, 26);
                labelTimeCheck2.Name = "labelTimeCheck2";
                labelTimeCheck2.Size = new System.Drawing.Size(115, 13);
                labelTimeCheck2.TabIndex = 19;
                labelTimeCheck2.Text = "Время перепроверки";
                // 
                // groupBoxParam4_2
                // 
                this.groupBoxParam4_2.Controls.Add(this.label9);
                // Relay 2's parameter boxes reuse relay 1's geometry and list Tags 1 to 8. They
                // send every list to comboBoxAlg1_2_SelectedValueChanged, so the handler, not the
                // Tag, tells the two relays apart.
                this.groupBoxParam4_2.Controls.Add(this.textBoxLevel4_2);
                this.groupBoxParam4_2.Controls.Add(this.domainUpDownParam4_2);
                this.groupBoxParam4_2.Controls.Add(this.comboBoxAlg4_2);
                this.groupBoxParam4_2.Enabled = false;
                this.groupBoxParam4_2.Location = new System.Drawing.Point(282, 246);
                this.groupBoxParam4_2.Name = "groupBoxParam4_2";
                this.groupBoxParam4_2.Size = new System.Drawing.Size(320, 70);
                this.groupBoxParam4_2.TabIndex = 15;
                this.groupBoxParam4_2.TabStop = false;
                this.groupBoxParam4_2.Text = "Параметр 4";
                // 
                // label9
                // 
                this.label9.AutoSize = true;
                this.label9.Location = new System.Drawing.Point(190, 23);
                this.label9.Name = "label9";
                this.label9.Size = new System.Drawing.Size(128, 13);
                this.label9.TabIndex = 10;
                this.label9.Text = "Порог срабатывания, %";
                // 
                // textBoxLevel4_2
                // 
                this.textBoxLevel4_2.Location = new System.Drawing.Point(202, 42);
                this.textBoxLevel4_2.Name = "textBoxLevel4_2";
                this.textBoxLevel4_2.Size = new System.Drawing.Size(70, 20);
                // Relay 2's children use TabIndex 6, 7 and 8 inside every parameter box. TabIndex
                // orders siblings within one parent only, so repeating these numbers across
                // separate group boxes causes no conflict.
                this.textBoxLevel4_2.TabIndex = 8;
                this.textBoxLevel4_2.Text = "0";
                // Enter and Leave share textBoxLevel4_2_Leave, with only KeyPress for keystrokes,
                // as on relay 1.
                this.textBoxLevel4_2.Enter += new System.EventHandler(this.textBoxLevel4_2_Leave);
                this.textBoxLevel4_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel4_2_KeyPress);
                this.textBoxLevel4_2.Leave += new System.EventHandler(this.textBoxLevel4_2_Leave);
                // 
                // domainUpDownParam4_2
                // 
                this.domainUpDownParam4_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.domainUpDownParam4_2.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
                this.domainUpDownParam4_2.Location = new System.Drawing.Point(10, 42);
                this.domainUpDownParam4_2.Name = "domainUpDownParam4_2";
                this.domainUpDownParam4_2.Size = new System.Drawing.Size(178, 21);
                this.domainUpDownParam4_2.TabIndex = 7;
                // Tag "8" is again 2 · 4, the measurement slot of parameter 4, inside relay 2's
                // handler.
                this.domainUpDownParam4_2.Tag = "8";
                this.domainUpDownParam4_2.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_2_SelectedValueChanged);
                // 
                // comboBoxAlg4_2
                // 
                this.comboBoxAlg4_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxAlg4_2.FormattingEnabled = true;
                this.comboBoxAlg4_2.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
                this.comboBoxAlg4_2.Location = new System.Drawing.Point(10, 16);
                this.comboBoxAlg4_2.Name = "comboBoxAlg4_2";
                this.comboBoxAlg4_2.Size = new System.Drawing.Size(178, 21);
                this.comboBoxAlg4_2.TabIndex = 6;
                // Tag "7" is the algorithm slot of parameter 4 for relay 2, with the same
                // five-entry index order as relay 1.
                this.comboBoxAlg4_2.Tag = "7";
                this.comboBoxAlg4_2.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_2_SelectedValueChanged);
                // 
                // groupBoxParam3_2
                // 
                this.groupBoxParam3_2.Controls.Add(this.label8);
                this.groupBoxParam3_2.Controls.Add(this.textBoxLevel3_2);
                this.groupBoxParam3_2.Controls.Add(this.domainUpDownParam3_2);
                this.groupBoxParam3_2.Controls.Add(this.comboBoxAlg3_2);
                this.groupBoxParam3_2.Enabled = false;
                // Parameter 3 for relay 2 at Y 172, disabled at start like every parameter group
                // box.
                this.groupBoxParam3_2.Location = new System.Drawing.Point(282, 172);
                this.groupBoxParam3_2.Name = "groupBoxParam3_2";
                this.groupBoxParam3_2.Size = new System.Drawing.Size(320, 70);
                this.groupBoxParam3_2.TabIndex = 14;
                this.groupBoxParam3_2.TabStop = false;
                this.groupBoxParam3_2.Text = "Параметр 3";
                // 
                // label8
                // 
                this.label8.AutoSize = true;
                this.label8.Location = new System.Drawing.Point(190, 23);
                this.label8.Name = "label8";
                this.label8.Size = new System.Drawing.Size(128, 13);
                this.label8.TabIndex = 10;
                this.label8.Text = "Порог срабатывания, %";
                // 
                // textBoxLevel3_2
                // 
                this.textBoxLevel3_2.Location = new System.Drawing.Point(202, 42);
                this.textBoxLevel3_2.Name = "textBoxLevel3_2";
                this.textBoxLevel3_2.Size = new System.Drawing.Size(70, 20);
                this.textBoxLevel3_2.TabIndex = 8;
                this.textBoxLevel3_2.Text = "0";
                this.textBoxLevel3_2.Enter += new System.EventHandler(this.textBoxLevel3_2_Leave);
                this.textBoxLevel3_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel3_2_KeyPress);
                this.textBoxLevel3_2.Leave += new System.EventHandler(this.textBoxLevel3_2_Leave);
                // 
                // domainUpDownParam3_2
                // 
                this.domainUpDownParam3_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.domainUpDownParam3_2.Items.AddRange(new object[] {
            "Измерение 1",
            "Измерение 2",
            "Измерение 3",
            "Измерение 4",
            "Измерение 5",
            "Измерение 6",
            "Измерение 7"});
                this.domainUpDownParam3_2.Location = new System.Drawing.Point(10, 42);
                this.domainUpDownParam3_2.Name = "domainUpDownParam3_2";
                this.domainUpDownParam3_2.Size = new System.Drawing.Size(178, 21);
                this.domainUpDownParam3_2.TabIndex = 7;
                // Tag "6" is 2 · 3, the measurement slot of parameter 3.
                this.domainUpDownParam3_2.Tag = "6";
                this.domainUpDownParam3_2.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_2_SelectedValueChanged);
                // 
                // comboBoxAlg3_2
                // 
                this.comboBoxAlg3_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboBoxAlg3_2.FormattingEnabled = true;
                this.comboBoxAlg3_2.Items.AddRange(new object[] {
            "Отключено",
            "Превышение с гистерезисом",
            "Принижение с гистерезисом",
            "Превышение без гистерезиса",
            "Принижение без гистерезиса"});
                this.comboBoxAlg3_2.Location = new System.Drawing.Point(10, 16);
                this.comboBoxAlg3_2.Name = "comboBoxAlg3_2";
                this.comboBoxAlg3_2.Size = new System.Drawing.Size(178, 21);
                this.comboBoxAlg3_2.TabIndex = 6;
                // Tag "5" is 2 · 3 − 1, the algorithm slot of parameter 3.
                this.comboBoxAlg3_2.Tag = "5";
                this.comboBoxAlg3_2.SelectedValueChanged += new System.EventHandler(this.comboBoxAlg1_2_SelectedValueChanged);
                // 
                // groupBoxParam2_2
                // 
                this.groupBoxParam2_2.Controls.Add(this.label7);
                this.groupBoxParam2_2.Controls.Add(this.textBoxLevel2_2);
                this.groupBoxParam2_2.Controls.Add(this.domainUpDownParam2_2);
                this.groupBoxParam2_2.Controls.Add(this.comboBoxAlg2_2);
                this.groupBoxParam2_2.Enabled = false;
                // Parameter 2 for relay 2 at Y 98. Its children follow below in the same pattern.
                this.groupBoxParam2_2.Location = new System.Drawing.Point(282, 98);
                this.groupBoxParam2_2.Name = "groupBoxParam2_2";
                this.groupBoxParam2_2.Size = new System.Drawing.Size(320, 70);
                this.groupBoxParam2_2.TabIndex = 13;
                this.groupBoxParam2_2.TabStop = false;
                this.groupBoxParam2_2.Text = "Параметр 2";
                // 
                // label7
                // 
                this.label7.AutoSize = true;
                this.label7.Location = new System.Drawing.Point(190, 23);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(128, 13);
                this.label7.TabIndex = 10;
                this.label7.Text = "Порог срабатывания, %";
                // 
                // textBoxLevel2_2
                // 
                this.textBoxLevel2_2.Location = new System.Drawing.Point(202, 42);
                this.textBoxLevel2_2.Name = "textBoxLevel2_2";
                this.textBoxLevel2_2.Size = new System.Drawing.Size(70, 20);
                this.textBoxLevel2_2.TabIndex = 8;
                this.textBoxLevel2_2.Text = "0";
                // Both focus events go to textBoxLevel2_2_Leave, and KeyPress goes to its own
                // method.
                this.textBoxLevel2_2.Enter += new System.EventHandler(this.textBoxLevel2_2_Leave);
                this.textBoxLevel2_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLevel2_2_KeyPress);
                this.textBoxLevel2_2.Leave += new System.EventHandler(this.textBoxLevel2_2_Leave);
        }
    }
}

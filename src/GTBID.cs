/*
 * A WinForms control that edits the settings of one AT+GTBID command for Bluetooth beacon ID
 * accessories and keeps the command text current. InitializeComponent lays out the designer
 * controls, and the constructor adds 30 MAC text boxes. Every editor control feeds
 * CommandTextChanged, which updates app_mask, keeps start no greater than end, and switches the
 * visible groups by model. It then rebuilds the text through GetCommandText into the base
 * Command_Context. ParseCmd goes the other way: it loads a device reply or a local command back
 * into the controls, whose own change events then rebuild the text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelriTra
{
    /// <summary>
    /// The accessory model chosen in CB_ACCESSMODEL_GTBAS decides which groups are shown, how many
    /// append-mask items exist, and which of three layouts GetCommandText writes.
    /// </summary>
    public class GTBID : Tracker_UC.UC
    {
        #region Parameters
        private IContainer components;

        private Panel panel1;

        private Label label31;

        private Label label30;

        private CollapsableGroup collapsableGroup1;

        private Label label3;

        private Label label2;

        private Label label1;

        private ComboBox CB_ENABLE_GTBID;

        private ComboBox CB_ACCESSMODEL_GTBAS;

        private Label label4;

        private CheckedListBox CHECKLB_APPEND_GTBID;

        private AdvanceNumericUpDown NUD_LOWVOLT_GTBID;

        private Label label10;

        private CollapsableGroup collapsableGroup5;

        private CollapsableGroup collapsableGroup2;

        private Label label47;

        private Label label48;

        public AdvanceNumericUpDown NUD_END1_GTBID;

        public AdvanceNumericUpDown NUD_START1_GTBID;

        private Label label7;

        private Label label8;

        public AdvanceNumericUpDown NUD_KEYFOBDETECT_GTBID;

        private Panel panel2;

        private CollapsableGroup collapsableGroup3;

        private Label label5;

        private ComboBox CB_WIDMODE_GTBID;

        private Label label6;

        private Label label9;

        private AdvanceNumericUpDown NUD_INTERVAL_GTBID;

        private CollapsableGroup collapsableGroup4;

        private Label label11;

        private Label label13;

        private Label label12;

        private AdvanceNumericUpDown NUD_STANDARD_GTBID;

        private AdvanceNumericUpDown NUD_BEACONNUM_GTBID;

        /// <summary>
        /// Bit i mirrors the check state of item i in CHECKLB_APPEND_GTBID and is written as four
        /// hex digits. The list has at most seven items, so the set bits stay within the low byte
        /// that CommandTextChanged casts to.
        /// </summary>
        private uint app_mask;
        #endregion

        /// <summary>
        /// components is disposed only when it has been set; the child controls go through the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The groups dock to the top in reverse order of adding, so panel1, added last, sits at
        /// the top, followed by collapsableGroup1 at y=50, down to collapsableGroup4 at y=843.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            label31 = new Label();
            label30 = new Label();
            collapsableGroup4 = new CollapsableGroup();
            label11 = new Label();
            label13 = new Label();
            label12 = new Label();
            NUD_STANDARD_GTBID = new AdvanceNumericUpDown();
            NUD_BEACONNUM_GTBID = new AdvanceNumericUpDown();
            collapsableGroup2 = new CollapsableGroup();
            panel2 = new Panel();
            label47 = new Label();
            label48 = new Label();
            NUD_END1_GTBID = new AdvanceNumericUpDown();
            NUD_START1_GTBID = new AdvanceNumericUpDown();
            collapsableGroup3 = new CollapsableGroup();
            label5 = new Label();
            CB_WIDMODE_GTBID = new ComboBox();
            label9 = new Label();
            label6 = new Label();
            NUD_INTERVAL_GTBID = new AdvanceNumericUpDown();
            collapsableGroup5 = new CollapsableGroup();
            NUD_KEYFOBDETECT_GTBID = new AdvanceNumericUpDown();
            label7 = new Label();
            label8 = new Label();
            collapsableGroup1 = new CollapsableGroup();
            label10 = new Label();
            NUD_LOWVOLT_GTBID = new AdvanceNumericUpDown();
            label4 = new Label();
            CHECKLB_APPEND_GTBID = new CheckedListBox();
            CB_ACCESSMODEL_GTBAS = new ComboBox();
            label1 = new Label();
            label3 = new Label();
            label2 = new Label();
            CB_ENABLE_GTBID = new ComboBox();
            panel1.SuspendLayout();
            collapsableGroup4.SuspendLayout();
            ((ISupportInitialize)NUD_STANDARD_GTBID).BeginInit();
            ((ISupportInitialize)NUD_BEACONNUM_GTBID).BeginInit();
            collapsableGroup2.SuspendLayout();
            ((ISupportInitialize)NUD_END1_GTBID).BeginInit();
            ((ISupportInitialize)NUD_START1_GTBID).BeginInit();
            collapsableGroup3.SuspendLayout();
            ((ISupportInitialize)NUD_INTERVAL_GTBID).BeginInit();
            collapsableGroup5.SuspendLayout();
            ((ISupportInitialize)NUD_KEYFOBDETECT_GTBID).BeginInit();
            collapsableGroup1.SuspendLayout();
            ((ISupportInitialize)NUD_LOWVOLT_GTBID).BeginInit();
            SuspendLayout();
            // panel1
            panel1.BackColor = Color.White;
            panel1.Controls.Add(label31);
            panel1.Controls.Add(label30);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(770, 50);
            panel1.TabIndex = 0;
            // label31
            label31.AutoSize = true;
            label31.Location = new Point(208, 20);
            label31.Name = "label31";
            label31.Size = new Size(412, 14);
            label31.TabIndex = 1;
            label31.Text = "is used to scan the device with Bluetooth beacon ID accessories";
            // label30
            label30.AutoSize = true;
            label30.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label30.Location = new Point(15, 20);
            label30.Name = "label30";
            label30.Size = new Size(193, 14);
            label30.TabIndex = 0;
            label30.Text = "Bluetooth Beacon ID Setting";
            // collapsableGroup4
            collapsableGroup4.CaptionBarBackColor = SystemColors.ControlDarkDark;
            collapsableGroup4.Controls.Add(label11);
            collapsableGroup4.Controls.Add(label13);
            collapsableGroup4.Controls.Add(label12);
            collapsableGroup4.Controls.Add(NUD_STANDARD_GTBID);
            collapsableGroup4.Controls.Add(NUD_BEACONNUM_GTBID);
            collapsableGroup4.Dock = DockStyle.Top;
            collapsableGroup4.ExpandToSize = new Size(0, 0);
            collapsableGroup4.Location = new Point(0, 843);
            collapsableGroup4.Name = "collapsableGroup4";
            collapsableGroup4.Size = new Size(770, 88);
            collapsableGroup4.TabIndex = 20;
            // label11
            label11.AutoSize = true;
            label11.Location = new Point(27, 54);
            label11.Name = "label11";
            label11.Size = new Size(97, 14);
            label11.TabIndex = 9;
            label11.Text = "Read Interval:";
            // label13
            label13.AutoSize = true;
            label13.Location = new Point(412, 54);
            label13.Name = "label13";
            label13.Size = new Size(111, 14);
            label13.TabIndex = 9;
            label13.Text = "Beacon Number:";
            // label12
            label12.AutoSize = true;
            label12.Location = new Point(255, 54);
            label12.Name = "label12";
            label12.Size = new Size(52, 14);
            label12.TabIndex = 34;
            label12.Text = "second";
            // NUD_STANDARD_GTBID
            NUD_STANDARD_GTBID.Location = new Point(130, 52);
            NUD_STANDARD_GTBID.Maximum = 600m;
            NUD_STANDARD_GTBID.Minimum = 30m;
            NUD_STANDARD_GTBID.Name = "NUD_STANDARD_GTBID";
            NUD_STANDARD_GTBID.Size = new Size(120, 22);
            NUD_STANDARD_GTBID.TabIndex = 63;
            NUD_STANDARD_GTBID.Value = 30m;
            // NUD_BEACONNUM_GTBID
            NUD_BEACONNUM_GTBID.Location = new Point(529, 52);
            NUD_BEACONNUM_GTBID.Minimum = 10m;
            NUD_BEACONNUM_GTBID.Name = "NUD_BEACONNUM_GTBID";
            NUD_BEACONNUM_GTBID.Size = new Size(120, 22);
            NUD_BEACONNUM_GTBID.TabIndex = 63;
            NUD_BEACONNUM_GTBID.Value = 30m;
            // collapsableGroup2
            collapsableGroup2.Caption = "MAC List";
            collapsableGroup2.CaptionBarBackColor = SystemColors.ControlDarkDark;
            collapsableGroup2.Controls.Add(panel2);
            collapsableGroup2.Controls.Add(label47);
            collapsableGroup2.Controls.Add(label48);
            collapsableGroup2.Controls.Add(NUD_END1_GTBID);
            collapsableGroup2.Controls.Add(NUD_START1_GTBID);
            collapsableGroup2.Dock = DockStyle.Top;
            collapsableGroup2.ExpandToSize = new Size(0, 0);
            collapsableGroup2.Location = new Point(0, 486);
            collapsableGroup2.Name = "collapsableGroup2";
            collapsableGroup2.Size = new Size(770, 357);
            collapsableGroup2.TabIndex = 18;
            // panel2
            panel2.AutoScroll = true;
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Location = new Point(27, 71);
            panel2.Name = "panel2";
            panel2.Size = new Size(470, 272);
            panel2.TabIndex = 10;
            // label47
            label47.AutoSize = true;
            label47.Location = new Point(27, 45);
            label47.Name = "label47";
            label47.Size = new Size(83, 14);
            label47.TabIndex = 6;
            label47.Text = "Start Index:";
            // label48
            label48.AutoSize = true;
            label48.Location = new Point(294, 45);
            label48.Name = "label48";
            label48.Size = new Size(76, 14);
            label48.TabIndex = 8;
            label48.Text = "End Index:";
            // NUD_END1_GTBID
            NUD_END1_GTBID.Location = new Point(377, 41);
            NUD_END1_GTBID.Maximum = 30m;
            NUD_END1_GTBID.Minimum = 1m;
            NUD_END1_GTBID.Name = "NUD_END1_GTBID";
            NUD_END1_GTBID.Size = new Size(120, 22);
            NUD_END1_GTBID.TabIndex = 9;
            NUD_END1_GTBID.Value = 1m;
            // NUD_START1_GTBID
            NUD_START1_GTBID.Location = new Point(118, 41);
            NUD_START1_GTBID.Maximum = 30m;
            NUD_START1_GTBID.Minimum = 1m;
            NUD_START1_GTBID.Name = "NUD_START1_GTBID";
            NUD_START1_GTBID.Size = new Size(120, 22);
            NUD_START1_GTBID.TabIndex = 7;
            NUD_START1_GTBID.Value = 1m;
            // collapsableGroup3
            collapsableGroup3.Caption = "WID300 Model parameters";
            collapsableGroup3.CaptionBarBackColor = SystemColors.ControlDarkDark;
            collapsableGroup3.Controls.Add(label5);
            collapsableGroup3.Controls.Add(CB_WIDMODE_GTBID);
            collapsableGroup3.Controls.Add(label9);
            collapsableGroup3.Controls.Add(label6);
            collapsableGroup3.Controls.Add(NUD_INTERVAL_GTBID);
            collapsableGroup3.Dock = DockStyle.Top;
            collapsableGroup3.ExpandToSize = new Size(0, 0);
            collapsableGroup3.Location = new Point(0, 363);
            collapsableGroup3.Name = "collapsableGroup3";
            collapsableGroup3.Size = new Size(770, 123);
            collapsableGroup3.TabIndex = 19;
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(29, 43);
            label5.Name = "label5";
            label5.Size = new Size(110, 14);
            label5.TabIndex = 9;
            label5.Text = "Detection Mode:";
            // CB_WIDMODE_GTBID
            CB_WIDMODE_GTBID.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_WIDMODE_GTBID.FormattingEnabled = true;
            CB_WIDMODE_GTBID.Items.AddRange(new object[] { "0: Disable detection", "2: Enable detection" });
            CB_WIDMODE_GTBID.Location = new Point(163, 40);
            CB_WIDMODE_GTBID.Name = "CB_WIDMODE_GTBID";
            CB_WIDMODE_GTBID.Size = new Size(169, 22);
            CB_WIDMODE_GTBID.TabIndex = 60;
            // label9
            label9.AutoSize = true;
            label9.Location = new Point(289, 85);
            label9.Name = "label9";
            label9.Size = new Size(52, 14);
            label9.TabIndex = 34;
            label9.Text = "second";
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(27, 85);
            label6.Name = "label6";
            label6.Size = new Size(125, 14);
            label6.TabIndex = 9;
            label6.Text = "Detection Interval:";
            // NUD_INTERVAL_GTBID
            NUD_INTERVAL_GTBID.Location = new Point(163, 81);
            NUD_INTERVAL_GTBID.Maximum = 600m;
            NUD_INTERVAL_GTBID.Minimum = 30m;
            NUD_INTERVAL_GTBID.Name = "NUD_INTERVAL_GTBID";
            NUD_INTERVAL_GTBID.Size = new Size(120, 22);
            NUD_INTERVAL_GTBID.TabIndex = 63;
            NUD_INTERVAL_GTBID.Value = 30m;
            // collapsableGroup5
            collapsableGroup5.Caption = "Model parameters";
            collapsableGroup5.CaptionBarBackColor = SystemColors.ControlDarkDark;
            collapsableGroup5.Controls.Add(NUD_KEYFOBDETECT_GTBID);
            collapsableGroup5.Controls.Add(label7);
            collapsableGroup5.Controls.Add(label8);
            collapsableGroup5.Dock = DockStyle.Top;
            collapsableGroup5.ExpandToSize = new Size(0, 0);
            collapsableGroup5.Location = new Point(0, 298);
            collapsableGroup5.Name = "collapsableGroup5";
            collapsableGroup5.Size = new Size(770, 65);
            collapsableGroup5.TabIndex = 17;
            collapsableGroup5.Visible = false;
            // NUD_KEYFOBDETECT_GTBID
            NUD_KEYFOBDETECT_GTBID.Location = new Point(132, 34);
            NUD_KEYFOBDETECT_GTBID.Maximum = 1440m;
            NUD_KEYFOBDETECT_GTBID.Minimum = 1m;
            NUD_KEYFOBDETECT_GTBID.Name = "NUD_KEYFOBDETECT_GTBID";
            NUD_KEYFOBDETECT_GTBID.Size = new Size(120, 22);
            NUD_KEYFOBDETECT_GTBID.TabIndex = 12;
            NUD_KEYFOBDETECT_GTBID.Value = 60m;
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(29, 36);
            label7.Name = "label7";
            label7.Size = new Size(97, 14);
            label7.TabIndex = 9;
            label7.Text = "Read Interval:";
            // label8
            label8.AutoSize = true;
            label8.Location = new Point(258, 36);
            label8.Name = "label8";
            label8.Size = new Size(50, 14);
            label8.TabIndex = 34;
            label8.Text = "minute";
            // collapsableGroup1
            collapsableGroup1.Caption = "Main Settings";
            collapsableGroup1.CaptionBarBackColor = SystemColors.ControlDarkDark;
            collapsableGroup1.Controls.Add(label10);
            collapsableGroup1.Controls.Add(NUD_LOWVOLT_GTBID);
            collapsableGroup1.Controls.Add(label4);
            collapsableGroup1.Controls.Add(CHECKLB_APPEND_GTBID);
            collapsableGroup1.Controls.Add(CB_ACCESSMODEL_GTBAS);
            collapsableGroup1.Controls.Add(label1);
            collapsableGroup1.Controls.Add(label3);
            collapsableGroup1.Controls.Add(label2);
            collapsableGroup1.Controls.Add(CB_ENABLE_GTBID);
            collapsableGroup1.Dock = DockStyle.Top;
            collapsableGroup1.ExpandToSize = new Size(0, 0);
            collapsableGroup1.Location = new Point(0, 50);
            collapsableGroup1.Name = "collapsableGroup1";
            collapsableGroup1.Size = new Size(770, 248);
            collapsableGroup1.TabIndex = 3;
            // label10
            label10.AutoSize = true;
            label10.Location = new Point(313, 209);
            label10.Name = "label10";
            label10.Size = new Size(25, 14);
            label10.TabIndex = 64;
            label10.Text = "mv";
            // NUD_LOWVOLT_GTBID
            NUD_LOWVOLT_GTBID.Location = new Point(187, 207);
            NUD_LOWVOLT_GTBID.Maximum = 5000m;
            NUD_LOWVOLT_GTBID.Name = "NUD_LOWVOLT_GTBID";
            NUD_LOWVOLT_GTBID.Size = new Size(120, 22);
            NUD_LOWVOLT_GTBID.TabIndex = 63;
            NUD_LOWVOLT_GTBID.Value = 2400m;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(25, 209);
            label4.Name = "label4";
            label4.Size = new Size(156, 14);
            label4.TabIndex = 62;
            label4.Text = "Low Voltage Threshold:";
            // CHECKLB_APPEND_GTBID
            CHECKLB_APPEND_GTBID.CheckOnClick = true;
            CHECKLB_APPEND_GTBID.ColumnWidth = 250;
            CHECKLB_APPEND_GTBID.FormattingEnabled = true;
            CHECKLB_APPEND_GTBID.Items.AddRange(new object[] { "Reserved", "Bluetooth accessory MAC", "Reserved", "Bluetooth accessory battery voltage", "Reserved" });
            CHECKLB_APPEND_GTBID.Location = new Point(146, 104);
            CHECKLB_APPEND_GTBID.MultiColumn = true;
            CHECKLB_APPEND_GTBID.Name = "CHECKLB_APPEND_GTBID";
            CHECKLB_APPEND_GTBID.Size = new Size(503, 89);
            CHECKLB_APPEND_GTBID.TabIndex = 61;
            // CB_ACCESSMODEL_GTBAS
            CB_ACCESSMODEL_GTBAS.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_ACCESSMODEL_GTBAS.FormattingEnabled = true;
            CB_ACCESSMODEL_GTBAS.Items.AddRange(new object[] { "0: WKF300", "3: WID300", "4: WID310", "5: Standard Beacon" });
            CB_ACCESSMODEL_GTBAS.Location = new Point(211, 71);
            CB_ACCESSMODEL_GTBAS.Name = "CB_ACCESSMODEL_GTBAS";
            CB_ACCESSMODEL_GTBAS.Size = new Size(250, 22);
            CB_ACCESSMODEL_GTBAS.TabIndex = 60;
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(25, 104);
            label1.Name = "label1";
            label1.Size = new Size(96, 14);
            label1.TabIndex = 24;
            label1.Text = "Append Mask:";
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(25, 75);
            label3.Name = "label3";
            label3.Size = new Size(183, 14);
            label3.TabIndex = 22;
            label3.Text = "Beacon ID Accessory Model:";
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(25, 46);
            label2.Name = "label2";
            label2.Size = new Size(55, 14);
            label2.TabIndex = 21;
            label2.Text = "Enable:";
            // CB_ENABLE_GTBID
            CB_ENABLE_GTBID.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_ENABLE_GTBID.FormattingEnabled = true;
            CB_ENABLE_GTBID.Items.AddRange(new object[] { "0: Not support", "1: Support" });
            CB_ENABLE_GTBID.Location = new Point(211, 43);
            CB_ENABLE_GTBID.Name = "CB_ENABLE_GTBID";
            CB_ENABLE_GTBID.Size = new Size(121, 22);
            CB_ENABLE_GTBID.TabIndex = 23;
            // GTBID
            AutoScaleDimensions = new SizeF(8f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(collapsableGroup4);
            Controls.Add(collapsableGroup2);
            Controls.Add(collapsableGroup3);
            Controls.Add(collapsableGroup5);
            Controls.Add(collapsableGroup1);
            Controls.Add(panel1);
            Name = "GTBID";
            Size = new Size(770, 1022);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            collapsableGroup4.ResumeLayout(false);
            collapsableGroup4.PerformLayout();
            ((ISupportInitialize)NUD_STANDARD_GTBID).EndInit();
            ((ISupportInitialize)NUD_BEACONNUM_GTBID).EndInit();
            collapsableGroup2.ResumeLayout(false);
            collapsableGroup2.PerformLayout();
            ((ISupportInitialize)NUD_END1_GTBID).EndInit();
            ((ISupportInitialize)NUD_START1_GTBID).EndInit();
            collapsableGroup3.ResumeLayout(false);
            collapsableGroup3.PerformLayout();
            ((ISupportInitialize)NUD_INTERVAL_GTBID).EndInit();
            collapsableGroup5.ResumeLayout(false);
            collapsableGroup5.PerformLayout();
            ((ISupportInitialize)NUD_KEYFOBDETECT_GTBID).EndInit();
            collapsableGroup1.ResumeLayout(false);
            collapsableGroup1.PerformLayout();
            ((ISupportInitialize)NUD_LOWVOLT_GTBID).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Holds the 30 MAC boxes in order: maclist[i] is the box labelled MAC(i+1), and the
        /// 1-based start/end indices map to it as index minus one.
        /// </summary>
        public List<TextBox> maclist = new List<TextBox>();

        public GTBID()
        {
            InitializeComponent();
            // Each row puts the label at x=10 and its box at x=100, 5 px higher. The net row step
            // is 30 px, so row 0 has its label at y=10 and its box at y=5, and row 1 has its label
            // at y=40. panel2 scrolls to reach all 30 rows.
            int x = 10;
            int y = 10;
            for (int i = 0; i < 30; i++)
            {
                Label label = new Label();
                label.Text = "MAC" + (i + 1) + ":";
                label.Size = new Size(70, 14);
                label.Location = new Point(x, y);
                panel2.Controls.Add(label);
                x += 90;
                y -= 5;
                TextBox textBox = new TextBox();
                textBox.MaxLength = 12;
                textBox.Size = new Size(250, 22);
                textBox.Location = new Point(x, y);
                panel2.Controls.Add(textBox);
                maclist.Add(textBox);
                x = 10;
                y += 35;
            }
            // Handlers are attached only after every MAC box exists, because any handler calls
            // GetCommandText, which indexes maclist.
            base.Command_Context_Changed += GTBID_Command_Context_Changed;
            CB_ENABLE_GTBID.SelectedIndexChanged += CommandTextChanged;
            CB_ACCESSMODEL_GTBAS.SelectedIndexChanged += CommandTextChanged;
            CHECKLB_APPEND_GTBID.ItemCheck += CommandTextChanged;
            NUD_LOWVOLT_GTBID.ValueChanged += CommandTextChanged;
            NUD_START1_GTBID.ValueChanged += CommandTextChanged;
            NUD_END1_GTBID.ValueChanged += CommandTextChanged;
            NUD_KEYFOBDETECT_GTBID.ValueChanged += CommandTextChanged;
            CB_WIDMODE_GTBID.SelectedIndexChanged += CommandTextChanged;
            NUD_INTERVAL_GTBID.ValueChanged += CommandTextChanged;
            NUD_STANDARD_GTBID.ValueChanged += CommandTextChanged;
            NUD_BEACONNUM_GTBID.ValueChanged += CommandTextChanged;
            // These assignments run after the handlers are attached, so the model change to index
            // 0 goes through CommandTextChanged. That call rebuilds the five-item append list for
            // WKF300 and shows its groups.
            CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
            CB_ENABLE_GTBID.SelectedIndex = 0;
            CB_WIDMODE_GTBID.SelectedIndex = 0;
            for (int j = 0; j < 30; j++)
            {
                maclist[j].TextChanged += CommandTextChanged;
            }
            CB_ENABLE_GTBID.SelectedIndex = 0;
            CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
            // Each SetItemChecked that changes a state raises ItemCheck, so after this loop
            // app_mask has all five bits set, giving 0x1F.
            for (int k = 0; k < CHECKLB_APPEND_GTBID.Items.Count; k++)
            {
                CHECKLB_APPEND_GTBID.SetItemChecked(k, true);
            }
            // Stores the command built from the final state of all the controls.
            base.Command_Context = GetCommandText();
        }

        /// <summary>
        /// Sends the current command text and the base Command_Index to the main form's send box
        /// under the GTBID name.
        /// </summary>
        private void GTBID_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTBID", Command_Context, Command_Index);
        }

        /// <summary>
        /// Shared handler for every editor control. The sender picks any special step, and every
        /// path ends by rebuilding Command_Context.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(CHECKLB_APPEND_GTBID))
            {
                ItemCheckEventArgs itemCheckEventArgs = (ItemCheckEventArgs)e;
                // ItemCheck fires before the box changes state, so NewValue is used rather than
                // the list. For example, unchecking index 3 when the mask is 0x1F gives 0x17.
                if (itemCheckEventArgs.NewValue == CheckState.Checked)
                {
                    app_mask |= (byte)(1 << itemCheckEventArgs.Index);
                }
                else
                {
                    app_mask &= (byte)(~(1 << itemCheckEventArgs.Index));
                }
            }
            else if (sender.Equals(NUD_START1_GTBID))
            {
                // Raising end here fires its ValueChanged, which takes the next branch. There the
                // condition is already false, so the chain stops.
                if (NUD_START1_GTBID.Value > NUD_END1_GTBID.Value)
                {
                    NUD_END1_GTBID.Value = NUD_START1_GTBID.Value;
                }
            }
            else if (sender.Equals(NUD_END1_GTBID))
            {
                if (NUD_END1_GTBID.Value < NUD_START1_GTBID.Value)
                {
                    NUD_START1_GTBID.Value = NUD_END1_GTBID.Value;
                }
            }
            else if (sender.Equals(CB_ACCESSMODEL_GTBAS))
            {
                // The model code is the text before the colon, so "3: WID300" gives "3".
                string model = CB_ACCESSMODEL_GTBAS.Text.Substring(0, CB_ACCESSMODEL_GTBAS.Text.IndexOf(":"));
                label4.Visible = true;
                label10.Visible = true;
                NUD_LOWVOLT_GTBID.Visible = true;
                // Items.Clear raises no ItemCheck, so the mask is reset by hand before the list is
                // rebuilt with the default five items.
                app_mask = 0u;
                CHECKLB_APPEND_GTBID.Items.Clear();
                CHECKLB_APPEND_GTBID.Items.Add("Reserved");
                CHECKLB_APPEND_GTBID.Items.Add("Bluetooth accessory MAC");
                CHECKLB_APPEND_GTBID.Items.Add("Reserved");
                CHECKLB_APPEND_GTBID.Items.Add("Bluetooth accessory battery voltage");
                CHECKLB_APPEND_GTBID.Items.Add("Reserved");
                CB_WIDMODE_GTBID.Visible = true;
                label5.Visible = true;
                // Standard Beacon turns battery voltage into Reserved and appends two items, for
                // seven in all, with RSSI at bit 6. It shows only collapsableGroup4 and hides the
                // low-voltage input.
                if (model == "5")
                {
                    CHECKLB_APPEND_GTBID.Items.RemoveAt(3);
                    CHECKLB_APPEND_GTBID.Items.Insert(3, "Reserved");
                    CHECKLB_APPEND_GTBID.Items.Add("Reserved");
                    CHECKLB_APPEND_GTBID.Items.Add("Bluetooth accessory RSSI");
                    collapsableGroup2.Visible = false;
                    collapsableGroup3.Visible = false;
                    collapsableGroup4.Visible = true;
                    collapsableGroup5.Visible = false;
                    label4.Visible = false;
                    label10.Visible = false;
                    NUD_LOWVOLT_GTBID.Visible = false;
                }
                else if (model == "3" || model == "4")
                {
                    collapsableGroup2.Visible = true;
                    collapsableGroup3.Visible = true;
                    collapsableGroup4.Visible = false;
                    collapsableGroup5.Visible = false;
                    NUD_INTERVAL_GTBID.Maximum = 600m;
                }
                else if (model == "0")
                {
                    collapsableGroup2.Visible = true;
                    collapsableGroup3.Visible = false;
                    collapsableGroup4.Visible = false;
                    collapsableGroup5.Visible = true;
                }
                // Checking every item raises ItemCheck for each one, which sets the matching bits:
                // 0x1F for five items, 0x7F for seven. Each check also rebuilds the command text.
                for (int i = 0; i < CHECKLB_APPEND_GTBID.Items.Count; i++)
                {
                    CHECKLB_APPEND_GTBID.SetItemChecked(i, true);
                }
            }
            base.Command_Context = GetCommandText();
        }

        /// <summary>
        /// The first character of the model text selects one of three layouts. Each has 22
        /// placeholders followed by the literal FFFF$. Fields are password, an empty field, enable
        /// index, model code, mask in uppercase hex, and then model-specific values.
        /// </summary>
        private string GetCommandText()
        {
            if (CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1) == "0")
            {
                string keyfob_macs = "";
                // Joins boxes start..end with commas and trims the final comma. For example,
                // start=2 and end=4 joins maclist[1..3]; an empty box still yields an empty field.
                for (int i = (int)NUD_START1_GTBID.Value; i <= (int)NUD_END1_GTBID.Value; i++)
                {
                    keyfob_macs = keyfob_macs + maclist[i - 1].Text + ",";
                }
                if (keyfob_macs.EndsWith(","))
                {
                    keyfob_macs = keyfob_macs.Substring(0, keyfob_macs.Length - 1);
                }
                // The MAC string fills placeholder {9}, so n MACs widen the output by n−1 fields.
                // The WKF300 read interval lands in {12}.
                return string.Format("AT+GTBID={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$", Program.password, "", CB_ENABLE_GTBID.SelectedIndex, CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1), app_mask.ToString("X4"), NUD_LOWVOLT_GTBID.Value, "", NUD_START1_GTBID.Value, NUD_END1_GTBID.Value, keyfob_macs, "", "", NUD_KEYFOBDETECT_GTBID.Value, "", "", "", "", "", "", "", "", "");
            }
            if (CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1) == "5")
            {
                // The beacon layout fixes low voltage at 0, start and end at 1, and an empty MAC
                // field. The read interval goes in {12} and the beacon number in {13}.
                return string.Format("AT+GTBID={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$", Program.password, "", CB_ENABLE_GTBID.SelectedIndex, CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1), app_mask.ToString("X4"), 0, "", 1, 1, "", "", "", NUD_STANDARD_GTBID.Value, NUD_BEACONNUM_GTBID.Value, "", "", "", "", "", "", "", "");
            }
            // List index 1 maps to mode value 2, which matches the item text "2: Enable
            // detection".
            int wid_mode = 0;
            if (CB_WIDMODE_GTBID.SelectedIndex == 1)
            {
                wid_mode = 2;
            }
            string wid_macs = "";
            for (int j = (int)NUD_START1_GTBID.Value; j <= (int)NUD_END1_GTBID.Value; j++)
            {
                wid_macs = wid_macs + maclist[j - 1].Text + ",";
            }
            if (wid_macs.EndsWith(","))
            {
                wid_macs = wid_macs.Substring(0, wid_macs.Length - 1);
            }
            return string.Format("AT+GTBID={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$", Program.password, "", CB_ENABLE_GTBID.SelectedIndex, CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1), app_mask.ToString("X4"), NUD_LOWVOLT_GTBID.Value, "", NUD_START1_GTBID.Value, NUD_END1_GTBID.Value, wid_macs, "", wid_mode, NUD_INTERVAL_GTBID.Value, "", "", "", "", "", "", "", "", "");
        }

        /// <summary>
        /// A string starting with "LocalCommand," is a command written by GetCommandText; anything
        /// else is treated as a device reply. A parse, format or index error is passed to the main
        /// form and returns false, and controls already set stay changed.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                if (ret.StartsWith("LocalCommand,"))
                {
                    Parse_from_Local(ret);
                }
                else
                {
                    Parse_from_Device(ret);
                }
                return true;
            }
            catch (Exception ex)
            {
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The device reply uses fixed positions: [3] enable, [4] model code, [5] hex mask, [6] low
        /// voltage, [10..39] all 30 MACs, and [41]/[42] the model-specific values.
        /// </summary>
        private void Parse_from_Device(string ret)
        {
            string[] array = ret.Split(',');
            // All 30 MACs come back, so the range is reset to the full 1..30. Start is set before
            // end, so the start/end clamp in CommandTextChanged does not interfere.
            NUD_START1_GTBID.Value = 1m;
            NUD_END1_GTBID.Value = 30m;
            if (array[4] == "5")
            {
                // A change of model rebuilds the append list and checks every item, so the model
                // must be set before the mask is applied below, or the mask would be overwritten.
                CB_ACCESSMODEL_GTBAS.SelectedIndex = 3;
                CB_ENABLE_GTBID.SelectedIndex = int.Parse(array[3]);
                NUD_STANDARD_GTBID.Value = decimal.Parse(array[41]);
                NUD_BEACONNUM_GTBID.Value = decimal.Parse(array[42]);
                // Each bit sets its item; for example, "0005" checks items 0 and 2 and clears the
                // rest. Each SetItemChecked raises ItemCheck, which writes the same bit back into
                // app_mask.
                app_mask = Convert.ToUInt32(array[5], 16);
                uint bit = 1u;
                for (int i = 0; i < CHECKLB_APPEND_GTBID.Items.Count; i++)
                {
                    if ((bit & app_mask) == bit)
                    {
                        CHECKLB_APPEND_GTBID.SetItemChecked(i, true);
                    }
                    else
                    {
                        CHECKLB_APPEND_GTBID.SetItemChecked(i, false);
                    }
                    bit <<= 1;
                }
                return;
            }
            CB_ENABLE_GTBID.SelectedIndex = int.Parse(array[3]);
            // A model code other than 0, 3 or 4 leaves the current selection unchanged.
            switch (array[4])
            {
                case "0":
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                    break;
                case "3":
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 1;
                    break;
                case "4":
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 2;
                    break;
            }
            NUD_LOWVOLT_GTBID.Value = decimal.Parse(array[6]);
            for (int k = 0; k < 30; k++)
            {
                maclist[k].Text = array[10 + k];
            }
            app_mask = Convert.ToUInt32(array[5], 16);
            uint mask_bit = 1u;
            for (int l = 0; l < CHECKLB_APPEND_GTBID.Items.Count; l++)
            {
                if ((mask_bit & app_mask) == mask_bit)
                {
                    CHECKLB_APPEND_GTBID.SetItemChecked(l, true);
                }
                else
                {
                    CHECKLB_APPEND_GTBID.SetItemChecked(l, false);
                }
                mask_bit <<= 1;
            }
            // For WKF300, field 42 is the read interval in minutes. For WID models, field 41 is
            // the detection mode and field 42 the detection interval.
            if (CB_ACCESSMODEL_GTBAS.SelectedIndex == 0)
            {
                collapsableGroup5.Visible = true;
                collapsableGroup3.Visible = false;
                NUD_KEYFOBDETECT_GTBID.Value = decimal.Parse(array[42]);
                return;
            }
            collapsableGroup5.Visible = false;
            collapsableGroup3.Visible = true;
            // Any mode value other than 0 or 2 leaves the detection-mode selection unchanged.
            switch (array[41])
            {
                case "0":
                    CB_WIDMODE_GTBID.SelectedIndex = 0;
                    break;
                case "2":
                    CB_WIDMODE_GTBID.SelectedIndex = 1;
                    break;
            }
            NUD_INTERVAL_GTBID.Value = decimal.Parse(array[42]);
        }

        /// <summary>
        /// Positions follow the GetCommandText layout after the prefix is removed: [2] enable, [3]
        /// model, [4] mask, [5] low voltage, [7]/[8] start/end, and MACs from [9]. Later fields
        /// shift by the MAC count.
        /// </summary>
        private void Parse_from_Local(string ret)
        {
            string[] array = ret.Replace("LocalCommand,", "").Split(',');
            CB_ENABLE_GTBID.SelectedIndex = int.Parse(array[2]);
            // With no MACs, the empty {9} is one field, so the read interval and beacon number sit
            // at fixed positions 12 and 13.
            if (array[3] == "5")
            {
                CB_ACCESSMODEL_GTBAS.SelectedIndex = 3;
                NUD_STANDARD_GTBID.Value = decimal.Parse(array[12]);
                NUD_BEACONNUM_GTBID.Value = decimal.Parse(array[13]);
                app_mask = Convert.ToUInt32(array[4], 16);
                uint bit = 1u;
                for (int j = 0; j < CHECKLB_APPEND_GTBID.Items.Count; j++)
                {
                    if ((bit & app_mask) == bit)
                    {
                        CHECKLB_APPEND_GTBID.SetItemChecked(j, true);
                    }
                    else
                    {
                        CHECKLB_APPEND_GTBID.SetItemChecked(j, false);
                    }
                    bit <<= 1;
                }
                return;
            }
            // Start and end are read back from the controls after assignment, so the loop and the
            // offsets below use the values left after the start/end clamp in CommandTextChanged.
            NUD_START1_GTBID.Value = decimal.Parse(array[7]);
            int start = (int)NUD_START1_GTBID.Value;
            NUD_END1_GTBID.Value = decimal.Parse(array[8]);
            int end = (int)NUD_END1_GTBID.Value;
            for (int i = start; i <= end; i++)
            {
                // Box i takes field 9+(i−start). With start=2, maclist[1] gets field 9; boxes
                // outside the range keep their text.
                maclist[i - 1].Text = array[9 + i - start];
            }
            // The model is set after the MACs but before the mask, because a model change rebuilds
            // and rechecks the append list.
            switch (array[3])
            {
                case "0":
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                    break;
                case "3":
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 1;
                    break;
                case "4":
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 2;
                    break;
            }
            app_mask = Convert.ToUInt32(array[4], 16);
            uint mask_bit = 1u;
            for (int k = 0; k < CHECKLB_APPEND_GTBID.Items.Count; k++)
            {
                if ((mask_bit & app_mask) == mask_bit)
                {
                    CHECKLB_APPEND_GTBID.SetItemChecked(k, true);
                }
                else
                {
                    CHECKLB_APPEND_GTBID.SetItemChecked(k, false);
                }
                mask_bit <<= 1;
            }
            NUD_LOWVOLT_GTBID.Value = decimal.Parse(array[5]);
            if (CB_ACCESSMODEL_GTBAS.SelectedIndex == 0)
            {
                collapsableGroup5.Visible = true;
                collapsableGroup3.Visible = false;
                // With start=1 and end=3, the MACs fill fields 9–11, the mode is at 13 and the
                // interval at 14. That is 11+end−start and 12+end−start.
                NUD_KEYFOBDETECT_GTBID.Value = decimal.Parse(array[12 + end - start]);
                return;
            }
            collapsableGroup5.Visible = false;
            collapsableGroup3.Visible = true;
            switch (array[11 + end - start])
            {
                case "0":
                    CB_WIDMODE_GTBID.SelectedIndex = 0;
                    break;
                case "2":
                    CB_WIDMODE_GTBID.SelectedIndex = 1;
                    break;
            }
            NUD_INTERVAL_GTBID.Value = decimal.Parse(array[12 + end - start]);
        }
    }
}

/*
 * A WinForms user control that builds an AT+GTRTO command string from its inputs and hands it to
 * the main form's send box. Every input change rebuilds the string into Command_Context, and that
 * property's change event forwards it to Program.mainform.Fill_SendBox. The selected sub-command
 * also decides which of the parameter and command combos can be edited.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tracker_UC;

namespace SelriTra
{
    public class ZK100_GTRTO : UC
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label label2;
        private Label label1;
        private CollapsableGroup collapsableGroup1;
        public ComboBox CB_SUBCOMMAND_GTRTO;
        private Label label3;
        private TextBox TB_TASKID_GTRTO;
        private Label label8;
        private AdvanceNumericUpDown NUD_EXPIRTTIME_GTRTO;
        private Label label7;
        private TextBox TB_UTC_GTRTO;
        private Label label6;
        private ComboBox CB_COMMAND_GTRTO;
        private Label label5;
        private ComboBox CB_PARAMETER1_GTRTO;
        private Label label4;
        private Label label10;
        private Label label9;
        /// <summary>
        /// Sub-command code taken from the text before the first colon of the selected sub-command
        /// item; empty until that combo's handler runs.
        /// </summary>
        private string str_sub = "";

        public ZK100_GTRTO()
        {
            InitializeComponent();
            this.Command_Context_Changed += new System.EventHandler(this.GTRTO_Command_Context_Changed);
            this.CB_SUBCOMMAND_GTRTO.SelectedIndexChanged += new System.EventHandler(this.CommandTextChanged);
            this.CB_COMMAND_GTRTO.SelectedIndexChanged += new System.EventHandler(this.CommandTextChanged);
            this.CB_PARAMETER1_GTRTO.SelectedIndexChanged += new System.EventHandler(this.CommandTextChanged);
            this.NUD_EXPIRTTIME_GTRTO.ValueChanged += new System.EventHandler(this.CommandTextChanged);
            this.TB_TASKID_GTRTO.TextChanged += new System.EventHandler(this.CommandTextChanged);
            this.TB_UTC_GTRTO.TextChanged += new System.EventHandler(this.CommandTextChanged);
            // The handlers are already attached, so selecting index 0 here runs
            // CommandTextChanged, which sets str_sub to "1" and disables the command combo.
            this.CB_SUBCOMMAND_GTRTO.SelectedIndex = 0;
            this.CB_COMMAND_GTRTO.SelectedIndex = 0;
            this.CB_PARAMETER1_GTRTO.SelectedIndex = 0;
            this.CB_PARAMETER1_GTRTO.Enabled = false;

            this.Command_Context = GetCommandText();
        }

        private void GTRTO_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTRTO", Command_Context, Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(CB_SUBCOMMAND_GTRTO))
            {
                // For example, "E: (ALIVE)..." yields "E" and "10:(LOCK)..." yields "10".
                string[] strArray = CB_SUBCOMMAND_GTRTO.Text.Split(':');
                str_sub = strArray[0];

                // Disabling a combo does not drop it from the output, because GetCommandText reads
                // every field regardless.
                if (str_sub.Equals("E")) CB_PARAMETER1_GTRTO.Enabled = true;
                else CB_PARAMETER1_GTRTO.Enabled = false;

                if (str_sub.Equals("2")) CB_COMMAND_GTRTO.Enabled = true;
                else CB_COMMAND_GTRTO.Enabled = false;
            }

            this.Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // Fields in order: password, sub-command, empty, parameter index (0 or 1), task ID,
            // command, UTC text, expire seconds (maximum 86400), empty, "FFFF", then the closing
            // "$".
            return String.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},{9}$",
                Program.password, str_sub, "", CB_PARAMETER1_GTRTO.SelectedIndex, TB_TASKID_GTRTO.Text,
                CB_COMMAND_GTRTO.Text, TB_UTC_GTRTO.Text, NUD_EXPIRTTIME_GTRTO.Value, "", "FFFF");
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only during an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TB_TASKID_GTRTO = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_EXPIRTTIME_GTRTO = new SelriTra.AdvanceNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_UTC_GTRTO = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_COMMAND_GTRTO = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_PARAMETER1_GTRTO = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_SUBCOMMAND_GTRTO = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EXPIRTTIME_GTRTO)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(161, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(624, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to retrieve information from the terminal or control the terminal to exec" +
                "ute certain actions.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Real Time Operation";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.TB_TASKID_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.NUD_EXPIRTTIME_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.TB_UTC_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.CB_COMMAND_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.CB_PARAMETER1_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.CB_SUBCOMMAND_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 253);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(419, 185);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(127, 14);
            this.label10.TabIndex = 31;
            this.label10.Text = "YYYYMMDDHHMMSS";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(298, 218);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 14);
            this.label9.TabIndex = 30;
            this.label9.Text = "seconds";
            // 
            // TB_TASKID_GTRTO
            // 
            this.TB_TASKID_GTRTO.Location = new System.Drawing.Point(114, 110);
            this.TB_TASKID_GTRTO.Name = "TB_TASKID_GTRTO";
            this.TB_TASKID_GTRTO.Size = new System.Drawing.Size(234, 22);
            this.TB_TASKID_GTRTO.TabIndex = 29;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 114);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 14);
            this.label8.TabIndex = 28;
            this.label8.Text = "Task ID:";
            // 
            // NUD_EXPIRTTIME_GTRTO
            // 
            this.NUD_EXPIRTTIME_GTRTO.Location = new System.Drawing.Point(171, 213);
            this.NUD_EXPIRTTIME_GTRTO.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_EXPIRTTIME_GTRTO.Name = "NUD_EXPIRTTIME_GTRTO";
            this.NUD_EXPIRTTIME_GTRTO.Size = new System.Drawing.Size(120, 22);
            this.NUD_EXPIRTTIME_GTRTO.TabIndex = 27;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 217);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 14);
            this.label7.TabIndex = 26;
            this.label7.Text = "Additional Expire Time:";
            // 
            // TB_UTC_GTRTO
            // 
            this.TB_UTC_GTRTO.Location = new System.Drawing.Point(290, 181);
            this.TB_UTC_GTRTO.Name = "TB_UTC_GTRTO";
            this.TB_UTC_GTRTO.Size = new System.Drawing.Size(124, 22);
            this.TB_UTC_GTRTO.TabIndex = 25;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 185);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(271, 14);
            this.label6.TabIndex = 24;
            this.label6.Text = "SMS Command to Unlock and Expire Time:";
            // 
            // CB_COMMAND_GTRTO
            // 
            this.CB_COMMAND_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_COMMAND_GTRTO.FormattingEnabled = true;
            this.CB_COMMAND_GTRTO.Items.AddRange(new object[] {
            "",
            "QSS",
            "CFG",
            "TMA",
            "FRI",
            "DOG",
            "NMD",
            "ALM",
            "ECC",
            "LED"});
            this.CB_COMMAND_GTRTO.Location = new System.Drawing.Point(184, 146);
            this.CB_COMMAND_GTRTO.Name = "CB_COMMAND_GTRTO";
            this.CB_COMMAND_GTRTO.Size = new System.Drawing.Size(121, 22);
            this.CB_COMMAND_GTRTO.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(164, 14);
            this.label5.TabIndex = 22;
            this.label5.Text = "Configuration Command:";
            // 
            // CB_PARAMETER1_GTRTO
            // 
            this.CB_PARAMETER1_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PARAMETER1_GTRTO.FormattingEnabled = true;
            this.CB_PARAMETER1_GTRTO.Items.AddRange(new object[] {
            "0: Disable ridding ",
            "1: Enable ridding"});
            this.CB_PARAMETER1_GTRTO.Location = new System.Drawing.Point(114, 79);
            this.CB_PARAMETER1_GTRTO.Name = "CB_PARAMETER1_GTRTO";
            this.CB_PARAMETER1_GTRTO.Size = new System.Drawing.Size(152, 22);
            this.CB_PARAMETER1_GTRTO.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 14);
            this.label4.TabIndex = 20;
            this.label4.Text = "Parameter1:";
            // 
            // CB_SUBCOMMAND_GTRTO
            // 
            this.CB_SUBCOMMAND_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SUBCOMMAND_GTRTO.FormattingEnabled = true;
            this.CB_SUBCOMMAND_GTRTO.Items.AddRange(new object[] {
            "1: (RTL) get the current GPS fix information via message +RESP:GTRTL",
            "2: (READ): Request the device to report its entire configuration",
            "3: (REBOOT): Reboot the device remotely",
            "5: (PWROFF): Power off the device remotely",
            "6: (CID): Request the device to report the ICCID of the installed SIM card",
            "8: (VER): Request the device to report version information including the device" +
                " type, the firmware version, and the hardware version",
            "9: Turn on the headlamp",
            "A: Turn off the headlamp",
            "B: (WARN) Illegal use of bicycles warning",
            "C: (QUERY) query the device via message +RESP: GTQRY",
            "D: (INF) Request the device information via message +RESP:GTINF",
            "E: (ALIVE): set alive state. +RESP: GTALI",
            "F: (UNLOCK) Unlock the device",
            "10:(LOCK) Lock the device",
            "11: Turn on the rearlamp",
            "12: Turn off the rearlamp"});
            this.CB_SUBCOMMAND_GTRTO.Location = new System.Drawing.Point(128, 46);
            this.CB_SUBCOMMAND_GTRTO.Name = "CB_SUBCOMMAND_GTRTO";
            this.CB_SUBCOMMAND_GTRTO.Size = new System.Drawing.Size(937, 22);
            this.CB_SUBCOMMAND_GTRTO.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "Sub Command:";
            // 
            // ZK100_GTRTO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "ZK100_GTRTO";
            this.Size = new System.Drawing.Size(785, 413);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EXPIRTTIME_GTRTO)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

/*
 * Edits the AT+GTBTS Bluetooth command through drop-downs, two text boxes and an interval box, and
 * loads them back from a device reply. Each input control's change runs CommandTextChanged, which
 * adjusts enabled and visible state and the cached beacon_type and beacon_id, then rebuilds
 * Command_Context through GetCommandText; the Command_Context_Changed handler hands that text to
 * the main form's send box. ParseCmd sets the controls from a reply and relies on the same
 * handlers running as each value is assigned, so the order of its assignments matters.
 */
using System;
using System.Windows.Forms;

namespace SelriTra
{
    public class GTBTS : Tracker_UC.UC
    {
        public GTBTS()
        {
            InitializeComponent();
            this.Command_Context_Changed += GTBTS_Command_Context_Changed;
            CB_MODE.SelectedIndexChanged += CommandTextChanged;
            CB_ADVERDATATYPE.SelectedIndexChanged += CommandTextChanged;
            CB_ADVERTYPE.SelectedIndexChanged += CommandTextChanged;
            CB_BEACONTYPE.SelectedIndexChanged += CommandTextChanged;
            CB_PALEVEL.SelectedIndexChanged += CommandTextChanged;
            CB_POWERMODE.SelectedIndexChanged += CommandTextChanged;
            TB_BEACONID.TextChanged += CommandTextChanged;
            TB_BLENAME.TextChanged += CommandTextChanged;
            NUD_ADVEINTERVAL.ValueChanged += CommandTextChanged;
            // The handlers are attached above, so each default below runs CommandTextChanged: mode
            // 0 disables the advertising controls and hides the beacon group, data type 0 clears
            // the beacon fields, and beacon type 0 leaves beacon_type empty and locks the ID box.
            CB_MODE.SelectedIndex = 0;
            CB_ADVERDATATYPE.SelectedIndex = 0;
            CB_ADVERTYPE.SelectedIndex = 0;
            CB_BEACONTYPE.SelectedIndex = 0;
            CB_PALEVEL.SelectedIndex = 0;
            CB_POWERMODE.SelectedIndex = 0;
            this.Command_Context = GetCommandText();
        }
        private void GTBTS_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTBTS", this.Command_Context, this.Command_Index);
        }
        /// <summary>
        /// Cached values for command fields 16 and 17; both stay empty while the advertising data
        /// type is 0 and are taken from the beacon controls otherwise.
        /// </summary>
        private string beacon_type = string.Empty;
        private string beacon_id = string.Empty;
        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Senders without a branch here, such as the name box, interval or power drop-downs,
            // only reach the rebuild at the end, because GetCommandText reads those controls
            // directly.
            if (sender.Equals(CB_ADVERDATATYPE))
            {
                if (CB_ADVERDATATYPE.SelectedIndex == 0)
                {
                    collapsableGroup2.Visible = false;
                    beacon_type = string.Empty;
                    beacon_id = string.Empty;
                }
                else
                {
                    collapsableGroup2.Visible = true;
                    beacon_type = CB_BEACONTYPE.SelectedIndex.ToString();
                    beacon_id = TB_BEACONID.Text;
                }
            }
            else if (sender.Equals(CB_MODE))
            {
                // Only mode 2 enables the advertising controls; modes 0 and 1 disable them and
                // hide the beacon group, which reappears for mode 2 only when data type 1 is
                // already selected.
                if (CB_MODE.SelectedIndex == 2)
                {
                    if (CB_ADVERDATATYPE.SelectedIndex == 1)
                    {
                        collapsableGroup2.Visible = true;
                    }
                    TB_BLENAME.Enabled = true;
                    NUD_ADVEINTERVAL.Enabled = true;
                    CB_ADVERDATATYPE.Enabled = true;
                    CB_ADVERTYPE.Enabled = true;
                    CB_PALEVEL.Enabled = true;
                    CB_POWERMODE.Enabled = true;
                }
                else
                {
                    collapsableGroup2.Visible = false;
                    TB_BLENAME.Enabled = false;
                    NUD_ADVEINTERVAL.Enabled = false;
                    CB_ADVERDATATYPE.Enabled = false;
                    CB_ADVERTYPE.Enabled = false;
                    CB_PALEVEL.Enabled = false;
                    CB_POWERMODE.Enabled = false;
                }
            }
            else if (sender.Equals(CB_BEACONTYPE))
            {
                // With data type 1 and the custom ID entry selected this gives "1"; with data type
                // 0 it gives an empty string whatever entry is chosen.
                beacon_type = CB_ADVERDATATYPE.SelectedIndex == 0 ? string.Empty : CB_BEACONTYPE.SelectedIndex.ToString();
                // Type 0 takes the BLE MAC as the ID, so the ID box is locked, but beacon_id is
                // still sent.
                if (CB_BEACONTYPE.SelectedIndex == 0)
                {
                    TB_BEACONID.Enabled = false;
                }
                else
                {
                    TB_BEACONID.Enabled = true;
                }
            }
            else if (sender.Equals(TB_BEACONID))
            {
                beacon_id = TB_BEACONID.Text;
            }
            this.Command_Context = GetCommandText();
        }
        private string GetCommandText()
        {
            // Twenty-four comma-separated fields follow the command name, unused ones left empty.
            // The advertising type is doubled because its two entries stand for 0 and 2, so index
            // 1 is sent as 2; the interval goes out as its decimal value, 1000 by default.
            return string.Format("AT+GTBTS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},FFFF$",
                Program.password,
                CB_MODE.SelectedIndex,
                "",
                TB_BLENAME.Text,
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                CB_ADVERTYPE.SelectedIndex*2,
                CB_POWERMODE.SelectedIndex,
                CB_PALEVEL.SelectedIndex,
                NUD_ADVEINTERVAL.Value,
                CB_ADVERDATATYPE.SelectedIndex,
                beacon_type,
                beacon_id,
                "",
                "",
                "",
                "",
                "",
                "");
        }
        public override bool ParseCmd(string ret)
        {
            try
            {
                string[] str = ret.Split(',');
                // Reply index n+1 holds command field n, so the mode is at 2 and the name at 4. A
                // non-number, a short reply or an index outside a drop-down's items throws into
                // the catch, and controls already assigned keep their new values.
                CB_MODE.SelectedIndex = int.Parse(str[2]);
                // For modes other than 2 the rest of the reply is not read and the advertising
                // controls keep their previous values.
                if (CB_MODE.SelectedIndex!=2)
                {
                    return true;
                }
                TB_BLENAME.Text = str[4];
                // Reverses the doubling in GetCommandText: a reply value of 2 selects index 1.
                CB_ADVERTYPE.SelectedIndex = int.Parse(str[12]) / 2;
                CB_POWERMODE.SelectedIndex = int.Parse(str[13]);
                CB_PALEVEL.SelectedIndex = int.Parse(str[14]);
                NUD_ADVEINTERVAL.Value = decimal.Parse(str[15]);
                // Setting the data type runs the handler, which fills beacon_type and beacon_id from
                // the current controls, so the reply values must be assigned after it.
                CB_ADVERDATATYPE.SelectedIndex = int.Parse(str[16]);
                beacon_type = str[17];
                beacon_id = str[18];
                // Under data type 1 the beacon controls are set as well, and when they change
                // their handlers recompute beacon_type and beacon_id from them; under data type 0
                // the raw reply strings stay in the fields.
                if (CB_ADVERDATATYPE.SelectedIndex == 1)
                {
                    CB_BEACONTYPE.SelectedIndex = int.Parse(str[17]);
                    TB_BEACONID.Text = str[18];
                }
                return true;
            }
            catch (Exception ex)
            {
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
        #region AUTO
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CB_MODE;
        private System.Windows.Forms.TextBox TB_BLENAME;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CB_ADVERTYPE;
        private System.Windows.Forms.ComboBox CB_POWERMODE;
        private System.Windows.Forms.ComboBox CB_PALEVEL;
        private System.Windows.Forms.ComboBox CB_ADVERDATATYPE;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Limited by InitializeComponent to 100 through 10000, starting at 1000, and read directly
        /// by GetCommandText as command field 14.
        /// </summary>
        private AdvanceNumericUpDown NUD_ADVEINTERVAL;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox CB_BEACONTYPE;
        private System.Windows.Forms.TextBox TB_BEACONID;
        private System.Windows.Forms.Label label10;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.label9 = new System.Windows.Forms.Label();
            this.CB_BEACONTYPE = new System.Windows.Forms.ComboBox();
            this.TB_BEACONID = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_ADVEINTERVAL = new AdvanceNumericUpDown();
            this.TB_BLENAME = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_MODE = new System.Windows.Forms.ComboBox();
            this.CB_ADVERTYPE = new System.Windows.Forms.ComboBox();
            this.CB_POWERMODE = new System.Windows.Forms.ComboBox();
            this.CB_PALEVEL = new System.Windows.Forms.ComboBox();
            this.CB_ADVERDATATYPE = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ADVEINTERVAL)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(136, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(495, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = "is used to configure Bluetooth settings for the device to report certain events";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(15, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(121, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "Bluetooth Setting";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Other Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label9);
            this.collapsableGroup2.Controls.Add(this.CB_BEACONTYPE);
            this.collapsableGroup2.Controls.Add(this.TB_BEACONID);
            this.collapsableGroup2.Controls.Add(this.label10);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 318);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 110);
            this.collapsableGroup2.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 14);
            this.label9.TabIndex = 21;
            this.label9.Text = "Beacon ID Type:";
            // 
            // CB_BEACONTYPE
            // 
            this.CB_BEACONTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_BEACONTYPE.FormattingEnabled = true;
            this.CB_BEACONTYPE.Items.AddRange(new object[] {
            "0: Use the BLE MAC as the Beacon ID",
            "1: The custom Beacon ID"});
            this.CB_BEACONTYPE.Location = new System.Drawing.Point(142, 37);
            this.CB_BEACONTYPE.Name = "CB_BEACONTYPE";
            this.CB_BEACONTYPE.Size = new System.Drawing.Size(307, 22);
            this.CB_BEACONTYPE.TabIndex = 22;
            // 
            // TB_BEACONID
            // 
            this.TB_BEACONID.Enabled = false;
            this.TB_BEACONID.Location = new System.Drawing.Point(143, 67);
            this.TB_BEACONID.MaxLength = 12;
            this.TB_BEACONID.Name = "TB_BEACONID";
            this.TB_BEACONID.Size = new System.Drawing.Size(241, 22);
            this.TB_BEACONID.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 14);
            this.label10.TabIndex = 23;
            this.label10.Text = "Beacon ID:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.NUD_ADVEINTERVAL);
            this.collapsableGroup1.Controls.Add(this.TB_BLENAME);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.CB_MODE);
            this.collapsableGroup1.Controls.Add(this.CB_ADVERTYPE);
            this.collapsableGroup1.Controls.Add(this.CB_POWERMODE);
            this.collapsableGroup1.Controls.Add(this.CB_PALEVEL);
            this.collapsableGroup1.Controls.Add(this.CB_ADVERDATATYPE);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 268);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(291, 202);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 14);
            this.label8.TabIndex = 26;
            this.label8.Text = "ms";
            // 
            // NUD_ADVEINTERVAL
            // 
            this.NUD_ADVEINTERVAL.Location = new System.Drawing.Point(166, 198);
            this.NUD_ADVEINTERVAL.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NUD_ADVEINTERVAL.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NUD_ADVEINTERVAL.Name = "NUD_ADVEINTERVAL";
            this.NUD_ADVEINTERVAL.Size = new System.Drawing.Size(120, 22);
            this.NUD_ADVEINTERVAL.TabIndex = 25;
            this.NUD_ADVEINTERVAL.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // TB_BLENAME
            // 
            this.TB_BLENAME.Location = new System.Drawing.Point(143, 73);
            this.TB_BLENAME.MaxLength = 20;
            this.TB_BLENAME.Name = "TB_BLENAME";
            this.TB_BLENAME.Size = new System.Drawing.Size(241, 22);
            this.TB_BLENAME.TabIndex = 24;
            this.TB_BLENAME.Text = "GL500M_BT";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 14);
            this.label6.TabIndex = 23;
            this.label6.Text = "Adveristing Interval:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 14);
            this.label1.TabIndex = 23;
            this.label1.Text = "Bluetooth Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "Mode:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 14);
            this.label3.TabIndex = 21;
            this.label3.Text = "Advertising Type:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "Power Mode:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "PA Level:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 232);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 14);
            this.label7.TabIndex = 21;
            this.label7.Text = "Advertising Data Type:";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0: Disable the Bluetooth",
            "1: Enable Bluetooth As Master",
            "2: Enable Bluetooth Advertising"});
            this.CB_MODE.Location = new System.Drawing.Point(77, 43);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Size = new System.Drawing.Size(307, 22);
            this.CB_MODE.TabIndex = 22;
            // 
            // CB_ADVERTYPE
            // 
            this.CB_ADVERTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ADVERTYPE.FormattingEnabled = true;
            this.CB_ADVERTYPE.Items.AddRange(new object[] {
            "0: ADV_IND (Connectable undirected advertising)",
            "2: ADV_SCAN_IND (Scannable undirected advertising)"});
            this.CB_ADVERTYPE.Location = new System.Drawing.Point(142, 104);
            this.CB_ADVERTYPE.Name = "CB_ADVERTYPE";
            this.CB_ADVERTYPE.Size = new System.Drawing.Size(353, 22);
            this.CB_ADVERTYPE.TabIndex = 22;
            // 
            // CB_POWERMODE
            // 
            this.CB_POWERMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_POWERMODE.FormattingEnabled = true;
            this.CB_POWERMODE.Items.AddRange(new object[] {
            "0: Standard Power",
            "1: High Power"});
            this.CB_POWERMODE.Location = new System.Drawing.Point(142, 136);
            this.CB_POWERMODE.Name = "CB_POWERMODE";
            this.CB_POWERMODE.Size = new System.Drawing.Size(237, 22);
            this.CB_POWERMODE.TabIndex = 22;
            // 
            // CB_PALEVEL
            // 
            this.CB_PALEVEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PALEVEL.FormattingEnabled = true;
            this.CB_PALEVEL.Items.AddRange(new object[] {
            "0: -18 dBm (Standard Power), -14 dBm (High Power)",
            "1: -15 dBm (Standard Power), -11 dBm (High Power)",
            "2: -12 dBm (Standard Power), -8 dBm (High Power)",
            "3: -9 dBm (Standard Power), -5 dBm (High Power)",
            "4: -6 dBm (Standard Power), -2 dBm (High Power)",
            "5: -2 dBm (Standard Power), 2 dBm (High Power)",
            "6: 0 dBm (Standard Power), 4 dBm (High Power)",
            "7: 5 dBm (Standard Power), 8 dBm (High Power)"});
            this.CB_PALEVEL.Location = new System.Drawing.Point(142, 167);
            this.CB_PALEVEL.Name = "CB_PALEVEL";
            this.CB_PALEVEL.Size = new System.Drawing.Size(361, 22);
            this.CB_PALEVEL.TabIndex = 22;
            // 
            // CB_ADVERDATATYPE
            // 
            this.CB_ADVERDATATYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ADVERDATATYPE.FormattingEnabled = true;
            this.CB_ADVERDATATYPE.Items.AddRange(new object[] {
            "0: Bluetooth Name",
            "1: Eddystone-UID"});
            this.CB_ADVERDATATYPE.Location = new System.Drawing.Point(178, 229);
            this.CB_ADVERDATATYPE.Name = "CB_ADVERDATATYPE";
            this.CB_ADVERDATATYPE.Size = new System.Drawing.Size(243, 22);
            this.CB_ADVERDATATYPE.TabIndex = 22;
            // 
            // GTBTS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTBTS";
            this.Size = new System.Drawing.Size(785, 439);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ADVEINTERVAL)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}

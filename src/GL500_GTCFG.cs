/*
 * Builds and reads back the AT+GTCFG command text for a tracker through a WinForms user control.
 * The input controls' change events all run CommandTextChanged, which keeps the bit-mask fields in
 * step with the checked-list boxes and then rebuilds Command_Context through GetCommandText. The
 * event list, the mask fields and the ERI list cover event, report, GSM, week, GNSS and, on
 * GL505M, ERI settings. When the base raises Command_Context_Changed, the handler passes the text
 * to the main form's send box. ParseCmd goes the other way: it splits a comma-separated reply and
 * writes each field into the controls, and the resulting check events feed the masks again.
 * Program.device_type selects the GL505M variant of the event list, the ERI field and the battery
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using Tracker_UC;
namespace SelriTra
{
    /// <summary>
    /// Derives from UC, overriding ParseCmd and using its Command_Context, Command_Context_Changed
    /// and Command_Index members.
    /// </summary>
    public class GL500_GTCFG : UC
    {
        private System.ComponentModel.IContainer components;

        private Panel panel1;
        private Label label2;
        private CollapsableGroup collapsableGroup1;
        private Label label6;
        private TextBox TB_NEWPASSWORD_GTCFG;
        private Label label5;
        private TextBox TB_DEVICENAME_GTCFG;
        private CollapsableGroup collapsableGroup4;
        private CheckedListBox CHECKLB_REPORTMASK_GTCFG;
        private CheckBox CHECK_REPORTALL_GTCFG;
        private Label label31;
        private CheckedListBox CHECKLB_EVENT_GTCFG;
        private CheckBox CHECK_EVENTALL_GTCFG;
        private Label label8;
        private CollapsableGroup collapsableGroup3;
        private CollapsableGroup collapsableGroup2;
        private Label label16;
        private ComboBox CB_BATTERYTYPE_GTCFG;
        private AdvanceNumericUpDown NUD_MOTORTIME_GTCFG;
        private Label label14;
        private Label label15;
        private AdvanceNumericUpDown NUD_BATTERYLOW_GTCFG;
        private Label label4;
        private CheckedListBox CHECKLB_GSMMASK_GTCFG;
        private CheckBox CHECK_APGSMODE_GTCFG;
        public ComboBox CB_GSMREPORT_GTCFG;
        private Label label20;
        private AdvanceNumericUpDown NUD_GPSFIXDELAY_GTCFG;
        private Label label12;
        private Label label11;
        private Label label3;
        private ComboBox CB_MODESELECTION_GTCFG;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private CheckBox CHECK_WEEKREPORTALL_GTCFG;
        private CheckedListBox CHECKLB_WEEKREPORT_GTCFG;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label19;
        private Label label18;
        private Label label9;
        private Label label7;
        private Label label27;
        private ComboBox CB_INITIALWAKEUPINTERVAL_GTCFG;
        private AdvanceNumericUpDown NUD_REPORTFREQ_GTCFG;
        private Label label26;
        private Label label25;
        private Label label24;
        private TextBox TB_SPECIALTIME_GTCFG;
        private GroupBox groupBox3;
        private AdvanceNumericUpDown NUD_ContinuousInterval_GTCFG;
        private Label label10;
        private Label label13;
        private Label label17;
        private ComboBox CB_STARTMODE_GTCFG;
        private CheckBox CHECK_ADJUSTMENT_GTCFG;
        private ComboBox CB_FINALWAKEUPINTERVAL_GTCFG;
        private Label label28;
        private AdvanceNumericUpDown NUD_HOLDDAYS_GTCFG;
        private Label label29;
        private Label label1;
        private GroupBox groupBox_erimask;
        private CheckedListBox CHECKLB_ERIMASK_GTCFG;

        /// <summary>
        /// Bit i set means item i of CHECKLB_EVENT_GTCFG is checked. It is sent as four hex digits:
        /// items 0 and 5 checked give 0x0021, written "0021".
        /// </summary>
        public UInt16 event_mask;
        /// <summary>
        /// Bit i follows item i of CHECKLB_REPORTMASK_GTCFG and is sent as four hex digits.
        /// </summary>
        public UInt16 report_mask;
        /// <summary>
        /// The low bits follow CHECKLB_GSMMASK_GTCFG item indices, while bits 14 and 15 hold
        /// CB_GSMREPORT_GTCFG's SelectedIndex (0 to 3). Both parts share this one value and the
        /// command's single hex field.
        /// </summary>
        public UInt16 gsm_mask;
        /// <summary>
        /// Holds 14 bits, two per row of the week list. The item-to-bit order comes from weekarry
        /// and is undone by parseweekarry.
        /// </summary>
        public UInt16 week_mask;
        /// <summary>
        /// Changed only on GL505M. Bit i follows item i of CHECKLB_ERIMASK_GTCFG, and the value is
        /// shifted left by 8 before sending.
        /// </summary>
        public UInt32 eri_mask;
        /// <summary>
        /// Used while parsing: for bit b of week_mask, item parseweekarry[13 - b] is set. So bit 0
        /// goes to item 13, bit 1 to item 6 and bit 13 to item 0, the inverse of weekarry.
        /// </summary>
        private int[] parseweekarry = { 0, 7, 1, 8, 2, 9, 3, 10, 4, 11, 5, 12, 6, 13 };
        /// <summary>
        /// Maps a week-list item index to its bit in week_mask. Items 0 to 6 get the odd bits 13,
        /// 11, ..., 1 and items 7 to 13 get the even bits 12, 10, ..., 0. Items i and i+7 therefore
        /// sit side by side, and the padded binary string reads item 0, item 7, item 1, item 8, and
        /// so on.
        /// </summary>
        private int[] weekarry = { 13, 11, 9, 7, 5, 3, 1, 12, 10, 8, 6, 4, 2, 0 };
        private Label label30;
        private ComboBox CB_FUNCTIONKEY_GTCFG;
        private ComboBox CB_SOSMODE_GTCFG;
        private Label label32;
        /// <summary>
        /// Bit i follows item i of CHECKLB_GNSSMODE_GTCFG and is sent as four hex digits.
        /// </summary>
        public ushort gnss_mask;
        private GroupBox groupBox4;
        private Panel panel2;
        private CheckBox CHECK_SMSREQUEST_GTCFG;
        private Label label34;
        private NumericUpDown NUD_GPSTIMEOUT_GTCFG;
        private Label label33;
        private GroupBox groupBox5;
        private CheckedListBox CHECKLB_GNSSMODE_GTCFG;
        /// <summary>
        /// Order matters here. Handlers are attached before the default selections, so each default
        /// assignment below runs CommandTextChanged and updates the masks. The final assignment
        /// leaves Command_Context holding the text for the finished defaults.
        /// </summary>
        public GL500_GTCFG()
        {
            InitializeComponent();
            // For GL505M the battery type controls are greyed out. The event list is rebuilt with
            // 12 entries where items 2 and 3 carry names instead of Reserved, so bit positions in
            // event_mask stay the same.
            if (Program.device_type == Device_Type.GL505M)
            {
                this.label16.Enabled = false;
                this.CB_BATTERYTYPE_GTCFG.Enabled = false;
                CHECKLB_EVENT_GTCFG.Items.Clear();
                CHECKLB_EVENT_GTCFG.Items.AddRange(
                    new object[] { "+RESP:GTPNA",
                    "+RESP:GTPFA",
                    "+RESP:GTBTC",
                    "+RESP:GTSTC",
                    "Reserved",
                    "+RESP:GTBPL",
                    "Reserved", 
                    "Reserved",
                    "Reserved",
                    "Reserved",
                    "Reserved",
                    "+RESP:GTPNL"});


            }
            this.Command_Context_Changed += new EventHandler(GTCFG_Command_Context_Changed);
            this.CHECK_EVENTALL_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            this.CHECK_APGSMODE_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            this.CHECK_WEEKREPORTALL_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            this.CB_MODESELECTION_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.CHECK_REPORTALL_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);

            // ItemCheck is raised before the item's state changes, so the handler reads the coming
            // state from ItemCheckEventArgs.NewValue instead of from the list.
            this.CHECKLB_EVENT_GTCFG.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            this.CHECKLB_REPORTMASK_GTCFG.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            this.CHECKLB_WEEKREPORT_GTCFG.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            this.CHECKLB_GSMMASK_GTCFG.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);

            this.NUD_GPSFIXDELAY_GTCFG.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_ContinuousInterval_GTCFG.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_BATTERYLOW_GTCFG.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_REPORTFREQ_GTCFG.ValueChanged += new EventHandler(CommandTextChanged);

            this.TB_SPECIALTIME_GTCFG.TextChanged += new EventHandler(CommandTextChanged);
            this.TB_DEVICENAME_GTCFG.TextChanged += new EventHandler(CommandTextChanged);
            this.TB_NEWPASSWORD_GTCFG.TextChanged += new EventHandler(CommandTextChanged);

            this.CB_GSMREPORT_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.NUD_MOTORTIME_GTCFG.ValueChanged += new EventHandler(CommandTextChanged);
            this.CB_BATTERYTYPE_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.CB_STARTMODE_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.CB_INITIALWAKEUPINTERVAL_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.CHECK_ADJUSTMENT_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            this.NUD_HOLDDAYS_GTCFG.ValueChanged += new EventHandler(CommandTextChanged);
            this.CB_FINALWAKEUPINTERVAL_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.CB_FUNCTIONKEY_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.CB_SOSMODE_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);


            this.CHECK_SMSREQUEST_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            this.NUD_GPSTIMEOUT_GTCFG.ValueChanged += new EventHandler(CommandTextChanged);
            this.CHECKLB_GNSSMODE_GTCFG.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            // Defaults. Each change fires its control's event and rebuilds the command text.
            this.CB_FUNCTIONKEY_GTCFG.SelectedIndex = 0;
            this.CB_SOSMODE_GTCFG.SelectedIndex = 1;
            this.CHECK_SMSREQUEST_GTCFG.Checked = true;

            this.CB_GSMREPORT_GTCFG.SelectedIndex = 0;
            this.CB_MODESELECTION_GTCFG.SelectedIndex = 0;
            this.CB_BATTERYTYPE_GTCFG.SelectedIndex = 0;
            // On a drop-down list, setting Text selects the matching item.
            this.CB_INITIALWAKEUPINTERVAL_GTCFG.Text = "1";
            this.CB_FINALWAKEUPINTERVAL_GTCFG.Text = "24";
            this.CB_STARTMODE_GTCFG.SelectedIndex = 0;
            // Final wakeup interval and hold days start disabled. CHECK_ADJUSTMENT_GTCFG switches
            // them in CommandTextChanged.
            this.CB_FINALWAKEUPINTERVAL_GTCFG.Enabled = this.NUD_HOLDDAYS_GTCFG.Enabled = false;
            this.groupBox_erimask.Visible = true;

            // Attached after the defaults; the ERI list gets no default check.
            this.CHECKLB_ERIMASK_GTCFG.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            
            this.Command_Context = GetCommandText();
        }

        /// <summary>
        /// Passes the current command text and this control's Command_Index to the main form's send
        /// box under the name GTCFG.
        /// </summary>
        private void GTCFG_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTCFG", this.Command_Context, this.Command_Index);
        }
        /// <summary>
        /// Shared handler for the input controls wired in the constructor. The sender picks at most
        /// one branch of the if/else chain, the ERI check is tested separately, and the command
        /// text is rebuilt at the end whatever the sender was. Calls nest, because branches that
        /// set checks or values raise further events that come back here.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Check All for events sets each item. Each SetItemChecked raises ItemCheck, which
            // re-enters this handler and updates event_mask bit by bit.
            if (sender.Equals(this.CHECK_EVENTALL_GTCFG))
            {
                if (this.CHECK_EVENTALL_GTCFG.Checked)
                {
                    for (int i = 0; i < this.CHECKLB_EVENT_GTCFG.Items.Count; i++)
                    {
                        this.CHECKLB_EVENT_GTCFG.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < this.CHECKLB_EVENT_GTCFG.Items.Count; i++)
                    {
                        this.CHECKLB_EVENT_GTCFG.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(this.CHECK_WEEKREPORTALL_GTCFG))
            {
                // Works like the other Check All boxes, written as one loop that copies the box's
                // state to all 14 items.
                for (int i = 0; i < this.CHECKLB_WEEKREPORT_GTCFG.Items.Count; i++)
                {
                    this.CHECKLB_WEEKREPORT_GTCFG.SetItemChecked(i, this.CHECK_WEEKREPORTALL_GTCFG.Checked);
                }
            }
            else if (sender.Equals(this.CHECK_REPORTALL_GTCFG))
            {
                if (this.CHECK_REPORTALL_GTCFG.Checked)
                {
                    for (int i = 0; i < this.CHECKLB_REPORTMASK_GTCFG.Items.Count; i++)
                    {
                        this.CHECKLB_REPORTMASK_GTCFG.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < this.CHECKLB_REPORTMASK_GTCFG.Items.Count; i++)
                    {
                        this.CHECKLB_REPORTMASK_GTCFG.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(this.CHECKLB_EVENT_GTCFG))
            {
                // Sets or clears the bit at the item's index; checking item 5 ORs in 0x0020. The
                // cast keeps the result at 16 bits.
                ItemCheckEventArgs ee = (ItemCheckEventArgs)e;
                if (ee.NewValue == CheckState.Checked)
                {
                    this.event_mask |= (UInt16)(1 << ee.Index);
                }
                else
                {
                    this.event_mask &= (UInt16)(~(1 << ee.Index));
                }
            }
            else if (sender.Equals(this.CHECKLB_GSMMASK_GTCFG))
            {
                ItemCheckEventArgs ee = (ItemCheckEventArgs)e;
                if (ee.NewValue == CheckState.Checked)
                {
                    this.gsm_mask |= (UInt16)(1 << ee.Index);
                }
                else
                {
                    this.gsm_mask &= (UInt16)(~(1 << ee.Index));
                }
            }
            else if (sender.Equals(this.CHECKLB_REPORTMASK_GTCFG))
            {
                ItemCheckEventArgs ee = (ItemCheckEventArgs)e;
                if (ee.NewValue == CheckState.Checked)
                {
                    this.report_mask |= (UInt16)(1 << ee.Index);
                }
                else
                {
                    this.report_mask &= (UInt16)(~(1 << ee.Index));
                }
            }
            else if (sender.Equals(this.CHECKLB_WEEKREPORT_GTCFG))
            {
                ItemCheckEventArgs ee = (ItemCheckEventArgs)e;
                if (ee.NewValue == CheckState.Checked)
                {
                    // The bit position comes from weekarry, so checking item 7 sets bit 12
                    // (0x1000).
                    this.week_mask |= (UInt16)(1 << weekarry[ee.Index]);
                }
                else
                {
                    this.week_mask &= (UInt16)(~(1 << weekarry[ee.Index]));
                }
            }
            else if (sender.Equals(this.CB_GSMREPORT_GTCFG))
            {
                // Clears bits 14 and 15 and puts the drop-down index there, keeping the list bits.
                // Index 3 with list bits 0x0005 gives 0xC005.
                this.gsm_mask &= 0x3FFF;
                this.gsm_mask |= (UInt16)(this.CB_GSMREPORT_GTCFG.SelectedIndex << 14);
            }
            else if (sender.Equals(this.NUD_BATTERYLOW_GTCFG))
            {
                // Values 1 to 4 are skipped. Reaching 1, by stepping up from 0, jumps to 5.
                // Reaching 2 to 4, such as stepping down from 5 to 4, drops to 0. The new Value
                // raises ValueChanged again, and that nested call changes nothing.
                if (this.NUD_BATTERYLOW_GTCFG.Value == 1)
                {
                    this.NUD_BATTERYLOW_GTCFG.Value = 5;
                }
                else if (this.NUD_BATTERYLOW_GTCFG.Value < 5)
                {
                    this.NUD_BATTERYLOW_GTCFG.Value = 0;
                }
            }
            else if (sender.Equals(this.CHECK_ADJUSTMENT_GTCFG))
            {
                // Final wakeup interval and hold days are editable only while adjustment is on.
                this.CB_FINALWAKEUPINTERVAL_GTCFG.Enabled =
                    this.NUD_HOLDDAYS_GTCFG.Enabled = this.CHECK_ADJUSTMENT_GTCFG.Checked;
            }
            else if (sender.Equals(this.CHECKLB_GNSSMODE_GTCFG))
            {
                ItemCheckEventArgs ee = (ItemCheckEventArgs)e;
                if (ee.NewValue == CheckState.Checked)
                {
                    this.gnss_mask |= (UInt16)(1 << ee.Index);
                }
                else
                {
                    this.gnss_mask &= (UInt16)(~(1 << ee.Index));
                }
            }
            // ERI bits are tracked only for GL505M. On other devices the list can still be
            // checked, but eri_mask is not touched here and the ERI field is sent empty.
            if (Program.device_type == Device_Type.GL505M)
            {
                if (sender.Equals(this.CHECKLB_ERIMASK_GTCFG))
                {
                    ItemCheckEventArgs ee = (ItemCheckEventArgs)e;
                    if (ee.NewValue == CheckState.Checked)
                    {
                        this.eri_mask |= (UInt32)(1 << ee.Index);
                    }
                    else
                    {
                        this.eri_mask &= (UInt32)(~(1 << ee.Index));
                    }
                }
            }
            
            // Rebuilt on each call so Command_Context follows the controls.
            this.Command_Context = GetCommandText();
        }
        /// <summary>
        /// Formats the 27 comma-separated fields of AT+GTCFG followed by a literal FFFF$. The two
        /// branches differ only in field {23}, the ERI mask: eight hex digits on GL505M and empty
        /// otherwise. Masks are uppercase fixed-width hex, check boxes become 1/0 (SMS request
        /// 2/0), and drop-downs send their SelectedIndex. The wakeup intervals are the exception
        /// and send their text.
        /// </summary>
        private string GetCommandText()
        {
            if (Program.device_type == Device_Type.GL505M)
            {
                // Left-pads the binary week mask to 14 digits. week_mask 0x2000 gives
                // "10000000000000", and 0 gives fourteen zeros.
                string strweekmask = Convert.ToString(this.week_mask, 2);
                for (int i = strweekmask.Length; i < 14; i++)
                {
                    strweekmask = "0" + strweekmask;
                }
                // Placeholder {0} is the current Program.password and {1} the new password. Field
                // {23} sends eri_mask shifted left by 8, so 1 becomes 0x100, written "00000100".
                return string.Format("AT+GTCFG={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},FFFF$",
                    Program.password,
                    this.TB_NEWPASSWORD_GTCFG.Text,
                    this.TB_DEVICENAME_GTCFG.Text,
                    this.NUD_GPSTIMEOUT_GTCFG.Value,
                    this.event_mask.ToString("X4"),
                    this.report_mask.ToString("X4"),
                    this.CB_MODESELECTION_GTCFG.SelectedIndex,
                    this.NUD_ContinuousInterval_GTCFG.Value,
                    strweekmask,
                    this.CB_STARTMODE_GTCFG.SelectedIndex,
                    this.TB_SPECIALTIME_GTCFG.Text,
                    this.CHECK_ADJUSTMENT_GTCFG.Checked ? 1 : 0,
                    this.CB_INITIALWAKEUPINTERVAL_GTCFG.Text,
                    this.CB_FINALWAKEUPINTERVAL_GTCFG.Text,
                    this.NUD_HOLDDAYS_GTCFG.Value,
                    this.NUD_REPORTFREQ_GTCFG.Value,
                    this.NUD_GPSFIXDELAY_GTCFG.Value,
                    this.CHECK_APGSMODE_GTCFG.Checked ? 1 : 0,
                    this.gsm_mask.ToString("X4"),
                    this.NUD_MOTORTIME_GTCFG.Value,
                    this.CB_BATTERYTYPE_GTCFG.SelectedIndex,
                    this.NUD_BATTERYLOW_GTCFG.Value,
                    this.CB_FUNCTIONKEY_GTCFG.SelectedIndex,
                    (eri_mask << 8).ToString("X8"),
                    this.CB_SOSMODE_GTCFG.SelectedIndex,
                    this.CHECK_SMSREQUEST_GTCFG.Checked ? 2 : 0,
                    this.gnss_mask.ToString("X4"));
            }
            else
             {
            // Same 14-digit padding as the GL505M branch.
            string strweekmask = Convert.ToString(this.week_mask, 2);
            for (int i = strweekmask.Length; i < 14;i++ )
            {
                strweekmask = "0" + strweekmask;
            }
            return string.Format("AT+GTCFG={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},FFFF$",
                Program.password,this.TB_NEWPASSWORD_GTCFG.Text,this.TB_DEVICENAME_GTCFG.Text,
                this.NUD_GPSTIMEOUT_GTCFG.Value,
                this.event_mask.ToString("X4"),this.report_mask.ToString("X4"),this.CB_MODESELECTION_GTCFG.SelectedIndex, 
                this.NUD_ContinuousInterval_GTCFG.Value,
                strweekmask,
                this.CB_STARTMODE_GTCFG.SelectedIndex, 
                this.TB_SPECIALTIME_GTCFG.Text, this.CHECK_ADJUSTMENT_GTCFG.Checked ? 1 : 0, this.CB_INITIALWAKEUPINTERVAL_GTCFG.Text, 
                this.CB_FINALWAKEUPINTERVAL_GTCFG.Text, this.NUD_HOLDDAYS_GTCFG.Value, this.NUD_REPORTFREQ_GTCFG.Value, this.NUD_GPSFIXDELAY_GTCFG.Value,
                this.CHECK_APGSMODE_GTCFG.Checked ? 1 : 0, this.gsm_mask.ToString("X4"), this.NUD_MOTORTIME_GTCFG.Value, this.CB_BATTERYTYPE_GTCFG.SelectedIndex, this.NUD_BATTERYLOW_GTCFG.Value, 
                this.CB_FUNCTIONKEY_GTCFG.SelectedIndex,"",this.CB_SOSMODE_GTCFG.SelectedIndex,
                this.CHECK_SMSREQUEST_GTCFG.Checked ? 2 : 0, this.gnss_mask.ToString("X4"));
             }
        }

        /// <summary>
        /// Handles two kinds of input: the fixed prompt string, which only updates the stored
        /// password, and a full comma-separated reply. In the reply, field k holds the value sent
        /// as placeholder k - 1 of GetCommandText. Returns true on success. Any exception (short
        /// reply, bad number, or a value outside a control's range or item list) is traced,
        /// reported through Throw_ParseException and yields false. Controls set before the failure
        /// keep their new values.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                if (ret.Equals("CHECK IF PASSWORD IS CHANGED OR NOT"))
                {
                    // Only a non-empty new password that differs from Program.password is passed
                    // to Update_Password; an empty box keeps the current one.
                    if (!string.IsNullOrEmpty(this.TB_NEWPASSWORD_GTCFG.Text) && !Program.password.Equals(this.TB_NEWPASSWORD_GTCFG.Text))
                    {
                        Program.mainform.Update_Password(this.TB_NEWPASSWORD_GTCFG.Text);
                    }
                    return true;
                }

                // Indexes up to 27 are read, so a reply with fewer than 28 fields throws and lands
                // in the catch.
                string[] strarry = ret.Split(new char[] { ',' });

                this.TB_NEWPASSWORD_GTCFG.Text = strarry[2];
                this.TB_DEVICENAME_GTCFG.Text = strarry[3];
                this.NUD_GPSTIMEOUT_GTCFG.Value = decimal.Parse(strarry[4]);
                // Masks are read as hex, then each list item i is set from bit i. Each
                // SetItemChecked also runs CommandTextChanged, which writes the same bit back and
                // rebuilds the text. Bits above the list's item count stay in event_mask and go
                // out again unchanged.
                event_mask = Convert.ToUInt16(strarry[5], 16);
                uint bitflag = 1;
                for (int i = 0; i < this.CHECKLB_EVENT_GTCFG.Items.Count; i++)
                {
                    if ((event_mask & bitflag) == bitflag)
                    {
                        this.CHECKLB_EVENT_GTCFG.SetItemChecked(i, true);
                    }
                    else
                    {
                        this.CHECKLB_EVENT_GTCFG.SetItemChecked(i, false);
                    }
                    bitflag <<= 1;
                }

                report_mask = Convert.ToUInt16(strarry[6], 16);
                bitflag = 1;
                for (int i = 0; i < this.CHECKLB_REPORTMASK_GTCFG.Items.Count; i++)
                {
                    if ((report_mask & bitflag) == bitflag)
                    {
                        this.CHECKLB_REPORTMASK_GTCFG.SetItemChecked(i, true);
                    }
                    else
                    {
                        this.CHECKLB_REPORTMASK_GTCFG.SetItemChecked(i, false);
                    }
                    bitflag <<= 1;
                }

                this.CB_MODESELECTION_GTCFG.SelectedIndex = int.Parse(strarry[7]);
                this.NUD_ContinuousInterval_GTCFG.Value = decimal.Parse(strarry[8]);
                // The week mask arrives as a binary string. "11000000000000" is 0x3000, which
                // checks items 0 and 7 through parseweekarry.
                this.week_mask = Convert.ToUInt16(strarry[9], 2);
                bitflag = 1;
                for (int i = 0; i < this.CHECKLB_WEEKREPORT_GTCFG.Items.Count; i++)
                {
                    if ((week_mask & bitflag) == bitflag)
                    {
                        this.CHECKLB_WEEKREPORT_GTCFG.SetItemChecked(parseweekarry[13 - i], true);
                    }
                    else
                    {
                        this.CHECKLB_WEEKREPORT_GTCFG.SetItemChecked(parseweekarry[13 - i], false);
                    }
                    bitflag <<= 1;
                }
                this.CB_STARTMODE_GTCFG.SelectedIndex = int.Parse(strarry[10]);
                this.TB_SPECIALTIME_GTCFG.Text = strarry[11];
                // Any value other than "1" unchecks adjustment. If that changes the box, the final
                // wakeup and hold days controls are disabled through CommandTextChanged.
                this.CHECK_ADJUSTMENT_GTCFG.Checked = strarry[12].Equals("1");

                // Setting Text on these drop-down lists selects the matching entry.
                this.CB_INITIALWAKEUPINTERVAL_GTCFG.Text = strarry[13];
                this.CB_FINALWAKEUPINTERVAL_GTCFG.Text = strarry[14];
                this.NUD_HOLDDAYS_GTCFG.Value = decimal.Parse(strarry[15]);
                this.NUD_REPORTFREQ_GTCFG.Value = decimal.Parse(strarry[16]);
                this.NUD_GPSFIXDELAY_GTCFG.Value = decimal.Parse(strarry[17]);
                this.CHECK_APGSMODE_GTCFG.Checked = strarry[18].Equals("1");
                gsm_mask = Convert.ToUInt16(strarry[19], 16);
                bitflag = 1;
                for (int i = 0; i < this.CHECKLB_GSMMASK_GTCFG.Items.Count; i++)
                {
                    if ((gsm_mask & bitflag) == bitflag)
                    {
                        this.CHECKLB_GSMMASK_GTCFG.SetItemChecked(i, true);
                    }
                    else
                    {
                        this.CHECKLB_GSMMASK_GTCFG.SetItemChecked(i, false);
                    }
                    bitflag <<= 1;
                }

                // The drop-down index is the top two bits: "8005" gives 0x8005 >> 14 = 2.
                this.CB_GSMREPORT_GTCFG.SelectedIndex = gsm_mask >> 14;
                this.NUD_MOTORTIME_GTCFG.Value = decimal.Parse(strarry[20]);
                this.CB_BATTERYTYPE_GTCFG.SelectedIndex = int.Parse(strarry[21]);
                // A device value of 1 to 4 is then rewritten by the battery-low rule in
                // CommandTextChanged, so 3 ends up shown and sent as 0.
                this.NUD_BATTERYLOW_GTCFG.Value = decimal.Parse(strarry[22]);
                this.CB_FUNCTIONKEY_GTCFG.SelectedIndex = int.Parse(strarry[23]);
                if (Program.device_type == Device_Type.GL505M)
                {
                    // Only zero versus non-zero matters. Zero clears the single ERI item and
                    // anything else checks it, and that check event sets or clears bit 0 of
                    // eri_mask.
                    UInt32 reply_eri_mask=Convert.ToUInt32(strarry[24]);
                    if (reply_eri_mask == 0)
                    {
                        this.CHECKLB_ERIMASK_GTCFG.SetItemChecked(0, false);
                    }
                    else
                    {
                        this.CHECKLB_ERIMASK_GTCFG.SetItemChecked(0, true);
                    }
                }
                this.CB_SOSMODE_GTCFG.SelectedIndex = int.Parse(strarry[25]);
                // SMS request is on only when the field is exactly 2, matching the 2/0 written by
                // GetCommandText.
                this.CHECK_SMSREQUEST_GTCFG.Checked = int.Parse(strarry[26]) == 2;
                gnss_mask = Convert.ToUInt16(strarry[27], 16);
                bitflag = 1;
                for (int i = 0; i < this.CHECKLB_GNSSMODE_GTCFG.Items.Count; i++)
                {
                    if ((gnss_mask & bitflag) == bitflag)
                    {
                        this.CHECKLB_GNSSMODE_GTCFG.SetItemChecked(i, true);
                    }
                    else
                    {
                        this.CHECKLB_GNSSMODE_GTCFG.SetItemChecked(i, false);
                    }
                    bitflag <<= 1;
                }
                return true;
            }
            catch (Exception ee)
            {
                // The full exception goes to the trace listeners; only its message goes to the
                // main form.
                Trace.Write(ee.ToString());
                Program.mainform.Throw_ParseException(ee.Message);
            }
            return false;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where no designer components were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CHECK_SMSREQUEST_GTCFG = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.CHECKLB_GNSSMODE_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.NUD_GPSTIMEOUT_GTCFG = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.CB_SOSMODE_GTCFG = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.CB_FUNCTIONKEY_GTCFG = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox_erimask = new System.Windows.Forms.GroupBox();
            this.CHECKLB_ERIMASK_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.label16 = new System.Windows.Forms.Label();
            this.CB_BATTERYTYPE_GTCFG = new System.Windows.Forms.ComboBox();
            this.NUD_MOTORTIME_GTCFG = new SelriTra.AdvanceNumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.NUD_BATTERYLOW_GTCFG = new SelriTra.AdvanceNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.CHECKLB_GSMMASK_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.CHECK_APGSMODE_GTCFG = new System.Windows.Forms.CheckBox();
            this.CB_GSMREPORT_GTCFG = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.NUD_GPSFIXDELAY_GTCFG = new SelriTra.AdvanceNumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new CollapsableGroup();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.NUD_ContinuousInterval_GTCFG = new SelriTra.AdvanceNumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NUD_HOLDDAYS_GTCFG = new SelriTra.AdvanceNumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.CB_FINALWAKEUPINTERVAL_GTCFG = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.CHECK_ADJUSTMENT_GTCFG = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.CB_STARTMODE_GTCFG = new System.Windows.Forms.ComboBox();
            this.TB_SPECIALTIME_GTCFG = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.CB_INITIALWAKEUPINTERVAL_GTCFG = new System.Windows.Forms.ComboBox();
            this.NUD_REPORTFREQ_GTCFG = new SelriTra.AdvanceNumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CHECK_WEEKREPORTALL_GTCFG = new System.Windows.Forms.CheckBox();
            this.CHECKLB_WEEKREPORT_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_MODESELECTION_GTCFG = new System.Windows.Forms.ComboBox();
            this.collapsableGroup4 = new CollapsableGroup();
            this.CHECKLB_REPORTMASK_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.CHECK_REPORTALL_GTCFG = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.CHECKLB_EVENT_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.CHECK_EVENTALL_GTCFG = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_NEWPASSWORD_GTCFG = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_DEVICENAME_GTCFG = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GPSTIMEOUT_GTCFG)).BeginInit();
            this.groupBox_erimask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTORTIME_GTCFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BATTERYLOW_GTCFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GPSFIXDELAY_GTCFG)).BeginInit();
            this.collapsableGroup3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ContinuousInterval_GTCFG)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOLDDAYS_GTCFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_REPORTFREQ_GTCFG)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.collapsableGroup4.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(869, 50);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(101, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(380, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to configure the global parameters for the terminal.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTCFG";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Other Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.groupBox4);
            this.collapsableGroup2.Controls.Add(this.groupBox5);
            this.collapsableGroup2.Controls.Add(this.NUD_GPSTIMEOUT_GTCFG);
            this.collapsableGroup2.Controls.Add(this.label34);
            this.collapsableGroup2.Controls.Add(this.CB_SOSMODE_GTCFG);
            this.collapsableGroup2.Controls.Add(this.label32);
            this.collapsableGroup2.Controls.Add(this.label33);
            this.collapsableGroup2.Controls.Add(this.CB_FUNCTIONKEY_GTCFG);
            this.collapsableGroup2.Controls.Add(this.label30);
            this.collapsableGroup2.Controls.Add(this.groupBox_erimask);
            this.collapsableGroup2.Controls.Add(this.label16);
            this.collapsableGroup2.Controls.Add(this.CB_BATTERYTYPE_GTCFG);
            this.collapsableGroup2.Controls.Add(this.NUD_MOTORTIME_GTCFG);
            this.collapsableGroup2.Controls.Add(this.label14);
            this.collapsableGroup2.Controls.Add(this.label15);
            this.collapsableGroup2.Controls.Add(this.NUD_BATTERYLOW_GTCFG);
            this.collapsableGroup2.Controls.Add(this.label4);
            this.collapsableGroup2.Controls.Add(this.CHECKLB_GSMMASK_GTCFG);
            this.collapsableGroup2.Controls.Add(this.CHECK_APGSMODE_GTCFG);
            this.collapsableGroup2.Controls.Add(this.CB_GSMREPORT_GTCFG);
            this.collapsableGroup2.Controls.Add(this.label20);
            this.collapsableGroup2.Controls.Add(this.NUD_GPSFIXDELAY_GTCFG);
            this.collapsableGroup2.Controls.Add(this.label11);
            this.collapsableGroup2.Controls.Add(this.label12);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 809);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(869, 414);
            this.collapsableGroup2.TabIndex = 23;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Location = new System.Drawing.Point(31, 326);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(352, 82);
            this.groupBox4.TabIndex = 152;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Location Request Mask";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel2.Controls.Add(this.CHECK_SMSREQUEST_GTCFG);
            this.panel2.Location = new System.Drawing.Point(13, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(278, 54);
            this.panel2.TabIndex = 0;
            // 
            // CHECK_SMSREQUEST_GTCFG
            // 
            this.CHECK_SMSREQUEST_GTCFG.AutoSize = true;
            this.CHECK_SMSREQUEST_GTCFG.Location = new System.Drawing.Point(8, 9);
            this.CHECK_SMSREQUEST_GTCFG.Name = "CHECK_SMSREQUEST_GTCFG";
            this.CHECK_SMSREQUEST_GTCFG.Size = new System.Drawing.Size(158, 18);
            this.CHECK_SMSREQUEST_GTCFG.TabIndex = 0;
            this.CHECK_SMSREQUEST_GTCFG.Text = "SMS location request";
            this.CHECK_SMSREQUEST_GTCFG.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.CHECKLB_GNSSMODE_GTCFG);
            this.groupBox5.Location = new System.Drawing.Point(438, 326);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(352, 82);
            this.groupBox5.TabIndex = 156;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "GNSS Mode";
            // 
            // CHECKLB_GNSSMODE_GTCFG
            // 
            this.CHECKLB_GNSSMODE_GTCFG.CheckOnClick = true;
            this.CHECKLB_GNSSMODE_GTCFG.ColumnWidth = 150;
            this.CHECKLB_GNSSMODE_GTCFG.FormattingEnabled = true;
            this.CHECKLB_GNSSMODE_GTCFG.Items.AddRange(new object[] {
            "GNSS_GPS",
            "GNSS_GLONASS",
            "GNSS_GALILEO",
            "GNSS_BEIDOU"});
            this.CHECKLB_GNSSMODE_GTCFG.Location = new System.Drawing.Point(7, 22);
            this.CHECKLB_GNSSMODE_GTCFG.MultiColumn = true;
            this.CHECKLB_GNSSMODE_GTCFG.Name = "CHECKLB_GNSSMODE_GTCFG";
            this.CHECKLB_GNSSMODE_GTCFG.Size = new System.Drawing.Size(330, 55);
            this.CHECKLB_GNSSMODE_GTCFG.TabIndex = 0;
            // 
            // NUD_GPSTIMEOUT_GTCFG
            // 
            this.NUD_GPSTIMEOUT_GTCFG.Location = new System.Drawing.Point(618, 36);
            this.NUD_GPSTIMEOUT_GTCFG.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_GPSTIMEOUT_GTCFG.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NUD_GPSTIMEOUT_GTCFG.Name = "NUD_GPSTIMEOUT_GTCFG";
            this.NUD_GPSTIMEOUT_GTCFG.Size = new System.Drawing.Size(104, 22);
            this.NUD_GPSTIMEOUT_GTCFG.TabIndex = 154;
            this.NUD_GPSTIMEOUT_GTCFG.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(728, 40);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(59, 14);
            this.label34.TabIndex = 155;
            this.label34.Text = "seconds";
            // 
            // CB_SOSMODE_GTCFG
            // 
            this.CB_SOSMODE_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SOSMODE_GTCFG.FormattingEnabled = true;
            this.CB_SOSMODE_GTCFG.Items.AddRange(new object[] {
            "0: Report only the last GPS location immediately after SOS event is triggered",
            "1: Try to report the current GPS location after SOS event is triggered",
            "2: Report the last GPS location immediately after SOS event is triggered and then tries to get the current GPS location to report"});
            this.CB_SOSMODE_GTCFG.Location = new System.Drawing.Point(175, 296);
            this.CB_SOSMODE_GTCFG.Name = "CB_SOSMODE_GTCFG";
            this.CB_SOSMODE_GTCFG.Size = new System.Drawing.Size(891, 22);
            this.CB_SOSMODE_GTCFG.TabIndex = 151;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(38, 300);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(122, 14);
            this.label32.TabIndex = 150;
            this.label32.Text = "SOS Report Mode:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(519, 38);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(91, 14);
            this.label33.TabIndex = 153;
            this.label33.Text = "GPS Timeout:";
            // 
            // CB_FUNCTIONKEY_GTCFG
            // 
            this.CB_FUNCTIONKEY_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FUNCTIONKEY_GTCFG.FormattingEnabled = true;
            this.CB_FUNCTIONKEY_GTCFG.Items.AddRange(new object[] {
            "0: The device will not perform any operation when the button is long pressed",
            "1: The device will power off when the button is long pressed",
            "2: When the function key is long pressed, SOS event will be triggered"});
            this.CB_FUNCTIONKEY_GTCFG.Location = new System.Drawing.Point(175, 264);
            this.CB_FUNCTIONKEY_GTCFG.Name = "CB_FUNCTIONKEY_GTCFG";
            this.CB_FUNCTIONKEY_GTCFG.Size = new System.Drawing.Size(563, 22);
            this.CB_FUNCTIONKEY_GTCFG.TabIndex = 149;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(38, 268);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 14);
            this.label30.TabIndex = 148;
            this.label30.Text = "Function Key Mode:";
            // 
            // groupBox_erimask
            // 
            this.groupBox_erimask.Controls.Add(this.CHECKLB_ERIMASK_GTCFG);
            this.groupBox_erimask.Location = new System.Drawing.Point(582, 108);
            this.groupBox_erimask.Name = "groupBox_erimask";
            this.groupBox_erimask.Size = new System.Drawing.Size(189, 82);
            this.groupBox_erimask.TabIndex = 147;
            this.groupBox_erimask.TabStop = false;
            this.groupBox_erimask.Text = "ERI Mask";
            // 
            // CHECKLB_ERIMASK_GTCFG
            // 
            this.CHECKLB_ERIMASK_GTCFG.CheckOnClick = true;
            this.CHECKLB_ERIMASK_GTCFG.ColumnWidth = 150;
            this.CHECKLB_ERIMASK_GTCFG.FormattingEnabled = true;
            this.CHECKLB_ERIMASK_GTCFG.Items.AddRange(new object[] {
            "+RESP:GTERI"});
            this.CHECKLB_ERIMASK_GTCFG.Location = new System.Drawing.Point(14, 25);
            this.CHECKLB_ERIMASK_GTCFG.Name = "CHECKLB_ERIMASK_GTCFG";
            this.CHECKLB_ERIMASK_GTCFG.Size = new System.Drawing.Size(153, 38);
            this.CHECKLB_ERIMASK_GTCFG.TabIndex = 146;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(38, 194);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 14);
            this.label16.TabIndex = 144;
            this.label16.Text = "Battery Type:";
            // 
            // CB_BATTERYTYPE_GTCFG
            // 
            this.CB_BATTERYTYPE_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_BATTERYTYPE_GTCFG.FormattingEnabled = true;
            this.CB_BATTERYTYPE_GTCFG.Items.AddRange(new object[] {
            "0: Rechargeable 3.75V 2400mAh battery",
            "1: Rechargeable 7.4V 1500mAh battery"});
            this.CB_BATTERYTYPE_GTCFG.Location = new System.Drawing.Point(139, 190);
            this.CB_BATTERYTYPE_GTCFG.Name = "CB_BATTERYTYPE_GTCFG";
            this.CB_BATTERYTYPE_GTCFG.Size = new System.Drawing.Size(274, 22);
            this.CB_BATTERYTYPE_GTCFG.TabIndex = 143;
            // 
            // NUD_MOTORTIME_GTCFG
            // 
            this.NUD_MOTORTIME_GTCFG.Location = new System.Drawing.Point(185, 159);
            this.NUD_MOTORTIME_GTCFG.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.NUD_MOTORTIME_GTCFG.Name = "NUD_MOTORTIME_GTCFG";
            this.NUD_MOTORTIME_GTCFG.Size = new System.Drawing.Size(99, 22);
            this.NUD_MOTORTIME_GTCFG.TabIndex = 142;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(288, 163);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 14);
            this.label14.TabIndex = 141;
            this.label14.Text = "x100ms";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(38, 163);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(141, 14);
            this.label15.TabIndex = 140;
            this.label15.Text = "Motor Vibration Time:";
            // 
            // NUD_BATTERYLOW_GTCFG
            // 
            this.NUD_BATTERYLOW_GTCFG.Location = new System.Drawing.Point(206, 226);
            this.NUD_BATTERYLOW_GTCFG.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_BATTERYLOW_GTCFG.Name = "NUD_BATTERYLOW_GTCFG";
            this.NUD_BATTERYLOW_GTCFG.Size = new System.Drawing.Size(99, 22);
            this.NUD_BATTERYLOW_GTCFG.TabIndex = 136;
            this.NUD_BATTERYLOW_GTCFG.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 230);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 14);
            this.label4.TabIndex = 134;
            this.label4.Text = "Battery Low Percentage:";
            // 
            // CHECKLB_GSMMASK_GTCFG
            // 
            this.CHECKLB_GSMMASK_GTCFG.CheckOnClick = true;
            this.CHECKLB_GSMMASK_GTCFG.ColumnWidth = 150;
            this.CHECKLB_GSMMASK_GTCFG.FormattingEnabled = true;
            this.CHECKLB_GSMMASK_GTCFG.Items.AddRange(new object[] {
            "+RESP:GTRTL",
            "Reserved",
            "+RESP:GTFRI/+RESP:GTERI"});
            this.CHECKLB_GSMMASK_GTCFG.Location = new System.Drawing.Point(137, 92);
            this.CHECKLB_GSMMASK_GTCFG.Name = "CHECKLB_GSMMASK_GTCFG";
            this.CHECKLB_GSMMASK_GTCFG.Size = new System.Drawing.Size(207, 55);
            this.CHECKLB_GSMMASK_GTCFG.TabIndex = 132;
            // 
            // CHECK_APGSMODE_GTCFG
            // 
            this.CHECK_APGSMODE_GTCFG.AutoSize = true;
            this.CHECK_APGSMODE_GTCFG.Location = new System.Drawing.Point(334, 34);
            this.CHECK_APGSMODE_GTCFG.Name = "CHECK_APGSMODE_GTCFG";
            this.CHECK_APGSMODE_GTCFG.Size = new System.Drawing.Size(97, 18);
            this.CHECK_APGSMODE_GTCFG.TabIndex = 131;
            this.CHECK_APGSMODE_GTCFG.Text = "AGPS Mode";
            this.CHECK_APGSMODE_GTCFG.UseVisualStyleBackColor = true;
            // 
            // CB_GSMREPORT_GTCFG
            // 
            this.CB_GSMREPORT_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_GSMREPORT_GTCFG.FormattingEnabled = true;
            this.CB_GSMREPORT_GTCFG.Items.AddRange(new object[] {
            "0: Do not allow the cell information report",
            "1: Allow the cell information report after failing to get GPS position if cell information is available",
            "2: Report the message +RESP:GTGSM after each successful GPS fix if cell information is available",
            "3: Report the message +RESP:GTGSM regardless of GPS fix result every time if cell information is available"});
            this.CB_GSMREPORT_GTCFG.Location = new System.Drawing.Point(137, 62);
            this.CB_GSMREPORT_GTCFG.Name = "CB_GSMREPORT_GTCFG";
            this.CB_GSMREPORT_GTCFG.Size = new System.Drawing.Size(702, 22);
            this.CB_GSMREPORT_GTCFG.TabIndex = 101;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(38, 66);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 14);
            this.label20.TabIndex = 100;
            this.label20.Text = "GSM Report:";
            // 
            // NUD_GPSFIXDELAY_GTCFG
            // 
            this.NUD_GPSFIXDELAY_GTCFG.Location = new System.Drawing.Point(137, 32);
            this.NUD_GPSFIXDELAY_GTCFG.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_GPSFIXDELAY_GTCFG.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_GPSFIXDELAY_GTCFG.Name = "NUD_GPSFIXDELAY_GTCFG";
            this.NUD_GPSFIXDELAY_GTCFG.Size = new System.Drawing.Size(99, 22);
            this.NUD_GPSFIXDELAY_GTCFG.TabIndex = 78;
            this.NUD_GPSFIXDELAY_GTCFG.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(38, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 14);
            this.label11.TabIndex = 76;
            this.label11.Text = "GPS Fix Delay:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(240, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 14);
            this.label12.TabIndex = 77;
            this.label12.Text = "seconds";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Work Mode Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.groupBox3);
            this.collapsableGroup3.Controls.Add(this.groupBox1);
            this.collapsableGroup3.Controls.Add(this.label3);
            this.collapsableGroup3.Controls.Add(this.CB_MODESELECTION_GTCFG);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 424);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(869, 385);
            this.collapsableGroup3.TabIndex = 22;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.NUD_ContinuousInterval_GTCFG);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Location = new System.Drawing.Point(41, 303);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(450, 67);
            this.groupBox3.TabIndex = 151;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Continuous mode parameters";
            // 
            // NUD_ContinuousInterval_GTCFG
            // 
            this.NUD_ContinuousInterval_GTCFG.Location = new System.Drawing.Point(191, 27);
            this.NUD_ContinuousInterval_GTCFG.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_ContinuousInterval_GTCFG.Name = "NUD_ContinuousInterval_GTCFG";
            this.NUD_ContinuousInterval_GTCFG.Size = new System.Drawing.Size(99, 22);
            this.NUD_ContinuousInterval_GTCFG.TabIndex = 152;
            this.NUD_ContinuousInterval_GTCFG.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(294, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 14);
            this.label10.TabIndex = 151;
            this.label10.Text = "minutes";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 31);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(173, 14);
            this.label13.TabIndex = 150;
            this.label13.Text = "Continuous Send Interval:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.NUD_HOLDDAYS_GTCFG);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.CB_FINALWAKEUPINTERVAL_GTCFG);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.CHECK_ADJUSTMENT_GTCFG);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.CB_STARTMODE_GTCFG);
            this.groupBox1.Controls.Add(this.TB_SPECIALTIME_GTCFG);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.CB_INITIALWAKEUPINTERVAL_GTCFG);
            this.groupBox1.Controls.Add(this.NUD_REPORTFREQ_GTCFG);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(41, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(797, 222);
            this.groupBox1.TabIndex = 150;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Power saving mode parameters";
            // 
            // NUD_HOLDDAYS_GTCFG
            // 
            this.NUD_HOLDDAYS_GTCFG.Location = new System.Drawing.Point(643, 137);
            this.NUD_HOLDDAYS_GTCFG.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NUD_HOLDDAYS_GTCFG.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_HOLDDAYS_GTCFG.Name = "NUD_HOLDDAYS_GTCFG";
            this.NUD_HOLDDAYS_GTCFG.Size = new System.Drawing.Size(77, 22);
            this.NUD_HOLDDAYS_GTCFG.TabIndex = 148;
            this.NUD_HOLDDAYS_GTCFG.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(452, 141);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(75, 14);
            this.label29.TabIndex = 147;
            this.label29.Text = "Hold Days:";
            // 
            // CB_FINALWAKEUPINTERVAL_GTCFG
            // 
            this.CB_FINALWAKEUPINTERVAL_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FINALWAKEUPINTERVAL_GTCFG.FormattingEnabled = true;
            this.CB_FINALWAKEUPINTERVAL_GTCFG.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "6",
            "8",
            "12",
            "24"});
            this.CB_FINALWAKEUPINTERVAL_GTCFG.Location = new System.Drawing.Point(643, 165);
            this.CB_FINALWAKEUPINTERVAL_GTCFG.Name = "CB_FINALWAKEUPINTERVAL_GTCFG";
            this.CB_FINALWAKEUPINTERVAL_GTCFG.Size = new System.Drawing.Size(77, 22);
            this.CB_FINALWAKEUPINTERVAL_GTCFG.TabIndex = 146;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(452, 169);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(184, 14);
            this.label28.TabIndex = 145;
            this.label28.Text = "Final Wakeup Hour Interval:";
            // 
            // CHECK_ADJUSTMENT_GTCFG
            // 
            this.CHECK_ADJUSTMENT_GTCFG.AutoSize = true;
            this.CHECK_ADJUSTMENT_GTCFG.Location = new System.Drawing.Point(452, 87);
            this.CHECK_ADJUSTMENT_GTCFG.Name = "CHECK_ADJUSTMENT_GTCFG";
            this.CHECK_ADJUSTMENT_GTCFG.Size = new System.Drawing.Size(145, 18);
            this.CHECK_ADJUSTMENT_GTCFG.TabIndex = 144;
            this.CHECK_ADJUSTMENT_GTCFG.Text = "Adjustment Enable";
            this.CHECK_ADJUSTMENT_GTCFG.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 14);
            this.label17.TabIndex = 143;
            this.label17.Text = "Start Mode:";
            // 
            // CB_STARTMODE_GTCFG
            // 
            this.CB_STARTMODE_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_STARTMODE_GTCFG.FormattingEnabled = true;
            this.CB_STARTMODE_GTCFG.Items.AddRange(new object[] {
            "0: First wakeup at the time defined by <Specified time of day>",
            "1: To get the first wakeup time, add the current time and <Wakeup hour interval>",
            "2: The terminal will first wake up at the wake-up time point (calculated by <Specified time of day> and <Wakeup hour interval>)nearest to the current time",
            "3: First wakeup at the time which randomly add a time (0 - 60min) after< specified time of day>."});
            this.CB_STARTMODE_GTCFG.Location = new System.Drawing.Point(114, 23);
            this.CB_STARTMODE_GTCFG.Name = "CB_STARTMODE_GTCFG";
            this.CB_STARTMODE_GTCFG.Size = new System.Drawing.Size(979, 22);
            this.CB_STARTMODE_GTCFG.TabIndex = 142;
            // 
            // TB_SPECIALTIME_GTCFG
            // 
            this.TB_SPECIALTIME_GTCFG.Location = new System.Drawing.Point(595, 57);
            this.TB_SPECIALTIME_GTCFG.Name = "TB_SPECIALTIME_GTCFG";
            this.TB_SPECIALTIME_GTCFG.Size = new System.Drawing.Size(77, 22);
            this.TB_SPECIALTIME_GTCFG.TabIndex = 8;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(675, 60);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(45, 14);
            this.label27.TabIndex = 7;
            this.label27.Text = "HHMM";
            // 
            // CB_INITIALWAKEUPINTERVAL_GTCFG
            // 
            this.CB_INITIALWAKEUPINTERVAL_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_INITIALWAKEUPINTERVAL_GTCFG.FormattingEnabled = true;
            this.CB_INITIALWAKEUPINTERVAL_GTCFG.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "6",
            "8",
            "12",
            "24"});
            this.CB_INITIALWAKEUPINTERVAL_GTCFG.Location = new System.Drawing.Point(643, 108);
            this.CB_INITIALWAKEUPINTERVAL_GTCFG.Name = "CB_INITIALWAKEUPINTERVAL_GTCFG";
            this.CB_INITIALWAKEUPINTERVAL_GTCFG.Size = new System.Drawing.Size(77, 22);
            this.CB_INITIALWAKEUPINTERVAL_GTCFG.TabIndex = 6;
            // 
            // NUD_REPORTFREQ_GTCFG
            // 
            this.NUD_REPORTFREQ_GTCFG.Location = new System.Drawing.Point(643, 194);
            this.NUD_REPORTFREQ_GTCFG.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_REPORTFREQ_GTCFG.Name = "NUD_REPORTFREQ_GTCFG";
            this.NUD_REPORTFREQ_GTCFG.Size = new System.Drawing.Size(77, 22);
            this.NUD_REPORTFREQ_GTCFG.TabIndex = 5;
            this.NUD_REPORTFREQ_GTCFG.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(452, 198);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(123, 14);
            this.label26.TabIndex = 3;
            this.label26.Text = "Report Frequency:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(452, 112);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(190, 14);
            this.label25.TabIndex = 2;
            this.label25.Text = "Initial Wakeup Hour Interval:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(452, 61);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(145, 14);
            this.label24.TabIndex = 1;
            this.label24.Text = "Specified Time of Day:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.CHECK_WEEKREPORTALL_GTCFG);
            this.groupBox2.Controls.Add(this.CHECKLB_WEEKREPORT_GTCFG);
            this.groupBox2.Location = new System.Drawing.Point(6, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 154);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Week Report Selection";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 133);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(69, 14);
            this.label23.TabIndex = 8;
            this.label23.Text = "Saturday:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 115);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(50, 14);
            this.label22.TabIndex = 7;
            this.label22.Text = "Friday:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 97);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 14);
            this.label21.TabIndex = 6;
            this.label21.Text = "Thursday";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 79);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 14);
            this.label19.TabIndex = 5;
            this.label19.Text = "Wednesday:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 61);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 14);
            this.label18.TabIndex = 4;
            this.label18.Text = "Tuesday:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "Monday:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "Sunday:";
            // 
            // CHECK_WEEKREPORTALL_GTCFG
            // 
            this.CHECK_WEEKREPORTALL_GTCFG.AutoSize = true;
            this.CHECK_WEEKREPORTALL_GTCFG.Location = new System.Drawing.Point(356, 26);
            this.CHECK_WEEKREPORTALL_GTCFG.Name = "CHECK_WEEKREPORTALL_GTCFG";
            this.CHECK_WEEKREPORTALL_GTCFG.Size = new System.Drawing.Size(82, 18);
            this.CHECK_WEEKREPORTALL_GTCFG.TabIndex = 1;
            this.CHECK_WEEKREPORTALL_GTCFG.Text = "Check All";
            this.CHECK_WEEKREPORTALL_GTCFG.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_WEEKREPORT_GTCFG
            // 
            this.CHECKLB_WEEKREPORT_GTCFG.CheckOnClick = true;
            this.CHECKLB_WEEKREPORT_GTCFG.ColumnWidth = 120;
            this.CHECKLB_WEEKREPORT_GTCFG.FormattingEnabled = true;
            this.CHECKLB_WEEKREPORT_GTCFG.Items.AddRange(new object[] {
            "Enable Report",
            "Enable Report",
            "Enable Report",
            "Enable Report",
            "Enable Report",
            "Enable Report",
            "Enable Report",
            "Include GPS",
            "Include GPS",
            "Include GPS",
            "Include GPS",
            "Include GPS",
            "Include GPS",
            "Include GPS"});
            this.CHECKLB_WEEKREPORT_GTCFG.Location = new System.Drawing.Point(98, 24);
            this.CHECKLB_WEEKREPORT_GTCFG.MultiColumn = true;
            this.CHECKLB_WEEKREPORT_GTCFG.Name = "CHECKLB_WEEKREPORT_GTCFG";
            this.CHECKLB_WEEKREPORT_GTCFG.Size = new System.Drawing.Size(254, 123);
            this.CHECKLB_WEEKREPORT_GTCFG.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 14);
            this.label3.TabIndex = 143;
            this.label3.Text = "Mode Selection:";
            // 
            // CB_MODESELECTION_GTCFG
            // 
            this.CB_MODESELECTION_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODESELECTION_GTCFG.FormattingEnabled = true;
            this.CB_MODESELECTION_GTCFG.Items.AddRange(new object[] {
            "Power Saving Mode",
            "Continuous Mode"});
            this.CB_MODESELECTION_GTCFG.Location = new System.Drawing.Point(148, 33);
            this.CB_MODESELECTION_GTCFG.Name = "CB_MODESELECTION_GTCFG";
            this.CB_MODESELECTION_GTCFG.Size = new System.Drawing.Size(166, 22);
            this.CB_MODESELECTION_GTCFG.TabIndex = 142;
            // 
            // collapsableGroup4
            // 
            this.collapsableGroup4.Caption = "Mask Settings";
            this.collapsableGroup4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup4.Controls.Add(this.CHECKLB_REPORTMASK_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CHECK_REPORTALL_GTCFG);
            this.collapsableGroup4.Controls.Add(this.label31);
            this.collapsableGroup4.Controls.Add(this.CHECKLB_EVENT_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CHECK_EVENTALL_GTCFG);
            this.collapsableGroup4.Controls.Add(this.label8);
            this.collapsableGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup4.Location = new System.Drawing.Point(0, 145);
            this.collapsableGroup4.Name = "collapsableGroup4";
            this.collapsableGroup4.Size = new System.Drawing.Size(869, 279);
            this.collapsableGroup4.TabIndex = 20;
            // 
            // CHECKLB_REPORTMASK_GTCFG
            // 
            this.CHECKLB_REPORTMASK_GTCFG.CheckOnClick = true;
            this.CHECKLB_REPORTMASK_GTCFG.ColumnWidth = 150;
            this.CHECKLB_REPORTMASK_GTCFG.FormattingEnabled = true;
            this.CHECKLB_REPORTMASK_GTCFG.Items.AddRange(new object[] {
            "Speed",
            "Azimuth",
            "Altitude",
            "Cell information, including <MCC>, <MNC>, <LAC>, and <Cell ID>",
            "Reserved",
            "Send Time",
            "Device Name"});
            this.CHECKLB_REPORTMASK_GTCFG.Location = new System.Drawing.Point(160, 149);
            this.CHECKLB_REPORTMASK_GTCFG.Name = "CHECKLB_REPORTMASK_GTCFG";
            this.CHECKLB_REPORTMASK_GTCFG.Size = new System.Drawing.Size(450, 123);
            this.CHECKLB_REPORTMASK_GTCFG.TabIndex = 38;
            // 
            // CHECK_REPORTALL_GTCFG
            // 
            this.CHECK_REPORTALL_GTCFG.AutoSize = true;
            this.CHECK_REPORTALL_GTCFG.Location = new System.Drawing.Point(616, 149);
            this.CHECK_REPORTALL_GTCFG.Name = "CHECK_REPORTALL_GTCFG";
            this.CHECK_REPORTALL_GTCFG.Size = new System.Drawing.Size(82, 18);
            this.CHECK_REPORTALL_GTCFG.TabIndex = 37;
            this.CHECK_REPORTALL_GTCFG.Text = "Check All";
            this.CHECK_REPORTALL_GTCFG.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(26, 149);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(124, 14);
            this.label31.TabIndex = 36;
            this.label31.Text = "Report Item mask:";
            // 
            // CHECKLB_EVENT_GTCFG
            // 
            this.CHECKLB_EVENT_GTCFG.CheckOnClick = true;
            this.CHECKLB_EVENT_GTCFG.ColumnWidth = 200;
            this.CHECKLB_EVENT_GTCFG.FormattingEnabled = true;
            this.CHECKLB_EVENT_GTCFG.Items.AddRange(new object[] {
            "+RESP:GTPNA",
            "+RESP:GTPFA",
            "Reserved",
            "Reserved",
            "Reserved",
            "+RESP:GTBPL",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "+RESP:GTPNL"});
            this.CHECKLB_EVENT_GTCFG.Location = new System.Drawing.Point(162, 34);
            this.CHECKLB_EVENT_GTCFG.MultiColumn = true;
            this.CHECKLB_EVENT_GTCFG.Name = "CHECKLB_EVENT_GTCFG";
            this.CHECKLB_EVENT_GTCFG.Size = new System.Drawing.Size(448, 106);
            this.CHECKLB_EVENT_GTCFG.TabIndex = 35;
            // 
            // CHECK_EVENTALL_GTCFG
            // 
            this.CHECK_EVENTALL_GTCFG.AutoSize = true;
            this.CHECK_EVENTALL_GTCFG.Location = new System.Drawing.Point(616, 34);
            this.CHECK_EVENTALL_GTCFG.Name = "CHECK_EVENTALL_GTCFG";
            this.CHECK_EVENTALL_GTCFG.Size = new System.Drawing.Size(82, 18);
            this.CHECK_EVENTALL_GTCFG.TabIndex = 32;
            this.CHECK_EVENTALL_GTCFG.Text = "Check All";
            this.CHECK_EVENTALL_GTCFG.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 14);
            this.label8.TabIndex = 27;
            this.label8.Text = "Event Mask:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Device Basic Information";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.TB_NEWPASSWORD_GTCFG);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.TB_DEVICENAME_GTCFG);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(869, 95);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 14);
            this.label6.TabIndex = 23;
            this.label6.Text = "New Password:";
            // 
            // TB_NEWPASSWORD_GTCFG
            // 
            this.TB_NEWPASSWORD_GTCFG.Location = new System.Drawing.Point(135, 63);
            this.TB_NEWPASSWORD_GTCFG.MaxLength = 20;
            this.TB_NEWPASSWORD_GTCFG.Name = "TB_NEWPASSWORD_GTCFG";
            this.TB_NEWPASSWORD_GTCFG.Size = new System.Drawing.Size(277, 22);
            this.TB_NEWPASSWORD_GTCFG.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "Device Name:";
            // 
            // TB_DEVICENAME_GTCFG
            // 
            this.TB_DEVICENAME_GTCFG.Location = new System.Drawing.Point(136, 34);
            this.TB_DEVICENAME_GTCFG.MaxLength = 20;
            this.TB_DEVICENAME_GTCFG.Name = "TB_DEVICENAME_GTCFG";
            this.TB_DEVICENAME_GTCFG.Size = new System.Drawing.Size(277, 22);
            this.TB_DEVICENAME_GTCFG.TabIndex = 20;
            this.TB_DEVICENAME_GTCFG.Text = "GL500M";
            // 
            // GL500_GTCFG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup4);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GL500_GTCFG";
            this.Size = new System.Drawing.Size(869, 1226);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GPSTIMEOUT_GTCFG)).EndInit();
            this.groupBox_erimask.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTORTIME_GTCFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BATTERYLOW_GTCFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GPSFIXDELAY_GTCFG)).EndInit();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ContinuousInterval_GTCFG)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOLDDAYS_GTCFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_REPORTFREQ_GTCFG)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.collapsableGroup4.ResumeLayout(false);
            this.collapsableGroup4.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

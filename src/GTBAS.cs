/*
 * Builds and parses the ten AT+GTBAS commands behind this editor, one per index 0 to 9. Each
 * change to a subscribed control runs CommandTextChanged, which adjusts the layout for the chosen
 * accessory type, rebuilds the command for the selected index with GetCommandText and joins all
 * ten with '^' into Command_Context. ParseCmd goes the other way: it refills the commands array
 * from a device reply or from one local command. UpdateUI then splits the selected command on
 * commas and writes the fields back into the controls. The constructor subscribes the handlers
 * before setting defaults, because the initial commands are produced through those same events.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tracker_UC;

namespace SelriTra
{
    public partial class GTBAS : UC
    {
        // 命令 Index
        private string command_text = "";
        /// <summary>
        /// One command string per index 0 to 9; entries stay null until built, and a null entry
        /// joins as an empty string between the '^' separators.
        /// </summary>
        private string[] commands = new string[10];

        // 标志位
        private byte app_mask;
        /// <summary>
        /// Low four bits of app_mask, used by GetCommandText in place of app_mask for types 8 and
        /// 10.
        /// </summary>
        private byte app_mask_type8;

        /// <summary>
        /// Last position chosen in the model list; the type 0 branch restores it after rebuilding
        /// the list.
        /// </summary>
        private int last_select;

        public GTBAS()
        {
            InitializeComponent();
            this.Command_Context_Changed += new EventHandler(GTBAS_Command_Context_Changed);

            // All handlers are attached before the defaults below are set, so those assignments
            // already run CommandTextChanged.
            this.CB_INDEX_GTBAS.SelectedIndexChanged += CommandTextChanged;
            this.CB_ACCESSTYPE_GTBAS.SelectedIndexChanged += CommandTextChanged;
            this.CB_ACCESSMODEL_GTBAS.SelectedIndexChanged += CommandTextChanged;
            this.TB_ACCESSNAME_GTBAS.TextChanged += CommandTextChanged;
            this.TB_ACCESSMAC_GTBAS.TextChanged += CommandTextChanged;
            this.CHECKLB_APPEND_GTBAS.ItemCheck += CommandTextChanged;
            this.NUD_READINTERVAL_GTBTS.ValueChanged += CommandTextChanged;
            this.NUD_LOWVOLT_GTBTS.ValueChanged += CommandTextChanged;
            this.CB_NUMBER.SelectedIndexChanged+=CommandTextChanged;

            this.CB_TEMPMODE_GTBAS.SelectedIndexChanged+=CommandTextChanged;
            this.CB_HUMMODE_GTBAS.SelectedIndexChanged+=CommandTextChanged;
            this.NUD_LOWTEMP2_GTBAS.ValueChanged+=CommandTextChanged;
            this.NUD_LOWTEMP3_GTBAS.ValueChanged+=CommandTextChanged;
            this.NUD_HIGHTEMP2_GTBAS.ValueChanged+=CommandTextChanged;
            this.NUD_HIGHTEMP3_GTBAS.ValueChanged+=CommandTextChanged;
            this.NUD_VALIDITY2_GTBAS.ValueChanged+=CommandTextChanged;
            this.NUD_SENDINTERVAL2_GTBAS.ValueChanged+=CommandTextChanged;
            this.CB_ACCESSORYAVAILABLEREPORT.SelectedIndexChanged+=CommandTextChanged;
            this.CB_TEMPMODE_2_GTBAS.SelectedIndexChanged+=CommandTextChanged;
            this.NUD_LOWTEMP_GTBAS.ValueChanged+=CommandTextChanged;
            this.NUD_HIGHTEMP_GTBAS.ValueChanged+=CommandTextChanged;
            this.NUD_VALIDITY_GTBAS.ValueChanged+=CommandTextChanged;
            this.NUD_SENDINTERVAL_GTBAS.ValueChanged+=CommandTextChanged;
            // Position 0 of CB_NUMBER is the empty item, so this also disables the
            // available-report box. CB_INDEX_GTBAS has no selection yet, so these early events
            // store no command.
            CB_NUMBER.SelectedIndex = 0;
            CB_ACCESSORYAVAILABLEREPORT.SelectedIndex = 0;

            // Selecting type 0 runs the type branch, which refills the model list with three
            // models.
            this.CB_ACCESSTYPE_GTBAS.SelectedIndex = 0;
            this.CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
            this.CB_TEMPMODE_GTBAS.SelectedIndex = 0;
            this.CB_HUMMODE_GTBAS.SelectedIndex = 0;
            this.CB_TEMPMODE_2_GTBAS.SelectedIndex = 0;

            // Checking each item fires ItemCheck, so app_mask ends with one bit per item: six
            // items give 0x3F.
            for (int i = 0; i < this.CHECKLB_APPEND_GTBAS.Items.Count; i++)
            {
                this.CHECKLB_APPEND_GTBAS.SetItemChecked(i, true);
            }

            // Selecting each index already stores a command through CommandTextChanged, and the
            // same text is stored again here, so all ten slots hold the defaults before any
            // parsing.
            for (int i = 0; i < 10; i++)
            {
                this.CB_INDEX_GTBAS.SelectedIndex = i;
                commands[i] = this.GetCommandText();
            }
            // Moving back to index 0 finds a stored command, so UpdateUI reloads the controls from
            // it.
            this.CB_INDEX_GTBAS.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs when the base class raises Command_Context_Changed and hands the joined text and
        /// the selected index to the main form under the name GTBAS.
        /// </summary>
        private void GTBAS_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTBAS", this.Command_Context, this.Command_Index);
        }

        /// <summary>
        /// Shared handler for every subscribed control: the branch for the sender updates state or
        /// layout first, then the command for the selected index is rebuilt and all ten are joined.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(this.CB_INDEX_GTBAS))
            {
                this.Command_Index = this.CB_INDEX_GTBAS.SelectedIndex;
                // UpdateUI sets controls one by one, and each set re-enters this handler and
                // rewrites the current slot; UpdateUI splits the stored string once up front, so
                // these partial rewrites do not change what it reads.
                if (this.commands[this.CB_INDEX_GTBAS.SelectedIndex] != null)
                {
                    this.UpdateUI(this.CB_INDEX_GTBAS.SelectedIndex);
                }
            }
            else if (sender.Equals(this.CHECKLB_APPEND_GTBAS))
            {
                // ItemCheck fires before the list changes its state, so the mask follows NewValue
                // instead of reading the list. Example: unchecking item 2 turns 0x3F into 0x3B.
                ItemCheckEventArgs e1 = (ItemCheckEventArgs)e;
                if (e1.NewValue == CheckState.Checked)
                {
                    this.app_mask |= (byte)(1<<e1.Index);
                }
                else
                {
                    this.app_mask &= (byte)~(1 << e1.Index);
                }

            }
            else if(sender.Equals(this.CB_ACCESSMODEL_GTBAS))
            {
                // Saved so that switching to type 0 can restore this model.
                this.last_select = this.CB_ACCESSMODEL_GTBAS.SelectedIndex;
            }
            else if (sender.Equals(this.CB_ACCESSTYPE_GTBAS))
            {
                // The type code is the text before the colon, e.g. "10: WID300 Bluetooth
                // accessory" gives "10".
                string type = this.CB_ACCESSTYPE_GTBAS.Text.Substring(0,this.CB_ACCESSTYPE_GTBAS.Text.IndexOf(":"));
                // Every type starts from a common layout so settings of the previous type do not
                // linger; the Maximum of 5000 undoes the limit of 4 that type 9 sets.
                this.PANEL_TYPE6.Visible = false;
                this.PANEL_TYPE7.Visible = false;
                this.CB_ACCESSMODEL_GTBAS.Enabled = false;
                this.NUD_LOWVOLT_GTBTS.Enabled = true;
                this.label10.Visible = true;
                this.label5.Text = "Accessory MAC:";
                this.NUD_LOWVOLT_GTBTS.Maximum = 5000;
                // Type 6 shows the temperature and humidity panel and offers three models.
                if (type == "6")
                {
                    this.PANEL_TYPE6.Visible = true;
                    this.CB_ACCESSMODEL_GTBAS.Enabled = true;
                    this.CB_ACCESSMODEL_GTBAS.Items.Clear();
                    this.CB_ACCESSMODEL_GTBAS.Items.Add("0: WTH300");
                    this.CB_ACCESSMODEL_GTBAS.Items.Add("4: WMS301");
                    this.CB_ACCESSMODEL_GTBAS.Items.Add("5: WTH301");
                    this.CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                }
                else if (type == "8")
                {
                    this.CB_ACCESSMODEL_GTBAS.Enabled = true;
                    this.CB_ACCESSMODEL_GTBAS.Items.Clear();
                    this.CB_ACCESSMODEL_GTBAS.Items.Add("0: WBC300");
                    this.CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                    // Type 8 keeps the low voltage field but disables it.
                    this.NUD_LOWVOLT_GTBTS.Enabled = false;
                }
                else if (type == "9")
                {
                    this.PANEL_TYPE7.Visible = true;
                    this.CB_ACCESSMODEL_GTBAS.Enabled = true;
                    this.CB_ACCESSMODEL_GTBAS.Items.Clear();
                    this.CB_ACCESSMODEL_GTBAS.Items.Add("0: 100XB");
                    this.CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                    // Type 9 relabels the MAC box as a serial number and the low voltage box loses
                    // its mV unit, is capped at 4 and set to 1.
                    this.label5.Text = "Accessory SN:";
                    this.label10.Visible = false;
                    this.NUD_LOWVOLT_GTBTS.Maximum = 4;
                    this.NUD_LOWVOLT_GTBTS.Value = 1;
                }
                else if (type == "10")
                {
                    this.CB_ACCESSMODEL_GTBAS.Enabled = true;
                    this.CB_ACCESSMODEL_GTBAS.Items.Clear();
                    this.CB_ACCESSMODEL_GTBAS.Items.Add("0: WID300");
                    this.CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                    this.NUD_LOWVOLT_GTBTS.Enabled = true;
                }
                else if (type == "0")
                {
                    // Type 0 leaves the model list disabled but refills it and restores
                    // last_select.
                    this.CB_ACCESSMODEL_GTBAS.Items.Clear();
                    this.CB_ACCESSMODEL_GTBAS.Items.Add("0: WTH300");
                    this.CB_ACCESSMODEL_GTBAS.Items.Add("4: WMS301");
                    this.CB_ACCESSMODEL_GTBAS.Items.Add("5: WTH301");
                    this.CB_ACCESSMODEL_GTBAS.SelectedIndex = this.last_select;
                }
            }
            else if (sender.Equals(this.CB_NUMBER))
            {
                // Position 0 is the empty item: with no extended parameter number the report
                // choice is not sent, so its box is disabled.
                if (CB_NUMBER.SelectedIndex == 0)
                {
                    CB_ACCESSORYAVAILABLEREPORT.Enabled = false;
                }
                else
                {
                    CB_ACCESSORYAVAILABLEREPORT.Enabled = true;
                }
            }
                // Types at list positions 2 and 3 keep only the low four mask bits (name, MAC,
                // status, voltage); for example, app_mask 0x3F gives 0x0F. GetCommandText sends
                // this reduced mask for types 8 and 10.
                if((this.CB_ACCESSTYPE_GTBAS.SelectedIndex == 2)||(this.CB_ACCESSTYPE_GTBAS.SelectedIndex == 3))
                {
                this.app_mask_type8 = (byte)(this.app_mask & 0xF);
                }
            // Skipped while no index is selected, as during the constructor's first assignments;
            // command_text then keeps its previous value.
            if (this.CB_INDEX_GTBAS.SelectedIndex >= 0)
            {
                this.commands[this.CB_INDEX_GTBAS.SelectedIndex] = this.GetCommandText();
                this.command_text = "";
                // Joins the ten slots with '^', giving nine separators; a null slot adds nothing.
                for (int i = 0; i < 10; i++)
                {
                    this.command_text += commands[i];
                    if (i != 9)
                    {
                        this.command_text += "^";
                    }
                }
            }
            this.Command_Context = this.command_text;
        }

        /// <summary>
        /// Field order: password, index, type, model, name, MAC or SN, mask as four hex digits,
        /// read interval, low voltage, then {9} is empty or "1,&lt;report position&gt;", which adds
        /// a comma and so one more field, then up to five type-specific fields, seven empty fields
        /// and FFFF$.
        /// </summary>
        private string GetCommandText()
        {
            // Only type 9 starts with '9'; "10" starts with '1' and falls to the next test. This
            // branch fills {10} to {14} from the type 9 panel and sends the full mask, e.g. 0x3F
            // as "003F".
            if (this.CB_ACCESSTYPE_GTBAS.Text.Substring(0, 1) == "9")
            {
                return string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$",
                    Program.password, this.CB_INDEX_GTBAS.SelectedIndex, this.CB_ACCESSTYPE_GTBAS.Text.Substring(0, 1),
                    this.CB_ACCESSMODEL_GTBAS.Visible ? this.CB_ACCESSMODEL_GTBAS.SelectedIndex.ToString() : string.Empty,
                    this.TB_ACCESSNAME_GTBAS.Text, this.TB_ACCESSMAC_GTBAS.Text, this.app_mask.ToString("X4"),this.NUD_READINTERVAL_GTBTS.Value,
                    this.NUD_LOWVOLT_GTBTS.Value,
                    string.IsNullOrEmpty(this.CB_NUMBER.Text.Trim()) ? string.Empty : "1," + this.CB_ACCESSORYAVAILABLEREPORT.SelectedIndex.ToString(),
                    this.CB_TEMPMODE_2_GTBAS.SelectedIndex.ToString(),this.NUD_LOWTEMP_GTBAS.Value.ToString(),this.NUD_HIGHTEMP_GTBAS.Value.ToString(),this.NUD_VALIDITY_GTBAS.Value.ToString(),
                    this.NUD_SENDINTERVAL_GTBAS.Value.ToString(),
                    "", "", "", "", "", "", ""
                    );
            }
            else if (this.CB_ACCESSTYPE_GTBAS.Text.Substring(0, 1) == "8" || this.CB_ACCESSTYPE_GTBAS.Text.Substring(0, 2) == "10")
            {
                // Types 8 and 10 send the reduced mask and the model's list position. The type
                // branch of CommandTextChanged hides the type 6 panel for these types, so its
                // fields go out empty.
                return string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$",
                        Program.password, this.CB_INDEX_GTBAS.SelectedIndex,
                        this.CB_ACCESSTYPE_GTBAS.Text.Substring(0, 1) == "8" ? this.CB_ACCESSTYPE_GTBAS.Text.Substring(0, 1) : this.CB_ACCESSTYPE_GTBAS.Text.Substring(0, 2),
                        this.CB_ACCESSMODEL_GTBAS.Visible ? this.CB_ACCESSMODEL_GTBAS.SelectedIndex.ToString() : string.Empty,
                        this.TB_ACCESSNAME_GTBAS.Text, this.TB_ACCESSMAC_GTBAS.Text, this.app_mask_type8.ToString("X4"), this.NUD_READINTERVAL_GTBTS.Value,
                        this.NUD_LOWVOLT_GTBTS.Value,
                        string.IsNullOrEmpty(this.CB_NUMBER.Text.Trim()) ? string.Empty : "1," + this.CB_ACCESSORYAVAILABLEREPORT.SelectedIndex.ToString(),
                        this.PANEL_TYPE6.Visible ? this.CB_TEMPMODE_GTBAS.SelectedIndex.ToString() + "|" + this.CB_HUMMODE_GTBAS.SelectedIndex.ToString() : string.Empty,
                        this.PANEL_TYPE6.Visible ? this.NUD_LOWTEMP2_GTBAS.Value.ToString() + "|" + this.NUD_LOWTEMP3_GTBAS.Value.ToString() : string.Empty,
                        this.PANEL_TYPE6.Visible ? this.NUD_HIGHTEMP2_GTBAS.Value.ToString() + "|" + this.NUD_HIGHTEMP3_GTBAS.Value.ToString() : string.Empty,
                        this.PANEL_TYPE6.Visible ? this.NUD_VALIDITY2_GTBAS.Value.ToString() : string.Empty,
                        this.PANEL_TYPE6.Visible ? this.NUD_SENDINTERVAL2_GTBAS.Value.ToString() : string.Empty,
                        "", "", "", "", "", "", ""
                        );
            }
            else
            {
                // Types 0 and 6 take the model code from the text before the colon rather than the
                // list position: WMS301 at position 1 is sent as "4", which UpdateUI maps back to
                // position 1. Fields {10} to {14} come from the type 6 panel, with temperature and
                // humidity joined by '|', and are empty while it is hidden.
                return string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$",
                Program.password, this.CB_INDEX_GTBAS.SelectedIndex, this.CB_ACCESSTYPE_GTBAS.Text.Substring(0, 1),
                    this.CB_ACCESSMODEL_GTBAS.Visible ? this.CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1) : string.Empty,
                    this.TB_ACCESSNAME_GTBAS.Text, this.TB_ACCESSMAC_GTBAS.Text, this.app_mask.ToString("X4"), this.NUD_READINTERVAL_GTBTS.Value,
                    this.NUD_LOWVOLT_GTBTS.Value,
                    string.IsNullOrEmpty(this.CB_NUMBER.Text.Trim()) ? string.Empty : "1," + this.CB_ACCESSORYAVAILABLEREPORT.SelectedIndex.ToString(),
                    this.PANEL_TYPE6.Visible ? this.CB_TEMPMODE_GTBAS.SelectedIndex.ToString() + "|" + this.CB_HUMMODE_GTBAS.SelectedIndex.ToString() : string.Empty,
                    this.PANEL_TYPE6.Visible ? this.NUD_LOWTEMP2_GTBAS.Value.ToString() + "|" + this.NUD_LOWTEMP3_GTBAS.Value.ToString() : string.Empty,
                    this.PANEL_TYPE6.Visible ? this.NUD_HIGHTEMP2_GTBAS.Value.ToString() + "|" + this.NUD_HIGHTEMP3_GTBAS.Value.ToString() : string.Empty,
                    this.PANEL_TYPE6.Visible ? this.NUD_VALIDITY2_GTBAS.Value.ToString() : string.Empty,
                    this.PANEL_TYPE6.Visible ? this.NUD_SENDINTERVAL2_GTBAS.Value.ToString() : string.Empty,
                    "", "", "", "", "", "", ""
                    );
            }
        }

        /// <summary>
        /// Any exception in either parser, such as a missing line or field, a bad number or an
        /// index outside the array, is passed to the main form and gives false. Slots written
        /// before the failure keep their new text.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                if (ret.StartsWith("LocalCommand,"))
                {
                    this.Parse_from_Local(ret);
                }
                else
                {
                    this.Parse_from_Device(ret);
                }
                return true;
            }
            catch (Exception e)
            {
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }

        private void Parse_from_Device(string ret)
        {
            // The "+GTBAS:" line must be followed by nine more lines, one per index; fewer lines
            // throw, and with no such line ret_lines stays null and the first Split throws.
            string[] ret_lines = new string[10];
            string[] ret_splited = ret.Split(new char[] { '\n' });
            for (int i = 0; i < ret_splited.Length; i++)
            {
                // Only the first matching line counts; the break stops the search.
                if (ret_splited[i].Contains("+GTBAS:"))
                {
                    ret_lines[0] = ret_splited[i + 0];
                    ret_lines[1] = ret_splited[i + 1];
                    ret_lines[2] = ret_splited[i + 2];
                    ret_lines[3] = ret_splited[i + 3];
                    ret_lines[4] = ret_splited[i + 4];
                    ret_lines[5] = ret_splited[i + 5];
                    ret_lines[6] = ret_splited[i + 6];
                    ret_lines[7] = ret_splited[i + 7];
                    ret_lines[8] = ret_splited[i + 8];
                    ret_lines[9] = ret_splited[i + 9];
                    break;
                }
            }
            for (int i = 0; i < 10; i++)
            {
                ret_splited = ret_lines[i].Split(new char[] { ',' });
                // The first two fields of a device line are dropped and the stored password takes
                // their place. Field 10 holds the extended parameter number; when filled, the
                // report value follows it, so 22 fields are copied instead of 21 to keep the same
                // tail. Lines with fewer fields throw.
                if (string.IsNullOrEmpty(ret_splited[10]))
                {
                    this.commands[i] = string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$",
                        Program.password, ret_splited[2], ret_splited[3], ret_splited[4], ret_splited[5], ret_splited[6], ret_splited[7], ret_splited[8], ret_splited[9],
                        ret_splited[10], ret_splited[11], ret_splited[12], ret_splited[13], ret_splited[14], ret_splited[15], ret_splited[16], ret_splited[17],
                        ret_splited[18], ret_splited[19], ret_splited[20], ret_splited[21], ret_splited[22]);
                }
                else
                {
                    this.commands[i] = string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},FFFF$",
                        Program.password, ret_splited[2], ret_splited[3], ret_splited[4], ret_splited[5], ret_splited[6], ret_splited[7], ret_splited[8], ret_splited[9],
                        ret_splited[10], ret_splited[11], ret_splited[12], ret_splited[13], ret_splited[14], ret_splited[15], ret_splited[16], ret_splited[17],
                        ret_splited[18], ret_splited[19], ret_splited[20], ret_splited[21], ret_splited[22], ret_splited[23]);
                }
            }
            // The device reply replaces all ten slots, then the controls are refreshed for the
            // selected index.
            this.command_text = string.Join("^", this.commands);
            this.Command_Context = this.command_text;
            this.UpdateUI(this.CB_INDEX_GTBAS.SelectedIndex);
        }

        private void Parse_from_Local(string ret)
        {

            // The local text is "LocalCommand," followed by one command, so field 2 is that
            // command's index, e.g. "LocalCommand,AT+GTBAS=<password>,3,..." gives 3. An index
            // outside 0 to 9 throws.
            string[] parasArray = ret.Split(new char[] { ',' });
            int index = int.Parse(parasArray[2]);
            // Replace removes every "LocalCommand," in the text, not only the prefix.
            commands[index] = ret.Replace("LocalCommand,", "");
            this.command_text = "";
            for (int i = 0; i < 10; i++)
            {
                this.command_text += commands[i];
                if (i != 9)
                {
                    this.command_text += "^";
                }
            }
            this.Command_Context = this.command_text;
            // Only one slot changed, so the controls reload only when it is the one shown.
            if (index == this.CB_INDEX_GTBAS.SelectedIndex)
            {
                this.UpdateUI(this.CB_INDEX_GTBAS.SelectedIndex);
            }
        }

        private void UpdateUI(int operate_index)
        {
            // Field 0 is "AT+GTBAS=" with the password, 1 the index, 2 the type, 3 the model, 4
            // the name, 5 the MAC or SN, 6 the hex mask, 7 the read interval, 8 the low voltage
            // and 9 the extended number.
            string[] settings = this.commands[operate_index].Split(new char[] { ',' });
            // Type codes map to list positions that are not in numeric order: 10 sits at position
            // 3 and 9 at 4. Selecting the type first rebuilds the model list, so the model must be
            // set after it. Unknown codes leave the selection unchanged.
            switch (settings[2])
            {
                case "0":
                    this.CB_ACCESSTYPE_GTBAS.SelectedIndex = 0;
                    break;
                case "6":
                    this.CB_ACCESSTYPE_GTBAS.SelectedIndex = 1;
                    break;
                case "8":
                    this.CB_ACCESSTYPE_GTBAS.SelectedIndex = 2;
                    break;
                case "9":
                    this.CB_ACCESSTYPE_GTBAS.SelectedIndex = 4;
                    break;
                case "10":
                    this.CB_ACCESSTYPE_GTBAS.SelectedIndex = 3;
                    break;
                default:
                    break;
            }
            // Model codes 0, 4 and 5 map to positions 0, 1 and 2; for types with a single model
            // only code 0 matches.
            switch (settings[3])
            {
                case "0":
                    this.CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                    break;
                case "4":
                    this.CB_ACCESSMODEL_GTBAS.SelectedIndex = 1;
                    break;
                case "5":
                    this.CB_ACCESSMODEL_GTBAS.SelectedIndex = 2;
                    break;
                default:
                    break;
            }
            this.TB_ACCESSNAME_GTBAS.Text = settings[4];
            this.TB_ACCESSMAC_GTBAS.Text = settings[5];
            // The hex mask must fit a byte: "003F" gives 63, while a value above FF throws an
            // OverflowException. Bit i selects item i, and each state change fires ItemCheck,
            // which sets the same bits in app_mask.
            app_mask = Convert.ToByte(settings[6], 16);
            byte bit = 1;
            for (int i = 0; i < this.CHECKLB_APPEND_GTBAS.Items.Count; i++)
            {
                if ((this.app_mask & bit) == bit)
                {
                    this.CHECKLB_APPEND_GTBAS.SetItemChecked(i, true);
                }
                else
                {
                    this.CHECKLB_APPEND_GTBAS.SetItemChecked(i, false);
                }
                bit <<= 1;
            }
            this.NUD_READINTERVAL_GTBTS.Value = decimal.Parse(settings[7]);
            // An empty low voltage field keeps the current value.
            if (!string.IsNullOrEmpty(settings[8]))
            {
                this.NUD_LOWVOLT_GTBTS.Value = decimal.Parse(settings[8]);
            }
            // Type-specific fields start at 10, or at 11 when the extended number and report value
            // take fields 9 and 10.
            int index = 10;
            if (!string.IsNullOrEmpty(settings[9]))
            {
                // The list has two items, so only 0 or 1 can be selected; selecting also runs the
                // handler that enables or disables the report box.
                this.CB_NUMBER.SelectedIndex = int.Parse(settings[9]);
                this.CB_ACCESSORYAVAILABLEREPORT.SelectedIndex = int.Parse(settings[10]);
                index = 11;
            }
            else
            {
                // No extended number: select the empty item, which disables the report box.
                this.CB_NUMBER.SelectedIndex = 0;
            }

            if (settings[2].Equals("6"))
            {
                // Type 6 packs temperature and humidity into '|'-separated pairs, e.g. "1|2" sets
                // temperature mode 1 and humidity mode 2. Plain validity and send interval fields
                // follow.
                string[] temp_mode = settings[index++].Split(new char[] { '|' });
                string[] temp_low = settings[index++].Split(new char[] { '|' });
                string[] temp_high = settings[index++].Split(new char[] { '|' });
                this.CB_TEMPMODE_GTBAS.SelectedIndex = int.Parse(temp_mode[0]);
                this.CB_HUMMODE_GTBAS.SelectedIndex = int.Parse(temp_mode[1]);
                this.NUD_LOWTEMP2_GTBAS.Value = decimal.Parse(temp_low[0]);
                this.NUD_LOWTEMP3_GTBAS.Value = decimal.Parse(temp_low[1]);
                this.NUD_HIGHTEMP2_GTBAS.Value = decimal.Parse(temp_high[0]);
                this.NUD_HIGHTEMP3_GTBAS.Value = decimal.Parse(temp_high[1]);
                this.NUD_VALIDITY2_GTBAS.Value = decimal.Parse(settings[index++]);
                this.NUD_SENDINTERVAL2_GTBAS.Value = decimal.Parse(settings[index++]);
            }
            else if (settings[2].Equals("9"))
            {
                // Type 9 sends its settings as five plain fields: temperature mode, low and high
                // temperature, validity and send interval.
                this.CB_TEMPMODE_2_GTBAS.SelectedIndex = int.Parse(settings[index++]);
                this.NUD_LOWTEMP_GTBAS.Value = decimal.Parse(settings[index++]);
                this.NUD_HIGHTEMP_GTBAS.Value = decimal.Parse(settings[index++]);
                this.NUD_VALIDITY_GTBAS.Value = decimal.Parse(settings[index++]);
                this.NUD_SENDINTERVAL_GTBAS.Value = decimal.Parse(settings[index++]);
            }

        }
    }
}

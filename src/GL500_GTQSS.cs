/*
 * Edits the parameters of an AT+GTQSS command in a user control and keeps its command text in step
 * with the inputs. The constructor ties every input's change event to CommandTextChanged, which
 * applies the heartbeat and hold-time rules and then rebuilds Command_Context from GetCommandText.
 * The Command_Context_Changed handler passes the result on to listeners and to the main form's
 * send box. ParseCmd works in the other direction: it loads a comma-separated reply into the
 * controls, and those assignments fire the same change handlers.
 */
using System;
using System.Windows.Forms;

namespace SelriTra
{
    public partial class GL500_GTQSS : Tracker_UC.UC
    {
        public GL500_GTQSS()
        {
            InitializeComponent();

            //Hook into Command_Context_Changed
            this.Command_Context_Changed += new System.EventHandler(GTQSS_Command_Context_Changed);

            #region Hook UI Elements to GetCommandText();
            CB_REPORTMODE_GTQSS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_ENABLESACK_GTQSS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_ENABLEBUFFER_GTQSS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            TB_APN_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            TB_BACKIP_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            TB_MAINIP_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            TB_PASSWORD_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            TB_SMSGATEWAY_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            TB_USERNAME_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            NUD_BACKPORT_GTQSS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_HEARTBEAT_GTQSS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_MAINPORT_GTQSS.ValueChanged += new EventHandler(CommandTextChanged);
            CHECK_SMSACKENABLE_GTQSS.CheckedChanged += new EventHandler(CommandTextChanged);
            NUD_NETWORKHOLDTIME_GTQSS.ValueChanged += new EventHandler(CommandTextChanged);
            CB_PROTOCLOFORMAT_GTQSS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            #endregion
            // The handlers are already attached, so these assignments run CommandTextChanged.
            // Report mode index 0 therefore starts with the hold-time field disabled.
            CB_REPORTMODE_GTQSS.SelectedIndex = 0;
            CB_ENABLESACK_GTQSS.SelectedIndex = 0;
            CB_ENABLEBUFFER_GTQSS.SelectedIndex = 0;
            CB_PROTOCLOFORMAT_GTQSS.SelectedIndex = 0;
            Command_Context = GetCommandText();
        }

        public event EventHandler ucNotify_Event;

        private void GTQSS_Command_Context_Changed(object sender, EventArgs e)
        {
            if (ucNotify_Event != null)
            {
                ucNotify_Event(this, e);
            }
                        // Runs after any ucNotify_Event subscribers, handing the main form the
                        // command name, the current text and Command_Index.
                        Program.mainform.Fill_SendBox("GTQSS", Command_Context,Command_Index);

        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Keeps the heartbeat at 0 or at 5 and above. Stepping up from 0 to 1 jumps to 5, and
            // stepping down from 5 to 4 drops to 0. Typed values 2 to 4 also become 0.
            if (sender.Equals(NUD_HEARTBEAT_GTQSS))
            {
                if (NUD_HEARTBEAT_GTQSS.Value == 1)
                {
                    NUD_HEARTBEAT_GTQSS.Value = 5;
                }
                else if (NUD_HEARTBEAT_GTQSS.Value <= 4)
                {
                    NUD_HEARTBEAT_GTQSS.Value = 0;
                }
                
            }
            else if (sender.Equals(CB_REPORTMODE_GTQSS))
            {
                // Only report mode indices 3 and up enable the network hold time; indices 0 to 2
                // disable it.
                if (CB_REPORTMODE_GTQSS.SelectedIndex >= 3)
                {
                    NUD_NETWORKHOLDTIME_GTQSS.Enabled = true;
                }
                else
                { 
                    NUD_NETWORKHOLDTIME_GTQSS.Enabled = false;
                }
            }
            // Runs after the rules above so the rebuilt text reflects any value they corrected.
            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // Placeholders {0} to {15} take Program.password followed by 15 fields in the order
            // below, and the fixed FFFF$ ends the line. Combo boxes contribute their selected
            // index and the check box contributes 1 or 0.
            return string.Format("AT+GTQSS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},FFFF$",Program.password,
                TB_APN_GTQSS.Text, //STR_1
                TB_USERNAME_GTQSS.Text, //STR_2
                TB_PASSWORD_GTQSS.Text, //STR_3
                CB_REPORTMODE_GTQSS.SelectedIndex, //UINT8_1
                CB_PROTOCLOFORMAT_GTQSS.SelectedIndex, //UINT8_2
                CB_ENABLEBUFFER_GTQSS.SelectedIndex, //UINT8_3
                TB_MAINIP_GTQSS.Text, //STR_4
                NUD_MAINPORT_GTQSS.Value, //UINT16_1
                TB_BACKIP_GTQSS.Text, //STR_5
                NUD_BACKPORT_GTQSS.Value, //UINT16_2
                TB_SMSGATEWAY_GTQSS.Text, //STR_6
                NUD_HEARTBEAT_GTQSS.Value,//UINT16_3
                CB_ENABLESACK_GTQSS.SelectedIndex, //UINT8_4
                CHECK_SMSACKENABLE_GTQSS.Checked ? 1 : 0,//BOOL_1
                NUD_NETWORKHOLDTIME_GTQSS.Value //UINT16_4
                );
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // Parts 2 to 16 go to the controls and parts 0 and 1 are skipped. A reply with
                // fewer than 17 parts throws on the first missing index.
                string[] stringRet = ret.Split(new char[] { ',' });
                TB_APN_GTQSS.Text = stringRet[2];
                TB_USERNAME_GTQSS.Text = stringRet[3];
                TB_PASSWORD_GTQSS.Text = stringRet[4];
                // A number that fails to parse, or an index outside the list, throws and is caught
                // below. Controls assigned before the failure keep their new values.
                CB_REPORTMODE_GTQSS.SelectedIndex = int.Parse(stringRet[5]);
                CB_PROTOCLOFORMAT_GTQSS.SelectedIndex = int.Parse(stringRet[6]);
                CB_ENABLEBUFFER_GTQSS.SelectedIndex = int.Parse(stringRet[7]);
                TB_MAINIP_GTQSS.Text = stringRet[8];
                NUD_MAINPORT_GTQSS.Value = int.Parse(stringRet[9]);
                TB_BACKIP_GTQSS.Text = stringRet[10];
                NUD_BACKPORT_GTQSS.Value = decimal.Parse(stringRet[11]);
                TB_SMSGATEWAY_GTQSS.Text = stringRet[12];
                NUD_HEARTBEAT_GTQSS.Value = decimal.Parse(stringRet[13]);
                CB_ENABLESACK_GTQSS.SelectedIndex = int.Parse(stringRet[14]);
                CHECK_SMSACKENABLE_GTQSS.Checked = stringRet[15].Equals("1");
                NUD_NETWORKHOLDTIME_GTQSS.Value = decimal.Parse(stringRet[16]);
                return true;
            }
            catch (Exception ex)
            {
                // Passes the exception message to the main form and returns false.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
    }
}

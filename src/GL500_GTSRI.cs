/*
 * Builds the AT+GTSRI command text from a panel of report settings and loads those settings back
 * from a device reply. The constructor hooks every input control to CommandTextChanged, which
 * corrects some values and rebuilds Command_Context through GetCommandText. The handler for
 * Command_Context_Changed passes the change to ucNotify_Event listeners and puts the text in the
 * main form's send box. ParseCmd works the other way: it writes reply fields into the controls,
 * and their change events rebuild the command.
 */
using System;
using System.Windows.Forms;

namespace SelriTra
{
    public partial class GL500_GTSRI : Tracker_UC.UC
    {
        public GL500_GTSRI()
        {
            // Must run first, because the handlers below attach to controls this call creates.
            this.InitializeComponent();
            Command_Context_Changed += new System.EventHandler(GTSRI_Command_Context_Changed);
            CB_REPORTMODE_GTSRI.SelectedIndexChanged += CommandTextChanged;
            CB_ENABLESACK_GTSRI.SelectedIndexChanged += CommandTextChanged;
            CB_ENABLEBUFFER_GTSRI.SelectedIndexChanged += CommandTextChanged;
            
            TB_BACKIP_GTSRI.TextChanged += CommandTextChanged;
            TB_MAINIP_GTSRI.TextChanged += CommandTextChanged;
            TB_SMSGATEWAY_GTSRI.TextChanged += CommandTextChanged;
            
            CHECK_SMSSACKENABLE.CheckedChanged += CommandTextChanged;

            NUD_BACKPORT_GTSRI.ValueChanged += CommandTextChanged;
            NUD_HEARTBEAT_GTSRI.ValueChanged += CommandTextChanged;
            NUD_MAINPORT_GTSRI.ValueChanged += CommandTextChanged;
            NUD_NETWORKHOLDTIME_GTSRI .ValueChanged  += CommandTextChanged;
            CB_PROTOCLOFORMAT_GTSRI.SelectedIndexChanged += CommandTextChanged;
            CB_MANUALNET_GTSRI.SelectedIndexChanged += CommandTextChanged;

            NUD_DNSLOOKUP_GTSRI.ValueChanged += CommandTextChanged;
            // These defaults are set after the handlers are attached, so each selection change
            // already runs CommandTextChanged; manual net register starts at index 1.
            CB_REPORTMODE_GTSRI.SelectedIndex = 0;
            CB_ENABLESACK_GTSRI.SelectedIndex = 0;
            CB_ENABLEBUFFER_GTSRI.SelectedIndex = 0;
            CB_PROTOCLOFORMAT_GTSRI.SelectedIndex = 0;
            CB_MANUALNET_GTSRI.SelectedIndex = 1;
            Command_Context = GetCommandText();
        }
        //自定义公开事件
        public event EventHandler ucNotify_Event;
        //自定义触发函数
        private void GTSRI_Command_Context_Changed(object sender, EventArgs e)
        {
            //改变项目状态时，触发事件
            if (ucNotify_Event != null)
            {
                ucNotify_Event(this, e);
            }
            Program.mainform.Fill_SendBox("GTSRI", this.Command_Context, this.Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Heartbeat allows 0 or 5–360: a value of 1 jumps to 5 and 2–4 drop to 0. Stepping up
            // from 0 gives 1 and lands on 5; stepping down from 5 gives 4 and lands on 0. Writing
            // Value re-enters this handler, which then leaves 5 or 0 unchanged.
            if (sender.Equals(NUD_HEARTBEAT_GTSRI))
            {
                if (NUD_HEARTBEAT_GTSRI.Value == 1)
                {
                    NUD_HEARTBEAT_GTSRI.Value = 5;
                }
                else if (NUD_HEARTBEAT_GTSRI.Value <= 4)
                {
                    NUD_HEARTBEAT_GTSRI.Value = 0;
                }
            }
            else if (sender.Equals(CB_REPORTMODE_GTSRI))
            {
                // Hold time can only be edited when the report mode is not index 0, "Stop
                // reporting".
                if (CB_REPORTMODE_GTSRI.SelectedIndex >= 1)
                {
                    NUD_NETWORKHOLDTIME_GTSRI.Enabled = true;
                }
                else
                {
                    NUD_NETWORKHOLDTIME_GTSRI.Enabled = false;
                }
            }
            Command_Context = GetCommandText();
            
        }

        private string GetCommandText()
        {
            // The order of fields is the order of the device command, with the password first and
            // a fixed FFFF$ tail. Combo boxes send SelectedIndex, so the order of items in the
            // designer lists sets each code.
            return string.Format("AT+GTSRI={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},FFFF$",
                    Program.password,//0
                    CB_REPORTMODE_GTSRI.SelectedIndex,//1
                    CB_MANUALNET_GTSRI.SelectedIndex,//2
                    CB_ENABLEBUFFER_GTSRI.SelectedIndex,//3
                    TB_MAINIP_GTSRI.Text,//4
                    NUD_MAINPORT_GTSRI.Value,//5
                    TB_BACKIP_GTSRI.Text,//6
                    NUD_BACKPORT_GTSRI.Value,//7
                    TB_SMSGATEWAY_GTSRI.Text,//8
                    NUD_HEARTBEAT_GTSRI.Value,//9
                    CB_ENABLESACK_GTSRI.SelectedIndex,//10
                    CHECK_SMSSACKENABLE.Checked?1:0,//11
                    NUD_NETWORKHOLDTIME_GTSRI.Value,//12
                    CB_PROTOCLOFORMAT_GTSRI.SelectedIndex,//13
                    NUD_DNSLOOKUP_GTSRI.Value
                    );
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // Fields 0 and 1 are skipped, so the report mode is read from field 2. Each
                // assignment fires that control's change handler, so a heartbeat of 3 in a reply
                // is shown as 0.
                string[] temp = ret.Split(',');
                //0
                //+RESP:
                CB_REPORTMODE_GTSRI.SelectedIndex = int.Parse(temp[2]);
                // An empty manual-net field leaves the current selection in place.
                if (!string.IsNullOrEmpty(temp[3]))
                {
                    CB_MANUALNET_GTSRI.SelectedIndex = int.Parse(temp[3]);
                }
                CB_ENABLEBUFFER_GTSRI.SelectedIndex = int.Parse(temp[4]);
                TB_MAINIP_GTSRI.Text = temp[5];
                NUD_MAINPORT_GTSRI.Value = int.Parse(temp[6]);
                TB_BACKIP_GTSRI.Text = temp[7];
                NUD_BACKPORT_GTSRI.Value = int.Parse(temp[8]);
                TB_SMSGATEWAY_GTSRI.Text = temp[9];
                NUD_HEARTBEAT_GTSRI.Value = int.Parse(temp[10]);
                CB_ENABLESACK_GTSRI.SelectedIndex = int.Parse(temp[11]);
                CHECK_SMSSACKENABLE.Checked = temp[12].Equals("1");
                NUD_NETWORKHOLDTIME_GTSRI.Value = decimal.Parse(temp[13]);
                CB_PROTOCLOFORMAT_GTSRI.SelectedIndex = int.Parse(temp[14]);
                NUD_DNSLOOKUP_GTSRI.Value = decimal.Parse(temp[15]);
            }
            catch (Exception ex)
            {
                // A short reply, a non-numeric field or an out-of-range index or value ends
                // parsing here. Controls already set keep their new values.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
            return true;
        }
    }
}

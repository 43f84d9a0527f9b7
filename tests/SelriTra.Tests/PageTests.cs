/*
 * Checks how MainForm builds and drives its pages. It covers which page classes a device type
 * picks and how a page's marks enable the Read and Send buttons. It checks that edits to named
 * controls reach TB_SENDBOX and Command_Context, and that Update_Password rewrites every command.
 * It also covers CollapsableGroup collapsing and parse errors landing in TB_LOG. Each test starts
 * a form through Harness, and Dispose disposes Program.mainform.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelriTra.Tests
{
    public class PageTests : IDisposable
    {
        public void Dispose()
        {
            Program.mainform.Dispose();
        }

        [Fact]
        public void Window_starts_with_the_pages_of_the_device_type()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            Assert.Equal(Program.mt_name, form.Text);
            Assert.Equal(new[] { "Welcome", "GTCFG", "GTQSS", "GTSRI", "GTNMD", "GTBAS", "GTBID", "GTBTS", "GTWLT", "GTAAC", "GTRTO" },
                form.LB_PAGES.Items.Cast<string>());
            Assert.IsType<GL500_GTNMD>(form.pages["GTNMD"]);
            Assert.IsType<ZK100_GTRTO>(form.pages["GTRTO"]);

            // Changing the device type through the combo box updates Program.device_type and swaps
            // GTNMD for the base class; the selection goes back to Welcome.
            form.CB_DEVICETYPE.SelectedItem = Device_Type.OTHER;
            Assert.Equal(Device_Type.OTHER, Program.device_type);
            Assert.IsType<GTNMD>(form.pages["GTNMD"]);
            Assert.Equal("Welcome", form.LB_PAGES.SelectedItem);
        }

        [Fact]
        public void Selecting_a_page_sets_the_buttons_by_its_marks()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            // GTRTO only allows sending, while GTAAC also allows reading.
            Harness.Select(form, "GTRTO");
            Assert.False(form.BTN_READ.Enabled);
            Assert.True(form.BTN_SEND.Enabled);
            Harness.Select(form, "GTAAC");
            Assert.True(form.BTN_READ.Enabled);
        }

        /// <summary>
        /// Each row names the device type, page tag, control name and value to set. The OTHER row
        /// exercises the base GTNMD page rather than GL500_GTNMD.
        /// </summary>
        [Theory]
        [InlineData(Device_Type.GL521M, "GTCFG", "TB_DEVICENAME_GTCFG", "Truck7")]
        [InlineData(Device_Type.GL521M, "GTQSS", "TB_APN_GTQSS", "apn.test")]
        [InlineData(Device_Type.GL521M, "GTSRI", "TB_MAINIP_GTSRI", "10.1.2.3")]
        [InlineData(Device_Type.GL521M, "GTNMD", "NUD_RESTINTERVAL_GTNMD", 77)]
        [InlineData(Device_Type.OTHER, "GTNMD", "NUD_MOVETHRE_GTNMD", 17)]
        [InlineData(Device_Type.GL521M, "GTBID", "NUD_LOWVOLT_GTBID", 3333)]
        [InlineData(Device_Type.GL521M, "GTBTS", "TB_BLENAME", "beacon9")]
        [InlineData(Device_Type.GL521M, "GTWLT", "textBox1", "5550001")]
        [InlineData(Device_Type.GL521M, "GTAAC", "CB_MODE_GTAAC", 2)]
        [InlineData(Device_Type.GL521M, "GTRTO", "TB_TASKID_GTRTO", "task42")]
        public void An_edit_reaches_the_send_box(Device_Type type, string tag, string name, object value)
        {
            MainForm form = Harness.Start(type);
            Harness.Set(Harness.Select(form, tag), name, value);
            Assert.StartsWith("AT+" + tag + "=", form.TB_SENDBOX.Text);
            // The value is wrapped in commas, so it must land in a middle field of the command,
            // for example ",Truck7," in the GTCFG command.
            Assert.Contains("," + value + ",", form.TB_SENDBOX.Text);
        }

        [Fact]
        public void An_edit_of_GTBAS_shows_the_picked_slot()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            Tracker_UC.UC page = Harness.Select(form, "GTBAS");
            // Picking slot 4 first makes the name edit apply to that slot only.
            Harness.Set(page, "CB_INDEX_GTBAS", 4);
            Harness.Set(page, "TB_ACCESSNAME_GTBAS", "slot4name");
            Assert.StartsWith("AT+GTBAS=gl521m,4,", form.TB_SENDBOX.Text);
            Assert.Contains(",slot4name,", form.TB_SENDBOX.Text);
            // Command_Context for GTBAS holds one command per slot joined by '^'. Element 4 must
            // equal the send box, and element 3 must not carry the new name.
            Assert.Equal(form.TB_SENDBOX.Text, page.Command_Context.Split('^')[4]);
            Assert.DoesNotContain("slot4name", page.Command_Context.Split('^')[3]);
        }

        [Fact]
        public void GTBTS_sends_a_beacon_type_only_with_data_type_1()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            Tracker_UC.UC page = Harness.Select(form, "GTBTS");
            // Field 16 of the comma-split command is empty by default. It becomes "1" only after
            // the data type is set to 1 and beacon type 1 is picked.
            Assert.Equal("", page.Command_Context.Split(',')[16]);
            Harness.Set(page, "CB_ADVERDATATYPE", 1);
            Harness.Set(page, "CB_BEACONTYPE", 1);
            Assert.Equal("1", page.Command_Context.Split(',')[16]);
        }

        [Fact]
        public void GL505M_gives_GTCFG_its_event_list()
        {
            // Under GL505M, GTCFG gets a 12-item event list with "+RESP:GTBTC" third, and the
            // battery-type combo is disabled.
            MainForm form = Harness.Start(Device_Type.GL505M);
            Control page = form.pages["GTCFG"];
            CheckedListBox events = (CheckedListBox)page.Controls.Find("CHECKLB_EVENT_GTCFG", true)[0];
            Assert.Equal("+RESP:GTBTC", events.Items[2]);
            Assert.Equal(12, events.Items.Count);
            Assert.False(page.Controls.Find("CB_BATTERYTYPE_GTCFG", true)[0].Enabled);
            Harness.Set(page, "CHECKLB_ERIMASK_GTCFG", 0);
            // Checking item 0 of the ERI mask list must put the mask field 00000100 into the
            // command.
            Assert.Contains(",00000100,", ((Tracker_UC.UC)page).Command_Context);
        }

        [Fact]
        public void Update_Password_rewrites_every_command()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            // The previous password, "gl521m" under GL521M, moves to Program.old_password. Every
            // page except Welcome must then carry the new one right after "AT+tag=".
            form.Update_Password("s3cret");
            Assert.Equal("gl521m", Program.old_password);
            Assert.Equal("s3cret", Program.password);
            foreach (string tag in form.pages.Keys.Where(t => t != "Welcome"))
            {
                Assert.DoesNotContain("gl521m", form.pages[tag].Command_Context);
                Assert.Contains("AT+" + tag + "=s3cret,", form.pages[tag].Command_Context);
            }
        }

        [Fact]
        public void A_collapsed_group_expands_back()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            CollapsableGroup group = (CollapsableGroup)form.pages["GTAAC"].Controls.Find("collapsableGroup1", true)[0];
            int height = group.Height;
            // OnMouseClick is protected, so it is invoked by reflection to simulate clicks.
            MethodInfo click = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // A click at y=5 collapses the group below 30 pixels, and a second click there
            // restores its full height.
            click.Invoke(group, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0) });
            Assert.True(group.Height < 30);
            click.Invoke(group, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0) });
            Assert.Equal(height, group.Height);
            // A click at y=60 must leave the height unchanged.
            click.Invoke(group, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 60, 0) });
            Assert.Equal(height, group.Height);
        }

        [Fact]
        public void A_parse_error_lands_in_the_log_box()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            // ParseCmd returns false for this GTAAC response and writes a message to TB_LOG.
            Assert.False(form.pages["GTAAC"].ParseCmd("+GTAAC:GL521M,gl521m,9,,,"));
            Assert.NotEqual("", form.TB_LOG.Text);
        }
    }
}

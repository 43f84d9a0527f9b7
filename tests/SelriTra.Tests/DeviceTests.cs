/*
 * Each test starts the main window through Harness, drives its buttons and checks the resulting
 * command, log and Program fields. The round-trip theory edits a page, sends it, reads it back
 * into a new window and compares what the page shows. The facts cover GTRTO, the tag lists of Read
 * All and Send All, password changes and errors, a failed parse and a port that never answers.
 * Program's static fields, such as password, protocol_version and mainform, carry state from one
 * window to the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Tracker_UC;
using Xunit;

namespace SelriTra.Tests
{
    /// <summary>
    /// Read, Send, Read All and Send All through the main window against the device stand-in.
    /// </summary>
    public class DeviceTests : Device
    {
        /// <summary>
        /// Values other than the defaults for each page with Read.
        /// </summary>
        internal static readonly Dictionary<string, Action<UC>> Edits = new Dictionary<string, Action<UC>>
        {
            { "GTCFG", p => { Harness.Set(p, "TB_DEVICENAME_GTCFG", "Truck7"); Harness.Set(p, "NUD_GPSTIMEOUT_GTCFG", 180);
                Harness.Set(p, "CHECKLB_EVENT_GTCFG", 3); Harness.Set(p, "CHECKLB_REPORTMASK_GTCFG", 1); Harness.Set(p, "CB_MODESELECTION_GTCFG", 1);
                Harness.Set(p, "CHECKLB_WEEKREPORT_GTCFG", 8); Harness.Set(p, "CHECK_ADJUSTMENT_GTCFG", true); Harness.Set(p, "NUD_HOLDDAYS_GTCFG", 4);
                Harness.Set(p, "CHECKLB_GSMMASK_GTCFG", 0); Harness.Set(p, "CB_GSMREPORT_GTCFG", 2); Harness.Set(p, "NUD_BATTERYLOW_GTCFG", 12);
                Harness.Set(p, "CB_SOSMODE_GTCFG", 0); Harness.Set(p, "CHECK_SMSREQUEST_GTCFG", false); Harness.Set(p, "CHECKLB_GNSSMODE_GTCFG", 1); } },
            { "GTQSS", p => { Harness.Set(p, "TB_APN_GTQSS", "apn.test"); Harness.Set(p, "TB_USERNAME_GTQSS", "user1"); Harness.Set(p, "CB_REPORTMODE_GTQSS", 3);
                Harness.Set(p, "TB_MAINIP_GTQSS", "10.1.2.3"); Harness.Set(p, "NUD_MAINPORT_GTQSS", 5001); Harness.Set(p, "NUD_HEARTBEAT_GTQSS", 30);
                Harness.Set(p, "CHECK_SMSACKENABLE_GTQSS", true); Harness.Set(p, "NUD_NETWORKHOLDTIME_GTQSS", 40); } },
            { "GTSRI", p => { Harness.Set(p, "CB_REPORTMODE_GTSRI", 2); Harness.Set(p, "CB_MANUALNET_GTSRI", 0); Harness.Set(p, "TB_MAINIP_GTSRI", "10.9.8.7");
                Harness.Set(p, "NUD_MAINPORT_GTSRI", 6001); Harness.Set(p, "NUD_HEARTBEAT_GTSRI", 20); Harness.Set(p, "CHECK_SMSSACKENABLE", true);
                Harness.Set(p, "NUD_DNSLOOKUP_GTSRI", 3); } },
            { "GTNMD", p => { Harness.Set(p, "NUD_NONMOVE_GTNMD", 9); Harness.Set(p, "NUD_MOVEDUR_GTNMD", 7); Harness.Set(p, "NUD_MOVETHRE_GTNMD", 8);
                // Only the GL500_GTNMD page gets these four extra values; the GTNMD page used for
                // OTHER gets the first three only.
                if (p is GL500_GTNMD) { Harness.Set(p, "CHECK_SENSORENABLE_GTNMD", true); Harness.Set(p, "CHECKLB_MODE_GTNMD", 2);
                    Harness.Set(p, "NUD_RESTINTERVAL_GTNMD", 77); Harness.Set(p, "CB_REPORTEMODE_GTNMD", 1); } } },
            { "GTBAS", p => { Harness.Set(p, "CB_INDEX_GTBAS", 2); Harness.Set(p, "TB_ACCESSNAME_GTBAS", "tag2"); Harness.Set(p, "TB_ACCESSMAC_GTBAS", "A1B2C3D4E5F6");
                Harness.Set(p, "NUD_READINTERVAL_GTBTS", 45); Harness.Set(p, "CHECKLB_APPEND_GTBAS", 4);
                // CB_INDEX_GTBAS goes to 2, then 7, then back to 0, with fields set in between.
                // Values are thus set under more than one index, and the page ends on index 0.
                Harness.Set(p, "CB_INDEX_GTBAS", 7); Harness.Set(p, "TB_ACCESSNAME_GTBAS", "tag7"); Harness.Set(p, "CB_INDEX_GTBAS", 0); } },
            { "GTBID", p => { Harness.Set(p, "CB_ENABLE_GTBID", 1); Harness.Set(p, "CB_ACCESSMODEL_GTBAS", 1); Harness.Set(p, "NUD_END1_GTBID", 5);
                Harness.Set(p, "NUD_START1_GTBID", 3); Harness.Set(p, "CB_WIDMODE_GTBID", 1); Harness.Set(p, "NUD_INTERVAL_GTBID", 90);
                // MAC boxes 2 to 4 get "001122334452" to "001122334454", the entries that Shown
                // compares.
                for (int i = 2; i < 5; i++) ((GTBID)p).maclist[i].Text = "00112233445" + i; } },
            { "GTBTS", p => { Harness.Set(p, "CB_MODE", 2); Harness.Set(p, "TB_BLENAME", "beacon9"); Harness.Set(p, "CB_ADVERTYPE", 1);
                Harness.Set(p, "CB_POWERMODE", 1); Harness.Set(p, "CB_PALEVEL", 3); Harness.Set(p, "NUD_ADVEINTERVAL", 700); } },
            { "GTWLT", p => { Harness.Set(p, "CB_NUMBERFILTER_GTWLT", 1); Harness.Set(p, "NUD_END_GTWLT", 6); Harness.Set(p, "NUD_START_GTWLT", 4);
                // Number boxes 3 to 5 get "5550003" to "5550005".
                for (int i = 3; i < 6; i++) ((GTWLT)p).tb_number[i].Text = "555000" + i; } },
            { "GTAAC", p => Harness.Set(p, "CB_MODE_GTAAC", 2) },
        };

        /// <summary>
        /// A Standard Beacon (model 5) on the GTBID page, whose read interval and beacon number take other reply fields.
        /// </summary>
        internal static readonly Action<UC> StandardBeacon = p => { Harness.Set(p, "CB_ENABLE_GTBID", 1); Harness.Set(p, "CB_ACCESSMODEL_GTBAS", 3);
            Harness.Set(p, "NUD_STANDARD_GTBID", 120); Harness.Set(p, "NUD_BEACONNUM_GTBID", 25); };

        /// <summary>
        /// What a page shows: its command, but for GTBID, whose reply brings all thirty MACs.
        /// </summary>
        internal static string Shown(UC page)
        {
            // Every other page is compared by its command text alone.
            GTBID gtbid = page as GTBID;
            if (gtbid == null)
            {
                return page.Command_Context;
            }
            // A middle stretch of the comma fields is left out and replaced by MAC boxes 2 to 4.
            // With fields[7] "3" and fields[8] "5", the skip is 10 + 5 - 3 = 12, so fields 0-6 and
            // 12 onward are kept.
            string[] fields = page.Command_Context.Split(',');
            return string.Join(",", fields.Take(7)) + "|" + string.Join(",", gtbid.maclist.Skip(2).Take(3).Select(t => t.Text)) + "|"
                + string.Join(",", fields.Skip(10 + int.Parse(fields[8]) - int.Parse(fields[7])));
        }

        /// <summary>
        /// One row for each page with Read, plus GTCFG on GL505M, GTNMD on OTHER for its other
        /// page, and a row with true for a Standard Beacon on GTBID.
        /// </summary>
        [Theory]
        [InlineData(Device_Type.GL521M, "GTCFG")]
        [InlineData(Device_Type.GL505M, "GTCFG")]
        [InlineData(Device_Type.GL521M, "GTQSS")]
        [InlineData(Device_Type.GL521M, "GTSRI")]
        [InlineData(Device_Type.GL521M, "GTNMD")]
        [InlineData(Device_Type.OTHER, "GTNMD")]
        [InlineData(Device_Type.GL521M, "GTBAS")]
        [InlineData(Device_Type.GL521M, "GTBID")]
        [InlineData(Device_Type.GL521M, "GTBID", true)]
        [InlineData(Device_Type.GL521M, "GTBTS")]
        [InlineData(Device_Type.GL521M, "GTWLT")]
        [InlineData(Device_Type.GL521M, "GTAAC")]
        public void Send_then_Read_into_new_pages_restores_them(Device_Type type, string tag, bool standardBeacon = false)
        {
            MainForm form = Harness.Start(type);
            UC page = Harness.Select(form, tag);
            (standardBeacon ? StandardBeacon : Edits[tag])(page);
            string sent = Shown(page);
            Harness.Click(form, form.BTN_SEND);
            // A failure reports the log text.
            Assert.True(form.running.Cmd_TotalResult, form.TB_LOG.Text);

            form.Dispose();
            form = Harness.Start(type);
            // The new window must show something else first, or the later read would prove
            // nothing.
            Assert.NotEqual(sent, Shown(form.pages[tag]));
            Harness.Select(form, tag);
            Harness.Click(form, form.BTN_READ);
            Assert.True(form.running.Cmd_TotalResult, form.TB_LOG.Text);
            // After Read, the page shows exactly what was sent.
            Assert.Equal(sent, Shown(form.pages[tag]));
            // The protocol version comes from the ReadProtocolVersion step and reaches the label
            // through Show_DeviceInfo.
            Assert.Equal("C50110", Program.protocol_version);
            Assert.Contains("C50110", form.LB_DEVICEINFO.Text);
        }

        [Fact]
        public void Send_of_GTRTO_reaches_the_device()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            Harness.Set(Harness.Select(form, "GTRTO"), "TB_TASKID_GTRTO", "task42");
            Harness.Click(form, form.BTN_SEND);
            Assert.True(form.running.Cmd_TotalResult, form.TB_LOG.Text);
            // ExecContexts[0] is the line sent for the single item; only its start, up to the task
            // id, is checked.
            Assert.StartsWith("AT+GTRTO=gl521m,1,,0,task42,", form.running.ExecContexts[0]);
            // str_receive last holds the GotoSleep reply, which Run_Command requires to be OK.
            Assert.Equal("OK", form.running.str_receive);
        }

        [Fact]
        public void Read_All_and_Send_All_leave_out_the_marked_tags()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            Harness.Click(form, form.BTN_SENDALL);
            Assert.True(form.running.Cmd_TotalResult, form.TB_LOG.Text);
            // Welcome and GTRTO are left out. Distinct folds the '^'-parts of a tag, and 18 items
            // from 9 tags shows that some tags are sent in parts.
            Assert.Equal(new[] { "GTCFG", "GTQSS", "GTSRI", "GTNMD", "GTBAS", "GTBID", "GTBTS", "GTWLT", "GTAAC" }, form.running.Command.Distinct());
            Assert.Equal(18, form.running.Cmd_Length);

            Harness.Click(form, form.BTN_READALL);
            Assert.True(form.running.Cmd_TotalResult, form.TB_LOG.Text);
            // A read is one "AT+tag?" line per tag and never splits, so Command has no repeats.
            Assert.Equal(new[] { "GTCFG", "GTQSS", "GTSRI", "GTNMD", "GTBAS", "GTBID", "GTBTS", "GTWLT", "GTAAC" }, form.running.Command);
        }

        [Fact]
        public void A_wrong_password_ends_as_a_password_error()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            // Update_Password rewrites every command with "wrong1" before the send.
            form.Update_Password("wrong1");
            Harness.Select(form, "GTAAC");
            Harness.Click(form, form.BTN_SEND);
            Assert.Equal(CommandErrType.PASSWORD_ERR, form.running.CommandErrType);
            Assert.Equal(CurrentState.PasswordError, form.running.CurrentState);
            // The list holds the single failed tag with its trailing space.
            Assert.Equal("GTAAC ", form.running.Failed_Items);
            // Exec_Item logs the ERROR reply after the tag.
            Assert.Contains("GTAAC: ERROR:PASSWORD", form.TB_LOG.Text);
        }

        [Fact]
        public void A_new_password_moves_Program_password_and_the_next_Send_succeeds()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            // The new password set on the GTCFG page goes out with the GTCFG command.
            Harness.Set(Harness.Select(form, "GTCFG"), "TB_NEWPASSWORD_GTCFG", "newpw1");
            Harness.Click(form, form.BTN_SEND);
            Assert.True(form.running.Cmd_TotalResult, form.TB_LOG.Text);
            Assert.Equal("newpw1", Program.password);
            // The previous password, "gl521m", moves to old_password.
            Assert.Equal("gl521m", Program.old_password);

            Harness.Select(form, "GTAAC");
            // Selecting the page refreshes the send box, whose command now carries the new
            // password.
            Assert.StartsWith("AT+GTAAC=newpw1,", form.TB_SENDBOX.Text);
            Harness.Click(form, form.BTN_SEND);
            Assert.True(form.running.Cmd_TotalResult, form.TB_LOG.Text);
        }

        [Fact]
        public void A_Read_of_a_command_never_stored_is_a_parse_error()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            Harness.Select(form, "GTAAC");
            Harness.Click(form, form.BTN_READ);
            // PARSE_ERR is set in Throw_ParseException, so the page reported the reply as
            // unparseable. With Cmd_TotalResult false, Run_Command ends in CurrentState.Error.
            Assert.Equal(CommandErrType.PARSE_ERR, form.running.CommandErrType);
            Assert.Equal(CurrentState.Error, form.running.CurrentState);
            Assert.Equal("GTAAC ", form.running.Failed_Items);
        }

        [Fact]
        public void A_port_where_no_device_answers_fails_the_item_after_its_retries()
        {
            Harness.Start(Device_Type.GL521M);
            // The Python code opens a pseudo-terminal, links its name to the path given as its
            // first argument and sleeps 60 seconds, so the port opens but never replies.
            using (Process silent = Harness.Port("-c \"import os,sys,time; m,s=os.openpty(); os.symlink(os.ttyname(s),sys.argv[1]); time.sleep(60)\"", ""))
            {
                // The window from Harness.Start is reached through Program.mainform.
                MainForm form = Program.mainform;
                Harness.Select(form, "GTAAC");
                Harness.Click(form, form.BTN_SEND);
                silent.Kill();
                // The first fixed step already fails, so Run_Command leaves its loop at Wakeup.
                Assert.Equal(CommandStep.Wakeup, form.running.Step);
                // Three sends without a reply leave send_counter at SEND_TIMES + 1.
                Assert.Equal(4, form.running.send_counter);
                Assert.Equal("GTAAC ", form.running.Failed_Items);
                // The catch in Run_Command fails the items not yet run and logs the step with "no
                // reply".
                Assert.Contains("Wakeup: no reply", form.TB_LOG.Text);
            }
        }
    }
}

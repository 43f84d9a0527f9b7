/*
 * Checks that Save_Local and Load_Local round-trip page settings through a text file. Each test
 * edits pages on one form and saves them to a temporary file. It then disposes that form, starts a
 * fresh one with Harness.Start, and loads the file back. Finally it compares each page's
 * Command_Context and expects TB_LOG to be empty, or to hold exactly the reported errors. Since
 * xUnit builds a new instance per test, every test gets its own temp file; Dispose deletes it and
 * disposes Program.mainform.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace SelriTra.Tests
{
    public class LocalFileTests : IDisposable
    {
        /// <summary>
        /// Path.GetTempFileName creates an empty file on disk at once, so Dispose always has a file
        /// to delete, even if a test fails before saving.
        /// </summary>
        private readonly string path = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(this.path);
            Program.mainform.Dispose();
        }

        [Fact]
        public void Save_then_Load_into_new_pages_restores_them()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            foreach (string tag in DeviceTests.Edits.Keys)
            {
                DeviceTests.Edits[tag](form.pages[tag]);
            }
            // The Command_Context strings are captured before saving, in the same key order used
            // by the comparison after loading.
            string[] saved = DeviceTests.Edits.Keys.Select(tag => form.pages[tag].Command_Context).ToArray();
            form.Save_Local(this.path);
            string[] lines = File.ReadAllLines(this.path);
            // The saved file must hold exactly 18 lines, with no GTRTO command and no blank line.
            Assert.Equal(18, lines.Length);
            Assert.DoesNotContain(lines, line => line.StartsWith("AT+GTRTO") || line == "");

            form.Dispose();
            // A fresh form starts from default pages, so any match after Load_Local can only come
            // from the file.
            form = Harness.Start(Device_Type.GL521M);
            form.Load_Local(this.path);
            Assert.Equal(saved, DeviceTests.Edits.Keys.Select(tag => form.pages[tag].Command_Context));
            Assert.Equal("", form.TB_LOG.Text);
        }

        [Fact]
        public void Load_restores_a_GTBID_mask_saved_under_another_model()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            Harness.Set(form.pages["GTBID"], "CHECKLB_APPEND_GTBID", 3);
            string saved = form.pages["GTBID"].Command_Context;
            form.Save_Local(this.path);

            form.Dispose();
            form = Harness.Start(Device_Type.GL521M);
            // The access model on GTBAS is changed before loading, so the test shows that the
            // GTBID mask read from the file does not depend on it.
            Harness.Set(form.pages["GTBID"], "CB_ACCESSMODEL_GTBAS", 3);
            form.Load_Local(this.path);
            Assert.Equal(saved, form.pages["GTBID"].Command_Context);
        }

        [Fact]
        public void Load_shows_GTBAS_slots_of_type_9_and_10_as_saved()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            Tracker_UC.UC page = form.pages["GTBAS"];
            // Slot 1 gets access type 3 and slot 0 gets access type 4, with the remaining fields
            // set while slot 0 is picked.
            Harness.Set(page, "CB_INDEX_GTBAS", 1);
            Harness.Set(page, "CB_ACCESSTYPE_GTBAS", 3);
            Harness.Set(page, "CB_INDEX_GTBAS", 0);
            Harness.Set(page, "CB_ACCESSTYPE_GTBAS", 4);
            Harness.Set(page, "NUD_LOWVOLT_GTBTS", 3);
            Harness.Set(page, "CB_TEMPMODE_2_GTBAS", 2);
            Harness.Set(page, "NUD_LOWTEMP_GTBAS", -15);
            Harness.Set(page, "NUD_HIGHTEMP_GTBAS", 40);
            Harness.Set(page, "NUD_VALIDITY_GTBAS", 5);
            Harness.Set(page, "NUD_SENDINTERVAL_GTBAS", 600);
            string saved = page.Command_Context;
            form.Save_Local(this.path);

            form.Dispose();
            form = Harness.Start(Device_Type.GL521M);
            form.Load_Local(this.path);
            Assert.Equal(saved, form.pages["GTBAS"].Command_Context);
            // Switching the picked slot to 1 must leave Command_Context unchanged, so every slot
            // loaded from the file is kept, not just the one on screen.
            Harness.Set(form.pages["GTBAS"], "CB_INDEX_GTBAS", 1);
            Assert.Equal(saved, form.pages["GTBAS"].Command_Context);
            Assert.Equal("", form.TB_LOG.Text);
        }

        [Fact]
        public void A_line_that_cannot_be_parsed_is_reported_and_the_rest_still_load()
        {
            MainForm form = Harness.Start(Device_Type.GL521M);
            // The file holds a GTAAC line with a non-numeric field, a line for a tag that has no
            // page, and a valid GTWLT line.
            File.WriteAllLines(this.path, new[]
            {
                "AT+GTAAC=gl521m,x,,,FFFF$",
                "AT+GTXYZ=gl521m,1,FFFF$",
                "AT+GTWLT=gl521m,1,2,3,5551,5552,,,,,FFFF$",
            });
            form.Load_Local(this.path);
            Assert.Contains("No page for: AT+GTXYZ", form.TB_LOG.Text);
            // One log line is expected per bad line; the valid GTWLT line after them must still
            // load exactly.
            Assert.Equal(2, form.TB_LOG.Lines.Count(line => line != ""));
            Assert.Equal("AT+GTWLT=gl521m,1,2,3,5551,5552,,,,,FFFF$", form.pages["GTWLT"].Command_Context);
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Tracker_UC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelriTra.Tests
{
    /// <summary>
    /// Starts the main window as Program.Main does, and drives its pages and buttons.
    /// </summary>
    internal static class Harness
    {
        public static MainForm Start(Device_Type type)
        {
            Program.device_type = type;
            Program.password = "gl521m";
            Program.mainform = new MainForm();
            Program.mainform.Show();
            Application.DoEvents();
            return Program.mainform;
        }

        public static UC Select(MainForm form, string tag)
        {
            form.LB_PAGES.SelectedItem = tag;
            return form.pages[tag];
        }

        /// <summary>
        /// Sets a control of the page by its name: a text, a number, an index, a check, or the
        /// check of item value of a list.
        /// </summary>
        public static void Set(Control page, string name, object value)
        {
            Control control = page.Controls.Find(name, true).Single();
            if (control is NumericUpDown) ((NumericUpDown)control).Value = Convert.ToDecimal(value);
            else if (control is ComboBox) ((ComboBox)control).SelectedIndex = (int)value;
            else if (control is CheckBox) ((CheckBox)control).Checked = (bool)value;
            else if (control is CheckedListBox) ((CheckedListBox)control).SetItemChecked((int)value, !((CheckedListBox)control).GetItemChecked((int)value));
            else control.Text = (string)value;
        }

        public static void Click(MainForm form, Button button)
        {
            button.PerformClick();
            while (form.worker != null && form.worker.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }

        public static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "device.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        /// <summary>
        /// Runs a Python script that links a pseudo-terminal at a new path, and points the
        /// program's port at it.
        /// </summary>
        public static Process Port(string script, string args)
        {
            string path = Path.Combine(Path.GetTempPath(), "selritra-" + Guid.NewGuid().ToString("N"));
            ProcessStartInfo info = new ProcessStartInfo("python3", script + " " + path + " " + args);
            info.UseShellExecute = false;
            Process process = Process.Start(info);
            for (int i = 0; i < 500 && !File.Exists(path); i++)
            {
                Thread.Sleep(10);
            }
            Program.portname = path;
            Program.baudrate = 115200;
            return process;
        }
    }

    /// <summary>
    /// The device stand-in of stubs/ on a new port, fresh for each test.
    /// </summary>
    public class Device : IDisposable
    {
        private readonly Process process = Harness.Port(Path.Combine(Harness.Root(), "stubs", "device.py"), "");

        public void Dispose()
        {
            this.process.Kill();
            if (Program.mainform != null)
            {
                Program.mainform.Dispose();
            }
        }
    }
}

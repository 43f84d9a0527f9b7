/*
 * Builds one page per AT command tag for the chosen device type and runs reads or sends of the
 * pages' commands over a serial port on a worker thread. A button hands its tags to Start_Command,
 * which pairs each tag with one line in an ATCOMMAND. Run_Command then walks the CommandSteps,
 * sending the fixed lines itself and each item through Exec_Item, while Exchange writes every line
 * and reads its reply. Replies go to the pages' ParseCmd on the UI thread, and failures gather
 * through Fail_Item. Program's static fields hold settings, password and device details for both
 * threads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Tracker_UC;

namespace SelriTra
{
    /// <summary>
    /// The main window: the device type, the page list with the selected page beside it, the send
    /// box, the log box and the buttons that run the pages' commands on the device.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// How long one send waits for the reply, and how often it is sent before the item fails.
        /// </summary>
        private const int CMD_TIMEOUT = 2000;

        /// <summary>
        /// Exchange writes a line at most this often, each try waiting CMD_TIMEOUT for a line, so a
        /// silent device costs 3 × 2000 = 6000 ms before null comes back.
        /// </summary>
        private const int SEND_TIMES = 3;

        /// <summary>
        /// Keyed by tag, the same strings as the LB_PAGES items. It is rebuilt whenever the device
        /// type changes, and Add throws on a tag given twice.
        /// </summary>
        internal Dictionary<string, UC> pages = new Dictionary<string, UC>();

        /// <summary>
        /// Tag of the shown page. It is null while the pages are rebuilt, so Fill_SendBox ignores
        /// every tag until a page is selected again.
        /// </summary>
        private string current_tag;

        /// <summary>
        /// The latest command. It stays after finishing and is changed by the worker thread while
        /// it runs.
        /// </summary>
        internal ATCOMMAND running;

        /// <summary>
        /// Start_Command starts no new command while this thread is alive.
        /// </summary>
        internal Thread worker;

        public MainForm()
        {
            this.InitializeComponent();
            this.Text = Program.mt_name;
            foreach (Device_Type type in Enum.GetValues(typeof(Device_Type)))
            {
                this.CB_DEVICETYPE.Items.Add(type);
            }
            this.CB_BAUDRATE.Items.AddRange(new object[] { "9600", "115200" });
            // The handlers are wired in InitializeComponent, so these assignments already raise
            // TextChanged. With Program.baudrate 0 the box shows 115200, and its handler writes
            // 115200 back.
            this.TB_PORTNAME.Text = Program.portname;
            this.CB_BAUDRATE.Text = Program.baudrate == 0 ? "115200" : Program.baudrate.ToString();
            this.Show_DeviceInfo();
        }

        /// <summary>
        /// The pages call Program.mainform from their constructors, so they are made here, once
        /// Program.mainform is set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Selecting the item raises SelectedIndexChanged, which builds all pages; until then
            // pages is empty.
            this.CB_DEVICETYPE.SelectedItem = Program.device_type;
        }

        private void CB_DEVICETYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            Program.device_type = (Device_Type)this.CB_DEVICETYPE.SelectedItem;
            // The shown tag is kept so it can be selected again after the rebuild; on the first
            // build it is Welcome.
            string selected = this.current_tag ?? "Welcome";
            this.current_tag = null;
            // Old pages leave the panel and are disposed before new ones are made, so no page of
            // the former type stays.
            this.PANEL_PAGE.Controls.Clear();
            foreach (UC page in this.pages.Values)
            {
                page.Dispose();
            }
            this.pages.Clear();
            this.LB_PAGES.Items.Clear();
            this.Add_Page("Welcome", new BriDesc());
            this.Add_Page("GTCFG", new GL500_GTCFG());
            this.Add_Page("GTQSS", new GL500_GTQSS());
            this.Add_Page("GTSRI", new GL500_GTSRI());
            // OTHER gets the GTNMD page, and every other type gets the GL500_GTNMD page.
            this.Add_Page("GTNMD", Program.device_type == Device_Type.OTHER ? (UC)new GTNMD() : new GL500_GTNMD());
            this.Add_Page("GTBAS", new GTBAS());
            this.Add_Page("GTBID", new GTBID());
            this.Add_Page("GTBTS", new GTBTS());
            this.Add_Page("GTWLT", new GTWLT());
            this.Add_Page("GTAAC", new GTAAC());
            this.Add_Page("GTRTO", new ZK100_GTRTO());
            // The same tags are added on every build, so the kept tag is always found, and
            // selecting it shows its page.
            this.LB_PAGES.SelectedItem = selected;
        }

        private void Add_Page(string tag, UC page)
        {
            page.Dock = DockStyle.Fill;
            this.pages.Add(tag, page);
            this.LB_PAGES.Items.Add(tag);
        }

        private void LB_PAGES_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is selected after the list is cleared; the panel is then left as it is.
            if (this.LB_PAGES.SelectedItem == null)
            {
                return;
            }
            this.current_tag = (string)this.LB_PAGES.SelectedItem;
            UC page = this.pages[this.current_tag];
            this.PANEL_PAGE.Controls.Clear();
            this.PANEL_PAGE.Controls.Add(page);
            // Tags in these Program lists keep the single Read or Send button disabled.
            this.BTN_READ.Enabled = !Program.BTNReadDisable_Mark.Contains(this.current_tag);
            this.BTN_SEND.Enabled = !Program.BTNSendDisable_Mark.Contains(this.current_tag);
            this.Fill_SendBox(this.current_tag, page.Command_Context, page.Command_Index);
        }

        /// <summary>
        /// Shows the command of the selected page; for a '^'-joined command, the part at index.
        /// </summary>
        public void Fill_SendBox(string tag, string context, int index)
        {
            // Only the shown page may set the send box; a call for another tag changes nothing.
            if (tag != this.current_tag)
            {
                return;
            }
            // For context "A^B^C" of a MultiCmds_Mark tag and index 1, the box shows "B"; for any
            // other tag the only valid index is 0.
            this.TB_SENDBOX.Text = Command_Parts(tag, context)[index];
        }

        /// <summary>
        /// A command of a MultiCmds_Mark tag is '^'-joined: its parts, one a command.
        /// </summary>
        private static string[] Command_Parts(string tag, string context)
        {
            // Without a '^', or outside MultiCmds_Mark, the result is one part: the whole context.
            return Program.MultiCmds_Mark.Contains(tag) ? context.Split('^') : new string[] { context };
        }

        /// <summary>
        /// The device took a new password: every page's command gets it in place of the old one.
        /// </summary>
        public void Update_Password(string password)
        {
            // Every occurrence of the old password text in each command is replaced, so
            // "AT+GTAAC=gl521m,..." becomes "AT+GTAAC=newpw1,...". Passing the current password
            // makes old and new equal and changes nothing.
            Program.old_password = Program.password;
            Program.password = password;
            foreach (UC page in this.pages.Values)
            {
                page.Command_Context = page.Command_Context.Replace(Program.old_password, Program.password);
            }
        }

        /// <summary>
        /// A page could not parse a reply or a saved line: the running item fails and msg is
        /// logged.
        /// </summary>
        public void Throw_ParseException(string msg)
        {
            // Outside an executing command only the log line is written. Within one, ParseCmd runs
            // through Invoke from Exec_Item, which waits, so this false is set before Exec_Item
            // checks Cmd_CurrentResult.
            if (this.running != null && this.running.CommandState == CommandState.Executing)
            {
                this.running.CommandErrType = CommandErrType.PARSE_ERR;
                this.running.Cmd_CurrentResult = false;
            }
            this.Write_Log(msg);
        }

        private void Write_Log(string msg)
        {
            // The worker logs too. Invoke runs the append on the UI thread and blocks until it is
            // done, so lines keep the order they were written in.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(this.Write_Log), msg);
                return;
            }
            this.TB_LOG.AppendText(DateTime.Now.ToString("HH:mm:ss ") + msg + Environment.NewLine);
        }

        private void Show_DeviceInfo()
        {
            // These values come from the Program fields that the fixed steps of Run_Command fill.
            this.LB_DEVICEINFO.Text = string.Format("Firmware: {0}   Hardware: {1}   Protocol: {2}   IMEI: {3}",
                Program.firmware_version, Program.hardware_version, Program.protocol_version, Program.device_imei);
        }

        private void TB_PORTNAME_TextChanged(object sender, EventArgs e)
        {
            Program.portname = this.TB_PORTNAME.Text;
        }

        private void CB_BAUDRATE_TextChanged(object sender, EventArgs e)
        {
            // Text that is not a number sets Program.baudrate to 0.
            int.TryParse(this.CB_BAUDRATE.Text, out Program.baudrate);
        }

        private void BTN_READ_Click(object sender, EventArgs e)
        {
            this.Start_Command(CommandType.READ, new List<string> { this.current_tag });
        }

        private void BTN_SEND_Click(object sender, EventArgs e)
        {
            this.Start_Command(CommandType.WRITE, new List<string> { this.current_tag });
        }

        private void BTN_READALL_Click(object sender, EventArgs e)
        {
            // Every listed tag except the marked ones, in list order, which is the order of
            // Add_Page.
            this.Start_Command(CommandType.READ, this.Tags_Except(Program.NoReadAll_Mark));
        }

        private void BTN_SENDALL_Click(object sender, EventArgs e)
        {
            this.Start_Command(CommandType.WRITE, this.Tags_Except(Program.NoSendAll_Mark));
        }

        private List<string> Tags_Except(List<string> marks)
        {
            List<string> tags = new List<string>();
            foreach (string tag in this.LB_PAGES.Items)
            {
                if (!marks.Contains(tag))
                {
                    tags.Add(tag);
                }
            }
            return tags;
        }

        /// <summary>
        /// One ATCOMMAND for the tags, run on a worker thread: a read asks AT+tag?, a send takes
        /// the page's command, one context for each '^'-part.
        /// </summary>
        private void Start_Command(CommandType type, List<string> tags)
        {
            // This check runs on the UI thread. One command runs at a time, and a second click
            // only logs.
            if (this.worker != null && this.worker.IsAlive)
            {
                this.Write_Log("A command is still running.");
                return;
            }
            List<string> cmds = new List<string>();
            List<string> contexts = new List<string>();
            foreach (string tag in tags)
            {
                // A read of GTAAC asks "AT+GTAAC?". A send of "A^B" under a MultiCmds_Mark tag
                // adds two items with that tag, so Command and ExecContexts share an index for tag
                // and line.
                string context = type == CommandType.READ ? "AT+" + tag + "?" : this.pages[tag].Command_Context;
                foreach (string part in Command_Parts(tag, context))
                {
                    cmds.Add(tag);
                    contexts.Add(part);
                }
            }
            this.running = new ATCOMMAND(type, cmds.ToArray(), contexts.ToArray(), CMD_TIMEOUT);
            // Both states are set before the thread starts, so Throw_ParseException and the end of
            // Run_Command see Executing.
            this.running.CommandState = CommandState.Executing;
            this.running.CurrentState = CurrentState.Executing;
            this.worker = new Thread(this.Run_Command);
            // A background thread does not keep the process alive after the window closes.
            this.worker.IsBackground = true;
            this.worker.Start(this.running);
        }

        private void Run_Command(object obj)
        {
            ATCOMMAND cmd = (ATCOMMAND)obj;
            try
            {
                // A new port is opened for each command and closed when the using block ends, even
                // after an exception.
                using (SerialPort port = new SerialPort(Program.portname, Program.baudrate))
                {
                    // "\r\n" ends each written line and each line ReadLine returns, and the
                    // timeout applies to every ReadLine.
                    port.NewLine = "\r\n";
                    port.ReadTimeout = cmd.Timeout;
                    port.Open();
                    // The loop steps through the integer values from Wakeup to GotoSleep, so these
                    // steps must be declared consecutively in run order.
                    for (cmd.Step = CommandStep.Wakeup; cmd.Step <= CommandStep.GotoSleep; cmd.Step++)
                    {
                        if (cmd.Step == CommandStep.ExecutingCMD)
                        {
                            // exec_index is kept in the command so the catch below knows which
                            // items have not run.
                            for (cmd.exec_index = 0; cmd.exec_index < cmd.Cmd_Length; cmd.exec_index++)
                            {
                                this.Exec_Item(port, cmd);
                            }
                            // The item step has no fixed line, so the exchange below is skipped.
                            continue;
                        }
                        // Each fixed step sends the FixedContexts entry at its own integer value,
                        // and GotoSleep sends the entry at 5.
                        List<string> lines = this.Exchange(port, cmd, cmd.FixedContexts[cmd.Step == CommandStep.GotoSleep ? 5 : (int)cmd.Step]);
                        // A fixed step that ends in anything but "OK", or gets no reply after all
                        // sends, ends the whole run in the catch; a silent device logs "Wakeup: no
                        // reply".
                        if (lines == null || !cmd.str_receive.Equals("OK"))
                        {
                            throw new Exception(cmd.Step + ": " + (lines == null ? "no reply" : cmd.str_receive));
                        }
                        // The first line before OK is the value, and a reply of only OK gives
                        // "N/A".
                        string value = lines.Count > 0 ? lines[0] : "N/A";
                        switch (cmd.Step)
                        {
                            case CommandStep.ReadSoftwareVersion:
                                Program.firmware_version = value;
                                break;
                            case CommandStep.ReadHardwareVersion:
                                Program.hardware_version = value;
                                break;
                            case CommandStep.ReadProtocolVersion:
                                Program.protocol_version = value;
                                break;
                            case CommandStep.ReadIMEI:
                                Program.device_imei = value;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Without a device every item that was not run fails.
                this.Write_Log(ex.Message);
                // Items from exec_index on are failed, so a failure at Wakeup fails every item.
                for (int i = cmd.exec_index; i < cmd.Cmd_Length; i++)
                {
                    this.Fail_Item(cmd, cmd.Command[i]);
                }
            }
            // A state set during the run, such as PasswordError, is kept; otherwise the total
            // result picks Finished or Error.
            if (cmd.CurrentState == CurrentState.Executing)
            {
                cmd.CurrentState = cmd.Cmd_TotalResult ? CurrentState.Finished : CurrentState.Error;
            }
            cmd.CommandState = CommandState.Finished;
            this.Write_Log((cmd.CmdType == CommandType.READ ? "Read " : "Send ") + (cmd.Cmd_TotalResult ? "finished." : "failed: " + cmd.Failed_Items));
            // The label is a UI control, so its update runs on the UI thread.
            this.Invoke(new MethodInvoker(this.Show_DeviceInfo));
        }

        private void Exec_Item(SerialPort port, ATCOMMAND cmd)
        {
            string tag = cmd.Command[cmd.exec_index];
            // The item counts as good until the reply or the page's parse says otherwise.
            cmd.Cmd_CurrentResult = true;
            List<string> lines = this.Exchange(port, cmd, cmd.ExecContexts[cmd.exec_index]);
            if (lines == null)
            {
                this.Write_Log(tag + ": no reply");
                cmd.Cmd_CurrentResult = false;
            }
            else if (cmd.str_receive.StartsWith("ERROR"))
            {
                this.Write_Log(tag + ": " + cmd.str_receive);
                cmd.Cmd_CurrentResult = false;
                if (cmd.str_receive.Contains("PASSWORD"))
                {
                    cmd.CommandErrType = CommandErrType.PASSWORD_ERR;
                    cmd.CurrentState = CurrentState.PasswordError;
                }
            }
            else if (cmd.CmdType == CommandType.READ)
            {
                // The reply lines, joined with "\n", are parsed on the UI thread. Invoke waits, so
                // a parse failure is recorded before the check below.
                this.Invoke(new MethodInvoker(delegate { this.pages[tag].ParseCmd(string.Join("\n", lines)); }));
            }
            else if (tag == "GTCFG")
            {
                // After a GTCFG send that ended in OK, its page gets this fixed text in place of a
                // reply.
                this.Invoke(new MethodInvoker(delegate { this.pages[tag].ParseCmd("CHECK IF PASSWORD IS CHANGED OR NOT"); }));
            }
            if (cmd.Cmd_CurrentResult)
            {
                this.Write_Log(tag + ": OK");
            }
            else
            {
                this.Fail_Item(cmd, tag);
            }
        }

        private void Fail_Item(ATCOMMAND cmd, string tag)
        {
            cmd.Cmd_CurrentResult = false;
            cmd.Cmd_TotalResult = false;
            // Failed_Items names each tag once, followed by a space, as in "GTAAC ". A tag with
            // several failed parts appears only once.
            if (!cmd.Failed_Items.Contains(tag))
            {
                cmd.Failed_Items += tag + " ";
            }
        }

        /// <summary>
        /// Writes one line and reads the reply up to "OK" or "ERROR...", which lands in
        /// str_receive; the lines before it are returned. No reply within the timeout: the line is
        /// sent again, and after SEND_TIMES sends null is returned.
        /// </summary>
        private List<string> Exchange(SerialPort port, ATCOMMAND cmd, string context)
        {
            // str_send holds the line last written.
            cmd.str_send = context;
            // After three sends without a terminator, send_counter ends at 4.
            for (cmd.send_counter = 1; cmd.send_counter <= SEND_TIMES; cmd.send_counter++)
            {
                // Bytes left from an earlier try or exchange are dropped, so they are not read as
                // this reply.
                port.DiscardInBuffer();
                port.WriteLine(context);
                // A timeout on any line starts the next send, and the lines already read in this
                // try are dropped.
                List<string> lines = new List<string>();
                try
                {
                    while (true)
                    {
                        // Trim removes spaces and a stray "\r" before the comparisons.
                        cmd.str_receive = port.ReadLine().Trim();
                        // "OK" must match the whole line, while "ERROR" only has to start it, as
                        // in "ERROR:PASSWORD".
                        if (cmd.str_receive.Equals("OK") || cmd.str_receive.StartsWith("ERROR"))
                        {
                            // The lines before the terminator; there may be none.
                            return lines;
                        }
                        lines.Add(cmd.str_receive);
                    }
                }
                catch (TimeoutException)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Writes every saved page's command, one a line ('^'-parts one a line).
        /// </summary>
        public void Save_Local(string path)
        {
            List<string> lines = new List<string>();
            // Tags in list order, except those in NoSaveLocal_Mark. A command "A^B" is written as
            // the two lines "A" and "B".
            foreach (string tag in this.Tags_Except(Program.NoSaveLocal_Mark))
            {
                lines.AddRange(Command_Parts(tag, this.pages[tag].Command_Context));
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary>
        /// Hands each line to the page of its tag; a line without a page is logged, and a page
        /// logs what it cannot parse.
        /// </summary>
        public void Load_Local(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                // For "AT+GTAAC=..." end is 8 and the tag is "GTAAC". A line without "AT+" or "=",
                // or one like "AT+=...", gives "", which no page has, so it is logged.
                int end = line.IndexOf('=');
                string tag = line.StartsWith("AT+") && end > 3 ? line.Substring(3, end - 3) : "";
                UC page;
                if (this.pages.TryGetValue(tag, out page))
                {
                    // The whole line goes to the page after the "LocalCommand," prefix, and each
                    // '^'-part saved on its own line reaches the page separately.
                    page.ParseCmd("LocalCommand," + line);
                }
                else
                {
                    this.Write_Log("No page for: " + line);
                }
            }
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                // Saving runs only when the dialog ends with OK.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.Save_Local(dialog.FileName);
                }
            }
        }

        private void BTN_LOAD_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.Load_Local(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Builds the controls in code and wires the handlers before the constructor assigns any
        /// text. Docking runs from the last added control back, so PANEL_TOP takes the top, TB_LOG
        /// and then TB_SENDBOX the bottom, LB_PAGES the left, and PANEL_PAGE fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.PANEL_TOP = new Panel();
            this.CB_DEVICETYPE = new ComboBox();
            this.TB_PORTNAME = new TextBox();
            this.CB_BAUDRATE = new ComboBox();
            this.BTN_READ = new Button();
            this.BTN_SEND = new Button();
            this.BTN_READALL = new Button();
            this.BTN_SENDALL = new Button();
            this.BTN_SAVE = new Button();
            this.BTN_LOAD = new Button();
            this.LB_DEVICEINFO = new Label();
            this.LB_PAGES = new ListBox();
            this.PANEL_PAGE = new Panel();
            this.TB_SENDBOX = new TextBox();
            this.TB_LOG = new TextBox();
            this.PANEL_TOP.SuspendLayout();
            this.SuspendLayout();
            this.PANEL_TOP.Dock = DockStyle.Top;
            this.PANEL_TOP.Height = 70;
            this.Add_Labeled(this.CB_DEVICETYPE, "Device Type:", 10, 100);
            this.CB_DEVICETYPE.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_DEVICETYPE.SelectedIndexChanged += this.CB_DEVICETYPE_SelectedIndexChanged;
            this.Add_Labeled(this.TB_PORTNAME, "Port:", 200, 160);
            this.TB_PORTNAME.TextChanged += this.TB_PORTNAME_TextChanged;
            this.Add_Labeled(this.CB_BAUDRATE, "Baud Rate:", 450, 80);
            this.CB_BAUDRATE.TextChanged += this.CB_BAUDRATE_TextChanged;
            this.Add_Button(this.BTN_READ, "Read", 0, this.BTN_READ_Click);
            this.Add_Button(this.BTN_SEND, "Send", 1, this.BTN_SEND_Click);
            this.Add_Button(this.BTN_READALL, "Read All", 2, this.BTN_READALL_Click);
            this.Add_Button(this.BTN_SENDALL, "Send All", 3, this.BTN_SENDALL_Click);
            this.Add_Button(this.BTN_SAVE, "Save", 4, this.BTN_SAVE_Click);
            this.Add_Button(this.BTN_LOAD, "Load", 5, this.BTN_LOAD_Click);
            this.LB_DEVICEINFO.AutoSize = true;
            this.LB_DEVICEINFO.Location = new Point(560, 44);
            this.PANEL_TOP.Controls.Add(this.LB_DEVICEINFO);
            this.LB_PAGES.Dock = DockStyle.Left;
            this.LB_PAGES.Width = 120;
            this.LB_PAGES.SelectedIndexChanged += this.LB_PAGES_SelectedIndexChanged;
            this.PANEL_PAGE.Dock = DockStyle.Fill;
            this.TB_SENDBOX.Dock = DockStyle.Bottom;
            this.TB_SENDBOX.ReadOnly = true;
            this.TB_LOG.Dock = DockStyle.Bottom;
            this.TB_LOG.Multiline = true;
            this.TB_LOG.ReadOnly = true;
            this.TB_LOG.ScrollBars = ScrollBars.Vertical;
            this.TB_LOG.Height = 120;
            this.Controls.Add(this.PANEL_PAGE);
            this.Controls.Add(this.LB_PAGES);
            this.Controls.Add(this.TB_SENDBOX);
            this.Controls.Add(this.TB_LOG);
            this.Controls.Add(this.PANEL_TOP);
            this.ClientSize = new Size(1100, 720);
            this.Name = "MainForm";
            this.PANEL_TOP.ResumeLayout(false);
            this.PANEL_TOP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Puts a label at x and its control 80 px to the right, so x 450 places the baud-rate box
        /// at 530, 80 px wide.
        /// </summary>
        private void Add_Labeled(Control control, string text, int x, int width)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(x, 12);
            control.Location = new Point(x + 80, 8);
            control.Width = width;
            this.PANEL_TOP.Controls.Add(label);
            this.PANEL_TOP.Controls.Add(control);
        }

        /// <summary>
        /// Buttons are 85 px wide in 90-px slots starting at x 10, so position 5 lands at 460.
        /// </summary>
        private void Add_Button(Button button, string text, int position, EventHandler click)
        {
            button.Text = text;
            button.Location = new Point(10 + position * 90, 38);
            button.Width = 85;
            button.Click += click;
            this.PANEL_TOP.Controls.Add(button);
        }

        private Panel PANEL_TOP;

        /// <summary>
        /// The tests read the internal members directly.
        /// </summary>
        internal ComboBox CB_DEVICETYPE;

        internal TextBox TB_PORTNAME;

        private ComboBox CB_BAUDRATE;

        internal Button BTN_READ;

        internal Button BTN_SEND;

        internal Button BTN_READALL;

        internal Button BTN_SENDALL;

        private Button BTN_SAVE;

        private Button BTN_LOAD;

        internal Label LB_DEVICEINFO;

        internal ListBox LB_PAGES;

        private Panel PANEL_PAGE;

        internal TextBox TB_SENDBOX;

        internal TextBox TB_LOG;
    }
}

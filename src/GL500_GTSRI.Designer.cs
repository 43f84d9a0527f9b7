using Tracker_UC;
namespace SelriTra
{
    partial class GL500_GTSRI : UC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new SelriTra.CollapsableGroup();
            this.label14 = new System.Windows.Forms.Label();
            this.CB_ENABLEBUFFER_GTSRI = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.NUD_NETWORKHOLDTIME_GTSRI = new SelriTra.AdvanceNumericUpDown();
            this.CB_ENABLESACK_GTSRI = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CHECK_SMSSACKENABLE = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.NUD_HEARTBEAT_GTSRI = new SelriTra.AdvanceNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new SelriTra.CollapsableGroup();
            this.TB_BACKIP_GTSRI = new System.Windows.Forms.TextBox();
            this.TB_SMSGATEWAY_GTSRI = new System.Windows.Forms.TextBox();
            this.NUD_BACKPORT_GTSRI = new SelriTra.AdvanceNumericUpDown();
            this.NUD_MAINPORT_GTSRI = new SelriTra.AdvanceNumericUpDown();
            this.TB_MAINIP_GTSRI = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new SelriTra.CollapsableGroup();
            this.CB_MANUALNET_GTSRI = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.CB_REPORTMODE_GTSRI = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_PROTOCLOFORMAT_GTSRI = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.NUD_DNSLOOKUP_GTSRI = new SelriTra.AdvanceNumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NETWORKHOLDTIME_GTSRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HEARTBEAT_GTSRI)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BACKPORT_GTSRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAINPORT_GTSRI)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DNSLOOKUP_GTSRI)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(96, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(409, 14);
            this.label12.TabIndex = 1;
            this.label12.Text = "is used to configure where and how to report all the messages.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(20, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "AT+GTSRI";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Other Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.label14);
            this.collapsableGroup3.Controls.Add(this.label18);
            this.collapsableGroup3.Controls.Add(this.CB_ENABLEBUFFER_GTSRI);
            this.collapsableGroup3.Controls.Add(this.label9);
            this.collapsableGroup3.Controls.Add(this.label13);
            this.collapsableGroup3.Controls.Add(this.NUD_NETWORKHOLDTIME_GTSRI);
            this.collapsableGroup3.Controls.Add(this.CB_ENABLESACK_GTSRI);
            this.collapsableGroup3.Controls.Add(this.label17);
            this.collapsableGroup3.Controls.Add(this.label8);
            this.collapsableGroup3.Controls.Add(this.NUD_DNSLOOKUP_GTSRI);
            this.collapsableGroup3.Controls.Add(this.CHECK_SMSSACKENABLE);
            this.collapsableGroup3.Controls.Add(this.label11);
            this.collapsableGroup3.Controls.Add(this.NUD_HEARTBEAT_GTSRI);
            this.collapsableGroup3.Controls.Add(this.label7);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 354);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(785, 190);
            this.collapsableGroup3.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(27, 158);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 14);
            this.label14.TabIndex = 23;
            this.label14.Text = "Network Hold Time:";
            // 
            // CB_ENABLEBUFFER_GTSRI
            // 
            this.CB_ENABLEBUFFER_GTSRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ENABLEBUFFER_GTSRI.FormattingEnabled = true;
            this.CB_ENABLEBUFFER_GTSRI.Items.AddRange(new object[] {
            "0: Disable the BUFFER function",
            "1: Enable the BUFFER function",
            "2: High priority—Enable the buffer report function"});
            this.CB_ENABLEBUFFER_GTSRI.Location = new System.Drawing.Point(126, 97);
            this.CB_ENABLEBUFFER_GTSRI.Name = "CB_ENABLEBUFFER_GTSRI";
            this.CB_ENABLEBUFFER_GTSRI.Size = new System.Drawing.Size(376, 22);
            this.CB_ENABLEBUFFER_GTSRI.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(27, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 14);
            this.label9.TabIndex = 21;
            this.label9.Text = "Buffer Mode:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(260, 160);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 14);
            this.label13.TabIndex = 25;
            this.label13.Text = "Seconds";
            // 
            // NUD_NETWORKHOLDTIME_GTSRI
            // 
            this.NUD_NETWORKHOLDTIME_GTSRI.Location = new System.Drawing.Point(164, 156);
            this.NUD_NETWORKHOLDTIME_GTSRI.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_NETWORKHOLDTIME_GTSRI.Name = "NUD_NETWORKHOLDTIME_GTSRI";
            this.NUD_NETWORKHOLDTIME_GTSRI.Size = new System.Drawing.Size(93, 22);
            this.NUD_NETWORKHOLDTIME_GTSRI.TabIndex = 24;
            // 
            // CB_ENABLESACK_GTSRI
            // 
            this.CB_ENABLESACK_GTSRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ENABLESACK_GTSRI.FormattingEnabled = true;
            this.CB_ENABLESACK_GTSRI.Items.AddRange(new object[] {
            "Disable SACK",
            "Receive SACK and check",
            "Receive SACK but not check"});
            this.CB_ENABLESACK_GTSRI.Location = new System.Drawing.Point(126, 68);
            this.CB_ENABLESACK_GTSRI.Name = "CB_ENABLESACK_GTSRI";
            this.CB_ENABLESACK_GTSRI.Size = new System.Drawing.Size(376, 22);
            this.CB_ENABLESACK_GTSRI.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 14);
            this.label8.TabIndex = 19;
            this.label8.Text = "SACK Enable:";
            // 
            // CHECK_SMSSACKENABLE
            // 
            this.CHECK_SMSSACKENABLE.AutoSize = true;
            this.CHECK_SMSSACKENABLE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CHECK_SMSSACKENABLE.Location = new System.Drawing.Point(27, 128);
            this.CHECK_SMSSACKENABLE.Name = "CHECK_SMSSACKENABLE";
            this.CHECK_SMSSACKENABLE.Size = new System.Drawing.Size(128, 18);
            this.CHECK_SMSSACKENABLE.TabIndex = 17;
            this.CHECK_SMSSACKENABLE.Text = "SMS ACK Enable";
            this.CHECK_SMSSACKENABLE.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(269, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 14);
            this.label11.TabIndex = 16;
            this.label11.Text = "Minutes";
            // 
            // NUD_HEARTBEAT_GTSRI
            // 
            this.NUD_HEARTBEAT_GTSRI.Location = new System.Drawing.Point(173, 37);
            this.NUD_HEARTBEAT_GTSRI.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_HEARTBEAT_GTSRI.Name = "NUD_HEARTBEAT_GTSRI";
            this.NUD_HEARTBEAT_GTSRI.Size = new System.Drawing.Size(93, 22);
            this.NUD_HEARTBEAT_GTSRI.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 41);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "Heartbeat Interval:";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Backend Server Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.TB_BACKIP_GTSRI);
            this.collapsableGroup2.Controls.Add(this.TB_SMSGATEWAY_GTSRI);
            this.collapsableGroup2.Controls.Add(this.NUD_BACKPORT_GTSRI);
            this.collapsableGroup2.Controls.Add(this.NUD_MAINPORT_GTSRI);
            this.collapsableGroup2.Controls.Add(this.TB_MAINIP_GTSRI);
            this.collapsableGroup2.Controls.Add(this.label6);
            this.collapsableGroup2.Controls.Add(this.label5);
            this.collapsableGroup2.Controls.Add(this.label4);
            this.collapsableGroup2.Controls.Add(this.label3);
            this.collapsableGroup2.Controls.Add(this.label2);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 169);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 185);
            this.collapsableGroup2.TabIndex = 8;
            // 
            // TB_BACKIP_GTSRI
            // 
            this.TB_BACKIP_GTSRI.Location = new System.Drawing.Point(173, 92);
            this.TB_BACKIP_GTSRI.Name = "TB_BACKIP_GTSRI";
            this.TB_BACKIP_GTSRI.Size = new System.Drawing.Size(159, 22);
            this.TB_BACKIP_GTSRI.TabIndex = 20;
            // 
            // TB_SMSGATEWAY_GTSRI
            // 
            this.TB_SMSGATEWAY_GTSRI.Location = new System.Drawing.Point(172, 150);
            this.TB_SMSGATEWAY_GTSRI.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TB_SMSGATEWAY_GTSRI.Name = "TB_SMSGATEWAY_GTSRI";
            this.TB_SMSGATEWAY_GTSRI.Size = new System.Drawing.Size(160, 22);
            this.TB_SMSGATEWAY_GTSRI.TabIndex = 19;
            // 
            // NUD_BACKPORT_GTSRI
            // 
            this.NUD_BACKPORT_GTSRI.Location = new System.Drawing.Point(172, 121);
            this.NUD_BACKPORT_GTSRI.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.NUD_BACKPORT_GTSRI.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_BACKPORT_GTSRI.Name = "NUD_BACKPORT_GTSRI";
            this.NUD_BACKPORT_GTSRI.Size = new System.Drawing.Size(160, 22);
            this.NUD_BACKPORT_GTSRI.TabIndex = 18;
            // 
            // NUD_MAINPORT_GTSRI
            // 
            this.NUD_MAINPORT_GTSRI.Location = new System.Drawing.Point(172, 63);
            this.NUD_MAINPORT_GTSRI.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.NUD_MAINPORT_GTSRI.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_MAINPORT_GTSRI.Name = "NUD_MAINPORT_GTSRI";
            this.NUD_MAINPORT_GTSRI.Size = new System.Drawing.Size(160, 22);
            this.NUD_MAINPORT_GTSRI.TabIndex = 16;
            // 
            // TB_MAINIP_GTSRI
            // 
            this.TB_MAINIP_GTSRI.Location = new System.Drawing.Point(172, 34);
            this.TB_MAINIP_GTSRI.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TB_MAINIP_GTSRI.Name = "TB_MAINIP_GTSRI";
            this.TB_MAINIP_GTSRI.Size = new System.Drawing.Size(296, 22);
            this.TB_MAINIP_GTSRI.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 154);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "SMS Gateway:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 125);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "Backup Server Port:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 96);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "Backup Server IP:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 67);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "Main Server Port:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 38);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "Main Server IP:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CB_MANUALNET_GTSRI);
            this.collapsableGroup1.Controls.Add(this.label16);
            this.collapsableGroup1.Controls.Add(this.CB_REPORTMODE_GTSRI);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.CB_PROTOCLOFORMAT_GTSRI);
            this.collapsableGroup1.Controls.Add(this.label15);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 119);
            this.collapsableGroup1.TabIndex = 7;
            // 
            // CB_MANUALNET_GTSRI
            // 
            this.CB_MANUALNET_GTSRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MANUALNET_GTSRI.FormattingEnabled = true;
            this.CB_MANUALNET_GTSRI.Items.AddRange(new object[] {
            "0: Disable manually register the network",
            "1: Enable manually register the network"});
            this.CB_MANUALNET_GTSRI.Location = new System.Drawing.Point(173, 90);
            this.CB_MANUALNET_GTSRI.Name = "CB_MANUALNET_GTSRI";
            this.CB_MANUALNET_GTSRI.Size = new System.Drawing.Size(442, 22);
            this.CB_MANUALNET_GTSRI.TabIndex = 31;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(27, 94);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 14);
            this.label16.TabIndex = 30;
            this.label16.Text = "Manual Netreg:";
            // 
            // CB_REPORTMODE_GTSRI
            // 
            this.CB_REPORTMODE_GTSRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_REPORTMODE_GTSRI.FormattingEnabled = true;
            this.CB_REPORTMODE_GTSRI.Items.AddRange(new object[] {
            "Stop reporting",
            "TCP short-connection preferred mode",
            "TCP short-connection forced mode",
            "TCP long-connection mode",
            "UDP mode",
            "Force on SMS",
            "UDP with fixed local port mode",
            "Backup server supported TCP long-connection mode"});
            this.CB_REPORTMODE_GTSRI.Location = new System.Drawing.Point(174, 32);
            this.CB_REPORTMODE_GTSRI.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CB_REPORTMODE_GTSRI.Name = "CB_REPORTMODE_GTSRI";
            this.CB_REPORTMODE_GTSRI.Size = new System.Drawing.Size(441, 22);
            this.CB_REPORTMODE_GTSRI.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 38);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Report Mode:";
            // 
            // CB_PROTOCLOFORMAT_GTSRI
            // 
            this.CB_PROTOCLOFORMAT_GTSRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PROTOCLOFORMAT_GTSRI.FormattingEnabled = true;
            this.CB_PROTOCLOFORMAT_GTSRI.Items.AddRange(new object[] {
            "0:ASCII format",
            "1:HEX format"});
            this.CB_PROTOCLOFORMAT_GTSRI.Location = new System.Drawing.Point(173, 61);
            this.CB_PROTOCLOFORMAT_GTSRI.Name = "CB_PROTOCLOFORMAT_GTSRI";
            this.CB_PROTOCLOFORMAT_GTSRI.Size = new System.Drawing.Size(144, 22);
            this.CB_PROTOCLOFORMAT_GTSRI.TabIndex = 27;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(27, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(118, 14);
            this.label15.TabIndex = 26;
            this.label15.Text = "Protocol Format：";
            // 
            // NUD_DNSLOOKUP_GTSRI
            // 
            this.NUD_DNSLOOKUP_GTSRI.Location = new System.Drawing.Point(501, 156);
            this.NUD_DNSLOOKUP_GTSRI.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_DNSLOOKUP_GTSRI.Name = "NUD_DNSLOOKUP_GTSRI";
            this.NUD_DNSLOOKUP_GTSRI.Size = new System.Drawing.Size(93, 22);
            this.NUD_DNSLOOKUP_GTSRI.TabIndex = 24;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(600, 160);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 14);
            this.label17.TabIndex = 25;
            this.label17.Text = "minutes";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(346, 158);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(148, 14);
            this.label18.TabIndex = 23;
            this.label18.Text = "DNS Lookup Interval：";
            // 
            // GL500_GTSRI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Name = "GL500_GTSRI";
            this.Size = new System.Drawing.Size(785, 555);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NETWORKHOLDTIME_GTSRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HEARTBEAT_GTSRI)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BACKPORT_GTSRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAINPORT_GTSRI)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DNSLOOKUP_GTSRI)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label12;
        private CollapsableGroup collapsableGroup1;
        public System.Windows.Forms.ComboBox CB_REPORTMODE_GTSRI;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox TB_SMSGATEWAY_GTSRI;
        public AdvanceNumericUpDown NUD_BACKPORT_GTSRI;
        public AdvanceNumericUpDown NUD_MAINPORT_GTSRI;
        public System.Windows.Forms.TextBox TB_MAINIP_GTSRI;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CollapsableGroup collapsableGroup3;
        public System.Windows.Forms.CheckBox CHECK_SMSSACKENABLE;
        private System.Windows.Forms.Label label11;
        public AdvanceNumericUpDown NUD_HEARTBEAT_GTSRI;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox TB_BACKIP_GTSRI;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        public AdvanceNumericUpDown NUD_NETWORKHOLDTIME_GTSRI;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.ComboBox CB_ENABLESACK_GTSRI;
        public System.Windows.Forms.ComboBox CB_ENABLEBUFFER_GTSRI;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.ComboBox CB_PROTOCLOFORMAT_GTSRI;
        public System.Windows.Forms.ComboBox CB_MANUALNET_GTSRI;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        public AdvanceNumericUpDown NUD_DNSLOOKUP_GTSRI;
    }
}

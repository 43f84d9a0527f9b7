namespace SelriTra
{
    partial class GL500_GTQSS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.collapsableGroup4 = new CollapsableGroup();
            this.label15 = new System.Windows.Forms.Label();
            this.NUD_NETWORKHOLDTIME_GTQSS = new AdvanceNumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.CB_ENABLEBUFFER_GTQSS = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CB_ENABLESACK_GTQSS = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CHECK_SMSACKENABLE_GTQSS = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.NUD_HEARTBEAT_GTQSS = new AdvanceNumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new CollapsableGroup();
            this.TB_BACKIP_GTQSS = new System.Windows.Forms.TextBox();
            this.TB_SMSGATEWAY_GTQSS = new System.Windows.Forms.TextBox();
            this.NUD_BACKPORT_GTQSS = new AdvanceNumericUpDown();
            this.NUD_MAINPORT_GTQSS = new AdvanceNumericUpDown();
            this.TB_MAINIP_GTQSS = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.TB_PASSWORD_GTQSS = new System.Windows.Forms.TextBox();
            this.TB_USERNAME_GTQSS = new System.Windows.Forms.TextBox();
            this.TB_APN_GTQSS = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.CB_PROTOCLOFORMAT_GTQSS = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.CB_REPORTMODE_GTQSS = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NETWORKHOLDTIME_GTQSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HEARTBEAT_GTQSS)).BeginInit();
            this.collapsableGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BACKPORT_GTQSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAINPORT_GTQSS)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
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
            this.label12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(101, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(692, 14);
            this.label12.TabIndex = 1;
            this.label12.Text = "is used to configure the parameters of network connection and backend server information in one command.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(20, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "AT+GTQSS";
            // 
            // collapsableGroup4
            // 
            this.collapsableGroup4.Caption = "Other Settings";
            this.collapsableGroup4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup4.Controls.Add(this.label15);
            this.collapsableGroup4.Controls.Add(this.NUD_NETWORKHOLDTIME_GTQSS);
            this.collapsableGroup4.Controls.Add(this.label17);
            this.collapsableGroup4.Controls.Add(this.CB_ENABLEBUFFER_GTQSS);
            this.collapsableGroup4.Controls.Add(this.label14);
            this.collapsableGroup4.Controls.Add(this.CB_ENABLESACK_GTQSS);
            this.collapsableGroup4.Controls.Add(this.label10);
            this.collapsableGroup4.Controls.Add(this.CHECK_SMSACKENABLE_GTQSS);
            this.collapsableGroup4.Controls.Add(this.label13);
            this.collapsableGroup4.Controls.Add(this.NUD_HEARTBEAT_GTQSS);
            this.collapsableGroup4.Controls.Add(this.label16);
            this.collapsableGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup4.Location = new System.Drawing.Point(0, 454);
            this.collapsableGroup4.Name = "collapsableGroup4";
            this.collapsableGroup4.Size = new System.Drawing.Size(785, 179);
            this.collapsableGroup4.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(296, 151);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 14);
            this.label15.TabIndex = 36;
            this.label15.Text = "Seconds";
            // 
            // NUD_NETWORKHOLDTIME_GTQSS
            // 
            this.NUD_NETWORKHOLDTIME_GTQSS.Location = new System.Drawing.Point(200, 147);
            this.NUD_NETWORKHOLDTIME_GTQSS.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_NETWORKHOLDTIME_GTQSS.Name = "NUD_NETWORKHOLDTIME_GTQSS";
            this.NUD_NETWORKHOLDTIME_GTQSS.Size = new System.Drawing.Size(93, 22);
            this.NUD_NETWORKHOLDTIME_GTQSS.TabIndex = 35;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(36, 151);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(160, 14);
            this.label17.TabIndex = 34;
            this.label17.Text = "PSM Network Hold Time:";
            // 
            // CB_ENABLEBUFFER_GTQSS
            // 
            this.CB_ENABLEBUFFER_GTQSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ENABLEBUFFER_GTQSS.FormattingEnabled = true;
            this.CB_ENABLEBUFFER_GTQSS.Items.AddRange(new object[] {
            "0: Disable the BUFFER function",
            "1: Enable the BUFFER function",
            "2: High priority—Enable the buffer report function"});
            this.CB_ENABLEBUFFER_GTQSS.Location = new System.Drawing.Point(143, 91);
            this.CB_ENABLEBUFFER_GTQSS.Name = "CB_ENABLEBUFFER_GTQSS";
            this.CB_ENABLEBUFFER_GTQSS.Size = new System.Drawing.Size(376, 22);
            this.CB_ENABLEBUFFER_GTQSS.TabIndex = 33;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(34, 95);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 14);
            this.label14.TabIndex = 32;
            this.label14.Text = "Buffer Mode:";
            // 
            // CB_ENABLESACK_GTQSS
            // 
            this.CB_ENABLESACK_GTQSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ENABLESACK_GTQSS.FormattingEnabled = true;
            this.CB_ENABLESACK_GTQSS.Items.AddRange(new object[] {
            "Disable SACK",
            "Receive SACK and check",
            "Receive SACK but not check"});
            this.CB_ENABLESACK_GTQSS.Location = new System.Drawing.Point(143, 61);
            this.CB_ENABLESACK_GTQSS.Name = "CB_ENABLESACK_GTQSS";
            this.CB_ENABLESACK_GTQSS.Size = new System.Drawing.Size(376, 22);
            this.CB_ENABLESACK_GTQSS.TabIndex = 31;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 14);
            this.label10.TabIndex = 30;
            this.label10.Text = "SACK Enable:";
            // 
            // CHECK_SMSACKENABLE_GTQSS
            // 
            this.CHECK_SMSACKENABLE_GTQSS.AutoSize = true;
            this.CHECK_SMSACKENABLE_GTQSS.Location = new System.Drawing.Point(34, 123);
            this.CHECK_SMSACKENABLE_GTQSS.Name = "CHECK_SMSACKENABLE_GTQSS";
            this.CHECK_SMSACKENABLE_GTQSS.Size = new System.Drawing.Size(128, 18);
            this.CHECK_SMSACKENABLE_GTQSS.TabIndex = 28;
            this.CHECK_SMSACKENABLE_GTQSS.Text = "SMS ACK Enable";
            this.CHECK_SMSACKENABLE_GTQSS.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(268, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 14);
            this.label13.TabIndex = 24;
            this.label13.Text = "Minutes";
            // 
            // NUD_HEARTBEAT_GTQSS
            // 
            this.NUD_HEARTBEAT_GTQSS.Location = new System.Drawing.Point(172, 33);
            this.NUD_HEARTBEAT_GTQSS.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_HEARTBEAT_GTQSS.Name = "NUD_HEARTBEAT_GTQSS";
            this.NUD_HEARTBEAT_GTQSS.Size = new System.Drawing.Size(93, 22);
            this.NUD_HEARTBEAT_GTQSS.TabIndex = 21;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(34, 36);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(129, 14);
            this.label16.TabIndex = 18;
            this.label16.Text = "Heartbeat Interval:";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Backend Server Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.TB_BACKIP_GTQSS);
            this.collapsableGroup3.Controls.Add(this.TB_SMSGATEWAY_GTQSS);
            this.collapsableGroup3.Controls.Add(this.NUD_BACKPORT_GTQSS);
            this.collapsableGroup3.Controls.Add(this.NUD_MAINPORT_GTQSS);
            this.collapsableGroup3.Controls.Add(this.TB_MAINIP_GTQSS);
            this.collapsableGroup3.Controls.Add(this.label9);
            this.collapsableGroup3.Controls.Add(this.label8);
            this.collapsableGroup3.Controls.Add(this.label7);
            this.collapsableGroup3.Controls.Add(this.label6);
            this.collapsableGroup3.Controls.Add(this.label5);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 271);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(785, 183);
            this.collapsableGroup3.TabIndex = 11;
            // 
            // TB_BACKIP_GTQSS
            // 
            this.TB_BACKIP_GTQSS.Location = new System.Drawing.Point(165, 92);
            this.TB_BACKIP_GTQSS.Name = "TB_BACKIP_GTQSS";
            this.TB_BACKIP_GTQSS.Size = new System.Drawing.Size(273, 22);
            this.TB_BACKIP_GTQSS.TabIndex = 21;
            // 
            // TB_SMSGATEWAY_GTQSS
            // 
            this.TB_SMSGATEWAY_GTQSS.Location = new System.Drawing.Point(165, 150);
            this.TB_SMSGATEWAY_GTQSS.Name = "TB_SMSGATEWAY_GTQSS";
            this.TB_SMSGATEWAY_GTQSS.Size = new System.Drawing.Size(160, 22);
            this.TB_SMSGATEWAY_GTQSS.TabIndex = 20;
            // 
            // NUD_BACKPORT_GTQSS
            // 
            this.NUD_BACKPORT_GTQSS.Location = new System.Drawing.Point(165, 121);
            this.NUD_BACKPORT_GTQSS.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_BACKPORT_GTQSS.Name = "NUD_BACKPORT_GTQSS";
            this.NUD_BACKPORT_GTQSS.Size = new System.Drawing.Size(102, 22);
            this.NUD_BACKPORT_GTQSS.TabIndex = 19;
            // 
            // NUD_MAINPORT_GTQSS
            // 
            this.NUD_MAINPORT_GTQSS.Location = new System.Drawing.Point(165, 63);
            this.NUD_MAINPORT_GTQSS.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_MAINPORT_GTQSS.Name = "NUD_MAINPORT_GTQSS";
            this.NUD_MAINPORT_GTQSS.Size = new System.Drawing.Size(102, 22);
            this.NUD_MAINPORT_GTQSS.TabIndex = 17;
            // 
            // TB_MAINIP_GTQSS
            // 
            this.TB_MAINIP_GTQSS.Location = new System.Drawing.Point(165, 34);
            this.TB_MAINIP_GTQSS.Name = "TB_MAINIP_GTQSS";
            this.TB_MAINIP_GTQSS.Size = new System.Drawing.Size(275, 22);
            this.TB_MAINIP_GTQSS.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 154);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "SMS Gateway:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 125);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 14);
            this.label8.TabIndex = 14;
            this.label8.Text = "Backup Server Port:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 96);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "Backup Server IP:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 67);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "Main Server Port:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 38);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 14);
            this.label5.TabIndex = 11;
            this.label5.Text = "Main Server IP:";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "WCDMA Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.TB_PASSWORD_GTQSS);
            this.collapsableGroup2.Controls.Add(this.TB_USERNAME_GTQSS);
            this.collapsableGroup2.Controls.Add(this.TB_APN_GTQSS);
            this.collapsableGroup2.Controls.Add(this.label4);
            this.collapsableGroup2.Controls.Add(this.label3);
            this.collapsableGroup2.Controls.Add(this.label2);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 146);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 125);
            this.collapsableGroup2.TabIndex = 10;
            // 
            // TB_PASSWORD_GTQSS
            // 
            this.TB_PASSWORD_GTQSS.Location = new System.Drawing.Point(196, 89);
            this.TB_PASSWORD_GTQSS.MaxLength = 30;
            this.TB_PASSWORD_GTQSS.Name = "TB_PASSWORD_GTQSS";
            this.TB_PASSWORD_GTQSS.Size = new System.Drawing.Size(201, 22);
            this.TB_PASSWORD_GTQSS.TabIndex = 11;
            // 
            // TB_USERNAME_GTQSS
            // 
            this.TB_USERNAME_GTQSS.Location = new System.Drawing.Point(195, 60);
            this.TB_USERNAME_GTQSS.MaxLength = 30;
            this.TB_USERNAME_GTQSS.Name = "TB_USERNAME_GTQSS";
            this.TB_USERNAME_GTQSS.Size = new System.Drawing.Size(202, 22);
            this.TB_USERNAME_GTQSS.TabIndex = 10;
            // 
            // TB_APN_GTQSS
            // 
            this.TB_APN_GTQSS.Location = new System.Drawing.Point(196, 31);
            this.TB_APN_GTQSS.MaxLength = 64;
            this.TB_APN_GTQSS.Name = "TB_APN_GTQSS";
            this.TB_APN_GTQSS.Size = new System.Drawing.Size(364, 22);
            this.TB_APN_GTQSS.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 93);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(162, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "LTE APN User Password:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 64);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "LTE APN User Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 35);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "LTE APN:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CB_PROTOCLOFORMAT_GTQSS);
            this.collapsableGroup1.Controls.Add(this.label18);
            this.collapsableGroup1.Controls.Add(this.CB_REPORTMODE_GTQSS);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 96);
            this.collapsableGroup1.TabIndex = 9;
            // 
            // CB_PROTOCLOFORMAT_GTQSS
            // 
            this.CB_PROTOCLOFORMAT_GTQSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PROTOCLOFORMAT_GTQSS.FormattingEnabled = true;
            this.CB_PROTOCLOFORMAT_GTQSS.Items.AddRange(new object[] {
            "0:ASCII format",
            "1:HEX format"});
            this.CB_PROTOCLOFORMAT_GTQSS.Location = new System.Drawing.Point(147, 66);
            this.CB_PROTOCLOFORMAT_GTQSS.Name = "CB_PROTOCLOFORMAT_GTQSS";
            this.CB_PROTOCLOFORMAT_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.CB_PROTOCLOFORMAT_GTQSS.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(27, 69);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(111, 14);
            this.label18.TabIndex = 4;
            this.label18.Text = "Protocol Format:";
            // 
            // CB_REPORTMODE_GTQSS
            // 
            this.CB_REPORTMODE_GTQSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_REPORTMODE_GTQSS.FormattingEnabled = true;
            this.CB_REPORTMODE_GTQSS.Items.AddRange(new object[] {
            "Stop reporting",
            "TCP short-connection preferred mode",
            "TCP short-connection forced mode",
            "TCP long-connection mode",
            "UDP mode",
            "Force on SMS",
            "UDP with fixed local port mode",
            "Backup server supported TCP long-connection mode"});
            this.CB_REPORTMODE_GTQSS.Location = new System.Drawing.Point(147, 35);
            this.CB_REPORTMODE_GTQSS.Name = "CB_REPORTMODE_GTQSS";
            this.CB_REPORTMODE_GTQSS.Size = new System.Drawing.Size(363, 22);
            this.CB_REPORTMODE_GTQSS.TabIndex = 3;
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
            // GL500_GTQSS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup4);
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GL500_GTQSS";
            this.Size = new System.Drawing.Size(785, 638);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup4.ResumeLayout(false);
            this.collapsableGroup4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NETWORKHOLDTIME_GTQSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HEARTBEAT_GTQSS)).EndInit();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BACKPORT_GTQSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAINPORT_GTQSS)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private CollapsableGroup collapsableGroup1;
        public System.Windows.Forms.ComboBox CB_REPORTMODE_GTQSS;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup2;
        public System.Windows.Forms.TextBox TB_PASSWORD_GTQSS;
        public System.Windows.Forms.TextBox TB_USERNAME_GTQSS;
        public System.Windows.Forms.TextBox TB_APN_GTQSS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CollapsableGroup collapsableGroup3;
        public System.Windows.Forms.TextBox TB_SMSGATEWAY_GTQSS;
        public AdvanceNumericUpDown NUD_BACKPORT_GTQSS;
        public AdvanceNumericUpDown NUD_MAINPORT_GTQSS;
        public System.Windows.Forms.TextBox TB_MAINIP_GTQSS;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private CollapsableGroup collapsableGroup4;
        private System.Windows.Forms.Label label13;
        public AdvanceNumericUpDown NUD_HEARTBEAT_GTQSS;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox TB_BACKIP_GTQSS;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        public AdvanceNumericUpDown NUD_NETWORKHOLDTIME_GTQSS;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.CheckBox CHECK_SMSACKENABLE_GTQSS;
        public System.Windows.Forms.ComboBox CB_ENABLESACK_GTQSS;
        public System.Windows.Forms.ComboBox CB_ENABLEBUFFER_GTQSS;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.ComboBox CB_PROTOCLOFORMAT_GTQSS;
    }
}

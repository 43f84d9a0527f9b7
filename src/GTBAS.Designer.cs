namespace SelriTra
{
    partial class GTBAS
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.PANEL_TYPE7 = new SelriTra.CollapsableGroup();
            this.label15 = new System.Windows.Forms.Label();
            this.CB_TEMPMODE_2_GTBAS = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.NUD_LOWTEMP_GTBAS = new SelriTra.AdvanceNumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.NUD_HIGHTEMP_GTBAS = new SelriTra.AdvanceNumericUpDown();
            this.NUD_SENDINTERVAL_GTBAS = new SelriTra.AdvanceNumericUpDown();
            this.NUD_VALIDITY_GTBAS = new SelriTra.AdvanceNumericUpDown();
            this.PANEL_TYPE6 = new SelriTra.CollapsableGroup();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.NUD_HIGHTEMP3_GTBAS = new SelriTra.AdvanceNumericUpDown();
            this.NUD_LOWTEMP3_GTBAS = new SelriTra.AdvanceNumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.CB_HUMMODE_GTBAS = new System.Windows.Forms.ComboBox();
            this.NUD_SENDINTERVAL2_GTBAS = new SelriTra.AdvanceNumericUpDown();
            this.NUD_VALIDITY2_GTBAS = new SelriTra.AdvanceNumericUpDown();
            this.NUD_HIGHTEMP2_GTBAS = new SelriTra.AdvanceNumericUpDown();
            this.NUD_LOWTEMP2_GTBAS = new SelriTra.AdvanceNumericUpDown();
            this.CB_TEMPMODE_GTBAS = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new SelriTra.CollapsableGroup();
            this.CB_ACCESSMODEL_GTBAS = new System.Windows.Forms.ComboBox();
            this.CB_NUMBER = new System.Windows.Forms.ComboBox();
            this.CB_ACCESSORYAVAILABLEREPORT = new System.Windows.Forms.ComboBox();
            this.TB_ACCESSMAC_GTBAS = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_LOWVOLT_GTBTS = new SelriTra.AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_READINTERVAL_GTBTS = new SelriTra.AdvanceNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CHECKLB_APPEND_GTBAS = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_ACCESSNAME_GTBAS = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_INDEX_GTBAS = new System.Windows.Forms.ComboBox();
            this.CB_ACCESSTYPE_GTBAS = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.PANEL_TYPE7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWTEMP_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHTEMP_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENDINTERVAL_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY_GTBAS)).BeginInit();
            this.PANEL_TYPE6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHTEMP3_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWTEMP3_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENDINTERVAL2_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY2_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHTEMP2_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWTEMP2_GTBAS)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWVOLT_GTBTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_READINTERVAL_GTBTS)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(751, 50);
            this.panel1.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(94, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(909, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = "is used to scan or connect the device with Bluetooth accessories which contain so" +
                "me effective data, such as humidity, temperature or fuel level";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(15, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(79, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "AT+GTBAS";
            // 
            // PANEL_TYPE7
            // 
            this.PANEL_TYPE7.Caption = "Settings ";
            this.PANEL_TYPE7.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PANEL_TYPE7.Controls.Add(this.label15);
            this.PANEL_TYPE7.Controls.Add(this.CB_TEMPMODE_2_GTBAS);
            this.PANEL_TYPE7.Controls.Add(this.label16);
            this.PANEL_TYPE7.Controls.Add(this.label17);
            this.PANEL_TYPE7.Controls.Add(this.NUD_LOWTEMP_GTBAS);
            this.PANEL_TYPE7.Controls.Add(this.label18);
            this.PANEL_TYPE7.Controls.Add(this.label34);
            this.PANEL_TYPE7.Controls.Add(this.label19);
            this.PANEL_TYPE7.Controls.Add(this.label33);
            this.PANEL_TYPE7.Controls.Add(this.label22);
            this.PANEL_TYPE7.Controls.Add(this.label20);
            this.PANEL_TYPE7.Controls.Add(this.NUD_HIGHTEMP_GTBAS);
            this.PANEL_TYPE7.Controls.Add(this.NUD_SENDINTERVAL_GTBAS);
            this.PANEL_TYPE7.Controls.Add(this.NUD_VALIDITY_GTBAS);
            this.PANEL_TYPE7.Dock = System.Windows.Forms.DockStyle.Top;
            this.PANEL_TYPE7.ExpandToSize = new System.Drawing.Size(0, 0);
            this.PANEL_TYPE7.Location = new System.Drawing.Point(0, 667);
            this.PANEL_TYPE7.Name = "PANEL_TYPE7";
            this.PANEL_TYPE7.Size = new System.Drawing.Size(751, 162);
            this.PANEL_TYPE7.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(25, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 14);
            this.label15.TabIndex = 59;
            this.label15.Text = "Temp Mode:";
            // 
            // CB_TEMPMODE_2_GTBAS
            // 
            this.CB_TEMPMODE_2_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TEMPMODE_2_GTBAS.FormattingEnabled = true;
            this.CB_TEMPMODE_2_GTBAS.Items.AddRange(new object[] {
            "0: disable",
            "1: report regularly in range",
            "2: report regularly out range",
            "3: report once exit/enter"});
            this.CB_TEMPMODE_2_GTBAS.Location = new System.Drawing.Point(112, 45);
            this.CB_TEMPMODE_2_GTBAS.Name = "CB_TEMPMODE_2_GTBAS";
            this.CB_TEMPMODE_2_GTBAS.Size = new System.Drawing.Size(204, 22);
            this.CB_TEMPMODE_2_GTBAS.TabIndex = 64;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(25, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(123, 14);
            this.label16.TabIndex = 60;
            this.label16.Text = "Low Temperature:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(25, 123);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(125, 14);
            this.label17.TabIndex = 61;
            this.label17.Text = "High Temperature:";
            // 
            // NUD_LOWTEMP_GTBAS
            // 
            this.NUD_LOWTEMP_GTBAS.Location = new System.Drawing.Point(164, 78);
            this.NUD_LOWTEMP_GTBAS.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.NUD_LOWTEMP_GTBAS.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NUD_LOWTEMP_GTBAS.Name = "NUD_LOWTEMP_GTBAS";
            this.NUD_LOWTEMP_GTBAS.Size = new System.Drawing.Size(70, 22);
            this.NUD_LOWTEMP_GTBAS.TabIndex = 65;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(297, 122);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(97, 14);
            this.label18.TabIndex = 63;
            this.label18.Text = "Send Interval:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(522, 123);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(59, 14);
            this.label34.TabIndex = 72;
            this.label34.Text = "seconds";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(297, 82);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 14);
            this.label19.TabIndex = 62;
            this.label19.Text = "Validity:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(240, 82);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(19, 14);
            this.label33.TabIndex = 71;
            this.label33.Text = "℃";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(240, 125);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(19, 14);
            this.label22.TabIndex = 70;
            this.label22.Text = "℃";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(486, 82);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 14);
            this.label20.TabIndex = 69;
            this.label20.Text = "seconds";
            // 
            // NUD_HIGHTEMP_GTBAS
            // 
            this.NUD_HIGHTEMP_GTBAS.Location = new System.Drawing.Point(164, 122);
            this.NUD_HIGHTEMP_GTBAS.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.NUD_HIGHTEMP_GTBAS.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NUD_HIGHTEMP_GTBAS.Name = "NUD_HIGHTEMP_GTBAS";
            this.NUD_HIGHTEMP_GTBAS.Size = new System.Drawing.Size(70, 22);
            this.NUD_HIGHTEMP_GTBAS.TabIndex = 66;
            this.NUD_HIGHTEMP_GTBAS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // NUD_SENDINTERVAL_GTBAS
            // 
            this.NUD_SENDINTERVAL_GTBAS.Location = new System.Drawing.Point(396, 119);
            this.NUD_SENDINTERVAL_GTBAS.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_SENDINTERVAL_GTBAS.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_SENDINTERVAL_GTBAS.Name = "NUD_SENDINTERVAL_GTBAS";
            this.NUD_SENDINTERVAL_GTBAS.Size = new System.Drawing.Size(120, 22);
            this.NUD_SENDINTERVAL_GTBAS.TabIndex = 68;
            this.NUD_SENDINTERVAL_GTBAS.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // NUD_VALIDITY_GTBAS
            // 
            this.NUD_VALIDITY_GTBAS.Location = new System.Drawing.Point(360, 80);
            this.NUD_VALIDITY_GTBAS.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_VALIDITY_GTBAS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_VALIDITY_GTBAS.Name = "NUD_VALIDITY_GTBAS";
            this.NUD_VALIDITY_GTBAS.Size = new System.Drawing.Size(120, 22);
            this.NUD_VALIDITY_GTBAS.TabIndex = 67;
            this.NUD_VALIDITY_GTBAS.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // PANEL_TYPE6
            // 
            this.PANEL_TYPE6.Caption = "Settings ";
            this.PANEL_TYPE6.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PANEL_TYPE6.Controls.Add(this.label32);
            this.PANEL_TYPE6.Controls.Add(this.label29);
            this.PANEL_TYPE6.Controls.Add(this.NUD_HIGHTEMP3_GTBAS);
            this.PANEL_TYPE6.Controls.Add(this.NUD_LOWTEMP3_GTBAS);
            this.PANEL_TYPE6.Controls.Add(this.label11);
            this.PANEL_TYPE6.Controls.Add(this.label12);
            this.PANEL_TYPE6.Controls.Add(this.label21);
            this.PANEL_TYPE6.Controls.Add(this.label23);
            this.PANEL_TYPE6.Controls.Add(this.CB_HUMMODE_GTBAS);
            this.PANEL_TYPE6.Controls.Add(this.NUD_SENDINTERVAL2_GTBAS);
            this.PANEL_TYPE6.Controls.Add(this.NUD_VALIDITY2_GTBAS);
            this.PANEL_TYPE6.Controls.Add(this.NUD_HIGHTEMP2_GTBAS);
            this.PANEL_TYPE6.Controls.Add(this.NUD_LOWTEMP2_GTBAS);
            this.PANEL_TYPE6.Controls.Add(this.CB_TEMPMODE_GTBAS);
            this.PANEL_TYPE6.Controls.Add(this.label24);
            this.PANEL_TYPE6.Controls.Add(this.label25);
            this.PANEL_TYPE6.Controls.Add(this.label26);
            this.PANEL_TYPE6.Controls.Add(this.label27);
            this.PANEL_TYPE6.Controls.Add(this.label28);
            this.PANEL_TYPE6.Dock = System.Windows.Forms.DockStyle.Top;
            this.PANEL_TYPE6.ExpandToSize = new System.Drawing.Size(0, 0);
            this.PANEL_TYPE6.Location = new System.Drawing.Point(0, 518);
            this.PANEL_TYPE6.Name = "PANEL_TYPE6";
            this.PANEL_TYPE6.Size = new System.Drawing.Size(751, 149);
            this.PANEL_TYPE6.TabIndex = 15;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(394, 122);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(20, 14);
            this.label32.TabIndex = 77;
            this.label32.Text = "%";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(396, 81);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 14);
            this.label29.TabIndex = 76;
            this.label29.Text = "%";
            // 
            // NUD_HIGHTEMP3_GTBAS
            // 
            this.NUD_HIGHTEMP3_GTBAS.Location = new System.Drawing.Point(322, 118);
            this.NUD_HIGHTEMP3_GTBAS.Name = "NUD_HIGHTEMP3_GTBAS";
            this.NUD_HIGHTEMP3_GTBAS.Size = new System.Drawing.Size(70, 22);
            this.NUD_HIGHTEMP3_GTBAS.TabIndex = 75;
            this.NUD_HIGHTEMP3_GTBAS.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // NUD_LOWTEMP3_GTBAS
            // 
            this.NUD_LOWTEMP3_GTBAS.Location = new System.Drawing.Point(322, 76);
            this.NUD_LOWTEMP3_GTBAS.Name = "NUD_LOWTEMP3_GTBAS";
            this.NUD_LOWTEMP3_GTBAS.Size = new System.Drawing.Size(70, 22);
            this.NUD_LOWTEMP3_GTBAS.TabIndex = 74;
            this.NUD_LOWTEMP3_GTBAS.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(664, 122);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 14);
            this.label11.TabIndex = 72;
            this.label11.Text = "seconds";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(297, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 14);
            this.label12.TabIndex = 71;
            this.label12.Text = "℃";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(297, 121);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(19, 14);
            this.label21.TabIndex = 70;
            this.label21.Text = "℃";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(628, 81);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 14);
            this.label23.TabIndex = 69;
            this.label23.Text = "seconds";
            // 
            // CB_HUMMODE_GTBAS
            // 
            this.CB_HUMMODE_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HUMMODE_GTBAS.FormattingEnabled = true;
            this.CB_HUMMODE_GTBAS.Items.AddRange(new object[] {
            "0: disable",
            "1: report regularly in range",
            "2: report regularly out range",
            "3: report once exit/enter"});
            this.CB_HUMMODE_GTBAS.Location = new System.Drawing.Point(410, 38);
            this.CB_HUMMODE_GTBAS.Name = "CB_HUMMODE_GTBAS";
            this.CB_HUMMODE_GTBAS.Size = new System.Drawing.Size(204, 22);
            this.CB_HUMMODE_GTBAS.TabIndex = 73;
            // 
            // NUD_SENDINTERVAL2_GTBAS
            // 
            this.NUD_SENDINTERVAL2_GTBAS.Location = new System.Drawing.Point(538, 118);
            this.NUD_SENDINTERVAL2_GTBAS.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_SENDINTERVAL2_GTBAS.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_SENDINTERVAL2_GTBAS.Name = "NUD_SENDINTERVAL2_GTBAS";
            this.NUD_SENDINTERVAL2_GTBAS.Size = new System.Drawing.Size(120, 22);
            this.NUD_SENDINTERVAL2_GTBAS.TabIndex = 68;
            this.NUD_SENDINTERVAL2_GTBAS.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // NUD_VALIDITY2_GTBAS
            // 
            this.NUD_VALIDITY2_GTBAS.Location = new System.Drawing.Point(502, 79);
            this.NUD_VALIDITY2_GTBAS.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_VALIDITY2_GTBAS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_VALIDITY2_GTBAS.Name = "NUD_VALIDITY2_GTBAS";
            this.NUD_VALIDITY2_GTBAS.Size = new System.Drawing.Size(120, 22);
            this.NUD_VALIDITY2_GTBAS.TabIndex = 67;
            this.NUD_VALIDITY2_GTBAS.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // NUD_HIGHTEMP2_GTBAS
            // 
            this.NUD_HIGHTEMP2_GTBAS.Location = new System.Drawing.Point(221, 118);
            this.NUD_HIGHTEMP2_GTBAS.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.NUD_HIGHTEMP2_GTBAS.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            this.NUD_HIGHTEMP2_GTBAS.Name = "NUD_HIGHTEMP2_GTBAS";
            this.NUD_HIGHTEMP2_GTBAS.Size = new System.Drawing.Size(70, 22);
            this.NUD_HIGHTEMP2_GTBAS.TabIndex = 66;
            this.NUD_HIGHTEMP2_GTBAS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // NUD_LOWTEMP2_GTBAS
            // 
            this.NUD_LOWTEMP2_GTBAS.Location = new System.Drawing.Point(221, 74);
            this.NUD_LOWTEMP2_GTBAS.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.NUD_LOWTEMP2_GTBAS.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            this.NUD_LOWTEMP2_GTBAS.Name = "NUD_LOWTEMP2_GTBAS";
            this.NUD_LOWTEMP2_GTBAS.Size = new System.Drawing.Size(70, 22);
            this.NUD_LOWTEMP2_GTBAS.TabIndex = 65;
            // 
            // CB_TEMPMODE_GTBAS
            // 
            this.CB_TEMPMODE_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TEMPMODE_GTBAS.FormattingEnabled = true;
            this.CB_TEMPMODE_GTBAS.Items.AddRange(new object[] {
            "0: disable",
            "1: report regularly in range",
            "2: report regularly out range",
            "3: report once exit/enter"});
            this.CB_TEMPMODE_GTBAS.Location = new System.Drawing.Point(188, 38);
            this.CB_TEMPMODE_GTBAS.Name = "CB_TEMPMODE_GTBAS";
            this.CB_TEMPMODE_GTBAS.Size = new System.Drawing.Size(204, 22);
            this.CB_TEMPMODE_GTBAS.TabIndex = 64;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(439, 81);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(57, 14);
            this.label24.TabIndex = 62;
            this.label24.Text = "Validity:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(439, 121);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(97, 14);
            this.label25.TabIndex = 63;
            this.label25.Text = "Send Interval:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(25, 41);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(163, 14);
            this.label26.TabIndex = 59;
            this.label26.Text = "Temp Mode | Hum Mode:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(25, 121);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(192, 14);
            this.label27.TabIndex = 61;
            this.label27.Text = "High Temperature | Humidity:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(25, 78);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(190, 14);
            this.label28.TabIndex = 60;
            this.label28.Text = "Low Temperature | Humidity:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CB_ACCESSMODEL_GTBAS);
            this.collapsableGroup1.Controls.Add(this.CB_NUMBER);
            this.collapsableGroup1.Controls.Add(this.CB_ACCESSORYAVAILABLEREPORT);
            this.collapsableGroup1.Controls.Add(this.TB_ACCESSMAC_GTBAS);
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.NUD_LOWVOLT_GTBTS);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.NUD_READINTERVAL_GTBTS);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.CHECKLB_APPEND_GTBAS);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.TB_ACCESSNAME_GTBAS);
            this.collapsableGroup1.Controls.Add(this.label13);
            this.collapsableGroup1.Controls.Add(this.label14);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.CB_INDEX_GTBAS);
            this.collapsableGroup1.Controls.Add(this.CB_ACCESSTYPE_GTBAS);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(751, 468);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // CB_ACCESSMODEL_GTBAS
            // 
            this.CB_ACCESSMODEL_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ACCESSMODEL_GTBAS.FormattingEnabled = true;
            this.CB_ACCESSMODEL_GTBAS.Items.AddRange(new object[] {
            "0: WTH300"});
            this.CB_ACCESSMODEL_GTBAS.Location = new System.Drawing.Point(139, 111);
            this.CB_ACCESSMODEL_GTBAS.Name = "CB_ACCESSMODEL_GTBAS";
            this.CB_ACCESSMODEL_GTBAS.Size = new System.Drawing.Size(135, 22);
            this.CB_ACCESSMODEL_GTBAS.TabIndex = 59;
            // 
            // CB_NUMBER
            // 
            this.CB_NUMBER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_NUMBER.FormattingEnabled = true;
            this.CB_NUMBER.Items.AddRange(new object[] {
            "",
            "1"});
            this.CB_NUMBER.Location = new System.Drawing.Point(283, 404);
            this.CB_NUMBER.Name = "CB_NUMBER";
            this.CB_NUMBER.Size = new System.Drawing.Size(135, 22);
            this.CB_NUMBER.TabIndex = 59;
            // 
            // CB_ACCESSORYAVAILABLEREPORT
            // 
            this.CB_ACCESSORYAVAILABLEREPORT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ACCESSORYAVAILABLEREPORT.FormattingEnabled = true;
            this.CB_ACCESSORYAVAILABLEREPORT.Items.AddRange(new object[] {
            "0: Do not report +RESP:GTBAA event to backend server",
            "1: Report +RESP:GTBAA event to backend server"});
            this.CB_ACCESSORYAVAILABLEREPORT.Location = new System.Drawing.Point(207, 435);
            this.CB_ACCESSORYAVAILABLEREPORT.Name = "CB_ACCESSORYAVAILABLEREPORT";
            this.CB_ACCESSORYAVAILABLEREPORT.Size = new System.Drawing.Size(407, 22);
            this.CB_ACCESSORYAVAILABLEREPORT.TabIndex = 59;
            // 
            // TB_ACCESSMAC_GTBAS
            // 
            this.TB_ACCESSMAC_GTBAS.Location = new System.Drawing.Point(139, 179);
            this.TB_ACCESSMAC_GTBAS.MaxLength = 20;
            this.TB_ACCESSMAC_GTBAS.Name = "TB_ACCESSMAC_GTBAS";
            this.TB_ACCESSMAC_GTBAS.Size = new System.Drawing.Size(313, 22);
            this.TB_ACCESSMAC_GTBAS.TabIndex = 58;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(312, 371);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 14);
            this.label10.TabIndex = 57;
            this.label10.Text = "mv";
            // 
            // NUD_LOWVOLT_GTBTS
            // 
            this.NUD_LOWVOLT_GTBTS.Location = new System.Drawing.Point(189, 367);
            this.NUD_LOWVOLT_GTBTS.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.NUD_LOWVOLT_GTBTS.Name = "NUD_LOWVOLT_GTBTS";
            this.NUD_LOWVOLT_GTBTS.Size = new System.Drawing.Size(116, 22);
            this.NUD_LOWVOLT_GTBTS.TabIndex = 56;
            this.NUD_LOWVOLT_GTBTS.Value = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 371);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(163, 14);
            this.label8.TabIndex = 55;
            this.label8.Text = "Low Voltage Threshold：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(261, 337);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 14);
            this.label9.TabIndex = 54;
            this.label9.Text = "seconds";
            // 
            // NUD_READINTERVAL_GTBTS
            // 
            this.NUD_READINTERVAL_GTBTS.Location = new System.Drawing.Point(139, 333);
            this.NUD_READINTERVAL_GTBTS.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_READINTERVAL_GTBTS.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_READINTERVAL_GTBTS.Name = "NUD_READINTERVAL_GTBTS";
            this.NUD_READINTERVAL_GTBTS.Size = new System.Drawing.Size(116, 22);
            this.NUD_READINTERVAL_GTBTS.TabIndex = 53;
            this.NUD_READINTERVAL_GTBTS.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 337);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 14);
            this.label7.TabIndex = 52;
            this.label7.Text = "Read Interval:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 14);
            this.label6.TabIndex = 29;
            this.label6.Text = "Append Mask:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 14);
            this.label5.TabIndex = 28;
            this.label5.Text = "Accessory MAC:";
            // 
            // CHECKLB_APPEND_GTBAS
            // 
            this.CHECKLB_APPEND_GTBAS.CheckOnClick = true;
            this.CHECKLB_APPEND_GTBAS.FormattingEnabled = true;
            this.CHECKLB_APPEND_GTBAS.Items.AddRange(new object[] {
            "Bluetooth accessory name",
            "Bluetooth accessory MAC",
            "Bluetooth accessory connection status",
            "Bluetooth accessory battery voltage",
            "Bluetooth accessory temperature",
            "Bluetooth accessory humidity"});
            this.CHECKLB_APPEND_GTBAS.Location = new System.Drawing.Point(139, 214);
            this.CHECKLB_APPEND_GTBAS.Name = "CHECKLB_APPEND_GTBAS";
            this.CHECKLB_APPEND_GTBAS.Size = new System.Drawing.Size(315, 106);
            this.CHECKLB_APPEND_GTBAS.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 14);
            this.label4.TabIndex = 26;
            this.label4.Text = "Accessory Name:";
            // 
            // TB_ACCESSNAME_GTBAS
            // 
            this.TB_ACCESSNAME_GTBAS.Location = new System.Drawing.Point(139, 145);
            this.TB_ACCESSNAME_GTBAS.MaxLength = 20;
            this.TB_ACCESSNAME_GTBAS.Name = "TB_ACCESSNAME_GTBAS";
            this.TB_ACCESSNAME_GTBAS.Size = new System.Drawing.Size(313, 22);
            this.TB_ACCESSNAME_GTBAS.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 438);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(180, 14);
            this.label13.TabIndex = 25;
            this.label13.Text = "Accessory Available Report:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 407);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(254, 14);
            this.label14.TabIndex = 25;
            this.label14.Text = "Extended Common Parameter Number:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "Accessory Model:";
            // 
            // CB_INDEX_GTBAS
            // 
            this.CB_INDEX_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_INDEX_GTBAS.FormattingEnabled = true;
            this.CB_INDEX_GTBAS.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.CB_INDEX_GTBAS.Location = new System.Drawing.Point(139, 43);
            this.CB_INDEX_GTBAS.Name = "CB_INDEX_GTBAS";
            this.CB_INDEX_GTBAS.Size = new System.Drawing.Size(95, 22);
            this.CB_INDEX_GTBAS.TabIndex = 23;
            // 
            // CB_ACCESSTYPE_GTBAS
            // 
            this.CB_ACCESSTYPE_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ACCESSTYPE_GTBAS.FormattingEnabled = true;
            this.CB_ACCESSTYPE_GTBAS.Items.AddRange(new object[] {
            "0: No Bluetooth accessory",
            "6: Beacon Multi-Functional Sensor",
            "8: External input/output Bluetooth accessory",
            "10: WID300 Bluetooth accessory",
            "9: 100XB Bluetooth temperature sensor"});
            this.CB_ACCESSTYPE_GTBAS.Location = new System.Drawing.Point(139, 77);
            this.CB_ACCESSTYPE_GTBAS.Name = "CB_ACCESSTYPE_GTBAS";
            this.CB_ACCESSTYPE_GTBAS.Size = new System.Drawing.Size(313, 22);
            this.CB_ACCESSTYPE_GTBAS.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "Accessory Type:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "Index:";
            // 
            // GTBAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.PANEL_TYPE7);
            this.Controls.Add(this.PANEL_TYPE6);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTBAS";
            this.Size = new System.Drawing.Size(751, 894);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.PANEL_TYPE7.ResumeLayout(false);
            this.PANEL_TYPE7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWTEMP_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHTEMP_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENDINTERVAL_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY_GTBAS)).EndInit();
            this.PANEL_TYPE6.ResumeLayout(false);
            this.PANEL_TYPE6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHTEMP3_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWTEMP3_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENDINTERVAL2_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY2_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHTEMP2_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWTEMP2_GTBAS)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWVOLT_GTBTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_READINTERVAL_GTBTS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CB_ACCESSTYPE_GTBAS;
        private System.Windows.Forms.ComboBox CB_INDEX_GTBAS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_ACCESSNAME_GTBAS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox CHECKLB_APPEND_GTBAS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        public AdvanceNumericUpDown NUD_READINTERVAL_GTBTS;
        private System.Windows.Forms.Label label10;
        public AdvanceNumericUpDown NUD_LOWVOLT_GTBTS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TB_ACCESSMAC_GTBAS;
        private System.Windows.Forms.ComboBox CB_ACCESSMODEL_GTBAS;
        private CollapsableGroup PANEL_TYPE6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private AdvanceNumericUpDown NUD_SENDINTERVAL2_GTBAS;
        private AdvanceNumericUpDown NUD_VALIDITY2_GTBAS;
        private AdvanceNumericUpDown NUD_HIGHTEMP2_GTBAS;
        private AdvanceNumericUpDown NUD_LOWTEMP2_GTBAS;
        private System.Windows.Forms.ComboBox CB_TEMPMODE_GTBAS;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private AdvanceNumericUpDown NUD_HIGHTEMP3_GTBAS;
        private AdvanceNumericUpDown NUD_LOWTEMP3_GTBAS;
        private System.Windows.Forms.ComboBox CB_HUMMODE_GTBAS;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox CB_ACCESSORYAVAILABLEREPORT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox CB_NUMBER;
        private System.Windows.Forms.Label label14;
        private CollapsableGroup PANEL_TYPE7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox CB_TEMPMODE_2_GTBAS;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private AdvanceNumericUpDown NUD_LOWTEMP_GTBAS;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private AdvanceNumericUpDown NUD_HIGHTEMP_GTBAS;
        private AdvanceNumericUpDown NUD_SENDINTERVAL_GTBAS;
        private AdvanceNumericUpDown NUD_VALIDITY_GTBAS;
    }
}

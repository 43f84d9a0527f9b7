/*
 * Edits the parameters of an AT+GTNMD command and keeps a command string in step with them. The
 * constructor routes every editor's change event to CommandTextChanged, which rebuilds the string
 * through GetCommandText and stores it in Command_Context; the Command_Context_Changed handler
 * then passes it to the main form's send box. ParseCmd works the other way, loading a
 * comma-separated reply into the controls. The mode bits are held in mask_mode, which the checked
 * list keeps up to date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SelriTra
{
    public class GL500_GTNMD : Tracker_UC.UC
    {
        private IContainer components = null;

        private Panel panel1;
        private Label label31;
        private Label label30;
        private CollapsableGroup collapsableGroup1;
        public AdvanceNumericUpDown NUD_MOVETHRE_GTNMD;
        private Label label8;
        public AdvanceNumericUpDown NUD_NONMOVE_GTNMD;
        private Label label7;
        private Label label6;
        public AdvanceNumericUpDown NUD_MOVEDUR_GTNMD;
        private Label label3;
        private Label label2;
        private CheckedListBox CHECKLB_MODE_GTNMD;
        private CheckBox CHECK_MODEALL_GTNMD;
        private Label label10;
        private Label label4;
        public AdvanceNumericUpDown NUD_RESTINTERVAL_GTNMD;
        private Label label1;
        private CheckBox CHECK_SENSORENABLE_GTNMD;
        private Label label5;
        private ComboBox CB_REPORTEMODE_GTNMD;
        private Label label9;

        /// <summary>
        /// Bit i mirrors item i of CHECKLB_MODE_GTNMD and starts at 0. Checking items 0 and 3, for
        /// example, gives 0x9.
        /// </summary>
        private byte mask_mode;
        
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GL500_GTNMD));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.collapsableGroup1 = new SelriTra.CollapsableGroup();
			this.label5 = new System.Windows.Forms.Label();
			this.CB_REPORTEMODE_GTNMD = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.CHECK_SENSORENABLE_GTNMD = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.NUD_RESTINTERVAL_GTNMD = new SelriTra.AdvanceNumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.CHECKLB_MODE_GTNMD = new System.Windows.Forms.CheckedListBox();
			this.CHECK_MODEALL_GTNMD = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.NUD_MOVETHRE_GTNMD = new SelriTra.AdvanceNumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.NUD_NONMOVE_GTNMD = new SelriTra.AdvanceNumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.NUD_MOVEDUR_GTNMD = new SelriTra.AdvanceNumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.collapsableGroup1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_RESTINTERVAL_GTNMD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_MOVETHRE_GTNMD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_NONMOVE_GTNMD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEDUR_GTNMD)).BeginInit();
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
			this.panel1.Size = new System.Drawing.Size(848, 50);
			this.panel1.TabIndex = 0;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(103, 20);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(424, 14);
			this.label31.TabIndex = 1;
			this.label31.Text = " is used to configure the parameters for non-movement detection.";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label30.Location = new System.Drawing.Point(23, 20);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(83, 14);
			this.label30.TabIndex = 0;
			this.label30.Text = "AT+GTNMD";
			// 
			// collapsableGroup1
			// 
			this.collapsableGroup1.Caption = "Main Settings";
			this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.collapsableGroup1.Controls.Add(this.label5);
			this.collapsableGroup1.Controls.Add(this.CB_REPORTEMODE_GTNMD);
			this.collapsableGroup1.Controls.Add(this.label9);
			this.collapsableGroup1.Controls.Add(this.CHECK_SENSORENABLE_GTNMD);
			this.collapsableGroup1.Controls.Add(this.label4);
			this.collapsableGroup1.Controls.Add(this.NUD_RESTINTERVAL_GTNMD);
			this.collapsableGroup1.Controls.Add(this.label1);
			this.collapsableGroup1.Controls.Add(this.CHECKLB_MODE_GTNMD);
			this.collapsableGroup1.Controls.Add(this.CHECK_MODEALL_GTNMD);
			this.collapsableGroup1.Controls.Add(this.label10);
			this.collapsableGroup1.Controls.Add(this.NUD_MOVETHRE_GTNMD);
			this.collapsableGroup1.Controls.Add(this.label8);
			this.collapsableGroup1.Controls.Add(this.NUD_NONMOVE_GTNMD);
			this.collapsableGroup1.Controls.Add(this.label7);
			this.collapsableGroup1.Controls.Add(this.label6);
			this.collapsableGroup1.Controls.Add(this.NUD_MOVEDUR_GTNMD);
			this.collapsableGroup1.Controls.Add(this.label3);
			this.collapsableGroup1.Controls.Add(this.label2);
			this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
			this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
			this.collapsableGroup1.Name = "collapsableGroup1";
			this.collapsableGroup1.Size = new System.Drawing.Size(848, 397);
			this.collapsableGroup1.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label5.Location = new System.Drawing.Point(25, 169);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(753, 29);
			this.label5.TabIndex = 139;
			this.label5.Text = resources.GetString("label5.Text");
			// 
			// CB_REPORTEMODE_GTNMD
			// 
			this.CB_REPORTEMODE_GTNMD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_REPORTEMODE_GTNMD.FormattingEnabled = true;
			this.CB_REPORTEMODE_GTNMD.Items.AddRange(new object[] {
            "1: Report the last fixed position",
            "2: Report the current position",
            "3: Report the last fixed position immediately, and then turn on GPS to get the c" +
                "urrent position and report position information again"});
			this.CB_REPORTEMODE_GTNMD.Location = new System.Drawing.Point(194, 348);
			this.CB_REPORTEMODE_GTNMD.Name = "CB_REPORTEMODE_GTNMD";
			this.CB_REPORTEMODE_GTNMD.Size = new System.Drawing.Size(899, 22);
			this.CB_REPORTEMODE_GTNMD.TabIndex = 141;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(28, 349);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(92, 14);
			this.label9.TabIndex = 140;
			this.label9.Text = "Report Mode:";
			// 
			// CHECK_SENSORENABLE_GTNMD
			// 
			this.CHECK_SENSORENABLE_GTNMD.AutoSize = true;
			this.CHECK_SENSORENABLE_GTNMD.Location = new System.Drawing.Point(27, 37);
			this.CHECK_SENSORENABLE_GTNMD.Name = "CHECK_SENSORENABLE_GTNMD";
			this.CHECK_SENSORENABLE_GTNMD.Size = new System.Drawing.Size(117, 18);
			this.CHECK_SENSORENABLE_GTNMD.TabIndex = 138;
			this.CHECK_SENSORENABLE_GTNMD.Text = "Sensor Enable";
			this.CHECK_SENSORENABLE_GTNMD.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(319, 324);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(57, 14);
			this.label4.TabIndex = 44;
			this.label4.Text = "minutes";
			// 
			// NUD_RESTINTERVAL_GTNMD
			// 
			this.NUD_RESTINTERVAL_GTNMD.Location = new System.Drawing.Point(194, 320);
			this.NUD_RESTINTERVAL_GTNMD.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
			this.NUD_RESTINTERVAL_GTNMD.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.NUD_RESTINTERVAL_GTNMD.Name = "NUD_RESTINTERVAL_GTNMD";
			this.NUD_RESTINTERVAL_GTNMD.Size = new System.Drawing.Size(116, 22);
			this.NUD_RESTINTERVAL_GTNMD.TabIndex = 43;
			this.NUD_RESTINTERVAL_GTNMD.Value = new decimal(new int[] {
            1440,
            0,
            0,
            0});
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(27, 324);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(129, 14);
			this.label1.TabIndex = 42;
			this.label1.Text = "Rest Send Interval:";
			// 
			// CHECKLB_MODE_GTNMD
			// 
			this.CHECKLB_MODE_GTNMD.CheckOnClick = true;
			this.CHECKLB_MODE_GTNMD.ColumnWidth = 150;
			this.CHECKLB_MODE_GTNMD.FormattingEnabled = true;
			this.CHECKLB_MODE_GTNMD.Items.AddRange(new object[] {
            "Bit0: When it detects non-movement, then enter power saving mode",
            "Bit1: Report the message +RESP:GTNMR to the backend server when it detects non-m" +
                "ovement",
            "Bit2: Report the message +RESP:GTNMR to the backend server when it detects movem" +
                "ent",
            "Bit3: Change GPS fix interval and +RESP:GTFRI report interval to <Rest send inter" +
                "val> when non-movement is detected"});
			this.CHECKLB_MODE_GTNMD.Location = new System.Drawing.Point(27, 91);
			this.CHECKLB_MODE_GTNMD.Name = "CHECKLB_MODE_GTNMD";
			this.CHECKLB_MODE_GTNMD.Size = new System.Drawing.Size(778, 72);
			this.CHECKLB_MODE_GTNMD.TabIndex = 41;
			// 
			// CHECK_MODEALL_GTNMD
			// 
			this.CHECK_MODEALL_GTNMD.AutoSize = true;
			this.CHECK_MODEALL_GTNMD.Location = new System.Drawing.Point(677, 69);
			this.CHECK_MODEALL_GTNMD.Name = "CHECK_MODEALL_GTNMD";
			this.CHECK_MODEALL_GTNMD.Size = new System.Drawing.Size(82, 18);
			this.CHECK_MODEALL_GTNMD.TabIndex = 40;
			this.CHECK_MODEALL_GTNMD.Text = "Check All";
			this.CHECK_MODEALL_GTNMD.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(27, 69);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(46, 14);
			this.label10.TabIndex = 39;
			this.label10.Text = "Mode:";
			// 
			// NUD_MOVETHRE_GTNMD
			// 
			this.NUD_MOVETHRE_GTNMD.Location = new System.Drawing.Point(194, 286);
			this.NUD_MOVETHRE_GTNMD.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.NUD_MOVETHRE_GTNMD.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.NUD_MOVETHRE_GTNMD.Name = "NUD_MOVETHRE_GTNMD";
			this.NUD_MOVETHRE_GTNMD.Size = new System.Drawing.Size(116, 22);
			this.NUD_MOVETHRE_GTNMD.TabIndex = 32;
			this.NUD_MOVETHRE_GTNMD.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(319, 223);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(86, 14);
			this.label8.TabIndex = 31;
			this.label8.Text = "x15 seconds";
			// 
			// NUD_NONMOVE_GTNMD
			// 
			this.NUD_NONMOVE_GTNMD.Location = new System.Drawing.Point(194, 219);
			this.NUD_NONMOVE_GTNMD.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.NUD_NONMOVE_GTNMD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.NUD_NONMOVE_GTNMD.Name = "NUD_NONMOVE_GTNMD";
			this.NUD_NONMOVE_GTNMD.Size = new System.Drawing.Size(120, 22);
			this.NUD_NONMOVE_GTNMD.TabIndex = 30;
			this.NUD_NONMOVE_GTNMD.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(27, 223);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(166, 14);
			this.label7.TabIndex = 29;
			this.label7.Text = "Non-movement Duration:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(319, 257);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 14);
			this.label6.TabIndex = 28;
			this.label6.Text = "x100 ms";
			// 
			// NUD_MOVEDUR_GTNMD
			// 
			this.NUD_MOVEDUR_GTNMD.Location = new System.Drawing.Point(194, 253);
			this.NUD_MOVEDUR_GTNMD.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.NUD_MOVEDUR_GTNMD.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.NUD_MOVEDUR_GTNMD.Name = "NUD_MOVEDUR_GTNMD";
			this.NUD_MOVEDUR_GTNMD.Size = new System.Drawing.Size(117, 22);
			this.NUD_MOVEDUR_GTNMD.TabIndex = 27;
			this.NUD_MOVEDUR_GTNMD.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(27, 290);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(143, 14);
			this.label3.TabIndex = 22;
			this.label3.Text = "Movement Threshold:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(27, 257);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(135, 14);
			this.label2.TabIndex = 21;
			this.label2.Text = "Movement Duration:";
			// 
			// GL500_GTNMD
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.collapsableGroup1);
			this.Controls.Add(this.panel1);
			this.Name = "GL500_GTNMD";
			this.Size = new System.Drawing.Size(848, 450);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.collapsableGroup1.ResumeLayout(false);
			this.collapsableGroup1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_RESTINTERVAL_GTNMD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_MOVETHRE_GTNMD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_NONMOVE_GTNMD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEDUR_GTNMD)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        public GL500_GTNMD()
        {
            InitializeComponent();

            this.Command_Context_Changed += new EventHandler(GTNMD_Command_Context_Changed);
            // 事件注册
            this.CHECKLB_MODE_GTNMD.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            this.CHECK_MODEALL_GTNMD.CheckedChanged += new EventHandler(CommandTextChanged);
            this.NUD_NONMOVE_GTNMD.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_MOVEDUR_GTNMD.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_RESTINTERVAL_GTNMD.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_MOVETHRE_GTNMD.ValueChanged += new EventHandler(CommandTextChanged);
            this.CHECK_SENSORENABLE_GTNMD.CheckedChanged += new EventHandler(CommandTextChanged);
            this.CB_REPORTEMODE_GTNMD.SelectedIndexChanged += new EventHandler(CommandTextChanged);

            // The mode list and Check All start disabled to match the unchecked Sensor Enable box.
            // Only the sensor branch of CommandTextChanged enables them again.
            this.CHECK_MODEALL_GTNMD.Enabled = this.CHECKLB_MODE_GTNMD.Enabled = false;

            // Init Default
            this.CB_REPORTEMODE_GTNMD.SelectedIndex = 0;
            this.Command_Context = GetCommandText();
        }
        
        private void GTNMD_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTNMD", Command_Context, this.Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Exactly one branch runs for the sender, and every path ends by rebuilding
            // Command_Context.
            if (sender.Equals(this.CHECK_MODEALL_GTNMD))
            {
                // SetItemChecked raises ItemCheck for each item, so the handler re-enters through
                // the list branch below. That branch is what updates mask_mode, and the string is
                // rebuilt on each re-entry.
                if (this.CHECK_MODEALL_GTNMD.Checked)
                {
                    for (int i = 0; i < this.CHECKLB_MODE_GTNMD.Items.Count; i++)
                    {
                        this.CHECKLB_MODE_GTNMD.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < this.CHECKLB_MODE_GTNMD.Items.Count; i++)
                    {
                        this.CHECKLB_MODE_GTNMD.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(this.CHECKLB_MODE_GTNMD))
            {
                // ItemCheck fires before the item's state changes, so the new state comes from
                // NewValue. For example, checking index 2 ORs 0x04 into the mask.
                ItemCheckEventArgs args = (ItemCheckEventArgs)e;
                if (args.NewValue == CheckState.Checked)
                {
                    this.mask_mode |= (byte)(1 << args.Index);
                }
                else
                {
                    // ~(1 << 1) cast to byte is 0xFD, which clears only that bit and leaves the
                    // others set.
                    this.mask_mode &= (byte)(~(1 << args.Index));
                }
            }
            else if (sender.Equals(this.CHECK_SENSORENABLE_GTNMD))
            {
                // Disabling the sensor does not clear mask_mode, so the mode bits still go into
                // the string.
                this.CHECKLB_MODE_GTNMD.Enabled = this.CHECK_MODEALL_GTNMD.Enabled = this.CHECK_SENSORENABLE_GTNMD.Checked;
            }

            Command_Context = GetCommandText();
        }
        
        private string GetCommandText()
        {
            // The mask is written as hex with "X1", giving one digit for values up to 0xF. The
            // combo index 0–2 is written as report mode 1–3. Seven empty fields follow before the
            // closing "FFFF$".
            return "AT+GTNMD=" +
                Program.password + "," +
                (this.CHECK_SENSORENABLE_GTNMD.Checked ? "1" : "0") + "," +
                this.mask_mode.ToString("X1") + "," +
                this.NUD_NONMOVE_GTNMD.Value + "," +
                this.NUD_MOVEDUR_GTNMD.Value + "," +
                this.NUD_MOVETHRE_GTNMD.Value + "," +
                this.NUD_RESTINTERVAL_GTNMD.Value + "," +
                (this.CB_REPORTEMODE_GTNMD.SelectedIndex +1) + "," +
                "" + "," +
                "" + "," +
                "" + "," +
                "" + "," +
                "" + "," +
                "" + "," +
                "" + "," +
                "FFFF$";
        }

        /// <summary>
        /// Fields are read by position, so msg[0] and msg[1] are skipped. Too few fields, bad
        /// numbers, or values outside a NumericUpDown's range throw, and that reports the error and
        /// returns false. Controls set before the failing field keep their new values. Each
        /// assignment raises the change handlers, so the command string is rebuilt as the reply
        /// loads.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                string[] msg = ret.Split(',');
                byte bit = 0x01;

                this.CHECK_SENSORENABLE_GTNMD.Checked = msg[2].Equals("1");
                // The whole mask is loaded before the loop. ItemCheck then rewrites each bit to
                // the value it already has. Bits above the four items remain in mask_mode and are
                // sent back unchanged.
                this.mask_mode = Convert.ToByte(msg[3], 16);
                for (int i = 0; i < this.CHECKLB_MODE_GTNMD.Items.Count; i++)
                {
                    if ((bit & this.mask_mode) == bit)
                        this.CHECKLB_MODE_GTNMD.SetItemChecked(i, true);
                    else
                        this.CHECKLB_MODE_GTNMD.SetItemChecked(i, false);
                    bit <<= 1;
                }
                this.NUD_NONMOVE_GTNMD.Value = decimal.Parse(msg[4]);
                this.NUD_MOVEDUR_GTNMD.Value = decimal.Parse(msg[5]);
                this.NUD_MOVETHRE_GTNMD.Value = decimal.Parse(msg[6]);
                this.NUD_RESTINTERVAL_GTNMD.Value = decimal.Parse(msg[7]);
                // A reply of 1–3 maps to index 0–2. A reply of 0 gives -1, which clears the
                // selection, so GetCommandText then writes 0.
                this.CB_REPORTEMODE_GTNMD.SelectedIndex = int.Parse(msg[8]) - 1;
                
                return true;
            }
            catch (Exception e)
            {
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }
    }
}

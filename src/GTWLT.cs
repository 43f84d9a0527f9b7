/*
 * A WinForms control edits one white-list command: a filter mode, a start and end slot between 1
 * and 10, and ten phone-number boxes. Any edit to the boxes, the spinners or the filter rebuilds
 * the command string and stores it in the base Command_Context. The Command_Context_Changed
 * handler then passes that string to the main form's send box. ParseCmd works the other way,
 * filling the controls from either a local command line or a device reply.
 */
namespace SelriTra
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Tracker_UC;

    public class GTWLT : UC
    {
        private IContainer components;
        private GroupBox groupBox2;
        private TextBox textBox10;
        private Label label105;
        private TextBox textBox5;
        private TextBox textBox9;
        private Label label99;
        private Label label104;
        private TextBox textBox4;
        private TextBox textBox8;
        private Label label98;
        private Label label103;
        private TextBox textBox3;
        private TextBox textBox7;
        private Label label97;
        private Label label102;
        private TextBox textBox2;
        private TextBox textBox6;
        private Label label87;
        private Label label101;
        private TextBox textBox1;
        private Label label82;
        public AdvanceNumericUpDown NUD_END_GTWLT;
        public AdvanceNumericUpDown NUD_START_GTWLT;
        private Label label5;
        private Label label4;
        private ComboBox CB_NUMBERFILTER_GTWLT;
        private Panel panel1;
        private Label label2;
        private Label label1;
        private CollapsableGroup collapsableGroup1;
        private Label label3;
        private CollapsableGroup collapsableGroup2;

        public GTWLT()
        {
            this.InitializeComponent();
            // tb_number must be filled in slot order before the handlers are wired, because list
            // index i holds slot i+1 for the builder and both parsers.
            this.tb_number.Add(this.textBox1);
            this.tb_number.Add(this.textBox2);
            this.tb_number.Add(this.textBox3);
            this.tb_number.Add(this.textBox4);
            this.tb_number.Add(this.textBox5);
            this.tb_number.Add(this.textBox6);
            this.tb_number.Add(this.textBox7);
            this.tb_number.Add(this.textBox8);
            this.tb_number.Add(this.textBox9);
            this.tb_number.Add(this.textBox10);
            for (int i = 0; i < 10; i++)
            {
                this.tb_number[i].TextChanged += new EventHandler(this.CommandTextChanged);
            }
            this.Command_Context_Changed += new EventHandler(this.GTWLT_Command_Context_Changed);
            this.NUD_END_GTWLT.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_START_GTWLT.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.CB_NUMBERFILTER_GTWLT.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
            this.CB_NUMBERFILTER_GTWLT.SelectedIndex = 0;
            base.Command_Context = this.GetCommandText();
        }

        private void collapsableGroup2_Load(object sender, EventArgs e)
        {
        }

        private void collapsableGroup2_Load_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps start no greater than end: raising start above end pulls end up, and lowering end
        /// below start pulls start down. For example, start 3 with end 2 makes end 3. Setting the
        /// other spinner raises ValueChanged again, so this handler runs once more before the
        /// rebuild.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(this.NUD_START_GTWLT))
            {
                if (this.NUD_START_GTWLT.Value > this.NUD_END_GTWLT.Value)
                {
                    this.NUD_END_GTWLT.Value = this.NUD_START_GTWLT.Value;
                }
            }
            else if (sender.Equals(this.NUD_END_GTWLT) && (this.NUD_END_GTWLT.Value < this.NUD_START_GTWLT.Value))
            {
                this.NUD_START_GTWLT.Value = this.NUD_END_GTWLT.Value;
            }
            base.Command_Context = this.GetCommandText();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Joins the texts of slots start through end with commas. For example, start 2 and end 4
        /// gives the texts of boxes 2, 3 and 4 separated by two commas, while start equal to end
        /// gives one text and no comma. The result is placed after the password, filter index,
        /// start and end, then followed by four empty fields and the FFFF$ ending.
        /// </summary>
        private string GetCommandText()
        {
            string str = "";
            for (int i = (int) this.NUD_START_GTWLT.Value; i <= this.NUD_END_GTWLT.Value; i++)
            {
                str = str + this.tb_number[i - 1].Text;
                if (i != this.NUD_END_GTWLT.Value)
                {
                    str = str + ",";
                }
            }
            return string.Format("AT+GTWLT={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, this.CB_NUMBERFILTER_GTWLT.SelectedIndex, this.NUD_START_GTWLT.Value, this.NUD_END_GTWLT.Value, str, "", "", "", "");
        }

        /// <summary>
        /// Sends the current command text and this control's index to the main form under the name
        /// GTWLT.
        /// </summary>
        private void GTWLT_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTWLT", base.Command_Context, base.Command_Index);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.label1 = new Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.groupBox2 = new GroupBox();
            this.textBox10 = new TextBox();
            this.label105 = new Label();
            this.textBox5 = new TextBox();
            this.textBox9 = new TextBox();
            this.label99 = new Label();
            this.label104 = new Label();
            this.textBox4 = new TextBox();
            this.textBox8 = new TextBox();
            this.label98 = new Label();
            this.label103 = new Label();
            this.textBox3 = new TextBox();
            this.textBox7 = new TextBox();
            this.label97 = new Label();
            this.label102 = new Label();
            this.textBox2 = new TextBox();
            this.textBox6 = new TextBox();
            this.label87 = new Label();
            this.label101 = new Label();
            this.textBox1 = new TextBox();
            this.label82 = new Label();
            this.NUD_END_GTWLT = new AdvanceNumericUpDown();
            this.NUD_START_GTWLT = new AdvanceNumericUpDown();
            this.label4 = new Label();
            this.label5 = new Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.CB_NUMBERFILTER_GTWLT = new ComboBox();
            this.label3 = new Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.NUD_END_GTWLT.BeginInit();
            this.NUD_START_GTWLT.BeginInit();
            this.collapsableGroup1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x311, 50);
            this.panel1.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x66, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x1ab, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to configure white list numbers and corresponding function";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x52, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTWLT";
            this.collapsableGroup2.Caption = "Number Settings";
            this.collapsableGroup2.CaptionBarBackColor = SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.groupBox2);
            this.collapsableGroup2.Controls.Add(this.NUD_END_GTWLT);
            this.collapsableGroup2.Controls.Add(this.NUD_START_GTWLT);
            this.collapsableGroup2.Controls.Add(this.label4);
            this.collapsableGroup2.Controls.Add(this.label5);
            this.collapsableGroup2.Dock = DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new Size(0, 0);
            this.collapsableGroup2.Location = new Point(0, 0x89);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new Size(0x311, 0x10b);
            this.collapsableGroup2.TabIndex = 6;
            this.groupBox2.Controls.Add(this.textBox10);
            this.groupBox2.Controls.Add(this.label105);
            this.groupBox2.Controls.Add(this.textBox5);
            this.groupBox2.Controls.Add(this.textBox9);
            this.groupBox2.Controls.Add(this.label99);
            this.groupBox2.Controls.Add(this.label104);
            this.groupBox2.Controls.Add(this.textBox4);
            this.groupBox2.Controls.Add(this.textBox8);
            this.groupBox2.Controls.Add(this.label98);
            this.groupBox2.Controls.Add(this.label103);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Controls.Add(this.textBox7);
            this.groupBox2.Controls.Add(this.label97);
            this.groupBox2.Controls.Add(this.label102);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.textBox6);
            this.groupBox2.Controls.Add(this.label87);
            this.groupBox2.Controls.Add(this.label101);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.label82);
            this.groupBox2.Location = new Point(0x44, 0x53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x20f, 0xa5);
            this.groupBox2.TabIndex = 0x3a;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "White number list";
            this.textBox10.Location = new Point(0x11c, 0x83);
            this.textBox10.MaxLength = 20;
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Size(180, 0x16);
            this.textBox10.TabIndex = 1;
            this.label105.AutoSize = true;
            this.label105.Location = new Point(0x102, 0x86);
            this.label105.Name = "label105";
            this.label105.Size = new Size(0x1c, 14);
            this.label105.TabIndex = 0;
            this.label105.Text = "10:";
            this.textBox5.Location = new Point(0x23, 0x83);
            this.textBox5.MaxLength = 20;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(0xb5, 0x16);
            this.textBox5.TabIndex = 1;
            this.textBox9.AllowDrop = true;
            this.textBox9.Location = new Point(0x11c, 0x68);
            this.textBox9.MaxLength = 20;
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Size(180, 0x16);
            this.textBox9.TabIndex = 1;
            this.label99.AutoSize = true;
            this.label99.Location = new Point(12, 0x86);
            this.label99.Name = "label99";
            this.label99.Size = new Size(20, 14);
            this.label99.TabIndex = 0;
            this.label99.Text = "5:";
            this.label104.AutoSize = true;
            this.label104.Location = new Point(0x102, 0x6b);
            this.label104.Name = "label104";
            this.label104.Size = new Size(20, 14);
            this.label104.TabIndex = 0;
            this.label104.Text = "9:";
            this.textBox4.Location = new Point(0x23, 0x68);
            this.textBox4.MaxLength = 20;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(0xb5, 0x16);
            this.textBox4.TabIndex = 1;
            this.textBox8.Location = new Point(0x11c, 0x4d);
            this.textBox8.MaxLength = 20;
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Size(180, 0x16);
            this.textBox8.TabIndex = 1;
            this.label98.AutoSize = true;
            this.label98.Location = new Point(12, 0x6b);
            this.label98.Name = "label98";
            this.label98.Size = new Size(20, 14);
            this.label98.TabIndex = 0;
            this.label98.Text = "4:";
            this.label103.AutoSize = true;
            this.label103.Location = new Point(0x102, 80);
            this.label103.Name = "label103";
            this.label103.Size = new Size(20, 14);
            this.label103.TabIndex = 0;
            this.label103.Text = "8:";
            this.textBox3.Location = new Point(0x23, 0x4d);
            this.textBox3.MaxLength = 20;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(0xb5, 0x16);
            this.textBox3.TabIndex = 1;
            this.textBox7.Location = new Point(0x11c, 50);
            this.textBox7.MaxLength = 20;
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Size(180, 0x16);
            this.textBox7.TabIndex = 1;
            this.label97.AutoSize = true;
            this.label97.Location = new Point(12, 80);
            this.label97.Name = "label97";
            this.label97.Size = new Size(20, 14);
            this.label97.TabIndex = 0;
            this.label97.Text = "3:";
            this.label102.AutoSize = true;
            this.label102.Location = new Point(0x102, 0x35);
            this.label102.Name = "label102";
            this.label102.Size = new Size(20, 14);
            this.label102.TabIndex = 0;
            this.label102.Text = "7:";
            this.textBox2.Location = new Point(0x23, 50);
            this.textBox2.MaxLength = 20;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(0xb5, 0x16);
            this.textBox2.TabIndex = 1;
            this.textBox6.AccessibleRole = AccessibleRole.None;
            this.textBox6.Location = new Point(0x11c, 0x17);
            this.textBox6.MaxLength = 20;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(180, 0x16);
            this.textBox6.TabIndex = 1;
            this.label87.AutoSize = true;
            this.label87.Location = new Point(12, 0x35);
            this.label87.Name = "label87";
            this.label87.Size = new Size(20, 14);
            this.label87.TabIndex = 0;
            this.label87.Text = "2:";
            this.label101.AutoSize = true;
            this.label101.Location = new Point(0x102, 0x1a);
            this.label101.Name = "label101";
            this.label101.Size = new Size(20, 14);
            this.label101.TabIndex = 0;
            this.label101.Text = "6:";
            this.textBox1.Location = new Point(0x23, 0x17);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0xb5, 0x16);
            this.textBox1.TabIndex = 1;
            this.label82.AutoSize = true;
            this.label82.Location = new Point(12, 0x1a);
            this.label82.Name = "label82";
            this.label82.Size = new Size(20, 14);
            this.label82.TabIndex = 0;
            this.label82.Text = "1:";
            this.NUD_END_GTWLT.Location = new Point(0x1e4, 0x29);
            this.NUD_END_GTWLT.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_END_GTWLT.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_END_GTWLT.Name = "NUD_END_GTWLT";
            this.NUD_END_GTWLT.Size = new Size(120, 0x16);
            this.NUD_END_GTWLT.TabIndex = 0x2b;
            this.NUD_END_GTWLT.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_START_GTWLT.Location = new Point(0xad, 0x29);
            this.NUD_START_GTWLT.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_START_GTWLT.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_START_GTWLT.Name = "NUD_START_GTWLT";
            this.NUD_START_GTWLT.Size = new Size(120, 0x16);
            this.NUD_START_GTWLT.TabIndex = 0x2a;
            this.NUD_START_GTWLT.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x1f, 0x2d);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x93, 14);
            this.label4.TabIndex = 40;
            this.label4.Text = "Phone Number Start：";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x15b, 0x2d);
            this.label5.Name = "label5";
            this.label5.Size = new Size(140, 14);
            this.label5.TabIndex = 0x29;
            this.label5.Text = "Phone Number End：";
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CB_NUMBERFILTER_GTWLT);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new Size(0, 0);
            this.collapsableGroup1.Location = new Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new Size(0x311, 0x57);
            this.collapsableGroup1.TabIndex = 5;
            this.CB_NUMBERFILTER_GTWLT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_NUMBERFILTER_GTWLT.FormattingEnabled = true;
            this.CB_NUMBERFILTER_GTWLT.Items.AddRange(new object[] { "0: SMS commands will implement no matter whether the original number is in the <White List>", "1: SMS commands will implement only when the original number is in the <White List>" });
            this.CB_NUMBERFILTER_GTWLT.Location = new Point(0x91, 40);
            this.CB_NUMBERFILTER_GTWLT.Name = "CB_NUMBERFILTER_GTWLT";
            this.CB_NUMBERFILTER_GTWLT.Size = new Size(0x271, 0x16);
            this.CB_NUMBERFILTER_GTWLT.TabIndex = 7;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x22, 0x2a);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x60, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "Number Filter:";
            base.AutoScaleDimensions = new SizeF(8f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            base.Controls.Add(this.collapsableGroup2);
            base.Controls.Add(this.collapsableGroup1);
            base.Controls.Add(this.panel1);
            base.Name = "GTWLT";
            base.Size = new Size(0x311, 0x1b9);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.NUD_END_GTWLT.EndInit();
            this.NUD_START_GTWLT.EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Any exception, such as too few fields or a non-numeric field, is reported through
        /// Throw_ParseException and yields false instead of propagating.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            bool flag;
            try
            {
                if (ret.StartsWith("LocalCommand,"))
                {
                    this.Parse_from_Local(ret);
                }
                else
                {
                    this.Parse_from_Device(ret);
                }
                flag = true;
            }
            catch (Exception exception)
            {
                Program.mainform.Throw_ParseException(exception.Message);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Device reply fields are filter at index 2, start at 3 and end at 4, then all ten numbers
        /// at 5 to 14 whatever the range. The reply therefore needs at least 15 fields. Each
        /// assignment raises the change handlers, so the command text is rebuilt as the fields are
        /// set.
        /// </summary>
        private void Parse_from_Device(string ret)
        {
            string[] strArray = ret.Split(new char[] { ',' });
            this.CB_NUMBERFILTER_GTWLT.SelectedIndex = int.Parse(strArray[2]);
            this.NUD_START_GTWLT.Value = (long) int.Parse(strArray[3]);
            this.NUD_END_GTWLT.Value = (long) int.Parse(strArray[4]);
            for (int i = 0; i < 10; i++)
            {
                this.tb_number[i].Text = strArray[5 + i];
            }
        }

        /// <summary>
        /// Once the prefix is removed, index 1 holds the filter, 2 the start and 3 the end. Only
        /// the in-range numbers follow from index 4. For example, start 3 and end 5 read indexes 4,
        /// 5 and 6 into slots 3, 4 and 5. Start is set before end, so the range handler may first
        /// move end before the parsed end replaces it.
        /// </summary>
        private void Parse_from_Local(string ret)
        {
            string[] strArray = ret.Replace("LocalCommand,", "").Split(new char[] { ',' });
            this.CB_NUMBERFILTER_GTWLT.SelectedIndex = int.Parse(strArray[1]);
            this.NUD_START_GTWLT.Value = decimal.Parse(strArray[2]);
            this.NUD_END_GTWLT.Value = decimal.Parse(strArray[3]);
            for (int i = (int) this.NUD_START_GTWLT.Value; i <= this.NUD_END_GTWLT.Value; i++)
            {
                this.tb_number[i - 1].Text = strArray[4 + i - ((int) this.NUD_START_GTWLT.Value)];
            }
        }

        /// <summary>
        /// Holds the ten number boxes in slot order; the constructor fills it.
        /// </summary>
        public List<TextBox> tb_number = new List<TextBox>();
    }
}

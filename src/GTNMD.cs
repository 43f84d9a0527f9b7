/*
 * Editor page for the GTNMD command. Three numeric controls are formatted into a command string
 * and stored in the UC's Command_Context, and a change to that context is passed on to the main
 * form's send box. ParseCmd works the other way, loading the three controls from a comma-separated
 * reply.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tracker_UC;

namespace SelriTra
{
	public class GTNMD : UC
	{
		public GTNMD()
		{
			this.InitializeComponent();
			// Handlers are attached only after InitializeComponent, so the designer's initial
			// values do not fire them. The last constructor step then builds the starting text
			// explicitly.
			base.Command_Context_Changed += this.GTNMD_Command_Context_Changed;
			this.NUD_NONMOVE_GTNMD.ValueChanged += this.CommandTextChanged;
			this.NUD_MOVEDUR_GTNMD.ValueChanged += this.CommandTextChanged;
			this.NUD_MOVETHRE_GTNMD.ValueChanged += this.CommandTextChanged;
			base.Command_Context = this.GetCommandText();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.collapsableGroup1 = new CollapsableGroup();
			this.NUD_MOVETHRE_GTNMD = new AdvanceNumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.NUD_NONMOVE_GTNMD = new AdvanceNumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.NUD_MOVEDUR_GTNMD = new AdvanceNumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.collapsableGroup1.SuspendLayout();
			((ISupportInitialize)this.NUD_MOVETHRE_GTNMD).BeginInit();
			((ISupportInitialize)this.NUD_NONMOVE_GTNMD).BeginInit();
			((ISupportInitialize)this.NUD_MOVEDUR_GTNMD).BeginInit();
			base.SuspendLayout();
			this.panel1.BackColor = Color.White;
			this.panel1.Controls.Add(this.label31);
			this.panel1.Controls.Add(this.label30);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new global::System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(785, 50);
			this.panel1.TabIndex = 0;
			this.label31.AutoSize = true;
			this.label31.Location = new global::System.Drawing.Point(195, 20);
			this.label31.Name = "label31";
			this.label31.Size = new global::System.Drawing.Size(424, 14);
			this.label31.TabIndex = 1;
			this.label31.Text = " is used to configure the parameters for non-movement detection.";
			this.label30.AutoSize = true;
			this.label30.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label30.Location = new global::System.Drawing.Point(15, 20);
			this.label30.Name = "label30";
			this.label30.Size = new global::System.Drawing.Size(175, 14);
			this.label30.TabIndex = 0;
			this.label30.Text = "Non-movement Detection";
			this.collapsableGroup1.Caption = "Main Settings";
			this.collapsableGroup1.CaptionBarBackColor = SystemColors.ControlDarkDark;
			this.collapsableGroup1.Controls.Add(this.label1);
			this.collapsableGroup1.Controls.Add(this.NUD_MOVETHRE_GTNMD);
			this.collapsableGroup1.Controls.Add(this.label8);
			this.collapsableGroup1.Controls.Add(this.NUD_NONMOVE_GTNMD);
			this.collapsableGroup1.Controls.Add(this.label7);
			this.collapsableGroup1.Controls.Add(this.label6);
			this.collapsableGroup1.Controls.Add(this.NUD_MOVEDUR_GTNMD);
			this.collapsableGroup1.Controls.Add(this.label3);
			this.collapsableGroup1.Controls.Add(this.label2);
			this.collapsableGroup1.Dock = DockStyle.Top;
			this.collapsableGroup1.ExpandToSize = new global::System.Drawing.Size(0, 0);
			this.collapsableGroup1.Location = new global::System.Drawing.Point(0, 50);
			this.collapsableGroup1.Name = "collapsableGroup1";
			this.collapsableGroup1.Size = new global::System.Drawing.Size(785, 149);
			this.collapsableGroup1.TabIndex = 3;
			this.NUD_MOVETHRE_GTNMD.Location = new global::System.Drawing.Point(194, 104);
			this.NUD_MOVETHRE_GTNMD.Maximum = new decimal(new int[] { 19, 0, 0, 0 });
			this.NUD_MOVETHRE_GTNMD.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.NUD_MOVETHRE_GTNMD.Name = "NUD_MOVETHRE_GTNMD";
			this.NUD_MOVETHRE_GTNMD.Size = new global::System.Drawing.Size(116, 22);
			this.NUD_MOVETHRE_GTNMD.TabIndex = 32;
			this.NUD_MOVETHRE_GTNMD.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.label8.AutoSize = true;
			this.label8.Location = new global::System.Drawing.Point(319, 41);
			this.label8.Name = "label8";
			this.label8.Size = new global::System.Drawing.Size(86, 14);
			this.label8.TabIndex = 31;
			this.label8.Text = "x14 seconds";
			this.NUD_NONMOVE_GTNMD.Location = new global::System.Drawing.Point(194, 37);
			this.NUD_NONMOVE_GTNMD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.NUD_NONMOVE_GTNMD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.NUD_NONMOVE_GTNMD.Name = "NUD_NONMOVE_GTNMD";
			this.NUD_NONMOVE_GTNMD.Size = new global::System.Drawing.Size(120, 22);
			this.NUD_NONMOVE_GTNMD.TabIndex = 30;
			this.NUD_NONMOVE_GTNMD.Value = new decimal(new int[] { 2, 0, 0, 0 });
			this.label7.AutoSize = true;
			this.label7.Location = new global::System.Drawing.Point(23, 41);
			this.label7.Name = "label7";
			this.label7.Size = new global::System.Drawing.Size(166, 14);
			this.label7.TabIndex = 29;
			this.label7.Text = "Non-movement Duration:";
			this.label6.AutoSize = true;
			this.label6.Location = new global::System.Drawing.Point(319, 75);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(60, 14);
			this.label6.TabIndex = 28;
			this.label6.Text = "x128 ms";
			this.NUD_MOVEDUR_GTNMD.Location = new global::System.Drawing.Point(194, 71);
			this.NUD_MOVEDUR_GTNMD.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.NUD_MOVEDUR_GTNMD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.NUD_MOVEDUR_GTNMD.Name = "NUD_MOVEDUR_GTNMD";
			this.NUD_MOVEDUR_GTNMD.Size = new global::System.Drawing.Size(117, 22);
			this.NUD_MOVEDUR_GTNMD.TabIndex = 27;
			this.NUD_MOVEDUR_GTNMD.Value = new decimal(new int[] { 3, 0, 0, 0 });
			this.label3.AutoSize = true;
			this.label3.Location = new global::System.Drawing.Point(23, 108);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(113, 14);
			this.label3.TabIndex = 22;
			this.label3.Text = "Sensitivity Level:";
			this.label2.AutoSize = true;
			this.label2.Location = new global::System.Drawing.Point(23, 75);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(135, 14);
			this.label2.TabIndex = 21;
			this.label2.Text = "Movement Duration:";
			this.label1.AutoSize = true;
			this.label1.ForeColor = Color.Gray;
			this.label1.Location = new global::System.Drawing.Point(326, 108);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(221, 14);
			this.label1.TabIndex = 33;
			this.label1.Text = "Range is 2~19, 2 means sensitive";
			base.AutoScaleDimensions = new SizeF(8f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			base.Controls.Add(this.collapsableGroup1);
			base.Controls.Add(this.panel1);
			base.Name = "GTNMD";
			base.Size = new global::System.Drawing.Size(785, 447);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.collapsableGroup1.ResumeLayout(false);
			this.collapsableGroup1.PerformLayout();
			((ISupportInitialize)this.NUD_MOVETHRE_GTNMD).EndInit();
			((ISupportInitialize)this.NUD_NONMOVE_GTNMD).EndInit();
			((ISupportInitialize)this.NUD_MOVEDUR_GTNMD).EndInit();
			base.ResumeLayout(false);
		}

		private void GTNMD_Command_Context_Changed(object sender, EventArgs e)
		{
			Program.mainform.Fill_SendBox("GTNMD", base.Command_Context, base.Command_Index);
		}

		private void CommandTextChanged(object sender, EventArgs e)
		{
			base.Command_Context = this.GetCommandText();
		}

		private string GetCommandText()
		{
			// With the default values 2, 3 and 5 this gives AT+GTNMD=<password>,2,3,5,,,,,,FFFF$.
			// The five empty arguments leave five blank fields before FFFF.
			return string.Format("AT+GTNMD={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$",
				Program.password,
				this.NUD_NONMOVE_GTNMD.Value,
				this.NUD_MOVEDUR_GTNMD.Value,
				this.NUD_MOVETHRE_GTNMD.Value,
				"",
				"",
				"",
				"",
				"");
		}

		public override bool ParseCmd(string ret)
		{
			try
			{
				// Fields 2, 3 and 4 fill the three controls in order. A reply that is too short or
				// has a non-numeric field throws; the message goes to Throw_ParseException and
				// false is returned. Any control already assigned keeps its new value.
				string[] array = ret.Split(new char[] { ',' });
				this.NUD_NONMOVE_GTNMD.Value = decimal.Parse(array[2]);
				this.NUD_MOVEDUR_GTNMD.Value = decimal.Parse(array[3]);
				this.NUD_MOVETHRE_GTNMD.Value = decimal.Parse(array[4]);
				return true;
			}
			catch (Exception ex)
			{
				Program.mainform.Throw_ParseException(ex.Message);
				return false;
			}
		}

		private IContainer components;

		private Panel panel1;

		private Label label31;

		private Label label30;

		private CollapsableGroup collapsableGroup1;

		private Label label8;

		private Label label7;

		private Label label6;

		private Label label3;

		private Label label2;

		private Label label1;

		public AdvanceNumericUpDown NUD_MOVETHRE_GTNMD;

		public AdvanceNumericUpDown NUD_NONMOVE_GTNMD;

		public AdvanceNumericUpDown NUD_MOVEDUR_GTNMD;
	}
}

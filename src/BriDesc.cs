/*
 * Static help page: a UC that only lays out two collapsible groups of fixed label text about the
 * protocol.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tracker_UC;

namespace SelriTra
{
	public class BriDesc : UC
	{
		public BriDesc()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both groups dock Top and collapsableGroup1 is added last, so it docks first and sits
		/// above collapsableGroup2, as their locations show.
		/// </summary>
		private void InitializeComponent()
		{
			this.collapsableGroup2 = new CollapsableGroup();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.collapsableGroup1 = new CollapsableGroup();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.collapsableGroup2.SuspendLayout();
			this.collapsableGroup1.SuspendLayout();
			base.SuspendLayout();
			this.collapsableGroup2.Caption = "Message Format";
			this.collapsableGroup2.CaptionBarBackColor = SystemColors.ControlDarkDark;
			this.collapsableGroup2.Controls.Add(this.label8);
			this.collapsableGroup2.Controls.Add(this.label7);
			this.collapsableGroup2.Controls.Add(this.label6);
			this.collapsableGroup2.Controls.Add(this.label2);
			this.collapsableGroup2.Dock = DockStyle.Top;
			this.collapsableGroup2.ExpandToSize = new global::System.Drawing.Size(0, 0);
			this.collapsableGroup2.Location = new global::System.Drawing.Point(0, 129);
			this.collapsableGroup2.Name = "collapsableGroup2";
			this.collapsableGroup2.Size = new global::System.Drawing.Size(785, 169);
			this.collapsableGroup2.TabIndex = 5;
			this.label8.AutoSize = true;
			this.label8.Location = new global::System.Drawing.Point(23, 95);
			this.label8.Name = "label8";
			this.label8.Size = new global::System.Drawing.Size(395, 14);
			this.label8.TabIndex = 7;
			this.label8.Text = "it will reply with a corresponding Acknowledgement message.";
			this.label7.AutoSize = true;
			this.label7.Location = new global::System.Drawing.Point(23, 71);
			this.label7.Name = "label7";
			this.label7.Size = new global::System.Drawing.Size(601, 14);
			this.label7.TabIndex = 6;
			this.label7.Text = "or control the unit to perform specific actions. When the unit receives Commands over the air, ";
			this.label6.AutoSize = true;
			this.label6.Location = new global::System.Drawing.Point(23, 47);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(668, 14);
			this.label6.TabIndex = 5;
			this.label6.Text = "By sending Commands to unit, the backend server can either configure and query the parameters of unit";
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new global::System.Drawing.Point(23, 119);
			this.label2.Margin = new Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(627, 14);
			this.label2.TabIndex = 4;
			this.label2.Text = "The unit will send Reports to the backend server according to the configuration of the parameters.";
			this.collapsableGroup1.Caption = "Scope of This Tool";
			this.collapsableGroup1.CaptionBarBackColor = SystemColors.ControlDarkDark;
			this.collapsableGroup1.Controls.Add(this.label5);
			this.collapsableGroup1.Controls.Add(this.label4);
			this.collapsableGroup1.Controls.Add(this.label3);
			this.collapsableGroup1.Dock = DockStyle.Top;
			this.collapsableGroup1.ExpandToSize = new global::System.Drawing.Size(0, 0);
			this.collapsableGroup1.Location = new global::System.Drawing.Point(0, 0);
			this.collapsableGroup1.Name = "collapsableGroup1";
			this.collapsableGroup1.Size = new global::System.Drawing.Size(785, 129);
			this.collapsableGroup1.TabIndex = 4;
			this.label5.AutoSize = true;
			this.label5.Location = new global::System.Drawing.Point(21, 91);
			this.label5.Name = "label5";
			this.label5.Size = new global::System.Drawing.Size(674, 14);
			this.label5.TabIndex = 7;
			this.label5.Text = "The backend server sends a command to unit and then unit confirms with an acknowledgement message.";
			this.label4.AutoSize = true;
			this.label4.Location = new global::System.Drawing.Point(21, 67);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(609, 14);
			this.label4.TabIndex = 6;
			this.label4.Text = "over SMS or network which is used for all communication between the backend server and unit.";
			this.label3.AutoSize = true;
			this.label3.Location = new global::System.Drawing.Point(21, 43);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(661, 14);
			this.label3.TabIndex = 5;
			this.label3.Text = "The @Track Air Interface Protocol, a digital communication interface based on printable ASCII characters";
			base.AutoScaleDimensions = new SizeF(8f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			base.Controls.Add(this.collapsableGroup2);
			base.Controls.Add(this.collapsableGroup1);
			base.Margin = new Padding(3, 4, 3, 4);
			base.Name = "BriDesc";
			base.Size = new global::System.Drawing.Size(785, 450);
			this.collapsableGroup2.ResumeLayout(false);
			this.collapsableGroup2.PerformLayout();
			this.collapsableGroup1.ResumeLayout(false);
			this.collapsableGroup1.PerformLayout();
			base.ResumeLayout(false);
		}

		private IContainer components;

		private CollapsableGroup collapsableGroup1;

		private Label label5;

		private Label label4;

		private Label label3;

		private CollapsableGroup collapsableGroup2;

		private Label label8;

		private Label label7;

		private Label label6;

		private Label label2;
	}
}

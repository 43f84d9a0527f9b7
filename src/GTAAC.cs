/*
 * Builds the AT+GTAAC command text from one mode drop-down and loads that mode back from a device
 * reply. Each selection change rebuilds Command_Context, and the Command_Context_Changed handler
 * passes the text, with Command_Index, to Program.mainform.Fill_SendBox; ParseCmd goes the other
 * way, setting the drop-down from a reply.
 */
using System;
using System.Windows.Forms;

namespace SelriTra
{
    public class GTAAC : Tracker_UC.UC
    {
        public GTAAC()
        {
            InitializeComponent();
            this.Command_Context_Changed += GTAAC_Command_Context_Changed;
            CB_MODE_GTAAC.SelectedIndexChanged += Command_TextChanged;
            CB_MODE_GTAAC.SelectedIndex = 0;
            this.Command_Context = GetCommandText();
        }
        private void GTAAC_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTAAC", this.Command_Context, this.Command_Index);
        }
        private void Command_TextChanged(object sender, EventArgs e)
        {
            this.Command_Context = GetCommandText();
        }
        private string GetCommandText()
        {
            // The mode index is sent as its number, since the three entries are listed as 0, 1 and
            // 2 in order; the two fields after it are always empty.
            return string.Format("AT+GTAAC={0},{1},{2},{3},FFFF$",
                Program.password,//1
                CB_MODE_GTAAC.SelectedIndex,//2
                "",
                "");
        }
        public override bool ParseCmd(string ret)
        {
            try
            {
                string[] str = ret.Split(',');
                // The reply carries the mode at index 2, one place after its position in the
                // command. A non-number, a value outside 0 to 2 or a reply with fewer than three
                // fields throws, is reported through Throw_ParseException and yields false.
                CB_MODE_GTAAC.SelectedIndex = int.Parse(str[2]);
                return true;
            }
            catch (Exception ex)
            {
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
        #region AUTO

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CB_MODE_GTAAC;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_MODE_GTAAC = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(100, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(324, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "is used to set automatic APN changeover function.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "AT+GTAAC";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTAAC);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 184);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mode:";
            // 
            // CB_MODE_GTAAC
            // 
            this.CB_MODE_GTAAC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTAAC.FormattingEnabled = true;
            this.CB_MODE_GTAAC.Items.AddRange(new object[] {
            "0: disable AT+GTAAC.",
            "1: enable AT+GTAAC. The “free” APN is not limited.",
            "2: enable AT+GTAAC. The “free” APN is limited. "});
            this.CB_MODE_GTAAC.Location = new System.Drawing.Point(75, 34);
            this.CB_MODE_GTAAC.Name = "CB_MODE_GTAAC";
            this.CB_MODE_GTAAC.Size = new System.Drawing.Size(495, 22);
            this.CB_MODE_GTAAC.TabIndex = 2;
            // 
            // GTAAC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTAAC";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

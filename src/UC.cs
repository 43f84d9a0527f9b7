using System;
using System.Windows.Forms;

namespace Tracker_UC
{
    /// <summary>
    /// Base of every command page. A page keeps its AT+GTxxx command in Command_Context and fills
    /// its controls back from a reply in ParseCmd.
    /// </summary>
    public class UC : UserControl
    {
        private string command_context = "";

        /// <summary>
        /// The part of a '^'-joined command that the page shows (GTBAS: the selected slot).
        /// </summary>
        public int Command_Index;

        public event EventHandler Command_Context_Changed;

        public string Command_Context
        {
            get { return this.command_context; }
            set
            {
                this.command_context = value;
                if (this.Command_Context_Changed != null)
                {
                    this.Command_Context_Changed(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Pages that read nothing back (ZK100_GTRTO, BriDesc) keep this one.
        /// </summary>
        public virtual bool ParseCmd(string ret)
        {
            return true;
        }
    }
}

using System;
using System.Windows.Forms;

namespace Tracker_UC
{
    /// <summary>
    /// Base of every command page: holds the page's current command text and tells the main
    /// window each time it is set.
    /// </summary>
    public class UC : UserControl
    {
        private string command_context = string.Empty;

        public event EventHandler Command_Context_Changed;

        /// <summary>
        /// Which of the page's commands Command_Context is; 0 on a page with one command.
        /// </summary>
        public int Command_Index { get; set; }

        public string Command_Context
        {
            get { return command_context; }
            set
            {
                command_context = value;
                if (Command_Context_Changed != null)
                {
                    Command_Context_Changed(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Sets the page's controls from the device's reply to a read. A page with nothing to read
        /// back keeps this one and returns false.
        /// </summary>
        public virtual bool ParseCmd(string ret)
        {
            return false;
        }
    }
}

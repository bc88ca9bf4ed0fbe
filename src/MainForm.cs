using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tracker_UC;

namespace BellaTra
{
    /// <summary>
    /// The main window: the list of pages, the selected page beside it, the send box with that
    /// page's latest command and the log box.
    /// </summary>
    public partial class MainForm : Form
    {
        private Dictionary<string, UC> pages = new Dictionary<string, UC>();

        /// <summary>
        /// The latest command of each page, by the key the page hands to Fill_SendBox.
        /// </summary>
        private Dictionary<string, string> sendbox_dic = new Dictionary<string, string>();

        public MainForm()
        {
            InitializeComponent();
            // Page constructors push their first command through Program.mainform, so it points
            // here before the first page is built.
            Program.mainform = this;
            pages.Add("CCE", new CCE());
            pages.Add("GTDOG", new GTDOG());
            pages.Add("GTFVR", new GTFVR());
            foreach (string key in pages.Keys)
            {
                pages[key].Dock = DockStyle.Fill;
                LB_PAGES.Items.Add(key);
            }
            LB_PAGES.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps the latest command of the page under key, and shows it when that page is
        /// selected. Every page has one command, so index is always 0.
        /// </summary>
        public void Fill_SendBox(string key, string text, int index)
        {
            sendbox_dic[key] = text;
            if (key.Equals(LB_PAGES.SelectedItem))
            {
                TB_SENDBOX.Text = text;
            }
        }

        public void Throw_ParseException(string message)
        {
            TB_LOG.AppendText(message + Environment.NewLine);
        }

        private void LB_PAGES_SelectedIndexChanged(object sender, EventArgs e)
        {
            string key = (string)LB_PAGES.SelectedItem;
            string text;
            sendbox_dic.TryGetValue(key, out text);
            PN_PAGE.Controls.Clear();
            PN_PAGE.Controls.Add(pages[key]);
            TB_SENDBOX.Text = text;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Tracker_UC;

namespace BellaTra
{
    /// <summary>
    /// The main window: the list of pages, the selected page beside it, the send box with that
    /// page's latest command, the log box, and the serial link to the device.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// How long the device has to answer one command, in milliseconds.
        /// </summary>
        private const int Reply_Timeout = 3000;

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
            CB_PORT.Items.AddRange(SerialPort.GetPortNames());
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
            Log(message);
        }

        private void Log(string text)
        {
            TB_LOG.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// Writes each line of the command to the device and reads one reply line for each. A
        /// port that cannot be opened, or a reply that does not come in time, throws on to
        /// Program's handlers.
        /// </summary>
        private string[] Exchange(CommandType type, string[] keys, string[] contexts)
        {
            ATCOMMAND command = new ATCOMMAND(type, keys, contexts, Reply_Timeout);
            Program.portname = CB_PORT.Text;
            Program.baudrate = int.Parse(CB_BAUDRATE.Text);
            string[] replies = new string[command.Cmd_Length];
            using (SerialPort port = new SerialPort(Program.portname, Program.baudrate))
            {
                port.NewLine = "\r\n";
                port.ReadTimeout = command.Timeout;
                port.Open();
                for (int i = 0; i < command.Cmd_Length; i++)
                {
                    Log(">> " + command.ExecContexts[i]);
                    port.WriteLine(command.ExecContexts[i]);
                    replies[i] = port.ReadLine();
                    Log("<< " + replies[i]);
                }
            }
            return replies;
        }

        /// <summary>
        /// Asks the device for the settings of each page under keys and hands each reply to that
        /// page.
        /// </summary>
        private void Read(string[] keys)
        {
            string[] replies = Exchange(CommandType.READ, keys, keys.Select(key => "AT+" + key + "?").ToArray());
            for (int i = 0; i < keys.Length; i++)
            {
                pages[keys[i]].ParseCmd(replies[i]);
            }
        }

        private void BTN_READ_Click(object sender, EventArgs e)
        {
            Read(new[] { (string)LB_PAGES.SelectedItem });
        }

        private void BTN_SEND_Click(object sender, EventArgs e)
        {
            Exchange(CommandType.SEND, new[] { (string)LB_PAGES.SelectedItem }, new[] { TB_SENDBOX.Text });
        }

        /// <summary>
        /// The keys of the page list, in its order, less those in marks.
        /// </summary>
        private string[] KeysNotIn(List<string> marks)
        {
            return LB_PAGES.Items.Cast<string>().Where(key => !marks.Contains(key)).ToArray();
        }

        private void BTN_READALL_Click(object sender, EventArgs e)
        {
            Read(KeysNotIn(Program.NoReadAll_Mark));
        }

        private void BTN_SENDALL_Click(object sender, EventArgs e)
        {
            string[] keys = KeysNotIn(Program.NoSendAll_Mark);
            Exchange(CommandType.SEND, keys, keys.Select(key => sendbox_dic[key]).ToArray());
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Text files (*.txt)|*.txt";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveLocal(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the latest command of each page that local saving takes to path, one a line.
        /// </summary>
        public void SaveLocal(string path)
        {
            File.WriteAllLines(path, KeysNotIn(Program.NoSaveLocal_Mark).Select(key => sendbox_dic[key]));
        }

        private void LB_PAGES_SelectedIndexChanged(object sender, EventArgs e)
        {
            string key = (string)LB_PAGES.SelectedItem;
            string text;
            sendbox_dic.TryGetValue(key, out text);
            PN_PAGE.Controls.Clear();
            PN_PAGE.Controls.Add(pages[key]);
            TB_SENDBOX.Text = text;
            BTN_READ.Enabled = !Program.BTNReadDisable_Mark.Contains(key);
            BTN_SEND.Enabled = !Program.BTNSendDisable_Mark.Contains(key);
        }
    }
}

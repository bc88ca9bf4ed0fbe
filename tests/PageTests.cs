/*
 * Checks each page's controls, the command they build in the send box, ParseCmd, and the sequence
 * numbering done by ATCOMMAND. It also supplies Open and Find, which DeviceLinkTests uses too. The
 * forms reach the device state through static Program fields such as mainform, CmdIdx and the mask
 * values, which every form shares, so the assembly-wide attribute turns off parallel test runs.
 * Each test builds its own form and disposes of it at the end of its using block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BellaTra.Tests
{
    public class PageTests
    {
        /// <summary>
        /// Opens the main window as Program.Main builds it and chooses the page under key in its
        /// list, as a user would.
        /// </summary>
        internal static MainForm Open(string key)
        {
            // Building the form sets Program.mainform to it, so the pages built now report to this
            // window.
            MainForm form = new MainForm();
            // Show creates the window and its handle before a page is chosen.
            form.Show();
            // Setting SelectedItem raises SelectedIndexChanged. That handler puts the page into
            // PN_PAGE, shows its stored command and sets the Read and Send buttons.
            Find<ListBox>(form, "LB_PAGES").SelectedItem = key;
            return form;
        }

        internal static T Find<T>(Control root, string name) where T : Control
        {
            // With true, Find searches every nested control, including those of the page shown in
            // PN_PAGE. Single throws when the name matches no control or more than one, so a page
            // that is not currently shown cannot be found.
            return (T)root.Controls.Find(name, true).Single();
        }

        [Fact]
        public void Start_ListsThePagesAndShowsTheChosenOnesCommand()
        {
            using (MainForm form = Open("GTDOG"))
            {
                // The order is the order in which the constructor adds the pages.
                Assert.Equal(new[] { "CCE", "GTDOG", "GTFVR" }, Find<ListBox>(form, "LB_PAGES").Items.Cast<string>());
                // The page control carries its key as its Name, which is why Find can locate it as
                // GTDOG.
                Assert.Same(Find<GTDOG>(form, "GTDOG").Parent, Find<Panel>(form, "PN_PAGE"));
                Assert.Equal("AT+GTDOG=gl300m,0,60,7,0200,,1,0,0,480,480,480,FFFF$", Find<TextBox>(form, "TB_SENDBOX").Text);
            }
        }

        [Fact]
        public void CCE_CalculateShowsTheEstimatedLifetime()
        {
            using (MainForm form = Open("CCE"))
            {
                // Runs on the page's default inputs, so the expected text holds only while those
                // defaults stay the same.
                Find<Button>(form, "BTN_CALC_ECC").PerformClick();
                Assert.Equal("7.20 days ; 0.02 years", Find<Label>(form, "LB_LIFETIME").Text);
            }
        }

        [Fact]
        public void CCE_ReportModeRules()
        {
            using (MainForm form = Open("CCE"))
            {
                ComboBox report = Find<ComboBox>(form, "CB_REPORTMODE_CCE");
                NumericUpDown interval = Find<NumericUpDown>(form, "NUD_FRIINTERVAL_CCE");
                // The second report mode raises the interval's lower bound to 180.
                report.SelectedIndex = 1;
                Assert.Equal(180, interval.Minimum);

                // Cat-M1 with TCP short-connection shows a modal message box; the timer reads and
                // closes it from inside its message loop.
                string shown = null;
                // A Windows Forms timer ticks on the UI thread. The modal box opened by the next
                // selection runs its own message loop, so the ticks still fire while that setter
                // is blocked.
                Timer closer = new Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    // The box is a Form listed in Application.OpenForms, so any open form other
                    // than the main window is taken to be it.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box != null)
                    {
                        // The box's text is read from its private field by reflection. Closing the
                        // box then lets the blocked setter return.
                        shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                        closer.Stop();
                    }
                };
                closer.Start();
                Find<ComboBox>(form, "CB_NETMODE_CCE").SelectedIndex = 1;
                // Once the box closes, the report mode falls back to 0 and the lower bound to 60.
                Assert.Equal("Not supported yet", shown);
                Assert.Equal(0, report.SelectedIndex);
                Assert.Equal(60, interval.Minimum);
            }
        }

        [Fact]
        public void GTDOG_EachControlChangeRebuildsTheCommand()
        {
            using (MainForm form = Open("GTDOG"))
            {
                TextBox sendbox = Find<TextBox>(form, "TB_SENDBOX");
                Assert.Equal("AT+GTDOG=gl300m,0,60,7,0200,,1,0,0,480,480,480,FFFF$", sendbox.Text);
                Find<ComboBox>(form, "CB_MODE_GTDOG").SelectedIndex = 1;
                Find<CheckBox>(form, "CHECK_REPORTREBOOT_GTDOG").Checked = false;
                Find<NumericUpDown>(form, "NUD_SENDFAILURETIMEOUT_GTDOG").Value = 600;
                // The mode sets the second field. The reboot box sets the field just after the
                // empty one, from 1 to 0. The send-failure timeout sets the last field before the
                // sequence number.
                Assert.Equal("AT+GTDOG=gl300m,1,60,7,0200,,0,0,0,480,480,600,FFFF$", sendbox.Text);
            }
        }

        [Fact]
        public void GTDOG_TimeoutsSkipOneToFour()
        {
            using (MainForm form = Open("GTDOG"))
            {
                foreach (string name in new[] { "NUD_NONETINTERVAL_GTDOG", "NUD_NOACTIVATIONINTERVAL_GTDOG", "NUD_SENDFAILURETIMEOUT_GTDOG" })
                {
                    NumericUpDown timeout = Find<NumericUpDown>(form, name);
                    timeout.Value = 1;
                    // From 480, a value of 1 becomes 5. From 5, a value of 4 becomes 0, and from 0
                    // a value of 2 stays 0. No value from 1 to 4 is ever kept.
                    Assert.Equal(5, timeout.Value);
                    timeout.Value = 4;
                    Assert.Equal(0, timeout.Value);
                    timeout.Value = 2;
                    Assert.Equal(0, timeout.Value);
                }
                // All three timeouts end at 0, in the last three fields before FFFF.
                Assert.Equal("AT+GTDOG=gl300m,0,60,7,0200,,1,0,0,0,0,0,FFFF$", Find<TextBox>(form, "TB_SENDBOX").Text);
            }
        }

        [Fact]
        public void GTDOG_ParseCmdSetsTheControlsFromAReply()
        {
            using (MainForm form = Open("GTDOG"))
            {
                // The reply holds the command's fields after "+RESP:GTDOG,". ParseCmd returns
                // true, and the send box takes every value except the sequence number, which is
                // rebuilt as FFFF.
                Assert.True(Find<GTDOG>(form, "GTDOG").ParseCmd("+RESP:GTDOG,gl300m,2,30,12,0330,,0,1,1,5,0,720,0005$"));
                Assert.Equal("AT+GTDOG=gl300m,2,30,12,0330,,0,1,1,5,0,720,FFFF$", Find<TextBox>(form, "TB_SENDBOX").Text);
            }
        }

        [Fact]
        public void GTDOG_ParseCmdOfAShortReplyLogsAndKeepsTheValues()
        {
            using (MainForm form = Open("GTDOG"))
            {
                // A reply with no fields after the key makes ParseCmd return false. The log then
                // holds an IndexOutOfRangeException message, and the command keeps its defaults.
                Assert.False(Find<GTDOG>(form, "GTDOG").ParseCmd("+RESP:GTDOG"));
                Assert.Contains(new IndexOutOfRangeException().Message, Find<TextBox>(form, "TB_LOG").Text);
                Assert.Equal("AT+GTDOG=gl300m,0,60,7,0200,,1,0,0,480,480,480,FFFF$", Find<TextBox>(form, "TB_SENDBOX").Text);
            }
        }

        [Fact]
        public void GTFVR_CheckedItemsSetTheMaskBits()
        {
            using (MainForm form = Open("GTFVR"))
            {
                CheckedListBox commands = Find<CheckedListBox>(form, "CHECKLB_COMMAND_GTFVR");
                commands.SetItemChecked(commands.Items.IndexOf("DOG"), true);
                // Checking DOG sets bit 11 of the low mask word.
                Assert.Equal(1UL << 11, Program.command_mask_low & (1UL << 11));
                // The command carries the masks as 24 hex digits: the high word as 8 digits, then
                // the low word as 16.
                Assert.Contains("," + Program.command_mask_high.ToString("X8") + Program.command_mask_low.ToString("X16") + ",", Find<TextBox>(form, "TB_SENDBOX").Text);
                commands.SetItemChecked(commands.Items.IndexOf("DOG"), false);
                // Unchecking the item clears the same bit.
                Assert.Equal(0UL, Program.command_mask_low & (1UL << 11));
            }
        }

        [Fact]
        public void GTFVR_CheckAllSetsEveryItem()
        {
            using (MainForm form = Open("GTFVR"))
            {
                Find<CheckBox>(form, "CHECK_COMMANDALL_GTFVR").Checked = true;
                Find<CheckBox>(form, "CHECK_GEOALL_GTFVR").Checked = true;
                Assert.Equal(24, Find<CheckedListBox>(form, "CHECKLB_COMMAND_GTFVR").CheckedItems.Count);
                foreach (int bit in Program.command_index_dic.Values)
                {
                    // Bits 0 to 63 sit in the low word, and bits from 64 up sit in the high word
                    // at bit - 64. For example, bit 70 is bit 6 of the high word.
                    ulong mask = bit < 64 ? Program.command_mask_low >> bit : Program.command_mask_high >> (bit - 64);
                    Assert.Equal(1UL, mask & 1);
                }
                // Checking every geo item sets 20 mask bits, which X8 writes as 000FFFFF.
                Assert.Equal(0xFFFFFu, Program.geo_mask);
                string expected = "AT+GTFVR=gl300m,,0000," + Program.command_mask_high.ToString("X8") + Program.command_mask_low.ToString("X16") + ",000FFFFF,";
                Assert.StartsWith(expected, Find<TextBox>(form, "TB_SENDBOX").Text);
                Assert.EndsWith(",FFFF$", Find<TextBox>(form, "TB_SENDBOX").Text);
            }
        }

        [Fact]
        public void ATCOMMAND_PutsTheNextSequenceNumberInPlaceOfFFFF()
        {
            // Starting from 7, each FFFF takes the next number as four digits, and the counter
            // moves on by one.
            Program.CmdIdx = 7;
            ATCOMMAND command = new ATCOMMAND(default(CommandType), new[] { "GTDOG", "GTFVR" }, new[] { "AT+GTDOG=gl300m,0,FFFF$", "AT+GTFVR?", "AT+GTFVR=gl300m,FFFF$" }, 1000);
            // The read line has no FFFF, so it keeps its text and takes no number. The two sends
            // therefore get 0007 and 0008.
            Assert.Equal(new[] { "AT+GTDOG=gl300m,0,0007$", "AT+GTFVR?", "AT+GTFVR=gl300m,0008$" }, command.ExecContexts);
            // The counter ends one past the last number used.
            Assert.Equal(9, Program.CmdIdx);
        }
    }
}

/*
 * Drives the main window against a serial device through its buttons, and checks what lands in the
 * log box, the send box and the page controls. Each test opens the form with PageTests.Open and
 * puts the StandInDevice's Port into the port box, so Exchange opens that port. Buttons are
 * pressed with PerformClick, which runs the click handlers on the calling thread. A Read that
 * should succeed first Sends to the same device instance, because the device answers a read only
 * with what it was sent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static BellaTra.Tests.PageTests;

namespace BellaTra.Tests
{
    public class DeviceLinkTests
    {
        [Fact]
        public void ReadAndSendAreOffOnThePagesTheMarkListsName()
        {
            // CCE is chosen first, so the buttons' state comes from the selection change that Open
            // makes. Choosing GTDOG afterwards shows that the handler recomputes both buttons on
            // every selection.
            using (MainForm form = Open("CCE"))
            {
                Assert.False(Find<Button>(form, "BTN_READ").Enabled);
                Assert.False(Find<Button>(form, "BTN_SEND").Enabled);
                Find<ListBox>(form, "LB_PAGES").SelectedItem = "GTDOG";
                Assert.True(Find<Button>(form, "BTN_READ").Enabled);
                Assert.True(Find<Button>(form, "BTN_SEND").Enabled);
            }
        }

        [Fact]
        public void Send_PutsTheSequenceNumberOnTheLineAndLogsTheAck()
        {
            using (StandInDevice device = new StandInDevice())
            using (MainForm form = Open("GTDOG"))
            {
                Find<ComboBox>(form, "CB_PORT").Text = device.Port;
                Find<NumericUpDown>(form, "NUD_INTERVAL_GTDOG").Value = 12;
                // Setting the counter fixes the expected line: the send box's FFFF goes out as
                // 0042.
                Program.CmdIdx = 42;
                Find<Button>(form, "BTN_SEND").PerformClick();
                string log = Find<TextBox>(form, "TB_LOG").Text;
                Assert.Contains(">> AT+GTDOG=gl300m,0,60,12,0200,,1,0,0,480,480,480,0042$", log);
                // The device's reply echoes the last comma field of what it was sent, which here
                // is the sequence number.
                Assert.Contains("<< +ACK:GTDOG,0042$", log);
            }
        }

        [Fact]
        public void Read_RestoresTheSentValueThroughParseCmd()
        {
            using (StandInDevice device = new StandInDevice())
            using (MainForm form = Open("GTDOG"))
            {
                Find<ComboBox>(form, "CB_PORT").Text = device.Port;
                NumericUpDown interval = Find<NumericUpDown>(form, "NUD_INTERVAL_GTDOG");
                interval.Value = 12;
                Find<Button>(form, "BTN_SEND").PerformClick();
                interval.Value = 7;
                // Read puts the stored 12 back into the control through ParseCmd. The rebuilt
                // command carries FFFF again, not the number that went out.
                Find<Button>(form, "BTN_READ").PerformClick();
                Assert.Equal(12, interval.Value);
                Assert.Equal("AT+GTDOG=gl300m,0,60,12,0200,,1,0,0,480,480,480,FFFF$", Find<TextBox>(form, "TB_SENDBOX").Text);
            }
        }

        [Fact]
        public void Read_OfACommandTheDeviceNeverGotLogsTheErrorAndKeepsTheValues()
        {
            using (StandInDevice device = new StandInDevice())
            using (MainForm form = Open("GTDOG"))
            {
                Find<ComboBox>(form, "CB_PORT").Text = device.Port;
                // Nothing was sent on this device, so it answers +ERROR:GTDOG. The log then holds
                // an IndexOutOfRangeException message, and the command keeps the default interval
                // of 7.
                Find<Button>(form, "BTN_READ").PerformClick();
                string log = Find<TextBox>(form, "TB_LOG").Text;
                Assert.Contains("<< +ERROR:GTDOG", log);
                Assert.Contains(new IndexOutOfRangeException().Message, log);
                Assert.Equal("AT+GTDOG=gl300m,0,60,7,0200,,1,0,0,480,480,480,FFFF$", Find<TextBox>(form, "TB_SENDBOX").Text);
            }
        }

        [Fact]
        public void SendAllThenReadAll_TakeEveryPageButCCE()
        {
            using (StandInDevice device = new StandInDevice())
            using (MainForm form = Open("GTDOG"))
            {
                Find<ComboBox>(form, "CB_PORT").Text = device.Port;
                NumericUpDown interval = Find<NumericUpDown>(form, "NUD_INTERVAL_GTDOG");
                interval.Value = 20;
                Find<Button>(form, "BTN_SENDALL").PerformClick();
                interval.Value = 7;
                Find<Button>(form, "BTN_READALL").PerformClick();
                string log = Find<TextBox>(form, "TB_LOG").Text;
                Assert.Contains("<< +ACK:GTDOG,", log);
                Assert.Contains("<< +ACK:GTFVR,", log);
                Assert.Contains("<< +RESP:GTDOG,gl300m,0,60,20,", log);
                Assert.Contains("<< +RESP:GTFVR,gl300m,", log);
                // Neither Send All nor Read All touches CCE, so no log line names it. The interval
                // returns from 7 to 20 through Read All's ParseCmd.
                Assert.DoesNotContain("CCE", log);
                Assert.Equal(20, interval.Value);
            }
        }

        [Fact]
        public void Save_WritesTheCommandsOfEveryPageButCCE()
        {
            string path = Path.GetTempFileName();
            using (MainForm form = Open("GTDOG"))
            {
                // SaveLocal is called directly to skip the file dialog. Its lines follow the page
                // list order, with CCE left out.
                form.SaveLocal(path);
            }
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            Assert.Equal(2, lines.Length);
            Assert.Equal("AT+GTDOG=gl300m,0,60,7,0200,,1,0,0,480,480,480,FFFF$", lines[0]);
            Assert.StartsWith("AT+GTFVR=gl300m,", lines[1]);
        }
    }
}

/*
 * A WinForms panel for the AT+GTDOG command. It turns the user's settings into a command string
 * and loads those settings back from a device reply. The constructor builds the controls and wires
 * every input's change event to one handler. That handler rebuilds the text into the inherited
 * Command_Context. The inherited Command_Context_Changed event then passes that text to the main
 * form's send box. ParseCmd works the other way: it splits a comma-separated reply into the same
 * controls.
 */
namespace BellaTra
{
    using Tracker_UC;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class GTDOG : Tracker_UC.UC
    {
        public System.Windows.Forms.TextBox TB_TIME_GTDOG;
        public AdvanceNumericUpDown NUD_IGNITIONFREQUENCY_GTDOG;
        public AdvanceNumericUpDown NUD_INTERVAL_GTDOG;
        public System.Windows.Forms.ComboBox CB_INPUTID_GTDOG;
        public System.Windows.Forms.ComboBox CB_MODE_GTDOG;
        public AdvanceNumericUpDown NUD_NOACTIVATIONINTERVAL_GTDOG;
        public AdvanceNumericUpDown NUD_NONETINTERVAL_GTDOG;
        public System.Windows.Forms.CheckBox CHECK_REPORTREBOOT_GTDOG;
        public AdvanceNumericUpDown NUD_SENDFAILURETIMEOUT_GTDOG;
        public System.Windows.Forms.ComboBox CB_UNIT_GTDOG;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Tracker_UC.CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Tracker_UC.CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel75;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.PictureBox pictureBox34;
        private IContainer components = null;

        /// <summary>
        /// Releases the components container only when called with disposing true, then always lets
        /// the base class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks a header panel, a basic-settings group and an other-settings group, all docked to
        /// the top. The minute fields allow 0 to 1440 and default to 480. The reboot interval
        /// allows 1 to 30 and the ignition frequency 10 to 120.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new Tracker_UC.CollapsableGroup();
            this.label15 = new System.Windows.Forms.Label();
            this.NUD_SENDFAILURETIMEOUT_GTDOG = new AdvanceNumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_NOACTIVATIONINTERVAL_GTDOG = new AdvanceNumericUpDown();
            this.NUD_NONETINTERVAL_GTDOG = new AdvanceNumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.CHECK_REPORTREBOOT_GTDOG = new System.Windows.Forms.CheckBox();
            this.collapsableGroup1 = new Tracker_UC.CollapsableGroup();
            this.CB_UNIT_GTDOG = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CB_INPUTID_GTDOG = new System.Windows.Forms.ComboBox();
            this.TB_TIME_GTDOG = new System.Windows.Forms.TextBox();
            this.NUD_INTERVAL_GTDOG = new AdvanceNumericUpDown();
            this.NUD_IGNITIONFREQUENCY_GTDOG = new AdvanceNumericUpDown();
            this.CB_MODE_GTDOG = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel75 = new System.Windows.Forms.Panel();
            this.label198 = new System.Windows.Forms.Label();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            this.NUD_SENDFAILURETIMEOUT_GTDOG.BeginInit();
            this.NUD_NOACTIVATIONINTERVAL_GTDOG.BeginInit();
            this.NUD_NONETINTERVAL_GTDOG.BeginInit();
            this.collapsableGroup1.SuspendLayout();
            this.NUD_INTERVAL_GTDOG.BeginInit();
            this.NUD_IGNITIONFREQUENCY_GTDOG.BeginInit();
            this.panel75.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox34).BeginInit();
            base.SuspendLayout();
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(103, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(338, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to configure parameters for device rebooting";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTDOG";
            this.collapsableGroup2.Caption = "Other Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label15);
            this.collapsableGroup2.Controls.Add(this.NUD_SENDFAILURETIMEOUT_GTDOG);
            this.collapsableGroup2.Controls.Add(this.label17);
            this.collapsableGroup2.Controls.Add(this.label16);
            this.collapsableGroup2.Controls.Add(this.label10);
            this.collapsableGroup2.Controls.Add(this.NUD_NOACTIVATIONINTERVAL_GTDOG);
            this.collapsableGroup2.Controls.Add(this.NUD_NONETINTERVAL_GTDOG);
            this.collapsableGroup2.Controls.Add(this.label9);
            this.collapsableGroup2.Controls.Add(this.label8);
            this.collapsableGroup2.Controls.Add(this.CHECK_REPORTREBOOT_GTDOG);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 239);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 168);
            this.collapsableGroup2.TabIndex = 6;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(307, 130);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 14);
            this.label15.TabIndex = 21;
            this.label15.Text = "Minutes";
            this.NUD_SENDFAILURETIMEOUT_GTDOG.Location = new System.Drawing.Point(179, 127);
            this.NUD_SENDFAILURETIMEOUT_GTDOG.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.NUD_SENDFAILURETIMEOUT_GTDOG.Name = "NUD_SENDFAILURETIMEOUT_GTDOG";
            this.NUD_SENDFAILURETIMEOUT_GTDOG.Size = new System.Drawing.Size(120, 22);
            this.NUD_SENDFAILURETIMEOUT_GTDOG.TabIndex = 20;
            this.NUD_SENDFAILURETIMEOUT_GTDOG.Value = new decimal(new int[] { 480, 0, 0, 0 });
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(32, 131);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(144, 14);
            this.label17.TabIndex = 19;
            this.label17.Text = "Send Failure Timeout:";
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(308, 101);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 14);
            this.label16.TabIndex = 18;
            this.label16.Text = "Minutes";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(308, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 14);
            this.label10.TabIndex = 14;
            this.label10.Text = "Minutes";
            this.NUD_NOACTIVATIONINTERVAL_GTDOG.Location = new System.Drawing.Point(180, 98);
            this.NUD_NOACTIVATIONINTERVAL_GTDOG.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.NUD_NOACTIVATIONINTERVAL_GTDOG.Name = "NUD_NOACTIVATIONINTERVAL_GTDOG";
            this.NUD_NOACTIVATIONINTERVAL_GTDOG.Size = new System.Drawing.Size(120, 22);
            this.NUD_NOACTIVATIONINTERVAL_GTDOG.TabIndex = 13;
            this.NUD_NOACTIVATIONINTERVAL_GTDOG.Value = new decimal(new int[] { 480, 0, 0, 0 });
            this.NUD_NONETINTERVAL_GTDOG.Location = new System.Drawing.Point(181, 68);
            this.NUD_NONETINTERVAL_GTDOG.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.NUD_NONETINTERVAL_GTDOG.Name = "NUD_NONETINTERVAL_GTDOG";
            this.NUD_NONETINTERVAL_GTDOG.Size = new System.Drawing.Size(120, 22);
            this.NUD_NONETINTERVAL_GTDOG.TabIndex = 12;
            this.NUD_NONETINTERVAL_GTDOG.Value = new decimal(new int[] { 480, 0, 0, 0 });
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(33, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(147, 14);
            this.label9.TabIndex = 11;
            this.label9.Text = "No Activation Interval:";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(33, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 14);
            this.label8.TabIndex = 10;
            this.label8.Text = "No Network Interval:";
            this.CHECK_REPORTREBOOT_GTDOG.AutoSize = true;
            this.CHECK_REPORTREBOOT_GTDOG.Checked = true;
            this.CHECK_REPORTREBOOT_GTDOG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHECK_REPORTREBOOT_GTDOG.Location = new System.Drawing.Point(33, 40);
            this.CHECK_REPORTREBOOT_GTDOG.Name = "CHECK_REPORTREBOOT_GTDOG";
            this.CHECK_REPORTREBOOT_GTDOG.Size = new System.Drawing.Size(162, 18);
            this.CHECK_REPORTREBOOT_GTDOG.TabIndex = 9;
            this.CHECK_REPORTREBOOT_GTDOG.Text = "Report Before Reboot";
            this.CHECK_REPORTREBOOT_GTDOG.UseVisualStyleBackColor = true;
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.panel75);
            this.collapsableGroup1.Controls.Add(this.CB_UNIT_GTDOG);
            this.collapsableGroup1.Controls.Add(this.label14);
            this.collapsableGroup1.Controls.Add(this.label13);
            this.collapsableGroup1.Controls.Add(this.label11);
            this.collapsableGroup1.Controls.Add(this.CB_INPUTID_GTDOG);
            this.collapsableGroup1.Controls.Add(this.TB_TIME_GTDOG);
            this.collapsableGroup1.Controls.Add(this.NUD_INTERVAL_GTDOG);
            this.collapsableGroup1.Controls.Add(this.NUD_IGNITIONFREQUENCY_GTDOG);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTDOG);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 189);
            this.collapsableGroup1.TabIndex = 5;
            this.CB_UNIT_GTDOG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_UNIT_GTDOG.FormattingEnabled = true;
            this.CB_UNIT_GTDOG.Items.AddRange(new object[] { "0: Unit is day", "1: Unit is hour" });
            this.CB_UNIT_GTDOG.Location = new System.Drawing.Point(419, 63);
            this.CB_UNIT_GTDOG.Name = "CB_UNIT_GTDOG";
            this.CB_UNIT_GTDOG.Size = new System.Drawing.Size(121, 22);
            this.CB_UNIT_GTDOG.TabIndex = 28;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(373, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 14);
            this.label14.TabIndex = 27;
            this.label14.Text = "Unit:";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 14);
            this.label13.TabIndex = 25;
            this.label13.Text = "HHMM";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(300, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 14);
            this.label11.TabIndex = 23;
            this.label11.Text = "Minutes";
            this.CB_INPUTID_GTDOG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_INPUTID_GTDOG.FormattingEnabled = true;
            this.CB_INPUTID_GTDOG.Items.AddRange(new object[] { "0", "1" });
            this.CB_INPUTID_GTDOG.Location = new System.Drawing.Point(103, 156);
            this.CB_INPUTID_GTDOG.Name = "CB_INPUTID_GTDOG";
            this.CB_INPUTID_GTDOG.Size = new System.Drawing.Size(80, 22);
            this.CB_INPUTID_GTDOG.TabIndex = 22;
            this.TB_TIME_GTDOG.Location = new System.Drawing.Point(170, 92);
            this.TB_TIME_GTDOG.Name = "TB_TIME_GTDOG";
            this.TB_TIME_GTDOG.Size = new System.Drawing.Size(120, 22);
            this.TB_TIME_GTDOG.TabIndex = 21;
            this.TB_TIME_GTDOG.Text = "0200";
            this.NUD_INTERVAL_GTDOG.Location = new System.Drawing.Point(170, 63);
            this.NUD_INTERVAL_GTDOG.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.NUD_INTERVAL_GTDOG.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_INTERVAL_GTDOG.Name = "NUD_INTERVAL_GTDOG";
            this.NUD_INTERVAL_GTDOG.Size = new System.Drawing.Size(120, 22);
            this.NUD_INTERVAL_GTDOG.TabIndex = 20;
            this.NUD_INTERVAL_GTDOG.Value = new decimal(new int[] { 7, 0, 0, 0 });
            this.NUD_IGNITIONFREQUENCY_GTDOG.Location = new System.Drawing.Point(170, 123);
            this.NUD_IGNITIONFREQUENCY_GTDOG.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.NUD_IGNITIONFREQUENCY_GTDOG.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_IGNITIONFREQUENCY_GTDOG.Name = "NUD_IGNITIONFREQUENCY_GTDOG";
            this.NUD_IGNITIONFREQUENCY_GTDOG.Size = new System.Drawing.Size(120, 22);
            this.NUD_IGNITIONFREQUENCY_GTDOG.TabIndex = 19;
            this.NUD_IGNITIONFREQUENCY_GTDOG.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.CB_MODE_GTDOG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTDOG.FormattingEnabled = true;
            this.CB_MODE_GTDOG.Location = new System.Drawing.Point(170, 30);
            this.CB_MODE_GTDOG.Name = "CB_MODE_GTDOG";
            this.CB_MODE_GTDOG.Size = new System.Drawing.Size(522, 22);
            this.CB_MODE_GTDOG.TabIndex = 18;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 14);
            this.label7.TabIndex = 17;
            this.label7.Text = "Input ID:";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(31, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 14);
            this.label6.TabIndex = 16;
            this.label6.Text = "Reboot Time:";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "Reboot Interval：";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 14);
            this.label4.TabIndex = 14;
            this.label4.Text = "Ignition Frequency:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "Mode:";
            this.panel75.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panel75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel75.Controls.Add(this.label198);
            this.panel75.Controls.Add(this.pictureBox34);
            this.panel75.Location = new System.Drawing.Point(189, 153);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(584, 27);
            this.panel75.TabIndex = 74;
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(3, 5);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(580, 14);
            this.label198.TabIndex = 33;
            this.label198.Text = "The corresponding digital input port should be configured by the command AT+GTDIS firstly";
            this.pictureBox34.Location = new System.Drawing.Point(-29, 4);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(25, 25);
            this.pictureBox34.TabIndex = 31;
            this.pictureBox34.TabStop = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.collapsableGroup2);
            base.Controls.Add(this.collapsableGroup1);
            base.Controls.Add(this.panel1);
            base.Name = "GTDOG";
            base.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.NUD_SENDFAILURETIMEOUT_GTDOG.EndInit();
            this.NUD_NOACTIVATIONINTERVAL_GTDOG.EndInit();
            this.NUD_NONETINTERVAL_GTDOG.EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.NUD_INTERVAL_GTDOG.EndInit();
            this.NUD_IGNITIONFREQUENCY_GTDOG.EndInit();
            this.panel75.ResumeLayout(false);
            this.panel75.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox34).EndInit();
            base.ResumeLayout(false);
        }

        public GTDOG()
        {
            this.InitializeComponent();
            // Subscribed first, before the selections below update Command_Context.
            base.Command_Context_Changed += new EventHandler(this.GTDOG_Command_Context_Changed);
            this.CB_INPUTID_GTDOG.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
            this.CB_MODE_GTDOG.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_IGNITIONFREQUENCY_GTDOG.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_INTERVAL_GTDOG.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_NOACTIVATIONINTERVAL_GTDOG.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_NONETINTERVAL_GTDOG.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.TB_TIME_GTDOG.TextChanged += new EventHandler(this.CommandTextChanged);
            this.CHECK_REPORTREBOOT_GTDOG.CheckedChanged += new EventHandler(this.CommandTextChanged);
            this.CB_UNIT_GTDOG.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_SENDFAILURETIMEOUT_GTDOG.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.CB_MODE_GTDOG.Items.Add("0: Disable this function");
            this.CB_MODE_GTDOG.Items.Add("1: Reboot periodically according to the <Interval>and<Time>setting");
            this.CB_MODE_GTDOG.Items.Add("2: Reboot when ignition on");
            // Moving each list from no selection to index 0 raises SelectedIndexChanged, so
            // CommandTextChanged runs once per list.
            this.CB_MODE_GTDOG.SelectedIndex = 0;
            this.CB_INPUTID_GTDOG.SelectedIndex = 0;
            this.CB_UNIT_GTDOG.SelectedIndex = 0;
            // Sets the text once more so Command_Context holds the command built from every
            // default.
            base.Command_Context = this.GetCommandText();
        }

        /// <summary>
        /// Shared by every input. It snaps three minute fields so that only 0 or values of 5 and up
        /// stay. Stepping up from 0 lands on 1 and becomes 5; stepping down from 5 lands on 4 and
        /// becomes 0.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(this.NUD_NOACTIVATIONINTERVAL_GTDOG))
            {
                if (this.NUD_NOACTIVATIONINTERVAL_GTDOG.Value == 1M)
                {
                    // Assigning Value raises ValueChanged again; on that pass 5 matches neither
                    // branch and stays.
                    this.NUD_NOACTIVATIONINTERVAL_GTDOG.Value = 5M;
                }
                else if (this.NUD_NOACTIVATIONINTERVAL_GTDOG.Value <= 4M)
                {
                    this.NUD_NOACTIVATIONINTERVAL_GTDOG.Value = 0M;
                }
            }
            else if (sender.Equals(this.NUD_NONETINTERVAL_GTDOG))
            {
                if (this.NUD_NONETINTERVAL_GTDOG.Value == 1M)
                {
                    this.NUD_NONETINTERVAL_GTDOG.Value = 5M;
                }
                else if (this.NUD_NONETINTERVAL_GTDOG.Value <= 4M)
                {
                    this.NUD_NONETINTERVAL_GTDOG.Value = 0M;
                }
            }
            else if (sender.Equals(this.NUD_SENDFAILURETIMEOUT_GTDOG))
            {
                if (this.NUD_SENDFAILURETIMEOUT_GTDOG.Value == 1M)
                {
                    this.NUD_SENDFAILURETIMEOUT_GTDOG.Value = 5M;
                }
                else if (this.NUD_SENDFAILURETIMEOUT_GTDOG.Value < 5M)
                {
                    this.NUD_SENDFAILURETIMEOUT_GTDOG.Value = 0M;
                }
            }
            base.Command_Context = this.GetCommandText();
        }

        private string GetCommandText()
        {
            // Index {5} is filled with an empty string, so the text holds an empty field between
            // the time and the report flag. With the defaults this gives the password, then
            // 0,60,7,0200,,1,0,0,480,480,480,FFFF$.
            return string.Format("AT+GTDOG={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$", Program.password, this.CB_MODE_GTDOG.SelectedIndex, this.NUD_IGNITIONFREQUENCY_GTDOG.Value, this.NUD_INTERVAL_GTDOG.Value, this.TB_TIME_GTDOG.Text, "", this.CHECK_REPORTREBOOT_GTDOG.Checked ? 1 : 0, this.CB_INPUTID_GTDOG.SelectedIndex, this.CB_UNIT_GTDOG.SelectedIndex, this.NUD_NONETINTERVAL_GTDOG.Value, this.NUD_NOACTIVATIONINTERVAL_GTDOG.Value, this.NUD_SENDFAILURETIMEOUT_GTDOG.Value);
        }

        private void GTDOG_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTDOG", base.Command_Context, base.Command_Index);
        }

        /// <summary>
        /// Reads the reply positionally: the mode is at index 2, and indexes 0, 1 and 6 are not
        /// read. Index 6 lines up with the empty field in GetCommandText. Each assignment raises a
        /// change event, so Command_Context follows the parsed values, and minute values of 1 to 4
        /// get snapped as usual.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                string[] strArray = ret.Split(',');
                // A reply with too few fields, a non-numeric field or a list index outside the
                // items throws here or below. Controls already set keep their new values.
                this.CB_MODE_GTDOG.SelectedIndex = int.Parse(strArray[2]);
                this.NUD_IGNITIONFREQUENCY_GTDOG.Value = decimal.Parse(strArray[3]);
                this.NUD_INTERVAL_GTDOG.Value = decimal.Parse(strArray[4]);
                this.TB_TIME_GTDOG.Text = strArray[5];
                this.CHECK_REPORTREBOOT_GTDOG.Checked = strArray[7].Equals("1");
                this.CB_INPUTID_GTDOG.SelectedIndex = int.Parse(strArray[8]);
                this.CB_UNIT_GTDOG.SelectedIndex = int.Parse(strArray[9]);
                this.NUD_NONETINTERVAL_GTDOG.Value = decimal.Parse(strArray[10]);
                this.NUD_NOACTIVATIONINTERVAL_GTDOG.Value = decimal.Parse(strArray[11]);
                this.NUD_SENDFAILURETIMEOUT_GTDOG.Value = decimal.Parse(strArray[12]);
                return true;
            }
            catch (Exception exception)
            {
                // The error message goes to the main form, and false tells the caller the reply
                // was not fully applied.
                Program.mainform.Throw_ParseException(exception.Message);
                return false;
            }
        }
    }
}

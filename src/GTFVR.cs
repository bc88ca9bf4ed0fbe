/*
 * A settings page that builds an AT+GTFVR command string from its inputs and passes that text to
 * the main form's send box. Every input control shares one change handler. For the four checked
 * lists, that handler sets or clears a bit in the bitmask fields on Program for the item being
 * toggled. It then rebuilds the whole string with GetCommandText and stores it in Command_Context.
 * Because the masks sit on Program rather than on this control, any other code using those fields
 * reads the same values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tracker_UC;

namespace BellaTra
{
    public class GTFVR : UC
    {
        /// <summary>
        /// Holds the bit number for each row of the command list: entry i is the bit toggled by row
        /// i, so the order of the dictionary's values must match the order of the 24 command items.
        /// </summary>
        private List<int> index_list = new List<int>();

        public GTFVR()
        {
            InitializeComponent();


            // Filled before the handlers are attached, so no ItemCheck event can read the list
            // while it is still empty.
            index_list = Program.command_index_dic.Values.ToList();

            // When this event is raised, the current command text is forwarded to the main form.
            Command_Context_Changed += new EventHandler(GTFVR_Command_Context_Changed);

            // One handler serves every control; it tells them apart by comparing the sender.
            TB_NAME_GTFVR.TextChanged += new EventHandler(Command_TextChanged);
            NUD_VERSION_GTFVR.ValueChanged += new EventHandler(Command_TextChanged);
            CHECK_COMMANDALL_GTFVR.CheckedChanged += new EventHandler(Command_TextChanged);
            CHECK_GEOALL_GTFVR.CheckedChanged += new EventHandler(Command_TextChanged);
            CHECK_GROUPALL_GTFVR.CheckedChanged += new EventHandler(Command_TextChanged);
            CHECK_STOCMDALL_GTFVR.CheckedChanged += new EventHandler(Command_TextChanged);
            // The handler takes EventArgs, so it can also be used for ItemCheck; the arguments are
            // cast back to ItemCheckEventArgs inside the handler.
            CHECKLB_COMMAND_GTFVR.ItemCheck += new ItemCheckEventHandler(Command_TextChanged);
            CHECKLB_GEO_GTFVR.ItemCheck += new ItemCheckEventHandler(Command_TextChanged);
            CHECKLB_GROUP_GTFVR.ItemCheck += new ItemCheckEventHandler(Command_TextChanged);
            CHECKLB_STOCMD_GTFVR.ItemCheck += new ItemCheckEventHandler(Command_TextChanged);

            // Builds the text once, so Command_Context is already set before the user changes
            // anything.
            Command_Context = GetCommandText();
        }

        private void GTFVR_Command_Context_Changed(object sender, EventArgs e)
        {
            // Sends the fixed tag "GTFVR" together with the text and this control's Command_Index.
            Program.mainform.Fill_SendBox("GTFVR", Command_Context, Command_Index);
        }

        private void Command_TextChanged(object sender, EventArgs e)
        {
            // Check All branches only call SetItemChecked. Each call raises ItemCheck for that
            // row, which re-enters this handler and updates the mask one bit at a time.
            if (sender.Equals(CHECK_COMMANDALL_GTFVR))
            {
                for (int i = 0; i < CHECKLB_COMMAND_GTFVR.Items.Count; i++)
                {
                    CHECKLB_COMMAND_GTFVR.SetItemChecked(i, CHECK_COMMANDALL_GTFVR.Checked);
                }
            }
            else if (sender.Equals(CHECK_GEOALL_GTFVR))
            {
                for (int i = 0; i < CHECKLB_GEO_GTFVR.Items.Count; i++)
                {
                    CHECKLB_GEO_GTFVR.SetItemChecked(i, CHECK_GEOALL_GTFVR.Checked);
                }
            }
            else if (sender.Equals(CHECK_GROUPALL_GTFVR))
            {
                for (int i = 0; i < CHECKLB_GROUP_GTFVR.Items.Count; i++)
                {
                    CHECKLB_GROUP_GTFVR.SetItemChecked(i, CHECK_GROUPALL_GTFVR.Checked);
                }
            }
            else if (sender.Equals(CHECK_STOCMDALL_GTFVR))
            {
                for (int i = 0; i < CHECKLB_STOCMD_GTFVR.Items.Count; i++)
                {
                    CHECKLB_STOCMD_GTFVR.SetItemChecked(i, CHECK_STOCMDALL_GTFVR.Checked);
                }
            }
            else if (sender.Equals(CHECKLB_COMMAND_GTFVR))
            {
                // ItemCheck fires before the list changes its state, so NewValue is read instead
                // of the list's current check state.
                ItemCheckEventArgs itemCheck = (ItemCheckEventArgs)e;
                if (itemCheck.NewValue == CheckState.Checked)
                {
                    // The command mask is split across two 64-bit words. For example, bit 5 sets
                    // bit 5 of command_mask_low, while bit 70 sets bit 6 of command_mask_high.
                    if (index_list[itemCheck.Index] < 64)
                    {
                        Program.command_mask_low |= ((ulong)1 << index_list[itemCheck.Index]);
                    }
                    else
                    {
                        Program.command_mask_high |= ((ulong)1 << (index_list[itemCheck.Index] - 64));
                    }
                }
                else
                {
                    if (index_list[itemCheck.Index] < 64)
                    {
                        Program.command_mask_low &= ~((ulong)1 << index_list[itemCheck.Index]);
                    }
                    else
                    {
                        Program.command_mask_high &= ~((ulong)1 << (index_list[itemCheck.Index] - 64));

                    }
                }
            }
            else if (sender.Equals(CHECKLB_GEO_GTFVR))
            {
                ItemCheckEventArgs itemCheck = (ItemCheckEventArgs)e;
                if (itemCheck.NewValue == CheckState.Checked)
                {
                    // For the geo, stocmd and group lists, the row index is used directly as the
                    // bit. Geo uses bits 0–19; the other two lists use bits 0–31.
                    Program.geo_mask |= ((UInt32)1 << itemCheck.Index);
                }
                else
                {
                    Program.geo_mask &= ~((UInt32)1 << itemCheck.Index);
                }
            }
            else if (sender.Equals(CHECKLB_STOCMD_GTFVR))
            {
                ItemCheckEventArgs itemCheck = (ItemCheckEventArgs)e;
                if (itemCheck.NewValue == CheckState.Checked)
                {
                    Program.stocmd_mask |= ((UInt32)1 << itemCheck.Index);
                }
                else
                {
                    Program.stocmd_mask &= ~((UInt32)1 << itemCheck.Index);
                }
            }
            else if (sender.Equals(CHECKLB_GROUP_GTFVR))
            {
                ItemCheckEventArgs itemCheck = (ItemCheckEventArgs)e;
                if (itemCheck.NewValue == CheckState.Checked)
                {
                    Program.group_mask |= ((UInt32)1 << itemCheck.Index);
                }
                else
                {
                    Program.group_mask &= ~((UInt32)1 << itemCheck.Index);
                }
            }
            // The text is rebuilt after every change, including edits to the name and version,
            // which touch no mask.
            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // The fields, in order, are: password, name, version padded to four digits (7 becomes
            // "0007"), and the command mask as 8 hex digits of the high word followed by 16 of the
            // low word. Next come the geo, stocmd and group masks (8 hex digits each), an empty
            // field, peo_mask, three empty fields and the local time. The time is taken on every
            // rebuild, so the text changes even when no input does.
            return string.Format("AT+GTFVR={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$",
                                Program.password,
                                TB_NAME_GTFVR.Text,
                                NUD_VERSION_GTFVR.Value.ToString("0000"),
                                Program.command_mask_high.ToString("X8") + Program.command_mask_low.ToString("X16"),
                                Program.geo_mask.ToString("X8"),
                                Program.stocmd_mask.ToString("X8"),
                                Program.group_mask.ToString("X8"),
                                "",
                                Program.peo_mask.ToString("X8"),
                                "",
                                "",
                                "",
                                DateTime.Now.ToString("yyyyMMddHHmmss"));
        }

        /// <summary>
        /// Disposes the designer container when there is one, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            collapsableGroup2 = new CollapsableGroup();
            CHECK_GROUPALL_GTFVR = new System.Windows.Forms.CheckBox();
            CHECKLB_GROUP_GTFVR = new System.Windows.Forms.CheckedListBox();
            label6 = new System.Windows.Forms.Label();
            CHECK_STOCMDALL_GTFVR = new System.Windows.Forms.CheckBox();
            CHECKLB_STOCMD_GTFVR = new System.Windows.Forms.CheckedListBox();
            label3 = new System.Windows.Forms.Label();
            CHECK_GEOALL_GTFVR = new System.Windows.Forms.CheckBox();
            CHECKLB_GEO_GTFVR = new System.Windows.Forms.CheckedListBox();
            label345 = new System.Windows.Forms.Label();
            CHECK_COMMANDALL_GTFVR = new System.Windows.Forms.CheckBox();
            label342 = new System.Windows.Forms.Label();
            CHECKLB_COMMAND_GTFVR = new System.Windows.Forms.CheckedListBox();
            collapsableGroup1 = new CollapsableGroup();
            NUD_VERSION_GTFVR = new AdvanceNumericUpDown();
            TB_NAME_GTFVR = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            collapsableGroup2.SuspendLayout();
            collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(NUD_VERSION_GTFVR)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label4);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(785, 50);
            panel1.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(98, 20);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(452, 14);
            label5.TabIndex = 1;
            label5.Text = "is used to record cofiguration file generated by manage tool for GTUPC";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(20, 20);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(78, 14);
            label4.TabIndex = 0;
            label4.Text = "AT+GTFVR";
            // 
            // collapsableGroup2
            // 
            collapsableGroup2.Caption = "Main Settings";
            collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            collapsableGroup2.Controls.Add(CHECK_GROUPALL_GTFVR);
            collapsableGroup2.Controls.Add(CHECKLB_GROUP_GTFVR);
            collapsableGroup2.Controls.Add(label6);
            collapsableGroup2.Controls.Add(CHECK_STOCMDALL_GTFVR);
            collapsableGroup2.Controls.Add(CHECKLB_STOCMD_GTFVR);
            collapsableGroup2.Controls.Add(label3);
            collapsableGroup2.Controls.Add(CHECK_GEOALL_GTFVR);
            collapsableGroup2.Controls.Add(CHECKLB_GEO_GTFVR);
            collapsableGroup2.Controls.Add(label345);
            collapsableGroup2.Controls.Add(CHECK_COMMANDALL_GTFVR);
            collapsableGroup2.Controls.Add(label342);
            collapsableGroup2.Controls.Add(CHECKLB_COMMAND_GTFVR);
            collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            collapsableGroup2.Location = new System.Drawing.Point(0, 156);
            collapsableGroup2.Name = "collapsableGroup2";
            collapsableGroup2.Size = new System.Drawing.Size(785, 728);
            collapsableGroup2.TabIndex = 4;
            // 
            // CHECK_GROUPALL_GTFVR
            // 
            CHECK_GROUPALL_GTFVR.AutoSize = true;
            CHECK_GROUPALL_GTFVR.Location = new System.Drawing.Point(695, 532);
            CHECK_GROUPALL_GTFVR.Name = "CHECK_GROUPALL_GTFVR";
            CHECK_GROUPALL_GTFVR.Size = new System.Drawing.Size(82, 18);
            CHECK_GROUPALL_GTFVR.TabIndex = 39;
            CHECK_GROUPALL_GTFVR.Text = "Check All";
            CHECK_GROUPALL_GTFVR.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_GROUP_GTFVR
            // 
            CHECKLB_GROUP_GTFVR.CheckOnClick = true;
            CHECKLB_GROUP_GTFVR.ColumnWidth = 150;
            CHECKLB_GROUP_GTFVR.FormattingEnabled = true;
            CHECKLB_GROUP_GTFVR.Items.AddRange(new object[] {
            "Group ID Mask 0",
            "Group ID Mask 1",
            "Group ID Mask 2",
            "Group ID Mask 3",
            "Group ID Mask 4",
            "Group ID Mask 5",
            "Group ID Mask 6",
            "Group ID Mask 7",
            "Group ID Mask 8",
            "Group ID Mask 9",
            "Group ID Mask 10",
            "Group ID Mask 11",
            "Group ID Mask 12",
            "Group ID Mask 13",
            "Group ID Mask 14",
            "Group ID Mask 15",
            "Group ID Mask 16",
            "Group ID Mask 17",
            "Group ID Mask 18",
            "Group ID Mask 19",
            "Group ID Mask 20",
            "Group ID Mask 21",
            "Group ID Mask 22",
            "Group ID Mask 23",
            "Group ID Mask 24",
            "Group ID Mask 25",
            "Group ID Mask 26",
            "Group ID Mask 27",
            "Group ID Mask 28",
            "Group ID Mask 29",
            "Group ID Mask 30",
            "Group ID Mask 31"});
            CHECKLB_GROUP_GTFVR.Location = new System.Drawing.Point(134, 532);
            CHECKLB_GROUP_GTFVR.MultiColumn = true;
            CHECKLB_GROUP_GTFVR.Name = "CHECKLB_GROUP_GTFVR";
            CHECKLB_GROUP_GTFVR.Size = new System.Drawing.Size(555, 191);
            CHECKLB_GROUP_GTFVR.TabIndex = 38;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(21, 532);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(104, 14);
            label6.TabIndex = 37;
            label6.Text = "Group ID Mask:";
            // 
            // CHECK_STOCMDALL_GTFVR
            // 
            CHECK_STOCMDALL_GTFVR.AutoSize = true;
            CHECK_STOCMDALL_GTFVR.Location = new System.Drawing.Point(695, 328);
            CHECK_STOCMDALL_GTFVR.Name = "CHECK_STOCMDALL_GTFVR";
            CHECK_STOCMDALL_GTFVR.Size = new System.Drawing.Size(82, 18);
            CHECK_STOCMDALL_GTFVR.TabIndex = 36;
            CHECK_STOCMDALL_GTFVR.Text = "Check All";
            CHECK_STOCMDALL_GTFVR.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_STOCMD_GTFVR
            // 
            CHECKLB_STOCMD_GTFVR.CheckOnClick = true;
            CHECKLB_STOCMD_GTFVR.ColumnWidth = 150;
            CHECKLB_STOCMD_GTFVR.FormattingEnabled = true;
            CHECKLB_STOCMD_GTFVR.Items.AddRange(new object[] {
            "Stocmd ID Mask 0",
            "Stocmd ID Mask 1",
            "Stocmd ID Mask 2",
            "Stocmd ID Mask 3",
            "Stocmd ID Mask 4",
            "Stocmd ID Mask 5",
            "Stocmd ID Mask 6",
            "Stocmd ID Mask 7",
            "Stocmd ID Mask 8",
            "Stocmd ID Mask 9",
            "Stocmd ID Mask 10",
            "Stocmd ID Mask 11",
            "Stocmd ID Mask 12",
            "Stocmd ID Mask 13",
            "Stocmd ID Mask 14",
            "Stocmd ID Mask 15",
            "Stocmd ID Mask 16",
            "Stocmd ID Mask 17",
            "Stocmd ID Mask 18",
            "Stocmd ID Mask 19",
            "Stocmd ID Mask 20",
            "Stocmd ID Mask 21",
            "Stocmd ID Mask 22",
            "Stocmd ID Mask 23",
            "Stocmd ID Mask 24",
            "Stocmd ID Mask 25",
            "Stocmd ID Mask 26",
            "Stocmd ID Mask 27",
            "Stocmd ID Mask 28",
            "Stocmd ID Mask 29",
            "Stocmd ID Mask 30",
            "Stocmd ID Mask 31"});
            CHECKLB_STOCMD_GTFVR.Location = new System.Drawing.Point(134, 328);
            CHECKLB_STOCMD_GTFVR.MultiColumn = true;
            CHECKLB_STOCMD_GTFVR.Name = "CHECKLB_STOCMD_GTFVR";
            CHECKLB_STOCMD_GTFVR.Size = new System.Drawing.Size(555, 191);
            CHECKLB_STOCMD_GTFVR.TabIndex = 35;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(21, 328);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(112, 14);
            label3.TabIndex = 34;
            label3.Text = "Stocmd ID Mask:";
            // 
            // CHECK_GEOALL_GTFVR
            // 
            CHECK_GEOALL_GTFVR.AutoSize = true;
            CHECK_GEOALL_GTFVR.Location = new System.Drawing.Point(695, 191);
            CHECK_GEOALL_GTFVR.Name = "CHECK_GEOALL_GTFVR";
            CHECK_GEOALL_GTFVR.Size = new System.Drawing.Size(82, 18);
            CHECK_GEOALL_GTFVR.TabIndex = 33;
            CHECK_GEOALL_GTFVR.Text = "Check All";
            CHECK_GEOALL_GTFVR.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_GEO_GTFVR
            // 
            CHECKLB_GEO_GTFVR.CheckOnClick = true;
            CHECKLB_GEO_GTFVR.ColumnWidth = 150;
            CHECKLB_GEO_GTFVR.FormattingEnabled = true;
            CHECKLB_GEO_GTFVR.Items.AddRange(new object[] {
            "Indicate the Geo 0",
            "Indicate the Geo 1",
            "Indicate the Geo 2",
            "Indicate the Geo 3",
            "Indicate the Geo 4",
            "Indicate the Geo 5",
            "Indicate the Geo 6",
            "Indicate the Geo 7",
            "Indicate the Geo 8",
            "Indicate the Geo 9",
            "Indicate the Geo 10",
            "Indicate the Geo 11",
            "Indicate the Geo 12",
            "Indicate the Geo 13",
            "Indicate the Geo 14",
            "Indicate the Geo 15",
            "Indicate the Geo 16",
            "Indicate the Geo 17",
            "Indicate the Geo 18",
            "Indicate the Geo 19"});
            CHECKLB_GEO_GTFVR.Location = new System.Drawing.Point(134, 191);
            CHECKLB_GEO_GTFVR.MultiColumn = true;
            CHECKLB_GEO_GTFVR.Name = "CHECKLB_GEO_GTFVR";
            CHECKLB_GEO_GTFVR.Size = new System.Drawing.Size(555, 123);
            CHECKLB_GEO_GTFVR.TabIndex = 32;
            // 
            // label345
            // 
            label345.AutoSize = true;
            label345.Location = new System.Drawing.Point(21, 191);
            label345.Name = "label345";
            label345.Size = new System.Drawing.Size(93, 14);
            label345.TabIndex = 31;
            label345.Text = "GEO ID Mask:";
            // 
            // CHECK_COMMANDALL_GTFVR
            // 
            CHECK_COMMANDALL_GTFVR.AutoSize = true;
            CHECK_COMMANDALL_GTFVR.Location = new System.Drawing.Point(695, 36);
            CHECK_COMMANDALL_GTFVR.Name = "CHECK_COMMANDALL_GTFVR";
            CHECK_COMMANDALL_GTFVR.Size = new System.Drawing.Size(82, 18);
            CHECK_COMMANDALL_GTFVR.TabIndex = 30;
            CHECK_COMMANDALL_GTFVR.Text = "Check All";
            CHECK_COMMANDALL_GTFVR.UseVisualStyleBackColor = true;
            // 
            // label342
            // 
            label342.AutoSize = true;
            label342.Location = new System.Drawing.Point(21, 36);
            label342.Name = "label342";
            label342.Size = new System.Drawing.Size(111, 14);
            label342.TabIndex = 29;
            label342.Text = "Command Mask:";
            // 
            // CHECKLB_COMMAND_GTFVR
            // 
            CHECKLB_COMMAND_GTFVR.CheckOnClick = true;
            CHECKLB_COMMAND_GTFVR.ColumnWidth = 100;
            CHECKLB_COMMAND_GTFVR.FormattingEnabled = true;
            CHECKLB_COMMAND_GTFVR.Items.AddRange(new object[] {
            "BSI",
            "SRI",
            "QSS",
            "CFG",
            "DIS",
            "TMA",
            "FRI",
            "GEO",
            "SPD",
            "OWH",
            "DOG",
            "WLT",
            "PDS",
            "CMD",
            "UDF",
            "ECF",
            "PIN",
            "GAM",
            "NTS",
            "GLM",
            "NMD",
            "FKS",
            "TEM",
            "MSA"});
            CHECKLB_COMMAND_GTFVR.Location = new System.Drawing.Point(134, 36);
            CHECKLB_COMMAND_GTFVR.MultiColumn = true;
            CHECKLB_COMMAND_GTFVR.Name = "CHECKLB_COMMAND_GTFVR";
            CHECKLB_COMMAND_GTFVR.Size = new System.Drawing.Size(555, 140);
            CHECKLB_COMMAND_GTFVR.TabIndex = 28;
            // 
            // collapsableGroup1
            // 
            collapsableGroup1.Caption = "Basic Settings";
            collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            collapsableGroup1.Controls.Add(NUD_VERSION_GTFVR);
            collapsableGroup1.Controls.Add(TB_NAME_GTFVR);
            collapsableGroup1.Controls.Add(label2);
            collapsableGroup1.Controls.Add(label1);
            collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            collapsableGroup1.Name = "collapsableGroup1";
            collapsableGroup1.Size = new System.Drawing.Size(785, 106);
            collapsableGroup1.TabIndex = 3;
            // 
            // NUD_VERSION_GTFVR
            // 
            NUD_VERSION_GTFVR.Location = new System.Drawing.Point(179, 70);
            NUD_VERSION_GTFVR.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            NUD_VERSION_GTFVR.Name = "NUD_VERSION_GTFVR";
            NUD_VERSION_GTFVR.Size = new System.Drawing.Size(102, 22);
            NUD_VERSION_GTFVR.TabIndex = 21;
            // 
            // TB_NAME_GTFVR
            // 
            TB_NAME_GTFVR.Location = new System.Drawing.Point(179, 36);
            TB_NAME_GTFVR.MaxLength = 40;
            TB_NAME_GTFVR.Name = "TB_NAME_GTFVR";
            TB_NAME_GTFVR.Size = new System.Drawing.Size(343, 22);
            TB_NAME_GTFVR.TabIndex = 20;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(137, 14);
            label2.TabIndex = 19;
            label2.Text = "Configuration Name:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 74);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(148, 14);
            label1.TabIndex = 18;
            label1.Text = "Configuration Version:";
            // 
            // GTFVR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(collapsableGroup2);
            this.Controls.Add(collapsableGroup1);
            this.Controls.Add(panel1);
            this.Name = "GTFVR";
            this.Size = new System.Drawing.Size(785, 897);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            collapsableGroup2.ResumeLayout(false);
            collapsableGroup2.PerformLayout();
            collapsableGroup1.ResumeLayout(false);
            collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(NUD_VERSION_GTFVR)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        private Panel panel1;
        private Label label4;
        private Label label5;
        private CollapsableGroup collapsableGroup1;
        private TextBox TB_NAME_GTFVR;
        private Label label2;
        private Label label1;
        private AdvanceNumericUpDown NUD_VERSION_GTFVR;
        private CollapsableGroup collapsableGroup2;
        private CheckBox CHECK_GEOALL_GTFVR;
        private CheckedListBox CHECKLB_GEO_GTFVR;
        private Label label345;
        private CheckBox CHECK_COMMANDALL_GTFVR;
        private Label label342;
        private CheckedListBox CHECKLB_COMMAND_GTFVR;
        private CheckBox CHECK_GROUPALL_GTFVR;
        private CheckedListBox CHECKLB_GROUP_GTFVR;
        private Label label6;
        private CheckBox CHECK_STOCMDALL_GTFVR;
        private CheckedListBox CHECKLB_STOCMD_GTFVR;
        private Label label3;
    }
}

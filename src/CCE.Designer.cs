namespace BellaTra
{
    partial class CCE
    {

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Tracker_UC.CollapsableGroup collapsableGroup4;
        private System.Windows.Forms.Button BTN_CALC_ECC;
        private System.Windows.Forms.Label LB_LIFETIME;
        private System.Windows.Forms.Label label7;
        private AdvanceNumericUpDown NUD_BATTERY_CCE;
        private AdvanceNumericUpDown NUD_FRIINTERVAL_CCE;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.Label label232;
        private System.Windows.Forms.ComboBox CB_REPORTMODE_CCE;
        private System.Windows.Forms.ComboBox CB_NETMODE_CCE;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.Label label148;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup4 = new Tracker_UC.CollapsableGroup();
            this.NUD_BATTERY_CCE = new BellaTra.AdvanceNumericUpDown();
            this.NUD_FRIINTERVAL_CCE = new BellaTra.AdvanceNumericUpDown();
            this.label234 = new System.Windows.Forms.Label();
            this.label232 = new System.Windows.Forms.Label();
            this.CB_REPORTMODE_CCE = new System.Windows.Forms.ComboBox();
            this.CB_NETMODE_CCE = new System.Windows.Forms.ComboBox();
            this.label211 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.LB_LIFETIME = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.BTN_CALC_ECC = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.collapsableGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BATTERY_CCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FRIINTERVAL_CCE)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(237, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(531, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to estimate the power consumption of the device according to the settings" +
                ".";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Power Consumption Calculation";
            // 
            // collapsableGroup4
            // 
            this.collapsableGroup4.Caption = "Power Calculation";
            this.collapsableGroup4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup4.Controls.Add(this.NUD_BATTERY_CCE);
            this.collapsableGroup4.Controls.Add(this.NUD_FRIINTERVAL_CCE);
            this.collapsableGroup4.Controls.Add(this.label234);
            this.collapsableGroup4.Controls.Add(this.label232);
            this.collapsableGroup4.Controls.Add(this.CB_REPORTMODE_CCE);
            this.collapsableGroup4.Controls.Add(this.CB_NETMODE_CCE);
            this.collapsableGroup4.Controls.Add(this.label211);
            this.collapsableGroup4.Controls.Add(this.label201);
            this.collapsableGroup4.Controls.Add(this.label159);
            this.collapsableGroup4.Controls.Add(this.label148);
            this.collapsableGroup4.Controls.Add(this.LB_LIFETIME);
            this.collapsableGroup4.Controls.Add(this.label7);
            this.collapsableGroup4.Controls.Add(this.BTN_CALC_ECC);
            this.collapsableGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup4.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup4.Name = "collapsableGroup4";
            this.collapsableGroup4.Size = new System.Drawing.Size(785, 396);
            this.collapsableGroup4.TabIndex = 21;
            // 
            // NUD_BATTERY_CCE
            // 
            this.NUD_BATTERY_CCE.Location = new System.Drawing.Point(160, 133);
            this.NUD_BATTERY_CCE.Maximum = new decimal(new int[] {
            280000,
            0,
            0,
            0});
            this.NUD_BATTERY_CCE.Name = "NUD_BATTERY_CCE";
            this.NUD_BATTERY_CCE.Size = new System.Drawing.Size(120, 22);
            this.NUD_BATTERY_CCE.TabIndex = 32;
            this.NUD_BATTERY_CCE.Value = new decimal(new int[] {
            2600,
            0,
            0,
            0});
            // 
            // NUD_FRIINTERVAL_CCE
            // 
            this.NUD_FRIINTERVAL_CCE.Location = new System.Drawing.Point(160, 102);
            this.NUD_FRIINTERVAL_CCE.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_FRIINTERVAL_CCE.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_FRIINTERVAL_CCE.Name = "NUD_FRIINTERVAL_CCE";
            this.NUD_FRIINTERVAL_CCE.Size = new System.Drawing.Size(120, 22);
            this.NUD_FRIINTERVAL_CCE.TabIndex = 31;
            this.NUD_FRIINTERVAL_CCE.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new System.Drawing.Point(283, 137);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(34, 14);
            this.label234.TabIndex = 30;
            this.label234.Text = "mAh";
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(28, 137);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(116, 14);
            this.label232.TabIndex = 29;
            this.label232.Text = "Battery Capacity:";
            // 
            // CB_REPORTMODE_CCE
            // 
            this.CB_REPORTMODE_CCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_REPORTMODE_CCE.FormattingEnabled = true;
            this.CB_REPORTMODE_CCE.Items.AddRange(new object[] {
            "TCP long-connection mode",
            "TCP short-connection mode",
            "UDP mode"});
            this.CB_REPORTMODE_CCE.Location = new System.Drawing.Point(142, 69);
            this.CB_REPORTMODE_CCE.Name = "CB_REPORTMODE_CCE";
            this.CB_REPORTMODE_CCE.Size = new System.Drawing.Size(214, 22);
            this.CB_REPORTMODE_CCE.TabIndex = 28;
            // 
            // CB_NETMODE_CCE
            // 
            this.CB_NETMODE_CCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_NETMODE_CCE.FormattingEnabled = true;
            this.CB_NETMODE_CCE.Items.AddRange(new object[] {
            "GSM",
            "Cat-M1"});
            this.CB_NETMODE_CCE.Location = new System.Drawing.Point(142, 37);
            this.CB_NETMODE_CCE.Name = "CB_NETMODE_CCE";
            this.CB_NETMODE_CCE.Size = new System.Drawing.Size(121, 22);
            this.CB_NETMODE_CCE.TabIndex = 27;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(28, 73);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(92, 14);
            this.label211.TabIndex = 26;
            this.label211.Text = "Report Mode:";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(28, 41);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(103, 14);
            this.label201.TabIndex = 25;
            this.label201.Text = "Network Mode:";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(283, 106);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(60, 14);
            this.label159.TabIndex = 24;
            this.label159.Text = "Seconds";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(28, 106);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(131, 14);
            this.label148.TabIndex = 23;
            this.label148.Text = "FRI Report Interval:";
            // 
            // LB_LIFETIME
            // 
            this.LB_LIFETIME.AutoSize = true;
            this.LB_LIFETIME.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_LIFETIME.Location = new System.Drawing.Point(192, 300);
            this.LB_LIFETIME.Name = "LB_LIFETIME";
            this.LB_LIFETIME.Size = new System.Drawing.Size(0, 19);
            this.LB_LIFETIME.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(26, 300);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 19);
            this.label7.TabIndex = 8;
            this.label7.Text = "Estimated Lifetime:";
            // 
            // BTN_CALC_ECC
            // 
            this.BTN_CALC_ECC.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CALC_ECC.Location = new System.Drawing.Point(317, 344);
            this.BTN_CALC_ECC.Name = "BTN_CALC_ECC";
            this.BTN_CALC_ECC.Size = new System.Drawing.Size(151, 36);
            this.BTN_CALC_ECC.TabIndex = 4;
            this.BTN_CALC_ECC.Text = "Calculate";
            this.BTN_CALC_ECC.UseVisualStyleBackColor = true;
            this.BTN_CALC_ECC.Click += new System.EventHandler(this.BTN_CALC_ECC_Click);
            // 
            // CCE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup4);
            this.Controls.Add(this.panel1);
            this.Name = "CCE";
            this.Size = new System.Drawing.Size(785, 450);
            this.Load += new System.EventHandler(this.CCE_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup4.ResumeLayout(false);
            this.collapsableGroup4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BATTERY_CCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FRIINTERVAL_CCE)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion




    }
}

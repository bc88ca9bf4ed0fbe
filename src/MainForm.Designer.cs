namespace BellaTra
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox LB_PAGES;
        private System.Windows.Forms.Panel PN_PAGE;
        private System.Windows.Forms.Panel PN_BOTTOM;
        private System.Windows.Forms.TextBox TB_SENDBOX;
        private System.Windows.Forms.TextBox TB_LOG;
        private System.Windows.Forms.Panel PN_TOP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CB_PORT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CB_BAUDRATE;
        private System.Windows.Forms.Button BTN_READ;
        private System.Windows.Forms.Button BTN_SEND;
        private System.Windows.Forms.Button BTN_READALL;
        private System.Windows.Forms.Button BTN_SENDALL;
        private System.Windows.Forms.Button BTN_SAVE;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.LB_PAGES = new System.Windows.Forms.ListBox();
            this.PN_PAGE = new System.Windows.Forms.Panel();
            this.PN_BOTTOM = new System.Windows.Forms.Panel();
            this.TB_LOG = new System.Windows.Forms.TextBox();
            this.TB_SENDBOX = new System.Windows.Forms.TextBox();
            this.PN_TOP = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_PORT = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_BAUDRATE = new System.Windows.Forms.ComboBox();
            this.BTN_READ = new System.Windows.Forms.Button();
            this.BTN_SEND = new System.Windows.Forms.Button();
            this.BTN_READALL = new System.Windows.Forms.Button();
            this.BTN_SENDALL = new System.Windows.Forms.Button();
            this.BTN_SAVE = new System.Windows.Forms.Button();
            this.PN_BOTTOM.SuspendLayout();
            this.PN_TOP.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_PAGES
            // 
            this.LB_PAGES.Dock = System.Windows.Forms.DockStyle.Left;
            this.LB_PAGES.FormattingEnabled = true;
            this.LB_PAGES.ItemHeight = 14;
            this.LB_PAGES.Location = new System.Drawing.Point(0, 40);
            this.LB_PAGES.Name = "LB_PAGES";
            this.LB_PAGES.Size = new System.Drawing.Size(150, 500);
            this.LB_PAGES.TabIndex = 0;
            this.LB_PAGES.SelectedIndexChanged += new System.EventHandler(this.LB_PAGES_SelectedIndexChanged);
            // 
            // PN_PAGE
            // 
            this.PN_PAGE.AutoScroll = true;
            this.PN_PAGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PN_PAGE.Location = new System.Drawing.Point(150, 40);
            this.PN_PAGE.Name = "PN_PAGE";
            this.PN_PAGE.Size = new System.Drawing.Size(810, 500);
            this.PN_PAGE.TabIndex = 1;
            // 
            // PN_BOTTOM
            // 
            this.PN_BOTTOM.Controls.Add(this.TB_LOG);
            this.PN_BOTTOM.Controls.Add(this.TB_SENDBOX);
            this.PN_BOTTOM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PN_BOTTOM.Location = new System.Drawing.Point(0, 540);
            this.PN_BOTTOM.Name = "PN_BOTTOM";
            this.PN_BOTTOM.Size = new System.Drawing.Size(960, 160);
            this.PN_BOTTOM.TabIndex = 2;
            // 
            // TB_LOG
            // 
            this.TB_LOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_LOG.Location = new System.Drawing.Point(0, 22);
            this.TB_LOG.Multiline = true;
            this.TB_LOG.Name = "TB_LOG";
            this.TB_LOG.ReadOnly = true;
            this.TB_LOG.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_LOG.Size = new System.Drawing.Size(960, 138);
            this.TB_LOG.TabIndex = 1;
            // 
            // TB_SENDBOX
            // 
            this.TB_SENDBOX.Dock = System.Windows.Forms.DockStyle.Top;
            this.TB_SENDBOX.Location = new System.Drawing.Point(0, 0);
            this.TB_SENDBOX.Name = "TB_SENDBOX";
            this.TB_SENDBOX.Size = new System.Drawing.Size(960, 22);
            this.TB_SENDBOX.TabIndex = 0;
            // 
            // PN_TOP
            // 
            this.PN_TOP.Controls.Add(this.label1);
            this.PN_TOP.Controls.Add(this.CB_PORT);
            this.PN_TOP.Controls.Add(this.label2);
            this.PN_TOP.Controls.Add(this.CB_BAUDRATE);
            this.PN_TOP.Controls.Add(this.BTN_READ);
            this.PN_TOP.Controls.Add(this.BTN_SEND);
            this.PN_TOP.Controls.Add(this.BTN_READALL);
            this.PN_TOP.Controls.Add(this.BTN_SENDALL);
            this.PN_TOP.Controls.Add(this.BTN_SAVE);
            this.PN_TOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.PN_TOP.Location = new System.Drawing.Point(0, 0);
            this.PN_TOP.Name = "PN_TOP";
            this.PN_TOP.Size = new System.Drawing.Size(960, 40);
            this.PN_TOP.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port:";
            // 
            // CB_PORT
            // 
            this.CB_PORT.FormattingEnabled = true;
            this.CB_PORT.Location = new System.Drawing.Point(50, 9);
            this.CB_PORT.Name = "CB_PORT";
            this.CB_PORT.Size = new System.Drawing.Size(160, 22);
            this.CB_PORT.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(225, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Baud Rate:";
            // 
            // CB_BAUDRATE
            // 
            this.CB_BAUDRATE.FormattingEnabled = true;
            this.CB_BAUDRATE.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CB_BAUDRATE.Location = new System.Drawing.Point(305, 9);
            this.CB_BAUDRATE.Name = "CB_BAUDRATE";
            this.CB_BAUDRATE.Size = new System.Drawing.Size(90, 22);
            this.CB_BAUDRATE.TabIndex = 3;
            this.CB_BAUDRATE.Text = "115200";
            // 
            // BTN_READ
            // 
            this.BTN_READ.Location = new System.Drawing.Point(415, 7);
            this.BTN_READ.Name = "BTN_READ";
            this.BTN_READ.Size = new System.Drawing.Size(80, 26);
            this.BTN_READ.TabIndex = 4;
            this.BTN_READ.Text = "Read";
            this.BTN_READ.UseVisualStyleBackColor = true;
            this.BTN_READ.Click += new System.EventHandler(this.BTN_READ_Click);
            // 
            // BTN_SEND
            // 
            this.BTN_SEND.Location = new System.Drawing.Point(500, 7);
            this.BTN_SEND.Name = "BTN_SEND";
            this.BTN_SEND.Size = new System.Drawing.Size(80, 26);
            this.BTN_SEND.TabIndex = 5;
            this.BTN_SEND.Text = "Send";
            this.BTN_SEND.UseVisualStyleBackColor = true;
            this.BTN_SEND.Click += new System.EventHandler(this.BTN_SEND_Click);
            // 
            // BTN_READALL
            // 
            this.BTN_READALL.Location = new System.Drawing.Point(600, 7);
            this.BTN_READALL.Name = "BTN_READALL";
            this.BTN_READALL.Size = new System.Drawing.Size(80, 26);
            this.BTN_READALL.TabIndex = 6;
            this.BTN_READALL.Text = "Read All";
            this.BTN_READALL.UseVisualStyleBackColor = true;
            this.BTN_READALL.Click += new System.EventHandler(this.BTN_READALL_Click);
            // 
            // BTN_SENDALL
            // 
            this.BTN_SENDALL.Location = new System.Drawing.Point(685, 7);
            this.BTN_SENDALL.Name = "BTN_SENDALL";
            this.BTN_SENDALL.Size = new System.Drawing.Size(80, 26);
            this.BTN_SENDALL.TabIndex = 7;
            this.BTN_SENDALL.Text = "Send All";
            this.BTN_SENDALL.UseVisualStyleBackColor = true;
            this.BTN_SENDALL.Click += new System.EventHandler(this.BTN_SENDALL_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Location = new System.Drawing.Point(770, 7);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(80, 26);
            this.BTN_SAVE.TabIndex = 8;
            this.BTN_SAVE.Text = "Save";
            this.BTN_SAVE.UseVisualStyleBackColor = true;
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 700);
            this.Controls.Add(this.PN_PAGE);
            this.Controls.Add(this.LB_PAGES);
            this.Controls.Add(this.PN_BOTTOM);
            this.Controls.Add(this.PN_TOP);
            this.Name = "MainForm";
            this.Text = "BellaTra";
            this.PN_BOTTOM.ResumeLayout(false);
            this.PN_BOTTOM.PerformLayout();
            this.PN_TOP.ResumeLayout(false);
            this.PN_TOP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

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
            this.PN_BOTTOM.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_PAGES
            // 
            this.LB_PAGES.Dock = System.Windows.Forms.DockStyle.Left;
            this.LB_PAGES.FormattingEnabled = true;
            this.LB_PAGES.ItemHeight = 14;
            this.LB_PAGES.Location = new System.Drawing.Point(0, 0);
            this.LB_PAGES.Name = "LB_PAGES";
            this.LB_PAGES.Size = new System.Drawing.Size(150, 540);
            this.LB_PAGES.TabIndex = 0;
            this.LB_PAGES.SelectedIndexChanged += new System.EventHandler(this.LB_PAGES_SelectedIndexChanged);
            // 
            // PN_PAGE
            // 
            this.PN_PAGE.AutoScroll = true;
            this.PN_PAGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PN_PAGE.Location = new System.Drawing.Point(150, 0);
            this.PN_PAGE.Name = "PN_PAGE";
            this.PN_PAGE.Size = new System.Drawing.Size(810, 540);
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
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 700);
            this.Controls.Add(this.PN_PAGE);
            this.Controls.Add(this.LB_PAGES);
            this.Controls.Add(this.PN_BOTTOM);
            this.Name = "MainForm";
            this.Text = "BellaTra";
            this.PN_BOTTOM.ResumeLayout(false);
            this.PN_BOTTOM.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

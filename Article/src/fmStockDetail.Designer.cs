namespace Article
{
    /// <summary>Designer part of fmStockDetail: a tab for the batches and a tab for the log.</summary>
    partial class fmStockDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_remain = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_log = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Controls.Add(this.xtraTabPage_remain);
            this.xtraTabControl1.Controls.Add(this.xtraTabPage_log);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(824, 491);
            this.xtraTabControl1.TabIndex = 0;
            // 
            // xtraTabPage_remain
            // 
            this.xtraTabPage_remain.Name = "xtraTabPage_remain";
            this.xtraTabPage_remain.Text = "库存批次";
            // 
            // xtraTabPage_log
            // 
            this.xtraTabPage_log.Name = "xtraTabPage_log";
            this.xtraTabPage_log.Text = "出入库记录";
            // 
            // fmStockDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 491);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "fmStockDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "库存明细";
            this.Load += new System.EventHandler(this.fmStockDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_remain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_log;
    }
}

namespace Report
{
    partial class fmReportPigGroupCostDetail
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageArticle = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageChange = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageMove = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageArticle;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageArticle,
            this.tabPageChange,
            this.tabPageMove});
            // 
            // tabPageArticle
            // 
            this.tabPageArticle.Name = "tabPageArticle";
            this.tabPageArticle.Text = "饲料投入";
            // 
            // tabPageChange
            // 
            this.tabPageChange.Name = "tabPageChange";
            this.tabPageChange.Text = "猪只异动";
            // 
            // tabPageMove
            // 
            this.tabPageMove.Name = "tabPageMove";
            this.tabPageMove.Text = "栋舍转猪";
            // 
            // fmReportPigGroupCostDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 479);
            this.Controls.Add(this.tabControl);
            this.Name = "fmReportPigGroupCostDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "猪群成本明细";
            this.Load += new System.EventHandler(this.fmReportPigGroupCostDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageArticle;
        private DevExpress.XtraTab.XtraTabPage tabPageChange;
        private DevExpress.XtraTab.XtraTabPage tabPageMove;
    }
}

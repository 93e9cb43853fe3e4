namespace Report
{
    partial class fmPigStyCostDetail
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
            this.PanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.ButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.panelPageSet = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).BeginInit();
            this.PanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPageSet)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelButtons
            // 
            this.PanelButtons.Controls.Add(this.ButtonExport);
            this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtons.Location = new System.Drawing.Point(0, 0);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new System.Drawing.Size(938, 53);
            this.PanelButtons.TabIndex = 3;
            // 
            // ButtonExport
            // 
            this.ButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExport.Location = new System.Drawing.Point(846, 14);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(75, 23);
            this.ButtonExport.TabIndex = 11;
            this.ButtonExport.Text = "导出";
            this.ButtonExport.Click += new System.EventHandler(this.ButtonExport_Click);
            // 
            // panelPageSet
            // 
            this.panelPageSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPageSet.Location = new System.Drawing.Point(0, 53);
            this.panelPageSet.Name = "panelPageSet";
            this.panelPageSet.Size = new System.Drawing.Size(938, 426);
            this.panelPageSet.TabIndex = 4;
            // 
            // fmPigStyCostDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 479);
            this.Controls.Add(this.panelPageSet);
            this.Controls.Add(this.PanelButtons);
            this.Name = "fmPigStyCostDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "猪舍成本明细";
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).EndInit();
            this.PanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPageSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelButtons;
        private DevExpress.XtraEditors.SimpleButton ButtonExport;
        private DevExpress.XtraEditors.PanelControl panelPageSet;
    }
}

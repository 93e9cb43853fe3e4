namespace Article
{
    /// <summary>Designer part of ucCostPiggroup: the date range and query button above the list.</summary>
    partial class ucCostPiggroup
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
            this.panelControl_query = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_sDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_eDate = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton_query = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_grid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_query)).BeginInit();
            this.panelControl_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_query
            // 
            this.panelControl_query.Controls.Add(this.labelControl1);
            this.panelControl_query.Controls.Add(this.dateEdit_sDate);
            this.panelControl_query.Controls.Add(this.labelControl2);
            this.panelControl_query.Controls.Add(this.dateEdit_eDate);
            this.panelControl_query.Controls.Add(this.simpleButton_query);
            this.panelControl_query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_query.Location = new System.Drawing.Point(0, 0);
            this.panelControl_query.Name = "panelControl_query";
            this.panelControl_query.Size = new System.Drawing.Size(824, 50);
            this.panelControl_query.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "开始时间:";
            // 
            // dateEdit_sDate
            // 
            this.dateEdit_sDate.Location = new System.Drawing.Point(76, 15);
            this.dateEdit_sDate.Name = "dateEdit_sDate";
            this.dateEdit_sDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_sDate.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(214, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "结束时间:";
            // 
            // dateEdit_eDate
            // 
            this.dateEdit_eDate.Location = new System.Drawing.Point(272, 15);
            this.dateEdit_eDate.Name = "dateEdit_eDate";
            this.dateEdit_eDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_eDate.TabIndex = 3;
            // 
            // simpleButton_query
            // 
            this.simpleButton_query.Location = new System.Drawing.Point(414, 14);
            this.simpleButton_query.Name = "simpleButton_query";
            this.simpleButton_query.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_query.TabIndex = 4;
            this.simpleButton_query.Text = "查    询";
            this.simpleButton_query.Click += new System.EventHandler(this.simpleButton_query_Click);
            // 
            // panelControl_grid
            // 
            this.panelControl_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_grid.Location = new System.Drawing.Point(0, 50);
            this.panelControl_grid.Name = "panelControl_grid";
            this.panelControl_grid.Size = new System.Drawing.Size(824, 441);
            this.panelControl_grid.TabIndex = 1;
            // 
            // ucCostPiggroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_grid);
            this.Controls.Add(this.panelControl_query);
            this.Name = "ucCostPiggroup";
            this.Size = new System.Drawing.Size(824, 491);
            this.Load += new System.EventHandler(this.ucCostPiggroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_query)).EndInit();
            this.panelControl_query.ResumeLayout(false);
            this.panelControl_query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl_query;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_sDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit_eDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_query;
        private DevExpress.XtraEditors.PanelControl panelControl_grid;
    }
}

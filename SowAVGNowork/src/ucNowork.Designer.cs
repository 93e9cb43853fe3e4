namespace SowAVGNowork
{
    partial class ucNowork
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
            this.PanelQuery = new DevExpress.XtraEditors.PanelControl();
            this.labelPigSty = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_query = new DevExpress.XtraEditors.SimpleButton();
            this.PanelGrid = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.combo_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelQuery)).BeginInit();
            this.PanelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelGrid)).BeginInit();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_Type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelQuery
            // 
            this.PanelQuery.Controls.Add(this.combo_Type);
            this.PanelQuery.Controls.Add(this.labelPigSty);
            this.PanelQuery.Controls.Add(this.simpleButton_query);
            this.PanelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelQuery.Location = new System.Drawing.Point(0, 0);
            this.PanelQuery.Name = "PanelQuery";
            this.PanelQuery.Size = new System.Drawing.Size(908, 50);
            this.PanelQuery.TabIndex = 3;
            // 
            // labelPigSty
            // 
            this.labelPigSty.Location = new System.Drawing.Point(5, 19);
            this.labelPigSty.Name = "labelPigSty";
            this.labelPigSty.Size = new System.Drawing.Size(48, 14);
            this.labelPigSty.TabIndex = 23;
            this.labelPigSty.Text = "类      型";
            // 
            // simpleButton_query
            // 
            this.simpleButton_query.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.simpleButton_query.Location = new System.Drawing.Point(208, 15);
            this.simpleButton_query.Name = "simpleButton_query";
            this.simpleButton_query.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_query.TabIndex = 22;
            this.simpleButton_query.Text = "查    询";
            this.simpleButton_query.Click += new System.EventHandler(this.simpleButton_query_Click);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.gridControl1);
            this.PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrid.Location = new System.Drawing.Point(0, 50);
            this.PanelGrid.Name = "PanelGrid";
            this.PanelGrid.Size = new System.Drawing.Size(908, 442);
            this.PanelGrid.TabIndex = 5;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(904, 438);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = "平均非生产天数";
            this.gridView1.Name = "gridView1";
            // 
            // combo_Type
            // 
            this.combo_Type.Location = new System.Drawing.Point(67, 16);
            this.combo_Type.Name = "combo_Type";
            this.combo_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_Type.Size = new System.Drawing.Size(127, 20);
            this.combo_Type.TabIndex = 25;
            // 
            // ucNowork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelGrid);
            this.Controls.Add(this.PanelQuery);
            this.Name = "ucNowork";
            this.Size = new System.Drawing.Size(908, 492);
            this.Load += new System.EventHandler(this.ucNowork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelQuery)).EndInit();
            this.PanelQuery.ResumeLayout(false);
            this.PanelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelGrid)).EndInit();
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_Type.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl PanelQuery;
        private DevExpress.XtraEditors.PanelControl PanelGrid;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_query;
        private DevExpress.XtraEditors.LabelControl labelPigSty;
        private DevExpress.XtraEditors.ComboBoxEdit combo_Type;
    }
}

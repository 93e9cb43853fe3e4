namespace Article
{
    /// <summary>Designer part of ucPrintAttr: the print button above the list.</summary>
    partial class ucPrintAttr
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
            this.panelControl_active = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_print = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_grid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_active)).BeginInit();
            this.panelControl_active.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_active
            // 
            this.panelControl_active.Controls.Add(this.simpleButton_print);
            this.panelControl_active.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_active.Location = new System.Drawing.Point(0, 0);
            this.panelControl_active.Name = "panelControl_active";
            this.panelControl_active.Size = new System.Drawing.Size(824, 45);
            this.panelControl_active.TabIndex = 0;
            // 
            // simpleButton_print
            // 
            this.simpleButton_print.Location = new System.Drawing.Point(18, 11);
            this.simpleButton_print.Name = "simpleButton_print";
            this.simpleButton_print.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_print.TabIndex = 0;
            this.simpleButton_print.Text = "条码打印";
            this.simpleButton_print.Click += new System.EventHandler(this.simpleButton_print_Click);
            // 
            // panelControl_grid
            // 
            this.panelControl_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_grid.Location = new System.Drawing.Point(0, 45);
            this.panelControl_grid.Name = "panelControl_grid";
            this.panelControl_grid.Size = new System.Drawing.Size(824, 446);
            this.panelControl_grid.TabIndex = 1;
            // 
            // ucPrintAttr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_grid);
            this.Controls.Add(this.panelControl_active);
            this.Name = "ucPrintAttr";
            this.Size = new System.Drawing.Size(824, 491);
            this.Load += new System.EventHandler(this.ucPrintAttr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_active)).EndInit();
            this.panelControl_active.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl_active;
        private DevExpress.XtraEditors.SimpleButton simpleButton_print;
        private DevExpress.XtraEditors.PanelControl panelControl_grid;
    }
}

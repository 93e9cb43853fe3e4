namespace Article
{
    partial class ucSuppList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl_tool = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_query = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_line = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_grid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_tool)).BeginInit();
            this.panelControl_tool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_line)).BeginInit();
            this.panelControl_line.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_tool
            // 
            this.panelControl_tool.Controls.Add(this.simpleButton_query);
            this.panelControl_tool.Controls.Add(this.textEdit1);
            this.panelControl_tool.Controls.Add(this.labelControl1);
            this.panelControl_tool.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_tool.Location = new System.Drawing.Point(3, 3);
            this.panelControl_tool.Name = "panelControl_tool";
            this.panelControl_tool.Size = new System.Drawing.Size(1076, 50);
            this.panelControl_tool.TabIndex = 0;
            // 
            // simpleButton_query
            // 
            this.simpleButton_query.Location = new System.Drawing.Point(210, 14);
            this.simpleButton_query.Name = "simpleButton_query";
            this.simpleButton_query.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_query.TabIndex = 2;
            this.simpleButton_query.Text = "查    询";
            this.simpleButton_query.Click += new System.EventHandler(this.simpleButton_query_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(50, 15);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(134, 20);
            this.textEdit1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "名称：";
            // 
            // panelControl_line
            // 
            this.panelControl_line.Controls.Add(this.simpleButton3);
            this.panelControl_line.Controls.Add(this.simpleButton2);
            this.panelControl_line.Controls.Add(this.simpleButton1);
            this.panelControl_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_line.Location = new System.Drawing.Point(3, 53);
            this.panelControl_line.Name = "panelControl_line";
            this.panelControl_line.Size = new System.Drawing.Size(1076, 45);
            this.panelControl_line.TabIndex = 1;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton3.Location = new System.Drawing.Point(991, 11);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 2;
            this.simpleButton3.Text = "删    除";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton2.Location = new System.Drawing.Point(910, 11);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "修    改";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.Location = new System.Drawing.Point(829, 11);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "新    增";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panelControl_grid
            // 
            this.panelControl_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_grid.Location = new System.Drawing.Point(3, 98);
            this.panelControl_grid.Name = "panelControl_grid";
            this.panelControl_grid.Size = new System.Drawing.Size(1076, 419);
            this.panelControl_grid.TabIndex = 2;
            // 
            // ucSuppList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_grid);
            this.Controls.Add(this.panelControl_line);
            this.Controls.Add(this.panelControl_tool);
            this.Name = "ucSuppList";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(1082, 520);
            this.Load += new System.EventHandler(this.ucSuppList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_tool)).EndInit();
            this.panelControl_tool.ResumeLayout(false);
            this.panelControl_tool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_line)).EndInit();
            this.panelControl_line.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl_tool;
        private DevExpress.XtraEditors.PanelControl panelControl_line;
        private DevExpress.XtraEditors.PanelControl panelControl_grid;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_query;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}

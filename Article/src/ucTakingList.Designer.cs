namespace Article
{
    partial class ucTakingList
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
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_eDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_query = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit_sDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_active = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_grid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_query)).BeginInit();
            this.panelControl_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_eDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_eDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_sDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_sDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_active)).BeginInit();
            this.panelControl_active.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_query
            // 
            this.panelControl_query.Controls.Add(this.textEdit1);
            this.panelControl_query.Controls.Add(this.labelControl2);
            this.panelControl_query.Controls.Add(this.dateEdit_eDate);
            this.panelControl_query.Controls.Add(this.labelControl5);
            this.panelControl_query.Controls.Add(this.simpleButton_query);
            this.panelControl_query.Controls.Add(this.dateEdit_sDate);
            this.panelControl_query.Controls.Add(this.labelControl4);
            this.panelControl_query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_query.Location = new System.Drawing.Point(3, 3);
            this.panelControl_query.Name = "panelControl_query";
            this.panelControl_query.Size = new System.Drawing.Size(1076, 50);
            this.panelControl_query.TabIndex = 0;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(76, 15);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "批次名称:";
            // 
            // dateEdit_eDate
            // 
            this.dateEdit_eDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateEdit_eDate.EditValue = new System.DateTime(2015, 8, 12, 17, 52, 31, 265);
            this.dateEdit_eDate.Location = new System.Drawing.Point(454, 15);
            this.dateEdit_eDate.Name = "dateEdit_eDate";
            this.dateEdit_eDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_eDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_eDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_eDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEdit_eDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_eDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_eDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_eDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_eDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_eDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_eDate.Size = new System.Drawing.Size(146, 20);
            this.dateEdit_eDate.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl5.Location = new System.Drawing.Point(398, 18);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "结束时间:";
            // 
            // simpleButton_query
            // 
            this.simpleButton_query.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.simpleButton_query.Location = new System.Drawing.Point(622, 14);
            this.simpleButton_query.Name = "simpleButton_query";
            this.simpleButton_query.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_query.TabIndex = 5;
            this.simpleButton_query.Text = "查    询";
            this.simpleButton_query.Click += new System.EventHandler(this.simpleButton_query_Click);
            // 
            // dateEdit_sDate
            // 
            this.dateEdit_sDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateEdit_sDate.EditValue = new System.DateTime(2015, 7, 12, 17, 52, 31, 299);
            this.dateEdit_sDate.Location = new System.Drawing.Point(241, 15);
            this.dateEdit_sDate.Name = "dateEdit_sDate";
            this.dateEdit_sDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_sDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_sDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_sDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEdit_sDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_sDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_sDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.dateEdit_sDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_sDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_sDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_sDate.Size = new System.Drawing.Size(146, 20);
            this.dateEdit_sDate.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl4.Location = new System.Drawing.Point(185, 18);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "开始时间:";
            // 
            // panelControl_active
            // 
            this.panelControl_active.Controls.Add(this.simpleButton1);
            this.panelControl_active.Controls.Add(this.simpleButton4);
            this.panelControl_active.Controls.Add(this.simpleButton3);
            this.panelControl_active.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_active.Location = new System.Drawing.Point(3, 53);
            this.panelControl_active.Name = "panelControl_active";
            this.panelControl_active.Size = new System.Drawing.Size(1076, 45);
            this.panelControl_active.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.Location = new System.Drawing.Point(910, 11);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "结束盘点";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton4.Location = new System.Drawing.Point(829, 11);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.TabIndex = 0;
            this.simpleButton4.Text = "新增盘点";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton3.Location = new System.Drawing.Point(991, 11);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "导    出";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // panelControl_grid
            // 
            this.panelControl_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_grid.Location = new System.Drawing.Point(3, 98);
            this.panelControl_grid.Name = "panelControl_grid";
            this.panelControl_grid.Size = new System.Drawing.Size(1076, 419);
            this.panelControl_grid.TabIndex = 2;
            // 
            // ucTakingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_grid);
            this.Controls.Add(this.panelControl_active);
            this.Controls.Add(this.panelControl_query);
            this.Name = "ucTakingList";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(1082, 520);
            this.Load += new System.EventHandler(this.ucArticleList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_query)).EndInit();
            this.panelControl_query.ResumeLayout(false);
            this.panelControl_query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_eDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_eDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_sDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_sDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_active)).EndInit();
            this.panelControl_active.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl_query;
        private DevExpress.XtraEditors.PanelControl panelControl_active;
        private DevExpress.XtraEditors.PanelControl panelControl_grid;
        private DevExpress.XtraEditors.SimpleButton simpleButton_query;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.DateEdit dateEdit_sDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit_eDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}

namespace Article
{
    partial class ucUseList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panelControl_active = new DevExpress.XtraEditors.PanelControl();
            this.buttonAdvance = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dateEndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelEndTime = new DevExpress.XtraEditors.LabelControl();
            this.dateBeginTime = new DevExpress.XtraEditors.DateEdit();
            this.labelBeginTime = new DevExpress.XtraEditors.LabelControl();
            this.comboSupply = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSupply = new DevExpress.XtraEditors.LabelControl();
            this.textUse = new DevExpress.XtraEditors.TextEdit();
            this.labelUse = new DevExpress.XtraEditors.LabelControl();
            this.comboName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStockOut = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStockIn = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExport = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_grid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_active)).BeginInit();
            this.panelControl_active.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_active
            // 
            this.panelControl_active.Controls.Add(this.buttonAdvance);
            this.panelControl_active.Controls.Add(this.buttonEdit);
            this.panelControl_active.Controls.Add(this.buttonQuery);
            this.panelControl_active.Controls.Add(this.dateEndTime);
            this.panelControl_active.Controls.Add(this.labelEndTime);
            this.panelControl_active.Controls.Add(this.dateBeginTime);
            this.panelControl_active.Controls.Add(this.labelBeginTime);
            this.panelControl_active.Controls.Add(this.comboSupply);
            this.panelControl_active.Controls.Add(this.labelSupply);
            this.panelControl_active.Controls.Add(this.textUse);
            this.panelControl_active.Controls.Add(this.labelUse);
            this.panelControl_active.Controls.Add(this.comboName);
            this.panelControl_active.Controls.Add(this.labelName);
            this.panelControl_active.Controls.Add(this.buttonDelete);
            this.panelControl_active.Controls.Add(this.buttonStockOut);
            this.panelControl_active.Controls.Add(this.buttonStockIn);
            this.panelControl_active.Controls.Add(this.buttonExport);
            this.panelControl_active.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_active.Location = new System.Drawing.Point(3, 3);
            this.panelControl_active.Name = "panelControl_active";
            this.panelControl_active.Size = new System.Drawing.Size(1115, 45);
            this.panelControl_active.TabIndex = 1;
            // 
            // buttonAdvance
            // 
            this.buttonAdvance.Location = new System.Drawing.Point(762, 12);
            this.buttonAdvance.Name = "buttonAdvance";
            this.buttonAdvance.Size = new System.Drawing.Size(57, 23);
            this.buttonAdvance.TabIndex = 26;
            this.buttonAdvance.Text = "高级查询";
            this.buttonAdvance.Click += new System.EventHandler(this.buttonAdvance_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(825, 12);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(45, 23);
            this.buttonEdit.TabIndex = 30;
            this.buttonEdit.Text = "修改";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonQuery
            // 
            this.buttonQuery.Location = new System.Drawing.Point(711, 12);
            this.buttonQuery.Name = "buttonQuery";
            this.buttonQuery.Size = new System.Drawing.Size(45, 23);
            this.buttonQuery.TabIndex = 25;
            this.buttonQuery.Text = "查询";
            this.buttonQuery.Click += new System.EventHandler(this.buttonQuery_Click);
            // 
            // dateEndTime
            // 
            this.dateEndTime.EditValue = null;
            this.dateEndTime.Location = new System.Drawing.Point(605, 13);
            this.dateEndTime.Name = "dateEndTime";
            this.dateEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndTime.Size = new System.Drawing.Size(100, 20);
            this.dateEndTime.TabIndex = 20;
            // 
            // labelEndTime
            // 
            this.labelEndTime.Location = new System.Drawing.Point(587, 14);
            this.labelEndTime.Name = "labelEndTime";
            this.labelEndTime.Size = new System.Drawing.Size(12, 14);
            this.labelEndTime.TabIndex = 12;
            this.labelEndTime.Text = "到";
            // 
            // dateBeginTime
            // 
            this.dateBeginTime.EditValue = null;
            this.dateBeginTime.Location = new System.Drawing.Point(481, 13);
            this.dateBeginTime.Name = "dateBeginTime";
            this.dateBeginTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBeginTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBeginTime.Size = new System.Drawing.Size(100, 20);
            this.dateBeginTime.TabIndex = 15;
            // 
            // labelBeginTime
            // 
            this.labelBeginTime.Location = new System.Drawing.Point(435, 14);
            this.labelBeginTime.Name = "labelBeginTime";
            this.labelBeginTime.Size = new System.Drawing.Size(40, 14);
            this.labelBeginTime.TabIndex = 10;
            this.labelBeginTime.Text = "时间 从";
            // 
            // comboSupply
            // 
            this.comboSupply.Location = new System.Drawing.Point(329, 11);
            this.comboSupply.Name = "comboSupply";
            this.comboSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSupply.Size = new System.Drawing.Size(100, 20);
            this.comboSupply.TabIndex = 10;
            // 
            // labelSupply
            // 
            this.labelSupply.Location = new System.Drawing.Point(287, 14);
            this.labelSupply.Name = "labelSupply";
            this.labelSupply.Size = new System.Drawing.Size(36, 14);
            this.labelSupply.TabIndex = 8;
            this.labelSupply.Text = "供应商";
            // 
            // textUse
            // 
            this.textUse.Location = new System.Drawing.Point(181, 11);
            this.textUse.Name = "textUse";
            this.textUse.Size = new System.Drawing.Size(100, 20);
            this.textUse.TabIndex = 5;
            // 
            // labelUse
            // 
            this.labelUse.Location = new System.Drawing.Point(151, 14);
            this.labelUse.Name = "labelUse";
            this.labelUse.Size = new System.Drawing.Size(24, 14);
            this.labelUse.TabIndex = 6;
            this.labelUse.Text = "用处";
            // 
            // comboName
            // 
            this.comboName.Location = new System.Drawing.Point(45, 11);
            this.comboName.Name = "comboName";
            this.comboName.Properties.AutoComplete = false;
            this.comboName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboName.Size = new System.Drawing.Size(100, 20);
            this.comboName.TabIndex = 0;
            this.comboName.EditValueChanged += new System.EventHandler(this.comboName_EditValueChanged);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(15, 14);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(24, 14);
            this.labelName.TabIndex = 4;
            this.labelName.Text = "名称";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(876, 12);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(45, 23);
            this.buttonDelete.TabIndex = 32;
            this.buttonDelete.Text = "作废";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonStockOut
            // 
            this.buttonStockOut.Location = new System.Drawing.Point(978, 12);
            this.buttonStockOut.Name = "buttonStockOut";
            this.buttonStockOut.Size = new System.Drawing.Size(45, 23);
            this.buttonStockOut.TabIndex = 40;
            this.buttonStockOut.Text = "出库";
            this.buttonStockOut.Click += new System.EventHandler(this.buttonStockOut_Click);
            // 
            // buttonStockIn
            // 
            this.buttonStockIn.Location = new System.Drawing.Point(927, 12);
            this.buttonStockIn.Name = "buttonStockIn";
            this.buttonStockIn.Size = new System.Drawing.Size(45, 23);
            this.buttonStockIn.TabIndex = 35;
            this.buttonStockIn.Text = "入库";
            this.buttonStockIn.Click += new System.EventHandler(this.buttonStockIn_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(1029, 12);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(45, 23);
            this.buttonExport.TabIndex = 45;
            this.buttonExport.Text = "导出";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // panelControl_grid
            // 
            this.panelControl_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_grid.Location = new System.Drawing.Point(3, 48);
            this.panelControl_grid.Name = "panelControl_grid";
            this.panelControl_grid.Size = new System.Drawing.Size(1115, 469);
            this.panelControl_grid.TabIndex = 2;
            // 
            // ucUseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_grid);
            this.Controls.Add(this.panelControl_active);
            this.Name = "ucUseList";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(1121, 520);
            this.Load += new System.EventHandler(this.ucArticleList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_active)).EndInit();
            this.panelControl_active.ResumeLayout(false);
            this.panelControl_active.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl_query;
        private DevExpress.XtraEditors.PanelControl panelControl_active;
        private DevExpress.XtraEditors.PanelControl panelControl_grid;
        private DevExpress.XtraEditors.SimpleButton simpleButton_query;
        private DevExpress.XtraEditors.SimpleButton buttonExport;
        private DevExpress.XtraEditors.SimpleButton buttonStockIn;
        private DevExpress.XtraEditors.SimpleButton buttonStockOut;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonQuery;
        private DevExpress.XtraEditors.DateEdit dateEndTime;
        private DevExpress.XtraEditors.LabelControl labelEndTime;
        private DevExpress.XtraEditors.DateEdit dateBeginTime;
        private DevExpress.XtraEditors.LabelControl labelBeginTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboSupply;
        private DevExpress.XtraEditors.LabelControl labelSupply;
        private DevExpress.XtraEditors.TextEdit textUse;
        private DevExpress.XtraEditors.LabelControl labelUse;
        private DevExpress.XtraEditors.ComboBoxEdit comboName;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonAdvance;
    }
}

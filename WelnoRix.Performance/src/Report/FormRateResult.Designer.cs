namespace WelnoRix.Performance.Report
{
    partial class FormRateResult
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
            this.PanelTop = new DevExpress.XtraEditors.PanelControl();
            this.ComboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelPeriod = new DevExpress.XtraEditors.LabelControl();
            this.ButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonQuery = new DevExpress.XtraEditors.SimpleButton();
            this.ComboSchemeName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelSchemeName = new DevExpress.XtraEditors.LabelControl();
            this.DateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.LabelEnd = new DevExpress.XtraEditors.LabelControl();
            this.DateEditBegin = new DevExpress.XtraEditors.DateEdit();
            this.LabelBegin = new DevExpress.XtraEditors.LabelControl();
            this.ComboStaffName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelStaffName = new DevExpress.XtraEditors.LabelControl();
            this.PanelDataGrid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).BeginInit();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboStaffName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.Controls.Add(this.ComboPeriod);
            this.PanelTop.Controls.Add(this.LabelPeriod);
            this.PanelTop.Controls.Add(this.ButtonExport);
            this.PanelTop.Controls.Add(this.ButtonRefresh);
            this.PanelTop.Controls.Add(this.ButtonQuery);
            this.PanelTop.Controls.Add(this.ComboSchemeName);
            this.PanelTop.Controls.Add(this.LabelSchemeName);
            this.PanelTop.Controls.Add(this.DateEditEnd);
            this.PanelTop.Controls.Add(this.LabelEnd);
            this.PanelTop.Controls.Add(this.DateEditBegin);
            this.PanelTop.Controls.Add(this.LabelBegin);
            this.PanelTop.Controls.Add(this.ComboStaffName);
            this.PanelTop.Controls.Add(this.LabelStaffName);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(952, 51);
            this.PanelTop.TabIndex = 1;
            // 
            // ComboPeriod
            // 
            this.ComboPeriod.EditValue = "月";
            this.ComboPeriod.Location = new System.Drawing.Point(392, 16);
            this.ComboPeriod.Name = "ComboPeriod";
            this.ComboPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboPeriod.Properties.Items.AddRange(new object[] {
            "周",
            "月",
            "季",
            "半年",
            "年"});
            this.ComboPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboPeriod.Size = new System.Drawing.Size(46, 20);
            this.ComboPeriod.TabIndex = 13;
            this.ComboPeriod.SelectedIndexChanged += new System.EventHandler(this.ComboPeriod_SelectedIndexChanged);
            // 
            // LabelPeriod
            // 
            this.LabelPeriod.Location = new System.Drawing.Point(362, 19);
            this.LabelPeriod.Name = "LabelPeriod";
            this.LabelPeriod.Size = new System.Drawing.Size(24, 14);
            this.LabelPeriod.TabIndex = 36;
            this.LabelPeriod.Text = "周期";
            // 
            // ButtonExport
            // 
            this.ButtonExport.Location = new System.Drawing.Point(844, 15);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(75, 23);
            this.ButtonExport.TabIndex = 35;
            this.ButtonExport.Text = "导出";
            this.ButtonExport.Click += new System.EventHandler(this.ButtonExport_Click);
            // 
            // ButtonRefresh
            // 
            this.ButtonRefresh.Location = new System.Drawing.Point(763, 15);
            this.ButtonRefresh.Name = "ButtonRefresh";
            this.ButtonRefresh.Size = new System.Drawing.Size(75, 23);
            this.ButtonRefresh.TabIndex = 30;
            this.ButtonRefresh.Text = "刷新";
            this.ButtonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
            // 
            // ButtonQuery
            // 
            this.ButtonQuery.Location = new System.Drawing.Point(682, 15);
            this.ButtonQuery.Name = "ButtonQuery";
            this.ButtonQuery.Size = new System.Drawing.Size(75, 23);
            this.ButtonQuery.TabIndex = 25;
            this.ButtonQuery.Text = "查询";
            this.ButtonQuery.Click += new System.EventHandler(this.ButtonQuery_Click);
            // 
            // ComboSchemeName
            // 
            this.ComboSchemeName.Location = new System.Drawing.Point(224, 16);
            this.ComboSchemeName.Name = "ComboSchemeName";
            this.ComboSchemeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboSchemeName.Size = new System.Drawing.Size(132, 20);
            this.ComboSchemeName.TabIndex = 10;
            // 
            // LabelSchemeName
            // 
            this.LabelSchemeName.Location = new System.Drawing.Point(166, 19);
            this.LabelSchemeName.Name = "LabelSchemeName";
            this.LabelSchemeName.Size = new System.Drawing.Size(52, 14);
            this.LabelSchemeName.TabIndex = 6;
            this.LabelSchemeName.Text = "指标名称:";
            // 
            // DateEditEnd
            // 
            this.DateEditEnd.EditValue = null;
            this.DateEditEnd.Location = new System.Drawing.Point(585, 16);
            this.DateEditEnd.Name = "DateEditEnd";
            this.DateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditEnd.Size = new System.Drawing.Size(91, 20);
            this.DateEditEnd.TabIndex = 20;
            // 
            // LabelEnd
            // 
            this.LabelEnd.Location = new System.Drawing.Point(567, 19);
            this.LabelEnd.Name = "LabelEnd";
            this.LabelEnd.Size = new System.Drawing.Size(12, 14);
            this.LabelEnd.TabIndex = 4;
            this.LabelEnd.Text = "到";
            // 
            // DateEditBegin
            // 
            this.DateEditBegin.EditValue = null;
            this.DateEditBegin.Location = new System.Drawing.Point(466, 16);
            this.DateEditBegin.Name = "DateEditBegin";
            this.DateEditBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditBegin.Size = new System.Drawing.Size(91, 20);
            this.DateEditBegin.TabIndex = 15;
            // 
            // LabelBegin
            // 
            this.LabelBegin.Location = new System.Drawing.Point(448, 19);
            this.LabelBegin.Name = "LabelBegin";
            this.LabelBegin.Size = new System.Drawing.Size(12, 14);
            this.LabelBegin.TabIndex = 2;
            this.LabelBegin.Text = "从";
            // 
            // ComboStaffName
            // 
            this.ComboStaffName.Location = new System.Drawing.Point(80, 16);
            this.ComboStaffName.Name = "ComboStaffName";
            this.ComboStaffName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboStaffName.Size = new System.Drawing.Size(78, 20);
            this.ComboStaffName.TabIndex = 5;
            // 
            // LabelStaffName
            // 
            this.LabelStaffName.Location = new System.Drawing.Point(22, 19);
            this.LabelStaffName.Name = "LabelStaffName";
            this.LabelStaffName.Size = new System.Drawing.Size(52, 14);
            this.LabelStaffName.TabIndex = 0;
            this.LabelStaffName.Text = "员工姓名:";
            // 
            // PanelDataGrid
            // 
            this.PanelDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDataGrid.Location = new System.Drawing.Point(0, 51);
            this.PanelDataGrid.Name = "PanelDataGrid";
            this.PanelDataGrid.Size = new System.Drawing.Size(952, 428);
            this.PanelDataGrid.TabIndex = 2;
            // 
            // FormRateResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelDataGrid);
            this.Controls.Add(this.PanelTop);
            this.Name = "FormRateResult";
            this.Size = new System.Drawing.Size(952, 479);
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).EndInit();
            this.PanelTop.ResumeLayout(false);
            this.PanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboStaffName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelDataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelTop;
        private DevExpress.XtraEditors.ComboBoxEdit ComboPeriod;
        private DevExpress.XtraEditors.LabelControl LabelPeriod;
        private DevExpress.XtraEditors.SimpleButton ButtonExport;
        private DevExpress.XtraEditors.SimpleButton ButtonRefresh;
        private DevExpress.XtraEditors.SimpleButton ButtonQuery;
        private DevExpress.XtraEditors.ComboBoxEdit ComboSchemeName;
        private DevExpress.XtraEditors.LabelControl LabelSchemeName;
        private DevExpress.XtraEditors.DateEdit DateEditEnd;
        private DevExpress.XtraEditors.LabelControl LabelEnd;
        private DevExpress.XtraEditors.DateEdit DateEditBegin;
        private DevExpress.XtraEditors.LabelControl LabelBegin;
        private DevExpress.XtraEditors.ComboBoxEdit ComboStaffName;
        private DevExpress.XtraEditors.LabelControl LabelStaffName;
        private DevExpress.XtraEditors.PanelControl PanelDataGrid;
    }
}

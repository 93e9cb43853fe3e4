namespace WelnoRix.PigData
{
    partial class FormPigWeightReport
    {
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
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.labelPigSty = new DevExpress.XtraEditors.LabelControl();
            this.comboPigSty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelDateEnd = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelAvgWeigh = new DevExpress.XtraEditors.LabelControl();
            this.spinAvgWeigh = new DevExpress.XtraEditors.SpinEdit();
            this.buttonCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.pageResult = new DevExpress.XtraTab.XtraTabPage();
            this.pageWeigh = new DevExpress.XtraTab.XtraTabPage();
            this.pageArticle = new DevExpress.XtraTab.XtraTabPage();
            this.pageReport = new DevExpress.XtraTab.XtraTabPage();
            this.gridResult = new DevExpress.XtraGrid.GridControl();
            this.viewResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridWeigh = new DevExpress.XtraGrid.GridControl();
            this.viewWeigh = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridArticle = new DevExpress.XtraGrid.GridControl();
            this.viewArticle = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPigSty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAvgWeigh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWeigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewWeigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewArticle)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelPigSty);
            this.panelTop.Controls.Add(this.comboPigSty);
            this.panelTop.Controls.Add(this.labelDateEnd);
            this.panelTop.Controls.Add(this.dateEnd);
            this.panelTop.Controls.Add(this.labelAvgWeigh);
            this.panelTop.Controls.Add(this.spinAvgWeigh);
            this.panelTop.Controls.Add(this.buttonCalculate);
            this.panelTop.Controls.Add(this.buttonSave);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1050, 63);
            this.panelTop.TabIndex = 0;
            // 
            // labelPigSty
            // 
            this.labelPigSty.Location = new System.Drawing.Point(15, 25);
            this.labelPigSty.Name = "labelPigSty";
            this.labelPigSty.Size = new System.Drawing.Size(24, 14);
            this.labelPigSty.TabIndex = 0;
            this.labelPigSty.Text = "猪舍";
            // 
            // comboPigSty
            // 
            this.comboPigSty.Location = new System.Drawing.Point(45, 22);
            this.comboPigSty.Name = "comboPigSty";
            this.comboPigSty.Size = new System.Drawing.Size(100, 20);
            this.comboPigSty.TabIndex = 1;
            this.comboPigSty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPigSty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDateEnd
            // 
            this.labelDateEnd.Location = new System.Drawing.Point(160, 25);
            this.labelDateEnd.Name = "labelDateEnd";
            this.labelDateEnd.Size = new System.Drawing.Size(48, 14);
            this.labelDateEnd.TabIndex = 2;
            this.labelDateEnd.Text = "截止日期";
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(214, 22);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(100, 20);
            this.dateEnd.TabIndex = 3;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // labelAvgWeigh
            // 
            this.labelAvgWeigh.Location = new System.Drawing.Point(330, 25);
            this.labelAvgWeigh.Name = "labelAvgWeigh";
            this.labelAvgWeigh.Size = new System.Drawing.Size(72, 14);
            this.labelAvgWeigh.TabIndex = 4;
            this.labelAvgWeigh.Text = "目标均重(kg)";
            // 
            // spinAvgWeigh
            // 
            this.spinAvgWeigh.Location = new System.Drawing.Point(408, 22);
            this.spinAvgWeigh.Name = "spinAvgWeigh";
            this.spinAvgWeigh.Size = new System.Drawing.Size(80, 20);
            this.spinAvgWeigh.TabIndex = 5;
            this.spinAvgWeigh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // buttonCalculate
            // 
            this.buttonCalculate.Location = new System.Drawing.Point(510, 21);
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Size = new System.Drawing.Size(75, 23);
            this.buttonCalculate.TabIndex = 6;
            this.buttonCalculate.Text = "计算";
            this.buttonCalculate.Click += new System.EventHandler(this.buttonCalculate_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(595, 21);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "保存报表";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 63);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(1050, 546);
            this.tabMain.TabIndex = 1;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageResult,
            this.pageWeigh,
            this.pageArticle,
            this.pageReport});
            // 
            // pageResult
            // 
            this.pageResult.Controls.Add(this.gridResult);
            this.pageResult.Name = "pageResult";
            this.pageResult.Size = new System.Drawing.Size(1044, 517);
            this.pageResult.Text = "料肉比";
            // 
            // pageWeigh
            // 
            this.pageWeigh.Controls.Add(this.gridWeigh);
            this.pageWeigh.Name = "pageWeigh";
            this.pageWeigh.Size = new System.Drawing.Size(1044, 517);
            this.pageWeigh.Text = "称重记录";
            // 
            // pageArticle
            // 
            this.pageArticle.Controls.Add(this.gridArticle);
            this.pageArticle.Name = "pageArticle";
            this.pageArticle.Size = new System.Drawing.Size(1044, 517);
            this.pageArticle.Text = "饲料记录";
            // 
            // pageReport
            // 
            this.pageReport.Name = "pageReport";
            this.pageReport.Size = new System.Drawing.Size(1044, 517);
            this.pageReport.Text = "历史报表";
            // 
            // gridResult
            // 
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResult.MainView = this.viewResult;
            this.gridResult.Name = "gridResult";
            this.gridResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewResult});
            // 
            // viewResult
            // 
            this.viewResult.GridControl = this.gridResult;
            this.viewResult.Name = "viewResult";
            this.viewResult.OptionsBehavior.Editable = false;
            this.viewResult.OptionsView.ShowGroupPanel = false;
            // 
            // gridWeigh
            // 
            this.gridWeigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWeigh.MainView = this.viewWeigh;
            this.gridWeigh.Name = "gridWeigh";
            this.gridWeigh.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewWeigh});
            // 
            // viewWeigh
            // 
            this.viewWeigh.GridControl = this.gridWeigh;
            this.viewWeigh.Name = "viewWeigh";
            this.viewWeigh.OptionsBehavior.Editable = false;
            this.viewWeigh.OptionsView.ShowGroupPanel = false;
            // 
            // gridArticle
            // 
            this.gridArticle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridArticle.MainView = this.viewArticle;
            this.gridArticle.Name = "gridArticle";
            this.gridArticle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewArticle});
            // 
            // viewArticle
            // 
            this.viewArticle.GridControl = this.gridArticle;
            this.viewArticle.Name = "viewArticle";
            this.viewArticle.OptionsBehavior.Editable = false;
            this.viewArticle.OptionsView.ShowGroupPanel = false;
            // 
            // FormPigWeightReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panelTop);
            this.Name = "FormPigWeightReport";
            this.Size = new System.Drawing.Size(1050, 609);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPigSty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAvgWeigh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWeigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewWeigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl labelPigSty;
        private DevExpress.XtraEditors.ComboBoxEdit comboPigSty;
        private DevExpress.XtraEditors.LabelControl labelDateEnd;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl labelAvgWeigh;
        private DevExpress.XtraEditors.SpinEdit spinAvgWeigh;
        private DevExpress.XtraEditors.SimpleButton buttonCalculate;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage pageResult;
        private DevExpress.XtraTab.XtraTabPage pageWeigh;
        private DevExpress.XtraTab.XtraTabPage pageArticle;
        private DevExpress.XtraTab.XtraTabPage pageReport;
        private DevExpress.XtraGrid.GridControl gridResult;
        private DevExpress.XtraGrid.Views.Grid.GridView viewResult;
        private DevExpress.XtraGrid.GridControl gridWeigh;
        private DevExpress.XtraGrid.Views.Grid.GridView viewWeigh;
        private DevExpress.XtraGrid.GridControl gridArticle;
        private DevExpress.XtraGrid.Views.Grid.GridView viewArticle;
    }
}

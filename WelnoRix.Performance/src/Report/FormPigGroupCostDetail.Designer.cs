using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using SharedLibrary;
using WelnoRix.Performance.Entity;
using WelnoRix.Common;


namespace WelnoRix.Performance.Report
{
    partial class FormPigGroupCostDetail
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.TabControlCost = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageConsumable = new DevExpress.XtraTab.XtraTabPage();
            this.PanelConsumableGridView = new DevExpress.XtraEditors.PanelControl();
            this.GridControlConsumable = new DevExpress.XtraGrid.GridControl();
            this.GridViewConsumable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumnUseTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnUseSty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnPigCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnAritcleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnArticleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnStockCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnUseCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnArticleUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnArticleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnArticleSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnAloneCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPage = new System.Windows.Forms.Panel();
            this.lblConsumableRecordCount = new System.Windows.Forms.Label();
            this.lblPageView = new System.Windows.Forms.Label();
            this.nudConsumablePageSize = new System.Windows.Forms.NumericUpDown();
            this.lblRecordView = new System.Windows.Forms.Label();
            this.nudConsumablePageIndex = new System.Windows.Forms.NumericUpDown();
            this.btnConsumableBottom = new System.Windows.Forms.Button();
            this.btnConsumableNext = new System.Windows.Forms.Button();
            this.btnConsumableLast = new System.Windows.Forms.Button();
            this.btnConsumableFirst = new System.Windows.Forms.Button();
            this.PanelConsumableButtons = new DevExpress.XtraEditors.PanelControl();
            this.ButtonConsumablePrint = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonConsumableExport = new DevExpress.XtraEditors.SimpleButton();
            this.TabPageChange = new DevExpress.XtraTab.XtraTabPage();
            this.PanelChangeGridView = new DevExpress.XtraEditors.PanelControl();
            this.GridControlChange = new DevExpress.XtraGrid.GridControl();
            this.GridViewChange = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumnChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnChangeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnChangeCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnChangeSty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnChangeUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnChangeSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblChangeRecordCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudChangePageSize = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudChangePageIndex = new System.Windows.Forms.NumericUpDown();
            this.btnChangeBottom = new System.Windows.Forms.Button();
            this.btnChangeNext = new System.Windows.Forms.Button();
            this.btnChangeLast = new System.Windows.Forms.Button();
            this.btnChangeFirst = new System.Windows.Forms.Button();
            this.PanelChangeButtons = new DevExpress.XtraEditors.PanelControl();
            this.ButtonChangePrint = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonChangeExport = new DevExpress.XtraEditors.SimpleButton();
            this.TabPageMove = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.GridControlMove = new DevExpress.XtraGrid.GridControl();
            this.GridViewMove = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumnMoveTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnMoveType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnOutSty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnInSty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnMoveCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnMoveUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnMoveSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblMoveRecordCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudMovePageSize = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudMovePageIndex = new System.Windows.Forms.NumericUpDown();
            this.btnMoveBottom = new System.Windows.Forms.Button();
            this.btnMoveNext = new System.Windows.Forms.Button();
            this.btnMoveLast = new System.Windows.Forms.Button();
            this.btnMoveFirst = new System.Windows.Forms.Button();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.ButtonMovePrint = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonMoveExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlCost)).BeginInit();
            this.TabControlCost.SuspendLayout();
            this.TabPageConsumable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelConsumableGridView)).BeginInit();
            this.PanelConsumableGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlConsumable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewConsumable)).BeginInit();
            this.pnlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConsumablePageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConsumablePageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelConsumableButtons)).BeginInit();
            this.PanelConsumableButtons.SuspendLayout();
            this.TabPageChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelChangeGridView)).BeginInit();
            this.PanelChangeGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewChange)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangePageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangePageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelChangeButtons)).BeginInit();
            this.PanelChangeButtons.SuspendLayout();
            this.TabPageMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewMove)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMovePageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMovePageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControlCost
            // 
            this.TabControlCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlCost.Location = new System.Drawing.Point(0, 0);
            this.TabControlCost.Name = "TabControlCost";
            this.TabControlCost.SelectedTabPage = this.TabPageConsumable;
            this.TabControlCost.Size = new System.Drawing.Size(996, 470);
            this.TabControlCost.TabIndex = 0;
            this.TabControlCost.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageConsumable,
            this.TabPageChange,
            this.TabPageMove});
            // 
            // TabPageConsumable
            // 
            this.TabPageConsumable.Controls.Add(this.PanelConsumableGridView);
            this.TabPageConsumable.Controls.Add(this.PanelConsumableButtons);
            this.TabPageConsumable.Name = "TabPageConsumable";
            this.TabPageConsumable.Size = new System.Drawing.Size(990, 441);
            this.TabPageConsumable.Text = "消耗品成本明细";
            // 
            // PanelConsumableGridView
            // 
            this.PanelConsumableGridView.Controls.Add(this.GridControlConsumable);
            this.PanelConsumableGridView.Controls.Add(this.pnlPage);
            this.PanelConsumableGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelConsumableGridView.Location = new System.Drawing.Point(0, 53);
            this.PanelConsumableGridView.Name = "PanelConsumableGridView";
            this.PanelConsumableGridView.Size = new System.Drawing.Size(990, 388);
            this.PanelConsumableGridView.TabIndex = 1;
            // 
            // GridControlConsumable
            // 
            this.GridControlConsumable.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridControlConsumable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlConsumable.Location = new System.Drawing.Point(2, 2);
            this.GridControlConsumable.MainView = this.GridViewConsumable;
            this.GridControlConsumable.Name = "GridControlConsumable";
            this.GridControlConsumable.Size = new System.Drawing.Size(986, 339);
            this.GridControlConsumable.TabIndex = 3;
            this.GridControlConsumable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewConsumable});
            // 
            // GridViewConsumable
            // 
            this.GridViewConsumable.Appearance.GroupPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridViewConsumable.Appearance.GroupPanel.Options.UseForeColor = true;
            this.GridViewConsumable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumnUseTime,
            this.GridColumnUseSty,
            this.GridColumnPigCount,
            this.GridColumnAritcleName,
            this.GridColumnArticleType,
            this.GridColumnStockCode,
            this.GridColumnUseCount,
            this.GridColumnArticleUnit,
            this.GridColumnArticleUnitPrice,
            this.GridColumnArticleSummary,
            this.GridColumnAloneCost});
            this.GridViewConsumable.GridControl = this.GridControlConsumable;
            this.GridViewConsumable.GroupPanelText = "猪群号:";
            this.GridViewConsumable.Name = "GridViewConsumable";
            this.GridViewConsumable.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewConsumable.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewConsumable.OptionsBehavior.Editable = false;
            this.GridViewConsumable.OptionsBehavior.ReadOnly = true;
            // 
            // GridColumnUseTime
            // 
            this.GridColumnUseTime.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnUseTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnUseTime.Caption = "使用时间";
            this.GridColumnUseTime.FieldName = "UseTime";
            this.GridColumnUseTime.Name = "GridColumnUseTime";
            this.GridColumnUseTime.Visible = true;
            this.GridColumnUseTime.VisibleIndex = 0;
            // 
            // GridColumnUseSty
            // 
            this.GridColumnUseSty.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnUseSty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnUseSty.Caption = "使用猪舍";
            this.GridColumnUseSty.FieldName = "UseSty";
            this.GridColumnUseSty.Name = "GridColumnUseSty";
            this.GridColumnUseSty.Visible = true;
            this.GridColumnUseSty.VisibleIndex = 1;
            // 
            // GridColumnPigCount
            // 
            this.GridColumnPigCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnPigCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnPigCount.Caption = "猪只数量";
            this.GridColumnPigCount.FieldName = "PigCount";
            this.GridColumnPigCount.Name = "GridColumnPigCount";
            this.GridColumnPigCount.Visible = true;
            this.GridColumnPigCount.VisibleIndex = 2;
            // 
            // GridColumnAritcleName
            // 
            this.GridColumnAritcleName.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnAritcleName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnAritcleName.Caption = "物品名称";
            this.GridColumnAritcleName.FieldName = "AritcleName";
            this.GridColumnAritcleName.Name = "GridColumnAritcleName";
            this.GridColumnAritcleName.Visible = true;
            this.GridColumnAritcleName.VisibleIndex = 3;
            // 
            // GridColumnArticleType
            // 
            this.GridColumnArticleType.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnArticleType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnArticleType.Caption = "物品类别";
            this.GridColumnArticleType.FieldName = "ArticleType";
            this.GridColumnArticleType.Name = "GridColumnArticleType";
            this.GridColumnArticleType.Visible = true;
            this.GridColumnArticleType.VisibleIndex = 4;
            // 
            // GridColumnStockCode
            // 
            this.GridColumnStockCode.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnStockCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnStockCode.Caption = "入库批次";
            this.GridColumnStockCode.FieldName = "StockCode";
            this.GridColumnStockCode.Name = "GridColumnStockCode";
            this.GridColumnStockCode.Visible = true;
            this.GridColumnStockCode.VisibleIndex = 5;
            // 
            // GridColumnUseCount
            // 
            this.GridColumnUseCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnUseCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnUseCount.Caption = "使用数量";
            this.GridColumnUseCount.FieldName = "UseCount";
            this.GridColumnUseCount.Name = "GridColumnUseCount";
            this.GridColumnUseCount.Visible = true;
            this.GridColumnUseCount.VisibleIndex = 6;
            // 
            // GridColumnArticleUnit
            // 
            this.GridColumnArticleUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnArticleUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnArticleUnit.Caption = "单位";
            this.GridColumnArticleUnit.FieldName = "ArticleUnit";
            this.GridColumnArticleUnit.Name = "GridColumnArticleUnit";
            this.GridColumnArticleUnit.Visible = true;
            this.GridColumnArticleUnit.VisibleIndex = 7;
            // 
            // GridColumnArticleUnitPrice
            // 
            this.GridColumnArticleUnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnArticleUnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnArticleUnitPrice.Caption = "单价";
            this.GridColumnArticleUnitPrice.FieldName = "ArticleUnitPrice";
            this.GridColumnArticleUnitPrice.Name = "GridColumnArticleUnitPrice";
            this.GridColumnArticleUnitPrice.Visible = true;
            this.GridColumnArticleUnitPrice.VisibleIndex = 8;
            // 
            // GridColumnArticleSummary
            // 
            this.GridColumnArticleSummary.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnArticleSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnArticleSummary.Caption = "成本合计";
            this.GridColumnArticleSummary.FieldName = "ArticleSummary";
            this.GridColumnArticleSummary.Name = "GridColumnArticleSummary";
            this.GridColumnArticleSummary.Visible = true;
            this.GridColumnArticleSummary.VisibleIndex = 9;
            // 
            // GridColumnAloneCost
            // 
            this.GridColumnAloneCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnAloneCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnAloneCost.Caption = "单头成本";
            this.GridColumnAloneCost.FieldName = "AloneCost";
            this.GridColumnAloneCost.Name = "GridColumnAloneCost";
            this.GridColumnAloneCost.Visible = true;
            this.GridColumnAloneCost.VisibleIndex = 10;
            // 
            // pnlPage
            // 
            this.pnlPage.Controls.Add(this.lblConsumableRecordCount);
            this.pnlPage.Controls.Add(this.lblPageView);
            this.pnlPage.Controls.Add(this.nudConsumablePageSize);
            this.pnlPage.Controls.Add(this.lblRecordView);
            this.pnlPage.Controls.Add(this.nudConsumablePageIndex);
            this.pnlPage.Controls.Add(this.btnConsumableBottom);
            this.pnlPage.Controls.Add(this.btnConsumableNext);
            this.pnlPage.Controls.Add(this.btnConsumableLast);
            this.pnlPage.Controls.Add(this.btnConsumableFirst);
            this.pnlPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPage.Location = new System.Drawing.Point(2, 341);
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Size = new System.Drawing.Size(986, 45);
            this.pnlPage.TabIndex = 2;
            // 
            // lblConsumableRecordCount
            // 
            this.lblConsumableRecordCount.AutoSize = true;
            this.lblConsumableRecordCount.Location = new System.Drawing.Point(648, 16);
            this.lblConsumableRecordCount.Name = "lblConsumableRecordCount";
            this.lblConsumableRecordCount.Size = new System.Drawing.Size(85, 14);
            this.lblConsumableRecordCount.TabIndex = 9;
            this.lblConsumableRecordCount.Text = "共1页 0条记录";
            // 
            // lblPageView
            // 
            this.lblPageView.AutoSize = true;
            this.lblPageView.Location = new System.Drawing.Point(493, 16);
            this.lblPageView.Name = "lblPageView";
            this.lblPageView.Size = new System.Drawing.Size(55, 14);
            this.lblPageView.TabIndex = 8;
            this.lblPageView.Text = "每页显示";
            // 
            // nudConsumablePageSize
            // 
            this.nudConsumablePageSize.Location = new System.Drawing.Point(555, 14);
            this.nudConsumablePageSize.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudConsumablePageSize.Name = "nudConsumablePageSize";
            this.nudConsumablePageSize.Size = new System.Drawing.Size(38, 22);
            this.nudConsumablePageSize.TabIndex = 7;
            this.nudConsumablePageSize.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudConsumablePageSize.ValueChanged += new System.EventHandler(this.nudConsumablePageSize_ValueChanged);
            // 
            // lblRecordView
            // 
            this.lblRecordView.AutoSize = true;
            this.lblRecordView.Location = new System.Drawing.Point(599, 16);
            this.lblRecordView.Name = "lblRecordView";
            this.lblRecordView.Size = new System.Drawing.Size(43, 14);
            this.lblRecordView.TabIndex = 6;
            this.lblRecordView.Text = "条记录";
            // 
            // nudConsumablePageIndex
            // 
            this.nudConsumablePageIndex.Location = new System.Drawing.Point(339, 12);
            this.nudConsumablePageIndex.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudConsumablePageIndex.Name = "nudConsumablePageIndex";
            this.nudConsumablePageIndex.Size = new System.Drawing.Size(38, 22);
            this.nudConsumablePageIndex.TabIndex = 5;
            this.nudConsumablePageIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudConsumablePageIndex.ValueChanged += new System.EventHandler(this.nudConsumablePageIndex_ValueChanged);
            // 
            // btnConsumableBottom
            // 
            this.btnConsumableBottom.Location = new System.Drawing.Point(433, 12);
            this.btnConsumableBottom.Name = "btnConsumableBottom";
            this.btnConsumableBottom.Size = new System.Drawing.Size(44, 23);
            this.btnConsumableBottom.TabIndex = 3;
            this.btnConsumableBottom.Text = "尾页";
            this.btnConsumableBottom.UseVisualStyleBackColor = true;
            this.btnConsumableBottom.Click += new System.EventHandler(this.btnConsumableBottom_Click);
            // 
            // btnConsumableNext
            // 
            this.btnConsumableNext.Location = new System.Drawing.Point(383, 12);
            this.btnConsumableNext.Name = "btnConsumableNext";
            this.btnConsumableNext.Size = new System.Drawing.Size(44, 23);
            this.btnConsumableNext.TabIndex = 2;
            this.btnConsumableNext.Text = "下页";
            this.btnConsumableNext.UseVisualStyleBackColor = true;
            this.btnConsumableNext.Click += new System.EventHandler(this.btnConsumableNext_Click);
            // 
            // btnConsumableLast
            // 
            this.btnConsumableLast.Location = new System.Drawing.Point(289, 12);
            this.btnConsumableLast.Name = "btnConsumableLast";
            this.btnConsumableLast.Size = new System.Drawing.Size(44, 23);
            this.btnConsumableLast.TabIndex = 1;
            this.btnConsumableLast.Text = "上页";
            this.btnConsumableLast.UseVisualStyleBackColor = true;
            this.btnConsumableLast.Click += new System.EventHandler(this.btnConsumableLast_Click);
            // 
            // btnConsumableFirst
            // 
            this.btnConsumableFirst.Location = new System.Drawing.Point(239, 12);
            this.btnConsumableFirst.Name = "btnConsumableFirst";
            this.btnConsumableFirst.Size = new System.Drawing.Size(44, 23);
            this.btnConsumableFirst.TabIndex = 0;
            this.btnConsumableFirst.Text = "首页";
            this.btnConsumableFirst.UseVisualStyleBackColor = true;
            this.btnConsumableFirst.Click += new System.EventHandler(this.btnConsumableFirst_Click);
            // 
            // PanelConsumableButtons
            // 
            this.PanelConsumableButtons.Controls.Add(this.ButtonConsumablePrint);
            this.PanelConsumableButtons.Controls.Add(this.ButtonConsumableExport);
            this.PanelConsumableButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelConsumableButtons.Location = new System.Drawing.Point(0, 0);
            this.PanelConsumableButtons.Name = "PanelConsumableButtons";
            this.PanelConsumableButtons.Size = new System.Drawing.Size(990, 53);
            this.PanelConsumableButtons.TabIndex = 0;
            // 
            // ButtonConsumablePrint
            // 
            this.ButtonConsumablePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonConsumablePrint.Location = new System.Drawing.Point(897, 14);
            this.ButtonConsumablePrint.Name = "ButtonConsumablePrint";
            this.ButtonConsumablePrint.Size = new System.Drawing.Size(75, 23);
            this.ButtonConsumablePrint.TabIndex = 12;
            this.ButtonConsumablePrint.Text = "打印";
            this.ButtonConsumablePrint.Click += new System.EventHandler(this.ButtonConsumablePrint_Click);
            // 
            // ButtonConsumableExport
            // 
            this.ButtonConsumableExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonConsumableExport.Location = new System.Drawing.Point(816, 14);
            this.ButtonConsumableExport.Name = "ButtonConsumableExport";
            this.ButtonConsumableExport.Size = new System.Drawing.Size(75, 23);
            this.ButtonConsumableExport.TabIndex = 11;
            this.ButtonConsumableExport.Text = "导出";
            this.ButtonConsumableExport.Click += new System.EventHandler(this.ButtonConsumableExport_Click);
            // 
            // TabPageChange
            // 
            this.TabPageChange.Controls.Add(this.PanelChangeGridView);
            this.TabPageChange.Controls.Add(this.PanelChangeButtons);
            this.TabPageChange.Name = "TabPageChange";
            this.TabPageChange.Size = new System.Drawing.Size(990, 441);
            this.TabPageChange.Text = "变动销售成本明细";
            // 
            // PanelChangeGridView
            // 
            this.PanelChangeGridView.Controls.Add(this.GridControlChange);
            this.PanelChangeGridView.Controls.Add(this.panel1);
            this.PanelChangeGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelChangeGridView.Location = new System.Drawing.Point(0, 53);
            this.PanelChangeGridView.Name = "PanelChangeGridView";
            this.PanelChangeGridView.Size = new System.Drawing.Size(990, 388);
            this.PanelChangeGridView.TabIndex = 3;
            // 
            // GridControlChange
            // 
            this.GridControlChange.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridControlChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlChange.Location = new System.Drawing.Point(2, 2);
            this.GridControlChange.MainView = this.GridViewChange;
            this.GridControlChange.Name = "GridControlChange";
            this.GridControlChange.Size = new System.Drawing.Size(986, 339);
            this.GridControlChange.TabIndex = 3;
            this.GridControlChange.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewChange});
            // 
            // GridViewChange
            // 
            this.GridViewChange.Appearance.GroupPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridViewChange.Appearance.GroupPanel.Options.UseForeColor = true;
            this.GridViewChange.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumnChangeTime,
            this.GridColumnChangeType,
            this.GridColumnChangeCount,
            this.GridColumnChangeSty,
            this.GridColumnChangeUnitCost,
            this.GridColumnChangeSummary});
            this.GridViewChange.GridControl = this.GridControlChange;
            this.GridViewChange.GroupPanelText = "猪群号:";
            this.GridViewChange.Name = "GridViewChange";
            this.GridViewChange.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewChange.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewChange.OptionsBehavior.Editable = false;
            this.GridViewChange.OptionsBehavior.ReadOnly = true;
            // 
            // GridColumnChangeTime
            // 
            this.GridColumnChangeTime.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnChangeTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnChangeTime.Caption = "变动时间";
            this.GridColumnChangeTime.FieldName = "ChangeTime";
            this.GridColumnChangeTime.Name = "GridColumnChangeTime";
            this.GridColumnChangeTime.Visible = true;
            this.GridColumnChangeTime.VisibleIndex = 0;
            // 
            // GridColumnChangeType
            // 
            this.GridColumnChangeType.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnChangeType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnChangeType.Caption = "变动类别";
            this.GridColumnChangeType.FieldName = "ChangeType";
            this.GridColumnChangeType.Name = "GridColumnChangeType";
            this.GridColumnChangeType.Visible = true;
            this.GridColumnChangeType.VisibleIndex = 1;
            // 
            // GridColumnChangeCount
            // 
            this.GridColumnChangeCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnChangeCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnChangeCount.Caption = "变动数量";
            this.GridColumnChangeCount.FieldName = "ChangeCount";
            this.GridColumnChangeCount.Name = "GridColumnChangeCount";
            this.GridColumnChangeCount.Visible = true;
            this.GridColumnChangeCount.VisibleIndex = 2;
            // 
            // GridColumnChangeSty
            // 
            this.GridColumnChangeSty.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnChangeSty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnChangeSty.Caption = "变动猪舍";
            this.GridColumnChangeSty.FieldName = "ChangeSty";
            this.GridColumnChangeSty.Name = "GridColumnChangeSty";
            this.GridColumnChangeSty.Visible = true;
            this.GridColumnChangeSty.VisibleIndex = 3;
            // 
            // GridColumnChangeUnitCost
            // 
            this.GridColumnChangeUnitCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnChangeUnitCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnChangeUnitCost.Caption = "单头成本";
            this.GridColumnChangeUnitCost.FieldName = "ChangeUnitCost";
            this.GridColumnChangeUnitCost.Name = "GridColumnChangeUnitCost";
            this.GridColumnChangeUnitCost.Visible = true;
            this.GridColumnChangeUnitCost.VisibleIndex = 4;
            // 
            // GridColumnChangeSummary
            // 
            this.GridColumnChangeSummary.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnChangeSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnChangeSummary.Caption = "合计";
            this.GridColumnChangeSummary.FieldName = "ChangeSummary";
            this.GridColumnChangeSummary.Name = "GridColumnChangeSummary";
            this.GridColumnChangeSummary.Visible = true;
            this.GridColumnChangeSummary.VisibleIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblChangeRecordCount);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.nudChangePageSize);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.nudChangePageIndex);
            this.panel1.Controls.Add(this.btnChangeBottom);
            this.panel1.Controls.Add(this.btnChangeNext);
            this.panel1.Controls.Add(this.btnChangeLast);
            this.panel1.Controls.Add(this.btnChangeFirst);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 341);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(986, 45);
            this.panel1.TabIndex = 2;
            // 
            // lblChangeRecordCount
            // 
            this.lblChangeRecordCount.AutoSize = true;
            this.lblChangeRecordCount.Location = new System.Drawing.Point(648, 16);
            this.lblChangeRecordCount.Name = "lblChangeRecordCount";
            this.lblChangeRecordCount.Size = new System.Drawing.Size(85, 14);
            this.lblChangeRecordCount.TabIndex = 9;
            this.lblChangeRecordCount.Text = "共1页 0条记录";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(493, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "每页显示";
            // 
            // nudChangePageSize
            // 
            this.nudChangePageSize.Location = new System.Drawing.Point(555, 14);
            this.nudChangePageSize.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudChangePageSize.Name = "nudChangePageSize";
            this.nudChangePageSize.Size = new System.Drawing.Size(38, 22);
            this.nudChangePageSize.TabIndex = 7;
            this.nudChangePageSize.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudChangePageSize.ValueChanged += new System.EventHandler(this.nudChangePageSize_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(599, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "条记录";
            // 
            // nudChangePageIndex
            // 
            this.nudChangePageIndex.Location = new System.Drawing.Point(339, 12);
            this.nudChangePageIndex.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudChangePageIndex.Name = "nudChangePageIndex";
            this.nudChangePageIndex.Size = new System.Drawing.Size(38, 22);
            this.nudChangePageIndex.TabIndex = 5;
            this.nudChangePageIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudChangePageIndex.ValueChanged += new System.EventHandler(this.nudChangePageIndex_ValueChanged);
            // 
            // btnChangeBottom
            // 
            this.btnChangeBottom.Location = new System.Drawing.Point(433, 12);
            this.btnChangeBottom.Name = "btnChangeBottom";
            this.btnChangeBottom.Size = new System.Drawing.Size(44, 23);
            this.btnChangeBottom.TabIndex = 3;
            this.btnChangeBottom.Text = "尾页";
            this.btnChangeBottom.UseVisualStyleBackColor = true;
            this.btnChangeBottom.Click += new System.EventHandler(this.btnChangeBottom_Click);
            // 
            // btnChangeNext
            // 
            this.btnChangeNext.Location = new System.Drawing.Point(383, 12);
            this.btnChangeNext.Name = "btnChangeNext";
            this.btnChangeNext.Size = new System.Drawing.Size(44, 23);
            this.btnChangeNext.TabIndex = 2;
            this.btnChangeNext.Text = "下页";
            this.btnChangeNext.UseVisualStyleBackColor = true;
            this.btnChangeNext.Click += new System.EventHandler(this.btnChangeNext_Click);
            // 
            // btnChangeLast
            // 
            this.btnChangeLast.Location = new System.Drawing.Point(289, 12);
            this.btnChangeLast.Name = "btnChangeLast";
            this.btnChangeLast.Size = new System.Drawing.Size(44, 23);
            this.btnChangeLast.TabIndex = 1;
            this.btnChangeLast.Text = "上页";
            this.btnChangeLast.UseVisualStyleBackColor = true;
            this.btnChangeLast.Click += new System.EventHandler(this.btnChangeLast_Click);
            // 
            // btnChangeFirst
            // 
            this.btnChangeFirst.Location = new System.Drawing.Point(239, 12);
            this.btnChangeFirst.Name = "btnChangeFirst";
            this.btnChangeFirst.Size = new System.Drawing.Size(44, 23);
            this.btnChangeFirst.TabIndex = 0;
            this.btnChangeFirst.Text = "首页";
            this.btnChangeFirst.UseVisualStyleBackColor = true;
            this.btnChangeFirst.Click += new System.EventHandler(this.btnChangeFirst_Click);
            // 
            // PanelChangeButtons
            // 
            this.PanelChangeButtons.Controls.Add(this.ButtonChangePrint);
            this.PanelChangeButtons.Controls.Add(this.ButtonChangeExport);
            this.PanelChangeButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelChangeButtons.Location = new System.Drawing.Point(0, 0);
            this.PanelChangeButtons.Name = "PanelChangeButtons";
            this.PanelChangeButtons.Size = new System.Drawing.Size(990, 53);
            this.PanelChangeButtons.TabIndex = 2;
            // 
            // ButtonChangePrint
            // 
            this.ButtonChangePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonChangePrint.Location = new System.Drawing.Point(897, 14);
            this.ButtonChangePrint.Name = "ButtonChangePrint";
            this.ButtonChangePrint.Size = new System.Drawing.Size(75, 23);
            this.ButtonChangePrint.TabIndex = 20;
            this.ButtonChangePrint.Text = "打印";
            this.ButtonChangePrint.Click += new System.EventHandler(this.ButtonChangePrint_Click);
            // 
            // ButtonChangeExport
            // 
            this.ButtonChangeExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonChangeExport.Location = new System.Drawing.Point(816, 14);
            this.ButtonChangeExport.Name = "ButtonChangeExport";
            this.ButtonChangeExport.Size = new System.Drawing.Size(75, 23);
            this.ButtonChangeExport.TabIndex = 15;
            this.ButtonChangeExport.Text = "导出";
            this.ButtonChangeExport.Click += new System.EventHandler(this.ButtonChangeExport_Click);
            // 
            // TabPageMove
            // 
            this.TabPageMove.Controls.Add(this.panelControl2);
            this.TabPageMove.Controls.Add(this.panelControl4);
            this.TabPageMove.Name = "TabPageMove";
            this.TabPageMove.Size = new System.Drawing.Size(990, 441);
            this.TabPageMove.Text = "转入转出成本明细";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.GridControlMove);
            this.panelControl2.Controls.Add(this.panel2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 53);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(990, 388);
            this.panelControl2.TabIndex = 3;
            // 
            // GridControlMove
            // 
            this.GridControlMove.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridControlMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlMove.Location = new System.Drawing.Point(2, 2);
            this.GridControlMove.MainView = this.GridViewMove;
            this.GridControlMove.Name = "GridControlMove";
            this.GridControlMove.Size = new System.Drawing.Size(986, 339);
            this.GridControlMove.TabIndex = 3;
            this.GridControlMove.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewMove});
            // 
            // GridViewMove
            // 
            this.GridViewMove.Appearance.GroupPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridViewMove.Appearance.GroupPanel.Options.UseForeColor = true;
            this.GridViewMove.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumnMoveTime,
            this.GridColumnMoveType,
            this.GridColumnOutSty,
            this.gridColumnOutGroup,
            this.GridColumnInSty,
            this.gridColumnInGroup,
            this.GridColumnMoveCount,
            this.GridColumnMoveUnitCost,
            this.GridColumnMoveSummary});
            this.GridViewMove.GridControl = this.GridControlMove;
            this.GridViewMove.GroupPanelText = "猪群号:";
            this.GridViewMove.Name = "GridViewMove";
            this.GridViewMove.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewMove.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewMove.OptionsBehavior.Editable = false;
            this.GridViewMove.OptionsBehavior.ReadOnly = true;
            // 
            // GridColumnMoveTime
            // 
            this.GridColumnMoveTime.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnMoveTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnMoveTime.Caption = "转舍时间";
            this.GridColumnMoveTime.FieldName = "MoveTime";
            this.GridColumnMoveTime.Name = "GridColumnMoveTime";
            this.GridColumnMoveTime.Visible = true;
            this.GridColumnMoveTime.VisibleIndex = 0;
            // 
            // GridColumnMoveType
            // 
            this.GridColumnMoveType.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnMoveType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnMoveType.Caption = "转舍类别";
            this.GridColumnMoveType.FieldName = "MoveType";
            this.GridColumnMoveType.Name = "GridColumnMoveType";
            this.GridColumnMoveType.Visible = true;
            this.GridColumnMoveType.VisibleIndex = 1;
            // 
            // GridColumnOutSty
            // 
            this.GridColumnOutSty.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnOutSty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnOutSty.Caption = "转出猪舍";
            this.GridColumnOutSty.FieldName = "OutSty";
            this.GridColumnOutSty.Name = "GridColumnOutSty";
            this.GridColumnOutSty.Visible = true;
            this.GridColumnOutSty.VisibleIndex = 2;
            // 
            // gridColumnOutGroup
            // 
            this.gridColumnOutGroup.Caption = "转出猪群";
            this.gridColumnOutGroup.FieldName = "OutGroup";
            this.gridColumnOutGroup.Name = "gridColumnOutGroup";
            // 
            // GridColumnInSty
            // 
            this.GridColumnInSty.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnInSty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnInSty.Caption = "转入猪舍";
            this.GridColumnInSty.FieldName = "InSty";
            this.GridColumnInSty.Name = "GridColumnInSty";
            this.GridColumnInSty.Visible = true;
            this.GridColumnInSty.VisibleIndex = 3;
            // 
            // gridColumnInGroup
            // 
            this.gridColumnInGroup.Caption = "转入猪群";
            this.gridColumnInGroup.FieldName = "InGroup";
            this.gridColumnInGroup.Name = "gridColumnInGroup";
            // 
            // GridColumnMoveCount
            // 
            this.GridColumnMoveCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnMoveCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnMoveCount.Caption = "转舍数量";
            this.GridColumnMoveCount.FieldName = "MoveCount";
            this.GridColumnMoveCount.Name = "GridColumnMoveCount";
            this.GridColumnMoveCount.Visible = true;
            this.GridColumnMoveCount.VisibleIndex = 4;
            // 
            // GridColumnMoveUnitCost
            // 
            this.GridColumnMoveUnitCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnMoveUnitCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnMoveUnitCost.Caption = "单头成本";
            this.GridColumnMoveUnitCost.FieldName = "MoveUnitCost";
            this.GridColumnMoveUnitCost.Name = "GridColumnMoveUnitCost";
            this.GridColumnMoveUnitCost.Visible = true;
            this.GridColumnMoveUnitCost.VisibleIndex = 5;
            // 
            // GridColumnMoveSummary
            // 
            this.GridColumnMoveSummary.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnMoveSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnMoveSummary.Caption = "合计";
            this.GridColumnMoveSummary.FieldName = "MoveSummary";
            this.GridColumnMoveSummary.Name = "GridColumnMoveSummary";
            this.GridColumnMoveSummary.Visible = true;
            this.GridColumnMoveSummary.VisibleIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblMoveRecordCount);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.nudMovePageSize);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.nudMovePageIndex);
            this.panel2.Controls.Add(this.btnMoveBottom);
            this.panel2.Controls.Add(this.btnMoveNext);
            this.panel2.Controls.Add(this.btnMoveLast);
            this.panel2.Controls.Add(this.btnMoveFirst);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(2, 341);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(986, 45);
            this.panel2.TabIndex = 2;
            // 
            // lblMoveRecordCount
            // 
            this.lblMoveRecordCount.AutoSize = true;
            this.lblMoveRecordCount.Location = new System.Drawing.Point(648, 16);
            this.lblMoveRecordCount.Name = "lblMoveRecordCount";
            this.lblMoveRecordCount.Size = new System.Drawing.Size(85, 14);
            this.lblMoveRecordCount.TabIndex = 9;
            this.lblMoveRecordCount.Text = "共1页 0条记录";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(493, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "每页显示";
            // 
            // nudMovePageSize
            // 
            this.nudMovePageSize.Location = new System.Drawing.Point(555, 14);
            this.nudMovePageSize.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudMovePageSize.Name = "nudMovePageSize";
            this.nudMovePageSize.Size = new System.Drawing.Size(38, 22);
            this.nudMovePageSize.TabIndex = 7;
            this.nudMovePageSize.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudMovePageSize.ValueChanged += new System.EventHandler(this.nudMovePageSize_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(599, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "条记录";
            // 
            // nudMovePageIndex
            // 
            this.nudMovePageIndex.Location = new System.Drawing.Point(339, 12);
            this.nudMovePageIndex.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudMovePageIndex.Name = "nudMovePageIndex";
            this.nudMovePageIndex.Size = new System.Drawing.Size(38, 22);
            this.nudMovePageIndex.TabIndex = 5;
            this.nudMovePageIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMovePageIndex.ValueChanged += new System.EventHandler(this.nudMovePageIndex_ValueChanged);
            // 
            // btnMoveBottom
            // 
            this.btnMoveBottom.Location = new System.Drawing.Point(433, 12);
            this.btnMoveBottom.Name = "btnMoveBottom";
            this.btnMoveBottom.Size = new System.Drawing.Size(44, 23);
            this.btnMoveBottom.TabIndex = 3;
            this.btnMoveBottom.Text = "尾页";
            this.btnMoveBottom.UseVisualStyleBackColor = true;
            this.btnMoveBottom.Click += new System.EventHandler(this.btnMoveBottom_Click);
            // 
            // btnMoveNext
            // 
            this.btnMoveNext.Location = new System.Drawing.Point(383, 12);
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.Size = new System.Drawing.Size(44, 23);
            this.btnMoveNext.TabIndex = 2;
            this.btnMoveNext.Text = "下页";
            this.btnMoveNext.UseVisualStyleBackColor = true;
            this.btnMoveNext.Click += new System.EventHandler(this.btnMoveNext_Click);
            // 
            // btnMoveLast
            // 
            this.btnMoveLast.Location = new System.Drawing.Point(289, 12);
            this.btnMoveLast.Name = "btnMoveLast";
            this.btnMoveLast.Size = new System.Drawing.Size(44, 23);
            this.btnMoveLast.TabIndex = 1;
            this.btnMoveLast.Text = "上页";
            this.btnMoveLast.UseVisualStyleBackColor = true;
            this.btnMoveLast.Click += new System.EventHandler(this.btnMoveLast_Click);
            // 
            // btnMoveFirst
            // 
            this.btnMoveFirst.Location = new System.Drawing.Point(239, 12);
            this.btnMoveFirst.Name = "btnMoveFirst";
            this.btnMoveFirst.Size = new System.Drawing.Size(44, 23);
            this.btnMoveFirst.TabIndex = 0;
            this.btnMoveFirst.Text = "首页";
            this.btnMoveFirst.UseVisualStyleBackColor = true;
            this.btnMoveFirst.Click += new System.EventHandler(this.btnMoveFirst_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.ButtonMovePrint);
            this.panelControl4.Controls.Add(this.ButtonMoveExport);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(990, 53);
            this.panelControl4.TabIndex = 2;
            // 
            // ButtonMovePrint
            // 
            this.ButtonMovePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonMovePrint.Location = new System.Drawing.Point(897, 14);
            this.ButtonMovePrint.Name = "ButtonMovePrint";
            this.ButtonMovePrint.Size = new System.Drawing.Size(75, 23);
            this.ButtonMovePrint.TabIndex = 20;
            this.ButtonMovePrint.Text = "打印";
            this.ButtonMovePrint.Click += new System.EventHandler(this.ButtonMovePrint_Click);
            // 
            // ButtonMoveExport
            // 
            this.ButtonMoveExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonMoveExport.Location = new System.Drawing.Point(816, 14);
            this.ButtonMoveExport.Name = "ButtonMoveExport";
            this.ButtonMoveExport.Size = new System.Drawing.Size(75, 23);
            this.ButtonMoveExport.TabIndex = 15;
            this.ButtonMoveExport.Text = "导出";
            this.ButtonMoveExport.Click += new System.EventHandler(this.ButtonMoveExport_Click);
            // 
            // FormPigGroupCostDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 470);
            this.Controls.Add(this.TabControlCost);
            this.Name = "FormPigGroupCostDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "猪群成本明细";
            ((System.ComponentModel.ISupportInitialize)(this.TabControlCost)).EndInit();
            this.TabControlCost.ResumeLayout(false);
            this.TabPageConsumable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelConsumableGridView)).EndInit();
            this.PanelConsumableGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlConsumable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewConsumable)).EndInit();
            this.pnlPage.ResumeLayout(false);
            this.pnlPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConsumablePageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConsumablePageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelConsumableButtons)).EndInit();
            this.PanelConsumableButtons.ResumeLayout(false);
            this.TabPageChange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelChangeGridView)).EndInit();
            this.PanelChangeGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewChange)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangePageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangePageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelChangeButtons)).EndInit();
            this.PanelChangeButtons.ResumeLayout(false);
            this.TabPageMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewMove)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMovePageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMovePageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl TabControlCost;
        private DevExpress.XtraTab.XtraTabPage TabPageConsumable;
        private DevExpress.XtraEditors.PanelControl PanelConsumableGridView;
        private DevExpress.XtraEditors.PanelControl PanelConsumableButtons;
        private System.Windows.Forms.Panel pnlPage;
        private System.Windows.Forms.Button btnConsumableBottom;
        private System.Windows.Forms.Button btnConsumableNext;
        private System.Windows.Forms.Button btnConsumableLast;
        private System.Windows.Forms.Button btnConsumableFirst;
        private System.Windows.Forms.NumericUpDown nudConsumablePageIndex;
        private System.Windows.Forms.Label lblPageView;
        private System.Windows.Forms.NumericUpDown nudConsumablePageSize;
        private System.Windows.Forms.Label lblRecordView;
        private System.Windows.Forms.Label lblConsumableRecordCount;
        private DevExpress.XtraGrid.GridControl GridControlConsumable;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewConsumable;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnUseTime;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnUseSty;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnPigCount;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnAritcleName;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnArticleType;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnStockCode;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnUseCount;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnArticleUnit;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnArticleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnArticleSummary;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnAloneCost;
        private DevExpress.XtraTab.XtraTabPage TabPageChange;
        private DevExpress.XtraEditors.PanelControl PanelChangeGridView;
        private DevExpress.XtraEditors.PanelControl PanelChangeButtons;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown nudChangePageSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudChangePageIndex;
        private System.Windows.Forms.Button btnChangeBottom;
        private System.Windows.Forms.Button btnChangeNext;
        private System.Windows.Forms.Button btnChangeLast;
        private System.Windows.Forms.Button btnChangeFirst;
        private System.Windows.Forms.Label lblChangeRecordCount;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl GridControlChange;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewChange;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnChangeTime;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnChangeType;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnChangeCount;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnChangeSty;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnChangeUnitCost;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnChangeSummary;
        private DevExpress.XtraTab.XtraTabPage TabPageMove;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nudMovePageSize;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudMovePageIndex;
        private System.Windows.Forms.Button btnMoveBottom;
        private System.Windows.Forms.Button btnMoveNext;
        private System.Windows.Forms.Button btnMoveLast;
        private System.Windows.Forms.Button btnMoveFirst;
        private System.Windows.Forms.Label lblMoveRecordCount;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl GridControlMove;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewMove;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnMoveTime;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnMoveType;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnOutSty;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnInSty;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnMoveCount;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnMoveUnitCost;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnMoveSummary;
        private SimpleButton ButtonMovePrint;
        private SimpleButton ButtonMoveExport;
        private SimpleButton ButtonChangePrint;
        private SimpleButton ButtonChangeExport;
        private SimpleButton ButtonConsumablePrint;
        private SimpleButton ButtonConsumableExport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInGroup;





    }
}

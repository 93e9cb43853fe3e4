namespace WelnoRix.Performance.Report
{
    partial class FormPigStyCostDetail
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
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
            this.ButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.panelPageSet = new DevExpress.XtraEditors.PanelControl();
            this.labelRecordTotal = new DevExpress.XtraEditors.LabelControl();
            this.spinPageSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelPageSize = new DevExpress.XtraEditors.LabelControl();
            this.labelPageTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelThe = new DevExpress.XtraEditors.LabelControl();
            this.buttonFinal = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLast = new DevExpress.XtraEditors.SimpleButton();
            this.spinPageIndex = new DevExpress.XtraEditors.SpinEdit();
            this.buttonFirst = new DevExpress.XtraEditors.SimpleButton();
            this.GridControlPigSty = new DevExpress.XtraGrid.GridControl();
            this.GridViewPigSty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumnUseTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnPigCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnAritcleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnArticleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnStockCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnUseCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnArticleUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnArticleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnArticleSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnAloneCost = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).BeginInit();
            this.PanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPageSet)).BeginInit();
            this.panelPageSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinPageSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPageIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlPigSty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewPigSty)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelButtons
            // 
            this.PanelButtons.Controls.Add(this.ButtonPrint);
            this.PanelButtons.Controls.Add(this.ButtonExport);
            this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtons.Location = new System.Drawing.Point(0, 0);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new System.Drawing.Size(938, 53);
            this.PanelButtons.TabIndex = 3;
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonPrint.Location = new System.Drawing.Point(845, 14);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Size = new System.Drawing.Size(75, 23);
            this.ButtonPrint.TabIndex = 12;
            this.ButtonPrint.Text = "打印";
            this.ButtonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // ButtonExport
            // 
            this.ButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExport.Location = new System.Drawing.Point(764, 14);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(75, 23);
            this.ButtonExport.TabIndex = 11;
            this.ButtonExport.Text = "导出";
            this.ButtonExport.Click += new System.EventHandler(this.ButtonExport_Click);
            // 
            // panelPageSet
            // 
            this.panelPageSet.Controls.Add(this.labelRecordTotal);
            this.panelPageSet.Controls.Add(this.spinPageSize);
            this.panelPageSet.Controls.Add(this.labelPageSize);
            this.panelPageSet.Controls.Add(this.labelPageTotal);
            this.panelPageSet.Controls.Add(this.labelThe);
            this.panelPageSet.Controls.Add(this.buttonFinal);
            this.panelPageSet.Controls.Add(this.buttonNext);
            this.panelPageSet.Controls.Add(this.buttonLast);
            this.panelPageSet.Controls.Add(this.spinPageIndex);
            this.panelPageSet.Controls.Add(this.buttonFirst);
            this.panelPageSet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPageSet.Location = new System.Drawing.Point(0, 435);
            this.panelPageSet.Name = "panelPageSet";
            this.panelPageSet.Size = new System.Drawing.Size(938, 44);
            this.panelPageSet.TabIndex = 4;
            // 
            // labelRecordTotal
            // 
            this.labelRecordTotal.Location = new System.Drawing.Point(674, 16);
            this.labelRecordTotal.Name = "labelRecordTotal";
            this.labelRecordTotal.Size = new System.Drawing.Size(76, 14);
            this.labelRecordTotal.TabIndex = 9;
            this.labelRecordTotal.Text = "共1000条记录";
            // 
            // spinPageSize
            // 
            this.spinPageSize.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPageSize.Location = new System.Drawing.Point(584, 13);
            this.spinPageSize.Name = "spinPageSize";
            this.spinPageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPageSize.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinPageSize.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinPageSize.Properties.IsFloatValue = false;
            this.spinPageSize.Properties.Mask.EditMask = "N00";
            this.spinPageSize.Size = new System.Drawing.Size(49, 20);
            this.spinPageSize.TabIndex = 8;
            this.spinPageSize.EditValueChanged += new System.EventHandler(this.spinPageSize_EditValueChanged);
            // 
            // labelPageSize
            // 
            this.labelPageSize.Location = new System.Drawing.Point(639, 16);
            this.labelPageSize.Name = "labelPageSize";
            this.labelPageSize.Size = new System.Drawing.Size(29, 14);
            this.labelPageSize.TabIndex = 7;
            this.labelPageSize.Text = "条/页";
            // 
            // labelPageTotal
            // 
            this.labelPageTotal.Location = new System.Drawing.Point(507, 16);
            this.labelPageTotal.Name = "labelPageTotal";
            this.labelPageTotal.Size = new System.Drawing.Size(62, 14);
            this.labelPageTotal.TabIndex = 6;
            this.labelPageTotal.Text = "页/共100页";
            // 
            // labelThe
            // 
            this.labelThe.Location = new System.Drawing.Point(434, 16);
            this.labelThe.Name = "labelThe";
            this.labelThe.Size = new System.Drawing.Size(12, 14);
            this.labelThe.TabIndex = 5;
            this.labelThe.Text = "第";
            // 
            // buttonFinal
            // 
            this.buttonFinal.Location = new System.Drawing.Point(380, 12);
            this.buttonFinal.Name = "buttonFinal";
            this.buttonFinal.Size = new System.Drawing.Size(41, 23);
            this.buttonFinal.TabIndex = 4;
            this.buttonFinal.Text = "末页";
            this.buttonFinal.Click += new System.EventHandler(this.buttonFinal_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(333, 12);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(41, 23);
            this.buttonNext.TabIndex = 3;
            this.buttonNext.Text = "下页";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonLast
            // 
            this.buttonLast.Location = new System.Drawing.Point(286, 12);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(41, 23);
            this.buttonLast.TabIndex = 2;
            this.buttonLast.Text = "上页";
            this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
            // 
            // spinPageIndex
            // 
            this.spinPageIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPageIndex.Location = new System.Drawing.Point(452, 13);
            this.spinPageIndex.Name = "spinPageIndex";
            this.spinPageIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPageIndex.Properties.IsFloatValue = false;
            this.spinPageIndex.Properties.Mask.EditMask = "N00";
            this.spinPageIndex.Size = new System.Drawing.Size(49, 20);
            this.spinPageIndex.TabIndex = 1;
            this.spinPageIndex.EditValueChanged += new System.EventHandler(this.spinPageIndex_EditValueChanged);
            // 
            // buttonFirst
            // 
            this.buttonFirst.Location = new System.Drawing.Point(239, 12);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(41, 23);
            this.buttonFirst.TabIndex = 0;
            this.buttonFirst.Text = "首页";
            this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
            // 
            // GridControlPigSty
            // 
            this.GridControlPigSty.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridControlPigSty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlPigSty.Location = new System.Drawing.Point(0, 53);
            this.GridControlPigSty.MainView = this.GridViewPigSty;
            this.GridControlPigSty.Name = "GridControlPigSty";
            this.GridControlPigSty.Size = new System.Drawing.Size(938, 382);
            this.GridControlPigSty.TabIndex = 5;
            this.GridControlPigSty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewPigSty});
            // 
            // GridViewPigSty
            // 
            this.GridViewPigSty.Appearance.GroupPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridViewPigSty.Appearance.GroupPanel.Options.UseForeColor = true;
            this.GridViewPigSty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumnUseTime,
            this.GridColumnPigCount,
            this.GridColumnAritcleName,
            this.GridColumnArticleType,
            this.GridColumnStockCode,
            this.GridColumnUseCount,
            this.GridColumnArticleUnit,
            this.GridColumnArticleUnitPrice,
            this.GridColumnArticleSummary,
            this.GridColumnAloneCost});
            this.GridViewPigSty.GridControl = this.GridControlPigSty;
            this.GridViewPigSty.GroupPanelText = "猪舍号:";
            this.GridViewPigSty.Name = "GridViewPigSty";
            this.GridViewPigSty.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.GridViewPigSty.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.GridViewPigSty.OptionsBehavior.Editable = false;
            this.GridViewPigSty.OptionsBehavior.ReadOnly = true;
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
            this.GridColumnUseTime.Width = 132;
            // 
            // GridColumnPigCount
            // 
            this.GridColumnPigCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnPigCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnPigCount.Caption = "猪只数量";
            this.GridColumnPigCount.FieldName = "PigCount";
            this.GridColumnPigCount.Name = "GridColumnPigCount";
            this.GridColumnPigCount.Visible = true;
            this.GridColumnPigCount.VisibleIndex = 1;
            this.GridColumnPigCount.Width = 76;
            // 
            // GridColumnAritcleName
            // 
            this.GridColumnAritcleName.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnAritcleName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnAritcleName.Caption = "物品名称";
            this.GridColumnAritcleName.FieldName = "AritcleName";
            this.GridColumnAritcleName.Name = "GridColumnAritcleName";
            this.GridColumnAritcleName.Visible = true;
            this.GridColumnAritcleName.VisibleIndex = 2;
            this.GridColumnAritcleName.Width = 108;
            // 
            // GridColumnArticleType
            // 
            this.GridColumnArticleType.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnArticleType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnArticleType.Caption = "物品类别";
            this.GridColumnArticleType.FieldName = "ArticleType";
            this.GridColumnArticleType.Name = "GridColumnArticleType";
            this.GridColumnArticleType.Visible = true;
            this.GridColumnArticleType.VisibleIndex = 3;
            this.GridColumnArticleType.Width = 85;
            // 
            // GridColumnStockCode
            // 
            this.GridColumnStockCode.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnStockCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnStockCode.Caption = "入库批次";
            this.GridColumnStockCode.FieldName = "StockCode";
            this.GridColumnStockCode.Name = "GridColumnStockCode";
            this.GridColumnStockCode.Visible = true;
            this.GridColumnStockCode.VisibleIndex = 4;
            this.GridColumnStockCode.Width = 132;
            // 
            // GridColumnUseCount
            // 
            this.GridColumnUseCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnUseCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnUseCount.Caption = "使用数量";
            this.GridColumnUseCount.FieldName = "UseCount";
            this.GridColumnUseCount.Name = "GridColumnUseCount";
            this.GridColumnUseCount.Visible = true;
            this.GridColumnUseCount.VisibleIndex = 5;
            // 
            // GridColumnArticleUnit
            // 
            this.GridColumnArticleUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnArticleUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnArticleUnit.Caption = "单位";
            this.GridColumnArticleUnit.FieldName = "ArticleUnit";
            this.GridColumnArticleUnit.Name = "GridColumnArticleUnit";
            this.GridColumnArticleUnit.Visible = true;
            this.GridColumnArticleUnit.VisibleIndex = 6;
            // 
            // GridColumnArticleUnitPrice
            // 
            this.GridColumnArticleUnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnArticleUnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnArticleUnitPrice.Caption = "单价";
            this.GridColumnArticleUnitPrice.FieldName = "ArticleUnitPrice";
            this.GridColumnArticleUnitPrice.Name = "GridColumnArticleUnitPrice";
            this.GridColumnArticleUnitPrice.Visible = true;
            this.GridColumnArticleUnitPrice.VisibleIndex = 7;
            // 
            // GridColumnArticleSummary
            // 
            this.GridColumnArticleSummary.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnArticleSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnArticleSummary.Caption = "成本合计";
            this.GridColumnArticleSummary.FieldName = "ArticleSummary";
            this.GridColumnArticleSummary.Name = "GridColumnArticleSummary";
            this.GridColumnArticleSummary.Visible = true;
            this.GridColumnArticleSummary.VisibleIndex = 8;
            // 
            // GridColumnAloneCost
            // 
            this.GridColumnAloneCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnAloneCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnAloneCost.Caption = "单头成本";
            this.GridColumnAloneCost.FieldName = "AloneCost";
            this.GridColumnAloneCost.Name = "GridColumnAloneCost";
            this.GridColumnAloneCost.Visible = true;
            this.GridColumnAloneCost.VisibleIndex = 9;
            // 
            // FormPigStyCostDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 479);
            this.Controls.Add(this.GridControlPigSty);
            this.Controls.Add(this.panelPageSet);
            this.Controls.Add(this.PanelButtons);
            this.Name = "FormPigStyCostDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "猪舍成本明细";
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).EndInit();
            this.PanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPageSet)).EndInit();
            this.panelPageSet.ResumeLayout(false);
            this.panelPageSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinPageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPageIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlPigSty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewPigSty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelButtons;
        private DevExpress.XtraEditors.SimpleButton ButtonPrint;
        private DevExpress.XtraEditors.SimpleButton ButtonExport;
        private DevExpress.XtraEditors.PanelControl panelPageSet;
        private DevExpress.XtraGrid.GridControl GridControlPigSty;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewPigSty;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnUseTime;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnPigCount;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnAritcleName;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnArticleType;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnStockCode;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnUseCount;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnArticleUnit;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnArticleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnArticleSummary;
        private DevExpress.XtraGrid.Columns.GridColumn GridColumnAloneCost;
        private DevExpress.XtraEditors.LabelControl labelRecordTotal;
        private DevExpress.XtraEditors.SpinEdit spinPageSize;
        private DevExpress.XtraEditors.LabelControl labelPageSize;
        private DevExpress.XtraEditors.LabelControl labelPageTotal;
        private DevExpress.XtraEditors.LabelControl labelThe;
        private DevExpress.XtraEditors.SimpleButton buttonFinal;
        private DevExpress.XtraEditors.SimpleButton buttonNext;
        private DevExpress.XtraEditors.SimpleButton buttonLast;
        private DevExpress.XtraEditors.SpinEdit spinPageIndex;
        private DevExpress.XtraEditors.SimpleButton buttonFirst;
    }
}

/*
 * Shows a paged per-pig cost report in a banded grid. The date pickers and the two text boxes are
 * copied into fields before each query, and the paging controls move _currIndex. The Async
 * instance's running handler (AsyncTotal) reads those fields, calls _ClientReport and stores the
 * page and any error message. Its afterRunning handler (AsyncAfterTotal) turns that page into rows
 * of the one DataTable the grid is bound to. Export, print and detail then work from the grid's
 * current rows, and the detail view also re-reads the date pickers.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
using WelnoRix.Performance.Entity;
using WelnoRix.Common;
using SharedLibrary;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Columns;


namespace WelnoRix.Performance.Report
{
    /// <summary>
    /// The host Form passed to the second constructor is handed to each Async instance. The
    /// designer wires every button, grid and numeric-box event in InitializeComponent.
    /// </summary>
    public class FormTotalBreederCost : DevExpress.XtraEditors.XtraUserControl
    {
        #region //材料字段
        Form _FormParent = null;
        /// <summary>
        /// A single client serves every page query and is also passed to each detail form opened
        /// from the grid.
        /// </summary>
        SPerformanceReportClient _ClientReport = new SPerformanceReportClient();
        IList<PigFarm> _ListPigFarm = new List<PigFarm>();
        /// <summary>
        /// Holds the last page returned. Its PageCount also bounds the paging handlers, and a
        /// failed query leaves it unchanged.
        /// </summary>
        PageDataList<BreederCost> _ListBreederCost = new PageDataList<BreederCost>();
        SharedLibrary.Async _AsyncInitData = null;
        SharedLibrary.Async _AsyncTotal = null;
        Hashtable _HashQuery = new Hashtable();
        /// <summary>
        /// Holds only the table built by FormatTable, which the rest of the code reads as
        /// Tables[0].
        /// </summary>
        System.Data.DataSet _SetReport = new System.Data.DataSet();
        /// <summary>
        /// Empty after a successful query and set to the exception message otherwise.
        /// AsyncAfterTotal hands it to ShowErrMsg.
        /// </summary>
        String _AsyncErrMsg = String.Empty;
        /// <summary>
        /// The query range. InitData fills it from the raw picker times, and ButtonTotal_Click
        /// widens it to whole days.
        /// </summary>
        System.DateTime _beginTime = System.DateTime.Now;
        System.DateTime _endTime = System.DateTime.Now;
        String _earNumber = String.Empty;
        String _styNumber = String.Empty;
        /// <summary>
        /// The 1-based page number sent to the query. The paging handlers keep it in step with
        /// nudPageIndex.
        /// </summary>
        int _currIndex = 1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Only calls InitializeComponent. No table is bound, no dates are set and no Async is
        /// created, so the grid and query handlers are set up only by the other constructor.
        /// </summary>
        public FormTotalBreederCost()
        {
            InitializeComponent();
        }

        //构造
        public FormTotalBreederCost(Form FormParent_)
        {
            InitializeComponent();
            // Turns off DevExpress cross-thread checks, because the grid's table is refilled from
            // the async completion callback.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            _FormParent = FormParent_;
            // InitEvent replaces this instance and attaches the handlers to the new one, so only
            // that second Async is ever run.
            _AsyncTotal = new SharedLibrary.Async(_FormParent);
            DataTable dtFarm = FormatTable();
            _SetReport.Tables.Add(dtFarm);
            // The grid binds to this single table for the control's lifetime. Queries clear and
            // refill it rather than rebinding.
            GridControlReport.DataSource = _SetReport.Tables[0];
            // This equals the designer's value of 1, so NumericUpDown raises no ValueChanged here.
            nudPageIndex.Value = _currIndex;
            // The page size is restored from the shared setting. This fires
            // nudPageSize_ValueChanged before InitEvent, so that run goes to the handler-less
            // first Async.
            nudPageSize.Value = UserDataClass._PageSize;
            InitEvent();
            // InitData only fills the pickers and starts no query.
            InitData();
        }

        private void InitEvent()
        {
            // The running handler does the query, and afterRunning copies its result into the
            // bound table.
            _AsyncTotal = new SharedLibrary.Async(_FormParent);
            _AsyncTotal.running += new SharedLibrary.Async.Running(AsyncTotal);
            _AsyncTotal.afterRunning += new SharedLibrary.Async.AfterRunning(AsyncAfterTotal);
        }

        private void InitData()
        {
            // Defaults the range to the last month, up to now.
            _beginTime = System.DateTime.Now.AddMonths(-1);
            _endTime = System.DateTime.Now;
            // The pickers keep the current time of day. ButtonTotal_Click later trims them to
            // whole-day bounds.
            DateEditBegin.DateTime = _beginTime;
            DateEditEnd.DateTime = _endTime;
        }

        private DataTable FormatTable() 
        {
            // Columns are added by name only, so each one has the default string type. The names
            // must match the FieldName of the grid columns set in InitializeComponent, or those
            // columns show empty.
            DataTable dtReport = new DataTable();
            dtReport.Columns.Add("EarNumber");
            dtReport.Columns.Add("IncomeDay");
            dtReport.Columns.Add("PigSty");
            dtReport.Columns.Add("FeedCost");
            dtReport.Columns.Add("VaccineCost");
            dtReport.Columns.Add("ConsumableCost");
            dtReport.Columns.Add("MaterialCost");
            dtReport.Columns.Add("OtherCost");
            dtReport.Columns.Add("TotalCost");
            dtReport.Columns.Add("YearCost");
            dtReport.Columns.Add("Status");
            return dtReport;
        }

        #region //异步统计
        void AsyncTotal()
        {
            try
            {
                // An exception from reading deptID is caught by the handler below, the same as a
                // failed service call.
                int deptID = SharedLibrary.UserAuth.deptID.Value;
                // Runs through the Async running event, so it only fills fields; AsyncAfterTotal
                // reads them back. Page size comes from the shared UserDataClass._PageSize, not
                // from this control, so changing it here changes it for every screen that reads
                // that value. Paging is 1-based and results are ordered by ear number.
                _ListBreederCost = _ClientReport.TotalBreederCostByPage(deptID, _beginTime, _endTime, _earNumber, _styNumber, UserDataClass._PageSize,_currIndex, " ORDER BY EarNumber");
                // This is cleared only on success, so an earlier failure's message does not
                // outlive a good query.
                _AsyncErrMsg = String.Empty;
            }
            catch (Exception ex)
            {
                // Only the message is kept. AsyncAfterTotal shows it, and _ListBreederCost keeps
                // whatever page was loaded before.
                _AsyncErrMsg = ex.Message;
            }
        }

        void AsyncAfterTotal()
        {
            // The table is only cleared and refilled when ShowErrMsg reports no error, so a failed
            // query leaves the previous rows on screen.
            if (WelnoRix.Common.FunctionClass.ShowErrMsg(_AsyncErrMsg))
            {
                //清空数据
                _SetReport.Tables[0].Clear();
                //绑定数据
                if (_ListBreederCost != null && _ListBreederCost.ListData != null)
                {
                    // Each BreederCost becomes one row. Math.Round rounds the cost columns to two
                    // places with its default to-even midpoint rule, so 1.125 becomes 1.12.
                    foreach (BreederCost tmpPigItem in _ListBreederCost.ListData)
                    {
                        DataRow drTmp = _SetReport.Tables[0].NewRow();
                        drTmp["EarNumber"] = tmpPigItem.EarNumber.ToString();
                        drTmp["IncomeDay"] = tmpPigItem.IncomeDay.ToString();
                        drTmp["PigSty"] = tmpPigItem.PigStyNumber.ToString();
                        drTmp["FeedCost"] = Math.Round(tmpPigItem.FeedCost,2).ToString();
                        drTmp["VaccineCost"] = Math.Round(tmpPigItem.VaccineCost,2).ToString();
                        drTmp["ConsumableCost"] = Math.Round(tmpPigItem.ConsumableCost,2).ToString();
                        drTmp["MaterialCost"] = Math.Round(tmpPigItem.MaterialCost, 2).ToString();
                        drTmp["OtherCost"] = Math.Round(tmpPigItem.OtherCost, 2).ToString();
                        // The total is summed from the unrounded costs and then rounded. It can
                        // therefore differ by a cent from the sum of the five rounded columns
                        // shown beside it.
                        drTmp["TotalCost"] = Math.Round((tmpPigItem.FeedCost + tmpPigItem.VaccineCost + tmpPigItem.ConsumableCost + tmpPigItem.MaterialCost + tmpPigItem.OtherCost),2).ToString();
                        // Annualises the rounded total over the days the pig was kept: a total of
                        // 100.00 over 73 days gives 100*365/73 = 500.00. The total is read back
                        // from the row string, so it is the two-place figure. A pig in for 0 days
                        // is kept fewer than 365 days: its total. A non-numeric IncomeDay throws in
                        // Convert.ToInt32.
                        int incomeDay = Convert.ToInt32(drTmp["IncomeDay"]);
                        decimal yearCost = incomeDay == 0 ? Convert.ToDecimal(drTmp["TotalCost"]) : Math.Round((Convert.ToDecimal(drTmp["TotalCost"])*365/incomeDay),2);
                        // The annual figure is capped at the period total. A pig kept longer than
                        // 365 days keeps its projected figure (730 days and 100.00 give 50.00). A
                        // pig kept fewer days shows its actual total instead of the projection.
                        if (yearCost>Convert.ToDecimal(drTmp["TotalCost"]))
                        {
                            // The two-place total string is parsed and rounded again, which leaves
                            // it unchanged: 100.00 stays 100.00.
                            drTmp["YearCost"] = Math.Round(Convert.ToDecimal(drTmp["TotalCost"].ToString()), 2);
                        }
                        else 
                        {
                            drTmp["YearCost"] = Math.Round(yearCost, 2);
                        }
                        // Status is stored as the object given. GridViewReport_DoubleClick reads
                        // it back with ToString for the detail form.
                        drTmp["Status"] = tmpPigItem.Status;
                        _SetReport.Tables[0].Rows.Add(drTmp);                       
                    }

                    // The page and record counts are only refreshed when data came back. An empty
                    // or null result leaves the old counts showing.
                    lblRecordCount.Text = "共" + _ListBreederCost.PageCount.ToString() + "页 " + _ListBreederCost.RecordCount.ToString() +
                                                         "条记录";
                }
            }
        }
        #endregion

        #region //事件响应
        //统计
        private void ButtonTotal_Click(object sender, EventArgs e)
        {
            //时间处理
            _beginTime = System.DateTime.Parse(DateEditBegin.DateTime.ToString("yyyy-MM-dd")+ " 0:00:00");
            // Together with the begin bound above, this widens the picked dates to whole days.
            // Picking the 3rd to the 5th queries from the 3rd at 0:00:00 to the 5th at 23:59:59.
            _endTime = System.DateTime.Parse(DateEditEnd.DateTime.ToString("yyyy-MM-dd")+" 23:59:59");
            _earNumber = textEarNumber.Text.Trim();
            _styNumber = textStyNumber.Text.Trim();
            // The rows are cleared before the query starts. If the query then fails,
            // AsyncAfterTotal leaves the table as it is, so the grid stays empty.
            _SetReport.Tables[0].Clear();
            // The filter boxes are emptied after their values are captured. The query still uses
            // the captured filters, but the boxes no longer show what was searched.
            textEarNumber.Text = string.Empty;
            textStyNumber.Text = string.Empty;
            // A new 统计 starts again at page 1.
            _currIndex = 1;
            // The fields above must be set before this call, because AsyncTotal reads them and not
            // the controls.
            _AsyncTotal.run();
        }

        private void ButtonDetail_Click(object sender, EventArgs e)
        {
            // Reuses the double-click handler, which ignores its sender and arguments and works
            // from GridViewReport's focused row.
            GridViewReport_DoubleClick(GridViewReport, null);
        }

        //导出
        private void ButtonExport_Click(object sender, EventArgs e)
        {
            string path = WelnoRix.Common.FunctionClass.ShowExportDialog("种猪饲养成本统计表");
            // ShowExportDialog is assumed to return non-null; a cancelled dialog is treated as
            // blank and nothing is written.
            if (!String.IsNullOrWhiteSpace(path.Trim()))
            {
                //导出
                GridControlReport.ExportToXls(path);
                //打开文件
                WelnoRix.Common.FunctionClass.OpenFile(path);
            }
        }
        
        //打印
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            //预览打印
            GridControlReport.ShowRibbonPrintPreview();
        }

        private void GridViewReport_DoubleClick(object sender, EventArgs e)
        {
            // Opens detail for the focused row. SelectedRowsCount only guards against an empty
            // grid.
            if (GridViewReport.SelectedRowsCount > 0)
            {
                // 取出实例
                DataRow dr = GridViewReport.GetFocusedDataRow();
                // The detail range is rebuilt from the date pickers, not from _beginTime/_endTime.
                // If the pickers were changed after the last query, the detail can cover a
                // different period than the rows shown.
                DateTime _startTime = Convert.ToDateTime(DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00");
                DateTime _entTime = Convert.ToDateTime(DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");
                // The ear number and status pick the pig for the detail form, which shares this
                // control's report client. Show opens it modeless, so several detail forms can be
                // open at once.
                FormBreederCostDetail detailBreederCost = new FormBreederCostDetail(dr["EarNumber"].ToString(), dr["Status"].ToString(), _startTime, _entTime, _ClientReport);
                detailBreederCost.Show();
            }
        }
        #endregion

        #region //事件函数
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // When the box was on another page, this raises nudPageIndex_ValueChanged, which sets
            // _currIndex and runs a query itself.
            nudPageIndex.Value = 1;
            _currIndex = 1;
            _AsyncTotal.run();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // Steps back one page, floored at 1: page 3 goes to 2, and page 1 stays on 1.
            _currIndex--;
            if (_currIndex < 1)
            {
                _currIndex = 1;
            }
            nudPageIndex.Value = _currIndex;
            _AsyncTotal.run();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            _currIndex++;
            // Capped at the page count from the last result. Before any query has returned, that
            // count is whatever a fresh PageDataList holds.
            if (_currIndex > _ListBreederCost.PageCount)
            {
                // With a PageCount of 4, a click on page 4 stays on page 4.
                _currIndex = _ListBreederCost.PageCount;
            }
            nudPageIndex.Value = _currIndex;
            _AsyncTotal.run();
        }

        private void btnBottom_Click(object sender, EventArgs e)
        {
            // The box is written before _currIndex, so the ValueChanged it raises already clamps
            // and stores this page.
            nudPageIndex.Value = _ListBreederCost.PageCount;
            _currIndex = _ListBreederCost.PageCount;
            _AsyncTotal.run();
        }

        private void nudPageIndex_ValueChanged(object sender, EventArgs e)
        {
            // Setting nudPageIndex.Value to the same value raises no ValueChanged, so the
            // write-back below only re-enters this handler when the value was clamped. The buttons
            // above also trigger this handler, so one click can run the query twice.
            _currIndex = Convert.ToInt32(nudPageIndex.Value);
            // The designer sets no Minimum, so the box keeps NumericUpDown's default minimum of 0.
            // This floor turns a 0 into page 1.
            if (_currIndex < 1)
            {
                _currIndex = 1;
            }
            // If the last result reported zero pages, this sets the index to 0, below the 1 floor
            // checked just above.
            if (_currIndex > _ListBreederCost.PageCount)
            {
                _currIndex = _ListBreederCost.PageCount;
            }
            nudPageIndex.Value = _currIndex;
            _AsyncTotal.run();
        }

        private void nudPageSize_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the page size at least 1 before it is stored and used in the query.
            if (nudPageSize.Value < 1)
            {
                // Writing 1 raises ValueChanged again. That nested call stores 1 and runs a query,
                // then this call stores 1 and runs another.
                nudPageSize.Value = 1;
            }
            // _currIndex is not reset here, so the next query keeps the current page number at the
            // new page size.
            UserDataClass._PageSize = Convert.ToInt32(nudPageSize.Value);
            //重新统计数据
            _AsyncTotal.run();
        }
        #endregion

        #region 
        /// <summary>
        /// Only the designer's components container is disposed here. _ClientReport, the Async
        /// instances and _SetReport are not.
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
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.textStyNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textEarNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ButtonDetail = new DevExpress.XtraEditors.SimpleButton();
            this.DateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.LabelEnd = new DevExpress.XtraEditors.LabelControl();
            this.ButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonTotal = new DevExpress.XtraEditors.SimpleButton();
            this.DateEditBegin = new DevExpress.XtraEditors.DateEdit();
            this.LabelBegin = new DevExpress.XtraEditors.LabelControl();
            this.PanelReport = new DevExpress.XtraEditors.PanelControl();
            this.GridControlReport = new DevExpress.XtraGrid.GridControl();
            this.GridViewReport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.GridBandEarNumber = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnEarNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandIncomeDays = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnIncomeDay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandPigSty = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnPigSty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnFeedCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnVaccineCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnConsumableCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnMaterialCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnOtherCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandTotalCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnTotalCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandYearCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnYearCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandStatus = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pnlPage = new System.Windows.Forms.Panel();
            this.lblRecordCount = new System.Windows.Forms.Label();
            this.lblPageView = new System.Windows.Forms.Label();
            this.nudPageSize = new System.Windows.Forms.NumericUpDown();
            this.lblRecordView = new System.Windows.Forms.Label();
            this.nudPageIndex = new System.Windows.Forms.NumericUpDown();
            this.btnBottom = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).BeginInit();
            this.PanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelReport)).BeginInit();
            this.PanelReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewReport)).BeginInit();
            this.pnlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPageIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelButtons
            // 
            this.PanelButtons.Controls.Add(this.textStyNumber);
            this.PanelButtons.Controls.Add(this.label2);
            this.PanelButtons.Controls.Add(this.textEarNumber);
            this.PanelButtons.Controls.Add(this.label1);
            this.PanelButtons.Controls.Add(this.ButtonDetail);
            this.PanelButtons.Controls.Add(this.DateEditEnd);
            this.PanelButtons.Controls.Add(this.LabelEnd);
            this.PanelButtons.Controls.Add(this.ButtonPrint);
            this.PanelButtons.Controls.Add(this.ButtonExport);
            this.PanelButtons.Controls.Add(this.ButtonTotal);
            this.PanelButtons.Controls.Add(this.DateEditBegin);
            this.PanelButtons.Controls.Add(this.LabelBegin);
            this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtons.Location = new System.Drawing.Point(0, 0);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new System.Drawing.Size(1073, 62);
            this.PanelButtons.TabIndex = 2;
            // 
            // textStyNumber
            // 
            this.textStyNumber.Location = new System.Drawing.Point(442, 24);
            this.textStyNumber.Name = "textStyNumber";
            this.textStyNumber.Size = new System.Drawing.Size(100, 22);
            this.textStyNumber.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(405, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 58;
            this.label2.Text = "舍号";
            // 
            // textEarNumber
            // 
            this.textEarNumber.Location = new System.Drawing.Point(299, 24);
            this.textEarNumber.Name = "textEarNumber";
            this.textEarNumber.Size = new System.Drawing.Size(100, 22);
            this.textEarNumber.TabIndex = 57;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(262, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "耳号";
            // 
            // ButtonDetail
            // 
            this.ButtonDetail.Location = new System.Drawing.Point(642, 23);
            this.ButtonDetail.Name = "ButtonDetail";
            this.ButtonDetail.Size = new System.Drawing.Size(75, 23);
            this.ButtonDetail.TabIndex = 2;
            this.ButtonDetail.Text = "明细";
            this.ButtonDetail.Click += new System.EventHandler(this.ButtonDetail_Click);
            // 
            // DateEditEnd
            // 
            this.DateEditEnd.EditValue = null;
            this.DateEditEnd.Location = new System.Drawing.Point(156, 24);
            this.DateEditEnd.Name = "DateEditEnd";
            this.DateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditEnd.Size = new System.Drawing.Size(100, 20);
            this.DateEditEnd.TabIndex = 55;
            // 
            // LabelEnd
            // 
            this.LabelEnd.Location = new System.Drawing.Point(138, 27);
            this.LabelEnd.Name = "LabelEnd";
            this.LabelEnd.Size = new System.Drawing.Size(12, 14);
            this.LabelEnd.TabIndex = 50;
            this.LabelEnd.Text = "到";
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Location = new System.Drawing.Point(804, 23);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Size = new System.Drawing.Size(75, 23);
            this.ButtonPrint.TabIndex = 10;
            this.ButtonPrint.Text = "打印";
            this.ButtonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // ButtonExport
            // 
            this.ButtonExport.Location = new System.Drawing.Point(723, 23);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(75, 23);
            this.ButtonExport.TabIndex = 5;
            this.ButtonExport.Text = "导出";
            this.ButtonExport.Click += new System.EventHandler(this.ButtonExport_Click);
            // 
            // ButtonTotal
            // 
            this.ButtonTotal.Location = new System.Drawing.Point(561, 23);
            this.ButtonTotal.Name = "ButtonTotal";
            this.ButtonTotal.Size = new System.Drawing.Size(75, 23);
            this.ButtonTotal.TabIndex = 0;
            this.ButtonTotal.Text = "统计";
            this.ButtonTotal.Click += new System.EventHandler(this.ButtonTotal_Click);
            // 
            // DateEditBegin
            // 
            this.DateEditBegin.EditValue = null;
            this.DateEditBegin.Location = new System.Drawing.Point(32, 24);
            this.DateEditBegin.Name = "DateEditBegin";
            this.DateEditBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditBegin.Size = new System.Drawing.Size(100, 20);
            this.DateEditBegin.TabIndex = 50;
            // 
            // LabelBegin
            // 
            this.LabelBegin.Location = new System.Drawing.Point(14, 27);
            this.LabelBegin.Name = "LabelBegin";
            this.LabelBegin.Size = new System.Drawing.Size(12, 14);
            this.LabelBegin.TabIndex = 42;
            this.LabelBegin.Text = "从";
            // 
            // PanelReport
            // 
            this.PanelReport.Controls.Add(this.GridControlReport);
            this.PanelReport.Controls.Add(this.pnlPage);
            this.PanelReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelReport.Location = new System.Drawing.Point(0, 62);
            this.PanelReport.Name = "PanelReport";
            this.PanelReport.Size = new System.Drawing.Size(1073, 420);
            this.PanelReport.TabIndex = 3;
            // 
            // GridControlReport
            // 
            this.GridControlReport.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridControlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlReport.Location = new System.Drawing.Point(2, 2);
            this.GridControlReport.MainView = this.GridViewReport;
            this.GridControlReport.Name = "GridControlReport";
            this.GridControlReport.Size = new System.Drawing.Size(1069, 371);
            this.GridControlReport.TabIndex = 3;
            this.GridControlReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewReport});
            // 
            // GridViewReport
            // 
            this.GridViewReport.Appearance.GroupPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridViewReport.Appearance.GroupPanel.Options.UseForeColor = true;
            this.GridViewReport.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.GridBandEarNumber,
            this.GridBandIncomeDays,
            this.GridBandPigSty,
            this.GridBandCost,
            this.GridBandTotalCost,
            this.GridBandYearCost,
            this.GridBandStatus});
            this.GridViewReport.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.GridColumnEarNumber,
            this.GridColumnIncomeDay,
            this.GridColumnPigSty,
            this.GridColumnFeedCost,
            this.GridColumnVaccineCost,
            this.GridColumnConsumableCost,
            this.GridColumnMaterialCost,
            this.GridColumnOtherCost,
            this.GridColumnTotalCost,
            this.GridColumnYearCost,
            this.GridColumnStatus});
            this.GridViewReport.GridControl = this.GridControlReport;
            this.GridViewReport.GroupPanelText = "种猪饲养成本统计表";
            this.GridViewReport.Name = "GridViewReport";
            this.GridViewReport.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewReport.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewReport.OptionsBehavior.Editable = false;
            this.GridViewReport.OptionsBehavior.ReadOnly = true;
            this.GridViewReport.DoubleClick += new System.EventHandler(this.GridViewReport_DoubleClick);
            // 
            // GridBandEarNumber
            // 
            this.GridBandEarNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandEarNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandEarNumber.Caption = "耳号";
            this.GridBandEarNumber.Columns.Add(this.GridColumnEarNumber);
            this.GridBandEarNumber.Name = "GridBandEarNumber";
            this.GridBandEarNumber.VisibleIndex = 0;
            this.GridBandEarNumber.Width = 75;
            // 
            // GridColumnEarNumber
            // 
            this.GridColumnEarNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnEarNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnEarNumber.Caption = "耳号";
            this.GridColumnEarNumber.FieldName = "EarNumber";
            this.GridColumnEarNumber.Name = "GridColumnEarNumber";
            this.GridColumnEarNumber.OptionsColumn.ShowCaption = false;
            this.GridColumnEarNumber.Visible = true;
            // 
            // GridBandIncomeDays
            // 
            this.GridBandIncomeDays.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandIncomeDays.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandIncomeDays.Caption = "饲养天数";
            this.GridBandIncomeDays.Columns.Add(this.GridColumnIncomeDay);
            this.GridBandIncomeDays.Name = "GridBandIncomeDays";
            this.GridBandIncomeDays.VisibleIndex = 1;
            this.GridBandIncomeDays.Width = 75;
            // 
            // GridColumnIncomeDay
            // 
            this.GridColumnIncomeDay.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnIncomeDay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnIncomeDay.Caption = "饲养天数";
            this.GridColumnIncomeDay.FieldName = "IncomeDay";
            this.GridColumnIncomeDay.Name = "GridColumnIncomeDay";
            this.GridColumnIncomeDay.OptionsColumn.ShowCaption = false;
            this.GridColumnIncomeDay.Visible = true;
            // 
            // GridBandPigSty
            // 
            this.GridBandPigSty.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandPigSty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandPigSty.Caption = "所在猪舍";
            this.GridBandPigSty.Columns.Add(this.GridColumnPigSty);
            this.GridBandPigSty.Name = "GridBandPigSty";
            this.GridBandPigSty.VisibleIndex = 2;
            this.GridBandPigSty.Width = 75;
            // 
            // GridColumnPigSty
            // 
            this.GridColumnPigSty.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnPigSty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnPigSty.Caption = "所在猪舍";
            this.GridColumnPigSty.FieldName = "PigSty";
            this.GridColumnPigSty.Name = "GridColumnPigSty";
            this.GridColumnPigSty.OptionsColumn.ShowCaption = false;
            this.GridColumnPigSty.Visible = true;
            // 
            // GridBandCost
            // 
            this.GridBandCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandCost.Caption = "成本消耗";
            this.GridBandCost.Columns.Add(this.GridColumnFeedCost);
            this.GridBandCost.Columns.Add(this.GridColumnVaccineCost);
            this.GridBandCost.Columns.Add(this.GridColumnConsumableCost);
            this.GridBandCost.Columns.Add(this.GridColumnMaterialCost);
            this.GridBandCost.Columns.Add(this.GridColumnOtherCost);
            this.GridBandCost.Name = "GridBandCost";
            this.GridBandCost.VisibleIndex = 3;
            this.GridBandCost.Width = 326;
            // 
            // GridColumnFeedCost
            // 
            this.GridColumnFeedCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnFeedCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnFeedCost.Caption = "饲料成本";
            this.GridColumnFeedCost.FieldName = "FeedCost";
            this.GridColumnFeedCost.Name = "GridColumnFeedCost";
            this.GridColumnFeedCost.Visible = true;
            this.GridColumnFeedCost.Width = 61;
            // 
            // GridColumnVaccineCost
            // 
            this.GridColumnVaccineCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnVaccineCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnVaccineCost.Caption = "疫苗药品成本";
            this.GridColumnVaccineCost.FieldName = "VaccineCost";
            this.GridColumnVaccineCost.Name = "GridColumnVaccineCost";
            this.GridColumnVaccineCost.Visible = true;
            this.GridColumnVaccineCost.Width = 82;
            // 
            // GridColumnConsumableCost
            // 
            this.GridColumnConsumableCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnConsumableCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnConsumableCost.Caption = "易耗品成本";
            this.GridColumnConsumableCost.FieldName = "ConsumableCost";
            this.GridColumnConsumableCost.Name = "GridColumnConsumableCost";
            this.GridColumnConsumableCost.Visible = true;
            this.GridColumnConsumableCost.Width = 69;
            // 
            // GridColumnMaterialCost
            // 
            this.GridColumnMaterialCost.Caption = "原料成本";
            this.GridColumnMaterialCost.FieldName = "MaterialCost";
            this.GridColumnMaterialCost.Name = "GridColumnMaterialCost";
            this.GridColumnMaterialCost.Visible = true;
            this.GridColumnMaterialCost.Width = 57;
            // 
            // GridColumnOtherCost
            // 
            this.GridColumnOtherCost.Caption = "其它成本";
            this.GridColumnOtherCost.FieldName = "OtherCost";
            this.GridColumnOtherCost.Name = "GridColumnOtherCost";
            this.GridColumnOtherCost.Visible = true;
            this.GridColumnOtherCost.Width = 57;
            // 
            // GridBandTotalCost
            // 
            this.GridBandTotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandTotalCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandTotalCost.Caption = "成本合计";
            this.GridBandTotalCost.Columns.Add(this.GridColumnTotalCost);
            this.GridBandTotalCost.Name = "GridBandTotalCost";
            this.GridBandTotalCost.VisibleIndex = 4;
            this.GridBandTotalCost.Width = 75;
            // 
            // GridColumnTotalCost
            // 
            this.GridColumnTotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnTotalCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnTotalCost.Caption = "成本合计";
            this.GridColumnTotalCost.FieldName = "TotalCost";
            this.GridColumnTotalCost.Name = "GridColumnTotalCost";
            this.GridColumnTotalCost.OptionsColumn.ShowCaption = false;
            this.GridColumnTotalCost.Visible = true;
            // 
            // GridBandYearCost
            // 
            this.GridBandYearCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandYearCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandYearCost.Caption = "年平均饲养成本";
            this.GridBandYearCost.Columns.Add(this.GridColumnYearCost);
            this.GridBandYearCost.Name = "GridBandYearCost";
            this.GridBandYearCost.VisibleIndex = 5;
            this.GridBandYearCost.Width = 92;
            // 
            // GridColumnYearCost
            // 
            this.GridColumnYearCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnYearCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnYearCost.Caption = "年平均饲养成本";
            this.GridColumnYearCost.FieldName = "YearCost";
            this.GridColumnYearCost.Name = "GridColumnYearCost";
            this.GridColumnYearCost.OptionsColumn.ShowCaption = false;
            this.GridColumnYearCost.Visible = true;
            this.GridColumnYearCost.Width = 92;
            // 
            // GridBandStatus
            // 
            this.GridBandStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandStatus.Caption = "状态";
            this.GridBandStatus.Columns.Add(this.GridColumnStatus);
            this.GridBandStatus.Name = "GridBandStatus";
            this.GridBandStatus.VisibleIndex = 6;
            this.GridBandStatus.Width = 75;
            // 
            // GridColumnStatus
            // 
            this.GridColumnStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnStatus.Caption = "状态";
            this.GridColumnStatus.FieldName = "Status";
            this.GridColumnStatus.Name = "GridColumnStatus";
            this.GridColumnStatus.OptionsColumn.ShowCaption = false;
            this.GridColumnStatus.Visible = true;
            // 
            // pnlPage
            // 
            this.pnlPage.Controls.Add(this.lblRecordCount);
            this.pnlPage.Controls.Add(this.lblPageView);
            this.pnlPage.Controls.Add(this.nudPageSize);
            this.pnlPage.Controls.Add(this.lblRecordView);
            this.pnlPage.Controls.Add(this.nudPageIndex);
            this.pnlPage.Controls.Add(this.btnBottom);
            this.pnlPage.Controls.Add(this.btnNext);
            this.pnlPage.Controls.Add(this.btnLast);
            this.pnlPage.Controls.Add(this.btnFirst);
            this.pnlPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPage.Location = new System.Drawing.Point(2, 373);
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Size = new System.Drawing.Size(1069, 45);
            this.pnlPage.TabIndex = 2;
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.AutoSize = true;
            this.lblRecordCount.Location = new System.Drawing.Point(648, 16);
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(85, 14);
            this.lblRecordCount.TabIndex = 9;
            this.lblRecordCount.Text = "共1页 0条记录";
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
            // nudPageSize
            // 
            this.nudPageSize.Location = new System.Drawing.Point(555, 14);
            this.nudPageSize.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudPageSize.Name = "nudPageSize";
            this.nudPageSize.Size = new System.Drawing.Size(38, 22);
            this.nudPageSize.TabIndex = 7;
            this.nudPageSize.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudPageSize.ValueChanged += new System.EventHandler(this.nudPageSize_ValueChanged);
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
            // nudPageIndex
            // 
            this.nudPageIndex.Location = new System.Drawing.Point(339, 12);
            this.nudPageIndex.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudPageIndex.Name = "nudPageIndex";
            this.nudPageIndex.Size = new System.Drawing.Size(38, 22);
            this.nudPageIndex.TabIndex = 5;
            this.nudPageIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPageIndex.ValueChanged += new System.EventHandler(this.nudPageIndex_ValueChanged);
            // 
            // btnBottom
            // 
            this.btnBottom.Location = new System.Drawing.Point(433, 12);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new System.Drawing.Size(44, 23);
            this.btnBottom.TabIndex = 3;
            this.btnBottom.Text = "尾页";
            this.btnBottom.UseVisualStyleBackColor = true;
            this.btnBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(383, 12);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(44, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下页";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.Location = new System.Drawing.Point(289, 12);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(44, 23);
            this.btnLast.TabIndex = 1;
            this.btnLast.Text = "上页";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Location = new System.Drawing.Point(239, 12);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(44, 23);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.Text = "首页";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // FormTotalBreederCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelReport);
            this.Controls.Add(this.PanelButtons);
            this.Name = "FormTotalBreederCost";
            this.Size = new System.Drawing.Size(1073, 482);
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).EndInit();
            this.PanelButtons.ResumeLayout(false);
            this.PanelButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelReport)).EndInit();
            this.PanelReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewReport)).EndInit();
            this.pnlPage.ResumeLayout(false);
            this.pnlPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPageIndex)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl PanelButtons;
        private DevExpress.XtraEditors.SimpleButton ButtonPrint;
        private DevExpress.XtraEditors.SimpleButton ButtonExport;
        private DevExpress.XtraEditors.SimpleButton ButtonTotal;
        private DevExpress.XtraEditors.DateEdit DateEditBegin;
        private DevExpress.XtraEditors.LabelControl LabelBegin;
        private DevExpress.XtraEditors.PanelControl PanelReport;
        private DevExpress.XtraEditors.DateEdit DateEditEnd;
        private DevExpress.XtraEditors.LabelControl LabelEnd;
        private DevExpress.XtraEditors.SimpleButton ButtonDetail;
        private System.Windows.Forms.TextBox textStyNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textEarNumber;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The grid shows GridViewReport, whose column FieldNames match the names FormatTable gives
        /// the bound table.
        /// </summary>
        private GridControl GridControlReport;
        private BandedGridView GridViewReport;
        private GridBand GridBandEarNumber;
        private BandedGridColumn GridColumnEarNumber;
        private GridBand GridBandIncomeDays;
        private BandedGridColumn GridColumnIncomeDay;
        private GridBand GridBandPigSty;
        private BandedGridColumn GridColumnPigSty;
        private GridBand GridBandCost;
        private BandedGridColumn GridColumnFeedCost;
        private BandedGridColumn GridColumnVaccineCost;
        private BandedGridColumn GridColumnConsumableCost;
        private GridBand GridBandTotalCost;
        private BandedGridColumn GridColumnTotalCost;
        private GridBand GridBandYearCost;
        private BandedGridColumn GridColumnYearCost;
        private GridBand GridBandStatus;
        private BandedGridColumn GridColumnStatus;
        private System.Windows.Forms.Panel pnlPage;
        private System.Windows.Forms.Label lblRecordCount;
        private System.Windows.Forms.Label lblPageView;
        /// <summary>
        /// Both numeric boxes allow values up to 999999999 and set no minimum, so their
        /// ValueChanged handlers enforce the lower bounds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPageSize;
        private System.Windows.Forms.Label lblRecordView;
        private System.Windows.Forms.NumericUpDown nudPageIndex;
        private System.Windows.Forms.Button btnBottom;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnFirst;
        /// <summary>
        /// These two cost columns sit in the same 成本消耗 band as the feed, vaccine and consumable
        /// columns.
        /// </summary>
        private BandedGridColumn GridColumnMaterialCost;
        private BandedGridColumn GridColumnOtherCost;
        #endregion
    }
}

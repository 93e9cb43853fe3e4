/*
 * Shows a paged pig-group cost report in a DevExpress banded grid. The main constructor builds an
 * untyped DataTable, binds it to the grid and sets a one-month default date range. A query or
 * paging action stores its filters and page position in fields and calls _AsyncTotal.run().
 * AsyncTotal, the running callback, asks the report client for one page ordered by group number.
 * AsyncAfterTotal, the afterRunning callback, rebuilds the table rows from that page. The paging
 * handlers clamp _currIndex against the PageCount of the last result before they query again.
 */
using DevExpress.Data;
using DevExpress.Utils;
using WelnoRix.Common;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WelnoRix.Performance.Report
{
    public class FormTotalPigGroupCost : DevExpress.XtraEditors.XtraUserControl
    {
        #region 自定义函数

        /// <summary>
        /// Builds only the designer controls; the data table, async worker, handlers and default
        /// dates are set up only by the other constructor.
        /// </summary>
        public FormTotalPigGroupCost()
        {
            InitializeComponent();
        }

        public FormTotalPigGroupCost(Form FormParent_)
        {
            InitializeComponent();

            // This DevExpress static setting turns off detection of data-source changes made off
            // the UI thread, for every grid in the process and not just this one.
            CurrencyDataController.DisableThreadingProblemsDetection = true;

            _FormParent = FormParent_;

            _AsyncTotal = new SharedLibrary.Async(_FormParent);
            DataTable tabld_ = this.FormatTable();

            _SetReport.Tables.Add(tabld_);
            // The grid stays bound to this one table, so later code clears and refills it in place
            // and never rebinds.
            this.GridControlReport.DataSource = _SetReport.Tables[0];

            // Assigning a value that differs from the designer default raises ValueChanged, and
            // those handlers call run() before InitEvent attaches the callbacks.
            nudPageIndex.Value = _currIndex;
            nudPageSize.Value = UserDataClass._PageSize;

            this.InitEvent();
            this.InitData();
        }

        private void InitEvent()
        {
            // The callbacks attach to the instance created here, which replaces the one the
            // constructor assigned, so every later run() uses this instance.
            _AsyncTotal = new SharedLibrary.Async(_FormParent);

            _AsyncTotal.running += this.AsyncTotal;
            _AsyncTotal.afterRunning += this.AsyncAfterTotal;
        }

        private void InitData()
        {
            // Only fills the date editors; no query runs until a button or paging control is used.
            _beginTime = DateTime.Now.AddMonths(-1);
            _endTime = DateTime.Now;

            this.DateEditBegin.DateTime = _beginTime;
            this.DateEditEnd.DateTime = _endTime;
        }

        /// <summary>
        /// Adding columns by name alone makes every column a string column, so the grid sorts
        /// numbers as text ("10" before "9"). The names must match the FieldName of each grid
        /// column and the keys used in AsyncAfterTotal.
        /// </summary>
        private DataTable FormatTable()
        {
            DataTable table = new DataTable
            {
                Columns = {
                    "PigGroupNumber",
                    "InitCount",
                    "InitCost",
                    "WeanDay",

                    "FeedCost",
                    "VaccineCost",
                    "ConsumableCost",
                    "MaterialCost",
                    "OtherCost",

                    "LossCount",
                    "LossCost",

                    "OutCount",
                    "OutCost",
                    "InCount",
                    "InCost",

                    "SaleCount",
                    "SaleCost",

                    "AmountCount",
                    "AmountCost",
                    "AmountUnitCost",

                    "TotalCost"
                }
            };
            return table;
        }

        /// <summary>
        /// Failures are not rethrown here; the message is kept in _AsyncErrMsg for AsyncAfterTotal,
        /// and a success resets it to empty.
        /// </summary>
        private void AsyncTotal()
        {
            try
            {
                var deptID_ = SharedLibrary.UserAuth.deptID.Value;
                // Page size and index come from shared state at the moment the callback runs.
                // After a failure the previous result stays in place, and the paging handlers keep
                // using its PageCount.
                _ListPigGroupCost = _ClientReport.TotalPigGroupCostByPage(deptID_, _beginTime, _endTime, _groupNumber, _styNumber, UserDataClass._PageSize, _currIndex, " ORDER BY PigGroupNumber");
                _AsyncErrMsg = string.Empty;
            }
            catch (System.Exception ex)
            {
                _AsyncErrMsg = ex.Message;
            }
        }

        private void AsyncAfterTotal()
        {
            // Rows are rebuilt only when FunctionClass.ShowErrMsg returns true for the stored
            // message; otherwise the table keeps its current contents.
            if (FunctionClass.ShowErrMsg(_AsyncErrMsg))
            {
                _SetReport.Tables[0].Clear();

                // A null result or null ListData leaves the table empty and the record-count label
                // unchanged.
                if (_ListPigGroupCost != null && _ListPigGroupCost.ListData != null)
                {
                    DataRow dr_;
                    foreach (PigGroupCost report in _ListPigGroupCost.ListData)
                    {
                        dr_ = _SetReport.Tables[0].NewRow();

                        dr_["PigGroupNumber"] = report.PigGroupNumber.ToString();
                        dr_["InitCount"] = report.InitCount.ToString();
                        // Math.Round with two digits uses banker's rounding by default, so a
                        // decimal 12.345 becomes 12.34 and 12.355 becomes 12.36. The text is then
                        // formatted with the current culture.
                        dr_["InitCost"] = Math.Round(report.InitCost, 2).ToString();
                        dr_["WeanDay"] = report.WeanDay.ToString();

                        dr_["FeedCost"] = Math.Round(report.FeedCost, 2).ToString();
                        dr_["VaccineCost"] = Math.Round(report.VaccineCost, 2).ToString();
                        dr_["ConsumableCost"] = Math.Round(report.ConsumableCost, 2).ToString();
                        dr_["MaterialCost"] = Math.Round(report.MaterialCost, 2).ToString();
                        dr_["OtherCost"] = Math.Round(report.OtherCost, 2).ToString();


                        dr_["LossCount"] = report.LossCount.ToString();
                        dr_["LossCost"] = Math.Round(report.LossCost, 2).ToString();

                        dr_["OutCount"] = report.OutCount.ToString();
                        dr_["OutCost"] = Math.Round(report.OutCost, 2).ToString();
                        dr_["InCount"] = report.InCount.ToString();
                        dr_["InCost"] = Math.Round(report.InCost, 2).ToString();


                        dr_["SaleCount"] = report.SaleCount.ToString();
                        dr_["SaleCost"] = Math.Round(report.SaleCost, 2).ToString();


                        dr_["AmountCount"] = report.AmountCount.ToString();
                        dr_["AmountCost"] = Math.Round(report.AmountCost, 2).ToString();
                        dr_["AmountUnitCost"] = Math.Round(report.AmountUnitCost, 2).ToString();

                        dr_["TotalCost"] = Math.Round(report.TotalCost, 2).ToString();

                        _SetReport.Tables[0].Rows.Add(dr_);
                    }

                    // Shows the page count and the total record count reported by the service, not
                    // just the rows on this page.
                    lblRecordCount.Text = "共" + _ListPigGroupCost.PageCount.ToString() + "页 " + _ListPigGroupCost.RecordCount.ToString() + "条记录";
                }
            }
        }




        #endregion

        #region 页面事件

        private void ButtonTotal_Click(object sender, EventArgs e)
        {
            // Formatting and re-parsing drops the time of day, so the range covers whole days: the
            // begin time becomes 0:00:00 and the end time becomes 23:59:59 of the selected dates.
            _beginTime = DateTime.Parse(this.DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00");
            _endTime = DateTime.Parse(this.DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");
            // The filters are captured before the text boxes are cleared below. The query and
            // later paging use them even though the boxes then show empty.
            _groupNumber = this.textGroupNumber.Text.Trim();
            _styNumber = this.textStyNumber.Text.Trim();

            // _currIndex is not reset, so the new query fetches the page number that is already
            // selected.
            _SetReport.Tables[0].Clear();

            this.textGroupNumber.Text = string.Empty;
            this.textStyNumber.Text = string.Empty;

            _AsyncTotal.run();
        }

        private void ButtonDetail_Click(object sender, EventArgs e)
        {
            // Passes null EventArgs, which the double-click handler never reads.
            this.GridViewReport_DoubleClick(this.GridViewReport, null);
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            string path_ = FunctionClass.ShowExportDialog("猪群成本分析表");
            // Export happens only for a non-blank path, and it writes just the rows in the grid,
            // which is the current page.
            if (!string.IsNullOrWhiteSpace(path_.Trim()))
            {
                GridControlReport.ExportToXls(path_);
                FunctionClass.OpenFile(path_);
            }
        }

        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            this.GridControlReport.ShowRibbonPrintPreview();
        }

        private void GridViewReport_DoubleClick(object sender, EventArgs e)
        {
            // The date range is read again from the editors rather than from _beginTime and
            // _endTime, so the detail view uses dates changed since the last query.
            if (GridViewReport.SelectedRowsCount > 0)
            {
                DataRow dataRow_ = this.GridViewReport.GetFocusedDataRow();

                DateTime beginTime_ = Convert.ToDateTime(this.DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00");
                DateTime edndTime_ = Convert.ToDateTime(this.DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");

                // The detail form receives this control's report client instead of creating its
                // own.
                FormPigGroupCostDetail frm = new FormPigGroupCostDetail(dataRow_["PigGroupNumber"].ToString(), beginTime_, edndTime_, _ClientReport);
                frm.Show();
            }
        }


        private void btnFirst_Click(object sender, EventArgs e)
        {
            // If the spinner was not already 1, its ValueChanged handler also sets _currIndex and
            // calls run(), so the query can start twice.
            this.nudPageIndex.Value = 1;
            _currIndex = 1;
            this._AsyncTotal.run();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // Steps back one page but never below 1; from page 1 it stays on 1.
            _currIndex = _currIndex - 1;
            if(_currIndex < 1)
            {
                _currIndex = 1;
            }
            nudPageIndex.Value = _currIndex;
            this._AsyncTotal.run();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            _currIndex = _currIndex + 1;
            // The upper bound is the PageCount of the last result. For example, with PageCount 3
            // and index 3 the index becomes 4 and is clamped back to 3.
            if (_currIndex > _ListPigGroupCost.PageCount)
            {
                _currIndex = _ListPigGroupCost.PageCount;
            }
            nudPageIndex.Value = _currIndex;
            this._AsyncTotal.run();
        }

        private void btnBottom_Click(object sender, EventArgs e)
        {
            // Jumps to the PageCount of the last result. Setting the spinner first may raise its
            // own handler, which also queries.
            this.nudPageIndex.Value = _ListPigGroupCost.PageCount;
            _currIndex = _ListPigGroupCost.PageCount;
            this._AsyncTotal.run();
        }


        /// <summary>
        /// A typed value is clamped to the range 1 to PageCount, so 7 with PageCount 5 becomes 5.
        /// Writing back a different value raises this handler once more, which then finds it in
        /// range.
        /// </summary>
        private void nudPageIndex_ValueChanged(object sender, EventArgs e)
        {
            _currIndex = Convert.ToInt32(nudPageIndex.Value);
            if (_currIndex < 1)
            {
                _currIndex = 1;
            }
            if (_currIndex > _ListPigGroupCost.PageCount)
            {
                _currIndex = _ListPigGroupCost.PageCount;
            }
            nudPageIndex.Value = _currIndex;
            this._AsyncTotal.run();
        }

        private void nudPageSize_ValueChanged(object sender, EventArgs e)
        {
            // Values below 1 are raised to 1; the write raises this handler again with the
            // corrected value.
            if(nudPageSize.Value < 1)
            {
                nudPageSize.Value = 1;
            }
            // AsyncTotal reads the page size from this shared field. _currIndex is kept, so the
            // same page number is requested at the new size.
            UserDataClass._PageSize = Convert.ToInt32(nudPageSize.Value);
            this._AsyncTotal.run();
        }

        #endregion

        #region 成员字段

        private Form _FormParent = null;
        /// <summary>
        /// One client instance serves every page query and is also handed to each detail form.
        /// </summary>
        private SPerformanceReportClient _ClientReport = new SPerformanceReportClient();
        private SharedLibrary.Async _AsyncTotal = null;

        /// <summary>
        /// Starts as an empty result, so the paging handlers have a PageCount to read before the
        /// first query finishes.
        /// </summary>
        private PageDataList<PigGroupCost> _ListPigGroupCost = new PageDataList<PigGroupCost>();
        private DataSet _SetReport = new DataSet();

        private string _AsyncErrMsg = string.Empty;

        private DateTime _beginTime = DateTime.Now;
        private DateTime _endTime = DateTime.Now;
        private string _groupNumber = string.Empty;
        private string _styNumber = string.Empty;

        /// <summary>
        /// One-based index of the requested page, kept in step with nudPageIndex by the paging
        /// handlers.
        /// </summary>
        private System.Int32 _currIndex = 1;

        #endregion

        #region 组件设计

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl PanelButtons;
        private DevExpress.XtraEditors.SimpleButton ButtonPrint;
        private DevExpress.XtraEditors.SimpleButton ButtonExport;
        private DevExpress.XtraEditors.SimpleButton ButtonTotal;
        private DevExpress.XtraEditors.DateEdit DateEditEnd;
        private DevExpress.XtraEditors.LabelControl LabelEnd;
        private DevExpress.XtraEditors.DateEdit DateEditBegin;
        private DevExpress.XtraEditors.LabelControl LabelBegin;
        private DevExpress.XtraEditors.PanelControl PanelReport;
        private DevExpress.XtraEditors.SimpleButton ButtonDetail;
        private System.Windows.Forms.TextBox textStyNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textGroupNumber;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl GridControlReport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView GridViewReport;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandGroupNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnGroupNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandInitCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnInitCount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandInitCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnInitCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandWeanDays;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnWeanDays;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnFeedCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnVaccineCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnConsumableCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnMaterialCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnOtherCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandLoss;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnLossCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnLossCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandInOut;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnOutCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnOutCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnInCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnInCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandSale;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnSaleCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnSaleCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnAmountCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnAmountCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnAmountUnitCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandTotalCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnTotalCost;
        private System.Windows.Forms.Panel pnlPage;
        private System.Windows.Forms.Label lblRecordCount;
        private System.Windows.Forms.Label lblPageView;
        private System.Windows.Forms.NumericUpDown nudPageSize;
        private System.Windows.Forms.Label lblRecordView;
        private System.Windows.Forms.NumericUpDown nudPageIndex;
        private System.Windows.Forms.Button btnBottom;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnFirst;

        /// <summary>
        /// Releases the designer component container along with the base control's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Each BandedGridColumn FieldName must equal a column
        /// name from FormatTable, or that grid column shows nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.textStyNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textGroupNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ButtonDetail = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonTotal = new DevExpress.XtraEditors.SimpleButton();
            this.DateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.LabelEnd = new DevExpress.XtraEditors.LabelControl();
            this.DateEditBegin = new DevExpress.XtraEditors.DateEdit();
            this.LabelBegin = new DevExpress.XtraEditors.LabelControl();
            this.PanelReport = new DevExpress.XtraEditors.PanelControl();
            this.GridControlReport = new DevExpress.XtraGrid.GridControl();
            this.GridViewReport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.GridBandGroupNumber = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnGroupNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandInitCount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnInitCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandInitCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnInitCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandWeanDays = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnWeanDays = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnFeedCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnVaccineCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnConsumableCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnMaterialCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnOtherCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandDetail = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridBandLoss = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnLossCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnLossCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandInOut = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnOutCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnOutCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnInCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnInCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandSale = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnSaleCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnSaleCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnAmountCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnAmountCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnAmountUnitCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridBandTotalCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridColumnTotalCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
            this.PanelButtons.Controls.Add(this.textGroupNumber);
            this.PanelButtons.Controls.Add(this.label1);
            this.PanelButtons.Controls.Add(this.ButtonDetail);
            this.PanelButtons.Controls.Add(this.ButtonPrint);
            this.PanelButtons.Controls.Add(this.ButtonExport);
            this.PanelButtons.Controls.Add(this.ButtonTotal);
            this.PanelButtons.Controls.Add(this.DateEditEnd);
            this.PanelButtons.Controls.Add(this.LabelEnd);
            this.PanelButtons.Controls.Add(this.DateEditBegin);
            this.PanelButtons.Controls.Add(this.LabelBegin);
            this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtons.Location = new System.Drawing.Point(0, 0);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new System.Drawing.Size(1080, 62);
            this.PanelButtons.TabIndex = 1;
            // 
            // textStyNumber
            // 
            this.textStyNumber.Location = new System.Drawing.Point(441, 24);
            this.textStyNumber.Name = "textStyNumber";
            this.textStyNumber.Size = new System.Drawing.Size(100, 22);
            this.textStyNumber.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(404, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 58;
            this.label2.Text = "舍号";
            // 
            // textGroupNumber
            // 
            this.textGroupNumber.Location = new System.Drawing.Point(298, 24);
            this.textGroupNumber.Name = "textGroupNumber";
            this.textGroupNumber.Size = new System.Drawing.Size(100, 22);
            this.textGroupNumber.TabIndex = 57;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(261, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "群号";
            // 
            // ButtonDetail
            // 
            this.ButtonDetail.Location = new System.Drawing.Point(627, 23);
            this.ButtonDetail.Name = "ButtonDetail";
            this.ButtonDetail.Size = new System.Drawing.Size(75, 23);
            this.ButtonDetail.TabIndex = 5;
            this.ButtonDetail.Text = "明细";
            this.ButtonDetail.Click += new System.EventHandler(this.ButtonDetail_Click);
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Location = new System.Drawing.Point(789, 23);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Size = new System.Drawing.Size(75, 23);
            this.ButtonPrint.TabIndex = 15;
            this.ButtonPrint.Text = "打印";
            this.ButtonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // ButtonExport
            // 
            this.ButtonExport.Location = new System.Drawing.Point(708, 23);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(75, 23);
            this.ButtonExport.TabIndex = 10;
            this.ButtonExport.Text = "导出";
            this.ButtonExport.Click += new System.EventHandler(this.ButtonExport_Click);
            // 
            // ButtonTotal
            // 
            this.ButtonTotal.Location = new System.Drawing.Point(547, 23);
            this.ButtonTotal.Name = "ButtonTotal";
            this.ButtonTotal.Size = new System.Drawing.Size(75, 23);
            this.ButtonTotal.TabIndex = 0;
            this.ButtonTotal.Text = "统计";
            this.ButtonTotal.Click += new System.EventHandler(this.ButtonTotal_Click);
            // 
            // DateEditEnd
            // 
            this.DateEditEnd.EditValue = null;
            this.DateEditEnd.Location = new System.Drawing.Point(155, 24);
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
            this.LabelEnd.Location = new System.Drawing.Point(137, 27);
            this.LabelEnd.Name = "LabelEnd";
            this.LabelEnd.Size = new System.Drawing.Size(12, 14);
            this.LabelEnd.TabIndex = 43;
            this.LabelEnd.Text = "到";
            // 
            // DateEditBegin
            // 
            this.DateEditBegin.EditValue = null;
            this.DateEditBegin.Location = new System.Drawing.Point(31, 24);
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
            this.LabelBegin.Location = new System.Drawing.Point(13, 27);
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
            this.PanelReport.Size = new System.Drawing.Size(1080, 433);
            this.PanelReport.TabIndex = 2;
            // 
            // GridControlReport
            // 
            this.GridControlReport.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridControlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlReport.Location = new System.Drawing.Point(2, 2);
            this.GridControlReport.MainView = this.GridViewReport;
            this.GridControlReport.Name = "GridControlReport";
            this.GridControlReport.Size = new System.Drawing.Size(1076, 384);
            this.GridControlReport.TabIndex = 4;
            this.GridControlReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewReport});
            // 
            // GridViewReport
            // 
            this.GridViewReport.Appearance.GroupPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridViewReport.Appearance.GroupPanel.Options.UseForeColor = true;
            this.GridViewReport.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.GridBandGroupNumber,
            this.GridBandInitCount,
            this.gridBandInitCost,
            this.GridBandWeanDays,
            this.GridBandCost,
            this.GridBandDetail,
            this.GridBandTotalCost});
            this.GridViewReport.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.GridColumnGroupNumber,
            this.GridColumnInitCount,
            this.bandedGridColumnInitCost,
            this.GridColumnWeanDays,
            this.GridColumnFeedCost,
            this.GridColumnVaccineCost,
            this.GridColumnConsumableCost,
            this.GridColumnMaterialCost,
            this.GridColumnOtherCost,
            this.GridColumnLossCount,
            this.GridColumnLossCost,
            this.GridColumnOutCount,
            this.GridColumnOutCost,
            this.GridColumnInCount,
            this.GridColumnInCost,
            this.GridColumnSaleCount,
            this.GridColumnSaleCost,
            this.GridColumnAmountCount,
            this.GridColumnAmountCost,
            this.GridColumnAmountUnitCost,
            this.GridColumnTotalCost});
            this.GridViewReport.GridControl = this.GridControlReport;
            this.GridViewReport.GroupPanelText = "猪群成本分析表";
            this.GridViewReport.Name = "GridViewReport";
            this.GridViewReport.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewReport.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewReport.OptionsBehavior.Editable = false;
            this.GridViewReport.OptionsBehavior.ReadOnly = true;
            this.GridViewReport.OptionsView.ColumnAutoWidth = false;
            this.GridViewReport.DoubleClick += new System.EventHandler(this.GridViewReport_DoubleClick);
            // 
            // GridBandGroupNumber
            // 
            this.GridBandGroupNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandGroupNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandGroupNumber.Caption = "群号";
            this.GridBandGroupNumber.Columns.Add(this.GridColumnGroupNumber);
            this.GridBandGroupNumber.Name = "GridBandGroupNumber";
            this.GridBandGroupNumber.VisibleIndex = 0;
            this.GridBandGroupNumber.Width = 100;
            // 
            // GridColumnGroupNumber
            // 
            this.GridColumnGroupNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnGroupNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnGroupNumber.Caption = "群号";
            this.GridColumnGroupNumber.FieldName = "PigGroupNumber";
            this.GridColumnGroupNumber.Name = "GridColumnGroupNumber";
            this.GridColumnGroupNumber.OptionsColumn.ShowCaption = false;
            this.GridColumnGroupNumber.Visible = true;
            this.GridColumnGroupNumber.Width = 100;
            // 
            // GridBandInitCount
            // 
            this.GridBandInitCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandInitCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandInitCount.Caption = "期初存栏";
            this.GridBandInitCount.Columns.Add(this.GridColumnInitCount);
            this.GridBandInitCount.Name = "GridBandInitCount";
            this.GridBandInitCount.VisibleIndex = 1;
            this.GridBandInitCount.Width = 57;
            // 
            // GridColumnInitCount
            // 
            this.GridColumnInitCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnInitCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnInitCount.Caption = "期初存栏";
            this.GridColumnInitCount.FieldName = "InitCount";
            this.GridColumnInitCount.Name = "GridColumnInitCount";
            this.GridColumnInitCount.OptionsColumn.ShowCaption = false;
            this.GridColumnInitCount.Visible = true;
            this.GridColumnInitCount.Width = 57;
            // 
            // gridBandInitCost
            // 
            this.gridBandInitCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandInitCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandInitCost.Caption = "期初成本";
            this.gridBandInitCost.Columns.Add(this.bandedGridColumnInitCost);
            this.gridBandInitCost.Name = "gridBandInitCost";
            this.gridBandInitCost.VisibleIndex = 2;
            this.gridBandInitCost.Width = 57;
            // 
            // bandedGridColumnInitCost
            // 
            this.bandedGridColumnInitCost.Caption = "期初成本";
            this.bandedGridColumnInitCost.FieldName = "InitCost";
            this.bandedGridColumnInitCost.Name = "bandedGridColumnInitCost";
            this.bandedGridColumnInitCost.OptionsColumn.ShowCaption = false;
            this.bandedGridColumnInitCost.Visible = true;
            this.bandedGridColumnInitCost.Width = 57;
            // 
            // GridBandWeanDays
            // 
            this.GridBandWeanDays.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandWeanDays.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandWeanDays.Caption = "饲养日龄";
            this.GridBandWeanDays.Columns.Add(this.GridColumnWeanDays);
            this.GridBandWeanDays.Name = "GridBandWeanDays";
            this.GridBandWeanDays.VisibleIndex = 3;
            this.GridBandWeanDays.Width = 56;
            // 
            // GridColumnWeanDays
            // 
            this.GridColumnWeanDays.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnWeanDays.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnWeanDays.Caption = "饲养日龄";
            this.GridColumnWeanDays.FieldName = "WeanDay";
            this.GridColumnWeanDays.Name = "GridColumnWeanDays";
            this.GridColumnWeanDays.OptionsColumn.ShowCaption = false;
            this.GridColumnWeanDays.Visible = true;
            this.GridColumnWeanDays.Width = 56;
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
            this.GridBandCost.VisibleIndex = 4;
            this.GridBandCost.Width = 321;
            // 
            // GridColumnFeedCost
            // 
            this.GridColumnFeedCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnFeedCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnFeedCost.Caption = "饲料成本";
            this.GridColumnFeedCost.FieldName = "FeedCost";
            this.GridColumnFeedCost.Name = "GridColumnFeedCost";
            this.GridColumnFeedCost.Visible = true;
            this.GridColumnFeedCost.Width = 57;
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
            this.GridColumnConsumableCost.Width = 70;
            // 
            // GridColumnMaterialCost
            // 
            this.GridColumnMaterialCost.Caption = "原料成本";
            this.GridColumnMaterialCost.FieldName = "MaterialCost";
            this.GridColumnMaterialCost.Name = "GridColumnMaterialCost";
            this.GridColumnMaterialCost.Visible = true;
            this.GridColumnMaterialCost.Width = 56;
            // 
            // GridColumnOtherCost
            // 
            this.GridColumnOtherCost.Caption = "其它成本";
            this.GridColumnOtherCost.FieldName = "OtherCost";
            this.GridColumnOtherCost.Name = "GridColumnOtherCost";
            this.GridColumnOtherCost.Visible = true;
            this.GridColumnOtherCost.Width = 56;
            // 
            // GridBandDetail
            // 
            this.GridBandDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandDetail.Caption = "成本去向分析";
            this.GridBandDetail.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.GridBandLoss,
            this.GridBandInOut,
            this.GridBandSale,
            this.GridBandAmount});
            this.GridBandDetail.Name = "GridBandDetail";
            this.GridBandDetail.VisibleIndex = 5;
            this.GridBandDetail.Width = 629;
            // 
            // GridBandLoss
            // 
            this.GridBandLoss.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandLoss.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandLoss.Caption = "死淘损失";
            this.GridBandLoss.Columns.Add(this.GridColumnLossCount);
            this.GridBandLoss.Columns.Add(this.GridColumnLossCost);
            this.GridBandLoss.Name = "GridBandLoss";
            this.GridBandLoss.VisibleIndex = 0;
            this.GridBandLoss.Width = 113;
            // 
            // GridColumnLossCount
            // 
            this.GridColumnLossCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnLossCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnLossCount.Caption = "损失数量";
            this.GridColumnLossCount.FieldName = "LossCount";
            this.GridColumnLossCount.Name = "GridColumnLossCount";
            this.GridColumnLossCount.Visible = true;
            this.GridColumnLossCount.Width = 57;
            // 
            // GridColumnLossCost
            // 
            this.GridColumnLossCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnLossCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnLossCost.Caption = "损失成本";
            this.GridColumnLossCost.FieldName = "LossCost";
            this.GridColumnLossCost.Name = "GridColumnLossCost";
            this.GridColumnLossCost.Visible = true;
            this.GridColumnLossCost.Width = 56;
            // 
            // GridBandInOut
            // 
            this.GridBandInOut.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandInOut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandInOut.Caption = "转出转入";
            this.GridBandInOut.Columns.Add(this.GridColumnOutCount);
            this.GridBandInOut.Columns.Add(this.GridColumnOutCost);
            this.GridBandInOut.Columns.Add(this.GridColumnInCount);
            this.GridBandInOut.Columns.Add(this.GridColumnInCost);
            this.GridBandInOut.Name = "GridBandInOut";
            this.GridBandInOut.VisibleIndex = 1;
            this.GridBandInOut.Width = 229;
            // 
            // GridColumnOutCount
            // 
            this.GridColumnOutCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnOutCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnOutCount.Caption = "转出数量";
            this.GridColumnOutCount.FieldName = "OutCount";
            this.GridColumnOutCount.Name = "GridColumnOutCount";
            this.GridColumnOutCount.Visible = true;
            this.GridColumnOutCount.Width = 58;
            // 
            // GridColumnOutCost
            // 
            this.GridColumnOutCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnOutCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnOutCost.Caption = "转出成本";
            this.GridColumnOutCost.FieldName = "OutCost";
            this.GridColumnOutCost.Name = "GridColumnOutCost";
            this.GridColumnOutCost.Visible = true;
            this.GridColumnOutCost.Width = 56;
            // 
            // GridColumnInCount
            // 
            this.GridColumnInCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnInCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnInCount.Caption = "转入数量";
            this.GridColumnInCount.FieldName = "InCount";
            this.GridColumnInCount.Name = "GridColumnInCount";
            this.GridColumnInCount.Visible = true;
            this.GridColumnInCount.Width = 56;
            // 
            // GridColumnInCost
            // 
            this.GridColumnInCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnInCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnInCost.Caption = "转入成本";
            this.GridColumnInCost.FieldName = "InCost";
            this.GridColumnInCost.Name = "GridColumnInCost";
            this.GridColumnInCost.Visible = true;
            this.GridColumnInCost.Width = 59;
            // 
            // GridBandSale
            // 
            this.GridBandSale.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandSale.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandSale.Caption = "销售";
            this.GridBandSale.Columns.Add(this.GridColumnSaleCount);
            this.GridBandSale.Columns.Add(this.GridColumnSaleCost);
            this.GridBandSale.Name = "GridBandSale";
            this.GridBandSale.VisibleIndex = 2;
            this.GridBandSale.Width = 114;
            // 
            // GridColumnSaleCount
            // 
            this.GridColumnSaleCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnSaleCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnSaleCount.Caption = "销售数量";
            this.GridColumnSaleCount.FieldName = "SaleCount";
            this.GridColumnSaleCount.Name = "GridColumnSaleCount";
            this.GridColumnSaleCount.Visible = true;
            this.GridColumnSaleCount.Width = 58;
            // 
            // GridColumnSaleCost
            // 
            this.GridColumnSaleCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnSaleCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnSaleCost.Caption = "销售成本";
            this.GridColumnSaleCost.FieldName = "SaleCost";
            this.GridColumnSaleCost.Name = "GridColumnSaleCost";
            this.GridColumnSaleCost.Visible = true;
            this.GridColumnSaleCost.Width = 56;
            // 
            // GridBandAmount
            // 
            this.GridBandAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandAmount.Caption = "存栏";
            this.GridBandAmount.Columns.Add(this.GridColumnAmountCount);
            this.GridBandAmount.Columns.Add(this.GridColumnAmountCost);
            this.GridBandAmount.Columns.Add(this.GridColumnAmountUnitCost);
            this.GridBandAmount.Name = "GridBandAmount";
            this.GridBandAmount.VisibleIndex = 3;
            this.GridBandAmount.Width = 173;
            // 
            // GridColumnAmountCount
            // 
            this.GridColumnAmountCount.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnAmountCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnAmountCount.Caption = "存栏数量";
            this.GridColumnAmountCount.FieldName = "AmountCount";
            this.GridColumnAmountCount.Name = "GridColumnAmountCount";
            this.GridColumnAmountCount.Visible = true;
            this.GridColumnAmountCount.Width = 58;
            // 
            // GridColumnAmountCost
            // 
            this.GridColumnAmountCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnAmountCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnAmountCost.Caption = "存栏成本";
            this.GridColumnAmountCost.FieldName = "AmountCost";
            this.GridColumnAmountCost.Name = "GridColumnAmountCost";
            this.GridColumnAmountCost.Visible = true;
            this.GridColumnAmountCost.Width = 59;
            // 
            // GridColumnAmountUnitCost
            // 
            this.GridColumnAmountUnitCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnAmountUnitCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumnAmountUnitCost.Caption = "单头成本";
            this.GridColumnAmountUnitCost.FieldName = "AmountUnitCost";
            this.GridColumnAmountUnitCost.Name = "GridColumnAmountUnitCost";
            this.GridColumnAmountUnitCost.Visible = true;
            this.GridColumnAmountUnitCost.Width = 56;
            // 
            // GridBandTotalCost
            // 
            this.GridBandTotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandTotalCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridBandTotalCost.Caption = "成本合计";
            this.GridBandTotalCost.Columns.Add(this.GridColumnTotalCost);
            this.GridBandTotalCost.Name = "GridBandTotalCost";
            this.GridBandTotalCost.VisibleIndex = 6;
            this.GridBandTotalCost.Width = 57;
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
            this.GridColumnTotalCost.Width = 57;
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
            this.pnlPage.Location = new System.Drawing.Point(2, 386);
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Size = new System.Drawing.Size(1076, 45);
            this.pnlPage.TabIndex = 3;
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
            // FormTotalPigGroupCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelReport);
            this.Controls.Add(this.PanelButtons);
            this.Name = "FormTotalPigGroupCost";
            this.Size = new System.Drawing.Size(1080, 495);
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
    }
}

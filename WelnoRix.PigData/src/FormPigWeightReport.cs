/*
 * Calculates the feed conversion of a pen up to an end date at a target average weight, saves it
 * as a report, and lists and reopens saved reports. Five Async jobs each pair a running method,
 * which calls the service and stores fields, with an afterRunning method that checks the shared
 * error text and fills the DataTables behind the grids. Loading the pen list comes first and then
 * starts the report-list query. Calculate builds _report from the inputs, shows the results,
 * weighings and feed rows, and copies them into the report-line lists. Save sends _report with
 * those lists and then refreshes the list. Double-clicking a saved report loads its lines with
 * save disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelnoRix.Common;
using WelnoRix.PigData.SFeedConversion;
using SharedLibrary;

namespace WelnoRix.PigData
{
    /// <summary>
    /// 料肉比实时计算器: the feed conversion of a pen up to a date at a target average weight, with
    /// the weighings and feed rows it comes from; saved as a report, and the saved reports.
    /// </summary>
    public partial class FormPigWeightReport : XtraUserControl
    {
        #region private
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This is the form handed to every Async.
        /// </summary>
        private Form _formParent = null;
        /// <summary>
        /// One client is used by all five jobs.
        /// </summary>
        private SFeedConversionClient _clientFeedConversion = new SFeedConversionClient();
        /// <summary>
        /// This pager sits on the 历史报表 tab. Its page, size and double-click events drive the list
        /// query and report loading.
        /// </summary>
        private ucPaging _ucPaging = new ucPaging();            //历史报表
        private Async _asyncInitData = null;                    //猪舍
        private Async _asyncCalculate = null;                   //计算
        private Async _asyncSave = null;                        //保存报表
        private Async _asyncQueryReport = null;                 //历史报表列表
        private Async _asyncGetReport = null;                   //打开一个报表

        IList<CmbClass> _listPigSty = null;
        DB_PigWeighReport _report = null;                       //计算条件, 保存时为报表头
        /// <summary>
        /// Holds the raw calculation output. The DB_ lists below are the copies that a save writes
        /// and that an opened report overwrites.
        /// </summary>
        List<CalculatorResult> _listResult = null;
        List<V_PigWeighing> _listWeigh = null;
        List<V_ArticleStockPig> _listArticle = null;
        List<DB_PigWeighReport> _listReport = null;
        List<DB_PigWeighReportResult> _listReportResult = null;
        List<DB_PigWeighReportWeigh> _listReportWeigh = null;
        List<DB_PigWeighReportArticle> _listReportArticle = null;
        /// <summary>
        /// _index is the report-list page and _total the record count for the pager. _reportID is
        /// the report to open, and after a save it holds the value returned by the insert.
        /// </summary>
        private int _index = 1;
        private int _total = 0;
        private int _reportID = 0;

        /// <summary>
        /// Rows are added by position, so the value order in each Rows.Add must follow these
        /// columns. The 编号 column of the report table is read on double-click.
        /// </summary>
        DataTable _tableResult = new DataTable { Columns = { "时间", "饲料用量", "增重(kg)", "料肉比" } };
        DataTable _tableWeigh = new DataTable { Columns = { "猪舍号", "猪群号", "猪只数量", "总重量", "平均重量", "称重时间", "称重类别" } };
        DataTable _tableArticle = new DataTable { Columns = { "物品名称", "物品类型", "批号", "供应商", "生产日期", "使用时间", "数量", "单位", "单价" } };
        DataTable _tableReport = new DataTable { Columns = { "编号", "猪舍号", "截止日期", "目标均重", "创建时间", "创建人" } };

        /// <summary>
        /// One message field is shared by all five jobs. Each running method sets it, and the
        /// matching afterRunning method checks it.
        /// </summary>
        private string _asyncErrMsg = string.Empty;
        #endregion

        public FormPigWeightReport(Form formParent_)
        {
            InitializeComponent();
            _formParent = formParent_;
            dateEnd.DateTime = DateTime.Today;
            // Save stays off until a calculation yields result rows.
            buttonSave.Enabled = false;

            _asyncInitData = new Async(_formParent);
            _asyncInitData.running += new Async.Running(AsyncInitData);
            _asyncInitData.afterRunning += new Async.AfterRunning(AsyncAfterInitData);
            _asyncCalculate = new Async(_formParent);
            _asyncCalculate.running += new Async.Running(AsyncCalculate);
            _asyncCalculate.afterRunning += new Async.AfterRunning(AsyncAfterCalculate);
            _asyncSave = new Async(_formParent);
            _asyncSave.running += new Async.Running(AsyncSave);
            _asyncSave.afterRunning += new Async.AfterRunning(AsyncAfterSave);
            _asyncQueryReport = new Async(_formParent);
            _asyncQueryReport.running += new Async.Running(AsyncQueryReport);
            _asyncQueryReport.afterRunning += new Async.AfterRunning(AsyncAfterQueryReport);
            _asyncGetReport = new Async(_formParent);
            _asyncGetReport.running += new Async.Running(AsyncGetReport);
            _asyncGetReport.afterRunning += new Async.AfterRunning(AsyncAfterGetReport);

            _ucPaging.Dock = DockStyle.Fill;
            // Paging events change _index or the page size and re-query the report list.
            _ucPaging.turningEvent += new ucPaging.TurningPage(TurningPage);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(PageSizeClick);
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(GridDoubleClick);
            pageReport.Controls.Add(_ucPaging);
            gridResult.DataSource = _tableResult;
            gridWeigh.DataSource = _tableWeigh;
            gridArticle.DataSource = _tableArticle;

            // Only the pen list is loaded here. Its after-handler starts the first report-list
            // query, so the two jobs run in that order.
            _asyncInitData.run();
        }

        private void TurningPage(int index_)
        {
            _index = index_;
            _asyncQueryReport.run();
        }

        private void PageSizeClick(int pageSize_)
        {
            // This writes the shared static page size; _index is left as it is.
            UserDataClass._PageSize = pageSize_;
            _asyncQueryReport.run();
        }

        /// <summary>
        /// 打开双击的报表
        /// </summary>
        private void GridDoubleClick()
        {
            DataRow row = _ucPaging.gridView.GetFocusedDataRow();
            if (row != null)
            {
                // 编号 holds the ID that AsyncQueryReport put into the row.
                _reportID = int.Parse(row["编号"].ToString());
                _asyncGetReport.run();
            }
        }

        #region 异步
        private void AsyncInitData()
        {
            try
            {
                _listPigSty = _clientFeedConversion.GetPigStyCmb(UserAuth.deptID.Value);
                _asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                _asyncErrMsg = ex.Message;
            }
        }

        private void AsyncAfterInitData()
        {
            if (FunctionClass.ShowErrMsg(_asyncErrMsg))
            {
                // Clearing first stops repeated loads from doubling the items.
                comboPigSty.Properties.Items.Clear();
                foreach (CmbClass entity in _listPigSty)
                {
                    // The ID and name go into CmbInfo and are read back as _key and _text by
                    // buttonCalculate_Click.
                    comboPigSty.Properties.Items.Add(new CmbInfo(entity.ID, entity.name));
                }
                // The report list is queried only after the pens loaded without error.
                _asyncQueryReport.run();
            }
        }

        private void AsyncCalculate()
        {
            try
            {
                // Reads _report, which buttonCalculate_Click sets just before the run. The out
                // parameters fill the weighing and feed lists along with the results.
                _listResult = _clientFeedConversion.Calculator(out _listWeigh, out _listArticle, _report.DeptID.Value, _report.PigStyID.Value,
                    _report.ReportTime.Value, _report.AvgWeigh.Value);
                _asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                _asyncErrMsg = ex.Message;
            }
        }

        private void AsyncAfterCalculate()
        {
            if (FunctionClass.ShowErrMsg(_asyncErrMsg))
            {
                _tableResult.Clear();
                foreach (CalculatorResult entity in _listResult)
                {
                    _tableResult.Rows.Add(entity.ReportTime, entity.Feed, entity.Gain, entity.Result);
                }
                // the lines a save writes are the ones shown
                _listReportResult = _listResult.Select(o => new DB_PigWeighReportResult { ReportTime = o.ReportTime, Result = o.Result }).ToList();
                // The field names differ between the view rows and the saved shape, so each field
                // is mapped by hand.
                _listReportWeigh = _listWeigh.Select(o => new DB_PigWeighReportWeigh
                {
                    PigstyNumber = o.PigstyNumber, PigGroupNumber = o.PigGroupNumber, Amount = o.Amount, Weight = o.Weight, OptTime = o.OptTime, WeighType = o.type
                }).ToList();
                _listReportArticle = _listArticle.Select(o => new DB_PigWeighReportArticle
                {
                    ArticleName = o.ArticleName, ArticleType = o.ArticleTypeName, ArticleBatch = o.batchName, ArticleSupp = o.suppName, ArticleProductDate = o.productDate,
                    ArticleUseTime = o.optTime, ArticleUseAmount = o.amount, ArticleUseUnit = o.ArticleUnitName, ArticleUnitPrice = o.unitPrice
                }).ToList();
                // Passing false lets a fresh calculation be saved if it has result rows.
                ShowLines(false);
                tabMain.SelectedTabPage = pageResult;
                // An empty result also leaves save disabled through ShowLines.
                if (_listResult.Count == 0)
                {
                    XtraMessageBox.Show("该猪舍截止日期前的称重少于两次，无法计算料肉比");
                }
            }
        }

        private void AsyncSave()
        {
            try
            {
                // Creation time and user are stamped from the logged-in user just before the
                // insert.
                _report.CreateTime = DateTime.Now;
                _report.CreateUser = UserAuth.userName;
                _report.CreateUserID = UserAuth.userID;
                // The service's return value is kept in _reportID.
                _reportID = _clientFeedConversion.InsertWeighReport(_report, _listReportResult, _listReportWeigh, _listReportArticle);
                _asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                _asyncErrMsg = ex.Message;
            }
        }

        private void AsyncAfterSave()
        {
            if (FunctionClass.ShowErrMsg(_asyncErrMsg))
            {
                XtraMessageBox.Show("保存成功");
                // Disabling save stops the same calculation being stored twice; the next
                // calculation enables it again.
                buttonSave.Enabled = false;
                // Refreshes the list at the current page _index.
                _asyncQueryReport.run();
            }
        }

        private void AsyncQueryReport()
        {
            try
            {
                // Clone copies the columns but no rows, so each query builds a new empty table
                // instead of clearing the one the pager shows.
                _tableReport = _tableReport.Clone();
                // The count is for all of the department's reports and gives the pager its page
                // total.
                _total = _clientFeedConversion.CountWeighReport(UserAuth.deptID.Value);
                _listReport = _clientFeedConversion.QueryWeighReport(UserAuth.deptID.Value, UserDataClass._PageSize, _index);
                foreach (DB_PigWeighReport entity in _listReport)
                {
                    // Only the date part of ReportTime is shown.
                    _tableReport.Rows.Add(entity.ID, entity.PigstyNumber, entity.ReportTime.Value.ToString("yyyy-MM-dd"), entity.AvgWeigh, entity.CreateTime, entity.CreateUser);
                }
                _asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                _asyncErrMsg = ex.Message;
            }
        }

        private void AsyncAfterQueryReport()
        {
            if (FunctionClass.ShowErrMsg(_asyncErrMsg))
            {
                // The ID column is hidden but kept in the table for GridDoubleClick.
                _ucPaging.ReloadData(_tableReport, _total, UserDataClass._PageSize, _index);
                _ucPaging.gridView.Columns["编号"].Visible = false;
            }
        }

        private void AsyncGetReport()
        {
            try
            {
                // The saved lines go into the same lists a calculation fills.
                _clientFeedConversion.GetWeighReport(out _listReportResult, out _listReportWeigh, out _listReportArticle, _reportID);
                _asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                _asyncErrMsg = ex.Message;
            }
        }

        private void AsyncAfterGetReport()
        {
            if (FunctionClass.ShowErrMsg(_asyncErrMsg))
            {
                _tableResult.Clear();
                foreach (DB_PigWeighReportResult entity in _listReportResult)
                {
                    // Saved results keep only time and ratio, so the feed and gain cells stay
                    // empty.
                    _tableResult.Rows.Add(entity.ReportTime, null, null, entity.Result);
                }
                // Passing true keeps save disabled for a report that is already stored.
                ShowLines(true);
                tabMain.SelectedTabPage = pageResult;
            }
        }
        #endregion

        /// <summary>
        /// Fills the weighing and feed grids from the report lines; a saved report may not be saved again
        /// </summary>
        private void ShowLines(bool saved)
        {
            _tableWeigh.Clear();
            foreach (DB_PigWeighReportWeigh entity in _listReportWeigh)
            {
                // Average weight is Weight divided by Amount, rounded to two places. For example,
                // 530 kg over 5 pigs gives 106, and zero pigs shows 0.00.
                _tableWeigh.Rows.Add(entity.PigstyNumber, entity.PigGroupNumber, entity.Amount, entity.Weight,
                    entity.Amount > 0 ? Math.Round(entity.Weight.Value / entity.Amount.Value, 2).ToString() : "0.00", entity.OptTime, entity.WeighType);
            }
            _tableArticle.Clear();
            foreach (DB_PigWeighReportArticle entity in _listReportArticle)
            {
                _tableArticle.Rows.Add(entity.ArticleName, entity.ArticleType, entity.ArticleBatch, entity.ArticleSupp, entity.ArticleProductDate,
                    entity.ArticleUseTime, entity.ArticleUseAmount, entity.ArticleUseUnit, entity.ArticleUnitPrice);
            }
            // Save is allowed only for an unsaved calculation with at least one result row.
            buttonSave.Enabled = !saved && _listReportResult.Count > 0;
        }

        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            // Without a pen there is nothing to calculate, so focus goes back to the pen list.
            if (comboPigSty.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择猪舍");
                comboPigSty.Focus();
                return;
            }
            CmbInfo cmb = (CmbInfo)comboPigSty.SelectedItem;
            // A new header is built on each click. Only the date part of the end date is used.
            _report = new DB_PigWeighReport
            {
                DeptID = UserAuth.deptID.Value, PigStyID = cmb._key, PigstyNumber = cmb._text, ReportTime = dateEnd.DateTime.Date, AvgWeigh = spinAvgWeigh.Value
            };
            _asyncCalculate.run();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Sends the _report and line lists from the last calculation.
            _asyncSave.run();
        }
    }
}

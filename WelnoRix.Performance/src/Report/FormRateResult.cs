/*
 * Shows per-staff performance results in a paged grid, filtered by staff, indicator, period and
 * date range. The constructor builds a ten-column result table, wires two Async jobs and fills the
 * filters, then starts the first query. One job loads the staff and indicator choices into the
 * combos; the other sends the filter hashtable to the report service and converts each StaffResult
 * into a table row. In each job the running handler talks to the service and the afterRunning
 * handler touches the UI. FormatQuery must run before every query so _HashQuery matches the
 * current controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using WelnoRix.Performance.Entity;
using SharedLibrary;
using WelnoRix.Common;

namespace WelnoRix.Performance.Report
{
    /// <summary>
    /// 员工绩效统计
    /// </summary>
    public partial class FormRateResult :XtraUserControl
    {
        /// <summary>
        /// Owner form passed to each Async instance.
        /// </summary>
        private Form _FormParent = null;
        private SPerformanceStandardClient _ClientStandard = new SPerformanceStandardClient();
        private SPerformanceStaffClient _ClientStaff = new SPerformanceStaffClient();
        private SPerformanceReportClient _ClientReport = new SPerformanceReportClient();
        private ucPaging _ucPaging = new ucPaging();
        private Async _AsyncInitData = null;
        private Async _AsyncQuery = null;
        private Hashtable _HashQuery = new Hashtable();
        /// <summary>
        /// Sort clauses sent with the query; FormatQuery adds "ID ASC" only while the list is
        /// empty, so it holds one entry however often it runs.
        /// </summary>
        private IList<string> _ListOrder = new List<string>();
        private IList<Worker> _ListWorker = null;
        private IList<PerformanceScheme> _ListScheme = null;
        private IList<StaffResult> _ListStaffResult = null;
        /// <summary>
        /// Page index passed to ReloadData; no code here changes it from 1.
        /// </summary>
        private int _Index = 1;
        /// <summary>
        /// Row count of the last successful query, passed to ReloadData as both total and page
        /// size, so all rows show on one page.
        /// </summary>
        private int _Total = 0;
        /// <summary>
        /// Serves both as the column template that AsyncQuery clones and as the table the grid
        /// currently shows.
        /// </summary>
        private DataTable _TableStaffResult = new DataTable();
        /// <summary>
        /// Written by both running handlers and read by both after-handlers, which show the grid or
        /// combo data only when FunctionClass.ShowErrMsg accepts it.
        /// </summary>
        private string _AsyncErrMsg = string.Empty;

        public FormRateResult(Form FormParent_)
        {
            InitializeComponent();
            // Turns off DevExpress's cross-thread data check, because the result table is built
            // inside the Async running handler.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            _FormParent = FormParent_;
            // AsyncQuery fills rows by column index 0 to 9, so these columns must stay in this
            // order.
            _TableStaffResult.Columns.Add("序号");
            _TableStaffResult.Columns.Add("部门名称");
            _TableStaffResult.Columns.Add("员工姓名");
            _TableStaffResult.Columns.Add("指标名称");
            _TableStaffResult.Columns.Add("周期");
            _TableStaffResult.Columns.Add("指标描述");
            _TableStaffResult.Columns.Add("标准值");
            _TableStaffResult.Columns.Add("单位");
            _TableStaffResult.Columns.Add("实际值");
            _TableStaffResult.Columns.Add("考核结果");
            // InitEvent must come first because InitData starts _AsyncInitData and the constructor
            // then runs _AsyncQuery, and InitEvent creates both.
            InitEvent();
            InitData();
            FormatQuery();
            _AsyncQuery.run();
        }

        /// <summary>
        /// 事件初始化
        /// </summary>
        private void InitEvent()
        {
            _AsyncInitData = new Async(_FormParent);
            _AsyncInitData.running += new Async.Running(AsyncInitData);
            _AsyncInitData.afterRunning += new Async.AfterRunning(AsyncAfterInitData);
            _AsyncQuery = new Async(_FormParent);
            _AsyncQuery.running += new Async.Running(AsyncQuery);
            _AsyncQuery.afterRunning += new Async.AfterRunning(AsyncAfterQuery);
            // The paging control fills PanelDataGrid and provides the grid view that
            // AsyncAfterQuery loads and ButtonExport_Click exports.
            _ucPaging.Dock = DockStyle.Fill;
            _ucPaging.turningEvent += new ucPaging.TurningPage(TurningPage);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(PageSizeClick);
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(GridDoubleClick);
            // Lets the user select several grid rows at once.
            _ucPaging.gridView.OptionsSelection.MultiSelect = true;
            PanelDataGrid.Controls.Add(_ucPaging);
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        private void InitData()
        {
            DateTime dtBegin = DateTime.Now;
            DateTime dtEnd = DateTime.Now;
            // Fills dtBegin and dtEnd through ref, so the DateTime.Now starting values matter only
            // if the helper leaves them unassigned.
            FunctionClass.GetLastMonthBeginEnd(DateTime.Now, ref dtBegin, ref dtEnd);
            DateEditBegin.EditValue = dtBegin;
            DateEditEnd.EditValue = dtEnd;
            // Clearing before adding the blank entry keeps a refresh from duplicating names,
            // because AsyncAfterInitData appends after this entry.
            ComboStaffName.Properties.Items.Clear();
            // The blank first item lets the user choose no staff name, which FormatQuery then
            // sends as an empty string.
            ComboStaffName.Properties.Items.Add("");
            ComboSchemeName.Properties.Items.Clear();
            ComboSchemeName.Properties.Items.Add("");
            _AsyncInitData.run();
        }

        /// <summary>
        /// 单元格单击
        /// </summary>
        private void GridOnClick()
        {
        }

        /// <summary>
        /// 单元格双击
        /// </summary>
        private void GridDoubleClick()
        {
        }

        /// <summary>
        /// 翻页操作
        /// </summary>
        /// <param name="Index_">当前页</param>
        private void TurningPage(int Index_)
        {
        }

        /// <summary>
        /// 单页记录变更
        /// </summary>
        /// <param name="PageSize_">单页记录数</param>
        private void PageSizeClick(int PageSize_)
        {
        }

        /// <summary>
        /// 加载Combo数据
        /// </summary>
        private void AsyncInitData()
        {
            try
            {
                // Both lists are limited to the signed-in user's department.
                _ListWorker = this._ClientStaff.GetWorkerByDept(UserAuth.deptID.Value);
                _ListScheme = this._ClientStandard.GetSchemeByDistinctStandard(UserAuth.deptID.Value);
            }
            catch (Exception _Err)
            {
                _AsyncErrMsg = _Err.Message;
            }
        }

        /// <summary>
        /// 加载Combo数据
        /// </summary>
        private void AsyncAfterInitData()
        {
            // Items are added only when FunctionClass.ShowErrMsg returns true for the recorded
            // message.
            if (FunctionClass.ShowErrMsg(_AsyncErrMsg) == true)
            {
                if(_ListWorker !=null && _ListWorker.Count>0)
                {
                    foreach (Worker _RowWorker in _ListWorker)
                    {
                        ComboStaffName.Properties.Items.Add(_RowWorker.RealName);
                    }
                }
                if (_ListScheme != null && _ListScheme.Count > 0)
                {
                    foreach (PerformanceScheme _RowScheme in _ListScheme)
                    {
                        ComboSchemeName.Properties.Items.Add(_RowScheme.SchemeName);
                    }
                }
            }
        }

        /// <summary>
        /// 查询参数赋值
        /// </summary>
        private void FormatQuery()
        {
            //1
            if (_HashQuery.ContainsKey("@DeptID") == true)
            {
                _HashQuery["@DeptID"] = UserAuth.deptID.Value;
            }
            else
            {
                _HashQuery.Add("@DeptID", UserAuth.deptID.Value);
            }
            //2
            if (_HashQuery.ContainsKey("@StaffName") == true)
            {
                _HashQuery["@StaffName"] = ComboStaffName.Text.Trim();
            }
            else
            {
                _HashQuery.Add("@StaffName", ComboStaffName.Text.Trim());
            }
            //3
            if (_HashQuery.ContainsKey("@SchemeName") == true)
            {
                _HashQuery["@SchemeName"] = ComboSchemeName.Text.Trim();
            }
            else
            {
                _HashQuery.Add("@SchemeName", ComboSchemeName.Text.Trim());
            }
            //4
            if (_HashQuery.ContainsKey("@Period") == true)
            {
                _HashQuery["@Period"] = FunctionClass.GetPeriodValue(ComboPeriod.Text.Trim());
            }
            else
            {
                _HashQuery.Add("@Period", FunctionClass.GetPeriodValue(ComboPeriod.Text.Trim()));
            }
            //5
            if (_HashQuery.ContainsKey("@DateBegin") == true)
            {
                // The round trip through a "yyyy-MM-dd" string drops the time part, so the begin
                // bound starts at midnight of the chosen day.
                _HashQuery["@DateBegin"] = Convert.ToDateTime(DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00");
            }
            else
            {
                _HashQuery.Add("@DateBegin", Convert.ToDateTime(DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00"));
            }
            //6
            if (_HashQuery.ContainsKey("@DateEnd") == true)
            {
                // The end bound moves to 23:59:59 of the chosen day so the whole last day falls
                // inside the range. For example, an end date of day D at 10:30 becomes D 23:59:59.
                _HashQuery["@DateEnd"] = Convert.ToDateTime(DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");
            }
            else
            {
                _HashQuery.Add("@DateEnd", Convert.ToDateTime(DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59"));
            }
            //7
            if (_ListOrder.Count == 0)
            {
                _ListOrder.Add("ID ASC");
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void AsyncQuery()
        {
            try
            {
                _ListStaffResult = this._ClientReport.TotalStaffResult(_HashQuery, _ListOrder);
                if (_ListStaffResult != null)
                {
                    // Clone copies only the schema. The new rows go into a separate table that
                    // replaces the shown one only after every row is built, so an exception midway
                    // leaves the old results in place.
                    DataTable _TableNew = _TableStaffResult.Clone();
                    _Total = _ListStaffResult.Count;
                    DataRow _RowToAdd;
                    foreach (StaffResult _Row in _ListStaffResult)
                    {
                        _RowToAdd = _TableNew.NewRow();
                        _RowToAdd[0] = _Row.ID;
                        _RowToAdd[1] = _Row.Dept.DeptName;
                        _RowToAdd[2] = _Row.Staff.RealName;
                        _RowToAdd[3] = _Row.Standard.Scheme.SchemeName;
                        // The period column shows the combo text as it is when the query runs, not
                        // a value from the service.
                        _RowToAdd[4] = ComboPeriod.Text.Trim();
                        _RowToAdd[5] = _Row.Standard.Scheme.SchemeDesc;
                        _RowToAdd[6] = FunctionClass.FormatDecimal(Common.GetStandardValue(FunctionClass.GetPeriodValue(ComboPeriod.Text.Trim()), _Row.Standard));
                        _RowToAdd[7] = _Row.Standard.Scheme.SchemeUnit;
                        _RowToAdd[8] = FunctionClass.FormatDecimal(_Row.FactValue);
                        // Gives the percentage of the standard value reached, rounded to 2
                        // decimals, and leaves the cell blank when the standard is 0 so no
                        // division takes place. For example, a fact value of 45 against a standard
                        // of 60 gives 45*100/60 = 75, which is formatted and followed by "%".
                        _RowToAdd[9] = Common.GetStandardValue(FunctionClass.GetPeriodValue(ComboPeriod.Text.Trim()), _Row.Standard) == 0 ? string.Empty : FunctionClass.FormatDecimal(Math.Round(_Row.FactValue * 100 / Common.GetStandardValue(FunctionClass.GetPeriodValue(ComboPeriod.Text.Trim()), _Row.Standard),2)) + "%";
                        _TableNew.Rows.Add(_RowToAdd);
                    }
                    _TableStaffResult = _TableNew;
                }
                // A null result keeps the previous table but still clears the message, so the
                // after-handler reloads the old rows.
                _AsyncErrMsg = string.Empty;
            }
            catch (Exception _Err)
            {
                _AsyncErrMsg = _Err.Message;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void AsyncAfterQuery()
        {
            if (FunctionClass.ShowErrMsg(_AsyncErrMsg) == true)
            {
                // The new table goes to the paging control on the UI side, after the running
                // handler has finished.
                _ucPaging.ReloadData(_TableStaffResult, _Total, _Total, _Index);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonQuery_Click(object sender, EventArgs e)
        {
            // Reads the current filter controls into _HashQuery before starting the query, so a
            // query never uses stale values.
            FormatQuery();
            _AsyncQuery.run();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            // Resets the date range to the default, reloads both combos and then queries again;
            // the period combo keeps its current choice.
            InitData();
            FormatQuery();
            _AsyncQuery.run();
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonExport_Click(object sender, EventArgs e)
        {
            string _FileName = FunctionClass.ShowExportDialog("员工绩效考核记录");
            // An empty or blank file name from the dialog skips the export.
            if (string.IsNullOrEmpty(_FileName.Trim()) == false)
            {
                // Columns hidden in the grid are collected and passed to ExportToExcel.
                IList<GridColumn> _ColumnHiden = new List<GridColumn>();
                foreach (GridColumn _Column in _ucPaging.gridView.Columns)
                {
                    if (_Column.Visible == false)
                    {
                        _ColumnHiden.Add(_Column);
                    }
                }
                FunctionClass.ExportToExcel(_FileName, _ucPaging, _ColumnHiden);
                FunctionClass.OpenFile(_FileName);
            }
        }

        /// <summary>
        /// Sets both date editors to the previous period matching the chosen unit. It does not
        /// start a query, so results change only after Query or Refresh. Any text not listed falls
        /// back to the monthly range.
        /// </summary>
        private void ComboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime dtBegin = DateTime.Now;
            DateTime dtEnd = DateTime.Now;
            switch (ComboPeriod.Text.Trim())
            {
                case "周":
                    // The week range is computed with Saturday passed as the day-of-week
                    // parameter.
                    FunctionClass.GetLastWeekBeginEnd(DateTime.Now, DayOfWeek.Saturday, ref dtBegin, ref dtEnd);
                    DateEditBegin.EditValue = dtBegin;
                    DateEditEnd.EditValue = dtEnd;
                    break;
                case "月":
                    FunctionClass.GetLastMonthBeginEnd(DateTime.Now,ref dtBegin, ref dtEnd);
                    DateEditBegin.EditValue = dtBegin;
                    DateEditEnd.EditValue = dtEnd;
                    break;
                case "季":
                    FunctionClass.GetLastQuarterBeginEnd(DateTime.Now, ref dtBegin, ref dtEnd);
                    DateEditBegin.EditValue = dtBegin;
                    DateEditEnd.EditValue = dtEnd;
                    break;
                case "半年":
                    FunctionClass.GetLastHalfYearBeginEnd(DateTime.Now, ref dtBegin, ref dtEnd);
                    DateEditBegin.EditValue = dtBegin;
                    DateEditEnd.EditValue = dtEnd;
                    break;
                case "年":
                    FunctionClass.GetLastYearBeginEnd(DateTime.Now, ref dtBegin, ref dtEnd);
                    DateEditBegin.EditValue = dtBegin;
                    DateEditEnd.EditValue = dtEnd;
                    break;
                default:
                    FunctionClass.GetLastMonthBeginEnd(DateTime.Now, ref dtBegin, ref dtEnd);
                    DateEditBegin.EditValue = dtBegin;
                    DateEditEnd.EditValue = dtEnd;
                    break;
            }
        }
    }
}

/*
 * Shows one page at a time of staff performance assignments, where each row links a worker to a
 * standard for a period, and supports query, paging, add, edit, delete, Excel import and export.
 * The working constructor wires four SharedLibrary.Async objects, each pairing a running method
 * with an afterRunning method. The running method calls the service clients and stores results in
 * fields, and the afterRunning method reads those fields to update the combos, the grid or the
 * user. All four pairs pass failures through the shared _AsyncErrMsg field. AsyncQuery turns the
 * current page of assignments and the cached scales into a DataTable for the paging grid, and the
 * edit dialog receives the lists cached by AsyncInitData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelnoRix.Common;
using SharedLibrary;
using System.Linq;
using WelnoRix.Performance.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace WelnoRix.Performance
{
    public partial class FormPerformanceStaff : XtraUserControl
    {
        /// <summary>
        /// Passed to every Async object; it stays null when the parameterless constructor is used.
        /// </summary>
        private Form _FormParent = null;

        /// <summary>
        /// These client instances are also handed to FormPerformanceStaffEdit, so the dialog works
        /// through the same objects.
        /// </summary>
        private SPerformanceStandardClient _ClientStandard = new SPerformanceStandardClient();
        private SPerformanceStaffClient _ClientStaff = new SPerformanceStaffClient();
        private SPerformanceScaleClient _ClientScale = new SPerformanceScaleClient();

        /// <summary>
        /// Fills PanelGrid and raises the page-turn, page-size and double-click events handled
        /// below.
        /// </summary>
        private ucPaging _ucPaging = new ucPaging();
        /// <summary>
        /// Each worker is created in InitEvent; until then these fields are null and calling run on
        /// them would fail.
        /// </summary>
        private SharedLibrary.Async _AsyncInitData = null;
        public SharedLibrary.Async _AsyncQuery = null;
        private SharedLibrary.Async _AsyncDelete = null;
        private SharedLibrary.Async _AsyncImport = null;

        private Hashtable _HashQuery = new Hashtable();
        /// <summary>
        /// Sort order sent to GetList; AsyncQuery fills it with "ID ASC" the first time it is
        /// empty.
        /// </summary>
        private IList<String> _ListOrder = new List<String>();
        /// <summary>
        /// Filled by AsyncInitData for the combos and the edit dialog, except _ListStaff, which
        /// holds only the current page from AsyncQuery.
        /// </summary>
        private IList<PerformanceScheme> _ListScheme = null;
        private IList<PerformanceStandard> _ListStandard = null;
        private IList<PerformanceStaff> _ListStaff = null;
        /// <summary>
        /// Built by ButtonLoadIn_Click, read by AsyncImport and AsyncAfterImport, then cleared by
        /// AsyncAfterImport.
        /// </summary>
        private IList<PerformanceStaff> _ListImportStaff = null;
        private IList<PerformanceScale> _ListScale = null;
        private IList<Worker> _ListWorker = null;

        /// <summary>
        /// 1-based page number sent to GetList and ucPaging.ReloadData; ButtonQuery_Click resets it
        /// to 1.
        /// </summary>
        private int _Index = 1;
        /// <summary>
        /// Total matching record count from GetRecordCount, used by the pager to size its page
        /// list.
        /// </summary>
        private int _Total = 0;
        /// <summary>
        /// Read once in AsyncInitData and passed unchanged to the edit dialog.
        /// </summary>
        private int _MaxID = 0;
        /// <summary>
        /// Replaced by a new table on each query and handed to the grid in AsyncAfterQuery.
        /// </summary>
        private DataTable _TableScale = new DataTable();
        /// <summary>
        /// Comma-terminated ID list such as "3,7,"; AsyncDelete drops the last character before
        /// sending it.
        /// </summary>
        private StringBuilder _BuilderIDs = new StringBuilder();
        /// <summary>
        /// Error text written by the running step and checked by the matching after step; an empty
        /// value is written after a successful query, delete or import.
        /// </summary>
        private String _AsyncErrMsg = String.Empty;

        /// <summary>
        /// Only builds the controls; InitEvent and InitData do not run, so the Async fields stay
        /// null.
        /// </summary>
        public FormPerformanceStaff()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the controls must exist before InitEvent adds the grid to PanelGrid,
        /// and the Async objects must exist before InitData and the first query call run.
        /// </summary>
        public FormPerformanceStaff(Form FormParent_)
        {
            this.InitializeComponent();
            this._FormParent = FormParent_;

            this.InitEvent();
            this.InitData();
            //异步查询
            this._AsyncQuery.run();
        }

        /// <summary>
        /// Creates each Async with the parent form and attaches its work and completion handlers,
        /// then sets up the paging grid.
        /// </summary>
        private void InitEvent()
        {
            //初始化数据
            this._AsyncInitData = new SharedLibrary.Async(this._FormParent);
            this._AsyncInitData.running += new SharedLibrary.Async.Running(this.AsyncInitData);
            this._AsyncInitData.afterRunning += new SharedLibrary.Async.AfterRunning(this.AsyncAfterInitData);

            //异步查询
            this._AsyncQuery = new SharedLibrary.Async(this._FormParent);
            this._AsyncQuery.running += new SharedLibrary.Async.Running(this.AsyncQuery);
            this._AsyncQuery.afterRunning += new SharedLibrary.Async.AfterRunning(this.AsyncAfterQuery);
            //异步删除
            this._AsyncDelete = new SharedLibrary.Async(this._FormParent);
            this._AsyncDelete.running += new SharedLibrary.Async.Running(this.AsyncDelete);
            this._AsyncDelete.afterRunning += new SharedLibrary.Async.AfterRunning(this.AsyncAfterDelete);
            //异步导入
            this._AsyncImport = new SharedLibrary.Async(this._FormParent);
            this._AsyncImport.running += new SharedLibrary.Async.Running(this.AsyncImport);
            this._AsyncImport.afterRunning += new SharedLibrary.Async.AfterRunning(this.AsyncAfterImport);

            this._ucPaging.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ucPaging.turningEvent += new ucPaging.TurningPage(TurningPage);
            this._ucPaging.pageSizeClick += new ucPaging.PageSizeClick(PageSizeClick);
            // A double click is routed to the edit button handler, so it follows the same one-row
            // rule.
            this._ucPaging.doubleClickEvent += new ucPaging.DoubleClick(GridDoubleClick);
            //允许选择多行
            this._ucPaging.gridView.OptionsSelection.MultiSelect = true;
            //加载分页控件
            this.PanelGrid.Controls.Add(this._ucPaging);
        }

        private void InitData()
        {
            ComboWorkerName.Properties.Items.Clear();
            ComboWorkerName.Properties.Items.Add("");

            ComboSchemeName.Properties.Items.Clear();
            ComboSchemeName.Properties.Items.Add("");

            if (this._HashQuery.ContainsKey("@DeptID"))
            {
                this._HashQuery["@DeptID"] = UserAuth.deptID.Value;
            }
            else
            {
                this._HashQuery.Add("@DeptID", UserAuth.deptID.Value);
            }

            // AsyncAfterInitData appends the names after the blank item left here.
            this._AsyncInitData.run();
        }

        /// <summary>
        /// Grid单击
        /// </summary>
        private void GridOnClick()
        {
        }

        /// <summary>
        /// Passes null event args because ButtonEdit_Click never reads them.
        /// </summary>
        private void GridDoubleClick()
        {
            ButtonEdit_Click(this.ButtonEdit, null);
        }

        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="Index_"></param>
        private void TurningPage(int Index_)
        {
            // Keeps the current filters and order, and only changes the page requested.
            this._Index = Index_;
            this._AsyncQuery.run();
        }

        /// <summary>
        /// 每页显示的数量
        /// </summary>
        /// <param name="PageSize_"></param>
        private void PageSizeClick(int PageSize_)
        {
            // Writes the shared UserDataClass._PageSize and leaves _Index as it is, so the same
            // page number is requested with the new size.
            UserDataClass._PageSize = PageSize_;
            this._AsyncQuery.run();
        }

        /// <summary>
        /// Loads schemes, workers, the max ID, and the standards and scales for the user's
        /// department. The two GetList calls pass a null order and 0 for both page size and index,
        /// unlike the paged call in AsyncQuery.
        /// </summary>
        private void AsyncInitData()
        {
            try
            {
                this._ListScheme = this._ClientScale.GetSchemeByScale(UserAuth.deptID.Value);
                this._ListWorker = this._ClientStaff.GetWorkerByDept(UserAuth.deptID.Value);
                this._MaxID = this._ClientStaff.GetMaxID(UserAuth.deptID.Value);

                Hashtable t_Hashtable = new Hashtable();
                t_Hashtable.Add("@DeptID", UserAuth.deptID.Value);
                this._ListStandard = this._ClientStandard.GetList(t_Hashtable, null, 0, 0);
                this._ListScale = this._ClientScale.GetList(t_Hashtable, null, 0, 0);
                t_Hashtable = null;
            }
            catch (Exception ex)
            {
                this._AsyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// Continues only when FunctionClass.ShowErrMsg returns true for the message left by
        /// AsyncInitData.
        /// </summary>
        private void AsyncAfterInitData()
        {
            if (FunctionClass.ShowErrMsg(this._AsyncErrMsg))
            {
                if (this._ListWorker != null && this._ListWorker.Count > 0)
                {
                    foreach (Worker t_Worker in this._ListWorker)
                    {
                        this.ComboWorkerName.Properties.Items.Add(t_Worker.RealName);
                    }
                }

                if (this._ListScheme != null && this._ListScheme.Count > 0)
                {
                    foreach (PerformanceScheme t_Scheme in this._ListScheme)
                    {
                        this.ComboSchemeName.Properties.Items.Add(t_Scheme.SchemeName);
                    }
                }
            }
        }

        //异步查询
        private void AsyncQuery()
        {
            // The department and the combo texts are read again on every run, so a page turn uses
            // whatever filter text the combos hold at that moment.
            try
            {
                if (this._HashQuery.ContainsKey("@DeptID"))
                {
                    this._HashQuery["@DeptID"] = UserAuth.deptID.Value;
                }
                else
                {
                    this._HashQuery.Add("@DeptID", UserAuth.deptID.Value);
                }

                if (this._HashQuery.ContainsKey("@StaffName"))
                {
                    this._HashQuery["@StaffName"] = this.ComboWorkerName.Text.Trim();
                }
                else
                {
                    this._HashQuery.Add("@StaffName", this.ComboWorkerName.Text.Trim());
                }

                if (this._HashQuery.ContainsKey("@SchemeName"))
                {
                    this._HashQuery["@SchemeName"] = this.ComboSchemeName.Text.Trim();
                }
                else
                {
                    this._HashQuery.Add("@SchemeName", this.ComboSchemeName.Text.Trim());
                }

                if (this._ListOrder.Count == 0)
                {
                    this._ListOrder.Add("ID ASC");
                }

                // The count and the page query share one hashtable, so the total always matches
                // the filters of the page shown.
                this._Total = this._ClientStaff.GetRecordCount(this._HashQuery);
                this._ListStaff = this._ClientStaff.GetList(this._HashQuery, this._ListOrder, UserDataClass._PageSize, this._Index);

                // Values are assigned by position below (t_Row[0] to t_Row[10]), so the order of
                // these eleven columns must match those indexes.
                this._TableScale = new DataTable();
                this._TableScale.Columns.Add("编号");
                this._TableScale.Columns.Add("部门编号");
                this._TableScale.Columns.Add("标准值编号");
                this._TableScale.Columns.Add("指标名称");
                this._TableScale.Columns.Add("周期");
                this._TableScale.Columns.Add("标准值");
                this._TableScale.Columns.Add("单位");
                this._TableScale.Columns.Add("考核描述");
                this._TableScale.Columns.Add("员工编号");
                this._TableScale.Columns.Add("员工姓名");
                this._TableScale.Columns.Add("备注");

                if (this._ListStaff != null)
                {
                    DataRow t_Row = null;
                    StringBuilder t_BuilderScale = new StringBuilder();
                    IList<PerformanceScale> t_ListScale = null;

                    foreach (PerformanceStaff t_Staff in this._ListStaff)
                    {
                        t_Row = this._TableScale.NewRow();
                        // Each staff entry is expected to carry Dept, Standard, Standard.Scheme
                        // and Worker objects, since all of them are dereferenced without null
                        // checks.
                        t_Row[0] = t_Staff.ID;
                        t_Row[1] = t_Staff.Dept.ID;

                        t_Row[2] = t_Staff.Standard.ID;
                        t_Row[3] = t_Staff.Standard.Scheme.SchemeName;
                        // Both the period label and the standard value depend on the entry's
                        // Period.
                        t_Row[4] = FunctionClass.GetPeriodName(t_Staff.Period);
                        t_Row[5] = Common.GetStandardValue(t_Staff.Period, t_Staff.Standard);
                        t_Row[6] = t_Staff.Standard.Scheme.SchemeUnit;

                        //查出对应考核值
                        t_BuilderScale = new StringBuilder();
                        // Builds the assessment text from every cached scale with the same
                        // standard ID and period, sorted by MinValue. For example, scales with
                        // MinValue 80 and 60 are listed with the 60 range first, one line each.
                        if (this._ListScale != null && this._ListScale.Count > 0)
                        {
                            t_ListScale = this._ListScale
                                .Where(o => o.Standard != null && o.Standard.ID == t_Staff.Standard.ID && o.Period == t_Staff.Period)
                                .OrderBy(o => o.MinValue).ToList();
                            if (t_ListScale != null && t_ListScale.Count > 0)
                            {
                                foreach (PerformanceScale t_Scale in t_ListScale)
                                {
                                    t_BuilderScale.Append("指标范围:" + FunctionClass.FormatDecimal(t_Scale.MinValue) + " - " + FunctionClass.FormatDecimal(t_Scale.MaxValue) + ", 考核值:" + FunctionClass.FormatDecimal(t_Scale.ResultValue) + ";\r\n");
                                }
                            }

                            t_ListScale = null;
                        }

                        // Stays an empty string when there are no scales or none match.
                        t_Row[7] = t_BuilderScale.ToString();
                        t_BuilderScale.Clear();
                        t_BuilderScale = null;

                        t_Row[8] = t_Staff.Worker.ID;
                        t_Row[9] = t_Staff.Worker.RealName;
                        t_Row[10] = t_Staff.Remark;

                        this._TableScale.Rows.Add(t_Row);
                    }
                }

                this._AsyncErrMsg = String.Empty;
            }
            catch (Exception ex)
            {
                this._AsyncErrMsg = ex.Message;
            }
        }

        //异步查询结束后
        private void AsyncAfterQuery()
        {
            // Hides the ID columns only in the view; they stay in the DataTable, so edit and
            // delete can still read the ID column.
            if (FunctionClass.ShowErrMsg(this._AsyncErrMsg))
            {
                this._ucPaging.ReloadData(this._TableScale, this._Total, UserDataClass._PageSize, this._Index);
                // These names must match the column names added in AsyncQuery.
                this._ucPaging.gridView.Columns["编号"].Visible = false;
                this._ucPaging.gridView.Columns["部门编号"].Visible = false;
                this._ucPaging.gridView.Columns["标准值编号"].Visible = false;
                this._ucPaging.gridView.Columns["员工编号"].Visible = false;
            }
        }

        //异步删除
        private void AsyncDelete()
        {
            try
            {
                // Strips the trailing comma, e.g. "3,7," becomes "3,7". A false result from Delete
                // becomes the failure message.
                if (this._ClientStaff.Delete(this._BuilderIDs.ToString().Substring(0, this._BuilderIDs.ToString().Length - 1)) == true)
                {
                    this._AsyncErrMsg = String.Empty;
                }
                else
                {
                    this._AsyncErrMsg = "删除失败";
                }
            }
            catch (Exception ex)
            {
                this._AsyncErrMsg = ex.Message;
            }
        }

        //异步删除结束后
        private void AsyncAfterDelete()
        {
            if (FunctionClass.ShowErrMsg(this._AsyncErrMsg))
            {
                // The ID list is cleared only after a successful delete, then the grid is
                // reloaded.
                this._BuilderIDs.Clear();
                XtraMessageBox.Show("删除成功");
                //异步查询
                this._AsyncQuery.run();
            }
        }

        //异步导入
        private void AsyncImport()
        {
            try
            {
                // Success means InsertList returned a count above zero.
                if (this._ClientStaff.InsertList(this._ListImportStaff) > 0)
                {
                    this._AsyncErrMsg = String.Empty;
                }
                else
                {
                    this._AsyncErrMsg = "导入数据失败";
                }
            }
            catch (Exception ex)
            {
                this._AsyncErrMsg = ex.Message;
            }
        }

        //异步导入结束后
        private void AsyncAfterImport()
        {
            if (FunctionClass.ShowErrMsg(this._AsyncErrMsg))
            {
                // The number shown is the count of rows built from the sheet, not the value
                // InsertList returned.
                XtraMessageBox.Show("导入数据成功,共导入" + this._ListImportStaff.Count.ToString() + "条数据");
                //异步查询
                this._AsyncQuery.run();
            }

            //清空数据
            this._ListImportStaff.Clear();
            this._ListImportStaff = null;
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonQuery_Click(object sender, EventArgs e)
        {
            // Resets to page 1 so a narrower filter does not request a page past its last one.
            this._Index = 1;
            this._AsyncQuery.run();
        }

        private void ButtonNew_Click(object sender, EventArgs e)
        {
            // Passes null for the two per-record lists that ButtonEdit_Click fills, and reloads
            // the grid only when the dialog returns OK.
            FormPerformanceStaffEdit f = new FormPerformanceStaffEdit(this._ClientStandard,
                this._ClientStaff, this._ClientScale, null, this._ListScheme, this._ListStandard,
                this._ListScale, this._ListWorker, null, this._MaxID, this
                );

            if (f.ShowDialog() == DialogResult.OK)
            {
                this._AsyncQuery.run();
            }
        }

        private void ButtonEdit_Click(object sender, EventArgs e)
        {
            // Exactly one row must be selected; zero or several rows show a message and stop.
            Int32[] t_ArrSelect = this._ucPaging.gridView.GetSelectedRows();
            if (t_ArrSelect.Length != 1)
            {
                XtraMessageBox.Show("请选择一行要修改的数据!");
                return;
            }

            DataRow t_RowStandard = this._ucPaging.gridView.GetDataRow(t_ArrSelect[0]);
            if (t_RowStandard != null)
            {
                // Finds the page entry by the hidden ID column.
                IList<PerformanceStaff> t_ListStaff = this._ListStaff
                    .Where(o => o.ID == int.Parse(t_RowStandard["编号"].ToString())).ToList();
                if (t_ListStaff != null && t_ListStaff.Count > 0)
                {
                    IList<Worker> t_ListWorker = null;
                    // Gathers every entry on the current page with the same standard ID and
                    // period, and passes their workers to the dialog as a group. Entries on other
                    // pages are not included because _ListStaff holds one page.
                    IList<PerformanceStaff> t_ListCurrintStaff = this._ListStaff
                        .Where(o => o.Standard != null && o.Standard.ID == t_ListStaff[0].Standard.ID && o.Period == t_ListStaff[0].Period).ToList();
                    // t_ListWorker stays null when the worker cache is null.
                    if (t_ListCurrintStaff != null && this._ListWorker != null)
                    {
                        t_ListWorker = new List<Worker>();
                        foreach (PerformanceStaff t_Staff in t_ListCurrintStaff)
                        {
                            t_ListWorker.Add(t_Staff.Worker);
                        }
                    }

                    FormPerformanceStaffEdit f = new FormPerformanceStaffEdit(this._ClientStandard,
                        this._ClientStaff, this._ClientScale, t_ListCurrintStaff, this._ListScheme, this._ListStandard,
                        this._ListScale, this._ListWorker, t_ListWorker, this._MaxID, this
                        );

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this._AsyncQuery.run();
                    }
                }
            }
        }

        private void ButtonDel_Click(object sender, EventArgs e)
        {
            // Any number of selected rows can be deleted; none shows a message.
            Int32[] t_ArrSelect = this._ucPaging.gridView.GetSelectedRows();
            if (t_ArrSelect.Length < 1)
            {
                XtraMessageBox.Show("请选择要删除的数据!");
                return;
            }

            // Cleared first so IDs from an earlier, failed delete are not sent again. Rows with
            // IDs 3 and 7 produce "3,7,".
            this._BuilderIDs.Clear();
            for (Int32 i = 0; i < t_ArrSelect.Length; i++)
            {
                //获取数据
                DataRow t_Row = this._ucPaging.gridView.GetDataRow(t_ArrSelect[i]);
                if (t_Row != null)
                {
                    this._BuilderIDs.Append(t_Row["编号"].ToString());
                    this._BuilderIDs.Append(",");
                }
            }

            //异步删除
            if (this._BuilderIDs.Length > 0)
            {
                this._AsyncDelete.run();
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonLoadIn_Click(object sender, EventArgs e)
        {
            // Takes the file from the import dialog and, when the name is not blank, reads its
            // first table.
            String t_FileName = FunctionClass.ShowImportDialog();
            if (!String.IsNullOrWhiteSpace(t_FileName.Trim()))
            {
                DataSet t_DataSet = FunctionClass.ImportFromExcel(t_FileName);
                if (t_DataSet != null && t_DataSet.Tables.Count > 0)
                {
                    this._ListImportStaff = new List<PerformanceStaff>();
                    PerformanceStaff t_Staff = null;
                    foreach (DataRow t_Row in t_DataSet.Tables[0].Rows)
                    {
                        t_Staff = new PerformanceStaff();
                        t_Staff.Standard = new PerformanceStandard();
                        // Columns are read by name, and the standard and worker cells go through
                        // Int32.Parse, so each must hold an integer.
                        t_Staff.Standard.ID = Int32.Parse(t_Row["标准值编号"].ToString());
                        t_Staff.Worker = new Worker();
                        t_Staff.Worker.ID = Int32.Parse(t_Row["员工编号"].ToString());
                        t_Staff.Period = FunctionClass.GetPeriodValue(t_Row["周期"].ToString());
                        t_Staff.Remark = t_Row["备注"].ToString();
                        // Department, user and time come from the current session, not from the
                        // sheet.
                        t_Staff.Dept = new Department();
                        t_Staff.Dept.ID = UserAuth.deptID.Value;
                        t_Staff.UserID = UserAuth.userID.Value;
                        t_Staff.InsertTime = DateTime.Now;

                        this._ListImportStaff.Add(t_Staff);
                    }

                    // Only a non-empty list starts the import; an empty sheet clears the list and
                    // shows a message.
                    if (this._ListImportStaff.Count > 0)
                    {
                        this._AsyncImport.run();
                    }
                    else
                    {
                        this._ListImportStaff = null;
                        XtraMessageBox.Show("没有要导入的数据!");
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据被导入,请检查Excel文件格式!");
                }
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonLoadOut_Click(object sender, EventArgs e)
        {
            // Collects the grid columns that are hidden, which after a query are the four ID
            // columns, and passes them to ExportToExcel with the grid before opening the file.
            String t_FileName = FunctionClass.ShowExportDialog("员工绩效考核指标设置");
            if (!String.IsNullOrWhiteSpace(t_FileName.Trim()))
            {
                IList<GridColumn> t_ListColumns = new List<GridColumn>();
                foreach (GridColumn t_Column in this._ucPaging.gridView.Columns)
                {
                    if (t_Column.Visible == false)
                    {
                        t_ListColumns.Add(t_Column);
                    }
                }

                FunctionClass.ExportToExcel(t_FileName, this._ucPaging, t_ListColumns);
                FunctionClass.OpenFile(t_FileName);
            }
        }

        /// <summary>
        /// Reloads the combos and lookup caches and queries again without resetting _Index.
        /// </summary>
        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            this.InitData();
            this._AsyncQuery.run();
        }
    }
}

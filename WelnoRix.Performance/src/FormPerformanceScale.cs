/*
 * A user control that lists the current department's performance scale records in a paged grid and
 * lets the user filter by scheme name, add, edit, delete, import from Excel and export. Every
 * service call goes through one of four SharedLibrary.Async objects. Each has a running handler
 * that calls the service and stores its results, or an exception message in _AsyncErrMsg, in
 * shared fields. It also has an afterRunning handler that checks _AsyncErrMsg through
 * FunctionClass.ShowErrMsg and then updates the grid or shows a message. The Async objects exist
 * only after InitEvent, so the parameterized constructor builds them before InitData and the first
 * query run them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SharedLibrary;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;
using WelnoRix.Performance;
using WelnoRix.Common;
using DevExpress.XtraEditors;
using System.Linq;

namespace WelnoRix.Performance
{
    /// <summary>
    /// 生产指标得分/// </summary>
    public partial class FormPerformanceScale : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds only the designer controls: InitEvent is not called on this path, so the Async
        /// fields stay null and the paging grid is never added to PanelGrid.
        /// </summary>
        public FormPerformanceScale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="FormParent_">父窗口</param>
        public FormPerformanceScale(Form FormParent_)
        {
            // InitializeComponent must run first, because InitEvent adds the paging grid into
            // PanelGrid and the handlers read ComboSchemeName.
            InitializeComponent();

            // The parent form is stored before InitEvent because every Async object is constructed
            // with _FormParent.
            _FormParent = FormParent_;

            InitEvent();

            InitData();

            // The first page is requested right away through a separate Async object, independent
            // of the scheme and standard load that InitData started.
            _AsyncQuery.run();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // 异步初始化数据
            _AsyncInitData = new SharedLibrary.Async(_FormParent);
            // For each Async pair, the running handler does the service work and the afterRunning
            // handler applies its outcome to the UI.
            _AsyncInitData.running += AsyncInitData;
            _AsyncInitData.afterRunning += AsyncAfterInitData;

            // 异步查询
            _AsyncQuery = new SharedLibrary.Async(_FormParent);
            _AsyncQuery.running += AsyncQuery;
            _AsyncQuery.afterRunning += AsyncAfterQuery;

            // 异步删除
            _AsyncDelete = new SharedLibrary.Async(_FormParent);
            _AsyncDelete.running += AsyncDelete;
            _AsyncDelete.afterRunning += AsyncAfterDelete;

            // 异步导入
            _AsyncImport = new SharedLibrary.Async(_FormParent);
            _AsyncImport.running += AsyncImport;
            _AsyncImport.afterRunning += AsyncAfterImport;

            _ucPaging.Dock = DockStyle.Fill;

            // Page turns change only _Index and a page-size change only UserDataClass._PageSize,
            // so the current filter and sort order are kept for the new query.
            _ucPaging.turningEvent += TurningPage;
            _ucPaging.pageSizeClick += PageSizeClick;
            _ucPaging.doubleClickEvent += GridDoubleClick;

            // Multi-select lets ButtonDel_Click delete several rows at once; ButtonEdit_Click
            // still demands exactly one selected row.
            _ucPaging.gridView.OptionsSelection.MultiSelect = true;

            PanelGrid.Controls.Add(_ucPaging);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Refresh calls InitData again, so the items are cleared first to avoid duplicate
            // scheme names. The leading empty item lets the user choose a blank scheme name, which
            // AsyncQuery sends as an empty @SchemeName.
            ComboSchemeName.Properties.Items.Clear();
            ComboSchemeName.Properties.Items.Add("");

            // The key is set when present and added otherwise, because Hashtable.Add throws on a
            // key that already exists.
            if (_HashQuery.ContainsKey("@DeptID"))
            {
                _HashQuery["@DeptID"] = UserAuth.deptID.Value;
            }
            else
            {
                _HashQuery.Add("@DeptID", UserAuth.deptID.Value);
            }

            _AsyncInitData.run();
        }

        private void GridOnClick()
        {
        }

        /// <summary>
        /// A double-click reuses the edit handler, so the same exactly-one-row rule applies.
        /// </summary>
        private void GridDoubleClick()
        {
            ButtonEdit_Click(ButtonEdit, null);
        }

        private void TurningPage(int Index_)
        {
            _Index = Index_;
            _AsyncQuery.run();
        }

        private void PageSizeClick(int PageSize_)
        {
            // The new size is read by AsyncQuery both for the service page size and for
            // ReloadData; _Index is left unchanged.
            UserDataClass._PageSize = PageSize_;
            _AsyncQuery.run();
        }

        /// <summary>
        /// 异步初始化数据
        /// </summary>
        private void AsyncInitData()
        {
            // Any exception is kept in _AsyncErrMsg for AsyncAfterInitData to check, so the
            // control is not torn down by a failed load.
            try
            {
                // 查询生产指标方案
                _ListScheme = _ClientStandard.GetSchemeByDistinctStandard(UserAuth.deptID.Value);

                // 查询生产指标得分信息编号的最大值
                _MaxID = _ClientScale.GetMaxID(UserAuth.deptID.Value);

                // 查询生产指标标准值
                Hashtable t_Hash = new Hashtable();
                t_Hash.Add("@DeptID", UserAuth.deptID.Value);

                // The department's standard list, the scheme list and _MaxID are what the edit
                // dialog receives from ButtonNew_Click and ButtonEdit_Click.
                _ListStandard = _ClientStandard.GetList(t_Hash, null, 0, 0);
                t_Hash = null;
            }
            catch (Exception ex)
            {
                _AsyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 异步后续处理初始化数据
        /// </summary>
        private void AsyncAfterInitData()
        {
            // When ShowErrMsg returns false the handler stops, and the combo keeps only the empty
            // item.
            if (!FunctionClass.ShowErrMsg(_AsyncErrMsg))
            {
                return;
            }

            if (_ListScheme != null && _ListScheme.Count > 0)
            {
                // 绑定生产指标方案到下拉框
                foreach (PerformanceScheme t_Scheme in _ListScheme)
                {
                    // Scheme names are appended after the empty item that InitData inserted.
                    ComboSchemeName.Properties.Items.Add(t_Scheme.SchemeName);
                }
            }
        }

        /// <summary>
        /// 异步查询
        /// </summary>
        private void AsyncQuery()
        {
            try
            {
                // Department and scheme name are re-read on every run, so page turns, page-size
                // changes and Refresh all use the combo text as it is at that moment.
                if (_HashQuery.ContainsKey("@DeptID"))
                {
                    _HashQuery["@DeptID"] = UserAuth.deptID.Value;
                }
                else
                {
                    _HashQuery.Add("@DeptID", UserAuth.deptID.Value);
                }

                if (_HashQuery.ContainsKey("@SchemeName"))
                {
                    _HashQuery["@SchemeName"] = ComboSchemeName.Text.Trim();
                }
                else
                {
                    _HashQuery.Add("@SchemeName", ComboSchemeName.Text.Trim());
                }

                // _ListOrder persists across runs, so "ID ASC" is added only on the first query
                // and not stacked again.
                if (_ListOrder.Count == 0)
                {
                    _ListOrder.Add("ID ASC");
                }

                // 总记录数
                _Total = _ClientScale.GetRecordCount(_HashQuery);

                // 分页查询
                _ListScale = _ClientScale.GetList(_HashQuery, _ListOrder, UserDataClass._PageSize, _Index);

                // 绑定数据到DataTable
                _TableScale = new DataTable();

                // Column positions match the index assignments below. The 编号 column name is what
                // AsyncAfterQuery, ButtonEdit_Click and ButtonDel_Click use to find a record's ID.
                _TableScale.Columns.Add("编号");
                _TableScale.Columns.Add("部门编号");
                _TableScale.Columns.Add("标准值编号");
                _TableScale.Columns.Add("指标名称");
                _TableScale.Columns.Add("指标描述");
                _TableScale.Columns.Add("周期");
                _TableScale.Columns.Add("标准值");
                _TableScale.Columns.Add("单位");
                _TableScale.Columns.Add("最小值");
                _TableScale.Columns.Add("最大值");
                _TableScale.Columns.Add("考核值");
                _TableScale.Columns.Add("备注");


                if (_ListScale != null)
                {
                    DataRow t_NewRow;
                    foreach (PerformanceScale t_Scale in _ListScale)
                    {
                        t_NewRow = _TableScale.NewRow();
                        t_NewRow[0] = t_Scale.ID;
                        t_NewRow[1] = t_Scale.Dept.ID;
                        t_NewRow[2] = t_Scale.Standard.ID;
                        t_NewRow[3] = t_Scale.Standard.Scheme.SchemeName;
                        t_NewRow[4] = t_Scale.Standard.Scheme.SchemeDesc;
                        // The period is shown by its name, and the standard value is chosen by
                        // Common.GetStandardValue from the record's period and its standard.
                        t_NewRow[5] = FunctionClass.GetPeriodName(t_Scale.Period);//周期
                        t_NewRow[6] = FunctionClass.FormatDecimal(Common.GetStandardValue(t_Scale.Period, t_Scale.Standard));
                        t_NewRow[7] = t_Scale.Standard.Scheme.SchemeUnit;
                        t_NewRow[8] = FunctionClass.FormatDecimal(t_Scale.MinValue);
                        t_NewRow[9] = FunctionClass.FormatDecimal(t_Scale.MaxValue);
                        t_NewRow[10] = FunctionClass.FormatDecimal(t_Scale.ResultValue);
                        t_NewRow[11] = t_Scale.Remark;

                        _TableScale.Rows.Add(t_NewRow);
                    }
                }

                // Clearing the message on success keeps an error from an earlier run from blocking
                // this result in AsyncAfterQuery.
                _AsyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                _AsyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 异步后续处理查询
        /// </summary>
        private void AsyncAfterQuery()
        {
            if (!FunctionClass.ShowErrMsg(_AsyncErrMsg))
            {
                return;
            }

            // The three ID columns are hidden, not removed, so edit and delete can still read 编号
            // from the selected DataRow.
            _ucPaging.ReloadData(_TableScale, _Total, UserDataClass._PageSize, _Index);
            _ucPaging.gridView.Columns["编号"].Visible = false;
            _ucPaging.gridView.Columns["部门编号"].Visible = false;
            _ucPaging.gridView.Columns["标准值编号"].Visible = false;
        }

        /// <summary>
        /// 异步删除
        /// </summary>
        private void AsyncDelete()
        {
            try
            {
                // _BuilderIDs always ends with a comma, and the Substring drops it: IDs 3 and 7
                // give "3,7," and are sent as "3,7". ButtonDel_Click runs this only when the
                // builder is non-empty.
                if (_ClientScale.Delete(_BuilderIDs.ToString().Substring(0, _BuilderIDs.ToString().Length - 1)) == true)
                {
                    _AsyncErrMsg = string.Empty;
                }
                else
                {
                    _AsyncErrMsg = "删除失败";
                }
            }
            catch (Exception ex)
            {
                _AsyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 异步后续处理删除
        /// </summary>
        private void AsyncAfterDelete()
        {
            if (!FunctionClass.ShowErrMsg(_AsyncErrMsg))
            {
                return;
            }

            // The IDs are cleared only on success; after a failure they stay until ButtonDel_Click
            // clears them on its next use.
            _BuilderIDs.Clear();

            XtraMessageBox.Show("删除成功");
            // The list is queried again on the same page index after the delete.
            _AsyncQuery.run();
        }

        /// <summary>
        /// 异步导入
        /// </summary>
        private void AsyncImport()
        {
            try
            {
                // Only a positive count from InsertList counts as success; zero sets the failure
                // message.
                if (_ClientScale.InsertList(_ListImportScale) > 0)
                {
                    _AsyncErrMsg = string.Empty;
                }
                else
                {
                    _AsyncErrMsg = "导入数据失败";
                }
            }
            catch (Exception ex)
            {
                _AsyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 异步后续处理导入
        /// </summary>
        private void AsyncAfterImport()
        {
            // The count is read for the message before the list is cleared. The list is cleared
            // and set to null whether or not the import succeeded.
            if (FunctionClass.ShowErrMsg(_AsyncErrMsg))
            {
                XtraMessageBox.Show("导入数据成功,共导入" + _ListImportScale.Count.ToString() + "条数据");
                _AsyncQuery.run();
            }

            _ListImportScale.Clear();
            _ListImportScale = null;
        }

        /// <summary>
        /// 查询按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonQuery_Click(object sender, EventArgs e)
        {
            // A new filter can yield fewer pages, so the query restarts from page 1.
            _Index = 1;
            _AsyncQuery.run();
        }

        /// <summary>
        /// 新增按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonNew_Click(object sender, EventArgs e)
        {
            // Passing null for the record starts the dialog in add mode; a new query runs only
            // when the dialog returns OK.
            FormPerformanceScaleEdit t_FormDialog = new FormPerformanceScaleEdit(
                _ClientScale,
                null,
                _ListScheme,
                _ListStandard,
                _MaxID,
                this);
            if (t_FormDialog.ShowDialog() == DialogResult.OK)
            {
                _AsyncQuery.run();
            }
        }

        /// <summary>
        /// 修改按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_Click(object sender, EventArgs e)
        {
            // 取得选中行
            int[] t_SelectRows = _ucPaging.gridView.GetSelectedRows();
            // Zero or several selected rows are rejected, since the dialog edits a single record.
            if (t_SelectRows.Length != 1)
            {
                XtraMessageBox.Show("请选择一行要修改的数据!");
                return;
            }

            // 取得选中行的数据
            DataRow t_RowStandard = _ucPaging.gridView.GetDataRow(t_SelectRows[0]);

            if (t_RowStandard != null)
            {
                // The record is taken from _ListScale, the current page's entities, by parsing the
                // hidden 编号 text. No dialog opens if the ID is not found there.
                IList<PerformanceScale> t_ListScale = _ListScale.Where(o => o.ID == int.Parse(t_RowStandard["编号"].ToString())).ToList<PerformanceScale>();
                if (t_ListScale != null && t_ListScale.Count > 0)
                {
                    FormPerformanceScaleEdit t_FormDialog = new FormPerformanceScaleEdit(
                        _ClientScale,
                        t_ListScale[0],
                        _ListScheme,
                        _ListStandard,
                        _MaxID,
                        this);
                    if (t_FormDialog.ShowDialog() == DialogResult.OK)
                    {
                        _AsyncQuery.run();
                    }
                }
            }
        }

        /// <summary>
        /// 删除按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonDel_Click(object sender, EventArgs e)
        {
            // 取得选中行
            int[] t_SelectRows = _ucPaging.gridView.GetSelectedRows();
            if (t_SelectRows.Length < 1)
            {
                XtraMessageBox.Show("请选择要删除的数据!");
                return;
            }

            _BuilderIDs.Clear();
            // Each selected row handle is turned into its DataRow, and its ID is appended followed
            // by a comma, e.g. rows with IDs 3 and 7 give "3,7,".
            for (int i = 0; i < t_SelectRows.Length; i++)
            {
                DataRow t_RowGroup = _ucPaging.gridView.GetDataRow(t_SelectRows[i]);
                if (t_RowGroup != null)
                {
                    _BuilderIDs.Append(t_RowGroup["编号"].ToString());
                    _BuilderIDs.Append(",");
                }
            }

            if (_BuilderIDs.Length > 0)
            {
                _AsyncDelete.run();
            }
        }

        /// <summary>
        /// 导入按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonLoadIn_Click(object sender, EventArgs e)
        {
            string t_FilePath = FunctionClass.ShowImportDialog();
            // An empty or whitespace path means the dialog was cancelled, and nothing happens.
            if (string.IsNullOrWhiteSpace(t_FilePath.Trim()) == false)
            {
                DataSet t_DataSet = FunctionClass.ImportFromExcel(t_FilePath);
                if (t_DataSet != null && t_DataSet.Tables.Count > 0)
                {
                    // The list is filled row by row, so its count at the moment of failure tells
                    // which sheet row failed.
                    _ListImportScale = new List<PerformanceScale>();

                    PerformanceScale t_Scale;
                    try
                    {
                    foreach (DataRow t_Row in t_DataSet.Tables[0].Rows)
                    {
                        t_Scale = new PerformanceScale();
                        t_Scale.Standard = new PerformanceStandard();

                        // The period text in the sheet is converted to a period value through
                        // FunctionClass.GetPeriodValue.
                        t_Scale.Period = FunctionClass.GetPeriodValue(t_Row["周期"].ToString());
                        // The sheet must have columns with exactly these names. A missing column or a
                        // cell that fails int.Parse or decimal.Parse stops the import before anything
                        // is sent, and its row is shown.
                        t_Scale.Standard.ID = int.Parse(t_Row["标准值编号"].ToString());
                        t_Scale.MinValue = decimal.Parse(t_Row["最小值"].ToString());
                        t_Scale.MaxValue = decimal.Parse(t_Row["最大值"].ToString());
                        t_Scale.ResultValue = decimal.Parse(t_Row["考核值"].ToString());
                        t_Scale.Remark = t_Row["备注"].ToString();

                        // Department, user and insert time come from the current session and
                        // clock, not from the sheet.
                        t_Scale.Dept = new Department();
                        t_Scale.Dept.ID = UserAuth.deptID.Value;
                        t_Scale.UserID = UserAuth.userID.Value;
                        t_Scale.InsertTime = DateTime.Now;
                        _ListImportScale.Add(t_Scale);
                    }
                    }
                    catch (Exception ex)
                    {
                        // The sheet's first row holds the column names, so the failed row is the
                        // count of rows read plus 2.
                        XtraMessageBox.Show("第" + (_ListImportScale.Count + 2) + "行数据有误:" + ex.Message);
                        _ListImportScale = null;
                        return;
                    }

                    // A sheet with a header but no data rows ends here with a message and sends no
                    // service request.
                    if (_ListImportScale.Count > 0)
                    {
                        _AsyncImport.run();
                    }
                    else
                    {
                        _ListImportScale = null;
                        XtraMessageBox.Show("没有要导入的数据!");
                    }
                }
                else
                {
                    // This message is shown when ImportFromExcel returns null or a DataSet with no
                    // tables.
                    XtraMessageBox.Show("没有数据被导入,请检查Excel文件格式!");
                }
            }
        }

        /// <summary>
        /// 导出按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonLoadOut_Click(object sender, EventArgs e)
        {
            string t_FilePath = FunctionClass.ShowExportDialog("生产指标考核值");
            if (string.IsNullOrWhiteSpace(t_FilePath.Trim()) == false)
            {
                IList<DevExpress.XtraGrid.Columns.GridColumn> t_ListColumns = new List<DevExpress.XtraGrid.Columns.GridColumn>();
                // Collects the hidden columns, i.e. the three ID columns hidden in
                // AsyncAfterQuery, and passes them to ExportToExcel together with the paging grid.
                foreach (DevExpress.XtraGrid.Columns.GridColumn t_Column in _ucPaging.gridView.Columns)
                {
                    if (t_Column.Visible == false)
                    {
                        t_ListColumns.Add(t_Column);
                    }
                }

                FunctionClass.ExportToExcel(t_FilePath, _ucPaging, t_ListColumns);
                FunctionClass.OpenFile(t_FilePath);
            }
        }

        /// <summary>
        /// 刷新按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            // InitData reloads the scheme combo, standards and max ID, and a fresh query is
            // started alongside it through its own Async object.
            InitData();
            _AsyncQuery.run();
        }
    }
}

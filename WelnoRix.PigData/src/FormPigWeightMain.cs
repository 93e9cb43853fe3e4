/*
 * Lists pig weighing records in a paged grid, filtered by pig sty and a weighing time range, and
 * lets the user add, edit, void or open a feed conversion report. Service calls go through three
 * Async objects, each pairing a running handler that fills fields with an afterRunning handler
 * that shows the result or the error. The handlers talk only through shared fields: the page
 * index, total, current ID, record list, grid table and the one error string. The grid keeps
 * hidden ID columns so edit and delete can find the matching record in the current page's list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WelnoRix.PigData.SFeedConversion;
using WelnoRix.Common;
using SharedLibrary;

namespace WelnoRix.PigData
{
    public partial class FormPigWeightMain : XtraUserControl
    {
        #region private
        private Form _formParent = null;
        /// <summary>
        /// One service client is shared by every query, the delete call and the edit dialogs this
        /// control opens.
        /// </summary>
        private SFeedConversionClient _clientFeedConversion = new SFeedConversionClient();
        private ucPaging _ucPaging = new ucPaging();            //分页
        private Async _asyncInitData = null;                    //用于异步获取网络数据，初始化猪舍
        private Async _asyncQuery = null;                       //用于异步获取网络数据，获取称重信息
        private Async _asyncDelete = null;                      //用于异步删除数据

        IList<CmbClass> _listPigSty = null;                     //猪舍数据
        IList<V_PigWeighing> _listPigWeight = null;             //称重数据
        private int _index = 1;                                 //当前页
        private int _total = 0;                                 //总记录数
        /// <summary>
        /// Written by the edit and delete click handlers just before use; AsyncDelete reads it, so
        /// it must be set before _asyncDelete.run().
        /// </summary>
        private int _currID = 0;                                //当前选中行的编号

        DataTable _tablePigWeight = new DataTable();            //称重数据，用于网格显示

        private string _asyncErrMsg = string.Empty;             //异步调用错误信息
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="formParent_">父亲窗口</param>
        public FormPigWeightMain(Form formParent_)
        {
            InitializeComponent();
            // The running handlers build a new _tablePigWeight and read the editors off the
            // UI thread, so DevExpress's cross-thread check is switched off here. Turning it back
            // on would make those background loads raise.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            _formParent = formParent_;
            // InitEvent must come first: InitData and the query below call run() on Async objects
            // that only InitEvent creates.
            InitEvent();
            InitData();

            // The first query starts without waiting for the sty list, so it may run while no sty
            // is checked in the combo.
            _asyncQuery.run();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Every Async gets the parent form, and each one's handlers are wired once here, so
            // later run() calls only repeat the same work.
            _asyncInitData = new Async(_formParent);
            _asyncInitData.running += new Async.Running(AsyncInitData);
            _asyncInitData.afterRunning += new Async.AfterRunning(AsyncAfterInitData);

            _asyncQuery = new Async(_formParent);
            _asyncQuery.running += new Async.Running(AsyncQuery);
            _asyncQuery.afterRunning += new Async.AfterRunning(AsyncAfterQuery);

            _asyncDelete = new Async(_formParent);
            _asyncDelete.running += new Async.Running(AsyncDelete);
            _asyncDelete.afterRunning += new Async.AfterRunning(AsyncAfterDelete);

            _ucPaging.Dock = DockStyle.Fill;
            _ucPaging.turningEvent += new ucPaging.TurningPage(TurningPage);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(PageSizeClick);
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(GridDoubleClick);
            // Multi-select is on, but edit and delete still refuse anything other than exactly one
            // selected row.
            _ucPaging.gridView.OptionsSelection.MultiSelect = true;
            this.panelMain.Controls.Add(_ucPaging);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // The default range runs from 0:00 on the same day one month back to 23:59:59 today,
            // covering both whole days.
            dateWeightBegin.DateTime = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 0:00:00");
            dateWeightEnd.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");

            _tablePigWeight = FormatTable();

            _asyncInitData.run();
        }

        /// <summary>
        /// 网格单击事件
        /// </summary>
        private void GridOnClick()
        {
        }

        /// <summary>
        /// 网格双击事件
        /// </summary>
        private void GridDoubleClick()
        {
            // Double-click reuses the edit button's handler with null event args; the handler
            // reads neither argument.
            buttonEdit_Click(buttonEdit, null);
        }

        /// <summary>
        /// 翻页事件
        /// </summary>
        /// <param name="index_"></param>
        private void TurningPage(int index_)
        {
            _index = index_;
            // Keeps the filters now in the editors and only moves to the requested page.
            _asyncQuery.run();
        }

        /// <summary>
        /// 每页显示记录数发生改变
        /// </summary>
        /// <param name="pageSize_">每页记录数</param>
        private void PageSizeClick(int pageSize_)
        {
            // The page size is stored in UserDataClass, not here, so it also applies to other code
            // that reads _PageSize; the current page index is kept.
            UserDataClass._PageSize = pageSize_;
            _asyncQuery.run();
        }

        /// <summary>
        /// 异步初始化数据
        /// </summary>
        private void AsyncInitData()
        {
            try
            {
                // Uses .Value, so a missing department ID throws and ends up in _asyncErrMsg like
                // a service failure.
                _listPigSty = _clientFeedConversion.GetPigStyCmb(UserAuth.deptID.Value);
            }
            catch (Exception ex)
            {
                _asyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 异步初始化数据之后
        /// </summary>
        private void AsyncAfterInitData()
        {
            // The combo is rebuilt only when ShowErrMsg returns true; clearing first keeps a rerun
            // from doubling the entries.
            if (FunctionClass.ShowErrMsg(_asyncErrMsg))
            {
                comboPigSty.Properties.Items.Clear();
                if (_listPigSty != null && _listPigSty.Count > 0)
                {
                    foreach (CmbClass entity in _listPigSty)
                    {
                        // Each item's value is the sty ID and its text the sty name; all start
                        // unchecked.
                        comboPigSty.Properties.Items.Add(entity.ID, entity.name, System.Windows.Forms.CheckState.Unchecked, true);
                    }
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
                // A fresh table is built before the service calls, so the previous page never
                // lingers and the table bound to the grid is not changed off the UI thread.
                _tablePigWeight = FormatTable();
                // The checked items' string form goes to the service as the sty filter; with
                // nothing checked it is whatever that empty selection yields.
                string strPigPly = comboPigSty.Properties.GetCheckedItems().ToString();
                // The total and the page come from two separate calls with the same filters; the
                // total drives the pager and the list fills the grid.
                _total = _clientFeedConversion.CountWeighing(UserAuth.deptID.Value, dateWeightBegin.DateTime, dateWeightEnd.DateTime, strPigPly, string.Empty);
                _listPigWeight = _clientFeedConversion.QueryWeighing(UserAuth.deptID.Value, dateWeightBegin.DateTime, dateWeightEnd.DateTime, strPigPly, string.Empty, UserDataClass._PageSize, _index);

                if (_listPigWeight != null)
                {
                    DataRow row;
                    // Every .Value here throws on a null field, which aborts the loop and reports
                    // the whole query as failed through _asyncErrMsg.
                    foreach (V_PigWeighing entity in _listPigWeight)
                    {
                        row = _tablePigWeight.NewRow();
                        _tablePigWeight.Rows.Add(row);

                        row["编号"] = entity.ID;
                        row["猪舍编号"] = entity.PigStyID.Value;
                        row["猪群编号"] = entity.PigGroupID.Value;
                        row["猪舍号"] = entity.PigstyNumber;
                        row["猪群号"] = entity.PigGroupNumber;
                        row["猪只数量"] = entity.Amount.Value;
                        row["总重量"] = entity.Weight.Value;
                        // Zero or negative count or weight gives "0.00", which also avoids
                        // dividing by zero; for example 1050 over 8 pigs gives 131.25.
                        if (entity.Amount.Value > 0 && entity.Weight.Value > 0)
                        {
                            row["平均重量"] = Math.Round(entity.Weight.Value / entity.Amount.Value, 2).ToString();
                        }
                        else
                        {
                            row["平均重量"] = "0.00";
                        }
                        row["称重时间"] = entity.OptTime.Value;
                        row["称重类别"] = entity.type;
                        row["备注"] = entity.Remark;
                    }
                }
                // Cleared only after the whole page is built, so AsyncAfterQuery shows the grid
                // only when the query fully succeeded.
                _asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                _asyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 异步查询之后
        /// </summary>
        private void AsyncAfterQuery()
        {
            if (FunctionClass.ShowErrMsg(_asyncErrMsg))
            {
                // The pager gets the fresh table along with total, page size and index to rebuild
                // its page controls.
                _ucPaging.ReloadData(_tablePigWeight, _total, UserDataClass._PageSize, _index);
                // The three ID columns are hidden again after every reload; they stay in the table
                // because edit and delete read 编号 from it.
                _ucPaging.gridView.Columns["编号"].Visible = false;
                _ucPaging.gridView.Columns["猪舍编号"].Visible = false;
                _ucPaging.gridView.Columns["猪群编号"].Visible = false;
            }
        }

        /// <summary>
        /// 异步删除
        /// </summary>
        private void AsyncDelete()
        {
            try
            {
                // A false return from the service is turned into a failure message, the same way
                // an exception is.
                if(_clientFeedConversion.DeleteWeighing(_currID))
                {
                    _asyncErrMsg = string.Empty;
                }
                else
                {
                    _asyncErrMsg = "删除失败";
                }
            }
            catch (Exception ex)
            {
                _asyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 异步删除之后
        /// </summary>
        private void AsyncAfterDelete()
        {
            if (FunctionClass.ShowErrMsg(_asyncErrMsg))
            {
                XtraMessageBox.Show("删除成功");
                // After a delete the same page is queried again, with the same filters and index.
                _asyncQuery.run();
            }
        }

        #region FormEvent

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonQuery_Click(object sender, EventArgs e)
        {
            // A new search always returns to the first page, since the old index may be past the
            // end of the new results.
            _index = 1;
            _asyncQuery.run();
        }

        /// <summary>
        /// 新增按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            // Passing null as the record opens the dialog for a new entry; the grid reloads only
            // when it returns OK.
            FormPigWeightEdit form = new FormPigWeightEdit(_clientFeedConversion, null, _listPigSty);
            if (form.ShowDialog() == DialogResult.OK)
            {
                _asyncQuery.run();
            }
        }

        /// <summary>
        /// 修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            int[] selectRows = _ucPaging.gridView.GetSelectedRows();
            if (selectRows.Length != 1)
            {
                XtraMessageBox.Show("请选择一行要修改的数据!");
                return;
            }
            DataRow row = _ucPaging.gridView.GetDataRow(selectRows[0]);
            if (row != null)
            {
                // Every column is a string, so the ID is parsed back from text.
                _currID = int.Parse(row["编号"].ToString());
                // Rows with an ID of zero or less are refused, with the message that only 称重
                // records can be changed.
                if (_currID > 0)
                {
                    // The record is looked up in the current page's list, which matches the grid
                    // because both come from the same query.
                    IList<V_PigWeighing> listTmp = _listPigWeight.Where(o => o.ID == _currID).ToList();
                    if (listTmp != null && listTmp.Count > 0)
                    {
                        FormPigWeightEdit form = new FormPigWeightEdit(_clientFeedConversion, listTmp[0], _listPigSty);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            _asyncQuery.run();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("只能修改类别为[称重]的记录");
                }
            }
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int[] selectRows = _ucPaging.gridView.GetSelectedRows();
            if (selectRows.Length != 1)
            {
                XtraMessageBox.Show("请选择一行要删除的数据!");
                return;
            }
            DataRow row = _ucPaging.gridView.GetDataRow(selectRows[0]);
            if (row != null)
            {
                _currID = int.Parse(row["编号"].ToString());
                if (_currID > 0)
                {
                    // The delete starts with no confirmation prompt once one row with a positive
                    // ID is selected.
                    _asyncDelete.run();
                }
                else
                {
                    XtraMessageBox.Show("只能删除类别为[称重]的记录");
                }
            }
        }
        #endregion

        #region 功能函数
        /// <summary>
        /// 格式化称重表，用于网格显示
        /// </summary>
        /// <returns>返回称重表</returns>
        private DataTable FormatTable()
        {
            // Columns added by name alone are string columns, so every cell holds text, which is
            // why the ID is later parsed with int.Parse.
            DataTable tableTmp = new DataTable()
            {
                Columns ={
                    {"编号"}
                    ,{"猪舍编号"}
                    ,{"猪群编号"}
                    ,{"猪舍号"}
                    ,{"猪群号"}
                    ,{"猪只数量"}
                    ,{"总重量"}
                    ,{"平均重量"}
                    ,{"称重时间"}
                    ,{"称重类别"}
                    ,{"备注"}
                }
            };
            return tableTmp;
        }
        #endregion

        private void buttonCal_Click(object sender, EventArgs e)
        {
            FormReportMain form = new FormReportMain();
            // The report host is given this control's position and size, so it opens over the same
            // area.
            form.Left = this.Left;
            form.Top = this.Top;
            form.Width = this.Width;
            form.Height = this.Height;

            // The report control is docked to fill the host and shown modally; nothing here
            // reloads when it closes.
            FormPigWeightReport _formReport = new FormPigWeightReport(_formParent);
            _formReport.Dock = DockStyle.Fill;
            form.Controls.Add(_formReport);

            form.ShowDialog();
        }
    }
}

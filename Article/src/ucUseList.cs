/*
 * Shows the department's stock-in and stock-out records in a paged grid, with a totals row,
 * filtered by name, use, supplier and date range or by an advanced condition, and offers edit,
 * delete, stock-in, stock-out and export. The constructor creates three Async helpers, and init
 * attaches a running handler, which calls the article service, and an afterRunning handler, which
 * updates controls, to each of them. Query turns the date pickers into sDate and eDate, then runs
 * _Async: its running handler fills _ucPaging.dt, and its afterRunning handler reloads the grid.
 * _isAdvance chooses between the filter fields and _queryCondition. Page turns, page-size changes
 * and refreshes after dialogs reuse whichever mode was last set. Delete stores indexID, runs
 * _AsyncStockDelete, and reads errorMsg when it completes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;
using System.Linq;
using System.Threading;
using DevExpress.XtraGrid.Columns;
namespace Article
{
    /// <summary>
    /// 物品出入库记录
    /// </summary>
    public partial class ucUseList : DevExpress.XtraEditors.XtraUserControl
    {
        #region 私有变量
        /// <summary>
        /// 后台方法初始化
        /// </summary>
        private SharedLibrary.Async _Async;
        /// <summary>
        /// 初始化
        /// </summary>
        private SharedLibrary.Async _AsyncInit;
        /// <summary>
        /// 库存物品删除
        /// </summary>
        private SharedLibrary.Async _AsyncStockDelete=null;
        
        /// <summary>
        /// 服务客户端
        /// </summary>
        private Article.SArticle.SArticleClient _ArticleClient = new SArticle.SArticleClient();
        /// <summary>
        /// 分页
        /// </summary>
        private SharedLibrary.ucPaging _ucPaging = new SharedLibrary.ucPaging();
        /// <summary>
        /// 开始时间
        /// </summary>
        private string sDate = "";
        /// <summary>
        /// 结束时间
        /// </summary>
        private string eDate = "";
        /// <summary>
        /// 错误信息
        /// </summary>
        private string errorMsg = "";
        /// <summary>
        /// 标题
        /// </summary>
        private string title = "";
        /// <summary>
        /// 物品编号
        /// </summary>
        private int indexID = 0;
        /// <summary>
        /// 物品名称
        /// </summary>
        private List<SArticle.CmbClass> CmbClass_Article = new List<SArticle.CmbClass>();
        /// <summary>
        /// 供应商
        /// </summary>
        private List<SArticle.CmbClass> CmbClass_Supply = new List<SArticle.CmbClass>();
        /// <summary>
        /// 根据名称搜索线程
        /// </summary>
        private Thread t_Running;

        /// <summary>
        /// 是否高级查询
        /// </summary>
        private bool _isAdvance = false;
        /// <summary>
        /// 高级查询条件
        /// </summary>
        private SArticle.QueryArticleStock _queryCondition = null;
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ucUseList(Form form)
        {
            // InitializeComponent must come first, because init writes the date pickers and adds
            // the paging grid into panelControl_grid.
            InitializeComponent();
            title = form.Text;
            //后台方法初始化
            _Async = new Async(form);
            // Each helper gets its own handler pair in init: _Async runs queries, _AsyncInit loads
            // the combo lists and _AsyncStockDelete deletes records.
            _AsyncInit = new Async(form);
            _AsyncStockDelete = new Async(form);

            // init also starts the combo-list load, so that load is already running when the Load
            // event fires the first query.
            init();

            // Edit is enabled only when "stock_change" is found in the user's right codes, since
            // IndexOf returns -1 when it is absent.
            if (UserAuth.rightCodeList.IndexOf("stock_change") > -1)
            {
                this.buttonEdit.Enabled = true;
            }
            else
            {
                this.buttonEdit.Enabled = false;
            }

            // Delete is gated the same way, on "stock_delete".
            if (UserAuth.rightCodeList.IndexOf("stock_delete") > -1)
            {
                this.buttonDelete.Enabled = true;
            }
            else
            {
                this.buttonDelete.Enabled = false;
            }

        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 界面加载
        /// </summary>
        private void ucArticleList_Load(object sender, EventArgs e)
        {
            // The first query uses the default range that init set, from one month ago to today.
            Query();
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void buttonQuery_Click(object sender, EventArgs e)
        {
            // Clearing advanced mode makes later page turns and refreshes use the filter fields
            // again instead of the last advanced condition.
            _isAdvance = false;
            Query();
        }


        /// <summary>
        /// 入库
        /// </summary>
        private void buttonStockIn_Click(object sender, EventArgs e)
        {
            fmInstock _fmInstock = new fmInstock();
            if (_fmInstock.ShowDialog()==DialogResult.OK)
            {
                // Moving the end date to now keeps the record just added inside the range. Query
                // then widens that date to the end of today.
                dateEndTime.EditValue = DateTime.Now;
                Query();
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Row 2 of FileOperations.exportData supplies both dialog arguments here and the
            // export format below. An empty file name ends the method without writing anything.
            string filename = FileOperations.ShowSaveFileDialog("物品出入库记录", FileOperations.exportData.GetValue(2, 0).ToString(), FileOperations.exportData.GetValue(2, 1).ToString());
            if (filename == string.Empty)
                return;
            // Exports the grid view, which holds only the current page plus its 合计 row.
            FileOperations.ExportToEx(filename, FileOperations.exportData.GetValue(2, 2).ToString(), _ucPaging.gridView);
            FileOperations.OpenFile(filename);
        }
        /// <summary>
        ///双击
        /// </summary>
        private void doubleClick()
        {
            // Shared by the grid's double-click and the Edit button. It needs exactly one selected
            // row.
            int[] selectRows = _ucPaging.gridView.GetSelectedRows();
            if (selectRows.Length != 1)
            {
                XtraMessageBox.Show("选中一项需要修改的数据");
                return;
            }
            System.Data.DataRow dr = (System.Data.DataRow)_ucPaging.gridView.GetDataRow(selectRows[0]);
            // Column 4 is 操作类型, so the edit form receives "出库" or "入库" as built in
            // _Async_running_Query.
            fmUseEdit _fmUseEdit = new fmUseEdit(dr,dr[4].ToString());
            
            if (_fmUseEdit.ShowDialog()==DialogResult.OK)
            {
                // Refreshing only on OK leaves the grid unchanged when the edit form is cancelled.
                Query();
            }
        }
        /// <summary>
        /// The index argument is not needed, because Query reads _ucPaging.index and pageSize
        /// directly.
        /// </summary>
        private void turningPage(int index)
        {
            Query();
        }
        /// <summary>
        /// Same as turningPage: the running handler reads the new size from _ucPaging.pageSize.
        /// </summary>
        private void pageSizeClick(int pageSize)
        {
            Query();
        }
        #endregion

        #region 自定义方法

        /// <summary>
        /// 初始化
        /// </summary>
        private void init()
        {
            // The default window runs from the same day last month to today, and Query widens both
            // ends to whole days.
            dateBeginTime.EditValue = DateTime.Now.AddMonths(-1);
            dateEndTime.EditValue = DateTime.Now;

            _ucPaging.Dock = DockStyle.Fill;
            // Filling the grid panel puts the paging control under the filter panel that is docked
            // to the top.
            panelControl_grid.Controls.Add(_ucPaging);

            //翻页
            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            //双击事件
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(doubleClick);
            //分页大小改变
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);

            //后台方法初始化
            //查询
            _Async.running += new Async.Running(_Async_running_Query);
            // Query handlers: the running handler builds the table and the afterRunning handler
            // rebinds the grid.
            _Async.afterRunning += new Async.AfterRunning(_Async_afterRunning_Query);
            //库存删除
            _AsyncStockDelete.running += new Async.Running(_Async_running_StockDelete);
            // Delete handlers talk through the indexID and errorMsg fields.
            _AsyncStockDelete.afterRunning += new Async.AfterRunning(_Async_afterRunning_StockDelete);
            //下拉列表初始化
            _AsyncInit.running += new Async.Running(_Async_running_Init);
            _AsyncInit.afterRunning += new Async.AfterRunning(_Async_afterRunning_Init);
            // At this point comboName is still empty, so the name search is sent an empty string.
            _AsyncInit.run();
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void Query()
        {
            // Each end becomes a whole day: the begin text becomes "yyyy-MM-dd 0:00:00.000" and
            // the end text becomes "yyyy-MM-dd 23:59:59.999", so records from the entire end day
            // match.
            sDate = Convert.ToDateTime(dateBeginTime.Text).ToString("yyyy-MM-dd") + " 0:00:00.000";
            eDate = Convert.ToDateTime(dateEndTime.Text).ToString("yyyy-MM-dd") + " 23:59:59.999";
            // The query handler reads sDate and eDate, so they must be set before this call.
            _Async.run();
            
        }

        #region 下拉列表初始化

        private void _Async_running_Init()
        {
            try
            {
                // Names are matched against the current comboName text. On an exception the
                // message is shown and the lists keep their earlier contents, so the after-handler
                // still adds the blank item.
                CmbClass_Article = _ArticleClient.AttrGetCmbByName(UserAuth.deptID.Value, string.Empty, comboName.Text.Trim()).ToList<SArticle.CmbClass>();
                CmbClass_Supply = _ArticleClient.SuppGetCmb(UserAuth.deptID.Value).ToList<SArticle.CmbClass>();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void _Async_afterRunning_Init()
        {
            //物品
            comboName.Properties.Items.Clear();
            // A blank item with ID 0 goes first, so choosing it gives empty text to the query
            // filters.
            comboName.Properties.Items.Add(new CmbInfo(0, string.Empty));
            foreach (SArticle.CmbClass cmbinfo in CmbClass_Article)
            {
                comboName.Properties.Items.Add(new CmbInfo(cmbinfo.ID, cmbinfo.name));
            }
            // A count of 1 means the service returned no names, so only the blank item remains and
            // it is selected.
            if (comboName.Properties.Items.Count == 1)
            {
                comboName.SelectedIndex = 0;
            }

            //供应商
            comboSupply.Properties.Items.Clear();
            comboSupply.Properties.Items.Add(new CmbInfo(0, string.Empty));
            foreach (SArticle.CmbClass cmbinfo in CmbClass_Supply)
            {
                comboSupply.Properties.Items.Add(new CmbInfo(cmbinfo.ID, cmbinfo.name));
            }

            // The supplier combo always starts on the blank entry.
            comboSupply.SelectedIndex = 0;
        }
        #endregion

        #region 查询
        private void _Async_running_Query()
        {
            try
            {
                SArticle.V_ArticleStock[] _ArticleStock = null;
                // The basic mode passes the trimmed text of the four filter controls plus the date
                // bounds.
                if (!_isAdvance)
                {
                    // The count is fetched before the page. A page size of 0 is replaced by the
                    // total, so one page holds every match; for example, a total of 37 gives a
                    // page size of 37.
                    _ucPaging.total = _ArticleClient.StockGetLogDetailCount(UserAuth.deptID.Value, comboName.Text.Trim(), textUse.Text.Trim(), comboSupply.Text.Trim(), sDate, eDate);
                    if(_ucPaging.pageSize ==0)
                    {
                        _ucPaging.pageSize = _ucPaging.total;
                    }
                    _ArticleStock = _ArticleClient.StockQueryLogDetailByPage(UserAuth.deptID.Value, comboName.Text.Trim(), textUse.Text.Trim(), comboSupply.Text.Trim(), sDate, eDate, _ucPaging.pageSize, _ucPaging.index);
                }
                else
                {
                    // The advanced mode uses the condition stored by buttonAdvance_Click, with the
                    // same rule for a page size of 0.
                    _ucPaging.total = _ArticleClient.StockGetUseAdvance(_queryCondition);
                    if (_ucPaging.pageSize == 0)
                    {
                        _ucPaging.pageSize = _ucPaging.total;
                    }
                    _ArticleStock = _ArticleClient.StockQueryUseAdvance(_queryCondition, _ucPaging.pageSize, _ucPaging.index);
                }
                
                // The table is rebuilt on every run. Column order matters: ID at index 0 is hidden
                // in the grid and read back by delete, and index 4 is passed to the edit form.
                _ucPaging.dt = new DataTable();
                _ucPaging.dt.Columns.Add("ID");
                _ucPaging.dt.Columns.Add("批次");
                _ucPaging.dt.Columns.Add("物品名称");
                _ucPaging.dt.Columns.Add("单位");
                _ucPaging.dt.Columns.Add("操作类型");
                _ucPaging.dt.Columns.Add("物品类型");
                _ucPaging.dt.Columns.Add("规格");
                _ucPaging.dt.Columns.Add("数量");
                _ucPaging.dt.Columns.Add("剩余");
                _ucPaging.dt.Columns.Add("单价");
                _ucPaging.dt.Columns.Add("金额");
                _ucPaging.dt.Columns.Add("供应商");
                _ucPaging.dt.Columns.Add("时间");
                _ucPaging.dt.Columns.Add("使用对象");
                _ucPaging.dt.Columns.Add("备注");
                _ucPaging.dt.Columns.Add("补录");
                if (_ArticleStock != null)
                {
                    // iam sums the quantities and iam2 sums the rounded amounts of the rows on
                    // this page only.
                    decimal iam = decimal.Parse("0.00");
                    decimal iam2 = decimal.Parse("0.00");
                    foreach (SArticle.V_ArticleStock _ArticleStockInfo in _ArticleStock)
                    {
                        DataRow dr = _ucPaging.dt.NewRow();
                        dr["ID"] = _ArticleStockInfo.ID;
                        dr["批次"] = _ArticleStockInfo.batchName;
                        dr["物品名称"] = _ArticleStockInfo.articleName;
                        dr["单位"] = _ArticleStockInfo.articleUnitName;
                        // A negative createType is labelled 出库 and anything else 入库.
                        dr["操作类型"] = _ArticleStockInfo.createType.Value < 0 ? "出库" : "入库";
                        dr["物品类型"] = PublicMethod.createType(_ArticleStockInfo.createType.Value, _ArticleStockInfo.parentID.Value);
                        dr["规格"] = _ArticleStockInfo.articleModel;
                        if (_ArticleStockInfo.amount.HasValue)
                        {
                            iam += _ArticleStockInfo.amount.Value;
                        }
                        dr["数量"] = _ArticleStockInfo.amount;
                        // The remaining quantity is shown only for createType 0 or above, which
                        // are the 入库 rows. 出库 rows show "-".
                        dr["剩余"] = _ArticleStockInfo.createType.Value > -1 ? _ArticleStockInfo.remain.ToString() : "-";
                        dr["单价"] = _ArticleStockInfo.unitPrice;
                        if (_ArticleStockInfo.unitPrice.HasValue && _ArticleStockInfo.amount.HasValue)
                        {
                            // Rounding away from zero turns 1.005 into 1.01, where banker's
                            // rounding would give 1.00. The total adds the rounded figure back
                            // from the cell, so it matches the rows.
                            dr["金额"] = Math.Round(_ArticleStockInfo.unitPrice.Value * _ArticleStockInfo.amount.Value, 2, MidpointRounding.AwayFromZero);
                            iam2 += decimal.Parse(dr["金额"].ToString());
                        }
                        else
                        {
                            // When price or quantity is missing, the row shows 0.00 and adds
                            // nothing to iam2.
                            dr["金额"] = "0.00";
                        }
                        dr["供应商"] = _ArticleStockInfo.suppName;
                        dr["时间"] = _ArticleStockInfo.optTime;
                        dr["使用对象"] = _ArticleStockInfo.useName;
                        dr["备注"] = _ArticleStockInfo.remark;
                        // An isAdvit value of 0 shows "-"; any other value shows 补录.
                        dr["补录"] = _ArticleStockInfo.isAddit.Value == 0 ? "-" : "补录";
                        _ucPaging.dt.Rows.Add(dr);
                    }
                    // The totals row is added only when the service returned an array. It has an
                    // empty ID, which delete checks for to refuse it.
                    DataRow dr1 = _ucPaging.dt.NewRow();
                    dr1["批次"] = "合计";
                    dr1["数量"] = iam;
                    dr1["金额"] = iam2;
                    _ucPaging.dt.Rows.Add(dr1);
                }
            }
            catch (Exception ex)
            {
                // The error text is shown, and the after-handler still rebinds whatever dt now
                // holds.
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void _Async_afterRunning_Query()
        {
            // The ID column is hidden after every rebind, so each row keeps its key without
            // showing it. The count check keeps an empty grid from being indexed.
            _ucPaging.ReloadData();
            if (_ucPaging.gridView.Columns.Count > 0)
            {
                _ucPaging.gridView.Columns[0].Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// 库存删除 完成后执行
        /// </summary>
        private void _Async_afterRunning_StockDelete()
        {
            // A success sets errorMsg to null, which passes IsNullOrEmpty and refreshes the grid.
            // A failure shows the stored message instead.
            if (String.IsNullOrEmpty(this.errorMsg))
            {
                Query();
            }
            else
            {
                XtraMessageBox.Show(this.errorMsg);
            }
        }

        /// <summary>
        /// 库存删除
        /// </summary>
        private void _Async_running_StockDelete()
        {
            try
            {
                // indexID was set by buttonDelete_Click just before this handler was run.
                this._ArticleClient.StockDelete(this.indexID);
                this.errorMsg = null;
            }
            catch (Exception ex)
            {
                this.errorMsg = ex.Message;
            }
        }




        /// <summary>
        /// 获取Excel数据
        /// </summary>
        private DataSet GetDataFromExcelWithAppointSheetName(string Path)
        {
            // Opens the workbook through the Jet OLE DB provider and fills a DataSet with the rows
            // of its first listed sheet.
            string strConn;

            //2003
            strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";Extended Properties=Excel 8.0;";

            OleDbConnection Conn = new OleDbConnection(strConn);

            //获取Excel所有表名
            Conn.Open();

            // The restriction array follows catalog, schema, table name, table type, so only
            // entries of type "Table" are returned.
            DataTable sheetNames = Conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new Object[] { null, null, null, "Table" });

            string[] lstTableName = new string[sheetNames.Rows.Count];

            for (int i = 0; i < sheetNames.Rows.Count; i++)
            {
                lstTableName[i] = sheetNames.Rows[i]["TABLE_NAME"].ToString();
            }

            DataSet ds = new DataSet();

            //查询指定sheet

            string _strsql = "select * from[" + lstTableName[0].Replace("]", "]]") + "]";

            OleDbDataAdapter dr = new OleDbDataAdapter(_strsql, Conn);

            dr.Fill(ds);

            return ds;

        }

        /// <summary>
        /// 出库
        /// </summary>
        private void buttonStockOut_Click(object sender, EventArgs e)
        {
            fmOutstock _fmOutstock = new fmOutstock();
            if (_fmOutstock.ShowDialog() == DialogResult.OK)
            {
                // Same as after stock-in: extend the end date to now so the new record is listed.
                dateEndTime.EditValue = DateTime.Now;
                Query();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // The test below rejects both multiple selections and the 合计 row, whose ID cell is
            // empty.
            int[] selectRows = _ucPaging.gridView.GetSelectedRows();
            // the 合计 row has no ID and is not a record
            if (selectRows.Length != 1 || _ucPaging.gridView.GetDataRow(selectRows[0])[0].ToString() == "")
            {
                XtraMessageBox.Show("选中一项需要删除的数据");
                return;
            }
            DataRow dr = _ucPaging.gridView.GetDataRow(selectRows[0]);
            if (XtraMessageBox.Show("将要删除该记录", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Column 0 holds the record ID, which the delete handler reads from indexID.
                this.indexID = int.Parse(dr[0].ToString());
                this._AsyncStockDelete.run();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            doubleClick();
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void buttonAdvance_Click(object sender, EventArgs e)
        {
            // On OK the dialog's condition is stored and _Async is run directly, skipping Query,
            // so sDate and eDate are left untouched.
            fmUseQuery _fmUseQuery = new fmUseQuery();
            if (_fmUseQuery.ShowDialog() == DialogResult.OK)
            {
                _isAdvance = true;
                _queryCondition = _fmUseQuery._queryCondition;
                _Async.run();
            }
        }
        /// <summary>
        /// 根据名称搜索
        /// </summary>
        private void comboName_EditValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means the typed text matches no list item, and only then is a
            // search started. Aborting the previous thread leaves only the latest text pending.
            if (comboName.SelectedIndex == -1)
            {
                try
                {
                    if (t_Running != null)
                    {
                        t_Running.Abort();
                    }
                    t_Running = new Thread(new ThreadStart(this.tmr_Elapsed));
                    t_Running.Start();
                }
                catch (Exception)
                {

                }
            }
        }
        private void tmr_Elapsed()
        {
            try
            {
                // The one-second pause means a search reaches the service only after typing stops.
                // A keystroke during the pause aborts this thread first.
                Thread.Sleep(1000);
                // Invoke reads the text on the control's thread, and BeginInvoke below rebuilds
                // the list there too. The rebuild mirrors _Async_afterRunning_Init, including the
                // blank first item.
                string name = (string)this.Invoke(new Func<string>(() => comboName.Text.Trim()));
                CmbClass_Article = _ArticleClient.AttrGetCmbByName(UserAuth.deptID.Value, string.Empty, name).ToList<SArticle.CmbClass>();
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    comboName.Properties.Items.Clear();
                    comboName.Properties.Items.Add(new CmbInfo(0, string.Empty));
                    foreach (SArticle.CmbClass cmbinfo in CmbClass_Article)
                    {
                        comboName.Properties.Items.Add(new CmbInfo(cmbinfo.ID, cmbinfo.name));
                    }
                    if (comboName.Properties.Items.Count == 1)
                    {
                        comboName.SelectedIndex = 0;
                    }
                }));
            }
            catch (Exception)
            {

            }
        }

        #endregion
    }
}

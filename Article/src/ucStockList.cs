/*
 * Shows the department's remaining stock in a grid and launches the stock dialogs and Excel
 * import/export from it. On Load, init wires three Async helpers and starts only the item-type
 * fetch. Its afterRunning fills the checked type list and calls Query, whose afterRunning binds
 * the new DataTable to the grid. Each running handler calls the service and leaves its result in a
 * field (_dt, CmbClass_ArticleType, CmbClass_Article), which the matching afterRunning moves into
 * a control. Query copies the filters into inArticleTypeID and inArticle before run, and the stock
 * handler reads only those fields. Typing in the name combo starts a thread that refreshes the
 * name suggestions through the same CmbClass_Article field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.ServiceModel;
using SharedLibrary;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace Article
{
    public partial class ucStockList : DevExpress.XtraEditors.XtraUserControl
    {
        private int _pageSize = 20;
        private int _index = 1;
        /// <summary>
        /// Set by the stock query to the number of returned records; the summary row is not
        /// counted.
        /// </summary>
        private int _total = 0;

        private DataTable _dt = new DataTable();
        private SArticle.SArticleClient _ArticleClient = new SArticle.SArticleClient();

        /// <summary>
        /// Host form's caption; any item type whose name occurs in it starts out checked.
        /// </summary>
        private String title = "";

        List<SArticle.CmbClass> CmbClass_ArticleType = new List<SArticle.CmbClass>();
        /// <summary>
        /// Holds the checked type values as the string GetCheckedItems().ToString() produces; it is
        /// passed unchanged to the service calls.
        /// </summary>
        private string inArticleTypeID = "0";

        List<SArticle.CmbClass> CmbClass_Article = new List<SArticle.CmbClass>();

        /// <summary>
        /// Query helper; its running and afterRunning handlers are attached in init.
        /// </summary>
        private Async _Async;
        private Async _AsyncArticleType;
        private Async _AsyncArticle;

        /// <summary>
        /// form must be non-null: its Text is read here and all three Async helpers are created
        /// with it.
        /// </summary>
        public ucStockList(Form form)
        {
            InitializeComponent();

            title = form.Text;

            _Async = new Async(form);
            _AsyncArticleType = new Async(form);
            _AsyncArticle = new Async(form);
        }

        private void ucArticleList_Load(object sender, EventArgs e)
        {
            // Handlers are attached on Load, not in the constructor, so nothing runs before the
            // control is shown.
            init();
        }

        private void simpleButton_query_Click(object sender, EventArgs e)
        {
            // Resets the page index before a user-started query.
            _index = 1;
            Query();
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            fmInstock _fmInstock = new fmInstock();
            if (_fmInstock.ShowDialog() == DialogResult.OK)
            {
                // The grid is refreshed only when the in-stock dialog returns OK.
                Query();
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Row 2 of FileOperations.exportData supplies the second and third dialog arguments
            // here and the export's format argument below; an empty result means the user
            // cancelled.
            string _fileName = FileOperations.ShowSaveFileDialog("物品库存", FileOperations.exportData.GetValue(2, 0).ToString(), FileOperations.exportData.GetValue(2, 1).ToString());
            if (_fileName != string.Empty)
            {
               
                FileOperations.ExportToEx(_fileName, FileOperations.exportData.GetValue(2, 2).ToString(), gridViewArticle);
                FileOperations.OpenFile(_fileName);
            }
        }

        private string inWareHouse;
        private string inArticle;

        private void checkedComboBoxEdit_articleType_EditValueChanged(object sender, EventArgs e)
        {
            // Each change of checked types reloads the name suggestions, but only when the
            // checked-items string is non-empty.
            inArticleTypeID = checkedComboBoxEdit_articleType.Properties.GetCheckedItems().ToString();
            if (!string.IsNullOrEmpty(inArticleTypeID))
            {
                _AsyncArticle.run();
            }
        }

        private void init()
        {
            // init runs once per Load; running it again would attach every handler a second time.
            _Async.running += new Async.Running(_Async_running_Query);
            _Async.afterRunning += new Async.AfterRunning(_Async_afterRunning_Query);

            _AsyncArticleType.running += new Async.Running(_Async_running_ArticleType);
            _AsyncArticleType.afterRunning += new Async.AfterRunning(_Async_afterRunning_ArticleType);

            _AsyncArticle.running += new Async.Running(_Async_running_Article);
            _AsyncArticle.afterRunning += new Async.AfterRunning(_Async_afterRunning_Article);

            // Only the type load starts here; the first stock query follows from its afterRunning.
            _AsyncArticleType.run();
        }

        private void Query()
        {
            // Filters are copied from the controls now, because the running handler reads only
            // these fields.
            inArticleTypeID = checkedComboBoxEdit_articleType.Properties.GetCheckedItems().ToString();
            inArticle = comboArticleName.Text.Trim();
            _Async.run();
        }

        private void _Async_running_ArticleType()
        {
            try
            {
                // If the call or deptID.Value throws, the message is shown and the list keeps its
                // previous contents, so afterRunning still runs with that list.
                CmbClass_ArticleType = _ArticleClient.TypeGetCmb(UserAuth.deptID.Value).ToList();
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
            }
        }

        private void _Async_afterRunning_ArticleType()
        {
            foreach (SArticle.CmbClass c in CmbClass_ArticleType)
            {
                // IndexOf matches anywhere in the caption, so a type name that is any substring of
                // the title is checked; an empty name matches every title.
                if (title.IndexOf(c.name) > -1)
                {
                    // Adds the ID as value and the name as caption, with the check state chosen
                    // above and the item enabled.
                    checkedComboBoxEdit_articleType.Properties.Items.Add(c.ID, c.name, CheckState.Checked, true);
                }
                else
                {
                    checkedComboBoxEdit_articleType.Properties.Items.Add(c.ID, c.name, CheckState.Unchecked, true);
                }
            }

            // Querying after the list is filled makes the first grid reflect the pre-checked
            // types.
            Query();
        }
        
        private void _Async_running_Article()
        {
            try
            {
                // Filters by the checked types and by whatever text is in the name combo at the
                // time.
                CmbClass_Article = _ArticleClient.AttrGetCmbByName(UserAuth.deptID.Value, inArticleTypeID, comboArticleName.Text.Trim()).ToList();
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
            }
        }
        
        private void _Async_afterRunning_Article()
        {
            // Cleared first, so the list shows only the latest lookup's names.
            comboArticleName.Properties.Items.Clear();

            foreach (SArticle.CmbClass c in CmbClass_Article)
            {
                comboArticleName.Properties.Items.Add(new CmbInfo(c.ID, c.name));
            }

            // A single match is selected automatically; that makes SelectedIndex non-negative, so
            // EditValueChanged does not start another lookup.
            if (comboArticleName.Properties.Items.Count == 1)
            {
                comboArticleName.SelectedIndex = 0;
            }
        }

        private void _Async_running_Query()
        {
            try
            {
                SArticle.R_remain[] R_Remain = _ArticleClient.StockGetRemain(inArticleTypeID, string.Empty ,inArticle, UserAuth.deptID.Value);

                _total = 0;

                // A new table is built instead of clearing the old one, so the grid keeps its
                // current rows until afterRunning rebinds.
                _dt = new DataTable();

                // These columns have no type set, so they default to string and every value below
                // is stored as text.
                _dt.Columns.Add("ID");
                _dt.Columns.Add("物品名称");
                _dt.Columns.Add("规格");
                _dt.Columns.Add("数量");
                _dt.Columns.Add("单位");
                _dt.Columns.Add("金额");

                 // With a null result the table has only columns: no data rows and no summary row.
                 if (R_Remain != null)
                 {
                    decimal totalPrice = decimal.Parse("0.00");

                    _total = R_Remain.Count();

                    foreach (SArticle.R_remain i in R_Remain)
                    {
                        DataRow dr = _dt.NewRow();

                        dr["ID"] = i.ID;
                        dr["物品名称"] = i.name;
                        dr["规格"] = i.articleModel;
                        dr["数量"] = i.remain;
                        dr["单位"] = i.unitName;
                        // A missing total price counts as zero, both in the cell and in the sum.
                        if (i.totalPrice == null)
                        {
                            i.totalPrice = 0;
                        }
                        // decimal Math.Round rounds halves to even: 12.345 becomes 12.34 and
                        // 12.355 becomes 12.36.
                        dr["金额"] = Math.Round(i.totalPrice.Value, 2);
                        _dt.Rows.Add(dr);
                        // The sum uses the rounded value read back from the cell, so it matches
                        // the displayed amounts: 12.34 + 5.50 gives 17.84.
                        totalPrice = totalPrice + decimal.Parse(dr["金额"].ToString());
                    }

                    // Summary row: only the name and amount are set, so ID stays empty. The
                    // double-click handler relies on this.
                    DataRow dr1 = _dt.NewRow();
                    dr1["物品名称"] = "合计";
                    dr1["金额"] = totalPrice;
                    _dt.Rows.Add(dr1);
                }
            }
            catch (Exception e)
            {
                // After a failure _dt holds whatever was built so far, and afterRunning still
                // binds it.
                XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Maps 0 and 1 to source captions; any other value gets "错误类型".
        /// </summary>
        private String createType(int type)
        {
            String _typeStr;
            switch (type)
            {
                case 0:
                    _typeStr = "期初";
                    break;
                case 1:
                    _typeStr = "购买";
                    break;
                default:
                    _typeStr = "错误类型";
                    break;
            }
            return _typeStr;
        }

        private void _Async_afterRunning_Query()
        {
            // Rebinding replaces the grid's rows with the table the last query built.
            gridControlArticle.DataSource = _dt;

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Excel文件";
            dlg.FileName = "";
            dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            dlg.ValidateNames = true;
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            string strPath = string.Empty;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                strPath = dlg.FileName;
            }
            // A cancelled dialog leaves strPath empty, which ends the import here.
            if (strPath == "")
            {
                MessageBox.Show("没有选择Excel文件，无法导入！");
            }
            else
            {
                DataSet data;
                try
                {
                    // A file that cannot be read stops the import before any row is parsed.
                    data = GetDataFromExcelWithAppointSheetName(strPath);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    return;
                }

                List<SArticle.V_ArticleStock> articleStockList = new List<SArticle.V_ArticleStock>();

                 int result = 0;

                 string errRow = "";
                for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                {
                    try
                    {
                        SArticle.V_ArticleStock articleStock = new SArticle.V_ArticleStock();
                        articleStock.deptID = UserAuth.deptID;
                        articleStock.createUser = UserAuth.userName;
                        articleStock.createUserID = UserAuth.userID;
                        articleStock.parentID = 0;
                        articleStock.articleID = 0;
                        articleStock.createTime = DateTime.Now;
                        // Columns are read by position (0 batch, 1 name, 4 amount, 5 price, 6
                        // product date, 7 operation time, 8 supplier, 9 remark), except 规格 and 来源,
                        // which are read by header.
                        articleStock.batchName = data.Tables[0].Rows[i][0].ToString().Trim();
                        articleStock.articleName = data.Tables[0].Rows[i][1].ToString().Trim();

                        // Rows with neither a batch nor a name are skipped, which passes over
                        // blank trailing rows.
                        if (string.IsNullOrEmpty(articleStock.batchName) && string.IsNullOrEmpty(articleStock.articleName))
                        {
                            continue;
                        }

                        // 规格 is optional; when the column is absent, articleModel stays unset.
                        if (data.Tables[0].Columns.Contains("规格"))
                        {
                            articleStock.articleModel = data.Tables[0].Rows[i]["规格"].ToString().Trim();
                        }
                        // Source text maps to createType 0–5. A sheet without a 来源 column throws
                        // here and the row is counted as a format error.
                        if (data.Tables[0].Rows[i]["来源"].ToString().Trim().Equals("赠送"))
                        {
                            articleStock.createType = 0;
                        }
                        else if (data.Tables[0].Rows[i]["来源"].ToString().Trim().Equals("购买"))
                        {
                            articleStock.createType = 1;
                        }
                        else if (data.Tables[0].Rows[i]["来源"].ToString().Trim().Equals("盘盈"))
                        {
                            articleStock.createType = 2;
                        }
                        else if (data.Tables[0].Rows[i]["来源"].ToString().Trim().Equals("退库"))
                        {
                            articleStock.createType = 3;
                        }
                        else if (data.Tables[0].Rows[i]["来源"].ToString().Trim().Equals("初期导入"))
                        {
                            articleStock.createType = 4;
                        }
                        else if (data.Tables[0].Rows[i]["来源"].ToString().Trim().Equals("其它"))
                        {
                            articleStock.createType = 5;
                        }
                        else
                        {
                            // An unknown source text stops the whole import: rows already parsed
                            // are dropped and nothing is sent.
                            MessageBox.Show(@"物品入库类型不包含" + data.Tables[0].Rows[i]["来源"].ToString().Trim());
                            return;
                        }

                        // An amount that does not parse throws, and the row is recorded as an
                        // error; remain starts equal to amount.
                        articleStock.amount = decimal.Parse(data.Tables[0].Rows[i][4].ToString().Trim());
                        articleStock.remain = articleStock.amount;
                        decimal price = 0;
                        // A price that does not parse leaves unitPrice unset without failing the
                        // row.
                        if (decimal.TryParse(data.Tables[0].Rows[i][5].ToString().Trim(), out price))
                        {
                            articleStock.unitPrice = price;
                        }
                        // An empty product date leaves productDate unset; a non-empty value that
                        // does not parse throws and marks the row.
                        if (data.Tables[0].Rows[i][6].ToString() != null && data.Tables[0].Rows[i][6].ToString() != "")
                        {
                            articleStock.productDate = DateTime.Parse(data.Tables[0].Rows[i][6].ToString());
                        }

                        if (data.Tables[0].Rows[i][7].ToString() != null && data.Tables[0].Rows[i][7].ToString() != "")
                        {
                            articleStock.optTime = DateTime.Parse(data.Tables[0].Rows[i][7].ToString());
                        }
                        else
                        {
                            articleStock.optTime = DateTime.Now;
                        }
                        articleStock.suppName = data.Tables[0].Rows[i][8].ToString();
                        articleStock.remark = data.Tables[0].Rows[i][9].ToString();
                        articleStockList.Add(articleStock);
                    }
                    catch (Exception ex)
                    {
                        // Collects zero-based DataTable row indexes, each with a leading comma:
                        // failures at 2 and 5 give ",2,5", trimmed to "2,5" below.
                        errRow = errRow + "," + i;
                    }
                }
                // Any bad row blocks the whole batch, so an import is all or nothing on the client
                // side.
                if (!string.IsNullOrEmpty(errRow))
                {
                    errRow = errRow.Substring(1);
                    MessageBox.Show(@"第" + errRow + "行数据格式错误");
                }
                else
                {
                    try
                    {
                        // All rows go in one call. If it throws, result stays 0, so no success
                        // message and no refresh follow.
                        result = _ArticleClient.StockInsertListEXT(articleStockList.ToArray());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    if (result > 0)
                    {
                        MessageBox.Show("数据导入完成!" + "成功导入   " + result + "   条数据");
                        _index = 1;
                        Query();
                    }
                }

            }
        }

        /// <summary>
        /// 获取Excel表数据集（DataSet格式），从第一个sheet中
        /// </summary>
        /// <param name="Path">Excel文件完整路径</param>
        /// <returns></returns>
        private System.Data.DataSet GetDataFromExcelWithAppointSheetName(string Path)
        {
            // Opens the .xls file through the Jet 4.0 OLE DB provider in Excel 8.0 mode.
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Path + ";" + "Extended Properties=Excel 8.0;";
            System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(strCon);
            cn.Open();
            // Lists the worksheets; if there are none, sheets[0] throws and the caller shows the
            // message.
            DataTable m_SchemaTable = cn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
            string[] sheets = new string[m_SchemaTable.Rows.Count];
            for (int i = 0; i < m_SchemaTable.Rows.Count; i++)
            {
                sheets[i] = m_SchemaTable.Rows[i]["TABLE_NAME"].ToString();
            }

            DataSet ds = new DataSet();
            // Reads the first sheet the provider lists; the brackets let sheet names with spaces
            // or symbols be used as the table name.
            string strCom = "select * from[" + sheets[0] + "]";
            System.Data.OleDb.OleDbDataAdapter myCommand = new System.Data.OleDb.OleDbDataAdapter(strCom, cn);
            myCommand.Fill(ds);
            return ds;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            fmOutstock _fmOutstock = new fmOutstock();
            if (_fmOutstock.ShowDialog() == DialogResult.OK)
            {
                Query();
            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            fmUseList _fmUseList = new fmUseList();
            _fmUseList.ShowDialog();

            // Refreshes after the usage dialog closes, whatever it returned.
            Query();
        }

        private void gridControlArticle_DoubleClick(object sender, EventArgs e)
        {
            // Exactly one selected row is required.
            int[] rowHandles = gridViewArticle.GetSelectedRows();
            if (rowHandles.Length != 1)
            {
                XtraMessageBox.Show("选中一项需要修改的数据");
                return;
            }
            DataRow dr = gridViewArticle.GetDataRow(rowHandles[0]);
            // Column 0 is "ID", the item ID passed to the detail form; the 合计 row has none.
            if (dr[0].ToString() == "")
                return;
            // The ID cell is non-empty here, so it is parsed as the item ID.
            fmStockDetail _fmAddCondition_fmStockDetail = new fmStockDetail(int.Parse(dr[0].ToString()));
            _fmAddCondition_fmStockDetail.ShowDialog();
        }

        private void comboArticleName_EditValueChanged(object sender, EventArgs e)
        {
            // Only free typing (no list item selected) starts a lookup; choosing an item does not.
            if (comboArticleName.SelectedIndex == -1)
            {
                try
                {
                    if (t_Running != null)
                    {
                        // Aborting the pending lookup means only the latest edit's lookup reaches
                        // the service.
                        t_Running.Abort();
                    }
                    t_Running = new System.Threading.Thread(new System.Threading.ThreadStart(tmr_Elapsed));
                    t_Running.Start();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The lookup thread for the last edit; it is replaced on each edit.
        /// </summary>
        private System.Threading.Thread t_Running;

        private void tmr_Elapsed()
        {
            try
            {
                // The one-second wait acts as a debounce: another edit within it aborts this
                // thread, and the abort is swallowed silently.
                System.Threading.Thread.Sleep(1000);
                // Control text is read on the UI thread through Invoke.
                string articleName = (string)comboArticleName.Invoke(new Func<string>(() => comboArticleName.Text.Trim()));
                CmbClass_Article = _ArticleClient.AttrGetCmbByName(UserAuth.deptID.Value, inArticleTypeID, articleName).ToList();
                // Writes the same CmbClass_Article field as the _AsyncArticle path, then fills the
                // combo on the UI thread.
                comboArticleName.BeginInvoke(new MethodInvoker(_Async_afterRunning_Article));
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                // BeginInvoke needs a window handle, so the error is shown only once the control
                // has one.
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(() => XtraMessageBox.Show(ex.Message)));
                }
            }

        }
    }
}

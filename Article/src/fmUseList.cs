/*
 * Shows the department's usage log between two dates in a paged grid. Load sets the range to the
 * past month, hooks the pager's page and page-size events and the Async running and after-running
 * handlers, then runs the first query. Every trigger goes through Query, which fixes the date
 * strings and starts _Async. The running handler counts the rows, fetches one page from the
 * service into the pager's table and records any error message. The after-running handler either
 * shows that message or reloads the grid and hides the ID column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;

namespace Article
{
    /// <summary>物品使用记录: the department's usage log over a date range, page by page.</summary>
    public partial class fmUseList : DevExpress.XtraEditors.XtraForm
    {
        private ucPaging _ucPaging = new ucPaging();
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        private Async _Async;
        /// <summary>
        /// Passed from the running handler to the after-running handler: null after a successful
        /// fetch, the exception message after a failed one.
        /// </summary>
        private string _AsyncErrMsg = "";
        private string sDate = "";
        private string eDate = "";

        public fmUseList()
        {
            InitializeComponent();
            _Async = new Async(this);
        }

        private void fmUseList_Load(object sender, EventArgs e)
        {
            dateEdit_sDate.EditValue = DateTime.Now.AddMonths(-1);
            dateEdit_eDate.EditValue = DateTime.Now;

            _ucPaging.Dock = DockStyle.Fill;
            panelControl_grid.Controls.Add(_ucPaging);
            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);

            _Async.running += new Async.Running(_Async_running_Query);
            _Async.afterRunning += new Async.AfterRunning(_Async_afterRunning_Query);

            Query();
        }

        private void simpleButton_query_Click(object sender, EventArgs e)
        {
            // A new search starts again from the first page.
            _ucPaging.index = 1;
            Query();
        }

        /// <summary>
        /// The index argument is not used here: the running handler reads _ucPaging.index and
        /// _ucPaging.pageSize itself.
        /// </summary>
        private void turningPage(int index)
        {
            Query();
        }

        private void pageSizeClick(int pageSize)
        {
            Query();
        }

        private void Query()
        {
            // Whole days, read on the UI thread: the worker never reads the editors.
            sDate = dateEdit_sDate.DateTime.ToString("yyyy-MM-dd") + " 0:00:00.000";
            eDate = dateEdit_eDate.DateTime.ToString("yyyy-MM-dd") + " 23:59:59.999";
            _Async.run();
        }

        private void _Async_running_Query()
        {
            try
            {
                // The count is fetched first because a page size of 0 falls back to it: with 137
                // matching rows and 全部 chosen, a page size of 137 is asked for.
                _ucPaging.total = _SArticleClient.StockGetUseLogCount(UserAuth.deptID.Value, "", "", sDate, eDate);
                // Page size 0 (全部) asks for every row as one page.
                SArticle.V_ArticleStock[] _objs = _SArticleClient.StockQueryUseLogByPage(UserAuth.deptID.Value, "", "", sDate, eDate, _ucPaging.pageSize > 0 ? _ucPaging.pageSize : _ucPaging.total, _ucPaging.index);

                // A new table is built on every run, so the pager gets fresh columns and rows; the
                // 类型 column holds the text from PublicMethod.createType rather than the raw code.
                _ucPaging.dt = new DataTable();
                _ucPaging.dt.Columns.Add("ID");
                _ucPaging.dt.Columns.Add("批次");
                _ucPaging.dt.Columns.Add("物品名称");
                _ucPaging.dt.Columns.Add("规格");
                _ucPaging.dt.Columns.Add("数量");
                _ucPaging.dt.Columns.Add("单位");
                _ucPaging.dt.Columns.Add("单价");
                _ucPaging.dt.Columns.Add("使用对象");
                _ucPaging.dt.Columns.Add("类型");
                _ucPaging.dt.Columns.Add("时间");
                _ucPaging.dt.Columns.Add("备注");
                // A null array leaves the table with its columns and no rows.
                if (_objs != null)
                {
                    foreach (SArticle.V_ArticleStock _obj in _objs)
                    {
                        DataRow dr = _ucPaging.dt.NewRow();
                        dr["ID"] = _obj.ID;
                        dr["批次"] = _obj.batchName;
                        dr["物品名称"] = _obj.articleName;
                        dr["规格"] = _obj.articleModel;
                        dr["数量"] = _obj.amount;
                        dr["单位"] = _obj.articleUnitName;
                        dr["单价"] = _obj.unitPrice;
                        dr["使用对象"] = _obj.useName;
                        dr["类型"] = PublicMethod.createType(_obj.createType.Value, _obj.parentID.Value);
                        dr["时间"] = _obj.optTime;
                        dr["备注"] = _obj.remark;
                        _ucPaging.dt.Rows.Add(dr);
                    }
                }
                _AsyncErrMsg = null;
            }
            catch (Exception ex)
            {
                _AsyncErrMsg = ex.Message;
            }
        }

        private void _Async_afterRunning_Query()
        {
            // On failure the grid is not reloaded and keeps showing what it showed before.
            if (!string.IsNullOrEmpty(_AsyncErrMsg))
            {
                XtraMessageBox.Show(_AsyncErrMsg);
                return;
            }
            _ucPaging.ReloadData();
            // ID stays in the table but is hidden; this is repeated after ReloadData on every
            // successful run.
            _ucPaging.gridView.Columns["ID"].Visible = false;
        }
    }
}

/*
 * Shows one article's stock in two paged tabs: the batches that still have stock left, and every
 * in and out movement. Each tab has its own ucPaging, service client, Async and error field, so
 * the two loads are independent. Turning a page or changing the page size reruns only that tab's
 * Async. Each running handler asks the service for the total count, then for the current page, and
 * rebuilds the paging control's DataTable; its afterRunning handler shows the error or reloads the
 * grid. The log handler also picks up the article name that becomes the window caption.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;

namespace Article
{
    /// <summary>库存明细: one article's batches with stock left and its full movement log.</summary>
    public partial class fmStockDetail : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each paging control holds total, pageSize, index and dt, which the running handlers read
        /// and write.
        /// </summary>
        private ucPaging _ucPagingRemain = new ucPaging();
        private ucPaging _ucPagingLog = new ucPaging();
        /// <summary>
        /// One client, one Async and one error text per list: both lists load at once, and two
        /// first calls on one client at the same time fail under Mono while it is still opening.
        /// </summary>
        private SArticle.SArticleClient _SArticleClientRemain = new SArticle.SArticleClient();
        private SArticle.SArticleClient _SArticleClientLog = new SArticle.SArticleClient();
        private Async _AsyncRemain;
        private Async _AsyncLog;
        private string _errRemain = "";
        private string _errLog = "";
        /// <summary>
        /// Passed to the service as a string filter, with the other filters left empty.
        /// </summary>
        private int articleID = 0;
        /// <summary>
        /// Stays null until a log page with at least one row arrives; once set, it is kept across
        /// page turns.
        /// </summary>
        private string articleName = null;

        public fmStockDetail(int _articleID)
        {
            InitializeComponent();
            articleID = _articleID;
            _AsyncRemain = new Async(this);
            _AsyncLog = new Async(this);
        }

        /// <summary>
        /// The paging controls are added to the tab pages and their events wired before the first
        /// runs, so both tabs start loading when the form opens.
        /// </summary>
        private void fmStockDetail_Load(object sender, EventArgs e)
        {
            _ucPagingRemain.Dock = DockStyle.Fill;
            xtraTabPage_remain.Controls.Add(_ucPagingRemain);
            _ucPagingRemain.turningEvent += delegate { _AsyncRemain.run(); };
            _ucPagingRemain.pageSizeClick += delegate { _AsyncRemain.run(); };

            _ucPagingLog.Dock = DockStyle.Fill;
            xtraTabPage_log.Controls.Add(_ucPagingLog);
            _ucPagingLog.turningEvent += delegate { _AsyncLog.run(); };
            _ucPagingLog.pageSizeClick += delegate { _AsyncLog.run(); };

            _AsyncRemain.running += new Async.Running(_Async_running_Remain);
            _AsyncRemain.afterRunning += new Async.AfterRunning(_Async_afterRunning_Remain);
            _AsyncLog.running += new Async.Running(_Async_running_Log);
            _AsyncLog.afterRunning += new Async.AfterRunning(_Async_afterRunning_Log);

            _AsyncRemain.run();
            _AsyncLog.run();
        }

        private void _Async_running_Remain()
        {
            try
            {
                // The count comes first because the page call below needs it when the page size is
                // 0. For example, a total of 37 asks for 37 rows at once.
                _ucPagingRemain.total = _SArticleClientRemain.StockGetRemainCount(UserAuth.deptID.Value, articleID.ToString(), "");
                // Page size 0 (全部) asks for every row as one page.
                SArticle.V_ArticleStock[] _objs = _SArticleClientRemain.StockQueryRemainByPage(UserAuth.deptID.Value, articleID.ToString(), "", _ucPagingRemain.pageSize > 0 ? _ucPagingRemain.pageSize : _ucPagingRemain.total, _ucPagingRemain.index);

                // A fresh table is built on each run, so rows from the previous page never remain.
                _ucPagingRemain.dt = new DataTable();
                _ucPagingRemain.dt.Columns.Add("批次");
                _ucPagingRemain.dt.Columns.Add("剩余");
                _ucPagingRemain.dt.Columns.Add("单价");
                _ucPagingRemain.dt.Columns.Add("供应商");
                _ucPagingRemain.dt.Columns.Add("生产日期");
                _ucPagingRemain.dt.Columns.Add("入库时间");
                if (_objs != null)
                {
                    foreach (SArticle.V_ArticleStock _obj in _objs)
                    {
                        DataRow dr = _ucPagingRemain.dt.NewRow();
                        dr["批次"] = _obj.batchName;
                        dr["剩余"] = _obj.remain;
                        dr["单价"] = _obj.unitPrice;
                        dr["供应商"] = _obj.suppName;
                        dr["生产日期"] = _obj.productDate;
                        dr["入库时间"] = _obj.optTime;
                        _ucPagingRemain.dt.Rows.Add(dr);
                    }
                }
                // Null and empty both mean success to _Async_afterRunning_Remain.
                _errRemain = null;
            }
            catch (Exception ex)
            {
                _errRemain = ex.Message;
            }
        }

        private void _Async_afterRunning_Remain()
        {
            if (!string.IsNullOrEmpty(_errRemain))
            {
                XtraMessageBox.Show(_errRemain);
                return;
            }
            _ucPagingRemain.ReloadData();
        }

        private void _Async_running_Log()
        {
            try
            {
                // Here the article ID goes in the second filter position, while the batch query
                // takes it first.
                _ucPagingLog.total = _SArticleClientLog.StockGetLogCount(UserAuth.deptID.Value, "", articleID.ToString(), "", "", "", "");
                SArticle.V_ArticleStock[] _objs = _SArticleClientLog.StockQueryLogByPage(UserAuth.deptID.Value, "", articleID.ToString(), "", "", "", "", _ucPagingLog.pageSize > 0 ? _ucPagingLog.pageSize : _ucPagingLog.total, _ucPagingLog.index);

                _ucPagingLog.dt = new DataTable();
                _ucPagingLog.dt.Columns.Add("批次");
                _ucPagingLog.dt.Columns.Add("类型");
                _ucPagingLog.dt.Columns.Add("数量");
                _ucPagingLog.dt.Columns.Add("剩余");
                _ucPagingLog.dt.Columns.Add("单价");
                _ucPagingLog.dt.Columns.Add("使用对象");
                _ucPagingLog.dt.Columns.Add("时间");
                _ucPagingLog.dt.Columns.Add("备注");
                if (_objs != null)
                {
                    // Every batch with stock left is in this log too, so its first row names the
                    // article for the caption.
                    if (_objs.Length > 0) articleName = _objs[0].articleName;
                    foreach (SArticle.V_ArticleStock _obj in _objs)
                    {
                        DataRow dr = _ucPagingLog.dt.NewRow();
                        dr["批次"] = _obj.batchName;
                        // The type text comes from PublicMethod.createType, given the record's
                        // createType and parentID.
                        dr["类型"] = PublicMethod.createType(_obj.createType.Value, _obj.parentID.Value);
                        dr["数量"] = _obj.amount;
                        dr["剩余"] = _obj.remain;
                        dr["单价"] = _obj.unitPrice;
                        dr["使用对象"] = _obj.useName;
                        dr["时间"] = _obj.optTime;
                        dr["备注"] = _obj.remark;
                        _ucPagingLog.dt.Rows.Add(dr);
                    }
                }
                _errLog = null;
            }
            catch (Exception ex)
            {
                _errLog = ex.Message;
            }
        }

        private void _Async_afterRunning_Log()
        {
            if (!string.IsNullOrEmpty(_errLog))
            {
                XtraMessageBox.Show(_errLog);
                return;
            }
            _ucPagingLog.ReloadData();
            // Until a name is known, the caption stays the designer's 库存明细.
            if (articleName != null) this.Text = "[" + articleName + "]库存明细";
        }
    }
}

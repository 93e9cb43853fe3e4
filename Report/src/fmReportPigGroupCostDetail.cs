/*
 * Shows the cost details of one pig group in three tabs, each with its own pager: article use, pig
 * changes and pen moves up to the given end time. Each tab is tied to a query method through an
 * Async instance. Its afterRunning handler reloads the pager only when PublicMethod.showErrMsg
 * returns true. The query methods write their page table into the pager and report success or
 * failure through the static PublicMethod.asyncErrMsg. All three queries share that field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SharedLibrary;
using SowAVGNowork.SReport;

namespace Report
{
    /// <summary>
    /// 猪群成本明细: the group's feed/article use, changes and pen moves up to the cut-off time
    /// </summary>
    public partial class fmReportPigGroupCostDetail : DevExpress.XtraEditors.XtraForm
    {
        private int _pigGroupID;
        private string _endTime;
        private SReportClient _ClientReport = new SReportClient();
        /// <summary>
        /// Each tab has its own pager, so paging one tab does not change the others.
        /// </summary>
        private ucPaging _ucPagingArticle = new ucPaging(20);
        private ucPaging _ucPagingChange = new ucPaging(20);
        private ucPaging _ucPagingMove = new ucPaging(20);
        Async _AsyncArticle, _AsyncChange, _AsyncMove;

        public fmReportPigGroupCostDetail(int pigGroupID, string endTime)
        {
            InitializeComponent();
            _pigGroupID = pigGroupID;
            _endTime = endTime;
            // These calls must follow InitializeComponent, because the tab pages that receive the
            // pagers are created there.
            _AsyncArticle = Paging(_ucPagingArticle, tabPageArticle, QueryArticle);
            _AsyncChange = Paging(_ucPagingChange, tabPageChange, QueryChange);
            _AsyncMove = Paging(_ucPagingMove, tabPageMove, QueryMove);
        }

        /// <summary>
        /// Builds one tab: it binds the query to a new Async, docks the pager into the page and
        /// returns the Async for the Load handler to start.
        /// </summary>
        private Async Paging(ucPaging paging, Control page, Async.Running running)
        {
            Async async = new Async(this);
            async.running += running;
            async.afterRunning += delegate
            {
                if (PublicMethod.showErrMsg())
                    paging.ReloadData();
            };
            paging.Dock = DockStyle.Fill;
            // Turning the page and changing the page size both re-run the same query, which reads
            // the pager's current index and pageSize itself.
            paging.turningEvent += delegate { async.run(); };
            paging.pageSizeClick += delegate { async.run(); };
            page.Controls.Add(paging);
            return async;
        }

        private void fmReportPigGroupCostDetail_Load(object sender, EventArgs e)
        {
            // Each tab's first page is loaded when the form loads, not when its tab is first
            // selected.
            _AsyncArticle.run();
            _AsyncChange.run();
            _AsyncMove.run();
        }

        /// <summary>
        /// Columns added by name alone get the default string type, so each value in the added rows
        /// is stored as text.
        /// </summary>
        private DataTable Table(params string[] columns)
        {
            DataTable dt = new DataTable();
            foreach (string column in columns)
                dt.Columns.Add(column);
            return dt;
        }

        private void QueryArticle()
        {
            try
            {
                // The count is fetched before the page so that the pager's total matches the rows
                // it then shows.
                _ucPagingArticle.total = _ClientReport.QueryPigGroupCostArticleCount(_pigGroupID, _endTime);
                V_ArticleStock[] list = _ClientReport.QueryPigGroupCostArticleByPage(_pigGroupID, _endTime, _ucPagingArticle.pageSize, _ucPagingArticle.index);
                _ucPagingArticle.dt = Table("使用时间", "物品名称", "物品类别", "入库批次", "使用数量", "计量单位", "单价");
                foreach (V_ArticleStock a in list)
                    _ucPagingArticle.dt.Rows.Add(a.optTime, a.articleName, a.articleTypeName, a.batchName, a.amount, a.articleUnitName, a.unitPrice);
                // An empty message marks success, so the afterRunning check can let the pager
                // reload.
                PublicMethod.asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }

        private void QueryChange()
        {
            try
            {
                _ucPagingChange.total = _ClientReport.QueryPigGroupCostChangeCount(_pigGroupID, _endTime);
                V_Change[] list = _ClientReport.QueryPigGroupCostChangeByPage(_pigGroupID, _endTime, _ucPagingChange.pageSize, _ucPagingChange.index);
                _ucPagingChange.dt = Table("异动时间", "猪舍", "异动类型", "数量", "成本");
                foreach (V_Change c in list)
                    _ucPagingChange.dt.Rows.Add(c.ChangeTime, c.styNumber, c.ChangeReason, c.Amount, c.Price.HasValue ? c.Price.Value.ToString("#0.00") : "");
                PublicMethod.asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }

        private void QueryMove()
        {
            try
            {
                _ucPagingMove.total = _ClientReport.QueryPigGroupCostMoveCount(_pigGroupID, _endTime);
                V_MoveSty[] list = _ClientReport.QueryPigGroupCostMoveByPage(_pigGroupID, _endTime, _ucPagingMove.pageSize, _ucPagingMove.index);
                // the service puts the cost of the moved pigs into Weight
                _ucPagingMove.dt = Table("转舍时间", "数量", "成本");
                // Weight gets the same formatting: null becomes "", and 3 becomes "3.00".
                foreach (V_MoveSty m in list)
                    _ucPagingMove.dt.Rows.Add(m.MoveTime, m.Amount, m.Weight.HasValue ? m.Weight.Value.ToString("#0.00") : "");
                PublicMethod.asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }
    }
}

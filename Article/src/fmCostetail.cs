/*
 * Shows one pig group's stock cost detail rows in a paged grid, loading the data through
 * SharedLibrary.Async. The Load event calls init, which connects the async handlers and the paging
 * events and then runs the first Query. Each page turn or page-size change runs Query again. The
 * running handler fetches the total count and the current page, then rebuilds _ucPaging.dt. The
 * afterRunning handler either shows the error stored in _AsyncErrMsg or reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace Article
{
    public partial class fmCostetail : DevExpress.XtraEditors.XtraForm
    {
        private SharedLibrary.ucPaging _ucPaging = new SharedLibrary.ucPaging();
        /// <summary>
        /// A single client is shared by every query this form runs.
        /// </summary>
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        private int pigGroupID = 0;
        private SharedLibrary.Async _Async;
        /// <summary>
        /// Passes the outcome from the running handler to the after-running handler; null or empty
        /// means success.
        /// </summary>
        private string _AsyncErrMsg = "";

        public fmCostetail(int _pigGroupID)
        {
            InitializeComponent();
            pigGroupID = _pigGroupID;
        }

        /// <summary>
        /// This must run before Query, because _Async is created here.
        /// </summary>
        private void init()
        {
            _Async = new SharedLibrary.Async(this);
            _Async.running += new SharedLibrary.Async.Running(_Async_running_Query);
            _Async.afterRunning += new SharedLibrary.Async.AfterRunning(_Async_afterRunning_Query);

            _ucPaging.Dock = DockStyle.Fill;
            panelControl1.Controls.Add(_ucPaging);
            _ucPaging.turningEvent += new SharedLibrary.ucPaging.TurningPage(turningPage);
            _ucPaging.doubleClickEvent += new SharedLibrary.ucPaging.DoubleClick(doubleClick);
            _ucPaging.pageSizeClick += new SharedLibrary.ucPaging.PageSizeClick(pageSizeClick);

            Query();
        }

        /// <summary>
        /// Double-clicking a row does nothing.
        /// </summary>
        private void doubleClick()
        {
        }

        private void turningPage(int index)
        {
            Query();
        }

        private void pageSizeClick(int pageSize)
        {
            Query();
        }

        /// <summary>
        /// Returns true when there is no error; otherwise it shows the message and returns false,
        /// so the grid is not reloaded.
        /// </summary>
        private bool showErrMsg()
        {
            if (string.IsNullOrEmpty(_AsyncErrMsg))
            {
                return true;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_AsyncErrMsg);
                return false;
            }
        }

        private void Query()
        {
            _Async.run();
        }

        private void _Async_running_Query()
        {
            try
            {
                _ucPaging.total = _SArticleClient.StockCostPiggroupDetailCount(SharedLibrary.UserAuth.deptID.Value, pigGroupID);
                // A page size of 0 or less is replaced by the total, so a group with 120 rows and
                // pageSize 0 fetches all 120 rows as one page.
                if (_ucPaging.pageSize <= 0) _ucPaging.pageSize = _ucPaging.total;//分页大小
                SArticle.V_ArticleStock[] _objs = _SArticleClient.StockCostPiggroupDetailByPage(SharedLibrary.UserAuth.deptID.Value, pigGroupID, _ucPaging.pageSize, _ucPaging.index);
                // The table is rebuilt on every query, and the column order matches the
                // index-based assignments below.
                _ucPaging.dt = new System.Data.DataTable();
                _ucPaging.dt.Columns.Add("ID");
                _ucPaging.dt.Columns.Add("类型");
                _ucPaging.dt.Columns.Add("名称");
                _ucPaging.dt.Columns.Add("批次");
                _ucPaging.dt.Columns.Add("数量");
                _ucPaging.dt.Columns.Add("单价");
                _ucPaging.dt.Columns.Add("单位");
                _ucPaging.dt.Columns.Add("生产日期");
                _ucPaging.dt.Columns.Add("备注");
                if (_objs != null && _objs.Length > 0)
                {
                    foreach (SArticle.V_ArticleStock _obj in _objs)
                    { 
                        System.Data.DataRow dr = _ucPaging.dt.NewRow();
                        dr[0] = _obj.ID;
                        dr[1] = _obj.articleTypeName;
                        dr[2] = _obj.articleName;
                        dr[3] = _obj.batchName;
                        dr[4] = _obj.amount;
                        dr[5] = _obj.unitPrice;
                        dr[6] = _obj.articleUnitName;
                        // A missing production date is stored as DBNull; a present one is
                        // converted to local time.
                        dr[7] = _obj.productDate.HasValue ? (object)_obj.productDate.Value.ToLocalTime() : DBNull.Value;
                        dr[8] = _obj.remark;
                        _ucPaging.dt.Rows.Add(dr);
                    }
                }
                // Clearing the message means an error from an earlier query is not shown again
                // after this query succeeds.
                _AsyncErrMsg = null;
            }
            catch (Exception e)
            {
                // Any failure from the count call, the page call or the table build is stored
                // here, to be shown later by showErrMsg.
                _AsyncErrMsg = e.Message;
            }
        }

        private void _Async_afterRunning_Query()
        {
            if (showErrMsg())
            {
                _ucPaging.ReloadData();
                // Column 0 holds the ID, which is kept in the table but hidden from view.
                this._ucPaging.gridView.Columns[0].Visible = false;
            }
        }

        /// <summary>
        /// This handler is attached to the form's Load event in the designer code.
        /// </summary>
        private void fmStockDetail_Load(object sender, EventArgs e)
        {
            init();
        }
    }
}

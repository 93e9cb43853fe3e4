/*
 * Lists the farm's pig groups for a date range in a paged grid and opens one group's consumption
 * on double-click. It follows the same cycle as the usage-log form: Load sets the past month and
 * wires the pager and Async handlers, Query fixes the date strings and starts the run, the running
 * handler fills the pager's one-column table from the service, and the after-running handler shows
 * an error or reloads the grid. The Async helper is bound to the host form passed to the
 * constructor, not to this control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;

namespace Article
{
    /// <summary>猪群物资消耗: the farm's pig groups over a date range; double-click opens a group's consumption.</summary>
    public partial class ucCostPiggroup : DevExpress.XtraEditors.XtraUserControl
    {
        private ucPaging _ucPaging = new ucPaging();
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        private Async _Async;
        private string _AsyncErrMsg = "";
        private string sDate = "";
        private string eDate = "";

        public ucCostPiggroup(Form form)
        {
            InitializeComponent();
            _Async = new Async(form);
        }

        private void ucCostPiggroup_Load(object sender, EventArgs e)
        {
            dateEdit_sDate.EditValue = DateTime.Now.AddMonths(-1);
            dateEdit_eDate.EditValue = DateTime.Now;

            _ucPaging.Dock = DockStyle.Fill;
            panelControl_grid.Controls.Add(_ucPaging);
            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(doubleClick);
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

        private void doubleClick()
        {
            // Exactly one selected row is needed; none or several shows a prompt and opens
            // nothing.
            int[] pRows = _ucPaging.gridView.GetSelectedRows();
            if (pRows.Length != 1)
            {
                XtraMessageBox.Show("选中一个猪群");
                return;
            }
            DataRow dr = _ucPaging.gridView.GetDataRow(pRows[0]);
            // The group ID is read back from the 猪群ID text column and parsed; the consumption
            // dialog is modal, so this call waits until it closes.
            new fmCostetail(int.Parse(dr["猪群ID"].ToString())).ShowDialog();
        }

        /// <summary>
        /// Page number and size are read from the pager by the running handler, so the arguments of
        /// both pager events are unused.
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
                // Counted before the page is fetched, since a page size of 0 falls back to this
                // total: with 40 groups and 全部 chosen, 40 rows are asked for in one page.
                _ucPaging.total = _SArticleClient.StockCostPiggroupCount(UserAuth.deptID.Value, sDate, eDate);
                // Page size 0 (全部) asks for every row as one page.
                SArticle.V_ArticleCostPiggroup[] _objs = _SArticleClient.StockCostPiggroupByPage(UserAuth.deptID.Value, sDate, eDate, _ucPaging.pageSize > 0 ? _ucPaging.pageSize : _ucPaging.total, _ucPaging.index);

                // The service's V_ArticleCostPiggroup carries only ID and DeptID.
                _ucPaging.dt = new DataTable();
                _ucPaging.dt.Columns.Add("猪群ID");
                // With a null array the table keeps its one column and has no rows.
                if (_objs != null)
                {
                    foreach (SArticle.V_ArticleCostPiggroup _obj in _objs)
                    {
                        DataRow dr = _ucPaging.dt.NewRow();
                        dr["猪群ID"] = _obj.ID;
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
            if (!string.IsNullOrEmpty(_AsyncErrMsg))
            {
                XtraMessageBox.Show(_AsyncErrMsg);
                return;
            }
            // No column is hidden here: 猪群ID is the only column and stays visible.
            _ucPaging.ReloadData();
        }
    }
}

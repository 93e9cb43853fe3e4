/*
 * Lists inventory-taking batches for the user's department in a paged grid, and lets the user add
 * a batch, open one, export the grid or finish a running batch. On load, the control sets a
 * one-month date range, places the paging grid, subscribes to its events, and through init runs
 * the first query. Query copies the filter inputs into fields and starts _Async. Its running
 * handler fetches a count and one page into a new DataTable, and its after handler shows any error
 * or reloads the grid. Finishing a batch goes through _Async_finish the same way, then re-queries.
 * Both workers report errors through PublicMethod.asyncErrMsg.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;

namespace Article
{
    public partial class ucTakingList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Paging grid: the query reads its pageSize and index and sets its total and dt.
        /// </summary>
        ucPaging _ucPaging = new ucPaging();
        /// <summary>
        /// Both workers take the host form; each runs its running handler, then its afterRunning
        /// handler.
        /// </summary>
        SharedLibrary.Async _Async;
        SharedLibrary.Async _Async_finish;
        SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        /// <summary>
        /// Filter values are copied here by Query so the running handler reads these fields instead
        /// of the controls.
        /// </summary>
        string sDate;
        string eDate;
        string takingName;
        /// <summary>
        /// Set by simpleButton1_Click just before _Async_finish.run, and read by
        /// _Async_running_finish.
        /// </summary>
        int takingID = 0;

        public ucTakingList(Form form)
        {
            InitializeComponent();
            _Async = new Async(form);
            _Async_finish = new Async(form);
        }

        private void ucArticleList_Load(object sender, EventArgs e)
        {
            // Replaces the designer dates with a range from one month ago to now, e.g. 10 Mar
            // 14:00 gives a start of 10 Feb 14:00.
            dateEdit_sDate.EditValue = DateTime.Now.AddMonths(-1);
            dateEdit_eDate.EditValue = DateTime.Now;

            _ucPaging.Dock = DockStyle.Fill;
            panelControl_grid.Controls.Add(_ucPaging);

            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(doubleClick);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);
            _ucPaging.onClickEvent += new ucPaging.OnClick(onClick);

            // Workers are hooked and the first query is run only after the grid and its events are
            // in place.
            init();
        }

        private void simpleButton_query_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            fmTaking fm = new fmTaking();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // The end of the range is moved to now before re-querying.
                dateEdit_eDate.EditValue = DateTime.Now;
                Query();
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Row 2 of exportData gives the save dialog its values from columns 0 and 1, and the
            // export its value from column 2; an empty path means the dialog was cancelled.
            string tempPath = FileOperations.ShowSaveFileDialog("盘点批次记录", FileOperations.exportData.GetValue(2, 0).ToString(), FileOperations.exportData.GetValue(2, 1).ToString());
            if (tempPath == string.Empty) return;
            FileOperations.ExportToEx(tempPath, FileOperations.exportData.GetValue(2, 2).ToString(), _ucPaging.gridView);
            FileOperations.OpenFile(tempPath);
        }

        private void onClick()
        {

        }

        private void doubleClick()
        {
            // Exactly one selected row is required; the detail form gets its ID, name and state
            // from that row's cells.
            int[] pRows = _ucPaging.gridView.GetSelectedRows();
            if (pRows.Length != 1)
            {
                XtraMessageBox.Show("选中一项需要修改的数据");
                return;
            }
            DataRow dr = _ucPaging.gridView.GetDataRow(pRows[0]);
            fmTakingDetail fm = new fmTakingDetail(int.Parse(dr["ID"].ToString()), dr["批次名称"].ToString(), int.Parse(dr["state"].ToString()));
            fm.ShowDialog();
        }

        private void turningPage(int index)
        {
            // A page turn and a page-size change both rerun the whole query, which reads the new
            // index or size from _ucPaging.
            Query();
        }

        private void pageSizeClick(int pageSize)
        {
            Query();
        }

        private void init()
        {
            // Each handler is subscribed once here, so init must run only once.
            _Async.running += new Async.Running(_Async_running_Query);
            _Async.afterRunning += new Async.AfterRunning(_Async_afterRunning_Query);
            _Async_finish.running += new Async.Running(_Async_running_finish);
            _Async_finish.afterRunning += new Async.AfterRunning(_Async_afterRunning_finish);

            Query();
        }

        private void Query()
        {
            sDate = dateEdit_sDate.Text;
            eDate = dateEdit_eDate.Text;
            takingName = textEdit1.Text;

            _Async.run();
        }

        private void _Async_running_Query()
        {
            try
            {
                _ucPaging.total = _SArticleClient.TakingGetCount(takingName, "0", sDate, eDate, UserAuth.deptID.Value);
                SArticle.DB_ArticleTaking[] results = _SArticleClient.TakingQueryByPage(takingName, "0", sDate, eDate, UserAuth.deptID.Value, _ucPaging.pageSize, _ucPaging.index);

                // A new table is built on each run; the rows are filled by position 0–6, so the
                // column order must match the assignments below.
                _ucPaging.dt = new DataTable();

                _ucPaging.dt.Columns.Add("ID");
                _ucPaging.dt.Columns.Add("批次名称");
                _ucPaging.dt.Columns.Add("盘点时间");
                _ucPaging.dt.Columns.Add("结束时间");
                _ucPaging.dt.Columns.Add("盘点状态");
                _ucPaging.dt.Columns.Add("备注");
                _ucPaging.dt.Columns.Add("state");

                if (results != null)
                {
                    foreach (SArticle.DB_ArticleTaking d in results)
                    {
                        DataRow _dr = _ucPaging.dt.NewRow();
                        _dr[0] = d.ID;
                        _dr[1] = d.name;
                        _dr[2] = d.optTime;
                        // An end time is shown only when state is not 0 and endTime has a value;
                        // otherwise the cell shows "-".
                        _dr[3] = (d.state != 0 || d.state == null) ? (d.endTime.HasValue ? d.endTime.Value.ToString() : "-") : "-";
                        // State 0 gets one label, and every other value gets the second label.
                        _dr[4] = (d.state == 0) ? "进行中" : "已完成";
                        _dr[5] = d.remark;
                        _dr[6] = d.state;
                        _ucPaging.dt.Rows.Add(_dr);
                    }
                }

                // Cleared on success so that the after handler sees no stale error from an earlier
                // run.
                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }

        private void _Async_afterRunning_Query()
        {
            // When showErrMsg returns false, the grid keeps its old data.
            if (!PublicMethod.showErrMsg()) return;

            _ucPaging.ReloadData();
            // ID and state stay in the table for doubleClick and simpleButton1_Click, but are
            // hidden from view.
            _ucPaging.gridView.Columns["ID"].Visible = false;
            _ucPaging.gridView.Columns["state"].Visible = false;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            int[] pRows = _ucPaging.gridView.GetSelectedRows();
            if (pRows.Length != 1)
            {
                XtraMessageBox.Show("选中一项需要修改的数据");
                return;
            }
            DataRow dr = _ucPaging.gridView.GetDataRow(pRows[0]);
            // Only a batch with state 0 can be finished; the user must confirm before dr[0], the
            // ID, is stored.
            if (int.Parse(dr["state"].ToString()) != 0)
            {
                XtraMessageBox.Show("该盘点不在进行中");
                return;
            }
            if (XtraMessageBox.Show("将要结束盘点[" + dr[1].ToString() + "]", "结束确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            takingID = int.Parse(dr[0].ToString());
            _Async_finish.run();
        }

        private void _Async_running_finish()
        {
            try
            {
                _SArticleClient.TakingFinish(takingID, UserAuth.deptID.Value, UserAuth.userName, UserAuth.userID.Value);
                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }


        private void _Async_afterRunning_finish()
        {
            if (!PublicMethod.showErrMsg()) return;

            // Re-queries so the finished batch shows its new state and end time.
            Query();
        }
    }
}

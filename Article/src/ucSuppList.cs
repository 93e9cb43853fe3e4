/*
 * Shows the current department's suppliers in a paged grid, with a name filter and buttons to add,
 * edit and delete. Paging events and the query button set _index or _pageSize and then call Query.
 * Query and delete each hook a running and an afterRunning handler onto the shared Async object
 * and then call run. The running handlers call the SArticle service and store the outcome in
 * actResult and actErrMsg, and the afterRunning handlers read those fields to reload the grid or
 * show the error.
 */
using System;
using System.Data;
using System.Windows.Forms;

using SharedLibrary;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace Article
{
    /// <summary>
    /// 供应商管理
    /// </summary>
    public partial class ucSuppList : XtraUserControl
    {
        ucPaging _ucPaging = new ucPaging();
        /// <summary>
        /// pageSizeClick replaces this value; a value of zero or less makes the query fetch every
        /// row in one page.
        /// </summary>
        int _pageSize = 10;//每页数据条数
        /// <summary>
        /// Page number as used by the paging control; a new search resets it to 1.
        /// </summary>
        int _index = 1;//当前选择第几页
        int _total = 0;
        DataTable _dt = new DataTable();
        SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();

        /// <summary>
        /// Filter text copied from textEdit1 when Query starts, so the running handler reads a
        /// field and not the control.
        /// </summary>
        string _key_name = null;
        SharedLibrary.Async _Async;

        public ucSuppList(Form form)
        {
            InitializeComponent();
            _Async = new Async(form);
        }

        private void ucSuppList_Load(object sender, EventArgs e)
        {
            _ucPaging.Dock = DockStyle.Fill;
            // The paging control is created with the field but added and wired only on Load, so
            // its events are hooked before the first Query.
            this.panelControl_grid.Controls.Add(_ucPaging);
            this._ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(doubleClick);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);
            Query();
        }
        void doubleClick()
        {
            // A double-click reuses the edit path, including its selection and ownership checks.
            simpleButton2_Click(null, null);
        }
        private void turningPage(int index)
        {
            _index = index;
            Query();
        }
        private void pageSizeClick(int pageSize)
        {
            _pageSize = pageSize;
            Query();
        }
        private void simpleButton_query_Click(object sender, EventArgs e)
        {
            _index = 1;
            Query();
        }
        //新增数据
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            fmSupp fm = new fmSupp(0, "新增供应商");
            if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                Query();
        }
        //修改数据
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            int[] indexs = _ucPaging.gridView.GetSelectedRows();
            DataRow dr;
            if (indexs.Length != 1)
            {
                XtraMessageBox.Show("选中一项需要修改的数据");
                return;
            }
            dr = _ucPaging.gridView.GetDataRow(indexs[0]);
            // Rows from other departments are listed but cannot be changed; int.Parse throws if
            // the deptID cell is empty.
            if (int.Parse(dr["deptID"].ToString()) != UserAuth.deptID)
            {
                XtraMessageBox.Show("系统默认数据，不得修改");
                return;
            }
            // dr[1] is the name column, and the service counts that supplier's use by department
            // and name; any count above zero blocks the change.
            int count = _SArticleClient.GetSuppUseIn(UserAuth.deptID.Value, dr[1].ToString());
            if (count > 0)
            {
                XtraMessageBox.Show("供应商'" + dr[1].ToString() + "'有出入库记录不能修改！");
                return;
            }
            // dr[0] is the ID column; the add path passes 0 here instead of an ID.
            fmSupp fm = new fmSupp(int.Parse(dr[0].ToString()), "修改供应商");
            if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                Query();
        }
        //删除数据
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            int[] indexs = _ucPaging.gridView.GetSelectedRows();
            DataRow dr;
            if (indexs.Length != 1)
            {
                XtraMessageBox.Show("选中一项需要修改的数据");
                return;
            }
            dr = _ucPaging.gridView.GetDataRow(indexs[0]);
            if (int.Parse(dr["deptID"].ToString()) != UserAuth.deptID)
            {
                XtraMessageBox.Show("系统默认数据，不得删除");
                return;
            }
            int count = _SArticleClient.GetSuppUseIn(UserAuth.deptID.Value, dr[1].ToString());
            if (count > 0)
            {
                XtraMessageBox.Show("供应商'" + dr[1].ToString() + "'有出入库记录不能删除！");
                return;
            }
            if (XtraMessageBox.Show("将要删除供应商:[" + dr[1].ToString() + "]", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                // The ID is kept in a field because the running handler takes no arguments.
                indexID = int.Parse(dr[0].ToString());
                _Async.running += new Async.Running(_Async_running_delete);
                _Async.afterRunning += new Async.AfterRunning(_Async_afterRunning_delete);
                _Async.run();
            }
        }


        //查询方法
        private void Query()
        {
            _key_name = textEdit1.Text;
            // Handlers are added on every call and remove themselves when they run; without that
            // removal repeated queries would stack duplicate handlers.
            _Async.running += new Async.Running(_Async_running_Query);
            _Async.afterRunning += new Async.AfterRunning(_Async_afterRunning_Query);
            _Async.run();
        }

        bool actResult = false;
        string actErrMsg = null;

        //执行操作
        void _Async_running_Query()
        {
            _Async.running -= new Async.Running(_Async_running_Query);
            try
            {
                _total = _SArticleClient.SuppGetCount(_key_name, UserAuth.deptID.Value);
                // Example: page size 0 and 37 matching rows give a page size of 37, so all rows
                // fit on one page.
                if (_pageSize <= 0)
                    _pageSize = _total;
                SArticle.DB_ArticleSupp[] lstResult = _SArticleClient.SuppQueryByPage(_key_name, UserAuth.deptID.Value, _pageSize, _index);
                // Column order matters: edit and delete read dr[0], dr[1] and "deptID", and the
                // afterRunning handler hides columns 0, 3 and 4 by position.
                _dt = new System.Data.DataTable();
                _dt.Columns.Add("编号");
                _dt.Columns.Add("名称");
                _dt.Columns.Add("代码");
                _dt.Columns.Add("deptID");
                _dt.Columns.Add("ForeColor");
                if (lstResult != null && lstResult.Length > 0)
                {
                    foreach (SArticle.DB_ArticleSupp de in lstResult)
                    {
                        DataRow row = _dt.NewRow();
                        row[0] = de.ID;
                        row[1] = de.name;
                        row[2] = de.code;
                        row[3] = de.deptID;
                        // Rows owned by another department get "red" in this hidden column, and
                        // the user's own rows get null.
                        row[4] = de.deptID == UserAuth.deptID ? null : "red";
                        _dt.Rows.Add(row);
                    }
                }
                actResult = true;
            }
            catch (Exception ex)
            {
                actResult = false;
                actErrMsg = ex.Message;
            }
        }

        //执行结果
        void _Async_afterRunning_Query()
        {
            _Async.afterRunning -= new Async.AfterRunning(_Async_afterRunning_Query);
            if (actResult)
            {
                // After the reload only the name and code columns stay visible.
                _ucPaging.ReloadData(_dt, _total, _pageSize, _index);
                _ucPaging.gridView.Columns[0].Visible = false;
                _ucPaging.gridView.Columns[3].Visible = false;
                _ucPaging.gridView.Columns[4].Visible = false;
            }
            else
                XtraMessageBox.Show(actErrMsg);
        }
        /// <summary>
        /// ID of the supplier chosen for deletion, set just before run.
        /// </summary>
        int indexID = 0;

        void _Async_afterRunning_delete()
        {
            _Async.afterRunning -= new Async.AfterRunning(_Async_afterRunning_delete);
            // A successful delete reloads the grid using the current text box and page, which may
            // differ from the last search.
            if (actResult)
                Query();
            else
                XtraMessageBox.Show(actErrMsg);
        }

        void _Async_running_delete()
        {
            _Async.running -= new Async.Running(_Async_running_delete);
            try
            {
                // The service's boolean return decides whether the grid reloads or the stored
                // message is shown.
                actResult = _SArticleClient.SuppDelete(indexID);
            }
            catch (Exception ex)
            {
                actResult = false;
                actErrMsg = ex.Message;
            }
        }
    }
}

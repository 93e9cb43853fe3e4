/*
 * Shows the detail lines of one stock-taking run as a read-only grid, with export and per-item
 * editing. The constructor keeps the taking ID, sets the title, and when state is non-zero
 * disables the edit button, which also disables grid double-click. On load the form builds an
 * 11-column DataTable, binds it, and hooks running and afterRunning to _Async. running fetches the
 * lines into V_datas and records any error in _AsyncErrMsg. afterRunning then either shows that
 * error or refills the table from V_datas, and a successful edit dialog re-runs _Async to refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;

//物品盘点
namespace Article
{
    public partial class fmTakingDetail : DevExpress.XtraEditors.XtraForm
    {
        private int _TakingID = 0;
        SArticle.SArticleClient sArticleClient = new SArticle.SArticleClient();
        DataTable _Data_List = new DataTable();

        public fmTakingDetail(int TakingID, string TakingName, int state)
        {
            InitializeComponent();

            _TakingID = TakingID;
            // The title is reused as the export file-name prefix and passed on to the edit dialog.
            this.Text = "[" + TakingName + "]次盘点";
            if (state != 0)
            {
                this.simpleButton1.Enabled = false;
            }
            _Async = new Async(this);
        }

        private void fmTakingDetail_Load(object sender, EventArgs e)
        {
            // The order of these Add calls fixes the row indexes written in afterRunning and the
            // column positions hidden below.
            _Data_List = new DataTable();
            _Data_List.Columns.Add("物品名称");
            _Data_List.Columns.Add("物品规格");
            _Data_List.Columns.Add("计量单位");
            _Data_List.Columns.Add("系统数");
            _Data_List.Columns.Add("当前数");
            _Data_List.Columns.Add("盘点数");
            _Data_List.Columns.Add("完成数");
            _Data_List.Columns.Add("盘点差异");
            _Data_List.Columns.Add("当前差异");
            _Data_List.Columns.Add("完成差异");
            _Data_List.Columns.Add("ID");
            this.gridControl1.DataSource = _Data_List;
            // Columns are hidden by position, so indexes 6 (finishAmount), 9 (finish difference)
            // and 10 (articleID) must move if the Add order changes; the ID column stays in the
            // table because the edit button reads SelectRow["ID"].
            this.gridView1.Columns[6].Visible = false;
            this.gridView1.Columns[9].Visible = false;
            this.gridView1.Columns[10].Visible = false;

            // The handlers are attached only here; later run() calls after an edit reuse them.
            _Async.running += running;
            _Async.afterRunning += afterRunning;
            _Async.run();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            String path = FileOperations.ShowSaveFileDialog(this.Text + "盘点详细记录", FileOperations.exportData.GetValue(2, 0).ToString(), FileOperations.exportData.GetValue(2, 1).ToString());
            // An empty path from the save dialog skips both export and open.
            if (path != String.Empty)
            {
                FileOperations.ExportToEx(path, FileOperations.exportData.GetValue(2, 2).ToString(), this.gridView1);
                FileOperations.OpenFile(path);
            }
        }


        string _AsyncErrMsg = "";
        /// <summary>
        /// Returns true when the last fetch set no message; otherwise it shows the message and
        /// returns false, so afterRunning leaves the grid as it was.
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

        List<SArticle.V_ArticleTakingDetail> V_datas = new List<SArticle.V_ArticleTakingDetail>();
        private void running()
        {
            try
            {
                // deptID.Value throws when deptID has no value; that exception, like a service
                // failure, is caught and its message kept, and V_datas then still holds the
                // previous list.
                V_datas = sArticleClient.TakingGetDetail(_TakingID, UserAuth.deptID.Value).ToList();
                // Cleared on success so a message from an earlier failed run does not block this
                // refill.
                _AsyncErrMsg = "";
            }
            catch (Exception e)
            {
                _AsyncErrMsg = e.Message;
            }
        }

        private void afterRunning()
        {

            if (showErrMsg() && V_datas != null)
            {
                // Clearing first keeps a re-run after an edit from appending duplicate rows.
                _Data_List.Clear();
                foreach (SArticle.V_ArticleTakingDetail data in V_datas)
                {
                    DataRow NewRow = _Data_List.NewRow();
                    NewRow[0] = data.articleName;
                    NewRow[1] = data.articleModel;
                    NewRow[2] = data.articleUnitName;
                    NewRow[3] = data.systemAmount;
                    NewRow[4] = data.nowAmount;
                    NewRow[5] = data.takingAmount;
                    NewRow[6] = data.finishAmount;
                    // Example: takingAmount 8 and systemAmount 10 give -2, meaning two fewer
                    // counted than the system holds.
                    NewRow[7] = subtract(data.takingAmount, data.systemAmount);
                    NewRow[8] = subtract(data.takingAmount, data.nowAmount);
                    NewRow[9] = subtract(data.finishAmount, data.systemAmount);
                    NewRow[10] = data.articleID;
                    _Data_List.Rows.Add(NewRow);
                }
            }
        }


        /// <summary>
        /// Returns the first argument minus the second, treating null as 0; e.g. takingAmount null
        /// and nowAmount 3 give -3.
        /// </summary>
        private decimal subtract(decimal? subtrahend, decimal? minuend)
        {
            subtrahend = subtrahend == null ? 0 : subtrahend;
            minuend = minuend == null ? 0 : minuend;
            return subtrahend.Value - minuend.Value;

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            int[] SelectedRows = gridView1.GetSelectedRows();
            // Exactly one selected row is required; zero or several rows only show the prompt.
            if (SelectedRows.Length != 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("选中一项需要修改的数据");
            }
            else
            {
                DataRow SelectRow = this.gridView1.GetDataRow(SelectedRows[0]);
                // The hidden ID column holds articleID, so int.Parse reads the item key even
                // though the user cannot see it.
                fmTakingIn fm = new fmTakingIn(_TakingID, int.Parse(SelectRow["ID"].ToString()), this.Text);
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result refetches; any other dialog result leaves the grid
                    // unchanged.
                    _Async.run();
                }
            }
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the grid runs the same steps as the edit button, only while it is enabled.
            if (this.simpleButton1.Enabled)
            {
                // Passing null is fine because the click handler never reads sender or e.
                this.simpleButton1_Click(null, null);
            }
        }







    }
}

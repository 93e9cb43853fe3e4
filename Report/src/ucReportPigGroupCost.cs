/*
 * Shows a paged pig-group cost report and opens a cost detail dialog for one group. The query
 * button copies the group number, pig-house number and cut-off time into fields, resets to page 1
 * and calls run on the Async helper, with Querying and Queried attached to its running and
 * afterRunning events. Querying fetches the total and one page from the report service and
 * rebuilds the paging control's DataTable; Queried reloads the grid. Page turns and page-size
 * changes reuse the stored fields, so edits to the inputs only apply after the query button is
 * pressed again.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SharedLibrary;

namespace Report
{
    public partial class ucReportPigGroupCost : DevExpress.XtraEditors.XtraUserControl
    {
        private SowAVGNowork.SReport.SReportClient
            _sReportClient = new SowAVGNowork.SReport.SReportClient();

        private ucPaging _ucPaging = new ucPaging(20);
        SharedLibrary.Async _Async;
        private string pigGroupNumber = "";
        private string pigStyNumber = "";
        private string endTime = "";
        public ucReportPigGroupCost(Form _Form)
        {
            InitializeComponent();

            // Replaces the fixed design-time value, so the cut-off starts at the moment the
            // control is created.
            dateEdit_eDate.EditValue = DateTime.Now;

            // The helper is bound to the host form, with a title and a message text for the
            // long-running cost calculation.
            _Async = new Async(_Form, "成本计算中", "大概需要2-3分钟,请稍后");
            _Async.running += Querying;
            _Async.afterRunning += Queried;

            _ucPaging.Dock = DockStyle.Fill;
            // Paging events only rerun the query; the paging control's own index and pageSize are
            // read inside Querying.
            _ucPaging.turningEvent += turningPage;
            _ucPaging.pageSizeClick += pageSizeClick;
            _ucPaging.doubleClickEvent += doubleClick;
            panelControl_grid.Controls.Add(_ucPaging);

        }

        /// <summary>
        /// Captures the filters once here; Querying and the detail dialog read these fields, not
        /// the editors.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            pigGroupNumber = textEdit1.Text;
            pigStyNumber = textEdit2.Text;
            endTime = dateEdit_eDate.DateTime.ToString();
            if (string.IsNullOrEmpty(endTime))
            {
                XtraMessageBox.Show("截止时间不能为空");
            }
            else
            {
                // A new filter changes the row total, so paging restarts at the first page.
                _ucPaging.index = 1;
                _Async.run();
            }
        }

        private void doubleClick()
        {
            // Runs only for exactly one selected row; with zero or several selected, a
            // double-click does nothing.
            int[] selectedRows = _ucPaging.gridView.GetSelectedRows();
            if (selectedRows.Length == 1)
            {
                DataRow dr = _ucPaging.gridView.GetDataRow(selectedRows[0]);
                // Every column was added without a type, so the DataTable stores the ID as text
                // and it is parsed back to int here.
                var id = Int32.Parse(dr["ID"].ToString());
                // A row is a pig group: its cost detail up to the cut-off of the last query, as 查看明细
                fmReportPigGroupCostDetail _f = new fmReportPigGroupCostDetail(id, endTime);
                _f.ShowDialog();
            }
        }

        /// <summary>
        /// The new index is not used here, because Querying reads the current index from the paging
        /// control.
        /// </summary>
        private void turningPage(int index)
        {
            _Async.run();
        }

        private void pageSizeClick(int pageSize)
        {
            _Async.run();
        }

        private void Querying()
        {
            try
            {
                // 总数据数目
                _ucPaging.total = _sReportClient.QueryPigGroupCostCount(UserAuth.deptID.Value, pigGroupNumber, pigStyNumber, endTime);

                // 数据
               SowAVGNowork.SReport.PigGroupCostResult[] PigGroupCostResults =
                    _sReportClient.QueryPigGroupCostByPage(UserAuth.deptID.Value, pigGroupNumber, pigStyNumber, endTime,
                        _ucPaging.pageSize, _ucPaging.index);

                // 显示列
                _ucPaging.dt = new DataTable();
                // Holds PigGroupID for the detail lookup and is hidden in Queried after each
                // reload.
                _ucPaging.dt.Columns.Add("ID");

                // Column order must match the dr2 indexes below, which assign by position rather
                // than by name.
                _ucPaging.dt.Columns.Add("群号");
                _ucPaging.dt.Columns.Add("期初存栏");
                _ucPaging.dt.Columns.Add("期初成本");
                _ucPaging.dt.Columns.Add("饲养日龄");
                _ucPaging.dt.Columns.Add("饲料消耗");
                _ucPaging.dt.Columns.Add("疫苗药品");
                _ucPaging.dt.Columns.Add("易耗品消耗");
                _ucPaging.dt.Columns.Add("原料消耗");
                _ucPaging.dt.Columns.Add("其他消耗");

                _ucPaging.dt.Columns.Add("转入数量");
                _ucPaging.dt.Columns.Add("转入成本");
                _ucPaging.dt.Columns.Add("购入数量");
                _ucPaging.dt.Columns.Add("购入成本");
                _ucPaging.dt.Columns.Add("调入数量");
                _ucPaging.dt.Columns.Add("调入成本");

                _ucPaging.dt.Columns.Add("转出数量");
                _ucPaging.dt.Columns.Add("转出成本");
                _ucPaging.dt.Columns.Add("销售数量");
                _ucPaging.dt.Columns.Add("销售成本");
                _ucPaging.dt.Columns.Add("死淘数量");
                _ucPaging.dt.Columns.Add("死淘成本");
                _ucPaging.dt.Columns.Add("其他变动");
                _ucPaging.dt.Columns.Add("变动成本");

                _ucPaging.dt.Columns.Add("单头成本");
                _ucPaging.dt.Columns.Add("期末存栏");
                _ucPaging.dt.Columns.Add("期末成本");

                // 将数据添加到数据表中
                if (PigGroupCostResults != null)
                    foreach (var PigGroupCostResult in PigGroupCostResults)
                    {
                        DataRow dr2 = _ucPaging.dt.NewRow();
                        dr2[0] = PigGroupCostResult.PigGroupID;
                        dr2[1] = PigGroupCostResult.PigGroupNumber;
                        dr2[2] = PigGroupCostResult.InitCount;
                        // The "#0.00" format gives two decimals with at least one integer digit,
                        // e.g. 3.456 becomes "3.46" and 0.5 becomes "0.50".
                        dr2[3] = PigGroupCostResult.InitCost.ToString("#0.00");
                        dr2[4] = PigGroupCostResult.WeanDay;

                        dr2[5] = PigGroupCostResult.FeedCost.ToString("#0.00");
                        // Vaccine and medicine costs share one column, e.g. 120.00 + 35.50 shows
                        // "155.50".
                        dr2[6] = (PigGroupCostResult.VaccineCost + PigGroupCostResult.MedicineCost).ToString("#0.00");
                        dr2[7] = PigGroupCostResult.ConsumableCost.ToString("#0.00");
                        dr2[8] = PigGroupCostResult.MaterialCost.ToString("#0.00");
                        dr2[9] = PigGroupCostResult.OtherCost.ToString("#0.00");

                        dr2[10] =PigGroupCostResult.InCount;
                        dr2[11] = PigGroupCostResult.InCost.ToString("#0.00");
                        dr2[12] = PigGroupCostResult.BuyCount;
                        dr2[13] = PigGroupCostResult.BuyCost.ToString("#0.00");
                        dr2[14] =PigGroupCostResult.IncomeCount;
                        dr2[15] = PigGroupCostResult.IncomeCost.ToString("#0.00");

                        dr2[16] =PigGroupCostResult.OutCount;
                        dr2[17] = PigGroupCostResult.OutCost.ToString("#0.00");
                        dr2[18] =PigGroupCostResult.SellCount;
                        dr2[19] =PigGroupCostResult.SellCost.ToString("#0.00");
                        // Deaths and culls share one column, e.g. 2 deaths and 3 culls show 5,
                        // with their costs summed in the next column.
                        dr2[20] =(PigGroupCostResult.DeathCount+PigGroupCostResult.EliminateCount);
                        dr2[21] =(PigGroupCostResult.DeathCost+PigGroupCostResult.EliminateCost).ToString("#0.00");

                        dr2[22] =PigGroupCostResult.OtherCOCount;
                        dr2[23] =PigGroupCostResult.OtherCOCost.ToString("#0.00");

                        dr2[24] = PigGroupCostResult.AveCost.ToString("#0.00");
                        dr2[25] = PigGroupCostResult.AmountCount;
                        // Closing cost is derived here from the unit cost times the closing head
                        // count, e.g. 12.5 × 40 gives "500.00".
                        dr2[26] = (PigGroupCostResult.AveCost * PigGroupCostResult.AmountCount).ToString("#0.00");

                        _ucPaging.dt.Rows.Add(dr2);
                    }
                // Clearing the message on success keeps an error from an earlier run from being
                // shown by Queried.
                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception ex)
            {
                // The exception is kept as text instead of being thrown, so Queried decides what
                // to show after the run.
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }

        private void Queried()
        {
            // The grid is reloaded only when PublicMethod.showErrMsg() returns true; otherwise the
            // previous rows stay.
            if (PublicMethod.showErrMsg())
            {
                _ucPaging.ReloadData();
                // Hides the ID column after the reload, so it has to be done again on every query
                // and page turn.
                _ucPaging.gridView.Columns[0].Visible = false;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            //明细
            int[] selectedRows = _ucPaging.gridView.GetSelectedRows();
            if (selectedRows.Length == 1)
            {
                DataRow dr = _ucPaging.gridView.GetDataRow(selectedRows[0]);
                var id = Int32.Parse(dr["ID"].ToString());
                // Passes the cut-off from the last query, not the one now shown in the date
                // editor.
                fmReportPigGroupCostDetail _f = new fmReportPigGroupCostDetail(id, endTime);
                _f.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("选择一项数据");
            }
        }

        //导出
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Row 2 of FileOperations.exportData supplies the dialog arguments here and the export
            // argument below.
            string exportPath = FileOperations.ShowSaveFileDialog("猪群成本表",
    FileOperations.exportData.GetValue(2, 0).ToString(), FileOperations.exportData.GetValue(2, 1).ToString());
            // Nothing is exported or opened unless the dialog returns a non-empty path.
            if (exportPath != string.Empty)
            {
                FileOperations.ExportToEx(exportPath, FileOperations.exportData.GetValue(2, 2).ToString(), _ucPaging.gridView);
                FileOperations.OpenFile(exportPath);
            }
        }
    }
}

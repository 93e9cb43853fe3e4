/*
 * Lets a user pick a date range and an optional sty number, then loads per-sty cost rows one page
 * at a time from the report client into a paging grid. A total click fixes the filter in fields
 * and starts at page one; page turns and page-size changes rerun the same query with those stored
 * fields. The fetch runs in AsyncTotal, which fills the pager's table and records any error text
 * in a shared field, and AsyncAfterTotal then reloads the grid. A detail click or a double click
 * opens a detail form for the one selected row, and export writes the grid to a file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;
using Report.SReport;
using SowAVGNowork.SReport;
using DevExpress.XtraGrid;

namespace Report 
{
    public partial class ucTotalPigStyCost : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One client serves every page query and is also handed to each detail form.
        /// </summary>
        private SReportClient _ClientReport = new SReportClient();
        private List<PigStyCost> _pageListStyCost = null;

        /// <summary>
        /// Its running step calls AsyncTotal and its after-running step calls AsyncAfterTotal, in
        /// that order.
        /// </summary>
        private Async _AsyncTotal = null;
        private ucPaging _ucPaging = new ucPaging(20);

        /// <summary>
        /// These filter fields are set only in InitData and ButtonTotal_Click, so paging reruns the
        /// last total query unchanged.
        /// </summary>
        private DateTime _beginTime = DateTime.Now;
        private DateTime _endTime = DateTime.Now;
        private string _styNumber = string.Empty;

        public ucTotalPigStyCost(Form FormParent_)
        {
            InitializeComponent();
            InitData();

            _AsyncTotal = new Async(FormParent_);
            _AsyncTotal.running += new Async.Running(AsyncTotal);
            _AsyncTotal.afterRunning += new Async.AfterRunning(AsyncAfterTotal);
            _ucPaging.Dock = DockStyle.Fill;
            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(doubleClick);
            this.panelPageSet.Controls.Add(_ucPaging);
        }
        private void InitData()
        {
            // The default range is the past month up to now, and the sty box starts with no text,
            // so the first filter has no sty number.
            _beginTime = DateTime.Now.AddMonths(-1);
            _endTime = DateTime.Now;
            this.DateEditBegin.DateTime = _beginTime;
            this.DateEditEnd.DateTime = _endTime;
            _styNumber = this.textStyNumber.Text.Trim();
        }
        /// <summary>
        /// The column order must match the index writes in AsyncTotal and the hidden indexes 0, 4
        /// and 5 in AsyncAfterTotal, and doubleClick reads "ID" and "舍号" by name.
        /// </summary>
        private System.Data.DataTable FormatTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("舍号");
            dt.Columns.Add("期初存栏");
            dt.Columns.Add("期末存栏");
            dt.Columns.Add("期初仔猪");
            dt.Columns.Add("期末仔猪");
            dt.Columns.Add("饲养头天");
            dt.Columns.Add("平均头数");
            dt.Columns.Add("重量增加");
            dt.Columns.Add("饲料成本");
            dt.Columns.Add("药品成本");
            dt.Columns.Add("疫苗成本");
            dt.Columns.Add("易耗品成本");
            dt.Columns.Add("原料成本");
            dt.Columns.Add("其他成本");
            dt.Columns.Add("成本合计");
            dt.Columns.Add("头天成本");
            dt.Columns.Add("公斤成本");
            return dt;
        }
        private void AsyncTotal()
        {
            try
            {
                // If deptID has no value, .Value throws, and the catch keeps the message.
                int deptID = UserAuth.deptID.Value;
                // The pager supplies the page size and page index, gets the total row count back
                // through out, and rows come sorted by sty number.
                _pageListStyCost = _ClientReport.PigStyCost(out _ucPaging.total, deptID, _beginTime, _endTime, _styNumber, _ucPaging.pageSize, _ucPaging.index, " ORDER BY PigStyNumber ASC").ToList();
                // A fresh table is built for each page so rows from an earlier page or query
                // never pile up, and an empty page shows no rows.
                _ucPaging.dt = FormatTable();
                if (_pageListStyCost != null && _pageListStyCost != null && _pageListStyCost.Count() > 0)
                {
                    foreach (PigStyCost p in _pageListStyCost)
                    {
                        System.Data.DataRow dr = _ucPaging.dt.NewRow();
                        dr[0] = p.StyID;
                        dr[1] = p.StyNumber;
                        // Counts are stored as text, while the averages, weight and costs are
                        // rounded to two decimals, so 3.14159 becomes 3.14.
                        dr[2] = p.BeginAmount.ToString();
                        dr[3] = p.EndAmount.ToString();
                        dr[4] = p.BeginPigAmount.ToString();
                        dr[5] = p.EndPigAmount.ToString();
                        dr[6] = p.TotalAmount.ToString();
                        dr[7] = Math.Round( p.AverageAmount, 2);
                        dr[8] = Math.Round(p.IncreaseWeight, 2);
                        dr[9] = Math.Round(p.FeedCost, 2);
                        dr[10] = Math.Round(p.PharmicCost, 2);
                        dr[11] = Math.Round(p.VaccineCost, 2);
                        dr[12] = Math.Round(p.ConsumableCost, 2);
                        dr[13] = Math.Round(p.MaterialCost, 2);
                        dr[14] = Math.Round(p.OtherCost, 2);
                        dr[15] = Math.Round(p.TotalCost, 2);
                        dr[16] = Math.Round(p.PigDayCost, 2);
                        dr[17] = Math.Round(p.KgCost, 2);
                        _ucPaging.dt.Rows.Add(dr);
                    }
                }
                // The shared error text is the only result passed to AsyncAfterTotal: empty on
                // success, the exception message on failure.
                PublicMethod.asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }
        private void AsyncAfterTotal()
        {
            if (PublicMethod.showErrMsg())
            {
                _ucPaging.ReloadData();
                // This hides the ID column and the two piglet columns, and the indexes follow
                // FormatTable's order.
                this._ucPaging.gridView.Columns[0].Visible = false;
                this._ucPaging.gridView.Columns[4].Visible = false;
                this._ucPaging.gridView.Columns[5].Visible = false;
            }
        }
        private void ButtonTotal_Click(object sender, EventArgs e)
        {
            // Times are widened to whole days, so an end picked at 15:30 still covers that day up
            // to 23:59:59.
            _beginTime = Convert.ToDateTime(DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00");
            _endTime = Convert.ToDateTime(DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");
            _styNumber = this.textStyNumber.Text.Trim();
            // The box is cleared after it is read, so a later total click without retyping has no
            // sty number in its filter.
            this.textStyNumber.Text = string.Empty;
            // a new query starts on its first page
            _ucPaging.index = 1;
            _AsyncTotal.run();
        }
        private void ButtonDetail_Click(object sender, EventArgs e)
        {
            doubleClick();
        }
        private void ButtonExport_Click(object sender, EventArgs e)
        {
            // Row 2 of exportData supplies the dialog and export arguments, and an empty path
            // means nothing is written or opened.
            string path = FileOperations.ShowSaveFileDialog("各猪舍成本表", FileOperations.exportData.GetValue(2, 0).ToString(), FileOperations.exportData.GetValue(2, 1).ToString());
            if (path != string.Empty)
            {
                FileOperations.ExportToEx(path, FileOperations.exportData.GetValue(2, 2).ToString(), this._ucPaging.gridView);
                FileOperations.OpenFile(path);
            }
        }
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            
        }
        private void doubleClick()
        {
            // Only exactly one selected row opens a detail form; none or several do nothing.
            int[] selectedRow = this._ucPaging.gridView.GetSelectedRows();
            if (selectedRow.Length == 1)
            {
                System.Data.DataRow dr = this._ucPaging.gridView.GetDataRow(selectedRow[0]);
                int pigStyID = Int32.Parse(dr["ID"].ToString());
                // The range is read again from the editors, not from the stored fields, so dates
                // changed since the last total click apply here.
                DateTime beginTime = Convert.ToDateTime(DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00");
                DateTime endTime = Convert.ToDateTime(DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");
                fmPigStyCostDetail f = new fmPigStyCostDetail(pigStyID, dr["舍号"].ToString(), beginTime, endTime, _ClientReport);
                f.Show();
            }
        }
        /// <summary>
        /// The index argument is unused, because AsyncTotal reads _ucPaging.index directly.
        /// </summary>
        private void turningPage(int index)
        {
            _AsyncTotal.run();
        }

        /// <summary>
        /// The pageSize argument is unused, because AsyncTotal reads _ucPaging.pageSize directly.
        /// </summary>
        void pageSizeClick(int pageSize)
        {
            _AsyncTotal.run();
        }
    }
}

/*
 * Shows one pig sty's cost records for a date range in a paged grid and lets the user export them.
 * The constructor stores the sty, the range and the service client, wires the query and completion
 * handlers of an Async helper and the page events of a ucPaging control, then runs the first
 * query. Each query asks the service for one page, rebuilds the control's DataTable from the
 * results and records any error in PublicMethod.asyncErrMsg, which the completion step checks
 * before reloading the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Report.SReport;
using SowAVGNowork.SReport;
using System.Data;
using SharedLibrary;

namespace Report
{
    public partial class fmPigStyCostDetail : DevExpress.XtraEditors.XtraForm
    {
        private int _styID = 0;
        private string _styNumber = string.Empty;
        private DateTime _BeginTime = DateTime.Now;
        private DateTime _EndTime = DateTime.Now;
        private SReportClient _ClientReport;
        private List<PigStyCostDetail> _PageListStyCostDetail = null;
        private ucPaging _ucPaging = new ucPaging(20);
        Async _AsyncStyCost = null;

        public fmPigStyCostDetail(int styID_, string styNumber_, DateTime BeginTime_, DateTime EndTime_, SReportClient ClientReport_)
        {
            InitializeComponent();
            this.Text = "猪舍[" + styNumber_ + "]成本明细";
            _styID = styID_;
            _styNumber = styNumber_;
            _BeginTime = BeginTime_;
            _EndTime = EndTime_;
            _ClientReport = ClientReport_;
            // Handlers are attached before run() at the end of the constructor, so the first query
            // already has them; InitializeComponent must come first because panelPageSet is used
            // below.
            _AsyncStyCost = new Async(this);
            _AsyncStyCost.running += new Async.Running(AsyncStyCost);
            _AsyncStyCost.afterRunning += new Async.AfterRunning(AsyncAfterStyCost);
            _ucPaging.Dock = DockStyle.Fill;
            _ucPaging.dt = FormatPigStyCostTable();
            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);
            panelPageSet.Controls.Add(_ucPaging);
            _AsyncStyCost.run();
        }

        public DataTable FormatPigStyCostTable()
        {
            DataTable dtPigStyCost = new DataTable();
            // Columns are added without a DataType, so each is a string column and the numbers
            // written below are held as text.
            dtPigStyCost.Columns.Add("使用时间");
            dtPigStyCost.Columns.Add("猪只数量");
            dtPigStyCost.Columns.Add("物品名称");
            dtPigStyCost.Columns.Add("物品类别");
            dtPigStyCost.Columns.Add("入库批次");
            dtPigStyCost.Columns.Add("使用数量");
            dtPigStyCost.Columns.Add("计量单位");
            dtPigStyCost.Columns.Add("单价");
            dtPigStyCost.Columns.Add("成本合计");
            dtPigStyCost.Columns.Add("单头成本");
            return dtPigStyCost;
        }

        private void AsyncStyCost()
        {
            try
            {
                // Page size and index are read from the paging control, and the total row count
                // comes back into it through the out argument; rows are requested ordered by
                // OptTime descending. Any exception from this call or the row filling is caught
                // below.
                _PageListStyCostDetail = _ClientReport.PigStyCostDetail(out _ucPaging.total, UserAuth.deptID.Value, _styID, _styNumber, _BeginTime, _EndTime, _ucPaging.pageSize, _ucPaging.index, " ORDER BY OptTime DESC").ToList();
                // a fresh table per page, as the other report screens build theirs
                _ucPaging.dt = FormatPigStyCostTable();
                if (_PageListStyCostDetail != null && _PageListStyCostDetail != null && _PageListStyCostDetail.Count > 0)
                {
                    foreach (PigStyCostDetail styCostDetail in _PageListStyCostDetail)
                    {
                        DataRow drTable = _ucPaging.dt.NewRow();
                        _ucPaging.dt.Rows.Add(drTable);
                        drTable["使用时间"] = styCostDetail.UseTime;
                        drTable["猪只数量"] = styCostDetail.PigCount;
                        drTable["物品名称"] = styCostDetail.AritcleName;
                        drTable["物品类别"] = styCostDetail.ArticleType;
                        drTable["入库批次"] = styCostDetail.StockCode;
                        // Math.Round to two places uses the default to-even midpoint rule, so
                        // 1.125m becomes 1.12 and 1.135m becomes 1.14.
                        drTable["使用数量"] = Math.Round(styCostDetail.UseCount, 2);
                        drTable["计量单位"] = styCostDetail.ArticleUnit;
                        drTable["单价"] = Math.Round(styCostDetail.ArticleUnitPrice, 2);
                        drTable["成本合计"] = Math.Round(styCostDetail.ArticleSummary, 2);
                        drTable["单头成本"] = Math.Round(styCostDetail.AloneCost, 2);
                    }
                }
                // Clearing the message on success lets AsyncAfterStyCost treat the run as good; a
                // failed run leaves ex.Message there instead.
                PublicMethod.asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }

        private void AsyncAfterStyCost()
        {
            // The grid reloads only when showErrMsg returns true; afterwards column 0, the first
            // one added in FormatPigStyCostTable, is hidden.
            if (PublicMethod.showErrMsg())
            {
                _ucPaging.ReloadData();
                this._ucPaging.gridView.Columns[0].Visible = false;
            }
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            string fileName = FileOperations.ShowSaveFileDialog("猪舍成本明细", FileOperations.exportData.GetValue(2, 0).ToString(), FileOperations.exportData.GetValue(2, 1).ToString());
            // An empty name from the dialog means no file was chosen, so nothing is exported or
            // opened.
            if (fileName == string.Empty)
                return;
            FileOperations.ExportToEx(fileName, FileOperations.exportData.GetValue(2, 2).ToString(), this._ucPaging.gridView);
            FileOperations.OpenFile(fileName);
        }

        /// <summary>
        /// Both paging handlers ignore their argument and rerun the query, which reads the current
        /// index and pageSize from _ucPaging itself.
        /// </summary>
        private void turningPage(int index)
        {
            _AsyncStyCost.run();
        }

        private void pageSizeClick(int pageSize)
        {
            _AsyncStyCost.run();
        }
    }
}

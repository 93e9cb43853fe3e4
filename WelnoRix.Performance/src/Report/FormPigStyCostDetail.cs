/*
 * Shows one pig sty's paged cost detail in a read-only grid, loaded from the report service
 * through an Async helper. The running callback fetches a page into _PageListStyCostDetail, and
 * the afterRunning callback refills the bound DataTable and the page labels. Every navigation
 * button only writes spinPageIndex, whose change handler clamps the page and starts the query.
 * Setting spinPageSize at the end of the constructor raises its change handler when the value
 * differs from the designer value of 1, and that handler starts the first load. Service errors are
 * stored in _AsyncErrMsg instead of being thrown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;
using WelnoRix.Performance.Entity;
using WelnoRix.Common;

namespace WelnoRix.Performance.Report
{
    /// <summary>
    /// 报表 猪舍饲养成本明细表 窗体
    /// </summary>
    public partial class FormPigStyCostDetail : DevExpress.XtraEditors.XtraForm
    {
        #region Variable

        /// <summary>
        /// 当前数据库页码
        /// </summary>
        private int _pageIndex = 1;
        /// <summary>
        /// 猪舍编号
        /// </summary>
        private int _styID = 0;
        /// <summary>
        /// 猪舍名称
        /// </summary>
        private string _styNumber = String.Empty;
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime _BeginTime = DateTime.Now;
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime _EndTime = DateTime.Now;
        /// <summary>
        /// 绑定数据表
        /// </summary>
        private System.Data.DataTable _TableStyCost = null;
        /// <summary>
        /// 页信息对象
        /// </summary>
        private PageListObject<PigStyCostDetail> _PageListStyCostDetail = null;

        /// <summary>
        /// 异步 猪舍成本明细
        /// </summary>
        private SharedLibrary.Async _AsyncStyCost = null;
        /// <summary>
        /// 异步 错误消息
        /// </summary>
        private string _AsyncErrMsg = String.Empty;
        /// <summary>
        /// 报表服务
        /// </summary>
        private SPerformanceReportClient _ClientReport = null;

        #endregion


        #region Method

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormPigStyCostDetail(int styID_, string styNumber_, DateTime BeginTime_, DateTime EndTime_, SPerformanceReportClient ClientReport_)
        {
            // Must come first, since every following line uses designer-created controls.
            InitializeComponent();

            //猪舍编号 为表格分组名称
            GridViewPigSty.GroupPanelText = "猪舍号:" + styNumber_;
            _styID = styID_;
            _styNumber = styNumber_;
            _BeginTime = BeginTime_;
            _EndTime = EndTime_;
            _ClientReport = ClientReport_;
            // The column names equal the grid columns' FieldName values, so each value lands in
            // its matching column. Binding one table here lets later loads just clear and refill
            // it.
            _TableStyCost = FormatPigStyCostTable();
            GridControlPigSty.DataSource = _TableStyCost;


            // Both callbacks are attached here, before the page-size assignment below can trigger
            // the first run.
            _AsyncStyCost = new Async(this);
            _AsyncStyCost.running += AsyncStyCost;
            _AsyncStyCost.afterRunning += AsyncAfterStyCost;


            //页记录数
            spinPageSize.Value = UserDataClass._PageSize;

        }


        /// <summary>
        /// 格式化 猪舍饲养成本明细表的数据表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable FormatPigStyCostTable()
        {
            // Columns added by name alone default to the string type, so dates and rounded numbers
            // are stored as their text.
            System.Data.DataTable _Table = new System.Data.DataTable()
            {
                Columns = { "UseTime", "PigCount", "AritcleName", "ArticleType", 
                    "StockCode", "UseCount", "ArticleUnit", "ArticleUnitPrice",
                    "ArticleSummary", "AloneCost"}
            };

            return _Table;
        }


        /// <summary>
        ///  异步 猪舍饲养成本明细
        /// </summary>
        private void AsyncStyCost()
        {
            try
            {
                // The page number is read from the spinner, not from _pageIndex, and the page size
                // from the shared UserDataClass value. Rows are ordered newest first by OptTime.
                _PageListStyCostDetail = _ClientReport.GetPigStyCostDetailByPage(UserAuth.deptID.Value
                    , _styID, _styNumber, _BeginTime, _EndTime, UserDataClass._PageSize, Convert.ToInt32(spinPageIndex.Value)
                    , " ORDER BY OptTime DESC");
                // Resetting on success stops an earlier failure's message from being shown again.
                _AsyncErrMsg = String.Empty;
            }
            catch (System.Exception e)
            {
                // Only the message is kept, and _PageListStyCostDetail still holds the last
                // successful page.
                _AsyncErrMsg = e.Message;
            }
        }


        /// <summary>
        /// 异步完成后执行 猪舍饲养成本明细
        /// </summary>
        private void AsyncAfterStyCost()
        {
            // The table is refreshed only when ShowErrMsg returns true for the stored message.
            // Otherwise the grid keeps its previous rows.
            if (FunctionClass.ShowErrMsg(_AsyncErrMsg))
            {
                //清空表
                _TableStyCost.Clear();
                //如果有数据，显示分页信息并填充表格
                if (_PageListStyCostDetail != null && _PageListStyCostDetail.ObjectList != null && _PageListStyCostDetail.ObjectList.Count > 0)
                {
                    // When a page comes back empty, the table is cleared but these labels keep
                    // their earlier text.
                    labelPageTotal.Text = "页/共" + _PageListStyCostDetail.PageCount.ToString() + "页";
                    labelRecordTotal.Text = "共" + _PageListStyCostDetail.RecordCount.ToString() + "条记录";

                    System.Data.DataRow _Row;
                    foreach (PigStyCostDetail _StyCost in _PageListStyCostDetail.ObjectList)
                    {
                        _Row = _TableStyCost.NewRow();
                        // The row is added first and filled afterwards. Because the table is
                        // bound, the grid shows each row as it is filled.
                        _TableStyCost.Rows.Add(_Row);

                        _Row["UseTime"] = _StyCost.UseTime;
                        _Row["PigCount"] = _StyCost.PigCount;
                        _Row["AritcleName"] = _StyCost.AritcleName;
                        _Row["ArticleType"] = _StyCost.ArticleType;
                        _Row["StockCode"] = _StyCost.StockCode;
                        // Math.Round defaults to rounding half to even, so 0.125 becomes 0.12 and
                        // 0.135 becomes 0.14.
                        _Row["UseCount"] = Math.Round(_StyCost.UseCount, 2);
                        _Row["ArticleUnit"] = _StyCost.ArticleUnit;
                        _Row["ArticleUnitPrice"] = Math.Round(_StyCost.ArticleUnitPrice, 2);
                        _Row["ArticleSummary"] = Math.Round(_StyCost.ArticleSummary, 2);
                        _Row["AloneCost"] = Math.Round(_StyCost.AloneCost, 2);

                    }
                }


            }


        }




        #endregion


        #region Event


        /// <summary>
        /// 导出按钮 事件 导出表格到Excel
        /// </summary>
        private void ButtonExport_Click(object sender, EventArgs e)
        {
            string fileName = FunctionClass.ShowExportDialog("猪舍[" + _styNumber + "]饲养成本明细表");
            // A blank file name from the dialog skips both the export and the prompt to open the
            // file.
            if (!String.IsNullOrWhiteSpace(fileName.Trim()))
            {
                GridControlPigSty.ExportToXls(fileName);
                //提示是否打开文件
                FunctionClass.OpenFile(fileName);
            }
        }


        /// <summary>
        /// 打印按钮 事件 打印报表
        /// </summary>
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            GridControlPigSty.ShowRibbonPrintPreview();
        }


        /// <summary>
        /// 按钮 首页
        /// </summary>
        private void buttonFirst_Click(object sender, EventArgs e)
        {
            _pageIndex = 1;
            spinPageIndex.Value = _pageIndex;
        }

        /// <summary>
        /// 按钮 上页
        /// </summary>
        private void buttonLast_Click(object sender, EventArgs e)
        {
            // The page cannot go below 1. Writing the spinner hands the query off to its change
            // handler.
            _pageIndex--;
            if (_pageIndex < 1)
            {
                _pageIndex = 1;
            }
            spinPageIndex.Value = _pageIndex;
        }

        /// <summary>
        /// 按钮 下页
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            _pageIndex++;
            // With no result loaded yet there is no upper bound here. If PageCount is 0, this sets
            // 0, and the spinner handler raises it back to 1.
            if (_PageListStyCostDetail != null && _pageIndex > _PageListStyCostDetail.PageCount)
            {
                _pageIndex = _PageListStyCostDetail.PageCount;
            }
            spinPageIndex.Value = _pageIndex;
        }

        /// <summary>
        /// 按钮 末页
        /// </summary>
        private void buttonFinal_Click(object sender, EventArgs e)
        {
            // Before any result arrives the page count is unknown, so the click does nothing.
            if (_PageListStyCostDetail == null)
            {
                return;
            }
            _pageIndex = _PageListStyCostDetail.PageCount;
            spinPageIndex.Value = _pageIndex;
        }

        /// <summary>
        /// 页码选择器数据变化 事件 异步显示查询结果
        /// </summary>
        private void spinPageIndex_EditValueChanged(object sender, EventArgs e)
        {
            // For example, if PageCount is 5 and 9 is entered, the page becomes 5. If PageCount is
            // 0, Math.Max gives 1.
            _pageIndex = Convert.ToInt32(spinPageIndex.Value);
            if (_pageIndex < 1)
            {
                _pageIndex = 1;
            }
            else if (_PageListStyCostDetail != null && _pageIndex > _PageListStyCostDetail.PageCount)
            {
                _pageIndex = Math.Max(_PageListStyCostDetail.PageCount, 1);
            }
            // Writing the clamped value back keeps the spinner, which the query reads, equal to
            // _pageIndex.
            spinPageIndex.Value = _pageIndex;
            // The null check matters because this handler can fire before the constructor creates
            // _AsyncStyCost.
            if (_AsyncStyCost != null)//异步 猪舍饲养成本明细
            {
                _AsyncStyCost.run();
            }
        }

        /// <summary>
        /// 页记录数选择器数据变化 事件 异步显示查询结果
        /// </summary>
        private void spinPageSize_EditValueChanged(object sender, EventArgs e)
        {
            // The page size is stored in shared UserDataClass state, so the next query reads it
            // from there.
            UserDataClass._PageSize = Convert.ToInt32(spinPageSize.Value);
            if (UserDataClass._PageSize < 1)
            {
                UserDataClass._PageSize = 1;
            }
            // Going back to page 1 keeps an old page number from passing the new page count. For
            // example, page 8 of 10 rows per page would not exist after switching to 50 rows.
            _pageIndex = 1;
            // If the spinner already shows 1, assigning it would not change its value, so the
            // query is run directly.
            if (spinPageIndex.Value != _pageIndex)
            {
                spinPageIndex.Value = _pageIndex;
            }
            else if (_AsyncStyCost != null)//异步 猪舍饲养成本明细
            {
               _AsyncStyCost.run();
            }
        }




        #endregion


    }
}

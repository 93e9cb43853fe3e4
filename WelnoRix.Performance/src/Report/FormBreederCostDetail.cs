/*
 * Shows one breeder pig's feeding-cost lines one page at a time, fetched from the report service
 * for the user's department and the given time range. The constructor builds the controls, binds
 * one DataTable to the grid and starts the first fetch. AsyncBreederCost calls the service and
 * stores either the page or the error text, and AsyncAfterBreederCost then refills the table from
 * that page. All paging goes through spinPageIndex: the four buttons and the page-size spin only
 * set its value, and its handler clamps the page number and starts the fetch. The page size lives
 * in the shared static UserDataClass._PageSize.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SharedLibrary;
using WelnoRix.Performance.Entity;
using WelnoRix.Common;

namespace WelnoRix.Performance.Report
{
    /// <summary>
    /// 报表 种猪饲养成本明细表 窗体
    /// </summary>
    public class FormBreederCostDetail : DevExpress.XtraEditors.XtraForm
    {
        #region Variable

        /// <summary>
        /// 当前数据库页码
        /// </summary>
        private int _pageIndex = 1;
        /// <summary>
        /// 耳号
        /// </summary>
        private string _earNumber = String.Empty;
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
        private System.Data.DataTable _TableBreederCost = new System.Data.DataTable();
        /// <summary>
        /// 页信息对象
        /// </summary>
        private PageDataList<BreederCostDetail> _PageListBreederCostDetail = null;
        /// <summary>
        /// 异步 种猪成本明细
        /// </summary>
        private SharedLibrary.Async _AsyncBreederCost = null;
        /// <summary>
        /// 异步 错误消息
        /// </summary>
        private string _AsyncErrMsg = String.Empty;
        /// <summary>
        /// 报表服务
        /// </summary>
        private SPerformanceReportClient _ClientReport = null;

        /// <summary>
        /// These controls are built in code by InitializeComponent. The two spins drive paging, and
        /// the two labels show the totals from the last fetched page.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridControlBreeder;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewBreeder;
        private SpinEdit spinPageIndex;
        private SpinEdit spinPageSize;
        private LabelControl labelPageTotal;
        private LabelControl labelRecordTotal;

        #endregion


        #region Method

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormBreederCostDetail(string EarNumber_, string Status_, DateTime BeginTime_, DateTime EndTime_, SPerformanceReportClient ClientReport_)
        {
            // This must come first, because the grid view and spins it creates are used by the
            // lines below.
            InitializeComponent();

            //耳号、状态 为表格分组名称
            GridViewBreeder.GroupPanelText = "耳号:" + EarNumber_ + "  状态:" + Status_;
            _earNumber = EarNumber_;
            _BeginTime = BeginTime_;
            _EndTime = EndTime_;
            _ClientReport = ClientReport_;
            // Refills clear and re-add rows of this same table instance, so this binding is set
            // only once.
            GridControlBreeder.DataSource = _TableBreederCost;

            //页记录数（异步未建，不触发查询）
            spinPageSize.Value = UserDataClass._PageSize;

            _AsyncBreederCost = new Async(this);
            // The running handler stores the page and the message in fields, and the afterRunning
            // handler reads those fields to fill the grid.
            _AsyncBreederCost.running += AsyncBreederCost;
            _AsyncBreederCost.afterRunning += AsyncAfterBreederCost;
            // This fetches page 1 with the stored size. Later fetches come only from the two spin
            // handlers.
            _AsyncBreederCost.run();
        }

        /// <summary>
        /// 异步 种猪饲养成本明细
        /// </summary>
        private void AsyncBreederCost()
        {
            try
            {
                // Page size is read from the shared static at run time, so a size set on another
                // screen applies to the next fetch here. The sort is passed as ORDER BY text.
                _PageListBreederCostDetail = _ClientReport.GetBreederCostDetailByPage(UserAuth.deptID.Value
                    , _earNumber, _BeginTime, _EndTime, UserDataClass._PageSize, _pageIndex, " ORDER BY UseTime DESC");
                _AsyncErrMsg = String.Empty;
            }
            catch (System.Exception e)
            {
                // On failure the previous page list stays in the field, and only this message
                // stops the refill.
                _AsyncErrMsg = e.Message;
            }
        }

        /// <summary>
        /// 异步完成后执行 种猪饲养成本明细
        /// </summary>
        private void AsyncAfterBreederCost()
        {
            // The table is refilled only when ShowErrMsg returns true for the stored message.
            // Otherwise the grid keeps its old rows.
            if (FunctionClass.ShowErrMsg(_AsyncErrMsg))
            {
                //清空表
                _TableBreederCost.Clear();
                // With no list, the table stays empty and both labels keep their previous text.
                if (_PageListBreederCostDetail != null && _PageListBreederCostDetail.ListData != null)
                {
                    labelPageTotal.Text = "页/共" + _PageListBreederCostDetail.PageCount.ToString() + "页";
                    labelRecordTotal.Text = "共" + _PageListBreederCostDetail.RecordCount.ToString() + "条记录";
                    foreach (BreederCostDetail _Cost in _PageListBreederCostDetail.ListData)
                    {
                        // Values go in the column order set in InitializeComponent. Amounts and
                        // prices are rounded to two places, for example 12.3456 becomes 12.35.
                        _TableBreederCost.Rows.Add(_Cost.UseTime, _Cost.UseSty, _Cost.PigCount, _Cost.AritcleName, _Cost.ArticleType, _Cost.StockCode
                            , Math.Round(_Cost.UseCount, 2), _Cost.ArticleUnit, Math.Round(_Cost.ArticleUnitPrice, 2)
                            , Math.Round(_Cost.ArticleSummary, 2), Math.Round(_Cost.AloneCost, 2));
                    }
                }
            }
        }

        /// <summary>
        /// 控件：按钮栏（导出、打印）、表格、分页栏
        /// </summary>
        private void InitializeComponent()
        {
            PanelControl PanelButtons = new PanelControl { Dock = DockStyle.Top, Height = 53 };
            SimpleButton ButtonExport = new SimpleButton { Text = "导出", Location = new System.Drawing.Point(12, 14) };
            SimpleButton ButtonPrint = new SimpleButton { Text = "打印", Location = new System.Drawing.Point(93, 14) };
            ButtonExport.Click += ButtonExport_Click;
            ButtonPrint.Click += ButtonPrint_Click;
            PanelButtons.Controls.AddRange(new Control[] { ButtonExport, ButtonPrint });

            PanelControl panelPageSet = new PanelControl { Dock = DockStyle.Bottom, Height = 44 };
            string[] pageButtons = { "首页", "上页", "下页", "末页" };
            EventHandler[] pageHandlers = { buttonFirst_Click, buttonLast_Click, buttonNext_Click, buttonFinal_Click };
            for (int i = 0; i < pageButtons.Length; i++)
            {
                SimpleButton button = new SimpleButton { Text = pageButtons[i], Location = new System.Drawing.Point(12 + i * 47, 12), Size = new System.Drawing.Size(41, 23) };
                button.Click += pageHandlers[i];
                panelPageSet.Controls.Add(button);
            }
            spinPageIndex = new SpinEdit { Location = new System.Drawing.Point(210, 13), Size = new System.Drawing.Size(49, 20), EditValue = 1m };
            labelPageTotal = new LabelControl { Location = new System.Drawing.Point(265, 16) };
            spinPageSize = new SpinEdit { Location = new System.Drawing.Point(360, 13), Size = new System.Drawing.Size(49, 20), EditValue = 1m };
            LabelControl labelPageSize = new LabelControl { Text = "条/页", Location = new System.Drawing.Point(415, 16) };
            labelRecordTotal = new LabelControl { Location = new System.Drawing.Point(460, 16) };
            spinPageIndex.EditValueChanged += spinPageIndex_EditValueChanged;
            spinPageSize.EditValueChanged += spinPageSize_EditValueChanged;
            panelPageSet.Controls.AddRange(new Control[] { spinPageIndex, labelPageTotal, spinPageSize, labelPageSize, labelRecordTotal });

            GridControlBreeder = new DevExpress.XtraGrid.GridControl { Name = "GridControlBreeder", Dock = DockStyle.Fill };
            GridViewBreeder = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridControlBreeder.MainView = GridViewBreeder;
            GridViewBreeder.GridControl = GridControlBreeder;
            GridViewBreeder.OptionsBehavior.Editable = false;
            // 列名与实体字段同名（含 "AritcleName" 的拼写）
            string[,] columns = { { "UseTime", "使用时间" }, { "UseSty", "使用猪舍" }, { "PigCount", "猪只数量" }, { "AritcleName", "物品名称" }
                , { "ArticleType", "物品类别" }, { "StockCode", "入库批次" }, { "UseCount", "使用数量" }, { "ArticleUnit", "单位" }
                , { "ArticleUnitPrice", "单价" }, { "ArticleSummary", "成本合计" }, { "AloneCost", "单头成本" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                _TableBreederCost.Columns.Add(columns[i, 0]);
                GridViewBreeder.Columns.Add(new GridColumn { FieldName = columns[i, 0], Caption = columns[i, 1], Visible = true, VisibleIndex = i });
            }

            this.ClientSize = new System.Drawing.Size(938, 479);
            this.Controls.Add(GridControlBreeder);
            this.Controls.Add(panelPageSet);
            this.Controls.Add(PanelButtons);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "种猪成本明细";
        }

        #endregion


        #region Event

        /// <summary>
        /// 导出按钮 事件 导出表格到Excel
        /// </summary>
        private void ButtonExport_Click(object sender, EventArgs e)
        {
            // The suggested file name carries the ear number.
            string fileName = FunctionClass.ShowExportDialog("种猪[" + _earNumber + "]饲养成本明细表");
            // Nothing is exported unless a non-blank name comes back.
            if (!String.IsNullOrWhiteSpace(fileName.Trim()))
            {
                // The export holds only the rows of the page loaded now.
                GridControlBreeder.ExportToXls(fileName);
                //提示是否打开文件
                FunctionClass.OpenFile(fileName);
            }
        }

        /// <summary>
        /// 打印按钮 事件 打印报表
        /// </summary>
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            GridControlBreeder.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// 按钮 首页
        /// </summary>
        private void buttonFirst_Click(object sender, EventArgs e)
        {
            // This fires the page-spin handler, which does the fetch. If the spin already shows 1,
            // no event fires and nothing reloads.
            spinPageIndex.Value = 1;
        }

        /// <summary>
        /// 按钮 上页
        /// </summary>
        private void buttonLast_Click(object sender, EventArgs e)
        {
            // The page does not go below 1: on page 1 the value stays 1 and no fetch happens.
            spinPageIndex.Value = Math.Max(_pageIndex - 1, 1);
        }

        /// <summary>
        /// 按钮 下页
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // This may pass the last page. With 3 pages, going from page 3 sets 4, the handler
            // pulls it back to 3, and page 3 is fetched again.
            spinPageIndex.Value = _pageIndex + 1;
        }

        /// <summary>
        /// 按钮 末页
        /// </summary>
        private void buttonFinal_Click(object sender, EventArgs e)
        {
            // Until the first fetch has returned there is no page count, so the button does
            // nothing.
            if (_PageListBreederCostDetail != null)
            {
                // With zero pages, Max keeps the target at 1.
                spinPageIndex.Value = Math.Max(_PageListBreederCostDetail.PageCount, 1);
            }
        }

        /// <summary>
        /// 页码选择器数据变化 事件 异步显示查询结果
        /// </summary>
        private void spinPageIndex_EditValueChanged(object sender, EventArgs e)
        {
            int index = Convert.ToInt32(spinPageIndex.Value);
            // A page beyond the count from the last fetch is pulled back to that count.
            if (_PageListBreederCostDetail != null && index > _PageListBreederCostDetail.PageCount)
            {
                index = _PageListBreederCostDetail.PageCount;
            }
            // Max with 1 covers a page count of 0 and values below 1.
            _pageIndex = Math.Max(index, 1);
            // If clamping changed the number, writing it back raises this handler again, and that
            // second call does the fetch. So each change fetches once.
            if (spinPageIndex.Value != _pageIndex)
            {
                spinPageIndex.Value = _pageIndex;
            }
            else if (_AsyncBreederCost != null)//异步 种猪饲养成本明细
            {
                // The Async is null only during construction, when the page-size spin is set
                // before the Async exists.
                _AsyncBreederCost.run();
            }
        }

        /// <summary>
        /// 页记录数选择器数据变化 事件 异步显示查询结果
        /// </summary>
        private void spinPageSize_EditValueChanged(object sender, EventArgs e)
        {
            // This writes the shared static, which other screens read too. A size below 1 becomes
            // 1.
            UserDataClass._PageSize = Math.Max(Convert.ToInt32(spinPageSize.Value), 1);
            // A new size restarts at page 1. Setting the page spin fetches through its handler; if
            // the page is already 1, the fetch is started directly.
            if (spinPageIndex.Value != 1)
            {
                spinPageIndex.Value = 1;
            }
            else if (_AsyncBreederCost != null)//异步 种猪饲养成本明细
            {
                _AsyncBreederCost.run();
            }
        }

        #endregion
    }
}

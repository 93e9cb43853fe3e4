/*
 * Shows three paged cost-detail tables for one pig group over a date range: consumable use,
 * changes such as loss and sale, and transfers in and out. Each table has its own Async object,
 * page index, result list, error text and DataTable bound to a grid. A running handler asks the
 * report client for one page, and its afterRunning handler copies that page into the bound table
 * and updates the count label. Navigation buttons and spinners change a tab's index, or the shared
 * page size, and then start that tab's load again. Export and print act only on the rows the grid
 * currently holds.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using SharedLibrary;
using WelnoRix.Performance.Entity;
using WelnoRix.Common;


namespace WelnoRix.Performance.Report
{
    public partial class FormPigGroupCostDetail : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        DateTime _BeginTime = DateTime.Now;
        /// <summary>
        /// 结束时间
        /// </summary>
        DateTime _EndTime = DateTime.Now;
        /// <summary>
        /// 猪群号
        /// </summary>
        string _GroupNumber = string.Empty;

        /// <summary>
        /// Each table is created once in the constructor and stays bound to its grid. The after
        /// handlers clear and refill it in place, so the grid shows the last page loaded.
        /// </summary>
        DataTable _TableComsumable = null;
        DataTable _TableChange = null;
        DataTable _TableMove = null;

        /// <summary>
        /// Each table has its own Async object, so the result, index and error fields of one load
        /// are separate from the other two.
        /// </summary>
        Async _AsyncConsumable = null;
        Async _AsyncChange = null;
        Async _AsyncMove = null;
        /// <summary>
        /// 业绩报表客户端
        /// </summary>
        SPerformanceReportClient _ClientReport = null;
        /// <summary>
        /// 分页查询数据
        /// </summary>
        WelnoRix.Common.PageDataList<WelnoRix.Performance.Entity.PigGroupConsumableCostDetail> _ListConsumable = new PageDataList<WelnoRix.Performance.Entity.PigGroupConsumableCostDetail>();
        /// <summary>
        /// Each list holds the page last returned. Its PageCount is the upper bound used by the
        /// Next, Bottom and index-spinner handlers. Until a load replaces it, PageCount is 0.
        /// </summary>
        WelnoRix.Common.PageDataList<WelnoRix.Performance.Entity.PigGroupChangeCostDetail> _ListChange = new PageDataList<WelnoRix.Performance.Entity.PigGroupChangeCostDetail>();
        WelnoRix.Common.PageDataList<WelnoRix.Performance.Entity.PigGroupMoveCostDetail> _ListMove = new PageDataList<WelnoRix.Performance.Entity.PigGroupMoveCostDetail>();
        /// <summary>
        /// 当前页码
        /// </summary>
        Int32 _consumableCurrIndex = 1;
        /// <summary>
        /// These indexes start at 1 and are sent as the page number of each request.
        /// </summary>
        Int32 _changeCurrIndex = 1;
        Int32 _moveCurrIndex = 1;
        /// <summary>
        /// 异步消息
        /// </summary>
        string _AsyncErrMsg = string.Empty;
        /// <summary>
        /// Each error field is written by its running handler and read by the matching after
        /// handler.
        /// </summary>
        string _AsyncChangeErrMsg = string.Empty;
        string _AsyncMoveErrMsg = string.Empty;

        /// <summary>
        /// The caller supplies the report client, the group number and the date range, and these
        /// stay fixed for the life of the form.
        /// </summary>
        public FormPigGroupCostDetail(string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, SPerformanceReportClient ClientReport_)
        {
            // This must come first, because the grids, spinners and labels used below are created
            // here.
            InitializeComponent();

            // Both handlers are attached before any run call, so the first load already shows its
            // rows.
            _AsyncConsumable = new Async(this);
            _AsyncConsumable.running += new Async.Running(AsyncConsumable);
            _AsyncConsumable.afterRunning += new Async.AfterRunning(AsyncAfterConsumable);

            _AsyncChange = new Async(this);
            _AsyncChange.running += new Async.Running(AsyncChange);
            _AsyncChange.afterRunning += new Async.AfterRunning(AsyncAfterChange);

            _AsyncMove = new Async(this);
            _AsyncMove.running += new Async.Running(AsyncMove);
            _AsyncMove.afterRunning += new Async.AfterRunning(AsyncAfterMove);

            // The supplied client is kept, not created here, and all three loads use it.
            _ClientReport = ClientReport_;
            _BeginTime = BeginTime_;
            _EndTime = EndTime_;
            _GroupNumber = GroupNumber_;

            // The group number is shown above each grid so printed and exported output names the
            // group.
            GridViewConsumable.GroupPanelText = "猪群号:" + GroupNumber_;
            GridViewChange.GroupPanelText = "猪群号:" + GroupNumber_;
            GridViewMove.GroupPanelText = "猪群号:" + GroupNumber_;

            nudConsumablePageIndex.Value = _consumableCurrIndex;
            // All three size spinners start from the shared size, e.g. 20 if no screen has changed
            // it.
            nudConsumablePageSize.Value = UserDataClass._PageSize;

            nudChangePageIndex.Value = _changeCurrIndex;
            nudChangePageSize.Value = UserDataClass._PageSize;
            
            nudMovePageIndex.Value = _moveCurrIndex;
            nudMovePageSize.Value = UserDataClass._PageSize;

            // The tables are built and bound before the three run calls below, because the
            // after-running handlers write rows into these fields.
            _TableComsumable = FormatConsumableTable();
            _TableChange = FormatChangeTable();
            _TableMove = FormatMoveTable();

            GridControlConsumable.DataSource = _TableComsumable;
            GridControlChange.DataSource = _TableChange;
            GridControlMove.DataSource = _TableMove;

            // The three loads start one after another. Each writes only its own list, error and
            // table fields.
            _AsyncConsumable.run();
            _AsyncChange.run();
            _AsyncMove.run();
        }

        /// <summary>
        /// 格式化表
        /// </summary>
        /// <returns></returns>
        public DataTable FormatConsumableTable()
        {
            // The columns are added by name only, so each one is a string column and every value
            // assigned later is stored as text. The grid then sorts it as text, e.g. "10" before
            // "9". Each name must match a FieldName of the designer's grid columns.
            DataTable tableRet = new DataTable()
            {
                Columns = 
                {
                    "UseTime",
                    "UseSty",
                    "PigCount",
                    "AritcleName",
                    "ArticleType",
                    "StockCode",
                    "UseCount",
                    "ArticleUnit",
                    "ArticleUnitPrice",
                    "ArticleSummary",
                    "AloneCost"
                }
            };

            return tableRet;
        }

        /// <summary>
        /// 格式化表
        /// </summary>
        /// <returns></returns>
        public DataTable FormatChangeTable()
        {
            // These names must match the keys written in AsyncAfterChange. The fill order differs
            // from this column order, which is harmless because values are set by name.
            DataTable tableRet = new DataTable()
            {
                Columns = 
                {
                    "ChangeTime",
                    "ChangeType",
                    "ChangeCount",
                    "ChangeSty",
                    "ChangeUnitCost",
                    "ChangeSummary"
                }
            };

            return tableRet;
        }

        /// <summary>
        /// 格式化表
        /// </summary>
        /// <returns></returns>
        public DataTable FormatMoveTable()
        {
            // OutGroup and InGroup are filled, but the designer does not make their grid columns
            // visible.
            DataTable tableRet = new DataTable()
            {
                Columns = 
                {
                    "MoveTime",
                    "MoveType",
                    "OutGroup",
                    "OutSty",
                    "InGroup",
                    "InSty",
                    "MoveCount",
                    "MoveUnitCost",
                    "MoveSummary"
                }
            };

            return tableRet;
        }

        /// <summary>
        /// 异步操作
        /// </summary>
        private void AsyncConsumable()
        {
            // Reading UserAuth.deptID is also inside the try, so an exception from it is kept as
            // text like a client error.
            try
            {
                // The page size sent comes from UserDataClass._PageSize, not this tab's spinner. A
                // size set on any tab therefore applies to the next load of all three tables. An
                // exception is kept as text in _AsyncErrMsg for AsyncAfterConsumable instead of
                // propagating.
                _ListConsumable = _ClientReport.GetPigGroupConsumableCostDetialByPage(UserAuth.deptID.Value, _GroupNumber, _BeginTime, _EndTime, UserDataClass._PageSize, _consumableCurrIndex, string.Empty);

                // This is cleared on success so the after handler does not show a message left
                // from an earlier load.
                _AsyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                // On failure the list field keeps the page from the previous load, but the after
                // handler only shows that page again if ShowErrMsg returns true.
                _AsyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// This is attached as the consumable afterRunning handler and is the only place this
        /// table's rows and count label change.
        /// </summary>
        private void AsyncAfterConsumable()
        {
            // Rows are replaced only when ShowErrMsg returns true for the stored message.
            if (FunctionClass.ShowErrMsg(_AsyncErrMsg))
            {
                // A null list or null ListData leaves the previous page's rows and count label in
                // place.
                if (_ListConsumable != null && _ListConsumable.ListData != null)
                {
                    // Old rows are removed first so rows from the previous page are not kept next
                    // to the new ones.
                    _TableComsumable.Rows.Clear();
                    foreach (WelnoRix.Performance.Entity.PigGroupConsumableCostDetail item in _ListConsumable.ListData)
                    {
                        // The row is attached before its values are set. Each value is then
                        // assigned by column name, so the order of these assignments does not
                        // matter.
                        var row = _TableComsumable.NewRow();
                        _TableComsumable.Rows.Add(row);

                        row["UseTime"] = item.UseTime;
                        row["UseSty"] = item.UseSty;
                        row["PigCount"] = item.PigCount;
                        row["AritcleName"] = item.AritcleName;
                        row["ArticleType"] = item.ArticleType;
                        row["StockCode"] = item.StockCode;
                        row["UseCount"] = item.UseCount;
                        row["ArticleUnit"] = item.ArticleUnit;
                        row["ArticleUnitPrice"] = item.ArticleUnitPrice;
                        row["ArticleSummary"] = item.ArticleSummary;
                        row["AloneCost"] = item.AloneCost;
                    }

                    // For example, PageCount 3 and RecordCount 45 give "共3页 45条记录".
                    lblConsumableRecordCount.Text = "共" + _ListConsumable.PageCount.ToString() + "页 " + _ListConsumable.RecordCount.ToString() + "条记录";
                }
            }
        }
        #region 变动和销售

        /// <summary>
        /// 异步操作
        /// </summary>
        private void AsyncChange()
        {
            // An exception from the client or from reading deptID is caught here and does not
            // reach the caller.
            try
            {
                // This follows the same pattern as AsyncConsumable: the shared page size is sent
                // and any error is kept in _AsyncChangeErrMsg.
                _ListChange = _ClientReport.GetPigGroupChangeCostDetialByPage(UserAuth.deptID.Value, _GroupNumber, _BeginTime, _EndTime, UserDataClass._PageSize, _changeCurrIndex, string.Empty);

                _AsyncChangeErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                // The message is left for AsyncAfterChange, which decides through ShowErrMsg
                // whether to refill the table.
                _AsyncChangeErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// This is attached as the change afterRunning handler. A null list or null ListData leaves
        /// the previous rows and label as they are.
        /// </summary>
        private void AsyncAfterChange()
        {
            if (FunctionClass.ShowErrMsg(_AsyncChangeErrMsg))
            {
                if (_ListChange != null && _ListChange.ListData != null)
                {
                    // The rows are cleared and refilled in place, so the grid's binding to
                    // _TableChange remains valid.
                    _TableChange.Rows.Clear();
                    foreach (WelnoRix.Performance.Entity.PigGroupChangeCostDetail item in _ListChange.ListData)
                    {
                        var row = _TableChange.NewRow();
                        _TableChange.Rows.Add(row);

                        row["ChangeTime"] = item.ChangeTime;
                        row["ChangeSty"] = item.ChangeSty;
                        row["ChangeType"] = item.ChangeType;
                        row["ChangeCount"] = item.ChangeCount;
                        row["ChangeUnitCost"] = item.ChangeUnitCost;
                        row["ChangeSummary"] = item.ChangeSummary;
                    }

                    // The label uses the same format as the consumable tab, e.g. "共2页 30条记录" for
                    // PageCount 2 and RecordCount 30.
                    lblChangeRecordCount.Text = "共" + _ListChange.PageCount.ToString() + "页 " + _ListChange.RecordCount.ToString() + "条记录";
                }
            }
        }
        #endregion

        #region 转入转出

        /// <summary>
        /// 异步操作
        /// </summary>
        private void AsyncMove()
        {
            // Failures are caught here and kept in _AsyncMoveErrMsg for AsyncAfterMove.
            try
            {
                // This follows the same pattern as AsyncConsumable: the shared page size is sent
                // and any error is kept in _AsyncMoveErrMsg.
                _ListMove = _ClientReport.GetPigGroupMoveCostDetialByPage(UserAuth.deptID.Value, _GroupNumber, _BeginTime, _EndTime, UserDataClass._PageSize, _moveCurrIndex, string.Empty);

                _AsyncMoveErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                _AsyncMoveErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// This is attached as the move afterRunning handler and refills _TableMove, including the
        /// OutGroup and InGroup values.
        /// </summary>
        private void AsyncAfterMove()
        {
            if (FunctionClass.ShowErrMsg(_AsyncMoveErrMsg))
            {
                if (_ListMove != null && _ListMove.ListData != null)
                {
                    _TableMove.Rows.Clear();
                    foreach (WelnoRix.Performance.Entity.PigGroupMoveCostDetail item in _ListMove.ListData)
                    {
                        var row = _TableMove.NewRow();
                        _TableMove.Rows.Add(row);

                        row["MoveTime"] = item.MoveTime;
                        row["MoveType"] = item.MoveType;
                        row["OutGroup"] = item.OutGroup;
                        row["OutSty"] = item.OutSty;
                        row["InGroup"] = item.InGroup;
                        row["InSty"] = item.InSty;
                        row["MoveCount"] = item.MoveCount;
                        row["MoveUnitCost"] = item.MoveUnitCost;
                        row["MoveSummary"] = item.MoveSummary;
                    }

                    lblMoveRecordCount.Text = "共" + _ListMove.PageCount.ToString() + "页 " + _ListMove.RecordCount.ToString() + "条记录";
                }
            }
        }
        #endregion

        /// <summary>
        /// The suggested file name includes the group number and the kind of cost.
        /// </summary>
        private void ButtonConsumableExport_Click(object sender, EventArgs e)
        {
            String returnFilePath = FunctionClass.ShowExportDialog("猪群[" + _GroupNumber + "]消耗品成本明细表");
            // When the dialog returns a blank path, nothing is exported or opened.
            if (!String.IsNullOrWhiteSpace(returnFilePath.Trim()))
            {
                // The grid holds only the page last loaded, so the exported file contains that
                // page, not the whole date range.
                GridControlConsumable.ExportToXls(returnFilePath);
                // The file is opened only after ExportToXls has written it.
                FunctionClass.OpenFile(returnFilePath);
            }
        }

        private void ButtonConsumablePrint_Click(object sender, EventArgs e)
        {
            // The preview shows only the rows of the page currently loaded.
            GridControlConsumable.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// This works like the consumable export, using the change grid and its own file name.
        /// </summary>
        private void ButtonChangeExport_Click(object sender, EventArgs e)
        {
            String returnFilePath = FunctionClass.ShowExportDialog("猪群[" + _GroupNumber + "]死淘及销售成本明细表");
            if (!String.IsNullOrWhiteSpace(returnFilePath.Trim()))
            {
                GridControlChange.ExportToXls(returnFilePath);
                FunctionClass.OpenFile(returnFilePath);
            }
        }

        /// <summary>
        /// The preview shows only the change rows of the page last loaded.
        /// </summary>
        private void ButtonChangePrint_Click(object sender, EventArgs e)
        {
            GridControlChange.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// This works like the consumable export, using the move grid and its own file name.
        /// </summary>
        private void ButtonMoveExport_Click(object sender, EventArgs e)
        {
            String returnFilePath = FunctionClass.ShowExportDialog("猪群[" + _GroupNumber + "]转入转出成本明细表");
            if (!String.IsNullOrWhiteSpace(returnFilePath.Trim()))
            {
                GridControlMove.ExportToXls(returnFilePath);
                FunctionClass.OpenFile(returnFilePath);
            }
        }

        private void ButtonMovePrint_Click(object sender, EventArgs e)
        {
            GridControlMove.ShowRibbonPrintPreview();
        }

        private void btnConsumableFirst_Click(object sender, EventArgs e)
        {
            // The consumable spinner is wired to ValueChanged, so this assignment already runs
            // nudConsumablePageIndex_ValueChanged. That handler reads the index back from the
            // spinner and starts a load.
            nudConsumablePageIndex.Value = 1;
            // The field is set after the spinner, so this click ends at index 1 even when the
            // spinner handler clamped the index to a lower PageCount. This call runs after the one
            // the spinner handler already started.
            _consumableCurrIndex = 1;
            _AsyncConsumable.run();
        }

        /// <summary>
        /// This button moves back one page. For example, from page 1 the index drops to 0 and is
        /// clamped back to 1.
        /// </summary>
        private void btnConsumableLast_Click(object sender, EventArgs e)
        {
            _consumableCurrIndex--;
            if (_consumableCurrIndex < 1)
            {
                _consumableCurrIndex = 1;
            }
            // Because the consumable spinner is wired to ValueChanged, this assignment also runs
            // nudConsumablePageIndex_ValueChanged, which clamps the index again and starts a load.
            nudConsumablePageIndex.Value = _consumableCurrIndex;
            _AsyncConsumable.run();
        }

        private void btnConsumableNext_Click(object sender, EventArgs e)
        {
            // The bound comes from the page last loaded, so a page count that has grown since is
            // not seen until the next load.
            _consumableCurrIndex++;
            // For example, on page 3 of 3 the index goes to 4 and is clamped back to 3.
            if (_consumableCurrIndex > _ListConsumable.PageCount)
            {
                _consumableCurrIndex = _ListConsumable.PageCount;
            }
            nudConsumablePageIndex.Value = _consumableCurrIndex;
            _AsyncConsumable.run();
        }

        /// <summary>
        /// This jumps to the PageCount of the last page loaded, e.g. 3. Before any load finishes
        /// that is 0.
        /// </summary>
        private void btnConsumableBottom_Click(object sender, EventArgs e)
        {
            nudConsumablePageIndex.Value = _ListConsumable.PageCount;
            _consumableCurrIndex = _ListConsumable.PageCount;
            _AsyncConsumable.run();
        }

        /// <summary>
        /// Any change of the consumable page spinner, whether typed or set by a button handler,
        /// passes through this clamp and starts a load.
        /// </summary>
        private void nudConsumablePageIndex_ValueChanged(object sender, EventArgs e)
        {
            _consumableCurrIndex = Convert.ToInt32(nudConsumablePageIndex.Value);
            if (_consumableCurrIndex < 1)
            {
                _consumableCurrIndex = 1;
            }
            // The upper clamp runs after the lower one, so when PageCount is 0 the index ends at 0
            // rather than 1.
            if (_consumableCurrIndex > _ListConsumable.PageCount)
            {
                _consumableCurrIndex = _ListConsumable.PageCount;
            }
            // Assigning a different value here raises ValueChanged again. The clamped value then
            // passes both checks unchanged.
            nudConsumablePageIndex.Value = _consumableCurrIndex;
            _AsyncConsumable.run();
        }

        /// <summary>
        /// A new size is sent with the current index, so the same index can point to different
        /// records than before.
        /// </summary>
        private void nudConsumablePageSize_ValueChanged(object sender, EventArgs e)
        {
            if (nudConsumablePageSize.Value < 1)
            {
                // The designer leaves Minimum at 0, so 0 can be entered. Raising it to 1 raises
                // ValueChanged and re-enters this handler. The current page index is kept when the
                // size changes.
                nudConsumablePageSize.Value = 1;
            }
            // Only the shared value changes. The size spinners on the other two tabs keep their
            // old numbers even though their next loads send this one.
            UserDataClass._PageSize = Convert.ToInt32(nudConsumablePageSize.Value);
            _AsyncConsumable.run();
        }
        #region 变动和销售

        /// <summary>
        /// This resets the change table to its first page in the same way as
        /// btnConsumableFirst_Click.
        /// </summary>
        private void btnChangeFirst_Click(object sender, EventArgs e)
        {
            nudChangePageIndex.Value = 1;
            _changeCurrIndex = 1;
            _AsyncChange.run();
        }

        /// <summary>
        /// This moves back one change page and never goes below 1. For example, from page 2 it goes
        /// to 1.
        /// </summary>
        private void btnChangeLast_Click(object sender, EventArgs e)
        {
            _changeCurrIndex--;
            if (_changeCurrIndex < 1)
            {
                _changeCurrIndex = 1;
            }
            nudChangePageIndex.Value = _changeCurrIndex;
            _AsyncChange.run();
        }

        /// <summary>
        /// This moves forward one change page, up to the PageCount of the change page last loaded.
        /// </summary>
        private void btnChangeNext_Click(object sender, EventArgs e)
        {
            _changeCurrIndex++;
            if (_changeCurrIndex > _ListChange.PageCount)
            {
                _changeCurrIndex = _ListChange.PageCount;
            }
            nudChangePageIndex.Value = _changeCurrIndex;
            _AsyncChange.run();
        }

        /// <summary>
        /// This jumps to the last change page known from the previous load.
        /// </summary>
        private void btnChangeBottom_Click(object sender, EventArgs e)
        {
            nudChangePageIndex.Value = _ListChange.PageCount;
            _changeCurrIndex = _ListChange.PageCount;
            _AsyncChange.run();
        }

        /// <summary>
        /// The change page index is clamped to at least 1, then to at most PageCount, so with
        /// PageCount 0 it ends at 0.
        /// </summary>
        private void nudChangePageIndex_ValueChanged(object sender, EventArgs e)
        {
            _changeCurrIndex = Convert.ToInt32(nudChangePageIndex.Value);
            if (_changeCurrIndex < 1)
            {
                _changeCurrIndex = 1;
            }
            if (_changeCurrIndex > _ListChange.PageCount)
            {
                _changeCurrIndex = _ListChange.PageCount;
            }
            nudChangePageIndex.Value = _changeCurrIndex;
            _AsyncChange.run();
        }

        /// <summary>
        /// A size below 1 is raised to 1. The value is then stored in the shared page size used by
        /// all three tables.
        /// </summary>
        private void nudChangePageSize_ValueChanged(object sender, EventArgs e)
        {
            if (nudChangePageSize.Value < 1)
            {
                nudChangePageSize.Value = 1;
            }
            UserDataClass._PageSize = Convert.ToInt32(nudChangePageSize.Value);
            _AsyncChange.run();
        }

        #endregion

        #region 转入转出

        /// <summary>
        /// This resets the move table to its first page in the same way as
        /// btnConsumableFirst_Click.
        /// </summary>
        private void btnMoveFirst_Click(object sender, EventArgs e)
        {
            nudMovePageIndex.Value = 1;
            _moveCurrIndex = 1;
            _AsyncMove.run();
        }

        /// <summary>
        /// This moves back one move page and never goes below 1.
        /// </summary>
        private void btnMoveLast_Click(object sender, EventArgs e)
        {
            _moveCurrIndex--;
            if (_moveCurrIndex < 1)
            {
                _moveCurrIndex = 1;
            }
            nudMovePageIndex.Value = _moveCurrIndex;
            _AsyncMove.run();
        }

        /// <summary>
        /// This moves forward one move page. For example, on page 2 of 2 the index goes to 3 and is
        /// clamped back to 2.
        /// </summary>
        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            _moveCurrIndex++;
            if (_moveCurrIndex > _ListMove.PageCount)
            {
                _moveCurrIndex = _ListMove.PageCount;
            }
            nudMovePageIndex.Value = _moveCurrIndex;
            _AsyncMove.run();
        }

        /// <summary>
        /// This jumps to the last move page known from the previous load.
        /// </summary>
        private void btnMoveBottom_Click(object sender, EventArgs e)
        {
            nudMovePageIndex.Value = _ListMove.PageCount;
            _moveCurrIndex = _ListMove.PageCount;
            _AsyncMove.run();
        }

        /// <summary>
        /// The same clamp order applies as on the other tabs: a lower bound of 1 first, then an
        /// upper bound of _ListMove.PageCount.
        /// </summary>
        private void nudMovePageIndex_ValueChanged(object sender, EventArgs e)
        {
            _moveCurrIndex = Convert.ToInt32(nudMovePageIndex.Value);
            if (_moveCurrIndex < 1)
            {
                _moveCurrIndex = 1;
            }
            if (_moveCurrIndex > _ListMove.PageCount)
            {
                _moveCurrIndex = _ListMove.PageCount;
            }
            nudMovePageIndex.Value = _moveCurrIndex;
            _AsyncMove.run();
        }

        /// <summary>
        /// The size from this tab is stored in UserDataClass._PageSize and then the move table is
        /// reloaded with it.
        /// </summary>
        private void nudMovePageSize_ValueChanged(object sender, EventArgs e)
        {
            if (nudMovePageSize.Value < 1)
            {
                nudMovePageSize.Value = 1;
            }
            UserDataClass._PageSize = Convert.ToInt32(nudMovePageSize.Value);
            _AsyncMove.run();
        }
        #endregion
    }
}

/*
 * Shows a paged report of feeding cost per pig pen for the user's department over a date range, in
 * a banded grid. Each load goes through Async: AsyncTotal calls the report client and stores
 * either the page result or an error message, and AsyncAfterTotal then refills the one DataTable
 * bound to the grid. Clicking the total button captures the dates and the pen filter into fields.
 * The paging buttons and the spinners change only the page index or the shared page size, then
 * rerun the query with those captured fields. Double-clicking a row, or clicking the detail
 * button, opens a detail form for the focused pen. The constructor builds the controls, binds the
 * table, sets defaults and then starts the first load, in that order.
 */
namespace WelnoRix.Performance.Report {
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using WelnoRix.Common;
    using WelnoRix.Performance;
    using WelnoRix.Performance.Entity;
    using SharedLibrary;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The parent Form is handed to Async. All query state lives in the private fields below and is
    /// shared by the button, spinner and Async handlers.
    /// </summary>
    public class FormTotalPigStyCost : XtraUserControl {
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandPigSty;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandEarNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandIncomeDays;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandTotalCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandYearCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandStatus;
        private PanelControl PanelButtons;
        private SimpleButton ButtonDetail;
        private DateEdit DateEditEnd;
        private LabelControl LabelEnd;
        private SimpleButton ButtonPrint;
        private SimpleButton ButtonExport;
        private SimpleButton ButtonTotal;
        private DateEdit DateEditBegin;
        private LabelControl LabelBegin;
        private PanelControl panelPageSet;
        private LabelControl labelRecordTotal;
        private SpinEdit spinPageSize;
        private LabelControl labelPageSize;
        private LabelControl labelPageTotal;
        private LabelControl labelThe;
        private SimpleButton buttonFinal;
        private SimpleButton buttonNext;
        private SimpleButton buttonLast;
        private SpinEdit spinPageIndex;
        private SimpleButton buttonFirst;
        private DevExpress.XtraGrid.GridControl GridControlReport;
        private BandedGridColumn GridColumnPigSty;
        private BandedGridColumn GridColumnBeginCount;
        private BandedGridColumn GridColumnEndCount;
        private BandedGridColumn GridColumnTotalAmount;
        private BandedGridColumn GridColumnAverageAmount;
        private BandedGridColumn GridColumnIncreaseWeight;
        private BandedGridColumn GridColumnFeedCost;
        private BandedGridColumn GridColumnPharmicCost;
        private BandedGridColumn GridColumnVaccineCost;
        private BandedGridColumn GridColumnConsumableCost;
        private BandedGridColumn GridColumnMaterialCost;
        private BandedGridColumn GridColumnOtherCost;
        private BandedGridColumn GridColumnTotalCost;
        private BandedGridColumn GridColumnPigDaysCost;
        private BandedGridColumn GridColumnKgCost;
        private BandedGridColumn GridColumnInventoryAmount;
        private BandedGridColumn GridColumnAmount;
        private TextBox textStyNumber;
        private Label label2;
        /// <summary>
        /// The 1-based page number sent with each query. The paging buttons and the page spinner
        /// all write it, and spinPageIndex_EditValueChanged clamps it to the range 1 to PageCount
        /// before each reload.
        /// </summary>
        private int _pageIndex = 1;
        private Form _FormParent = null;
        /// <summary>
        /// One client serves both the paged queries here and every detail form, which receives this
        /// same instance on double-click.
        /// </summary>
        private SPerformanceReportClient _ClientReport = new SPerformanceReportClient();
        private Async _AsyncTotal = null;
        private Hashtable _HashQuery = new Hashtable();
        /// <summary>
        /// The last page result from the service. It stays null until the first call succeeds, and
        /// a failed call leaves the previous result in place. Its PageCount is the upper bound that
        /// the paging handlers clamp against.
        /// </summary>
        private PageListObject<PigStyCost> _pageListStyCost = null;
        private DataSet _SetReport = new DataSet();
        private BandedGridView GridViewReport;
        /// <summary>
        /// Passes the outcome from AsyncTotal to AsyncAfterTotal. An empty string means the last
        /// call succeeded.
        /// </summary>
        private string _AsyncErrMsg = string.Empty;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These defaults are overwritten by InitData before the first query runs.
        /// </summary>
        private DateTime _beginTime = DateTime.Now;
        private DateTime _endTime = DateTime.Now;
        /// <summary>
        /// The pen-number filter sent with every query, including page changes. It is empty until
        /// the total button captures a value.
        /// </summary>
        private string _styNumber = string.Empty;

        public FormTotalPigStyCost(Form FormParent_) {
            this.InitializeComponent();
            // The grid's check for data changes made off the UI thread is turned off because the
            // bound table is cleared and refilled from callbacks run by Async.
            CurrencyDataController.DisableThreadingProblemsDetection = true;
            this._FormParent = FormParent_;
            this._AsyncTotal = new Async(this._FormParent);
            // The table must be in the DataSet before the grid binds to Tables[0]. Later refreshes
            // only Clear() this same table, so the binding is never replaced.
            this._SetReport.Tables.Add(this.FormatTable());
            this.GridControlReport.DataSource = this._SetReport.Tables[0];
            // InitData must run before InitEvent, because InitEvent starts the first query, which
            // reads the fields set here. That first query uses the exact times, for example now
            // minus one month up to now, not the 0:00:00 to 23:59:59 day bounds that
            // ButtonTotal_Click applies.
            this.InitData();
            this.InitEvent();
        }

        private void AsyncAfterTotal() {
            // Rows and page labels are refreshed only when ShowErrMsg returns true for the stored
            // message.
            if (FunctionClass.ShowErrMsg(this._AsyncErrMsg)) {
                // The same bound table is cleared instead of being replaced, so the grid's binding
                // survives. The old page's rows are removed first so that pages don't pile up.
                this._SetReport.Tables[0].Clear();
                // On a null or empty result, the page and record labels keep their previous text.
                if (((this._pageListStyCost != null) && (this._pageListStyCost.ObjectList != null)) && (this._pageListStyCost.ObjectList.Count > 0)) {
                    this.labelPageTotal.Text = "页/共" + this._pageListStyCost.PageCount.ToString() + "页";
                    this.labelRecordTotal.Text = "共" + this._pageListStyCost.RecordCount.ToString() + "条记录";
                    foreach (PigStyCost cost in this._pageListStyCost.ObjectList) {
                        // Values are added by position, so their order must follow FormatTable's
                        // columns. StyID fills PigStyID, StyNumber fills PigSty, BeginPigAmount
                        // fills InventoryAmount and EndPigAmount fills Amount. From AverageAmount
                        // on, each value is rounded to two decimals, so 3.14159 becomes 3.14. The
                        // counts before it are stored unrounded.
                        this._SetReport.Tables[0].Rows.Add(cost.StyID, cost.StyNumber, cost.BeginAmount, cost.BeginPigAmount, cost.EndAmount, cost.EndPigAmount, cost.TotalAmount,
                            Math.Round(cost.AverageAmount, 2), Math.Round(cost.IncreaseWeight, 2), Math.Round(cost.FeedCost, 2), Math.Round(cost.PharmicCost, 2), Math.Round(cost.VaccineCost, 2),
                            Math.Round(cost.ConsumableCost, 2), Math.Round(cost.MaterialCost, 2), Math.Round(cost.OtherCost, 2), Math.Round(cost.TotalCost, 2), Math.Round(cost.PigDayCost, 2), Math.Round(cost.KgCost, 2));
                    }
                }
            }
        }

        private void AsyncTotal() {
            try {
                // deptID is nullable. If it has no value, .Value throws here, and the message
                // lands in _AsyncErrMsg through the catch below.
                int deptID = UserAuth.deptID.Value;
                // _pageIndex is 1-based. The page size comes from the shared
                // UserDataClass._PageSize, and the sort order is always ascending by pen number.
                this._pageListStyCost = this._ClientReport.TotalPigStyCost(deptID, this._beginTime, this._endTime, this._styNumber, UserDataClass._PageSize, this._pageIndex, " ORDER BY PigStyNumber ASC");
                // A successful call clears any error left from an earlier run.
                this._AsyncErrMsg = string.Empty;
            } catch (Exception exception) {
                // The exception is kept as text rather than rethrown. AsyncAfterTotal reports it
                // once the background work has finished.
                this._AsyncErrMsg = exception.Message;
            }
        }

        private void ButtonDetail_Click(object sender, EventArgs e) {
            // Null EventArgs is fine here because the double-click handler reads neither sender
            // nor e. The button opens the focused row exactly as a double-click would.
            this.GridViewReport_DoubleClick(this.GridViewReport, null);
        }

        private void ButtonExport_Click(object sender, EventArgs e) {
            string str = FunctionClass.ShowExportDialog("猪舍饲养成本统计表");
            // An empty or whitespace path skips both the export and opening the file.
            if (!string.IsNullOrWhiteSpace(str.Trim())) {
                // The export writes what the grid holds, which is only the currently loaded page,
                // not every matching record.
                this.GridControlReport.ExportToXls(str);
                FunctionClass.OpenFile(str);
            }
        }

        private void buttonFinal_Click(object sender, EventArgs e) {
            if (this._pageListStyCost != null) {
                // Setting the spinner raises spinPageIndex_EditValueChanged, which starts the
                // reload. Before the first result arrives, this does nothing.
                this._pageIndex = this._pageListStyCost.PageCount;
                this.spinPageIndex.Value = this._pageIndex;
            }
        }

        private void buttonFirst_Click(object sender, EventArgs e) {
            // Assigning the spinner starts the reload unless it already shows 1.
            this._pageIndex = 1;
            this.spinPageIndex.Value = this._pageIndex;
        }

        private void buttonLast_Click(object sender, EventArgs e) {
            // The index never goes below page 1.
            this._pageIndex--;
            if (this._pageIndex < 1) {
                this._pageIndex = 1;
            }
            this.spinPageIndex.Value = this._pageIndex;
        }

        private void buttonNext_Click(object sender, EventArgs e) {
            this._pageIndex++;
            // The upper bound is known only after a result has arrived. Before that, the index can
            // grow unchecked, until the spinner handler clamps it.
            if ((this._pageListStyCost != null) && (this._pageIndex > this._pageListStyCost.PageCount)) {
                this._pageIndex = this._pageListStyCost.PageCount;
            }
            this.spinPageIndex.Value = this._pageIndex;
        }

        private void ButtonPrint_Click(object sender, EventArgs e) {
            // The preview likewise covers only the rows of the loaded page.
            this.GridControlReport.ShowRibbonPrintPreview();
        }

        private void ButtonTotal_Click(object sender, EventArgs e) {
            // The begin date is widened to 0:00:00 and the end date to 23:59:59, so the whole end
            // day is counted. For example, picking the same day in both editors covers that day
            // from 0:00:00 to 23:59:59. The date string is parsed back with Convert.ToDateTime,
            // which uses the current culture.
            this._beginTime = Convert.ToDateTime(this.DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00");
            this._endTime = Convert.ToDateTime(this.DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");
            // The pen-number filter is captured before the box is cleared. Later page changes
            // reuse this captured value, not the text box.
            this._styNumber = this.textStyNumber.Text.Trim();
            // The old rows disappear at once, before the new query returns.
            this._SetReport.Tables[0].Clear();
            this.textStyNumber.Text = string.Empty;
            // _pageIndex is left unchanged, so the new filter asks for the page currently shown
            // rather than page 1.
            this._AsyncTotal.run();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are untyped, so every value is stored as an object. The names must match the
        /// grid columns' FieldName values. PigStyID and PigSty are also read by the detail view on
        /// double-click.
        /// </summary>
        private DataTable FormatTable() {
            DataTable table = new DataTable();
            DataColumn column = new DataColumn("PigStyID");
            DataColumn column2 = new DataColumn("PigSty");
            DataColumn column3 = new DataColumn("BeginAmount");
            DataColumn column4 = new DataColumn("InventoryAmount");
            DataColumn column5 = new DataColumn("EndAmount");
            DataColumn column6 = new DataColumn("Amount");
            DataColumn column7 = new DataColumn("TotalAmount");
            DataColumn column8 = new DataColumn("AverageAmount");
            DataColumn column9 = new DataColumn("IncreaseWeight");
            DataColumn column10 = new DataColumn("FeedCost");
            DataColumn column11 = new DataColumn("PharmicCost");
            DataColumn column12 = new DataColumn("VaccineCost");
            DataColumn column13 = new DataColumn("ConsumableCost");
            DataColumn column14 = new DataColumn("MaterialCost");
            DataColumn column15 = new DataColumn("OtherCost");
            DataColumn column16 = new DataColumn("TotalCost");
            DataColumn column17 = new DataColumn("PigDayCost");
            DataColumn column18 = new DataColumn("KgCost");
            // The order of these Add calls sets the column positions that Rows.Add in
            // AsyncAfterTotal fills by position. Reordering them would shift values into the wrong
            // columns.
            table.Columns.Add(column);
            table.Columns.Add(column2);
            table.Columns.Add(column3);
            table.Columns.Add(column4);
            table.Columns.Add(column5);
            table.Columns.Add(column6);
            table.Columns.Add(column7);
            table.Columns.Add(column8);
            table.Columns.Add(column9);
            table.Columns.Add(column10);
            table.Columns.Add(column11);
            table.Columns.Add(column12);
            table.Columns.Add(column13);
            table.Columns.Add(column14);
            table.Columns.Add(column15);
            table.Columns.Add(column16);
            table.Columns.Add(column17);
            table.Columns.Add(column18);
            return table;
        }

        private void GridViewReport_DoubleClick(object sender, EventArgs e) {
            // The row is opened only when something is selected, so GetFocusedDataRow has a row to
            // return.
            if (this.GridViewReport.SelectedRowsCount > 0) {
                DataRow row = this.GridViewReport.GetFocusedDataRow();
                // These bounds are rebuilt from the editors rather than taken from
                // _beginTime/_endTime. If the dates were changed but not re-totaled, the detail
                // view uses the editor dates.
                DateTime timeBegin = Convert.ToDateTime(this.DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00");
                DateTime timeEnd = Convert.ToDateTime(this.DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");
                // PigStyID comes back from the untyped column as an object, hence Convert.ToInt32.
                // Show opens the detail form non-modally, so several can be open at once, each
                // sharing _ClientReport.
                new FormPigStyCostDetail(Convert.ToInt32(row["PigStyID"]), row["PigSty"].ToString(), timeBegin, timeEnd, this._ClientReport).Show();
            }
        }

        private void InitData() {
            // The default range is the last month up to now, and both editors show it.
            this._beginTime = DateTime.Now.AddMonths(-1);
            this._endTime = DateTime.Now;
            this.DateEditBegin.DateTime = this._beginTime;
            this.DateEditEnd.DateTime = this._endTime;
            this._styNumber = this.textStyNumber.Text.Trim();
        }

        private void InitEvent() {
            this._AsyncTotal = new Async(this._FormParent);
            // Both handlers are attached before run() below, so the first load already calls
            // AsyncTotal and then AsyncAfterTotal.
            this._AsyncTotal.running += new Async.Running(this.AsyncTotal);
            this._AsyncTotal.afterRunning += new Async.AfterRunning(this.AsyncAfterTotal);
            // The first page is loaded as soon as the control is built, using the default range
            // and an empty pen filter.
            this._AsyncTotal.run();
            // This assignment can raise spinPageSize_EditValueChanged, which resets to page 1 and
            // may start another load.
            this.spinPageSize.Value = UserDataClass._PageSize;
        }

        /// <summary>
        /// Builds three areas: a top panel holding the date range, the pen-number box and the
        /// action buttons, a bottom panel with the paging controls, and a banded grid that fills
        /// the rest. Each column's FieldName ties it to a column of FormatTable's table. PigStyID
        /// has no grid column, so it stays hidden but can still be read from the focused row.
        /// Column captions are turned off, so the band captions act as the headers. The spinners
        /// get their starting values before their change handlers are attached, so no reload fires
        /// during setup.
        /// </summary>
        private void InitializeComponent() {
            this.PanelButtons = new PanelControl();
            this.textStyNumber = new TextBox();
            this.label2 = new Label();
            this.ButtonDetail = new SimpleButton();
            this.DateEditEnd = new DateEdit();
            this.LabelEnd = new LabelControl();
            this.ButtonPrint = new SimpleButton();
            this.ButtonExport = new SimpleButton();
            this.ButtonTotal = new SimpleButton();
            this.DateEditBegin = new DateEdit();
            this.LabelBegin = new LabelControl();
            this.panelPageSet = new PanelControl();
            this.labelRecordTotal = new LabelControl();
            this.spinPageSize = new SpinEdit();
            this.labelPageSize = new LabelControl();
            this.labelPageTotal = new LabelControl();
            this.labelThe = new LabelControl();
            this.buttonFinal = new SimpleButton();
            this.buttonNext = new SimpleButton();
            this.buttonLast = new SimpleButton();
            this.spinPageIndex = new SpinEdit();
            this.buttonFirst = new SimpleButton();
            this.GridControlReport = new DevExpress.XtraGrid.GridControl();
            this.GridViewReport = new BandedGridView();
            this.GridColumnPigSty = new BandedGridColumn();
            this.GridColumnBeginCount = new BandedGridColumn();
            this.GridColumnInventoryAmount = new BandedGridColumn();
            this.GridColumnEndCount = new BandedGridColumn();
            this.GridColumnAmount = new BandedGridColumn();
            this.GridColumnTotalAmount = new BandedGridColumn();
            this.GridColumnAverageAmount = new BandedGridColumn();
            this.GridColumnIncreaseWeight = new BandedGridColumn();
            this.GridColumnFeedCost = new BandedGridColumn();
            this.GridColumnPharmicCost = new BandedGridColumn();
            this.GridColumnVaccineCost = new BandedGridColumn();
            this.GridColumnConsumableCost = new BandedGridColumn();
            this.GridColumnMaterialCost = new BandedGridColumn();
            this.GridColumnOtherCost = new BandedGridColumn();
            this.GridColumnTotalCost = new BandedGridColumn();
            this.GridColumnPigDaysCost = new BandedGridColumn();
            this.GridColumnKgCost = new BandedGridColumn();
            this.GridBandPigSty = new GridBand();
            this.GridBandEarNumber = new GridBand();
            this.gridBand10 = new GridBand();
            this.GridBandIncomeDays = new GridBand();
            this.gridBand11 = new GridBand();
            this.gridBand1 = new GridBand();
            this.gridBand2 = new GridBand();
            this.gridBand3 = new GridBand();
            this.GridBandCost = new GridBand();
            this.gridBand4 = new GridBand();
            this.gridBand5 = new GridBand();
            this.gridBand6 = new GridBand();
            this.gridBand7 = new GridBand();
            this.gridBand8 = new GridBand();
            this.gridBand9 = new GridBand();
            this.GridBandTotalCost = new GridBand();
            this.GridBandYearCost = new GridBand();
            this.GridBandStatus = new GridBand();
            ((ISupportInitialize) this.PanelButtons).BeginInit();
            this.PanelButtons.SuspendLayout();
            this.DateEditEnd.Properties.CalendarTimeProperties.BeginInit();
            this.DateEditEnd.Properties.BeginInit();
            this.DateEditBegin.Properties.CalendarTimeProperties.BeginInit();
            this.DateEditBegin.Properties.BeginInit();
            ((ISupportInitialize) this.panelPageSet).BeginInit();
            this.panelPageSet.SuspendLayout();
            this.spinPageSize.Properties.BeginInit();
            this.spinPageIndex.Properties.BeginInit();
            this.GridControlReport.BeginInit();
            this.GridViewReport.BeginInit();
            base.SuspendLayout();
            this.PanelButtons.Controls.Add(this.textStyNumber);
            this.PanelButtons.Controls.Add(this.label2);
            this.PanelButtons.Controls.Add(this.ButtonDetail);
            this.PanelButtons.Controls.Add(this.DateEditEnd);
            this.PanelButtons.Controls.Add(this.LabelEnd);
            this.PanelButtons.Controls.Add(this.ButtonPrint);
            this.PanelButtons.Controls.Add(this.ButtonExport);
            this.PanelButtons.Controls.Add(this.ButtonTotal);
            this.PanelButtons.Controls.Add(this.DateEditBegin);
            this.PanelButtons.Controls.Add(this.LabelBegin);
            this.PanelButtons.Dock = DockStyle.Top;
            this.PanelButtons.Location = new Point(0, 0);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new Size(0x3ed, 0x3e);
            this.PanelButtons.TabIndex = 4;
            this.textStyNumber.Location = new Point(0x12b, 0x18);
            this.textStyNumber.Name = "textStyNumber";
            this.textStyNumber.Size = new Size(100, 0x16);
            this.textStyNumber.TabIndex = 0x3b;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x106, 0x1b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x1f, 14);
            this.label2.TabIndex = 0x3a;
            this.label2.Text = "舍号";
            this.ButtonDetail.Location = new Point(0x1f0, 0x17);
            this.ButtonDetail.Name = "ButtonDetail";
            this.ButtonDetail.Size = new Size(0x4b, 0x17);
            this.ButtonDetail.TabIndex = 2;
            this.ButtonDetail.Text = "明细";
            this.ButtonDetail.Click += new EventHandler(this.ButtonDetail_Click);
            this.DateEditEnd.EditValue = null;
            this.DateEditEnd.Location = new Point(0x9c, 0x18);
            this.DateEditEnd.Name = "DateEditEnd";
            this.DateEditEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DateEditEnd.Size = new Size(100, 20);
            this.DateEditEnd.TabIndex = 0x37;
            this.LabelEnd.Location = new Point(0x8a, 0x1b);
            this.LabelEnd.Name = "LabelEnd";
            this.LabelEnd.Size = new Size(12, 14);
            this.LabelEnd.TabIndex = 50;
            this.LabelEnd.Text = "到";
            this.ButtonPrint.Location = new Point(0x292, 0x17);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Size = new Size(0x4b, 0x17);
            this.ButtonPrint.TabIndex = 10;
            this.ButtonPrint.Text = "打印";
            this.ButtonPrint.Click += new EventHandler(this.ButtonPrint_Click);
            this.ButtonExport.Location = new Point(0x241, 0x17);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new Size(0x4b, 0x17);
            this.ButtonExport.TabIndex = 5;
            this.ButtonExport.Text = "导出";
            this.ButtonExport.Click += new EventHandler(this.ButtonExport_Click);
            this.ButtonTotal.Location = new Point(0x19f, 0x17);
            this.ButtonTotal.Name = "ButtonTotal";
            this.ButtonTotal.Size = new Size(0x4b, 0x17);
            this.ButtonTotal.TabIndex = 0;
            this.ButtonTotal.Text = "统计";
            this.ButtonTotal.Click += new EventHandler(this.ButtonTotal_Click);
            this.DateEditBegin.EditValue = null;
            this.DateEditBegin.Location = new Point(0x20, 0x18);
            this.DateEditBegin.Name = "DateEditBegin";
            this.DateEditBegin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DateEditBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DateEditBegin.Size = new Size(100, 20);
            this.DateEditBegin.TabIndex = 50;
            this.LabelBegin.Location = new Point(14, 0x1b);
            this.LabelBegin.Name = "LabelBegin";
            this.LabelBegin.Size = new Size(12, 14);
            this.LabelBegin.TabIndex = 0x2a;
            this.LabelBegin.Text = "从";
            this.panelPageSet.Controls.Add(this.labelRecordTotal);
            this.panelPageSet.Controls.Add(this.spinPageSize);
            this.panelPageSet.Controls.Add(this.labelPageSize);
            this.panelPageSet.Controls.Add(this.labelPageTotal);
            this.panelPageSet.Controls.Add(this.labelThe);
            this.panelPageSet.Controls.Add(this.buttonFinal);
            this.panelPageSet.Controls.Add(this.buttonNext);
            this.panelPageSet.Controls.Add(this.buttonLast);
            this.panelPageSet.Controls.Add(this.spinPageIndex);
            this.panelPageSet.Controls.Add(this.buttonFirst);
            this.panelPageSet.Dock = DockStyle.Bottom;
            this.panelPageSet.Location = new Point(0, 0x1b3);
            this.panelPageSet.Name = "panelPageSet";
            this.panelPageSet.Size = new Size(0x3ed, 0x2c);
            this.panelPageSet.TabIndex = 5;
            this.labelRecordTotal.Location = new Point(0x2a2, 0x10);
            this.labelRecordTotal.Name = "labelRecordTotal";
            this.labelRecordTotal.Size = new Size(0x4c, 14);
            this.labelRecordTotal.TabIndex = 9;
            this.labelRecordTotal.Text = "共1000条记录";
            this.spinPageSize.EditValue = 1M;
            this.spinPageSize.Location = new Point(0x248, 13);
            this.spinPageSize.Name = "spinPageSize";
            this.spinPageSize.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.spinPageSize.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.spinPageSize.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.spinPageSize.Properties.IsFloatValue = false;
            this.spinPageSize.Properties.Mask.EditMask = "N00";
            this.spinPageSize.Size = new Size(0x31, 20);
            this.spinPageSize.TabIndex = 8;
            this.spinPageSize.EditValueChanged += new EventHandler(this.spinPageSize_EditValueChanged);
            this.labelPageSize.Location = new Point(0x27f, 0x10);
            this.labelPageSize.Name = "labelPageSize";
            this.labelPageSize.Size = new Size(0x1d, 14);
            this.labelPageSize.TabIndex = 7;
            this.labelPageSize.Text = "条/页";
            this.labelPageTotal.Location = new Point(0x1fb, 0x10);
            this.labelPageTotal.Name = "labelPageTotal";
            this.labelPageTotal.Size = new Size(0x3e, 14);
            this.labelPageTotal.TabIndex = 6;
            this.labelPageTotal.Text = "页/共100页";
            this.labelThe.Location = new Point(0x1b2, 0x10);
            this.labelThe.Name = "labelThe";
            this.labelThe.Size = new Size(12, 14);
            this.labelThe.TabIndex = 5;
            this.labelThe.Text = "第";
            this.buttonFinal.Location = new Point(380, 12);
            this.buttonFinal.Name = "buttonFinal";
            this.buttonFinal.Size = new Size(0x29, 0x17);
            this.buttonFinal.TabIndex = 4;
            this.buttonFinal.Text = "末页";
            this.buttonFinal.Click += new EventHandler(this.buttonFinal_Click);
            this.buttonNext.Location = new Point(0x14d, 12);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new Size(0x29, 0x17);
            this.buttonNext.TabIndex = 3;
            this.buttonNext.Text = "下页";
            this.buttonNext.Click += new EventHandler(this.buttonNext_Click);
            this.buttonLast.Location = new Point(0x11e, 12);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new Size(0x29, 0x17);
            this.buttonLast.TabIndex = 2;
            this.buttonLast.Text = "上页";
            this.buttonLast.Click += new EventHandler(this.buttonLast_Click);
            this.spinPageIndex.EditValue = 1M;
            this.spinPageIndex.Location = new Point(0x1c4, 13);
            this.spinPageIndex.Name = "spinPageIndex";
            this.spinPageIndex.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.spinPageIndex.Properties.IsFloatValue = false;
            this.spinPageIndex.Properties.Mask.EditMask = "N00";
            this.spinPageIndex.Size = new Size(0x31, 20);
            this.spinPageIndex.TabIndex = 1;
            this.spinPageIndex.EditValueChanged += new EventHandler(this.spinPageIndex_EditValueChanged);
            this.buttonFirst.Location = new Point(0xef, 12);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new Size(0x29, 0x17);
            this.buttonFirst.TabIndex = 0;
            this.buttonFirst.Text = "首页";
            this.buttonFirst.Click += new EventHandler(this.buttonFirst_Click);
            this.GridControlReport.Cursor = Cursors.Default;
            this.GridControlReport.Dock = DockStyle.Fill;
            this.GridControlReport.Location = new Point(0, 0x3e);
            this.GridControlReport.MainView = this.GridViewReport;
            this.GridControlReport.Name = "GridControlReport";
            this.GridControlReport.Size = new Size(0x3ed, 0x175);
            this.GridControlReport.TabIndex = 6;
            this.GridControlReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GridViewReport });
            this.GridViewReport.Appearance.GroupPanel.ForeColor = SystemColors.ControlText;
            this.GridViewReport.Appearance.GroupPanel.Options.UseForeColor = true;
            this.GridViewReport.Bands.AddRange(new GridBand[] { this.GridBandPigSty, this.GridBandEarNumber, this.gridBand10, this.GridBandIncomeDays, this.gridBand11, this.gridBand1, this.gridBand2, this.gridBand3, this.GridBandCost, this.GridBandTotalCost, this.GridBandYearCost, this.GridBandStatus });
            this.GridViewReport.Columns.AddRange(new BandedGridColumn[] { 
                this.GridColumnPigSty, this.GridColumnBeginCount, this.GridColumnEndCount, this.GridColumnTotalAmount, this.GridColumnAverageAmount, this.GridColumnIncreaseWeight, this.GridColumnFeedCost, this.GridColumnPharmicCost, this.GridColumnVaccineCost, this.GridColumnConsumableCost, 
                this.GridColumnMaterialCost, this.GridColumnOtherCost, this.GridColumnTotalCost, this.GridColumnPigDaysCost, this.GridColumnKgCost, this.GridColumnInventoryAmount, this.GridColumnAmount
             });
            this.GridViewReport.GridControl = this.GridControlReport;
            this.GridViewReport.GroupPanelText = "猪舍饲养成本统计表";
            this.GridViewReport.Name = "GridViewReport";
            this.GridViewReport.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            this.GridViewReport.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            this.GridViewReport.OptionsBehavior.Editable = false;
            this.GridViewReport.OptionsBehavior.ReadOnly = true;
            this.GridViewReport.DoubleClick += new EventHandler(this.GridViewReport_DoubleClick);
            this.GridColumnPigSty.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnPigSty.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridColumnPigSty.Caption = "猪舍";
            this.GridColumnPigSty.FieldName = "PigSty";
            this.GridColumnPigSty.Name = "GridColumnPigSty";
            this.GridColumnPigSty.OptionsColumn.ShowCaption = false;
            this.GridColumnPigSty.Visible = true;
            this.GridColumnPigSty.Width = 0x66;
            this.GridColumnBeginCount.Caption = "期初存栏";
            this.GridColumnBeginCount.FieldName = "BeginAmount";
            this.GridColumnBeginCount.Name = "GridColumnBeginCount";
            this.GridColumnBeginCount.OptionsColumn.ShowCaption = false;
            this.GridColumnBeginCount.Visible = true;
            this.GridColumnBeginCount.Width = 0x3e;
            this.GridColumnInventoryAmount.Caption = "期初仔猪存栏";
            this.GridColumnInventoryAmount.FieldName = "InventoryAmount";
            this.GridColumnInventoryAmount.Name = "GridColumnInventoryAmount";
            this.GridColumnInventoryAmount.OptionsColumn.ShowCaption = false;
            this.GridColumnInventoryAmount.Visible = true;
            this.GridColumnEndCount.Caption = "期末存栏";
            this.GridColumnEndCount.FieldName = "EndAmount";
            this.GridColumnEndCount.Name = "GridColumnEndCount";
            this.GridColumnEndCount.OptionsColumn.ShowCaption = false;
            this.GridColumnEndCount.Visible = true;
            this.GridColumnEndCount.Width = 0x3e;
            this.GridColumnAmount.Caption = "期末仔猪存栏";
            this.GridColumnAmount.FieldName = "Amount";
            this.GridColumnAmount.Name = "GridColumnAmount";
            this.GridColumnAmount.OptionsColumn.ShowCaption = false;
            this.GridColumnAmount.Visible = true;
            this.GridColumnTotalAmount.Caption = "饲养头天";
            this.GridColumnTotalAmount.FieldName = "TotalAmount";
            this.GridColumnTotalAmount.Name = "GridColumnTotalAmount";
            this.GridColumnTotalAmount.OptionsColumn.ShowCaption = false;
            this.GridColumnTotalAmount.Visible = true;
            this.GridColumnTotalAmount.Width = 0x3e;
            this.GridColumnAverageAmount.Caption = "平均头数";
            this.GridColumnAverageAmount.FieldName = "AverageAmount";
            this.GridColumnAverageAmount.Name = "GridColumnAverageAmount";
            this.GridColumnAverageAmount.OptionsColumn.ShowCaption = false;
            this.GridColumnAverageAmount.Visible = true;
            this.GridColumnAverageAmount.Width = 0x3e;
            this.GridColumnIncreaseWeight.Caption = "重量增加";
            this.GridColumnIncreaseWeight.FieldName = "IncreaseWeight";
            this.GridColumnIncreaseWeight.Name = "GridColumnIncreaseWeight";
            this.GridColumnIncreaseWeight.OptionsColumn.ShowCaption = false;
            this.GridColumnIncreaseWeight.Visible = true;
            this.GridColumnIncreaseWeight.Width = 0x3e;
            this.GridColumnFeedCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnFeedCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridColumnFeedCost.Caption = "饲料成本";
            this.GridColumnFeedCost.FieldName = "FeedCost";
            this.GridColumnFeedCost.Name = "GridColumnFeedCost";
            this.GridColumnFeedCost.OptionsColumn.ShowCaption = false;
            this.GridColumnFeedCost.Visible = true;
            this.GridColumnFeedCost.Width = 0x3e;
            this.GridColumnPharmicCost.Caption = "药品成本";
            this.GridColumnPharmicCost.FieldName = "PharmicCost";
            this.GridColumnPharmicCost.Name = "GridColumnPharmicCost";
            this.GridColumnPharmicCost.OptionsColumn.ShowCaption = false;
            this.GridColumnPharmicCost.Visible = true;
            this.GridColumnPharmicCost.Width = 0x3e;
            this.GridColumnVaccineCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnVaccineCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridColumnVaccineCost.Caption = "疫苗成本";
            this.GridColumnVaccineCost.FieldName = "VaccineCost";
            this.GridColumnVaccineCost.Name = "GridColumnVaccineCost";
            this.GridColumnVaccineCost.OptionsColumn.ShowCaption = false;
            this.GridColumnVaccineCost.Visible = true;
            this.GridColumnVaccineCost.Width = 0x3e;
            this.GridColumnConsumableCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnConsumableCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridColumnConsumableCost.Caption = "易耗品成本";
            this.GridColumnConsumableCost.FieldName = "ConsumableCost";
            this.GridColumnConsumableCost.Name = "GridColumnConsumableCost";
            this.GridColumnConsumableCost.OptionsColumn.ShowCaption = false;
            this.GridColumnConsumableCost.Visible = true;
            this.GridColumnConsumableCost.Width = 0x49;
            this.GridColumnMaterialCost.Caption = "原料成本";
            this.GridColumnMaterialCost.FieldName = "MaterialCost";
            this.GridColumnMaterialCost.Name = "GridColumnMaterialCost";
            this.GridColumnMaterialCost.OptionsColumn.ShowCaption = false;
            this.GridColumnMaterialCost.Visible = true;
            this.GridColumnMaterialCost.Width = 0x3f;
            this.GridColumnOtherCost.Caption = "其它成本";
            this.GridColumnOtherCost.FieldName = "OtherCost";
            this.GridColumnOtherCost.Name = "GridColumnOtherCost";
            this.GridColumnOtherCost.OptionsColumn.ShowCaption = false;
            this.GridColumnOtherCost.Visible = true;
            this.GridColumnOtherCost.Width = 0x3e;
            this.GridColumnTotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnTotalCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridColumnTotalCost.Caption = "合计成本";
            this.GridColumnTotalCost.FieldName = "TotalCost";
            this.GridColumnTotalCost.Name = "GridColumnTotalCost";
            this.GridColumnTotalCost.OptionsColumn.ShowCaption = false;
            this.GridColumnTotalCost.Visible = true;
            this.GridColumnTotalCost.Width = 0x41;
            this.GridColumnPigDaysCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnPigDaysCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridColumnPigDaysCost.Caption = "头天成本";
            this.GridColumnPigDaysCost.FieldName = "PigDayCost";
            this.GridColumnPigDaysCost.Name = "GridColumnPigDaysCost";
            this.GridColumnPigDaysCost.OptionsColumn.ShowCaption = false;
            this.GridColumnPigDaysCost.Visible = true;
            this.GridColumnPigDaysCost.Width = 0x3e;
            this.GridColumnKgCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumnKgCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridColumnKgCost.Caption = "公斤成本";
            this.GridColumnKgCost.FieldName = "KgCost";
            this.GridColumnKgCost.Name = "GridColumnKgCost";
            this.GridColumnKgCost.OptionsColumn.ShowCaption = false;
            this.GridColumnKgCost.Visible = true;
            this.GridColumnKgCost.Width = 0x40;
            this.GridBandPigSty.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandPigSty.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridBandPigSty.Caption = "猪舍";
            this.GridBandPigSty.Columns.Add(this.GridColumnPigSty);
            this.GridBandPigSty.Name = "GridBandPigSty";
            this.GridBandPigSty.VisibleIndex = 0;
            this.GridBandPigSty.Width = 0x66;
            this.GridBandEarNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandEarNumber.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridBandEarNumber.Caption = "期初存栏";
            this.GridBandEarNumber.Columns.Add(this.GridColumnBeginCount);
            this.GridBandEarNumber.Name = "GridBandEarNumber";
            this.GridBandEarNumber.VisibleIndex = 1;
            this.GridBandEarNumber.Width = 0x3e;
            this.gridBand10.Caption = "期初仔猪存栏";
            this.gridBand10.Columns.Add(this.GridColumnInventoryAmount);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 2;
            this.gridBand10.Width = 0x4b;
            this.GridBandIncomeDays.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandIncomeDays.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridBandIncomeDays.Caption = "期末存栏";
            this.GridBandIncomeDays.Columns.Add(this.GridColumnEndCount);
            this.GridBandIncomeDays.Name = "GridBandIncomeDays";
            this.GridBandIncomeDays.VisibleIndex = 3;
            this.GridBandIncomeDays.Width = 0x3e;
            this.gridBand11.Caption = "期末仔猪存栏";
            this.gridBand11.Columns.Add(this.GridColumnAmount);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 4;
            this.gridBand11.Width = 0x4b;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand1.Caption = "饲养头天";
            this.gridBand1.Columns.Add(this.GridColumnTotalAmount);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 5;
            this.gridBand1.Width = 0x3e;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand2.Caption = "平均头数";
            this.gridBand2.Columns.Add(this.GridColumnAverageAmount);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 6;
            this.gridBand2.Width = 0x3e;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand3.Caption = "重量增加";
            this.gridBand3.Columns.Add(this.GridColumnIncreaseWeight);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 7;
            this.gridBand3.Width = 0x3e;
            this.GridBandCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridBandCost.Caption = "成本消耗";
            this.GridBandCost.Children.AddRange(new GridBand[] { this.gridBand4, this.gridBand5, this.gridBand6, this.gridBand7, this.gridBand8, this.gridBand9 });
            this.GridBandCost.Name = "GridBandCost";
            this.GridBandCost.VisibleIndex = 8;
            this.GridBandCost.Width = 0x180;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand4.Caption = "饲料成本";
            this.gridBand4.Columns.Add(this.GridColumnFeedCost);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 0;
            this.gridBand4.Width = 0x3e;
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand5.Caption = "药品成本";
            this.gridBand5.Columns.Add(this.GridColumnPharmicCost);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 1;
            this.gridBand5.Width = 0x3e;
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand6.Caption = "疫苗成本";
            this.gridBand6.Columns.Add(this.GridColumnVaccineCost);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 2;
            this.gridBand6.Width = 0x3e;
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand7.Caption = "易耗品成本";
            this.gridBand7.Columns.Add(this.GridColumnConsumableCost);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 3;
            this.gridBand7.Width = 0x49;
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand8.Caption = "原料成本";
            this.gridBand8.Columns.Add(this.GridColumnMaterialCost);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 4;
            this.gridBand8.Width = 0x3f;
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand9.Caption = "其它成本";
            this.gridBand9.Columns.Add(this.GridColumnOtherCost);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 5;
            this.gridBand9.Width = 0x3e;
            this.GridBandTotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandTotalCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridBandTotalCost.Caption = "合计成本";
            this.GridBandTotalCost.Columns.Add(this.GridColumnTotalCost);
            this.GridBandTotalCost.Name = "GridBandTotalCost";
            this.GridBandTotalCost.VisibleIndex = 9;
            this.GridBandTotalCost.Width = 0x41;
            this.GridBandYearCost.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandYearCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridBandYearCost.Caption = "头天成本";
            this.GridBandYearCost.Columns.Add(this.GridColumnPigDaysCost);
            this.GridBandYearCost.Name = "GridBandYearCost";
            this.GridBandYearCost.VisibleIndex = 10;
            this.GridBandYearCost.Width = 0x3e;
            this.GridBandStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.GridBandStatus.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.GridBandStatus.Caption = "公斤成本";
            this.GridBandStatus.Columns.Add(this.GridColumnKgCost);
            this.GridBandStatus.Name = "GridBandStatus";
            this.GridBandStatus.VisibleIndex = 11;
            this.GridBandStatus.Width = 0x40;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.GridControlReport);
            base.Controls.Add(this.panelPageSet);
            base.Controls.Add(this.PanelButtons);
            base.Name = "FormTotalPigStyCost";
            base.Size = new Size(0x3ed, 0x1df);
            ((ISupportInitialize) this.PanelButtons).EndInit();
            this.PanelButtons.ResumeLayout(false);
            this.PanelButtons.PerformLayout();
            this.DateEditEnd.Properties.CalendarTimeProperties.EndInit();
            this.DateEditEnd.Properties.EndInit();
            this.DateEditBegin.Properties.CalendarTimeProperties.EndInit();
            this.DateEditBegin.Properties.EndInit();
            ((ISupportInitialize) this.panelPageSet).EndInit();
            this.panelPageSet.ResumeLayout(false);
            this.panelPageSet.PerformLayout();
            this.spinPageSize.Properties.EndInit();
            this.spinPageIndex.Properties.EndInit();
            this.GridControlReport.EndInit();
            this.GridViewReport.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Every page change ends up in this handler, whether the value was typed into the spinner
        /// or set by the paging buttons.
        /// </summary>
        private void spinPageIndex_EditValueChanged(object sender, EventArgs e) {
            this._pageIndex = Convert.ToInt32(this.spinPageIndex.Value);
            if (this._pageIndex < 1) {
                this._pageIndex = 1;
            } else if ((this._pageListStyCost != null) && (this._pageIndex > this._pageListStyCost.PageCount)) {
                // Math.Max covers a PageCount of 0 from an empty result. Typing 3 in that case
                // gives page 1, not page 0.
                this._pageIndex = Math.Max(this._pageListStyCost.PageCount, 1);
            }
            // Writing the clamped value back keeps the spinner and _pageIndex in agreement. For
            // example, typing 0 shows 1, and typing 9 with 5 pages shows 5.
            this.spinPageIndex.Value = this._pageIndex;
            // The null check covers a change raised before the constructor has created
            // _AsyncTotal.
            if (this._AsyncTotal != null) {
                this._AsyncTotal.run();
            }
        }

        private void spinPageSize_EditValueChanged(object sender, EventArgs e) {
            // The page size is stored in a shared static, so it applies to later queries wherever
            // _PageSize is read. Values below 1 become 1.
            UserDataClass._PageSize = Convert.ToInt32(this.spinPageSize.Value);
            if (UserDataClass._PageSize < 1) {
                UserDataClass._PageSize = 1;
            }
            // A new page size changes the page count, so paging restarts at page 1.
            this._pageIndex = 1;
            // When the index is already 1, assigning the same value raises no change event, so the
            // reload is started directly. Otherwise, the spinner's own handler starts it, and only
            // one load happens.
            if (this.spinPageIndex.Value != this._pageIndex) {
                this.spinPageIndex.Value = this._pageIndex;
            } else if (this._AsyncTotal != null) {
                this._AsyncTotal.run();
            }
        }
    }
}

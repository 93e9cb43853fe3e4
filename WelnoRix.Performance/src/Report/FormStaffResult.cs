/*
 * A WinForms control that shows staff performance results for the logged-in user's department,
 * filtered by staff name, indicator name, period and a date range. The Form-taking constructor
 * defines the table columns, wires two Async runners and a paging grid, sets the dates to last
 * month and runs the first query. One runner loads staff and scheme names into the combos, and the
 * other calls the report service and builds a new DataTable from the results. Each running handler
 * records only an error message in _AsyncErrMsg, and its after-handler shows that message before
 * touching any controls. FormatQuery must run before each query run, because AsyncQuery reads only
 * _HashQuery and _ListOrder.
 */
namespace WelnoRix.Performance.Report
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using WelnoRix.Common;
    using WelnoRix.Performance.Entity;
    using SharedLibrary;
    using System.Data;

    public class FormStaffResult : UserControl
    {
        /// <summary>
        /// Creates only the designer controls. The runners, table columns and paging grid are set
        /// up only by the Form-taking constructor, which the query, refresh and export handlers
        /// rely on.
        /// </summary>
        public FormStaffResult()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// FormParent_ is kept only to be passed to the two Async runners created in InitEvent.
        /// </summary>
        public FormStaffResult(Form FormParent_)
        {
            this.InitializeComponent();
            // The grid's table is filled by the AsyncQuery runner rather than on the UI thread, so
            // DevExpress's cross-thread check is turned off for data controllers.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            this._FormParent = FormParent_;
            // Columns are written by index in AsyncQuery (row[0]..row[9]), so their order here
            // must match those assignments.
            this._TableStaffResult.Columns.Add("序号");
            this._TableStaffResult.Columns.Add("部门名称");
            this._TableStaffResult.Columns.Add("员工姓名");
            this._TableStaffResult.Columns.Add("指标名称");
            this._TableStaffResult.Columns.Add("周期");
            this._TableStaffResult.Columns.Add("指标描述");
            this._TableStaffResult.Columns.Add("标准值");
            this._TableStaffResult.Columns.Add("单位");
            this._TableStaffResult.Columns.Add("实际值");
            this._TableStaffResult.Columns.Add("考核结果");
            // InitEvent must run first: it creates the two Async runners and the paging grid,
            // which InitData and the query start use.
            this.InitEvent();
            this.InitData();
            // InitData sets the date editors to last month and FormatQuery reads them, so the
            // first query covers last month.
            this.FormatQuery();
            this._AsyncQuery.run();
        }

        private void AsyncAfterInitData()
        {
            // Names are appended after the blank first entry that InitData puts in each combo.
            if (FunctionClass.ShowErrMsg(this._AsyncErrMsg))
            {
                // A null or empty list leaves the combo holding only its blank entry, so that
                // filter can only be left blank.
                if ((this._ListWorker != null) && (this._ListWorker.Count > 0))
                {
                    foreach (Worker worker in this._ListWorker)
                    {
                        this.ComboStaffName.Properties.Items.Add(worker.RealName);
                    }
                }
                if ((this._ListScheme != null) && (this._ListScheme.Count > 0))
                {
                    foreach (PerformanceScheme scheme in this._ListScheme)
                    {
                        this.ComboSchemeName.Properties.Items.Add(scheme.SchemeName);
                    }
                }
            }
        }

        /// <summary>
        /// When ShowErrMsg returns false, ReloadData is skipped and the grid keeps showing the
        /// previous table.
        /// </summary>
        private void AsyncAfterQuery()
        {
            if (FunctionClass.ShowErrMsg(this._AsyncErrMsg))
            {
                // The whole result set is already in the table, so _Total is passed for both
                // counts and _Index stays at 1, because TurningPage and PageSizeClick do nothing.
                this._ucPaging.ReloadData(this._TableStaffResult, this._Total, this._Total, this._Index);
            }
        }

        /// <summary>
        /// Both lists are loaded for UserAuth's department. If the first call throws, the second is
        /// never made and _ListScheme keeps whatever it held before.
        /// </summary>
        private void AsyncInitData()
        {
            try
            {
                this._ListWorker = this._ClientStaff.GetWorkerByDept(UserAuth.deptID.Value);
                this._ListScheme = this._ClientStandard.GetSchemeByDistinctStandard(UserAuth.deptID.Value);
                this._AsyncErrMsg = string.Empty;
            }
            catch (Exception exception)
            {
                // AsyncAfterInitData shows this message and does not add any names.
                this._AsyncErrMsg = exception.Message;
            }
        }

        /// <summary>
        /// Any exception, whether from the service call or while building rows, is caught and its
        /// message stored, and _TableStaffResult is then left as it was.
        /// </summary>
        private void AsyncQuery()
        {
            try
            {
                this._ListStaffResult = this._ClientReport.TotalStaffResult(this._HashQuery, this._ListOrder);
                // If the service returns null, the table and _Total keep the previous query's
                // rows.
                if (this._ListStaffResult != null)
                {
                    // Rows go into an empty copy so the bound table is not changed off the UI thread
                    // and a repeated query does not append to the old rows.
                    DataTable table = this._TableStaffResult.Clone();
                    // With an empty list the new table has no rows and _Total becomes 0.
                    this._Total = this._ListStaffResult.Count;
                    foreach (StaffResult result in this._ListStaffResult)
                    {
                        DataRow row = table.NewRow();
                        // The ID goes under the first column, not a running count. Table columns
                        // added by name alone are string-typed, so every value here is stored as
                        // text.
                        row[0] = result.ID;
                        row[1] = result.Dept.DeptName;
                        row[2] = result.Staff.RealName;
                        row[3] = result.Standard.Scheme.SchemeName;
                        // Every row gets the period selected in the combo when the rows are built,
                        // not a value taken from the result.
                        row[4] = this.ComboPeriod.Text.Trim();
                        row[5] = result.ResultDesc;
                        // The target value is derived from that period and the result's Standard.
                        row[6] = FunctionClass.FormatDecimal(Common.GetStandardValue(FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim()), result.Standard));
                        row[7] = result.Standard.Scheme.SchemeUnit;
                        // Both numbers are formatted to text before storing, so grid sorting on
                        // these columns compares strings, not amounts.
                        row[8] = FunctionClass.FormatDecimal(result.FactValue);
                        row[9] = FunctionClass.FormatDecimal(result.ResultValue);
                        table.Rows.Add(row);
                    }
                    // Clone copied the schema, so the new table keeps the constructor's column
                    // order. The grid only sees it once AsyncAfterQuery passes it to ReloadData.
                    this._TableStaffResult = table;
                }
                // Reset on success so AsyncAfterQuery does not show an earlier run's error again.
                this._AsyncErrMsg = string.Empty;
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            string fileName = FunctionClass.ShowExportDialog("员工绩效考核记录");
            // A blank file name skips the export.
            if (!string.IsNullOrEmpty(fileName.Trim()))
            {
                // Only hidden columns are collected and handed to ExportToExcel; visible columns
                // are not listed.
                IList<GridColumn> listColumn = new List<GridColumn>();
                foreach (GridColumn column in this._ucPaging.gridView.Columns)
                {
                    if (!column.Visible)
                    {
                        listColumn.Add(column);
                    }
                }
                // The paging control is exported along with the hidden-column list, then the
                // written file is opened.
                FunctionClass.ExportToExcel(fileName, this._ucPaging, listColumn);
                FunctionClass.OpenFile(fileName);
            }
        }

        /// <summary>
        /// Unlike refresh, this keeps the user's combo choices and dates and only re-reads them
        /// into the parameters.
        /// </summary>
        private void ButtonQuery_Click(object sender, EventArgs e)
        {
            this.FormatQuery();
            this._AsyncQuery.run();
        }

        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            // Reloads both combos and resets the dates to last month, discarding dates the user
            // entered, but leaves the period combo as it is.
            this.InitData();
            this.FormatQuery();
            this._AsyncQuery.run();
        }

        /// <summary>
        /// This only moves the date editors; nothing is queried until Query or Refresh is clicked.
        /// The date range is always counted back from the current time.
        /// </summary>
        private void ComboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both start at now and are overwritten by the helper through ref.
            DateTime MinValue = DateTime.Now;
            DateTime maxValue = DateTime.Now;
            string str2 = this.ComboPeriod.Text.Trim();
            switch (str2)
            {
                case "周":
                    // Every case sets both editors from the computed range and returns, so only
                    // unmatched text reaches the fallback.
                    FunctionClass.GetLastWeekBeginEnd(DateTime.Now, DayOfWeek.Saturday, ref MinValue, ref maxValue);
                    this.DateEditBegin.EditValue = MinValue;
                    this.DateEditEnd.EditValue = maxValue;
                    return;
                case "月":
                    FunctionClass.GetLastMonthBeginEnd(DateTime.Now, ref MinValue, ref maxValue);
                    this.DateEditBegin.EditValue = MinValue;
                    this.DateEditEnd.EditValue = maxValue;
                    return;
                case "季":
                    FunctionClass.GetLastQuarterBeginEnd(DateTime.Now, ref MinValue, ref maxValue);
                    this.DateEditBegin.EditValue = MinValue;
                    this.DateEditEnd.EditValue = maxValue;
                    return;
                case "半年":
                    FunctionClass.GetLastHalfYearBeginEnd(DateTime.Now, ref MinValue, ref maxValue);
                    this.DateEditBegin.EditValue = MinValue;
                    this.DateEditEnd.EditValue = maxValue;
                    return;
                case "年":
                    FunctionClass.GetLastYearBeginEnd(DateTime.Now, ref MinValue, ref maxValue);
                    this.DateEditBegin.EditValue = MinValue;
                    this.DateEditEnd.EditValue = maxValue;
                    return;
            }
            // Any text not in the list gets the same range as "月".
            FunctionClass.GetLastMonthBeginEnd(DateTime.Now, ref MinValue, ref maxValue);
            this.DateEditBegin.EditValue = MinValue;
            this.DateEditEnd.EditValue = maxValue;
        }

        /// <summary>
        /// Builds the service parameters from the current filters. A blank staff or indicator name
        /// is sent as an empty string.
        /// </summary>
        private void FormatQuery()
        {
            // Hashtable.Add throws on an existing key, and this runs again on every query, so
            // existing keys are overwritten instead.
            if (this._HashQuery.ContainsKey("@DeptID"))
            {
                this._HashQuery["@DeptID"] = UserAuth.deptID.Value;
            }
            else
            {
                // The department always comes from UserAuth and never from a control.
                this._HashQuery.Add("@DeptID", UserAuth.deptID.Value);
            }
            if (this._HashQuery.ContainsKey("@StaffName"))
            {
                this._HashQuery["@StaffName"] = this.ComboStaffName.Text.Trim();
            }
            else
            {
                this._HashQuery.Add("@StaffName", this.ComboStaffName.Text.Trim());
            }
            if (this._HashQuery.ContainsKey("@SchemeName"))
            {
                this._HashQuery["@SchemeName"] = this.ComboSchemeName.Text.Trim();
            }
            else
            {
                this._HashQuery.Add("@SchemeName", this.ComboSchemeName.Text.Trim());
            }
            if (this._HashQuery.ContainsKey("@Period"))
            {
                // Period text outside the five combo items is still passed to GetPeriodValue, even
                // though the date editors fall back to the month range.
                this._HashQuery["@Period"] = FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim());
            }
            else
            {
                this._HashQuery.Add("@Period", FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim()));
            }
            if (this._HashQuery.ContainsKey("@DateBegin"))
            {
                // The time part is dropped so the range starts at midnight; a begin of 15:30
                // becomes 0:00:00 of the same day.
                this._HashQuery["@DateBegin"] = Convert.ToDateTime(this.DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00");
            }
            else
            {
                this._HashQuery.Add("@DateBegin", Convert.ToDateTime(this.DateEditBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00"));
            }
            if (this._HashQuery.ContainsKey("@DateEnd"))
            {
                // The end is pushed to 23:59:59 so the whole end day is included.
                this._HashQuery["@DateEnd"] = Convert.ToDateTime(this.DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");
            }
            else
            {
                // For example, an end picked at 10:00 on some day becomes 23:59:59 on that same
                // day.
                this._HashQuery.Add("@DateEnd", Convert.ToDateTime(this.DateEditEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59"));
            }
            // A sort order is added only when none exists, so "ID ASC" is never added twice.
            if (this._ListOrder.Count == 0)
            {
                this._ListOrder.Add("ID ASC");
            }
        }

        /// <summary>
        /// Wired to the grid's double-click in InitEvent; with an empty body a double-click has no
        /// effect.
        /// </summary>
        private void GridDoubleClick()
        {
        }

        private void GridOnClick()
        {
        }

        private void InitEvent()
        {
            // Both runners take the parent form; their afterRunning handlers update the combos and
            // the grid.
            this._AsyncInitData = new Async(this._FormParent);
            this._AsyncInitData.running += new Async.Running(this.AsyncInitData);
            this._AsyncInitData.afterRunning += new Async.AfterRunning(this.AsyncAfterInitData);
            this._AsyncQuery = new Async(this._FormParent);
            this._AsyncQuery.running += new Async.Running(this.AsyncQuery);
            this._AsyncQuery.afterRunning += new Async.AfterRunning(this.AsyncAfterQuery);
            this._ucPaging.Dock = DockStyle.Fill;
            // The page index and page-size callbacks go to TurningPage and PageSizeClick.
            this._ucPaging.turningEvent += new ucPaging.TurningPage(this.TurningPage);
            this._ucPaging.pageSizeClick += new ucPaging.PageSizeClick(this.PageSizeClick);
            this._ucPaging.doubleClickEvent += new ucPaging.DoubleClick(this.GridDoubleClick);
            // Multi-select lets the user pick several rows at once; nothing in this control reads
            // the selection.
            this._ucPaging.gridView.OptionsSelection.MultiSelect = true;
            // The paging grid is created in code, not by the designer, so it is added to the panel
            // here.
            this.PanelDataGrid.Controls.Add(this._ucPaging);
        }

        /// <summary>
        /// Date editors are reset before the combos, so a refresh always returns to last month even
        /// if the period combo shows another choice.
        /// </summary>
        private void InitData()
        {
            DateTime MinValue = DateTime.Now;
            DateTime maxValue = DateTime.Now;
            FunctionClass.GetLastMonthBeginEnd(DateTime.Now, ref MinValue, ref maxValue);
            this.DateEditBegin.EditValue = MinValue;
            this.DateEditEnd.EditValue = maxValue;
            this.ComboStaffName.Properties.Items.Clear();
            // A blank first entry lets the user clear the filter. Clearing first keeps a refresh
            // from duplicating names.
            this.ComboStaffName.Properties.Items.Add("");
            this.ComboSchemeName.Properties.Items.Clear();
            this.ComboSchemeName.Properties.Items.Add("");
            // The blank entries are already in place, so AsyncAfterInitData's names follow them.
            this._AsyncInitData.run();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter bar is docked to the top and the grid panel fills the rest. PanelTop is added
        /// to Controls after PanelDataGrid, and WinForms docks later-added controls first, so the
        /// top bar takes its strip before Fill takes the remainder. ComboPeriod gets "月" before its
        /// change handler is attached, so no change event fires during setup. The date editors
        /// start null until InitData fills them.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelTop = new DevExpress.XtraEditors.PanelControl();
            this.ComboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelPeriod = new DevExpress.XtraEditors.LabelControl();
            this.ButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonQuery = new DevExpress.XtraEditors.SimpleButton();
            this.ComboSchemeName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelSchemeName = new DevExpress.XtraEditors.LabelControl();
            this.DateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.LabelEnd = new DevExpress.XtraEditors.LabelControl();
            this.DateEditBegin = new DevExpress.XtraEditors.DateEdit();
            this.LabelBegin = new DevExpress.XtraEditors.LabelControl();
            this.ComboStaffName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelStaffName = new DevExpress.XtraEditors.LabelControl();
            this.PanelDataGrid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).BeginInit();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboStaffName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelDataGrid)).BeginInit();
            base.SuspendLayout();
            this.PanelTop.Controls.Add(this.ComboPeriod);
            this.PanelTop.Controls.Add(this.LabelPeriod);
            this.PanelTop.Controls.Add(this.ButtonExport);
            this.PanelTop.Controls.Add(this.ButtonRefresh);
            this.PanelTop.Controls.Add(this.ButtonQuery);
            this.PanelTop.Controls.Add(this.ComboSchemeName);
            this.PanelTop.Controls.Add(this.LabelSchemeName);
            this.PanelTop.Controls.Add(this.DateEditEnd);
            this.PanelTop.Controls.Add(this.LabelEnd);
            this.PanelTop.Controls.Add(this.DateEditBegin);
            this.PanelTop.Controls.Add(this.LabelBegin);
            this.PanelTop.Controls.Add(this.ComboStaffName);
            this.PanelTop.Controls.Add(this.LabelStaffName);
            this.PanelTop.Dock = DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(0x3b8, 0x33);
            this.PanelTop.TabIndex = 0;
            this.ComboPeriod.EditValue = "月";
            this.ComboPeriod.Location = new System.Drawing.Point(0x188, 0x10);
            this.ComboPeriod.Name = "ComboPeriod";
            this.ComboPeriod.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboPeriod.Properties.Items.AddRange(new object[] { "周", "月", "季", "半年", "年" });
            this.ComboPeriod.Size = new System.Drawing.Size(0x2e, 20);
            this.ComboPeriod.TabIndex = 13;
            this.ComboPeriod.SelectedIndexChanged += new EventHandler(this.ComboPeriod_SelectedIndexChanged);
            this.LabelPeriod.Location = new System.Drawing.Point(0x16a, 0x13);
            this.LabelPeriod.Name = "LabelPeriod";
            this.LabelPeriod.Size = new System.Drawing.Size(0x18, 14);
            this.LabelPeriod.TabIndex = 0x24;
            this.LabelPeriod.Text = "周期";
            this.ButtonExport.Location = new System.Drawing.Point(0x34c, 15);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(0x4b, 0x17);
            this.ButtonExport.TabIndex = 0x23;
            this.ButtonExport.Text = "导出";
            this.ButtonExport.Click += new EventHandler(this.ButtonExport_Click);
            this.ButtonRefresh.Location = new System.Drawing.Point(0x2fb, 15);
            this.ButtonRefresh.Name = "ButtonRefresh";
            this.ButtonRefresh.Size = new System.Drawing.Size(0x4b, 0x17);
            this.ButtonRefresh.TabIndex = 30;
            this.ButtonRefresh.Text = "刷新";
            this.ButtonRefresh.Click += new EventHandler(this.ButtonRefresh_Click);
            this.ButtonQuery.Location = new System.Drawing.Point(0x2aa, 15);
            this.ButtonQuery.Name = "ButtonQuery";
            this.ButtonQuery.Size = new System.Drawing.Size(0x4b, 0x17);
            this.ButtonQuery.TabIndex = 0x19;
            this.ButtonQuery.Text = "查询";
            this.ButtonQuery.Click += new EventHandler(this.ButtonQuery_Click);
            this.ComboSchemeName.Location = new System.Drawing.Point(0xe0, 0x10);
            this.ComboSchemeName.Name = "ComboSchemeName";
            this.ComboSchemeName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboSchemeName.Size = new System.Drawing.Size(0x84, 20);
            this.ComboSchemeName.TabIndex = 10;
            this.LabelSchemeName.Location = new System.Drawing.Point(0xa6, 0x13);
            this.LabelSchemeName.Name = "LabelSchemeName";
            this.LabelSchemeName.Size = new System.Drawing.Size(52, 14);
            this.LabelSchemeName.TabIndex = 6;
            this.LabelSchemeName.Text = "指标名称:";
            this.DateEditEnd.EditValue = null;
            this.DateEditEnd.Location = new System.Drawing.Point(0x249, 0x10);
            this.DateEditEnd.Name = "DateEditEnd";
            this.DateEditEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DateEditEnd.Size = new System.Drawing.Size(0x5b, 20);
            this.DateEditEnd.TabIndex = 20;
            this.LabelEnd.Location = new System.Drawing.Point(0x237, 0x13);
            this.LabelEnd.Name = "LabelEnd";
            this.LabelEnd.Size = new System.Drawing.Size(12, 14);
            this.LabelEnd.TabIndex = 4;
            this.LabelEnd.Text = "到";
            this.DateEditBegin.EditValue = null;
            this.DateEditBegin.Location = new System.Drawing.Point(0x1d2, 0x10);
            this.DateEditBegin.Name = "DateEditBegin";
            this.DateEditBegin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DateEditBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DateEditBegin.Size = new System.Drawing.Size(0x5b, 20);
            this.DateEditBegin.TabIndex = 15;
            this.LabelBegin.Location = new System.Drawing.Point(0x1c0, 0x13);
            this.LabelBegin.Name = "LabelBegin";
            this.LabelBegin.Size = new System.Drawing.Size(12, 14);
            this.LabelBegin.TabIndex = 2;
            this.LabelBegin.Text = "从";
            this.ComboStaffName.Location = new System.Drawing.Point(80, 0x10);
            this.ComboStaffName.Name = "ComboStaffName";
            this.ComboStaffName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboStaffName.Size = new System.Drawing.Size(0x4e, 20);
            this.ComboStaffName.TabIndex = 5;
            this.LabelStaffName.Location = new System.Drawing.Point(0x16, 0x13);
            this.LabelStaffName.Name = "LabelStaffName";
            this.LabelStaffName.Size = new System.Drawing.Size(52, 14);
            this.LabelStaffName.TabIndex = 0;
            this.LabelStaffName.Text = "员工姓名:";
            this.PanelDataGrid.Dock = DockStyle.Fill;
            this.PanelDataGrid.Location = new System.Drawing.Point(0, 0x33);
            this.PanelDataGrid.Name = "PanelDataGrid";
            this.PanelDataGrid.Size = new System.Drawing.Size(0x3b8, 0x1ad);
            this.PanelDataGrid.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.PanelDataGrid);
            base.Controls.Add(this.PanelTop);
            base.Name = "FormStaffResult";
            base.Size = new System.Drawing.Size(0x3b8, 480);
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).EndInit();
            this.PanelTop.ResumeLayout(false);
            this.PanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboStaffName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelDataGrid)).EndInit();
            base.ResumeLayout(false);
        }

        private void PageSizeClick(int PageSize_)
        {
        }

        /// <summary>
        /// Receives the page index chosen in the paging control; the body is empty.
        /// </summary>
        private void TurningPage(int Index_)
        {
        }

        private DevExpress.XtraEditors.PanelControl PanelTop;
        private DevExpress.XtraEditors.PanelControl PanelDataGrid;
        private DevExpress.XtraEditors.ComboBoxEdit ComboSchemeName;
        private DevExpress.XtraEditors.LabelControl LabelSchemeName;
        private DevExpress.XtraEditors.DateEdit DateEditEnd;
        private DevExpress.XtraEditors.LabelControl LabelEnd;
        private DevExpress.XtraEditors.DateEdit DateEditBegin;
        private DevExpress.XtraEditors.LabelControl LabelBegin;
        private DevExpress.XtraEditors.ComboBoxEdit ComboStaffName;
        private DevExpress.XtraEditors.LabelControl LabelStaffName;
        private DevExpress.XtraEditors.SimpleButton ButtonQuery;
        private DevExpress.XtraEditors.SimpleButton ButtonRefresh;
        private DevExpress.XtraEditors.SimpleButton ButtonExport;
        private DevExpress.XtraEditors.ComboBoxEdit ComboPeriod;
        private DevExpress.XtraEditors.LabelControl LabelPeriod;
        private IContainer components = null;
        /// <summary>
        /// Stored only to be handed to the two Async constructors.
        /// </summary>
        private Form _FormParent = null;
        private Async _AsyncInitData = null;
        private Async _AsyncQuery = null;
        /// <summary>
        /// The three service clients are created with the control and used only inside the running
        /// handlers.
        /// </summary>
        private SPerformanceStandardClient _ClientStandard = new SPerformanceStandardClient();
        private SPerformanceStaffClient _ClientStaff = new SPerformanceStaffClient();
        private SPerformanceReportClient _ClientReport = new SPerformanceReportClient();
        private IList<PerformanceScheme> _ListScheme = null;
        private IList<StaffResult> _ListStaffResult = null;
        private IList<Worker> _ListWorker = null;
        /// <summary>
        /// Parameter names map to values. Keys are added on the first FormatQuery and overwritten
        /// afterwards, so it always holds the same six keys after that.
        /// </summary>
        private Hashtable _HashQuery = new Hashtable();
        /// <summary>
        /// Sort clauses sent with each query; after the first FormatQuery it holds only "ID ASC".
        /// </summary>
        private IList<string> _ListOrder = new List<string>();
        /// <summary>
        /// Created here, then docked, wired and placed in PanelDataGrid by InitEvent.
        /// </summary>
        private ucPaging _ucPaging = new ucPaging();
        /// <summary>
        /// Nothing in this control changes it, so ReloadData always gets page 1.
        /// </summary>
        private int _Index = 1;
        /// <summary>
        /// Row count of the last non-null result list, passed as both counts to ReloadData.
        /// </summary>
        private int _Total = 0;
        /// <summary>
        /// Replaced, not refilled, by AsyncQuery. It has columns only when the Form-taking
        /// constructor ran.
        /// </summary>
        private DataTable _TableStaffResult = new DataTable();
        /// <summary>
        /// Written by both running handlers and read by their after-handlers. It is reset to empty
        /// after a run that throws nothing, so an old message is not shown again.
        /// </summary>
        private string _AsyncErrMsg = string.Empty;
    }
}

/*
 * Lets a user set a department's minimum, maximum and result values for one performance indicator
 * and period, and shows the standard value taken from the matching standard. The constructor
 * stores the client, lists and parent, fills the indicator combo and, in edit mode, loads the
 * stored scale into the editors. The two combo handlers look up the standard by indicator name and
 * recompute the standard value whenever the indicator or the period changes. Save repeats the
 * lookup, copies the editors into _Scale and hands the store to Async. AsyncSave inserts or
 * updates and leaves its outcome in _ErrorMessage, which AsyncAfterSave reads to report an error,
 * reset the editors for another entry, or close.
 */
namespace WelnoRix.Performance {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using SharedLibrary;
    using WelnoRix.Performance.Entity;
    using System.Linq;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    /// <summary>
    /// Dialog for adding or editing one department's target value for a performance indicator.
    /// Passing a scale edits it. Passing null adds a new one.
    /// </summary>
    public class FormPerformanceScaleEdit : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Owning list form, which may be null. It is used only to rerun its query when the user
        /// keeps adding after a save.
        /// </summary>
        FormPerformanceScale _parent = null;
        /// <summary>
        /// Client that AsyncSave calls Insert and Update on.
        /// </summary>
        public SPerformanceScaleClient _ClientScale = null;
        /// <summary>
        /// Scale being edited. Null on entry means add mode, and Save then creates one and keeps
        /// reusing it.
        /// </summary>
        public PerformanceScale _Scale = null;
        /// <summary>
        /// Indicators shown in ComboSchemeName, in list order.
        /// </summary>
        public IList<PerformanceScheme> _ListScheme = null;
        /// <summary>
        /// Standards searched by indicator name in both combo handlers and in Save. It must not be
        /// null once InitControls selects an item.
        /// </summary>
        public IList<PerformanceStandard> _ListStandard = null;
        /// <summary>
        /// Highest id known when the dialog opened. AsyncSave treats an insert id above it as
        /// success.
        /// </summary>
        public int _MaxID = 0;
        /// <summary>
        /// Carries the outcome from AsyncSave to AsyncAfterSave: empty for success, otherwise the
        /// text shown to the user.
        /// </summary>
        private string _ErrorMessage = string.Empty;
        private bool _isUpdate = false;

        private DevExpress.XtraEditors.PanelControl PanelEdits;
        private DevExpress.XtraEditors.MemoEdit MemoSchemeDesc;
        private DevExpress.XtraEditors.LabelControl LabelSchemeDesc;
        private DevExpress.XtraEditors.TextEdit TextRemark;
        private DevExpress.XtraEditors.LabelControl LabelRemark;
        private DevExpress.XtraEditors.SpinEdit SpinStandardValue;
        private DevExpress.XtraEditors.LabelControl LabelStandardValue;
        private DevExpress.XtraEditors.ComboBoxEdit ComboSchemeName;
        private DevExpress.XtraEditors.LabelControl LabelSchemeName;
        private DevExpress.XtraEditors.PanelControl PanelButtons;
        private DevExpress.XtraEditors.SimpleButton ButtonCancel;
        private DevExpress.XtraEditors.SimpleButton ButtonSave;
        private DevExpress.XtraEditors.SpinEdit SpinResultValue;
        private DevExpress.XtraEditors.LabelControl LabelResultValue;
        private DevExpress.XtraEditors.SpinEdit SpinMaxValue;
        private DevExpress.XtraEditors.LabelControl LabelMaxValue;
        private DevExpress.XtraEditors.SpinEdit SpinMinValue;
        private DevExpress.XtraEditors.LabelControl LabelMinValue;
        private DevExpress.XtraEditors.LabelControl LabelUnit;
        private DevExpress.XtraEditors.ComboBoxEdit ComboPeriod;
        private DevExpress.XtraEditors.LabelControl LabelPeriod;

        /// <summary>
        /// Builds only the designer layout. All data fields stay at their defaults.
        /// </summary>
        public FormPerformanceScaleEdit() {
            InitializeComponent();
        }
        public FormPerformanceScaleEdit(SPerformanceScaleClient ClientScale_, PerformanceScale Scale_, IList<PerformanceScheme> ListScheme_, IList<PerformanceStandard> ListStandard_, int MaxID_, FormPerformanceScale parent_) {
            InitializeComponent();
            _ClientScale = ClientScale_;
            _Scale = Scale_;
            _ListScheme = ListScheme_;
            _ListStandard = ListStandard_;
            _MaxID = MaxID_;
            _parent = parent_;
            // A scale passed in marks edit mode. This flag, not _Scale, decides the post-save
            // flow, because Save also fills _Scale in add mode.
            if (_Scale != null)
                _isUpdate = true;

            // InitControls must run first. Selecting index 0 fires
            // ComboSchemeName_SelectedIndexChanged with the designer's default period, and
            // InitData then overwrites that selection for an existing scale.
            InitControls();
            InitData();
        }
        private void FormPerformanceScaleEdit_Load(object sender, EventArgs e) {
        }
        /// <summary>
        /// Fills the indicator combo with names in list order. With a null or empty list nothing is
        /// added or selected, so no handler runs and the editors keep their designer values.
        /// </summary>
        private void InitControls() {
            ComboSchemeName.Properties.Items.Clear();
            if (_ListScheme != null && _ListScheme.Count > 0) {
                foreach (var o in _ListScheme) {
                    ComboSchemeName.Properties.Items.Add(o.SchemeName);
                }
                ComboSchemeName.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// In add mode nothing is loaded, so the first indicator and the designer's default period
        /// stay selected. In edit mode, a standard without a scheme of positive ID falls back to
        /// the first indicator, which needs _ListScheme to hold at least one item.
        /// </summary>
        private void InitData() {
            if (_Scale != null) {
                if (_Scale.Standard != null && _Scale.Standard.Scheme != null && _Scale.Standard.Scheme.ID > 0) {
                    // A changed selection fires ComboSchemeName_SelectedIndexChanged, which fills
                    // the description. The unit is then set from the stored scheme.
                    ComboSchemeName.SelectedItem = _Scale.Standard.Scheme.SchemeName;
                    LabelUnit.Text = _Scale.Standard.Scheme.SchemeUnit;
                } else {
                    ComboSchemeName.SelectedIndex = 0;
                    LabelUnit.Text = _ListScheme[0].SchemeUnit;
                }
                ComboPeriod.SelectedItem = WelnoRix.Common.FunctionClass.GetPeriodName(_Scale.Period);
                // Set after both combo selections so the value comes from the stored standard and
                // period, not from the change handlers.
                SpinStandardValue.Value = Common.GetStandardValue(_Scale.Period, _Scale.Standard);
                SpinMinValue.Value = _Scale.MinValue;
                SpinMaxValue.Value = _Scale.MaxValue;
                SpinResultValue.Value = _Scale.ResultValue;
                TextRemark.Text = _Scale.Remark;
            }

        }

        private void ButtonSave_Click(object sender, EventArgs e) {
            Save();
        }
        private void ButtonCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// On a single match it fills the description, standard value and unit. When nothing
        /// matches, the standard value drops to 0 while the description and unit keep the previous
        /// indicator's text.
        /// </summary>
        private void ComboSchemeName_SelectedIndexChanged(object sender, EventArgs e) {
            // The standard is found by the trimmed indicator name. Exactly one match is expected,
            // and duplicates are reported rather than picked.
            IList<PerformanceStandard> o = _ListStandard.Where(o1 => o1.Scheme.SchemeName == ComboSchemeName.Text.Trim()).ToList<PerformanceStandard>();
            if (o != null && o.Count == 1) {
                this.MemoSchemeDesc.Text = o[0].Scheme.SchemeDesc;
                // The standard value depends on the period, so it is computed from the current
                // period text.
                this.SpinStandardValue.Value = Common.GetStandardValue(WelnoRix.Common.FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim()), o[0]);
                this.LabelUnit.Text = o[0].Scheme.SchemeUnit;
            } else if (o != null && o.Count > 1) {
                XtraMessageBox.Show("指标[" + o[0].Scheme.SchemeName + "]存在多个标准值,请到指标标准值设置模块修改!");
            } else {
                SpinStandardValue.Value = 0;
                XtraMessageBox.Show("指标[" + ComboSchemeName.Text.Trim() + "]没有设置标准值.");
            }
        }
        /// <summary>
        /// Keeps the standard value in step with the period. Description and unit do not depend on
        /// it.
        /// </summary>
        private void ComboPeriod_SelectedIndexChanged(object sender, EventArgs e) {
            // Runs the same lookup as the indicator handler and shows the same warnings, so a
            // period change on an indicator with no standard or duplicate standards warns again.
            IList<PerformanceStandard> o = _ListStandard.Where(o1 => o1.Scheme.SchemeName == ComboSchemeName.Text.Trim()).ToList<PerformanceStandard>();
            if (o != null && o.Count == 1) {
                SpinStandardValue.Value = Common.GetStandardValue(WelnoRix.Common.FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim()), o[0]);
            } else if (o != null && o.Count > 1) {
                XtraMessageBox.Show("指标[" + o[0].Scheme.SchemeName + "]存在多个标准值,请到指标标准值设置模块修改!");
            } else {
                SpinStandardValue.Value = 0;
                XtraMessageBox.Show("指标[" + ComboSchemeName.Text.Trim() + "]没有设置标准值.");
            }
        }

        private void Save() {
            // Same lookup as the change handlers, but here zero or several matches block the save.
            IList<PerformanceStandard> o = _ListStandard.Where(o1 => o1.Scheme.SchemeName == ComboSchemeName.Text.Trim()).ToList<PerformanceStandard>();
            if (o == null || o.Count == 0) {
                XtraMessageBox.Show("请选择指标!");
                return;
            } else if (o.Count > 1) {
                XtraMessageBox.Show("指标[" + o[0].Scheme.SchemeName + "]存在多个标准值,修改后才能保存此数据!");
                return;
            }

            // ID 0 marks a new record for AsyncSave. The department is the logged-in user's.
            if (_Scale == null) {
                _Scale = new PerformanceScale();
                _Scale.ID = 0;
                _Scale.Dept = new Department();
                _Scale.Dept.ID = UserAuth.deptID.Value;
            }
            // The period combo does not allow typing, so its text is always one of its five items.
            _Scale.Period = WelnoRix.Common.FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim());
            // Stores the matched standard, so an edit may move the scale to another indicator.
            _Scale.Standard = o[0];
            _Scale.MinValue = SpinMinValue.Value;
            _Scale.MaxValue = SpinMaxValue.Value;
            _Scale.ResultValue = SpinResultValue.Value;
            _Scale.Remark = TextRemark.Text.Trim();
            // User and time are stamped on every save, updates included.
            _Scale.UserID = UserAuth.userID.Value;
            _Scale.InsertTime = DateTime.Now;

            // Async's running event calls AsyncSave and its afterRunning event calls
            // AsyncAfterSave. The two share state only through _Scale and _ErrorMessage.
            Async asyA = new Async(this);
            asyA.running += new Async.Running(AsyncSave);
            asyA.afterRunning += new Async.AfterRunning(AsyncAfterSave);
            asyA.run();
        }
        private void AsyncSave() {
            try {
                // In add mode the returned id is not copied back, so _Scale.ID stays 0 and a save
                // after "continue adding" calls Insert again.
                if (_Scale.ID == 0) { //添加
                    int id = _ClientScale.Insert(_Scale);
                    // Success means the new id exceeds the highest id known when the dialog
                    // opened. For example, with _MaxID 41, id 42 passes and a returned 0 fails.
                    if (id > _MaxID) {
                        _ErrorMessage = string.Empty;
                    } else {
                        _ErrorMessage = "保存失败，请检查数据是否正常!";
                    }
                } else { //修改      
                    // Update returns nothing that is checked, so only an exception marks failure
                    // here.
                    _ClientScale.Update(_Scale);
                    _ErrorMessage = string.Empty;
                }
            } catch (Exception ex) {
                // The exception is not rethrown. Its message reaches AsyncAfterSave only through
                // _ErrorMessage.
                _ErrorMessage = ex.Message;
            }
        }
        private void AsyncAfterSave() {
            // An empty _ErrorMessage means the save succeeded.
            if (_ErrorMessage != string.Empty) {
                XtraMessageBox.Show("保存失败:" + _ErrorMessage);
            } else {
                // After an add, _Scale is no longer null, so the next Save overwrites that same
                // object instead of creating a new one.
                if (!_isUpdate) {
                    if (MessageBox.Show("保存成功,是否继续添加?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        if (_parent != null) {
                            // Refreshes the parent list so the new row shows while this dialog
                            // stays open.
                            _parent._AsyncQuery.run();
                        }
                        // Values are reset, but indicator and period are kept for the next entry.
                        SpinMinValue.Value = 0;
                        SpinMaxValue.Value = 0;
                        SpinResultValue.Value = 0;
                        TextRemark.Text = string.Empty;
                    } else {
                        // Setting DialogResult closes a dialog shown with ShowDialog and returns
                        // OK to the caller.
                        this.DialogResult = DialogResult.OK;
                    }
                } else {
                    MessageBox.Show("保存成功!");
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        #region Disposer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Builds the designer layout. Both combos have their text editor disabled, so their text
        /// is always one of their items or empty. The period list is week, month, quarter, half
        /// year and year, and it defaults to month. The standard value and description editors are
        /// disabled and only display values. Spin increments are 0.01 (decimal scale 2), and the
        /// remark holds at most 50 characters. The combo handlers are wired here, so selections
        /// made later in the constructor already fire them.
        /// </summary>
        private void InitializeComponent() {
            this.PanelEdits = new DevExpress.XtraEditors.PanelControl();
            this.LabelUnit = new DevExpress.XtraEditors.LabelControl();
            this.ComboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelPeriod = new DevExpress.XtraEditors.LabelControl();
            this.SpinResultValue = new DevExpress.XtraEditors.SpinEdit();
            this.LabelResultValue = new DevExpress.XtraEditors.LabelControl();
            this.SpinMaxValue = new DevExpress.XtraEditors.SpinEdit();
            this.LabelMaxValue = new DevExpress.XtraEditors.LabelControl();
            this.SpinMinValue = new DevExpress.XtraEditors.SpinEdit();
            this.LabelMinValue = new DevExpress.XtraEditors.LabelControl();
            this.MemoSchemeDesc = new DevExpress.XtraEditors.MemoEdit();
            this.LabelSchemeDesc = new DevExpress.XtraEditors.LabelControl();
            this.TextRemark = new DevExpress.XtraEditors.TextEdit();
            this.LabelRemark = new DevExpress.XtraEditors.LabelControl();
            this.SpinStandardValue = new DevExpress.XtraEditors.SpinEdit();
            this.LabelStandardValue = new DevExpress.XtraEditors.LabelControl();
            this.ComboSchemeName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelSchemeName = new DevExpress.XtraEditors.LabelControl();
            this.PanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelEdits)).BeginInit();
            this.PanelEdits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinResultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoSchemeDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinStandardValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).BeginInit();
            this.PanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelEdits
            // 
            this.PanelEdits.Controls.Add(this.LabelUnit);
            this.PanelEdits.Controls.Add(this.ComboPeriod);
            this.PanelEdits.Controls.Add(this.LabelPeriod);
            this.PanelEdits.Controls.Add(this.SpinResultValue);
            this.PanelEdits.Controls.Add(this.LabelResultValue);
            this.PanelEdits.Controls.Add(this.SpinMaxValue);
            this.PanelEdits.Controls.Add(this.LabelMaxValue);
            this.PanelEdits.Controls.Add(this.SpinMinValue);
            this.PanelEdits.Controls.Add(this.LabelMinValue);
            this.PanelEdits.Controls.Add(this.MemoSchemeDesc);
            this.PanelEdits.Controls.Add(this.LabelSchemeDesc);
            this.PanelEdits.Controls.Add(this.TextRemark);
            this.PanelEdits.Controls.Add(this.LabelRemark);
            this.PanelEdits.Controls.Add(this.SpinStandardValue);
            this.PanelEdits.Controls.Add(this.LabelStandardValue);
            this.PanelEdits.Controls.Add(this.ComboSchemeName);
            this.PanelEdits.Controls.Add(this.LabelSchemeName);
            this.PanelEdits.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelEdits.Location = new System.Drawing.Point(0, 0);
            this.PanelEdits.Name = "PanelEdits";
            this.PanelEdits.Size = new System.Drawing.Size(410, 414);
            this.PanelEdits.TabIndex = 5;
            // 
            // LabelUnit
            // 
            this.LabelUnit.Location = new System.Drawing.Point(324, 212);
            this.LabelUnit.Name = "LabelUnit";
            this.LabelUnit.Size = new System.Drawing.Size(24, 14);
            this.LabelUnit.TabIndex = 38;
            this.LabelUnit.Text = "单位";
            // 
            // ComboPeriod
            // 
            this.ComboPeriod.EditValue = "月";
            this.ComboPeriod.Location = new System.Drawing.Point(120, 174);
            this.ComboPeriod.Name = "ComboPeriod";
            this.ComboPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboPeriod.Properties.Items.AddRange(new object[] {
            "周",
            "月",
            "季",
            "半年",
            "年"});
            this.ComboPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboPeriod.Size = new System.Drawing.Size(238, 20);
            this.ComboPeriod.TabIndex = 13;
            this.ComboPeriod.SelectedIndexChanged += new System.EventHandler(this.ComboPeriod_SelectedIndexChanged);
            // 
            // LabelPeriod
            // 
            this.LabelPeriod.Location = new System.Drawing.Point(51, 177);
            this.LabelPeriod.Name = "LabelPeriod";
            this.LabelPeriod.Size = new System.Drawing.Size(40, 14);
            this.LabelPeriod.TabIndex = 36;
            this.LabelPeriod.Text = "周    期";
            // 
            // SpinResultValue
            // 
            this.SpinResultValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinResultValue.Location = new System.Drawing.Point(120, 325);
            this.SpinResultValue.Name = "SpinResultValue";
            this.SpinResultValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinResultValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SpinResultValue.Size = new System.Drawing.Size(238, 20);
            this.SpinResultValue.TabIndex = 30;
            // 
            // LabelResultValue
            // 
            this.LabelResultValue.Location = new System.Drawing.Point(51, 328);
            this.LabelResultValue.Name = "LabelResultValue";
            this.LabelResultValue.Size = new System.Drawing.Size(44, 14);
            this.LabelResultValue.TabIndex = 17;
            this.LabelResultValue.Text = "考 核 值";
            // 
            // SpinMaxValue
            // 
            this.SpinMaxValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinMaxValue.Location = new System.Drawing.Point(120, 288);
            this.SpinMaxValue.Name = "SpinMaxValue";
            this.SpinMaxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinMaxValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SpinMaxValue.Size = new System.Drawing.Size(238, 20);
            this.SpinMaxValue.TabIndex = 25;
            // 
            // LabelMaxValue
            // 
            this.LabelMaxValue.Location = new System.Drawing.Point(51, 291);
            this.LabelMaxValue.Name = "LabelMaxValue";
            this.LabelMaxValue.Size = new System.Drawing.Size(44, 14);
            this.LabelMaxValue.TabIndex = 15;
            this.LabelMaxValue.Text = "最 大 值";
            // 
            // SpinMinValue
            // 
            this.SpinMinValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinMinValue.Location = new System.Drawing.Point(120, 248);
            this.SpinMinValue.Name = "SpinMinValue";
            this.SpinMinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinMinValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SpinMinValue.Size = new System.Drawing.Size(238, 20);
            this.SpinMinValue.TabIndex = 20;
            // 
            // LabelMinValue
            // 
            this.LabelMinValue.Location = new System.Drawing.Point(51, 251);
            this.LabelMinValue.Name = "LabelMinValue";
            this.LabelMinValue.Size = new System.Drawing.Size(44, 14);
            this.LabelMinValue.TabIndex = 13;
            this.LabelMinValue.Text = "最 小 值";
            // 
            // MemoSchemeDesc
            // 
            this.MemoSchemeDesc.Enabled = false;
            this.MemoSchemeDesc.Location = new System.Drawing.Point(120, 77);
            this.MemoSchemeDesc.Name = "MemoSchemeDesc";
            this.MemoSchemeDesc.Size = new System.Drawing.Size(238, 80);
            this.MemoSchemeDesc.TabIndex = 10;
            this.MemoSchemeDesc.UseOptimizedRendering = true;
            // 
            // LabelSchemeDesc
            // 
            this.LabelSchemeDesc.Location = new System.Drawing.Point(51, 80);
            this.LabelSchemeDesc.Name = "LabelSchemeDesc";
            this.LabelSchemeDesc.Size = new System.Drawing.Size(48, 14);
            this.LabelSchemeDesc.TabIndex = 12;
            this.LabelSchemeDesc.Text = "指标描述";
            // 
            // TextRemark
            // 
            this.TextRemark.Location = new System.Drawing.Point(120, 362);
            this.TextRemark.Name = "TextRemark";
            this.TextRemark.Properties.MaxLength = 50;
            this.TextRemark.Size = new System.Drawing.Size(238, 20);
            this.TextRemark.TabIndex = 35;
            // 
            // LabelRemark
            // 
            this.LabelRemark.Location = new System.Drawing.Point(51, 365);
            this.LabelRemark.Name = "LabelRemark";
            this.LabelRemark.Size = new System.Drawing.Size(40, 14);
            this.LabelRemark.TabIndex = 10;
            this.LabelRemark.Text = "备    注";
            // 
            // SpinStandardValue
            // 
            this.SpinStandardValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinStandardValue.Enabled = false;
            this.SpinStandardValue.Location = new System.Drawing.Point(120, 209);
            this.SpinStandardValue.Name = "SpinStandardValue";
            this.SpinStandardValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinStandardValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SpinStandardValue.Size = new System.Drawing.Size(198, 20);
            this.SpinStandardValue.TabIndex = 15;
            // 
            // LabelStandardValue
            // 
            this.LabelStandardValue.Location = new System.Drawing.Point(51, 212);
            this.LabelStandardValue.Name = "LabelStandardValue";
            this.LabelStandardValue.Size = new System.Drawing.Size(44, 14);
            this.LabelStandardValue.TabIndex = 8;
            this.LabelStandardValue.Text = "标 准 值";
            // 
            // ComboSchemeName
            // 
            this.ComboSchemeName.Location = new System.Drawing.Point(120, 38);
            this.ComboSchemeName.Name = "ComboSchemeName";
            this.ComboSchemeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboSchemeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboSchemeName.Size = new System.Drawing.Size(238, 20);
            this.ComboSchemeName.TabIndex = 5;
            this.ComboSchemeName.SelectedIndexChanged += new System.EventHandler(this.ComboSchemeName_SelectedIndexChanged);
            // 
            // LabelSchemeName
            // 
            this.LabelSchemeName.Location = new System.Drawing.Point(51, 41);
            this.LabelSchemeName.Name = "LabelSchemeName";
            this.LabelSchemeName.Size = new System.Drawing.Size(48, 14);
            this.LabelSchemeName.TabIndex = 6;
            this.LabelSchemeName.Text = "指标名称";
            // 
            // PanelButtons
            // 
            this.PanelButtons.Controls.Add(this.ButtonCancel);
            this.PanelButtons.Controls.Add(this.ButtonSave);
            this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelButtons.Location = new System.Drawing.Point(0, 414);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new System.Drawing.Size(410, 56);
            this.PanelButtons.TabIndex = 10;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Location = new System.Drawing.Point(283, 15);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 10;
            this.ButtonCancel.Text = "取    消";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.Location = new System.Drawing.Point(202, 15);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(75, 23);
            this.ButtonSave.TabIndex = 5;
            this.ButtonSave.Text = "保    存";
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // FormPerformanceScaleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 470);
            this.Controls.Add(this.PanelButtons);
            this.Controls.Add(this.PanelEdits);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormPerformanceScaleEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生产指标考核值设置";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormPerformanceScaleEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelEdits)).EndInit();
            this.PanelEdits.ResumeLayout(false);
            this.PanelEdits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinResultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoSchemeDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinStandardValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).EndInit();
            this.PanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

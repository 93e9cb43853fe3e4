/*
 * Creates or edits one performance standard, a set of week, month, quarter, half-year and year
 * values for the current user's department, tied to a metric chosen from the scheme list passed
 * in. The constructor stores its arguments and then fills the metric combo before loading any
 * passed record into the editors. Picking a metric shows its description and unit and zeroes the
 * values, while editing the week value fills any period still at zero. Save refuses a second
 * standard for the same metric, copies the editors onto the record, and hands the insert or update
 * to SharedLibrary.Async, whose after-step reports the outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelnoRix.Performance.Entity;
using WelnoRix.Common;
using SharedLibrary;

namespace WelnoRix.Performance
{
    public partial class FormPerformanceStandardEdit : XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// Used only to rerun the parent's query after an add when the user chooses to keep adding.
        /// </summary>
        private FormPerformanceStandard _parent = null;
        public SPerformanceStandardClient _ClientStandard = null;
        /// <summary>
        /// Null means a new record; Save then creates one with ID 0, and a continued add sets it
        /// back to null.
        /// </summary>
        public PerformanceStandard _Standard = null;

        public IList<PerformanceScheme> _ListScheme = null;
        /// <summary>
        /// An insert counts as successful only when the returned ID is greater than this.
        /// </summary>
        public int _MaxID = 0;
        private DevExpress.XtraEditors.PanelControl PanelEdits;
        private DevExpress.XtraEditors.TextEdit TextRemark;
        private DevExpress.XtraEditors.LabelControl LabelRemark;
        private DevExpress.XtraEditors.SpinEdit SpinWeekValue;
        private DevExpress.XtraEditors.LabelControl LabelWeekValue;
        private DevExpress.XtraEditors.ComboBoxEdit ComboSchemeName;
        private DevExpress.XtraEditors.LabelControl LabelSchemeName;
        private DevExpress.XtraEditors.PanelControl PanelButtons;
        private DevExpress.XtraEditors.SimpleButton ButtonCancel;
        private DevExpress.XtraEditors.SimpleButton ButtonSave;
        private DevExpress.XtraEditors.MemoEdit MemoSchemeDesc;
        private DevExpress.XtraEditors.LabelControl LabelSchemeDesc;
        private DevExpress.XtraEditors.SpinEdit SpinOrderNumber;
        private DevExpress.XtraEditors.LabelControl LabelOrderNumber;
        private DevExpress.XtraEditors.LabelControl LabelUnitWeek;
        private DevExpress.XtraEditors.LabelControl LabelUnitYear;
        private SpinEdit SpinYearValue;
        private LabelControl LabelYearValue;
        private LabelControl LabelUnitHalfYear;
        private SpinEdit SpinHalfYearValue;
        private LabelControl LabelHalfYearValue;
        private LabelControl LabelUnitQuarter;
        private SpinEdit SpinQuarterValue;
        private LabelControl LabelQuarterValue;
        private LabelControl LabelUnitMonth;
        private SpinEdit SpinMonthValue;
        private LabelControl LabelMonthValue;
        /// <summary>
        /// Written by AsyncSave and read by AsyncAfterSave; empty means the save succeeded.
        /// </summary>
        private string _ErrorMessage = string.Empty;
        /// <summary>
        /// Fixed once in the constructor and not changed after a save, so it selects the after-save
        /// branch for the whole life of the dialog.
        /// </summary>
        private bool _isUpdate = false;

        /// <summary>
        /// Builds the controls only; no schemes or record are loaded.
        /// </summary>
        public FormPerformanceStandardEdit()
        {
            InitializeComponent();
        }

        public FormPerformanceStandardEdit(SPerformanceStandardClient ClientStandard_, PerformanceStandard Standard_, IList<PerformanceScheme> ListScheme_, int MaxID_, FormPerformanceStandard parent_)
        {
            InitializeComponent();

            _ClientStandard = ClientStandard_;
            _Standard = Standard_;
            _ListScheme = ListScheme_;
            _MaxID = MaxID_;
            _parent = parent_;

            if (_Standard != null)
            {
                _isUpdate = true;
            }

            // The combo must be filled first, because InitData selects the record's metric by its
            // name among these items.
            InitControls();
            InitData();
        }
        #region InitControl

        private void FormPerformanceStandardEdit_Load(object sender, EventArgs e)
        {

        }

        private void InitControls()
        {
            ComboSchemeName.Properties.Items.Clear();
            // With a null or empty list the combo stays empty and nothing is selected.
            if (_ListScheme != null && _ListScheme.Count > 0)
            {
                foreach (PerformanceScheme o in _ListScheme)
                {
                    ComboSchemeName.Properties.Items.Add(o.SchemeName);
                }
                // Changing the selection raises SelectedIndexChanged, which shows the first
                // metric's description and units.
                ComboSchemeName.SelectedIndex = 0;
            }
        }

        private void InitData()
        {
            if (_Standard != null)
            {
                if (_Standard.Scheme != null && _Standard.Scheme.ID > 0)
                {
                    // Changing the selection fires the combo handler, which zeroes every value
                    // editor, so the record's values must be assigned after this.
                    ComboSchemeName.SelectedItem = _Standard.Scheme.SchemeName;
                }
                else
                {
                    ComboSchemeName.SelectedIndex = 0;
                }
                // Setting the week value fires its handler, which copies it into any period still
                // at zero. The lines that follow then overwrite those periods with the record's
                // own values. Example: with week 5 and month 20, month briefly becomes 5 and is
                // then set to 20.
                SpinWeekValue.Value = _Standard.WeekValue;
                SpinMonthValue.Value = _Standard.MonthValue;
                SpinQuarterValue.Value = _Standard.QuarterValue;
                SpinHalfYearValue.Value = _Standard.HalfYearValue;
                SpinYearValue.Value = _Standard.YearValue;
                if (_Standard.Scheme != null)
                {
                    // Only the week unit label is set here; the other unit labels come from the
                    // combo handler.
                    LabelUnitWeek.Text = _Standard.Scheme.SchemeUnit;
                }
                SpinOrderNumber.Value = _Standard.OrderNumber;
                this.TextRemark.Text = _Standard.Remark;
            }
        }
        #endregion

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Event

        /// <summary>
        /// Finds the metric by the trimmed combo text and uses the first match. It resets all five
        /// values to zero, so switching metrics discards values already entered.
        /// </summary>
        private void ComboSchemeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            IList<PerformanceScheme> list = _ListScheme.Where(o => o.SchemeName == ComboSchemeName.Text.Trim()).ToList<PerformanceScheme>();
            if (list != null && list.Count > 0)
            {
                MemoSchemeDesc.Text = list[0].SchemeDesc;
                LabelUnitWeek.Text = list[0].SchemeUnit;
                LabelUnitMonth.Text = list[0].SchemeUnit;
                LabelUnitQuarter.Text = list[0].SchemeUnit;
                LabelUnitHalfYear.Text = list[0].SchemeUnit;
                LabelUnitYear.Text = list[0].SchemeUnit;
                SpinWeekValue.Value = 0;
                SpinMonthValue.Value = 0;
                SpinQuarterValue.Value = 0;
                SpinHalfYearValue.Value = 0;
                SpinYearValue.Value = 0;
            }
        }
        #endregion
        #region private function

        private void Save()
        {
            IList<PerformanceScheme> list = _ListScheme.Where(o => o.SchemeName == ComboSchemeName.Text.Trim()).ToList<PerformanceScheme>();
            // An empty combo or an unmatched name stops the save here, before any service call.
            if (list == null || list.Count == 0)
            {
                XtraMessageBox.Show("请选择指标!");
                return;
            }

            try
            {
                // Fetches the standards the department already has for the chosen metric.
                IList<PerformanceStandard> old = _ClientStandard.GetStandardByScheme(UserAuth.deptID.Value, list[0]);
                // A record is refused when the department already has another standard for this
                // metric. An edit may keep its own metric.
                if (old != null && old.Any(o => _Standard == null || o.ID != _Standard.ID))
                {
                    XtraMessageBox.Show("同一个指标不能设置两个标准值!");
                    return;
                }
                // ID 0 marks the record for insert in AsyncSave; the department is set only on
                // creation, so an edited record keeps its own.
                if (_Standard == null)
                {
                    _Standard = new PerformanceStandard();
                    _Standard.ID = 0;
                    _Standard.Dept = new Department();
                    _Standard.Dept.ID = UserAuth.deptID.Value;
                }
                _Standard.Scheme = list[0];
                _Standard.WeekValue = SpinWeekValue.Value;
                _Standard.MonthValue = SpinMonthValue.Value;
                _Standard.QuarterValue = SpinQuarterValue.Value;
                _Standard.HalfYearValue = SpinHalfYearValue.Value;
                _Standard.YearValue = SpinYearValue.Value;
                // The order spin allows only whole numbers, so the text of its decimal value
                // parses as an int, e.g. 3 becomes "3" and then 3.
                _Standard.OrderNumber = int.Parse(SpinOrderNumber.Value.ToString());
                _Standard.Remark = this.TextRemark.Text.Trim();
                _Standard.UserID = UserAuth.userID.Value;
                // Stamped on every save, whether insert or update.
                _Standard.InsertTime = DateTime.Now;
                // The catch below covers only the lookup and setup; failures during the save are
                // caught inside AsyncSave.
                SharedLibrary.Async async = new SharedLibrary.Async(this);
                async.running += new SharedLibrary.Async.Running(AsyncSave);
                async.afterRunning += new SharedLibrary.Async.AfterRunning(AsyncAfterSave);
                async.run();
            }
            catch (Exception ex)
            {
                FunctionClass.ShowErrMsg(ex.Message);
            }
        }

        #endregion
        #region Async
        /// <summary>
        /// Runs as the Async running step. It reports failure only through _ErrorMessage, which is
        /// cleared first so an earlier failure does not carry over.
        /// </summary>
        private void AsyncSave()
        {
            _ErrorMessage = string.Empty;
            try
            {
                if (_Standard.ID == 0)
                {
                    int ID = _ClientStandard.Insert(_Standard);
                    // Example: with _MaxID 41, a returned ID of 42 succeeds, while 41 or 0 gives
                    // the failure message.
                    if (ID > _MaxID)
                    {
                        _ErrorMessage = string.Empty;
                    }
                    else
                    {
                        _ErrorMessage = "保存失败，请检查数据是否正常!";
                    }
                }
                else
                {
                    // An update has no result check, so only an exception marks it as failed.
                    _ClientStandard.Update(_Standard);
                }
            }
            catch (Exception ex)
            {
                _ErrorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Runs as the Async after-running step and reads the message left by AsyncSave.
        /// </summary>
        private void AsyncAfterSave()
        {
            if (_ErrorMessage != string.Empty)
            {
                XtraMessageBox.Show("保存失败:" + _ErrorMessage);
            }
            else
            {
                if (_isUpdate == false)
                {
                    // Yes clears the values and the remark but keeps the chosen metric and order
                    // number. Setting _Standard to null makes the next save an insert again, and
                    // the parent list is requeried.
                    if (MessageBox.Show("保存成功,是否继续添加?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _Standard = null;
                        SpinWeekValue.Value = 0;
                        SpinMonthValue.Value = 0;
                        SpinQuarterValue.Value = 0;
                        SpinHalfYearValue.Value = 0;
                        SpinYearValue.Value = 0;
                        this.TextRemark.Text = string.Empty;
                        _parent._AsyncQuery.run();
                    }
                    else
                    {
                        // Setting DialogResult closes a form shown modally.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    MessageBox.Show("保存成功!");
                    this.DialogResult = DialogResult.OK;
                }
            }

        }
        #endregion

        /// <summary>
        /// Fills down from the week value, so only periods that are still zero take it. Example:
        /// with month 0 and quarter 10, a week of 2.5 gives month 2.5 and leaves quarter at 10.
        /// Only the week editor has this handler, so the copies do not cascade further.
        /// </summary>
        private void SpinWeekValue_EditValueChanged(object sender, EventArgs e)
        {
            if (SpinMonthValue.Value == 0)
            {
                SpinMonthValue.Value = SpinWeekValue.Value;
            }
            if (SpinQuarterValue.Value == 0)
            {
                SpinQuarterValue.Value = SpinWeekValue.Value;
            }
            if (SpinHalfYearValue.Value == 0)
            {
                SpinHalfYearValue.Value = SpinWeekValue.Value;
            }
            if (SpinYearValue.Value == 0)
            {
                SpinYearValue.Value = SpinWeekValue.Value;
            }
        }
    }
}

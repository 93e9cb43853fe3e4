/*
 * Edits which performance indicator, period and remark apply to a set of workers in the logged-in
 * user's department, with one PerformanceStaff record per selected worker. The constructor keeps
 * the lists and service clients handed in by the parent form, and AsyncInitData then refreshes
 * standards, scales and workers from the clients before AsyncAfterInitData fills the controls. The
 * two combo handlers find the standard whose scheme name matches the chosen indicator, then show
 * its standard value, its unit and the scale ranges for the chosen period. Save splits the
 * selected workers into records to insert, records to update and record IDs to delete. AsyncSave
 * sends those to the staff client and AsyncAfterSave reports the result. Add or update mode is
 * fixed at construction by whether an update list was passed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WelnoRix.Performance.Entity;
using SharedLibrary;
using WelnoRix.Common;


namespace WelnoRix.Performance
{
    public partial class FormPerformanceStaffEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Parent list form; its _AsyncQuery is run again when the user saves in add mode and
        /// chooses to keep adding.
        /// </summary>
        private FormPerformanceStaff _parent = null;

        public SPerformanceStandardClient _ClientStandard = null;
        public SPerformanceStaffClient _ClientStaff = null;
        public SPerformanceScaleClient _ClientScale = null;

        /// <summary>
        /// Filled by Save with the records of selected workers that have no entry in
        /// _ListStaffUpdate; AsyncSave sends them with InsertList.
        /// </summary>
        public IList<PerformanceStaff> _ListStaffAdd = new List<PerformanceStaff>();
        /// <summary>
        /// Existing records being edited; null means add mode. Save creates it empty when null and
        /// removes from it every record whose worker is no longer selected.
        /// </summary>
        public IList<PerformanceStaff> _ListStaffUpdate = null;
        /// <summary>
        /// Record IDs queued for deletion, each followed by a comma, e.g. "12,15,"; AsyncSave cuts
        /// the last comma before calling Delete.
        /// </summary>
        public StringBuilder _DelStaffIDs = new StringBuilder();
        public IList<PerformanceScheme> _ListScheme = null;
        public IList<PerformanceStandard> _ListStandard = null;
        public IList<PerformanceScale> _ListScale = null;
        public IList<Worker> _ListWorker = null;
        /// <summary>
        /// Workers chosen for this edit; set by the constructor and replaced whenever the selection
        /// dialog returns OK.
        /// </summary>
        public IList<Worker> _ListSelectedWorker = null;
        /// <summary>
        /// Comma-joined IDs and names of the selected workers with no trailing comma, e.g. workers
        /// 3 and 7 give "3,7".
        /// </summary>
        public string _WorkerIDs = string.Empty;
        public string _WorkerNames = string.Empty;

        public int _MaxID = 0;

        /// <summary>
        /// Set by AsyncSave when a call throws and read by AsyncAfterSave; an empty string means
        /// the save went through.
        /// </summary>
        private string _ErrorMessage = string.Empty;
        /// <summary>
        /// Set only in the constructor; after a successful save it decides between asking to
        /// continue (add) and closing (update).
        /// </summary>
        private bool _isUpdate = false;

        /// <summary>
        /// Only builds the controls; no lists are stored and no data loading is started.
        /// </summary>
        public FormPerformanceStaffEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lists passed in act as a cache: AsyncInitData reloads each one only when it is null
        /// or shorter than the count the server reports.
        /// </summary>
        public FormPerformanceStaffEdit(SPerformanceStandardClient ClientStandard_,
            SPerformanceStaffClient ClientStaff_, SPerformanceScaleClient ClientScale_,
            IList<PerformanceStaff> ListStaffUpdate_,
            IList<PerformanceScheme> ListScheme_, IList<PerformanceStandard> ListStandard_, IList<PerformanceScale> ListScale_, IList<Worker> ListWorker_, IList<Worker> ListSelectedWorker_, int MaxID_, FormPerformanceStaff parent_)
        {
            InitializeComponent();
            this._ClientStandard = ClientStandard_;
            this._ClientStaff = ClientStaff_;
            this._ClientScale = ClientScale_;
            this._ListStaffUpdate = ListStaffUpdate_;
            this._ListScheme = ListScheme_;
            this._ListStandard = ListStandard_;
            this._ListScale = ListScale_;
            this._ListWorker = ListWorker_;
            this._ListSelectedWorker = ListSelectedWorker_;
            this._MaxID = MaxID_;
            this._parent = parent_;

            if (this._ListStaffUpdate != null)
            {
                this._isUpdate = true;
            }

            // Server calls are wired to the running step and control filling to afterRunning, so
            // InitControls works on the refreshed lists.
            Async asy_ = new Async(this);
            asy_.running += new Async.Running(AsyncInitData);
            asy_.afterRunning += new Async.AfterRunning(AsyncAfterInitData);
            asy_.run();
        }

        private void FormPerformanceStaffEdit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the indicator combo with every scheme name and selects the first one. In update
        /// mode it then moves to the first record's scheme and period, restores its remark and
        /// shows the preselected workers.
        /// </summary>
        private void InitControls()
        {
            ComboSchemeName.Properties.Items.Clear();
            if (this._ListScheme != null && this._ListScheme.Count > 0)
            {
                foreach (PerformanceScheme scheme_ in this._ListScheme)
                {
                    this.ComboSchemeName.Properties.Items.Add(scheme_.SchemeName);
                }
                // Changing SelectedIndex raises ComboSchemeName_SelectedIndexChanged, which
                // rebuilds the period list and the scale description.
                this.ComboSchemeName.SelectedIndex = 0;

                LabelUnit.Text = this._ListScheme[0].SchemeUnit;
            }

            if (this._ListStaffUpdate != null && this._ListStaffUpdate.Count > 0)
            {
                // Only the first update record decides the scheme, period and remark shown; with
                // no scheme or a scheme ID of 0 or less, the combo stays on the first item.
                if (this._ListStaffUpdate[0].Standard != null && this._ListStaffUpdate[0].Standard.Scheme != null && this._ListStaffUpdate[0].Standard.Scheme.ID > 0)
                {
                    this.ComboSchemeName.SelectedItem = this._ListStaffUpdate[0].Standard.Scheme.SchemeName;
                }
                this.ComboPeriod.SelectedItem = FunctionClass.GetPeriodName(this._ListStaffUpdate[0].Period);
                // The standard value is worked out again for the restored period, using the number
                // GetPeriodValue gives for the period text.
                this.SpinStandardValue.Value = Common.GetStandardValue(FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim()), this._ListStaffUpdate[0].Standard);
                if (this._ListSelectedWorker != null && this._ListSelectedWorker.Count > 0)
                {
                    foreach (Worker worker_ in this._ListSelectedWorker) 
                    {
                        // Each worker adds "id," and "name,", and the last comma is cut
                        // afterwards: workers 3 and 7 give "3,7," and then "3,7".
                        this._WorkerIDs = this._WorkerIDs + worker_.ID.ToString() + ",";
                        this._WorkerNames = this._WorkerNames + worker_.RealName + ",";
                    }
                    this._WorkerIDs = this._WorkerIDs.Substring(0, this._WorkerIDs.Length - 1);
                    this._WorkerNames = this._WorkerNames.Substring(0, this._WorkerNames.Length - 1);
                    TextStaffName.Text = this._WorkerNames;
                }
                this.TextRemark.Text = this._ListStaffUpdate[0].Remark;
            }
        }

        /// <summary>
        /// Counts standards, scales and workers for the current department, and reloads a list only
        /// when the cached copy is null or holds fewer items than that count; a cached list with an
        /// equal count is kept as it is.
        /// </summary>
        private void AsyncInitData()
        {
            Hashtable ht_ = new Hashtable();
            // The same department filter is passed to both the standard and the scale queries.
            ht_.Add("@DeptID", UserAuth.deptID.Value);

            int totalCount_ = this._ClientStandard.GetRecordCount(ht_);
            if (this._ListStandard == null || this._ListStandard.Count < totalCount_)
            {
                this._ListStandard = this._ClientStandard.GetList(ht_, null, 0, 0);
            }

            totalCount_ = this._ClientScale.GetRecordCount(ht_);
            if (this._ListScale == null || this._ListScale.Count < totalCount_)
            {
                this._ListScale = this._ClientScale.GetList(ht_, null, 0, 0);
            }

            totalCount_ = this._ClientStaff.GetWorkerCountByDept(UserAuth.deptID.Value);
            if (this._ListWorker == null || this._ListWorker.Count < totalCount_)
            {
                this._ListWorker = this._ClientStaff.GetWorkerByDept(UserAuth.deptID.Value);
            }
        }

        private void AsyncAfterInitData()
        {
            InitControls();
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
           // Setting DialogResult closes the form when it is shown modally.
           this.DialogResult = DialogResult.Cancel;
        }

        private void ComboSchemeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches standards by scheme name against the trimmed combo text. Exactly one match
            // sets the value and unit, more than one only shows a warning before going on with the
            // first, and none returns before the period list is touched.
            IList<PerformanceStandard> t_ListStandard = this._ListStandard.Where(o => o.Scheme.SchemeName == this.ComboSchemeName.Text.Trim()).ToList();
            if (t_ListStandard != null && t_ListStandard.Count == 1)
            {
                this.SpinStandardValue.Value = Common.GetStandardValue(FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim()), t_ListStandard[0]);
                LabelUnit.Text = t_ListStandard[0].Scheme.SchemeUnit;
            }
            else if (t_ListStandard != null && t_ListStandard.Count > 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("指标[" + t_ListStandard[0].Scheme.SchemeName + "]存在多个标准值,请到指标标准值设置模块修改!");
            }
            else
            {
                return;
            }

            // The period combo is rebuilt from the distinct period names of the scales for the
            // matched standard, so only periods that have scales can be chosen.
            this.ComboPeriod.Properties.Items.Clear();
            this.MemoSchemeDesc.Text = string.Empty;
            if (this._ListScale != null && this._ListScale.Count > 0)
            {
                IList<PerformanceScale> mylist_ = this._ListScale.Where(o => o.Standard != null && o.Standard.ID == t_ListStandard[0].ID).ToList();
                if (mylist_ != null && mylist_.Count > 0)
                {
                    foreach (PerformanceScale item_ in mylist_)
                    {
                        if (!this.ComboPeriod.Properties.Items.Contains(FunctionClass.GetPeriodName(item_.Period)))
                        {
                            this.ComboPeriod.Properties.Items.Add(FunctionClass.GetPeriodName(item_.Period));
                        }                        
                    }                    
                }

                // Scales for this standard and for the period in the combo text, sorted by
                // MinValue, each add one line. Example: scales (60,100,2) and (0,60,1) show as "0
                // - 60" first, then "60 - 100".
                IList<PerformanceScale> list_ = this._ListScale.Where(o => o.Standard != null && o.Standard.ID == t_ListStandard[0].ID && o.Period == FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim())).ToList();
                if (list_ != null && list_.Count > 0)
                {
                    list_ = list_.OrderBy(o => o.MinValue).ToList();
                    foreach (PerformanceScale item_ in list_)
                    {
                        this.MemoSchemeDesc.Text = this.MemoSchemeDesc.Text + "指标范围:" + FunctionClass.FormatDecimal(item_.MinValue) + " - " + FunctionClass.FormatDecimal(item_.MaxValue) + ", 考核值:" + FunctionClass.FormatDecimal(item_.ResultValue) + "\r\n";
                    }                    
                }
                list_ = null;
            }
        }

        /// <summary>
        /// Same lookup as the scheme handler, but for a new period: it works out the standard value
        /// again and redraws the scale lines, without rebuilding the period list. With no matching
        /// standard it warns and clears the description.
        /// </summary>
        private void ComboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            IList<PerformanceStandard> t_ListStandard = this._ListStandard.Where(o => o.Scheme.SchemeName == this.ComboSchemeName.Text.Trim()).ToList();
            if (t_ListStandard != null && t_ListStandard.Count == 1)
            {
                this.SpinStandardValue.Value = Common.GetStandardValue(FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim()), t_ListStandard[0]);
                LabelUnit.Text = t_ListStandard[0].Scheme.SchemeUnit;
            }
            else if (t_ListStandard != null && t_ListStandard.Count > 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("指标[" + t_ListStandard[0].Scheme.SchemeName + "]存在多个标准值,请到指标标准值设置模块修改!");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有设置这个指标的考核值!");
                this.MemoSchemeDesc.Text = string.Empty;
                return;
            }

            this.MemoSchemeDesc.Text = string.Empty;
            if (this._ListScale != null && this._ListScale.Count > 0)
            {
                // Filtering, ordering and listing happen in one query here, giving the same line
                // format as the scheme handler.
                IList<PerformanceScale> list_ = this._ListScale.Where(o => o.Standard != null && o.Standard.ID == t_ListStandard[0].ID && o.Period == FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim())).OrderBy(o => o.MinValue).ToList();
                if (list_ != null && list_.Count > 0)
                {
                    foreach (PerformanceScale item_ in list_)
                    {
                        this.MemoSchemeDesc.Text = this.MemoSchemeDesc.Text + "指标范围:" + FunctionClass.FormatDecimal(item_.MinValue) + " - " + FunctionClass.FormatDecimal(item_.MaxValue) + ", 考核值:" + FunctionClass.FormatDecimal(item_.ResultValue) + "\r\n";
                    }
                }
                list_ = null;
            }
        }
      

        /// <summary>
        /// Needs exactly one standard for the chosen indicator name and at least one selected
        /// worker; it returns before any record is built when either check fails.
        /// </summary>
        private void Save()
        {
            IList<PerformanceStandard> t_ListStandard = this._ListStandard.Where(o => o.Scheme.SchemeName == this.ComboSchemeName.Text.Trim()).ToList();
            if (t_ListStandard == null || t_ListStandard.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择指标!");
                return;
            }
            else if (t_ListStandard.Count > 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("指标[" + t_ListStandard[0].Scheme.SchemeName + "]存在多个标准值,修改后才能保存此数据!");
                return;  
            }
             
            if (this._ListSelectedWorker == null || this._ListSelectedWorker.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请至少选择一位员工!");
                return;
            }

            if (this._ListStaffUpdate == null)
            {
                this._ListStaffUpdate = new List<PerformanceStaff>();
            }

            // The new records are made again on each save, so a save retried after a failure
            // does not send them twice.
            this._ListStaffAdd.Clear();
            foreach (Worker t_Worker in this._ListSelectedWorker)
            {
                // A worker who already has a record in the update list reuses it; otherwise a new
                // record with ID 0 and the user's department goes into _ListStaffAdd. Both kinds
                // then get the same period, standard, remark, user and time.
                IList<PerformanceStaff> mylist_ = this._ListStaffUpdate.Where(o => o.Worker.ID == t_Worker.ID).ToList();
                PerformanceStaff t_Staff = null;
                if (mylist_ == null || mylist_.Count < 1)
                {
                    t_Staff = new PerformanceStaff();
                    t_Staff.ID = 0;
                    t_Staff.Dept = new Department();
                    t_Staff.Dept.ID = UserAuth.deptID.Value;
                    this._ListStaffAdd.Add(t_Staff);
                }
                else
                {
                    t_Staff = mylist_[0];
                }

                t_Staff.Period = FunctionClass.GetPeriodValue(this.ComboPeriod.Text.Trim());
                t_Staff.Standard = t_ListStandard[0];
                t_Staff.Worker = t_Worker;
                t_Staff.Remark = this.TextRemark.Text.Trim();
                t_Staff.UserID = UserAuth.userID.Value;
                t_Staff.InsertTime = DateTime.Now;
            }

            // Walks the update list from the end, so RemoveAt does not shift entries that are
            // still to be checked. Example: records for workers A, B, C with A and C selected
            // queue B's ID for deletion and leave A and C to be sent to UpdateList.
            int count_ = this._ListStaffUpdate.Count;
            for (int i = count_; i > 0; i--)
            {
                IList<Worker> t_Workers = this._ListSelectedWorker.Where(o => o.ID == this._ListStaffUpdate[i - 1].Worker.ID).ToList();
                if (t_Workers == null || t_Workers.Count < 1)
                {
                    _DelStaffIDs.Append(this._ListStaffUpdate[i - 1].ID.ToString());
                    _DelStaffIDs.Append(",");
                    this._ListStaffUpdate.RemoveAt(i - 1); 
                }
            }

            // The server calls run in the running step; the user sees the result in
            // AsyncAfterSave.
            Async asy_ = new Async(this);
            asy_.running += new Async.Running(AsyncSave);
            asy_.afterRunning += new Async.AfterRunning(AsyncAfterSave);
            asy_.run();
        }

        /// <summary>
        /// Runs insert, update and delete in that order. The first exception skips the calls after
        /// it, and its message is kept for AsyncAfterSave; calls that had already finished are not
        /// undone here.
        /// </summary>
        private void AsyncSave()
        {
            this._ErrorMessage = string.Empty;
            try
            {
                if (this._ListStaffAdd != null && this._ListStaffAdd.Count > 0)
                {
                    this._ClientStaff.InsertList(this._ListStaffAdd);
                }

                if (this._ListStaffUpdate != null && this._ListStaffUpdate.Count > 0)
                {
                    this._ClientStaff.UpdateList(this._ListStaffUpdate);
                }

                if (_DelStaffIDs != null && _DelStaffIDs.Length > 0)
                { 
                    string str_ = _DelStaffIDs.ToString();
                    // "12,15," becomes "12,15" before it is passed to Delete.
                    _ClientStaff.Delete(str_.Substring(0, str_.Length - 1));
                }
            }
            catch (Exception e_)
            {
                this._ErrorMessage = e_.Message;
            }
        }

        /// <summary>
        /// A failure shows the message and leaves the form open. In add mode a success asks whether
        /// to continue: Yes refreshes the parent list and clears the workers and remark but keeps
        /// the indicator and period; No closes with OK. Update mode shows a message and closes with
        /// OK.
        /// </summary>
        private void AsyncAfterSave()
        {
            if (this._ErrorMessage != string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("保存失败:" + this._ErrorMessage);
            }
            else
            {
                if (!this._isUpdate)
                {
                    if (MessageBox.Show("保存成功,是否继续添加?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (this._parent != null)
                        {
                            this._parent._AsyncQuery.run();
                        }
                        // The add list and the selection are cleared. In add mode the update list starts
                        // empty and new rows never enter it, so nothing was queued in
                        // _DelStaffIDs.
                        this._ListStaffAdd.Clear();
                        this._ListSelectedWorker = null;
                        this._WorkerIDs = string.Empty;
                        this._WorkerNames = string.Empty;
                        this.TextStaffName.Text = string.Empty;
                        this.TextRemark.Text = string.Empty;
                    }
                    else
                    {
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

        /// <summary>
        /// Opens the selection dialog with the department's workers and the current selection. On
        /// OK it takes the dialog's selection, and the name and ID builders, which end with a
        /// separator that is cut off.
        /// </summary>
        private void ButtonSelectStaff_Click(object sender, EventArgs e)
        {
            FormStaffSelect from_ = new FormStaffSelect(this._ListWorker, this._ListSelectedWorker);
            if (from_.ShowDialog() == DialogResult.OK)
            {
                this._ListSelectedWorker = from_._ListSelectedWorker;
                    this._WorkerNames = from_._BuilderNames.ToString();
                    TextStaffName.Text = this._WorkerNames.Substring(0, this._WorkerNames.Length - 1);

                    this._WorkerIDs = from_._BuilderIDs.ToString();
                    this._WorkerIDs = this._WorkerIDs.Substring(0, this._WorkerIDs.Length - 1);
               
            }
        }
    }
}

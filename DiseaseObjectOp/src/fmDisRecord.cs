/*
 * Edits one typed record and its item details in a dialog, talking to the record, pig and article
 * services through three Async runs that share _AsyncErrMsg. Loading fetches the pens and, for an
 * existing record, the record and its details, then fills the editors and the _dt grid, which is
 * the working copy of the details. Adding, dropping and re-concluding items only change _dt and
 * _deleted; nothing is sent until saving, which copies the editors into _record, turns every grid
 * row into a DB_DiseaseDetail and inserts or updates them. 出库用药 resolves the typed ear number to a
 * pig and opens fmOutstock for that pig or the chosen pen, without changing the record.
 */
namespace DiseaseObjectOp
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DiseaseObjectOp.SDiseaseRecord;
    using SharedLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using SArticle = Article.SArticle;
    using SPig = PigInfo.SPig;

    /// <summary>新建/修改记录 of ucDisRecord: a record of one type (1 疾病 … 6 体检) with its items picked in ChoseList;
    /// a 疾病 record also takes 处方 items and issues medicine to its pig or pen through fmOutstock.</summary>
    public class fmDisRecord : XtraForm
    {
        /// <summary>
        /// Indexed by type number: record types come from the constructor's disType, and detail
        /// types from V_DiseaseDetail.ObjType, so index 0 (处方) is used only for prescription items.
        /// </summary>
        private static readonly string[] Types = { "处方", "疾病", "消毒", "驱虫", "保健", "检疫", "体检" };
        private int _disType;
        private int _recordID;
        private Async _Async;
        private Async _AsyncLoad;
        /// <summary>
        /// Each operation has its own Async, since run fires every handler attached to that object.
        /// </summary>
        private Async _AsyncOut;
        /// <summary>
        /// Written by every running handler and read by the matching afterRunning handler; each run
        /// clears or sets it, so a stale message never carries over.
        /// </summary>
        private string _AsyncErrMsg = "";
        private SDiseaseRecordClient _SDiseaseRecordClient = new SDiseaseRecordClient();
        private SPig.SPigClient _SPigClient = new SPig.SPigClient();
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        private SPig.CmbClass[] _sties;
        private DB_DiseaseRecord _record;
        /// <summary>
        /// Starts empty so a new record finds no stored detail in Detail and shows no rows.
        /// </summary>
        private V_DiseaseDetail[] _details = new V_DiseaseDetail[0];
        private DB_DiseaseDetail[] _saveDetails;
        /// <summary>Stored details dropped with 删除; deleted when the record is saved.</summary>
        private List<int> _deleted = new List<int>();
        private string _ear;
        private SArticle.CmbClass _pig;
        /// <summary>
        /// Columns ID, ObjID, 类型, 名称, 描述, 结论 in that order; rows are added positionally in the same
        /// order, and ID 0 marks an item not yet stored.
        /// </summary>
        private DataTable _dt = new DataTable();
        private IContainer components = null;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private GridControl gridControl1;
        private GridView gridView1;
        private TextEdit textEdit_name;
        private DateEdit dateEdit_time;
        private ComboBoxEdit comboBoxEdit_sty;
        private TextEdit textEdit_ear;
        private TextEdit textEdit_pigType;
        private SpinEdit spinEdit_styAmount;
        private SpinEdit spinEdit_amount;
        private TextEdit textEdit_user;
        private TextEdit textEdit_remark;
        private TextEdit textEdit_results;
        private SimpleButton simpleButton_add;
        private SimpleButton simpleButton_recipe;
        private SimpleButton simpleButton_del;
        private SimpleButton simpleButton_results;
        private SimpleButton simpleButton_out;
        private SimpleButton simpleButton_save;
        private SimpleButton simpleButton_cancel;

        /// <summary>recordID 0: a new record of type disType.</summary>
        public fmDisRecord(int disType, int recordID)
        {
            this.InitializeComponent();
            this._disType = disType;
            this._recordID = recordID;
            // Types[disType] throws for a disType outside 0 to 6; for example, recordID 0 with
            // disType 2 gives "新建消毒记录".
            this.Text = (recordID == 0 ? "新建" : "修改") + Types[disType] + "记录";
            // Only 疾病 records get the prescription and stock-issue buttons.
            this.simpleButton_recipe.Visible = this.simpleButton_out.Visible = disType == 1;
            this._dt.Columns.Add("ID", typeof(int));
            this._dt.Columns.Add("ObjID", typeof(int));
            this._dt.Columns.AddRange(new[] { "类型", "名称", "描述", "结论" }.Select(c => new DataColumn(c)).ToArray());
            this.gridControl1.DataSource = this._dt;
            // Columns 0 and 1 are ID and ObjID, by the order they were added, and are kept only
            // for saving.
            this.gridView1.Columns[0].Visible = false;
            this.gridView1.Columns[1].Visible = false;
            this._Async = new Async(this);
            this._Async.running += new Async.Running(this._Async_running_Save);
            this._Async.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Save);
            this._AsyncLoad = new Async(this);
            this._AsyncLoad.running += new Async.Running(this._Async_running_Load);
            this._AsyncLoad.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Load);
            this._AsyncOut = new Async(this);
            this._AsyncOut.running += new Async.Running(this._Async_running_Pig);
            this._AsyncOut.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Pig);
        }

        private void fmDisRecord_Load(object sender, EventArgs e)
        {
            this._AsyncLoad.run();
        }

        private void _Async_running_Load()
        {
            try
            {
                this._sties = this._SPigClient.getPigSty(UserAuth.deptID.Value, null, null, null);
                // A new record has nothing stored, so _record stays null and _details stays empty.
                if (this._recordID > 0)
                {
                    this._record = this._SDiseaseRecordClient.getDisRecord(this._recordID);
                    this._details = this._SDiseaseRecordClient.getDisRecordDetail(this._recordID);
                }
                this._AsyncErrMsg = "";
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        private void _Async_afterRunning_Load()
        {
            // A failed load returns before save is enabled, so the form can only be cancelled.
            if (!string.IsNullOrEmpty(this._AsyncErrMsg))
            {
                XtraMessageBox.Show(this._AsyncErrMsg);
                return;
            }
            foreach (SPig.CmbClass sty in this._sties)
            {
                this.comboBoxEdit_sty.Properties.Items.Add(new CmbInfo(sty.ID, sty.name));
            }
            // A new record shows the current time and user as defaults.
            DB_DiseaseRecord r = this._record ?? new DB_DiseaseRecord { OptTime = DateTime.Now, OptUser = UserAuth.userName };
            this.textEdit_name.Text = r.RecordName;
            this.dateEdit_time.EditValue = r.OptTime;
            // CmbInfo items are equal by key
            this.comboBoxEdit_sty.SelectedItem = r.PigStyID.HasValue ? new CmbInfo(r.PigStyID.Value, "") : null;
            this.textEdit_ear.Text = r.PigEarNumber;
            this.textEdit_pigType.Text = r.PigType;
            // A null amount shows as 0 and is saved back as 0, not null.
            this.spinEdit_styAmount.Value = r.PigStyAmount ?? 0;
            this.spinEdit_amount.Value = r.OptAmount ?? 0;
            this.textEdit_user.Text = r.OptUser;
            this.textEdit_remark.Text = r.Remark;
            foreach (V_DiseaseDetail d in this._details)
            {
                // A null ObjType becomes -1, so ElementAtOrDefault gives null instead of throwing;
                // the same happens for any type above 6.
                this._dt.Rows.Add(d.ID, d.ObjID, Types.ElementAtOrDefault(d.ObjType ?? -1), d.ObjName, d.ObjDescribe, d.Results);
            }
            this.simpleButton_save.Enabled = true;
        }

        /// <summary>The items picked in ChoseList(type) join the details, their 结论 first the item's own.</summary>
        private void AddItems(int type)
        {
            using (ChoseList chose = new ChoseList(type))
            {
                if (chose.ShowDialog() != DialogResult.OK)
                    return;
                foreach (DataRow dr in chose.dr1)
                {
                    // A picked item is new, so its ID is 0; 编号 becomes ObjID, and its own 结论 is
                    // the starting conclusion.
                    this._dt.Rows.Add(0, dr["编号"], dr["项目类别"], dr["项目名称"], dr["项目描述"], dr["项目结论"]);
                }
            }
        }

        private void simpleButton_del_Click(object sender, EventArgs e)
        {
            // ToList resolves every selected handle to its row before any removal, because
            // removing rows shifts the view's row handles.
            foreach (DataRow dr in this.gridView1.GetSelectedRows().Select(this.gridView1.GetDataRow).ToList())
            {
                // Only stored details need a server delete; unsaved rows are simply dropped.
                if ((int)dr["ID"] > 0)
                    this._deleted.Add((int)dr["ID"]);
                this._dt.Rows.Remove(dr);
            }
        }

        private void simpleButton_results_Click(object sender, EventArgs e)
        {
            foreach (int row in this.gridView1.GetSelectedRows())
            {
                // Every selected row gets the same trimmed text, so an empty box clears their
                // conclusions.
                this.gridView1.GetDataRow(row)["结论"] = this.textEdit_results.Text.Trim();
            }
        }

        private void simpleButton_save_Click(object sender, EventArgs e)
        {
            if (this.textEdit_name.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入记录名称");
                return;
            }
            // An existing record object is reused so its ID and creation fields stay; only a new
            // one gets department, type and creator.
            DB_DiseaseRecord r = this._record ?? new DB_DiseaseRecord { DeptID = UserAuth.deptID, ObjType = this._disType, CreateUserID = UserAuth.userID, CreateUserName = UserAuth.userName, CreateTime = DateTime.Now };
            r.RecordName = this.textEdit_name.Text.Trim();
            r.OptTime = this.dateEdit_time.DateTime;
            // SelectedIndex -1 means no pen, saved as null; items are the CmbInfo objects added
            // during load.
            r.PigStyID = this.comboBoxEdit_sty.SelectedIndex > -1 ? ((CmbInfo)this.comboBoxEdit_sty.SelectedItem)._key : (int?)null;
            r.PigEarNumber = this.textEdit_ear.Text.Trim();
            r.PigType = this.textEdit_pigType.Text.Trim();
            r.PigStyAmount = (int)this.spinEdit_styAmount.Value;
            r.OptAmount = (int)this.spinEdit_amount.Value;
            r.OptUser = this.textEdit_user.Text.Trim();
            r.Remark = this.textEdit_remark.Text.Trim();
            // Kept in _record so a retry after a failed save reuses the same object and creation
            // time.
            this._record = r;
            // Every row is sent, changed or not; Detail maps each one.
            this._saveDetails = this._dt.Rows.Cast<DataRow>().Select(this.Detail).ToArray();
            // Blocks a second save while this one runs; the failure path enables it again.
            this.simpleButton_save.Enabled = false;
            this._Async.run();
        }

        /// <summary>A detail row as sent; a stored detail keeps its remark, description and IsShow.</summary>
        private DB_DiseaseDetail Detail(DataRow dr)
        {
            // A row with no stored match gets an empty V_DiseaseDetail, so its remark, description
            // and IsShow stay unset.
            V_DiseaseDetail stored = this._details.FirstOrDefault(d => d.ID == (int)dr["ID"]) ?? new V_DiseaseDetail();
            // RecordID is _recordID, so on a new record every detail carries 0.
            return new DB_DiseaseDetail { ID = (int)dr["ID"], DeptID = UserAuth.deptID, RecordID = this._recordID, ObjID = (int)dr["ObjID"], Results = dr["结论"].ToString(),
                Remark = stored.Remark, Realdescribe = stored.Realdescribe, IsShow = stored.IsShow };
        }

        private void _Async_running_Save()
        {
            try
            {
                // A new record has no stored details, so _deleted is always empty here and only
                // the insert is needed.
                if (this._recordID == 0)
                {
                    this._SDiseaseRecordClient.insertDisRecord(this._record, this._saveDetails);
                }
                else
                {
                    this._SDiseaseRecordClient.updateDisRecord(this._record, this._saveDetails);
                    // Deletes run after the update and only if it succeeds; the IDs are
                    // comma-joined, so [12, 15] becomes "12,15".
                    if (this._deleted.Count > 0)
                        this._SDiseaseRecordClient.deleteDisDetail(string.Join(",", this._deleted));
                }
                this._AsyncErrMsg = "";
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        private void _Async_afterRunning_Save()
        {
            if (!string.IsNullOrEmpty(this._AsyncErrMsg))
            {
                XtraMessageBox.Show(this._AsyncErrMsg);
                this.simpleButton_save.Enabled = true;
            }
            else
            {
                XtraMessageBox.Show("保存成功");
                // DialogResult OK tells the caller the record was stored.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void simpleButton_out_Click(object sender, EventArgs e)
        {
            // The ear is read into _ear before run, so the running handler uses the field, not the
            // control.
            this._ear = this.textEdit_ear.Text.Trim();
            this.simpleButton_out.Enabled = false;
            this._AsyncOut.run();
        }

        /// <summary>The pig of the record's ear number, if it has one.</summary>
        private void _Async_running_Pig()
        {
            try
            {
                // An empty ear skips the lookup; otherwise only an exact name match among the
                // returned items counts.
                this._pig = this._ear == "" ? null : this._SArticleClient.UseGetCmb(UserAuth.deptID.Value, "Breeder", "EarNumber", this._ear).FirstOrDefault(c => c.name == this._ear);
                // An empty ear is not an error; an ear given with no matching pig is.
                this._AsyncErrMsg = this._ear != "" && this._pig == null ? "未找到耳号为" + this._ear + "的猪只" : "";
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        /// <summary>fmOutstock for 药品 and 疫苗 (article types 2 and 3), used by the record's pig, else its pen.</summary>
        private void _Async_afterRunning_Pig()
        {
            // Re-enabled before the error check so the button works again after a failure.
            this.simpleButton_out.Enabled = true;
            if (!string.IsNullOrEmpty(this._AsyncErrMsg))
            {
                XtraMessageBox.Show(this._AsyncErrMsg);
                return;
            }
            DataTable use = new DataTable();
            use.Columns.AddRange(new[] { "UseType", "UseID", "UseTypeName", "UseName" }.Select(c => new DataColumn(c)).ToArray());
            // The pig wins over the pen; with neither, the use table stays empty and fmOutstock
            // opens with no target.
            if (this._pig != null)
                use.Rows.Add("Breeder", this._pig.ID, "猪只", this._pig.name);
            else if (this.comboBoxEdit_sty.SelectedIndex > -1)
                use.Rows.Add("PigSty", ((CmbInfo)this.comboBoxEdit_sty.SelectedItem)._key, "猪舍", this.comboBoxEdit_sty.Text);
            // Article types 2 and 3 limit the issue; its result is not read, and the record is
            // left unchanged.
            using (fmOutstock outstock = new fmOutstock(0, new List<int> { 2, 3 }, use))
            {
                outstock.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>A label and its editor at (x, y) of the top panel.</summary>
        private void Field(string caption, Control editor, string name, int x, int y)
        {
            // The label sits 3 pixels lower to line up with the editor text; the editor starts 70
            // pixels to the right.
            this.panelControl1.Controls.Add(new LabelControl { Text = caption, Location = new Point(x, y + 3) });
            editor.Name = name;
            editor.Location = new Point(x + 70, y);
            editor.Size = new Size(150, 20);
            this.panelControl1.Controls.Add(editor);
        }

        private SimpleButton AddButton(string name, string text, int x, EventHandler click)
        {
            SimpleButton button = new SimpleButton { Name = name, Text = text, Location = new Point(x, 9), Size = new Size(75, 23) };
            button.Click += click;
            this.panelControl2.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Builds the layout in code; the grid is added before the docked panels so it fills only
        /// the space they leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            base.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new Size(760, 100);
            this.Field("记录名称:", this.textEdit_name = new TextEdit(), "textEdit_name", 10, 10);
            this.Field("记录时间:", this.dateEdit_time = new DateEdit(), "dateEdit_time", 260, 10);
            this.dateEdit_time.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.Field("猪    舍:", this.comboBoxEdit_sty = new ComboBoxEdit(), "comboBoxEdit_sty", 510, 10);
            this.Field("耳    号:", this.textEdit_ear = new TextEdit(), "textEdit_ear", 10, 40);
            this.Field("猪    类:", this.textEdit_pigType = new TextEdit(), "textEdit_pigType", 260, 40);
            this.Field("猪舍存栏:", this.spinEdit_styAmount = new SpinEdit(), "spinEdit_styAmount", 510, 40);
            this.Field("记录数量:", this.spinEdit_amount = new SpinEdit(), "spinEdit_amount", 10, 70);
            this.Field("记 录 员:", this.textEdit_user = new TextEdit(), "textEdit_user", 260, 70);
            this.Field("备    注:", this.textEdit_remark = new TextEdit(), "textEdit_remark", 510, 70);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Size = new Size(760, 40);
            this.simpleButton_add = this.AddButton("simpleButton_add", "添加项目", 10, (s, e) => this.AddItems(this._disType));
            this.simpleButton_recipe = this.AddButton("simpleButton_recipe", "添加处方", 90, (s, e) => this.AddItems(0));
            this.simpleButton_del = this.AddButton("simpleButton_del", "删    除", 170, this.simpleButton_del_Click);
            this.textEdit_results = new TextEdit { Name = "textEdit_results", Location = new Point(255, 10), Size = new Size(100, 20) };
            this.panelControl2.Controls.Add(this.textEdit_results);
            this.simpleButton_results = this.AddButton("simpleButton_results", "修改结论", 360, this.simpleButton_results_Click);
            this.simpleButton_out = this.AddButton("simpleButton_out", "出库用药", 440, this.simpleButton_out_Click);
            this.simpleButton_save = this.AddButton("simpleButton_save", "保    存", 590, this.simpleButton_save_Click);
            this.simpleButton_save.Enabled = false;
            this.simpleButton_cancel = this.AddButton("simpleButton_cancel", "取    消", 670, null);
            this.simpleButton_cancel.DialogResult = DialogResult.Cancel;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(760, 400);
            base.Controls.Add(this.gridControl1);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.panelControl1);
            base.Name = "fmDisRecord";
            base.StartPosition = FormStartPosition.CenterParent;
            base.Load += new EventHandler(this.fmDisRecord_Load);
            base.ResumeLayout(false);
        }
    }
}

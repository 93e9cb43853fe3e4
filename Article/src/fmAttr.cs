/*
 * Edits one article record in a dialog. On Load, _AsyncLoad fetches the type and unit lists, and
 * for a nonzero ID the article itself, then fills the fields. Clicking save checks the selections
 * and the name, parses the numeric fields, builds or updates the record, and hands it to _Async,
 * whose running handler inserts for ID 0 and updates otherwise. Both Async objects report through
 * the shared _AsyncErrMsg, which is empty on success. The afterRunning handlers read it to choose
 * between a message box and filling the form or closing it with DialogResult.OK.
 */
namespace Article
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using SharedLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>新增/修改物品: the type, unit, name, model, price, stock limits, shelf life and code of one article.</summary>
    public class fmAttr : XtraForm
    {
        /// <summary>
        /// 0 opens the form for a new article; any other value is the key that _Async_running_Load
        /// fetches and _Async_running_Save updates.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Runs the save pair; it is wired in fmAttr_Load and started only by simpleButton1_Click.
        /// </summary>
        private Async _Async;
        /// <summary>
        /// Runs the load pair, started once from fmAttr_Load.
        /// </summary>
        private Async _AsyncLoad;
        /// <summary>
        /// Result of the last load or save, shared by both Async objects: empty means success,
        /// otherwise it holds the text shown to the user.
        /// </summary>
        private string _AsyncErrMsg = "";
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        /// <summary>
        /// Filled by the load step; it stays null if the call threw, which fillCmb treats as an
        /// empty list.
        /// </summary>
        private SArticle.CmbClass[] CmbClass_ArticleType;
        private SArticle.CmbClass[] CmbClass_ArticleUnit;
        /// <summary>
        /// The article being edited, loaded whole because AttrUpdate writes every column; for ID 0
        /// it is built in simpleButton1_Click.
        /// </summary>
        private SArticle.V_ArticleAttr _V_ArticleAttr;
        private IContainer components = null;
        private ComboBoxEdit comboBoxEdit_type;
        private ComboBoxEdit comboBoxEdit_unit;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private TextEdit textEdit_name;
        private TextEdit textEdit_model;
        private TextEdit textEdit_defPrice;
        private TextEdit textEdit_upper;
        private TextEdit textEdit_lower;
        private TextEdit textEdit_expiry;
        private TextEdit textEdit_expiryWarn;
        private TextEdit textEdit_code;

        public fmAttr(int ID, string title)
        {
            this.InitializeComponent();
            this._ID = ID;
            this.Text = title;
            this._Async = new Async(this);
            this._AsyncLoad = new Async(this);
        }

        /// <summary>
        /// Loads the type and unit lists and, when editing, the article itself.
        /// </summary>
        private void _Async_running_Load()
        {
            try
            {
                this.CmbClass_ArticleType = this._SArticleClient.TypeGetCmb(UserAuth.deptID.Value);
                this.CmbClass_ArticleUnit = this._SArticleClient.UnitGetCmb(UserAuth.deptID.Value);
                if (this._ID != 0)
                {
                    this._V_ArticleAttr = this._SArticleClient.AttrGetV(this._ID);
                }
                // An ID that returns no article counts as an error, so _Async_afterRunning_Load
                // disables saving.
                this._AsyncErrMsg = (this._ID != 0 && this._V_ArticleAttr == null) ? "未找到该物品" : "";
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        private void _Async_afterRunning_Load()
        {
            // The combos are filled even when loading failed, so whatever lists arrived before the
            // failure are still shown.
            this.fillCmb(this.comboBoxEdit_type, this.CmbClass_ArticleType);
            this.fillCmb(this.comboBoxEdit_unit, this.CmbClass_ArticleUnit);
            if (!string.IsNullOrEmpty(this._AsyncErrMsg))
            {
                XtraMessageBox.Show(this._AsyncErrMsg);
                // Only _Async_afterRunning_Save turns the button back on, and it runs only after a
                // save, so after a failed load the form can only be cancelled.
                this.simpleButton1.Enabled = false;
            }
            else if (this._V_ArticleAttr != null)
            {
                // CmbInfo compares by key, so these select the article's type and unit.
                this.comboBoxEdit_type.SelectedItem = new CmbInfo(this._V_ArticleAttr.typeID ?? 0, this._V_ArticleAttr.typeName);
                this.comboBoxEdit_unit.SelectedItem = new CmbInfo(this._V_ArticleAttr.unitID ?? 0, this._V_ArticleAttr.unitName);
                this.textEdit_name.Text = this._V_ArticleAttr.name;
                this.textEdit_model.Text = this._V_ArticleAttr.articleModel;
                // A nullable with no value prints as an empty string, which toDecimal and toInt
                // read back as null, so a blank value stays blank through a save.
                this.textEdit_defPrice.Text = this._V_ArticleAttr.defPrice.ToString();
                this.textEdit_upper.Text = this._V_ArticleAttr.upper.ToString();
                this.textEdit_lower.Text = this._V_ArticleAttr.lower.ToString();
                this.textEdit_expiry.Text = this._V_ArticleAttr.expiry.ToString();
                this.textEdit_expiryWarn.Text = this._V_ArticleAttr.expiryWarn.ToString();
                this.textEdit_code.Text = this._V_ArticleAttr.code;
            }
        }

        private void _Async_running_Save()
        {
            try
            {
                // ID 0 inserts the record built in simpleButton1_Click; otherwise the loaded
                // record, changed in place, is updated.
                if (this._ID == 0)
                {
                    this._SArticleClient.AttrInsert(this._V_ArticleAttr);
                }
                else
                {
                    this._SArticleClient.AttrUpdate(this._V_ArticleAttr);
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
                // Re-enabled so the user can correct the input and save again.
                this.simpleButton1.Enabled = true;
            }
            else
            {
                XtraMessageBox.Show("保存成功");
                // DialogResult.OK tells the caller that the article was stored.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Replaces the items with one CmbInfo per entry and selects the first. An empty or null
        /// list leaves SelectedIndex at -1, which simpleButton1_Click rejects.
        /// </summary>
        private void fillCmb(ComboBoxEdit cmb, SArticle.CmbClass[] items)
        {
            cmb.Properties.Items.Clear();
            if (items != null)
            {
                foreach (SArticle.CmbClass item in items)
                {
                    cmb.Properties.Items.Add(new CmbInfo(item.ID, item.name));
                }
            }
            cmb.SelectedIndex = cmb.Properties.Items.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// Empty text gives null; other text must parse, or this throws.
        /// </summary>
        private static decimal? toDecimal(TextEdit edit)
        {
            // decimal.Parse uses the current culture, so the decimal separator follows the
            // machine's settings.
            return edit.Text.Trim() == "" ? (decimal?)null : decimal.Parse(edit.Text.Trim());
        }

        /// <summary>
        /// Works like toDecimal for whole numbers: "30" gives 30, blank gives null, and "3.5"
        /// throws, which simpleButton1_Click catches.
        /// </summary>
        private static int? toInt(TextEdit edit)
        {
            return edit.Text.Trim() == "" ? (int?)null : int.Parse(edit.Text.Trim());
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
        /// The save handlers go on _Async and the load handlers on _AsyncLoad. Only the load starts
        /// here; the save waits for simpleButton1_Click.
        /// </summary>
        private void fmAttr_Load(object sender, EventArgs e)
        {
            this._Async.running += new Async.Running(this._Async_running_Save);
            this._Async.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Save);
            this._AsyncLoad.running += new Async.Running(this._Async_running_Load);
            this._AsyncLoad.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Load);
            this._AsyncLoad.run();
        }

        /// <summary>
        /// Lays out ten label and editor rows 28 pixels apart above a bottom panel with save and
        /// cancel. Price and stock limits take two-decimal numeric masks, the two day counts take
        /// integer masks, and the combos accept only listed items.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.panelControl2 = new PanelControl();
            this.comboBoxEdit_type = new ComboBoxEdit();
            this.comboBoxEdit_unit = new ComboBoxEdit();
            this.textEdit_name = new TextEdit();
            this.textEdit_model = new TextEdit();
            this.textEdit_defPrice = new TextEdit();
            this.textEdit_upper = new TextEdit();
            this.textEdit_lower = new TextEdit();
            this.textEdit_expiry = new TextEdit();
            this.textEdit_expiryWarn = new TextEdit();
            this.textEdit_code = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.comboBoxEdit_type.Properties.BeginInit();
            this.comboBoxEdit_unit.Properties.BeginInit();
            this.textEdit_name.Properties.BeginInit();
            this.textEdit_model.Properties.BeginInit();
            this.textEdit_defPrice.Properties.BeginInit();
            this.textEdit_upper.Properties.BeginInit();
            this.textEdit_lower.Properties.BeginInit();
            this.textEdit_expiry.Properties.BeginInit();
            this.textEdit_expiryWarn.Properties.BeginInit();
            this.textEdit_code.Properties.BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 300);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(340, 40);
            this.panelControl1.TabIndex = 1;
            this.simpleButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Location = new Point(253, 9);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(75, 23);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "取    消";
            this.simpleButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton1.Location = new Point(170, 9);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "保    存";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.panelControl2.Controls.Add(this.textEdit_code);
            this.panelControl2.Controls.Add(this.textEdit_expiryWarn);
            this.panelControl2.Controls.Add(this.textEdit_expiry);
            this.panelControl2.Controls.Add(this.textEdit_lower);
            this.panelControl2.Controls.Add(this.textEdit_upper);
            this.panelControl2.Controls.Add(this.textEdit_defPrice);
            this.panelControl2.Controls.Add(this.textEdit_model);
            this.panelControl2.Controls.Add(this.textEdit_name);
            this.panelControl2.Controls.Add(this.comboBoxEdit_unit);
            this.panelControl2.Controls.Add(this.comboBoxEdit_type);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(340, 300);
            this.panelControl2.TabIndex = 0;
            this.labelControl1.Location = new Point(30, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "物品类型:";
            this.comboBoxEdit_type.Location = new Point(110, 15);
            this.comboBoxEdit_type.Name = "comboBoxEdit_type";
            this.comboBoxEdit_type.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit_type.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_type.Size = new Size(200, 20);
            this.comboBoxEdit_type.TabIndex = 0;
            this.labelControl2.Location = new Point(30, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "计量单位:";
            this.comboBoxEdit_unit.Location = new Point(110, 43);
            this.comboBoxEdit_unit.Name = "comboBoxEdit_unit";
            this.comboBoxEdit_unit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit_unit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_unit.Size = new Size(200, 20);
            this.comboBoxEdit_unit.TabIndex = 1;
            this.labelControl3.Location = new Point(30, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "物品名称:";
            this.textEdit_name.Location = new Point(110, 71);
            this.textEdit_name.Name = "textEdit_name";
            this.textEdit_name.Size = new Size(200, 20);
            this.textEdit_name.TabIndex = 2;
            this.labelControl4.Location = new Point(30, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "物品规格:";
            this.textEdit_model.Location = new Point(110, 99);
            this.textEdit_model.Name = "textEdit_model";
            this.textEdit_model.Size = new Size(200, 20);
            this.textEdit_model.TabIndex = 3;
            this.labelControl5.Location = new Point(30, 130);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "默认单价:";
            this.textEdit_defPrice.Location = new Point(110, 127);
            this.textEdit_defPrice.Name = "textEdit_defPrice";
            this.textEdit_defPrice.Properties.Mask.EditMask = "f2";
            this.textEdit_defPrice.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit_defPrice.Size = new Size(200, 20);
            this.textEdit_defPrice.TabIndex = 4;
            this.labelControl6.Location = new Point(30, 158);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "上      限:";
            this.textEdit_upper.Location = new Point(110, 155);
            this.textEdit_upper.Name = "textEdit_upper";
            this.textEdit_upper.Properties.Mask.EditMask = "f2";
            this.textEdit_upper.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit_upper.Size = new Size(200, 20);
            this.textEdit_upper.TabIndex = 5;
            this.labelControl7.Location = new Point(30, 186);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "下      限:";
            this.textEdit_lower.Location = new Point(110, 183);
            this.textEdit_lower.Name = "textEdit_lower";
            this.textEdit_lower.Properties.Mask.EditMask = "f2";
            this.textEdit_lower.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit_lower.Size = new Size(200, 20);
            this.textEdit_lower.TabIndex = 6;
            this.labelControl8.Location = new Point(30, 214);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "保质期(天):";
            this.textEdit_expiry.Location = new Point(110, 211);
            this.textEdit_expiry.Name = "textEdit_expiry";
            this.textEdit_expiry.Properties.Mask.EditMask = "d";
            this.textEdit_expiry.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit_expiry.Size = new Size(200, 20);
            this.textEdit_expiry.TabIndex = 7;
            this.labelControl9.Location = new Point(30, 242);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "预警天数:";
            this.textEdit_expiryWarn.Location = new Point(110, 239);
            this.textEdit_expiryWarn.Name = "textEdit_expiryWarn";
            this.textEdit_expiryWarn.Properties.Mask.EditMask = "d";
            this.textEdit_expiryWarn.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit_expiryWarn.Size = new Size(200, 20);
            this.textEdit_expiryWarn.TabIndex = 8;
            this.labelControl10.Location = new Point(30, 270);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "编      码:";
            this.textEdit_code.Location = new Point(110, 267);
            this.textEdit_code.Name = "textEdit_code";
            this.textEdit_code.Size = new Size(200, 20);
            this.textEdit_code.TabIndex = 9;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(340, 340);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.panelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "fmAttr";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "物品";
            base.Load += new EventHandler(this.fmAttr_Load);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.comboBoxEdit_type.Properties.EndInit();
            this.comboBoxEdit_unit.Properties.EndInit();
            this.textEdit_name.Properties.EndInit();
            this.textEdit_model.Properties.EndInit();
            this.textEdit_defPrice.Properties.EndInit();
            this.textEdit_upper.Properties.EndInit();
            this.textEdit_lower.Properties.EndInit();
            this.textEdit_expiry.Properties.EndInit();
            this.textEdit_expiryWarn.Properties.EndInit();
            this.textEdit_code.Properties.EndInit();
            base.ResumeLayout(false);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Both combos must have a selection before their SelectedItem can be cast below.
            if (this.comboBoxEdit_type.SelectedIndex < 0 || this.comboBoxEdit_unit.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择物品类型和计量单位");
                return;
            }
            if (this.textEdit_name.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入物品名称");
                return;
            }
            // Editing reuses the loaded record, so fields the form does not show keep their
            // values. A new record gets the department, creator, creation time and state 0 here.
            SArticle.V_ArticleAttr item = this._ID != 0 ? this._V_ArticleAttr : new SArticle.V_ArticleAttr { deptID = UserAuth.deptID, createTime = DateTime.Now, createUser = UserAuth.userName, createUserID = UserAuth.userID, state = 0 };
            // All numbers are parsed before any text or selection is copied, and one bad entry
            // stops the save with a single message.
            try
            {
                item.defPrice = toDecimal(this.textEdit_defPrice);
                item.upper = toDecimal(this.textEdit_upper);
                item.lower = toDecimal(this.textEdit_lower);
                item.expiry = toInt(this.textEdit_expiry);
                item.expiryWarn = toInt(this.textEdit_expiryWarn);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("请正确输入单价、上下限、保质期和预警天数");
                return;
            }
            // The cast holds because fillCmb puts only CmbInfo items in the list and an index was
            // checked above.
            item.typeID = ((CmbInfo)this.comboBoxEdit_type.SelectedItem)._key;
            item.unitID = ((CmbInfo)this.comboBoxEdit_unit.SelectedItem)._key;
            item.name = this.textEdit_name.Text.Trim();
            item.articleModel = this.textEdit_model.Text.Trim();
            item.code = this.textEdit_code.Text.Trim();
            // _Async_running_Save sends this field.
            this._V_ArticleAttr = item;
            // Disabled while saving so a second click cannot insert the article twice.
            this.simpleButton1.Enabled = false;
            this._Async.run();
        }
    }
}

/*
 * Records one stocktaking count. The user picks an article category, then an article in that
 * category, sees its specification and unit, types a quantity and saves it as a detail of the
 * given taking. Each SArticle service call goes through its own Async instance: the running
 * handler makes the call and stores the result in fields, and the afterRunning handler updates the
 * controls. The loads follow one another through selection events: Load fetches the categories,
 * filling that list selects a category, which fetches its articles, and selecting an article
 * fetches its details.
 */
namespace Article
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using SharedLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class fmTakingIn : XtraForm
    {
        private ComboBoxEdit comboBoxEdit_article;
        private ComboBoxEdit comboBoxEdit_articleType;
        /// <summary>
        /// The article the caller passed in. It is used to preselect that article's category and
        /// the article itself, and 0 means no preselection. articleID holds the current selection.
        /// </summary>
        private int _articleID = 0;
        /// <summary>
        /// Passed unchanged to TakingInsertDetail as the taking the count belongs to.
        /// </summary>
        private int _TakingID;
        /// <summary>
        /// All four Async instances report failure through the one _AsyncErrMsg field. Each running
        /// handler clears it on success or sets it on failure, and its afterRunning handler reads
        /// it.
        /// </summary>
        private Async _Async;
        private Async _AsyncArticle;
        private Async _AsyncArticleInfo;
        private Async _AsyncArticleType;
        private string _AsyncErrMsg = "";
        /// <summary>
        /// One client is shared by all four Async instances.
        /// </summary>
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        /// <summary>
        /// The article currently selected in the list, set by
        /// comboBoxEdit_article_SelectedIndexChanged and read by the details load.
        /// </summary>
        private int articleID = 0;
        /// <summary>
        /// Holds the category to select once the category list loads, then the selected category,
        /// which is sent to AttrGetCmb as a string.
        /// </summary>
        private int articleTypeID = 0;
        /// <summary>
        /// Each successful load replaces these lists; they start empty rather than null.
        /// </summary>
        private List<SArticle.CmbClass> CmbClass_Article = new List<SArticle.CmbClass>();
        private List<SArticle.CmbClass> CmbClass_ArticleType = new List<SArticle.CmbClass>();
        private IContainer components = null;
        private Label labelModel;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl5;
        private LabelControl labelControl_unitName;
        private Label label1;
        private TextEdit textEdit1;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        /// <summary>
        /// Written by simpleButton1_Click just before the save runs, and read by
        /// _Async_running_Save.
        /// </summary>
        private decimal takingAmonut = 0M;
        /// <summary>
        /// Save is allowed only while this is non-null, so it must always hold the loaded details
        /// of the selected article.
        /// </summary>
        private SArticle.V_ArticleAttr _V_settingArticle = null;

        /// <summary>
        /// InitializeComponent runs first so the caller's title replaces the one set there.
        /// Handlers are attached only in fmTakingIn_Load, so no Async instance should be run before
        /// the form loads.
        /// </summary>
        public fmTakingIn(int TakingID, int articleID_, string Text)
        {
            this.InitializeComponent();
            this._TakingID = TakingID;
            this._articleID = articleID_;
            this.Text = Text;
            this._Async = new Async(this);
            this._AsyncArticleType = new Async(this);
            this._AsyncArticle = new Async(this);
            this._AsyncArticleInfo = new Async(this);
        }

        /// <summary>
        /// Sends the count for the current taking, department and user. The amount is the value
        /// parsed in simpleButton1_Click.
        /// </summary>
        private void _Async_running_Save()
        {
            try
            {
                this._SArticleClient.TakingInsertDetail(this._TakingID, this._V_settingArticle.ID, UserAuth.deptID.Value, this.takingAmonut, UserAuth.userName, UserAuth.userID.Value);
                this._AsyncErrMsg = "";
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        /// <summary>
        /// On failure the form stays open with its inputs, so the user can press Save again.
        /// </summary>
        private void _Async_afterRunning_Save()
        {
            if (!string.IsNullOrEmpty(this._AsyncErrMsg))
            {
                XtraMessageBox.Show(this._AsyncErrMsg);
            }
            else
            {
                XtraMessageBox.Show("保存成功");
                // OK tells the caller a detail was saved. The Cancel button returns Cancel.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void _Async_running_ArticleType()
        {
            try
            {
                // The category list is limited to the user's department.
                this.CmbClass_ArticleType = this._SArticleClient.TypeGetCmb(UserAuth.deptID.Value).ToList<SArticle.CmbClass>();
                // the article the caller passed starts selected, in its own type
                if (this._articleID > 0)
                    this.articleTypeID = this._SArticleClient.AttrGetV(this._articleID).typeID ?? 0;
                this._AsyncErrMsg = "";
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        /// <summary>
        /// FindIndex returns -1 when articleTypeID is not in the list, and Math.Max turns that into
        /// 0. For example, with category IDs [5, 8, 9], articleTypeID 8 selects index 1, while 3 or
        /// 0 selects the first category.
        /// </summary>
        private void _Async_afterRunning_ArticleType()
        {
            // Cleared before refilling so a repeated load does not add duplicate entries.
            this.comboBoxEdit_articleType.Properties.Items.Clear();
            // On error, showErrMsg shows the message and the list stays empty.
            if (this.showErrMsg() && (this.CmbClass_ArticleType != null))
            {
                foreach (SArticle.CmbClass CmbClass in this.CmbClass_ArticleType)
                {
                    this.comboBoxEdit_articleType.Properties.Items.Add(new CmbInfo(CmbClass.ID, CmbClass.name));
                }
            }
            // Selecting the first entry raises comboBoxEdit_articleType_SelectedIndexChanged,
            // which starts the article load. That load in turn selects an article, which loads its
            // details.
            this.comboBoxEdit_articleType.SelectedIndex = Math.Max(0, this.CmbClass_ArticleType.FindIndex(c => c.ID == this.articleTypeID));
        }

        private void _Async_running_Article()
        {
            try
            {
                // Fetches the articles of the selected category within the user's department.
                this.CmbClass_Article = this._SArticleClient.AttrGetCmb(UserAuth.deptID.Value, articleTypeID.ToString()).ToList<SArticle.CmbClass>();
                this._AsyncErrMsg = "";
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        private void _Async_afterRunning_Article()
        {
            this.comboBoxEdit_article.Properties.Items.Clear();
            if (this.showErrMsg() && (this.CmbClass_Article != null))
            {
                foreach (SArticle.CmbClass CmbClass in this.CmbClass_Article)
                {
                    this.comboBoxEdit_article.Properties.Items.Add(new CmbInfo(CmbClass.ID, CmbClass.name));
                }
            }
            // Cleared before the new selection so Save stays blocked until AttrGetV succeeds for
            // an article of the new type.
            this._V_settingArticle = null;
            // _articleID never changes, so each time the category changes, the caller's article is
            // selected again if it is in the new list. Otherwise the first article is selected.
            // For example, with _articleID 12 and article IDs [4, 12], index 1 is selected.
            this.comboBoxEdit_article.SelectedIndex = Math.Max(0, this.CmbClass_Article.FindIndex(c => c.ID == this._articleID));
        }

        private void _Async_running_ArticleInfo()
        {
            try
            {
                // articleID was set from the article list's selection before this run started.
                this._V_settingArticle = this._SArticleClient.AttrGetV(this.articleID);
                this._AsyncErrMsg = "";
            }
            catch (Exception exception)
            {
                // A failed load blocks Save rather than keeping the previous article's details.
                this._V_settingArticle = null;
                this._AsyncErrMsg = exception.Message;
            }
        }

        private void _Async_afterRunning_ArticleInfo()
        {
            // On failure the specification and unit labels keep their previous text.
            if (this.showErrMsg() && (this._V_settingArticle != null))
            {
                this.labelModel.Text = this._V_settingArticle.articleModel;
                this.labelControl_unitName.Text = this._V_settingArticle.unitName;
            }
        }

        private void comboBoxEdit_article_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _key is the CmbClass.ID stored when the list was filled. Clearing the details before
            // the run keeps Save blocked while the new article's details load.
            this.articleID = ((CmbInfo)this.comboBoxEdit_article.SelectedItem)._key;
            this._V_settingArticle = null;
            this._AsyncArticleInfo.run();
        }

        private void comboBoxEdit_articleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a category by hand follows the same path as the automatic first selection
            // and reloads the article list.
            this.articleTypeID = ((CmbInfo)this.comboBoxEdit_articleType.SelectedItem)._key;
            this._AsyncArticle.run();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container along with the form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void fmTakingIn_Load(object sender, EventArgs e)
        {
            // Handlers are attached before the first run. Only the category load is started here;
            // the other loads follow from the selection events.
            this._Async.running += new Async.Running(this._Async_running_Save);
            this._Async.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Save);
            this._AsyncArticleType.running += new Async.Running(this._Async_running_ArticleType);
            this._AsyncArticleType.afterRunning += new Async.AfterRunning(this._Async_afterRunning_ArticleType);
            this._AsyncArticle.running += new Async.Running(this._Async_running_Article);
            this._AsyncArticle.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Article);
            this._AsyncArticleInfo.running += new Async.Running(this._Async_running_ArticleInfo);
            this._AsyncArticleInfo.afterRunning += new Async.AfterRunning(this._Async_afterRunning_ArticleInfo);
            this._AsyncArticleType.run();
        }

        /// <summary>
        /// Designer layout. The quantity box uses a numeric mask "f2" and starts at "0". The Cancel
        /// button closes the dialog through its DialogResult with no handler of its own; only the
        /// Save button has a Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(fmTakingIn));
            this.panelControl1 = new PanelControl();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.panelControl2 = new PanelControl();
            this.textEdit1 = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.labelControl_unitName = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.comboBoxEdit_article = new ComboBoxEdit();
            this.labelControl2 = new LabelControl();
            this.comboBoxEdit_articleType = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.label1 = new Label();
            this.labelModel = new Label();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.textEdit1.Properties.BeginInit();
            this.comboBoxEdit_article.Properties.BeginInit();
            this.comboBoxEdit_articleType.Properties.BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 0xb5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x178, 40);
            this.panelControl1.TabIndex = 0;
            this.simpleButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(0x123, 9);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(0x4b, 0x17);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "取    消";
            this.simpleButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton1.Location = new System.Drawing.Point(0xcc, 9);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(0x4b, 0x17);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "保    存";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.panelControl2.Controls.Add(this.labelModel);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl_unitName);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.comboBoxEdit_article);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.comboBoxEdit_articleType);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(0x178, 0xb5);
            this.panelControl2.TabIndex = 1;
            this.textEdit1.EditValue = "0";
            this.textEdit1.Location = new System.Drawing.Point(110, 140);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Mask.EditMask = "f2";
            this.textEdit1.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit1.Size = new Size(0xcf, 20);
            this.textEdit1.TabIndex = 7;
            this.labelControl5.Location = new System.Drawing.Point(0x1f, 0x8f);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x34, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "盘点数量:";
            this.labelControl_unitName.Location = new System.Drawing.Point(110, 110);
            this.labelControl_unitName.Name = "labelControl_unitName";
            this.labelControl_unitName.Size = new Size(0, 14);
            this.labelControl_unitName.TabIndex = 5;
            this.labelControl3.Location = new System.Drawing.Point(0x1f, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x34, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "计量单位:";
            this.comboBoxEdit_article.Location = new System.Drawing.Point(110, 0x33);
            this.comboBoxEdit_article.Name = "comboBoxEdit_article";
            this.comboBoxEdit_article.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit_article.Size = new Size(0xcf, 20);
            this.comboBoxEdit_article.TabIndex = 3;
            this.comboBoxEdit_article.SelectedIndexChanged += new EventHandler(this.comboBoxEdit_article_SelectedIndexChanged);
            this.labelControl2.Location = new System.Drawing.Point(0x1f, 0x36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x34, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "物品名称:";
            this.comboBoxEdit_articleType.Location = new System.Drawing.Point(110, 0x19);
            this.comboBoxEdit_articleType.Name = "comboBoxEdit_articleType";
            this.comboBoxEdit_articleType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit_articleType.Size = new Size(0xcf, 20);
            this.comboBoxEdit_articleType.TabIndex = 1;
            this.comboBoxEdit_articleType.SelectedIndexChanged += new EventHandler(this.comboBoxEdit_articleType_SelectedIndexChanged);
            this.labelControl1.Location = new System.Drawing.Point(0x1f, 0x1c);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x34, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "物品类型:";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x1c, 0x53);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3b, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "物品规格:";
            this.labelModel.AutoSize = true;
            this.labelModel.Location = new System.Drawing.Point(0x6b, 0x53);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new Size(0, 14);
            this.labelModel.TabIndex = 9;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x178, 0xdd);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.panelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "fmTakingIn";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "盘点";
            base.Load += new EventHandler(this.fmTakingIn_Load);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.textEdit1.Properties.EndInit();
            this.comboBoxEdit_article.Properties.EndInit();
            this.comboBoxEdit_articleType.Properties.EndInit();
            base.ResumeLayout(false);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Null until the selected article's details have loaded, or after a failed load.
            if (this._V_settingArticle == null)
            {
                XtraMessageBox.Show("请正确选择盘点物品");
            }
            else
            {
                try
                {
                    // Parses with the current culture. Under the "f2" mask, "12.50" gives 12.50M.
                    // Text that fails to parse keeps the previous amount and stops the save.
                    this.takingAmonut = decimal.Parse(this.textEdit1.Text);
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("请正确输入盘点数量");
                    return;
                }
                // The amount is already stored in the field, so the save handler reads it from
                // there and not from the text box.
                this._Async.run();
            }
        }

        /// <summary>
        /// Returns true when the last async step left no error. Otherwise it shows the message and
        /// returns false.
        /// </summary>
        private bool showErrMsg()
        {
            // An empty message means success, because every running handler resets it after a
            // successful call.
            if (string.IsNullOrEmpty(this._AsyncErrMsg))
            {
                return true;
            }
            XtraMessageBox.Show(this._AsyncErrMsg);
            return false;
        }
    }
}

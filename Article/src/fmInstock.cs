/*
 * Records one stock-in entry for an item and sends it to the SArticle service. The user picks a
 * receipt type, category, item and supplier, and enters quantity, unit price, dates, batch name
 * and remark. Four Async helpers each pair a service call (running) with a step that updates
 * controls (afterRunning). Loading categories selects the first one, which queries its items, and
 * selecting an item queries its attributes; typed item names are searched on a separate thread
 * instead. The steps share state through fields: the CmbClass lists, articleTypeID,
 * _V_ArticleAttr, _AsyncErrMsg and the reused _DB_ArticleStock_save.
 */
namespace Article
{
    using DevExpress.Utils;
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
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The form is shown as a dialog: simpleButton2 carries DialogResult.Cancel, and StartPosition
    /// centres it on its parent.
    /// </summary>
    public class fmInstock : XtraForm
    {
        /// <summary>
        /// Drives the save: its running step calls StockInsert and its afterRunning step reports
        /// the result and re-enables simpleButton1.
        /// </summary>
        private Async _Async;
        /// <summary>
        /// Loads the spec, unit and default price of the item whose ID is in
        /// _DB_ArticleStock_save.articleID.
        /// </summary>
        private Async _AsyncArticleInfo;
        /// <summary>
        /// Loads the department's categories and suppliers; started once from init.
        /// </summary>
        private Async _AsyncArticleType;
        /// <summary>
        /// Queries the selected category's items whose names match the text in the item box.
        /// </summary>
        private Async _AsyncArticle;
        /// <summary>
        /// The latest search thread started by comboBoxEdit_article_EditValueChanged, kept so the
        /// next keystroke can abort it; null until the first search.
        /// </summary>
        private Thread t_Running;
        /// <summary>
        /// One record object is reused for every save; fields not set in simpleButton1_Click keep
        /// their values from the previous save.
        /// </summary>
        private SArticle.DB_ArticleStock _DB_ArticleStock_save = new SArticle.DB_ArticleStock();
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        /// <summary>
        /// Keys are the createType codes sent to the service; display order differs from key order,
        /// so index 0 is the key 1 entry, not key 0.
        /// </summary>
        private CmbInfo[] _createType = new CmbInfo[] { new CmbInfo(1, "购入"), new CmbInfo(0, "赠入"), new CmbInfo(2, "盘盈"), new CmbInfo(3, "退库"), new CmbInfo(4, "初期导入"), new CmbInfo(5, "其它"), new CmbInfo(6, "自配料") };
        /// <summary>
        /// Written by both the save and the attribute steps; empty means the last of those calls
        /// succeeded.
        /// </summary>
        private string _AsyncErrMsg = "";
        /// <summary>
        /// Set after the first successful save and never reset, so one save is enough for
        /// OnFormClosing to return OK.
        /// </summary>
        private bool _saved;
        private List<SArticle.CmbClass> CmbClass_ArticleType = new List<SArticle.CmbClass>();
        private List<SArticle.CmbClass> CmbClass_ArticleSupp = new List<SArticle.CmbClass>();
        /// <summary>
        /// Key of the selected category, 0 until one is chosen; sent as a string to
        /// AttrGetCmbByName.
        /// </summary>
        private int articleTypeID = 0;
        private List<SArticle.CmbClass> CmbClass_Article = new List<SArticle.CmbClass>();
        /// <summary>
        /// Replaced by the AttrGetV result; read by _Async_afterRunning_ArticleInfo.
        /// </summary>
        private SArticle.V_ArticleAttr _V_ArticleAttr = new SArticle.V_ArticleAttr();
        private IContainer components = null;
        private CheckEdit checkEdit1;
        private ComboBoxEdit comboBoxEdit_createType;
        private ComboBoxEdit comboBoxEdit_article;
        private ComboBoxEdit comboBoxEdit_articleType;
        private ComboBoxEdit comboBoxEdit_articleSupp;
        private DateEdit dateEdit1;
        private DateEdit dateEdit_sDate;
        private LabelControl labelControl1;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl_unitName;
        private LabelControl labelModel;
        private MemoEdit memoEdit1;
        private PanelControl panelControl1;
        private PanelControl panelControl3;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;

        public fmInstock()
        {
            this.InitializeComponent();
            // Handlers are attached later in init, so no run() may come before init has wired
            // them.
            this._Async = new Async(this);
            this._AsyncArticleType = new Async(this);
            this._AsyncArticle = new Async(this);
            this._AsyncArticleInfo = new Async(this);
            this.comboBoxEdit_createType.Properties.Items.Clear();
            for (int i = 0; i < this._createType.Length; i++)
            {
                this.comboBoxEdit_createType.Properties.Items.Add(this._createType[i]);
            }
            // Selects the first receipt type before init() runs, so the form opens with a type
            // already chosen.
            this.comboBoxEdit_createType.SelectedIndex = 0;
            this.init();
        }

        /// <summary>
        /// Rebuilds the item dropdown from CmbClass_Article; called after the Async item query and,
        /// through Invoke, from tmr_Elapsed.
        /// </summary>
        private void _Async_afterRunning_Article()
        {
            this.comboBoxEdit_article.Properties.Items.Clear();
            if (this.CmbClass_Article != null)
            {
                foreach (SArticle.CmbClass item in this.CmbClass_Article)
                {
                    this.comboBoxEdit_article.Properties.Items.Add(new CmbInfo(item.ID, item.name));
                }
            }
            // Auto-selects only when the search gives exactly one match; with several the user
            // must choose, with none the list stays empty.
            if (this.comboBoxEdit_article.Properties.Items.Count == 1)
            {
                // Setting the index raises SelectedIndexChanged, which stores the item ID and
                // starts the attribute query.
                this.comboBoxEdit_article.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the attributes fetched by _Async_running_ArticleInfo; _AsyncErrMsg holds that
        /// step's error, if any.
        /// </summary>
        private void _Async_afterRunning_ArticleInfo()
        {
            if (this._V_ArticleAttr != null)
            {
                this.labelModel.Text = this._V_ArticleAttr.articleModel;
                this.labelControl_unitName.Text = this._V_ArticleAttr.unitName;
                // The default price fills textEdit2 only while it is enabled.
                if (this.textEdit2.Enabled)
                {
                    this.textEdit2.Text = this._V_ArticleAttr.defPrice.ToString();
                }
            }
            else
            {
                // _V_ArticleAttr is null only when AttrGetV failed or returned nothing; the labels
                // then keep the previous item's spec and unit.
                XtraMessageBox.Show(this._AsyncErrMsg);
            }
        }

        /// <summary>
        /// Fills both the category and the supplier lists from the one service round in
        /// _Async_running_ArticleType.
        /// </summary>
        private void _Async_afterRunning_ArticleType()
        {
            this.comboBoxEdit_articleType.Properties.Items.Clear();
            if (this.CmbClass_ArticleType != null)
            {
                foreach (SArticle.CmbClass item in this.CmbClass_ArticleType)
                {
                    this.comboBoxEdit_articleType.Properties.Items.Add(new CmbInfo(item.ID, item.name));
                }
            }
            // Selecting index 0 raises SelectedIndexChanged, which stores articleTypeID and loads
            // the items of that category.
            if (this.comboBoxEdit_articleType.Properties.Items.Count > 0)
            {
                this.comboBoxEdit_articleType.SelectedIndex = 0;
            }
            else
            {
                this.comboBoxEdit_articleType.SelectedIndex = -1;
            }
            this.comboBoxEdit_articleSupp.Properties.Items.Clear();
            if (this.CmbClass_ArticleSupp != null)
            {
                foreach (SArticle.CmbClass item in this.CmbClass_ArticleSupp)
                {
                    this.comboBoxEdit_articleSupp.Properties.Items.Add(new CmbInfo(item.ID, item.name));
                }
            }
            // Preselecting the first supplier gives the supplier box a value that
            // simpleButton1_Click can read as suppName.
            if (this.comboBoxEdit_articleSupp.Properties.Items.Count > 0)
            {
                this.comboBoxEdit_articleSupp.SelectedIndex = 0;
            }
            else
            {
                this.comboBoxEdit_articleSupp.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Runs after StockInsert; an empty _AsyncErrMsg is taken as success.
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
                this._saved = true;
                // Quantity, price and remark are cleared after a save; item, type, supplier, dates
                // and batch name stay for the next entry.
                this.textEdit1.Text = string.Empty;
                this.textEdit2.Text = "0";
                this.memoEdit1.Text = string.Empty;
            }
            // Re-enabled in both branches, so a failed save can be retried with the same inputs.
            this.simpleButton1.Enabled = true;
        }

        /// <summary>
        /// Once something was saved the form answers OK however it is closed, so its caller refreshes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this._saved)
                base.DialogResult = DialogResult.OK;
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Used when a category is chosen and after a new item is added; the current text in the
        /// item box still filters the result.
        /// </summary>
        private void _Async_running_Article()
        {
            try
            {
                // Searches within the selected category and department by the trimmed text the
                // user has typed.
                this.CmbClass_Article = this._SArticleClient.AttrGetCmbByName((int)UserAuth.deptID, this.articleTypeID.ToString(), this.comboBoxEdit_article.Text.Trim()).ToList<SArticle.CmbClass>();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void _Async_running_ArticleInfo()
        {
            try
            {
                // articleID was set just before this runs, in
                // comboBoxEdit_article_SelectedIndexChanged, so Value is never null here.
                this._V_ArticleAttr = this._SArticleClient.AttrGetV(this._DB_ArticleStock_save.articleID.Value);
                // Cleared on success so the after-running step does not show an earlier error.
                this._AsyncErrMsg = "";
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        /// <summary>
        /// The department ID from UserAuth limits both lists.
        /// </summary>
        private void _Async_running_ArticleType()
        {
            try
            {
                // Categories and suppliers are fetched together; if the first call fails the
                // second is skipped and both lists keep their earlier contents.
                this.CmbClass_ArticleType = this._SArticleClient.TypeGetCmb((int)UserAuth.deptID).ToList<SArticle.CmbClass>();
                this.CmbClass_ArticleSupp = this._SArticleClient.SuppGetCmb((int)UserAuth.deptID).ToList<SArticle.CmbClass>();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Sends the record filled in by simpleButton1_Click; the outcome reaches
        /// _Async_afterRunning_Save only through _AsyncErrMsg.
        /// </summary>
        private void _Async_running_Save()
        {
            try
            {
                this._SArticleClient.StockInsert(this._DB_ArticleStock_save);
                this._AsyncErrMsg = "";
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Replaces the designer's fixed dates with the current time in both date boxes and builds
        /// the default batch name from the clock; for example, 2024-12-01 10:05:30 gives
        /// "2024"+"12"+"1"+"10"+"5"+"30" = "202412110530".
        /// </summary>
        private void fmOriginal_Load(object sender, EventArgs e)
        {
            this.dateEdit1.EditValue = DateTime.Now;
            this.dateEdit_sDate.EditValue = DateTime.Now;
            // Parts are joined without padding, so 2024-03-05 09:07:04 gives "20243597 4" as
            // "2024359 74"; different times can give the same batch name.
            this.textEdit3.Text = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
        }

        /// <summary>
        /// Called once from the constructor; each call adds another set of handlers to every Async.
        /// </summary>
        private void init()
        {
            this._Async.running += new Async.Running(this._Async_running_Save);
            this._Async.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Save);
            this._AsyncArticleType.running += new Async.Running(this._Async_running_ArticleType);
            this._AsyncArticleType.afterRunning += new Async.AfterRunning(this._Async_afterRunning_ArticleType);
            this._AsyncArticle.running += new Async.Running(this._Async_running_Article);
            this._AsyncArticle.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Article);
            this._AsyncArticleInfo.running += new Async.Running(this._Async_running_ArticleInfo);
            this._AsyncArticleInfo.afterRunning += new Async.AfterRunning(this._Async_afterRunning_ArticleInfo);
            // Only the category list loads at start; items load once a category is selected.
            this._AsyncArticleType.run();
        }

        private void tmr_Elapsed()
        {
            // Waits one second before querying by the typed name; each keystroke with no selected
            // item aborts the previous thread, so only the last pause in typing reaches the
            // service.
            Thread.Sleep(0x3e8);
            // Runs on a worker thread, not through Async; comboBoxEdit_article is read and its
            // items rewritten on the UI thread.
            string text = null;
            this.Invoke(new MethodInvoker(delegate { text = this.comboBoxEdit_article.Text.Trim(); }));
            try
            {
                // The result is written to the shared CmbClass_Article from this worker thread and
                // read back on the UI thread by the Invoke below.
                this.CmbClass_Article = this._SArticleClient.AttrGetCmbByName((int)UserAuth.deptID, this.articleTypeID.ToString(), text).ToList<SArticle.CmbClass>();
            }
            catch (ThreadAbortException)
            {
                // Rethrown so an abort from a newer keystroke ends the thread without showing a
                // message box.
                throw;
            }
            catch (Exception exception)
            {
                // BeginInvoke shows the error on the UI thread without waiting, and the return
                // leaves the item list with its earlier entries.
                this.BeginInvoke(new MethodInvoker(delegate { XtraMessageBox.Show(exception.Message); }));
                return;
            }
            // The list is filled as after the category's search.
            this.Invoke(new MethodInvoker(this._Async_afterRunning_Article));
        }

        /// <summary>
        /// Designer layout. Besides placing the controls, it sets an "f2" numeric mask on quantity
        /// and price and a yyyy-MM-dd HH:mm:ss format on both dates. It also wires the button
        /// clicks, the three combo box events and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.panelControl3 = new PanelControl();
            this.labelModel = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.simpleButton3 = new SimpleButton();
            this.comboBoxEdit_articleSupp = new ComboBoxEdit();
            this.labelControl7 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.textEdit3 = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.textEdit2 = new TextEdit();
            this.dateEdit1 = new DateEdit();
            this.textEdit1 = new TextEdit();
            this.dateEdit_sDate = new DateEdit();
            this.memoEdit1 = new MemoEdit();
            this.labelControl13 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl_unitName = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.comboBoxEdit_createType = new ComboBoxEdit();
            this.labelControl3 = new LabelControl();
            this.comboBoxEdit_article = new ComboBoxEdit();
            this.labelControl2 = new LabelControl();
            this.comboBoxEdit_articleType = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize) this.panelControl3).BeginInit();
            this.panelControl3.SuspendLayout();
            this.comboBoxEdit_articleSupp.Properties.BeginInit();
            this.textEdit3.Properties.BeginInit();
            this.textEdit2.Properties.BeginInit();
            this.dateEdit1.Properties.CalendarTimeProperties.BeginInit();
            this.dateEdit1.Properties.BeginInit();
            this.textEdit1.Properties.BeginInit();
            this.dateEdit_sDate.Properties.CalendarTimeProperties.BeginInit();
            this.dateEdit_sDate.Properties.BeginInit();
            this.memoEdit1.Properties.BeginInit();
            this.comboBoxEdit_createType.Properties.BeginInit();
            this.comboBoxEdit_article.Properties.BeginInit();
            this.comboBoxEdit_articleType.Properties.BeginInit();
            base.SuspendLayout();
            this.panelControl1.BorderStyle = BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 0x1f6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x1c0, 40);
            this.panelControl1.TabIndex = 0;
            this.simpleButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Location = new Point(0x167, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(0x4b, 0x17);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "取    消";
            this.simpleButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButton1.Location = new Point(0x116, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(0x4b, 0x17);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "确    认";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.panelControl3.BorderStyle = BorderStyles.Simple;
            this.panelControl3.Controls.Add(this.labelModel);
            this.panelControl3.Controls.Add(this.labelControl11);
            this.panelControl3.Controls.Add(this.simpleButton3);
            this.panelControl3.Controls.Add(this.comboBoxEdit_articleSupp);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.textEdit3);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.textEdit2);
            this.panelControl3.Controls.Add(this.dateEdit1);
            this.panelControl3.Controls.Add(this.textEdit1);
            this.panelControl3.Controls.Add(this.dateEdit_sDate);
            this.panelControl3.Controls.Add(this.memoEdit1);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.labelControl12);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.labelControl_unitName);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.comboBoxEdit_createType);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.comboBoxEdit_article);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.comboBoxEdit_articleType);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Location = new Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(0x1c0, 0x1f6);
            this.panelControl3.TabIndex = 2;
            this.labelModel.Location = new Point(120, 0xa2);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new Size(0, 14);
            this.labelModel.TabIndex = 0x1f;
            this.labelControl11.Location = new Point(0x35, 0xa2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(0x34, 14);
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Text = "物品规格:";
            this.simpleButton3.Location = new Point(0x127, 0x81);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(0x4b, 0x17);
            this.simpleButton3.TabIndex = 0x1d;
            this.simpleButton3.Text = "新增物品";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.comboBoxEdit_articleSupp.Location = new Point(120, 0x1d3);
            this.comboBoxEdit_articleSupp.Name = "comboBoxEdit_articleSupp";
            this.comboBoxEdit_articleSupp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit_articleSupp.Size = new Size(250, 20);
            this.comboBoxEdit_articleSupp.TabIndex = 0x1c;
            this.labelControl7.Location = new Point(0x35, 470);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x38, 14);
            this.labelControl7.TabIndex = 0x1b;
            this.labelControl7.Text = "供  应  商:";
            this.labelControl5.Location = new Point(0x35, 0x1b0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x34, 14);
            this.labelControl5.TabIndex = 0x1a;
            this.labelControl5.Text = "时      间:";
            this.textEdit3.Location = new Point(120, 0x13);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new Size(250, 20);
            this.textEdit3.TabIndex = 0;
            this.labelControl4.Location = new Point(0x35, 0x16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x34, 14);
            this.labelControl4.TabIndex = 0x19;
            this.labelControl4.Text = "批次名称:";
            this.textEdit2.Location = new Point(120, 0x103);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Mask.EditMask = "f2";
            this.textEdit2.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit2.Size = new Size(250, 20);
            this.textEdit2.TabIndex = 5;
            this.dateEdit1.EditValue = new DateTime(0x7df, 7, 11, 14, 0x2f, 5, 0x3b);
            this.dateEdit1.Location = new Point(120, 0x128);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEdit1.Properties.CalendarTimeEditing = DefaultBoolean.True;
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEdit1.Properties.CalendarView = CalendarView.Classic;
            this.dateEdit1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit1.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.dateEdit1.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.dateEdit1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit1.Properties.VistaDisplayMode = DefaultBoolean.True;
            this.dateEdit1.Size = new Size(250, 20);
            this.dateEdit1.TabIndex = 6;
            this.textEdit1.Location = new Point(120, 0xdb);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Mask.EditMask = "f2";
            this.textEdit1.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit1.Size = new Size(250, 20);
            this.textEdit1.TabIndex = 4;
            this.dateEdit_sDate.EditValue = new DateTime(0x7df, 7, 11, 14, 0x2f, 5, 0x3b);
            this.dateEdit_sDate.Location = new Point(120, 0x1ad);
            this.dateEdit_sDate.Name = "dateEdit_sDate";
            this.dateEdit_sDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEdit_sDate.Properties.CalendarTimeEditing = DefaultBoolean.True;
            this.dateEdit_sDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEdit_sDate.Properties.CalendarView = CalendarView.Classic;
            this.dateEdit_sDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_sDate.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateEdit_sDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.dateEdit_sDate.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.dateEdit_sDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_sDate.Properties.VistaDisplayMode = DefaultBoolean.True;
            this.dateEdit_sDate.Size = new Size(250, 20);
            this.dateEdit_sDate.TabIndex = 10;
            this.memoEdit1.Location = new Point(120, 0x14e);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new Size(250, 0x4f);
            this.memoEdit1.TabIndex = 8;
            this.memoEdit1.UseOptimizedRendering = true;
            this.labelControl13.Location = new Point(0x35, 0x151);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(0x34, 14);
            this.labelControl13.TabIndex = 0x10;
            this.labelControl13.Text = "备      注:";
            this.labelControl12.Location = new Point(0x35, 0xe1);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(0x34, 14);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "入库数量:";
            this.labelControl10.Location = new Point(0x35, 0x106);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(0x34, 14);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "物品单价:";
            this.labelControl8.Location = new Point(0x35, 0x12b);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(0x34, 14);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "生产日期:";
            this.labelControl_unitName.Location = new Point(120, 0xbc);
            this.labelControl_unitName.Name = "labelControl_unitName";
            this.labelControl_unitName.Size = new Size(12, 14);
            this.labelControl_unitName.TabIndex = 9;
            this.labelControl_unitName.Text = "把";
            this.labelControl6.Location = new Point(0x35, 0xbc);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x34, 14);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "计量单位:";
            this.comboBoxEdit_createType.Location = new Point(120, 0x38);
            this.comboBoxEdit_createType.Name = "comboBoxEdit_createType";
            this.comboBoxEdit_createType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit_createType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_createType.Size = new Size(250, 20);
            this.comboBoxEdit_createType.TabIndex = 1;
            this.comboBoxEdit_createType.SelectedIndexChanged += new EventHandler(this.comboBoxEdit_createType_SelectedIndexChanged);
            this.labelControl3.Location = new Point(0x35, 0x3b);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x34, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "入库类型:";
            this.comboBoxEdit_article.Location = new Point(120, 130);
            this.comboBoxEdit_article.Name = "comboBoxEdit_article";
            this.comboBoxEdit_article.Properties.AutoComplete = false;
            this.comboBoxEdit_article.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit_article.Size = new Size(160, 20);
            this.comboBoxEdit_article.TabIndex = 3;
            this.comboBoxEdit_article.SelectedIndexChanged += new EventHandler(this.comboBoxEdit_article_SelectedIndexChanged);
            this.comboBoxEdit_article.EditValueChanged += new EventHandler(this.comboBoxEdit_article_EditValueChanged);
            this.labelControl2.Location = new Point(0x35, 0x85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x34, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "物品名称:";
            this.comboBoxEdit_articleType.Location = new Point(120, 0x5d);
            this.comboBoxEdit_articleType.Name = "comboBoxEdit_articleType";
            this.comboBoxEdit_articleType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit_articleType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_articleType.Size = new Size(250, 20);
            this.comboBoxEdit_articleType.TabIndex = 2;
            this.comboBoxEdit_articleType.SelectedIndexChanged += new EventHandler(this.comboBoxEdit_articleType_SelectedIndexChanged);
            this.labelControl1.Location = new Point(0x35, 0x60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x34, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "物品类型:";
            base.ClientSize = new Size(0x1c0, 0x21e);
            base.Controls.Add(this.panelControl3);
            base.Controls.Add(this.panelControl1);
            base.MaximizeBox = false;
            base.Name = "fmInstock";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "物品入库登记";
            base.Load += new EventHandler(this.fmOriginal_Load);
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize) this.panelControl3).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.comboBoxEdit_articleSupp.Properties.EndInit();
            this.textEdit3.Properties.EndInit();
            this.textEdit2.Properties.EndInit();
            this.dateEdit1.Properties.CalendarTimeProperties.EndInit();
            this.dateEdit1.Properties.EndInit();
            this.textEdit1.Properties.EndInit();
            this.dateEdit_sDate.Properties.CalendarTimeProperties.EndInit();
            this.dateEdit_sDate.Properties.EndInit();
            this.memoEdit1.Properties.EndInit();
            this.comboBoxEdit_createType.Properties.EndInit();
            this.comboBoxEdit_article.Properties.EndInit();
            this.comboBoxEdit_articleType.Properties.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Checks the selections, copies every input into _DB_ArticleStock_save and starts the
        /// save; nothing is sent if a check or a parse fails.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.comboBoxEdit_createType.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择入库");
            }
            else if (this.comboBoxEdit_article.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择物品");
            }
            else
            {
                try
                {
                    // Both fields use an "f2" numeric mask, but Parse can still fail on empty
                    // text, so any failure stops the save with one message for both.
                    this._DB_ArticleStock_save.amount = new decimal?(decimal.Parse(this.textEdit1.Text.Trim()));
                    // textEdit2 holds "0" after a save, so a later entry saved without a new price
                    // is sent with unitPrice 0.
                    this._DB_ArticleStock_save.unitPrice = new decimal?(decimal.Parse(this.textEdit2.Text.Trim()));
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("请正确输入金额和数量");
                    return;
                }
                try
                {
                    // EditValue is null when no supplier exists; the exception is swallowed so the
                    // save goes on with the previous suppName.
                    this._DB_ArticleStock_save.suppName = this.comboBoxEdit_articleSupp.EditValue.ToString();
                }
                catch (Exception)
                {
                }
                // articleID is set again from the current selection, because the field may still
                // hold an earlier item's ID from the SelectedIndexChanged handler.
                this._DB_ArticleStock_save.articleID = new int?(((CmbInfo)this.comboBoxEdit_article.SelectedItem)._key);
                this._DB_ArticleStock_save.batchName = this.textEdit3.Text;
                // The key comes from _createType, not from the display position: choosing "赠入",
                // the second entry, sends createType 0.
                this._DB_ArticleStock_save.createType = new int?(((CmbInfo)this.comboBoxEdit_createType.SelectedItem)._key);
                this._DB_ArticleStock_save.createUser = UserAuth.userName;
                this._DB_ArticleStock_save.createUserID = UserAuth.userID;
                this._DB_ArticleStock_save.deptID = UserAuth.deptID;
                // These fields get the same fixed value on every save from this form.
                this._DB_ArticleStock_save.financeID = 0;
                // optTime comes from the 时间 box and productDate from the 生产日期 box.
                this._DB_ArticleStock_save.optTime = new DateTime?(this.dateEdit_sDate.DateTime);
                this._DB_ArticleStock_save.parentID = 0;
                this._DB_ArticleStock_save.productDate = new DateTime?(this.dateEdit1.DateTime);
                // A new receipt starts with all of its quantity still in stock, so remain equals
                // amount.
                this._DB_ArticleStock_save.remain = this._DB_ArticleStock_save.amount;
                this._DB_ArticleStock_save.remark = this.memoEdit1.Text;
                this._DB_ArticleStock_save.state = 0;
                this._DB_ArticleStock_save.useID = 0;
                this._DB_ArticleStock_save.useType = null;
                this._DB_ArticleStock_save.warehouseID = 0;
                // Disabled until _Async_afterRunning_Save re-enables it on success or failure,
                // which prevents a second insert of the same record while one is in progress.
                this.simpleButton1.Enabled = false;
                this._Async.run();
            }
        }

        /// <summary>
        /// Opens fmAttr as a modal dialog with 0 and a title; this form waits until it closes.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // The item list is reloaded only when the new-item dialog returns OK, so a just-added
            // item can be picked.
            if (new fmAttr(0, "新增物品").ShowDialog() == DialogResult.OK)
            {
                this._AsyncArticle.run();
            }
        }

        private void comboBoxEdit_article_EditValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the text does not equal an entry in the list, which is the
            // case while the user is typing a name.
            if (this.comboBoxEdit_article.SelectedIndex == -1)
            {
                // Any exception from aborting or starting the thread is swallowed, so typing never
                // shows an error here.
                try
                {
                    if (this.t_Running != null)
                    {
                        // Aborting the previous search thread cancels a pending search for text
                        // that has since changed.
                        this.t_Running.Abort();
                    }
                    // A new search thread starts only while the typed text does not match a
                    // selected item, so picking from the list does not start one.
                    this.t_Running = new Thread(new ThreadStart(this.tmr_Elapsed));
                    this.t_Running.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void comboBoxEdit_articleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the list is empty or cleared, so no item query is made
            // then.
            if (this.comboBoxEdit_articleType.SelectedIndex > -1)
            {
                // Stored before run() because _Async_running_Article reads articleTypeID, not the
                // combo box.
                this.articleTypeID = ((CmbInfo)this.comboBoxEdit_articleType.SelectedItem)._key;
                this._AsyncArticle.run();
            }
        }

        private void comboBoxEdit_article_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a real selection loads the spec, unit and default price; typed text is handled
            // by the EditValueChanged search.
            if (this.comboBoxEdit_article.SelectedIndex > -1)
            {
                this._DB_ArticleStock_save.articleID = new int?(((CmbInfo)this.comboBoxEdit_article.SelectedItem)._key);
                this._AsyncArticleInfo.run();
            }
        }

        /// <summary>
        /// Left empty; the receipt type is read only when simpleButton1_Click builds the record.
        /// </summary>
        private void comboBoxEdit_createType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}

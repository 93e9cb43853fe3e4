/*
 * Shows a small dialog that adds a supplier or edits an existing one through the SArticle service.
 * An ID of 0 opens an empty form that inserts on save; any other ID first loads the row with
 * _AsyncLoad, then saves it with _Async as an update. Each service call runs in a running handler
 * that leaves its outcome in _AsyncErrMsg, and the matching afterRunning handler reads it back to
 * show an error, fill the editors or close the form. The handlers are attached only in
 * fmSupp_Load, so neither Async object has any work to do before the form has loaded.
 */
namespace Article
{
    using DevExpress.XtraEditors;
    using SharedLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>新增/修改供应商: the name and code of one supplier of the current department.</summary>
    public class fmSupp : XtraForm
    {
        /// <summary>
        /// 0 means a new supplier: no load runs, and the save inserts rather than updates.
        /// </summary>
        private int _ID;
        private Async _Async;
        private Async _AsyncLoad;
        /// <summary>
        /// Carries the outcome from a running handler to its afterRunning handler and is empty on
        /// success. The load and save Async objects share it.
        /// </summary>
        private string _AsyncErrMsg = "";
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        /// <summary>
        /// The row being edited, loaded whole because SuppUpdate writes every column; a new one
        /// for ID 0.
        /// </summary>
        private SArticle.DB_ArticleSupp _DB_ArticleSupp = new SArticle.DB_ArticleSupp();
        private IContainer components = null;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private TextEdit textEdit_name;
        private TextEdit textEdit_code;

        /// <summary>
        /// title becomes the window caption and replaces the designer's 供应商.
        /// </summary>
        public fmSupp(int ID, string title)
        {
            this.InitializeComponent();
            this._ID = ID;
            this.Text = title;
            this._Async = new Async(this);
            this._AsyncLoad = new Async(this);
        }

        private void _Async_running_Load()
        {
            try
            {
                // A null result is kept in _DB_ArticleSupp. The after-handler then disables
                // saving, so the click handler never writes into it.
                this._DB_ArticleSupp = this._SArticleClient.SuppGet(this._ID);
                this._AsyncErrMsg = this._DB_ArticleSupp == null ? "未找到该供应商" : "";
            }
            catch (Exception exception)
            {
                this._AsyncErrMsg = exception.Message;
            }
        }

        private void _Async_afterRunning_Load()
        {
            if (!string.IsNullOrEmpty(this._AsyncErrMsg))
            {
                XtraMessageBox.Show(this._AsyncErrMsg);
                // Without the loaded row an update would blank its other columns.
                this.simpleButton1.Enabled = false;
            }
            else
            {
                this.textEdit_name.Text = this._DB_ArticleSupp.name;
                this.textEdit_code.Text = this._DB_ArticleSupp.code;
            }
        }

        private void _Async_running_Save()
        {
            try
            {
                // For a new supplier, simpleButton1_Click has already set deptID and state, so the
                // same object serves both calls.
                if (this._ID == 0)
                {
                    this._SArticleClient.SuppInsert(this._DB_ArticleSupp);
                }
                else
                {
                    this._SArticleClient.SuppUpdate(this._DB_ArticleSupp);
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
                this.simpleButton1.Enabled = true;
            }
            else
            {
                XtraMessageBox.Show("保存成功");
                // OK here, set against the Cancel on simpleButton2, lets the opener tell a saved
                // supplier from a cancelled one.
                base.DialogResult = DialogResult.OK;
                base.Close();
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

        private void fmSupp_Load(object sender, EventArgs e)
        {
            this._Async.running += new Async.Running(this._Async_running_Save);
            this._Async.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Save);
            this._AsyncLoad.running += new Async.Running(this._Async_running_Load);
            this._AsyncLoad.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Load);
            // An existing supplier is fetched before editing. A new one keeps the empty
            // _DB_ArticleSupp from the field initializer.
            if (this._ID != 0)
            {
                this._AsyncLoad.run();
            }
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.panelControl2 = new PanelControl();
            this.textEdit_code = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.textEdit_name = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.textEdit_code.Properties.BeginInit();
            this.textEdit_name.Properties.BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 90);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(330, 40);
            this.panelControl1.TabIndex = 1;
            this.simpleButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Location = new Point(243, 9);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(75, 23);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "取    消";
            this.simpleButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton1.Location = new Point(160, 9);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "保    存";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.panelControl2.Controls.Add(this.textEdit_code);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.textEdit_name);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(330, 90);
            this.panelControl2.TabIndex = 0;
            this.labelControl1.Location = new Point(30, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(52, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "名      称:";
            this.textEdit_name.Location = new Point(100, 19);
            this.textEdit_name.Name = "textEdit_name";
            this.textEdit_name.Size = new Size(200, 20);
            this.textEdit_name.TabIndex = 1;
            this.labelControl2.Location = new Point(30, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(52, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "代      码:";
            this.textEdit_code.Location = new Point(100, 49);
            this.textEdit_code.Name = "textEdit_code";
            this.textEdit_code.Size = new Size(200, 20);
            this.textEdit_code.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(330, 130);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.panelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "fmSupp";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "供应商";
            base.Load += new EventHandler(this.fmSupp_Load);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.textEdit_code.Properties.EndInit();
            this.textEdit_name.Properties.EndInit();
            base.ResumeLayout(false);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty: "  " trims to "" and stops here before any
            // field changes.
            if (this.textEdit_name.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入供应商名称");
                return;
            }
            if (this._ID == 0)
            {
                // deptID and state are set only on insert. An update keeps the loaded values, so a
                // state other than 1 stays as it was.
                this._DB_ArticleSupp.deptID = UserAuth.deptID;
                this._DB_ArticleSupp.state = 1;
            }
            this._DB_ArticleSupp.name = this.textEdit_name.Text.Trim();
            this._DB_ArticleSupp.code = this.textEdit_code.Text.Trim();
            // Disabled while saving so a second click cannot insert the supplier twice.
            this.simpleButton1.Enabled = false;
            this._Async.run();
        }
    }
}

/*
 * Collects a name and remark for a new stocktake batch and inserts it through the SArticle
 * service. The click handler checks the name and builds the whole DB_ArticleTaking, then _Async
 * runs the insert. Its afterRunning handler either reports the error and re-enables saving, or
 * confirms and closes with DialogResult OK. _AsyncErrMsg carries the outcome between the two
 * handlers.
 */
namespace Article
{
    using DevExpress.XtraEditors;
    using SharedLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>新增盘点批次: names and opens a new stocktake of the current department.</summary>
    public class fmTaking : XtraForm
    {
        private Async _Async;
        private string _AsyncErrMsg = "";
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        /// <summary>
        /// Built fresh on each save click, so a retry after an error sends the current text, not
        /// the earlier attempt.
        /// </summary>
        private SArticle.DB_ArticleTaking _DB_ArticleTaking;
        private IContainer components = null;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private MemoEdit memoEdit1;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private TextEdit textEdit1;

        public fmTaking()
        {
            this.InitializeComponent();
            this._Async = new Async(this);
            // Attached in the constructor, so the save path is ready as soon as the form exists;
            // this form has no load step.
            this._Async.running += new Async.Running(this._Async_running_Save);
            this._Async.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Save);
        }

        private void _Async_running_Save()
        {
            try
            {
                this._SArticleClient.TakingInsert(this._DB_ArticleTaking);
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

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.panelControl2 = new PanelControl();
            this.memoEdit1 = new MemoEdit();
            this.labelControl2 = new LabelControl();
            this.textEdit1 = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.memoEdit1.Properties.BeginInit();
            this.textEdit1.Properties.BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 150);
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
            this.panelControl2.Controls.Add(this.memoEdit1);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(330, 150);
            this.panelControl2.TabIndex = 0;
            this.labelControl1.Location = new Point(30, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(52, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "批次名称:";
            this.textEdit1.Location = new Point(100, 19);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new Size(200, 20);
            this.textEdit1.TabIndex = 1;
            this.labelControl2.Location = new Point(30, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(52, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "备      注:";
            this.memoEdit1.Location = new Point(100, 49);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new Size(200, 80);
            this.memoEdit1.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(330, 190);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.panelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "fmTaking";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新增盘点";
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.memoEdit1.Properties.EndInit();
            this.textEdit1.Properties.EndInit();
            base.ResumeLayout(false);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.textEdit1.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入批次名称");
                return;
            }
            // Only the name is trimmed; the remark goes in as typed. optTime takes the client
            // clock at the moment of the click, and each new batch starts with state 0.
            this._DB_ArticleTaking = new SArticle.DB_ArticleTaking { deptID = UserAuth.deptID, name = this.textEdit1.Text.Trim(), remark = this.memoEdit1.Text, optTime = DateTime.Now, state = 0 };
            // Disabled while saving so a second click cannot open the batch twice.
            this.simpleButton1.Enabled = false;
            this._Async.run();
        }
    }
}

/*
 * Edits one stock movement row taken from a DataRow. The amount can always be changed, and for a
 * 使用 row (createType -2) the model, supplier name and unit price can be changed too. On load,
 * _AsyncLoad fetches the row view and, only for a 使用 row, the department's supplier list; its
 * after-handler fills the editors, enables the extra fields for a 使用 row and enables saving. On
 * save, the click handler parses the editor values into fields, then _Async sends either the
 * extended or the amount-only update, and its after-handler reports the error or closes with OK.
 */
namespace Article
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using SharedLibrary;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>修改出入库记录: the amount of one stock row, and for a 使用 row also its model, supplier and unit price.</summary>
    public class fmUseEdit : XtraForm
    {
        /// <summary>The ArticleStock ID from the row's "ID" column; 0 when it has none (the totals row).</summary>
        private int _ID;
        /// <summary>
        /// Runs the save, while _AsyncLoad runs the fetch when the form loads.
        /// </summary>
        private Async _Async;
        private Async _AsyncLoad;
        private string _AsyncErrMsg = "";
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        private SArticle.V_ArticleStock _V_ArticleStock;
        /// <summary>
        /// Stays null for rows that are not 使用, which leaves the supplier list empty.
        /// </summary>
        private SArticle.CmbClass[] CmbClass_ArticleSupp;
        /// <summary>A 使用 row (createType -2) saves through StockUpdateExtend, any other through StockUpdate.</summary>
        private bool _isUse;
        /// <summary>
        /// These four are copied from the editors in simpleButton1_Click just before _Async runs.
        /// _Async_running_Save reads these fields, not the controls.
        /// </summary>
        private decimal _amount;
        private decimal _unitPrice;
        private string _model;
        private string _suppName;
        private IContainer components = null;
        private ComboBoxEdit comboBoxEdit_supp;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl_articleName;
        private LabelControl labelControl_batchName;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private TextEdit textEdit_amount;
        private TextEdit textEdit_model;
        private TextEdit textEdit_unitPrice;

        /// <summary>
        /// kind is the row's 操作类型, "入库" or "出库", and only names the form.
        /// </summary>
        public fmUseEdit(DataRow row, string kind)
        {
            this.InitializeComponent();
            // TryParse leaves _ID at 0 on failure. For example, an ID cell of 17 gives 17, while
            // an empty or DBNull cell gives "" and so 0.
            int.TryParse(row["ID"].ToString(), out this._ID);
            this.Text = "修改" + kind + "记录";
            this._Async = new Async(this);
            this._AsyncLoad = new Async(this);
        }

        /// <summary>
        /// Gives the caption 修改使用记录.
        /// </summary>
        public fmUseEdit(DataRow row) : this(row, "使用")
        {
        }

        private void _Async_running_Load()
        {
            try
            {
                this._V_ArticleStock = this._SArticleClient.StockGetV(this._ID);
                if (this._V_ArticleStock != null && this._V_ArticleStock.createType == -2)
                {
                    // Fetched only for 使用 rows, since only those let the supplier be changed.
                    this.CmbClass_ArticleSupp = this._SArticleClient.SuppGetCmb(UserAuth.deptID.Value);
                }
                // Set after the supplier fetch, so a failure in either call falls to the catch
                // with that call's message.
                this._AsyncErrMsg = this._V_ArticleStock == null ? "未找到该记录" : "";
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
                // Returning here leaves the save button disabled as the designer set it, so a row
                // that failed to load cannot be saved.
                return;
            }
            this._isUse = this._V_ArticleStock.createType == -2;
            this.labelControl_articleName.Text = this._V_ArticleStock.articleName;
            this.labelControl_batchName.Text = this._V_ArticleStock.batchName;
            this.textEdit_amount.Text = this._V_ArticleStock.amount.ToString();
            this.textEdit_model.Text = this._V_ArticleStock.articleModel;
            this.textEdit_unitPrice.Text = this._V_ArticleStock.unitPrice.ToString();
            if (this.CmbClass_ArticleSupp != null)
            {
                foreach (SArticle.CmbClass item in this.CmbClass_ArticleSupp)
                {
                    this.comboBoxEdit_supp.Properties.Items.Add(new CmbInfo(item.ID, item.name));
                }
            }
            // The stored supplier name is shown as text. For rows that are not 使用, the combo stays
            // disabled and only displays it.
            this.comboBoxEdit_supp.Text = this._V_ArticleStock.suppName;
            this.textEdit_model.Enabled = this._isUse;
            this.comboBoxEdit_supp.Enabled = this._isUse;
            this.textEdit_unitPrice.Enabled = this._isUse;
            this.simpleButton1.Enabled = true;
        }

        private void _Async_running_Save()
        {
            try
            {
                if (this._isUse)
                {
                    // _isUse was fixed by the load, so a row that loaded as 使用 always saves
                    // through the extended call.
                    this._SArticleClient.StockUpdateExtend(this._ID, this._model, this._suppName, this._unitPrice, this._amount);
                }
                else
                {
                    this._SArticleClient.StockUpdate(this._ID, this._amount);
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

        private void fmUseEdit_Load(object sender, EventArgs e)
        {
            this._Async.running += new Async.Running(this._Async_running_Save);
            this._Async.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Save);
            this._AsyncLoad.running += new Async.Running(this._Async_running_Load);
            this._AsyncLoad.afterRunning += new Async.AfterRunning(this._Async_afterRunning_Load);
            this._AsyncLoad.run();
        }

        /// <summary>
        /// Only the amount editor starts enabled. The model, supplier and unit price editors and
        /// the save button wait for _Async_afterRunning_Load. Both numeric editors use an f2
        /// numeric mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.panelControl2 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.labelControl_articleName = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl_batchName = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.textEdit_amount = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.textEdit_model = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.comboBoxEdit_supp = new ComboBoxEdit();
            this.labelControl6 = new LabelControl();
            this.textEdit_unitPrice = new TextEdit();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.textEdit_amount.Properties.BeginInit();
            this.textEdit_model.Properties.BeginInit();
            this.comboBoxEdit_supp.Properties.BeginInit();
            this.textEdit_unitPrice.Properties.BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 190);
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
            // Enabled once the row has loaded.
            this.simpleButton1.Enabled = false;
            this.simpleButton1.Location = new Point(170, 9);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "保    存";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.panelControl2.Controls.Add(this.textEdit_unitPrice);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.comboBoxEdit_supp);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.textEdit_model);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.textEdit_amount);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl_batchName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl_articleName);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(340, 190);
            this.panelControl2.TabIndex = 0;
            this.labelControl1.Location = new Point(30, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "物品名称:";
            this.labelControl_articleName.Location = new Point(110, 18);
            this.labelControl_articleName.Name = "labelControl_articleName";
            this.labelControl2.Location = new Point(30, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "批次名称:";
            this.labelControl_batchName.Location = new Point(110, 46);
            this.labelControl_batchName.Name = "labelControl_batchName";
            this.labelControl3.Location = new Point(30, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "数      量:";
            this.textEdit_amount.Location = new Point(110, 71);
            this.textEdit_amount.Name = "textEdit_amount";
            this.textEdit_amount.Properties.Mask.EditMask = "f2";
            this.textEdit_amount.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit_amount.Size = new Size(200, 20);
            this.textEdit_amount.TabIndex = 0;
            this.labelControl4.Location = new Point(30, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "物品规格:";
            this.textEdit_model.Enabled = false;
            this.textEdit_model.Location = new Point(110, 99);
            this.textEdit_model.Name = "textEdit_model";
            this.textEdit_model.Size = new Size(200, 20);
            this.textEdit_model.TabIndex = 1;
            this.labelControl5.Location = new Point(30, 130);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "供  应  商:";
            this.comboBoxEdit_supp.Enabled = false;
            this.comboBoxEdit_supp.Location = new Point(110, 127);
            this.comboBoxEdit_supp.Name = "comboBoxEdit_supp";
            this.comboBoxEdit_supp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit_supp.Size = new Size(200, 20);
            this.comboBoxEdit_supp.TabIndex = 2;
            this.labelControl6.Location = new Point(30, 158);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "单      价:";
            this.textEdit_unitPrice.Enabled = false;
            this.textEdit_unitPrice.Location = new Point(110, 155);
            this.textEdit_unitPrice.Name = "textEdit_unitPrice";
            this.textEdit_unitPrice.Properties.Mask.EditMask = "f2";
            this.textEdit_unitPrice.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit_unitPrice.Size = new Size(200, 20);
            this.textEdit_unitPrice.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(340, 230);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.panelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "fmUseEdit";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改记录";
            base.Load += new EventHandler(this.fmUseEdit_Load);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.textEdit_amount.Properties.EndInit();
            this.textEdit_model.Properties.EndInit();
            this.comboBoxEdit_supp.Properties.EndInit();
            this.textEdit_unitPrice.Properties.EndInit();
            base.ResumeLayout(false);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // decimal.Parse follows the current culture, so "12.50" gives 12.50. An empty or
                // unparsable box lands in the catch, and nothing is sent.
                this._amount = decimal.Parse(this.textEdit_amount.Text.Trim());
                // Unit price is parsed only for a 使用 row, so a disabled price box can never block
                // saving a row of another kind.
                if (this._isUse)
                {
                    this._unitPrice = decimal.Parse(this.textEdit_unitPrice.Text.Trim());
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show(this._isUse ? "请正确输入数量和单价" : "请正确输入数量");
                return;
            }
            // Read for every row but sent only by StockUpdateExtend.
            this._model = this.textEdit_model.Text.Trim();
            this._suppName = this.comboBoxEdit_supp.Text.Trim();
            // Disabled while saving; _Async_afterRunning_Save enables it again after an error.
            this.simpleButton1.Enabled = false;
            this._Async.run();
        }
    }
}

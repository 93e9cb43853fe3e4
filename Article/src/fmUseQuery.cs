/*
 * Collects the criteria for a stock query in a modal dialog. The constructor fills the
 * article-type, creation-type and supplementary-entry combos, loading the article types from the
 * SArticle service for the user's department. The two picture clicks open selection dialogs, keep
 * the chosen IDs in fields, and show the chosen names in read-only text boxes. On OK,
 * buttonOK_Click builds a new QueryArticleStock from the editors and sets DialogResult to OK, so
 * the caller can read _queryCondition after ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;

namespace Article
{
    public partial class fmUseQuery : DevExpress.XtraEditors.XtraForm
    {
        private SArticle.QueryArticleStock m__queryCondition;
        private string m__supplyIDs;
        private string m__countUnitIDs;

        public SArticle.QueryArticleStock _queryCondition
        {
            get { return this.m__queryCondition; }
            set { this.m__queryCondition = value; }
        }
        internal string _supplyIDs
        {
            get { return this.m__supplyIDs; }
            set { this.m__supplyIDs = value; }
        }
        internal string _countUnitIDs
        {
            get { return this.m__countUnitIDs; }
            set { this.m__countUnitIDs = value; }
        }

        public fmUseQuery()
        {
            InitializeComponent();

            SArticle.SArticleClient sl_stock = new SArticle.SArticleClient();

            // deptID is read with .Value, so this throws if the user has no department set.
            SArticle.CmbClass[] listCmb = sl_stock.TypeGetCmb(SharedLibrary.UserAuth.deptID.Value);
            // The key of the selected entry is what buttonOK_Click copies into createType; the
            // text is only for display.
            SharedLibrary.CmbInfo[] o=new SharedLibrary.CmbInfo[]
            {
                new SharedLibrary.CmbInfo(0,"赠入"),
                new SharedLibrary.CmbInfo(1,"购买"),
                new SharedLibrary.CmbInfo(2,"盘盈"),
                new SharedLibrary.CmbInfo(3,"退库"),
                new SharedLibrary.CmbInfo(4,"初期导入"),
                new SharedLibrary.CmbInfo(5,"其它"),
                new SharedLibrary.CmbInfo(-1,"销售"),
                new SharedLibrary.CmbInfo(-2,"使用"),
                new SharedLibrary.CmbInfo(-3,"转出"),
                new SharedLibrary.CmbInfo(-4,"淘汰")
            };

            this.combo_creaType.Properties.Items.Clear();
            foreach (SharedLibrary.CmbInfo o1 in o)
            {
                this.combo_creaType.Properties.Items.Add(o1);
            }

            // A null or empty result leaves the article-type combo with no items, and the dialog
            // still opens.
            if (listCmb != null && listCmb.Length > 0)
            {
                foreach (SArticle.CmbClass cc in listCmb)
                {
                    comboArticleType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(cc.ID, cc.name));
                }
            }
            // The client is closed once both combos are loaded, because it is not needed after the
            // constructor.
            sl_stock.Close();
            sl_stock = null;

            // The empty first item lets the user leave this criterion unset, because
            // buttonOK_Click maps only "否" and "是".
            comboIsAddit.Properties.Items.Add("");
            comboIsAddit.Properties.Items.Add("否");
            comboIsAddit.Properties.Items.Add("是");
        }

        private void pictureSupply_Click(object sender, EventArgs e)
        {
            // IDs and names are taken only when the dialog returns OK, so Cancel keeps the
            // previous selection.
            FormSelectSupply frmSearch = new FormSelectSupply(null);
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                this._supplyIDs = frmSearch._selectIDs;
                textSupply.Text = frmSearch._selectNames;
            }
        }

        private void pictureCountUnit_Click(object sender, EventArgs e)
        {
            FormSelectUnit frmSearch = new FormSelectUnit(null);
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                this._countUnitIDs = frmSearch._selectIDs;
                textCountUnit.Text = frmSearch._selectNames;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A new object is built on each click, so criteria cleared since an earlier click do
            // not carry over.
            _queryCondition = new SArticle.QueryArticleStock();

            _queryCondition.DeptID = SharedLibrary.UserAuth.deptID;

            // The checked item values are passed as one string rather than as a list.
            _queryCondition.ArticleType = comboArticleType.Properties.GetCheckedItems().ToString();
            _queryCondition.ArticleName = textArticleName.Text.Trim();
            _queryCondition.ArticleModel = textModel.Text.Trim();
            _queryCondition.BatchName = textArticleBatch.Text.Trim();
            _queryCondition.SupplyName = textSupply.Text.Trim();

            // SelectedIndex is -1 when nothing is chosen, and createType then keeps its default.
            if (this.combo_creaType.SelectedIndex > -1)
            {
                this._queryCondition.createType = ((SharedLibrary.CmbInfo)this.combo_creaType.SelectedItem)._key;
            }

            // Production dates are widened to whole days: a pick of any day gives 00:00:00.000 on
            // the begin side and 23:59:59.999 on the end side, so the end day is included.
            if (dateProduceBegin.EditValue != null)
                _queryCondition.ProduceDateBegin = DateTime.Parse(dateProduceBegin.DateTime.ToString("yyyy-MM-dd") + " 0:00:00.000");
            if (dateProduceEnd.EditValue != null)
                _queryCondition.ProduceDateEnd = DateTime.Parse(dateProduceEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59.999");

            // Use times keep the time of day as entered, because these editors allow time editing.
            if (dateUseBegin.EditValue != null)
                _queryCondition.UseTimeBegin = dateUseBegin.DateTime;
            if (dateUseEnd.EditValue != null)
                _queryCondition.UseTimeEnd = dateUseEnd.DateTime;

            // Empty boxes leave the bound unset; non-empty text is parsed with the current
            // culture.
            if (!string.IsNullOrEmpty(textUseCountBegin.Text))
                _queryCondition.UseCountBegin = decimal.Parse(textUseCountBegin.Text);
            if (!string.IsNullOrEmpty(textUseCountEnd.Text))
                _queryCondition.UseCountEnd = decimal.Parse(textUseCountEnd.Text);
            if (!string.IsNullOrEmpty(textRemainCountBegin.Text))
                _queryCondition.RemainCountBegin = decimal.Parse(textRemainCountBegin.Text);
            if (!string.IsNullOrEmpty(textRemainCountEnd.Text))
                _queryCondition.RemainCountEnd = decimal.Parse(textRemainCountEnd.Text);

            // CountUnit receives the unit names shown in the box, not the selected IDs.
            if (!string.IsNullOrEmpty(textCountUnit.Text))
                _queryCondition.CountUnit = textCountUnit.Text;

            if (!string.IsNullOrEmpty(textUnitPriceBegin.Text))
                _queryCondition.UnitPriceBegin = decimal.Parse(textUnitPriceBegin.Text);
            if (!string.IsNullOrEmpty(textUnitPriceEnd.Text))
                _queryCondition.UnitPriceEnd = decimal.Parse(textUnitPriceEnd.Text);

            if (!string.IsNullOrEmpty(textUseTo.Text.Trim()))
                _queryCondition.UseTo = textUseTo.Text.Trim();

            if (!string.IsNullOrEmpty(textRemark.Text.Trim()))
                _queryCondition.Remark = textRemark.Text.Trim();

            if (comboIsAddit.Text == "是")
                _queryCondition.IsAddit = "1";
            else if (comboIsAddit.Text == "否")
                _queryCondition.IsAddit = "0";

            // Setting DialogResult closes the modal form and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}

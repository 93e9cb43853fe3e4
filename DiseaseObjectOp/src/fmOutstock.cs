/*
 * Records a stock-out. The user picks articles by type, name and stock batch, adds each with an
 * amount to one list, and picks the pigs or pens they are used on (or marks the issue as non-cost)
 * in a second list; saving sends both in one service call. Choices cascade: a type loads matching
 * names, a name loads its batches with stock left, and a batch loads its remaining amount, unit
 * and supplier. Each step uses its own SharedLibrary.Async helper, whose running handler calls the
 * service and whose afterRunning handler refills the next control. Every added article and target
 * is held twice, as a service object in a list sent on save and as a row in a DataTable bound to a
 * grid, and the add and delete handlers keep the two in step. Typing in the pig box or the
 * article-name box starts a delayed background search, which restarts on each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using SArticle = Article.SArticle;

namespace DiseaseObjectOp
{
    public partial class fmOutstock : DevExpress.XtraEditors.XtraForm
    {
        private int articleID = 0;//用于查询库存批次
        private int articleTypeID = 0;//用于查询物品名称
        /// <summary>
        /// Error text from the last save or batch lookup; empty means that call succeeded. The
        /// after-handlers of both calls read this one field.
        /// </summary>
        private string _AsyncErrMsg = "";
        /// <summary>
        /// Articles to issue, one entry per stock batch with its amount. This list is what save
        /// sends, while _tableOutArticle holds the matching display rows, and the add and delete
        /// handlers change both together.
        /// </summary>
        private IList<SArticle.ArticleStockOut_Article> _listStockOutArticle = new List<SArticle.ArticleStockOut_Article>();
        private System.Data.DataTable _tableOutArticle = null;
        /// <summary>
        /// Use targets sent on save, paired with the rows of _tableOutUse in the same way. After
        /// the first add, all entries share one use type, because the type selector stays locked
        /// until the list empties again.
        /// </summary>
        private IList<SArticle.ArticleStockOut_Use> _listStockOutUse = new List<SArticle.ArticleStockOut_Use>();
        private System.Data.DataTable _tableOutUse = null;
        /// <summary>
        /// One Async helper per kind of request, so each has its own running and afterRunning pair,
        /// wired in init.
        /// </summary>
        private SharedLibrary.Async _Async;
        private SharedLibrary.Async _AsyncArticleType;
        private SharedLibrary.Async _AsyncArticle;
        private SharedLibrary.Async _AsyncStockArticle;
        private SharedLibrary.Async _AsyncStockArticleInfo;
        /// <summary>
        /// The batch chosen in comboBatch; null means no batch is usable, and Add then refuses.
        /// While a lookup runs, it holds only the batch ID.
        /// </summary>
        private SArticle.V_ArticleStock _V_stockArticle = new SArticle.V_ArticleStock();
        /// <summary>
        /// Last result of each lookup. A failed call leaves the previous list in place, so the
        /// combo is refilled from the old data.
        /// </summary>
        private List<SArticle.CmbClass> CmbClass_ArticleType = new List<SArticle.CmbClass>();
        private List<SArticle.CmbClass> CmbClass_Article = new List<SArticle.CmbClass>();
        private List<SArticle.CmbClass> CmbClass_StockArticle = new List<SArticle.CmbClass>();
        private List<SArticle.CmbClass> CmbClass_UseType = new List<SArticle.CmbClass>();
        private List<int> artType;//传进来的物品类型链表
        /// <summary>
        /// Search parameters, written by the background search thread before it calls the service.
        /// </summary>
        private string useType = "";
        private string filed = "";
        private string key = "";
        /// <summary>
        /// Lets the search thread hand SetTxt to the form's thread through BeginInvoke.
        /// </summary>
        public delegate void MyInvoke(string str);

        /// <summary>
        /// Waiting delayed-search threads for the pig box and the article-name box. A new change
        /// aborts the old thread, so only the latest text is searched.
        /// </summary>
        private Thread t_Running;
        private Thread t_Running2;
        /// <summary>
        /// artType limits which article types are offered. artUse, when given, preloads use
        /// targets; it must have the columns UseID, UseType, UseTypeName and UseName, with UseID
        /// parsing as an int.
        /// </summary>
        public fmOutstock(int use_2_ID,List<int> _artType,System.Data.DataTable artUse)
        {
            InitializeComponent();
            artType = _artType;
            dateEditUseTime.DateTime = DateTime.Now;

            _Async = new SharedLibrary.Async(this);
            _AsyncArticleType = new SharedLibrary.Async(this);
            _AsyncArticle = new SharedLibrary.Async(this);
            _AsyncStockArticle = new SharedLibrary.Async(this);
            _AsyncStockArticleInfo = new SharedLibrary.Async(this);

            // init starts the article-type load. That load's after-handler reads _listStockOutUse
            // to choose the initial use type, and the tables and preloaded targets are set up
            // below this call.
            init();
            _tableOutArticle = FormatArticleTable();
            _tableOutUse = FormatUseTable();
            this.gridControlArticle.DataSource = _tableOutArticle;
            this.gridControlPig.DataSource = _tableOutUse;

            // Each preloaded target goes into both the list and the grid table, and the type
            // selector is locked so that later targets match them.
            if (artUse != null)
            {
                foreach (DataRow row in artUse.Rows)
                {
                    SArticle.ArticleStockOut_Use useStock = new SArticle.ArticleStockOut_Use();
                    useStock.UseType = row["UseType"].ToString();
                    useStock.UseID = int.Parse(row["UseID"].ToString());
                    _listStockOutUse.Add(useStock);

                    DataRow useRow = _tableOutUse.NewRow();
                    useRow["UseID"] = row["UseID"];
                    useRow["UseType"] = row["UseType"];
                    useRow["UseTypeName"] = row["UseTypeName"];
                    useRow["UseName"] = row["UseName"];
                    _tableOutUse.Rows.Add(useRow);
                    radioGroupUseType.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Wires each Async helper to its handlers, then starts the first request of the cascade;
        /// the selection handlers start every later load.
        /// </summary>
        private void init()
        {
            _Async.running += _Async_running_Save;
            _Async.afterRunning += _Async_afterRunning_Save;

            _AsyncStockArticle.running += _Async_running_StockArticle;
            _AsyncStockArticle.afterRunning += _Async_afterRunning_StockArticle;

            _AsyncArticleType.running += _Async_running_ArticleType;
            _AsyncArticleType.afterRunning += _Async_afterRunning_ArticleType;

            _AsyncArticle.running += _Async_running_Article;
            _AsyncArticle.afterRunning += _Async_afterRunning_Article;

            _AsyncStockArticleInfo.running += _Async_running_StockArticleInfo;
            _AsyncStockArticleInfo.afterRunning += _Async_afterRunning_StockArticleInfo;

            _AsyncArticleType.run();
        }

        /// <summary>
        /// Only a real selection loads names. The name search sends this type ID together with
        /// whatever text is in the name box.
        /// </summary>
        private void comboArticleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboArticleType.SelectedIndex > -1)
            {
                articleTypeID = ((SharedLibrary.CmbInfo)comboArticleType.SelectedItem)._key;
                _AsyncArticle.run();
            }
        }

        /// <summary>
        /// A picked name loads the batches of that article that still have stock.
        /// </summary>
        private void comboArticleName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboArticleName.SelectedIndex > -1)
            {
                articleID = ((SharedLibrary.CmbInfo)comboArticleName.SelectedItem)._key;
                _AsyncStockArticle.run();
            }
        }

        private void comboBatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBatch.SelectedIndex > -1)
            {
                // A fresh object carrying only the batch ID serves as the request; the lookup
                // replaces it with the full record.
                _V_stockArticle = new SArticle.V_ArticleStock();
                _V_stockArticle.ID = ((SharedLibrary.CmbInfo)comboBatch.SelectedItem)._key;
                _AsyncStockArticleInfo.run();
            }
            else
            {
                // With no batch selected, Add must refuse, and the detail labels must not keep
                // showing the previous batch.
                _V_stockArticle = null;
                labelRemainNumber.Text = "";
                this.labelSupplyName.Text = "";
                this.labelOutUnit.Text = "";
            }
        }

        /// <summary>
        /// Sends the articles and targets in one call, with the use time, the trimmed remark and
        /// the current user's department, ID and name. Any exception becomes the error text for the
        /// after-handler.
        /// </summary>
        private void _Async_running_Save()
        {
            try
            {
                _ArticleClient.StockOutList(_listStockOutArticle.ToArray(), _listStockOutUse.ToArray(), dateEditUseTime.DateTime, textEditRemark.Text.Trim(), SharedLibrary.UserAuth.deptID.Value, SharedLibrary.UserAuth.userID.Value, SharedLibrary.UserAuth.userName);
                _AsyncErrMsg = "";
            }
            catch (Exception ex)
            {
                _AsyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// On success the dialog closes with OK. On failure it stays open with its lists intact, so
        /// the user can retry.
        /// </summary>
        private void _Async_afterRunning_Save()
        {
            if (!string.IsNullOrEmpty(_AsyncErrMsg))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_AsyncErrMsg);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            // Re-enabled in both cases, ending the lock set in buttonSave_Click.
            this.buttonSave.Enabled = true;
        }

        /// <summary>
        /// Replaces the ID-only request object with the stored batch record.
        /// </summary>
        private void _Async_running_StockArticleInfo()
        {
            try
            {
                _V_stockArticle = _ArticleClient.StockGetV(_V_stockArticle.ID);
                _AsyncErrMsg = "";
            }
            catch (Exception ex)
            {
                // No batch is held after a failed lookup, so Add refuses until one is read.
                _V_stockArticle = null;
                _AsyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// A null batch is the failure signal; the error text set by the running handler is then
        /// shown.
        /// </summary>
        private void _Async_afterRunning_StockArticleInfo()
        {
            if (_V_stockArticle != null)
            {
                this.labelRemainNumber.Text = _V_stockArticle.remain.ToString();
                this.labelOutUnit.Text = _V_stockArticle.articleUnitName;
                this.labelSupplyName.Text = _V_stockArticle.suppName;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_AsyncErrMsg);
            }
        }

        /// <summary>
        /// Loads the article types of the user's department.
        /// </summary>
        private void _Async_running_ArticleType()
        {
            try
            {
                CmbClass_ArticleType = _ArticleClient.TypeGetCmb(SharedLibrary.UserAuth.deptID.Value).ToList();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void _Async_afterRunning_ArticleType()
        {
            this.comboArticleType.Properties.Items.Clear();
            if (CmbClass_ArticleType != null)
            {
                foreach (var n in CmbClass_ArticleType)
                {
                    // Only types in the list passed to the constructor are offered. For example,
                    // artType {3, 5} against loaded types 1, 3 and 7 leaves only type 3.
                    if (artType.IndexOf(n.ID)>-1)
                    this.comboArticleType.Properties.Items.Add(new SharedLibrary.CmbInfo( n.ID, n.name));
                }
            }
            // Selecting the first type fires comboArticleType_SelectedIndexChanged, which starts
            // the name load. With no types, no name load starts.
            if (this.comboArticleType.Properties.Items.Count>0)
            {
                comboArticleType.SelectedIndex=0;
            }else
            {
                comboArticleType.SelectedIndex=-1;
            }
            // Setting the index fires radioGroupUseType_SelectedIndexChanged, which starts the first
            // search: of pens when the preloaded targets are pens, else of pigs.
            radioGroupUseType.SelectedIndex = _listStockOutUse.Count > 0 && _listStockOutUse[0].UseType == "PigSty" ? 1 : 0;
        }

        private void _Async_running_Article()
        {
            try
            {
                // The typed text in the name box narrows the search, so names are filtered by both
                // type and text.
                CmbClass_Article = _ArticleClient.AttrGetCmbByName(SharedLibrary.UserAuth.deptID.Value, articleTypeID.ToString(), comboArticleName.Text.Trim()).ToList();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void _Async_afterRunning_Article()
        {
            // The list is replaced, not merged.
            this.comboArticleName.Properties.Items.Clear();
            if (CmbClass_Article != null)
            {
                foreach (var n in CmbClass_Article)
                {
                    this.comboArticleName.Properties.Items.Add(new SharedLibrary.CmbInfo(n.ID, n.name));
                }
            }
            // A single match is picked automatically, which fires
            // comboArticleName_SelectedIndexChanged and loads its batches; with several matches
            // the user must choose.
            if (this.comboArticleName.Properties.Items.Count == 1)
            {
                comboArticleName.SelectedIndex = 0;
            }
        }

        private void _Async_running_StockArticle()
        {
            try
            {
                // articleID is the one set by the last name selection.
                CmbClass_StockArticle = _ArticleClient.StockGetCmbRemain(SharedLibrary.UserAuth.deptID.Value, articleID.ToString()).ToList();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void _Async_afterRunning_StockArticle()
        {
            this.comboBatch.Properties.Items.Clear();
            if (CmbClass_StockArticle != null)
            {
                foreach (var n in CmbClass_StockArticle)
                {
                    this.comboBatch.Properties.Items.Add(new SharedLibrary.CmbInfo(n.ID, n.name));
                }
            }
            // Selecting the first batch starts its detail lookup.
            if (this.comboBatch.Properties.Items.Count > 0)
            {
                comboBatch.SelectedIndex = 0;
            }
            else
            {
                // Setting -1 raises no change event when the index is already -1, so the batch and
                // the labels are cleared here directly.
                comboBatch.SelectedIndex = -1;
                _V_stockArticle = null;
                this.labelRemainNumber.Text = "";
                this.labelOutUnit.Text = "";
                this.labelSupplyName.Text = "";
            }
        }

        /// <summary>
        /// Changing the use type clears the choices in the pig/pen box. For pigs or pens it then
        /// starts a search for the new kind, using the text in the box; a non-cost issue needs no
        /// target, so the box is disabled.
        /// </summary>
        private void radioGroupUseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboPig.Properties.Items.Clear();
            if (radioGroupUseType.SelectedIndex==2)
            {
                comboPig.Enabled=false;
            }else
            {
                comboPig.Enabled=true;
                comboPig.Properties.Items.Clear();
                comboPig_EditValueChanged(null, null);
            }
        }

        /// <summary>
        /// Checks run in this order: a batch must be loaded, the amount must not exceed the
        /// remaining stock, it must be above zero, and the batch must not already be listed.
        /// </summary>
        private void buttonArticleAdd_Click(object sender, EventArgs e)
        {
            if (_V_stockArticle == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请正确选择物品批次");
                return;
            }

            //如果出库数量大于库存数量，弹出信息框，并把出库数自动调整为库存数
            if (_V_stockArticle.remain < spinOutNumber.Value)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("出库数量不能大于库存数量");
                // Example: with 5 remaining and an amount of 8, this shows the message, sets the
                // amount to 5 and adds nothing; a second click then adds 5.
                spinOutNumber.Value = _V_stockArticle.remain.Value;
                return;
            }

            // Checked after the stock limit, so an amount of 0 against 0 remaining passes the
            // first test and stops here.
            if (spinOutNumber.Value <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("出库数量必须大于0");
                spinOutNumber.Focus();
                return;
            }

            // Batches are matched by stock ID, so each batch appears at most once. To change its
            // amount, the row must be deleted and added again.
            var o = _listStockOutArticle.Where(t => t.ID == _V_stockArticle.ID).ToList();
            if (o != null && o.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("列表中已存在同批次物品，请删除后再重新出库");
                return;
            }

            SArticle.ArticleStockOut_Article article = new SArticle.ArticleStockOut_Article();
            _listStockOutArticle.Add(article);
            article.ID = _V_stockArticle.ID;
            article.Amount = spinOutNumber.Value;

            // The grid row keeps the batch's display fields; only the list entry, which holds the
            // ID and amount, goes to the service.
            DataRow row = _tableOutArticle.NewRow();
            _tableOutArticle.Rows.Add(row);
            row["StockID"] = _V_stockArticle.ID;
            row["ArticleID"] = _V_stockArticle.articleID;
            row["ArticleType"] = _V_stockArticle.articleTypeName;
            row["ArticleName"] = _V_stockArticle.articleName;
            row["BatchCode"] = _V_stockArticle.batchName;
            row["RemainNumber"] = _V_stockArticle.remain.Value;
            row["Supply"] = _V_stockArticle.suppName;
            row["ProduceDate"] = _V_stockArticle.productDate;
            row["OutNumber"] = spinOutNumber.Value;
            row["OutUnit"] = _V_stockArticle.articleUnitName;
        }

        /// <summary>
        /// Removes the selected grid rows and, for each one, the first list entry with the same
        /// stock ID.
        /// </summary>
        private void buttonArticleDel_Click(object sender, EventArgs e)
        {
            int[] rows = gridViewArticle.GetSelectedRows();
            if (rows != null && rows.Length > 0)
            {
                // Rows are resolved from their handles before any removal, since deleting a row
                // shifts the handles of the rows after it.
                foreach (DataRow row in rows.Select(gridViewArticle.GetDataRow).ToList())
                {
                    int stockID = int.Parse(row["StockID"].ToString());
                    var o = _listStockOutArticle.Where(t => t.ID == stockID).ToList();
                    if (o != null && o.Count > 0)
                    {
                        _listStockOutArticle.Remove(o[0]);
                    }
                    _tableOutArticle.Rows.Remove(row);

                }
            }
        }

        /// <summary>
        /// For a pig or a pen a target must be chosen; a non-cost issue needs none.
        /// </summary>
        private void buttonPigAdd_Click(object sender, EventArgs e)
        {
            if(radioGroupUseType.SelectedIndex != 2)
            {
                if (comboPig.SelectedIndex <= -1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择" + this.radioGroupUseType.Properties.Items[this.radioGroupUseType.SelectedIndex].Description + "信息");
                    return;
                }
            }

            int t_UseID = 0;
            string t_UseType = string.Empty;
            string unit = string.Empty;
            string name = string.Empty;

            // Each target is stored as an ID and a type code: Breeder for a pig, PigSty for a pen.
            // The display unit and name go only to the grid.
            switch (radioGroupUseType.SelectedIndex)
            {
                case 0:
                        t_UseID = ((SharedLibrary.CmbInfo)this.comboPig.SelectedItem)._key;
                        t_UseType = "Breeder";
                        unit = "猪只";
                        name = ((SharedLibrary.CmbInfo)this.comboPig.SelectedItem)._text;

                    break;
                case 1:
                        t_UseID = ((SharedLibrary.CmbInfo)this.comboPig.SelectedItem)._key;
                        t_UseType = "PigSty";
                        unit = "猪舍";
                        name = ((SharedLibrary.CmbInfo)this.comboPig.SelectedItem)._text;
                    break;
                // A non-cost issue replaces all targets with a single entry of ID 0 and an empty
                // type, and blocks further adds until that entry is deleted.
                case 2:
                    t_UseID = 0;
                    t_UseType = string.Empty;
                    unit = "非成本出库";
                    name = string.Empty;
                    //非成本出库时，将明细数量减到0
                    _listStockOutUse.Clear();
                    _tableOutUse.Clear();
                    this.buttonPigAdd.Enabled = false;
                    break;
                default:
                    DevExpress.XtraEditors.XtraMessageBox.Show("无法识别的使用类型");
                    break;
            }
            // The same ID with the same type is refused. After the clear above, a non-cost entry
            // never matches.
            var o = _listStockOutUse.Where(t => t.UseID == t_UseID && t.UseType == t_UseType).ToList();
            if (o != null && o.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("选择对象已存在列表中");
                return;
            }

            SArticle.ArticleStockOut_Use useStock = new SArticle.ArticleStockOut_Use();
            _listStockOutUse.Add(useStock);

            DataRow useRow = _tableOutUse.NewRow();
            _tableOutUse.Rows.Add(useRow);
            useStock.UseType = t_UseType;
            useStock.UseID = t_UseID;
            useRow["UseID"] = t_UseID;
            useRow["UseType"] = t_UseType;
            useRow["UseTypeName"] = unit;
            useRow["UseName"] = name;

            // Locks the use type so that every listed target shares it; deleting the last target
            // unlocks it.
            this.radioGroupUseType.Enabled = false;
        }

        /// <summary>
        /// Removes each selected target from both the list and the table, matched on UseID and
        /// UseType.
        /// </summary>
        private void buttonPigDel_Click(object sender, EventArgs e)
        {
            int[] rows = gridViewPig.GetSelectedRows();
            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows.Select(gridViewPig.GetDataRow).ToList())
                {
                    int t_UseID = int.Parse(row["UseID"].ToString());
                    string t_UseType = row["UseType"].ToString();
                    var o = _listStockOutUse.Where(t => t.UseID == t_UseID && t.UseType == t_UseType).ToList();
                    if (o != null && o.Count > 0)
                    {
                        _listStockOutUse.Remove(o[0]);
                    }

                    // The table columns hold strings, so UseID is compared as quoted text. For
                    // example, ID 12 of type Breeder gives the filter UseID = '12' AND UseType =
                    // 'Breeder'.
                    DataRow[] rows1 = _tableOutUse.Select("UseID = '" + t_UseID.ToString() + "' AND UseType = '" + t_UseType + "'");
                    if (rows1 != null && rows1.Length > 0)
                    {
                        _tableOutUse.Rows.Remove(rows1[0]);
                    }
                    
                    // Once the last target is gone, the use type can change again, and Add works
                    // again after having been blocked by a non-cost entry.
                    if (_listStockOutUse.Count == 0)
                    {
                        this.radioGroupUseType.Enabled = true;
                        this.buttonPigAdd.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Saving needs at least one article and one target.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (_listStockOutArticle != null && _listStockOutArticle.Count > 0)
            {
                if (_listStockOutUse != null && _listStockOutUse.Count > 0)
                {
                    // Disabled so that a second click cannot send the same issue twice while the
                    // call runs; the save after-handler enables it again.
                    this.buttonSave.Enabled = false;
                    _Async.run();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有任何使用对象");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("没有任何出库物品");
        }

        /// <summary>
        /// For a modal dialog, setting DialogResult closes it; nothing is saved.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Column names match the FieldName of the article grid's columns. The columns are created
        /// without a type, so they hold strings.
        /// </summary>
        private DataTable FormatArticleTable()
        {
            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[] { 
                new DataColumn("StockID"),
                new DataColumn("ArticleID"),
                new DataColumn("ArticleType"),
                new DataColumn("ArticleName"),
                new DataColumn("ArticleModel"),
                new DataColumn("BatchCode"),
                new DataColumn("RemainNumber"),
                new DataColumn("Supply"),
                new DataColumn("ProduceDate"),
                new DataColumn("OutNumber"),
                new DataColumn("OutUnit") });
            return table;
        }

        /// <summary>
        /// Column names match the target grid's FieldName values and the columns read in
        /// buttonPigDel_Click.
        /// </summary>
        private DataTable FormatUseTable()
        {
            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[] { 
                new DataColumn("UseID"),
                new DataColumn("UseType"),
                new DataColumn("UseTypeName"),
                new DataColumn("UseName")});
            return table;

        }

        /// <summary>
        /// Each change aborts the waiting search thread and starts a new one, so the service is
        /// called only once typing pauses for 800 ms. For example, typing 1, 2 and 3 within that
        /// time searches only for 123.
        /// </summary>
        private void comboPig_EditValueChanged(object sender, EventArgs e)
        {
            if (t_Running != null)
            {
                t_Running.Abort();
            }

            t_Running = new Thread(new ThreadStart(tmr_Elapsed));
            t_Running.Start();

        }

        /// <summary>
        /// Runs on a worker thread, so control state is read through Invoke and the results go back
        /// through BeginInvoke.
        /// </summary>
        private void tmr_Elapsed()
        {
            Thread.Sleep(800);
            
            // The use type and the typed text are read on the form's thread, and a failed search
            // is shown there. The form may have closed meanwhile (its handle gone): then nothing is
            // shown.
            try
            {
            // Use-type index 0 searches pigs by ear number; any other index searches pens by pen
            // number.
            if ((int)Invoke(new Func<int>(() => this.radioGroupUseType.SelectedIndex)) == 0)
            {
                useType = "Breeder";
                filed = "EarNumber";
            }
            else
            {
                useType = "PigSty";
                filed = "PigstyNumber";
            }
            key = (string)Invoke(new Func<string>(() => comboPig.Text.Trim()));
            // The service call runs on this thread and fills CmbClass_UseType, which SetTxt reads.
            CmbClass_UseType = _ArticleClient.UseGetCmb(SharedLibrary.UserAuth.deptID.Value, useType, filed, key).ToList();

            MyInvoke d = new MyInvoke(SetTxt);
            // SetTxt does not read the string argument.
            this.BeginInvoke(d, "abc");
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(() => DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message)));
            }
        }
        /// <summary>
        /// Replaces the target choices with the last search results, and picks the only one when
        /// there is exactly one.
        /// </summary>
        private void SetTxt(string s)
        {
            // A null result leaves the previous choices in place.
            if (CmbClass_UseType != null)
            {
                this.comboPig.Properties.Items.Clear();
                foreach (var n in CmbClass_UseType)
                {
                    this.comboPig.Properties.Items.Add(new SharedLibrary.CmbInfo (n.ID, n.name));
                }

                if (this.comboPig.Properties.Items.Count == 1)
                {
                    comboPig.SelectedIndex = 0;
                }
            }

        }

        /// <summary>
        /// Searches only while the text is typed rather than picked. Picking an item gives an index
        /// of 0 or more and loads that article's batches instead.
        /// </summary>
        private void comboArticleName_EditValueChanged(object sender, EventArgs e)
        {
            if (comboArticleName.SelectedIndex == -1)
            {
                try
                {
                    if (t_Running2 != null)
                    {
                        t_Running2.Abort();
                    }

                    t_Running2 = new Thread(new ThreadStart(tmr_Elapsed2));
                    t_Running2.Start();

                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The same delayed search as tmr_Elapsed, with a 1000 ms wait, for the article-name box.
        /// It uses the type ID set when the type was chosen.
        /// </summary>
        private void tmr_Elapsed2()
        {
            Thread.Sleep(1000);

            // The typed text is read and the list filled on the form's thread; a failed search is
            // shown there too.
            try
            {
                string name = (string)Invoke(new Func<string>(() => comboArticleName.Text.Trim()));
                CmbClass_Article = _ArticleClient.AttrGetCmbByName(SharedLibrary.UserAuth.deptID.Value, articleTypeID.ToString(), name).ToList();
                // Refills the name list on the form's thread with the same after-handler as the
                // Async name load, so a single match is selected and its batches load.
                BeginInvoke(new MethodInvoker(_Async_afterRunning_Article));
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(() => DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message)));
            }
        }
    }
}

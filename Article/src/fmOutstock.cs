/*
 * Records a stock-out. The user picks an article type, an article and a stock batch, adds amounts
 * to an article list, adds the pigs, pig houses or a single non-cost entry the stock goes to, and
 * saves both lists in one service call. The selections cascade: choosing a type loads its
 * articles, choosing an article loads its batches, and choosing a batch loads the remaining stock,
 * supplier and unit into _V_stockArticle, which Add reads. Each service lookup is split into a
 * running handler that calls the service and stores the result in a field, and an afterRunning
 * handler that applies that field to the controls. Every added entry is kept twice, as a service
 * object in a list and as a row in the grid's DataTable, and add and delete keep both in step.
 * Typed article names and pig search text start delayed searches on their own threads.
 */
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Article.SArticle;

namespace Article
{
    /// <summary>
    /// 物品出库登记
    /// </summary>
    public partial class fmOutstock : XtraForm
    {
        /// <summary>
        /// 创建物品服务代理
        /// </summary>
        SArticleClient _ArticleClient = new SArticleClient();

        #region 变量定义

        /// <summary>
        /// 当前物品类型 ID
        /// </summary>
        int articleID = 0;
        /// <summary>
        /// 当前使用类型ID
        /// </summary>
        int articleTypeID = 0;

        /// <summary>
        /// 异步方法错误信息
        /// </summary>
        private string _AsyncErrMsg = "";
        /// <summary>
        /// Set only after a successful save and never cleared, so closing the form later still
        /// reports OK even if new entries were left unsaved.
        /// </summary>
        private bool _saved;

        /// <summary>
        /// 定义异步动作
        /// </summary>
        SharedLibrary.Async _Async;
        /// <summary>
        /// 定义获取物品类型异步动作
        /// </summary>
        SharedLibrary.Async _AsyncArticleType;
        /// <summary>
        /// 定义获取物品动作
        /// </summary>
        SharedLibrary.Async _AsyncArticle;
        /// <summary>
        /// 定义获取物品库存动作
        /// </summary>
        SharedLibrary.Async _AsyncStockArticle;
        /// <summary>
        /// 定义获取物品库存详细动作
        /// </summary>
        SharedLibrary.Async _AsyncStockArticleInfo;

        /// <summary>
        /// 物品出库表
        /// </summary>
        IList<ArticleStockOut_Article> _listStockOutArticle = new List<ArticleStockOut_Article>();
        /// <summary>
        /// 物品出库物品列表
        /// </summary>
        DataTable _tableOutArticle = null;

        /// <summary>
        /// 物品出库使用列表
        /// </summary>
        IList<ArticleStockOut_Use> _listStockOutUse = new List<ArticleStockOut_Use>();
        /// <summary>
        /// 物品出库使用猪只
        /// </summary>
        DataTable _tableOutUse = null;

        /// <summary>
        /// 当前物品库存详细
        /// </summary>
        V_ArticleStock _V_stockArticle = new V_ArticleStock();

        /// <summary>
        /// 物品类型数据源
        /// </summary>
        List<CmbClass> CmbClass_ArticleType = new List<CmbClass>();
        /// <summary>
        /// 物品数据源
        /// </summary>
        List<CmbClass> CmbClass_Article = new List<CmbClass>();
        /// <summary>
        /// 物品库存数据源
        /// </summary>
        List<CmbClass> CmbClass_StockArticle = new List<CmbClass>();
        /// <summary>
        /// 物品使用类型数据源
        /// </summary>
        List<CmbClass> CmbClass_UseType = new List<CmbClass>();

        /// <summary>
        /// 当前使用类型
        /// </summary>
        string useType = "";
        /// <summary>
        /// 当前过滤类型
        /// </summary>
        string filed = "";
        /// <summary>
        /// 当前过滤条件
        /// </summary>
        string key = "";

        /// <summary>
        /// 开启线程搜索使用猪只ID
        /// </summary>
        Thread t_Running;
        /// <summary>
        /// 开启线程搜索物品ID
        /// </summary>
        Thread t_Running2;
        #endregion

        #region 构造函数 初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public fmOutstock()
        {
            InitializeComponent();
            // The use time defaults to the moment the form opens, and the save sends whatever this
            // box holds at that point.
            dateEditUseTime.DateTime = DateTime.Now;

            // Each lookup has its own Async instance, so each running and afterRunning pair stays
            // separate from the others.
            _Async = new SharedLibrary.Async(this);
            _AsyncArticleType = new SharedLibrary.Async(this);
            _AsyncArticle = new SharedLibrary.Async(this);
            _AsyncStockArticle = new SharedLibrary.Async(this);
            _AsyncStockArticleInfo = new SharedLibrary.Async(this);

            // init starts the article-type load, which leads on to the article, batch and
            // pig-target loads once its result is applied.
            init();
            // The tables' column names match the FieldName values of the designer's grid columns,
            // and that name match is what fills each column.
            _tableOutArticle = FormatArticleTable();
            _tableOutUse = FormatUseTable();

            gridControlArticle.DataSource = _tableOutArticle;
            gridControlPig.DataSource = _tableOutUse;
        }

        /// <summary>
        /// 初始化异步动作
        /// </summary>
        private void init()
        {
            // All handlers are attached before the run call at the end, so the first type load
            // already finds its afterRunning handler.
            _Async.running += new SharedLibrary.Async.Running(_Async_running_Save);
            _Async.afterRunning += new SharedLibrary.Async.AfterRunning(_Async_afterRunning_Save);
            _AsyncStockArticle.running += new SharedLibrary.Async.Running(_Async_running_StockArticle);
            _AsyncStockArticle.afterRunning += new SharedLibrary.Async.AfterRunning(_Async_afterRunning_StockArticle);
            _AsyncArticleType.running += new SharedLibrary.Async.Running(_Async_running_ArticleType);
            _AsyncArticleType.afterRunning += new SharedLibrary.Async.AfterRunning(_Async_afterRunning_ArticleType);
            _AsyncArticle.running += new SharedLibrary.Async.Running(_Async_running_Article);
            _AsyncArticle.afterRunning += new SharedLibrary.Async.AfterRunning(_Async_afterRunning_Article);
            _AsyncStockArticleInfo.running += new SharedLibrary.Async.Running(_Async_running_StockArticleInfo);
            _AsyncStockArticleInfo.afterRunning += new SharedLibrary.Async.AfterRunning(_Async_afterRunning_StockArticleInfo);

            _AsyncArticleType.run();
        }
        #endregion
        #region 物品类型 物品 物品库存 选择

        /// <summary>
        /// 物品类型选择事件
        /// </summary>
        private void comboArticleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboArticleType.SelectedIndex > -1)
            {
                // articleTypeID holds the chosen type's key, and the article load sends it as a
                // string filter.
                articleTypeID = ((SharedLibrary.CmbInfo)(comboArticleType.SelectedItem))._key;
                _AsyncArticle.run();
            }
        }

        /// <summary>
        /// 物品名称选择事件
        /// </summary>
        private void comboArticleName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboArticleName.SelectedIndex > -1)
            {
                // articleID holds the chosen article's key, and the batch load sends it to fetch
                // that article's batches.
                articleID = ((SharedLibrary.CmbInfo)(comboArticleName.SelectedItem))._key;
                _AsyncStockArticle.run();
            }
        }

        /// <summary>
        /// 物品库存批次选择事件
        /// </summary>
        private void comboBatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBatch.SelectedIndex > -1)
            {
                // This fresh record carries only the batch key into the detail lookup, which
                // replaces it with the full record from the service.
                _V_stockArticle = new V_ArticleStock();
                _V_stockArticle.ID = ((SharedLibrary.CmbInfo)(comboBatch.SelectedItem))._key;
                _AsyncStockArticleInfo.run();
            }
            else
            {
                // With no batch chosen, the record and its labels are cleared, so Add refuses and
                // no stale supplier or unit stays on screen.
                _V_stockArticle = null;
                labelRemainNumber.Text = "";
                labelSupplyName.Text = "";
                labelOutUnit.Text = "";
            }
        }
        #endregion
        #region 保存 读取物品库存详细 获取物品类型 获取物品 获取库存

        /// <summary>
        /// 保存物品出库表
        /// </summary>
        private void _Async_running_Save()
        {
            try
            {
                // Both lists are sent together with the use time, the trimmed remark, and the
                // user's department, id and name. The lists are copied to arrays at the moment of
                // the call.
                _ArticleClient.StockOutList(_listStockOutArticle.ToArray(), _listStockOutUse.ToArray(), dateEditUseTime.DateTime, 
                    textEditRemark.Text.Trim(), UserAuth.deptID.Value, UserAuth.userID.Value, UserAuth.userName);
                // An empty message tells the afterRunning handler that the save worked. The
                // batch-detail lookup shares this same field.
                _AsyncErrMsg = "";
            }
            catch (Exception ex)
            {
                _AsyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 完成 物品出库表 保存物品出库表
        /// </summary>
        private void _Async_afterRunning_Save()
        {
            if (!string.IsNullOrEmpty(_AsyncErrMsg))
            {
                XtraMessageBox.Show(_AsyncErrMsg);
            }
            else
            {
                XtraMessageBox.Show("保存成功");
                // Makes OnFormClosing answer OK, so the caller refreshes.
                _saved = true;
                // Both lists and both tables are cleared together, so each grid keeps matching
                // what the next save will send.
                _listStockOutArticle.Clear();
                _listStockOutUse.Clear();

                _tableOutArticle.Clear();
                _tableOutUse.Clear();

                // The use type was locked while targets existed, and Add after a non-cost use. With
                // both lists now empty, both can be used again.
                radioGroupUseType.Enabled = true;
                buttonPigAdd.Enabled = true;
                textEditRemark.Text = string.Empty;
                
            }
            // Save is enabled again on success and on failure alike. buttonSave_Click disabled it
            // so a pending save cannot be sent twice.
            buttonSave.Enabled = true;
        }

        /// <summary>
        /// 读取物品库存详细
        /// </summary>
        private void _Async_running_StockArticleInfo()
        {
            try
            {
                // The service result replaces the key-only record, and Add checks the amount
                // against its remain value.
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
        /// 完成 获取物品库存详细
        /// </summary>
        private void _Async_afterRunning_StockArticleInfo()
        {
            // A null record means the lookup failed, so the shared error message is shown instead
            // of the labels.
            if (_V_stockArticle != null)
            {
                labelRemainNumber.Text = _V_stockArticle.remain.ToString();
                labelOutUnit.Text = _V_stockArticle.articleUnitName;
                labelSupplyName.Text = _V_stockArticle.suppName;
            }
            else
            {
                XtraMessageBox.Show(_AsyncErrMsg);
            }
        }

        /// <summary>
        /// 获取物品类型
        /// </summary>
        private void _Async_running_ArticleType()
        {
            try
            {
                // If the call fails, the list keeps its previous contents (empty on the first
                // load) and only the message is shown.
                CmbClass_ArticleType = _ArticleClient.TypeGetCmb(UserAuth.deptID.Value).ToList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 完成  获取物品类型
        /// </summary>
        private void _Async_afterRunning_ArticleType()
        {
            // The items are rebuilt from scratch. Each CmbInfo pairs a key with its display name,
            // and the selection handlers read the key back.
            comboArticleType.Properties.Items.Clear();
            if (CmbClass_ArticleType != null)
            {
                foreach (var item in CmbClass_ArticleType)
                {
                    comboArticleType.Properties.Items.Add(new CmbInfo(item.ID, item.name));
                }
            }
            // Selecting the first type starts the article load through
            // comboArticleType_SelectedIndexChanged.
            if (comboArticleType.Properties.Items.Count > 0)
                comboArticleType.SelectedIndex = 0;
            else
                comboArticleType.SelectedIndex = -1;

            // Makes pig the starting use type, and through its change handler begins the first pig
            // search.
            radioGroupUseType.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取物品
        /// </summary>
        private void _Async_running_Article()
        {
            try
            {
                // Whatever text the name box holds also filters the list, so after a type change
                // the typed name still narrows the articles.
                CmbClass_Article = _ArticleClient.AttrGetCmbByName(UserAuth.deptID.Value, articleTypeID.ToString(),comboArticleName.Text.Trim()).ToList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 完成  获取物品
        /// </summary>
        private void _Async_afterRunning_Article()
        {
            comboArticleName.Properties.Items.Clear();
            if (CmbClass_Article != null)
            {
                foreach (var item in CmbClass_Article)
                {
                    comboArticleName.Properties.Items.Add(new CmbInfo(item.ID, item.name));
                }
            }
            // Only a single match is selected automatically, which starts the batch load. With
            // several matches the user must pick one.
            if (comboArticleName.Properties.Items.Count == 1)
                comboArticleName.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取物品库存
        /// </summary>
        private void _Async_running_StockArticle()
        {
            try
            {
                // On failure the previous batch list is kept and the message is shown, so the
                // afterRunning handler refills from it.
                CmbClass_StockArticle = _ArticleClient.StockGetCmbRemain(UserAuth.deptID.Value, articleID.ToString()).ToList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 完成  获取物品库存
        /// </summary>
        private void _Async_afterRunning_StockArticle()
        {
            comboBatch.Properties.Items.Clear();
            if (CmbClass_StockArticle != null)
            {
                foreach (var item in CmbClass_StockArticle)
                {
                    comboBatch.Properties.Items.Add(new CmbInfo(item.ID, item.name));
                }
            }
            // Selecting the first batch starts the detail lookup through
            // comboBatch_SelectedIndexChanged.
            if (comboBatch.Properties.Items.Count > 0)
                comboBatch.SelectedIndex = 0;
            else
            {
                // With no batches, the record and labels are cleared, so Add refuses and nothing
                // from the previous article remains.
                comboBatch.SelectedIndex = -1;
                _V_stockArticle = null;
                labelRemainNumber.Text = "";
                labelOutUnit.Text = "";
                labelSupplyName.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// 改变使用类型
        /// </summary>
        private void radioGroupUseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Targets found for the previous use type are dropped, whichever type is chosen now.
            comboPig.Properties.Items.Clear();
            if (radioGroupUseType.SelectedIndex == 2)
            {
                // A non-cost use has no target, so the search box is disabled.
                comboPig.Enabled = false;
            }
            else
            {
                comboPig.Enabled = true;
                comboPig.Properties.Items.Clear();
                // Calling the change handler directly starts a search for the new type, using the
                // text the box already holds.
                comboPig_EditValueChanged(null, null);
            }
        }

        /// <summary>
        /// 把搜索出来的物品 添加到物品信息表
        /// </summary>
        private void buttonArticleAdd_Click(object sender, EventArgs e)
        {
            // Null after a failed lookup, or when no batch is chosen.
            if (_V_stockArticle == null)
            {
                XtraMessageBox.Show("请正确选择物品批次");
                return;
            }
            // Example: with remain 5 and an amount of 8, a message is shown, the amount is set to
            // 5 and nothing is added. A second click then adds 5.
            if (_V_stockArticle.remain < spinOutNumber.Value)
            {
                XtraMessageBox.Show("出库数量不能大于库存数量");
                this.spinOutNumber.Value = _V_stockArticle.remain.Value;
                return;
            }
            // Checked after the stock limit, so a zero or negative amount is stopped here.
            if (spinOutNumber.Value <= 0)
            {
                XtraMessageBox.Show("出库数量必须大于0");
                spinOutNumber.Focus();
                return;
            }

            // One entry per batch, matched on stock ID. To change the amount of a listed batch,
            // delete it first and then add it again.
            var t_out = _listStockOutArticle.Where(o => o.ID == _V_stockArticle.ID).ToList();
            if (t_out != null && t_out.Count > 0)
            {
                XtraMessageBox.Show("列表中已存在同批次物品，请删除后再重新出库");
                return;
            }

            ArticleStockOut_Article t_article = new ArticleStockOut_Article();
            // The object goes into the list before its fields are set. The list holds a reference
            // to it, so it still receives them.
            _listStockOutArticle.Add(t_article);
            t_article.ID = _V_stockArticle.ID;
            t_article.Amount = spinOutNumber.Value;

            // The grid row holds display copies from the looked-up record. Only the list entry's
            // ID and Amount are sent to the service.
            var t_row = _tableOutArticle.NewRow();
            _tableOutArticle.Rows.Add(t_row);
            t_row["StockID"] = _V_stockArticle.ID;
            t_row["ArticleID"] = _V_stockArticle.articleID;
            t_row["ArticleType"] = _V_stockArticle.articleTypeName;
            t_row["ArticleName"] = _V_stockArticle.articleName;
            t_row["ArticleModel"] = _V_stockArticle.articleModel;
            t_row["BatchCode"] = _V_stockArticle.batchName;
            t_row["RemainNumber"] = _V_stockArticle.remain.Value;
            t_row["Supply"] = _V_stockArticle.suppName;
            t_row["ProduceDate"] = _V_stockArticle.productDate;
            t_row["OutNumber"] = spinOutNumber.Value;
            t_row["OutUnit"] = _V_stockArticle.articleUnitName;
        }

        /// <summary>
        /// 删除物品信息表的物品
        /// </summary>
        private void buttonArticleDel_Click(object sender, EventArgs e)
        {
            int[] t_rows = gridViewArticle.GetSelectedRows();
            if (t_rows != null && t_rows.Length > 0)
            {
                // All selected row handles are turned into DataRows before any removal, because
                // removing rows renumbers the grid's row handles.
                foreach (DataRow t_dr in t_rows.Select(gridViewArticle.GetDataRow).ToList())
                {
                    // The column has no type, so the id is stored as text and parsed back to find
                    // the matching list entry.
                    int t_StockID = int.Parse(t_dr["StockID"].ToString());
                    var t_article = _listStockOutArticle.Where(o => o.ID== t_StockID).ToList();
                    if (t_article != null && t_article.Count > 0)
                    {
                        _listStockOutArticle.Remove(t_article[0]);
                    }
                    _tableOutArticle.Rows.Remove(t_dr);
                }
            }
        }

        /// <summary>
        /// 添加猪只/猪舍/非成本出库
        /// </summary>
        private void buttonPigAdd_Click(object sender, EventArgs e)
        {
            // Pig and pig-house targets need a chosen item. The message names the current option
            // from the radio group's caption.
            if (radioGroupUseType.SelectedIndex != 2)
            {
                if (comboPig.SelectedIndex <= -1)
                {
                    XtraMessageBox.Show(string.Format("请选择{0}信息", radioGroupUseType.Properties.Items[radioGroupUseType.SelectedIndex].Description));
                    return;
                }
            }

            int t_UseID = 0;
            string t_UseType = string.Empty;
            string t_UseTypeName = string.Empty;
            string t_UseName = string.Empty;

            switch (radioGroupUseType.SelectedIndex)
            {
                case 0:
                    // The combo key becomes the target id, and its text is shown in the grid.
                    t_UseID = ((SharedLibrary.CmbInfo)(comboPig.SelectedItem))._key;
                    t_UseType = "Breeder";
                    t_UseTypeName = "猪只";
                    t_UseName = ((SharedLibrary.CmbInfo)(comboPig.SelectedItem))._text;
                    break;
                case 1:
                    t_UseID = ((SharedLibrary.CmbInfo)(comboPig.SelectedItem))._key;
                    t_UseType = "PigSty";
                    t_UseTypeName = "猪舍";
                    t_UseName = ((SharedLibrary.CmbInfo)(comboPig.SelectedItem))._text;
                    break;
                case 2:
                    // A non-cost use replaces any targets. Both collections are emptied and Add is
                    // disabled, so it stays the only entry until it is deleted.
                    t_UseID = 0;
                    t_UseType = string.Empty;
                    t_UseTypeName = "非成本出库";
                    t_UseName = string.Empty;
                    _listStockOutUse.Clear();
                    _tableOutUse.Clear();
                    buttonPigAdd.Enabled = false;
                    break;
                default:
                    XtraMessageBox.Show("无法识别的使用类型");
                    break;
            }

            // A target that is already listed with the same id and type is refused.
            var t_use = _listStockOutUse.Where(o => o.UseID == t_UseID && o.UseType == t_UseType).ToList();
            if (t_use != null && t_use.Count > 0)
            {
                XtraMessageBox.Show("选择对象已存在列表中");
                return;
            }

            ArticleStockOut_Use t_StockOutUse = new ArticleStockOut_Use();
            _listStockOutUse.Add(t_StockOutUse);

            var t_row = _tableOutUse.NewRow();
            _tableOutUse.Rows.Add(t_row);
            

            t_StockOutUse.UseType = t_UseType;
            t_StockOutUse.UseID = t_UseID;

            t_row["UseID"] = t_UseID;
            t_row["UseType"] = t_UseType;
            t_row["UseTypeName"] = t_UseTypeName;
            t_row["UseName"] = t_UseName;

            // Locking the use type keeps all targets in the list of one kind. It unlocks when the
            // list empties or after a save.
            radioGroupUseType.Enabled = false;
            comboPig.Text = "";
        }

        /// <summary>
        /// 删除猪只/猪舍/非成本出库
        /// </summary>
        private void buttonPigDel_Click(object sender, EventArgs e)
        {
            int[] t_rows = gridViewPig.GetSelectedRows();
            if (t_rows != null && t_rows.Length > 0)
            {
                foreach (DataRow t_dr in t_rows.Select(gridViewPig.GetDataRow).ToList())
                {
                    // The UseID column is stored as text, so it is parsed back before the list
                    // lookup.
                    int t_UseID = int.Parse(t_dr["UseID"].ToString());
                    string t_UseType = t_dr["UseType"].ToString();

                    var t_use = _listStockOutUse.Where(o => o.UseID == t_UseID && o.UseType == t_UseType).ToList();
                    if (t_use != null && t_use.Count > 0)
                    {
                        _listStockOutUse.Remove(t_use[0]);
                    }

                    // Example filter for pig 12: UseID = '12' AND UseType = 'Breeder'. The first
                    // matching row is removed.
                    var t_row = _tableOutUse.Select("UseID = '" + t_UseID + "' AND UseType = '" + t_UseType + "'");
                    if (t_row != null && t_row.Length > 0)
                    {
                        _tableOutUse.Rows.Remove(t_row[0]);
                    }
                }
                // With no targets left, the use type and Add are unlocked again, which also undoes
                // the lock set by a non-cost entry.
                if (_listStockOutUse.Count == 0)
                {
                    radioGroupUseType.Enabled = true;
                    buttonPigAdd.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 保存进出库
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // A save needs at least one article and at least one target.
            if (_listStockOutArticle != null && _listStockOutArticle.Count > 0)
            {
                if (_listStockOutUse != null && _listStockOutUse.Count > 0)
                {
                    buttonSave.Enabled = false;
                    _Async.run();
                }
                else
                {
                    XtraMessageBox.Show("没有任何使用对象");
                }
            }
            else
            {
                XtraMessageBox.Show("没有任何出库物品");
            }
        }

        /// <summary>
        /// Once something was saved the form answers OK however it is closed, so its caller refreshes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_saved)
                DialogResult = DialogResult.OK;
            base.OnFormClosing(e);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // On a form shown modally, setting DialogResult closes it. OnFormClosing then turns
            // the result into OK if a save succeeded.
            this.DialogResult = DialogResult.Cancel;
        }
        #region 格式化table

        /// <summary>
        /// 格式化物品表table
        /// </summary>
        /// <returns>格式化好的格式</returns>
        private DataTable FormatArticleTable()
        {
            // Columns added by name alone hold strings, so numbers and dates are stored as text.
            DataTable t_table = new DataTable();
            t_table.Columns.Add("StockID");
            t_table.Columns.Add("ArticleID");
            t_table.Columns.Add("ArticleType");
            t_table.Columns.Add("ArticleName");
            t_table.Columns.Add("ArticleModel");
            t_table.Columns.Add("BatchCode");
            t_table.Columns.Add("RemainNumber");
            t_table.Columns.Add("Supply");
            t_table.Columns.Add("ProduceDate");
            t_table.Columns.Add("OutNumber");
            t_table.Columns.Add("OutUnit");
            return t_table;
        }

        /// <summary>
        /// 格式化使用对象tabl
        /// </summary>
        /// <returns>格式化好的格式</returns>
        private DataTable FormatUseTable()
        {
            // UseType holds the code sent to the service (Breeder, PigSty or empty), and
            // UseTypeName holds the caption shown.
            DataTable t_table = new DataTable();
            t_table.Columns.Add("UseID");
            t_table.Columns.Add("UseType");
            t_table.Columns.Add("UseTypeName");
            t_table.Columns.Add("UseName");
            return t_table;
        }
        #endregion
        #region 使用对象 搜索

        /// <summary>
        /// 使用对象 模糊搜索
        /// </summary>
        public delegate void MyInvoke(string str);
        private void comboPig_EditValueChanged(object sender, EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            // Each edit ends the previous search thread and starts a new one that waits 800 ms
            // first, so only the last edit in a quick burst reaches the service.
            if (t_Running != null)
                t_Running.Abort();
            t_Running = new System.Threading.Thread(new System.Threading.ThreadStart(tmr_Elapsed));
            t_Running.Start();
            
        }
        private void tmr_Elapsed()
        {
            Thread.Sleep(800);
            // The use type and the typed text are read on the form's thread, and a failed search
            // is shown there. A form closed during the search has no handle left: nothing is shown.
            try
            {
            // Index 0 searches pigs by ear number. Any other index searches pig houses by their
            // number.
            if ((int)Invoke(new Func<int>(() => radioGroupUseType.SelectedIndex)) == 0)
            {
                useType = "Breeder";
                filed = "EarNumber";
            }
            else
            {
                useType = "PigSty";
                filed = "PigstyNumber";
            }
             // The search text is read on the form's thread and trimmed.
             key = (string)Invoke(new Func<string>(() => comboPig.Text.Trim()));
            // The service call runs on this worker thread, and the result is passed on through the
            // shared field.
            CmbClass_UseType = _ArticleClient.UseGetCmb(UserAuth.deptID.Value, useType, filed, key).ToList();
            MyInvoke mi = new MyInvoke(SetTxt);
            // SetTxt fills the combo from that field on the form's thread.
            this.BeginInvoke(mi, new object[] { "abc" });
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                // A form closed during the search has no handle left, so no message is shown.
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(() => XtraMessageBox.Show(ex.Message)));
            }
            
        }
        private void SetTxt(string s)
        {
            // A failed search leaves the previous results in place.
            if (CmbClass_UseType != null)
            {
                comboPig.Properties.Items.Clear();
                foreach (var item in CmbClass_UseType)
                {
                    comboPig.Properties.Items.Add(new CmbInfo(item.ID, item.name));
                }
                // A single match is selected at once, so Add can use it without another click.
                if (comboPig.Properties.Items.Count == 1)
                    comboPig.SelectedIndex = 0;
            }
        }
        #endregion
        /// <summary>
        /// 物品搜索
        /// </summary>
        private void comboArticleName_EditValueChanged(object sender, EventArgs e)
        {
            // Only free text starts a search. Picking an item from the list sets an index, so no
            // search is started.
            if (comboArticleName.SelectedIndex == -1)
            {
                try
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                    if (t_Running2 != null)
                        t_Running2.Abort();
                    // As with the pig search, each edit replaces the previous search thread.
                    t_Running2 = new Thread(new ThreadStart(tmr_Elapsed2));
                    t_Running2.Start();
                }
                catch (Exception)
                {

                }
            }
        }

        private void tmr_Elapsed2()
        {
            // Waits 1000 ms. A newer edit ends this thread before it reaches the service.
            Thread.Sleep(1000);
            // The typed text is read and the list filled on the form's thread; a failed search is
            // shown there too.
            try
            {
                string name = (string)Invoke(new Func<string>(() => comboArticleName.Text.Trim()));
                // Filters by the current type and the typed name, then reuses the article
                // afterRunning handler to refill the list and auto-select a single match.
                CmbClass_Article = _ArticleClient.AttrGetCmbByName(UserAuth.deptID.Value, articleTypeID.ToString(), name).ToList();
                BeginInvoke(new MethodInvoker(_Async_afterRunning_Article));
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(() => XtraMessageBox.Show(ex.Message)));
            }
        }
    }
}

/*
 * Serves stock management for farms: lookups of units, suppliers, types and articles, stock
 * batches and the issues drawn from them, stocktakings and alerts, all through DataOperation. Each
 * query method makes a fresh SqlParameter list and has a condition builder from the 条件 region
 * append its WHERE text and parameters to it. Only then is the list turned into an array for the
 * count or page call, so a count and its pages share one filter. Stock movements are gathered as
 * StructClass statements from Issue, Remain and AmountUpdate and run by one ExecuteSqlTran call
 * after every check has passed. Every update of a batch's remain adds a signed delta in SQL
 * through Remain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using DataBaseOperation;
using DataBaseOperation.Entities;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// 物资管理: units, types, suppliers, articles, stock in and out, stocktaking and alerts.
    /// Units, types and suppliers of department 0 are shared by every farm. An in-stock batch has
    /// parentID 0; an issue is a child row of its batch, and the batch's remain is what is left.
    /// </summary>
    public class SArticle : ISArticle
    {
        #region 计量单位
        public List<DB_ArticleUnit> UnitQueryByPage(string key, int deptID, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // C# evaluates arguments left to right, so Shared and Like have added their parameters
            // to ps before ps.ToArray() runs at the end of this same call. Building the array
            // earlier would send the query without them.
            return DataOperation.SelectByPage<DB_ArticleUnit>("ArticleUnit", Shared(deptID, ps) + SPigPaling.Like("name", key, ps), "ID", pageSize, index, ps.ToArray());
        }

        public int UnitGetCount(string key, int deptID)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // Uses the same condition as UnitQueryByPage, so the count matches the pages it
            // serves.
            return DataOperation.GetRecordCount("ArticleUnit", Shared(deptID, ps) + SPigPaling.Like("name", key, ps), ps.ToArray());
        }

        public List<CmbClass> UnitGetCmb(int deptID)
        {
            return Cmb("ArticleUnit", deptID);
        }

        public DB_ArticleUnit UnitGet(int ID)
        {
            return DataOperation.Get<DB_ArticleUnit>("ArticleUnit", ID);
        }

        public int UnitInsert(DB_ArticleUnit item)
        {
            return DataOperation.Insert("ArticleUnit", item);
        }

        public void UnitInsertList(List<DB_ArticleUnit> items)
        {
            // Each unit is inserted on its own, outside a transaction, so a failure partway leaves
            // the earlier items written. The returned IDs are discarded.
            items.ForEach(item => DataOperation.Insert("ArticleUnit", item));
        }

        public bool UnitUpdate(DB_ArticleUnit item)
        {
            return DataOperation.Update("ArticleUnit", item);
        }

        public bool UnitDelete(int ID)
        {
            return DataOperation.Delete("ArticleUnit", ID);
        }

        public bool UnitDeleteList(string IDList)
        {
            // Goes through the local DeleteList, which checks the shape of the ID list before any
            // delete.
            return DeleteList("ArticleUnit", IDList);
        }
        #endregion

        #region 供应商
        public List<DB_ArticleSupp> SuppQueryByPage(string key, int deptID, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<DB_ArticleSupp>("ArticleSupp", Shared(deptID, ps) + SPigPaling.Like("name", key, ps), "ID", pageSize, index, ps.ToArray());
        }

        public int SuppGetCount(string key, int deptID)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("ArticleSupp", Shared(deptID, ps) + SPigPaling.Like("name", key, ps), ps.ToArray());
        }

        /// <summary>
        /// 可用的供应商 (state 0 = unavailable)
        /// </summary>
        public List<CmbClass> SuppGetCmb(int deptID)
        {
            // coalesce treats a supplier with no state as available. Suppliers of department 0 are
            // offered to every farm together with the farm's own.
            return DataOperation.Select<CmbClass>("select ID, name from ArticleSupp where deptID in (0, @DeptID) and coalesce(state, 1)<>0 order by ID", new SqlParameter("@DeptID", deptID));
        }

        public DB_ArticleSupp SuppGet(int ID)
        {
            return DataOperation.Get<DB_ArticleSupp>("ArticleSupp", ID);
        }

        public int SuppInsert(DB_ArticleSupp item)
        {
            return DataOperation.Insert("ArticleSupp", item);
        }

        public void SuppInsertList(List<DB_ArticleSupp> items)
        {
            items.ForEach(item => DataOperation.Insert("ArticleSupp", item));
        }

        public bool SuppUpdate(DB_ArticleSupp item)
        {
            return DataOperation.Update("ArticleSupp", item);
        }

        public bool SuppDelete(int ID)
        {
            return DataOperation.Delete("ArticleSupp", ID);
        }

        public bool SuppDeleteList(string IDList)
        {
            return DeleteList("ArticleSupp", IDList);
        }

        /// <summary>
        /// 供应商使用查询: the live stock rows of the farm naming the supplier
        /// </summary>
        public int GetSuppUseIn(int DeptID, string SuppName)
        {
            // Matches by supplier name, not ID, and only inside the given farm. Rows voided by
            // StockDelete carry state -1 and are not counted.
            return DataOperation.GetRecordCount("ArticleStock", "deptID=@DeptID and suppName=@SuppName and state>-1",
                new SqlParameter("@DeptID", DeptID), new SqlParameter("@SuppName", SuppName));
        }
        #endregion

        #region 物资类型
        public List<DB_ArticleType> TypeQueryByPage(string name, string code, int deptID, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<DB_ArticleType>("ArticleType", TypeWhere(name, code, deptID, ps), "ID", pageSize, index, ps.ToArray());
        }

        public int TypeGetCount(string name, string code, int deptID)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("ArticleType", TypeWhere(name, code, deptID, ps), ps.ToArray());
        }

        public List<CmbClass> TypeGetCmb(int deptID)
        {
            return Cmb("ArticleType", deptID);
        }

        public DB_ArticleType TypeGet(int ID)
        {
            return DataOperation.Get<DB_ArticleType>("ArticleType", ID);
        }

        public int TypeInsert(DB_ArticleType item)
        {
            return DataOperation.Insert("ArticleType", item);
        }

        public void TypeInsertList(List<DB_ArticleType> items)
        {
            items.ForEach(item => DataOperation.Insert("ArticleType", item));
        }

        public bool TypeUpdate(DB_ArticleType item)
        {
            return DataOperation.Update("ArticleType", item);
        }

        public bool TypeDelete(int ID)
        {
            return DataOperation.Delete("ArticleType", ID);
        }

        public bool TypeDeleteList(string IDList)
        {
            return DeleteList("ArticleType", IDList);
        }
        #endregion

        #region 物资
        /// <summary>
        /// key: part of the name; type: a type ID list such as "1, 3", empty for all
        /// </summary>
        public List<V_ArticleAttr> AttrQueryByPage(string key, string type, int deptID, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<V_ArticleAttr>("V_ArticleAttr", AttrWhere(deptID, type, key, ps), "ID", pageSize, index, ps.ToArray());
        }

        public int AttrGetCount(string key, string type, int deptID)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("V_ArticleAttr", AttrWhere(deptID, type, key, ps), ps.ToArray());
        }

        public List<CmbClass> AttrGetCmb(int deptID, string inTypeID)
        {
            return AttrGetCmbByName(deptID, inTypeID, null);
        }

        public List<CmbClass> AttrGetCmbByName(int deptID, string inTypeID, string attrName_)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // The farm and type conditions come from AttrWhere but run here against the
            // ArticleAttr table rather than the view, so the filtered columns must exist in both.
            return DataOperation.Select<CmbClass>("select ID, name from ArticleAttr where " + AttrWhere(deptID, inTypeID, attrName_, ps) + " order by ID", ps.ToArray());
        }

        public DB_ArticleAttr AttrGet(int ID)
        {
            return DataOperation.Get<DB_ArticleAttr>("ArticleAttr", ID);
        }

        public V_ArticleAttr AttrGetV(int ID)
        {
            return DataOperation.Get<V_ArticleAttr>("V_ArticleAttr", ID);
        }

        /// <summary>
        /// Writes the ArticleAttr columns; typeName and unitName belong to the view.
        /// </summary>
        public int AttrInsert(V_ArticleAttr item)
        {
            return DataOperation.Insert<DB_ArticleAttr>("ArticleAttr", item);
        }

        public void AttrInsertList(List<V_ArticleAttr> items)
        {
            // Articles go in one by one outside a transaction, so a failure stops the loop with
            // the earlier ones already written.
            items.ForEach(item => AttrInsert(item));
        }

        public bool AttrUpdate(V_ArticleAttr item)
        {
            return DataOperation.Update<DB_ArticleAttr>("ArticleAttr", item);
        }

        public bool AttrDelete(int ID)
        {
            return DataOperation.Delete("ArticleAttr", ID);
        }

        public bool AttrDeleteList(string IDList)
        {
            return DeleteList("ArticleAttr", IDList);
        }
        #endregion

        #region 库存
        /// <summary>
        /// 库存批次个数: live in-stock batches with stock left
        /// </summary>
        public int StockGetRemainCount(int deptID, string inArticleID, string inWarehouseID)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("V_ArticleStock", RemainWhere(deptID, inArticleID, inWarehouseID, ps), ps.ToArray());
        }

        public List<V_ArticleStock> StockQueryRemainByPage(int deptID, string inArticleID, string inWarehouseID, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // Ordered by optTime then ID so the oldest batch comes first, the same order
            // StockGetCmbRemain and TakingFinish use when drawing stock.
            return DataOperation.SelectByPage<V_ArticleStock>("V_ArticleStock", RemainWhere(deptID, inArticleID, inWarehouseID, ps), "optTime, ID", pageSize, index, ps.ToArray());
        }

        public List<R_remain> StockGetRemainReport(string inArticleID, int deptID)
        {
            // Passes no type and no name, so only the farm and the article ID list filter the
            // report.
            return StockGetRemain(null, inArticleID, null, deptID);
        }

        /// <summary>
        /// 物资库存统计: per article of the farm, the remain of its live batches and their value
        /// </summary>
        public List<R_remain> StockGetRemain(string inArticleTypeID, string inArticleID, string ArticleName, int deptID)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // AttrWhere adds @DeptID and the type and name filters for the view. The ID list then
            // narrows the result to the given articles, whose view ID is the article ID joined
            // against s.articleID below.
            string where = AttrWhere(deptID, inArticleTypeID, ArticleName, ps) + SPigPaling.In("ID", inArticleID, ps, SPigPaling.Int);
            // The inner select picks the farm's matching articles, and the left join keeps those
            // with no live batch, with coalesce turning their empty sums into 0. Only batch rows
            // (parentID null or 0) are summed, so issues count only through the remain they
            // lowered. Example: batches with remain 10 at 2.5 and remain 4 at 3 give remain 14 and
            // TotalPrice 37.
            return DataOperation.Select<R_remain>("select a.ID, a.name, a.ArticleModel, a.unitName, coalesce(sum(s.remain), 0) as remain,"
                + " coalesce(sum(s.remain * s.unitPrice), 0) as TotalPrice from (select * from V_ArticleAttr where " + where + ") a"
                + " left join ArticleStock s on s.articleID = a.ID and s.state>-1 and coalesce(s.parentID, 0)=0"
                + " group by a.ID, a.name, a.ArticleModel, a.unitName order by a.ID", ps.ToArray());
        }

        /// <summary>
        /// The article's batches with stock left, oldest first: ID = the batch's stock ID
        /// </summary>
        public List<CmbClass> StockGetCmbRemain(int deptID, string articleID)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // RemainWhere keeps only live batches with remain above 0, so exhausted or voided
            // batches cannot be offered for issue.
            return DataOperation.Select<CmbClass>("select ID, batchName as name from ArticleStock where " + RemainWhere(deptID, articleID, null, ps) + " order by optTime, ID", ps.ToArray());
        }

        /// <summary>
        /// 库存交易日志: inType is a list of createType codes; dates are optional
        /// </summary>
        public int StockGetLogCount(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // Batches and issues both pass this filter. The createType list can pick the kinds
            // this class writes: 0 (non-cost issue), -2 (use), 2 (stocktaking gain) and -4
            // (stocktaking loss).
            return DataOperation.GetRecordCount("V_ArticleStock", LogWhere(deptID, inArticleTypeID, inArticleID, inWarehouseID, inType, sDate, eDate, ps), ps.ToArray());
        }

        public List<V_ArticleStock> StockQueryLogByPage(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // LogOrder puts the newest rows first, with ties broken by the higher ID.
            return DataOperation.SelectByPage<V_ArticleStock>("V_ArticleStock", LogWhere(deptID, inArticleTypeID, inArticleID, inWarehouseID, inType, sDate, eDate, ps), LogOrder, pageSize, index, ps.ToArray());
        }

        /// <summary>
        /// 库存日志明细: in and out rows; empty names mean no filter
        /// </summary>
        public int StockGetLogDetailCount(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // The three names go through SPigPaling.Like against the view's articleName, useName
            // and suppName columns, and the dates go through Dates.
            return DataOperation.GetRecordCount("V_ArticleStock", LogDetailWhere(deptID_, articleName_, useName_, supplyName_, beginTime_, endTime_, ps), ps.ToArray());
        }

        public List<V_ArticleStock> StockQueryLogDetailByPage(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_, int pageSize_, int pageIndex_)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<V_ArticleStock>("V_ArticleStock", LogDetailWhere(deptID_, articleName_, useName_, supplyName_, beginTime_, endTime_, ps), LogOrder, pageSize_, pageIndex_, ps.ToArray());
        }

        /// <summary>
        /// 领用日志: the issues (child rows of a batch)
        /// </summary>
        public int StockGetUseLogCount(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("V_ArticleStock", UseLogWhere(deptID, inArticleID, inWarehouseID, sDate, eDate, ps), ps.ToArray());
        }

        public List<V_ArticleStock> StockQueryUseLogByPage(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<V_ArticleStock>("V_ArticleStock", UseLogWhere(deptID, inArticleID, inWarehouseID, sDate, eDate, ps), LogOrder, pageSize, index, ps.ToArray());
        }

        /// <summary>
        /// PMS2.0领用查询条目数
        /// </summary>
        public int StockGetUseAdvance(QueryArticleStock queryCondition_)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("V_ArticleStock", AdvanceWhere(queryCondition_, ps), ps.ToArray());
        }

        public List<V_ArticleStock> StockQueryUseAdvance(QueryArticleStock queryCondition_, int pageSize_, int index_)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<V_ArticleStock>("V_ArticleStock", AdvanceWhere(queryCondition_, ps), LogOrder, pageSize_, index_, ps.ToArray());
        }

        /// <summary>
        /// 猪群个数: the farm's pig groups alive between sDate and eDate
        /// </summary>
        public int StockCostPiggroupCount(int deptID, string sDate, string eDate)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("V_ArticleCostPiggroup", GroupWhere(deptID, sDate, eDate, ps), ps.ToArray());
        }

        public List<V_ArticleCostPiggroup> StockCostPiggroupByPage(int deptID, string sDate, string eDate, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<V_ArticleCostPiggroup>("V_ArticleCostPiggroup", GroupWhere(deptID, sDate, eDate, ps), "ID desc", pageSize, index, ps.ToArray());
        }

        /// <summary>
        /// 猪群物资消耗明细: what was used in the sties the group passed through, up to its end
        /// </summary>
        public int StockCostPiggroupDetailCount(int deptID, int pigGroupID)
        {
            // GroupEnd fixes the upper time bound as a string. The count call and the page call
            // each compute it, so for a running group each call uses its own current time.
            return new SReport().QueryPigGroupCostArticleCount(pigGroupID, GroupEnd(pigGroupID));
        }

        public List<V_ArticleStock> StockCostPiggroupDetailByPage(int deptID, int pigGroupID, int pageSize, int index)
        {
            return new SReport().QueryPigGroupCostArticleByPage(pigGroupID, GroupEnd(pigGroupID), pageSize, index);
        }

        /// <summary>
        /// 入库: one batch, remain as the caller sets it
        /// </summary>
        public void StockInsert(DB_ArticleStock item)
        {
            // The ID returned by DataOperation.Insert is discarded.
            DataOperation.Insert("ArticleStock", item);
        }

        /// <summary>
        /// 批量物资出库, in one transaction: each batch's amount is shared out evenly over the use
        /// targets (the last takes the rounding rest) as child rows of the batch, createType -2
        /// (使用), or 0 for a target with no UseType (非成本出库); the batch's remain drops by the amount.
        /// </summary>
        public void StockOutList(List<ArticleStockOut_Article> outList, List<ArticleStockOut_Use> useList, DateTime? optTime, string remark, int deptID, int userID, string userName)
        {
            // Both lists are checked before any batch is read. An exception anywhere in this
            // method leaves the database untouched, because statements are only gathered until
            // ExecuteSqlTran at the end.
            if (outList == null || outList.Count == 0)
                throw new Exception("请选择出库物资");
            if (useList == null || useList.Count == 0)
                throw new Exception("请选择使用对象");
            List<StructClass> sqls = new List<StructClass>();
            foreach (ArticleStockOut_Article article in outList)
            {
                // Batch throws unless the ID is a live batch (parentID 0) of this farm, so an
                // issue row or another farm's batch cannot be drawn from.
                DB_ArticleStock batch = Batch(article.ID, deptID);
                // The check uses the remain as read now. A zero or negative amount is refused as
                // well, with the same shortage message.
                if (article.Amount <= 0 || article.Amount > batch.remain)
                    throw new Exception("批次[" + batch.batchName + "]库存不足");
                // Math.Round on a decimal rounds half to even by default. Example: 10 over 3
                // targets gives a share of 3.33. rest falls from 10 to 6.67 to 3.34, and the last
                // target takes 3.34, so the issues add up to exactly 10.
                decimal share = Math.Round(article.Amount / useList.Count, 2), rest = article.Amount;
                for (int i = 0; i < useList.Count; i++)
                {
                    ArticleStockOut_Use use = useList[i];
                    decimal amount = i == useList.Count - 1 ? rest : share;
                    rest -= share;
                    // A missing optTime falls back to the current time, read afresh for each row.
                    sqls.Add(Issue(batch.ID, amount, string.IsNullOrEmpty(use.UseType) ? 0 : -2, use.UseType, use.UseID, optTime ?? DateTime.Now, remark, userName, userID));
                }
                // One Remain delta per out-list entry takes off the whole amount, equal to the sum
                // of that entry's issues.
                sqls.Add(Remain(batch.ID, -article.Amount));
            }
            DataOperation.ExecuteSqlTran(sqls);
        }

        /// <summary>
        /// 批量入库; a row with no state is a live one (state 0)
        /// </summary>
        public void StockInsertList(List<V_ArticleStock> items)
        {
            foreach (V_ArticleStock item in items)
            {
                item.state = item.state ?? 0;
                // Each row is inserted separately with no transaction, so a failure partway leaves
                // the earlier rows written.
                DataOperation.Insert<DB_ArticleStock>("ArticleStock", item);
            }
        }

        /// <summary>
        /// 导入入库: each row's article is found by name (and model, when given) in its farm; with
        /// one not found nothing is written. Returns the number of rows written.
        /// </summary>
        public int StockInsertListEXT(List<V_ArticleStock> items)
        {
            List<string> missing = new List<string>();
            foreach (V_ArticleStock item in items)
            {
                List<SqlParameter> ps = new List<SqlParameter> { new SqlParameter("@DeptID", item.deptID), new SqlParameter("@Name", item.articleName) };
                string sql = "select * from ArticleAttr where deptID=@DeptID and name=@Name";
                // The model joins the match only when given. Without it, an article of that name
                // with any model in the farm can match.
                if (!string.IsNullOrEmpty(item.articleModel))
                {
                    sql += " and ArticleModel=@Model";
                    ps.Add(new SqlParameter("@Model", item.articleModel));
                }
                // Ordering by ID and taking the first makes the lowest-ID article win when names
                // repeat.
                DB_ArticleAttr attr = DataOperation.Select<DB_ArticleAttr>(sql + " order by ID", ps.ToArray()).FirstOrDefault();
                // Missing names are gathered rather than thrown at once, so the message lists
                // every absent article, with its model in parentheses when one was given.
                if (attr == null)
                    missing.Add(item.articleName + (string.IsNullOrEmpty(item.articleModel) ? "" : "(" + item.articleModel + ")"));
                else
                    item.articleID = attr.ID;
            }
            // Nothing is written unless every row resolved. articleID has already been set on the
            // passed items, and the caller sees that change.
            if (missing.Count > 0)
                throw new Exception("物资[" + string.Join(",", missing) + "]不存在");
            StockInsertList(items);
            // Returns the input's row count. An empty list writes nothing and returns 0.
            return items.Count;
        }

        public V_ArticleStock StockGetV(int ID)
        {
            return DataOperation.Get<V_ArticleStock>("V_ArticleStock", ID);
        }

        /// <summary>
        /// Sets a row's amount: a batch's remain follows it, an issue gives to or takes from its batch.
        /// </summary>
        public void StockUpdate(int StockID, decimal Amount)
        {
            DataOperation.ExecuteSqlTran(AmountUpdate(StockID, Amount));
        }

        /// <summary>
        /// 领料单编辑物资: the amount as StockUpdate, the supplier and unit price of the row, and the
        /// model of its article
        /// </summary>
        public void StockUpdateExtend(int StockID_, string model_, string suppName_, decimal unitPrice_, decimal Amount_)
        {
            // AmountUpdate's checks run first. The amount change, the supplier and price update
            // and the optional model change then go to one ExecuteSqlTran call.
            List<StructClass> sqls = AmountUpdate(StockID_, Amount_);
            sqls.Add(new StructClass("update ArticleStock set suppName=@SuppName, unitPrice=@UnitPrice where ID=@ID",
                new[] { new SqlParameter("@SuppName", suppName_), new SqlParameter("@UnitPrice", unitPrice_), new SqlParameter("@ID", StockID_) }));
            // A null model leaves the article untouched. Any other value, even an empty one, is
            // written to the ArticleAttr row and so shows for every stock row of that article.
            if (model_ != null)
                sqls.Add(new StructClass("update ArticleAttr set ArticleModel=@Model where ID=(select articleID from ArticleStock where ID=@ID)",
                    new[] { new SqlParameter("@Model", model_), new SqlParameter("@ID", StockID_) }));
            DataOperation.ExecuteSqlTran(sqls);
        }

        /// <summary>
        /// 作废: an issue gives its amount back to its batch; a batch with live issues stays.
        /// </summary>
        public void StockDelete(int StockID)
        {
            // Row throws for a missing or already voided row, so voiding the same row twice fails.
            DB_ArticleStock row = Row(StockID);
            List<StructClass> sqls = new List<StructClass> { new StructClass("update ArticleStock set state=-1 where ID=@ID", new[] { new SqlParameter("@ID", StockID) }) };
            // An issue (non-zero parentID) returns its amount to its batch through a positive
            // Remain delta, and a null amount returns 0. A batch is voided only when none of its
            // child rows is live.
            if ((row.parentID ?? 0) != 0)
                sqls.Add(Remain(row.parentID.Value, row.amount ?? 0));
            else if (DataOperation.GetRecordCount("ArticleStock", "parentID=@ID and state>-1", new SqlParameter("@ID", StockID)) > 0)
                throw new Exception("该批次已有出库记录，不能作废");
            DataOperation.ExecuteSqlTran(sqls);
        }
        #endregion

        #region 盘点
        /// <summary>
        /// inWarehouseID is not used: a taking covers the whole farm.
        /// </summary>
        public List<DB_ArticleTaking> TakingQueryByPage(string name, string inWarehouseID, string sDate, string eDate, int deptID, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<DB_ArticleTaking>("ArticleTaking", TakingWhere(name, sDate, eDate, deptID, ps), "ID desc", pageSize, index, ps.ToArray());
        }

        public int TakingGetCount(string name, string inWarehouseID, string sDate, string eDate, int deptID)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("ArticleTaking", TakingWhere(name, sDate, eDate, deptID, ps), ps.ToArray());
        }

        /// <summary>
        /// Every article of the farm: the stock when counted, else now (system), now, the count
        /// and, once finished, the final amount
        /// </summary>
        public List<V_ArticleTakingDetail> TakingGetDetail(int stockTakingID, int deptID)
        {
            // Both the taking and the farm must match, so another farm's taking ID yields an empty
            // list.
            return DataOperation.Select<V_ArticleTakingDetail>("select * from V_ArticleTakingDetail where takingID=@TakingID and deptID=@DeptID order by articleID",
                new SqlParameter("@TakingID", stockTakingID), new SqlParameter("@DeptID", deptID));
        }

        /// <summary>
        /// A new taking starts open (state 0), at now unless given; a time is kept to the second,
        /// as the list's date filters show it.
        /// </summary>
        public void TakingInsert(DB_ArticleTaking item)
        {
            item.state = item.state ?? 0;
            DateTime time = item.optTime ?? DateTime.Now;
            // Subtracting Ticks modulo TicksPerSecond drops the fraction without touching the date
            // or the DateTime's Kind. Example: a time 5.678 seconds past the minute keeps 5 whole
            // seconds.
            item.optTime = time.AddTicks(-(time.Ticks % TimeSpan.TicksPerSecond));
            DataOperation.Insert("ArticleTaking", item);
        }

        /// <summary>
        /// Records the counted amount of one article; a second count of it replaces the first.
        /// </summary>
        public void TakingInsertDetail(int takingID, int articleID, int deptID, decimal amount, string createUser, int createUserID)
        {
            SqlParameter[] keys = { new SqlParameter("@TakingID", takingID), new SqlParameter("@ArticleID", articleID) };
            // The earlier row for the same taking and article is deleted first, which is how a
            // recount replaces it. systemAmount is read from V_ArticleStockRemain at this moment,
            // so a recount also refreshes it. If the article has no row there, the insert adds
            // nothing while the delete still clears the old count.
            DataOperation.ExecuteSqlTran(new List<StructClass>
            {
                new StructClass("delete from ArticleTakingDetail where takingID=@TakingID and articleID=@ArticleID", keys),
                new StructClass("insert into ArticleTakingDetail (takingID, articleID, deptID, systemAmount, takingAmount, createUser, createUserID, createTime)"
                    + " select @TakingID, @ArticleID, @DeptID, stockRemain, @Amount, @CreateUser, @CreateUserID, @Now from V_ArticleStockRemain where ID=@ArticleID",
                    new[] { new SqlParameter("@TakingID", takingID), new SqlParameter("@ArticleID", articleID), new SqlParameter("@DeptID", deptID), new SqlParameter("@Amount", amount),
                        new SqlParameter("@CreateUser", createUser), new SqlParameter("@CreateUserID", createUserID), new SqlParameter("@Now", DateTime.Now) })
            });
        }

        /// <summary>
        /// 结束盘点, only while open: the counts become the final amounts and each counted article's difference to
        /// the stock now is posted once, a gain as a 盘盈 batch (createType 2) at the article's
        /// default price, a loss as 淘汰 issues (createType -4) from the oldest batches.
        /// </summary>
        public void TakingFinish(int takingID, int deptID, string createUser, int createUserID)
        {
            // A missing taking and a taking of another farm give the same message.
            DB_ArticleTaking taking = DataOperation.Get<DB_ArticleTaking>("ArticleTaking", takingID);
            if (taking == null || taking.deptID != deptID)
                throw new Exception("盘点不存在");
            if (taking.state != 0)
                throw new Exception("盘点已结束");
            // One timestamp serves the close, the gain batches and the loss issues, so all
            // postings of a taking share it.
            DateTime now = DateTime.Now;
            List<StructClass> sqls = new List<StructClass>
            {
                new StructClass("update ArticleTaking set state=1, endTime=@Now where ID=@ID", new[] { new SqlParameter("@Now", now), new SqlParameter("@ID", takingID) }),
                new StructClass("update ArticleTakingDetail set finishAmount=takingAmount where takingID=@ID", new[] { new SqlParameter("@ID", takingID) })
            };
            // The details are read before the transaction runs. nowAmount is the stock the view
            // reports at this call, and articles never counted have no takingAmount and post
            // nothing.
            foreach (V_ArticleTakingDetail detail in TakingGetDetail(takingID, deptID).Where(d => d.takingAmount.HasValue))
            {
                // Example: counted 12 with 10 in stock gives diff 2, posted as one gain batch of
                // 2. A count equal to the stock gives 0 and posts nothing.
                decimal diff = (detail.takingAmount ?? 0) - (detail.nowAmount ?? 0);
                // The gain batch is built from the ArticleAttr row with parentID 0, warehouse and
                // finance 0, and the taking's name as batch name. Its remain starts equal to the
                // gain, and if the article row is gone nothing is inserted.
                if (diff > 0)
                    sqls.Add(new StructClass("insert into ArticleStock (deptID, parentID, articleID, warehouseID, financeID, batchName, amount, remain, unitPrice, createType, isAddit,"
                        + " optTime, createTime, createUser, createUserID, remark, state, productDate)"
                        + " select @DeptID, 0, ID, 0, 0, @Batch, @Diff, @Diff, coalesce(defPrice, 0), 2, 0, @Now, @Now, @User, @UserID, '盘盈', 0, @Now from ArticleAttr where ID=@ArticleID",
                        new[] { new SqlParameter("@DeptID", deptID), new SqlParameter("@Batch", taking.name), new SqlParameter("@Diff", diff), new SqlParameter("@Now", now),
                            new SqlParameter("@User", createUser), new SqlParameter("@UserID", createUserID), new SqlParameter("@ArticleID", detail.articleID) }));
                if (diff < 0)
                {
                    // A fresh parameter list is made for each article, because RemainWhere adds
                    // its own @DeptID every time.
                    List<SqlParameter> ps = new List<SqlParameter>();
                    foreach (DB_ArticleStock batch in DataOperation.Select<DB_ArticleStock>("select * from ArticleStock where " + RemainWhere(deptID, detail.articleID.ToString(), null, ps) + " order by optTime, ID", ps.ToArray()))
                    {
                        // RemainWhere requires remain>0, so remain is never null here. Example: a
                        // loss of 7 with batches holding 4 and 5, oldest first: the first gives 4
                        // (diff -3), the second gives 3 (diff 0), and the loop stops. If the
                        // batches together hold less, the loop ends when they run out, and the
                        // rest of the loss is not posted.
                        decimal amount = Math.Min(batch.remain.Value, -diff);
                        sqls.Add(Issue(batch.ID, amount, -4, null, 0, now, "盘亏", createUser, createUserID));
                        sqls.Add(Remain(batch.ID, -amount));
                        if ((diff += amount) == 0)
                            break;
                    }
                }
            }
            DataOperation.ExecuteSqlTran(sqls);
        }
        #endregion

        #region 预警
        /// <summary>
        /// type 1: articles whose stock is above their upper bound; otherwise below their lower bound
        /// </summary>
        public int RemindAmountCount(int deptID, int type)
        {
            return DataOperation.GetRecordCount("V_ArticleStockRemain", AmountWhere(type), new SqlParameter("@DeptID", deptID));
        }

        public List<V_ArticleStockRemain> RemindAmountByPage(int deptID, int type, int pageSize, int page)
        {
            return DataOperation.SelectByPage<V_ArticleStockRemain>("V_ArticleStockRemain", AmountWhere(type), "ID", pageSize, page, new SqlParameter("@DeptID", deptID));
        }

        /// <summary>
        /// Batches whose product date plus expiry is no more than the warning days away
        /// </summary>
        public int RemindExpiryCount(int deptID)
        {
            return DataOperation.GetRecordCount("V_ArticleStockExpire", ExpiryWhere, new SqlParameter("@DeptID", deptID));
        }

        public List<V_ArticleStockExpire> RemindExpiryByPage(int deptID, int pageSize, int page)
        {
            // Soonest expiry first: ordered by remainDay, then by ID.
            return DataOperation.SelectByPage<V_ArticleStockExpire>("V_ArticleStockExpire", ExpiryWhere, "remainDay, ID", pageSize, page, new SqlParameter("@DeptID", deptID));
        }
        #endregion

        #region 使用对象与报表
        /// <summary>
        /// 获取使用对象: pigs by ear number or sties by number
        /// </summary>
        public List<CmbClass> UseGetCmb(int deptID, string useType, string filed, string key)
        {
            // Only these two pairs of use type and field are served. Anything else, including a
            // difference in letter case, throws with the pair in the message.
            if (useType == "Breeder" && filed == "EarNumber")
                return new SSystem().GetBreeder(deptID, key);
            if (useType == "PigSty" && filed == "PigstyNumber")
                return new SSystem().GetSty(deptID, key);
            throw new Exception("使用对象[" + useType + "." + filed + "]不存在");
        }

        /// <summary>
        /// The farm's pigs present at UseTime_
        /// </summary>
        public List<CmbClass> BreederCmb(int DeptID_, DateTime UseTime_)
        {
            // A pig counts as present when it came in at or before UseTime_ and left after it, and
            // a null date on either side is open. A pig leaving exactly at UseTime_ is left out.
            return DataOperation.Select<CmbClass>("select ID, EarNumber as name from Breeder where DeptID=@DeptID and (IncomeDate is null or IncomeDate<=@Time)"
                + " and (OutDate is null or OutDate>@Time) order by EarNumber", new SqlParameter("@DeptID", DeptID_), new SqlParameter("@Time", UseTime_));
        }

        public List<CmbClass> PigStyCmb(int DeptID_)
        {
            return DataOperation.Select<CmbClass>("select ID, PigstyNumber as name from PigSty where DeptID=@DeptID order by ID", new SqlParameter("@DeptID", DeptID_));
        }

        /// <summary>
        /// 物资收发存: per article (key: part of the name, type: a type ID list), the stock and its
        /// value before sTime, what came in and went out between sTime and eTime, and at eTime
        /// </summary>
        public List<R_ArticleStockReport> GetArticleStockReportPage(string key, string type, int deptID, DateTime sTime, DateTime eTime, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter> { new SqlParameter("@S", sTime), new SqlParameter("@E", eTime) };
            // Each live stock row becomes a signed move q: a batch (parentID null or 0) adds its
            // amount and an issue subtracts its amount. Amounts, not remains, are summed, so stock
            // is rebuilt from movements.
            string moves = "(select optTime, unitPrice, case when coalesce(parentID, 0)=0 then amount else -amount end as q from ArticleStock where articleID=a.ID and state>-1) s";
            // For each article the lateral subquery sums q before @S for the opening figures.
            // Within @S to @E, both ends included, it splits by sign into in and out. Up to @E it
            // gives the closing figures, and each sum is also weighted by unitPrice. Example: a
            // batch of 100 before sTime, then a batch of 20 and an issue of 30 in range, give
            // begin 100, add 20, del 30 and end 90. A move of 0 lands in neither add nor del.
            string report = "(select a.*, x.* from V_ArticleAttr a cross join lateral (select"
                + " coalesce(sum(case when optTime<@S then q end), 0) as amountBegin, coalesce(sum(case when optTime<@S then q * unitPrice end), 0) as priceBegin,"
                + " coalesce(sum(case when optTime between @S and @E and q>0 then q end), 0) as amountAdd, coalesce(sum(case when optTime between @S and @E and q>0 then q * unitPrice end), 0) as priceAdd,"
                + " coalesce(sum(case when optTime between @S and @E and q<0 then -q end), 0) as amountDel, coalesce(sum(case when optTime between @S and @E and q<0 then -q * unitPrice end), 0) as priceDel,"
                + " coalesce(sum(case when optTime<=@E then q end), 0) as amountEnd, coalesce(sum(case when optTime<=@E then q * unitPrice end), 0) as priceEnd"
                + " from " + moves + ") x where " + AttrWhere(deptID, type, key, ps) + ") r";
            // The whole filtered report is passed as the source with an empty where, so paging
            // only orders the derived rows by article ID.
            return DataOperation.SelectByPage<R_ArticleStockReport>(report, "", "ID", pageSize, index, ps.ToArray());
        }

        /// <summary>
        /// 按种猪统计物资领用: the live rows used on the pig; type: an article type ID list
        /// </summary>
        public List<ArticleUseByBreeder> BreederArticle(int deptID, string earNumber, string type)
        {
            // The ear number is looked up only among this farm's pigs, so the same ear number on
            // another farm does not match. Only ID and deptID are selected.
            List<SqlParameter> ps = new List<SqlParameter> { new SqlParameter("@DeptID", deptID), new SqlParameter("@Ear", earNumber) };
            return DataOperation.Select<ArticleUseByBreeder>("select ID, deptID as DeptID from V_ArticleStock where deptID=@DeptID and useType='Breeder' and state>-1"
                + " and useID in (select ID from Breeder where DeptID=@DeptID and EarNumber=@Ear)" + SPigPaling.In("articleTypeID", type, ps, SPigPaling.Int) + " order by optTime, ID", ps.ToArray());
        }
        #endregion

        #region 条件
        const string LogOrder = "optTime desc, ID desc";
        /// <summary>
        /// A batch with no expiryWarn is compared with 0, so it appears only once its remainDay is
        /// 0 or less.
        /// </summary>
        const string ExpiryWhere = "deptID=@DeptID and remainDay<=coalesce(expiryWarn, 0)";

        static string Shared(int deptID, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", deptID));
            return "deptID in (0, @DeptID)";
        }

        static List<CmbClass> Cmb(string table, int deptID)
        {
            // The table name is concatenated into the text, and both callers pass fixed table
            // names, while the department stays a parameter.
            return DataOperation.Select<CmbClass>("select ID, name from " + table + " where deptID in (0, @DeptID) order by ID", new SqlParameter("@DeptID", deptID));
        }

        static bool DeleteList(string table, string IDList)
        {
            // The list must be digits separated by commas, with spaces allowed, so "1, 3,12"
            // passes. Null, an empty string or "1;2" return false, and the && stops before
            // DataOperation.DeleteList is reached.
            return IDList != null && Regex.IsMatch(IDList, @"^\s*\d+(\s*,\s*\d+)*\s*$") && DataOperation.DeleteList(table, IDList);
        }

        static string TypeWhere(string name, string code, int deptID, List<SqlParameter> ps)
        {
            return Shared(deptID, ps) + SPigPaling.Like("name", name, ps) + SPigPaling.Like("code", code, ps);
        }

        static string AttrWhere(int deptID, string inTypeID, string name, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", deptID));
            // Unlike Shared, the farm must match exactly, so articles of department 0 are not
            // included.
            return "deptID=@DeptID" + SPigPaling.In("typeID", inTypeID, ps, SPigPaling.Int) + SPigPaling.Like("name", name, ps);
        }

        static string RemainWhere(int deptID, string inArticleID, string inWarehouseID, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", deptID));
            // Keeps batch rows only (parentID null or 0) that are live and have remain above 0.
            // The optional article and warehouse ID lists narrow them further.
            return "deptID=@DeptID and state>-1 and coalesce(parentID, 0)=0 and remain>0" + SPigPaling.In("articleID", inArticleID, ps, SPigPaling.Int) + SPigPaling.In("warehouseID", inWarehouseID, ps, SPigPaling.Int);
        }

        static string LogWhere(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate, List<SqlParameter> ps)
        {
            return StockWhere(deptID, inArticleID, inWarehouseID, sDate, eDate, ps)
                + SPigPaling.In("articleTypeID", inArticleTypeID, ps, SPigPaling.Int) + SPigPaling.In("createType", inType, ps, SPigPaling.Int);
        }

        static string UseLogWhere(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate, List<SqlParameter> ps)
        {
            // parentID>0 drops batches, whose parentID is null or 0, leaving only issues.
            return StockWhere(deptID, inArticleID, inWarehouseID, sDate, eDate, ps) + " and parentID>0";
        }

        static string StockWhere(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", deptID));
            // Covers live rows of the farm, batches and issues alike, optionally narrowed by
            // article, warehouse and an optTime range. LogWhere and UseLogWhere build on it.
            return "deptID=@DeptID and state>-1" + SPigPaling.In("articleID", inArticleID, ps, SPigPaling.Int) + SPigPaling.In("warehouseID", inWarehouseID, ps, SPigPaling.Int)
                + Dates("optTime", sDate, eDate, ps);
        }

        static string LogDetailWhere(int deptID, string articleName, string useName, string supplyName, string beginTime, string endTime, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", deptID));
            return "deptID=@DeptID and state>-1" + SPigPaling.Like("articleName", articleName, ps) + SPigPaling.Like("useName", useName, ps)
                + SPigPaling.Like("suppName", supplyName, ps) + Dates("optTime", beginTime, endTime, ps);
        }

        /// <summary>
        /// The advanced query: type IDs, supplier and unit names ('A','B' or A,B) as lists, texts
        /// anywhere, dates and numbers as ranges, IsAddit "1"/"0"
        /// </summary>
        static string AdvanceWhere(QueryArticleStock q, List<SqlParameter> ps)
        {
            // A null DeptID becomes 0, so such a query sees only department 0's rows.
            ps.Add(new SqlParameter("@DeptID", q.DeptID ?? 0));
            string where = "deptID=@DeptID and state>-1" + SPigPaling.In("articleTypeID", q.ArticleType, ps, SPigPaling.Int)
                + SPigPaling.Like("articleName", q.ArticleName, ps) + SPigPaling.Like("ArticleModel", q.ArticleModel, ps) + SPigPaling.Like("batchName", q.BatchName, ps)
                + Names("suppName", q.SupplyName, ps) + Names("articleUnitName", q.CountUnit, ps) + SPigPaling.Like("useName", q.UseTo, ps) + SPigPaling.Like("remark", q.Remark, ps)
                + Range("productDate", q.ProduceDateBegin, q.ProduceDateEnd, ps) + Range("optTime", q.UseTimeBegin, q.UseTimeEnd, ps)
                + Range("amount", q.UseCountBegin, q.UseCountEnd, ps) + Range("remain", q.RemainCountBegin, q.RemainCountEnd, ps) + Range("unitPrice", q.UnitPriceBegin, q.UnitPriceEnd, ps);
            // createType is compared with one exact value here, not with a list.
            if (q.createType.HasValue)
            {
                where += " and createType=@CreateType";
                ps.Add(new SqlParameter("@CreateType", q.createType.Value));
            }
            if (!string.IsNullOrEmpty(q.IsAddit))
            {
                where += " and isAddit=@IsAddit";
                // IsAddit passes through SPigPaling.Int, the same converter the ID lists use,
                // before it is bound.
                ps.Add(new SqlParameter("@IsAddit", SPigPaling.Int(q.IsAddit)));
            }
            return where;
        }

        static string GroupWhere(int deptID, string sDate, string eDate, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", deptID));
            // A group counts if it had not ended before sDate, or is still running, and was
            // created by eDate, and either date may be empty. DateTime.Parse reads the strings
            // with the current culture and throws FormatException on bad input.
            string where = "DeptID=@DeptID";
            if (!string.IsNullOrEmpty(sDate))
            {
                where += " and (EndTime is null or EndTime>=@SDate)";
                ps.Add(new SqlParameter("@SDate", DateTime.Parse(sDate)));
            }
            if (!string.IsNullOrEmpty(eDate))
            {
                where += " and CreateTime<=@EDate";
                ps.Add(new SqlParameter("@EDate", DateTime.Parse(eDate)));
            }
            return where;
        }

        static string TakingWhere(string name, string sDate, string eDate, int deptID, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", deptID));
            return "deptID=@DeptID" + SPigPaling.Like("name", name, ps) + Dates("optTime", sDate, eDate, ps);
        }

        static string AmountWhere(int type)
        {
            // Both comparisons are strict, so stock exactly at a bound raises no alert. Any type
            // other than 1 selects the lower-bound check.
            return "deptID=@DeptID and " + (type == 1 ? "stockRemain>upper" : "stockRemain<lower");
        }

        /// <summary>
        /// The date strings as a range; an end date with no time takes in its whole day.
        /// </summary>
        static string Dates(string column, string sDate, string eDate, List<SqlParameter> ps)
        {
            return SDiseaseRecord.From(column, SDiseaseRecord.Date(sDate), ps) + SDiseaseRecord.To(column, SDiseaseRecord.Date(eDate), ps);
        }

        static string Range(string column, object from, object to, List<SqlParameter> ps)
        {
            // Each bound is added only when it is not null and binds as @column plus From or To.
            // For example, Range("amount", 5, null) gives " and amount>=@amountFrom". Both ends
            // are inclusive.
            string where = "";
            if (from != null)
            {
                where += " and " + column + ">=@" + column + "From";
                ps.Add(new SqlParameter("@" + column + "From", from));
            }
            if (to != null)
            {
                where += " and " + column + "<=@" + column + "To";
                ps.Add(new SqlParameter("@" + column + "To", to));
            }
            return where;
        }

        /// <summary>
        /// " and column in (…)" for a name list, quoted as 'A','B' or plain A,B
        /// </summary>
        static string Names(string column, string names, List<SqlParameter> ps)
        {
            if (string.IsNullOrWhiteSpace(names))
                return "";
            // If any quoted item is found, only the quoted items count, with doubled quotes
            // undone: "'A','B''s'" gives A and B's, while "'A', B" gives only A. Without quotes
            // the string is split on commas and trimmed, so "A, " yields A and an empty name.
            MatchCollection quoted = Regex.Matches(names, "'((?:[^']|'')*)'");
            string[] items = quoted.Count > 0 ? quoted.Cast<Match>().Select(m => m.Groups[1].Value.Replace("''", "'")).ToArray() : names.Split(',').Select(s => s.Trim()).ToArray();
            for (int i = 0; i < items.Length; i++)
                ps.Add(new SqlParameter("@" + column + i, items[i]));
            // Parameters are numbered per column. For example, suppName with two items gives " and
            // suppName in (@suppName0,@suppName1)", so the two Names calls in AdvanceWhere never
            // share a name.
            return " and " + column + " in (" + string.Join(",", items.Select((s, i) => "@" + column + i)) + ")";
        }
        #endregion

        #region 出入库语句
        static DB_ArticleStock Row(int id)
        {
            DB_ArticleStock row = DataOperation.Get<DB_ArticleStock>("ArticleStock", id);
            // Accepts batches and issues alike. A missing row and a voided row (state below 0)
            // give the same error.
            if (row == null || row.state < 0)
                throw new Exception("库存记录[" + id + "]不存在");
            return row;
        }

        /// <summary>
        /// A live in-stock batch of the farm
        /// </summary>
        static DB_ArticleStock Batch(int id, int deptID)
        {
            DB_ArticleStock batch = DataOperation.Get<DB_ArticleStock>("ArticleStock", id);
            if (batch == null || batch.state < 0 || (batch.parentID ?? 0) != 0 || batch.deptID != deptID)
                throw new Exception("库存批次[" + id + "]不存在");
            return batch;
        }

        /// <summary>
        /// An issue of amount from the batch: a child row carrying the batch's article, name,
        /// price, product date and supplier
        /// </summary>
        static StructClass Issue(int batchID, decimal amount, int createType, string useType, int useID, DateTime optTime, string remark, string user, int userID)
        {
            // An insert-select copies the farm, article, warehouse, finance ID, batch name, unit
            // price, product date and supplier from the batch row, with the batch as parent. The
            // issue's own remain is 0 and its state is 0. If batchID matches no row, nothing is
            // inserted.
            return new StructClass("insert into ArticleStock (deptID, parentID, articleID, warehouseID, financeID, batchName, amount, remain, unitPrice, createType, useType, useID,"
                + " isAddit, optTime, createTime, createUser, createUserID, remark, state, productDate, suppName)"
                + " select deptID, ID, articleID, warehouseID, financeID, batchName, @Amount, 0, unitPrice, @CreateType, @UseType, @UseID,"
                + " 0, @OptTime, @Now, @User, @UserID, @Remark, 0, productDate, suppName from ArticleStock where ID=@BatchID",
                new[] { new SqlParameter("@Amount", amount), new SqlParameter("@CreateType", createType), new SqlParameter("@UseType", useType), new SqlParameter("@UseID", useID),
                    new SqlParameter("@OptTime", optTime), new SqlParameter("@Now", DateTime.Now), new SqlParameter("@User", user), new SqlParameter("@UserID", userID),
                    new SqlParameter("@Remark", remark), new SqlParameter("@BatchID", batchID) });
        }

        static StructClass Remain(int batchID, decimal change)
        {
            // The change is added to the stored value in SQL rather than writing back a remain
            // read earlier. A negative change takes stock out, and a positive one gives stock back
            // or raises a batch.
            return new StructClass("update ArticleStock set remain=remain+@Change where ID=@ID", new[] { new SqlParameter("@Change", change), new SqlParameter("@ID", batchID) });
        }

        static List<StructClass> AmountUpdate(int stockID, decimal amount)
        {
            // diff is the new amount minus the old one. A batch's own remain moves by diff, while
            // an issue moves its batch's remain by -diff.
            DB_ArticleStock row = Row(stockID);
            decimal diff = amount - (row.amount ?? 0);
            bool issue = (row.parentID ?? 0) != 0;
            // Row rejects a voided parent, so an issue of a voided batch cannot be edited.
            DB_ArticleStock batch = issue ? Row(row.parentID.Value) : row;
            // Examples: a batch of 100 with remain 30 set to 60 has diff -40, and -40 + 30 < 0, so
            // it throws; set to 120, its remain becomes 50. An issue of 5 from a batch with remain
            // 2 set to 8 needs 3 more and throws; set to 6, the remain becomes 1.
            if ((issue ? -diff : diff) + batch.remain < 0)
                throw new Exception(issue ? "批次[" + batch.batchName + "]库存不足" : "批次[" + batch.batchName + "]已出库的数量大于新数量");
            return new List<StructClass>
            {
                new StructClass("update ArticleStock set amount=@Amount where ID=@ID", new[] { new SqlParameter("@Amount", amount), new SqlParameter("@ID", stockID) }),
                Remain(batch.ID, issue ? -diff : diff)
            };
        }

        /// <summary>
        /// A group's cost runs to its end, or to now while it lives.
        /// </summary>
        static string GroupEnd(int pigGroupID)
        {
            // The query returns a row only when EndTime is set, so the cast never meets a database
            // null. A group that is not found or is still running uses the current time.
            DataSet end = DataOperation.Select("select EndTime from PigGroup where ID=@ID and EndTime is not null", new SqlParameter("@ID", pigGroupID));
            return (end.Tables[0].Rows.Count > 0 ? (DateTime)end.Tables[0].Rows[0][0] : DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss.fff");
        }
        #endregion
    }
}

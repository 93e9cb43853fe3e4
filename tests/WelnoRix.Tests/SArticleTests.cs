/*
 * Exercises the article and stock service over a WCF channel, each test building its own farm data
 * through small helpers before asserting on service results. Attr creates an article, StockIn
 * stores a batch and finds its ID again through the remaining-stock list, and Issue hands stock
 * out to use targets. Remain and Children then read back the batch and the issue or loss rows that
 * point to it. Later steps in a test depend on the amounts earlier steps left, so the order of
 * calls inside each test matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using DataBaseOperation;
using WelnoRix.Models.Entities;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>ISArticle through WCF against PostgreSQL; each test in a farm of its own (Farm).</summary>
    [Collection("server")]
    public class SArticleTests
    {
        /// <summary>
        /// Row shape handed to DataOperation.Insert for the Breeder table by Pig; it carries only
        /// the fields these tests set.
        /// </summary>
        class PigRow { public int DeptID { get; set; } public string EarNumber { get; set; } public int PigstyID { get; set; } public DateTime IncomeDate { get; set; } }
        /// <summary>
        /// Row shape for inserting a pig group directly in PigGroupConsumption; the group is
        /// created in and stays in the fat sty.
        /// </summary>
        class GroupRow { public int DeptID { get; set; } public string PigGroupNumber { get; set; } public DateTime CreateTime { get; set; } public int CreatePigStyID { get; set; } public int NowPigStyID { get; set; } }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh channel and a
        /// fresh Farm with its own department.
        /// </summary>
        readonly ISArticle _article = Farm.Channel<ISArticle>("SArticle");
        readonly Farm _farm = new Farm();
        /// <summary>
        /// Fixed day used as the default stock-in and product time; Issue dates its issues one day
        /// later, which the log and report assertions rely on.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 5, 10);

        /// <summary>
        /// Creates an article in the farm with unit 1 and default price 4, and returns the new ID.
        /// typeName is passed but not kept: Articles reads back the type name resolved from typeID
        /// instead.
        /// </summary>
        int Attr(string name, string model = "1kg", int type = 2, decimal? lower = null, decimal? upper = null, int? expiry = null, int? warn = null)
        {
            return _article.AttrInsert(new V_ArticleAttr { deptID = _farm.Dept, name = name, articleModel = model, typeID = type, unitID = 1, defPrice = 4,
                lower = lower, upper = upper, expiry = expiry, expiryWarn = warn, typeName = "ignored" });
        }

        /// <summary>
        /// StockInsert gives back no ID, so the new batch is looked up by name among batches with
        /// stock left. This means batch names must be unique per article within a test and amount
        /// must be above 0, or Single throws.
        /// </summary>
        int StockIn(int articleID, string batch, decimal amount, decimal price, DateTime? optTime = null, DateTime? productDate = null, string supp = "甲公司")
        {
            _article.StockInsert(new DB_ArticleStock { deptID = _farm.Dept, articleID = articleID, batchName = batch, amount = amount, remain = amount, unitPrice = price, createType = 1,
                parentID = 0, state = 0, useID = 0, warehouseID = 0, financeID = 0, optTime = optTime ?? Day, productDate = productDate ?? Day, suppName = supp, createUser = "t", createUserID = 1 });
            return _article.StockGetCmbRemain(_farm.Dept, articleID.ToString()).Single(c => c.name == batch).ID;
        }

        /// <summary>
        /// Issues one batch, split over the given use targets, dated the day after Day with remark
        /// "用", which LogsAndAdvancedQuery filters on.
        /// </summary>
        void Issue(int batch, decimal amount, params ArticleStockOut_Use[] uses)
        {
            _article.StockOutList(new List<ArticleStockOut_Article> { new ArticleStockOut_Article { ID = batch, Amount = amount } }, uses.ToList(), Day.AddDays(1), "用", _farm.Dept, 1, "t");
        }

        /// <summary>
        /// "PigSty" or "Breeder" with a row ID makes a costed use; an empty type with 0 makes a
        /// non-cost issue whose row has createType 0.
        /// </summary>
        static ArticleStockOut_Use Use(string type, int id) => new ArticleStockOut_Use { UseType = type, UseID = id };
        /// <summary>
        /// Inserts a breeder in the sow sty with an income date before Day and returns its ID.
        /// </summary>
        int Pig(string ear) => DataOperation.Insert("Breeder", new PigRow { DeptID = _farm.Dept, EarNumber = ear, PigstyID = _farm.SowSty, IncomeDate = new DateTime(2026, 1, 1) });
        decimal? Remain(int batch) => _article.StockGetV(batch).remain;
        /// <summary>
        /// Reads up to 100 of the farm's detail log rows without filters and keeps those whose
        /// parentID is the batch, which are its issue and loss rows, in creation order.
        /// </summary>
        List<V_ArticleStock> Children(int batch) => _article.StockQueryLogDetailByPage(_farm.Dept, "", "", "", "", "", 100, 1).Where(s => s.parentID == batch).OrderBy(s => s.ID).ToList();
        /// <summary>
        /// Asserts that the call faults with an ExceptionDetail fault and returns its message, so
        /// tests can compare the service's error text.
        /// </summary>
        static string Fault(Action call) => Assert.Throws<FaultException<ExceptionDetail>>(call).Message;

        [Fact]
        public void UnitsTypesAndSuppliers()
        {
            int kg = _article.UnitInsert(new DB_ArticleUnit { deptID = _farm.Dept, name = "公斤" });
            _article.UnitInsertList(new List<DB_ArticleUnit> { new DB_ArticleUnit { deptID = _farm.Dept, name = "吨" } });
            // the shared units of department 0 come with the farm's own
            Assert.Equal(8, _article.UnitGetCount("", _farm.Dept));
            // The name filter matches by fragment and here returns only the farm's own unit.
            Assert.Equal(new[] { "公斤" }, _article.UnitQueryByPage("公", _farm.Dept, 10, 1).Select(u => u.name));
            Assert.Contains(_article.UnitGetCmb(_farm.Dept), c => c.name == "千克");
            Assert.True(_article.UnitUpdate(new DB_ArticleUnit { ID = kg, deptID = _farm.Dept, name = "斤" }));
            Assert.Equal("斤", _article.UnitGet(kg).name);
            // A delete list that is not plain comma-separated numbers is refused with false and
            // deletes nothing.
            Assert.False(_article.UnitDeleteList("1; drop table ArticleUnit"));
            Assert.True(_article.UnitDelete(kg));
            // A null name filter counts like an empty one: 8 minus the deleted unit gives 7.
            Assert.Equal(7, _article.UnitGetCount(null, _farm.Dept));

            int type = _article.TypeInsert(new DB_ArticleType { deptID = _farm.Dept, name = "兽药", code = "SY" });
            Assert.Equal(1, _article.TypeGetCount("", "SY", _farm.Dept));
            // The combo holds the new type together with the shared ones.
            Assert.Equal(7, _article.TypeGetCmb(_farm.Dept).Count);
            Assert.True(_article.TypeDeleteList(type + ""));
            Assert.Null(_article.TypeGet(type));

            int supp = _article.SuppInsert(new DB_ArticleSupp { deptID = _farm.Dept, name = "甲公司", code = "J", state = 1 });
            _article.SuppInsert(new DB_ArticleSupp { deptID = _farm.Dept, name = "停用公司", state = 0 });
            List<DB_ArticleSupp> rows = _article.SuppQueryByPage("", _farm.Dept, 10, 1);
            // Shared suppliers of department 0 appear in the farm's paged list.
            Assert.Contains(rows, s => s.deptID == 0 && s.name == "自产");
            Assert.Equal(3, _article.SuppGetCount(null, _farm.Dept));
            // The disabled supplier (state 0) is counted but left out of the combo.
            Assert.Equal(new[] { "自产", "甲公司" }, _article.SuppGetCmb(_farm.Dept).Select(c => c.name));
            // Counts the stock rows recorded with this supplier name: none before the stock-in,
            // one after.
            Assert.Equal(0, _article.GetSuppUseIn(_farm.Dept, "甲公司"));
            StockIn(Attr("阿莫西林"), "B1", 5, 1);
            Assert.Equal(1, _article.GetSuppUseIn(_farm.Dept, "甲公司"));
            // Deleting still succeeds although a batch names the supplier.
            Assert.True(_article.SuppDelete(supp));
        }

        [Fact]
        public void Articles()
        {
            int a = Attr("阿莫西林"), b = Attr("猪用疫苗", "10ml", 3), c = Attr("乳猪料", "40kg", 1);
            V_ArticleAttr got = _article.AttrGetV(a);
            // typeName and unitName come from typeID 2 and unitID 1, not from the input.
            Assert.Equal(new object[] { "阿莫西林", "1kg", "药品", "千克", 4m }, new object[] { got.name, got.articleModel, got.typeName, got.unitName, got.defPrice });
            Assert.Equal(3, _article.AttrGetCmbByName(_farm.Dept, "", null).Count);
            Assert.Equal(new[] { b }, _article.AttrGetCmb(_farm.Dept, "3").Select(x => x.ID));
            // The type list tolerates spaces; "猪" matches both the vaccine (type 3) and the piglet
            // feed (type 1).
            Assert.Equal(new[] { b, c }, _article.AttrGetCmbByName(_farm.Dept, "1, 3", "猪").Select(x => x.ID));
            // A type list that is not plain numbers makes the service fault.
            Assert.Throws<FaultException<ExceptionDetail>>(() => _article.AttrGetCmb(_farm.Dept, "1) or (1=1"));
            got.name = "阿莫西林粉";
            Assert.True(_article.AttrUpdate(got));
            Assert.Equal("阿莫西林粉", _article.AttrGet(a).name);
            // Types 1 and 2 match the renamed article and the feed: 2.
            Assert.Equal(2, _article.AttrGetCount("", "1,2", _farm.Dept));
            Assert.Equal(new[] { "阿莫西林粉" }, _article.AttrQueryByPage("西林", null, _farm.Dept, 10, 1).Select(x => x.name));
            _article.AttrInsertList(new List<V_ArticleAttr> { new V_ArticleAttr { deptID = _farm.Dept, name = "消毒液", typeID = 2 } });
            Assert.True(_article.AttrDeleteList(b + "," + c));
            Assert.True(_article.AttrDelete(a));
            // After both deletes only the article added by AttrInsertList remains.
            Assert.Equal(new[] { "消毒液" }, _article.AttrGetCmb(_farm.Dept, null).Select(x => x.name));
        }

        [Fact]
        public void StockInAndRemain()
        {
            int a = Attr("阿莫西林"), b = Attr("维生素");
            int b1 = StockIn(a, "B1", 10, 2.5m), b2 = StockIn(a, "B2", 4, 3);
            // Type filter "2" plus a name fragment. Remain 14 = 10 + 4 and total price 37 = 10 ×
            // 2.5 + 4 × 3.
            R_remain row = _article.StockGetRemain("2", "", "西林", _farm.Dept).Single();
            Assert.Equal(new object[] { a, 14m, 37m, "千克", "1kg" }, new object[] { row.ID, row.remain, row.totalPrice, row.unitName, row.articleModel });
            // an article with no stock shows 0
            Assert.Equal(0m, _article.StockGetRemainReport(b.ToString(), _farm.Dept).Single().remain);
            // Batches with stock left are listed in ID order.
            Assert.Equal(new[] { b1, b2 }, _article.StockGetCmbRemain(_farm.Dept, a.ToString()).Select(x => x.ID));
            V_ArticleStock v = _article.StockGetV(b2);
            Assert.Equal(new object[] { "阿莫西林", "药品", "千克", "甲公司", 4m }, new object[] { v.articleName, v.articleTypeName, v.articleUnitName, v.suppName, v.remain });
            Assert.Equal(2, _article.StockGetRemainCount(_farm.Dept, a.ToString(), ""));
            // Issuing all 10 of B1 brings its remain to 0.
            Issue(b1, 10, Use("PigSty", _farm.FatSty));
            // an emptied batch leaves the batch lists
            Assert.Equal(new[] { b2 }, _article.StockQueryRemainByPage(_farm.Dept, "", null, 10, 1).Select(x => x.ID));
        }

        [Fact]
        public void IssueSplitsOverTargetsAndVoidGivesBack()
        {
            int a = Attr("阿莫西林"), pig = Pig("E01");
            int batch = StockIn(a, "B1", 100, 2);
            // 10 split over three targets gives 3.33, 3.33 and 3.34: each part is rounded to two
            // places and the last takes the rest, so the sum is exactly 10.
            Issue(batch, 10, Use("PigSty", _farm.FatSty), Use("Breeder", pig), Use("PigSty", _farm.SowSty));
            Assert.Equal(90m, Remain(batch));
            List<V_ArticleStock> issued = Children(batch);
            Assert.Equal(new[] { 3.33m, 3.33m, 3.34m }, issued.Select(s => s.amount.Value));
            // useName resolves per target type, to the sty number or the pig's ear number.
            Assert.Equal(new[] { "育肥舍", "E01", "母猪舍" }, issued.Select(s => s.useName));
            // Issue rows have createType -2 and copy price, batch name and product date from their
            // batch; optTime is the issue time.
            Assert.All(issued, s => Assert.Equal(new object[] { -2, 2m, "B1", Day, Day.AddDays(1) }, new object[] { s.createType, s.unitPrice, s.batchName, s.productDate, s.optTime }));
            // a batch with live issues can't be voided; voiding an issue gives its amount back
            Assert.Equal("该批次已有出库记录，不能作废", Fault(() => _article.StockDelete(batch)));
            // Voiding one issue of 3.33 returns it to the batch: 90 + 3.33 = 93.33.
            _article.StockDelete(issued[1].ID);
            Assert.Equal(93.33m, Remain(batch));
            Assert.Equal(2, Children(batch).Count);
            // A voided issue can't be voided again, and the remain is not credited twice.
            Fault(() => _article.StockDelete(issued[1].ID));
            Assert.Equal(93.33m, Remain(batch));
            // 非成本出库
            Issue(batch, 3.33m, Use("", 0));
            // The non-cost issue gets createType 0 and still lowers the remain: 93.33 − 3.33 = 90.
            Assert.Equal(0, Children(batch).Last().createType);
            Assert.Equal(90m, Remain(batch));
        }

        [Fact]
        public void FailedIssueChangesNothing()
        {
            int a = Attr("阿莫西林");
            int b1 = StockIn(a, "B1", 10, 2), b2 = StockIn(a, "B2", 5, 2);
            var outList = new List<ArticleStockOut_Article> { new ArticleStockOut_Article { ID = b1, Amount = 4 }, new ArticleStockOut_Article { ID = b2, Amount = 6 } };
            // B1's 4 would fit but B2 holds only 5 of the 6 asked, so the fault names B2.
            Assert.Equal("批次[B2]库存不足", Fault(() => _article.StockOutList(outList, new List<ArticleStockOut_Use> { Use("PigSty", _farm.FatSty) }, null, "", _farm.Dept, 1, "t")));
            // An issue without any use target is refused.
            Assert.Equal("请选择使用对象", Fault(() => _article.StockOutList(outList.Take(1).ToList(), new List<ArticleStockOut_Use>(), null, "", _farm.Dept, 1, "t")));
            // a batch of another farm is not found
            Assert.Equal("库存批次[" + b1 + "]不存在", Fault(() => _article.StockOutList(outList.Take(1).ToList(), new List<ArticleStockOut_Use> { Use("", 0) }, null, "", _farm.Dept + 1, 1, "t")));
            // each part passes alone, together they would leave B1 below 0: the database refuses the whole issue
            outList = new List<ArticleStockOut_Article> { new ArticleStockOut_Article { ID = b2, Amount = 1 }, new ArticleStockOut_Article { ID = b1, Amount = 6 }, new ArticleStockOut_Article { ID = b1, Amount = 6 } };
            // B2 gets 1, but B1 gets 6 + 6 = 12 of its 10.
            Fault(() => _article.StockOutList(outList, new List<ArticleStockOut_Use> { Use("PigSty", _farm.FatSty) }, null, "", _farm.Dept, 1, "t"));
            // Neither batch changed and no issue row was left.
            Assert.Equal(new decimal?[] { 10, 5 }, new[] { Remain(b1), Remain(b2) });
            Assert.Empty(Children(b1));
        }

        [Fact]
        public void ImportAndEdit()
        {
            // Two articles share a name and differ only by model, so imports are matched on name
            // and model.
            int a = Attr("阿莫西林", "1kg"), a5 = Attr("阿莫西林", "5kg");
            // Import rows carry articleID 0; the service resolves the article from name and model.
            V_ArticleStock Row(string name, string model) => new V_ArticleStock { deptID = _farm.Dept, articleID = 0, articleName = name, articleModel = model, batchName = "I" + model,
                createType = 4, amount = 8, remain = 8, unitPrice = 1, optTime = Day, productDate = Day, parentID = 0 };
            // One unknown article rejects the whole list, so the valid 5kg row is not stored
            // either.
            Assert.Equal("物资[青霉素(1kg)]不存在", Fault(() => _article.StockInsertListEXT(new List<V_ArticleStock> { Row("阿莫西林", "5kg"), Row("青霉素", "1kg") })));
            Assert.Empty(_article.StockGetCmbRemain(_farm.Dept, a5.ToString()));
            // Returns the number of rows stored; the row with a null model lands on the 1kg
            // article, as the next check shows.
            Assert.Equal(2, _article.StockInsertListEXT(new List<V_ArticleStock> { Row("阿莫西林", "5kg"), Row("阿莫西林", null) }));
            int batch = _article.StockGetCmbRemain(_farm.Dept, a5.ToString()).Single().ID;
            Assert.Single(_article.StockGetCmbRemain(_farm.Dept, a.ToString()));

            Issue(batch, 3, Use("PigSty", _farm.FatSty));
            int issue = Children(batch).Single().ID;
            // Setting the batch amount to 10 with 3 already issued leaves a remain of 10 − 3 = 7.
            _article.StockUpdate(batch, 10);
            Assert.Equal(7m, Remain(batch));
            // A new amount below the 3 already issued is refused.
            Assert.Equal("批次[I5kg]已出库的数量大于新数量", Fault(() => _article.StockUpdate(batch, 2)));
            // Raising the issue from 3 to 5 takes 2 more from the batch: 7 − 2 = 5. Model,
            // supplier and price are rewritten on the issue row.
            _article.StockUpdateExtend(issue, "5kg袋", "乙公司", 1.5m, 5);
            V_ArticleStock edited = _article.StockGetV(issue);
            Assert.Equal(new object[] { 5m, 1.5m, "乙公司", "5kg袋", 5m }, new object[] { edited.amount, edited.unitPrice, edited.suppName, edited.articleModel, Remain(batch) });
            // Raising the issue to 11 would need 6 more than the 5 left.
            Assert.Equal("批次[I5kg]库存不足", Fault(() => _article.StockUpdate(issue, 11)));
            // StockInsertList does no article lookup, so the unknown "x" row is stored.
            _article.StockInsertList(new List<V_ArticleStock> { Row("x", "y") });
            // createType 4 rows: the two imported ones and this one, 3 in total.
            Assert.Equal(3, _article.StockGetLogCount(_farm.Dept, "", "", "", "4", "", ""));
        }

        [Fact]
        public void LogsAndAdvancedQuery()
        {
            int a = Attr("阿莫西林"), feed = Attr("乳猪料", "40kg", 1);
            // The feed batch is dated five days after Day with a different supplier, so date and
            // supplier filters can tell the batches apart.
            int b1 = StockIn(a, "B1", 10, 2), b2 = StockIn(feed, "F1", 20, 3, Day.AddDays(5), supp: "乙公司");
            Issue(b1, 4, Use("PigSty", _farm.FatSty));
            string day = Day.ToString("yyyy-MM-dd");
            // Three log rows: two stock-ins and one issue.
            Assert.Equal(3, _article.StockGetLogDetailCount(_farm.Dept, "", "", "", "", ""));
            // Name "西林" in the range from Day to Day+2 matches the B1 stock-in and its issue.
            Assert.Equal(2, _article.StockGetLogDetailCount(_farm.Dept, "西林", "", "", day + " 0:00:00.000", Day.AddDays(2).ToString("yyyy-MM-dd") + " 23:59:59.999"));
            Assert.Equal(new[] { "育肥舍" }, _article.StockQueryLogDetailByPage(_farm.Dept, "", "肥", "甲", "", "", 10, 1).Select(s => s.useName));
            // Type "1" and a range ending on the feed's stock-in day find only the feed batch; the
            // end day counts whole.
            Assert.Equal(new[] { b2 }, _article.StockQueryLogByPage(_farm.Dept, "1", "", "", "", day, Day.AddDays(5).ToString("yyyy-MM-dd"), 10, 1).Select(s => s.ID));
            Assert.Equal(1, _article.StockGetUseLogCount(_farm.Dept, a.ToString(), "", "", ""));
            Assert.Equal(-2, _article.StockQueryUseLogByPage(_farm.Dept, "", "", day, "", 10, 1).Single().createType);

            // Sets the farm on each query and returns the advanced count.
            int Count(QueryArticleStock q) { q.DeptID = _farm.Dept; return _article.StockGetUseAdvance(q); }
            Assert.Equal(3, Count(new QueryArticleStock()));
            // No type-3 article has stock, so only the feed batch matches.
            Assert.Equal(1, Count(new QueryArticleStock { ArticleType = "1, 3" }));
            // The supplier filter takes a quoted list; B1 and its issue both carry 甲公司.
            Assert.Equal(2, Count(new QueryArticleStock { SupplyName = "'甲公司','丙'" }));
            Assert.Equal(1, Count(new QueryArticleStock { SupplyName = "'乙公司'", CountUnit = "千克" }));
            Assert.Equal(1, Count(new QueryArticleStock { createType = -2, UseTo = "育肥", ArticleModel = "1kg", BatchName = "B" }));
            // B1 passes (amount 10, price 2, remain 6) and F1 passes (20, 3, 20); the issue of 4
            // fails the amount floor of 5.
            Assert.Equal(2, Count(new QueryArticleStock { UseCountBegin = 5, UnitPriceEnd = 3, RemainCountBegin = 6 }));
            // Only the feed's stock-in has a time at or after Day+2.
            Assert.Equal(1, Count(new QueryArticleStock { ProduceDateEnd = Day, UseTimeBegin = Day.AddDays(2) }));
            // IsAddit "0" and an empty remark filter nothing out.
            Assert.Equal(3, Count(new QueryArticleStock { IsAddit = "0", Remark = "" }));
            // Only the issue carries the remark "用" that Issue sets.
            Assert.Equal(1, Count(new QueryArticleStock { Remark = "用" }));
            Assert.Equal("B1", _article.StockQueryUseAdvance(new QueryArticleStock { DeptID = _farm.Dept, createType = -2 }, 10, 1).Single().batchName);
        }

        [Fact]
        public void PigGroupConsumption()
        {
            int a = Attr("乳猪料", "40kg", 1);
            int batch = StockIn(a, "F1", 50, 2);
            int group = DataOperation.Insert("PigGroup", new GroupRow { DeptID = _farm.Dept, PigGroupNumber = "G1", CreateTime = Day, CreatePigStyID = _farm.FatSty, NowPigStyID = _farm.FatSty });
            Issue(batch, 5, Use("PigSty", _farm.FatSty));
            Issue(batch, 2, Use("PigSty", _farm.SowSty));
            // Only the issue to the fat sty, where the group lives, counts toward the group; the
            // sow-sty issue does not.
            Assert.Equal(1, _article.StockCostPiggroupDetailCount(_farm.Dept, group));
            V_ArticleStock used = _article.StockCostPiggroupDetailByPage(_farm.Dept, group, 10, 1).Single();
            Assert.Equal(new object[] { 5m, "饲料", Day }, new object[] { used.amount, used.articleTypeName, used.productDate });
            Assert.Equal(new[] { group }, _article.StockCostPiggroupByPage(_farm.Dept, Day.ToString("yyyy-MM-dd"), "", 10, 1).Select(g => g.ID));
            // A bound of the day before leaves the group out.
            Assert.Equal(0, _article.StockCostPiggroupCount(_farm.Dept, "", Day.AddDays(-1).ToString("yyyy-MM-dd")));
        }

        [Fact]
        public void StocktakingPostsDifferencesOnce()
        {
            int a = Attr("阿莫西林"), b = Attr("维生素"), c = Attr("消毒液");
            int a1 = StockIn(a, "A1", 3, 2), a2 = StockIn(a, "A2", 5, 2);
            StockIn(b, "V1", 10, 1);
            StockIn(c, "C1", 1, 1);
            // an article not counted is listed but left as it is
            int d = Attr("碘酒");
            StockIn(d, "D1", 7, 1);
            _article.TakingInsert(new DB_ArticleTaking { deptID = _farm.Dept, name = "五月盘点", remark = "r" });
            DB_ArticleTaking taking = _article.TakingQueryByPage("五月", "0", DateTime.Today.ToShortDateString(), DateTime.Today.ToShortDateString(), _farm.Dept, 10, 1).Single();
            Assert.Equal(0, taking.state);
            Assert.Equal(1, _article.TakingGetCount("", "0", "", "", _farm.Dept));
            // The same article entered twice keeps the later count: 4 replaces 1.
            _article.TakingInsertDetail(taking.ID, a, _farm.Dept, 1, "t", 1);
            _article.TakingInsertDetail(taking.ID, a, _farm.Dept, 4, "t", 1);
            _article.TakingInsertDetail(taking.ID, b, _farm.Dept, 12, "t", 1);
            _article.TakingInsertDetail(taking.ID, c, _farm.Dept, 1, "t", 1);
            V_ArticleTakingDetail row = _article.TakingGetDetail(taking.ID, _farm.Dept).First();
            // Counts of 4 against a system amount of 8 (3 + 5); finishAmount stays null until the
            // taking ends.
            Assert.Equal(new object[] { a, "阿莫西林", "1kg", "千克", 8m, 8m, 4m, null }, new object[] { row.articleID, row.articleName, row.articleModel, row.articleUnitName, row.systemAmount, row.nowAmount, row.takingAmount, row.finishAmount });
            Assert.Equal(new decimal?[] { 7, 7, null }, _article.TakingGetDetail(taking.ID, _farm.Dept).Where(x => x.articleID == d).Select(x => new[] { x.systemAmount, x.nowAmount, x.takingAmount }).Single());

            // Finishing posts the differences: a loses 4, b gains 2, c matches, and d was not
            // counted.
            _article.TakingFinish(taking.ID, _farm.Dept, "t", 1);
            // the loss of 4 comes from the oldest batch first; the gain of 2 is a 盘盈 batch at the default price
            Assert.Equal(new decimal?[] { 0, 4 }, new[] { Remain(a1), Remain(a2) });
            // A1 gets a single loss row with createType -4.
            Assert.Equal(-4, Children(a1).Single().createType);
            V_ArticleStock gain = _article.StockQueryLogByPage(_farm.Dept, "", b.ToString(), "", "2", "", "", 10, 1).Single();
            // The gain of 2 is a new batch at default price 4, named after the taking.
            Assert.Equal(new object[] { 2m, 2m, 4m, "五月盘点" }, new object[] { gain.amount, gain.remain, gain.unitPrice, gain.batchName });
            // finishAmount is set to the counted amounts, and stays null for the uncounted d.
            Assert.Equal(new decimal?[] { 4, 12, 1, null }, _article.TakingGetDetail(taking.ID, _farm.Dept).Select(x => x.finishAmount));
            Assert.Equal(new[] { 4m, 12m, 1m, 7m }, _article.StockGetRemain("", a + "," + b + "," + c + "," + d, "", _farm.Dept).Select(r => r.remain.Value));
            Assert.Equal(1, _article.TakingQueryByPage("", "0", "", "", _farm.Dept, 10, 1).Single().state);
            // A finished taking can't be finished again.
            Assert.Equal("盘点已结束", Fault(() => _article.TakingFinish(taking.ID, _farm.Dept, "t", 1)));
            // b's two log rows are V1 and the gain batch.
            Assert.Equal(2, _article.StockGetLogCount(_farm.Dept, "", b.ToString(), "", "", "", ""));
        }

        [Fact]
        public void ExpiryAndAmountAlerts()
        {
            // The vaccine expires 30 days after production with a 10-day warning and a lower limit
            // of 5; the feed has an upper limit of 100.
            int vaccine = Attr("疫苗", "10ml", 3, lower: 5, expiry: 30, warn: 10), feed = Attr("乳猪料", "40kg", 1, upper: 100), other = Attr("消毒液", lower: 1, upper: 50);
            // Produced 25 days ago, so 30 − 25 = 5 days remain, inside the 10-day warning; V2,
            // produced today, is not flagged.
            int soon = StockIn(vaccine, "V1", 3, 1, productDate: DateTime.Today.AddDays(-25));
            StockIn(vaccine, "V2", 1, 1, productDate: DateTime.Today);
            StockIn(feed, "F1", 120, 1);
            StockIn(other, "O1", 10, 1);
            V_ArticleStockExpire expiring = _article.RemindExpiryByPage(_farm.Dept, 10, 1).Single();
            Assert.Equal(new object[] { soon, "V1", "疫苗", 5, 3m, 10, 30 }, new object[] { expiring.ID, expiring.batchName, expiring.articleName, expiring.remainDay, expiring.remain, expiring.expiryWarn, expiring.expiry });
            Assert.Equal(1, _article.RemindExpiryCount(_farm.Dept));
            // -1 lists articles below their lower limit: the vaccine holds 3 + 1 = 4 against 5.
            Assert.Equal(new object[] { vaccine, 4m, 5m }, _article.RemindAmountByPage(_farm.Dept, -1, 10, 1).Select(r => new object[] { r.ID, r.stockRemain, r.lower }).Single());
            Assert.Equal(1, _article.RemindAmountCount(_farm.Dept, -1));
            // 1 lists articles above their upper limit: the feed holds 120 against 100.
            Assert.Equal(new[] { feed }, _article.RemindAmountByPage(_farm.Dept, 1, 10, 1).Select(r => r.ID));
            // an emptied batch no longer expires
            Issue(soon, 3, Use("", 0));
            Assert.Equal(0, _article.RemindExpiryCount(_farm.Dept));
        }

        [Fact]
        public void UseTargetsAndReports()
        {
            int pig = Pig("E01");
            // Gives the pig an out date after Day, so BreederCmb can tell the days before and
            // after it.
            DataOperation.ExecuteSql("update Breeder set OutDate='2026-06-01' where ID=" + pig);
            Assert.Equal(new[] { "E01" }, _article.UseGetCmb(_farm.Dept, "Breeder", "EarNumber", "E0").Select(c => c.name));
            Assert.Equal(new[] { "育肥舍" }, _article.UseGetCmb(_farm.Dept, "PigSty", "PigstyNumber", "肥").Select(c => c.name));
            // Only known name columns are accepted; PigSty.ID is refused.
            Assert.Equal("使用对象[PigSty.ID]不存在", Fault(() => _article.UseGetCmb(_farm.Dept, "PigSty", "ID", "")));
            // Breeders present on the given day: the pig is listed before its out date and gone
            // after it.
            Assert.Single(_article.BreederCmb(_farm.Dept, new DateTime(2026, 5, 1)));
            Assert.Empty(_article.BreederCmb(_farm.Dept, new DateTime(2026, 6, 2)));
            Assert.Equal(4, _article.PigStyCmb(_farm.Dept).Count);

            int a = Attr("阿莫西林"), feed = Attr("乳猪料", "40kg", 1);
            // B1 (10 at 2) is stocked 20 days before the report period; B2 (6 at 3) falls inside
            // it.
            int b1 = StockIn(a, "B1", 10, 2, Day.AddDays(-20));
            StockIn(a, "B2", 6, 3, Day.AddDays(1));
            Issue(b1, 4, Use("Breeder", pig));
            Issue(b1, 1, Use("PigSty", _farm.FatSty));
            // Issue of 2 dated 10 days before Day, so it falls before the period.
            _article.StockOutList(new List<ArticleStockOut_Article> { new ArticleStockOut_Article { ID = b1, Amount = 2 } }, new List<ArticleStockOut_Use> { Use("PigSty", _farm.FatSty) },
                Day.AddDays(-10), "", _farm.Dept, 1, "t");
            R_ArticleStockReport r = _article.GetArticleStockReportPage("", "2", _farm.Dept, Day, Day.AddDays(2), 10, 1).Single();
            // Begin 10 − 2 = 8 (price 16); added 6 (18); issued 4 + 1 = 5 (10); end 8 + 6 − 5 = 9
            // (16 + 18 − 10 = 24).
            Assert.Equal(new decimal?[] { 8, 16, 6, 18, 5, 10, 9, 24 }, new[] { r.amountBegin, r.priceBegin, r.amountAdd, r.priceAdd, r.amountDel, r.priceDel, r.amountEnd, r.priceEnd });
            Assert.Equal(new object[] { a, "阿莫西林", "千克" }, new object[] { r.ID, r.name, r.unitName });
            // An article with no stock still has a report row.
            Assert.Equal(feed, _article.GetArticleStockReportPage("猪料", "", _farm.Dept, Day, Day, 10, 1).Single().ID);
            // The pig has one record under type "2" (its issue) and none under type "1".
            Assert.Single(_article.BreederArticle(_farm.Dept, "E01", "2"));
            Assert.Empty(_article.BreederArticle(_farm.Dept, "E01", "1"));
        }
    }
}

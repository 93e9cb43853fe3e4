/*
 * Exercises the feed-conversion service and the pen-feed queries over WCF channels, with each test
 * working in a farm of its own. Pig groups and group moves are written as raw SQL. Weighings go
 * through the feed service. Feed and drugs reach a pen by creating an article, stocking one batch
 * and issuing it through the article service. The tests then check weighing lists, counts and
 * paging, the feed-over-gain calculator, and reports saved with their lines. Every time is an
 * offset from one fixed day, so the expected windows and ratios can be traced by hand.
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
    /// <summary>ISFeedConversion and IAscendPigInfo through WCF against PostgreSQL, each test in a farm of its own: feed is issued to the
    /// pens through ISArticle.</summary>
    [Collection("server")]
    public class SFeedConversionTests
    {
        readonly ISFeedConversion _feed = Farm.Channel<ISFeedConversion>("SFeedConversion");
        readonly ISArticle _article = Farm.Channel<ISArticle>("SArticle");
        /// <summary>
        /// xUnit builds a new instance for each fact, so every test gets a fresh Farm and
        /// department, and rows from other tests never enter its counts.
        /// </summary>
        readonly Farm _farm = new Farm();
        /// <summary>
        /// Every weighing, issue and query window is an offset from this day; the group create time
        /// in Group and the stock time in Issue sit before it.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 3, 1);

        /// <summary>
        /// Inserts a group into the pen and returns what the service now reports as the pen's
        /// group, not the inserted row's ID. A group that has already ended yields 0.
        /// </summary>
        int Group(string number, int sty, DateTime? end = null)
        {
            // A null end writes SQL null, which keeps the group open.
            DataOperation.ExecuteSql("insert into PigGroup (DeptID, PigGroupNumber, CreateTime, NowPigStyID, EndTime) values (" + _farm.Dept + ", '" + number + "', '2026-02-01', "
                + sty + ", " + (end == null ? "null" : "'" + end.Value.ToString("yyyy-MM-dd") + "'") + ")");
            // The service reports no group as a null ID, which is mapped to 0 here.
            return _feed.GetPigGroupBySty(_farm.Dept, sty).PigGroupID ?? 0;
        }

        /// <summary>
        /// Returns the new weighing's ID. State 0 and remark "r" are what the listing test later
        /// reads back.
        /// </summary>
        int Weigh(int sty, int group, int amount, decimal weight, DateTime time) =>
            _feed.InserWeighing(new DB_PigWeighing { DeptID = _farm.Dept, PigStyID = sty, PigGroupID = group, Amount = amount, Weight = weight, OptTime = time, State = 0, Remark = "r" });

        /// <summary>A batch of the article (type 1 饲料, 2 药品) issued to the pen at the time; returns the batch.</summary>
        int Issue(int type, int sty, decimal amount, DateTime time)
        {
            // Each call creates a new article, so the Single lookup below finds exactly one batch.
            int article = _article.AttrInsert(new V_ArticleAttr { deptID = _farm.Dept, name = type == 1 ? "育肥料" : "阿莫西林", typeID = type, unitID = 1 });
            // Stock of 1000 at unit price 3, dated ten days before Day so that it exists before
            // any issue; the calculator test later reads this price and supplier from the feed
            // rows.
            _article.StockInsert(new DB_ArticleStock { deptID = _farm.Dept, articleID = article, batchName = "B" + time.Day, amount = 1000, remain = 1000, unitPrice = 3, createType = 1, parentID = 0, state = 0, optTime = Day.AddDays(-10), suppName = "自产" });
            int batch = _article.StockGetCmbRemain(_farm.Dept, article.ToString()).Single().ID;
            // Issues the amount to the pen as use type PigSty at the given time; this stock-out is
            // what the feed queries match by pen and time.
            _article.StockOutList(new List<ArticleStockOut_Article> { new ArticleStockOut_Article { ID = batch, Amount = amount } },
                new List<ArticleStockOut_Use> { new ArticleStockOut_Use { UseType = "PigSty", UseID = sty } }, time, "", _farm.Dept, 1, "admin");
            // The batch ID is later used to find the stock-out log row whose parentID it is.
            return batch;
        }

        /// <summary>
        /// The default window is Day to Day+30; empty filter strings select every pen and group.
        /// </summary>
        int Count(string sties = "", string groups = "", DateTime? to = null) => _feed.CountWeighing(_farm.Dept, Day, to ?? Day.AddDays(30), sties, groups);

        [Fact]
        public void WeighingsPensGroupsAndFilters()
        {
            // Both sides are sorted ordinally, because only the set of pen names is checked, not
            // the service's order.
            Assert.Equal(new[] { "仔猪舍", "公猪舍", "母猪舍", "育肥舍" }.OrderBy(n => n, StringComparer.Ordinal), _feed.GetPigStyCmb(_farm.Dept).Select(p => p.name).OrderBy(n => n, StringComparer.Ordinal));
            // the open group now in the pen, with the pen's head count; a closed one is not it
            Assert.Equal(0, Group("G-old", _farm.FatSty, Day.AddDays(-1)));
            int group = Group("G1", _farm.FatSty);
            V_PigWeighing now = _feed.GetPigGroupBySty(_farm.Dept, _farm.FatSty);
            // Amount 5 is the pen's head count, not a number set on the group.
            Assert.Equal(new object[] { group, "G1", 5, "育肥舍" }, new object[] { now.PigGroupID, now.PigGroupNumber, now.Amount, now.PigstyNumber });
            V_PigWeighing empty = _feed.GetPigGroupBySty(_farm.Dept, _farm.SowSty);
            Assert.Equal(new object[] { 0, null, 0 }, new object[] { empty.PigGroupID, empty.PigGroupNumber, empty.Amount });

            // Weighings land at Day 9:00, Day+10 23:00 and Day+5, so insert order and time order
            // differ, which the paging checks rely on.
            int a = Weigh(_farm.FatSty, group, 5, 250, Day.AddHours(9));
            int b = Weigh(_farm.FatSty, group, 5, 300, Day.AddDays(10).AddHours(23));
            int c = Weigh(_farm.SowSty, 0, 3, 600, Day.AddDays(5));
            Assert.True(a > 0 && b > a && c > b);
            // a group move into a pen with a weight lists as 转群 under its negated ID
            DataOperation.ExecuteSql("insert into GroupMoveSty (DeptID, GroupNumber, PigStyID, IntoPigStyID, Amount, Weight, MoveTime) values ("
                + _farm.Dept + ", 'G1', " + _farm.SowSty + ", " + _farm.FatSty + ", 5, 200, '2026-02-25'), (" + _farm.Dept + ", 'G1', 0, " + _farm.FatSty + ", 5, null, '2026-03-02')");
            // The list runs newest first, so Last is the oldest row in this wider window, the 25
            // February move.
            V_PigWeighing moved = _feed.QueryWeighing(_farm.Dept, Day.AddDays(-10), Day.AddDays(30), "", "", 10, 1).Last();
            Assert.Equal(new object[] { "转群", group, 200m, "G1" }, new object[] { moved.type, moved.PigGroupID, moved.Weight, moved.PigGroupNumber });
            Assert.True(moved.ID < 0);

            // Trace: all three; fattening pen a and b; sow pen c; a comma-and-space list of both
            // pens gives 3; group filter a and b; group "0" matches c, weighed with no group.
            Assert.Equal(new[] { 3, 2, 1, 3, 2, 1 }, new[] { Count(), Count(_farm.FatSty.ToString()), Count(_farm.SowSty + ""), Count(_farm.FatSty + ", " + _farm.SowSty), Count(groups: group.ToString()), Count(groups: "0") });
            // the end counts to its time; the list is newest first and paged like the count
            Assert.Equal(new[] { 1, 2 }, new[] { Count(to: Day.AddDays(5).AddMinutes(-1)), Count(to: Day.AddDays(10).AddHours(12)) });
            List<V_PigWeighing> page = _feed.QueryWeighing(_farm.Dept, Day, Day.AddDays(30), "", "", 2, 1);
            // Newest first: b (Day+10) and then c (Day+5) fill the first page of two; a is alone
            // on page 2.
            Assert.Equal(new[] { b, c }, page.Select(w => w.ID));
            Assert.Equal(new[] { a }, _feed.QueryWeighing(_farm.Dept, Day, Day.AddDays(30), "", "", 2, 2).Select(w => w.ID));
            Assert.Equal(new object[] { "育肥舍", "G1", 5, 300m, "称重", "r" }, new object[] { page[0].PigstyNumber, page[0].PigGroupNumber, page[0].Amount, page[0].Weight, page[0].type, page[0].Remark });
            // A pen filter that is not a number list makes the service fault rather than return a
            // count.
            Assert.Throws<FaultException<ExceptionDetail>>(() => Count("1; drop table PigWeighing"));

            // edit, then void: gone from the lists, the row stays
            Assert.True(_feed.UpdateWeighing(new DB_PigWeighing { ID = c, DeptID = _farm.Dept, PigStyID = _farm.SowSty, PigGroupID = 0, Amount = 4, Weight = 640, OptTime = Day.AddDays(6), State = 0 }));
            // Single works because c is the only weighing left in the sow pen.
            V_PigWeighing edited = _feed.QueryWeighing(_farm.Dept, Day, Day.AddDays(30), _farm.SowSty.ToString(), "", 10, 1).Single();
            Assert.Equal(new object[] { 4, 640m, Day.AddDays(6) }, new object[] { edited.Amount, edited.Weight, edited.OptTime });
            Assert.True(_feed.DeleteWeighing(c));
            Assert.Equal(new[] { 2, 0 }, new[] { Count(), Count(_farm.SowSty.ToString()) });
            // Deleting only sets State to -1; the row stays readable, and the lists skip it.
            Assert.Equal(-1, DataOperation.Get<DB_PigWeighing>("PigWeighing", c).State);
            // There is no weighing 0, so the delete reports false.
            Assert.False(_feed.DeleteWeighing(0));
        }

        [Fact]
        public void CalculatorFeedOverGainBetweenWeighings()
        {
            int group = Group("G1", _farm.FatSty);
            Weigh(_farm.FatSty, 0, 5, 100, Day.AddDays(-5));             // the group before: not counted
            Weigh(_farm.FatSty, group, 10, 500, Day.AddHours(9));
            Weigh(_farm.FatSty, group, 10, 650, Day.AddDays(10).AddHours(9));
            Weigh(_farm.FatSty, group, 10, 800, Day.AddDays(20).AddHours(9));
            Weigh(_farm.SowSty, 0, 10, 10, Day.AddDays(1));              // another pen
            // Issues fall at Day+4 and Day+10 9:00 in the first period, and at Day+15 and Day+16
            // in the second.
            Issue(1, _farm.FatSty, 100, Day.AddDays(4));
            Issue(1, _farm.FatSty, 150, Day.AddDays(10).AddHours(9));     // at the weighing: still its period
            Issue(2, _farm.FatSty, 60, Day.AddDays(6));                  // a drug, not feed
            Issue(1, _farm.FatSty, 200, Day.AddDays(15));
            int voided = Issue(1, _farm.FatSty, 500, Day.AddDays(16));
            // Deletes the stock-out log row of the 500 kg issue, found by its parentID batch, so
            // it drops out of the feed.
            _article.StockDelete(_article.StockQueryLogDetailByPage(_farm.Dept, "", "", "", "", "", 100, 1).Single(s => s.parentID == voided).ID);
            Issue(1, _farm.SowSty, 70, Day.AddDays(5));                  // another pen
            Issue(1, _farm.FatSty, 90, Day.AddDays(25));                 // after the last weighing

            List<V_PigWeighing> weights;
            List<V_ArticleStockPig> feed;
            // Target 0 means no weight target: every pair of consecutive group weighings up to
            // Day+30 gives a result.
            List<CalculatorResult> results = _feed.Calculator(_farm.Dept, _farm.FatSty, Day.AddDays(30), 0, out weights, out feed);
            // 250 kg over 150 kg gained, then 200 over 150
            Assert.Equal(new decimal?[] { 250m, 200m }, results.Select(r => r.Feed));
            Assert.Equal(new decimal?[] { 150m, 150m }, results.Select(r => r.Gain));
            // Rounded to two places: 250/150 = 1.666… gives 1.67, and 200/150 = 1.333… gives 1.33.
            Assert.Equal(new decimal?[] { 1.67m, 1.33m }, results.Select(r => r.Result));
            Assert.Equal(new DateTime?[] { Day.AddDays(10).AddHours(9), Day.AddDays(20).AddHours(9) }, results.Select(r => r.ReportTime));
            // Only the group's weighings are listed; the earlier no-group weighing and the sow
            // pen's are left out.
            Assert.Equal(new decimal?[] { 500m, 650m, 800m }, weights.Select(w => w.Weight));
            // The drug, the voided issue, the sow pen's 70 and the 90 after the last weighing are
            // all missing.
            Assert.Equal(new decimal?[] { 100m, 150m, 200m }, feed.Select(f => f.amount));
            Assert.Equal(new object[] { "育肥料", "饲料", "千克", "自产", 3m }, new object[] { feed[0].ArticleName, feed[0].ArticleTypeName, feed[0].ArticleUnitName, feed[0].suppName, feed[0].unitPrice });

            // up to a date alone (its whole day), and up to the first weighing whose average reaches the target
            Assert.Single(_feed.Calculator(_farm.Dept, _farm.FatSty, Day.AddDays(10), 0, out weights, out feed));
            // Up to Day+10 covers that whole day, so the 9:00 weighing is included: two weighings
            // and one result.
            Assert.Equal(2, weights.Count);
            // Per-head average 500/10 = 50 and then 650/10 = 65 reaches the target, so only the
            // first period is computed.
            Assert.Equal(new decimal?[] { 1.67m }, _feed.Calculator(_farm.Dept, _farm.FatSty, Day.AddDays(30), 65, out weights, out feed).Select(r => r.Result));
            // The feed list stops where the results stop.
            Assert.Equal(new decimal?[] { 100m, 150m }, feed.Select(f => f.amount));
            // one weighing: nothing to compare; no gain: ratio 0
            Assert.Empty(_feed.Calculator(_farm.Dept, _farm.FatSty, Day.AddDays(5), 0, out weights, out feed));
            // Only the Day 9:00 weighing falls by Day+5. With no pair, the feed list is empty too,
            // even though 100 was issued on Day+4.
            Assert.Single(weights);
            Assert.Empty(feed);
            // A lower weight on Day+26 adds a period whose feed is the 90 issued on Day+25.
            Weigh(_farm.FatSty, group, 10, 780, Day.AddDays(26));
            CalculatorResult loss = _feed.Calculator(_farm.Dept, _farm.FatSty, Day.AddDays(30), 0, out weights, out feed).Last();
            // Gain 780 − 800 = −20; a gain that is not positive gives a ratio of 0, not a negative
            // one.
            Assert.Equal(new object[] { 90m, -20m, 0m }, new object[] { loss.Feed, loss.Gain, loss.Result });

            // the feed of a pen on a day, and the farm
            IAscendPigInfo ascend = Farm.Channel<IAscendPigInfo>("AscendPigInfo");
            // Matched by day: the 20:00 query returns the 150 issued at 9:00 that day.
            Assert.Equal(new decimal?[] { 150m }, ascend.GetFeedDetails(_farm.Dept, _farm.FatSty, Day.AddDays(10).AddHours(20)).Select(f => f.amount));
            // On Day+6 only the drug was issued to this pen, and it is not listed.
            Assert.Empty(ascend.GetFeedDetails(_farm.Dept, _farm.FatSty, Day.AddDays(6)));
            V_FeedArticleInfo row = ascend.GetFeedDetails(_farm.Dept, _farm.SowSty, Day.AddDays(5)).Single();
            Assert.Equal(new object[] { "育肥料", "饲料", "测试场", 70m, _farm.SowSty }, new object[] { row.ArticleName, row.ArticleTypeName, row.DeptName, row.amount, row.PigstyID });
            // The farm's corp ID is "T" followed by its department number, the form Farm creates.
            Assert.Equal("T" + _farm.Dept, ascend.GetDeptByID(_farm.Dept).CorpID);
            Assert.Null(ascend.GetDeptByID(-1));
        }

        [Fact]
        public void ReportSavedWithItsLinesInOneTransaction()
        {
            // Every header is for the fattening pen, with the same times and average; only the pen
            // number text differs.
            DB_PigWeighReport Header(string sty) => new DB_PigWeighReport { DeptID = _farm.Dept, PigStyID = _farm.FatSty, PigstyNumber = sty, ReportTime = Day, AvgWeigh = 100, CreateTime = Day, CreateUser = "admin", CreateUserID = 1 };
            var results = new List<DB_PigWeighReportResult> { new DB_PigWeighReportResult { ReportTime = Day, Result = 1.67m }, new DB_PigWeighReportResult { ReportTime = Day.AddDays(1), Result = 2.5m } };
            var weighs = new List<DB_PigWeighReportWeigh> { new DB_PigWeighReportWeigh { PigstyNumber = "育肥舍", PigGroupNumber = "G1", Amount = 10, Weight = 500, OptTime = Day, WeighType = "称重" } };
            var articles = new List<DB_PigWeighReportArticle> { new DB_PigWeighReportArticle { ArticleName = "育肥料", ArticleType = "饲料", ArticleUseAmount = 250, ArticleUseUnit = "千克", ArticleUnitPrice = 3, ArticleUseTime = Day } };
            int first = _feed.InsertWeighReport(Header("育肥舍"), results, weighs, articles);
            // A report with an empty result list and null weighing and article lists is still
            // accepted.
            int second = _feed.InsertWeighReport(Header("第二"), new List<DB_PigWeighReportResult>(), null, null);
            Assert.True(second > first);

            Assert.Equal(2, _feed.CountWeighReport(_farm.Dept));
            // Reports are listed newest first; with one per page, the second page holds the first
            // report.
            Assert.Equal(new[] { second, first }, _feed.QueryWeighReport(_farm.Dept, 10, 1).Select(r => r.ID));
            Assert.Equal(new[] { first }, _feed.QueryWeighReport(_farm.Dept, 1, 2).Select(r => r.ID));
            List<DB_PigWeighReportResult> gotResults;
            List<DB_PigWeighReportWeigh> gotWeighs;
            List<DB_PigWeighReportArticle> gotArticles;
            DB_PigWeighReport report = _feed.GetWeighReport(first, out gotResults, out gotWeighs, out gotArticles);
            Assert.Equal(new object[] { "育肥舍", 100m, Day, _farm.FatSty }, new object[] { report.PigstyNumber, report.AvgWeigh, report.ReportTime, report.PigStyID });
            Assert.Equal(new decimal?[] { 1.67m, 2.5m }, gotResults.Select(r => r.Result));
            // Saved lines take the new report's ID, whatever ReportID they were sent with.
            Assert.All(gotResults, r => Assert.Equal(first, r.ReportID));
            Assert.Equal(new object[] { first, "G1", 500m, "称重" }, new object[] { gotWeighs.Single().ReportID, gotWeighs[0].PigGroupNumber, gotWeighs[0].Weight, gotWeighs[0].WeighType });
            Assert.Equal(new object[] { first, "育肥料", 250m, "千克" }, new object[] { gotArticles.Single().ReportID, gotArticles[0].ArticleName, gotArticles[0].ArticleUseAmount, gotArticles[0].ArticleUseUnit });
            _feed.GetWeighReport(second, out gotResults, out gotWeighs, out gotArticles);
            // Concat<object> joins the three line lists of different types to check that all are
            // empty.
            Assert.Empty(gotResults.Concat<object>(gotWeighs).Concat(gotArticles));

            // a line that does not fit (unit holds 50) leaves no report
            articles[0].ArticleUseUnit = new string('x', 60);
            Assert.Throws<FaultException<ExceptionDetail>>(() => _feed.InsertWeighReport(Header("失败"), results, weighs, articles));
            // The failed insert left no header; the count is still the two saved before.
            Assert.Equal(2, _feed.CountWeighReport(_farm.Dept));
            // No result lines of the failed report remain without a header.
            Assert.Equal(0, DataOperation.GetRecordCount("PigWeighReportResult", "ReportID not in (select ID from PigWeighReport)"));
        }
    }
}

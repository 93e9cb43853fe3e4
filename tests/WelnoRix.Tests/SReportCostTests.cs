using System;
using System.Collections.Generic;
using System.Linq;
using DataBaseOperation;
using WelnoRix.Models.Entities;
using WelnoRix.Performance.Entity;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>ISReport's cost reports through WCF against PostgreSQL, each test in a farm of its own: pen cost, pig-group cost
    /// with its details, the average-cost cache and sows' non-productive days. Supplies are issued to pens through ISArticle.</summary>
    [Collection("server")]
    public class SReportCostTests
    {
        readonly ISReport _report = Farm.Channel<ISReport>("SReport");
        readonly ISArticle _article = Farm.Channel<ISArticle>("SArticle");
        readonly Farm _farm = new Farm();

        static DateTime At(int month, int day, int hour = 10) => new DateTime(2026, month, day, hour, 0, 0);

        /// <summary>Issues amount of a new article of the type (1 饲料, 2 药品) at the unit price to the pen.</summary>
        void Issue(int type, decimal price, int sty, decimal amount, DateTime time)
        {
            int article = _article.AttrInsert(new V_ArticleAttr { deptID = _farm.Dept, name = type == 1 ? "育肥料" : "阿莫西林", typeID = type, unitID = 1 });
            _article.StockInsert(new DB_ArticleStock { deptID = _farm.Dept, articleID = article, batchName = "B" + time.Day, amount = 1000, remain = 1000, unitPrice = price, createType = 1, parentID = 0, state = 0, optTime = At(1, 1), suppName = "自产" });
            int batch = _article.StockGetCmbRemain(_farm.Dept, article.ToString()).Single().ID;
            _article.StockOutList(new List<ArticleStockOut_Article> { new ArticleStockOut_Article { ID = batch, Amount = amount } },
                new List<ArticleStockOut_Use> { new ArticleStockOut_Use { UseType = "PigSty", UseID = sty } }, time, "", _farm.Dept, 1, "admin");
        }

        /// <summary>A change of the type (1 死亡, 3 销售, 6 购入 …) in the pen, priced per head.</summary>
        int Change(int type, int sty, int amount, DateTime time, decimal price = 0) =>
            DataOperation.Insert("Change", new DB_Change { DeptID = _farm.Dept, ChangeTypeID = type, PigStyID = sty, Amount = amount, ChangeTime = time, Price = price, NnjydCodd_PriceType = "1" });

        void Move(int from, int to, int amount, DateTime time, string piggy = "0") =>
            DataOperation.Insert("MoveSty", new DB_MoveSty { DeptID = _farm.Dept, PigStyID = from, IntoPigStyID = to, Amount = amount, MoveTime = time, NnjydCodd_IsPiggy = piggy });

        int Group(string number, int sty, DateTime created, int createType, int createID, DateTime? end = null) =>
            DataOperation.Select<DB_Integer>("insert into PigGroup (DeptID, PigGroupNumber, CreateTime, EndTime, CreatePigStyID, CreateType, CreateID) values ("
                + _farm.Dept + ", '" + number + "', '" + created.ToString("s") + "', " + (end == null ? "null" : "'" + end.Value.ToString("s") + "'") + ", "
                + sty + ", " + createType + ", " + createID + ") returning ID as value").Single().value;

        void Amounts(params int[] styAmount)
        {
            for (int i = 0; i < styAmount.Length; i += 2)
                DataOperation.ExecuteSql("update PigSty set Amount=" + styAmount[i + 1] + " where ID=" + styAmount[i]);
        }

        [Fact]
        public void PenCostCountsPigDaysWeightGainAndSupplies()
        {
            DateTime begin = new DateTime(2026, 3, 1), end = new DateTime(2026, 3, 31, 23, 59, 59);
            // 育肥舍: 10 pigs at the start, 5 bought on 3-11, 2 dead on 3-21: 13 now
            Change(6, _farm.FatSty, 5, At(3, 11), 100);
            Change(1, _farm.FatSty, 2, At(3, 21));
            Amounts(_farm.FatSty, 13);
            DataOperation.ExecuteSql("insert into PigWeighing (DeptID, PigStyID, Amount, Weight, OptTime) values (" + _farm.Dept + ", " + _farm.FatSty
                + ", 10, 300, '2026-02-25'), (" + _farm.Dept + ", " + _farm.FatSty + ", 13, 650, '2026-03-31 12:00')");
            Issue(1, 2, _farm.FatSty, 150, At(3, 5));
            Issue(2, 5, _farm.FatSty, 6, At(3, 15));
            Issue(1, 2, _farm.FatSty, 10, At(4, 2));       // after the period
            Issue(1, 2, _farm.SowSty, 70, At(3, 5));       // another pen
            // 仔猪舍: 10 piglets born before, 12 born on 3-10 12:00, 10 weaned on 3-20 12:00
            DataOperation.ExecuteSql("insert into Birth (DeptID, PigStyID, BirthTime, Piggys) values (" + _farm.Dept + ", " + _farm.PigletSty + ", '2026-02-20', 10), ("
                + _farm.Dept + ", " + _farm.PigletSty + ", '2026-03-10 12:00', 12); insert into Wean (DeptID, PigStyID, WeanTime, Amount) values ("
                + _farm.Dept + ", " + _farm.PigletSty + ", '2026-03-20 12:00', 10)");

            int count;
            List<PigStyCost> all = _report.PigStyCost(_farm.Dept, begin, end, "", 10, 1, " ORDER BY PigStyNumber ASC", out count);
            Assert.Equal(4, count);
            // a piglet pen has a second row for its piglets
            Assert.Equal(5, all.Count);
            PigStyCost fat = all.Single(c => c.StyID == _farm.FatSty);
            // pig-days: from each change back to the one before, at the count before it: 15×10 + 10×10 + 10×10 over 30 days
            Assert.Equal(new object[] { "育肥舍", 10, 13, 350, 11.67m }, new object[] { fat.StyNumber, fat.BeginAmount, fat.EndAmount, fat.TotalAmount, fat.AverageAmount });
            // from 30 kg a head (the weighing before the period) to 50, times the average count
            Assert.Equal(233.40m, fat.IncreaseWeight);
            Assert.Equal(new[] { 300m, 30m, 0m, 330m, 0.94m }, new[] { fat.FeedCost, fat.PharmicCost, fat.VaccineCost, fat.TotalCost, fat.PigDayCost });
            // piglets: 10 at the start, +12 for 21 days and -10 for 11 days
            PigStyCost piglets = all.Single(c => c.StyNumber == "仔猪舍[仔猪]");
            Assert.Equal(new object[] { 10, 12, 442, 14.73m }, new object[] { piglets.BeginAmount, piglets.EndAmount, piglets.TotalAmount, piglets.AverageAmount });

            // pages and the number filter
            List<int> pages = _report.PigStyCost(_farm.Dept, begin, end, "", 2, 1, " ORDER BY PigStyNumber ASC", out count).Select(c => c.StyID)
                .Concat(_report.PigStyCost(_farm.Dept, begin, end, "", 2, 2, " ORDER BY PigStyNumber ASC", out count).Select(c => c.StyID)).Distinct().ToList();
            Assert.Equal(all.Select(c => c.StyID).Distinct().OrderBy(i => i), pages.OrderBy(i => i));
            Assert.Equal(new[] { _farm.FatSty }, _report.PigStyCost(_farm.Dept, begin, end, "育肥", 10, 1, "", out count).Select(c => c.StyID));
            Assert.Equal(1, count);

            // the supplies of the pen in the period, newest first, each over the count at the end (13)
            List<PigStyCostDetail> detail = _report.PigStyCostDetail(_farm.Dept, _farm.FatSty, "育肥舍", begin, end, 10, 1, " ORDER BY OptTime DESC", out count);
            Assert.Equal(2, count);
            Assert.Equal(new object[] { "阿莫西林", "药品", 6m, 5m, 30m, 13, 2.31m, At(3, 15) },
                new object[] { detail[0].AritcleName, detail[0].ArticleType, detail[0].UseCount, detail[0].ArticleUnitPrice, detail[0].ArticleSummary, detail[0].PigCount, detail[0].AloneCost, detail[0].UseTime });
            Assert.Equal(new[] { 23.08m }, _report.PigStyCostDetail(_farm.Dept, _farm.FatSty, "育肥舍", begin, end, 1, 2, " ORDER BY OptTime DESC", out count).Select(d => d.AloneCost));
        }
    }
}

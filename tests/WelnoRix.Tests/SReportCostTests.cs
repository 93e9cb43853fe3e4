using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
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

        int Move(int from, int to, int amount, DateTime time) =>
            DataOperation.Insert("MoveSty", new DB_MoveSty { DeptID = _farm.Dept, PigStyID = from, IntoPigStyID = to, Amount = amount, MoveTime = time, NnjydCodd_IsPiggy = "0" });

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
            // 育肥舍: 10 pigs at the start, 5 bought on 3-11, 2 dead on 3-21, 3 moved out on 3-25, 1 moved in on 3-28: 11 now
            Change(6, _farm.FatSty, 5, At(3, 11), 100);
            Change(1, _farm.FatSty, 2, At(3, 21));
            Move(_farm.FatSty, _farm.SowSty, 3, At(3, 25));
            Move(_farm.BoarSty, _farm.FatSty, 1, At(3, 28));
            Amounts(_farm.FatSty, 11);
            DataOperation.ExecuteSql("insert into PigWeighing (DeptID, PigStyID, Amount, Weight, OptTime) values (" + _farm.Dept + ", " + _farm.FatSty
                + ", 10, 300, '2026-02-25'), (" + _farm.Dept + ", " + _farm.FatSty + ", 13, 650, '2026-03-31 12:00')");
            Issue(1, 2, _farm.FatSty, 150, At(3, 5));
            Issue(2, 5, _farm.FatSty, 6, At(3, 15));
            Issue(1, 2, _farm.FatSty, 10, At(4, 2));       // after the period
            Issue(1, 2, _farm.SowSty, 70, At(3, 5));       // another pen
            // 仔猪舍: 10 piglets born before, 12 born on 3-10 12:00, 10 weaned on 3-20 12:00, 2 moved out on 3-25 12:00
            DataOperation.ExecuteSql("insert into Birth (DeptID, PigStyID, BirthTime, Piggys) values (" + _farm.Dept + ", " + _farm.PigletSty + ", '2026-02-20', 10), ("
                + _farm.Dept + ", " + _farm.PigletSty + ", '2026-03-10 12:00', 12); insert into Wean (DeptID, PigStyID, WeanTime, Amount) values ("
                + _farm.Dept + ", " + _farm.PigletSty + ", '2026-03-20 12:00', 10)");
            DataOperation.Insert("MoveSty", new DB_MoveSty { DeptID = _farm.Dept, PigStyID = _farm.PigletSty, IntoPigStyID = _farm.SowSty, Amount = 2, MoveTime = At(3, 25, 12), NnjydCodd_IsPiggy = "1" });

            int count;
            List<PigStyCost> all = _report.PigStyCost(_farm.Dept, begin, end, "", 10, 1, " ORDER BY PigStyNumber ASC", out count);
            Assert.Equal(4, count);
            // a piglet pen has a second row for its piglets
            Assert.Equal(5, all.Count);
            PigStyCost fat = all.Single(c => c.StyID == _farm.FatSty);
            // pig-days: from each change to the next, at the count after it: 10×10 + 15×10 + 13×4 + 10×3 + 11×3 over 30 days
            Assert.Equal(new object[] { "育肥舍", 10, 11, 365, 12.17m }, new object[] { fat.StyNumber, fat.BeginAmount, fat.EndAmount, fat.TotalAmount, fat.AverageAmount });
            // from 30 kg a head (the weighing before the period) to 50, times the average count
            Assert.Equal(243.40m, fat.IncreaseWeight);
            // 公斤成本: the total cost over the weight gained
            Assert.Equal(new[] { 300m, 30m, 0m, 330m, 0.90m, 1.36m }, new[] { fat.FeedCost, fat.PharmicCost, fat.VaccineCost, fat.TotalCost, fat.PigDayCost, fat.KgCost });
            // piglets: 10 at the start, +12 for 21 days, -10 for 11 days and -2 for 6 days
            PigStyCost piglets = all.Single(c => c.StyNumber == "仔猪舍[仔猪]");
            Assert.Equal(new object[] { 10, 10, 430, 14.33m }, new object[] { piglets.BeginAmount, piglets.EndAmount, piglets.TotalAmount, piglets.AverageAmount });

            // pages and the number filter
            List<int> pages = _report.PigStyCost(_farm.Dept, begin, end, "", 2, 1, " ORDER BY PigStyNumber ASC", out count).Select(c => c.StyID)
                .Concat(_report.PigStyCost(_farm.Dept, begin, end, "", 2, 2, " ORDER BY PigStyNumber ASC", out count).Select(c => c.StyID)).Distinct().ToList();
            Assert.Equal(all.Select(c => c.StyID).Distinct().OrderBy(i => i), pages.OrderBy(i => i));
            Assert.Equal(new[] { _farm.FatSty }, _report.PigStyCost(_farm.Dept, begin, end, "育肥", 10, 1, "", out count).Select(c => c.StyID));
            Assert.Equal(1, count);

            // the supplies of the pen in the period, newest first, each over the count when it was used (15 on 3-15, 10 on 3-05)
            List<PigStyCostDetail> detail = _report.PigStyCostDetail(_farm.Dept, _farm.FatSty, "育肥舍", begin, end, 10, 1, " ORDER BY OptTime DESC", out count);
            Assert.Equal(2, count);
            Assert.Equal(new object[] { "阿莫西林", "药品", 6m, 5m, 30m, 15, 2.00m, At(3, 15) },
                new object[] { detail[0].AritcleName, detail[0].ArticleType, detail[0].UseCount, detail[0].ArticleUnitPrice, detail[0].ArticleSummary, detail[0].PigCount, detail[0].AloneCost, detail[0].UseTime });
            Assert.Equal(new[] { 30.00m }, _report.PigStyCostDetail(_farm.Dept, _farm.FatSty, "育肥舍", begin, end, 1, 2, " ORDER BY OptTime DESC", out count).Select(d => d.AloneCost));
        }

        [Fact]
        public void PenStockedInAPastPeriodAndItsDetailAmongPensWhoseNamesHoldItsName()
        {
            DateTime begin = new DateTime(2026, 11, 1), end = new DateTime(2026, 12, 1, 23, 59, 59);
            // 育肥舍 empty on 11-01: 20 bought on 11-21, 5 more on 12-05 after the period; X育肥舍 holds 7 all along
            Change(6, _farm.FatSty, 20, At(11, 21));
            Change(6, _farm.FatSty, 5, At(12, 5));
            Amounts(_farm.FatSty, 25);
            DataOperation.ExecuteSql("insert into PigSty (DeptID, PigstyNumber, PigTypeID, Piggys, Amount) values (" + _farm.Dept + ", 'X育肥舍', 11, 0, 7)");
            Issue(1, 2, _farm.FatSty, 100, At(11, 25));

            int count;
            PigStyCost fat = _report.PigStyCost(_farm.Dept, begin, end, "育肥舍", 10, 1, " ORDER BY PigStyNumber ASC", out count).Single(c => c.StyID == _farm.FatSty);
            // 20 head for the 10 days from 11-21 over 30 days; 200.00 over 200 head-days
            Assert.Equal(new object[] { 0, 20, 200, 6.67m, 1.00m }, new object[] { fat.BeginAmount, fat.EndAmount, fat.TotalAmount, fat.AverageAmount, fat.PigDayCost });
            // the use over this pen's 20 head, not X育肥舍's 7
            PigStyCostDetail use = _report.PigStyCostDetail(_farm.Dept, _farm.FatSty, "育肥舍", begin, end, 10, 1, "", out count).Single();
            Assert.Equal(new object[] { 20, 10.00m }, new object[] { use.PigCount, use.AloneCost });
        }

        [Fact]
        public void GroupCostFollowsTheGroupThroughItsPens()
        {
            const string end = "2026-03-31 00:00:00";
            // G1: 10 pigs bought at 100 into 育肥舍 on 3-01 08:00; fed 200 and dosed 50 there; 2 died on 3-10; the 8 left moved to
            // 母猪舍 on 3-15, fed 160 there; 3 sold on 3-25, 1 moved on to 公猪舍 on 3-27
            int g1 = Group("G1", _farm.FatSty, At(3, 1, 8), 1, Change(6, _farm.FatSty, 10, At(3, 1, 8), 100));
            Issue(1, 2, _farm.FatSty, 100, At(3, 5));
            Issue(2, 5, _farm.FatSty, 10, At(3, 8));
            Change(1, _farm.FatSty, 2, At(3, 10));
            Move(_farm.FatSty, _farm.SowSty, 8, At(3, 15));
            DataOperation.Insert("GroupMoveSty", new DB_GroupMoveSty { DeptID = _farm.Dept, GroupNumber = "G1", PigStyID = _farm.FatSty, IntoPigStyID = _farm.SowSty, Amount = 8, MoveTime = At(3, 15) });
            Issue(1, 2, _farm.FatSty, 50, At(3, 18));      // the pen after the group left it
            Issue(1, 2, _farm.SowSty, 80, At(3, 20));
            Change(3, _farm.SowSty, 3, At(3, 25));
            Move(_farm.SowSty, _farm.BoarSty, 1, At(3, 27));
            // G4: 6 pigs counted into 公猪舍 by a stocktake on 3-02; 1 moved to 育肥舍 on 3-20
            int take = DataOperation.Insert("PigInventory", new PigInventory_DB { DeptID = _farm.Dept, InventoryDate = At(3, 2) });
            DataOperation.ExecuteSql("insert into PigAmount (DeptID, PigStyID, PigInventoryID, RealAmount) values (" + _farm.Dept + ", " + _farm.BoarSty + ", " + take + ", 6)");
            Move(_farm.BoarSty, _farm.FatSty, 1, At(3, 20));
            int g4 = Group("G4", _farm.BoarSty, At(3, 2), 0, take);
            Group("G2", _farm.PigletSty, At(3, 1), 1, 0, At(3, 20));   // ended before
            Group("G3", _farm.PigletSty, At(4, 5), 1, 0);             // made after
            Amounts(_farm.FatSty, 1, _farm.SowSty, 4, _farm.BoarSty, 6);

            Assert.Equal(new[] { 2, 1, 1, 0 }, new[] { _report.QueryPigGroupCostCount(_farm.Dept, "", "", end), _report.QueryPigGroupCostCount(_farm.Dept, "G1", "", end),
                _report.QueryPigGroupCostCount(_farm.Dept, "", "育肥", end), _report.QueryPigGroupCostCount(_farm.Dept, "G1", "公猪", end) });
            List<PigGroupCostResult> groups = _report.QueryPigGroupCostByPage(_farm.Dept, "", "", end, 10, 1);
            Assert.Equal(new[] { g1, g4 }, groups.Select(g => g.PigGroupID));
            Assert.Equal(new[] { g4 }, _report.QueryPigGroupCostByPage(_farm.Dept, "", "", end, 1, 2).Select(g => g.PigGroupID));
            PigGroupCostResult r = groups[0];
            // a head's cost: 100, +200/10 +50/10 = 125 when 2 died, +160/8 = 145 when sold and moved
            Assert.Equal(new object[] { "G1", 10, 1000m, 29, 360m, 50m, 0m }, new object[] { r.PigGroupNumber, r.InitCount, r.InitCost, r.WeanDay, r.FeedCost, r.MedicineCost, r.VaccineCost });
            Assert.Equal(new object[] { 2, 250m, 3, 435m, 1, 145m, 0, 0 }, new object[] { r.DeathCount, r.DeathCost, r.SellCount, r.SellCost, r.OutCount, r.OutCost, r.InCount, r.BuyCount });
            Assert.Equal(new object[] { 4, 145m }, new object[] { r.AmountCount, r.AveCost });
            // G4 from its stocktake at no cost; the pig from G1 joins 5 at 0: 145/6 a head
            r = groups[1];
            Assert.Equal(new object[] { 6, 0m, 1, 145m, 1, 0m, 6, 24.17m }, new object[] { r.InitCount, r.InitCost, r.InCount, r.InCost, r.OutCount, r.OutCost, r.AmountCount, Math.Round(r.AveCost, 2) });

            // the details: what the group's pens had while it was in them
            Assert.Equal(3, _report.QueryPigGroupCostArticleCount(g1, end));
            Assert.Equal(new decimal?[] { 80, 10 }, _report.QueryPigGroupCostArticleByPage(g1, end, 2, 1).Select(a => a.amount));
            Assert.Equal(new decimal?[] { 100 }, _report.QueryPigGroupCostArticleByPage(g1, end, 2, 2).Select(a => a.amount));
            Assert.Equal(2, _report.QueryPigGroupCostChangeCount(g1, end));
            List<V_Change> changes = _report.QueryPigGroupCostChangeByPage(g1, end, 10, 1);
            Assert.Equal(new[] { "销售", "死亡" }, changes.Select(c => c.ChangeReason));
            Assert.Equal(new decimal?[] { 435, 250 }, changes.Select(c => c.Price));
            Assert.Equal(1, _report.QueryPigGroupCostMoveCount(g1, end));
            V_MoveSty move = _report.QueryPigGroupCostMoveByPage(g1, end, 10, 1).Single();
            Assert.Equal(new object[] { _farm.SowSty, 1, 145m }, new object[] { move.PigStyID, move.Amount, move.Weight });
            // up to an earlier date, before the move
            Assert.Equal(new[] { 2, 1, 0 }, new[] { _report.QueryPigGroupCostArticleCount(g1, "2026-03-14"), _report.QueryPigGroupCostChangeCount(g1, "2026-03-14"), _report.QueryPigGroupCostMoveCount(g1, "2026-03-14") });
        }

        [Fact]
        public void GroupMadeByAMoveStartsAtItsSourcesCost()
        {
            const string end = "2026-03-31 00:00:00";
            // A: 4 pigs at 50 in 育肥舍, fed 80 (70 a head); 2 of them moved to 仔猪舍 on 3-10 make B (the older record: no CreateType,
            // the move in CreateMoveStyID)
            Group("A", _farm.FatSty, At(3, 1, 8), 1, Change(6, _farm.FatSty, 4, At(3, 1, 8), 50));
            Issue(1, 2, _farm.FatSty, 40, At(3, 5));
            int move = Move(_farm.FatSty, _farm.PigletSty, 2, At(3, 10));
            DataOperation.ExecuteSql("insert into PigGroup (DeptID, PigGroupNumber, CreateTime, CreatePigStyID, CreateMoveStyID) values ("
                + _farm.Dept + ", 'B', '2026-03-10 10:00', " + _farm.PigletSty + ", " + move + ")");
            Amounts(_farm.FatSty, 2, _farm.PigletSty, 2);
            PigGroupCostResult b = _report.QueryPigGroupCostByPage(_farm.Dept, "B", "", end, 10, 1).Single();
            Assert.Equal(new object[] { 2, 140m, 2, 70m }, new object[] { b.InitCount, b.InitCost, b.AmountCount, b.AveCost });

            Assert.Equal("截止时间不能为空", Assert.Throws<FaultException<ExceptionDetail>>(() => _report.QueryPigGroupCostCount(_farm.Dept, "", "", "")).Message);
            Assert.Equal("没找到该猪群", Assert.Throws<FaultException<ExceptionDetail>>(() => _report.QueryPigGroupCostMoveCount(0, end)).Message);
        }

        [Fact]
        public void AverageCostCacheAndItsReset()
        {
            const string end = "2026-03-31 00:00:00";
            // H1: 10 pigs at 100 in 育肥舍, fed 200 (120 a head); 2 of them moved on 3-20 to H2's 4 pigs at 50 in 母猪舍
            int h1 = Group("H1", _farm.FatSty, At(3, 1, 8), 1, Change(6, _farm.FatSty, 10, At(3, 1, 8), 100));
            int h2 = Group("H2", _farm.SowSty, At(3, 1, 8), 1, Change(6, _farm.SowSty, 4, At(3, 1, 8), 50));
            Issue(1, 2, _farm.FatSty, 100, At(3, 5));
            Move(_farm.FatSty, _farm.SowSty, 2, At(3, 20));
            Amounts(_farm.FatSty, 8, _farm.SowSty, 6);
            Func<decimal[]> aveCosts = () => _report.QueryPigGroupCostByPage(_farm.Dept, "", "", end, 10, 1).Select(g => Math.Round(g.AveCost, 2)).ToArray();
            Func<int?, string, string, string, string, int> count = (type, group, sty, from, to) =>
                _report.QueryPigCostAveTempCount(_farm.Dept, type, null, group, null, sty, null, "", from, to);
            List<V_PigCostAve> rows() => _report.QueryPigCostAveTempyPage(_farm.Dept, null, null, "", null, "", null, "", "", "", 10, 1);

            // (50×4 + 120×2) / 6; the report keeps H1 at the move and at the end, H2 at the end
            Assert.Equal(new[] { 120m, 73.33m }, aveCosts());
            Assert.Equal(new[] { 3, 3, 0, 1, 1, 2, 1 }, new[] { count(null, "", "", "", ""), count(1, "", "", "", ""), count(3, "", "", "", ""),
                count(null, "H2", "", "", ""), count(null, "", "母猪", "", ""), count(null, "", "", "2026-03-25", ""), count(null, "", "", "", "2026-03-25") });
            Assert.Equal(new[] { 2, 0 }, new[] { _report.QueryPigCostAveTempCount(_farm.Dept, null, h1, "", _farm.FatSty, "", null, "", "", ""),
                _report.QueryPigCostAveTempCount(_farm.Dept, null, h2, "", _farm.FatSty, "", null, "", "", "") });
            V_PigCostAve last = _report.QueryPigCostAveTempyPage(_farm.Dept, null, null, "", null, "", null, "", "", "", 2, 2).Single();
            Assert.Equal(new object[] { "H1", "育肥舍", h1, _farm.FatSty, 120m, At(3, 20), 0 },
                new object[] { last.PG_PigGroupNumber, last.PS_PigstyNumber, last.PigGroupID, last.PigStyID, last.CostAve, last.CostTime, last.NeedReCost });

            // feed issued later on 3-10 is not seen until the pen's costs from then on, and the pens its pigs moved to after, are reset
            Issue(1, 2, _farm.FatSty, 50, At(3, 10));
            Assert.Equal(new[] { 120m, 73.33m }, aveCosts());
            _report.SetReSetPigCostAveTemp(_farm.FatSty, null, "2026-03-10");
            Assert.All(rows(), r => Assert.Equal(1, r.NeedReCost));
            _report.ReSetPigGroupCostAveTemp(string.Join(",", rows().Select(r => r.ID)));
            // 120 + 100/10 = 130; (50×4 + 130×2) / 6
            Assert.Equal(new decimal?[] { 76.67m, 130m, 130m }, rows().Select(r => r.CostAve).OrderBy(c => c));
            Assert.All(rows(), r => Assert.Equal(0, r.NeedReCost));
            Assert.Equal(new[] { 130m, 76.67m }, aveCosts());
            // rows not marked are left as they are
            string ids = string.Join(",", rows().Select(r => r.ID).OrderBy(i => i));
            _report.ReSetPigGroupCostAveTemp(ids);
            Assert.Equal(ids, string.Join(",", rows().Select(r => r.ID).OrderBy(i => i)));
        }

        [Fact]
        public void NonProductiveDaysOfSowsInBands()
        {
            Assert.Null(_report.GetNoWorkDays(_farm.Dept));
            // each sow: days from a weaning to her next mating, averaged; else to her leaving
            string sql = "";
            Action<string, string, string> sow = (ear, sex, isOut) => sql += "insert into Breeder (DeptID, EarNumber, NnjydCodd_Sex, NnjydCodd_IsOut, OutDate) values ("
                + _farm.Dept + ", '" + ear + "', '" + sex + "', '" + isOut + "', " + (isOut == "1" ? "'2026-04-10'" : "null") + ");";
            Action<string, string> wean = (ear, time) => sql += "insert into Wean (DeptID, SowEarNumber, WeanTime) values (" + _farm.Dept + ", '" + ear + "', '" + time + "');";
            Action<string, string> mate = (ear, time) => sql += "insert into Mating (DeptID, SowEarNumber, MatingTime) values (" + _farm.Dept + ", '" + ear + "', '" + time + "');";
            sow("S1", "0", "0"); wean("S1", "2026-03-01 09:00"); mate("S1", "2026-03-05 08:00"); wean("S1", "2026-05-01"); mate("S1", "2026-05-11");   // 4 and 10: 7
            sow("S2", "0", "0"); mate("S2", "2026-02-20"); wean("S2", "2026-03-01"); mate("S2", "2026-03-04");                                     // 3
            sow("S3", "0", "1"); wean("S3", "2026-03-01");                                                                                         // left 4-10: 40
            sow("S4", "0", "1"); wean("S4", "2026-03-01"); mate("S4", "2026-03-20"); mate("S4", "2026-03-30");                                     // 19
            sow("S6", "0", "0"); wean("S6", "2026-01-01"); mate("S6", "2026-03-01");                                                               // 59
            sow("S5", "0", "0"); mate("S5", "2026-03-01");                                                                                         // never weaned
            sow("B1", "1", "0"); wean("B1", "2026-03-01");                                                                                         // not a sow
            DataOperation.ExecuteSql(sql);

            V_AVGnotWorkDays d = _report.GetNoWorkDays(_farm.Dept);
            Assert.Equal(new int?[] { 5, 1, 1, 1, 1, 1 }, new[] { d.Total_ALL, d.AVGdays1_ALL, d.AVGdays2_ALL, d.AVGdays3_ALL, d.AVGdays4_ALL, d.AVGdays5_ALL });
            Assert.Equal(new int?[] { 2, 0, 0, 1, 1, 0 }, new[] { d.Total_Out, d.AVGdays1_Out, d.AVGdays2_Out, d.AVGdays3_Out, d.AVGdays4_Out, d.AVGdays5_Out });
            Assert.Equal(new int?[] { 3, 1, 1, 0, 0, 1 }, new[] { d.Total_NotOut, d.AVGdays1_NotOut, d.AVGdays2_NotOut, d.AVGdays3_NotOut, d.AVGdays4_NotOut, d.AVGdays5_NotOut });
        }
    }
}

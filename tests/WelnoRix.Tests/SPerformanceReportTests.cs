using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DataBaseOperation;
using WelnoRix.Models.Entities;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>ISPerformanceReport through WCF against PostgreSQL, each test in a farm of its own: the KPI figures of a
    /// period, the staff results on them, and the cost of a pig group and of pens.</summary>
    [Collection("server")]
    public class SPerformanceReportTests
    {
        readonly ISPerformanceReport _report = Farm.Channel<ISPerformanceReport>("SPerformanceReport");
        readonly Farm _farm = new Farm();
        static readonly DateTime Begin = new DateTime(2026, 3, 1), End = new DateTime(2026, 3, 31, 23, 59, 59);

        static string T(int month, int day) => "'2026-" + month + "-" + day + "'";

        void Sql(string sql) => DataOperation.ExecuteSql(sql.Replace("{D}", _farm.Dept.ToString()));

        /// <summary>Sows S1, S2 (S2 left on 3-10), S3 (comes after March) and a boar; matings, two litters in the piglet pen,
        /// weanings, two dead piglets; in the fattening pen (5 now) 2 moved in on 3-10 and 1 dead on 3-20.</summary>
        void Herd()
        {
            Sql("insert into Breeder (DeptID, EarNumber, NnjydCodd_Sex, NnjydCodd_OnlineStatus, NnjydCodd_IsOut, IncomeDate, OutDate) values"
                + " ({D}, 'S1', '0', '1', '0', '2025-01-01', null), ({D}, 'S2', '0', '1', '1', '2025-06-01', '2026-03-10'),"
                + " ({D}, 'S3', '0', '1', '0', '2026-04-05', null), ({D}, 'B1', '1', '1', '0', '2025-01-01', null)");
            // in March: S1 3-05 (5 days after its weaning on 2-28), S2 3-20 (23 days after 2-25); before: S1 2-10 (litter of 3-08), S2 2-20
            Sql("insert into Mating (DeptID, SowEarNumber, MatingTime, BirthTime) values ({D}, 'S1', " + T(3, 5) + ", null), ({D}, 'S2', " + T(3, 20)
                + ", null), ({D}, 'S1', " + T(2, 10) + ", " + T(3, 8) + "), ({D}, 'S2', " + T(2, 20) + ", null)");
            Sql("insert into Birth (DeptID, PigStyID, SowEarNumber, BirthTime, Piggys, LivePiggys, LivePiggysWeight, WeanTime, MatingID) values"
                + " ({D}, " + _farm.PigletSty + ", 'S1', " + T(3, 8) + ", 12, 10, 15.4, " + T(3, 29) + ", (select ID from Mating where DeptID={D} and MatingTime=" + T(2, 10) + ")),"
                + " ({D}, " + _farm.PigletSty + ", 'S2', " + T(3, 15) + ", 9, 9, 13.0, null, (select ID from Mating where DeptID={D} and MatingTime=" + T(3, 5) + "))");
            Sql("insert into Wean (DeptID, PigStyID, SowEarNumber, WeanTime, Amount, Weight) values ({D}, " + _farm.PigletSty + ", 'S1', " + T(3, 29) + ", 8, 48),"
                + " ({D}, " + _farm.PigletSty + ", 'S1', " + T(2, 28) + ", 9, 50), ({D}, " + _farm.PigletSty + ", 'S2', " + T(2, 25) + ", 9, 50)");
            Sql("insert into Change (DeptID, PigStyID, ChangeTypeID, Amount, EarNumber, ChangeTime) values ({D}, " + _farm.PigletSty + ", 1, 2, '', " + T(3, 12) + "),"
                + " ({D}, " + _farm.FatSty + ", 1, 1, '', " + T(3, 20) + ")");
            Sql("insert into MoveSty (DeptID, PigStyID, IntoPigStyID, Amount, MoveTime, NnjydCodd_IsPiggy) values ({D}, " + _farm.BoarSty + ", " + _farm.FatSty + ", 2, " + T(3, 10) + ", '0')");
        }

        [Fact]
        public void KpiFiguresOfThePeriod()
        {
            Herd();
            int d = _farm.Dept;
            // on the farm in March: S1 and S2 (left in March); S3 came later, B1 is a boar
            Assert.Equal(2, _report.TotalBreederCount(d, Begin, End));
            Assert.Equal(new[] { 2, 1, 2 }, new[] { _report.TotalMatingCount(d, Begin, End), _report.TotalMatingOldCount(d, Begin, End), _report.TotalMatingAndBirthCount(d, Begin, End) });
            // 2 litters over the 3 matings from the first (2-10) to the last (3-05) mating of those litters: 0.67
            Assert.Equal(67m, _report.TotalMatingAndBirthRate(d, Begin, End));
            // weaning to mating: 5 and 23 days, 1 of 2 under 6 days
            Assert.Equal(new object[] { 14m, 50 }, new object[] { _report.TotalWeanToMatingDays(d, Begin, End), _report.TotalWeanToMatingRate(d, Begin, End) });
            Assert.Equal(new object[] { 21, 10.5m, 19, 9.5m }, new object[] { _report.TotalBirthCount(d, Begin, End), _report.TotalBirthAvgCount(d, Begin, End),
                _report.TotalLiveCount(d, Begin, End), _report.TotalLiveAvgCount(d, Begin, End) });
            // 1 - (19 live - 2 dead) / 21 born = 0.19; 28.4 kg over 19 live: 1.49 kg
            Assert.Equal(19m, _report.TotalBirthLostRate(d, Begin, End));
            Assert.Equal(new[] { 28, 1 }, new[] { _report.TotalLiveWeightCount(d, Begin, End), _report.TotalLiveWeightAvgCount(d, Begin, End) });
            Assert.Equal(new object[] { 1, 8, 8m, 21m, 48, 48m }, new object[] { _report.TotalWeanCount(d, Begin, End), _report.TotalWeanLiveCount(d, Begin, End),
                _report.TotalWeanAvgCount(d, Begin, End), _report.TotalWeanAvgDays(d, Begin, End), _report.TotalWeanWeightCount(d, Begin, End), _report.TotalWeanWeightAvgCount(d, Begin, End) });
            // the weaned litter (10 live) lost the 2 dead piglets of its pen: 80 %
            Assert.Equal(new object[] { 2, 80m, 2m }, new object[] { _report.TotalWeanDeadCount(d, Begin, End), _report.TotalWeanLiveRate(d, Begin, End), _report.TotalBirthBreeder(d, Begin, End) });
            // 育肥舍: 4 at the start (5 now, +1 dead, -2 moved in) + 2 moved in, 1 dead: 1 - 1/6 = 0.83; no 保育 pen
            Assert.Equal(new[] { 83m, 0m }, new[] { _report.TotalFatLiveRate(d, Begin, End), _report.TotalNursingLiveRate(d, Begin, End) });
            // nothing in another period
            Assert.Equal(new[] { 0, 0 }, new[] { _report.TotalMatingCount(d, Begin.AddYears(-1), End.AddYears(-1)), _report.TotalBirthCount(d, Begin.AddYears(-1), End.AddYears(-1)) });
            Assert.Equal(new[] { "测试场" }, _report.GetPigFarm(d, 1).Select(f => f.DeptName));
        }

        [Fact]
        public void StaffResultScoresTheFactValueOnTheScaleOfItsPeriod()
        {
            Herd();
            Sql("insert into Staff (RealName, CorpID) values ('张三', 'T{D}'), ('李四', 'T{D}');"
                + "insert into PerformanceStandard (SchemeID, MonthValue, DeptID) select ID, 4, {D} from PerformanceScheme where SchemeCode in ('TotalMatingCount', 'TotalPigSaleCount');"
                + "insert into PerformanceScale (Period, StandardID, MinValue, MaxValue, ResultValue, DeptID) select p, s.ID, lo, hi, r, {D} from PerformanceStandard s,"
                + " (values ('M', 0, 1, 60), ('M', 2, 5, 100), ('Q', 0, 9, 10)) v(p, lo, hi, r) where s.DeptID = {D};"
                + "insert into PerformanceStaff (StaffID, StandardID, Period, DeptID) select f.ID, s.ID, p, {D} from Staff f, PerformanceStandard s, PerformanceScheme c,"
                + " (values ('M'), ('Q')) v(p) where f.CorpID = 'T{D}' and s.DeptID = {D} and c.ID = s.SchemeID and (f.RealName = '张三') = (c.SchemeCode = 'TotalMatingCount')");
            Hashtable query = new Hashtable { { "@DeptID", _farm.Dept }, { "@Period", "M" }, { "@DateBegin", Begin }, { "@DateEnd", End } };
            List<StaffResult> results = _report.TotalStaffResult(query, new List<string> { "ID ASC" }).ToList();
            // 张三 on 配种头数: 2 matings in March, on the month's scale 2-5: 100; 李四 on 总出栏头数, which no operation computes: 0, scale 0-1: 60
            Assert.Equal(new[] { "张三", "李四" }, results.Select(r => r.Staff.RealName));
            StaffResult first = results[0];
            Assert.Equal(new object[] { "测试场", "配种头数", "期内配种头数", "M", 2m, 100m }, new object[] { first.Dept.DeptName, first.Standard.Scheme.SchemeName, first.ResultDesc, first.Period, first.FactValue, first.ResultValue });
            Assert.Equal(new[] { 0m, 60m }, new[] { results[1].FactValue, results[1].ResultValue });
            // the quarter's scale; a staff name filter; a value on no scale scores 0
            query["@Period"] = "Q";
            query["@StaffName"] = "张";
            Assert.Equal(new[] { 10m }, _report.TotalStaffResult(query, null).Select(r => r.ResultValue));
            Sql("delete from PerformanceScale where DeptID = {D} and Period = 'Q'");
            Assert.Equal(new[] { 0m }, _report.TotalStaffResult(query, null).Select(r => r.ResultValue));
        }

        /// <summary>A 保育 pen with 2 head now and group G1 in it since 2-01: in March 1 dead (3-10), 10 kg of feed at 3.00 used
        /// (3-12), 1 moved out to 育肥舍 (3-15), 2 sold (3-20). Returns the pen.</summary>
        int NurseryGroup()
        {
            int sty = DataOperation.Select<DB_Integer>("insert into PigSty (DeptID, PigstyNumber, PigTypeID, Piggys, Amount) values (" + _farm.Dept + ", '保育舍', 10, 0, 2) returning ID as value").Single().value;
            Sql("insert into PigGroup (DeptID, PigGroupNumber, CreateTime, CreatePigStyID, NowPigStyID) values ({D}, 'G1', " + T(2, 1) + ", " + sty + ", " + sty + ");"
                + "insert into Change (DeptID, PigStyID, ChangeTypeID, Amount, EarNumber, ChangeTime, Price, NnjydCodd_PriceType) values ({D}, " + sty + ", 1, 1, '', " + T(3, 10) + ", 0, '1'),"
                + " ({D}, " + sty + ", 3, 2, '', " + T(3, 20) + ", 0, '1');"
                + "insert into MoveSty (DeptID, PigStyID, IntoPigStyID, Amount, MoveTime, NnjydCodd_IsPiggy) values ({D}, " + sty + ", " + _farm.FatSty + ", 1, " + T(3, 15) + ", '0');"
                + "insert into ArticleAttr (deptID, name, typeID, unitID) values ({D}, '保育料', 1, 1);"
                + "insert into ArticleStock (deptID, parentID, articleID, batchName, amount, remain, unitPrice, createType, useType, useID, optTime, state)"
                + " select {D}, 0, ID, 'B1', 10, 0, 3, -2, 'PigSty', " + sty + ", '2026-03-12 08:00', 0 from ArticleAttr where deptID = {D}");
            return sty;
        }

        [Fact]
        public void GroupCostOfThePeriodWithItsDetails()
        {
            int sty = NurseryGroup();
            // 6 at the start (2 now + 1 dead + 1 out + 2 sold), no cost then; the feed (30.00) over the 5 head of 3-12 makes 6.00 a
            // head from then on: 1 out and 2 sold at 6.00 leave 2 head at 12.00
            PigGroupCost g = _report.TotalPigGroupCostByPage(_farm.Dept, Begin, End, "G", "保育", 10, 1, " ORDER BY PigGroupNumber").ListData.Single();
            Assert.Equal(new object[] { "G1", 6, 0m, 30m, 1, 0m, 1, 6m, 2, 12m, 0, 2, 12m, 6m, 30m }, new object[] { g.PigGroupNumber, g.InitCount, g.InitCost, g.FeedCost,
                g.LossCount, g.LossCost, g.OutCount, g.OutCost, g.SaleCount, g.SaleCost, g.InCount, g.AmountCount, g.AmountCost, g.AmountUnitCost, g.TotalCost });
            PigGroupCost e = _report.TotalPigGroupCostExtend(_farm.Dept, Begin, End, "", "").Single();
            Assert.Equal(new object[] { 6, 30m, 1, 6m, 2, 12m, 2, 12m, 6m }, new object[] { e.InitCount, e.FeedCost, e.LossCount, e.OutCost, e.SaleCount, e.SaleCost, e.AmountCount, e.AmountCost, e.AmountUnitCost });
            Assert.Empty(_report.TotalPigGroupCostByPage(_farm.Dept, Begin, End, "G2", "", 10, 1, "").ListData);
            Assert.Empty(_report.TotalPigGroupCost(_farm.Dept, Begin.AddYears(-1), End.AddYears(-1)));

            List<GroupCountChange> changes = _report.GetGroupCountChangeList(_farm.Dept, "G1", Begin, End).ToList();
            Assert.Equal(new[] { "期初6", "损耗6", "转出5", "销售4" }, changes.Select(c => c.ChangeType + c.BeforeChangeCount));
            GroupMoveSty stay = _report.GetPigGroupMoveSty(_farm.Dept, "G1", Begin, End).Single();
            Assert.Equal(new object[] { sty, "保育舍", new DateTime(2026, 2, 1) }, new object[] { stay.StyID, stay.StyNumber, stay.InTime });

            // the feed: 5 head in the pen at the use, 6.00 a head
            PigGroupConsumableCostDetail use = _report.GetPigGroupConsumableCostDetialByPage(_farm.Dept, "G1", Begin, End, 10, 1, "").ListData.Single();
            Assert.Equal(new object[] { "保育料", 10m, 3m, 30m, 5, 6m }, new object[] { use.AritcleName, use.UseCount, use.ArticleUnitPrice, use.ArticleSummary, use.PigCount, use.AloneCost });
            Assert.Equal(new[] { "损耗1×0.00=0.00", "销售2×6.00=12.00" }, _report.GetPigGroupChangeCostDetialByPage(_farm.Dept, "G1", Begin, End, 10, 1, "").ListData
                .Select(c => c.ChangeType + c.ChangeCount + "×" + c.ChangeUnitCost.ToString("0.00") + "=" + c.ChangeSummary.ToString("0.00")));
            PigGroupMoveCostDetail move = _report.GetPigGroupMoveCostDetialByPage(_farm.Dept, "G1", Begin, End, 10, 1, "").ListData.Single();
            Assert.Equal(new object[] { "转出", "G1", "保育舍", null, "育肥舍", 1, 6m }, new object[] { move.MoveType, move.OutGroup, move.OutSty, move.InGroup, move.InSty, move.MoveCount, move.MoveSummary });
            // pages of 1: the second of two
            Assert.Equal(new object[] { 2, 2, "销售" }, new object[] { _report.GetPigGroupChangeCostDetialByPage(_farm.Dept, "G1", Begin, End, 1, 2, "").RecordCount,
                _report.GetPigGroupChangeCostDetialByPage(_farm.Dept, "G1", Begin, End, 1, 2, "").PageCount, _report.GetPigGroupChangeCostDetialByPage(_farm.Dept, "G1", Begin, End, 1, 2, "").ListData.Single().ChangeType });
            // 保育 survival: 6 at the start, 1 dead: 1 - 1/6 = 0.83
            Assert.Equal(83m, _report.TotalNursingLiveRate(_farm.Dept, Begin, End));
        }

        [Fact]
        public void BreederCostSharesThePensSupplies()
        {
            // S1 and S2 in 母猪舍 since 2025-01-01; 20 kg of feed at 2.50 used in the pen on 3-05: 25.00 each
            Sql("insert into Breeder (DeptID, EarNumber, NnjydCodd_Sex, NnjydCodd_OnlineStatus, NnjydCodd_IsOut, IncomeDate, PigstyID) values"
                + " ({D}, 'S1', '0', '1', '0', '2025-01-01', " + _farm.SowSty + "), ({D}, 'S2', '0', '1', '0', '2025-01-01', " + _farm.SowSty + ");"
                + "insert into ArticleAttr (deptID, name, typeID, unitID) values ({D}, '母猪料', 1, 1);"
                + "insert into ArticleStock (deptID, parentID, articleID, batchName, amount, remain, unitPrice, createType, useType, useID, optTime, state)"
                + " select {D}, 0, ID, 'B1', 20, 0, 2.5, -2, 'PigSty', " + _farm.SowSty + ", '2026-03-05 08:00', 0 from ArticleAttr where deptID = {D}");

            WelnoRix.Common.PageDataList<BreederCost> page = _report.TotalBreederCostByPage(_farm.Dept, Begin, End, "", "", 1, 2, " ORDER BY EarNumber");
            BreederCost s2 = page.ListData.Single();
            // kept from 2025-01-01 to 2026-03-31 23:59:59: 454 whole days
            Assert.Equal(new object[] { 2, 2, "S2", 454, "母猪舍", 25m, 0m, "在场" }, new object[] { page.RecordCount, page.PageCount, s2.EarNumber, s2.IncomeDay, s2.PigStyNumber, s2.FeedCost, s2.VaccineCost, s2.Status });
            Assert.Equal(new[] { "S1" }, _report.TotalBreederCostExtend(_farm.Dept, Begin, End, "1", "母猪").Select(b => b.EarNumber));
            Assert.Empty(_report.TotalBreederCostExtend(_farm.Dept, Begin, End, "", "公猪"));
            BreederCostDetail detail = _report.GetBreederCostDetailByPage(_farm.Dept, "S1", Begin, End, 10, 1, "").ListData.Single();
            Assert.Equal(new object[] { "母猪料", "B1", "千克", 20m, 2.5m, 50m, 2, 25m }, new object[] { detail.AritcleName, detail.StockCode, detail.ArticleUnit, detail.UseCount, detail.ArticleUnitPrice, detail.ArticleSummary, detail.PigCount, detail.AloneCost });
            Assert.Empty(_report.GetBreederCostDetail(_farm.Dept, "S1", Begin.AddYears(-1), End.AddYears(-1)));
        }

        /// <summary>Two 种猪饲养成本 at once, each counting the uses not yet counted: on the service itself, as Mono's host serves one call at a time.</summary>
        [Fact]
        public void TwoBreederCostReportsAtOnceCountEachUseOnce()
        {
            // S1 alone in 母猪舍; 30 uses of 1 kg of feed at 2.00 in the pen in March
            Sql("insert into Breeder (DeptID, EarNumber, NnjydCodd_Sex, NnjydCodd_OnlineStatus, NnjydCodd_IsOut, IncomeDate, PigstyID) values ({D}, 'S1', '0', '1', '0', '2025-01-01', " + _farm.SowSty + ");"
                + "insert into ArticleAttr (deptID, name, typeID, unitID) values ({D}, '母猪料', 1, 1);"
                + "insert into ArticleStock (deptID, parentID, articleID, batchName, amount, remain, unitPrice, createType, useType, useID, optTime, state)"
                + " select {D}, 0, a.ID, 'B1', 1, 0, 2, -2, 'PigSty', " + _farm.SowSty + ", '2026-03-05', 0 from ArticleAttr a, generate_series(1, 30) where a.deptID = {D}");

            Task<IList<BreederCost>>[] reports = Enumerable.Range(0, 2).Select(i => Task.Run(() => new WelnoRix.Performance.SPerformanceReport().TotalBreederCost(_farm.Dept, Begin, End))).ToArray();
            Assert.Equal(new[] { 60m, 60m }, reports.Select(r => r.Result.Single().FeedCost));
            Assert.Equal(30, DataOperation.Select<DB_Integer>("select count(*) as value from ArticleChangeCost where DeptID = " + _farm.Dept).Single().value);
        }

        [Fact]
        public void PenCostPagesAndDetails()
        {
            int sty = NurseryGroup();
            PageListObject<PigStyCost> page = _report.TotalPigStyCost(_farm.Dept, Begin, End, "保育", 10, 1, "");
            Assert.Equal(new object[] { 1, 1, 30m }, new object[] { page.RecordCount, page.PageCount, page.ObjectList.Single().FeedCost });
            Assert.Equal(new object[] { 5, 3 }, new object[] { _report.TotalPigStyCost(_farm.Dept, Begin, End, "", 2, 1, "").RecordCount, _report.TotalPigStyCost(_farm.Dept, Begin, End, "", 2, 1, "").PageCount });
            PageListObject<PigStyCostDetail> detail = _report.GetPigStyCostDetailByPage(_farm.Dept, sty, "保育舍", Begin, End, 10, 1, "");
            Assert.Equal(new object[] { 1, 30m }, new object[] { detail.RecordCount, detail.ObjectList.Single().ArticleSummary });
            // the pen's head count over the period (type, day, count before, count): 6 at the start
            Assert.Equal(new[] { "期初0301/6/0", "死亡0310/6/1", "转出0315/5/1", "销售0320/4/2" }, _report.GetPigStyAmountChange(_farm.Dept, Begin, End, "保育").Select(c => c.ChangeTypeName + c.ChangeTime.ToString("MMdd") + "/" + c.BeforeChangeCount + "/" + c.ChangeCount));
            // 育肥舍 (5 now) took the one moved out
            Assert.Equal(new[] { "期初0301/4/0", "转入0315/4/1" }, _report.GetPigStyAmountChange(_farm.Dept, Begin, End, "育肥")
                .Select(c => c.ChangeTypeName + c.ChangeTime.ToString("MMdd") + "/" + c.BeforeChangeCount + "/" + c.ChangeCount));
        }
    }
}

/*
 * Tests of the report service's calls, made over a WCF channel against a PostgreSQL database that
 * each test first fills with raw SQL through DataOperation. xUnit builds the class anew for every
 * test, so the channel and a fresh Farm come from the field initializers each time, and every
 * inserted row carries that farm's Dept. Breeder and Use insert rows and read their new IDs back
 * through Id. The report calls then run over that data, and each figure they return is checked
 * against sums traced by hand from the inserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataBaseOperation;
using WelnoRix.Models.Entities;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>ISReport through WCF against PostgreSQL, each test in a farm of its own: KPI lines and criteria, parity structure,
    /// sales cost by pig type, the monthly pen report, herd structure and breeder cost with its feeder.</summary>
    [Collection("server")]
    public class SReportTests
    {
        /// <summary>
        /// Built per test instance by the field initializer, with "SReport" as the endpoint the
        /// channel is opened on.
        /// </summary>
        readonly ISReport _report = Farm.Channel<ISReport>("SReport");
        /// <summary>
        /// Every insert below uses this Dept, and so does every report query, which keeps sums and
        /// counts free of other tests' rows.
        /// </summary>
        readonly Farm _farm = new Farm();

        /// <summary>
        /// Statements are built by string concatenation, so callers quote text values themselves
        /// and pass numbers bare.
        /// </summary>
        void Sql(string sql) => DataOperation.ExecuteSql(sql);

        /// <summary>
        /// Reads the first column of the first row. It throws when the query returns no row, and
        /// also when the value is null, because a DBNull turns into "" and int.Parse rejects it.
        /// </summary>
        int Id(string sql) => int.Parse(DataOperation.Select(sql).Tables[0].Rows[0][0].ToString());

        /// <summary>A breeder of the farm in the pen (sex 0 sow, 1 boar), online; more columns as "col, …" and their values.</summary>
        int Breeder(string ear, int sty, string sex = "0", string cols = "", string values = "")
        {
            // cols and values are appended after the fixed columns, so each must start with ", "
            // and list its items in the same order. An example is Breeder("P4", BoarSty, "1", ",
            // BirthTimes", ", 2"). Every breeder is online, not out, and came in on 2025-03-10.
            Sql("insert into Breeder (DeptID, EarNumber, PigstyID, NnjydCodd_Sex, NnjydCodd_OnlineStatus, NnjydCodd_IsOut, IncomeDate" + cols + ") values ("
                + _farm.Dept + ", '" + ear + "', " + sty + ", '" + sex + "', '1', '0', '2025-03-10'" + values + ")");
            // Looks the row up by farm and ear, so ears must differ within a test or another row's
            // ID may come back.
            return Id("select ID from Breeder where DeptID=" + _farm.Dept + " and EarNumber='" + ear + "'");
        }

        /// <summary>A supply of the article type used (createType -2) by a pen or breeder; returns the use's ArticleStock ID.</summary>
        int Use(int type, string useType, int useID, decimal amount, decimal price, string time, int state = 0)
        {
            // Each call adds a new article named "A" plus the type, with unit 1.
            Sql("insert into ArticleAttr (deptID, name, typeID, unitID) values (" + _farm.Dept + ", 'A" + type + "', " + type + ", 1)");
            // Taking max(ID) relies on the newest insert having the highest ID in the farm.
            int article = Id("select max(ID) from ArticleAttr where deptID=" + _farm.Dept);
            // The use's cost is amount × unitPrice. For example, Use(1, "PigSty", pen, 10, 2, …)
            // is 20.00 on that pen, and state -1 is passed for a voided use.
            Sql("insert into ArticleStock (deptID, parentID, articleID, amount, unitPrice, createType, useType, useID, optTime, state) values ("
                + _farm.Dept + ", 1, " + article + ", " + amount + ", " + price + ", -2, '" + useType + "', " + useID + ", '" + time + "', " + state + ")");
            return Id("select max(ID) from ArticleStock where deptID=" + _farm.Dept);
        }

        [Fact]
        public void KpiLinesAndCriteria()
        {
            // A child department under the farm, which gives the per-farm lines a second row.
            Sql("insert into Dept (CorpID, DeptName, ParentID) values ('C', '分场', " + _farm.Dept + ")");
            int child = Id("select max(ID) from Dept where ParentID=" + _farm.Dept);
            string name = "K" + _farm.Dept;
            // Line names carry the Dept, so the lookups by name below find only this test's lines.
            Sql("insert into reportManage (name, type, sort) values ('" + name + "S', 'SUM', 1)");
            int sum = Id("select ID from reportManage where name='" + name + "S'");
            // OPE: the SUM line over the period's days, shown where the week's results exceed 15
            Sql("insert into reportManage (name, type, sql, sqlWhere, sort) values ('" + name + "O', 'OPE', 'sum(case when reportID=" + sum
                + " then reportCount else 0 end)/@days as reportCount', 'sum(reportCount)-15', 2)");
            int ope = Id("select ID from reportManage where name='" + name + "O'");
            // The farm's weekly results are 10, 20 and 30 for weeks 1 to 3. The child has 5 in
            // week 2, and 99 is a monthly result (reportType 1) for month 2.
            Sql("insert into ReportGroupResult (reportID, reportCount, reportYear, reportType, reportIndex, deptID) values ("
                + sum + ", 10, 2026, 0, 1, " + _farm.Dept + "), (" + sum + ", 20, 2026, 0, 2, " + _farm.Dept + "), (" + sum + ", 30, 2026, 0, 3, " + _farm.Dept + "), ("
                + sum + ", 5, 2026, 0, 2, " + child + "), (" + sum + ", 99, 2026, 1, 2, " + _farm.Dept + ")");

            // last week, this week, the year to date (OPE: 20/7, 30/7, 60/21)
            List<R_quota> quota = _report.QueryQuota(2026, 0, 3, _farm.Dept.ToString());
            // Week 3 is the current week here, so reportCount1 is week 2's 20, reportCount2 is
            // week 3's 30 and reportCount3 is 10+20+30 = 60. The child's 5 and the monthly 99 are
            // left out. The OPE values are rounded to two places: 2.857 → 2.86 and 4.2857 → 4.29.
            R_quota s = quota.Single(q => q.ID == sum), o = quota.Single(q => q.ID == ope);
            Assert.Equal(new decimal?[] { 20, 30, 60, 2.86m, 4.29m, 2.86m }, new[] { s.reportCount1, s.reportCount2, s.reportCount3, o.reportCount1, o.reportCount2, o.reportCount3 });

            // The last argument 0 keeps to the given farm alone, giving one row a week.
            List<R_Channels> line = _report.QueryChannels_dept(2026, 0, sum, _farm.Dept.ToString(), 0);
            Assert.Equal(new decimal?[] { 10, 20, 30 }, line.Select(c => c.reportResult));
            Assert.Equal(new[] { "1", "2", "3" }, line.Select(c => c.reportTime.Trim()));
            Assert.All(line, c => Assert.Equal("测试场", c.reportName));
            // with the farms under it, a line per farm
            line = _report.QueryChannels_dept(2026, 0, sum, _farm.Dept.ToString(), 1);
            // With 1, week 2 has the farm's 20 and the child's 5, and they are sorted ascending
            // before comparing.
            Assert.Equal(new decimal?[] { 5, 20 }, line.Where(c => c.reportTime.Trim() == "2").Select(c => c.reportResult).OrderBy(r => r));
            Assert.Equal("分场", line.Single(c => c.reportResult == 5).reportName);
            // Only two OPE rows come back, because week 1's 10 fails the sqlWhere (10 - 15 is
            // negative). The rows are 20/7 = 2.86 and 30/7 = 4.29.
            Assert.Equal(new decimal?[] { 2.86m, 4.29m }, _report.QueryChannels_dept(2026, 0, ope, _farm.Dept.ToString(), 0).Select(c => c.reportResult));

            // several lines up to a week, in the lines' order
            line = _report.QueryChannels(2026, 0, 2, sum + "," + ope, _farm.Dept.ToString());
            // Up to week 2 the SUM line gives 10 and 20. The OPE line gives only week 2's 2.86,
            // since its week 1 is filtered out as above.
            Assert.Equal(new object[] { name + "S", 10m, name + "S", 20m, name + "O", 2.86m }, line.SelectMany(c => new object[] { c.reportName, c.reportResult }));
            // line 57 keeps its own results up to 33; the month's 99 of the line before it stays
            Sql("insert into reportManage (ID, name, type, sort) values (57, '" + name + "57', 'SUM', 3)");
            Sql("insert into ReportGroupResult (reportID, reportCount, reportYear, reportType, reportIndex, deptID) values (57, 40, 2026, 1, 1, " + _farm.Dept + "), (57, 20, 2026, 1, 2, " + _farm.Dept + ")");
            line = _report.QueryChannels(2026, 1, 2, sum + ",57", _farm.Dept.ToString());
            Assert.Equal(new object[] { name + "S", 99m, name + "57", 20m }, line.SelectMany(c => new object[] { c.reportName, c.reportResult }));

            // a target saved twice is one row; a doubled one is made one again
            _report.SaveCriterion(new List<DB_ReportSetting> { new DB_ReportSetting { reportID = sum, reportType = 0, criterion = 12.5m } }, _farm.Dept);
            // The ID of the first saved target, which is kept for checking that the next save
            // updates this row in place.
            int first = _report.ReadCriterion(_farm.Dept).Single().ID;
            _report.SaveCriterion(new List<DB_ReportSetting> { new DB_ReportSetting { reportID = sum, reportType = 0, criterion = 13 } }, _farm.Dept);
            // Two rows for the same line and type are inserted directly, bypassing SaveCriterion,
            // so the next save has to collapse them into one.
            Sql("insert into ReportSetting (deptID, reportID, reportType, criterion) values (" + _farm.Dept + ", " + ope + ", 0, 1), (" + _farm.Dept + ", " + ope + ", 0, 2)");
            _report.SaveCriterion(new List<DB_ReportSetting> { new DB_ReportSetting { reportID = ope, reportType = 0, criterion = 3 } }, _farm.Dept);
            List<DB_ReportSetting> set = _report.ReadCriterion(_farm.Dept).OrderBy(c => c.ID).ToList();
            // The SUM line kept its first ID with 13, and the OPE line is left with a single row
            // holding 3.
            Assert.Equal(new object[] { first, sum, 13m, ope, 3m }, new object[] { set[0].ID, set[0].reportID, set[0].criterion, set[1].reportID, set[1].criterion });
            Assert.Equal(2, set.Count);
        }

        [Fact]
        public void ParityStructure()
        {
            // P1, P2 and P5 are first-parity sows, P3 is a second-parity sow and P4 is a
            // second-parity boar.
            Breeder("P1", _farm.SowSty, cols: ", BirthTimes", values: ", 1");
            Breeder("P2", _farm.SowSty, cols: ", BirthTimes", values: ", 1");
            Breeder("P3", _farm.SowSty, cols: ", BirthTimes", values: ", 2");
            Breeder("P4", _farm.BoarSty, "1", ", BirthTimes", ", 2");
            // With P2 out, parity 1 counts P1 and P5, which is 2. Parity 2 counts only P3, which
            // is 1, because the boar P4 is not counted.
            Sql("update Breeder set NnjydCodd_IsOut='1' where DeptID=" + _farm.Dept + " and EarNumber='P2'");
            Breeder("P5", _farm.SowSty, cols: ", BirthTimes", values: ", 1");
            // sows on the farm by parity
            Assert.Equal(new object[] { "1", 2m, "2", 1m }, _report.QueryParites(_farm.Dept.ToString()).SelectMany(r => new object[] { r.reportName, r.reportResult }));
            // reportTime carries the queried department string.
            Assert.Equal(_farm.Dept.ToString(), _report.QueryParites(_farm.Dept.ToString())[0].reportTime);

            Assert.Equal("保存成功", _report.SaveParitesIndex(new List<DB_ParityInDexSetting> {
                new DB_ParityInDexSetting { DeptID = _farm.Dept, CodeName = "1胎", CodeValue = 20 }, new DB_ParityInDexSetting { DeptID = _farm.Dept, CodeName = "2胎", CodeValue = 15 } }));
            // Saving "1胎" again changes its value to 25 instead of adding a row, and ordering by
            // ID shows the first save's order is kept.
            _report.SaveParitesIndex(new List<DB_ParityInDexSetting> { new DB_ParityInDexSetting { DeptID = _farm.Dept, CodeName = "1胎", CodeValue = 25 } });
            Assert.Equal(new object[] { "1胎", 25m, "2胎", 15m }, _report.QueryParitesIndex(_farm.Dept.ToString()).OrderBy(p => p.ID).SelectMany(p => new object[] { p.CodeName, p.CodeValue }));
        }

        [Fact]
        public void SalesCostByPigType()
        {
            // Both sows share SowSty, so a pen's use is split between them while both are on the
            // farm.
            int e1 = Breeder("E1", _farm.SowSty);
            Breeder("E2", _farm.SowSty);
            // E1: 7.00 used on it, 20.00 in its pen shared with E2 before its sale, 10.00 after it
            Use(2, "Breeder", e1, 2, 3.5m, "2026-03-05");
            Use(1, "PigSty", _farm.SowSty, 10, 2, "2026-03-10");
            Use(1, "PigSty", _farm.SowSty, 5, 2, "2026-03-25");
            // Type 3 is taken as a sale. E1 is sold in March at 2000 a head (price type '1', so
            // money = 1 × 2000). E2's sale on 04-02 falls outside the month.
            Sql("insert into Change (DeptID, ChangeTime, PigStyID, ChangeTypeID, EarNumber, Amount, Weight, Price, NnjydCodd_PriceType) values ("
                + _farm.Dept + ", '2026-03-20 10:00', " + _farm.SowSty + ", 3, 'E1', 1, 150, 2000, '1'), ("
                + _farm.Dept + ", '2026-04-02', " + _farm.SowSty + ", 3, 'E2', 1, 160, 2100, '1')");
            // 10 piglets sold by weight, 60 kg at 25
            Sql("insert into PiggyChange (DeptID, ChangeTime, PigStyID, ChangeTypeID, Amount, Weight, Price, NnjydCodd_PriceType) values ("
                + _farm.Dept + ", '2026-03-15', " + _farm.SowSty + ", 3, 10, 60, 25, '2')");
            // a group of 5 bought at 500 a head, fed 200.00 in its pen, sells 2 at 800 a head: 540 a head (50-report-cost.sql's group in a pen)
            Sql("update PigSty set Amount=3 where ID=" + _farm.FatSty);
            // The group GF lives in FatSty. The pen's Amount of 3 set just before is the 5 bought
            // less the 2 sold.
            Sql("insert into PigGroup (DeptID, PigGroupNumber, CreateTime, CreatePigStyID, NowPigStyID) values (" + _farm.Dept + ", 'GF', '2026-03-01', " + _farm.FatSty + ", " + _farm.FatSty + ")");
            // Type 6 buys 5 at 500, which is 2500. The 200.00 of feed below brings the total to
            // 2700, or 540 a head, so the 2 sold cost 1080.
            Sql("insert into Change (DeptID, ChangeTime, PigStyID, ChangeTypeID, Amount, Weight, Price, NnjydCodd_PriceType) values ("
                + _farm.Dept + ", '2026-03-01', " + _farm.FatSty + ", 6, 5, 400, 500, '1'), (" + _farm.Dept + ", '2026-03-20', " + _farm.FatSty + ", 3, 2, 220, 800, '1')");
            Use(1, "PigSty", _farm.FatSty, 100, 2, "2026-03-10");

            List<DB_PigTypeCost> types = _report.GetPigTypeCostByMonth(_farm.Dept, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
            // One row comes back for each of the 10 pig types, including types with no sales.
            Assert.Equal(10, types.Count);
            DB_PigTypeCost sow = types.Single(t => t.pigtypename == "妊娠母猪"), piglet = types.Single(t => t.pigtypename == "哺乳仔猪");
            Assert.Equal(new object[] { 1, 150m, 2000m, 2000m, 17m }, new object[] { sow.saleAmount, sow.Weight, sow.price, sow.money, sow.cost });
            // Price type '2' is by weight, so the money is 60 × 25 = 1500.
            Assert.Equal(new object[] { 10, 60m, 25m, 1500m, 0m }, new object[] { piglet.saleAmount, piglet.Weight, piglet.price, piglet.money, piglet.cost });
            DB_PigTypeCost fat = types.Single(t => t.pigtypename == "育肥猪");
            Assert.Equal(new object[] { 2, 220m, 800m, 1600m, 1080m }, new object[] { fat.saleAmount, fat.Weight, fat.price, fat.money, fat.cost });
            // 1 sow + 10 piglets + 2 fatteners = 13 sold.
            Assert.Equal(13, types.Sum(t => t.saleAmount));

            // the month and the same month a year before
            List<DB_PigCostDate> dates = _report.GetPigCostByDate(_farm.Dept, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
            // The money is 2000+1500+1600 = 5100 and the cost is 17+0+1080 = 1097, leaving a
            // margin of 4003. The same month a year before is returned with zeros.
            Assert.Equal(new object[] { "2026-03", 13, 5100m, 1097m, 4003m, "2025-03", 0, 0m },
                new object[] { dates[0].date, dates[0].saleAmount, dates[0].money, dates[0].cost, dates[0].GrossMargin, dates[1].date, dates[1].saleAmount, dates[1].money });
        }

        [Fact]
        public void MonthlyPenReport()
        {
            string dept = _farm.Dept.ToString();
            DateTime jan = new DateTime(2026, 1, 1), mar = new DateTime(2026, 3, 1);
            // Computes January to March first.
            _report.CalculateReportMonthPig(dept, jan, mar);
            // made anew: a month counted again keeps one row a pen
            _report.CalculateReportMonthPig(dept, new DateTime(2026, 2, 1), mar);
            // Three months of 4 pens each make 12 rows, March alone has 4, and the "母猪" filter
            // leaves one pen a month, which is 3. These hold only if the second run over
            // February–March replaced rows rather than adding to them.
            Assert.Equal(new[] { 12, 4, 3 }, new[] { _report.GetReportMonthPigCount(dept, jan, mar, ""), _report.GetReportMonthPigCount(dept, mar, mar, ""),
                _report.GetReportMonthPigCount(dept, jan, mar, "母猪") });
            List<DB_ReportMonthPig> rows = Enumerable.Range(1, 3).SelectMany(i => _report.GetReportMonthPigPage(dept, jan, mar, "", 5, i)).ToList();
            // With a page size of 5, the 12 rows split into pages of 5, 5 and 2.
            Assert.Equal(new[] { 5, 5, 2 }, Enumerable.Range(1, 3).Select(i => _report.GetReportMonthPigPage(dept, jan, mar, "", 5, i).Count));
            // 12 distinct month/pen pairs across the pages means no row appears on two pages.
            Assert.Equal(12, rows.Select(r => r.ReportMonth + "/" + r.PigStyID).Distinct().Count());
            // ReportMonth has no zero padding, as in "2026-1".
            Assert.Equal(new[] { "2026-1", "2026-2", "2026-3" }, rows.Select(r => r.ReportMonth).Distinct().OrderBy(m => m));
            Assert.Equal(new int?[] { _farm.SowSty }, _report.GetReportMonthPigPage(dept, mar, mar, "母猪", 5, 1).Select(r => r.PigStyID));
            // A start after the end raises an error through the channel.
            Assert.ThrowsAny<Exception>(() => _report.CalculateReportMonthPig(dept, mar, jan));
        }

        [Fact]
        public void HerdStructure()
        {
            // A SQL expression, not a date, so Ago(n) appends ", current_date - n", a date n days
            // before the database's own current date.
            string today = "current_date";
            string Ago(int days) => ", " + today + " - " + days;
            Breeder("G1", _farm.SowSty, cols: ", Birthday", values: Ago(100));
            Breeder("G2", _farm.SowSty, cols: ", Birthday", values: Ago(250));
            // M1 and M2 (10 and 20 days) count under <35 days, M3 (50) under 35–90, M4 (100) under
            // 91–114 and M5 (120) under >=114, making 5 mated sows.
            Breeder("M1", _farm.SowSty, cols: ", LastMatingTime", values: Ago(10));
            Breeder("M2", _farm.SowSty, cols: ", LastMatingTime", values: Ago(20));
            Breeder("M3", _farm.SowSty, cols: ", LastMatingTime", values: Ago(50));
            Breeder("M4", _farm.SowSty, cols: ", LastMatingTime", values: Ago(100));
            Breeder("M5", _farm.SowSty, cols: ", LastMatingTime", values: Ago(120));
            // R1 counts as a return sow despite having been mated 30 days ago, W1 as weaned 12
            // days ago, and F1 as a farrowing sow. G1 and G2 fill the two gilt groups.
            Breeder("R1", _farm.SowSty, cols: ", LastMatingTime, LastBackloveTime", values: Ago(30) + Ago(5));
            Breeder("W1", _farm.SowSty, cols: ", LastMatingTime, LastBirthTime, LastWeanTime", values: Ago(160) + Ago(40) + Ago(12));
            Breeder("F1", _farm.SowSty, cols: ", LastMatingTime, LastBirthTime", values: Ago(120) + Ago(6));
            Breeder("B1", _farm.BoarSty, "1");
            Breeder("B2", _farm.BoarSty, "1");
            Breeder("X1", _farm.SowSty, cols: ", LastMatingTime", values: Ago(10));
            // Taking X1 offline keeps it out of every count, including the <35-day group its
            // mating date would put it in.
            Sql("update Breeder set NnjydCodd_OnlineStatus='0' where DeptID=" + _farm.Dept + " and EarNumber='X1'");
            // The expected counts have one 后备公猪 and one 种公猪, which this mating record with B2
            // separates.
            Sql("insert into Mating (DeptID, SowEarNumber, BoarEarNumber) values (" + _farm.Dept + ", 'M1', 'B2')");
            Sql("update PigSty set Piggys=9 where ID=" + _farm.SowSty);
            // A nursery pen of 20 and a growing pen of 8. With the 9 piglets and 5 fatteners, the
            // meat pigs total 9+20+8+5 = 42, and with the 12 breeders the herd totals 54.
            Sql("insert into PigSty (DeptID, PigstyNumber, PigTypeID, Amount) values (" + _farm.Dept + ", '保育舍', 10, 20), (" + _farm.Dept + ", '生长舍', 12, 8)");
            Sql("insert into PigGroup (DeptID, PigGroupNumber, CreateTime, NowPigStyID) select DeptID, 'BY1', '2026-02-01', ID from PigSty where DeptID=" + _farm.Dept + " and PigTypeID=10");

            string dept = _farm.Dept.ToString();
            // ToDictionary would throw if two rows shared a TypeName.
            Dictionary<string, int> count = _report.GetReportTypePig(dept).ToDictionary(t => t.TypeName, t => t.Count);
            Assert.Equal(new[] { 1, 1, 1, 1, 3, 2, 1, 1, 1, 5, 1, 10, 1, 1, 12, 9, 20, 8, 5, 42, 54 }, new[] { "后备母猪", "应初配母猪", "反情/空怀/流产母猪",
                "已断奶母猪", "待配种母猪合计", "已配种<35天母猪", "已配种35-90天母猪", "已配种91-114天母猪", "已配种>=114天母猪", "已配种母猪合计", "分娩母猪", "母猪合计",
                "后备公猪", "种公猪", "种猪合计", "哺乳仔猪", "保育猪", "生长猪", "育肥猪", "肉猪合计", "存栏合计" }.Select(n => count[n]));

            // the breeders of a code by days, pen and ear
            Assert.Equal(new[] { 2, 1, 1, 2, 0, 1 }, new[] { _report.GetReportTypeDetailCountB(dept, 1201, null, null, "", ""),
                _report.GetReportTypeDetailCountB(dept, 1201, 15, null, "", ""), _report.GetReportTypeDetailCountB(dept, 1201, null, 15, "", ""),
                _report.GetReportTypeDetailCountB(dept, 1201, null, null, "母猪", ""), _report.GetReportTypeDetailCountB(dept, 1201, null, null, "公猪", ""),
                _report.GetReportTypeDetailCountB(dept, 1201, null, null, "", "m2") });
            // Between 15 and 30 days only M2 qualifies, with DayDiff 20.
            V_PigTypeReport_B b = _report.GetReportTypeDetailBPage(dept, 1201, 15, 30, "", "", 10, 1).Single();
            Assert.Equal(new object[] { _farm.Dept, 20, "母猪舍", "M2" }, new object[] { b.DeptID, b.DayDiff, b.Pigsty, b.EarNumber });
            // Pages of one row each hold different ears, so paging neither repeats nor skips a
            // row.
            Assert.Equal(2, _report.GetReportTypeDetailBPage(dept, 1201, null, null, "", "", 1, 1).Concat(_report.GetReportTypeDetailBPage(dept, 1201, null, null, "", "", 1, 2)).Select(r => r.EarNumber).Distinct().Count());
            // Code 1103 gives R1's 5 days since its return, and code 1104 gives W1 with 12 days
            // since weaning.
            Assert.Equal(new object[] { 5, "W1", 12 }, new object[] { _report.GetReportTypeDetailBPage(dept, 1103, null, null, "", "", 10, 1).Single().DayDiff,
                _report.GetReportTypeDetailBPage(dept, 1104, null, null, "", "", 10, 1).Single().EarNumber, _report.GetReportTypeDetailBPage(dept, 1104, null, null, "", "", 10, 1).Single().DayDiff });

            // the pens of a stage by group
            Assert.Equal(new[] { 1, 1, 0 }, new[] { _report.GetReportTypeDetailCountP(dept, 3101, ""), _report.GetReportTypeDetailCountP(dept, 3101, "BY"),
                _report.GetReportTypeDetailCountP(dept, 3101, "ZZ") });
            // Code 3101 yields the nursery pen, whose group BY1 matches "BY" but not "ZZ", with
            // its amount of 20.
            V_PigTypeReport_P p = _report.GetReportTypeDetailPPage(dept, 3101, "", 10, 1).Single();
            Assert.Equal(new object[] { _farm.Dept, "BY1", 20 }, new object[] { p.DeptID, p.PigGroupNumber, p.amount });
        }

        [Fact]
        public void BreederCostAndItsFeeder()
        {
            int b1 = Breeder("C1", _farm.SowSty);
            Breeder("C2", _farm.SowSty);
            // An entry under the first number-adding change type, at 3000, which becomes C1's
            // IncomeCost.
            Sql("insert into Change (DeptID, ChangeTime, PigStyID, ChangeTypeID, EarNumber, Amount, Weight, Price, NnjydCodd_PriceType) values ("
                + _farm.Dept + ", '2025-03-10', " + _farm.SowSty + ", (select min(ID) from ChangeType where NnjydCodd_NumberAdd > 0), 'C1', 1, 120, 3000, '1')");
            // feed for the pen of C1 and C2 (100.00 a head), a drug for C1, a voided use
            int feed = Use(1, "PigSty", _farm.SowSty, 100, 2, "2026-03-05");
            int drug = Use(2, "Breeder", b1, 3, 5, "2026-03-06");
            int voided = Use(1, "PigSty", _farm.SowSty, 100, 2, "2026-03-07", -1);

            // Open use IDs come back in the Amount property.
            List<int> open = _report.GetChangeID_NotCountCost().Select(i => i.Amount).ToList();
            Assert.Contains(feed, open);
            Assert.Contains(drug, open);
            Assert.DoesNotContain(voided, open);
            // Each call returns 1, and a counted use leaves the open list.
            Assert.Equal(new[] { 1, 1 }, new[] { _report.Insert_breederCost(feed), _report.Insert_breederCost(drug) });
            Assert.DoesNotContain(feed, _report.GetChangeID_NotCountCost().Select(i => i.Amount));
            DB_ArticleChangeCost pen = DataOperation.Select<DB_ArticleChangeCost>("select * from ArticleChangeCost where ArticleChangeID=" + feed).Single();
            // PigAmount is the number of breeders in the pen, and cost is Totalcost / PigAmount.
            Assert.Equal(new object[] { 2, 100m, 200m, "母猪舍", "PigSty", 1 }, new object[] { pen.PigAmount, pen.cost, pen.Totalcost, pen.useOb, pen.usetype, pen.articletypeid });
            // Ears lists the pen's breeders separated by commas, each wrapped in bars.
            Assert.Equal(new[] { "|C1|", "|C2|" }, pen.Ears.Split(',').OrderBy(e => e));
            DB_ArticleChangeCost one = DataOperation.Select<DB_ArticleChangeCost>("select * from ArticleChangeCost where ArticleChangeID=" + drug).Single();
            // A use on one breeder names the ear in useOb and leaves Ears empty.
            Assert.Equal(new object[] { 1, 15m, 15m, "C1", null }, new object[] { one.PigAmount, one.cost, one.Totalcost, one.useOb, one.Ears });

            // The ear filter "c1" finds C1, so the match ignores case.
            Assert.Equal(new[] { 2, 1 }, new[] { _report.GetBreederCostCount(_farm.Dept, ""), _report.GetBreederCostCount(_farm.Dept, "c1") });
            List<V_Breeder_Cost> cost = _report.GetBreederCostByPage(_farm.Dept, "", "2026-03-01", "2026-03-31", 10, 1);
            V_Breeder_Cost c1 = cost.Single(c => c.EarNumber == "C1"), c2 = cost.Single(c => c.EarNumber == "C2");
            // 386 days to 2026-03-31 23:59:59: 115 / (386.99999/365) a year
            Assert.Equal(new object[] { 100m, 15m, 115m, 3000m, "母猪舍", 386, 108.46m }, new object[] { c1.Fodder_Cost, c1.Drug_Cost, c1.Total_Cost, c1.IncomeCost, c1.PigstyNumber, c1.Feaddays, c1.YearAVG_Cost });
            // C2 has no drug use, so Drug_Cost is null while Total_Cost still equals the feed.
            Assert.Equal(new decimal?[] { 100, null, 100 }, new[] { c2.Fodder_Cost, c2.Drug_Cost, c2.Total_Cost });
            // A month without uses gives 0 for the total, not null.
            Assert.Equal(0m, _report.GetBreederCostByPage(_farm.Dept, "C1", "2026-04-01", "2026-04-30", 10, 1).Single().Total_Cost);

            List<GetDeptidCostDetailByTime_ForBreederCost> details = _report.GetBreederCostDetails(_farm.Dept, b1, "2026-03-01", "2026-03-31");
            // C1's details are the feed share of 100 and the drug's 15. The voided use is missing.
            Assert.Equal(new object[] { feed, 100m, drug, 15m }, details.OrderBy(d => d.ID).SelectMany(d => new object[] { d.ID, d.cost }));
        }
    }
}

/*
 * Checks the WelnoRix.Performance reports on March 2026 data that the tests write straight into
 * the database with SQL, or through the article service. Staff reports go through StaffReport,
 * which also checks the dates the period combo presets. Cost reports go through Total, whose bound
 * table is polled until the expected row count arrives. Their detail forms, found with Detail, are
 * then checked tab by tab and disposed in finally blocks. Cells turns row values into strings so
 * each assertion compares one array, and tests that change a pager restore the shared
 * UserDataClass._PageSize afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBaseOperation;
using DevExpress.XtraEditors;
using SharedLibrary;
using WelnoRix.Common;
using WelnoRix.Models.Entities;
using WelnoRix.Performance.Report;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>WelnoRix.Performance 绩效考核 reports (达成率报表, 员工得分报表, 猪群成本分析, 种猪饲养成本, 猪舍饲养成本) opened from the client's menu for a
    /// farm of their own, on rows the tests make for March 2026, with their detail windows (needs a display: xvfb-run).</summary>
    [Collection("server")]
    public class PerformanceReportTests : ScreenTest
    {
        /// <summary>
        /// The Farm is built first and its Dept handed to the base; its FatSty and SowSty pens are
        /// used by the fixtures.
        /// </summary>
        readonly Farm _farm;
        /// <summary>
        /// Every report query covers March 2026, the month the fixtures write to.
        /// </summary>
        static readonly DateTime Begin = new DateTime(2026, 3, 1), End = new DateTime(2026, 3, 31);

        public PerformanceReportTests() : this(new Farm()) { }

        PerformanceReportTests(Farm farm) : base(farm.Dept)
        {
            _farm = farm;
        }

        /// <summary>
        /// Every {D} becomes the department number, and the statements, separated by semicolons,
        /// run as one batch.
        /// </summary>
        void Sql(string sql) => DataOperation.ExecuteSql(sql.Replace("{D}", _dept.ToString()));

        /// <summary>张三 assessed monthly on 配种头数 (4 a month; 2-5 scores 100), sows S1 and S2 mated on 3-05 and 3-20.</summary>
        void StaffOnMatings()
        {
            // CorpID carries the department so the last insert links only this test's staff to
            // this test's standard; without a scheme row coded TotalMatingCount, the
            // insert-selects add nothing.
            Sql("insert into Breeder (DeptID, EarNumber, NnjydCodd_Sex, NnjydCodd_OnlineStatus, NnjydCodd_IsOut, IncomeDate) values ({D}, 'S1', '0', '1', '0', '2025-01-01'), ({D}, 'S2', '0', '1', '0', '2025-01-01');"
                + "insert into Mating (DeptID, SowEarNumber, MatingTime) values ({D}, 'S1', '2026-03-05'), ({D}, 'S2', '2026-03-20');"
                + "insert into Staff (RealName, CorpID) values ('张三', 'T{D}');"
                + "insert into PerformanceStandard (SchemeID, MonthValue, DeptID) select ID, 4, {D} from PerformanceScheme where SchemeCode = 'TotalMatingCount';"
                + "insert into PerformanceScale (Period, StandardID, MinValue, MaxValue, ResultValue, DeptID) select 'M', ID, 2, 5, 100, {D} from PerformanceStandard where DeptID = {D};"
                + "insert into PerformanceStaff (StaffID, StandardID, Period, DeptID) select f.ID, s.ID, 'M', {D} from Staff f, PerformanceStandard s where f.CorpID = 'T{D}' and s.DeptID = {D}");
        }

        /// <summary>A 保育 pen with 2 head now and group G1 in it since 2-01: in March 1 dead (3-10), 10 kg of feed at 3.00 used
        /// (3-12), 1 moved out to 育肥舍 (3-15), 2 sold (3-20).</summary>
        void NurseryGroup()
        {
            // The pen is inserted alone so returning ID yields its number for the rows below.
            // Counting back from the 2 head now through 2 sold, 1 moved and 1 dead gives the 6
            // head the report shows at March 1.
            int sty = DataOperation.Select<DB_Integer>("insert into PigSty (DeptID, PigstyNumber, PigTypeID, Piggys, Amount) values (" + _dept + ", '保育舍', 10, 0, 2) returning ID as value").Single().value;
            // ChangeTypeID 1 is the death on 3-10 and 3 the sale of 2 on 3-20, listed as 销售 in the
            // detail; the stock row's PigSty use type and useID put the 10 kg at 3.00 on this pen
            // on 3-12.
            Sql("insert into PigGroup (DeptID, PigGroupNumber, CreateTime, CreatePigStyID, NowPigStyID) values ({D}, 'G1', '2026-02-01', " + sty + ", " + sty + ");"
                + "insert into Change (DeptID, PigStyID, ChangeTypeID, Amount, EarNumber, ChangeTime, Price, NnjydCodd_PriceType) values ({D}, " + sty + ", 1, 1, '', '2026-03-10', 0, '1'),"
                + " ({D}, " + sty + ", 3, 2, '', '2026-03-20', 0, '1');"
                + "insert into MoveSty (DeptID, PigStyID, IntoPigStyID, Amount, MoveTime, NnjydCodd_IsPiggy) values ({D}, " + sty + ", " + _farm.FatSty + ", 1, '2026-03-15', '0');"
                + "insert into ArticleAttr (deptID, name, typeID, unitID) values ({D}, '保育料', 1, 1);"
                + "insert into ArticleStock (deptID, parentID, articleID, batchName, amount, remain, unitPrice, createType, useType, useID, optTime, state)"
                + " select {D}, 0, ID, 'B1', 10, 0, 3, -2, 'PigSty', " + sty + ", '2026-03-12 08:00', 0 from ArticleAttr where deptID = {D}");
        }

        void Dates(Control screen, DateTime begin, DateTime end)
        {
            Get<DateEdit>(screen, "DateEditBegin").DateTime = begin;
            Get<DateEdit>(screen, "DateEditEnd").DateTime = end;
        }

        static DataTable Table(Control screen, string grid)
        {
            // Casts the grid's DataSource; the tests then poll that DataTable's rows.
            return (DataTable)Get<DevExpress.XtraGrid.GridControl>(screen, grid).DataSource;
        }

        /// <summary>Opens a cost report, totals March and waits for rows rows.</summary>
        DataTable Total(string item, int rows)
        {
            Open("绩效考核", item);
            Dates(_host, Begin, End);
            // The table is taken before 统计 and polled after it, so this relies on the report
            // filling the table already bound.
            DataTable dt = Table(_host, "GridControlReport");
            Click("ButtonTotal");
            // A message shown keeps the condition false even when the row count matches.
            Wait(() => dt.Rows.Count == rows && _messages.Count == 0);
            return dt;
        }

        static T Detail<T>() where T : Form
        {
            T f = null;
            // Polls until a form of type T is open and returns the last one listed in
            // Application.OpenForms.
            Wait(() => (f = Application.OpenForms.OfType<T>().LastOrDefault()) != null);
            return f;
        }

        static string[] Cells(DataRow row, params string[] columns)
        {
            // Decimals get at most two decimals and no trailing zeros, so 4.00 shows as 4; other
            // values use ToString, so a column shown as 30.00 is not a decimal.
            return columns.Select(c => row[c] is decimal ? ((decimal)row[c]).ToString("0.##") : row[c].ToString()).ToArray();
        }

        /// <summary>达成率 or 员工得分 of March on 配种头数; the period choice first sets the dates.</summary>
        DataRow StaffReport(string item)
        {
            StaffOnMatings();
            Open("绩效考核", item);
            ucPaging paging = All(_host).OfType<ucPaging>().Single();
            ComboBox period = Get<ComboBox>(_host, "ComboPeriod");
            // Staff names, the paged table and its loading must all be ready before the period is
            // changed, since the period choice resets the dates.
            Wait(() => Get<ComboBox>(_host, "ComboStaffName").Items.Count > 1 && paging.dt != null && Loaded(paging));
            // 周 presets the last full week starting on Saturday: six days from begin to end,
            // ending within the last seven days.
            period.SelectedIndex = period.Items.IndexOf("周");
            DateTime begin = Get<DateEdit>(_host, "DateEditBegin").DateTime, end = Get<DateEdit>(_host, "DateEditEnd").DateTime;
            Assert.Equal(new object[] { DayOfWeek.Saturday, 6.0 }, new object[] { begin.DayOfWeek, (end - begin).TotalDays });
            Assert.True(end < DateTime.Today && end >= DateTime.Today.AddDays(-7));
            period.SelectedIndex = period.Items.IndexOf("月");
            // 月 sets the period, and the dates are then overwritten with March.
            Dates(_host, Begin, End);
            // last month's row (nothing done: 0) is replaced by March's
            DataRow before = paging.dt.Rows.Cast<DataRow>().Single();
            Click("ButtonQuery");
            // Both tables hold one row, so the new one is told from the old by reference; a
            // message ends the wait early so the assertion below can report it.
            Wait(() => paging.dt.Rows.Count == 1 && paging.dt.Rows[0] != before && Loaded(paging) || _messages.Count > 0);
            Assert.Empty(_messages);
            return paging.dt.Rows.Cast<DataRow>().Single();
        }

        [Fact]
        public void RateResultIsTheFactValueOverTheStandardOfThePeriod()
        {
            // 2 matings in March against 4 a month: 50%
            DataRow row = StaffReport("达成率报表");
            Assert.Equal(new[] { "测试场", "张三", "配种头数", "月", "期内配种头数", "4", "2", "50%" }, Cells(row, "部门名称", "员工姓名", "指标名称", "周期", "指标描述", "标准值", "实际值", "考核结果"));
            // a standard of 0 for the period gives no rate
            Sql("update PerformanceStandard set MonthValue = 0 where DeptID = {D}");
            ucPaging paging = All(_host).OfType<ucPaging>().Single();
            Click("ButtonQuery");
            Wait(() => paging.dt.Rows.Count == 1 && paging.dt.Rows[0] != row && Loaded(paging) || _messages.Count > 0);
            Assert.Empty(_messages);
            Assert.Equal(new[] { "0", "2", "" }, Cells(paging.dt.Rows[0], "标准值", "实际值", "考核结果"));
        }

        [Fact]
        public void StaffResultScoresTheFactValueOnTheScale()
        {
            // 2 matings lie on the month's band 2-5: 100
            DataRow row = StaffReport("员工得分报表");
            Assert.Equal(new[] { "张三", "配种头数", "月", "4", "2", "100" }, Cells(row, "员工姓名", "指标名称", "周期", "标准值", "实际值", "考核结果"));
        }

        [Fact]
        public void GroupCostWithItsThreeTabDetailExportAndPrintPreview()
        {
            NurseryGroup();
            // 6 at the start, the feed (30.00) over the 5 head of 3-12 makes 6.00 a head: 1 out and 2 sold at 6.00 leave 2 head at 12.00
            DataRow g = Total("猪群成本分析", 1).Rows[0];
            // The dead pig goes on 3-10, before the feed, so it bears none: 6.00 out plus 12.00
            // sold plus 12.00 left accounts for all 30.00.
            Assert.Equal(new[] { "G1", "6", "30.00", "1", "6.00", "2", "12.00", "2", "12.00", "6.00", "30.00" },
                Cells(g, "PigGroupNumber", "InitCount", "FeedCost", "OutCount", "OutCost", "SaleCount", "SaleCost", "AmountCount", "AmountCost", "AmountUnitCost", "TotalCost"));

            DoubleClick(_host, 0);
            FormPigGroupCostDetail detail = Detail<FormPigGroupCostDetail>();
            try
            {
                // The detail holds one grid per tab: consumables, changes and moves.
                DataTable use = Table(detail, "GridControlConsumable"), change = Table(detail, "GridControlChange"), move = Table(detail, "GridControlMove");
                // The death comes first among the changes and the sale second.
                Wait(() => use.Rows.Count == 1 && change.Rows.Count == 2 && move.Rows.Count == 1);
                // 5 head on 3-12 share 10 kg at 3.00: 30.00 in all, 6.00 each.
                Assert.Equal(new[] { "保育料", "5", "10.00", "3.00", "30.00", "6.00" }, Cells(use.Rows[0], "AritcleName", "PigCount", "UseCount", "ArticleUnitPrice", "ArticleSummary", "AloneCost"));
                Assert.Equal(new[] { "销售", "2", "12.00" }, Cells(change.Rows[1], "ChangeType", "ChangeCount", "ChangeSummary"));
                Assert.Equal(new[] { "转出", "保育舍", "育肥舍", "1", "6.00" }, Cells(move.Rows[0], "MoveType", "OutSty", "InSty", "MoveCount", "MoveSummary"));

                // the change tab's pager: pages of 1 show the second change on page 2
                Get<NumericUpDown>(detail, "nudChangePageSize").Value = 1;
                Wait(() => change.Rows.Count == 1);
                Get<NumericUpDown>(detail, "nudChangePageIndex").Value = 2;
                Wait(() => change.Rows.Count == 1 && change.Rows[0]["ChangeType"].ToString() == "销售");

                string path = Path.Combine(Path.GetTempPath(), "prc-" + Guid.NewGuid() + ".xls");
                Steps(FileName(path));
                // The queued FileName answers the save dialog with a fresh temp path; the written
                // sheet is read back and must name the feed under 物品名称.
                Get<Button>(detail, "ButtonConsumableExport").PerformClick();
                Assert.Equal("保育料", FunctionClass.ImportFromExcel(path).Tables[0].Rows[0]["物品名称"].ToString());
                Get<Button>(detail, "ButtonConsumablePrint").PerformClick();
                // The print button is checked only by 打印预览 being the last message recorded.
                Assert.Equal("打印预览", _messages.Last());
                File.Delete(path);
            }
            finally
            {
                detail.Dispose();
                // the pager set the page size of every screen
                UserDataClass._PageSize = 20;
            }
        }

        /// <summary>S1 in 母猪舍 since 2025-01-01 and a second sow in it since income; 20 kg of feed at price issued to the pen at used
        /// as 出库 issues it, its cost shared by the sows in the pen then.</summary>
        void SowsFedInTheirPen(string second, string income, decimal price, string used)
        {
            Sql("insert into Breeder (DeptID, EarNumber, NnjydCodd_Sex, NnjydCodd_OnlineStatus, NnjydCodd_IsOut, IncomeDate, PigstyID) values"
                + " ({D}, 'S1', '0', '1', '0', '2025-01-01', " + _farm.SowSty + "), ({D}, '" + second + "', '0', '1', '0', '" + income + "', " + _farm.SowSty + ");"
                + "insert into ArticleAttr (deptID, name, typeID, unitID) values ({D}, '母猪料', 1, 1);"
                + "insert into ArticleStock (deptID, parentID, articleID, batchName, amount, remain, unitPrice, createType, useID, optTime, state)"
                + " select {D}, 0, ID, 'B1', 20, 20, " + price + ", 1, 0, '2025-01-01', 0 from ArticleAttr where deptID = {D}");
            // The stock row's ID is looked up because this department has only that one;
            // StockOutList then issues all 20 kg to the sow pen at the used time.
            Farm.Channel<ISArticle>("SArticle").StockOutList(new List<ArticleStockOut_Article> { new ArticleStockOut_Article { ID = DataOperation.Select<DB_Integer>("select ID as value from ArticleStock where deptID = " + _dept).Single().value, Amount = 20 } },
                new List<ArticleStockOut_Use> { new ArticleStockOut_Use { UseType = "PigSty", UseID = _farm.SowSty } }, DateTime.Parse(used), "", _dept, 1, "t");
        }

        [Fact]
        public void BreederCostWithItsDetail()
        {
            // S1 and S2 in 母猪舍 since 2025-01-01; 20 kg of feed at 2.50 used in the pen on 3-05: 25.00 each
            SowsFedInTheirPen("S2", "2025-01-01", 2.5m, "2026-03-05 08:00");

            // 454 days kept to 3-31: a year's cost 25 × 365 / 454 = 20.10
            DataTable dt = Total("种猪饲养成本", 2);
            // 454 days are 365 for 2025 plus 31 + 28 + 30 up to March 31.
            Assert.Equal(new[] { "S1", "454", "母猪舍", "25.00", "25.00", "20.10", "在场" }, Cells(dt.Rows[0], "EarNumber", "IncomeDay", "PigSty", "FeedCost", "TotalCost", "YearCost", "Status"));
            // 统计 again: the use is counted once
            Click("ButtonTotal");
            Wait(() => dt.Rows.Count == 2);
            Assert.Equal(new[] { "25.00", "25.00" }, dt.Rows.Cast<DataRow>().Select(r => r["FeedCost"].ToString()));

            // Row 1 is S2; its detail titles the one use with the ear number and status.
            DoubleClick(_host, 1);
            FormBreederCostDetail detail = Detail<FormBreederCostDetail>();
            try
            {
                DataTable use = Table(detail, "GridControlBreeder");
                Wait(() => use.Rows.Count == 1);
                // 2 sows share 20 kg at 2.50: 50.00 in all, 25.00 each.
                Assert.Equal(new[] { "2", "20.00", "2.50", "50.00", "25.00" }, Cells(use.Rows[0], "PigCount", "UseCount", "ArticleUnitPrice", "ArticleSummary", "AloneCost"));
                Assert.Equal("耳号:S2  状态:在场", ((DevExpress.XtraGrid.Views.Grid.GridView)Get<DevExpress.XtraGrid.GridControl>(detail, "GridControlBreeder").MainView).GroupPanelText);
            }
            finally
            {
                detail.Dispose();
            }
        }

        [Fact]
        public void BreederInOnTheEndDateListedAtItsTotal()
        {
            // S3 in 母猪舍 since 3-31; 20 kg of feed at 1.00 used in the pen on 3-31 08:00: 10.00 each
            SowsFedInTheirPen("S3", "2026-03-31", 1, "2026-03-31 08:00");

            // S1: 10 × 365 / 454 = 8.04 a year; S3, in for 0 days, kept fewer than 365: its total
            DataTable dt = Total("种猪饲养成本", 2);
            // Rows come S1 first, then S3.
            Assert.Equal(new[] { new[] { "S1", "454", "10.00", "8.04" }, new[] { "S3", "0", "10.00", "10.00" } },
                dt.Rows.Cast<DataRow>().Select(r => Cells(r, "EarNumber", "IncomeDay", "TotalCost", "YearCost")));

            // a page of 1 row: page 2 holds S3; a new 统计 for S1 starts again at page 1
            int size = UserDataClass._PageSize;
            try
            {
                Get<NumericUpDown>(_host, "nudPageSize").Value = 1;
                // Setting the page size requeries at once: page 1 of two holds S1.
                Wait(() => dt.Rows.Count == 1 && dt.Rows[0]["EarNumber"].ToString() == "S1");
                Click("btnNext");
                Wait(() => dt.Rows.Count == 1 && dt.Rows[0]["EarNumber"].ToString() == "S3");
                Get<TextBox>(_host, "textEarNumber").Text = "S1";
                Click("ButtonTotal");
                // The ear-number filter leaves one record, and the new total is shown from page 1.
                Wait(() => dt.Rows.Count == 1 && dt.Rows[0]["EarNumber"].ToString() == "S1");
            }
            finally
            {
                UserDataClass._PageSize = size;
            }
        }

        [Fact]
        public void PenCostTotalledAgainAndItsDetail()
        {
            NurseryGroup();
            Open("绩效考核", "猪舍饲养成本");
            DataTable dt = Table(_host, "GridControlReport");
            // 统计 twice: the second run fills the grid as the first did
            for (int i = 0; i < 2; i++)
            {
                // The dates and the pen filter are set again before each 统计.
                Dates(_host, Begin, End);
                Get<TextBox>(_host, "textStyNumber").Text = "保育";
                Click("ButtonTotal");
                Wait(() => dt.Rows.Count == 1);
            }
            Assert.Empty(_messages);
            // Only the 10 kg at 3.00 is costed to the pen: 30.00.
            Assert.Equal(new[] { "保育舍", "30.00", "30.00" }, Cells(dt.Rows[0], "PigSty", "FeedCost", "TotalCost"));

            DoubleClick(_host, 0);
            FormPigStyCostDetail detail = Detail<FormPigStyCostDetail>();
            try
            {
                DataTable use = Table(detail, "GridControlPigSty");
                Wait(() => use.Rows.Count == 1);
                Assert.Equal(new[] { "保育料", "10.00", "3.00", "30.00" }, Cells(use.Rows[0], "AritcleName", "UseCount", "ArticleUnitPrice", "ArticleSummary"));
            }
            finally
            {
                detail.Dispose();
            }

            // a pen with no cost: no pages, and 下页 stays on page 1
            Get<TextBox>(_host, "textStyNumber").Text = "无此舍";
            Click("ButtonTotal");
            // The finished query is recognised by the screen's private page list reporting 0
            // records, read through reflection.
            var pages = typeof(FormTotalPigStyCost).GetField("_pageListStyCost", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Wait(() => ((WelnoRix.Performance.Entity.PageListObject<WelnoRix.Performance.Entity.PigStyCost>)pages.GetValue(All(_host).OfType<FormTotalPigStyCost>().Single())).RecordCount == 0);
            Click("buttonNext");
            // 下页 with no pages leaves the page index spinner on 1.
            Assert.Equal(1, Get<SpinEdit>(_host, "spinPageIndex").Value);
        }

        [Fact]
        public void LastPeriodsEndTheDayBeforeTheCurrentOneStarts()
        {
            // With weeks starting on Saturday, May 14 lies in the week from May 9, so the last
            // week runs May 2 to 8.
            DateTime b = DateTime.MinValue, e = DateTime.MinValue, day = new DateTime(2026, 5, 14, 15, 30, 0);   // a Thursday
            FunctionClass.GetLastWeekBeginEnd(day, DayOfWeek.Saturday, ref b, ref e);
            Assert.Equal(new[] { new DateTime(2026, 5, 2), new DateTime(2026, 5, 8) }, new[] { b, e });
            // on the week's first day the week before is the last one
            FunctionClass.GetLastWeekBeginEnd(new DateTime(2026, 5, 9), DayOfWeek.Saturday, ref b, ref e);
            Assert.Equal(new[] { new DateTime(2026, 5, 2), new DateTime(2026, 5, 8) }, new[] { b, e });
            // 2026 is not a leap year, so February ends on the 28th.
            FunctionClass.GetLastMonthBeginEnd(new DateTime(2026, 3, 31), ref b, ref e);
            Assert.Equal(new[] { new DateTime(2026, 2, 1), new DateTime(2026, 2, 28) }, new[] { b, e });
            // January rolls back into December of the year before.
            FunctionClass.GetLastMonthBeginEnd(new DateTime(2026, 1, 15), ref b, ref e);
            Assert.Equal(new[] { new DateTime(2025, 12, 1), new DateTime(2025, 12, 31) }, new[] { b, e });
            // May lies in the second quarter, so the last quarter is January to March.
            FunctionClass.GetLastQuarterBeginEnd(day, ref b, ref e);
            Assert.Equal(new[] { new DateTime(2026, 1, 1), new DateTime(2026, 3, 31) }, new[] { b, e });
            // May lies in the first half-year, so the last half runs July to December 2025.
            FunctionClass.GetLastHalfYearBeginEnd(day, ref b, ref e);
            Assert.Equal(new[] { new DateTime(2025, 7, 1), new DateTime(2025, 12, 31) }, new[] { b, e });
            FunctionClass.GetLastYearBeginEnd(day, ref b, ref e);
            Assert.Equal(new[] { new DateTime(2025, 1, 1), new DateTime(2025, 12, 31) }, new[] { b, e });
        }
    }
}

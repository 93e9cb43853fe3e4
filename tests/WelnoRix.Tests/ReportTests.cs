using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBaseOperation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using Report;
using SharedLibrary;
using WelnoRix.Models.Entities;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>报表 (Report 猪舍成本 / 猪群成本, SowAVGNowork 平均非生产天数) opened from the client's menu for a farm of their own,
    /// driven through their controls and dialogs (needs a display: xvfb-run).</summary>
    [Collection("server")]
    public class ReportTests : ScreenTest
    {
        readonly Farm _farm;
        readonly ISArticle _article = Farm.Channel<ISArticle>("SArticle");

        public ReportTests() : this(new Farm()) { }

        ReportTests(Farm farm) : base(farm.Dept)
        {
            _farm = farm;
        }

        /// <summary>Takes in amount of a new article of the type (1 饲料, 2 药品 …) at price and issues it all to the pen on the day.</summary>
        void Issue(string name, int type, decimal amount, decimal price, int sty, DateTime day)
        {
            int attr = _article.AttrInsert(new V_ArticleAttr { deptID = _dept, name = name, typeID = type, unitID = 1 });
            _article.StockInsert(new DB_ArticleStock { deptID = _dept, articleID = attr, batchName = name, amount = amount, remain = amount, unitPrice = price, createType = 1, parentID = 0, state = 0, optTime = day.AddDays(-1), suppName = "自产" });
            int batch = _article.StockGetCmbRemain(_dept, attr.ToString()).Single().ID;
            _article.StockOutList(new List<ArticleStockOut_Article> { new ArticleStockOut_Article { ID = batch, Amount = amount } },
                new List<ArticleStockOut_Use> { new ArticleStockOut_Use { UseType = "PigSty", UseID = sty } }, day, "", _dept, 1, "admin");
        }

        ucPaging Paging(Control owner)
        {
            return All(owner).OfType<ucPaging>().Single();
        }

        /// <summary>Clicks the button (answering its dialogs) and waits for the paging grid to show a new table.</summary>
        void Query(ucPaging paging, string button)
        {
            Requery(paging, () => Click(button));
            Assert.Null(_error);
        }

        static string[] Row(DataTable dt, int row, params string[] columns)
        {
            return columns.Select(c => dt.Rows[row][c].ToString()).ToArray();
        }

        /// <summary>Exports through the button into a temporary .xls and gives its rows as text.</summary>
        string[][] Export(Action click)
        {
            string path = Path.Combine(Path.GetTempPath(), "report-" + _dept + ".xls");
            Steps(FileName(path));
            click();
            ISheet sheet;
            using (FileStream fs = File.OpenRead(path)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            File.Delete(path);
            return Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => Enumerable.Range(0, sheet.GetRow(r).LastCellNum)
                .Select(c => sheet.GetRow(r).GetCell(c)?.ToString() ?? "").ToArray()).ToArray();
        }

        [Fact]
        public void PenCostTotalsDetailAndExport()
        {
            DateTime begin = DateTime.Today.AddDays(-30);
            Issue("育肥料", 1, 100, 3, _farm.FatSty, DateTime.Today.AddDays(-10));
            Issue("阿莫西林", 2, 10, 5, _farm.FatSty, DateTime.Today.AddDays(-5));
            Open("报表", "猪舍成本");
            ucPaging paging = Paging(_host);
            Get<DateEdit>(_host, "DateEditBegin").DateTime = begin;
            Get<TextBox>(_host, "textStyNumber").Text = "育肥";
            Query(paging, "ButtonTotal");

            // 育肥舍 holds 5 pigs all the period: 30 days × 5 head; 300 feed + 50 medicine = 350, 350 / 150 = 2.33 a head-day
            Assert.Equal(new[] { "育肥舍", "5", "5", "150", "5", "300.00", "50.00", "0", "350.00", "2.33" },
                Row(paging.dt, 0, "舍号", "期初存栏", "期末存栏", "饲养头天", "平均头数", "饲料成本", "药品成本", "疫苗成本", "成本合计", "头天成本"));
            Assert.Equal(1, paging.dt.Rows.Count);

            // the detail, by double-click and by 明细: the pen's issues, newest first, a head's share of 5
            DoubleClick(paging, 0);
            Click("ButtonDetail");
            List<fmPigStyCostDetail> details = null;
            Wait(() => (details = Application.OpenForms.OfType<fmPigStyCostDetail>().ToList()).Count == 2 && details.All(f => Loaded(Paging(f))));
            foreach (fmPigStyCostDetail f in details)
            {
                Assert.Equal("猪舍[育肥舍]成本明细", f.Text);
                DataTable dt = Paging(f).dt;
                Assert.Equal(new[] { "5", "阿莫西林", "药品", "10.00", "5.00", "50.00", "10.00" }, Row(dt, 0, "猪只数量", "物品名称", "物品类别", "使用数量", "单价", "成本合计", "单头成本"));
                Assert.Equal(new[] { "5", "育肥料", "饲料", "100.00", "3.00", "300.00", "60.00" }, Row(dt, 1, "猪只数量", "物品名称", "物品类别", "使用数量", "单价", "成本合计", "单头成本"));
                Assert.Equal(2, dt.Rows.Count);
            }
            // a new page size queries again: the table holds that page, not the earlier one as well
            Requery(Paging(details[0]), () => All(details[0]).OfType<ComboBox>().Single().SelectedItem = "10");
            Assert.Equal(2, Paging(details[0]).dt.Rows.Count);
            details.ForEach(f => f.Close());

            string[][] sheet = Export(() => Click("ButtonExport"));
            Assert.Equal(new[] { "舍号", "期初存栏", "期末存栏", "饲养头天", "平均头数", "重量增加", "饲料成本", "药品成本", "疫苗成本", "易耗品成本", "原料成本", "其他成本", "成本合计", "头天成本", "公斤成本" }, sheet[0]);
            Assert.Equal(new[] { "育肥舍", "5", "5", "150", "5", "0", "300.00", "50.00", "0", "0", "0", "0", "350.00", "2.33", "0" }, sheet[1]);

            // a pen number nothing matches leaves the grid empty
            Get<TextBox>(_host, "textStyNumber").Text = "无此舍";
            Query(paging, "ButtonTotal");
            Assert.Equal(0, paging.dt.Rows.Count);

            // a new query after turning to page 2 shows its own first page
            DataOperation.ExecuteSql("insert into PigSty (DeptID, PigstyNumber, PigTypeID, Piggys, Amount) select " + _dept + ", '空舍' || n, 10, 0, 0 from generate_series(1, 10) n");
            Query(paging, "ButtonTotal");
            Requery(paging, () => All(paging).OfType<ComboBox>().Single().SelectedItem = "10");
            Requery(paging, () => All(paging).OfType<Button>().Single(b => b.Text == "下一页").PerformClick());
            Get<TextBox>(_host, "textStyNumber").Text = "育肥";
            Query(paging, "ButtonTotal");
            Assert.Equal(new[] { "育肥舍" }, paging.dt.Rows.Cast<DataRow>().Select(r => r["舍号"].ToString()));
        }
        static string Day(int daysAgo)
        {
            return DateTime.Today.AddDays(-daysAgo).ToString("yyyy-MM-dd");
        }

        [Fact]
        public void PigGroupCostDetailAndHerdStructure()
        {
            // G1 is bought into 育肥舍 20 days ago (10 head at 100), eats 100 × 3 of feed 15 days ago, gives 4 head to 仔猪舍
            // 10 days ago, takes 10 × 5 of medicine 8 days ago and loses one 5 days ago: 5 head now
            DataOperation.ExecuteSql("insert into Change (DeptID, ChangeTime, PigStyID, ChangeTypeID, Amount, Price, NnjydCodd_PriceType) values"
                + " (" + _dept + ", '" + Day(20) + "', " + _farm.FatSty + ", 6, 10, 100, '1'), (" + _dept + ", '" + Day(5) + "', " + _farm.FatSty + ", 1, 1, null, null);"
                + "insert into PigGroup (DeptID, PigGroupNumber, CreateTime, CreatePigStyID, NowPigStyID) values (" + _dept + ", 'G1', '" + Day(20) + "', " + _farm.FatSty + ", " + _farm.FatSty + ");"
                + "insert into MoveSty (DeptID, MoveTime, PigStyID, IntoPigStyID, Amount, NnjydCodd_IsPiggy) values (" + _dept + ", '" + Day(10) + "', " + _farm.FatSty + ", " + _farm.PigletSty + ", 4, '0');"
                + "insert into Breeder (DeptID, EarNumber, NnjydCodd_Sex, PigstyID, Birthday, NnjydCodd_OnlineStatus, NnjydCodd_IsOut) values (" + _dept + ", 'S1', '2', " + _farm.SowSty + ", '" + Day(100) + "', '1', '0')");
            Issue("育肥料", 1, 100, 3, _farm.FatSty, DateTime.Today.AddDays(-15));
            Issue("阿莫西林", 2, 10, 5, _farm.FatSty, DateTime.Today.AddDays(-8));
            Open("报表", "猪群成本");
            ucPaging paging = Paging(_host);
            Get<DateEdit>(_host, "dateEdit_eDate").DateTime = DateTime.Today;
            Query(paging, "simpleButton1");

            // a head's cost: 100, then 130 after the feed (300 over 10 head), then (130 × 6 + 50) / 6 = 138.33 after the medicine;
            // the 4 moved out at 130, the dead one at 138.33, the 5 left at 138.33
            Assert.Equal(new[] { "G1", "10", "1000.00", "20", "300.00", "50.00", "0", "0.00", "4", "520.00", "1", "138.33", "138.33", "5", "691.65" },
                Row(paging.dt, 0, "群号", "期初存栏", "期初成本", "饲养日龄", "饲料消耗", "疫苗药品", "购入数量", "购入成本", "转出数量", "转出成本", "死淘数量", "死淘成本", "单头成本", "期末存栏", "期末成本"));
            Assert.Equal(1, paging.dt.Rows.Count);

            // double-click: the group's supplies, changes and moves up to the cut-off
            Steps(Script(On<fmReportPigGroupCostDetail>(f => All(f).OfType<ucPaging>().All(p => p.dt.Rows.Count > 0 && Loaded(p)), f =>
            {
                ucPaging[] tabs = All(f).OfType<ucPaging>().ToArray();
                Assert.Equal(new[] { "阿莫西林", "育肥料" }, Column(tabs[0].dt, "物品名称"));
                Assert.Equal(new[] { "10.00", "5.00" }, Row(tabs[0].dt, 0, "使用数量", "单价"));
                Assert.Equal(new[] { "育肥舍", "死亡", "1", "138.33" }, Row(tabs[1].dt, 0, "猪舍", "异动类型", "数量", "成本"));
                Assert.Equal(new[] { "4", "520.00" }, Row(tabs[2].dt, 0, "数量", "成本"));
                Assert.Equal(new[] { 2, 1, 1 }, tabs.Select(p => p.dt.Rows.Count));
                f.Close();
            })));
            DoubleClick(paging, 0);
            Assert.Null(_error);

            string[][] sheet = Export(() => Click("simpleButton3"));
            Assert.Equal(26, sheet[0].Length);
            Assert.Equal(new[] { "群号", "期初存栏", "期初成本" }, sheet[0].Take(3));
            Assert.Equal(new[] { "G1", "10", "1000.00" }, sheet[1].Take(3));
            Assert.Equal("691.65", sheet[1][25]);

            // the herd-structure lists: a gilt of 100 days (后备母猪 1101), the fattening pen's 5 head with its group (育肥猪 3103)
            Steps(Script(On<fmReportPigTypeB>(f => Paging(f).dt.Rows.Count == 1 && Loaded(Paging(f)), f =>
            {
                Assert.Equal(new[] { "S1", "母猪舍", "100" }, Row(Paging(f).dt, 0, "耳号", "猪舍", "天数"));
                f.Close();
            })));
            using (Form f = new fmReportPigTypeB(1101)) f.ShowDialog();
            Steps(Script(On<fmReportPigTypeP>(f => Paging(f).dt.Rows.Count == 1 && Loaded(Paging(f)), f =>
            {
                Assert.Equal(new[] { "G1", "5" }, Row(Paging(f).dt, 0, "猪群号", "头数"));
                f.Close();
            })));
            using (Form f = new fmReportPigTypeP(3103)) f.ShowDialog();
            Assert.Null(_error);
        }

        [Fact]
        public void SowNonProductiveDaysAllOnAndOffTheFarm()
        {
            // days from weaning to the next mating, else to leaving, else to today: 5, 12, 30 on the farm, 60 for the one gone
            DataOperation.ExecuteSql("insert into Breeder (DeptID, EarNumber, NnjydCodd_Sex, NnjydCodd_IsOut, OutDate) values (" + _dept + ", 'S1', '0', '0', null),"
                + " (" + _dept + ", 'S2', '0', '0', null), (" + _dept + ", 'S3', '0', '0', null), (" + _dept + ", 'S4', '0', '1', '" + Day(40) + "');"
                + "insert into Wean (DeptID, SowEarNumber, WeanTime) values (" + _dept + ", 'S1', '" + Day(10) + "'), (" + _dept + ", 'S2', '" + Day(12) + "'),"
                + " (" + _dept + ", 'S3', '" + Day(30) + "'), (" + _dept + ", 'S4', '" + Day(100) + "');"
                + "insert into Mating (DeptID, SowEarNumber, MatingTime) values (" + _dept + ", 'S1', '" + Day(5) + "')");
            Open("报表", "平均非生产天数");
            GridControl grid = Get<GridControl>(_host, "gridControl1");
            Func<DataTable> table = () => grid.DataSource as DataTable;
            Wait(() => table() != null);
            Assert.Equal(new[] { "平均非生产天数", "母猪数（头）", "实际占比%", "参考占比%" }, table().Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "<7天", "7-14天", "15-21天", "22-50天", ">50天" }, Column(table(), "平均非生产天数"));
            Assert.Equal(new[] { "80.00", "5.00", "5.00", "6.00", "4.00" }, Column(table(), "参考占比%"));
            Assert.Equal(new[] { "1", "1", "0", "1", "1" }, Column(table(), "母猪数（头）"));
            Assert.Equal(new[] { "25.00", "25.00", "0.00", "25.00", "25.00" }, Column(table(), "实际占比%"));

            ComboBoxEdit type = Get<ComboBoxEdit>(_host, "combo_Type");
            Action<int> query = i =>
            {
                DataTable before = table();
                type.SelectedIndex = i;
                Click("simpleButton_query");
                Wait(() => table() != before);
            };
            query(1);
            Assert.Equal(new[] { "1", "1", "0", "1", "0" }, Column(table(), "母猪数（头）"));
            Assert.Equal(new[] { "33.33", "33.33", "0.00", "33.33", "0.00" }, Column(table(), "实际占比%"));
            query(2);
            Assert.Equal(new[] { "0", "0", "0", "0", "1" }, Column(table(), "母猪数（头）"));
            Assert.Equal(new[] { "0.00", "0.00", "0.00", "0.00", "100.00" }, Column(table(), "实际占比%"));
        }
    }
}

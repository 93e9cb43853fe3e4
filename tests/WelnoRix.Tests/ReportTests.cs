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
    /// <summary>报表 (008 猪舍成本 / 猪群成本, 009 平均非生产天数) opened from the client's menu for a farm of their own,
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
        }
        [Fact]
        public void PigGroupCostDetailAndHerdStructure()
        {
            DataOperation.ExecuteSql("insert into PigGroup (DeptID, PigGroupNumber, CreateTime, CreatePigStyID, NowPigStyID) values (" + _dept + ", 'G1', '" + DateTime.Today.AddDays(-20).ToString("yyyy-MM-dd") + "', " + _farm.FatSty + ", " + _farm.FatSty + ");"
                + "insert into Breeder (DeptID, EarNumber, NnjydCodd_Sex, PigstyID, Birthday, NnjydCodd_OnlineStatus, NnjydCodd_IsOut) values (" + _dept + ", 'S1', '2', " + _farm.SowSty + ", '" + DateTime.Today.AddDays(-100).ToString("yyyy-MM-dd") + "', '1', '0')");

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
    }
}

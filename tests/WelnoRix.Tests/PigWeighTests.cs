/*
 * Drives 猪只称重 and its 料肉比 calculator for a farm built by Farm, inheriting the screen helpers from
 * ScreenTest. The constructor adds group G1 to the fattening sty and reads its id back through the
 * ISFeedConversion service. Weigh stores weighings through the same service, and Screen opens the
 * list and waits until it and its pen filter are loaded. Dialog answers and form scripts are
 * queued with Steps before the click that opens them, and Query waits for the list to refill.
 * Expected averages and ratios are derived from the seeded numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataBaseOperation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using SharedLibrary;
using WelnoRix.Models.Entities;
using WelnoRix.PigData;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>WelnoRix.PigData 猪只称重 (FormPigWeightMain, FormPigWeightEdit) and its 料肉比 calculator (FormReportMain hosting FormPigWeightReport)
    /// opened from the client's menu for a farm of their own, driven through their controls (needs a display: xvfb-run).</summary>
    [Collection("server")]
    public class PigWeighTests : ScreenTest
    {
        /// <summary>
        /// Fixed once per run, 20 days ago, so weighings, moves and issues can sit on either side
        /// of it and still be in the past.
        /// </summary>
        static readonly DateTime Day = DateTime.Today.AddDays(-20);
        readonly Farm _farm;
        readonly ISFeedConversion _feed = Farm.Channel<ISFeedConversion>("SFeedConversion");
        readonly int _group;
        ucPaging _paging;

        public PigWeighTests() : this(new Farm()) { }

        /// <summary>
        /// The chained constructor lets one Farm supply the base class's dept id and also be kept
        /// in _farm.
        /// </summary>
        PigWeighTests(Farm farm) : base(farm.Dept)
        {
            _farm = farm;
            // G1 is placed in the fattening sty so the service can find it by sty on the next
            // line; .Value throws if none is found.
            DataOperation.ExecuteSql("insert into PigGroup (DeptID, PigGroupNumber, CreateTime, NowPigStyID) values (" + _dept + ", 'G1', '2026-01-01', " + _farm.FatSty + ")");
            _group = _feed.GetPigGroupBySty(_dept, _farm.FatSty).PigGroupID.Value;
        }

        /// <summary>
        /// Each weighing is stored with State 0; the voiding test expects -1 afterwards.
        /// </summary>
        int Weigh(int amount, decimal weight, DateTime time) =>
            _feed.InserWeighing(new DB_PigWeighing { DeptID = _dept, PigStyID = _farm.FatSty, PigGroupID = _group, Amount = amount, Weight = weight, OptTime = time, State = 0 });

        void Screen()
        {
            Open("猪只数据", "猪只称重");
            _paging = All(_host).OfType<ucPaging>().Single();
            // the pens too: 新增 hands their list to the dialog
            Wait(() => Loaded(_paging) && _paging.dt.Columns.Count > 0 && Get<CheckedComboBoxEdit>(_host, "comboPigSty").Properties.Items.Count == 4);
        }

        /// <summary>Clicks the button (answering its dialogs) and waits for the list (its table is refilled in place) to be done.</summary>
        void Query(string button, Func<bool> done)
        {
            Click(button);
            // && binds tighter than ||, so the wait ends on an error or when done holds and the
            // list has finished loading.
            Wait(() => _error != null || done() && Loaded(_paging));
            Assert.Null(_error);
        }

        static void Pick(ComboBox combo, string text)
        {
            // IndexOf gives -1 when the text is missing, which clears the selection instead of
            // failing.
            combo.SelectedIndex = combo.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(text);
        }

        /// <summary>Fills the open FormPigWeightEdit and clicks 确定.</summary>
        static void Save(FormPigWeightEdit f, int count, decimal weight, DateTime time)
        {
            Get<SpinEdit>(f, "spinPigCount").Value = count;
            Get<SpinEdit>(f, "spinWeightTotal").Value = weight;
            Get<DateEdit>(f, "dateOptTime").DateTime = time;
            Get<TextEdit>(f, "textRemark").Text = "r";
            Get<Button>(f, "buttonSave").PerformClick();
        }

        [Fact]
        public void WeighingsListedAddedRefusedEditedVoidedAndFiltered()
        {
            // 5 head at 250 average 50.00; the 转群 row inserted next, 5 head at 200, averages
            // 40.00.
            Weigh(5, 250, Day);
            DataOperation.ExecuteSql("insert into GroupMoveSty (DeptID, GroupNumber, IntoPigStyID, Amount, Weight, MoveTime) values (" + _dept + ", 'G1', " + _farm.FatSty + ", 5, 200, '" + Day.AddDays(-1).ToString("yyyy-MM-dd") + "')");
            Screen();
            Assert.Equal(new[] { "编号", "猪舍编号", "猪群编号", "猪舍号", "猪群号", "猪只数量", "总重量", "平均重量", "称重时间", "称重类别", "备注" }, _paging.dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "称重", "转群" }, Column(_paging.dt, "称重类别"));
            Assert.Equal(new[] { "50.00", "40.00" }, Column(_paging.dt, "平均重量"));

            // a 转群 row is not edited here
            Select(_paging, 1);
            // Answers the refusal message box for the 转群 row.
            Steps(Reply(DialogResult.OK));
            Click("buttonEdit");
            Assert.Equal("只能修改类别为[称重]的记录", _messages.Last());

            // 新增: the pen's group and head count fill in; no pen, a count of 0 and a weight of 0 are refused
            Steps(Script(
                On<FormPigWeightEdit>(f => Get<ComboBox>(f, "comboPigSty").Items.Count == 4, f => Pick(Get<ComboBox>(f, "comboPigSty"), "育肥舍")),
                On<FormPigWeightEdit>(f => Get<SpinEdit>(f, "spinPigCount").Value == 5, f =>
                {
                    Get<ComboBox>(f, "comboPigSty").SelectedIndex = -1;
                    Get<Button>(f, "buttonSave").PerformClick();
                }),
                Box(DialogResult.OK), Box(DialogResult.OK),
                On<FormPigWeightEdit>(f => true, f =>
                {
                    Pick(Get<ComboBox>(f, "comboPigSty"), "育肥舍");
                    Save(f, 0, 300, Day.AddDays(5));
                }),
                Box(DialogResult.OK),
                On<FormPigWeightEdit>(f => Get<SpinEdit>(f, "spinPigCount").Value == 5, f => Save(f, 5, 0, Day.AddDays(5))),
                Box(DialogResult.OK),
                On<FormPigWeightEdit>(f => true, f => Save(f, 5, 400, Day.AddDays(5).AddHours(10))),
                Box(DialogResult.OK)));
            // Three rows: the new weighing, the first weighing and the 转群 row.
            Query("buttonNew", () => _paging.dt.Rows.Count == 3);
            Assert.Equal(new[] { "请选择猪舍", "请选择猪舍", "猪只数量必须大于0", "猪只重量必须大于0", "保存成功" }, _messages.Skip(1));
            // The new row averages 400 / 5 = 80.00.
            Assert.Equal(new[] { "育肥舍", "G1", "5", "400.00", "80.00", "称重", "r" }, new[] { "猪舍号", "猪群号", "猪只数量", "总重量", "平均重量", "称重类别", "备注" }.Select(c => _paging.dt.Rows[0][c].ToString()));

            // 修改 keeps the weighing's time, count and weight until changed
            Select(_paging, 0);
            Steps(Script(On<FormPigWeightEdit>(f => true, f =>
            {
                Assert.Equal(new object[] { 5m, 400m, Day.AddDays(5).AddHours(10) }, new object[] { Get<SpinEdit>(f, "spinPigCount").Value, Get<SpinEdit>(f, "spinWeightTotal").Value, Get<DateEdit>(f, "dateOptTime").DateTime });
                // Only the weight changes, so the average becomes 420 / 5 = 84.00 while the time
                // stays as it was.
                Get<SpinEdit>(f, "spinWeightTotal").Value = 420;
                Get<Button>(f, "buttonSave").PerformClick();
            }), Box(DialogResult.OK)));
            Query("buttonEdit", () => Column(_paging.dt, "总重量").FirstOrDefault() == "420.00");
            Assert.Equal(new[] { "420.00", "84.00", Day.AddDays(5).AddHours(10).ToString() }, new[] { "总重量", "平均重量", "称重时间" }.Select(c => _paging.dt.Rows[0][c].ToString()));

            // the pen filter
            CheckedComboBoxEdit pens = Get<CheckedComboBoxEdit>(_host, "comboPigSty");
            // With only 母猪舍 checked nothing matches; adding 育肥舍 brings back all three rows,
            // including the 转群 one.
            pens.Properties.Items.Single(i => i.Description == "母猪舍").CheckState = CheckState.Checked;
            Query("buttonQuery", () => _paging.dt.Rows.Count == 0);
            pens.Properties.Items.Single(i => i.Description == "育肥舍").CheckState = CheckState.Checked;
            Query("buttonQuery", () => _paging.dt.Rows.Count == 3);

            // 作废
            int id = int.Parse(_paging.dt.Rows[0]["编号"].ToString());
            Select(_paging, 0);
            Steps(Reply(DialogResult.OK));
            Query("buttonDelete", () => _paging.dt.Rows.Count == 2);
            Assert.Equal("删除成功", _messages.Last());
            Assert.Equal(new[] { "称重", "转群" }, Column(_paging.dt, "称重类别"));
            // Voiding keeps the row with State -1 and only drops it from the list.
            Assert.Equal(-1, DataOperation.Get<DB_PigWeighing>("PigWeighing", id).State);
        }

        [Fact]
        public void CalculatorComputesSavesAndReopensAReport()
        {
            // The two weighings, 500 then 650, give a gain of 150.
            Weigh(10, 500, Day);
            Weigh(10, 650, Day.AddDays(10));
            ISArticle article = Farm.Channel<ISArticle>("SArticle");
            int feed = article.AttrInsert(new V_ArticleAttr { deptID = _dept, name = "育肥料", typeID = 1, unitID = 1 });
            // One batch of 1000 at price 3; 100 and 150 of it are issued to the fattening sty on
            // days 3 and 7.
            article.StockInsert(new DB_ArticleStock { deptID = _dept, articleID = feed, batchName = "B1", amount = 1000, remain = 1000, unitPrice = 3, createType = 1, parentID = 0, state = 0, optTime = Day.AddDays(-1), suppName = "自产" });
            int batch = article.StockGetCmbRemain(_dept, feed.ToString()).Single().ID;
            foreach (var issue in new[] { Tuple.Create(100m, 3), Tuple.Create(150m, 7) })
                article.StockOutList(new List<ArticleStockOut_Article> { new ArticleStockOut_Article { ID = batch, Amount = issue.Item1 } },
                    new List<ArticleStockOut_Use> { new ArticleStockOut_Use { UseType = "PigSty", UseID = _farm.FatSty } }, Day.AddDays(issue.Item2), "", _dept, 1, "admin");
            Screen();

            Func<Form, DataTable> table = f => (DataTable)Get<GridControl>(f, "gridResult").DataSource;
            Func<Form, ucPaging> reports = f => All(f).OfType<ucPaging>().Single();
            Steps(Script(
                On<FormReportMain>(f => Get<ComboBox>(f, "comboPigSty").Items.Count == 4, f =>
                {
                    // The first calculation, with no pen chosen, raises 请选择猪舍, which the Box below
                    // answers.
                    Get<Button>(f, "buttonCalculate").PerformClick();
                    Pick(Get<ComboBox>(f, "comboPigSty"), "育肥舍");
                    Get<Button>(f, "buttonCalculate").PerformClick();
                }),
                Box(DialogResult.OK),
                On<FormReportMain>(f => table(f).Rows.Count == 1, f =>
                {
                    // 100 + 150 = 250 of feed over a 150 gain gives 250 / 150 = 1.67.
                    Assert.Equal(new[] { Day.AddDays(10).ToString(), "250.00", "150.00", "1.67" }, table(f).Rows[0].ItemArray.Select(Convert.ToString));
                    Assert.Equal(new[] { "500.00", "650.00" }, Column((DataTable)Get<GridControl>(f, "gridWeigh").DataSource, "总重量"));
                    Assert.Equal(new[] { "100.00", "150.00" }, Column((DataTable)Get<GridControl>(f, "gridArticle").DataSource, "数量"));
                    Get<Button>(f, "buttonSave").PerformClick();
                }),
                Box(DialogResult.OK),
                On<FormReportMain>(f => reports(f).dt.Rows.Count == 1 && Loaded(reports(f)), f =>
                {
                    // The table is cleared before the double-click, so the row counted next must
                    // come from reopening the saved report.
                    Assert.False(Get<Button>(f, "buttonSave").Enabled);
                    table(f).Clear();
                    DoubleClick(reports(f), 0);
                }),
                On<FormReportMain>(f => table(f).Rows.Count == 1, f =>
                {
                    // The reopened report has its time and ratio but empty feed and gain columns.
                    Assert.Equal(new[] { Day.AddDays(10).ToString(), "", "", "1.67" }, table(f).Rows[0].ItemArray.Select(Convert.ToString));
                    Assert.Equal(2, ((DataTable)Get<GridControl>(f, "gridArticle").DataSource).Rows.Count);
                    f.Close();
                })));
            // buttonCal opens the calculator; the script above closes it, and the wait ends when
            // it is gone or an error is recorded.
            Click("buttonCal");
            Wait(() => _error != null || Application.OpenForms.OfType<FormReportMain>().Count() == 0);
            Assert.Null(_error);
            Assert.Equal(new[] { "请选择猪舍", "保存成功" }, _messages);
            DB_PigWeighReport saved = _feed.QueryWeighReport(_dept, 10, 1).Single();
            // The saved report takes today's date rather than the weighing dates.
            Assert.Equal(new object[] { "育肥舍", _farm.FatSty, DateTime.Today }, new object[] { saved.PigstyNumber, saved.PigStyID, saved.ReportTime });
        }
    }
}

/*
 * Tests the disease-prevention screens end to end: each test seeds its own farm department over
 * WCF channels, opens a screen from the client menu and drives its grid, buttons and modal forms,
 * then checks both the grid and what the server stored. The constructor seeds the farm's disease
 * objects and maps their names to IDs, and Record, Pig and Stock add further data through the same
 * channels. Screen must run first because it captures the list's ucPaging, which Requery, Column
 * and ClickRecord all read. Modal forms are answered by phases passed to Steps before the click
 * that opens them, and these phases run in order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataBaseOperation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DiseaseObjectOp;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SharedLibrary;
using WelnoRix.Models.Entities;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>DiseaseObjectOp records (ucDisRecord, fmDisRecord, ChoseList, fmOutstock) opened from the client's menu for a farm of their own,
    /// driven through their controls against the server (needs a display: xvfb-run).</summary>
    [Collection("server")]
    public class DiseaseRecordTests : ScreenTest
    {
        /// <summary>The farm's items by type: 处方, 疾病, 消毒.</summary>
        static readonly string[][] Names = { new[] { "青霉素" }, new[] { "猪瘟", "蓝耳" }, new[] { "火碱", "过氧乙酸" } };
        /// <summary>
        /// Three days back, so seeded records are in the past; tests add minutes or hours to it to
        /// fix the order in which records are listed.
        /// </summary>
        static readonly DateTime Day = DateTime.Today.AddDays(-3);
        readonly Farm _farm;
        readonly ISDiseaseRecord _records = Farm.Channel<ISDiseaseRecord>("SDiseaseRecord");
        readonly ISArticle _article = Farm.Channel<ISArticle>("SArticle");
        /// <summary>
        /// Maps each seeded object name to its server ID; Record and the assertions look up items
        /// by name, so every name in Names must be unique.
        /// </summary>
        readonly Dictionary<string, int> _items;
        /// <summary>
        /// Set by Screen and replaced each time a screen opens; it is null until then.
        /// </summary>
        ucPaging _paging;

        /// <summary>
        /// The private constructor receives the new Farm so that its Dept can go to the base
        /// constructor and the Farm can also be kept in _farm.
        /// </summary>
        public DiseaseRecordTests() : this(new Farm()) { }

        DiseaseRecordTests(Farm farm) : base(farm.Dept)
        {
            _farm = farm;
            IObjectOp objects = Farm.Channel<IObjectOp>("ObjectOp");
            // The index SelectMany passes is the object type: 青霉素 is type 0, 猪瘟 and 蓝耳 type 1, 火碱
            // and 过氧乙酸 type 2. Subtype, description and results are derived from the type or name
            // ("类1", "述猪瘟", "结猪瘟"), so the tests can predict what the grids will show.
            objects.InsertObjectList(Names.SelectMany((names, type) => names.Select(n => new DB_DiseaseObject { DeptID = _dept, ObjType = type, ObjSubType = "类" + type, ObjName = n, ObjDescribe = "述" + n, ObjResults = "结" + n })).ToList());
            // ToDictionary throws on a duplicate name, which keeps _items unambiguous.
            _items = objects.GetObjectListByPage(_dept, -1, null, null, null, null, null, 100, 1).ToDictionary(o => o.ObjName, o => o.ID);
        }

        /// <summary>A record of type stored over WCF with a detail per item (结论 "r" + item, 实际描述 "d" + item); returns its ID.</summary>
        int Record(int type, string name, DateTime time, int? sty = null, string ear = "", params string[] items)
        {
            // The first element of the returned collection is taken as the new record's ID. Detail
            // results are "r" + item, which keeps them distinct from the object's own "结" + item.
            return _records.insertDisRecord(new DB_DiseaseRecord { DeptID = _dept, ObjType = type, RecordName = name, OptTime = time, PigStyID = sty, PigEarNumber = ear, OptUser = "张三" },
                items.Select(i => new DB_DiseaseDetail { DeptID = _dept, ObjID = _items[i], Results = "r" + i, Realdescribe = "d" + i }).ToList())[0];
        }

        int Pig(string ear)
        {
            // Adds the pig straight into the Breeder table in the farm's sow pen, then reads it
            // back by ear number; Single requires exactly one match.
            DataOperation.ExecuteSql("insert into Breeder (DeptID, EarNumber, PigstyID) values (" + _dept + ", '" + ear + "', " + _farm.SowSty + ")");
            return _article.UseGetCmb(_dept, "Breeder", "EarNumber", ear).Single().ID;
        }

        /// <summary>A 药品 with a batch per remain; returns the batch IDs.</summary>
        int[] Stock(params decimal[] remains)
        {
            // One medicine article is created, then one batch per remain value, named B0, B1 and
            // so on, with amount equal to remain.
            int article = _article.AttrInsert(new V_ArticleAttr { deptID = _dept, name = "阿莫西林", articleModel = "1kg", typeID = 2, unitID = 1 });
            for (int i = 0; i < remains.Length; i++)
                _article.StockInsert(new DB_ArticleStock { deptID = _dept, articleID = article, batchName = "B" + i, amount = remains[i], remain = remains[i], unitPrice = 5, createType = 1, parentID = 0, state = 0, optTime = Day });
            // Tests assume the IDs come back in insertion order, so the first ID belongs to B0.
            return _article.StockGetCmbRemain(_dept, article.ToString()).Select(c => c.ID).ToArray();
        }

        List<V_ArticleStock> Issued(int batch)
        {
            // Issues are found as log rows whose parentID is the batch, read from a single page of
            // up to 100 rows.
            return _article.StockQueryLogDetailByPage(_dept, "", "", "", "", "", 100, 1).Where(s => s.parentID == batch).ToList();
        }

        /// <summary>Opens the menu item and waits for its first list.</summary>
        void Screen(string item)
        {
            Open("疾病防治", item);
            // Single asserts that the host has exactly one paging control.
            _paging = All(_host).OfType<ucPaging>().Single();
            // Also stops waiting when a message box appears, so the assertion below reports that
            // message instead of the wait timing out.
            Wait(() => Shown() || _messages.Count > 0);
            Assert.Empty(_messages);
        }

        /// <summary>The list's latest rows are in its grid.</summary>
        bool Shown()
        {
            // An empty column set means no query has finished yet. The grid must also be bound to
            // the current table, not an earlier one.
            return _paging.dt.Columns.Count > 0 && All(_paging).OfType<GridControl>().Single().DataSource == _paging.dt;
        }

        /// <summary>Does act (answering its dialogs) and waits until the list has been queried again.</summary>
        void Requery(Action act)
        {
            // Relies on each query producing a new DataTable; the reference comparison below tells
            // the new table from the old one.
            DataTable before = _paging.dt;
            act();
            // Stops early on a recorded error so that Assert.Null can report it.
            Wait(() => _error != null || _paging.dt != before && Shown());
            Assert.Null(_error);
        }

        string[] Column(string name)
        {
            return Column(_paging.dt, name);
        }

        /// <summary>The rows of a detail grid, less their first two (key) columns.</summary>
        static string[][] Rows(Control form, string grid)
        {
            // Convert.ToString turns DBNull cells into empty strings, so the rows compare as plain
            // text.
            return ((DataTable)Get<GridControl>(form, grid).DataSource).Rows.Cast<DataRow>().Select(r => r.ItemArray.Skip(2).Select(Convert.ToString).ToArray()).ToArray();
        }

        /// <summary>A phase on fmDisRecord once loaded.</summary>
        Func<Form, bool> Dialog(Action<fmDisRecord> act)
        {
            // The save button's Enabled state is what marks the form as loaded.
            return On<fmDisRecord>(f => Get<Button>(f, "simpleButton_save").Enabled, act);
        }

        /// <summary>A phase on fmDisRecord once the picked items have joined its details (ChoseList's ShowDialog has returned): the button is pressed.</summary>
        Func<Form, bool> Press(int details, string button)
        {
            // The detail row count is the signal that the picks are in. For example, Press(2, …)
            // after one disease is already listed waits until the picked prescription makes two
            // rows.
            return On<fmDisRecord>(f => ((DataTable)Get<GridControl>(f, "gridControl1").DataSource).Rows.Count == details, f => Press(f, button));
        }

        /// <summary>A phase on ChoseList once listed: the named items are picked.</summary>
        Func<Form, bool> Pick(params string[] names)
        {
            return On<ChoseList>(c => All(c).OfType<ucPaging>().Single().dt.Rows.Count > 0, c =>
            {
                DataTable dt = All(c).OfType<ucPaging>().Single().dt;
                // Names are matched against the list's 项目名称 column; Single throws if a name is
                // missing or listed twice.
                Select(c, names.Select(n => dt.Rows.IndexOf(dt.Rows.Cast<DataRow>().Single(r => (string)r["项目名称"] == n))).ToArray());
                Get<Button>(c, "simpleButton1").PerformClick();
            });
        }

        static void Press(Form f, string button)
        {
            Get<Button>(f, button).PerformClick();
        }

        /// <summary>Selects the row and clicks the grid, as a click on a record does.</summary>
        void ClickRecord(int row)
        {
            GridControl details = Get<GridControl>(_host, "gridControlArticle");
            object before = details.DataSource;
            Select(_paging, row);
            // OnClick is protected, so it is invoked through reflection on the list grid to raise
            // the same Click event that a user's click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(All(_paging).OfType<GridControl>().Single(), new object[] { EventArgs.Empty });
            // Waits until the detail grid is bound to a new source, that is, until the clicked
            // record's details have loaded.
            Wait(() => details.DataSource != null && details.DataSource != before);
        }

        [Theory]
        [InlineData("疾病记录", 1)]
        [InlineData("消毒记录", 2)]
        public void ListsWithPagingAndEachFilter(string screen, int type)
        {
            // Each record gets one more minute, so r01 to r10 rise in time. r11 is a day later and
            // therefore listed first.
            for (int i = 1; i <= 10; i++)
                Record(type, "r" + i.ToString("00"), Day.AddMinutes(i));
            Record(type, "r11", Day.AddDays(1), _farm.SowSty, "E11", Names[type][0]);
            // 3 - type is the other of types 1 and 2, so the total of 11 shows that the list
            // filters by type.
            Record(3 - type, "other", Day);
            Screen(screen);
            Assert.Equal(11, _paging.total);
            Assert.Equal(new[] { "ID", "记录名称", "记录时间", "记录猪舍", "猪舍存栏", "记录猪类", "记录耳号", "记录数量", type == 1 ? "疾病名称" : "消毒名称", "项目结论", "处方", "处方结论", "记录员" },
                _paging.dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "r11", "母猪舍", "E11", Names[type][0], "r" + Names[type][0] }, new[] { "记录名称", "记录猪舍", "记录耳号", _paging.dt.Columns[8].ColumnName, "项目结论" }.Select(c => _paging.dt.Rows[0][c].ToString()));

            // With a page size of 10, the first page holds r11 down to r02 and the next page holds
            // only r01.
            Requery(() => All(_paging).OfType<ComboBox>().Single().SelectedItem = "10");
            Assert.Equal(new[] { "r11", "r10", "r09", "r08", "r07", "r06", "r05", "r04", "r03", "r02" }, Column("记录名称"));
            Requery(() => All(_paging).OfType<Button>().Single(b => b.Text == "下一页").PerformClick());
            Assert.Equal(new[] { "r01" }, Column("记录名称"));

            // a query starts on the first page again
            Get<TextBox>(_host, "textEdit_recordname").Text = "r1";
            // The name filter matches substrings: "r1" matches r10 and r11 but not r01.
            Requery(() => Click("simpleButton_query"));
            Assert.Equal(new[] { "r11", "r10" }, Column("记录名称"));
            Get<TextBox>(_host, "textEdit_recordname").Text = "";
            // Lower-case "e1" still finds E11, so the ear filter ignores case.
            Get<TextBox>(_host, "textEdit_earnumber").Text = "e1";
            Requery(() => Click("simpleButton_query"));
            Assert.Equal(new[] { "r11" }, Column("记录名称"));
            Get<TextBox>(_host, "textEdit_earnumber").Text = "";
            // The pen combo fills asynchronously, so the test waits for its five entries before
            // choosing one.
            Wait(() => Get<ComboBox>(_host, "comboBoxEdit1").Items.Count == 5);
            Get<ComboBox>(_host, "comboBoxEdit1").SelectedItem = new CmbInfo(_farm.SowSty, "");
            Requery(() => Click("simpleButton_query"));
            Assert.Equal(new[] { "r11" }, Column("记录名称"));
            Get<ComboBox>(_host, "comboBoxEdit1").SelectedIndex = 0;
            // The start time is inclusive: r09 at +9 minutes is kept, r10 at +10 is kept, and r11
            // is a day later.
            Get<DateEdit>(_host, "dateEdit1").DateTime = Day.AddMinutes(9);
            Requery(() => Click("simpleButton_query"));
            Assert.Equal(new[] { "r11", "r10", "r09" }, Column("记录名称"));
            // An end of +10 minutes keeps r10 and drops r11, so the end is inclusive too.
            Get<DateEdit>(_host, "dateEdit2").DateTime = Day.AddMinutes(10);
            Requery(() => Click("simpleButton_query"));
            Assert.Equal(new[] { "r10", "r09" }, Column("记录名称"));
        }

        [Theory]
        [InlineData("疾病记录", 1)]
        [InlineData("消毒记录", 2)]
        public void ClickedRecordShowsItsDetails(string screen, int type)
        {
            // Record 二 is an hour later, so it is row 0 and 一 is row 1.
            Record(type, "一", Day, null, "", Names[type]);
            Record(type, "二", Day.AddHours(1), null, "", Names[type][1], Names[0][0]);
            Screen(screen);
            ClickRecord(1);
            // After the two key columns, each detail row shows the subtype, name, description and
            // the detail's own result.
            Assert.Equal(new[] { new[] { "类" + type, Names[type][0], "述" + Names[type][0], "r" + Names[type][0] }, new[] { "类" + type, Names[type][1], "述" + Names[type][1], "r" + Names[type][1] } }, Rows(_host, "gridControlArticle"));
            ClickRecord(0);
            Assert.Equal(new[] { new[] { "类" + type, Names[type][1], "述" + Names[type][1], "r" + Names[type][1] }, new[] { "类0", "青霉素", "述青霉素", "r青霉素" } }, Rows(_host, "gridControlArticle"));
            // The 类型 column shows 处方 for the type-0 item.
            Assert.Equal(new[] { type == 1 ? "疾病" : "消毒", "处方" }, ((DataTable)Get<GridControl>(_host, "gridControlArticle").DataSource).Rows.Cast<DataRow>().Select(r => r["类型"].ToString()));
        }

        [Theory]
        [InlineData("疾病记录", 1)]
        [InlineData("消毒记录", 2)]
        public void AddsARecordWithItemsPickedInChoseList(string screen, int type)
        {
            Screen(screen);
            // The visibility is captured inside the phase, while the form still exists.
            bool[] buttons = null;
            // The phases fill the form and press add, pick the items in ChoseList, wait for the
            // details and save, then answer the 保存成功 box.
            Steps(Script(
                Dialog(f =>
                {
                    buttons = new[] { Get<Button>(f, "simpleButton_recipe").Visible, Get<Button>(f, "simpleButton_out").Visible };
                    Get<TextBox>(f, "textEdit_name").Text = "新记录";
                    Get<ComboBox>(f, "comboBoxEdit_sty").SelectedItem = new CmbInfo(_farm.FatSty, "");
                    Get<TextBox>(f, "textEdit_ear").Text = "E9";
                    Get<NumericUpDown>(f, "spinEdit_amount").Value = 3;
                    Press(f, "simpleButton_add");
                }),
                Pick(Names[type]),
                Press(Names[type].Length, "simpleButton_save"),
                Box(DialogResult.OK)));
            Requery(() => Click("simpleButton1"));

            // The prescription and out-stock buttons are visible only for type 1.
            Assert.Equal(new[] { type == 1, type == 1 }, buttons);
            Assert.Equal(new[] { "保存成功" }, _messages);
            V_DiseaseRecord stored = _records.getDisRecordPage(null, _dept, null, null, null, null, null, null, 10, 1).Single();
            // Both user fields come back as "admin", since the form's user field is left as it
            // was.
            Assert.Equal(new object[] { type, "新记录", _farm.FatSty, "E9", 3, "admin", "admin" }, new object[] { stored.ObjType, stored.RecordName, stored.PigStyID, stored.PigEarNumber, stored.OptAmount, stored.OptUser, stored.CreateUserName });
            Assert.Equal(Names[type].Select(n => _items[n]), _records.getDisRecordDetail(stored.ID).Select(d => d.ObjID.Value));
            Assert.Equal(new[] { "新记录" }, Column("记录名称"));
            // Item names are joined with commas in one cell, and the conclusions in the same way
            // from the objects' "结" values.
            Assert.Equal(new[] { string.Join(",", Names[type]) }, Column(_paging.dt.Columns[8].ColumnName));
            Assert.Equal(new[] { "结" + Names[type][0] + ",结" + Names[type][1] }, Column("项目结论"));
        }

        [Fact]
        public void DiseaseRecordTakesPrescriptions()
        {
            Screen("疾病记录");
            Steps(Script(
                Dialog(f =>
                {
                    Get<TextBox>(f, "textEdit_name").Text = "治疗";
                    Press(f, "simpleButton_add");
                }),
                Pick("蓝耳"),
                Press(1, "simpleButton_recipe"),
                Pick("青霉素"),
                Press(2, "simpleButton_save"),
                Box(DialogResult.OK)));
            Requery(() => Click("simpleButton1"));

            // Diseases and prescriptions go to separate columns, each with its own conclusion.
            Assert.Equal(new[] { "蓝耳", "结蓝耳", "青霉素", "结青霉素" }, new[] { "疾病名称", "项目结论", "处方", "处方结论" }.Select(c => _paging.dt.Rows[0][c].ToString()));
        }

        [Theory]
        [InlineData("疾病记录", 1)]
        [InlineData("消毒记录", 2)]
        public void EditsARecord(string screen, int type)
        {
            int id = Record(type, "旧", Day, _farm.BoarSty, "E1", Names[type]);
            Screen(screen);
            string[] shown = null;
            string[][] details = null;
            Steps(Script(
                Dialog(f =>
                {
                    // Read before any edits, so they show the stored values.
                    shown = new[] { "textEdit_name", "comboBoxEdit_sty", "textEdit_ear", "textEdit_user" }.Select(n => Get<Control>(f, n).Text).ToArray();
                    details = Rows(f, "gridControl1");
                    Get<TextBox>(f, "textEdit_name").Text = "新";
                    // simpleButton_results applies the typed result to the selected detail row.
                    // The second row is then deleted, so only the first is saved, with its new
                    // result and its original description.
                    Select(f, 0);
                    Get<TextBox>(f, "textEdit_results").Text = "治愈";
                    Press(f, "simpleButton_results");
                    Select(f, 1);
                    Press(f, "simpleButton_del");
                    Press(f, "simpleButton_save");
                }),
                Box(DialogResult.OK)));
            // A row must be selected before simpleButton2 edits it.
            Select(_paging, 0);
            Requery(() => Click("simpleButton2"));

            Assert.Equal(new[] { "旧", "公猪舍", "E1", "张三" }, shown);
            // In the edit form the first column shows the kind (疾病 or 消毒) rather than the subtype.
            Assert.Equal(Names[type].Select(n => new[] { type == 1 ? "疾病" : "消毒", n, "述" + n, "r" + n }), details);
            Assert.Equal(new[] { "保存成功" }, _messages);
            Assert.Equal("新", _records.getDisRecord(id).RecordName);
            V_DiseaseDetail kept = _records.getDisRecordDetail(id).Single();
            Assert.Equal(new object[] { _items[Names[type][0]], "治愈", "d" + Names[type][0] }, new object[] { kept.ObjID, kept.Results, kept.Realdescribe });
            Assert.Equal(new[] { "新" }, Column("记录名称"));
            Assert.Equal(new[] { "治愈" }, Column("项目结论"));
        }

        [Theory]
        [InlineData("疾病记录", 1)]
        [InlineData("消毒记录", 2)]
        public void DeletesSelectedRecordsAfterConfirm(string screen, int type)
        {
            // Listed newest first, the rows are c, b, a, so selecting rows 0 and 2 picks c and a.
            int a = Record(type, "a", Day, null, "", Names[type][0]), b = Record(type, "b", Day.AddHours(1)), c = Record(type, "c", Day.AddHours(2));
            Screen(screen);
            Select(_paging, 0, 2);
            // Two replies, one for the confirmation and one for the success box.
            Steps(Reply(DialogResult.OK), Reply(DialogResult.OK));
            Requery(() => Click("simpleButton3"));

            Assert.Equal(new[] { "将要删除记录:[c][a]", "删除成功" }, _messages);
            Assert.Equal(new[] { "b" }, Column("记录名称"));
            Assert.Null(_records.getDisRecord(a));
            Assert.Null(_records.getDisRecord(c));
            // Deleting a record also removes its details.
            Assert.Empty(_records.getDisRecordDetail(a));
        }

        [Theory]
        [InlineData("疾病记录", 1)]
        [InlineData("消毒记录", 2)]
        public void ExportsTheListToXls(string screen, int type)
        {
            Record(type, "导出", Day, _farm.SowSty, "E5", Names[type][0]);
            Screen(screen);
            string path = Path.Combine(Path.GetTempPath(), "disrecord-" + _dept + ".xls");
            // The FileName phase answers the save dialog with this path.
            Steps(FileName(path));
            Click("simpleButton5");

            ISheet sheet;
            using (FileStream fs = File.OpenRead(path)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            File.Delete(path);
            // Cells are read up to the header row's width, and a missing cell reads as an empty
            // string.
            Func<int, string[]> row = r => Enumerable.Range(0, sheet.GetRow(0).LastCellNum).Select(c => sheet.GetRow(r).GetCell(c)?.StringCellValue ?? "").ToArray();
            Assert.Equal(1, sheet.LastRowNum);
            string[] header = { "记录名称", "记录时间", "记录猪舍", "猪舍存栏", "记录猪类", "记录耳号", "记录数量", type == 1 ? "疾病名称" : "消毒名称", "项目结论", "处方", "处方结论", "记录员" };
            // The export has no ID column, and records other than 疾病 leave out 处方 and 处方结论, as
            // Take(9) plus Skip(11) shows.
            Assert.Equal(type == 1 ? header : header.Take(9).Concat(header.Skip(11)), row(0));
            // Index 0 is the name, 2 the pen, 5 the ear, 7 the item and 8 its conclusion; the last
            // column is the recorder.
            Assert.Equal(new[] { "导出", "母猪舍", "E5", Names[type][0], "r" + Names[type][0], "张三" }, new[] { 0, 2, 5, 7, 8, row(0).Length - 1 }.Select(i => row(1)[i]));
        }

        [Fact]
        public void IssuesMedicineToTheRecordedPig()
        {
            int pig = Pig("E1");
            int batch = Stock(100)[0];
            // The record's ear E1 matches the seeded pig, so fmOutstock should offer that pig as
            // the target.
            Record(1, "治疗", Day, _farm.SowSty, "E1", "猪瘟", "青霉素");
            Screen("疾病记录");
            string[][] targets = null;
            // The record form opens fmOutstock; its phase waits for the batch remain of 100 and
            // the pig list. After the stock box is answered, the record form is cancelled.
            Steps(Script(
                Dialog(f => Press(f, "simpleButton_out")),
                On<fmOutstock>(f => Get<Label>(f, "labelRemainNumber").Text == "100.00" && Get<ComboBox>(f, "comboPig").Items.Count > 0, f =>
                {
                    targets = Rows(f, "gridControlPig");
                    Get<NumericUpDown>(f, "spinOutNumber").Value = 10;
                    Press(f, "buttonArticleAdd");
                    Press(f, "buttonSave");
                }),
                Box(DialogResult.OK),
                Dialog(f => f.DialogResult = DialogResult.Cancel)));
            Select(_paging, 0);
            // Click is used rather than Requery, since the record form is cancelled afterwards.
            Click("simpleButton2");
            Assert.Null(_error);

            Assert.Equal(new[] { new[] { "猪只", "E1" } }, targets);
            Assert.Equal(new[] { "保存成功" }, _messages);
            Assert.Equal(90, _article.StockGetV(batch).remain);
            V_ArticleStock issued = Issued(batch).Single();
            // The issue of 10 is logged against the pig in Breeder with createType -2, and the
            // batch remain falls from 100 to 90.
            Assert.Equal(new object[] { 10m, "Breeder", pig, -2 }, new object[] { issued.amount, issued.useType, issued.useID, issued.createType });
        }

        [Fact]
        public void EditWithoutASelectedRowShowsItsMessage()
        {
            Screen("疾病记录");
            // A single OK answers the message shown when no row is selected.
            Steps(Reply(DialogResult.OK));
            Click("simpleButton2");

            Assert.Equal(new[] { "选中一项需要修改的数据" }, _messages);
        }

        /// <summary>The record type comes from the host form's caption; only 疾病 records show their prescriptions.</summary>
        [Fact]
        public void EachMenuItemListsItsOwnType()
        {
            // A screen's position plus one is its record type, so each screen should list only its
            // own record.
            string[] screens = { "疾病记录", "消毒记录", "驱虫记录", "保健记录", "检疫记录", "体检记录" };
            for (int type = 1; type <= 6; type++)
                Record(type, screens[type - 1], Day);
            foreach (string screen in screens)
            {
                Screen(screen);
                Assert.Equal(new[] { screen }, Column("记录名称"));
                // Column 8 is named after the first two characters of the caption, for example
                // 驱虫名称.
                Assert.Equal(screen.Substring(0, 2) + "名称", _paging.dt.Columns[8].ColumnName);
                // Columns 10 and 11 are the prescription columns.
                Assert.Equal(new[] { screen == "疾病记录", screen == "疾病记录" }, new[] { _paging.gridView.Columns[10].Visible, _paging.gridView.Columns[11].Visible });
                // Each host is disposed before the next Screen opens a new one; _host is cleared
                // after the loop, once the last host is disposed.
                _host.Dispose();
            }
            _host = null;
        }

        /// <summary>fmOutstock's 删除 buttons remove the selected lines and only those; a record with no ear number issues to its pen,
        /// and the use type stays 猪舍 with its pen.</summary>
        [Fact]
        public void OutstockRemovesTheSelectedLines()
        {
            // The two batches are B0 with 10 and B1 with 20.
            int[] batches = Stock(10, 20);
            Screen("疾病记录");
            string[][] articles = null, uses = null;
            string[] kept = null;
            // Four pen entries and use type index 1 mean the form has moved to pen issuing, since
            // this record has no ear number.
            Func<fmOutstock, bool> ready = f => Get<ComboBox>(f, "comboPig").Items.Count == 4 && Get<RadioGroup>(f, "radioGroupUseType").SelectedIndex == 1;
            Steps(Script(
                Dialog(f =>
                {
                    Get<TextBox>(f, "textEdit_name").Text = "用药";
                    Get<ComboBox>(f, "comboBoxEdit_sty").SelectedItem = new CmbInfo(_farm.SowSty, "");
                    Press(f, "simpleButton_out");
                }),
                On<fmOutstock>(f => ready(f) && Get<Label>(f, "labelRemainNumber").Text == "10.00", f =>
                {
                    Get<NumericUpDown>(f, "spinOutNumber").Value = 1;
                    Press(f, "buttonArticleAdd");
                    // Switching to the second batch makes its remain of 20.00 the signal for the
                    // next phase.
                    Get<ComboBox>(f, "comboBatch").SelectedIndex = 1;
                }),
                On<fmOutstock>(f => ready(f) && Get<Label>(f, "labelRemainNumber").Text == "20.00", f =>
                {
                    // The spinner still holds 1, so B1 is added with amount 1. The two pens join
                    // the 母猪舍 line taken from the record.
                    Press(f, "buttonArticleAdd");
                    ComboBox pigs = Get<ComboBox>(f, "comboPig");
                    foreach (string sty in new[] { "公猪舍", "育肥舍" })
                    {
                        pigs.SelectedIndex = pigs.FindStringExact(sty);
                        Press(f, "buttonPigAdd");
                    }
                    articles = Rows(f, "gridControlArticle");
                    uses = Rows(f, "gridControlPig");
                    Select(Get<Control>(f, "gridControlArticle"), 0);
                    Press(f, "buttonArticleDel");
                    // Row 2 is deleted before row 0, so index 0 still points at 母猪舍; what remains
                    // is B1 and 公猪舍.
                    Select(Get<Control>(f, "gridControlPig"), 2);
                    Press(f, "buttonPigDel");
                    Select(Get<Control>(f, "gridControlPig"), 0);
                    Press(f, "buttonPigDel");
                    // Column 3 of an article row is its batch name.
                    kept = new[] { Rows(f, "gridControlArticle").Single()[3] }.Concat(Rows(f, "gridControlPig").Single()).ToArray();
                    Press(f, "buttonSave");
                }),
                Box(DialogResult.OK),
                Dialog(f => f.DialogResult = DialogResult.Cancel)));
            Click("simpleButton1");
            Assert.Null(_error);

            Assert.Equal(new[] { "B0", "B1" }, articles.Select(a => a[3]));
            Assert.Equal(new[] { new[] { "猪舍", "母猪舍" }, new[] { "猪舍", "公猪舍" }, new[] { "猪舍", "育肥舍" } }, uses);
            Assert.Equal(new[] { "B1", "猪舍", "公猪舍" }, kept);
            Assert.Equal(new[] { "保存成功" }, _messages);
            // B0 stays at 10 because its line was removed before saving; B1 drops by 1 to 19.
            Assert.Equal(new decimal?[] { 10, 19 }, batches.Select(b => _article.StockGetV(b).remain));
            V_ArticleStock issued = Issued(batches[1]).Single();
            Assert.Equal(new object[] { 1m, "PigSty", _farm.BoarSty }, new object[] { issued.amount, issued.useType, issued.useID });
        }
    }
}

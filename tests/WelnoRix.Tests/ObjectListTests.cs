/*
 * Runs the DiseaseObjectOp item catalogue screen end to end. Tests seed rows through
 * ObjectOpClient, then drive the list's query, paging, add, edit, delete, import and export
 * buttons, answering the dialogs those raise with Steps queued beforehand. Each test then checks
 * both the grid, through the screen's single ucPaging, and what the server stored. The constructor
 * opens the screen and waits for its first query, so every test starts from a loaded list. Actions
 * that reload the list are wrapped in Requery so the assertions read the refreshed table; export
 * does not reload and is clicked directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DiseaseObjectOp.SObjectOp;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SharedLibrary;
using WelnoRix.Client;
using Xunit;

// Screens and their dialogs share Application.OpenForms: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelnoRix.Tests
{
    /// <summary>DiseaseObjectOp item catalogue (ObjectList, EditOrAddObject) opened from the client's menu, driven through its controls against the server (needs a display: xvfb-run).</summary>
    [Collection("server")]
    public class ObjectListTests : ScreenTest
    {
        /// <summary>
        /// _client talks to the server directly: it seeds rows, and through Stored it reads back
        /// what the screen saved.
        /// </summary>
        readonly ObjectOpClient _client = new ObjectOpClient();
        readonly ucPaging _paging;

        /// <summary>
        /// The base gets a fresh random number of at least 100000 for each test instance; Item and
        /// Stored both work on _dept.
        /// </summary>
        public ObjectListTests() : base(new Random().Next(100000, int.MaxValue))
        {
            // xUnit never calls Dispose on an instance whose constructor threw, so a failure here
            // would leave the screen in Application.OpenForms for the next test; the catch
            // disposes it before rethrowing.
            try
            {
                Open("疾病防治", "项目管理");
                // The screen must hold exactly one ucPaging, or Single throws; its dt, total and
                // index are what the tests read.
                _paging = All(_host).OfType<ucPaging>().Single();
                // the first list query; a failed one shows its error in a message box
                Wait(() => _paging.dt.Columns.Count > 0 || _messages.Count > 0);
                Assert.Empty(_messages);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>EditOrAddObject, once its load has filled the category combo: fill runs, then 确定 is clicked
        /// (after this tick: Mono's timer does not tick again inside its own handler).</summary>
        static Func<Form, bool> Edit(Action<Form> fill)
        {
            return f =>
            {
                // An empty category combo means the form's load has not finished, so this step is
                // not taken yet.
                if (Get<ComboBox>(f, "combo_ObjType").Items.Count == 0) return false;
                fill(f);
                f.BeginInvoke(new Action(() => Get<Button>(f, "simpleButton_sure").PerformClick()));
                return true;
            };
        }

        /// <summary>Does act (answering its dialogs) and waits until the list has been queried again.</summary>
        void Requery(Action act)
        {
            Requery(_paging, act);
        }

        void Query()
        {
            Requery(() => Click("simpleButton_Query"));
        }

        string[] Column(string name)
        {
            return Column(_paging.dt, name);
        }

        DB_DiseaseObject[] Stored()
        {
            // Sorting by ID puts the stored items in the order the assertions list them; only the
            // first 100 are fetched.
            return _client.GetObjectListByPage(_dept, -1, null, null, null, null, null, 100, 1).OrderBy(o => o.ID).ToArray();
        }

        /// <summary>
        /// Builds an unsaved item for this test's department; the defaults fill every text so tests
        /// name only what they check.
        /// </summary>
        DB_DiseaseObject Item(int type, string name, string sub = "病毒", string describe = "描述", string results = "结论", string remark = "")
        {
            return new DB_DiseaseObject { DeptID = _dept, ObjType = type, ObjName = name, ObjSubType = sub, ObjDescribe = describe, ObjResults = results, ObjRemark = remark };
        }

        [Fact]
        public void ListsWithEveryFilterAndPages()
        {
            // Eleven category-1 items n01 to n11 plus one category-2 item whose every text
            // differs, so each filter below can single it out.
            _client.InsertObjectList(Enumerable.Range(1, 11).Select(i => Item(1, "n" + i.ToString("00"))).Concat(new[] { Item(2, "栏舍消毒", "环境", "喷洒", "合格", "每周") }).ToArray());
            Query();
            Assert.Equal(12, _paging.total);
            Assert.Equal(12, _paging.dt.Rows.Count);
            // The grid's first column is hidden; the table's first field is the ID, as AddsAnItem
            // shows.
            Assert.False(_paging.gridView.Columns[0].Visible);

            // Choosing 10 in the pager's only combo requeries: 12 items give pages of 10 and 2.
            Requery(() => All(_paging).OfType<ComboBox>().Single().SelectedItem = "10");
            Assert.Equal(Enumerable.Range(1, 10).Select(i => "n" + i.ToString("00")), Column("项目名称"));
            Requery(() => All(_paging).OfType<Button>().Single(b => b.Text == "下一页").PerformClick());
            Assert.Equal(new[] { "n11", "栏舍消毒" }, Column("项目名称"));
            Assert.Equal(2, _paging.index);
            Requery(() => All(_paging).OfType<Button>().Single(b => b.Text == "上一页").PerformClick());
            Assert.Equal(10, _paging.dt.Rows.Count);

            // Each text box alone must narrow the list to 栏舍消毒, and it is cleared afterwards so
            // the next filter is tested on its own.
            foreach (var filter in new[] { "textEdit_ObjSubType:环境", "textEdit_ObjName:栏舍", "textEdit_ObjDescribe:喷洒", "textEdit_ObjResults:合格", "textEdit_ObjRemark:每周" }.Select(s => s.Split(':')))
            {
                Get<TextBox>(_host, filter[0]).Text = filter[1];
                Query();
                Assert.Equal(new[] { "栏舍消毒" }, Column("项目名称"));
                Get<TextBox>(_host, filter[0]).Text = "";
            }

            // Category index 1 is 疾病 and the name filter matches part of a name: n1 finds n10 and
            // n11 but not n01, and the category keeps 栏舍消毒 out.
            Get<ComboBox>(_host, "combo_ObjType").SelectedIndex = 1;
            Get<TextBox>(_host, "textEdit_ObjName").Text = "n1";
            Query();
            Assert.Equal(new[] { "n10", "n11" }, Column("项目名称"));
            Assert.Equal(new[] { "疾病", "疾病" }, Column("项目类别"));
        }

        [Fact]
        public void AddsAnItem()
        {
            // The form's combo index is saved as ObjType: index 4 is stored as 4 and listed as 保健.
            Steps(Edit(f =>
            {
                Get<ComboBox>(f, "combo_ObjType").SelectedIndex = 4;
                Get<TextBox>(f, "textEdit_ObjSubType").Text = "营养";
                Get<TextBox>(f, "textEdit_ObjName").Text = "补铁";
                Get<TextBox>(f, "memoEdit1").Text = "三日龄注射";
                Get<TextBox>(f, "textEdit_ObjResults").Text = "完成";
                Get<TextBox>(f, "textEdit_ObjRemark").Text = "新增";
            }), Reply(DialogResult.OK));
            // The queued steps fill the add form and answer the 添加成功 box.
            Requery(() => Click("simpleButton2"));

            Assert.Equal(new[] { "添加成功" }, _messages);
            DB_DiseaseObject o = Stored().Single();
            Assert.Equal(new object[] { 4, "营养", "补铁", "三日龄注射", "完成", "新增" }, new object[] { o.ObjType, o.ObjSubType, o.ObjName, o.ObjDescribe, o.ObjResults, o.ObjRemark });
            // The refreshed row holds the ID as text, then the category name in place of its
            // number, then the texts in form order.
            Assert.Equal(new object[] { o.ID.ToString(), "保健", "营养", "补铁", "三日龄注射", "完成", "新增" }, _paging.gridView.GetDataRow(0).ItemArray);
        }

        [Fact]
        public void EditShowsStoredTextsThenSavesChanges()
        {
            _client.InsertObject(Item(1, "猪瘟", "病毒", "高热", "隔离", "旧"));
            Query();
            // Editing works on the selected row; without one the screen only shows a message, as
            // MistakesShowTheirMessages checks.
            Select(_paging, 0);
            string[] shown = null;
            Steps(Edit(f =>
            {
                // The texts are read before any change, proving the form opens with the stored
                // values; the combo shows the category name.
                shown = new[] { "combo_ObjType", "textEdit_ObjSubType", "textEdit_ObjName", "memoEdit1", "textEdit_ObjResults", "textEdit_ObjRemark" }.Select(n => Get<Control>(f, n).Text).ToArray();
                Get<ComboBox>(f, "combo_ObjType").SelectedIndex = 5;
                Get<TextBox>(f, "textEdit_ObjName").Text = "猪瘟抗体";
            }), Reply(DialogResult.OK));
            Requery(() => Click("simpleButton3"));

            Assert.Equal(new[] { "疾病", "病毒", "猪瘟", "高热", "隔离", "旧" }, shown);
            Assert.Equal(new[] { "修改成功" }, _messages);
            DB_DiseaseObject o = Stored().Single();
            Assert.Equal(new object[] { 5, "病毒", "猪瘟抗体", "高热", "隔离", "旧" }, new object[] { o.ObjType, o.ObjSubType, o.ObjName, o.ObjDescribe, o.ObjResults, o.ObjRemark });
            Assert.Equal(new[] { "检疫" }, Column("项目类别"));
            Assert.Equal(new[] { "猪瘟抗体" }, Column("项目名称"));
        }

        [Fact]
        public void DeletesSelectedItemsAfterConfirm()
        {
            _client.InsertObjectList(new[] { Item(1, "a"), Item(2, "b"), Item(3, "c") });
            Query();
            // Rows 0 and 2 (a and c) are selected, so the confirm message names their categories 1
            // and 3.
            Select(_paging, 0, 2);
            Steps(Reply(DialogResult.OK));
            Requery(() => Click("simpleButton4"));

            Assert.Equal(new[] { "将要删除项目:[疾病,驱虫]" }, _messages);
            Assert.Equal("b", Stored().Single().ObjName);
            Assert.Equal(new[] { "b" }, Column("项目名称"));
        }

        [Fact]
        public void ImportsTheSettingsSheet()
        {
            // The open-file dialog gets the sample sheet, and the result box gets OK.
            Steps(FileName(Data("ObjectImport.xls")), Reply(DialogResult.OK));
            Requery(() => Click("simpleButton6"));

            Assert.Equal(new[] { "成功添加 3 条数据" }, _messages);
            Assert.Equal(new[] { 1, 2, 6 }, Stored().Select(o => o.ObjType.Value));
            Assert.Equal(new[] { "疾病", "消毒", "体检" }, Column("项目类别"));
            Assert.Equal(new[] { "猪瘟", "栏舍消毒", "体温测量" }, Column("项目名称"));
            Assert.Equal(new[] { "导入", "", "导入" }, Column("备注"));
        }

        [Fact]
        public void ExportsTheListToXls()
        {
            _client.InsertObjectList(new[] { Item(0, "青霉素", "抗生素", "肌注", "有效", "x"), Item(6, "称重") });
            Query();
            // The department number in the file name keeps runs apart.
            string path = Path.Combine(Path.GetTempPath(), "objectlist-" + _dept + ".xls");
            // No declines opening the written file.
            Steps(FileName(path), Reply(DialogResult.No));
            Click("simpleButton7");

            Assert.Equal(new[] { "导出成功，是否打开该文件？" }, _messages);
            ISheet sheet;
            using (FileStream fs = File.OpenRead(path)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            File.Delete(path);
            // Reads six cells of a row, counting an absent cell as an empty string.
            Func<int, string[]> row = r => Enumerable.Range(0, 6).Select(c => sheet.GetRow(r).GetCell(c)?.StringCellValue ?? "").ToArray();
            // LastRowNum is zero-based: 2 means a header and two items, and no ID column is
            // exported.
            Assert.Equal(2, sheet.LastRowNum);
            Assert.Equal(new[] { "项目类别", "项目类型", "项目名称", "项目描述", "项目结论", "备注" }, row(0));
            Assert.Equal(new[] { "处方", "抗生素", "青霉素", "肌注", "有效", "x" }, row(1));
            Assert.Equal(new[] { "体检", "病毒", "称重", "描述", "结论", "" }, row(2));
        }

        [Fact]
        public void MistakesShowTheirMessages()
        {
            // Both OK replies answer the messages that edit and delete raise when nothing is
            // selected.
            Steps(Reply(DialogResult.OK), Reply(DialogResult.OK));
            Click("simpleButton3");
            Click("simpleButton4");

            // 新增 with no category chosen
            Steps(Script(On<DiseaseObjectOp.EditOrAddObject>(f => Get<ComboBox>(f, "combo_ObjType").Items.Count > 0, f => Get<Button>(f, "simpleButton_sure").PerformClick()),
                Box(DialogResult.OK), On<DiseaseObjectOp.EditOrAddObject>(f => true, f => Get<Button>(f, "simpleButton1").PerformClick())));
            // The sure button with no category gives 请选择项目类别; simpleButton1 is then pressed on the
            // still-open form.
            Click("simpleButton2");

            // Besides the three messages, nothing may reach _error or the server.
            Assert.Null(_error);
            Assert.Equal(new[] { "选中一项需要修改的数据", "选中至少一项需要删除的数据", "请选择项目类别" }, _messages);
            Assert.Empty(Stored());
        }
    }
}

/*
 * Drives the 绩效考核 screens of the WelnoRix.Performance client end to end, and separately checks the
 * period rules those screens use. Each PerformanceTests instance builds its own Farm and passes
 * that farm's department to the ScreenTest base. Standards, scales and staff assignments are
 * seeded or removed through the three service channels, before the screens open or while they run.
 * A test must call Screen first, because it sets the shared _paging grid that Query, Export and
 * DeleteBothAndImport all read. Dialog answers are handed to Steps before the click that raises
 * them, and each list change is awaited through a condition on _paging.dt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBaseOperation;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using SharedLibrary;
using WelnoRix.Common;
using WelnoRix.Performance;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>WelnoRix.Performance 绩效考核 settings (指标标准值, 考核值设置, 员工考核设置) opened from the client's menu for a farm of their own,
    /// driven through their controls and dialogs (needs a display: xvfb-run).</summary>
    [Collection("server")]
    public class PerformanceTests : ScreenTest
    {
        /// <summary>
        /// Kept so the Farm built in the public constructor stays reachable for the lifetime of the
        /// test instance.
        /// </summary>
        readonly Farm _farm;
        /// <summary>
        /// Calls the standard service directly, bypassing the screen, to seed records or read them
        /// back; the string names the service the channel connects to.
        /// </summary>
        readonly ISPerformanceStandard _standards = Farm.Channel<ISPerformanceStandard>("SPerformanceStandard");
        readonly ISPerformanceScale _scales = Farm.Channel<ISPerformanceScale>("SPerformanceScale");
        readonly ISPerformanceStaff _staff = Farm.Channel<ISPerformanceStaff>("SPerformanceStaff");
        /// <summary>
        /// Set by Screen to the one ucPaging grid on the opened screen. Every later wait and row
        /// check reads its dt, so it is null until Screen has run.
        /// </summary>
        ucPaging _paging;

        /// <summary>
        /// The chain exists so the base constructor and the _farm field receive the same Farm
        /// instance; a base argument cannot read a field.
        /// </summary>
        public PerformanceTests() : this(new Farm()) { }

        PerformanceTests(Farm farm) : base(farm.Dept)
        {
            _farm = farm;
        }

        /// <summary>A standard of 配种头数: 10 a week, 40 a month, 120 a quarter, 240 a half year, 480 a year.</summary>
        PerformanceStandard Standard()
        {
            // Single throws unless the department has exactly one scheme named 配种头数, so a farm
            // without that scheme fails here, before any screen opens.
            PerformanceScheme scheme = _standards.GetSchemeList(_dept).Single(s => s.SchemeName == "配种头数");
            int id = _standards.Insert(new PerformanceStandard
            {
                Dept = new Department { ID = _dept }, Scheme = scheme, WeekValue = 10, MonthValue = 40, QuarterValue = 120, HalfYearValue = 240,
                YearValue = 480, OrderNumber = 1, ExtraCode = "", ExtraValue = "", Remark = "", UserID = 1, InsertTime = DateTime.Now
            });
            // The record is read back, not just given its new id, so that Scheme and the other
            // server-filled fields are set when it is passed to Scale or to a staff row.
            return _standards.GetOne(_dept, id);
        }

        /// <summary>
        /// Inserts one band of a standard for a period code such as "M" or "Q" and returns the new
        /// id, which the standards test later needs to delete it.
        /// </summary>
        int Scale(PerformanceStandard standard, string period, decimal min, decimal max, decimal result)
        {
            return _scales.Insert(new PerformanceScale
            {
                Dept = new Department { ID = _dept }, Standard = standard, Period = period, MinValue = min, MaxValue = max, ResultValue = result,
                Remark = "", UserID = 1, InsertTime = DateTime.Now
            });
        }

        void Screen(string item, Func<bool> ready)
        {
            Open("绩效考核", item);
            // Single throws if the screen holds no ucPaging or more than one.
            _paging = All(_host).OfType<ucPaging>().Single();
            // The column check keeps callers from reading rows before the first load has given the
            // table its schema; ready adds each screen's own condition, such as a combo that is
            // filled.
            Wait(() => ready() && _paging.dt.Columns.Count > 0 && Loaded(_paging));
        }

        /// <summary>Clicks the button (answering its dialogs) and waits until the list is done.</summary>
        void Query(string button, Func<bool> done)
        {
            Click(button);
            // Because && binds tighter than ||, this ends either on a recorded error or when the
            // grid has columns, done holds and paging has loaded. The assert then turns an error
            // into a failure rather than a passing wait.
            Wait(() => _error != null || _paging.dt.Columns.Count > 0 && done() && Loaded(_paging));
            Assert.Null(_error);
        }

        /// <summary>Exports the list and reads the file back through the screens' import.</summary>
        DataTable Export()
        {
            // A Guid keeps each export file unique. The path is stored on the returned table so
            // DeleteBothAndImport can reimport the file and then delete it.
            string path = Path.Combine(Path.GetTempPath(), "perf-" + Guid.NewGuid() + ".xls");
            // The file name is given before the click so that the dialog the export button opens
            // is answered with this path.
            Steps(FileName(path));
            Click("ButtonLoadOut");
            // The file is read back through the application's own ImportFromExcel, so the columns
            // compared are the ones its import sees, hidden ones included.
            DataTable t = FunctionClass.ImportFromExcel(path).Tables[0];
            t.ExtendedProperties["path"] = path;
            return t;
        }

        /// <summary>Deletes the list's first two rows (删除成功), then imports the file exported before and waits for its rows.</summary>
        void DeleteBothAndImport(DataTable file, int imported)
        {
            // Assumes the list holds exactly two rows, since the wait below ends only when the
            // list is empty.
            Select(_paging, 0, 1);
            Steps(Reply(DialogResult.OK));
            Query("ButtonDel", () => _paging.dt.Rows.Count == 0);
            Assert.Equal("删除成功", _messages.Last());
            // The import takes two answers in order: the file dialog, then the OK on the message
            // box that reports the count.
            Steps(FileName((string)file.ExtendedProperties["path"]), Box(DialogResult.OK));
            Query("ButtonLoadIn", () => _paging.dt.Rows.Count == imported);
            File.Delete((string)file.ExtendedProperties["path"]);
        }

        /// <summary>
        /// Gives the cells as text in the order the columns are named, so a row can be compared
        /// against a string array as the grid formats it.
        /// </summary>
        static string[] Cells(DataTable dt, int row, params string[] columns)
        {
            return columns.Select(c => dt.Rows[row][c].ToString()).ToArray();
        }

        /// <summary>
        /// IndexOf gives -1 for text that is not listed, and setting SelectedIndex to -1 clears the
        /// selection instead of throwing.
        /// </summary>
        static void Pick(ComboBox combo, string text)
        {
            combo.SelectedIndex = combo.Items.IndexOf(text);
        }

        [Fact]
        public void StandardsAddedRefusedTwiceEditedKeptWhileUsedDeletedImportedAndExported()
        {
            // The grid is checked only once the scheme combo has been filled, so the screen has
            // finished its first load.
            Screen("指标标准值", () => Get<ComboBox>(_host, "ComboSchemeName").Items.Count > 1);
            Assert.Equal(0, _paging.dt.Rows.Count);

            // 新增, then the same indicator again is refused
            Steps(Script(
                On<FormPerformanceStandardEdit>(f => true, f =>
                {
                    Pick(Get<ComboBox>(f, "ComboSchemeName"), "配种头数");
                    Get<SpinEdit>(f, "SpinWeekValue").Value = 10;
                    // Only the week value has been set at this point, yet the year spin is
                    // expected to read 10 already.
                    Assert.Equal(10m, Get<SpinEdit>(f, "SpinYearValue").Value);
                    Get<SpinEdit>(f, "SpinMonthValue").Value = 40;
                    Get<SpinEdit>(f, "SpinQuarterValue").Value = 120;
                    Get<SpinEdit>(f, "SpinHalfYearValue").Value = 240;
                    Get<SpinEdit>(f, "SpinYearValue").Value = 480;
                    Get<TextEdit>(f, "TextRemark").Text = "r";
                    Get<Button>(f, "ButtonSave").PerformClick();
                }),
                Box(DialogResult.Yes),
                On<FormPerformanceStandardEdit>(f => true, f => Get<Button>(f, "ButtonSave").PerformClick()),
                Box(DialogResult.OK),
                On<FormPerformanceStandardEdit>(f => true, f => Get<Button>(f, "ButtonCancel").PerformClick())));
            Click("ButtonNew");
            // The wait is written out instead of calling Query because the click goes through a
            // whole scripted dialog sequence. The first save is answered Yes to continue, the
            // second save of the same indicator is refused with an OK, and the form is then
            // cancelled.
            Wait(() => _error != null || _paging.dt.Rows.Count == 1 && Loaded(_paging));
            Assert.Null(_error);
            Assert.Equal(new[] { "保存成功,是否继续添加?", "同一个指标不能设置两个标准值!" }, _messages);
            // 指标描述, 单位 and 排序号 are never typed in the form; their expected values come from the
            // scheme and the defaults.
            Assert.Equal(new[] { "配种头数", "期内配种头数", "10", "40", "120", "240", "480", "头", "1", "r" },
                Cells(_paging.dt, 0, "指标名称", "指标描述", "周标准值", "月标准值", "季标准值", "半年标准值", "年标准值", "单位", "排序号", "备注"));

            // 修改
            Select(_paging, 0);
            Steps(Script(On<FormPerformanceStandardEdit>(f => true, f =>
            {
                // The edit form has to open with the stored 40 and 480 before the month is changed
                // to 44.
                Assert.Equal(new[] { 40m, 480m }, new[] { Get<SpinEdit>(f, "SpinMonthValue").Value, Get<SpinEdit>(f, "SpinYearValue").Value });
                Get<SpinEdit>(f, "SpinMonthValue").Value = 44;
                Get<Button>(f, "ButtonSave").PerformClick();
            }), Box(DialogResult.OK)));
            Query("ButtonEdit", () => _paging.dt.Rows.Count == 1 && _paging.dt.Rows[0]["月标准值"].ToString() == "44");
            Assert.Equal("保存成功!", _messages.Last());

            // 导出 with the hidden columns
            DataTable file = Export();
            // 编号 and 指标编号 are hidden in the grid but are still exported. The row carries 44
            // because the export follows the edit.
            Assert.Equal(new[] { _paging.dt.Rows[0]["编号"].ToString(), "2", "配种头数", "10", "44", "480" }, Cells(file, 0, "编号", "指标编号", "指标名称", "周标准值", "月标准值", "年标准值"));

            // 导入: a name already listed is skipped
            Steps(FileName(Data("PerformanceStandardImport.xls")), Box(DialogResult.OK));
            // The import file also contains 配种头数, which is skipped, so only one row is added and
            // the list grows from 1 to 2.
            Query("ButtonLoadIn", () => _paging.dt.Rows.Count == 2);
            Assert.Equal("导入数据成功,共导入1条数据", _messages.Last());
            Assert.Equal(new[] { "配种头数", "分娩窝数" }, Column(_paging.dt, "指标名称"));
            Assert.Equal(new[] { "7.5", "30", "360", "2", "导入" }, Cells(_paging.dt, 1, "周标准值", "月标准值", "年标准值", "排序号", "备注"));

            // 删除 is refused while a scale or a staff row uses the standard
            PerformanceStandard used = _standards.GetOne(_dept, int.Parse(_paging.dt.Rows[1]["编号"].ToString()));
            int scale = Scale(used, "M", 0, 10, 5);
            // Adds the farm's only worker straight to the table, keyed by 'T' and the department
            // id. GetWorkerByDept then returns exactly that one row, which Single requires.
            DataOperation.ExecuteSql("insert into Staff (RealName, CorpID) values ('张三', 'T" + _dept + "')");
            Worker worker = _staff.GetWorkerByDept(_dept).Single();
            int staff = _staff.InsertList(new List<PerformanceStaff> { new PerformanceStaff { Dept = new Department { ID = _dept }, Standard = used, Worker = worker, Period = "M", Remark = "", UserID = 1, InsertTime = DateTime.Now } });
            Select(_paging, 1);
            Steps(Reply(DialogResult.OK));
            // This delete must be refused because of the scale. Only after that is the scale
            // removed, so the second delete is refused because of the staff row instead. The order
            // of the two messages checked below depends on this sequence.
            Click("ButtonDel");
            _scales.Delete(scale.ToString());
            Steps(Reply(DialogResult.OK));
            Click("ButtonDel");
            _staff.Delete(staff.ToString());
            Assert.Equal(new[] { "有关联的指标考核值记录，请先删除.", "有关联的员工考核指标记录，请先删除." }, _messages.Skip(_messages.Count - 2));
            // Confirms that neither refused delete removed anything on the server.
            Assert.Equal(2, _standards.GetRecordCount(new Hashtable { { "@DeptID", _dept } }));
            // both deleted, the export imported again
            DeleteBothAndImport(file, 1);
            Assert.Equal(new[] { "配种头数", "10", "44", "120", "240", "480", "r" }, Cells(_paging.dt, 0, "指标名称", "周标准值", "月标准值", "季标准值", "半年标准值", "年标准值", "备注"));
        }

        [Fact]
        public void ScalesFollowThePeriodsStandardValueAddedEditedExportedDeletedAndImported()
        {
            // Seeded before the screen opens so that its scheme combo has two items when it loads.
            Standard();
            Screen("考核值设置", () => Get<ComboBox>(_host, "ComboSchemeName").Items.Count == 2);

            // 新增 two bands of a quarter; the standard value follows the period
            Steps(Script(
                On<FormPerformanceScaleEdit>(f => true, f =>
                {
                    // A new band opens on the month period, showing the standard's month value of
                    // 40 and the unit from the scheme.
                    Assert.Equal(new object[] { "配种头数", "月", 40m, "头" }, new object[] { Get<ComboBox>(f, "ComboSchemeName").Text, Get<ComboBox>(f, "ComboPeriod").Text, Get<SpinEdit>(f, "SpinStandardValue").Value, Get<Control>(f, "LabelUnit").Text });
                    Pick(Get<ComboBox>(f, "ComboPeriod"), "季");
                    // Changing the period to 季 switches the shown standard value to the quarter
                    // value, 120.
                    Assert.Equal(120m, Get<SpinEdit>(f, "SpinStandardValue").Value);
                    Get<SpinEdit>(f, "SpinMaxValue").Value = 100;
                    Get<SpinEdit>(f, "SpinResultValue").Value = 60;
                    Get<Button>(f, "ButtonSave").PerformClick();
                }),
                Box(DialogResult.Yes),
                On<FormPerformanceScaleEdit>(f => true, f =>
                {
                    Get<SpinEdit>(f, "SpinMinValue").Value = 100;
                    Get<SpinEdit>(f, "SpinMaxValue").Value = 150.5m;
                    Get<SpinEdit>(f, "SpinResultValue").Value = 100;
                    Get<TextEdit>(f, "TextRemark").Text = "高";
                    Get<Button>(f, "ButtonSave").PerformClick();
                }),
                Box(DialogResult.No)));
            Query("ButtonNew", () => _paging.dt.Rows.Count == 2);
            Assert.Equal(new[] { "保存成功,是否继续添加?", "保存成功,是否继续添加?" }, _messages);
            // The first band never set 最小值, so its expected minimum is 0.
            Assert.Equal(new[] { "配种头数", "季", "120", "头", "0", "100", "60", "" }, Cells(_paging.dt, 0, "指标名称", "周期", "标准值", "单位", "最小值", "最大值", "考核值", "备注"));
            Assert.Equal(new[] { "季", "120", "100", "150.5", "100", "高" }, Cells(_paging.dt, 1, "周期", "标准值", "最小值", "最大值", "考核值", "备注"));

            // 修改 (double-click) to a year
            Steps(Script(On<FormPerformanceScaleEdit>(f => true, f =>
            {
                Assert.Equal(new object[] { "季", 120m, 150.5m }, new object[] { Get<ComboBox>(f, "ComboPeriod").Text, Get<SpinEdit>(f, "SpinStandardValue").Value, Get<SpinEdit>(f, "SpinMaxValue").Value });
                Pick(Get<ComboBox>(f, "ComboPeriod"), "年");
                Assert.Equal(480m, Get<SpinEdit>(f, "SpinStandardValue").Value);
                Get<Button>(f, "ButtonSave").PerformClick();
            }), Box(DialogResult.OK)));
            DataTable before = _paging.dt;
            DoubleClick(_paging, 1);
            // The row count stays at 2 after the edit, so the wait looks for a new DataTable
            // object instead of a count.
            Wait(() => _error != null || _paging.dt != before && Loaded(_paging));
            Assert.Null(_error);
            Assert.Equal(new[] { "年", "480", "150.5" }, Cells(_paging.dt, 1, "周期", "标准值", "最大值"));

            // 导出, 删除 both, 导入 the export
            DataTable file = Export();
            // The file keeps the hidden 标准值编号 column, which links the band back to its standard
            // when it is imported.
            Assert.Equal(new[] { "年", _paging.dt.Rows[1]["标准值编号"].ToString(), "100", "150.5", "100", "高" }, Cells(file, 1, "周期", "标准值编号", "最小值", "最大值", "考核值", "备注"));
            // the same sheet with a 最小值 that is no number
            string bad = Path.Combine(Path.GetTempPath(), "perf-" + Guid.NewGuid() + ".xls");
            using (FileStream input = File.OpenRead((string)file.ExtendedProperties["path"]))
            using (FileStream output = File.Create(bad))
            {
                HSSFWorkbook book = new HSSFWorkbook(input);
                // Sheet row 1 is the first data row below the header. The cell index is taken from
                // the imported table, so the sheet's column order has to match that table's.
                book.GetSheetAt(0).GetRow(1).GetCell(file.Columns.IndexOf("最小值")).SetCellValue("无");
                book.Write(output);
            }
            // The unaltered export restores both bands first, so the failed import below starts
            // from a known list of two rows.
            DeleteBothAndImport(file, 2);
            Assert.Equal("导入数据成功,共导入2条数据", _messages.Last());
            Steps(FileName(bad), Box(DialogResult.OK));
            // Click is used instead of Query because the list must not change. The message names
            // row 2, which is sheet row index 1, the cell altered above.
            Click("ButtonLoadIn");
            File.Delete(bad);
            Assert.StartsWith("第2行数据有误:", _messages.Last());
            // The bad row is expected to make the whole file import nothing; the next three
            // assertions check that the two good bands are unchanged.
            Assert.Equal(2, _paging.dt.Rows.Count);
            Assert.Equal(new[] { "季", "年" }, Column(_paging.dt, "周期"));
            Assert.Equal(new[] { "120", "480" }, Column(_paging.dt, "标准值"));
            Assert.Equal(new[] { "60", "100" }, Column(_paging.dt, "考核值"));
        }

        [Fact]
        public void StaffPickedAddedChangedDroppedDeletedExportedAndImported()
        {
            PerformanceStandard standard = Standard();
            // Two month bands inserted with the higher one first, plus one quarter band. The edit
            // form later lists the month bands from the lower minimum up.
            Scale(standard, "M", 30, 50, 100);
            Scale(standard, "M", 0, 30, 60);
            Scale(standard, "Q", 0, 120, 80);
            // Three workers for this farm, in the order the staff tree is expected to show them.
            DataOperation.ExecuteSql("insert into Staff (RealName, CorpID) values ('张三', 'T" + _dept + "'), ('李四', 'T" + _dept + "'), ('王五', 'T" + _dept + "')");
            Screen("员工考核设置", () => Get<ComboBox>(_host, "ComboWorkerName").Items.Count == 4);
            // The workers are the child nodes of the tree's first root node.
            Func<FormStaffSelect, TreeNodeCollection> workers = f => Get<TreeView>(f, "TreeViewStaff").Nodes[0].Nodes;

            // 新增: 张三 and 李四 picked for the month
            Steps(Script(
                On<FormPerformanceStaffEdit>(f => Get<ComboBox>(f, "ComboSchemeName").Items.Count == 1, f =>
                {
                    // The period combo is expected to offer exactly the two periods that have
                    // bands seeded above.
                    Assert.Equal(new[] { "月", "季" }, Get<ComboBox>(f, "ComboPeriod").Items.Cast<string>());
                    Pick(Get<ComboBox>(f, "ComboPeriod"), "月");
                    Assert.Equal(40m, Get<SpinEdit>(f, "SpinStandardValue").Value);
                    Assert.Equal("指标范围:0 - 30, 考核值:60\r\n指标范围:30 - 50, 考核值:100\r\n", Get<TextEdit>(f, "MemoSchemeDesc").Text);
                    Get<Button>(f, "ButtonSelectStaff").PerformClick();
                }),
                On<FormStaffSelect>(f => true, f =>
                {
                    Assert.Equal(new[] { "张三", "李四", "王五" }, workers(f).Cast<TreeNode>().Select(n => n.Text));
                    workers(f)[0].Checked = workers(f)[1].Checked = true;
                    Get<Button>(f, "ButtonOK").PerformClick();
                }),
                // a save that the database refuses, then the same save again
                On<FormPerformanceStaffEdit>(f => Get<TextEdit>(f, "TextStaffName").Text != "", f =>
                {
                    Assert.Equal("张三,李四", Get<TextEdit>(f, "TextStaffName").Text);
                    // This remark breaks the check constraint added below, so the save fails. The
                    // form stays open for the retry with the remark cleared.
                    Get<TextEdit>(f, "TextRemark").Text = "拒绝";
                    Get<Button>(f, "ButtonSave").PerformClick();
                }),
                Box(DialogResult.OK),
                On<FormPerformanceStaffEdit>(f => true, f =>
                {
                    Get<TextEdit>(f, "TextRemark").Text = "";
                    Get<Button>(f, "ButtonSave").PerformClick();
                }),
                Box(DialogResult.Yes),
                // continuing starts with no worker picked
                On<FormPerformanceStaffEdit>(f => Get<TextEdit>(f, "TextStaffName").Text == "", f => Get<Button>(f, "ButtonSave").PerformClick()),
                Box(DialogResult.OK),
                On<FormPerformanceStaffEdit>(f => true, f => Get<Button>(f, "ButtonCancel").PerformClick())));
            // Uses PostgreSQL's IS DISTINCT FROM to make the database reject only the remark 拒绝.
            // The finally below drops the constraint even if the wait fails, so it does not
            // outlast this test.
            DataOperation.ExecuteSql("alter table PerformanceStaff add constraint refused check (Remark is distinct from '拒绝')");
            try
            {
                Query("ButtonNew", () => _paging.dt.Rows.Count == 2);
            }
            finally
            {
                DataOperation.ExecuteSql("alter table PerformanceStaff drop constraint refused");
            }
            Assert.StartsWith("保存失败:", _messages[0]);
            Assert.Equal(new[] { "保存成功,是否继续添加?", "请至少选择一位员工!" }, _messages.Skip(1));
            // One record for each picked worker: two workers give two rows.
            Assert.Equal(2, _staff.GetRecordCount(new Hashtable { { "@DeptID", _dept } }));
            Assert.Equal(new[] { "张三", "李四" }, Column(_paging.dt, "员工姓名"));
            // On this screen the standard value is shown with two decimals, and each band in 考核描述
            // ends with a semicolon.
            Assert.Equal(new[] { "配种头数", "月", "40.00", "头", "指标范围:0 - 30, 考核值:60;\r\n指标范围:30 - 50, 考核值:100;\r\n" }, Cells(_paging.dt, 0, "指标名称", "周期", "标准值", "单位", "考核描述"));

            // 修改: to the quarter, 李四 dropped and 王五 added
            Select(_paging, 0);
            Steps(Script(
                On<FormPerformanceStaffEdit>(f => Get<TextEdit>(f, "TextStaffName").Text != "", f =>
                {
                    Assert.Equal(new object[] { "月", 40m, "张三,李四" }, new object[] { Get<ComboBox>(f, "ComboPeriod").Text, Get<SpinEdit>(f, "SpinStandardValue").Value, Get<TextEdit>(f, "TextStaffName").Text });
                    Pick(Get<ComboBox>(f, "ComboPeriod"), "季");
                    Get<Button>(f, "ButtonSelectStaff").PerformClick();
                }),
                On<FormStaffSelect>(f => true, f =>
                {
                    // The tree opens with the assignment's current workers, 张三 and 李四, already
                    // checked.
                    Assert.Equal(new[] { true, true, false }, workers(f).Cast<TreeNode>().Select(n => n.Checked));
                    workers(f)[1].Checked = false;
                    workers(f)[2].Checked = true;
                    Get<Button>(f, "ButtonOK").PerformClick();
                }),
                On<FormPerformanceStaffEdit>(f => Get<TextEdit>(f, "TextStaffName").Text == "张三,王五", f => Get<Button>(f, "ButtonSave").PerformClick()),
                Box(DialogResult.OK)));
            // The edit replaces the picked set, so 李四 is gone and 王五 is added, and both rows now
            // carry the quarter period.
            Query("ButtonEdit", () => Column(_paging.dt, "员工姓名").SequenceEqual(new[] { "张三", "王五" }));
            Assert.Equal(new[] { "季", "季" }, Column(_paging.dt, "周期"));
            // The quarter has a single band, so its description holds one line.
            Assert.Equal(new[] { "120.00", "指标范围:0 - 120, 考核值:80;\r\n" }, Cells(_paging.dt, 1, "标准值", "考核描述"));

            // a quarter's assignment opens with the quarter's standard value
            Select(_paging, 1);
            Steps(Script(On<FormPerformanceStaffEdit>(f => Get<TextEdit>(f, "TextStaffName").Text != "", f =>
            {
                Assert.Equal(new object[] { "季", 120m }, new object[] { Get<ComboBox>(f, "ComboPeriod").Text, Get<SpinEdit>(f, "SpinStandardValue").Value });
                Get<Button>(f, "ButtonCancel").PerformClick();
            })));
            // Opening and cancelling leaves the list unchanged, so a plain Click is enough; the
            // check runs inside the scripted handler.
            Click("ButtonEdit");
            Assert.Null(_error);

            // 导出, 删除 both, 导入 the export
            DataTable file = Export();
            // The export keeps the hidden standard and worker ids, which let the import link each
            // row back to its standard and worker.
            Assert.Equal(new[] { _paging.dt.Rows[1]["标准值编号"].ToString(), _paging.dt.Rows[1]["员工编号"].ToString(), "王五", "季" }, Cells(file, 1, "标准值编号", "员工编号", "员工姓名", "周期"));
            DeleteBothAndImport(file, 2);
            Assert.Equal("导入数据成功,共导入2条数据", _messages.Last());
            Assert.Equal(new[] { "张三", "王五" }, Column(_paging.dt, "员工姓名"));
            Assert.Equal(new[] { "季", "季" }, Column(_paging.dt, "周期"));
        }
    }

    /// <summary>The period rules the WelnoRix.Performance screens rest on: FunctionClass's names and codes, Common.GetStandardValue.</summary>
    public class PerformanceRuleTests
    {
        [Fact]
        public void PeriodNamesAndCodes()
        {
            // The two arrays are in matching order, so each name lines up with its code.
            string[] names = { "周", "月", "季", "半年", "年" }, codes = { "W", "M", "Q", "H", "Y" };
            Assert.Equal(codes, names.Select(FunctionClass.GetPeriodValue));
            Assert.Equal(names, codes.Select(FunctionClass.GetPeriodName));
            // GetPeriodValue takes names only: a code, an empty string or null each give "".
            Assert.Equal(new[] { "", "", "" }, new[] { "W", "", null }.Select(FunctionClass.GetPeriodValue));
            // GetPeriodName takes upper-case codes only: a name, a lower-case code or null each
            // give "".
            Assert.Equal(new[] { "", "", "" }, new[] { "月", "m", null }.Select(FunctionClass.GetPeriodName));
            // Trailing zeros are dropped and at most two decimals are kept. The expected "0.13"
            // for 0.125 shows the midpoint rounds up, not to the even digit.
            Assert.Equal(new[] { "40", "7.5", "0.13", "0" }, new[] { 40.00m, 7.50m, 0.125m, 0m }.Select(FunctionClass.FormatDecimal));
        }

        [Fact]
        public void StandardValueOfAPeriodCode()
        {
            PerformanceStandard s = new PerformanceStandard { WeekValue = 10, MonthValue = 40, QuarterValue = 120, HalfYearValue = 240, YearValue = 480 };
            // Each code selects its own field: W gives 10, M 40, Q 120, H 240 and Y 480.
            Assert.Equal(new[] { 10m, 40m, 120m, 240m, 480m }, new[] { "W", "M", "Q", "H", "Y" }.Select(p => WelnoRix.Performance.Common.GetStandardValue(p, s)));
            // any other code (a name, lower case, none) gives the month's
            Assert.Equal(new[] { 40m, 40m, 40m }, new[] { "季", "q", null }.Select(p => WelnoRix.Performance.Common.GetStandardValue(p, s)));
            // With a null standard, GetStandardValue is expected to throw NullReferenceException
            // rather than return a value.
            Assert.Throws<NullReferenceException>(() => WelnoRix.Performance.Common.GetStandardValue("W", null));
        }
    }
}

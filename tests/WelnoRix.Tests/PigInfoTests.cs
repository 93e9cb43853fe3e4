/*
 * Builds a throwaway farm under a random dept id in the database, opens 种猪新增 modally from the main
 * form's menu and drives it with a WinForms timer, because PerformClick does not return while the
 * modal form is open. Each tick does one thing: it answers the newest unanswered modal dialog,
 * recording a message box's text and using the next queued answer or else Cancel, or it runs the
 * front queued step on the form, closing the form once no steps are left. An exception in a tick
 * is stored in _error and every modal form is cancelled, so Open returns and fails with it.
 * Dispose deletes the farm's rows by dept id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataBaseOperation;
using DataBaseOperation.Entities;
using SharedLibrary;
using WelnoRix.Client;
using WelnoRix.Models.Entities;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>PigInfo 种猪新增 (fmAddPig), opened modally from the client's menu and driven from a timer, on a farm of its own
    /// (dept, corp codes, a company, sties 母猪舍/公猪舍/育肥舍 and pens) made in PostgreSQL (needs a display: xvfb-run).</summary>
    [Collection("server")]
    public class PigInfoTests : IDisposable
    {
        /// <summary>
        /// The random dept id marks every row this instance creates, and Dispose deletes by it;
        /// both the corp code and the lookups below are derived from it.
        /// </summary>
        readonly int _dept = new Random().Next(100000, int.MaxValue);
        /// <summary>
        /// Maps sty, pen, company and change-type names to their ids; if a name repeats, the later
        /// row overwrites the earlier one.
        /// </summary>
        readonly Dictionary<string, int> _ids = new Dictionary<string, int>();
        readonly MainForm _main;
        /// <summary>
        /// A Forms timer ticks on the UI thread, so it keeps firing inside the modal loops of the
        /// add form and its message boxes.
        /// </summary>
        readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// The front step is polled once per tick until it returns true, then removed; the steps
        /// run strictly in order.
        /// </summary>
        readonly List<Func<bool>> _steps = new List<Func<bool>>();
        /// <summary>
        /// Answers are consumed one per dialog in the order the dialogs appear.
        /// </summary>
        readonly List<Func<Form, bool>> _answers = new List<Func<Form, bool>>();
        /// <summary>
        /// Setting DialogResult only closes a box once its loop runs again, so this set keeps a box
        /// that is still open from taking a second answer.
        /// </summary>
        readonly HashSet<Form> _answered = new HashSet<Form>();
        readonly List<string> _messages = new List<string>();
        Form _form;
        Exception _error;
        DateTime _end;

        public PigInfoTests()
        {
            // Keeps WinForms from installing its synchronization context on the test thread when
            // the first control is created.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // LoadUser runs before the next line, so the test's dept id replaces whatever it
            // loaded rather than being replaced by it.
            typeof(MainForm).Assembly.GetType("WelnoRix.Client.Program").GetMethod("LoadUser").Invoke(null, null);
            UserAuth.deptID = _dept;
            // The corp code links the CorpCode and Company rows to this dept, and Dispose deletes
            // them by the same string.
            string corp = "T" + _dept;
            // Everything is inserted in one transaction. The pen insert gives only the sties of
            // type 3 and 7 two pens each (母猪舍1栏/2栏, 公猪舍1栏/2栏), so 育肥舍 has none; 育肥舍 starts with
            // Amount 5, which the tests expect to fall as pigs move out of it.
            DataOperation.ExecuteSqlTran(new List<StructClass>
            {
                DataOperationTests.Statement("insert into Dept (ID, CorpID, DeptName, NnjydCodd_IsFarm) values (@P0, @P1, '测试场', '1')", _dept, corp),
                DataOperationTests.Statement("insert into CorpCode (CorpID, CodeTypeCode, CodeCode, CodeName) values (@P0, 'Variety', '1', '长白'), (@P0, 'Variety', '2', '大白'),"
                    + " (@P0, 'Source', '1', '自繁'), (@P0, 'Source', '2', '外购'), (@P0, 'InbreedDegree', '0', '无'), (@P0, 'Rating', '1', '特级'), (@P0, 'Rating', '2', '一级')", corp),
                DataOperationTests.Statement("insert into Company (CorpID, CompanyName) values (@P0, '种猪公司')", corp),
                DataOperationTests.Statement("insert into PigSty (DeptID, PigstyNumber, PigTypeID, Piggys, Amount) values (@P0, '母猪舍', 7, 0, 0), (@P0, '公猪舍', 3, 0, 0), (@P0, '育肥舍', 11, 0, 5)", _dept),
                DataOperationTests.Statement("insert into PigPaling (DeptID, PigStyID, Name) select DeptID, ID, PigstyNumber || '1栏' from PigSty where DeptID=@P0 and PigTypeID in (3, 7)"
                    + " union all select DeptID, ID, PigstyNumber || '2栏' from PigSty where DeptID=@P0 and PigTypeID in (3, 7)", _dept)
            });
            // sties, pens, the company and the (seeded) change types by name
            foreach (CmbClass c in DataOperation.Select<CmbClass>("select ID, PigstyNumber as name from PigSty where DeptID=" + _dept + " union all select ID, Name from PigPaling where DeptID=" + _dept
                + " union all select ID, CompanyName from Company where CorpID=(select CorpID from Dept where ID=" + _dept + ") union all select ID, ChangeTypeName from ChangeType"))
                _ids[c.name] = c.ID;
            // Tick is hooked before any form is shown; the timer only starts in Open.
            _timer.Tick += Tick;
            _main = new MainForm();
            _main.Show();
        }

        public void Dispose()
        {
            // The timer is disposed first so no tick runs against the disposed main form.
            _timer.Dispose();
            _main.Dispose();
            // Every table is cleared by DeptID before Dispose deletes the CorpCode, Company and
            // Dept rows that identify the farm.
            foreach (string table in new[] { "Breeder", "MoveSty", "Change", "PigSty", "PigPaling", "PigInventory" })
                DataOperation.ExecuteSql("delete from " + table + " where DeptID=" + _dept);
            DataOperation.ExecuteSql("delete from CorpCode where CorpID='T" + _dept + "';delete from Company where CorpID='T" + _dept + "';delete from Dept where ID=" + _dept);
        }

        /// <summary>Opens 种猪新增 from the menu; the timer runs steps on it (each until it returns true; closed after the last)
        /// and answers its dialogs (text of a message box to _messages) with _answers, else Cancel. Returns once it has closed.</summary>
        void Open(params Func<bool>[] steps)
        {
            _steps.AddRange(steps);
            // A 60-second deadline from now; Tick turns passing it into a TimeoutException, which
            // cancels the dialogs.
            _end = DateTime.Now.AddSeconds(60);
            // The timer must start before the click, because the click blocks until the modal form
            // closes, and only the ticks can close it.
            _timer.Start();
            ((ToolStripMenuItem)_main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "种猪信息"))
                .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "种猪新增").PerformClick();
            _timer.Stop();
            // The failure message is the wrapped exception with the remaining step count and the
            // collected messages.
            Assert.True(_error == null, _error?.ToString());
        }

        void Tick(object sender, EventArgs e)
        {
            try
            {
                // A timeout is raised only while no error is recorded, so the first error is the
                // one reported.
                if (_error == null && DateTime.Now > _end) throw new TimeoutException("timed out");
                if (_error != null) return;
                // The form is looked up again on every tick, so a step sees null until the menu
                // click has shown it.
                _form = Application.OpenForms.OfType<PigInfo.fmAddPig>().FirstOrDefault();
                // The newest modal form other than the add form counts as a dialog; InvokeRequired
                // leaves out forms owned by another thread, and answered ones are skipped while
                // they close.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != _form && !f.InvokeRequired && !_answered.Contains(f));
                if (box != null)
                {
                    // The box is marked before it is answered, so an exception while answering
                    // still leaves it marked.
                    _answered.Add(box);
                    // The text is read from the private field msgbox_text; a dialog without that
                    // field, such as a file dialog, adds nothing to _messages.
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) _messages.Add((string)text.GetValue(box));
                    (_answers.Count > 0 ? _answers[0] : Reply(DialogResult.Cancel))(box);
                    // An answer is removed only if one was queued; with none queued, Cancel is
                    // used and nothing is consumed.
                    if (_answers.Count > 0) _answers.RemoveAt(0);
                }
                else if (_form != null && _form.Visible)
                {
                    // A step runs only when no dialog is waiting and the form is visible. After
                    // the last step the form is closed, which ends its modal loop and lets Open
                    // return.
                    if (_steps.Count == 0) _form.Close();
                    else if (_steps[0]()) _steps.RemoveAt(0);
                }
            }
            catch (Exception ex)
            {
                // Recorded here rather than thrown, because an exception escaping a timer tick
                // would go to the message loop instead of the test.
                _error = new Exception(_steps.Count + " steps left; messages: " + string.Join(" / ", _messages), ex);
            }
            finally
            {
                // On error, every modal form, including the add form, is set to Cancel so the
                // nested loops unwind and Open can assert.
                if (_error != null)
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        f.DialogResult = DialogResult.Cancel;
            }
        }

        static Func<Form, bool> Reply(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it; the answer always reports success.
            return f => { f.DialogResult = result; return true; };
        }

        /// <summary>Runs act on the form's thread after this tick (a message box it opens is answered by the next ticks); done once act has returned.</summary>
        Func<bool> Do(Action act)
        {
            // Each step made by Do has its own posted and done flags, so every call to Do yields a
            // one-shot step.
            bool posted = false, done = false;
            return () =>
            {
                if (!posted)
                {
                    posted = true;
                    // BeginInvoke runs act after this tick returns. A message box that act opens
                    // then runs its own loop, in which later ticks answer it, and done is set only
                    // once act has returned.
                    _form.BeginInvoke(new Action(() =>
                    {
                        try { act(); }
                        catch (Exception ex) { _error = _error ?? ex; }
                        // done is set even if act threw, keeping only the first error, so the next
                        // tick stops on _error instead of waiting for the deadline.
                        done = true;
                    }));
                }
                return done;
            };
        }

        /// <summary>The code lists and sties are loaded (转出猪舍 is filled last).</summary>
        bool Loaded()
        {
            // 转出猪舍 (comboBoxEdit11) is filled last, so any items in it mean the other lists are
            // loaded too.
            return Get<ComboBox>("comboBoxEdit11").Items.Count > 0;
        }

        T Get<T>(string name) where T : Control
        {
            // The search covers child controls at any depth; Single throws if the name is missing
            // or appears more than once.
            return (T)_form.Controls.Find(name, true).Single();
        }

        void Set(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        bool Has(string combo, string text)
        {
            return Get<ComboBox>(combo).Items.Cast<object>().Any(o => o.ToString() == text);
        }

        void Pick(string combo, string text)
        {
            Assert.True(Has(combo, text), combo + " has no " + text);
            ComboBox c = Get<ComboBox>(combo);
            // The first item whose text matches is selected; the assertion above ensures there is
            // one.
            c.SelectedIndex = c.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(text);
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        List<T> Rows<T>(string table) where T : new()
        {
            // Ordering by EarNumber makes row indexes follow ear number, for example A001 before
            // A002.
            return DataOperation.Select<T>("select * from " + table + " where DeptID=" + _dept + " order by EarNumber");
        }

        int? Amount(string sty)
        {
            // Reads the sty's current Amount by the id recorded in the constructor.
            return DataOperation.Get<DB_PigSty>("PigSty", _ids[sty]).Amount;
        }

        [Fact]
        public void AddsABreederByBreedingThenOneByIntake()
        {
            // The first 是否继续新增？ is answered OK, so the form stays open for a second pig; the
            // second is answered Cancel.
            _answers.AddRange(new[] { Reply(DialogResult.OK), Reply(DialogResult.Cancel) });
            Open(Loaded,
                Do(() => Pick("comboBoxEdit1", "母猪")),
                () => Has("comboBoxEdit9", "母猪舍") && !Has("comboBoxEdit9", "公猪舍"),
                Do(() => Pick("comboBoxEdit9", "母猪舍")),
                () => Has("comboBoxEdit10", "母猪舍1栏"),
                Do(() =>
                {
                    Pick("comboBoxEdit10", "母猪舍1栏");
                    Set("textEdit1", "A001");
                    Set("textEdit2", "F01");
                    Pick("comboBoxEdit2", "大白");
                    Pick("comboBoxEdit3", "外购");
                    Set("dateEdit1", "2025-06-01 00:00:00");
                    Set("dateEdit2", "2026-01-05 00:00:00");
                    Pick("comboBoxEdit7", "在场");
                    Pick("comboBoxEdit8", "育种");
                    Pick("comboBoxEdit11", "育肥舍");
                    Set("textEdit17", "95");
                    Set("dateEdit3", "2026-01-05 00:00:00");
                    Click("simpleButton1");
                }),
                // 是否继续新增？ OK: the ear number is cleared, the rest kept
                () => _messages.Count == 1 && Get<Control>("textEdit1").Text == "",
                Do(() =>
                {
                    Set("textEdit1", "A002");
                    Pick("comboBoxEdit8", "购入");
                    Pick("comboBoxEdit12", "按重量");
                    Set("textEdit18", "1500");
                    Pick("comboBoxEdit13", "种猪公司");
                    Set("textEdit17", "90");
                    Click("simpleButton1");
                }),
                () => _messages.Count == 2);

            Assert.Equal(new[] { "是否继续新增？", "是否继续新增？" }, _messages);
            List<DB_Breeder> pigs = Rows<DB_Breeder>("Breeder");
            Assert.Equal(new[] { "A001", "A002" }, pigs.Select(p => p.EarNumber));
            DB_Breeder a = pigs[0];
            // Picking 母猪 is stored as sex "0", and 大白/外购 as their codes "2"/"2" from the seeded
            // CorpCode rows.
            Assert.Equal(new object[] { "0", _ids["母猪舍"], _ids["母猪舍1栏"], "2", "2", "F01", 95m, new DateTime(2025, 6, 1), new DateTime(2026, 1, 5) },
                new object[] { a.NnjydCodd_Sex, a.PigstyID, a.PigPalingID, a.NnjydCodu_Variety, a.NnjydCodu_Source, a.FatherEarNumber, a.NowWeight, a.Birthday, a.IncomeDate });
            // Only A001 (育种, with 转出猪舍 育肥舍) is moved, from 育肥舍 into 母猪舍; A002 (购入) is recorded as
            // a Change instead.
            DB_MoveSty move = Rows<DB_MoveSty>("MoveSty").Single();
            Assert.Equal(new object[] { "A001", _ids["育肥舍"], _ids["母猪舍"], 95m, new DateTime(2026, 1, 5) }, new object[] { move.EarNumber, move.PigStyID, move.IntoPigStyID, move.Weight, move.MoveTime });
            DB_Change change = Rows<DB_Change>("Change").Single();
            // 按重量 is stored as price type "2", alongside price 1500 and the seeded company id.
            Assert.Equal(new object[] { "A002", _ids["购入"], _ids["母猪舍"], 1500m, "2", _ids["种猪公司"], 90m, new DateTime(2026, 1, 5) },
                new object[] { change.EarNumber, change.ChangeTypeID, change.PigStyID, change.Price, change.NnjydCodd_PriceType, change.NnjydID_Company_CompanyName, change.Weight, change.ChangeTime });
            // 母猪舍 goes from 0 to 2, one per pig; 育肥舍 goes from 5 to 4, because only the moved pig
            // leaves it.
            Assert.Equal(new int?[] { 2, 4 }, new[] { Amount("母猪舍"), Amount("育肥舍") });
        }

        [Fact]
        public void ImportsBreedersFromExcel()
        {
            // The first answer fills the file dialog with the test workbook, and the second
            // answers 保存成功 OK.
            _answers.AddRange(new[] { ScreenTest.FileName(ScreenTest.Data("BreederImport.xls")), Reply(DialogResult.OK) });
            // This starts true, so the assertion also fails if the last step never runs.
            bool errorShown = true;
            Open(Loaded, Do(() => Click("btnBatchImport")), () => _messages.Count == 1, Do(() => errorShown = Get<Control>("txtErrorInfo").Visible));

            Assert.Equal(new[] { "保存成功" }, _messages);
            Assert.False(errorShown);
            List<DB_Breeder> pigs = Rows<DB_Breeder>("Breeder");
            Assert.Equal(new[] { "I001", "I002", "I003" }, pigs.Select(p => p.EarNumber));
            Assert.Equal(new[] { "0", "1", "0" }, pigs.Select(p => p.NnjydCodd_Sex));
            Assert.Equal(new[] { "2", "1", "1" }, pigs.Select(p => p.NnjydCodu_Variety));
            Assert.Equal(new int?[] { _ids["母猪舍1栏"], _ids["公猪舍1栏"], _ids["母猪舍2栏"] }, pigs.Select(p => p.PigPalingID));
            Assert.Equal(new[] { "I001", "I002" }, Rows<DB_MoveSty>("MoveSty").Select(m => m.EarNumber));
            DB_Change change = Rows<DB_Change>("Change").Single();
            Assert.Equal(new object[] { "I003", _ids["购入"], _ids["母猪舍"], 1500m, _ids["种猪公司"] }, new object[] { change.EarNumber, change.ChangeTypeID, change.PigStyID, change.Price, change.NnjydID_Company_CompanyName });
            // 母猪舍 gets I001 and I003 and 公猪舍 gets I002; 育肥舍 goes from 5 to 3 for the two moved
            // pigs, I001 and I002.
            Assert.Equal(new int?[] { 2, 1, 3 }, new[] { Amount("母猪舍"), Amount("公猪舍"), Amount("育肥舍") });
        }

        /// <summary>CheckData checks sty names (pen names are looked up in CheckIncomeData without a check).</summary>
        [Fact]
        public void ImportWithUnknownStyShowsErrorsAndImportsNothing()
        {
            _answers.AddRange(new[] { ScreenTest.FileName(ScreenTest.Data("BreederImportBadSty.xls")), Reply(DialogResult.OK) });
            string error = null;
            // No step waits for the message; the second Do runs only after the click has returned,
            // and by then the dialog has been answered.
            Open(Loaded, Do(() => Click("btnBatchImport")), Do(() => error = Get<Control>("txtErrorInfo").Visible + ":" + Get<Control>("txtErrorInfo").Text));

            Assert.Equal(new[] { "数据校验异常，请在错误信息提示栏中查看相关错误信息" }, _messages);
            Assert.Equal("True:种猪[E001]所在猪舍不存在;", error);
            // With an unknown sty, nothing is written, including the rows that were valid.
            Assert.Empty(Rows<DB_Breeder>("Breeder"));
        }

        [Fact]
        public void EventTimeBeforeTheLastStocktakeWarns()
        {
            // A single OK is queued for the one warning expected; any further dialog would be
            // answered Cancel and recorded in _messages, failing Assert.Single.
            _answers.Add(Reply(DialogResult.OK));
            Open(Loaded,
                Do(() => Set("dateEdit3", "2026-01-10 00:00:00")),
                Do(() =>
                {
                    // The stocktake (2026-02-01) is inserted after 2026-01-10 is set, so only
                    // 2026-01-20 is earlier than it; 2026-03-01 is later and warns of nothing.
                    DataOperation.ExecuteSqlTran(new List<StructClass> { DataOperationTests.Statement("insert into PigInventory (DeptID, InventoryDate) values (@P0, @P1)", _dept, new DateTime(2026, 2, 1)) });
                    Set("dateEdit3", "2026-01-20 00:00:00");
                    Set("dateEdit3", "2026-03-01 00:00:00");
                }));

            Assert.Single(_messages);
            Assert.StartsWith("事件时间2026-01-20 00:00:00小于最后盘点时间", _messages[0]);
        }
    }
}

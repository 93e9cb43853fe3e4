/*
 * Drives the farm's supplies screens end to end against the server, each test opening a screen
 * from the 物资管理 menu for a farm of its own. Articles, batches, issues and suppliers are seeded
 * straight through the ISArticle channel. The screen is then worked through its controls: a dialog
 * that stays open is scripted with Drive, a queue of steps run on each tick against the newest
 * modal form, while one-shot dialogs use Fill and Reply. Results are checked three ways: in the
 * grids' DataTables, in the collected message-box texts (_messages), and back through ISArticle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataBaseOperation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SharedLibrary;
using WelnoRix.Models.Entities;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>Article/AticleUse supplies screens (物资管理) opened from the client's menu for a farm of their own, driven through their controls
    /// against the server; data seeded through ISArticle (needs a display: xvfb-run).</summary>
    [Collection("server")]
    public class ArticleTests : ScreenTest
    {
        /// <summary>
        /// The farm this test instance runs on; its sties (FatSty, SowSty) are the use targets that
        /// issues are booked to.
        /// </summary>
        readonly Farm _farm;
        /// <summary>
        /// One ISArticle channel per test instance; every seeding and read-back helper in this
        /// class goes through it.
        /// </summary>
        readonly ISArticle _article = Farm.Channel<ISArticle>("SArticle");
        /// <summary>
        /// The default stock-in and production time, three days back, so that seeded batches fall
        /// inside the screens' default date range. Being static, it is computed once for the run.
        /// </summary>
        static readonly DateTime Day = DateTime.Today.AddDays(-3);

        /// <summary>
        /// Chains to the private constructor so the same new Farm can be passed to the base (as its
        /// Dept) and also kept in _farm; a base-constructor argument cannot read an instance field.
        /// </summary>
        public ArticleTests() : this(new Farm()) { }

        ArticleTests(Farm farm) : base(farm.Dept)
        {
            _farm = farm;
        }

        #region seeding and reading

        /// <summary>
        /// Inserts an article of the farm and returns the ID from AttrInsert. Defaults give a 1kg
        /// article of type 2 in 千克 at price 4; lower/upper stock limits, expiry days, warning days
        /// and a code are left null unless they are given.
        /// </summary>
        int Attr(string name, string model = "1kg", int type = 2, decimal? lower = null, decimal? upper = null, int? expiry = null, int? warn = null, string code = null, string unit = "千克")
        {
            // Looks the unit up by its shown name among the farm's units; Single throws if the
            // name is missing or appears twice.
            int unitID = _article.UnitGetCmb(_dept).Single(c => c.name == unit).ID;
            return _article.AttrInsert(new V_ArticleAttr { deptID = _dept, name = name, articleModel = model, typeID = type, unitID = unitID, defPrice = 4,
                lower = lower, upper = upper, expiry = expiry, expiryWarn = warn, code = code });
        }

        /// <summary>
        /// Books a stock-in batch straight through the service with remain equal to amount, so
        /// nothing has been issued from it yet. It returns the batch's ID, found by its name.
        /// </summary>
        int StockIn(int articleID, string batch, decimal amount, decimal price, DateTime? optTime = null, DateTime? productDate = null, string supp = "甲公司")
        {
            _article.StockInsert(new DB_ArticleStock { deptID = _dept, articleID = articleID, batchName = batch, amount = amount, remain = amount, unitPrice = price, createType = 1,
                parentID = 0, state = 0, useID = 0, warehouseID = 0, financeID = 0, optTime = optTime ?? Day, productDate = productDate ?? Day, suppName = supp, createUser = "t", createUserID = 1 });
            // StockInsert's result is not used: the ID is read back by batch name, so batch names
            // must be unique among what StockGetCmbRemain lists for the article, or Single throws.
            return _article.StockGetCmbRemain(_dept, articleID.ToString()).Single(c => c.name == batch).ID;
        }

        /// <summary>
        /// Adds an active supplier (state 1) to the farm and returns SuppInsert's result.
        /// </summary>
        int Supp(string name) => _article.SuppInsert(new DB_ArticleSupp { deptID = _dept, name = name, state = 1 });

        /// <summary>
        /// Reads a batch's current remain from the server, null if it has none stored.
        /// </summary>
        decimal? Remain(int batch) => _article.StockGetV(batch).remain;

        /// <summary>The farm's stock records (batches and issues, voided ones left out), oldest first.</summary>
        List<V_ArticleStock> Stored() => _article.StockQueryLogDetailByPage(_dept, "", "", "", "", "", 100, 1).OrderBy(s => s.ID).ToList();

        /// <summary>
        /// The single ucPaging under owner; Single throws if the screen or dialog holds none or
        /// several.
        /// </summary>
        static ucPaging Paging(Control owner) => All(owner).OfType<ucPaging>().Single();

        /// <summary>
        /// The combo's items as their ToString text, the form Pick and the item counts compare
        /// against.
        /// </summary>
        static string[] Items(ComboBox combo) => combo.Items.Cast<object>().Select(o => o.ToString()).ToArray();

        /// <summary>The text of Mono's message box form, else null.</summary>
        static string BoxText(Form f)
        {
            // Reads a private field of the form through reflection. Only Mono's message-box form
            // is expected to have it, so a null field tells Drive the form is a real dialog.
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : (string)text.GetValue(f);
        }

        /// <summary>A dialog that stays open (fmInstock, fmOutstock, fmTakingDetail …): each action is tried once a tick, with the newest
        /// modal form, until it returns true; message boxes meanwhile go to _messages and are answered OK; the dialog is closed after the
        /// last action. An action that opens a modal form must post it (BeginInvoke): the timer does not tick inside its own handler.</summary>
        Func<Form, bool> Drive(params Func<Form, bool>[] actions) => Drive(null, actions);

        /// <summary>As Drive, the dialog closed by clicking close (after this tick) instead.</summary>
        Func<Form, bool> Drive(string close, params Func<Form, bool>[] actions)
        {
            // Steps still to run, in order. One is removed only once it returns true, so a step is
            // retried on later ticks until its condition holds.
            var left = new Queue<Func<Form, bool>>(actions);
            // Message boxes already seen, so a box that is still open on a later tick is neither
            // logged nor answered a second time.
            var boxes = new HashSet<Form>();
            // The first form that is not a message box. It is the dialog being driven and the one
            // closed at the end, even if later steps run against nested forms.
            Form dialog = null;
            // Sentinel meaning the deadline is not set yet: it is set on the first tick, not when
            // Drive is called.
            DateTime end = DateTime.MaxValue;
            return f =>
            {
                // Thirty seconds from the first tick for all the steps together; past that, the
                // timeout says how many steps were done and what the boxes said.
                if (end == DateTime.MaxValue) end = DateTime.Now.AddSeconds(30);
                if (DateTime.Now > end)
                    throw new TimeoutException((actions.Length - left.Count) + " of " + actions.Length + " actions done in " + f.Name + "; messages: " + string.Join(" / ", _messages));
                // A message box is answered and logged here and consumes the tick; no step runs
                // against it.
                string text = BoxText(f);
                if (text != null)
                {
                    if (boxes.Add(f))
                    {
                        _messages.Add(text);
                        // Setting DialogResult on a modal form closes it, which lets the dialog
                        // underneath carry on.
                        f.DialogResult = DialogResult.OK;
                    }
                    return false;
                }
                // Latches the first real form. Later ticks may bring nested forms such as fmAttr,
                // but closing always goes to this one.
                dialog = dialog ?? f;
                if (left.Count > 0)
                {
                    // The step gets the current form, which may be a nested dialog. Steps that
                    // must act on a particular form check its type first and return false
                    // otherwise.
                    if (left.Peek()(f)) left.Dequeue();
                    return false;
                }
                // its name searches run on threads of their own: closed once they are over (one still running at the end of the
                // test run would call the server from an unloaded domain)
                if (Searching(dialog)) return false;
                // The close is posted so it runs after this tick's handler returns; returning true
                // ends the driver.
                if (close == null) dialog.BeginInvoke(new Action(dialog.Close));
                else Post(dialog, close);
                return true;
            };
        }

        /// <summary>Clicks a control that has no PerformClick (a PictureBox) after this tick.</summary>
        static void PostClick(Control c)
        {
            // Control.OnClick is protected, so it is invoked through reflection; posting it lets a
            // picture box that opens a modal form do so outside the timer tick.
            c.BeginInvoke(new Action(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty })));
        }

        static int Row(ucPaging paging, string column, string value)
        {
            // Finds the row by the cell text in the named column of the paging's table, and fails
            // the assertion when the value is absent (IndexOf gives -1).
            int i = Array.IndexOf(Column(paging.dt, column), value);
            Assert.True(i >= 0, value + " not listed");
            return i;
        }

        /// <summary>
        /// True while any private Thread field of the control holds a live thread. Drive and the
        /// name-search steps use it to wait out background searches.
        /// </summary>
        static bool Searching(Control c) => c.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(Thread))
            .Select(x => (Thread)x.GetValue(c)).Any(t => t != null && t.IsAlive);

        /// <summary>Clicks the button of form after this tick.</summary>
        static void Post(Form form, string button)
        {
            // Posted, not clicked in place, so a modal form the button opens runs after the timer
            // handler and not inside it.
            form.BeginInvoke(new Action(() => Get<Button>(form, button).PerformClick()));
        }

        /// <summary>A self-closing dialog of type T: once ready, fill runs and button is clicked (after this tick).</summary>
        static Func<Form, bool> Fill<T>(Func<T, bool> ready, Action<T> fill, string button = "simpleButton1") where T : Form
        {
            return f =>
            {
                // Returns false on other forms and while ready is not met, so the step is tried
                // again on the next tick with the next form.
                if (!(f is T) || !ready((T)f)) return false;
                fill((T)f);
                Post(f, button);
                return true;
            };
        }

        static void Pick(ComboBox combo, string text)
        {
            // IndexOf gives -1 for a text not listed, which clears the selection; the assertion
            // then reports the missing text.
            combo.SelectedIndex = Array.IndexOf(Items(combo), text);
            Assert.True(combo.SelectedIndex >= 0, text + " not in " + combo.Name);
        }

        #endregion

        #region 库存汇总 (ucStockList)

        /// <summary>
        /// The summary grid's bound table on the hosted screen; null until the screen has loaded
        /// it.
        /// </summary>
        DataTable StockGrid => (DataTable)Get<GridControl>(_host, "gridControlArticle").DataSource;

        void OpenStock()
        {
            Open("物资管理", "库存汇总");
            Wait(() => StockGrid != null);
        }

        /// <summary>
        /// Keeps the table reference from before act and waits for a different instance, so the
        /// check relies on each query binding a new DataTable.
        /// </summary>
        void RequeryStock(Action act)
        {
            DataTable before = StockGrid;
            act();
            Wait(() => StockGrid != before);
        }

        [Fact]
        public void StockSummaryByTypeAndName()
        {
            // Two type-2 articles with batches and one type-1 article without any; the unfiltered
            // summary lists all three before the 合计 row.
            int amox = Attr("阿莫西林"), pen = Attr("青霉素", "10支");
            Attr("乳猪料", "40kg", 1);
            StockIn(amox, "B1", 10, 2.35m);
            StockIn(amox, "B2", 5, 1);
            StockIn(pen, "P1", 3.33m, 1.11m);
            OpenStock();
            Assert.Equal(new[] { "阿莫西林", "青霉素", "乳猪料", "合计" }, Column(StockGrid, "物品名称"));

            var types = Get<CheckedComboBoxEdit>(_host, "checkedComboBoxEdit_articleType");
            // Waits for the type list to fill (six entries) before setting its value, so the value
            // is not applied to an empty list.
            Wait(() => types.Properties.Items.Count == 6);
            // Filters to type 2 only, which drops 乳猪料.
            types.EditValue = "2";
            RequeryStock(() => Click("simpleButton_query"));
            Assert.Equal(new[] { "阿莫西林", "青霉素", "合计" }, Column(StockGrid, "物品名称"));
            // 阿莫西林's 10 + 5 = 15.00; the 合计 row leaves 数量 empty.
            Assert.Equal(new[] { "15.00", "3.33", "" }, Column(StockGrid, "数量"));
            // 23.50 + 5 and 3.6963 shown as 3.70
            Assert.Equal(new[] { "28.50", "3.70", "32.20" }, Column(StockGrid, "金额"));
            Assert.Equal(new[] { "1kg", "10支", "" }, Column(StockGrid, "规格"));
            Assert.Equal(new[] { "千克", "千克", "" }, Column(StockGrid, "单位"));

            // a typed name is searched after a second and a single match selected
            var name = Get<ComboBoxEdit>(_host, "comboArticleName");
            name.Text = "西林";
            // The search fills the list in the background. The step passes once the one match is
            // selected and its full name replaces the typed part.
            Wait(() => name.SelectedIndex == 0 && name.Text == "阿莫西林");
            RequeryStock(() => Click("simpleButton_query"));
            // After the name query only amox's row and the 合计 row (empty ID) remain.
            Assert.Equal(new[] { amox.ToString(), "" }, Column(StockGrid, "ID"));
            Assert.Equal(new[] { "阿莫西林", "合计" }, Column(StockGrid, "物品名称"));
        }

        [Fact]
        public void StockInAndANewArticleInsideIt()
        {
            // of the first type (饲料), which the dialog starts on
            Attr("乳猪料", "40kg", 1);
            // The whole dialog is scripted below. It starts on type 饲料, so 乳猪料 is preselected; a
            // first stock-in is saved, a new article is made through the attribute dialog, and a
            // second stock-in is saved on that new article.
            OpenStock();
            // The first steps wait for the supplier list to load and for the default article with
            // its spec label; filling the fields before that would be overwritten.
            Steps(Drive(
                f => Get<ComboBoxEdit>(f, "comboBoxEdit_articleSupp").Items.Count > 0,
                f => Get<ComboBoxEdit>(f, "comboBoxEdit_article").Text == "乳猪料" && Get<Label>(f, "labelModel").Text == "40kg",
                f =>
                {
                    // The unit label and default price 4.00 come from what Attr stored.
                    Assert.Equal("千克", Get<Label>(f, "labelControl_unitName").Text);
                    Assert.Equal("4.00", Get<TextBox>(f, "textEdit2").Text);
                    Get<TextBox>(f, "textEdit1").Text = "10";
                    Get<TextBox>(f, "textEdit2").Text = "2.5";
                    Get<TextBox>(f, "textEdit3").Text = "R1";
                    Get<TextBox>(f, "memoEdit1").Text = "首批";
                    // Picked as 赠入; the read-back below expects createType 0 and supplier 自产 for
                    // this batch.
                    Pick(Get<ComboBoxEdit>(f, "comboBoxEdit_createType"), "赠入");
                    Post(f, "simpleButton1");
                    return true;
                },
                f => _messages.Count == 1,
                f =>
                {
                    // Opens the new-article dialog (fmAttr), handled by the next step once its
                    // unit list is loaded.
                    Post(f, "simpleButton3");
                    return true;
                },
                Fill<Article.fmAttr>(a => Get<ComboBoxEdit>(a, "comboBoxEdit_unit").Items.Count > 0, a =>
                {
                    Pick(Get<ComboBoxEdit>(a, "comboBoxEdit_type"), "饲料");
                    Pick(Get<ComboBoxEdit>(a, "comboBoxEdit_unit"), "袋");
                    Get<TextBox>(a, "textEdit_name").Text = "保育料";
                    Get<TextBox>(a, "textEdit_model").Text = "20kg";
                    Get<TextBox>(a, "textEdit_defPrice").Text = "3";
                }),
                f => f is Article.fmInstock && _messages.Count == 2,
                f =>
                {
                    // A partial name starts the name search; the next step waits for it to select
                    // 保育料 and show its 20kg spec.
                    Get<ComboBoxEdit>(f, "comboBoxEdit_article").Text = "保育";
                    return true;
                },
                f => Get<ComboBoxEdit>(f, "comboBoxEdit_article").Text == "保育料" && Get<Label>(f, "labelModel").Text == "20kg",
                f =>
                {
                    // The new article's unit 袋 shows, so the label follows the article picked.
                    Assert.Equal("袋", Get<Label>(f, "labelControl_unitName").Text);
                    Get<TextBox>(f, "textEdit1").Text = "6";
                    Get<TextBox>(f, "textEdit3").Text = "R2";
                    Pick(Get<ComboBoxEdit>(f, "comboBoxEdit_createType"), "购入");
                    Post(f, "simpleButton1");
                    return true;
                },
                f => _messages.Count == 3));
            // simpleButton4 opens the stock-in dialog; the step list runs inside it and
            // RequeryStock then waits for the summary to rebind.
            RequeryStock(() => Click("simpleButton4"));

            Assert.Equal(new[] { "保存成功", "保存成功", "保存成功" }, _messages);
            List<V_ArticleStock> rows = Stored();
            // Compared as object arrays so the decimal, int and string fields are checked in one
            // assertion; remain equals the 10 stocked in.
            Assert.Equal(new object[] { "R1", "乳猪料", 10m, 10m, 2.5m, 0, "首批", "自产" }, new object[] { rows[0].batchName, rows[0].articleName, rows[0].amount, rows[0].remain, rows[0].unitPrice, rows[0].createType, rows[0].remark, rows[0].suppName });
            // The price was left at the new article's default 3 and 购入 is stored as createType 1.
            Assert.Equal(new object[] { "R2", "保育料", 6m, 3m, 1, "", "袋", "20kg" }, new object[] { rows[1].batchName, rows[1].articleName, rows[1].amount, rows[1].unitPrice, rows[1].createType, rows[1].remark, rows[1].articleUnitName, rows[1].articleModel });
            Assert.Equal(new[] { "乳猪料", "保育料", "合计" }, Column(StockGrid, "物品名称"));
            Assert.Equal(new[] { "10.00", "6.00", "" }, Column(StockGrid, "数量"));
        }

        #endregion

        #region 出库 (fmOutstock)

        /// <summary>
        /// The columns given to DataOperation.Insert for a pig in the Breeder table.
        /// </summary>
        class PigRow { public int DeptID { get; set; } public string EarNumber { get; set; } public int PigstyID { get; set; } public DateTime IncomeDate { get; set; } }

        /// <summary>
        /// Places the pig in the farm's sow sty and returns Insert's result.
        /// </summary>
        int Pig(string ear) => DataOperation.Insert("Breeder", new PigRow { DeptID = _dept, EarNumber = ear, PigstyID = _farm.SowSty, IncomeDate = new DateTime(2026, 1, 1) });

        /// <summary>
        /// The DataTable bound to the named grid on a dialog.
        /// </summary>
        static DataTable Table(Form f, string grid) => (DataTable)Get<GridControl>(f, grid).DataSource;

        /// <summary>fmOutstock: waits for the batch's remain, sets the amount and clicks 添加 (after this tick).</summary>
        static Func<Form, bool> AddBatch(int batchIndex, string remain, decimal amount)
        {
            // Retried each tick: returns false until the batch list has enough entries and the
            // remain label shows the expected text.
            return f =>
            {
                var batch = Get<ComboBoxEdit>(f, "comboBatch");
                if (batch.Items.Count <= batchIndex) return false;
                // Selected only when it differs, so a retry does not reselect the batch and start
                // its remain lookup again.
                if (batch.SelectedIndex != batchIndex) batch.SelectedIndex = batchIndex;
                // The label is compared as text: "10.00" for a 10 remain.
                if (Get<Label>(f, "labelRemainNumber").Text != remain) return false;
                // The amount goes in only after the remain is shown for the selected batch.
                Get<NumericUpDown>(f, "spinOutNumber").Value = amount;
                Post(f, "buttonArticleAdd");
                return true;
            };
        }

        /// <summary>fmOutstock: types key as the use target, waits until the search has selected shown and clicks 添加 (after this tick).</summary>
        static Func<Form, bool>[] AddTarget(string key, string shown)
        {
            // Two steps, since the typed key starts a search that completes on a later tick.
            return new Func<Form, bool>[]
            {
                f => { Get<ComboBoxEdit>(f, "comboPig").Text = key; return true; },
                f =>
                {
                    var pig = Get<ComboBoxEdit>(f, "comboPig");
                    // Waits until the search has selected its first match and shows the expected
                    // name before clicking 添加.
                    if (pig.SelectedIndex != 0 || pig.Text != shown) return false;
                    Post(f, "buttonPigAdd");
                    return true;
                }
            };
        }

        /// <summary>fmInstock on its first type's article 乳猪料: amount, price and batch saved as 购入 (after this tick).</summary>
        static Func<Form, bool>[] StockInFeed(string batch, string amount, string price)
        {
            // The first step waits for the supplier list and for the default article 乳猪料 with its
            // 40kg spec, so the typed values are not overwritten by the dialog's own loading.
            return new Func<Form, bool>[]
            {
                f => Get<ComboBoxEdit>(f, "comboBoxEdit_articleSupp").Items.Count > 0 && Get<ComboBoxEdit>(f, "comboBoxEdit_article").Text == "乳猪料" && Get<Label>(f, "labelModel").Text == "40kg",
                f =>
                {
                    Get<TextBox>(f, "textEdit1").Text = amount;
                    Get<TextBox>(f, "textEdit2").Text = price;
                    Get<TextBox>(f, "textEdit3").Text = batch;
                    Pick(Get<ComboBoxEdit>(f, "comboBoxEdit_createType"), "购入");
                    Post(f, "simpleButton1");
                    return true;
                }
            };
        }

        /// <summary>
        /// Both the bound table and the DataGridView inside the GridControl must have count rows,
        /// so the step waits until the view has caught up with the data.
        /// </summary>
        static Func<Form, bool> Rows(string grid, int count) => f => Table(f, grid).Rows.Count == count && All(Get<GridControl>(f, grid)).OfType<DataGridView>().Single().Rows.Count == count;

        [Fact]
        public void IssueTwoBatchesToTwoStiesAndTheRefusals()
        {
            // of the first type (饲料), which the dialog starts on
            int feed = Attr("乳猪料", "40kg", 1);
            // B2 is an hour later than B1. The issue dialog lists B1 first (batch index 0 with
            // remain 10.00) and B2 second (6.00).
            int b1 = StockIn(feed, "B1", 10, 2), b2 = StockIn(feed, "B2", 6, 3, Day.AddHours(1));
            OpenStock();
            string[] lines = null;
            // Each step is tried until it passes. 12 from B1 is refused and the amount is reset to
            // the 10 remaining; 4 is added; adding B1 again is refused; 3 from B2 is added; B1's
            // line is deleted and re-added with 5; then two sties are added as targets and the
            // issue is saved.
            Steps(Drive(new Func<Form, bool>[]
            {
                AddBatch(0, "10.00", 12),
                f => _messages.Count == 1 && Get<NumericUpDown>(f, "spinOutNumber").Value == 10,
                AddBatch(0, "10.00", 4),
                Rows("gridControlArticle", 1),
                f => { Post(f, "buttonArticleAdd"); return true; },
                f => _messages.Count == 2,
                AddBatch(1, "6.00", 3),
                Rows("gridControlArticle", 2),
                // 删除 the first line, then add it again with another amount
                f => { Select(Get<GridControl>(f, "gridControlArticle"), 0); Post(f, "buttonArticleDel"); return true; },
                Rows("gridControlArticle", 1),
                AddBatch(0, "10.00", 5),
                Rows("gridControlArticle", 2),
                f => { Get<RadioGroup>(f, "radioGroupUseType").SelectedIndex = 1; return true; },
            }.Concat(AddTarget("育肥", "育肥舍")).Concat(new Func<Form, bool>[] { Rows("gridControlPig", 1) }).Concat(AddTarget("母猪", "母猪舍")).Concat(new Func<Form, bool>[]
            {
                Rows("gridControlPig", 2),
                f =>
                {
                    // Captures the lines as listed: B2 first, because B1 was deleted and re-added
                    // after it.
                    lines = Table(f, "gridControlArticle").Rows.Cast<DataRow>().Select(r => r["BatchCode"] + " " + r["RemainNumber"] + " " + r["OutNumber"] + " " + r["Supply"]).ToArray();
                    Assert.False(Get<RadioGroup>(f, "radioGroupUseType").Enabled);
                    Assert.Equal(new[] { "猪舍 育肥舍", "猪舍 母猪舍" }, Table(f, "gridControlPig").Rows.Cast<DataRow>().Select(r => r["UseTypeName"] + " " + r["UseName"]));
                    Get<TextBox>(f, "textEditRemark").Text = "两舍用药";
                    Get<DateEdit>(f, "dateEditUseTime").EditValue = Day.AddDays(1);
                    Post(f, "buttonSave");
                    return true;
                },
                f => _messages.Count == 3,
                f =>
                {
                    Assert.Empty(Table(f, "gridControlArticle").Rows);
                    Assert.Empty(Table(f, "gridControlPig").Rows);
                    Assert.True(Get<RadioGroup>(f, "radioGroupUseType").Enabled);
                    return true;
                }
            }).ToArray()));
            RequeryStock(() => Click("simpleButton1"));

            // The over-amount refusal, the same-batch refusal, then the save.
            Assert.Equal(new[] { "出库数量不能大于库存数量", "列表中已存在同批次物品，请删除后再重新出库", "保存成功" }, _messages);
            Assert.Equal(new[] { "B2 6.00 3 甲公司", "B1 10.00 5 甲公司" }, lines);
            // B1 10 − 5 = 5 and B2 6 − 3 = 3.
            Assert.Equal(new decimal?[] { 5, 3 }, new[] { Remain(b1), Remain(b2) });
            List<V_ArticleStock> issued = Stored().Where(s => s.parentID > 0).ToList();
            // Each batch line is split evenly over the two sties: B1's 5 gives 2.50 each and B2's
            // 3 gives 1.50 each. Ordering by parentID == b1 puts B2's issues first, then 育肥舍
            // before 母猪舍.
            Assert.Equal(new[] { "B2 1.50 育肥舍", "B2 1.50 母猪舍", "B1 2.50 育肥舍", "B1 2.50 母猪舍" },
                issued.OrderBy(s => s.parentID == b1).ThenBy(s => s.useName != "育肥舍").Select(s => s.batchName + " " + s.amount.Value.ToString("0.00") + " " + s.useName));
            // Every issued record carries createType −2 and the remark and use time set in the
            // dialog.
            Assert.All(issued, s => Assert.Equal(new object[] { -2, "两舍用药", Day.AddDays(1) }, new object[] { s.createType, s.remark, s.optTime }));
            // The summary's single article now shows 5 + 3 = 8.00 in stock.
            Assert.Equal(new[] { "8.00", "" }, Column(StockGrid, "数量"));
        }

        [Fact]
        public void IssueToAPenPickedAmongNamesInsideOneAnother()
        {
            // Seeds a 10-unit batch of a first-type article, which the issue dialog starts on.
            StockIn(Attr("乳猪料", "40kg", 1), "B1", 10, 2);
            // A second sty whose name X育肥舍 contains 育肥舍, so typing 育肥舍 matches two sties and a
            // pick from the list is needed.
            DataOperation.ExecuteSql("insert into PigSty (DeptID, PigstyNumber, PigTypeID, Piggys, Amount) values (" + _dept + ", 'X育肥舍', 11, 0, 0)");
            OpenStock();
            Steps(Drive(
                AddBatch(0, "10.00", 3),
                f => { Get<RadioGroup>(f, "radioGroupUseType").SelectedIndex = 1; Get<ComboBoxEdit>(f, "comboPig").Text = "育肥舍"; return true; },
                f =>
                {
                    var pig = Get<ComboBoxEdit>(f, "comboPig");
                    // Waits for the name search to finish and list both sties before picking.
                    if (Searching(f) || Items(pig).Length != 2) return false;
                    Pick(pig, "育肥舍");
                    return true;
                },
                // the pick searches again and refills the list before 添加
                f => !Searching(f),
                f => { Post(f, "buttonPigAdd"); return true; },
                Rows("gridControlPig", 1),
                f => { Post(f, "buttonSave"); return true; },
                f => _messages.Count == 1));
            RequeryStock(() => Click("simpleButton1"));

            Assert.Equal(new[] { "保存成功" }, _messages);
            // Only the pen picked was booked, not X育肥舍.
            Assert.Equal(new[] { "育肥舍" }, Stored().Where(s => s.parentID > 0).Select(s => s.useName));
        }

        [Fact]
        public void IssueToAPigThenNotToCost()
        {
            // Two pigs with ear numbers E01 and F02, so typing E0 matches only E01.
            int feed = Attr("乳猪料", "40kg", 1);
            int b1 = StockIn(feed, "B1", 10, 2);
            Pig("E01");
            Pig("F02");
            OpenStock();
            // Use type 0 is the default; 3 is issued to pig E01 and saved, then the batch is
            // reselected, 2 is issued with use type 2, which disables the target picker, and
            // saved.
            Steps(Drive(new Func<Form, bool>[]
            {
                f => Get<RadioGroup>(f, "radioGroupUseType").SelectedIndex == 0,
                AddBatch(0, "10.00", 3),
            }.Concat(AddTarget("E0", "E01")).Concat(new Func<Form, bool>[]
            {
                Rows("gridControlPig", 1),
                f => { Post(f, "buttonSave"); return true; },
                f => _messages.Count == 1,
                // 剩余库存 still shows the remain from before 保存: the batch is picked again
                f => { Get<ComboBoxEdit>(f, "comboBatch").SelectedIndex = -1; return true; },
                AddBatch(0, "7.00", 2),
                f => { Get<RadioGroup>(f, "radioGroupUseType").SelectedIndex = 2; Post(f, "buttonPigAdd"); return true; },
                f =>
                {
                    // Waits for the target row that use type 2 adds on its own, then checks that
                    // the picker and its 添加 are disabled.
                    if (Table(f, "gridControlPig").Rows.Count != 1) return false;
                    Assert.False(Get<ComboBoxEdit>(f, "comboPig").Enabled);
                    Assert.False(Get<Button>(f, "buttonPigAdd").Enabled);
                    Post(f, "buttonSave");
                    return true;
                },
                f => _messages.Count == 2,
                // the next booking can add its target again
                f => { Assert.True(Get<Button>(f, "buttonPigAdd").Enabled); return true; }
            }).ToArray()));
            RequeryStock(() => Click("simpleButton1"));

            Assert.Equal(new[] { "保存成功", "保存成功" }, _messages);
            // 10 − 3 − 2 = 5.
            Assert.Equal(5m, Remain(b1));
            List<V_ArticleStock> issued = Stored().Where(s => s.parentID == b1).ToList();
            // Stored in ID order: the pig issue first with createType −2.
            Assert.Equal(new object[] { -2, 3m, "E01" }, new object[] { issued[0].createType, issued[0].amount, issued[0].useName });
            // The second issue is stored with createType 0.
            Assert.Equal(new object[] { 0, 2m }, new object[] { issued[1].createType, issued[1].amount });
        }

        #endregion

        #region 详细记录 (fmUseList), 库存明细 (fmStockDetail), 导入, 导出

        /// <summary>
        /// Books an issue from one batch to one use target directly through StockOutList. The use
        /// time defaults to a day after Day, inside the screens' default ranges.
        /// </summary>
        void Issue(int batch, decimal amount, string useType, int useID, DateTime? optTime = null, string remark = "用")
        {
            _article.StockOutList(new List<ArticleStockOut_Article> { new ArticleStockOut_Article { ID = batch, Amount = amount } },
                new List<ArticleStockOut_Use> { new ArticleStockOut_Use { UseType = useType, UseID = useID } }, optTime ?? Day.AddDays(1), remark, _dept, 1, "t");
        }

        [Fact]
        public void UseLogAndStockDetail()
        {
            // B1 10 at price 2 and B2 5 at price 3 from 乙公司; 4 of B1 is issued to the fat sty at
            // Day+1 and 1 to the sow sty two months back.
            int amox = Attr("阿莫西林");
            int b1 = StockIn(amox, "B1", 10, 2);
            StockIn(amox, "B2", 5, 3, Day.AddHours(1), supp: "乙公司");
            Issue(b1, 4, "PigSty", _farm.FatSty);
            Issue(b1, 1, "PigSty", _farm.SowSty, DateTime.Today.AddMonths(-2));
            OpenStock();
            string[][] log = null;
            // simpleButton5 opens the use log (fmUseList). Its default range shows only the recent
            // issue; the log is read, then the dates are set to three months back through one
            // month back and the query is rerun.
            Steps(Drive(
                f => Paging(f).dt.Rows.Count > 0,
                f =>
                {
                    // One column array per field, each read from the paged table.
                    log = new[] { "批次", "物品名称", "数量", "单位", "单价", "使用对象", "类型", "备注" }.Select(c => Column(Paging(f).dt, c)).ToArray();
                    Assert.False(Paging(f).gridView.Columns["ID"].Visible);
                    Get<DateEdit>(f, "dateEdit_sDate").EditValue = DateTime.Today.AddMonths(-3);
                    Get<DateEdit>(f, "dateEdit_eDate").EditValue = DateTime.Today.AddMonths(-1);
                    Get<Button>(f, "simpleButton_query").PerformClick();
                    return true;
                },
                f => Paging(f).dt.Rows.Count == 1 && Paging(f).dt.Rows[0]["使用对象"].ToString() == "母猪舍"));
            RequeryStock(() => Click("simpleButton5"));
            // The recent issue only: 4.00 at 2.00 to 育肥舍, with the remark 用 that Issue passes by
            // default.
            Assert.Equal(new[] { new[] { "B1" }, new[] { "阿莫西林" }, new[] { "4.00" }, new[] { "千克" }, new[] { "2.00" }, new[] { "育肥舍" }, new[] { "使用" }, new[] { "用" } }, log);

            string caption = null;
            string[][] batches = null, moves = null;
            // The detail dialog opens on double-clicking the summary row. The first step waits for
            // both tab pagings to have columns and for the caption to carry the article's name.
            Steps(Drive(
                f => Paging(Get<Control>(f, "xtraTabPage_remain")).gridView.Columns.Count > 0 && Paging(Get<Control>(f, "xtraTabPage_log")).gridView.Columns.Count > 0 && f.Text != "库存明细",
                f =>
                {
                    caption = f.Text;
                    DataTable remain = Paging(Get<Control>(f, "xtraTabPage_remain")).dt, moved = Paging(Get<Control>(f, "xtraTabPage_log")).dt;
                    batches = remain.Rows.Cast<DataRow>().Select(r => new[] { r["批次"], r["剩余"], r["单价"], r["供应商"] }.Select(o => o.ToString()).ToArray()).ToArray();
                    moves = moved.Rows.Cast<DataRow>().Select(r => new[] { r["批次"], r["类型"], r["数量"], r["使用对象"] }.Select(o => o.ToString()).ToArray()).ToArray();
                    return true;
                }));
            // Double-clicks the first summary row, which opens the stock-detail dialog driven
            // above.
            DoubleClick(Get<GridControl>(_host, "gridControlArticle"), 0);
            Assert.Equal("[阿莫西林]库存明细", caption);
            // Both batches have 5 left: B1 10 − 4 − 1 and B2 untouched.
            Assert.Equal(new[] { new[] { "B1", "5.00", "2.00", "甲公司" }, new[] { "B2", "5.00", "3.00", "乙公司" } }, batches);
            // The movements as the log tab lists them: the recent issue, B2's purchase (an hour
            // later than B1's), B1's purchase, and the two-month-old issue last.
            Assert.Equal(new[] { new[] { "B1", "使用", "4.00", "育肥舍" }, new[] { "B2", "购买", "5.00", "" }, new[] { "B1", "购买", "10.00", "" }, new[] { "B1", "使用", "1.00", "母猪舍" } }, moves);
        }

        [Fact]
        public void ImportsStockInsFromExcel()
        {
            // Two articles share a name in different specs, so each imported row has to be matched
            // by spec as well as by name.
            Attr("阿莫西林");
            Attr("阿莫西林", "5kg");
            Attr("乳猪料", "40kg", 1);
            OpenStock();
            // Steps registers the file chosen in the open dialog and an OK reply; simpleButton2
            // starts the import.
            Steps(FileName(Data("ArticleImport.xls")), Reply(DialogResult.OK));
            RequeryStock(() => Click("simpleButton2"));

            Assert.Equal(new[] { "数据导入完成!成功导入   6   条数据" }, _messages);
            List<V_ArticleStock> rows = Stored().OrderBy(s => s.batchName).ToList();
            Assert.Equal(new[] { "I1", "I2", "I3", "I4", "I5", "I6" }, rows.Select(s => s.batchName));
            // The six rows in batch order carry createType 0 to 5.
            Assert.Equal(new int?[] { 0, 1, 2, 3, 4, 5 }, rows.Select(s => s.createType));
            Assert.Equal(new object[] { "阿莫西林", "1kg", 10m, 10m, 2.5m, new DateTime(2026, 5, 1), new DateTime(2026, 5, 2, 8, 0, 0), "甲公司", "导入" },
                new object[] { rows[0].articleName, rows[0].articleModel, rows[0].amount, rows[0].remain, rows[0].unitPrice, rows[0].productDate, rows[0].optTime, rows[0].suppName, rows[0].remark });
            // no price: none stored; no time: the time of the import
            Assert.Equal(new object[] { "5kg", null, "乙公司" }, new object[] { rows[1].articleModel, rows[1].unitPrice, rows[1].suppName });
            // A batch without a time is stored with one from the last five minutes.
            Assert.True(rows[1].optTime > DateTime.Now.AddMinutes(-5));
            Assert.Equal(new[] { "阿莫西林", "阿莫西林", "乳猪料", "合计" }, Column(StockGrid, "物品名称"));
            // The summary's amounts as imported, one row per article and spec, then 合计.
            Assert.Equal(new[] { "12.00", "4.00", "102.00", "" }, Column(StockGrid, "数量"));
        }

        [Fact]
        public void ImportWithAnUnknownSourceImportsNothing()
        {
            Attr("阿莫西林");
            OpenStock();
            // The file has a row of a source type the import does not know.
            Steps(FileName(Data("ArticleImportBadSource.xls")), Reply(DialogResult.OK));
            Click("simpleButton2");

            // The import names the unknown type and stores nothing, not even the file's valid
            // rows.
            Assert.Equal(new[] { "物品入库类型不包含调拨" }, _messages);
            Assert.Empty(Stored());
        }

        [Fact]
        public void ExportsTheSummary()
        {
            int amox = Attr("阿莫西林");
            StockIn(amox, "B1", 10, 2.5m);
            OpenStock();
            // A per-farm file name in the temp folder, given to the save dialog; the file is
            // deleted after reading.
            string path = Path.Combine(Path.GetTempPath(), "stock-" + _dept + ".xls");
            Steps(FileName(path));
            Click("simpleButton3");

            ISheet sheet;
            using (FileStream fs = File.OpenRead(path)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            File.Delete(path);
            // A row's cells as text, an empty cell read as "". LastCellNum is one past the last
            // cell.
            Func<int, string[]> row = r => Enumerable.Range(0, sheet.GetRow(r).LastCellNum).Select(c => sheet.GetRow(r).GetCell(c)?.ToString() ?? "").ToArray();
            // LastRowNum is zero-based: 2 means header, one article and 合计.
            Assert.Equal(2, sheet.LastRowNum);
            Assert.Equal(new[] { "物品名称", "规格", "数量", "单位", "金额" }, row(0));
            // 10 × 2.5 = 25.00.
            Assert.Equal(new[] { "阿莫西林", "1kg", "10.00", "千克", "25.00" }, row(1));
            Assert.Equal(new[] { "合计", "", "", "", "25.00" }, row(2));
        }

        #endregion

        #region 出入库记录 (ucUseList)

        [Fact]
        public void RecordsByDateNameUseAndAdvancedQueryThenExport()
        {
            // 乳猪料 is in 袋 here, which the unit filter below relies on to exclude F1.
            int amox = Attr("阿莫西林"), feed = Attr("乳猪料", "40kg", 1, unit: "袋");
            Supp("甲公司");
            Supp("乙公司");
            int b1 = StockIn(amox, "B1", 10, 2);
            StockIn(amox, "B3", 2, 2, Day.AddHours(2));
            StockIn(feed, "F1", 20, 3, Day.AddHours(1), supp: "乙公司");
            // O1 is two months back from 丙公司, outside the default range and not a supplier added
            // with Supp.
            StockIn(amox, "O1", 5, 1, DateTime.Today.AddMonths(-2), supp: "丙公司");
            Issue(b1, 4, "PigSty", _farm.FatSty);
            Open("物资管理", "出入库记录");
            // The screen control, kept for its search threads and its private query condition.
            var uc = All(_host).OfType<Article.ucUseList>().Single();
            ucPaging paging = Paging(_host);
            // Waits for the paging to load and the supplier combo to settle on its first entry.
            Wait(() => Loaded(paging) && Get<ComboBoxEdit>(_host, "comboSupply").SelectedIndex == 0);

            // the last month, newest first, with a 合计 row
            Assert.Equal(new[]
            {
                new[] { "B1", "出库", "使用", "4.00", "-", "8.00", "育肥舍" },
                new[] { "B3", "入库", "购买", "2.00", "2.00", "4.00", "" },
                new[] { "F1", "入库", "购买", "20.00", "20.00", "60.00", "" },
                new[] { "B1", "入库", "购买", "10.00", "6.00", "20.00", "" },
                new[] { "合计", "", "", "36.00", "", "92.00", "" }
            }, Rows(paging.dt, "批次", "操作类型", "物品类型", "数量", "剩余", "金额", "使用对象"));
            Assert.False(paging.gridView.Columns[0].Visible);

            // by a typed name (a part: nothing picked), over three months, by use
            var name = Get<ComboBoxEdit>(_host, "comboName");
            name.Text = "乳猪";
            // Two items in the name list after the search, with nothing selected.
            Wait(() => !Searching(uc) && name.Items.Count == 2);
            Requery(paging, () => Click("buttonQuery"));
            // The typed part alone already narrows the records to F1.
            Assert.Equal(new[] { "F1", "合计" }, Column(paging.dt, "批次"));
            // Picking the first item and widening to three months brings in O1 and B1's two
            // records; this assertion shows the picked name does not filter them out.
            name.SelectedIndex = 0;
            Get<DateEdit>(_host, "dateBeginTime").EditValue = DateTime.Today.AddMonths(-3);
            Requery(paging, () => Click("buttonQuery"));
            Assert.Equal(new[] { "B1", "B3", "F1", "B1", "O1", "合计" }, Column(paging.dt, "批次"));
            Get<TextBox>(_host, "textUse").Text = "育肥";
            Requery(paging, () => Click("buttonQuery"));
            // 育肥 matches the fat sty, so only B1's issue is left.
            Assert.Equal(new[] { "B1", "合计" }, Column(paging.dt, "批次"));

            // 高级查询: suppliers and units picked from their lists, a type of movement, an amount from 5
            Steps(Drive("buttonOK",
                f => { PostClick(Get<PictureBox>(f, "pictureSupply")); return true; },
                f =>
                {
                    if (!(f is Article.FormSelectSupply)) return false;
                    // The tree's root holds the suppliers as children; checking the root and
                    // unchecking 自产 leaves 甲公司 and 乙公司.
                    TreeNode all = ((Article.FormSelectSupply)f).treeSupply.Nodes[0];
                    Assert.Equal(new[] { "自产", "甲公司", "乙公司" }, all.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    all.Checked = true;
                    all.Nodes[0].Checked = false;
                    Post(f, "buttonOK");
                    return true;
                },
                f =>
                {
                    if (!(f is Article.fmUseQuery)) return false;
                    // The picked suppliers come back quoted and joined with commas.
                    Assert.Equal("'甲公司','乙公司'", Get<TextBox>(f, "textSupply").Text);
                    PostClick(Get<PictureBox>(f, "pictureCountUnit"));
                    return true;
                },
                f =>
                {
                    // This picker is matched by its form name.
                    if (f.Name != "FormSelectUnit") return false;
                    TreeNode all = Get<TreeView>(f, "treeUnit").Nodes[0];
                    all.Nodes.Cast<TreeNode>().Single(n => n.Text == "千克").Checked = true;
                    Post(f, "buttonOK");
                    return true;
                },
                f =>
                {
                    if (!(f is Article.fmUseQuery)) return false;
                    Assert.Equal("'千克'", Get<TextBox>(f, "textCountUnit").Text);
                    Pick(Get<ComboBoxEdit>(f, "combo_creaType"), "购买");
                    // 购买 and an amount from 5 complete the condition.
                    Get<TextBox>(f, "textUseCountBegin").Text = "5";
                    return true;
                }));
            Requery(paging, () => Click("buttonAdvance"));
            // Reads the screen's private query condition, so the values sent to the server can be
            // checked as well as the rows shown.
            var query = (Article.SArticle.QueryArticleStock)typeof(Article.ucUseList).GetField("_queryCondition", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(uc);
            // Type and name are empty strings, not null.
            Assert.Equal(new object[] { _dept, "'甲公司','乙公司'", "'千克'", 1, 5m, "", "" }, new object[] { query.DeptID, query.SupplyName, query.CountUnit, query.createType, query.UseCountBegin, query.ArticleType, query.ArticleName });
            // B3 has too little, F1 is in 袋, O1 from 丙公司, the issue is no purchase
            Assert.Equal(new[] { "B1", "合计" }, Column(paging.dt, "批次"));

            // Exported to a per-farm temp file, read back with NPOI and deleted.
            string path = Path.Combine(Path.GetTempPath(), "records-" + _dept + ".xls");
            Steps(FileName(path));
            Click("buttonExport");
            ISheet sheet;
            using (FileStream fs = File.OpenRead(path)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            File.Delete(path);
            // Three rows, zero-based LastRowNum 2.
            Assert.Equal(2, sheet.LastRowNum);
            Assert.Equal(new[] { "批次", "物品名称", "单位", "操作类型" }, Enumerable.Range(0, 4).Select(c => sheet.GetRow(0).GetCell(c).ToString()));
            Assert.Equal(new[] { "B1", "阿莫西林", "千克", "入库" }, Enumerable.Range(0, 4).Select(c => sheet.GetRow(1).GetCell(c).ToString()));
        }

        [Fact]
        public void RecordsEditAndVoid()
        {
            int amox = Attr("阿莫西林");
            Supp("乙公司");
            int b1 = StockIn(amox, "B1", 10, 2);
            Issue(b1, 4, "PigSty", _farm.FatSty);
            // The one issue booked from B1, by its parent.
            int issue = Stored().Single(s => s.parentID == b1).ID;
            Open("物资管理", "出入库记录");
            ucPaging paging = Paging(_host);
            Wait(() => Loaded(paging));
            // Newest first: the issue, then B1's stock-in, then the 合计 row with an empty type.
            Assert.Equal(new[] { "出库", "入库", "" }, Column(paging.dt, "操作类型"));

            // an issue: amount, supplier and price
            string title = null;
            // Row 0 is the issue, edited in a dialog closed by its own save.
            Select(paging, 0);
            Steps(Fill<Article.fmUseEdit>(e => Get<Button>(e, "simpleButton1").Enabled, e =>
            {
                title = e.Text;
                Assert.Equal(new[] { "阿莫西林", "B1", "4.00", "2.00", "甲公司" }, new[] { "labelControl_articleName", "labelControl_batchName", "textEdit_amount", "textEdit_unitPrice", "comboBoxEdit_supp" }.Select(n => Get<Control>(e, n).Text));
                Get<TextBox>(e, "textEdit_amount").Text = "3";
                Get<TextBox>(e, "textEdit_unitPrice").Text = "2.5";
                Pick(Get<ComboBoxEdit>(e, "comboBoxEdit_supp"), "乙公司");
            }), Reply(DialogResult.OK));
            Requery(paging, () => Click("buttonEdit"));
            Assert.Equal("修改出库记录", title);
            V_ArticleStock edited = _article.StockGetV(issue);
            // The issue goes from 4 to 3, so B1 holds 10 − 3 = 7.
            Assert.Equal(new object[] { 3m, 2.5m, "乙公司", 7m }, new object[] { edited.amount, edited.unitPrice, edited.suppName, Remain(b1) });
            // 合计 of 3 + 10 = 13.
            Assert.Equal(new[] { "3.00", "10.00", "13.00" }, Column(paging.dt, "数量"));

            // a batch: only its amount, not below what was issued
            Select(paging, 1);
            bool[] enabled = null;
            Steps(Drive("simpleButton1",
                e => Get<Button>(e, "simpleButton1").Enabled,
                e =>
                {
                    enabled = new[] { "textEdit_amount", "textEdit_unitPrice", "comboBoxEdit_supp", "textEdit_model" }.Select(n => Get<Control>(e, n).Enabled).ToArray();
                    // 2 is below the 3 already issued and is refused, which is the second message.
                    Get<TextBox>(e, "textEdit_amount").Text = "2";
                    Post(e, "simpleButton1");
                    return true;
                },
                e => _messages.Count == 2 && Get<Button>(e, "simpleButton1").Enabled,
                e => { Get<TextBox>(e, "textEdit_amount").Text = "12"; return true; }), Reply(DialogResult.OK));
            Requery(paging, () => Click("buttonEdit"));
            Assert.Equal(new[] { true, false, false, false }, enabled);
            Assert.Equal(9m, Remain(b1));

            // 作废: a batch with issues is refused; a voided issue gives its amount back
            Select(paging, 1);
            // One reply for the confirm box and one for the refusal that follows it.
            Steps(Reply(DialogResult.OK), Reply(DialogResult.OK));
            Click("buttonDelete");
            // The fourth message is the confirm and the fifth the refusal, since B1 has an issue.
            Wait(() => _messages.Count == 5);
            Select(paging, 0);
            Steps(Reply(DialogResult.OK));
            // Voiding the issue gives its 3 back: 9 + 3 = 12.
            Requery(paging, () => Click("buttonDelete"));
            Assert.Equal(new[] { "保存成功", "批次[B1]已出库的数量大于新数量", "保存成功", "将要删除该记录", "该批次已有出库记录，不能作废", "将要删除该记录" }, _messages);
            Assert.Equal(12m, Remain(b1));
            Assert.Equal(new[] { "B1", "合计" }, Column(paging.dt, "批次"));

            // 入库: the batch saved is listed once the dialog closes, its 金额 rounded half up (2.5 × 1.25 = 3.125)
            Attr("乳猪料", "40kg", 1);
            // The seventh message is the stock-in's 保存成功; the dialog closes once it is seen.
            Steps(Drive(StockInFeed("R1", "2.5", "1.25").Concat(new Func<Form, bool>[] { f => _messages.Count == 7 }).ToArray()));
            Requery(paging, () => Click("buttonStockIn"));
            // 2.5 × 1.25 = 3.125 shows as 3.13; 合计 is 2.5 + 12 = 14.50 and 24 + 3.13 = 27.13.
            Assert.Equal(new[] { new[] { "R1", "2.50", "3.13" }, new[] { "B1", "12.00", "24.00" }, new[] { "合计", "14.50", "27.13" } }, Rows(paging.dt, "批次", "数量", "金额"));
        }

        #endregion

        #region 供应商管理 (ucSuppList)

        [Fact]
        public void SuppliersAddEditDeleteAndRefusals()
        {
            Supp("甲公司");
            // B1 goes in under StockIn's default supplier 甲公司, which puts that supplier in use.
            StockIn(Attr("阿莫西林"), "B1", 1, 1);
            Open("物资管理", "供应商管理");
            ucPaging paging = Paging(_host);
            Wait(() => Loaded(paging));
            // 自产 is listed besides the supplier added.
            Assert.Equal(new[] { "自产", "甲公司" }, Column(paging.dt, "名称"));

            Steps(Fill<Article.fmSupp>(f => true, f =>
            {
                Get<TextBox>(f, "textEdit_name").Text = "丙公司";
                Get<TextBox>(f, "textEdit_code").Text = "C";
            }), Reply(DialogResult.OK));
            Requery(paging, () => Click("simpleButton1"));
            Assert.Equal(new[] { "自产", "甲公司", "丙公司" }, Column(paging.dt, "名称"));

            Select(paging, Row(paging, "名称", "丙公司"));
            string shown = null;
            // Ready once the edit dialog has loaded the selected supplier's code.
            Steps(Fill<Article.fmSupp>(f => Get<TextBox>(f, "textEdit_code").Text != "", f =>
            {
                shown = Get<TextBox>(f, "textEdit_name").Text + " " + Get<TextBox>(f, "textEdit_code").Text;
                Get<TextBox>(f, "textEdit_name").Text = "丁公司";
            }), Reply(DialogResult.OK));
            Requery(paging, () => Click("simpleButton2"));
            Assert.Equal("丙公司 C", shown);
            Assert.Equal(new[] { "自产", "甲公司", "丁公司" }, Column(paging.dt, "名称"));
            // The default 自产 shows the code ZC, while 甲公司 was added without one.
            Assert.Equal(new[] { "ZC", "", "C" }, Column(paging.dt, "代码"));

            // in use, shared: refused
            Select(paging, 1);
            Steps(Reply(DialogResult.OK), Reply(DialogResult.OK));
            Click("simpleButton2");
            Click("simpleButton3");
            // Row 0 is the default 自产; both refused as system data.
            Select(paging, 0);
            Steps(Reply(DialogResult.OK), Reply(DialogResult.OK));
            Click("simpleButton2");
            Click("simpleButton3");

            // Row 2 is 丁公司, unused, deleted after the confirm box.
            Select(paging, 2);
            Steps(Reply(DialogResult.OK));
            Requery(paging, () => Click("simpleButton3"));
            Assert.Equal(new[] { "保存成功", "保存成功", "供应商'甲公司'有出入库记录不能修改！", "供应商'甲公司'有出入库记录不能删除！", "系统默认数据，不得修改", "系统默认数据，不得删除", "将要删除供应商:[丁公司]" }, _messages);
            Assert.Equal(new[] { "自产", "甲公司" }, Column(paging.dt, "名称"));
            // The server's supplier list agrees with the grid.
            Assert.Equal(new[] { "自产", "甲公司" }, _article.SuppGetCmb(_dept).Select(c => c.name));
        }

        #endregion

        #region 物资盘点 (ucTakingList, fmTaking, fmTakingDetail, fmTakingIn)

        [Fact]
        public void StocktakingCountAndFinish()
        {
            int amox = Attr("阿莫西林"), vit = Attr("维生素", "500ml");
            // A1 3 and A2 5 of amox, A2 an hour later; V1 10 of vit.
            int a1 = StockIn(amox, "A1", 3, 2), a2 = StockIn(amox, "A2", 5, 2, Day.AddHours(1));
            StockIn(vit, "V1", 10, 1);
            Open("物资管理", "物资盘点");
            ucPaging paging = Paging(_host);
            Wait(() => Loaded(paging));

            Steps(Fill<Article.fmTaking>(f => true, f =>
            {
                Get<TextBox>(f, "textEdit1").Text = "五月盘点";
                Get<TextBox>(f, "memoEdit1").Text = "全场";
            }), Reply(DialogResult.OK));
            // Creating the stocktake lists it as 进行中 with "-" as its end time.
            Requery(paging, () => Click("simpleButton4"));
            Assert.Equal(new[] { "五月盘点 - 进行中 全场" }, paging.dt.Rows.Cast<DataRow>().Select(r => r["批次名称"] + " " + r["结束时间"] + " " + r["盘点状态"] + " " + r["备注"]));

            // every article is listed; 盘点 counts the selected one (a type without articles picked on the way)
            string caption = null;
            string[][] details = null;
            // Double-clicking the stocktake opens its detail; the selected article is counted
            // through fmTakingIn, with a detour to type 饲料, which has no articles in this farm.
            Steps(Drive(
                Rows("gridControl1", 2),
                f =>
                {
                    caption = f.Text;
                    Select(Get<GridControl>(f, "gridControl1"), 0);
                    Post(f, "simpleButton1");
                    return true;
                },
                f => f is Article.fmTakingIn && Get<Label>(f, "labelModel").Text == "1kg",
                f =>
                {
                    Assert.Equal(new[] { "药品", "阿莫西林", "千克" }, new[] { "comboBoxEdit_articleType", "comboBoxEdit_article", "labelControl_unitName" }.Select(n => Get<Control>(f, n).Text));
                    Pick(Get<ComboBoxEdit>(f, "comboBoxEdit_articleType"), "饲料");
                    return true;
                },
                f => Get<ComboBoxEdit>(f, "comboBoxEdit_article").Items.Count == 0,
                f => { Pick(Get<ComboBoxEdit>(f, "comboBoxEdit_articleType"), "药品"); return true; },
                // the labels still show the article from before 饲料: ready once its details loaded again
                f => Get<ComboBoxEdit>(f, "comboBoxEdit_article").Text == "阿莫西林" && Get<Label>(f, "labelModel").Text == "1kg"
                    && typeof(Article.fmTakingIn).GetField("_V_settingArticle", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f) != null,
                f =>
                {
                    // A count of 4 against 8 in stock.
                    Get<TextBox>(f, "textEdit1").Text = "4";
                    Post(f, "simpleButton1");
                    return true;
                },
                f => f is Article.fmTakingDetail && Table(f, "gridControl1").Rows[0]["盘点数"].ToString() != "",
                f =>
                {
                    details = Table(f, "gridControl1").Rows.Cast<DataRow>().Select(r => r.ItemArray.Take(10).Select(o => o.ToString()).ToArray()).ToArray();
                    return true;
                }));
            DoubleClick(paging, 0);
            Assert.Equal("[五月盘点]次盘点", caption);
            Assert.Equal(new[] { "保存成功", "保存成功" }, _messages);
            // amox stood at 3 + 5 = 8 and was counted at 4, a difference of −4 (−8.00 at price 2).
            Assert.Equal(new[] { "阿莫西林", "1kg", "千克", "8.00", "8.00", "4.00", "", "-4.00", "-4.00", "-8.00" }, details[0]);
            // vit was not counted: its count is empty and its differences are the full −10.
            Assert.Equal(new[] { "维生素", "500ml", "千克", "10.00", "10.00", "", "", "-10.00", "-10.00", "-10.00" }, details[1]);

            // 结束盘点 posts the differences, once
            Select(paging, 0);
            Steps(Reply(DialogResult.OK));
            Requery(paging, () => Click("simpleButton1"));
            Assert.Equal("已完成", Column(paging.dt, "盘点状态").Single());
            Assert.NotEqual("-", Column(paging.dt, "结束时间").Single());
            // The shortfall of 4 is taken from the older batch first: A1's 3 to 0, then 1 from
            // A2's 5, leaving 4.
            Assert.Equal(new decimal?[] { 0, 4 }, new[] { Remain(a1), Remain(a2) });
            // an article not counted is left as it is
            Assert.Equal(new[] { 4m, 10m }, _article.StockGetRemain("", amox + "," + vit, "", _dept).Select(r => r.remain.Value));
            Select(paging, 0);
            Steps(Reply(DialogResult.OK));
            Click("simpleButton1");
            // A second 结束盘点 asks again but is refused, as the stocktake is no longer in progress.
            Assert.Equal(new[] { "保存成功", "保存成功", "将要结束盘点[五月盘点]", "该盘点不在进行中" }, _messages);
        }

        #endregion

        #region 库存提醒 (uc_Remind), 猪群物资消耗 (ucCostPiggroup), 条码打印 (ucPrintAttr)

        /// <summary>
        /// The named columns of each row as text; null cells become "" through ToString.
        /// </summary>
        static string[][] Rows(DataTable dt, params string[] columns) => dt.Rows.Cast<DataRow>().Select(r => columns.Select(c => r[c].ToString()).ToArray()).ToArray();

        [Fact]
        public void RemindersOfExpiryUpperAndLower()
        {
            // The vaccine has a lower limit of 5, 30 days' expiry and a 10-day warning; the feed
            // has an upper limit of 100; the disinfectant has both limits and stays between them.
            int vaccine = Attr("疫苗", "10ml", 3, lower: 5, expiry: 30, warn: 10), feed = Attr("乳猪料", "40kg", 1, upper: 100), other = Attr("消毒液", lower: 1, upper: 50);
            // Made 25 days ago, V1 has 30 − 25 = 5 days left, within the 10-day warning; V2, made
            // today, is not listed.
            StockIn(vaccine, "V1", 3, 1, productDate: DateTime.Today.AddDays(-25));
            StockIn(vaccine, "V2", 1, 1, productDate: DateTime.Today);
            StockIn(feed, "F1", 120, 1);
            StockIn(other, "O1", 10, 1);
            Open("物资管理", "库存提醒");
            ucPaging expiry = Paging(Get<Control>(_host, "groupControl1")), upper = Paging(Get<Control>(_host, "groupControl2")), lower = Paging(Get<Control>(_host, "groupControl3"));
            Wait(() => Loaded(expiry) && Loaded(upper) && Loaded(lower));

            Assert.Equal(new[] { new[] { "V1", "疫苗", "10ml", "甲公司", "30", "3.00", "10", "5" } }, Rows(expiry.dt, "批次名称", "物品名称", "物品规格", "供应商", "保质期", "剩余量", "预警天数", "距过期数"));
            // 120 is above the upper limit of 100.
            Assert.Equal(new[] { new[] { "乳猪料", "40kg", "千克", "120.00", "100.00" } }, Rows(upper.dt, "物品名称", "物品规格", "计量单位", "库存数量", "预警上限"));
            // The vaccine's 3 + 1 = 4 is below its lower limit of 5.
            Assert.Equal(new[] { new[] { "疫苗", "10ml", "千克", "4.00", "5.00" } }, Rows(lower.dt, "物品名称", "物品规格", "计量单位", "库存数量", "预警下限"));
            Assert.All(new[] { expiry, upper, lower }, p => Assert.False(p.gridView.Columns["ID"].Visible));
        }

        /// <summary>
        /// The columns given to DataOperation.Insert for a pig group created in and still in the
        /// fat sty.
        /// </summary>
        class GroupRow { public int DeptID { get; set; } public string PigGroupNumber { get; set; } public DateTime CreateTime { get; set; } public int CreatePigStyID { get; set; } public int NowPigStyID { get; set; } }

        [Fact]
        public void PigGroupConsumption()
        {
            int feed = Attr("乳猪料", "40kg", 1);
            int batch = StockIn(feed, "F1", 50, 2, productDate: new DateTime(2026, 11, 1));
            // The group's ID, as Insert returns it, is what the screen lists.
            int group = DataOperation.Insert("PigGroup", new GroupRow { DeptID = _dept, PigGroupNumber = "G1", CreateTime = Day, CreatePigStyID = _farm.FatSty, NowPigStyID = _farm.FatSty });
            Issue(batch, 5, "PigSty", _farm.FatSty, remark: "喂");
            // Only the issue to the group's own sty, the fat sty, counts as its consumption; the
            // sow-sty issue is not listed.
            Issue(batch, 2, "PigSty", _farm.SowSty);
            Open("物资管理", "猪群物资消耗");
            ucPaging paging = Paging(_host);
            Wait(() => Loaded(paging));
            Assert.Equal(new[] { group.ToString() }, Column(paging.dt, "猪群ID"));

            string[][] used = null;
            // Double-clicking the group opens its consumption dialog, read once its paging has
            // rows.
            Steps(Drive(f => Loaded(Paging(f)) && Paging(f).dt.Rows.Count > 0, f =>
            {
                Assert.False(Paging(f).gridView.Columns[0].Visible);
                used = Rows(Paging(f).dt, "类型", "名称", "批次", "数量", "单价", "单位", "备注", "生产日期");
                return true;
            }));
            DoubleClick(paging, 0);
            Assert.Single(used);
            Assert.Equal(new[] { "饲料", "乳猪料", "F1", "5.00", "2.00", "千克", "喂" }, used[0].Take(7));
            // Only the date part is compared.
            Assert.Equal(new DateTime(2026, 11, 1), DateTime.Parse(used[0][7]).Date);
        }

        [Fact]
        public void BarcodePrintWithoutAPrinter()
        {
            Open("物资管理", "条码打印");
            ucPaging paging = Paging(_host);
            Wait(() => Loaded(paging));
            // Printing with nothing selected gives the first box.
            Steps(Reply(DialogResult.OK));
            Click("simpleButton_print");

            Attr("阿莫西林", code: "A001");
            Attr("乳猪料", "40kg", 1, code: "F002");
            Attr("消毒液", code: "X003");
            // Changing the page-size combo requeries, bringing in the three articles added after
            // the screen opened.
            Requery(paging, () => All(paging).OfType<ComboBox>().Single().SelectedItem = "10");
            Assert.Equal(new[] { new[] { "A001", "阿莫西林", "1kg" }, new[] { "F002", "乳猪料", "40kg" }, new[] { "X003", "消毒液", "1kg" } }, Rows(paging.dt, "物品条码", "物品名称", "规格"));
            // Rows 0 and 2: A001 and X003.
            Select(paging, 0, 2);
            Steps(Reply(DialogResult.OK));
            Click("simpleButton_print");
            Assert.Equal(new[] { "没有需要打印的物品", "No printers are installed." }, _messages);

            // what the preview would show of the selected rows: a label a page
            List<DataRow> rows = paging.gridView.GetSelectedRows().Select(paging.gridView.GetDataRow).ToList();
            // The page handler is private and is invoked through reflection on a bitmap's Graphics
            // in place of a printer, until HasMorePages turns false.
            var print = new Article.PrintAttr(rows);
            MethodInfo page = typeof(Article.PrintAttr).GetMethod("MyPrintDocument_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
            var pages = new List<bool>();
            using (var bmp = new System.Drawing.Bitmap(400, 300))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
                do
                {
                    var e = new System.Drawing.Printing.PrintPageEventArgs(g, new System.Drawing.Rectangle(10, 10, 380, 280), new System.Drawing.Rectangle(0, 0, 400, 300), null);
                    page.Invoke(print, new object[] { null, e });
                    pages.Add(e.HasMorePages);
                } while (pages.Last());
            Assert.Equal(new[] { "A001", "X003" }, rows.Select(r => r["物品条码"].ToString()));
            // Two selected rows give two pages, one label each.
            Assert.Equal(2, pages.Count);
        }

        #endregion

        #region 物资使用 (AticleUse ucUseStockList)

        [Fact]
        public void UseScreenQueryEditVoidAndTheStockDialogs()
        {
            int amox = Attr("阿莫西林");
            int b1 = StockIn(amox, "B1", 10, 2);
            Issue(b1, 4, "PigSty", _farm.FatSty);
            Open("物资管理", "物资使用");
            ucPaging paging = Paging(_host);
            // Waits for the paging and for the supplier combo to settle on its first entry.
            Wait(() => Loaded(paging) && Get<ComboBoxEdit>(_host, "comboSupply").SelectedIndex == 0);
            Assert.Equal(new[] { new[] { "B1", "阿莫西林", "使用", "4.00", "-", "育肥舍" }, new[] { "B1", "阿莫西林", "购买", "10.00", "6.00", "" } }, Rows(paging.dt, "批次", "名称", "类型", "数量", "剩余", "用处"));

            // No record goes to a 母猪 target, so the table is empty.
            Get<TextBox>(_host, "textUse").Text = "母猪";
            Requery(paging, () => Click("buttonQuery"));
            Assert.Empty(paging.dt.Rows);
            Get<TextBox>(_host, "textUse").Text = "";
            Requery(paging, () => Click("buttonQuery"));

            // only 使用 rows are edited
            Steps(Reply(DialogResult.OK));
            // Row 1 is the 购买 record: double-clicking it gives the refusal box answered above.
            DoubleClick(paging, 1);
            string title = null;
            Steps(Fill<Article.fmUseEdit>(e => Get<Button>(e, "simpleButton1").Enabled, e =>
            {
                title = e.Text;
                Get<TextBox>(e, "textEdit_amount").Text = "3";
            }), Reply(DialogResult.OK));
            // Row 0 is the issue; its edit dialog is titled for use records.
            Requery(paging, () => DoubleClick(paging, 0));
            Assert.Equal("修改使用记录", title);
            Assert.Equal(new[] { "3.00", "10.00" }, Column(paging.dt, "数量"));
            // The issue goes from 4 to 3: 10 − 3 = 7.
            Assert.Equal(7m, Remain(b1));

            Select(paging, 0);
            Steps(Reply(DialogResult.OK));
            // Voiding the issue returns it: B1 back to 10, and only the purchase is listed.
            Requery(paging, () => Click("buttonDelete"));
            Assert.Equal(new[] { "只能修改消耗类型为[使用]的物品", "保存成功", "将要删除该记录" }, _messages);
            Assert.Equal(10m, Remain(b1));
            Assert.Equal(new[] { "购买" }, Column(paging.dt, "类型"));

            // 入库 and 出库 open Article's dialogs; a batch saved in 入库 is listed once the dialog closes
            var opened = new List<string>();
            Attr("乳猪料", "40kg", 1);
            // The first step records which form 入库 opens; the feed stock-in follows, and the
            // dialog closes after the fourth message.
            Steps(Drive(new Func<Form, bool>[] { f => { opened.Add(f.GetType().FullName); return true; } }.Concat(StockInFeed("R1", "2.5", "1.25"))
                .Concat(new Func<Form, bool>[] { f => _messages.Count == 4 }).ToArray()));
            Requery(paging, () => Click("buttonStockIn"));
            Assert.Equal(new[] { "R1", "B1" }, Column(paging.dt, "批次"));
            // 出库 opens a dialog closed as soon as its article-type list has loaded.
            Steps(Drive(f => { opened.Add(f.GetType().FullName); return Get<ComboBoxEdit>(f, "comboArticleType").Items.Count > 0; }));
            Click("buttonStockOut");
            // The two buttons open Article's stock-in and issue dialogs.
            Assert.Equal(new[] { "Article.fmInstock", "Article.fmOutstock" }, opened.Distinct());
        }

        #endregion
    }
}

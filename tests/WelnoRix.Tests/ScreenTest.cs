using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;
using WelnoRix.Client;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>Screens opened from the client's menu for a department of their own and driven through their controls; the modal
    /// forms they open (dialogs, message boxes) are answered from a timer by the queued steps (needs a display: xvfb-run).</summary>
    public abstract class ScreenTest : IDisposable
    {
        protected readonly MainForm _main;
        protected readonly int _dept;
        protected readonly List<string> _messages = new List<string>();
        protected Form _host;
        protected Exception _error;
        readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly List<Func<Form, bool>> _steps = new List<Func<Form, bool>>();
        readonly HashSet<Form> _answered = new HashSet<Form>();

        protected ScreenTest(int dept)
        {
            // as WelnoRix.Client's Program.Main (WCF calls on this thread would otherwise now and then hang)
            WindowsFormsSynchronizationContext.AutoInstall = false;
            _main = new MainForm();
            typeof(MainForm).Assembly.GetType("WelnoRix.Client.Program").GetMethod("LoadUser").Invoke(null, null);
            UserAuth.deptID = _dept = dept;
            _timer.Tick += Answer;
            _timer.Start();
            _main.Show();
        }

        public virtual void Dispose()
        {
            _timer.Dispose();
            _host?.Dispose();
            _main.Dispose();
            Assert.True(_error == null, _error?.ToString());
        }

        /// <summary>Clicks module → item in the main window's menu and keeps the screen's host form.</summary>
        protected void Open(string module, string item)
        {
            ((ToolStripMenuItem)_main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == module))
                .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
            _host = _main.OwnedForms.Last(f => f.Text == item);
        }

        protected static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
        }

        protected static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            for (; !done(); Thread.Sleep(10))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
            }
        }

        /// <summary>Answers the newest unanswered modal form with the next step (one that returns false is tried again on the next tick); an unexpected one is cancelled.</summary>
        void Answer(object sender, EventArgs e)
        {
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal && !o.InvokeRequired && !_answered.Contains(o));
            if (f == null) return;
            Func<Form, bool> step = _steps.Count > 0 ? _steps[0] : Reply(DialogResult.Cancel);
            if (_steps.Count > 0) _steps.RemoveAt(0);
            _answered.Add(f);
            bool done;
            try { done = step(f); }
            catch (Exception ex)
            {
                // a step that fails (e.g. times out) closes the dialogs, so the test fails instead of waiting in them
                Fail(ex);
                return;
            }
            if (!done)
            {
                _answered.Remove(f);
                _steps.Insert(0, step);
            }
        }

        /// <summary>A message box (Mono's MessageBoxForm holds its text in msgbox_text): the text goes to _messages, the box closes with result.</summary>
        protected Func<Form, bool> Reply(DialogResult result)
        {
            return f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                _messages.Add(text == null ? f.Text : (string)text.GetValue(f));
                f.DialogResult = result;
                return true;
            };
        }

        /// <summary>Keeps the first failure of a dialog phase and cancels the open dialogs, so the click that opened them returns.</summary>
        protected void Fail(Exception ex)
        {
            _error = _error ?? ex;
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                f.DialogResult = DialogResult.Cancel;
        }

        /// <summary>Phases run in turn, each on the newest open modal form until it returns true (30 s in all).</summary>
        protected Func<Form, bool> Script(params Func<Form, bool>[] phases)
        {
            int i = 0;
            DateTime end = DateTime.Now.AddSeconds(30);
            return f =>
            {
                if (DateTime.Now > end)
                    Fail(new TimeoutException("phase " + i + " not done; messages: " + string.Join(" / ", _messages)));
                return _error != null || phases[i](f) && ++i == phases.Length;
            };
        }

        /// <summary>A phase: once the newest modal form is a T and ready, act runs on it after this tick.</summary>
        protected Func<Form, bool> On<T>(Func<T, bool> ready, Action<T> act) where T : Form
        {
            return f =>
            {
                T t = f as T;
                if (t == null || !ready(t)) return false;
                t.BeginInvoke(new Action(() =>
                {
                    try { act(t); }
                    catch (Exception ex) { Fail(ex); }
                }));
                return true;
            };
        }

        /// <summary>A phase answering a message box.</summary>
        protected Func<Form, bool> Box(DialogResult result)
        {
            return f => !(f is XtraForm) && Reply(result)(f);
        }

        /// <summary>An open or save file dialog: types path as the file name and accepts.</summary>
        internal static Func<Form, bool> FileName(string path)
        {
            return f =>
            {
                f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                return true;
            };
        }

        protected void Steps(params Func<Form, bool>[] steps)
        {
            _steps.AddRange(steps);
        }

        protected void Click(string button)
        {
            Get<Button>(_host, button).PerformClick();
        }

        /// <summary>A file of the tests' data folder.</summary>
        internal static string Data(string name)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(ScreenTest).Assembly.Location), "data", name);
        }

        protected static string[] Column(DataTable dt, string name)
        {
            return dt.Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray();
        }

        /// <summary>Does act (answering its dialogs) and waits until the paging grid has been filled again.</summary>
        protected static void Requery(ucPaging paging, Action act)
        {
            DataTable before = paging.dt;
            act();
            Wait(() => paging.dt != before && Loaded(paging));
        }

        /// <summary>The paging grid shows its dt (the grid's rows are bound a moment after its data source is set).</summary>
        protected static bool Loaded(ucPaging paging)
        {
            return paging.gridView.Columns.Count > 0 && paging.gridView.GetDataRow(0) == (paging.dt.Rows.Count > 0 ? paging.dt.Rows[0] : null)
                && All(paging).OfType<DataGridView>().Single().Rows.Count == paging.dt.Rows.Count;
        }

        /// <summary>Double-clicks a row of the grid in owner (as a user's double-click on a cell).</summary>
        protected static void DoubleClick(Control owner, int row)
        {
            DataGridView grid = All(owner).OfType<DataGridView>().Single();
            Wait(() => grid.Rows.Count > row);
            Select(owner, row);
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>Selects rows of the grid in owner (the first one focused).</summary>
        protected static void Select(Control owner, params int[] rows)
        {
            DataGridView grid = All(owner).OfType<DataGridView>().Single();
            grid.CurrentCell = grid.Rows[rows[0]].Cells[0];
            grid.ClearSelection();
            foreach (int r in rows) grid.Rows[r].Selected = true;
        }
    }
}

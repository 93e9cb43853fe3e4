/*
 * Tests Async and ucPaging on forms built directly. The first test runs a form's message loop on
 * its own STA thread and compares the thread ids recorded by Async's two handlers. The second test
 * reloads a ucPaging's data and checks its columns. It then clicks its paging buttons and checks
 * the index and turningEvent argument, including clicks that must raise nothing.
 */
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SharedLibrary;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>SharedLibrary.Async and ucPaging (need a display: xvfb-run).</summary>
    public class SharedLibraryTests
    {
        [Fact]
        public void AsyncRunsOnWorkerThenOnOwnersUiThread()
        {
            int uiThread = 0, runThread = 0, afterThread = 0;
            // ranFirst is set only inside afterRunning, from whether running had already stored
            // its thread id.
            bool ranFirst = false;
            Form form = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The form needs its own STA thread running a message loop, so that afterRunning can
            // be brought back onto the thread that created the form.
            Thread ui = new Thread(() =>
            {
                form = new Form();
                form.Shown += delegate
                {
                    uiThread = Thread.CurrentThread.ManagedThreadId;
                    Async a = new Async(form);
                    // The sleep makes running slow, so an afterRunning that started early would
                    // still see runThread as 0.
                    a.running += () => { Thread.Sleep(200); runThread = Thread.CurrentThread.ManagedThreadId; };
                    a.afterRunning += () => { afterThread = Thread.CurrentThread.ManagedThreadId; ranFirst = runThread != 0; done.Set(); form.Close(); };
                    a.run();
                };
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // form.Close in afterRunning ends Application.Run, so the UI thread can be joined.
            Assert.True(done.WaitOne(10000));
            ui.Join(10000);
            Assert.NotEqual(uiThread, runThread);
            Assert.Equal(uiThread, afterThread);
            Assert.True(ranFirst);
        }

        static DataTable Table(params string[] columns)
        {
            DataTable t = new DataTable();
            foreach (string c in columns)
                t.Columns.Add(c);
            return t;
        }

        [Fact]
        public void PagingTurnsPagesAndRebuildsColumns()
        {
            using (Form form = new Form())
            {
                ucPaging paging = new ucPaging(10);
                form.Controls.Add(paging);
                form.Show();
                paging.ReloadData(Table("a", "b"), 35, 10, 1);
                Assert.Equal(2, paging.gridView.Columns.Count);
                // Reloading with a different table must replace the old columns, not add to them.
                paging.ReloadData(Table("x"), 35, 10, 1);
                Assert.Equal("x", paging.gridView.Columns[0].FieldName);
                Assert.Equal(1, paging.gridView.Columns.Count);

                int seen = 0, arg = 0;
                paging.turningEvent += i => { seen = paging.index; arg = i; };
                Button[] buttons = paging.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).ToArray();
                Button last = buttons.Single(b => b.Text == "末页"), prev = buttons.Single(b => b.Text == "上一页"), first = buttons.Single(b => b.Text == "首页");
                // With 35 and 10 the last page is 4, that is 35/10 rounded up, and turningEvent
                // receives it as its argument.
                last.PerformClick();
                Assert.Equal(4, seen);
                Assert.Equal(4, arg);
                prev.PerformClick();
                Assert.Equal(3, paging.index);
                first.PerformClick();
                Assert.Equal(1, seen);
                seen = 0;
                // The index is already 1 here, so a prev click raises no turningEvent and seen
                // stays 0.
                prev.PerformClick();
                Assert.Equal(0, seen);

                // With 0 as the third argument, a last click raises no turningEvent either.
                paging.ReloadData(Table("x"), 35, 0, 1);
                last.PerformClick();
                Assert.Equal(0, seen);
            }
        }
    }
}

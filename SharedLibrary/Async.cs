using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SharedLibrary
{
    /// <summary>
    /// Raises running on a worker thread, then afterRunning on the owner form's UI thread.
    /// </summary>
    public class Async
    {
        public delegate void Running();
        public delegate void AfterRunning();
        public event Running running;
        public event AfterRunning afterRunning;

        // Running handlers run one at a time: under Mono two calls that open the same proxy at once
        // fail ("not at created state but at Opening state").
        private static readonly object Gate = new object();
        private readonly Form _owner;
        private readonly string _caption;
        private readonly string _text;

        public Async(Form owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Shows a wait dialog with caption and text while running.
        /// </summary>
        public Async(Form owner, string caption, string text) : this(owner)
        {
            _caption = caption;
            _text = text;
        }

        public void run()
        {
            Form wait = _caption == null ? null : ShowWait();
            // Where afterRunning goes when the owner has no handle (yet): the caller's UI thread, if any.
            SynchronizationContext context = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(delegate
            {
                Running r = running;
                if (r != null)
                    lock (Gate)
                        r();
                SendOrPostCallback done = delegate
                {
                    if (wait != null)
                        wait.Close();
                    AfterRunning a = afterRunning;
                    if (a != null)
                        a();
                };
                if (_owner != null && _owner.IsDisposed)
                    return;
                if (_owner != null && _owner.IsHandleCreated)
                    _owner.BeginInvoke(done, (object)null);
                else if (context != null)
                    context.Post(done, null);
                else
                    done(null);
            });
        }

        private Form ShowWait()
        {
            Form f = new Form { Text = _caption, FormBorderStyle = FormBorderStyle.FixedDialog, ControlBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(300, 80) };
            f.Controls.Add(new Label { Text = _text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            f.Show(_owner);
            return f;
        }
    }
}

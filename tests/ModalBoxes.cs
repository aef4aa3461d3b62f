/*
 * Keeps message boxes from blocking the UI thread during tests. A watcher thread started in the
 * constructor polls Application.OpenForms every 50 ms, records the caption of each visible form
 * whose type name contains "MessageBox", and closes it through BeginInvoke on the form's own
 * thread. Dispose stops and joins the watcher, so boxes opened afterwards stay open. WaitFor is
 * static and needs no instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CytaNo.Tests
{
    /// <summary>
    /// Closes the modal message boxes the code under test opens, on any thread, and keeps their captions.
    /// </summary>
    sealed class ModalBoxes : IDisposable
    {
        readonly List<string> captions = new List<string>();
        /// <summary>
        /// A box stays open until its queued Close runs, so this set keeps it from being recorded
        /// twice.
        /// </summary>
        readonly HashSet<Form> closed = new HashSet<Form>();
        readonly Thread watcher;
        volatile bool stop;

        public ModalBoxes()
        {
            watcher = new Thread(Watch) { IsBackground = true };
            watcher.Start();
        }

        public List<string> Captions
        {
            // Returns a copy taken under the lock, since the watcher may add captions meanwhile.
            get { lock (captions) return captions.ToList(); }
        }

        void Watch()
        {
            while (!stop)
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.GetType().Name.Contains("MessageBox") && form.IsHandleCreated && form.Visible && closed.Add(form))
                    {
                        lock (captions) captions.Add(form.Text);
                        form.BeginInvoke(new Action(form.Close));
                    }
                }
                Thread.Sleep(50);
            }
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                // Gives false on timeout instead of throwing, so callers wrap it in Assert.True.
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            stop = true;
            watcher.Join();
        }
    }
}

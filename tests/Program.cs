using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CytaNoCMDEngineV3;

namespace CytaNo.Tests
{
    /// <summary>
    /// The program's main window, built once as Main builds it and run by Application.Run on a UI thread of its own,
    /// for every test that drives it; tests hand their steps to that thread.
    /// </summary>
    static class Program
    {
        static MainForm mainForm;

        public static MainForm MainForm
        {
            get
            {
                if (mainForm == null)
                {
                    // The program's files sit beside it; here that is the test folder, not the test host's.
                    Constant.ConfigFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.Info");
                    // The test host's BaseDirectory has no trailing separator, which the program's
                    // "BaseDirectory + file" paths expect: its files are linked where those paths lead.
                    string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
                    foreach (string file in new[] { "wav", "SOUND", "help_HFC_COM.htm" })
                        Link(Path.Combine(folder, file), folder + file);
                    // The thanks text and the WiFi dialog's files are read beside Application.StartupPath, here the test host's folder.
                    foreach (string file in new[] { "MultiLanguage", "ss" })
                        Link(Path.Combine(folder, file), Path.Combine(Application.StartupPath, file));
                    ManualResetEvent loaded = new ManualResetEvent(false);
                    Thread ui = new Thread(() =>
                    {
                        MainForm form = new MainForm();
                        // Closing the window kills the process (MainForm_FormClosing), which would end the
                        // test host when it closes the window at its exit: that handler is taken off here.
                        typeof(Form).GetEvent("FormClosing").RemoveEventHandler(form,
                            Delegate.CreateDelegate(typeof(FormClosingEventHandler), form, "MainForm_FormClosing"));
                        form.Load += delegate { mainForm = form; };
                        form.Shown += delegate { loaded.Set(); };
                        Application.Run(form);
                    });
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.IsBackground = true;
                    ui.Start();
                    loaded.WaitOne(30000);
                }
                return mainForm;
            }
        }

        static void Link(string target, string link)
        {
            if (!File.Exists(link) && !Directory.Exists(link))
                System.Diagnostics.Process.Start("ln", "-s \"" + target + "\" \"" + link + "\"").WaitForExit();
        }

        /// <summary>
        /// Opens a modal dialog on the UI thread with the step given and, while it is shown, hands it to the test;
        /// the dialog is closed after the test's steps if they left it open.
        /// </summary>
        public static void Dialog<T>(Action open, Action<T> use) where T : Form
        {
            Exception failed = null;
            Thread opener = new Thread(() => { try { open(); } catch (Exception e) { failed = e; } });
            opener.Start();
            T dialog = null;
            try
            {
                ModalBoxes.WaitFor(() => (dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null || !opener.IsAlive);
                if (dialog == null) throw new InvalidOperationException(typeof(T).Name + " was not shown", failed);
                use(dialog);
            }
            finally
            {
                // Checked and closed on the UI thread that runs every dialog, so it cannot close itself in between.
                if (dialog != null)
                    Run(() => { if (dialog.Visible) dialog.Close(); });
                opener.Join();
            }
            if (failed != null) throw failed;
        }

        /// <summary>Runs the step on the window's UI thread and waits for it.</summary>
        public static void Run(Action step)
        {
            MainForm.Invoke(step);
        }

        /// <summary>Reads a value on the window's UI thread (Mono's controls are not safe to read from another).</summary>
        public static T Read<T>(Func<T> read)
        {
            T value = default(T);
            Run(() => value = read());
            return value;
        }

        public static T Field<T>(string name)
        {
            return Field<T>(MainForm, name);
        }

        /// <summary>A field of one of the program's windows (its controls are private fields).</summary>
        public static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Clicks one of the window's menu items on its UI thread.</summary>
        public static void Click(string menuItem)
        {
            Run(() => Field<ToolStripMenuItem>(menuItem).PerformClick());
        }

        /// <summary>Calls one of the window's own methods (an event handler, an init step) on its UI thread.</summary>
        public static void Call(string method, params object[] arguments)
        {
            Run(() => typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(MainForm, arguments));
        }

        /// <summary>Raises a control's event as the user would, through its On... method, on the UI thread.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            Run(() => control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(control, new object[] { e }));
        }
    }
}

using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CytaNoCMDEngineV3;

namespace CytaNo.Tests
{
    /// <summary>
    /// The program's main window, built once as Main builds it and shown, for every test that drives it. Closing it
    /// would end the test host (MainForm_FormClosing kills the process), so it stays open.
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
                    mainForm = new MainForm();
                    mainForm.Show();
                    Application.DoEvents();
                }
                return mainForm;
            }
        }

        public static T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(MainForm);
        }
    }
}

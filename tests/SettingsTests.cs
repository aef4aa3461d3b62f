using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CytaNo.Common;
using CytaNoCMDEngineV3;
using Microsoft.Win32;
using Xunit;

namespace CytaNo.Tests
{
    /// <summary>Settings, update, joystick and licence jobs, through the main window as Main builds it.</summary>
    public class SettingsTests
    {
        [Fact]
        public void OnlineUpdate_ComparesTheServersVersionWithTheLocalOne()
        {
            MainForm form = Program.MainForm;
            // The local and downloaded version files live under the test's own base directory.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Version");
            Constant.LocalVersionFile = Path.Combine(folder, "Version.txt");
            Constant.UpdateVersionFile = Path.Combine(folder, "NewVersion.txt");
            // A small HTTP server on a free loopback port that answers every request with the
            // current served text.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            string served = "";
            new Thread(() =>
            {
                while (true)
                {
                    using (TcpClient client = server.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        StreamReader request = new StreamReader(stream);
                        // Reads the request headers up to the blank line before answering.
                        while (!string.IsNullOrEmpty(request.ReadLine())) { }
                        byte[] body = Encoding.ASCII.GetBytes(served);
                        // Content-Length tells the client where the body ends; the connection then
                        // closes.
                        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n");
                        stream.Write(head, 0, head.Length);
                        stream.Write(body, 0, body.Length);
                    }
                }
            }) { IsBackground = true }.Start();
            Constant.HttpUpdateVersionFile = "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/version.txt";
            try
            {
                // 2.3 brings only a message box and leaves no NewVersion file behind.
                served = "[Update]\r\nVersionNo=2.3\r\n";
                using (ModalBoxes boxes = new ModalBoxes())
                {
                    Program.Click("在线升级ToolStripMenuItem");
                    Assert.Equal(new[] { "提示" }, boxes.Captions);
                }
                Assert.False(File.Exists(Constant.UpdateVersionFile));

                // Regional settings with a decimal comma read the versions alike: 2.10 is older than 2.3.
                served = "[Update]\r\nVersionNo=2.10\r\n";
                using (ModalBoxes boxes = new ModalBoxes())
                {
                    // The culture holds for the step it is set in (it flows with the execution context).
                    Program.Run(() =>
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                        Program.Field<ToolStripMenuItem>("在线升级ToolStripMenuItem").PerformClick();
                    });
                    Assert.Equal(new[] { "提示" }, boxes.Captions);
                }

                // A newer version starts the updater, which is a separate program not shipped here.
                served = "[Update]\r\nVersionNo=2.4\r\n";
                Exception started = Record.Exception(() => Program.Click("在线升级ToolStripMenuItem"));
                Assert.IsType<System.ComponentModel.Win32Exception>(started.GetBaseException());
                // The new version file is written before the updater is started.
                Assert.True(File.Exists(Constant.UpdateVersionFile));
            }
            finally
            {
                // Later clicks no longer reach the server stopped below.
                Constant.HttpUpdateVersionFile = "/";
                // File.Delete does not throw when the file is absent.
                File.Delete(Constant.UpdateVersionFile);
                server.Stop();
            }
        }

        [Fact]
        public void JoystickMenu_RefusesWithoutALink_TogglesWithOne()
        {
            MainForm form = Program.MainForm;
            ToolStripMenuItem joystick = Program.Field<ToolStripMenuItem>("手柄控制ToolStripMenuItem");
            // Unlinked, the menu shows its box and stays unchecked; linked, each click toggles it.
            Constant.ControlType = (int)Constant.ControlMode.None;
            using (ModalBoxes boxes = new ModalBoxes())
            {
                Program.Click("手柄控制ToolStripMenuItem");
                Assert.Equal(new[] { "Joystick" }, boxes.Captions);
            }
            Assert.False(joystick.Checked);
            RobotPeer.Shared.Link();
            Program.Click("手柄控制ToolStripMenuItem");
            Assert.True(joystick.Checked);
            Program.Click("手柄控制ToolStripMenuItem");
            Assert.False(joystick.Checked);
        }

        [Fact]
        public void Config_ShowsTheConfigValuesAndSavesAnEditedOne()
        {
            MainForm form = Program.MainForm;
            string saved = ConfigTools.ReadConfig(Constant.CONFIG_EXESHELL);
            try
            {
                // Dialog opens Config modally; the check runs on the dialog's thread through
                // Invoke.
                Program.Dialog(() => Program.Click("ConfigToolStripMenuItem"), (Config config) => config.Invoke(new Action(() =>
                {
                    DataGridViewRow row = ((DataGridView)config.Controls["gridConfig"]).Rows.Cast<DataGridViewRow>()
                        .Single(r => (string)r.Cells[0].Value == Constant.CONFIG_EXESHELL);
                    Assert.Equal(saved, row.Cells[1].Value);
                    row.Cells[1].Value = "/bin/true";
                    ((Button)config.Controls["btnOK"]).PerformClick();
                })));
                Assert.Equal("/bin/true", ConfigTools.ReadConfig(Constant.CONFIG_EXESHELL));
            }
            finally
            {
                // Puts the earlier value back even when the check fails.
                ConfigTools.SaveConfig(Constant.CONFIG_EXESHELL, saved);
            }
        }

        [Fact]
        public void Links_OpenTheirPagesThroughTheSystem()
        {
            MainForm form = Program.MainForm;
            // There is no browser here, so Process.Start, reached by each link, says it cannot open the page.
            foreach (string link in new[] { "linkLabelHome", "linkLabelTaobao", "linkLabelBBS", "linkLabelAPPStore" })
            {
                Exception opened = Record.Exception(() => Program.Raise(Program.Field<LinkLabel>(link), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)));
                // GetBaseException reaches the innermost exception, whatever wraps it on the way
                // out of Raise.
                Assert.IsType<System.ComponentModel.Win32Exception>(opened.GetBaseException());
            }
            Exception group = Record.Exception(() => Program.Run(() => Program.Field<ToolStripStatusLabel>("GroupINFO").PerformClick()));
            Assert.IsType<System.ComponentModel.Win32Exception>(group.GetBaseException());
        }

        [Fact]
        public void Execute_AMissingProgramShowsItsWarning()
        {
            MainForm form = Program.MainForm;
            string saved = ConfigTools.ReadConfig(Constant.CONFIG_EXESHELL);
            // No program exists at this path, so Execute can only warn.
            ConfigTools.SaveConfig(Constant.CONFIG_EXESHELL, "/no/such/program");
            try
            {
                using (ModalBoxes boxes = new ModalBoxes())
                {
                    Program.Click("ExecuteToolStripMenuItem");
                    Assert.Equal(new[] { "警告" }, boxes.Captions);
                }
            }
            finally
            {
                ConfigTools.SaveConfig(Constant.CONFIG_EXESHELL, saved);
            }
        }

        [Fact]
        public void Licence_FirstStartShowsTheArmTabAndWritesAnUngrantedRecord_LaterStartsHideIt()
        {
            MainForm form = Program.MainForm;
            // Removing the record makes the next AuthInit a first start; false means an absent
            // value is no error.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\Windows\\NT"))
                key.DeleteValue(RegistryKeyName.AUTH, false);
            DevComponents.DotNetBar.TabItem arm = Program.Field<DevComponents.DotNetBar.TabItem>("ARMControl");
            Program.Run(() => arm.Visible = false);

            // First start: the arm tab is shown and the record "<device id>,0" is written.
            Program.Call("AuthInit");
            Assert.True(arm.Visible);
            Assert.Equal(UtilMethod.GetDeviceID() + ",0", UtilMethod.ReadRegKey(RegistryKeyName.AUTH));
            // The stored value holds no comma, so what ReadRegKey returns differs from what is
            // stored.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Windows\\NT"))
                Assert.DoesNotContain(",", (string)key.GetValue(RegistryKeyName.AUTH));

            // With the record now present, AuthInit hides the arm tab.
            Program.Call("AuthInit");
            Assert.False(arm.Visible);
        }
    }
}

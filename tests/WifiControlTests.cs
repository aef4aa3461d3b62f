/*
 * xUnit tests that drive the WiFi settings dialog against a local SSH server script, reaching the
 * dialog through the main form's button. The first test instance starts the script and waits until
 * it exits or port 22 is listening. Each constructor then opens the dialog, and Dispose
 * disconnects it and closes it, so every test gets a new dialog. Helpers reach private controls by
 * field name and marshal UI work through Program.Run and Program.Read, while Shows polls the
 * output box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CytaNo.Common;
using CytaNoCMDEngineV3;
using Xunit;

namespace CytaNo.Tests
{
    /// <summary>
    /// The WiFi settings dialog, opened from the main window as Main builds it, against the robot board's SSH server:
    /// stubs/BoardSsh/board-sshd.sh (Debian's sshd on 127.0.0.1:22), started once for these tests.
    /// </summary>
    public class WifiControlTests : IDisposable
    {
        /// <summary>
        /// Static, so all test instances share the one server process; it is killed when the domain
        /// unloads or the process exits.
        /// </summary>
        static Process board;
        readonly WIFIControl dialog;

        public WifiControlTests()
        {
            MainForm form = Program.MainForm;
            if (board == null)
            {
                // The script path is quoted so that a base directory containing spaces reaches sh
                // as one argument.
                board = Process.Start(new ProcessStartInfo("sh", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "board-sshd.sh") + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardError = true
                });
                // Stderr is redirected, so it is read asynchronously to keep a full pipe from
                // blocking the script.
                board.BeginErrorReadLine();
                AppDomain.CurrentDomain.DomainUnload += delegate { board.Kill(); };
                AppDomain.CurrentDomain.ProcessExit += delegate { if (!board.HasExited) board.Kill(); };
                // The wait ends early if the script exits; the result is ignored, so a server that
                // failed to start shows up later as failed connects.
                ModalBoxes.WaitFor(() => board.HasExited || StandIn.Listening(22), 20000);
            }
            // The dialog connects to Constant.ControlIp, which must be the local machine for the
            // script's sshd to answer.
            Assert.Equal("127.0.0.1", Constant.ControlIp);
            Program.Raise(Program.Field<Button>("btnWIFIControl"), "OnClick", EventArgs.Empty);
            // Single throws unless exactly one WIFIControl is visible, so a dialog left open by an
            // earlier test fails here.
            dialog = Application.OpenForms.OfType<WIFIControl>().Single(f => f.Visible);
        }

        T Part<T>(string name)
        {
            return Program.Field<T>(dialog, name);
        }

        void Press(string button)
        {
            Program.Raise(Part<Button>(button), "OnClick", EventArgs.Empty);
        }

        /// <summary>Types a command into the dialog and sends it, as the user does.</summary>
        void Send(string command)
        {
            Program.Run(() => Part<TextBox>("txtCmd").Text = command);
            Press("btnSendCMD");
        }

        /// <summary>
        /// Polls the output box for up to 10 seconds and returns whether the text appeared.
        /// </summary>
        bool Shows(string output)
        {
            return ModalBoxes.WaitFor(() => Program.Read(() => Part<TextBox>("textBox1").Text).Contains(output), 10000);
        }

        public void Dispose()
        {
            if (Part<Button>("btnSendCMD").Enabled) Press("btnConnect");
            Program.Run(dialog.Close);
        }

        [Fact]
        public void Connect_SendsACommandAndShowsTheBoardsAnswer_ThenDisconnects()
        {
            Press("btnConnect");
            Assert.True(Part<Button>("btnSendCMD").Enabled);
            // $((6*7)) is shell arithmetic, so 42 appears only if the board's shell evaluated the
            // command.
            Send("echo $((6*7))");
            Assert.True(Shows("42"));
            Press("btnClean");
            Assert.Equal("", Program.Read(() => Part<TextBox>("txtCmd").Text));
            Press("btnClearScreen");
            Assert.DoesNotContain("42", Program.Read(() => Part<TextBox>("textBox1").Text));

            Press("btnConnect");
            Assert.False(Part<Button>("btnSendCMD").Enabled);
            using (ModalBoxes boxes = new ModalBoxes())
            {
                Send("echo again");
                // Sending while disconnected must raise exactly one message box, captioned 错误.
                Assert.Equal(new[] { "错误" }, boxes.Captions);
            }

            // After a reconnect each answer is shown once.
            Press("btnConnect");
            Press("btnClearScreen");
            Send("echo $((6*8))");
            Assert.True(Shows("48"));
            // \b48\b counts 48 only as a whole number; two matches within one second would mean
            // the answer was shown twice after reconnecting.
            Assert.False(ModalBoxes.WaitFor(() => System.Text.RegularExpressions.Regex.Matches(Program.Read(() => Part<TextBox>("textBox1").Text), "\\b48\\b").Count > 1, 1000));
        }

        [Fact]
        public void ProcessesAndRestarts_RunTheBoardsServiceCommands()
        {
            Press("btnConnect");
            Press("btnPS");
            Assert.True(Shows("grep mjpg"));
            Press("btnRestartSer2net");
            Assert.True(Shows("killall ser2net") && Shows("ser2net -c /etc/ser2net.conf"));
            Press("btnRestartMjpg");
            // This machine has no streamer under /userfs: the board's shell says so.
            Assert.True(Shows("killall mjpg_streamer") && Shows("/userfs/mjpg_streamer: No such file or directory"));
        }

        [Fact]
        public void ModifyVideo_RestartsTheStreamerWithTheChosenResolution()
        {
            Press("btnConnect");
            // Program.Dialog presses the button and fills the Resolving form on its own thread
            // through Invoke, choosing 640x480 at 30 fps.
            Program.Dialog(() => Press("btnModifyVideo"), (Resolving resolving) => resolving.Invoke(new Action(() =>
            {
                ((ComboBox)resolving.Controls["comboResolution"]).SelectedItem = "640x480";
                ((NumericUpDown)resolving.Controls["numericFPS"]).Value = 30;
                ((Button)resolving.Controls["btnOK"]).PerformClick();
            })));
            Assert.True(Shows("/userfs/mjpg_streamer: No such file or directory"));
            // The board's shell lists the last command it ran in full.
            Send("fc -ln -1");
            Assert.True(Shows("-r 640x480 -f 30 "));
        }

        [Fact]
        public void WWWControl_SavesTheBoardsAddressAndPort()
        {
            // The original port is kept so the finally block can restore it.
            string port = ConfigTools.ReadConfig(Constant.CONFIG_CONTROLPORT);
            try
            {
                Program.Dialog(() => Press("btnWWWControl"), (WWWControlSetting settings) => settings.Invoke(new Action(() =>
                {
                    Assert.Equal(port, settings.Controls["txtPort"].Text);
                    settings.Controls["txtPort"].Text = "8033";
                    ((Button)settings.Controls["btnOK"]).PerformClick();
                })));
                Assert.Equal("8033", ConfigTools.ReadConfig(Constant.CONFIG_CONTROLPORT));
                Assert.Equal("8033", Constant.Port);
            }
            finally
            {
                // The assignment inside the call restores Constant.Port along with the saved
                // config.
                ConfigTools.SaveConfig(Constant.CONFIG_CONTROLPORT, Constant.Port = port);
            }
        }

        [Fact]
        public void MotorPower_UploadsTheChosenStartFileToTheBoard()
        {
            // The board's root folder is this machine's.
            string uploaded = "/CytaNoStartParam.ini", local = Path.Combine(Application.StartupPath, "CytaNoStartParam.ini");
            try
            {
                using (ModalBoxes boxes = new ModalBoxes())
                {
                    Program.Run(() => Part<ComboBox>("comboBox1").SelectedIndex = 0);
                    Assert.Single(boxes.Captions);
                }
                Assert.Equal(File.ReadAllText(Path.Combine(Application.StartupPath, "ss", "9600.ini")), File.ReadAllText(uploaded));
                // From a Windows folder too, the file goes into the board's root folder.
                Assert.Equal(uploaded, typeof(WIFIControl).GetMethod("handleDir", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dialog, new object[] { @"C:\CytaNo" + uploaded, "/" }));
            }
            finally
            {
                // Both the uploaded copy and the local one are removed, so later runs start
                // without them.
                File.Delete(uploaded);
                File.Delete(local);
            }
        }
    }
}

/*
 * Exercises fight mode on the shared main window, with a TcpListener on loopback acting as the
 * network referee that the fighter client connects to. Tests write referee frames as text lines to
 * that client and read back what it forwards from the robot. OpenRefereeMode opens the client at
 * most once per process and keeps its two streams in static fields; later calls only re-enter
 * fight mode through the revive menu item. Each test ends by clicking the suicide item, which
 * leaves fight mode (the revive test checks that SignalType drops to 0), so the next test starts
 * outside it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using CytaNo.Common;
using CytaNo.Fighting;
using CytaNoCMDEngineV3;
using Xunit;

namespace CytaNo.Tests
{
    /// <summary>Robot-fight mode through the main window as Main builds it, with a referee of the test's own.</summary>
    public class FightTests
    {
        /// <summary>
        /// Same RobotPeer instance as the other test classes, so checks are preceded by Clear to
        /// drop earlier traffic.
        /// </summary>
        readonly RobotPeer robot = RobotPeer.Shared;

        /// <summary>
        /// A left click at (100,100) on the camera window is the fire action; whether a frame goes
        /// out depends on FIGHTING_SHOOT_ENABLE and the rounds left.
        /// </summary>
        static void Shoot()
        {
            Program.Raise(Program.Field<Control>("cameraWindow1"), "OnClick", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
        }

        /// <summary>The referee's end: the client's connection to a TcpListener pointed at by Config.Info.</summary>
        static StreamReader referee;
        /// <summary>
        /// The referee's writing side of the same socket; each WriteLine is one message to the
        /// fighter.
        /// </summary>
        static StreamWriter toFighter;

        /// <summary>Fight mode with the referee client connected (it is opened once, as the program allows).</summary>
        static void OpenRefereeMode()
        {
            // The client window is created only once, so on later calls only fight mode is
            // restored: the revive item is clicked when a previous test's suicide turned it off.
            if (MainForm.RoboWarriors_Form != null)
            {
                if (!RobotFightingConstant.FIGHTING_MODE) Program.Click("原地复活ToolStripMenuItem1");
                return;
            }
            // Port 0 lets the system pick a free loopback port, read back from LocalEndpoint for
            // the config.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The address and port are saved before the menu click because the client reads them
            // from the config when it opens.
            ConfigTools.SaveConfig(RoboWarriors_Client.CONFIG_REFEREEURL, "127.0.0.1");
            ConfigTools.SaveConfig(RoboWarriors_Client.CONFIG_REFEREEPORT, ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            Program.Click("网络裁判模式ToolStripMenuItem");
            // Blocks until the client opened by the click connects, so the streams below belong to
            // that one connection.
            TcpClient fighter = listener.AcceptTcpClient();
            referee = new StreamReader(fighter.GetStream());
            // Without AutoFlush the lines would stay buffered and the client would never see them.
            toFighter = new StreamWriter(fighter.GetStream()) { AutoFlush = true };
        }

        [Fact]
        public void NetReferee_OpensTheClientOnce_InitClearsTheHpAndAnswers_KoShowsItsBox()
        {
            robot.Link();
            OpenRefereeMode();
            try
            {
                // In referee mode the signal type is 1 and the camera window has no context menu.
                Assert.True(RobotFightingConstant.FIGHTING_MODE);
                Assert.Equal(1, Constant.SignalType);
                Assert.Null(Program.Field<Control>("cameraWindow1").ContextMenuStrip);

                robot.Clear();
                // The HP bar is lowered to 4 so the reset to 10 by the init frame is observable.
                Program.Run(() => Program.Field<VerticalProgressBar.VerticalProgressBar>("ProgressBar1").Value = 4);
                // A message too short to hold a command is dropped; the next one is still taken.
                toFighter.WriteLine("FF");
                // The init frame makes the client send FIGHTING_INITDATA to the robot and refill
                // the HP bar.
                toFighter.WriteLine("FF 43 00 00 FF");
                Assert.True(robot.Got(RobotFightingConstant.FIGHTING_INITDATA));
                Assert.True(ModalBoxes.WaitFor(() => Program.Field<VerticalProgressBar.VerticalProgressBar>("ProgressBar1").Value == 10));

                // The KO frame opens a message box; ModalBoxes closes it and records its caption.
                using (ModalBoxes boxes = new ModalBoxes())
                {
                    toFighter.WriteLine("FF 44 00 00 FF");
                    Assert.True(ModalBoxes.WaitFor(() => boxes.Captions.Contains("提示")));
                    // A second click brings the one client to the front.
                    RoboWarriors_Client client = MainForm.RoboWarriors_Form;
                    Program.Click("网络裁判模式ToolStripMenuItem");
                    Assert.Same(client, MainForm.RoboWarriors_Form);
                    // Two captions: the KO box and one more opened by the second menu click, while
                    // the client itself stays the same object.
                    Assert.Equal(2, boxes.Captions.Count);
                }
            }
            finally
            {
                // Leaves fight mode whatever failed above, so later tests do not start in it.
                Program.Click("自杀ToolStripMenuItem");
            }
        }

        [Fact]
        public void Weapons_KeysChooseThem_ClickShootsThenReloads_NoRoundsLeftSendsNothing()
        {
            robot.Link();
            Program.Click("原地复活ToolStripMenuItem1");
            try
            {
                // The key handler is called directly on the UI thread; D2 selects the second
                // weapon, whose label shows 8 rounds.
                Program.Call("MainForm_KeyDown", null, new KeyEventArgs(Keys.D2));
                Assert.Contains("火箭炮", Program.Field<Label>("labelFighting").Text);
                Assert.Contains(":8", Program.Field<Label>("labelFighting").Text);

                robot.Clear();
                // Shooting is enabled by hand so the first click fires at once.
                RobotFightingConstant.FIGHTING_SHOOT_ENABLE = true;
                Shoot();
                Assert.True(robot.Got("FF 41 02 03 FF"));
                // One shot takes the count from 8 to 7.
                Assert.Equal(7, Program.Field<IWeapons>("Weapons").Count);
                // Reloading: a second shot right away sends nothing.
                Shoot();
                // Waits up to 5000 ms for the reload to re-enable shooting; the second shot during
                // the reload added no frame, so the count stays 1.
                Assert.True(ModalBoxes.WaitFor(() => RobotFightingConstant.FIGHTING_SHOOT_ENABLE, 5000));
                Assert.Equal(1, robot.Count("FF 41 02 03 FF"));

                Program.Call("MainForm_KeyDown", null, new KeyEventArgs(Keys.D3));
                Assert.Contains("导弹", Program.Field<Label>("labelFighting").Text);
                // With no rounds left the click must send nothing; the 300 ms pause gives a frame
                // time to arrive if one were sent.
                Program.Field<IWeapons>("Weapons").Count = 0;
                Shoot();
                System.Threading.Thread.Sleep(300);
                Assert.Equal(0, robot.Count("FF 41 03 05 FF"));
            }
            finally
            {
                Program.Click("自杀ToolStripMenuItem");
            }
        }

        [Fact]
        public void HitsFromTheRobot_ShowTheHpAndReachTheReferee_AnInitFrameResetsTheWeapons()
        {
            robot.Link();
            OpenRefereeMode();
            try
            {
                // Clearing the picture makes the image set by the hit frame detectable.
                Program.Run(() => Program.Field<PictureBox>("p_pic").Image = null);
                robot.Send(0xFF, 0x42, 0x03, 0x00, 0xFF);
                Assert.True(ModalBoxes.WaitFor(() => Program.Field<PictureBox>("p_pic").Image != null));
                // The referee receives the robot's frame as upper-case hex with the spaces
                // removed: bytes FF 42 03 00 FF become "FF420300FF".
                Assert.Equal("FF420300FF", referee.ReadLine());

                // With the count lowered to 1, the init frame from the robot must bring the weapon
                // back to 35 rounds.
                Program.Field<IWeapons>("Weapons").Count = 1;
                robot.Send(0xFF, 0x43, 0x00, 0x00, 0xFF);
                Assert.True(ModalBoxes.WaitFor(() => Program.Field<IWeapons>("Weapons").Count == 35));
            }
            finally
            {
                Program.Click("自杀ToolStripMenuItem");
            }
        }

        [Fact]
        public void ReviveSendsTheInitSignal_UnlinkedItIsUndone_SuicideEndsFightMode()
        {
            robot.Link();
            robot.Clear();
            // Revive enters fight mode and sends FIGHTING_INITDATA to the linked robot.
            Program.Click("原地复活ToolStripMenuItem1");
            Assert.True(RobotFightingConstant.FIGHTING_MODE);
            Assert.True(robot.Got(RobotFightingConstant.FIGHTING_INITDATA));
            Program.Click("自杀ToolStripMenuItem");
            Assert.False(RobotFightingConstant.FIGHTING_MODE);
            Assert.Equal(0, Constant.SignalType);

            // Unlinked, revive only shows a box (closed by ModalBoxes) and fight mode stays off.
            Constant.ControlType = (int)Constant.ControlMode.None;
            using (new ModalBoxes())
                Program.Click("原地复活ToolStripMenuItem1");
            Assert.False(RobotFightingConstant.FIGHTING_MODE);
        }

        [Fact]
        public void Help_OpensTheRulesPageAndItsTwoTexts()
        {
            MainForm form = Program.MainForm;
            Program.Click("对战模式使用说明ToolStripMenuItem");
            RobotWarriors_Helper helper = null;
            // The help window opens without blocking, so the test polls the open forms for it.
            Assert.True(ModalBoxes.WaitFor(() => (helper = Application.OpenForms.OfType<RobotWarriors_Helper>().FirstOrDefault()) != null));
            try
            {
                // Collects the labels on every page of the window's first control to find the two
                // texts by their opening words.
                Label[] labels = helper.Controls[0].Controls.Cast<Control>().SelectMany(page => page.Controls.OfType<Label>()).ToArray();
                Assert.Contains(labels, l => l.Text.StartsWith("力量计算"));
                Assert.Contains(labels, l => l.Text.StartsWith("比赛规范"));
                // The rules page the browser is given sits beside the program (Mono's WebBrowser shows nothing).
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help_HFC_COM.htm")));
            }
            finally
            {
                Program.Run(() => helper.Close());
            }
        }
    }
}

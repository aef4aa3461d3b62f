/*
 * xUnit tests that build the engine as the main program does and drive it over real links: a
 * loopback TCP peer, a pair of connected serial ports, and offscreen bitmaps for its drawing
 * calls. xUnit makes a new instance for each test, so the constructor and Dispose wrap every test
 * with a fresh form, status strip and engine. The engine reads its settings from static fields of
 * Constant, such as ControlType, BTCom, ENGINE_VERSION and SignalType. Those fields outlive a
 * test, so parallel runs are disabled and each test that changes them puts them back. Calls that
 * may raise a message box are wrapped in ModalBoxes, and the test then checks the captions it
 * gathered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using CytaNoCMDEngineV3;
using Xunit;
using Engine = CytaNoCMDEngineV3.CytaNoCMDEngineV3;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CytaNo.Tests
{
    /// <summary>
    /// The engine as the program uses it. Its form, and every call that may show a box, run on the main window's
    /// UI thread: Mono's WinForms must not draw on two threads at once.
    /// </summary>
    public class EngineTests : IDisposable
    {
        Form form;
        StatusStrip statusBar;
        Engine engine;
        /// <summary>
        /// listener and peer are set only by Connect, so they stay null in tests that never
        /// connect; Dispose checks for that.
        /// </summary>
        TcpListener listener;
        TcpClient peer;

        public EngineTests()
        {
            // As MainForm.EngineInit hands them over: the main form and a status strip with three items.
            Constant.MessageResource_Engine = MultilangXML.MultiLanguage.ReadResource("", MultilangXML.MultiLanguage.en_us);
            // This is reset for every test because the static keeps whatever link mode the
            // previous test chose.
            Constant.ControlType = (int)Constant.ControlMode.None;
            Program.Run(() =>
            {
                form = new Form();
                statusBar = new StatusStrip();
                statusBar.Items.AddRange(new ToolStripItem[] { new ToolStripStatusLabel(), new ToolStripStatusLabel(), new ToolStripStatusLabel() });
                form.Controls.Add(statusBar);
                engine = new Engine(statusBar, form);
            });
        }

        public void Dispose()
        {
            // This is called even in tests that never started the heartbeat.
            engine.StopHeartPackage();
            if (peer != null) peer.Close();
            if (listener != null) listener.Stop();
            Program.Run(form.Dispose);
        }

        NetworkStream Connect()
        {
            // Port 0 lets the system pick a free port; the engine is given the number read back
            // from LocalEndpoint.
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Assert.True(engine.InitWIFISocket("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port.ToString()));
            // The engine has already connected when InitWIFISocket returned true, so the accept
            // finds the connection waiting.
            peer = listener.AcceptTcpClient();
            // With this timeout, a Read that gets no bytes fails after 5 s instead of hanging the
            // test run.
            peer.ReceiveTimeout = 5000;
            // This is set only after the link is up, because SendCMD chooses the link by
            // ControlType.
            Constant.ControlType = (int)Constant.ControlMode.WiFiMode;
            return peer.GetStream();
        }

        /// <summary>
        /// A NetworkStream or serial stream may return fewer bytes than asked, so the read is
        /// repeated. For example, 5 bytes arriving as 2 and then 3 take two passes. If the stream
        /// ends early, the rest stays zero and the comparison fails rather than waiting.
        /// </summary>
        internal static byte[] Read(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0; done < count; )
            {
                int n = stream.Read(buffer, done, count - done);
                if (n == 0) break;
                done += n;
            }
            return buffer;
        }

        [Fact]
        public void Construction_SetsVersionTextsAndPassesTheLicenceCheck()
        {
            Assert.Equal(Constant.ENGINE_VERSION, form.Text);
            // The third status item gets the company text.
            Assert.Equal(Constant.COMPANY_VERSION, statusBar.Items[2].Text);
            // Past the licence gate, a send with no link chosen answers with the "no link" box.
            using (ModalBoxes boxes = new ModalBoxes())
            {
                // ControlType is still None here, so the send has no link to use.
                Program.Run(() => Assert.False(engine.SendCMD(engine.CreateData(1, 2, 3))));
                // Exactly one box is shown, captioned "Hint".
                Assert.Equal(new[] { "Hint" }, boxes.Captions);
            }
        }

        [Fact]
        public void InitWIFISocket_ConnectsAndARefusedConnectionReturnsFalse()
        {
            Connect();
            Assert.True(peer.Connected);

            // Nothing listens on this port, so the connect is refused.
            string port = StandIn.FreePort().ToString();
            using (ModalBoxes boxes = new ModalBoxes())
            {
                Program.Run(() => Assert.False(engine.InitWIFISocket("127.0.0.1", port)));
                Assert.Equal(new[] { "Connection failed" }, boxes.Captions);
            }
        }

        [Fact]
        public void SendCMD_HexTextAndBytesArrive()
        {
            NetworkStream stream = Connect();
            // Spaces between the hex pairs are accepted, and the bytes arrive in the order
            // written.
            Assert.True(engine.SendCMD("FF 02 01 05 FF"));
            Assert.Equal(new byte[] { 0xFF, 0x02, 0x01, 0x05, 0xFF }, Read(stream, 5));
            // CreateData puts its three bytes between two FF markers, as the expected bytes show.
            Assert.True(engine.SendCMD(engine.CreateData(0x01, 0x03, 0x5A)));
            Assert.Equal(new byte[] { 0xFF, 0x01, 0x03, 0x5A, 0xFF }, Read(stream, 5));
            // Malformed hex shows only the "malformed" box and answers false; nothing fails to send.
            using (ModalBoxes boxes = new ModalBoxes())
            {
                // "FF0" has an odd number of digits.
                Program.Run(() => Assert.False(engine.SendCMD("FF0")));
                // The wait lets any box raised after the call returns be counted before the
                // captions are compared.
                Thread.Sleep(300);
                Assert.Equal(new[] { "Hint" }, boxes.Captions);
            }
        }

        [Fact]
        public void ReadTCPCallBack_DeliversFramesAndResyncs()
        {
            List<byte[]> frames = new List<byte[]>();
            // A copy is stored, so that later changes to the array passed in cannot alter what the
            // test compares.
            engine.Setcallbackvalue += value => { lock (frames) frames.Add((byte[])value.Clone()); };
            NetworkStream stream = Connect();
            // The first group is a plain frame. In the second, the FF after 01 starts over, which
            // drops 01 and leaves 02 03 04. In the third, the four bytes 01 02 03 04 do not make a
            // frame. The FF that follows them opens 05 06 07, which closes with the last FF.
            byte[] bytes = { 0xFF, 0x0A, 0x0B, 0x0C, 0xFF,
                             0xFF, 0x01, 0xFF, 0x02, 0x03, 0x04, 0xFF,
                             0xFF, 0x01, 0x02, 0x03, 0x04, 0xFF, 0x05, 0x06, 0x07, 0xFF };
            stream.Write(bytes, 0, bytes.Length);
            Assert.True(ModalBoxes.WaitFor(() => { lock (frames) return frames.Count >= 3; }));
            // The pause gives a stray fourth frame time to arrive, so the exact comparison would
            // catch it.
            Thread.Sleep(200);
            Assert.Equal(new[] { new byte[] { 0x0A, 0x0B, 0x0C }, new byte[] { 0x02, 0x03, 0x04 }, new byte[] { 0x05, 0x06, 0x07 } }, frames);
        }

        [Fact]
        public void Heartbeat_ReachesThePeerWhileTheTitledWindowIsShown()
        {
            NetworkStream stream = Connect();
            // A title of this test's own, so that no other window (the program's) answers the check.
            string version = Constant.ENGINE_VERSION;
            // The title is set on both the form and the constant, and it is unique to this run.
            Constant.ENGINE_VERSION = form.Text = "engine test " + Guid.NewGuid();
            try
            {
                Program.Run(form.Show);
                Application.DoEvents();
                engine.InitHeartPackage();
                // FF 01 00 20 FF is the heartbeat the peer receives.
                Assert.Equal(new byte[] { 0xFF, 0x01, 0x00, 0x20, 0xFF }, Read(stream, 5));
                // Over a Bluetooth port that is closed, a heartbeat throws nothing on its thread.
                Constant.BTCom = new SerialPort();
                Constant.ControlType = (int)Constant.ControlMode.BlueToothMode;
                engine.SendHeartCMD();

                engine.StopHeartPackage();
                Program.Run(form.Close);
                Application.DoEvents();
                // After the heartbeat is stopped and the window is closed, a heartbeat call still
                // throws nothing.
                engine.SendHeartCMD();
                // With the Bluetooth port closed, the send answers false.
                Assert.False(engine.SendCMD("FF 02 01 05 FF"));
            }
            finally
            {
                // The statics are restored because later tests read them.
                Constant.ENGINE_VERSION = version;
                Constant.BTCom = null;
            }
        }

        [Fact]
        public void Serial_SendCMDWritesThePortMalformedHexSendsNothingAndReceivedBytesReachTheCallback()
        {
            using (PtyPair pty = new PtyPair())
            try
            {
                List<byte[]> frames = new List<byte[]>();
                engine.Setcallbackvalue += value => { lock (frames) frames.Add((byte[])value.Clone()); };
                using (SerialPort robot = new SerialPort(pty.RobotEnd, 9600) { ReadTimeout = 5000 })
                using (Constant.BTCom = new SerialPort(pty.ProgramEnd, 9600))
                {
                    robot.Open();
                    Constant.BTCom.Open();
                    Constant.ControlType = (int)Constant.ControlMode.BlueToothMode;

                    using (ModalBoxes boxes = new ModalBoxes())
                    {
                        Program.Run(() => Assert.False(engine.SendCMD("FF0")));
                        Assert.Equal(new[] { "Hint" }, boxes.Captions);
                    }
                    Assert.True(engine.SendCMD("FF 02 01 05 FF"));
                    Assert.Equal(new byte[] { 0xFF, 0x02, 0x01, 0x05, 0xFF }, Read(robot.BaseStream, 5));

                    // Mono's SerialPort never raises DataReceived: the handler is called as the port would.
                    // Two frames at once, then a frame split over two reads.
                    robot.Write(new byte[] { 0xFF, 0x42, 0x00, 0x0A, 0xFF, 0xFF, 0x43, 0x01, 0x02, 0xFF, 0xFF, 0x11 }, 0, 12);
                    // Waiting until all 12 bytes are buffered makes one handler call see two whole
                    // frames and the start of a third.
                    Assert.True(ModalBoxes.WaitFor(() => Constant.BTCom.BytesToRead == 12));
                    // The event arguments are null, so the handler has only its sender, the port,
                    // to go by.
                    engine.comm_DataReceived(Constant.BTCom, null);
                    robot.Write(new byte[] { 0x22, 0x00, 0xFF }, 0, 3);
                    Assert.True(ModalBoxes.WaitFor(() => Constant.BTCom.BytesToRead == 3));
                    engine.comm_DataReceived(Constant.BTCom, null);
                    // The third frame is built from FF 11 in the first read and 22 00 FF in the
                    // second, so the engine keeps a partial frame between calls.
                    Assert.Equal(new[] { new byte[] { 0x42, 0x00, 0x0A }, new byte[] { 0x43, 0x01, 0x02 }, new byte[] { 0x11, 0x22, 0x00 } }, frames);
                }
            }
            finally
            {
                Constant.BTCom = null;
            }
        }

        [Fact]
        public void HexHelpersAndDomain2ip()
        {
            Assert.Equal(new byte[] { 0xFF, 0x01, 0x00, 0x20, 0xFF }, engine.HexStringToByteArray("FF 01 00 20 FF"));
            // The no-notify variant gives null, with no box, for an odd digit count or a non-hex
            // digit.
            Assert.Null(engine.HexStringToByteArrayWithoutNotify("FF0"));
            Assert.Null(engine.HexStringToByteArrayWithoutNotify("FFZZ"));
            // The output is upper-case hex with no separators.
            Assert.Equal("FF0A20FF", engine.ByteArrayToHexString(new byte[] { 0xFF, 0x0A, 0x20, 0xFF }));
            Assert.Equal("FF0A20FF", engine.byteToHexStr(new byte[] { 0xFF, 0x0A, 0x20, 0xFF }));
            using (ModalBoxes boxes = new ModalBoxes())
            {
                Program.Run(() => Assert.Null(engine.HexStringToByteArray("FFZZ")));
                Assert.Equal(new[] { "Hint" }, boxes.Captions);
            }

            // A literal address comes back unchanged, localhost resolves to its IPv4 address, and
            // a name under .invalid gives null.
            Assert.Equal("10.1.2.3", engine.Domain2ip("10.1.2.3"));
            Assert.Equal("127.0.0.1", engine.Domain2ip("localhost"));
            Assert.Null(engine.Domain2ip("no-such-host.invalid"));
        }

        /// <summary>
        /// The search covers a 7×7 square centred on (x, y), so an antialiased or one-pixel-off
        /// stroke still counts. For example, (305, 240) checks x 302 to 308 and y 237 to 243.
        /// Points within 3 pixels of the bitmap's edge would make GetPixel throw.
        /// </summary>
        static bool Drawn(Bitmap bitmap, int x, int y, Func<Color, bool> colour)
        {
            for (int dx = -3; dx <= 3; dx++)
                for (int dy = -3; dy <= 3; dy++)
                    if (colour(bitmap.GetPixel(x + dx, y + dy))) return true;
            return false;
        }

        /// <summary>
        /// The colour tests have loose thresholds, so blended edge pixels still count.
        /// </summary>
        static bool Red(Color c) { return c.R > 128 && c.G < 100 && c.B < 100; }
        static bool Green(Color c) { return c.G > 64 && c.R < 64 && c.B < 64; }
        static bool Blue(Color c) { return c.B > 128 && c.R < 64 && c.G < 64; }

        /// <summary>
        /// Draws on the main window's UI thread: Mono draws text through pango, which must not run on two
        /// threads at once, and that window may be painting.
        /// </summary>
        static Bitmap Draw(Action<Graphics> draw)
        {
            // The 640×480 size matches the width and height passed to each drawing call.
            Bitmap bitmap = new Bitmap(640, 480);
            Program.Run(() =>
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    draw(g);
                }
            });
            return bitmap;
        }

        [Fact]
        public void Overlays_DrawWhereTheirCommentsSay()
        {
            Constant.SignalType = (int)Constant.SignalMode.None;
            Assert.False(Drawn(Draw(g => engine.DrawSignal(0, g, 640, 480, 2)), 320, 240, Red));
            Constant.SignalType = (int)Constant.SignalMode.Cross;
            Bitmap cross = Draw(g => engine.DrawSignal(1, g, 640, 480, 2));
            // A cross shows red 15 pixels left of the centre and 15 pixels below it.
            Assert.True(Drawn(cross, 305, 240, Red) && Drawn(cross, 320, 255, Red));
            Constant.SignalType = (int)Constant.SignalMode.Circle;
            Bitmap circle = Draw(g => engine.DrawSignal(2, g, 640, 480, 2));
            // A circle shows red 10 pixels left of the centre but leaves the centre pixel itself
            // unpainted.
            Assert.True(Drawn(circle, 310, 240, Red) && !Red(circle.GetPixel(320, 240)));

            Bitmap lines = Draw(g => engine.DrawStanderLine(g, 640, 480, 1));
            Assert.True(Drawn(lines, 320, 320, Green) && Drawn(lines, 320, 360, Green) && Drawn(lines, 320, 420, Green));
            Assert.True(Drawn(Draw(g => engine.DrawRectangle(g, 100, 100, 2)), 90, 100, Blue));
            Bitmap scale = Draw(g => engine.DrawScaleplate(g, 640, 480, 1));
            Assert.True(Drawn(scale, 20, 240, Green) && Drawn(scale, 320, 450, Green));
            Bitmap warning = Draw(g => engine.DrawWarning(g, 640, 480, 20));
            // The test passes if any probe along y = 250, from x 320 to 398, finds red.
            Assert.True(Enumerable(320, 400).Exists(x => Drawn(warning, x, 250, Red)));
            // The warning is the language's text ("Warning"), not its key.
            Bitmap text = Draw(g => g.DrawString("Warning", new Font("ControlFrom1", 20), Brushes.Red, new PointF(320, 240)));
            // The row is compared pixel for pixel, so it matches only if the engine drew "Warning"
            // with the same font, size, brush and origin.
            Assert.True(Enumerable(320, 480).TrueForAll(x => warning.GetPixel(x, 255) == text.GetPixel(x, 255)));
            Assert.True(Drawn(Draw(g => engine.DrawDirectForward(g, 640, 480)), 320, 380, Green));
            Assert.True(Drawn(Draw(g => engine.DrawDirectBackward(g, 640, 480)), 320, 455, Green));
        }

        /// <summary>
        /// This returns every third integer from "from" up to, but not including, "to". For
        /// example, (320, 400) gives 320, 323, … 398, which is 27 values.
        /// </summary>
        static List<int> Enumerable(int from, int to)
        {
            List<int> list = new List<int>();
            for (int i = from; i < to; i += 3) list.Add(i);
            return list;
        }
    }
}

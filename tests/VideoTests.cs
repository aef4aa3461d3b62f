/*
 * Drives the main window's video features end to end against the camera stream at
 * StandIn.CameraUrl, and checks the results on screen, on the robot link and on disk. Each test
 * reaches private controls by name through Program.Field, fires their events with Program.Raise or
 * Program.Click, and waits with ModalBoxes.WaitFor for results that arrive later. OpenVideo points
 * all four cameras at the same stream and opens them. Dispose, which xUnit calls after every test,
 * closes them again, so each test that needs frames calls OpenVideo first. Pixel checks read
 * controls rendered through Picture.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CytaNoCMDEngineV3;
using Xunit;

namespace CytaNo.Tests
{
    /// <summary>The video jobs, through the main window as Main builds it, on the robot stand-in's camera.</summary>
    public class VideoTests : IDisposable
    {
        /// <summary>Each test leaves the video closed, so the window does not repaint behind later tests.</summary>
        public void Dispose()
        {
            // The open button toggles, so raising its click while it is checked closes the video.
            // When it is unchecked nothing is raised, which keeps a second click from opening it.
            if (OpenButton.Checked) Program.Raise(OpenButton, "OnClick", EventArgs.Empty);
        }

        static motion.CameraWindow Window(int n)
        {
            // Camera windows are fields numbered 1 to 4; any other number names a field that the
            // lookup does not find.
            return Program.Field<motion.CameraWindow>("cameraWindow" + n);
        }

        static myButton.myButtonCheck OpenButton
        {
            get { return Program.Field<myButton.myButtonCheck>("ButtonOpenVideo"); }
        }

        /// <summary>Opens the four cameras on the stand-in as the open button does, if they are not open.</summary>
        public static void OpenVideo()
        {
            MainForm form = Program.MainForm;
            // The first read of CameraUrl starts the camera process, so this line can take up to
            // five attempts. Every camera gets the same stream, and all four therefore show the
            // same picture.
            Constant.Camera1Ip = Constant.Camera2Ip = Constant.Camera3Ip = Constant.Camera4Ip = StandIn.CameraUrl;
            if (!OpenButton.Checked) Program.Raise(OpenButton, "OnClick", EventArgs.Empty);
            // Only camera 1 is awaited. Callers that need all four wait for them separately.
            Assert.True(ModalBoxes.WaitFor(() => Window(1).Camera != null && Window(1).Camera.LastFrame != null, 20000));
        }

        static Bitmap Picture(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            // DrawToBitmap is passed through Program.Run, and the caller gets the finished bitmap.
            Program.Run(() => control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height)));
            return bitmap;
        }

        [Fact]
        public void OpenVideo_ShowsTheFourCamerasAndTheFrameRate_CloseStopsThem()
        {
            OpenVideo();
            // Waits up to 10 s for every one of cameras 1 to 4 to have a camera object and a
            // received frame.
            Assert.True(ModalBoxes.WaitFor(() => Enumerable.Range(1, 4).All(n => Window(n).Camera != null && Window(n).Camera.LastFrame != null), 10000));
            // A rate that still reads " 0.0 " counts as not yet measured, so the wait goes on
            // until frames have been counted.
            Assert.True(ModalBoxes.WaitFor(() => Program.Field<ToolStripStatusLabel>("fpsPanel").Text.StartsWith("Frame rate: ") && !Program.Field<ToolStripStatusLabel>("fpsPanel").Text.Contains(" 0.0 "), 5000));
            // Camera 1's frame is on screen: the stand-in's grey field.
            Assert.Equal(Color.DimGray.ToArgb() & 0xF0F0F0, Picture(Window(1)).GetPixel(400, 400).ToArgb() & 0xF0F0F0);

            // Closing is checked at once, with no wait: the cameras, the rate text and the photo
            // button must all be reset by the time the click returns.
            Program.Raise(OpenButton, "OnClick", EventArgs.Empty);
            Assert.All(Enumerable.Range(1, 4), n => Assert.Null(Window(n).Camera));
            Assert.Equal("", Program.Field<ToolStripStatusLabel>("fpsPanel").Text);
            Assert.False(Program.Field<Button>("btnTakePhotos").Enabled);
        }
    

        static bool IsRed(Color c)
        {
            // A pixel counts as red only if it is strongly red and low in green and blue. This
            // separates overlay marks from the grey field.
            return c.R > 150 && c.G < 80 && c.B < 80;
        }

        [Fact]
        public void StreamTab_PlaysCamera1WhileSelectedWithVideoOn()
        {
            OpenVideo();
            DevComponents.DotNetBar.TabControl tabs = Program.Field<DevComponents.DotNetBar.TabControl>("tabControl1");
            try
            {
                // Index 5 selects the stream tab. tabItem14_Click is then called directly, since
                // setting the index does not run that handler here.
                Program.Run(() => tabs.SelectedTabIndex = 5);
                Program.Call("tabItem14_Click", null, EventArgs.Empty);
                XRStream.StreamPlayerControl player = Program.Field<XRStream.StreamPlayerControl>("streamPlayerControl1");
                // The mask 0xF0F0F0 drops alpha and keeps the high four bits of each channel. A
                // pixel passes if it falls in the same band of 16 as DimGray. The probe sits
                // mid-width, 20 px above the bottom edge.
                Assert.True(ModalBoxes.WaitFor(() => player.Width > 0 && (Picture(player).GetPixel(player.Width / 2, player.Height - 20).ToArgb() & 0xF0F0F0) == (Color.DimGray.ToArgb() & 0xF0F0F0), 10000));
            }
            finally
            {
                // Returning to tab 0 and running the handler again stops the player, even when the
                // assertion above fails.
                Program.Run(() => tabs.SelectedTabIndex = 0);
                Program.Call("tabItem14_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void FourViews_DoubleClickEnlargesOne_OneViewPutsThemBack_MirrorFlipsCamera1()
        {
            MainForm form = Program.MainForm;
            Button pip = Program.Field<Button>("btnPIP");
            Control fourView = Program.Field<Control>("tabControlPanel5");
            // btnPIP toggles the four-view layout. It is clicked once here and once in finally, so
            // the layout always ends where it started.
            Program.Raise(pip, "OnClick", EventArgs.Empty);
            try
            {
                // In four-view all cameras move into one panel, each at a quarter of the single
                // 720x480 view.
                Assert.All(Enumerable.Range(1, 4), n => Assert.Same(fourView, Window(n).Parent));
                // Mono may apply a late size event from the X server first; the quarter size follows.
                Assert.True(ModalBoxes.WaitFor(() => new Size(360, 240) == Window(4).Size, 2000), Window(4).Size.ToString());
                Assert.True(Program.Field<DevComponents.DotNetBar.TabItem>("tabItem10").Visible);
                Assert.False(Program.Field<DevComponents.DotNetBar.TabItem>("tabItem6").Visible);

                // Double-clicking a quarter view enlarges it to full size and hides the other
                // three.
                Program.Raise(Window(2), "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(new Size(720, 480), Window(2).Size);
                Assert.False(Window(1).Visible || Window(3).Visible || Window(4).Visible);
            }
            finally
            {
                Program.Raise(pip, "OnClick", EventArgs.Empty);
            }
            // After the toggle back, each window returns to its own tab panel and camera 1 is full
            // size again.
            Assert.Same(Program.Field<Control>("tabControlPanel3"), Window(3).Parent);
            Assert.True(Program.Field<DevComponents.DotNetBar.TabItem>("tabItem14").Visible);
            Assert.Equal(new Size(720, 480), Window(1).Size);

            // Each mirror item toggles a flip flag on camera 1, so clicking twice restores it. The
            // last click puts the vertical flag back for later tests.
            Program.Click("水平镜像ToolStripMenuItem");
            Assert.True(Window(1).RotateNoneFlipX);
            Program.Click("水平镜像ToolStripMenuItem");
            Assert.False(Window(1).RotateNoneFlipX);
            Program.Click("垂直镜像ToolStripMenuItem");
            Assert.True(Window(1).RotateNoneFlipY);
            Program.Click("垂直镜像ToolStripMenuItem");
        }

        [Fact]
        public void DetectionModes_MarkTheMotionOnCamera1_StandardMarksNothing()
        {
            OpenVideo();
            // Every mode, ending with 标准, is tried in turn on the running stream.
            foreach (string mode in new[] { "探测模式1", "探测模式2", "探测模式3", "探测模式4", "探测模式5", "标准" })
            {
                Program.Click(mode + "ToolStripMenuItem");
                // Frames from before the change have gone by.
                System.Threading.Thread.Sleep(500);
                // Scans rows 170 to 269 across the full width at every second pixel for a red
                // mark, for up to 3 s.
                bool marked = ModalBoxes.WaitFor(() =>
                {
                    Bitmap frame = Window(1).Camera.LastFrame;
                    for (int x = 0; x < frame.Width; x += 2)
                        for (int y = 170; y < 270; y += 2)
                            if (IsRed(frame.GetPixel(x, y))) return true;
                    return false;
                }, 3000);
                // Red must appear in each 探测模式 mode and must not appear under 标准.
                Assert.True(marked == (mode != "标准"), mode);
            }
            // Opened with a mode chosen, camera 1 alone takes the detector (one detector follows one stream).
            Program.Raise(OpenButton, "OnClick", EventArgs.Empty);
            // The mode is chosen while the video is closed, so it is already in effect when
            // OpenVideo opens the cameras again.
            Program.Click("探测模式1ToolStripMenuItem");
            OpenVideo();
            Program.Click("标准ToolStripMenuItem");
            // Range(2, 3) gives cameras 2, 3 and 4, none of which may have a detector.
            Assert.All(Enumerable.Range(2, 3), n => Assert.Null(Window(n).Camera.MotionDetector));
        }

        [Fact]
        public void Overlays_SightGuideLinesAndTargetBoxOnCamera1()
        {
            MainForm form = Program.MainForm;
            motion.CameraWindow window = Window(1);
            try
            {
                Program.Click("十字准星ToolStripMenuItem");
                // The cross sight puts red on the window's centre pixel.
                Assert.True(IsRed(Picture(window).GetPixel(window.Width / 2, window.Height / 2)));
                Program.Click("圆形准星ToolStripMenuItem");
                Bitmap circle = Picture(window);
                // The circle sight has red 10 px left of the centre and none on the centre itself.
                Assert.True(IsRed(circle.GetPixel(window.Width / 2 - 10, window.Height / 2)) && !IsRed(circle.GetPixel(window.Width / 2, window.Height / 2)));
                Program.Click("无准星ToolStripMenuItem");
                Assert.False(IsRed(Picture(window).GetPixel(window.Width / 2, window.Height / 2)));

                Program.Click("CheckLineToolStripMenuItem");
                Bitmap lines = Picture(window);
                // Searches the 8 columns around the centre, at two thirds of the height, for a
                // green guide-line pixel.
                Assert.True(Enumerable.Range(window.Width / 2 - 4, 8).Any(x => lines.GetPixel(x, 2 * window.Height / 3).G > 100 && lines.GetPixel(x, 2 * window.Height / 3).R < 80));
            }
            finally
            {
                // Guide lines are switched off only if still checked; clicking again would turn
                // them back on.
                if (Program.Field<ToolStripMenuItem>("CheckLineToolStripMenuItem").Checked) Program.Click("CheckLineToolStripMenuItem");
            }
        }

        [Fact]
        public void PanTilt_DraggingOnCamera1SendsServos7And8AndShowsTheirAngles()
        {
            RobotPeer robot = RobotPeer.Shared;
            robot.Link();
            OpenVideo();
            motion.CameraWindow window = Window(1);
            try
            {
                Program.Click("绝对位置控制云台ToolStripMenuItem");
                robot.Clear();
                // Mouse down followed by a move with the left button held is what sends the
                // angles.
                Program.Raise(window, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 180, 240, 0));
                Program.Raise(window, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 180, 240, 0));
                // 180 of 720 px is 45 degrees, 240 of 480 px is 90.
                Assert.True(robot.Got("FF 01 07 2D FF") && robot.Got("FF 01 08 5A FF"), "absolute");
                Assert.Equal("45", Program.Field<LEDNumber.LEDNumber>("ledNumberX").LEDText);
                Assert.Equal("90", Program.Field<LEDNumber.LEDNumber>("ledNumberY").LEDText);
                // The target box where the mouse is.
                Assert.True(ModalBoxes.WaitFor(() => Picture(window).GetPixel(170, 240).B > 150), "box at the mouse");

                Program.Click("相对位置控制云台ToolStripMenuItem");
                robot.Clear();
                // In relative mode only the servo 7 prefix is checked, because the angle it sends
                // depends on the earlier position.
                Program.Raise(window, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 400, 240, 0));
                Assert.True(robot.Got("FF 01 07"), "relative");
                Program.Raise(window, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 400, 240, 0));
            }
            finally
            {
                // Turns mouse pan/tilt control off, so later clicks on camera 1 send nothing to
                // the robot.
                Program.Click("不开启鼠标控制云台ToolStripMenuItem");
            }
        }

        [Fact]
        public void TakePhoto_SavesCamera1sLastFrameInThePhotoFolder()
        {
            OpenVideo();
            string folder = Path.Combine(Constant.ImagePath, "PIC", "Camera");
            // Counting the files first lets the test tell the new photo apart from earlier ones.
            int before = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
            // ModalBoxes collects the captions of the message boxes shown while it is open.
            // Exactly one box, "Photo", is expected.
            using (ModalBoxes boxes = new ModalBoxes())
            {
                Program.Raise(Program.Field<Button>("btnTakePhotos"), "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { "Photo" }, boxes.Captions);
            }
            // The newest file by write time is taken as the photo.
            string photo = Directory.GetFiles(folder).OrderBy(File.GetLastWriteTime).Last();
            Assert.Equal(before + 1, Directory.GetFiles(folder).Length);
            using (Bitmap saved = new Bitmap(photo))
                Assert.Equal(new Size(640, 480), saved.Size);
        }

        [Fact]
        public void Record_WritesAPlayableAviOfCamera1()
        {
            OpenVideo();
            string folder = Path.Combine(Application.StartupPath, "video");
            string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            // The record button opens a FrameRateForm. The dialog is answered OK through Invoke on
            // the form's own thread.
            Program.Dialog(() => Program.Raise(Program.Field<Button>("btnVideoRecord"), "OnClick", EventArgs.Empty),
                (FrameRateForm dialog) => dialog.Invoke(new Action(() => dialog.DialogResult = DialogResult.OK)));
            // About 1.5 s of recording; the frame check below needs more than 3 frames.
            System.Threading.Thread.Sleep(1500);
            using (ModalBoxes boxes = new ModalBoxes())
            {
                Program.Raise(Program.Field<Button>("btnStopVideoRecord"), "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { "Hint" }, boxes.Captions);
            }
            // The recording is the single file that was not there before, so an older AVI does not
            // confuse the check.
            string avi = Directory.GetFiles(folder).Except(before).Single();
            byte[] bytes = File.ReadAllBytes(avi);
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            Assert.Equal("AVI ", System.Text.Encoding.ASCII.GetString(bytes, 8, 4));
            // In the AVI main header, the total frame count sits at byte 48 and the frame width at
            // byte 64.
            int frames = BitConverter.ToInt32(bytes, 48);
            Assert.True(frames > 3, frames + " frames");
            Assert.Equal(320, BitConverter.ToInt32(bytes, 64));
            // The file is deleted only when every check passes. A failed run leaves it, but it is
            // then listed in `before` on the next run.
            File.Delete(avi);
        }
    }
}

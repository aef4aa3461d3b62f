/*
 * Handles the camera side of the main form. It picks a motion detector and attaches it to the
 * first window's camera, and it opens four MJPEG streams into four camera windows or stops them
 * all. It turns mouse drags on the first window into two servo angles, sends them as robot
 * commands, and paints overlays on that window. It also moves the windows between separate tabs
 * and a two-by-two grid. The handlers share form state: detector and detectorType, MjpgFlag (set
 * once video is open, and required before any drag sends a command), IsMoving, FirstMoving, and
 * the last mouse position used by relative mode.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using motion;
using VideoSource;
using JoystickInterface;
using System.Management;

using Microsoft.Win32;
using DevComponents.DotNetBar;
using MultilangXML;
using System.Media;
using CytaNoCMDEngineV3;
using CytaNo.Fighting;
using System.Timers;
using System.Drawing.Imaging;
using Routrek.SSHC;


using CytaNo.Common;

namespace CytaNo
{
    public partial class MainForm : Form
    {
        #region 攻擊目標設定
        #region 選擇M1的檢測方式
        /// <summary>
        /// Hands the current detector to the camera of the first window only. If no camera is open
        /// yet, nothing is attached here; OpenVideoSource attaches the detector when the stream is
        /// later opened.
        /// </summary>
        void SetMotionDetector()
        {
            // 先获取当前窗口的摄像头
            motion.Camera camera = cameraWindow1.Camera;

            // The detector is null until a detection mode has been chosen. In that case the camera
            // below is simply given null and runs without detection.
            if (detector != null)
            {
                detector.MotionLevelCalculation = true;    // enable motion level statistic calculation
            }

            if (camera != null)
            {
                // we need to lock it because motion detector is used in background thread
                camera.Lock();
                // Swapped while the camera is locked, so the background frame thread never sees a
                // half-changed detector. The statistics indices are cleared together with it
                // because the old counts belong to the previous detector.
                camera.MotionDetector = detector;
                // reset statistics
                statIndex = statReady = 0;
                camera.Unlock();
            }
        }
        /// <summary>
        /// Each mode handler builds a fresh detector instance, so no motion history carries over
        /// from the previous mode. The number stored in detectorType matches that item's index in
        /// the dropdown array.
        /// </summary>
        private void 探测模式1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            detector = new MotionDetector1(); // 探测器1
            // Example: picking mode 1 stores 1, and the dropdown later checks items[1], which is
            // 探测模式1.
            detectorType = 1;

            SetMotionDetector(); // 选择当前探测器
        }

        private void 探测模式2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            detector = new MotionDetector2();// 探测器2
            detectorType = 2;
            SetMotionDetector();
        }

        private void 探测模式3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            detector = new MotionDetector3();//探测器3
            detectorType = 3;

            SetMotionDetector();
        }

        private void 探测模式4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu entry 4 uses the optimised variant of the third detector. Entry 5 uses
            // MotionDetector4, so entry numbers and class numbers differ by one from here on.
            detector = new MotionDetector3Optimized();//探测器4
            detectorType = 4;
            SetMotionDetector();
        }

        private void 探测模式5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            detector = new MotionDetector4();//探测器5
            detectorType = 5;
            SetMotionDetector();
        }

        /// <summary>
        /// Refreshes the check marks each time the menu opens, instead of updating them in every
        /// click handler.
        /// </summary>
        private void 视频效果ToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // 检测有哪几个是选中状态
            ToolStripMenuItem[] items = new ToolStripMenuItem[]
            {
                标准ToolStripMenuItem,
                探测模式1ToolStripMenuItem,
                探测模式2ToolStripMenuItem,
                探测模式3ToolStripMenuItem,
                探测模式4ToolStripMenuItem,
                探测模式5ToolStripMenuItem
            };

            for (int i = 0; i < items.Length; i++)
            {
                // Exactly one item is checked when detectorType is between 0 and 5. Index 0 is the
                // standard item, and any other value leaves all six unchecked.
                items[i].Checked = (i == detectorType);
            }
        }
        #endregion
        #region 鼠标带动云台和准星
        /// <summary>
        /// Same scheme as the detector menu: the item at index i is checked when
        /// Constant.SignalType equals i. The array order must therefore follow the numeric order of
        /// the SignalMode values.
        /// </summary>
        private void SightTypeToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // 检测有哪几个是选中状态
            ToolStripMenuItem[] items = new ToolStripMenuItem[]
            {
                无准星ToolStripMenuItem,
                十字准星ToolStripMenuItem,
                圆形准星ToolStripMenuItem,
            };

            for (int i = 0; i < items.Length; i++)
            {
                items[i].Checked = (i == Constant.SignalType);
            }
        }

        private void 无准星ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Storing the sight type is enough. cameraWindow1_Paint reads Constant.SignalType on
            // every repaint and draws the matching sight.
            Constant.SignalType = (int)Constant.SignalMode.None;
        }

        private void 十字准星ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Constant.SignalType = (int)Constant.SignalMode.Cross;
        }

        private void 圆形准星ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Constant.SignalType = (int)Constant.SignalMode.Circle;
        }
        #endregion
        /// <summary>
        /// 打开：鼠标带动云台，需要设置成单击模式
        /// 关闭：鼠标不带动云台，需要设置成长按模式
        /// </summary>
        private void 鼠标云台ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu's Checked state is the only record of whether mouse pan/tilt is on, and
            // each click flips it.
            if (MouseControlCradleToolStripMenuItem.Checked)
            {
                // Setting FirstMoving makes the next paint of the first window draw the target
                // rectangle at the centre instead of at the last mouse point.
                FirstMoving = true;
                MouseControlCradleToolStripMenuItem.Checked = false;
                this.Cursor = Cursors.Default;
                
            }
            else
            {
                // Runs only when the feature is being switched on, before the item is marked
                // checked.
                CameraWindowInit();
                MouseControlCradleToolStripMenuItem.Checked = true;
                this.Cursor = System.Windows.Forms.Cursors.Cross;    // 将光标设置为十字形状
                
            }
        }
        #region 有线短线按钮
        private void CheckLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
                // Flips the check mark. cameraWindow1_Paint reads it to decide whether to draw the
                // standard guide lines.
                if (CheckLineToolStripMenuItem.Checked)
                {
                    CheckLineToolStripMenuItem.Checked = false;
                }
                else
                {
                    CheckLineToolStripMenuItem.Checked = true;
                }
        }
        #endregion
        #region 手柄控制
        /// <summary>
        /// 启动手柄控制功能
        /// </summary>
        private void 手柄控制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A joystick is allowed only in WiFi or Bluetooth control mode. In any other mode a
            // localized warning is shown and neither the menu item nor UpdeteJoyStick changes.
            if (Constant.ControlType != (int)Constant.ControlMode.WiFiMode && Constant.ControlType != (int)Constant.ControlMode.BlueToothMode)
            {
                MessageBox.Show(GetMessageResource()["notuse"], GetMessageResource()["joystick"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (手柄控制ToolStripMenuItem.Checked)
                {
                    手柄控制ToolStripMenuItem.Checked = false;
                    // UpdeteJoyStick always mirrors the menu check mark, so the two cannot
                    // disagree after a click.
                    UpdeteJoyStick = false;

                }
                else
                {
                    手柄控制ToolStripMenuItem.Checked = true;
                    UpdeteJoyStick = true;
                }
            }
        }
        #endregion
        #region 帮助信息
        private void 帮助ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            HelpForm hf = new HelpForm();
            // ShowDialog is modal, so the main form waits here until the help window is closed.
            hf.ShowDialog();
        }
        #endregion
        #region 关于
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm formA = new AboutForm();
            formA.ShowDialog();
        }
        #endregion
        #region 视频播放
        /// <summary>
        /// 视频播放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonOpenVideo_Click(object sender, EventArgs e)
        {
            // The button's Checked value is read as the state it has just been switched to:
            // checked opens the streams, unchecked closes them.
            if (ButtonOpenVideo.Checked)//打开视频
            {
                OpenMJPEG();
                // MjpgFlag gates mouse control and the target rectangle. It is set only after all
                // four cameras have been started.
                MjpgFlag = true;
                btnTakePhotos.Enabled = true;

                if (tabItem14.IsSelected)
                {
                    // When tabItem14 is the selected tab, the first camera address is also played
                    // in the stream player, with a 15 second timeout.
                    streamPlayerControl1.StartPlay(new Uri(Constant.Camera1Ip), TimeSpan.FromSeconds(15));

                }
            }
            else
            {
                //关闭视频
                CloseFile();
                MjpgFlag = false;
                // Recording on motion is switched off together with the video, so it is never left
                // armed with no stream.
                saveOnMotion = false;
                if (tabItem14.IsSelected)
                {
                    streamPlayerControl1.Stop();
                }
                btnTakePhotos.Enabled = false;
            }
        }

        /// <summary>
        /// One MJPEG source per configured camera address, each paired with the window in the same
        /// position. Only the first pairing gets the detector and the frame handler, inside
        /// OpenVideoSource.
        /// </summary>
        private void OpenMJPEG()
        {
            //根据摄像头链接（配置文件）打开摄像头
            VideoSource.MJPEGStream mjpeg1 = new VideoSource.MJPEGStream();
            VideoSource.MJPEGStream mjpeg2 = new VideoSource.MJPEGStream();
            MJPEGStream mjpeg3 = new MJPEGStream();
            MJPEGStream mjpeg4 = new MJPEGStream();

            mjpeg1.VideoSource = Constant.Camera1Ip;
            mjpeg2.VideoSource = Constant.Camera2Ip;
            mjpeg3.VideoSource = Constant.Camera3Ip;
            mjpeg4.VideoSource = Constant.Camera4Ip;

            OpenVideoSource(mjpeg1, cameraWindow1);
            OpenVideoSource(mjpeg2, cameraWindow2);
            OpenVideoSource(mjpeg3, cameraWindow3);
            OpenVideoSource(mjpeg4, cameraWindow4);
        }

        /// <summary>
        /// 開啟視訊串流
        /// </summary>
        /// <param name="source"></param>
        private void OpenVideoSource(IVideoSource source, motion.CameraWindow mCameraWindow)
        {

            // The wait cursor covers the start of the camera and is reset at the end of this
            // method.
            this.Cursor = Cursors.WaitCursor;

            if (detector != null)
            {
                detector.MotionLevelCalculation = true;    // enable motion level statistic calculation
            }

            // Only the first window is given the detector the menu last created (as
            // SetMotionDetector does): one detector keeps the state of one stream.
            Camera camera = new Camera(source, mCameraWindow == cameraWindow1 ? detector : null);
            // Started before being assigned to the window, so the window receives a camera that is
            // already running.
            camera.Start();

            mCameraWindow.Camera = camera;
            // reset statistics
            statIndex = statReady = 0;

            // Only the first window subscribes to NewFrame and starts the timer. Each open creates
            // a new Camera, so the handler goes on the new object and not on a stopped one.
            if (mCameraWindow == cameraWindow1)
            {
                camera.NewFrame += new EventHandler(camera_NewFrame);
                timer.Start();
            }

            this.Cursor = Cursors.Default;
        }

        private void CloseFile()
        {
            // Invoke runs synchronously on the UI thread, so CamerasClosing finishes before the
            // cameras stop and CamerasClosed runs only after all four have stopped.
            this.Invoke(new EventHandler(CamerasClosing));

            // The order does not matter here, because StopCamera skips a window whose Camera is
            // already null. Closing twice is therefore harmless.
            StopCamera(cameraWindow1);
            StopCamera(cameraWindow2);
            StopCamera(cameraWindow3);
            StopCamera(cameraWindow4);

            this.Invoke(new EventHandler(CamerasClosed));
        }

        private void StopCamera(motion.CameraWindow mCameraWindow)
        {
            Camera camera = mCameraWindow.Camera;

            if (camera != null)
            {
                // The camera is stopped before it is detached from the window, and the window then
                // falls back to the logo image. The shared detector is reset once for each window
                // that had a camera, so up to four times per close.
                camera.Stop();
                mCameraWindow.Camera = null;
                if (detector != null) detector.Reset();
                mCameraWindow.BackgroundImage = CytaNo.Properties.Resources.logo1;
            }
        }

        /// <summary>
        /// 鼠标在第一个摄像窗按下处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cameraWindow1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Dragging starts only when some control mode is set. With ControlMode.None, IsMoving
            // stays false and mouse moves send nothing outside fighting mode.
            if (Constant.ControlType != (int)Constant.ControlMode.None)
            {
                IsMoving = true;
            }
        }

        private void cameraWindow1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Fighting mode ignores IsMoving and CameraType. Any move with the right button held
            // while video is open drives the mount in relative steps.
            if (RobotFightingConstant.FIGHTING_MODE)
            {
                if (MjpgFlag && e.Button == System.Windows.Forms.MouseButtons.Right)//按下鼠标摄像窗口才发送相对的的指令
                {
                    CalCameraWindowByRelative(e);//计算对应的角度并发送指令
                }
            }
            else
            {
                // Outside fighting mode, a left or any other button counts once MouseDown has set
                // IsMoving. CameraType picks relative or absolute mapping, and any other type
                // sends nothing.
                if (IsMoving && (MjpgFlag == true))//按下鼠标摄像窗口才发送相对的的指令
                {
                    //相对方式
                    if (Constant.CameraType == (int)Constant.CameraMode.Relative)
                    {
                        CalCameraWindowByRelative(e);
                    }
                    //绝对方式
                    else if (Constant.CameraType == (int)Constant.CameraMode.Absolute)
                    {
                        CalCameraWindowAbsulote(e);
                    }
                    else
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Moves one axis per mouse event by 2 degrees, choosing the axis that moved more since the
        /// last event. The result is clamped to 0..180, optionally mirrored, shown on the LED
        /// readouts and sent as two commands. Example: last point (100,50), now (105,52); since 5
        /// &gt; 2 and X grew, Gear7 goes up by 2.
        /// </summary>
        private void CalCameraWindowByRelative(System.Windows.Forms.MouseEventArgs e)
        {
            Constant.x_cam = e.X;
            Constant.y_cam = e.Y;

            // Ties go to the Y branch. A move with no change on either axis therefore lowers Gear8
            // by 2, because Y is not greater than the previous Y.
            if (Math.Abs(Constant.x_cam - pre_X_data) > Math.Abs(Constant.y_cam - pre_Y_data))
            {
                if (Constant.x_cam > pre_X_data)
                {
                    Gear7_data_Relative = Gear7_data_Relative + 2;
                }
                else
                {
                    Gear7_data_Relative = Gear7_data_Relative - 2;
                }
            }
            else
            {
                if (Constant.y_cam > pre_Y_data)
                {
                    Gear8_data_Relative = Gear8_data_Relative + 2;
                }
                else
                {
                    Gear8_data_Relative = Gear8_data_Relative - 2;
                }
            }
            // The clamp keeps both stored angles within 0..180. This also keeps them within byte
            // range for Convert.ToByte below.
            if (Gear7_data_Relative > 180) Gear7_data_Relative = 180;
            if (Gear7_data_Relative < 0) Gear7_data_Relative = 0;

            if (Gear8_data_Relative > 180) Gear8_data_Relative = 180;
            if (Gear8_data_Relative < 0) Gear8_data_Relative = 0;

            int data1;
            int data2;
            // With Gear7Turn checked, the angle is mirrored before use. For example, a stored 30
            // is shown and sent as 150, while Gear7_data_Relative itself keeps 30.
            if (Gear7Turn.Checked == true)
            {
                Gear7.Value = 180 - Convert.ToInt16(Gear7_data_Relative);
                data1 = Gear7.Value;
            }
            else
            {
                Gear7.Value = Convert.ToInt16(Gear7_data_Relative);
                data1 = Gear7.Value;
            }

            if (Gear8Turn.Checked == true)
            {
                Gear8.Value = 180 - Convert.ToInt16(Gear8_data_Relative);
                data2 = Gear8.Value;
            }
            else
            {
                Gear8.Value = Convert.ToInt16(Gear8_data_Relative);
                data2 = Gear8.Value;
            }

            // The previous point is updated only here, so the next event compares against this
            // one. The first move after a pause compares against wherever the last drag ended.
            pre_X_data = Constant.x_cam;
            pre_Y_data = Constant.y_cam;

            // Both commands use type 0x01. The second argument is 7 for the horizontal servo and 8
            // for the vertical one, and the third is the angle as a byte.
            byte[] cmd1 = RobotEngine.CreateData(0x01, 7, Convert.ToByte(data1));
            byte[] cmd2 = RobotEngine.CreateData(0x01, 8, Convert.ToByte(data2));

            RobotEngine.SendCMD(cmd1);
            ledNumberX.LEDText = Gear7.Value.ToString();
            RobotEngine.SendCMD(cmd2);
            ledNumberY.LEDText = Gear8.Value.ToString();
        }

        /// <summary>
        /// Maps the mouse position directly to angles. The point is clamped to the window, and then
        /// each axis is scaled linearly from 0..size to 0..180. Example: width 640 and X 160 gives
        /// 160/640*180 = 45. The initial 180 and 90 are always overwritten before use.
        /// </summary>
        private void CalCameraWindowAbsulote(System.Windows.Forms.MouseEventArgs e)
        {
            double GradeX = 180;
            double GradeY = 90;
            double tempGrade1 = 0;
            double tempGrade2 = 0;
            Constant.x_cam = e.X;
            Constant.y_cam = e.Y;

            if (e.X < 0) Constant.x_cam = 0;
            if (e.X > cameraWindow1.Width) Constant.x_cam = cameraWindow1.Width;

            if (e.Y < 0) Constant.y_cam = 0;
            if (e.Y > cameraWindow1.Height) Constant.y_cam = cameraWindow1.Height;

            tempGrade1 = Constant.x_cam;
            tempGrade2 = Constant.y_cam;

            GradeX = (tempGrade1 / cameraWindow1.Width) * 180;
            // The vertical axis is scaled to 0..180 as well, the same as the horizontal one.
            GradeY = (tempGrade2 / cameraWindow1.Height) * 180;

            int data1;
            int data2;
            if (Gear7Turn.Checked == true)
            {
                // Convert.ToInt16 rounds to the nearest whole number, with ties going to the even
                // neighbour. For example, 44.5 becomes 44.
                Gear7.Value = 180 - Convert.ToInt16(GradeX);
                data1 = Gear7.Value;
            }
            else
            {
                Gear7.Value = Convert.ToInt16(GradeX);
                data1 = Gear7.Value;
            }
            if (Gear8Turn.Checked == true)
            {
                Gear8.Value = 180 - Convert.ToInt16(GradeY);
                data2 = Gear8.Value;
            }
            else
            {
                Gear8.Value = Convert.ToInt16(GradeY);
                data2 = Gear8.Value;
            }
            

            byte[] cmd1 = RobotEngine.CreateData(0x01, 7, Convert.ToByte(data1));
            byte[] cmd2 = RobotEngine.CreateData(0x01, 8, Convert.ToByte(data2));

            RobotEngine.SendCMD(cmd1);
            ledNumberX.LEDText = Gear7.Value.ToString();
            RobotEngine.SendCMD(cmd2);
            ledNumberY.LEDText = Gear8.Value.ToString();
        }

        private void cameraWindow1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clearing IsMoving stops the relative and absolute modes from sending on further
            // moves. Fighting mode does not use this flag.
            IsMoving = false;
        }

        private void cameraWindow1_Paint(object sender, PaintEventArgs e)
        {
            //描绘出相对中心角度
            if (chkCradleReleativePosition.Checked)
            {
                // Passes the horizontal angle as a negated offset from 90. For example, Gear7 at
                // 120 gives -30 and Gear7 at 90 gives 0.
                CradleAngle.DrawCradleAngle(e.Graphics, -90, -(Gear7.Value - 90));
            }
            // The sight is drawn on every paint, whatever the video state. Constant.SignalType
            // selects none, cross or circle.
            RobotEngine.DrawSignal(Constant.SignalType, e.Graphics, cameraWindow1.Width, cameraWindow1.Height, 2);

            if (CheckLineToolStripMenuItem.Checked)
            {
                RobotEngine.DrawStanderLine(e.Graphics, cameraWindow1.Width, cameraWindow1.Height, 2);
            }
            // The target rectangle appears only while video is open and a camera mode is set.
            if (Constant.CameraType != (int)Constant.CameraMode.None && MjpgFlag)
            {
                // FirstMoving is used once: the rectangle is drawn at the centre minus 10 on each
                // axis, then the flag is cleared so later paints follow the last mouse point. For
                // a 640x480 window, it is drawn at (310,230).
                if (FirstMoving)
                {
                    RobotEngine.DrawRectangle(e.Graphics, cameraWindow1.Width / 2 - 10, cameraWindow1.Height / 2 - 10, 2);
                    FirstMoving = false;
                }
                else
                {
                    RobotEngine.DrawRectangle(e.Graphics, Constant.x_cam, Constant.y_cam, 2);
                }
            }
            if (RobotFightingConstant.FIGHTING_MODE)
            {
                // The loading bar is 100 by 20 pixels, centred horizontally near the top, and its
                // fill comes from Shot_timer_Count.
                UtilMethod.DrawAmmoLoading(e, cameraWindow1.Width / 2 - 50, 8, 100, 20, Shot_timer_Count);
                RobotEngine.DrawScaleplate(e.Graphics, cameraWindow1.Width, cameraWindow1.Height, 1);
                

                // A font is created and disposed on each paint rather than kept in a field.
                System.Drawing.Font font = new System.Drawing.Font("Arial", 10);
                e.Graphics.DrawString(MessageResource["ammo"] + Weapons.Name + ":" + Weapons.Count,
                    font,
                    System.Drawing.Brushes.Green,
                    new PointF(cameraWindow1.Width / 2 + 150, 27));

                // The meter value turns red at 3 or below and stays green above 3. The text and
                // position are the same in both cases.
                if(ProgressBar1.Value <= 3 )
                    e.Graphics.DrawString((string)MessageResource["meter"] + ProgressBar1.Value,
                    font,
                    System.Drawing.Brushes.Red,
                    new PointF(cameraWindow1.Width / 2 + 150, 10));
                else
                    e.Graphics.DrawString((string)MessageResource["meter"] + ProgressBar1.Value,
                    font,
                    System.Drawing.Brushes.Green,
                    new PointF(cameraWindow1.Width / 2 + 150, 10));
                font.Dispose();
            }
        }
        #endregion

        #region 窗口播放切换
        private void btnPIP_Click(object sender, EventArgs e)
        {
            // DisplayFourPalaceMode records the current layout. After switching, the button text
            // names the layout the next click will switch to. An unknown language leaves the text
            // unchanged.
            if (!DisplayFourPalaceMode)//改成四宫格模式
            {
                AdjustCameraWindowInFourPalace();
                if (MultiLanguage.lang == MultiLanguage.zh_cn)
                {
                    btnPIP.Text = "标准窗口";
                }
                else if (MultiLanguage.lang == MultiLanguage.zh_tw)
                {
                    btnPIP.Text = "標準視窗";
                }
                else if (MultiLanguage.lang == MultiLanguage.en_us)
                {
                    btnPIP.Text = "Normal";
                }
                else if (MultiLanguage.lang == MultiLanguage.ja_jp)
                {
                    btnPIP.Text = "ノーマル";
                }
                DisplayFourPalaceMode = true;
            }
            else//无论在什么下都 视频模式为1,单窗口播放
            {
                AdjustCameraWindowInNormal();
                if (MultiLanguage.lang == MultiLanguage.zh_cn)
                {
                    btnPIP.Text = "四窗口";
                }
                else if (MultiLanguage.lang == MultiLanguage.zh_tw)
                {
                    btnPIP.Text = "四視窗";
                }
                else if (MultiLanguage.lang == MultiLanguage.en_us)
                {
                    btnPIP.Text = "4Windows";
                }
                else if (MultiLanguage.lang == MultiLanguage.ja_jp)
                {
                    btnPIP.Text = "4ウィンドウ";
                }
                DisplayFourPalaceMode = false;
            }

        }

        /// <summary>
        /// Moves all four windows onto the grid tab as quarters of the first window's current size.
        /// That size is saved first so the normal layout can restore it later.
        /// </summary>
        private void AdjustCameraWindowInFourPalace()
        {

            tabItem14.Visible = false;
            tabItem6.Visible = false;
            tabItem7.Visible = false;
            tabItem8.Visible = false;
            tabItem9.Visible = false;
            tabItem10.Visible = true;
            cameraWindow1.Visible = true;
            cameraWindow2.Visible = true;
            cameraWindow3.Visible = true;
            cameraWindow4.Visible = true;
            // This must run before the resize below; otherwise the saved size would be the halved
            // one.
            CameraWindowWidth = cameraWindow1.Width;
            CameraWindowHight = cameraWindow1.Height;

            int WIDTH = cameraWindow1.Width / 2;
            int Hight = cameraWindow1.Height / 2;
            //重新定义四个cameraWindow的宽高尺寸及其相对于tabControlPanel5的位置
            //左上角的屏幕当做第一个
            cameraWindow1.Location = new System.Drawing.Point(9, 0);
            cameraWindow1.Name = "cameraWindow1";
            cameraWindow1.Size = new System.Drawing.Size(WIDTH, Hight);
            //右上角的屏幕当做第二个
            cameraWindow2.Location = new System.Drawing.Point(cameraWindow1.Width + 9, 0);
            cameraWindow2.Name = "cameraWindow2";
            cameraWindow2.Size = new System.Drawing.Size(WIDTH, Hight);
            //左下角的屏幕当做第三个
            cameraWindow3.Location = new System.Drawing.Point(9, cameraWindow1.Height);
            cameraWindow3.Name = "cameraWindow3";
            cameraWindow3.Size = new System.Drawing.Size(WIDTH, Hight);
            //右下角的屏幕当做第四个
            cameraWindow4.Location = new System.Drawing.Point(cameraWindow1.Width + 9, cameraWindow1.Height);
            cameraWindow4.Name = "cameraWindow4";
            cameraWindow4.Size = new System.Drawing.Size(WIDTH, Hight);
            // Adding a control to a new parent removes it from its old one. These calls take each
            // window out of its single tab.
            this.tabControlPanel5.Controls.Add(cameraWindow1);
            this.tabControlPanel5.Controls.Add(cameraWindow2);
            this.tabControlPanel5.Controls.Add(cameraWindow3);
            this.tabControlPanel5.Controls.Add(cameraWindow4);
        }

        /// <summary>
        /// Puts each window back on its own tab at the saved full size and returns to the first
        /// tab. All four use the same location, because each sits in a different panel.
        /// </summary>
        private void AdjustCameraWindowInNormal()
        {
            tabItem14.Visible = true;
            tabItem6.Visible = true;
            tabItem7.Visible = true;
            tabItem8.Visible = true;
            tabItem9.Visible = true;
            tabItem10.Visible = false;
            cameraWindow1.Visible = true;
            cameraWindow2.Visible = true;
            cameraWindow3.Visible = true;
            cameraWindow4.Visible = true;
            //初始化第一块窗口的摄像头窗口
            cameraWindow1.Location = new System.Drawing.Point(9, 0);
            cameraWindow1.Size = new System.Drawing.Size(CameraWindowWidth, CameraWindowHight);
            cameraWindow1.BackgroundImageLayout = ImageLayout.Zoom;
            //初始化第二块窗口的摄像头窗口
            cameraWindow2.Location = new System.Drawing.Point(9, 0);
            cameraWindow2.Size = new System.Drawing.Size(CameraWindowWidth, CameraWindowHight);
            cameraWindow2.BackgroundImageLayout = ImageLayout.Zoom;
            //初始化第三块窗口的摄像头窗口
            cameraWindow3.Location = new System.Drawing.Point(9, 0);
            cameraWindow3.Size = new System.Drawing.Size(CameraWindowWidth, CameraWindowHight);
            cameraWindow3.BackgroundImageLayout = ImageLayout.Zoom;
            //初始化第四块窗口的摄像头窗口
            cameraWindow4.Location = new System.Drawing.Point(9, 0);
            cameraWindow4.Size = new System.Drawing.Size(CameraWindowWidth, CameraWindowHight);
            cameraWindow4.BackgroundImageLayout = ImageLayout.Zoom;

            this.tabControlPanel1.Controls.Add(cameraWindow1);
            this.tabControlPanel2.Controls.Add(cameraWindow2);
            this.tabControlPanel3.Controls.Add(cameraWindow3);
            this.tabControlPanel4.Controls.Add(cameraWindow4);
            // Selecting tab 0 makes the first camera window the visible one after the switch.
            tabControl1.SelectedTabIndex = 0;

            // The four-window tab's text follows the language.
            if (MultiLanguage.lang == MultiLanguage.zh_cn)
            {
                tabItem10.Text = "四画面";
            }
            else if (MultiLanguage.lang == MultiLanguage.zh_tw)
            {
                tabItem10.Text = "四畫面";
            }
            else if (MultiLanguage.lang == MultiLanguage.en_us)
            {
                tabItem10.Text = "4Images";
            }
            else if (MultiLanguage.lang == MultiLanguage.ja_jp)
            {
                tabItem10.Text = "4画面";
            }
            else
            {
                // An unknown language falls back to the traditional Chinese text, unlike
                // btnPIP_Click, which leaves its text unchanged in that case.
                tabItem10.Text = "四畫面";
            }
        }
        #endregion
#endregion
    }
}

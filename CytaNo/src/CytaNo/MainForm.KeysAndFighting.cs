/*
 * Handles the main window's keyboard, mouse, timer and menu events that drive the robot, the
 * camera view, video recording, the data chart and the Robot Warriors fighting mode. Movement keys
 * send one command per press, and releasing a key sends a stop. Timers animate the frame-rate
 * label, the speed meter and the shot cooldown. Fighting state is shared through
 * RobotFightingConstant and the weapon fields, which InitRobotWarriorsValue fills and
 * ResetRobotWarriorsValue clears. The recording handlers and the closing handler swap or close
 * videoWriter only while holding objLock.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Media;

using motion;
using AForge.Video.FFMPEG;
using CytaNoCMDEngineV3;
using CytaNo.Fighting;
using CytaNo.Common;
using System.Management;



namespace CytaNo
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The RC LED flashes only while the mouse button is held on the RC button: press turns the
        /// flash on, release turns it off.
        /// </summary>
        private void ButtonRC_MouseDown(object sender, MouseEventArgs e)
        {
            RCLED_Flash_ON();
        }

        private void ButtonRC_MouseUp(object sender, MouseEventArgs e)
        {
            RCLED_Flash_OFF();
        }

        private void timer_Tick(object sender, System.EventArgs e)
        {
            Camera camera = cameraWindow1.Camera;

            if (camera != null)
            {
                // Ring buffer of 15 samples: the current frame count goes into the slot at
                // statIndex, and the index then wraps back to 0 after 14.
                statCount[statIndex] = camera.FramesReceived;

                if (++statIndex >= 15)
                    statIndex = 0;

                // statReady counts the filled slots up to 15, so the early averages divide only by
                // the samples taken so far. On the first tick, f is that single sample.
                if (statReady < 15)
                    statReady++;

                float f = 0;

                for (int i=0;i<statReady;i++) {
                    f += statCount[i];
                }

                f/=statReady;

                // Clears the next slot after the average, so it is empty before the next tick
                // writes into it.
                statCount[statIndex] = 0;

                fpsPanel.Text = (string)MessageResource[Strings.CurrentFrame]+f.ToString("0.0")+" fps";
            }
        }

        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Sends the servo state and closes a recording in progress before the process ends.
            // Kill stops everything at once, so nothing placed after it runs.
            SetGearsTurn();
            // The flag is cleared before the writer is closed. Closing happens under objLock, the
            // same lock the record buttons take when they replace or close videoWriter.
            REC_Flag = false;
            lock (objLock)
            {
                if (videoWriter != null)
                {
                    videoWriter.Close();
                }
            }

            Process.GetCurrentProcess().Kill();

            Application.Exit();
        }

        /// <summary>
        /// Resets the meter counter only on the change from released to pressed, so each new press
        /// restarts the speed meter's ramp from zero. Auto-repeated KeyDown events leave it
        /// running.
        /// </summary>
        private void SetKeyStatus()
        {
            if (!Constant.ACTION_KEY_DOWN)
            {               
                Meter_Speed_Count = 0;
            }
            Constant.ACTION_KEY_DOWN = true;
        }
        private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // In fighting mode, keys 1, 2 and 3 select a weapon. The label is rebuilt on every key
            // press, which relies on Weapons having been set by InitRobotWarriorsValue.
            if (RobotFightingConstant.FIGHTING_MODE)
            {
                switch (e.KeyCode)
                {
                    case Keys.D1: Weapons = this.sniperRifle; break;
                    case Keys.D2: Weapons = this.bazooka; break;
                    case Keys.D3: Weapons = this.missile; break;
                }
                labelFighting.Text = (string)MessageResource[Strings.CurrentWeapon] + Weapons.Name + "(" + (string)MessageResource[Strings.Count] + ":" + Weapons.Count;
            }


            switch (e.KeyCode)
            {
                // Counts consecutive D8 presses, and any other key resets the count. The 21st
                // press in a row opens the Rights dialog and resets the counter.
                case Keys.D8: Backdoor_count++; break;
                default: Backdoor_count = 0; break;
            }
            if (Backdoor_count > 20)
            { new Rights().ShowDialog(); Backdoor_count = 0; }



            //  按键A S D W Q E  Z C 分别控制玩具前后左右和45度走动
            //  按键f g 控制玩具灯开闭
            //  按键R T 控制玩具蜂鸣器开闭
            //  按键Space 控制玩具停止
            //  Robot Warriors enable时，按下1，2，3可以快速配置武器

            if (e.KeyCode == Keys.W)//视频界面控制小车前进
            {
                // Send_status acts as a one-shot latch. The command goes out on the first KeyDown,
                // and auto-repeat KeyDown events are then ignored until MainForm_KeyUp sets the
                // latch back to true.
                SetKeyStatus();
                if (Constant.Send_status) RobotEngine.SendCMD(Constant.CMD_Forward);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.S)//视频界面控制小车后退
            {
                SetKeyStatus();
                if (Constant.Send_status) RobotEngine.SendCMD(Constant.CMD_Backward);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.A)//视频界面控制小车左转
            {
                SetKeyStatus();
                if (Constant.Send_status) RobotEngine.SendCMD(Constant.CMD_TurnLeft);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.D)//视频界面控制小车右转
            {
                SetKeyStatus();
                if (Constant.Send_status)
                    RobotEngine.SendCMD(Constant.CMD_TurnRight);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.Q)
            {
                SetKeyStatus();
                if (Constant.Send_status) RobotEngine.SendCMD(Constant.CMD_LeftForward);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.E)
            {
                SetKeyStatus();
                if (Constant.Send_status) RobotEngine.SendCMD(Constant.CMD_RightForward);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.Z)
            {
                SetKeyStatus();
                if (Constant.Send_status) RobotEngine.SendCMD(Constant.CMD_LeftBackward);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.C)
            {
                SetKeyStatus();
                if (Constant.Send_status) RobotEngine.SendCMD(Constant.CMD_RightBackward);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.J)
            {
                SetKeyStatus();
                if (Constant.Send_status)
                    RobotEngine.SendCMD(Constant.CMD_LeftAround);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.K)
            {
                SetKeyStatus();
                if (Constant.Send_status)
                    RobotEngine.SendCMD(Constant.CMD_RightAround);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.Space)//视频界面控制小车停止
            {
                // Space uses the same one-shot latch but skips SetKeyStatus, so it does not start
                // the speed meter ramp.
                if (Constant.Send_status)
                    RobotEngine.SendCMD(Constant.CMD_Stop);
                Constant.Send_status = false;
            }
            else if (e.KeyCode == Keys.T)//关闭蜂鸣器
            {
                // Buzzer and light keys are not latched, so holding them resends the command on
                // every auto-repeat.
                RobotEngine.SendCMD(Constant.CMD_BeepOff);
            }
            else if (e.KeyCode == Keys.R)//打开蜂鸣器
            {
                RobotEngine.SendCMD(Constant.CMD_BeepOn);
            }
            else if (e.KeyCode == Keys.G)//关闭灯
            {
                RobotEngine.SendCMD(Constant.CMD_TurnOffLight);
                btnLightSwitch.Checked = false;
            }
            else if (e.KeyCode == Keys.F)//打开灯
            {
                RobotEngine.SendCMD(Constant.CMD_TurnOnLight);
                btnLightSwitch.Checked = true;
            }
        }

        private void MainForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Every release restores all custom buttons to the default colour, whatever key was
            // released.
            btnCustom9.BackColor = btnCustom12.BackColor = btnCustom1.BackColor
= btnCustom2.BackColor = btnCustom3.BackColor = btnCustom4.BackColor = btnCustom5.BackColor = btnCustom6.BackColor
= btnCustom7.BackColor = btnCustom8.BackColor = btnCustom10.BackColor = btnCustom11.BackColor
= Color.DodgerBlue;

            // Key values 49 to 56 are the digit keys 1 to 8, which include the weapon keys and the
            // D8 counter key. Releasing them sends no stop and leaves the latch and meter alone.
            // Key 9 (57) falls outside this range.
            if (e.KeyValue >= 49 && e.KeyValue < 57)
            {

            }
            else
            {
                if (Constant.ACTION_KEY_DOWN)
                {
                    Meter_Speed_Count = 0;
                }
                // Any other release, including F, G, R and T, re-arms the movement latch, marks
                // keys as up and sends a stop command.
                Constant.Send_status = true;
                Constant.ACTION_KEY_DOWN = false;
                RobotEngine.SendCMD(Constant.CMD_Stop);
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            Camera camera = cameraWindow1.Camera;

            if (camera != null)
                camera.BeginRecordAVI = true;
        }


        /// <summary>
        /// timer_MeterSpeed，后台算法呈现加速度变化,模拟电子电表的速度表盘旋转的特效
        /// </summary>
        private void timer_MeterSpeed_Tick(object sender, EventArgs e)
        {

            // Both branches advance the same counter, capped at 200. The (int) cast applies before
            // the multiply. While a key is held, count 1 gives Log(2,1.1)=7.27, which becomes
            // 7*4=28, and count 200 gives 55*4=220.
            if (Constant.ACTION_KEY_DOWN)
            {
                Meter_Speed_Count++;
                if (Meter_Speed_Count > 200) Meter_Speed_Count = 200;
                Meter1.Value = (int)Math.Log(Meter_Speed_Count + 1, 1.1) * 4;
            }
            else
            {
                if (Constant.ACTION_KEY_DOWN == false)
                {
                    Meter_Speed_Count++;
                    if (Meter_Speed_Count > 200) Meter_Speed_Count = 200;
                    // After release the base is below 1, so the log is negative and the needle
                    // falls from 48. Count 1 gives 48, and count 10 gives Log(10,0.92)=-27.6,
                    // which truncates to -27, for 21.
                    Meter1.Value = 48 + (int)Math.Log(Meter_Speed_Count, 0.92);
                }
            }
            Meter1.Invalidate();
        }

        private void btnMulitiVideo_Click(object sender, EventArgs e)
        {
            // Shows a notice that the multi-channel monitor runs as a separate program, then
            // launches it from RootPath.
            MessageBox.Show("多路视频监控程序是以一个独立软件的形式呈现，\n同时打开的话操作会十分卡顿，您可以退出当前软件再打开多路监控视频\n ，最多支持16路视频同时监控！\n\n多路监控软件上搜索，进入相应的摄像头后，点击软件上放大监控按钮，即可最大化显示监控界面！！", "多路局域网监控软件操作", MessageBoxButtons.OK, MessageBoxIcon.Information);


            ProcessStartInfo pss = new ProcessStartInfo();
            pss.FileName = CytaNoCMDEngineV3.Constant.RootPath + "锋芒远程视频监控\\Software.exe";
            pss.Arguments = "";
            pss.WindowStyle = ProcessWindowStyle.Normal;
            Process p = Process.Start(pss);
            // WaitForExit blocks the UI thread, so this window does not respond until the launched
            // monitor program exits.
            p.WaitForExit();
        }
        

        private void 水平镜像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click inverts the menu check mark and the camera window's horizontal flip
            // together, keeping the two in step.
            if (水平镜像ToolStripMenuItem.Checked)
            {
                水平镜像ToolStripMenuItem.Checked = false;
                cameraWindow1.RotateNoneFlipX = false;
            }
            else
            {
                水平镜像ToolStripMenuItem.Checked = true;
                cameraWindow1.RotateNoneFlipX = true;
            }
        }

        private void 垂直镜像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle as the horizontal mirror, applied to the vertical flip.
            if (垂直镜像ToolStripMenuItem.Checked)
            {
                垂直镜像ToolStripMenuItem.Checked = false;
                cameraWindow1.RotateNoneFlipY = false;
            }
            else
            {
                垂直镜像ToolStripMenuItem.Checked = true;
                cameraWindow1.RotateNoneFlipY = true;
            }
        }

        private void 对战模式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 初始化RobotWarriors 对战模式 信号发生变化
        /// </summary>
        private void InitRobotWarriorsValue()
        {
            // The progress bar starts full at 10. New weapon objects are created on every call, so
            // each entry into fighting mode starts with fresh weapon counts, with the sniper rifle
            // selected.
            this.Cursor = Cursors.Cross;
            ProgressBar1.Maximum = 10;
            ProgressBar1.Minimum = 0;
            ProgressBar1.Value = 10;
            this.labelsensor1.Text = Strings.NetReferee;
            this.sniperRifle = new SniperRifle();
            this.bazooka = new Bazooka();
            this.missile = new Missile();
            this.Weapons = this.sniperRifle;
        }
        /// <summary>
        /// 恢复机器人显示对战的信息
        /// </summary>
        private void ResetRobotWarriorsValue()
        {
            // Turning FIGHTING_MODE off first stops KeyDown and clicks from using the weapon
            // fields, which are nulled below. The progress bar returns to the middle value 5.
            RobotFightingConstant.FIGHTING_MODE = false;
            Constant.SignalType = (int)Constant.SignalMode.None;
            this.Cursor = Cursors.Default;

            //RobotWarriors
            ProgressBar1.Maximum = 10;
            ProgressBar1.Minimum = 0;
            ProgressBar1.Value = 5;
            this.labelsensor1.Text = Strings.CarWasher;
            //手动释放对象
            this.sniperRifle = null;
            this.bazooka = null;
            this.missile = null;
        }



        private void cameraWindow1_Click(object sender, EventArgs e)
        {
            // The cast assumes the Click event carries MouseEventArgs.
            MouseEventArgs ee = (MouseEventArgs)e;
            // A shot needs all of these: the PIP button not showing Maximum, fighting mode on, the
            // cooldown over, the left button, and ammunition left.
            if (btnPIP.Text != Strings.Maximum)
                if (RobotFightingConstant.FIGHTING_MODE && RobotFightingConstant.FIGHTING_SHOOT_ENABLE)
                {
                    if (ee.Button == MouseButtons.Left)//鼠标左键按下时
                    {
                        if (this.Weapons.Count > 0)
                        {
                            Weapons.PlayShotVoice();
                            // Sends a packet built with the value 65 plus the weapon's type and
                            // hurt values as bytes, then uses one round and blocks further shots
                            // until timer_shot re-enables them.
                            RobotEngine.SendCMD(RobotEngine.CreateData(65, (byte)this.Weapons.Type, (byte)this.Weapons.Hurt));
                            this.Weapons.Count--;
                            RobotFightingConstant.FIGHTING_SHOOT_ENABLE = false;
                            timer_shot.Enabled = true;
                        }
                        else
                        {
                            Weapons.PlayOutOfBulletVoice();
                        }
                    }
                }
        }



        private void timer_shot_Tick(object sender, EventArgs e)
        {
            // Cooldown lasts 15 ticks of timer_shot. On the 15th tick the counter resets, shooting
            // is allowed again and the timer stops itself.
            Shot_timer_Count++;
            if (Shot_timer_Count == 15)
            {
                Shot_timer_Count = 0;
                RobotFightingConstant.FIGHTING_SHOOT_ENABLE = true;
                timer_shot.Enabled = false;
            }
        }


        private void 特别感谢ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Acknowledgement().ShowDialog();
        }

        private void lbWrist_KnobChangeValue(object sender, LBSoft.IndustrialCtrls.Knobs.LBKnobEventArgs e)
        {
        }

        private void lbClaw_KnobChangeValue(object sender, LBSoft.IndustrialCtrls.Knobs.LBKnobEventArgs e)
        {
        }


        private void numericUpDownWrist_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericUpDownClaw_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnFollowLine_Click(object sender, EventArgs e)
        {
            // Each mode button only opens a modal tips dialog and sends no command itself.
            new Tips_FollowLine().ShowDialog();
        }

        private void btnIRAvoid_Click(object sender, EventArgs e)
        {
            new Tips_IRAvoid().ShowDialog();
        }

        private void btnFollowPeople_Click(object sender, EventArgs e)
        {
            new Tips_FollowPeople().ShowDialog();
        }

        private void btnChaoshengbo_Click(object sender, EventArgs e)
        {
            new Tips_UltrasonicAvoid().ShowDialog();
        }

        private void tbAngle1Compensate_TextChanged(object sender, EventArgs e)
        {
            int compensate;
            // TryParse also rejects digit strings beyond int range, so a value is stored and saved
            // only when both checks pass. Other text is ignored and the previous value stays in
            // effect.
            if (UtilMethod.IsNumber(tbAngle1Compensate.Text) && int.TryParse(tbAngle1Compensate.Text, out compensate))
            {
                Constant.Angle1Compensate = compensate;
                // The value is applied and saved only when the text is a number in int range.
                ConfigTools.SaveConfig(Constant.CONFIG_ANGLE1_COMPENSATE, tbAngle1Compensate.Text);
            }
        }

        private void tbAngle2Compensate_TextChanged(object sender, EventArgs e)
        {
            int compensate;
            if (UtilMethod.IsNumber(tbAngle2Compensate.Text) && int.TryParse(tbAngle2Compensate.Text, out compensate))
            {
                Constant.Angle2Compensate = compensate;
                // Same rule as the first angle: only text that parses as an int updates
                // Constant.Angle2Compensate and the saved config.
                ConfigTools.SaveConfig(Constant.CONFIG_ANGLE2_COMPENSATE, tbAngle2Compensate.Text);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }


        private void txtDataCollectInterval_TextChanged(object sender, EventArgs e)
        {
            // The chart interval changes only when the trimmed text passes IsNumber. Otherwise the
            // old interval is kept.
            if(UtilMethod.IsNumber(txtDataCollectInterval.Text.Trim()))
            {
                DataChart.Interval = int.Parse(txtDataCollectInterval.Text);
            }
        }

        private void btnStopCollect_Click(object sender, EventArgs e)
        {
            //停止数据采集
            if (this.btnStopCollect.Enabled)
            {
                DataChart.Stop();
                btnStartCollect.Enabled = true;
                btnStopCollect.Enabled = false;
            }
        }

        private void btnStartCollect_Click(object sender, EventArgs e)
        {
            //开启数据采集
            if (this.btnStartCollect.Enabled)
            {
                DataChart.Start();
                btnStartCollect.Enabled = false;
                btnStopCollect.Enabled = true;
            }

        }

        private void btnVideoRecord_Click(object sender, EventArgs e)
        {
            Camera camera = this.cameraWindow1.Camera;
            if (camera == null)
            {
                MessageBox.Show((string)MessageResource[Strings.NoVideo], (string)MessageResource[Strings.Hint], MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Size comes from the dialog: Pix 0 gives 320x240 and any other value gives 640x480.
            // The frame rate is taken directly from the dialog.
            FrameRateForm ff = new FrameRateForm();
            ff.ShowDialog();
            if (ff.DialogResult == DialogResult.OK)
            {
                int w = 320, h = 240, fRate = 15;
                if (ff.Pix == 0) { w = 320; h = 240; }
                else { w = 640; h = 480; }
                fRate = ff.Rate;

                // An existing writer is closed and disposed before a new one replaces it. REC_Flag
                // is set only after the new file is open.
                lock (objLock)
                {
                    //启动录像
                    if (videoWriter != null)
                    {
                        videoWriter.Close();
                        videoWriter.Dispose();
                    }
                    videoWriter = new VideoFileWriter();
                    // The file name is the timestamp to the second. Two recordings started within
                    // the same second would target the same file.
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "/video/");
                    // Files go to a video folder under the start-up path, which is created if
                    // missing, and use the MPEG4 codec.
                    videoWriter.Open(Application.StartupPath + "/video/" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".avi", w, h, fRate, VideoCodec.MPEG4);
                }



                REC_Flag = true;
                btnStopVideoRecord.Enabled = true;
                btnVideoRecord.Enabled = false;
            }
        }

        private void btnStopVideoRecord_Click(object sender, EventArgs e)
        {
            // Recording stops by clearing the flag and disabling the stop button first, then
            // closing the writer under objLock. The record button is enabled again only after the
            // confirmation box closes.
            REC_Flag = false;
            btnStopVideoRecord.Enabled = false;
            lock (objLock)
            {
                if (videoWriter != null)
                {
                    videoWriter.Close();
                    videoWriter.Dispose();
                }
            }

            MessageBox.Show((string)MessageResource[Strings.VideoSaved], (string)MessageResource[Strings.Hint], MessageBoxButtons.OK, MessageBoxIcon.Information);
            btnVideoRecord.Enabled = true;
        }

        private void DataChart_Paint(object sender, PaintEventArgs e)
        {
            DrawYLine();
        }

        private void label14_Paint(object sender, PaintEventArgs e)
        {
            Graphics gp = e.Graphics;
            // Draws a vertical ruler with one mark every 7 pixels, from rul=W down to 0, where W
            // is the label height. The value H is not used afterwards.
            int H = this.Width;
            int W = label14.Height;
            Font font = new Font("宋体", 7);

            for (int rul = W; rul >= 0; rul--)
            {
                SizeF num = gp.MeasureString(Convert.ToString(rul / 10), font);
                // Each mark starts at x=18. A plain mark ends at x=13, every fifth at x=8, and
                // every tenth at x=3 with the label rul/10. For example, rul=10 gives pX=75, a
                // long mark and the label "1".
                int pX = 5 + 7 * rul;
                Point p1 = new Point(18, pX);
                Point p2 = new Point(13, pX);
                if ((rul % 5) == 0)
                    p2 = new Point(8, pX);
                if ((rul % 10) == 0)
                {
                    p2 = new Point(3, pX);
                    gp.DrawString(Convert.ToString(rul / 10), font, Brushes.Blue, new PointF(12 - num.Height, W - pX - num.Width / 2 - 4));
                }

                gp.DrawLine(Pens.Blue, p1, p2);

            }
            // The font is created on every paint, so it is disposed here once drawing is done.
            font.Dispose();
        }

        private void 相对位置控制云台ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Constant.CameraType = (int)Constant.CameraMode.Relative;
            // FirstMoving marks the next mouse move as the first one in the new mode. The absolute
            // mode handler sets it too.
            this.FirstMoving = true;
        }

        private void MouseControlCradleToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            ToolStripMenuItem[] tsmmCameraTypes ={不开启鼠标控制云台ToolStripMenuItem,
相对位置控制云台ToolStripMenuItem,
绝对位置控制云台ToolStripMenuItem};
            // Checks the item whose array index equals CameraType, so the array order must match
            // the numeric values of CameraMode for None, Relative and Absolute.
            for (int i = 0; i < tsmmCameraTypes.Length;i++ )
            {
                tsmmCameraTypes[i].Checked = (i == Constant.CameraType);
            }
           
        }

        private void 不开启鼠标控制云台ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Constant.CameraType = (int)Constant.CameraMode.None;
            // Turning mouse control off also reinitialises the camera window.
            this.CameraWindowInit();
        }

        private void 绝对位置控制云台ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Constant.CameraType = (int)Constant.CameraMode.Absolute;
            this.FirstMoving = true;
        }

        private void 网络裁判模式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only one referee client is created. Later clicks bring the existing one forward,
            // because this handler never sets RoboWarriors_Form back to null.
            if (RoboWarriors_Form == null)
            {
                RoboWarriors_Form = new RoboWarriors_Client();
                RoboWarriors_Form.Show();
                //切换为军事对战模式
                CytaNoCMDEngineV3.Constant.SignalType = (int)CytaNoCMDEngineV3.Constant.SignalMode.Cross;
                RobotFightingConstant.FIGHTING_MODE = true;
                InitRobotWarriorsValue();
                // Removing the context menu frees the camera window's right-click during fighting,
                // where clicks are used for shooting.
                this.cameraWindow1.ContextMenuStrip = null;
                robotFighting = RoboWarriors_Form;
                // The client form is also the robotFighting source, and its DropBlood events go to
                // robotFighting_DropBlood.
                robotFighting.DropBlood+=new LifeEventHandler(robotFighting_DropBlood);
            }
            else
            {
                MessageBox.Show("CytaNov3网络裁判模式已经开启！");
                RoboWarriors_Form.Activate();
            }
        }
        //对战模式 原地复活
        private void 原地复活ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //切换为军事对战模式
            CytaNoCMDEngineV3.Constant.SignalType = (int)CytaNoCMDEngineV3.Constant.SignalMode.Cross;
            // Revive enters fighting mode with fresh weapons, then tells the robot. If SendCMD
            // returns false, everything is rolled back with ResetRobotWarriorsValue.
            RobotFightingConstant.FIGHTING_MODE = true;
            InitRobotWarriorsValue();

            this.cameraWindow1.ContextMenuStrip = null;
            //发送对战模式信号
            if (!RobotEngine.SendCMD(RobotFightingConstant.FIGHTING_INITDATA))
            {
                ResetRobotWarriorsValue();
            }
        }

        private void 自杀ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //恢复状态
            ResetRobotWarriorsValue();
        }

        private void 对战模式使用说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new RobotWarriors_Helper().Show();
        }

        /// <summary>
        /// scrollbar 的Scroll事件，用以响应用户的控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Scrollbar_Wrist_Scroll(object sender, ScrollEventArgs e)
        {
            // The label, the robot command and the Gear3 display all follow the scrollbar value.
            // Convert.ToByte throws if the value is outside 0 to 255, so the scrollbar range must
            // stay within a byte.
            label_wrist.Text = Scrollbar_Wrist.Value.ToString();
            //通知下位机旋转舵机
            RobotEngine.SendCMD(RobotEngine.CreateData(1, 3, System.Convert.ToByte(Scrollbar_Wrist.Value)));
            Gear3.Value = Scrollbar_Wrist.Value;
        }
    }
}

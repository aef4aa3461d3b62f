/*
 * Part of the main form that loads control settings, shows the data the robot sends back, and
 * switches the control link. GearsInit and SensorInit load the gear and sensor controls from
 * configuration and Constant, and InitRadar sets up the radar image. InitDataCallBack attaches
 * DataCallBack to the engine's Setcallbackvalue event. DataCallBack then routes each packet by its
 * first byte to the radar, sensor bars, mileage labels, battery display, fighting display or path
 * event, and makes its control changes through this.Invoke on the form's thread. The menu handlers
 * open the config dialog, run an external program, and move the link between WiFi and a Bluetooth
 * serial port, which is shared through Constant.BTCom and Constant.ControlType.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Management;
using AForge.Video;
using PictureBox = System.Windows.Forms.PictureBox;
using System.Text.RegularExpressions;
using CytaNoCMDEngineV3;
using CytaNo;
using DevComponents.DotNetBar.Controls;
using AForge.Video.FFMPEG;
using System.Media;
using CytaNo.Common;
using CytaNo.Fighting;
using System.IO.Ports;
using System.Timers;

namespace CytaNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Loads each of the 16 gear controls from three config keys: the _DOWN key gives Maximum,
        /// the _UP key gives Minimum, and the _DEFAULT key gives Value. Both bounds are set before
        /// any Value, so each default is applied against the range just loaded. int.Parse throws
        /// FormatException on a missing or non-numeric gear entry.
        /// </summary>
        public void GearsInit()
        {
            Gear1.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR1_DOWN));
            Gear2.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR2_DOWN));
            Gear3.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR3_DOWN));
            Gear4.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR4_DOWN));
            Gear5.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR5_DOWN));
            Gear6.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR6_DOWN));
            Gear7.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR7_DOWN));
            Gear8.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR8_DOWN));
            Gear9.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR9_DOWN));
            Gear10.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR10_DOWN));
            Gear11.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR11_DOWN));
            Gear12.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR12_DOWN));
            Gear13.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR13_DOWN));
            Gear14.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR14_DOWN));
            Gear15.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR15_DOWN));
            Gear16.Maximum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR16_DOWN));

            Gear1.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR1_UP));
            Gear2.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR2_UP));
            Gear3.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR3_UP));
            Gear4.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR4_UP));
            Gear5.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR5_UP));
            Gear6.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR6_UP));
            Gear7.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR7_UP));
            Gear8.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR8_UP));
            Gear9.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR9_UP));
            Gear10.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR10_UP));
            Gear11.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR11_UP));
            Gear12.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR12_UP));
            Gear13.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR13_UP));
            Gear14.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR14_UP));
            Gear15.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR15_UP));
            Gear16.Minimum = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR16_UP));


            Gear1.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR1_DEFAULT));
            Gear2.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR2_DEFAULT));
            Gear3.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR3_DEFAULT));
            Gear4.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR4_DEFAULT));
            Gear5.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR5_DEFAULT));
            Gear6.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR6_DEFAULT));
            Gear7.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR7_DEFAULT));
            Gear8.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR8_DEFAULT));
            Gear9.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR9_DEFAULT));
            Gear10.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR10_DEFAULT));
            Gear11.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR11_DEFAULT));
            Gear12.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR12_DEFAULT));
            Gear13.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR13_DEFAULT));
            Gear14.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR14_DEFAULT));
            Gear15.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR15_DEFAULT));
            Gear16.Value = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_GEAR16_DEFAULT));

            //计算舵机补偿值
            if (UtilMethod.IsNumber(ConfigTools.ReadConfig(Constant.CONFIG_ANGLE1_COMPENSATE)))
            {
                // Unlike the gear entries, the two compensation values are checked with IsNumber
                // first, so a bad entry is skipped. In that case the textbox and the Constant
                // field keep their earlier values. A good entry is shown in the textbox and then
                // parsed from it into the static field.
                tbAngle1Compensate.Text = ConfigTools.ReadConfig(Constant.CONFIG_ANGLE1_COMPENSATE);
                Constant.Angle1Compensate = int.Parse(tbAngle1Compensate.Text);
            }

            if (UtilMethod.IsNumber(ConfigTools.ReadConfig(Constant.CONFIG_ANGLE2_COMPENSATE)))
            {
                tbAngle2Compensate.Text = ConfigTools.ReadConfig(Constant.CONFIG_ANGLE2_COMPENSATE);
                Constant.Angle2Compensate = int.Parse(tbAngle2Compensate.Text);
            }

        }

        /// <summary>
        /// Creates a new radar item on each call, stores it in item1, and adds it to MyRadar. The
        /// elevation is passed as 90 - el, so el=30 is plotted with 60 and el=90 with 0.
        /// </summary>
        private void GetTarget(int rad, int el)
        {
            item1 = new Blaney.SquareRadarItem(1, 8, rad, (90 - el));
            MyRadar.AddItem(item1);
        }

        /// <summary>
        /// All of the work runs inside one Invoke call. The radar plot gets the distance byte
        /// doubled, so byte 1 = 50 is plotted at 100, while the meter further down receives the raw
        /// byte.
        /// </summary>
        private void ProcessRadarData(byte[] CallbackDataValue)
        {
            this.Invoke(new EventHandler(delegate
            {
                GetTarget(CallbackDataValue[1] * 2, CallbackDataValue[2]);
                
                // The engine hands over three bytes: the angle (byte 2) and the distance (byte 1)
                // also go to the two radar meters. A zero means nothing changes for that part.
                if (CallbackDataValue[2]!=0x00)
                {

                    SetE4UIPart(2, Convert.ToInt32(CallbackDataValue[2]));
                }
                

                if (CallbackDataValue[1] != 0x00)
                {

                    SetE4UIPart(4, Convert.ToInt32(CallbackDataValue[1]));
                }
                
            }));
            


        }

        private void InitDataCallBack()
        {
            // Uses += on a multicast event, so each extra call adds the handler again and every
            // packet is then handled once per registration.
            RobotEngine.Setcallbackvalue += new CytaNoCMDEngineV3.CytaNoCMDEngineV3.SetCallBackDataValue(DataCallBack);
        }

        private void DataCallBack(byte[] CallbackDataValue)
        {
            // 电量指示的类型字节(十六进制);框里不是数时跳过电量分支
            int typeBit;
            try
            {
                // Byte 0 names the packet type, and the checks below test it in order, so the
                // first match wins. If a configured sensor type equals one of the fixed codes
                // further down, the sensor branch takes that packet.
                RobotEngine.WR_DEBUG("MainForm", "Device Back Indentify:" + CallbackDataValue[0]);

                if (CallbackDataValue[0] == 3) //雷达
                {
                    // Radar packets (type 3) skip every other check. The return ends the method
                    // before the other branches are tested.
                    ProcessRadarData(CallbackDataValue);
                    return;
                }


                if (CallbackDataValue[0] == Constant.Sensor1TypeValue)//距离传感器
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        // The sensor reading in byte 1 becomes the bar value. Its range was set
                        // from Constant in SensorInit.
                        ProgressBar1.Value = Convert.ToInt32(CallbackDataValue[1]);
                    }));
                }
                else if (CallbackDataValue[0] == Constant.Sensor2TypeValue)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        ProgressBar2.Value = Convert.ToInt32(CallbackDataValue[1]);
                    }));

                }
                else if (CallbackDataValue[0] == Constant.Sensor3TypeValue)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        ProgressBar3.Value = Convert.ToInt32(CallbackDataValue[1]);
                    }));

                }

                else if (CallbackDataValue[0] == Constant.Sensor4TypeValue)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        ProgressBar4.Value = Convert.ToInt32(CallbackDataValue[1]);
                    }));

                }
                else if (CallbackDataValue[0] == Constant.Sensor5TypeValue)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        ProgressBar5.Value = Convert.ToInt32(CallbackDataValue[1]);
                    }));
                }
                    else if (CallbackDataValue[0] == Constant.Sensor6TypeValue)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        ProgressBar6.Value = Convert.ToInt32(CallbackDataValue[1]);
                    }));

                }
                else if (CallbackDataValue[0] == 0x71)//码盘 ,0x71==113
                {
                        Byte[] miles = new byte[2] { CallbackDataValue[1], CallbackDataValue[2] };
                        // Bytes 1 and 2 go through the engine's hex-string helper and are parsed
                        // as base 16 into the raw count Miles.
                        int Miles = Convert.ToInt32(RobotEngine.ByteArrayToHexString(miles), 16);//串口传来之前，是低位在前面的，在工控机这里解析需要低位放在后面，换成16进制

                        this.Invoke(new EventHandler(delegate
                        {


                            txtMileageCoefficient.Text = Config_mileage_coefficient.Text;
                            // An empty coefficient box counts as 0, and the same value is also
                            // copied into the engine's MileageCoefficient. Non-numeric text makes
                            // Convert.ToInt32 throw; Invoke passes that exception back to the
                            // catch block below.
                            CytaNoCMDEngineV3.Constant.MileageCoefficient = Convert.ToInt32((Config_mileage_coefficient.Text == "" ? "0" : Config_mileage_coefficient.Text));

                            int val = Convert.ToInt32((Config_mileage_coefficient.Text == "" ? "0" : Config_mileage_coefficient.Text));

                            // A coefficient of 0 skips every mileage label, so Miles is never
                            // divided by zero.
                            if (val != 0)
                            {
                                // Integer division keeps only the whole part. The fraction is
                                // built separately on the next line.
                                int dis = Miles / val;
                                // The part after the point is the remainder in thousandths of
                                // val. Worked example: val=1000 and Miles=2345 give dis=2 and a
                                // fraction of (2345-2000)*1000/1000=345, so "2.345" is shown.
                                label135.Text = dis.ToString() + '.' + String.Format("{0:D3}", (Miles - dis * val) * 1000 / val);
                                label137.Text = Miles.ToString();
                                //行驶标定计算
                                if (MoveDis==false)
                                {
                                    // While MoveDis is false, each packet replaces the baseline:
                                    // dis/1000 rounded to two places goes into label138 and the
                                    // raw count into label139. For example, dis=1500 gives "1.50".
                                    label138.Text = string.Format("{0:F2}", ((dis) / 1000.0));
                                    label139.Text = Miles.ToString();
                                }
                                else
                                {
                                    // While MoveDis is true, the baseline is read back from
                                    // label138's text, so it carries that two-place rounding.
                                    // Example: with a baseline of "1.50" and dis=3200, label140
                                    // shows "1.70". It is only updated while m_robot_tStatus is
                                    // "Y" or "y".
                                    double currentDistance = (dis) / 1000.0;
                                    if (VoiceLogor.m_robot_tStatus == "Y" || VoiceLogor.m_robot_tStatus == "y")
                                    {
                                        label140.Text = string.Format("{0:F2}", currentDistance - Convert.ToDouble(label138.Text));
                                    }
                                }

                            }


                        }
                        ));




                }
                else if (int.TryParse(txtTypeBit.Text, System.Globalization.NumberStyles.HexNumber, null, out typeBit) && CallbackDataValue[0] == typeBit) //电量指示
                {
                    // The battery type is read again from txtTypeBit as hex for every packet, so
                    // "A0" matches type 160. If the text does not parse, this branch cannot match.
                    // Byte 1 holds tenths of a volt, so 123 is shown as "12.3v".
                    this.Invoke(new EventHandler(delegate
                    {
                        labelVoltage.Text = ((float)CallbackDataValue[1] / 10).ToString("f1") + "v";
                        if (CallbackDataValue[2] == 0x00)
                        {
                            // Byte 2 drives the LED: zero turns it off and any other value turns
                            // it on.
                            LEDBatteryStatus.Status = DevComponents.DotNetBar.eLedState.Off;
                        }
                        else
                        {
                            LEDBatteryStatus.Status = DevComponents.DotNetBar.eLedState.On;
                        }

                    }));
                 }
                else if (CallbackDataValue[0] == 0x42)//战士机数据包（B）
                {
                    RobotEngine.WR_DEBUG("MainForm", "Bullets Distube");
                    // In fighting mode, byte 1 picks the health picture and the hit sound plays.
                    // When a fighting stream is open, the packet is also re-encoded by
                    // ProcessFightingData and written to it.
                    if (RobotFightingConstant.FIGHTING_MODE)
                    {

                        ShowBlood(CallbackDataValue[1]);
                        UtilMethod.PlayAttackedVoice();

                        if (RobotFightingConstant.stream != null)
                        {
                            RobotFightingConstant.stream.Write(ProcessFightingData(CallbackDataValue), 0, ProcessFightingData(CallbackDataValue).Length);
                        }
                    }
                    else
                    {
                        MessageBox.Show("发送数据包内容");
                    }

                    
                }
                else if (CallbackDataValue[0] == RobotFightingConstant.FIGHTING_INITDATA_CMD)//战士机复位数据包（C）
                {
                    // The reset packet type is compared after 0x42, so a 0x42 packet is always
                    // handled by the branch above.
                    InitRobotWarriorsValue();
                }
                else if (CallbackDataValue[0]==0xa8)
                {
                    // Type 0xa8 is passed to the Setpathpainningcallbackvalue event. This throws if
                    // no handler is attached.
                    Setpathpainningcallbackvalue.Invoke(true);
                }
                else
                {
                    // Any type that matches no branch is only logged. No control changes.
                    RobotEngine.WR_DEBUG("MainForm", "DataPacket Unkown");
                }
            }
            catch (Exception ex)
            {
                // Any exception raised in the branches above is caught here. This includes an
                // index error from a packet too short for the bytes a branch reads. Its stack
                // trace is shown in a message box on the form's thread.
                this.Invoke(new EventHandler(delegate
               {
                   MessageBox.Show(ex.StackTrace);
               }));


            }
        }

        private void ShowBlood(int value)
        {

            this.Invoke(new EventHandler(delegate
               {
                    // Values 0 to 5 pick the health pictures p through p5. Any other byte value
                    // shows a warning and leaves the current picture in place.
                    switch (value)
                    {
                        case 0:
                            {
                                p_pic.Image = CytaNo.Resources.Resources.p;
                                break;
                            }
                        case 1:
                            {
                                p_pic.Image = CytaNo.Resources.Resources.p1;
                                break;
                            }
                        case 2:
                            {
                                p_pic.Image = CytaNo.Resources.Resources.p2;
                                break;
                            }
                        case 3:
                            {
                                p_pic.Image = CytaNo.Resources.Resources.p3;
                                break;
                            }
                        case 4:
                            {
                                p_pic.Image = CytaNo.Resources.Resources.p4;
                                break;
                            }
                        case 5:
                            {
                                p_pic.Image = CytaNo.Resources.Resources.p5;
                                break;
                            }

                        default: { MessageBox.Show("血量有问题，请检查"); break; }

                    }
               }));
        }

        private byte[] ProcessFightingData(byte[] enginedata)
        {
            // Only the first three packet bytes are used, framed by a 0xff byte at each end. An
            // array shorter than three bytes throws. The framed bytes become a hex string ending
            // in a newline, and its UTF-8 bytes are what gets written to the fighting stream.
            byte[] start_end = new byte[5] { 0xff, enginedata[0], enginedata[1], enginedata[2], 0xff };
            string hexstringvalue = RobotEngine.ByteArrayToHexString(start_end);
            hexstringvalue += "\n";
            return Encoding.UTF8.GetBytes(hexstringvalue);

        }
        /// <summary>
        /// 传感器数据接收
        /// </summary>
        private void SensorInit()
        {

            // Each bar's maximum comes from Constant, and its starting value is half of that using
            // integer division. For example, a maximum of 255 starts the bar at 127.
            ProgressBar1.Maximum = Constant.Sensor1MaxValue;
            ProgressBar2.Maximum = Constant.Sensor2MaxValue;
            ProgressBar3.Maximum = Constant.Sensor3MaxValue;
            ProgressBar4.Maximum = Constant.Sensor4MaxValue;
            ProgressBar5.Maximum = Constant.Sensor5MaxValue;
            ProgressBar6.Maximum = Constant.Sensor6MaxValue;

            ProgressBar1.Value = Constant.Sensor1MaxValue / 2;
            ProgressBar2.Value = Constant.Sensor2MaxValue / 2;
            ProgressBar3.Value = Constant.Sensor3MaxValue / 2;
            ProgressBar4.Value = Constant.Sensor4MaxValue / 2;
            ProgressBar5.Value = Constant.Sensor5MaxValue / 2;
            ProgressBar6.Value = Constant.Sensor6MaxValue / 2;
            


            //配置文件中载入配置信息 
            labelsensor1.Text = Constant.Sensor1Name;
            labelsensor2.Text = Constant.Sensor2Name;
            labelsensor3.Text = Constant.Sensor3Name;
            labelsensor4.Text = Constant.Sensor4Name;
            labelsensor5.Text = Constant.Sensor5Name;
            labelsensor6.Text = Constant.Sensor6Name;

        }

        /// <summary>
        /// 配置文件初始化
        /// </summary>
        private void ConfigInit()
        {

            // Configuration loading is handed to UtilMethod.GetIni. This method adds no logic of
            // its own.
            UtilMethod.GetIni();



        }

        /// <summary>
        /// 速度预置按钮颜色初始化
        /// </summary>
        private void ButtonColorInit()
        {
            // One chained assignment gives all 21 custom buttons, btnCustom1 through btnCustom21,
            // the same DodgerBlue background.
            btnCustom20.BackColor = btnCustom21.BackColor = btnCustom19.BackColor = btnCustom18.BackColor = btnCustom17.BackColor = btnCustom16.BackColor = btnCustom15.BackColor = btnCustom14.BackColor = btnCustom13.BackColor = btnCustom12.BackColor = btnCustom11.BackColor = btnCustom10.BackColor = btnCustom9.BackColor = btnCustom8.BackColor = btnCustom7.BackColor
		=btnCustom6.BackColor = btnCustom5.BackColor = btnCustom4.BackColor = btnCustom3.BackColor = btnCustom2.BackColor = btnCustom1.BackColor = System.Drawing.Color.DodgerBlue;

        }



        /// <summary>
        /// 控制版本号刷新
        /// </summary>       
        private void VersionInit()
        {
            //更新标题栏
            this.Text = Regex.Unescape(Constant.ENGINE_VERSION);
            statusBar.Items[2].Text = Regex.Unescape(Constant.COMPANY_VERSION);
        }

        /// <summary>
        /// 雷达管理类初始化
        /// </summary>
        private void InitRadar()
        {
            // The radar image is sized from the panel width. The ImageUpdate handler keeps the
            // panel showing each new frame the radar produces.
            MyRadar = new Blaney.Radar(RadarPanel.Width);
            RadarPanel.Image = MyRadar.Image;
            MyRadar.ImageUpdate += new Blaney.ImageUpdateHandler(MyRadar_ImageUpdate);
            MyRadar.DrawScanInterval = 1;
            MyRadar.DrawScanLine = false;
            MyRadar.CustomGradientColorTop = Color.Green;
            MyRadar.CustomGradientColorBottom = Color.Black;
        }

        /// <summary>
        /// 刷新雷达面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyRadar_ImageUpdate(object sender, Blaney.ImageUpdateEventArgs e)
        {
            // Swaps in the frame the radar just drew. Without this handler the panel would keep
            // showing the image assigned in InitRadar.
            RadarPanel.Image = e.Image;
        }

        /// <summary>
        /// 环境配置对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Config config = new Config();
            // Opens the dialog modally, so the form waits until it closes. The dialog is disposed
            // right after.
            config.ShowDialog();
            config.Dispose();
        }

        /// <summary>
        /// 执行外部脚本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExecuteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A null or empty setting does nothing. Otherwise the trimmed path is started as a
            // process.
            string exeshell = ConfigTools.ReadConfig(Constant.CONFIG_EXESHELL);
            if ("" != exeshell && null != exeshell)
            {
                try
                {
                    System.Diagnostics.Process Proc = new System.Diagnostics.Process();
                    Proc.StartInfo.FileName = exeshell.Trim();
                    Proc.Start();
                    // WaitForExit blocks the UI thread until the external program ends. Start or
                    // wait errors are shown in the message box below, and the form keeps running
                    // after it.
                    Proc.WaitForExit();
                    Proc.Dispose();

                }
                catch (Exception ex)
                {
                    MessageBox.Show("执行脚本时发生如下错误:" + ex.Message + "系统会继续执行", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        /// <summary>
        /// 链路选择为Wifi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wIFIModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Choosing WiFi while WiFi is already the mode does nothing.
            if (Constant.ControlType == (int)Constant.ControlMode.WiFiMode)
                return;
                
            if (Constant.BTCom != null && Constant.BTCom.IsOpen)
            {
               while (Listening) Application.DoEvents();
                Constant.BTCom.Close();
            }

            Systemstatus.Text = (string)MessageResource["ReConnectPrompt"];
            // The socket result sets the mode. After a failed connect the mode becomes None, even
            // when a Bluetooth port was open before, because that port has already been closed.
            Constant.ControlType = RobotEngine.InitWIFISocket(Constant.ControlIp, Constant.Port) ? (int)Constant.ControlMode.WiFiMode : (int)Constant.ControlMode.None;
            if (Constant.ControlType == (int)Constant.ControlMode.WiFiMode)
            {
                // On success the heartbeat starts, both speed meters go to 100, the LED number
                // stops flashing, and the menu check marks move to WiFi before the motor mode is
                // sent.
                RobotEngine.InitHeartPackage();
                Systemstatus.Text = (string)MessageResource["WifiSuccessPrompt"];
                speedMeterLeft.Value = 100;
                speedMeterRight.Value = 100;
                ledNumber.IsFlash = false;
                BluetoothToolStripMenuItem.Checked = false;
                wIFIModeToolStripMenuItem.Checked = true;

                SetRobotMotorMode();
                
            }

            // The counter is reset whether or not the WiFi connect succeeded.
            Backdoor_count = 0;
        }

        /// <summary>
        /// 链路选择为蓝牙
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BluetoothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Choosing Bluetooth while Bluetooth is already the mode does nothing.
            if ((int)Constant.ControlMode.BlueToothMode == Constant.ControlType)
                return;
            //初始化链路
            if (Constant.BTCom == null)
            {
                // The port object is built only once, while BTCom is null. It takes the configured
                // name, the configured baud rate (int.Parse throws if that is not numeric), and
                // the engine's DataReceived handler. An empty port name only shows a warning and
                // leaves the mode unchanged.
                if (Constant.BTComName == "")
                {
                    MessageBox.Show((string)MessageResource["BluetoothPortUnfind"], (string)MessageResource["Warn"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Constant.BTCom = new SerialPort();
                Constant.BTCom.PortName = Constant.BTComName;
                Constant.BTCom.BaudRate = int.Parse(Constant.BTBaudrate);
                Constant.BTCom.DataReceived += new SerialDataReceivedEventHandler(RobotEngine.comm_DataReceived);
            }
            // If the shared port is already open, the method returns without changing the mode or
            // the menu checks.
            if (Constant.BTCom.IsOpen)
                return;
            try
            {
                Constant.BTCom.Open();
            }
            catch (Exception ee)
            {
                // A failed open drops the port, so the next try sets up a new one with the
                // configured name, baud rate and handler.
                Constant.BTCom = null;
                MessageBox.Show((string)MessageResource["UnopenErrorPrompt"] + ee.Message, (string)MessageResource["Error"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //初始化
            Constant.ControlType = (int)Constant.ControlMode.BlueToothMode;
            // After a good open, the mode switches to Bluetooth. The meters, LED, status text and
            // menu checks are then set the same way as on the WiFi path before the motor mode is
            // sent.
            speedMeterLeft.Value = 100;
            speedMeterRight.Value = 100;
            ledNumber.IsFlash = false;
            Systemstatus.Text = (string)MessageResource["BlurtoothPrompt"];
            BluetoothToolStripMenuItem.Checked = true;
            wIFIModeToolStripMenuItem.Checked = false;

            SetRobotMotorMode();
        }

        /// <summary>
        /// 标准链路
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 标准ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //禁用避障功能                                 
            detector = null;   //关闭UV避障
            detectorType = 0; //关闭RGB避障

            // Both detector fields are cleared before SetMotionDetector runs, so it sees neither
            // detector set.
            SetMotionDetector();
        }
        
    }
}

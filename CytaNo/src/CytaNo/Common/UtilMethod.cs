/*
 * Static helpers shared by the control UI: sound playback, timestamped media file names, servo
 * commands, an ammo bar painter, an encrypted registry value store, a CPU identifier lookup,
 * config loading, file download and a text log. GetIni copies config entries into the static
 * fields of Constant, and GearStandby then reads the sixteen default servo values from there, so
 * GetIni must run first. The servo helpers turn a scroll bar position into a byte, send it through
 * the engine's CreateData and SendCMD pair, and may update the shared x_data and y_data offsets.
 * WriteRegValue and ReadRegKey use the one shared helper in opposite order, so each value written
 * can be read back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Media;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LEDNumber;
using Microsoft.Win32;
using motion;
using CytaNoCMDEngineV3;
using Constant = CytaNoCMDEngineV3.Constant;

namespace CytaNo.Common
{
    public static class UtilMethod
    {
        /// <summary>
        /// Each sound has its own player, so the engine sound can be stopped on its own through
        /// StopPlayVoice.
        /// </summary>
        private static SoundPlayer Engineplayer = new SoundPlayer();

        private static SoundPlayer Shotplayer = new SoundPlayer();

        private static SoundPlayer Attackedplayer = new SoundPlayer();

        /// <summary>
        /// Shared by WriteRegValue and ReadRegKey; a value only decodes if both use this same
        /// helper instance.
        /// </summary>
        private static EncryptHelper des = new EncryptHelper("CHANGEME");

        public static void PlayEngineVoice()
        {
            // The path is rebuilt and the file reloaded on every call; Load reads it synchronously
            // and throws if the file is missing.
            Engineplayer.SoundLocation = AppDomain.CurrentDomain.BaseDirectory + @"SOUND\engined.wav";
            Engineplayer.Load();
            // Loops until StopPlayVoice is called.
            Engineplayer.PlayLooping();
        }

        public static void StopPlayVoice()
        {
            // Stops only the engine player; the shot and attacked sounds play once and end by
            // themselves.
            Engineplayer.Stop();
        }

        public static void PlayAttackedVoice()
        {
            Attackedplayer.SoundLocation = AppDomain.CurrentDomain.BaseDirectory + @"SOUND\BEWARE.wav";
            Attackedplayer.Load();
            Attackedplayer.Play();
        }

        public static void PlayShotVoice()
        {
            Shotplayer.SoundLocation = AppDomain.CurrentDomain.BaseDirectory + @"SOUND\AE86.WAV";
            Shotplayer.Load();
            Shotplayer.Play();
        }

        public static string CreateVideoFile()
        {
            DateTime dt = DateTime.Now;

            // The name is relative and starts with a backslash; the format holds 17 digits,
            // running from the year down to the milliseconds, so two calls share a name only
            // within the same millisecond.
            string strFilename = string.Format(@"\PIC\Video\{0:yyyyMMddHHmmssfff}.avi", dt);

            return strFilename;
        }

        public static string CreatePictureFile()
        {
            DateTime dt = DateTime.Now;

            // Built with Path.Combine, so unlike CreateVideoFile this relative path has no leading
            // separator.
            string strFilename = string.Format(Path.Combine("PIC", "Camera", "{0:yyyyMMddHHmmssfff}.jpg"), dt);

            return strFilename;
        }

        /// <summary>
        ///     获取档位编号
        /// </summary>
        /// <param name="sb"></param>
        /// <returns></returns>
        private static int GetGearNum(VScrollBarAdv sb)
        {
            // Takes the control's name from its fifth character onward as the servo number, so a
            // name such as abcd7 yields 7; a tail that is not all digits throws FormatException.
            return int.Parse(sb.Name.Substring(4));
        }

        /// <summary>
        ///     判断字符串是否全是数字(非空)
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public static bool IsNumber(string strNumber)
        {
            // Only ASCII 0-9 match; an empty string returns false, and a null string makes IsMatch
            // throw ArgumentNullException.
            var ps = new Regex(@"^[0-9]+$");
            return ps.IsMatch(strNumber);
        }


        /// <summary>
        ///     发送舵机命令
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="sb"></param>
        /// <param name="ln"></param>
        /// <param name="RobotEngine"></param>
        public static void GearsSendCommand(CheckBoxX cb, VScrollBarAdv sb, LEDNumber.LEDNumber ln, CytaNoCMDEngineV3.CytaNoCMDEngineV3 RobotEngine)
        {
            int newvalue = 0;
            // A checked box mirrors the angle, so a bar at 30 sends 150.
            if (cb.Checked)
            {
                newvalue = 180 - sb.Value;
            }
            else
            {
                newvalue = sb.Value;
            }
            ln.LEDText = newvalue.ToString();
            // Convert.ToByte throws OverflowException if the value falls outside 0-255, e.g. a bar
            // at 200 with the box checked gives -20.
            var command = RobotEngine.CreateData(1, (byte)GetGearNum(sb), Convert.ToByte(newvalue));
            RobotEngine.SendCMD(command);
        }


        /// <summary>
        ///     发送舵机命令重载
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="sb"></param>
        /// <param name="ln"></param>
        /// <param name="RobotEngine"></param>
        /// <param name="cw"></param>
        public static void GearsSendCommand(CheckBoxX cb, VScrollBarAdv sb, LEDNumber.LEDNumber ln, CytaNoCMDEngineV3.CytaNoCMDEngineV3 RobotEngine,motion.CameraWindow cw)
        {
            double angle = 0;

            // Handles pending window messages before the command is built, so the UI can repaint
            // and respond to input first.
            Application.DoEvents();
            
            int newvalue = 0;
            if (cb.Checked)
            {
                newvalue = 180 - sb.Value;
            }
            else
            {
                newvalue = sb.Value;
            }
            ln.LEDText = newvalue.ToString();
            var command = RobotEngine.CreateData(1, (byte)GetGearNum(sb), Convert.ToByte(newvalue));
            RobotEngine.SendCMD(command);

            // The angle sent to the servo is also turned into a pixel offset inside the camera
            // window.
            angle = newvalue;
            //处理云镜球的X/Y偏移量
            if (sb.Name.Equals("VScrollBar1"))
            {
                // Scales 0-180 degrees onto the window width, e.g. 90 degrees in a 640-pixel-wide
                // window gives 320; Convert.ToInt16 rounds the double to the nearest integer.
                Constant.x_data = Convert.ToInt16((angle/180)*cw.Width);
            }
            else if (sb.Name.Equals("VScrollBar2"))
            {
                Constant.y_data = Convert.ToInt16((angle / 180) * cw.Height);
            }
        }

        /// <summary>
        /// 提交舵机的默认值到下位机
        /// </summary>
        /// <param name="RobotEngine"></param>
        public static void GearStandby(CytaNoCMDEngineV3.CytaNoCMDEngineV3 RobotEngine)
        {
            // Values are copied when the method is called, so later changes to Constant don't
            // affect a standby that has already started.
            var GearArray = new object[16];

            GearArray[0] = Constant.CMD_GEAR1_DEFAULT_VALUE;
            GearArray[1] = Constant.CMD_GEAR2_DEFAULT_VALUE;
            GearArray[2] = Constant.CMD_GEAR3_DEFAULT_VALUE;
            GearArray[3] = Constant.CMD_GEAR4_DEFAULT_VALUE;
            GearArray[4] = Constant.CMD_GEAR5_DEFAULT_VALUE;
            GearArray[5] = Constant.CMD_GEAR6_DEFAULT_VALUE;
            GearArray[6] = Constant.CMD_GEAR7_DEFAULT_VALUE;
            GearArray[7] = Constant.CMD_GEAR8_DEFAULT_VALUE;
            GearArray[8] = Constant.CMD_GEAR9_DEFAULT_VALUE;
            GearArray[9] = Constant.CMD_GEAR10_DEFAULT_VALUE;
            GearArray[10] = Constant.CMD_GEAR11_DEFAULT_VALUE;
            GearArray[11] = Constant.CMD_GEAR12_DEFAULT_VALUE;
            GearArray[12] = Constant.CMD_GEAR13_DEFAULT_VALUE;
            GearArray[13] = Constant.CMD_GEAR14_DEFAULT_VALUE;
            GearArray[14] = Constant.CMD_GEAR15_DEFAULT_VALUE;
            GearArray[15] = Constant.CMD_GEAR16_DEFAULT_VALUE;

            // A normal, non-background thread sends the commands, so the calling UI thread returns
            // at once; the process keeps running until every command has been sent.
            var thStandby = new System.Threading.Thread(() =>
                {
                    for (int i = 0; i < 16; i++)
                    {
                        // The loop index is the servo number, 0 through 15. Each default is a
                        // config string that Convert.ToByte parses; a non-numeric or out-of-range
                        // value throws on this thread, and the remaining servos are never sent.
                        var command = RobotEngine.CreateData(1, Convert.ToByte(i), Convert.ToByte(GearArray[i]));
                        RobotEngine.SendCMD(command);
                        // Waits half a second between servos, so a full standby takes about eight
                        // seconds.
                        System.Threading.Thread.Sleep(500);
                    }
                });
            thStandby.Start();
        }


        /// <summary>
        /// 画弹药剩余量图
        /// </summary>
        /// <param name="e"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="scale"></param>
        public static void DrawAmmoLoading(PaintEventArgs e, int x, int y, int width, int height, int scale)
        {
            Pen v_Pen = new Pen(System.Drawing.Color.Green, 1);
            // The outline always spans the full width, while the fill below shows the level.
            e.Graphics.DrawRectangle(v_Pen, x, y, width, height);
            Brush v_Brush = new SolidBrush(System.Drawing.Color.Green);
            // The fill is scale/15 of the width in floating point, so 15 fills the bar and 5 fills
            // one third; a scale above 15 draws past the outline.
            e.Graphics.FillRectangle(v_Brush, x, y, scale / 15f * width, height);
            // Disposed right after use because the pen and brush are created again on every paint.
            v_Pen.Dispose();
            v_Brush.Dispose();
        }


        public static string ReadRegKey(string key)
        {
            RegistryKey regedit = null;
            try
            {
                // Opens the key for writing even though it is only read. OpenSubKey returns null
                // when the key is absent; the NullReferenceException that follows is caught below,
                // like a denied access.
                regedit = Registry.LocalMachine.OpenSubKey("Software\\Windows\\NT", true);
                if (regedit.GetValue(key) != null)
                {
                    // Undoes WriteRegValue in reverse order: decrypt2 first, then decrypt.
                    return des.decrypt(des.decrypt2(regedit.GetValue(key).ToString()));
                }
                // A missing value and every failure both give an empty string, so callers can't
                // tell the two apart.
                return "";
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        public static string GetDeviceID()
        {
            string cpuInfo = "";
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                // With several processors the loop keeps the last instance's ID.
                foreach (ManagementObject mo in moc)
                {
                    // A null ProcessorId makes ToString throw, which sends control to the catch
                    // below.
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
                mc = null;
                moc = null;
                return cpuInfo.Trim();
            }
            catch (Exception ex)
            {
                // Returns a fixed error text rather than throwing, so callers get a non-empty
                // string even on failure.
                return "CPUID获取异常";
            }
        }

        public static void WriteRegValue(string key, string value)
        {
            RegistryKey regedit = null;
            try
            {
                // The existence check only looks for a subkey named Windows directly under
                // Software. CreateSubKey does nothing harmful if the key is already there.
                if (!IsRegeditItemExist())
                {
                    Registry.LocalMachine.CreateSubKey("Software\\Windows\\NT");
                }

                regedit = Registry.LocalMachine.OpenSubKey("Software\\Windows\\NT", true);
                // Encrypts first and then applies encrypt2; ReadRegKey reverses these in the
                // opposite order.
                regedit.SetValue(key, des.encrypt2(des.encrypt(value)));
                regedit.Close();
            }
            catch (Exception ex)
            {
                // Every failure, whatever the cause, shows this one message and is otherwise
                // swallowed.
                MessageBox.Show("序列号文件权限不够，无法保存软件序列号！");
            }
        }

        /// <summary>
        /// 判断指定注册表项是否存在
        /// </summary>
        /// <returns></returns>
        private static bool IsRegeditItemExist()
        {
            string[] subkeyNames;
            RegistryKey hkml = Registry.LocalMachine;
            // Opened read-only, and used only to list its direct child key names.
            RegistryKey software = hkml.OpenSubKey("Software");
            subkeyNames = software.GetSubKeyNames();
            foreach (string keyName in subkeyNames)
            {
                if (keyName == "Windows")
                {
                    // Closes the LocalMachine root handle before returning; the same is done on
                    // the not-found path.
                    hkml.Close();
                    return true;
                }
            }
            hkml.Close();
            return false;
        }


        /// <summary>
        ///     获取视频和控制命令参数定义
        /// </summary>
        public static  void GetIni()
        {
            // Each entry overwrites a static field in Constant. Camera, control and serial
            // settings stay as raw strings here.
            Constant.Camera1Ip = ConfigTools.ReadConfig(Constant.CONFIG_VIDEO1URL);
            Constant.Camera2Ip = ConfigTools.ReadConfig(Constant.CONFIG_VIDEO2URL);
            Constant.Camera3Ip = ConfigTools.ReadConfig(Constant.CONFIG_VIDEO3URL);
            Constant.Camera4Ip = ConfigTools.ReadConfig(Constant.CONFIG_VIDEO4URL);
            Constant.ControlIp = ConfigTools.ReadConfig(Constant.CONFIG_CONTROLURL);
            Constant.Port = ConfigTools.ReadConfig(Constant.CONFIG_CONTROLPORT);
            Constant.BTComName = ConfigTools.ReadConfig(Constant.CONFIG_BTCOM);
            Constant.BTBaudrate = ConfigTools.ReadConfig(Constant.CONFIG_BTBAUDRATE);
            Constant.AutoSetScreen = ConfigTools.ReadConfig(Constant.CONFIG_AUTOSETSCREEN);
            Constant.AutoOpenVideo = ConfigTools.ReadConfig(Constant.CONFIG_AUTOOPENVIDEO);

            Constant.CMD_Forward = ConfigTools.ReadConfig(Constant.CONFIG_FORWARD);
            Constant.CMD_Backward = ConfigTools.ReadConfig(Constant.CONFIG_BACKWARD);
            Constant.CMD_TurnLeft = ConfigTools.ReadConfig(Constant.CONFIG_LEFT);
            Constant.CMD_TurnRight = ConfigTools.ReadConfig(Constant.CONFIG_RIGHT);
            Constant.CMD_Stop = ConfigTools.ReadConfig(Constant.CONFIG_STOP);
            Constant.CMD_LeftForward = ConfigTools.ReadConfig(Constant.CONFIG_LEFTFORWARD);
            Constant.CMD_RightForward = ConfigTools.ReadConfig(Constant.CONFIG_RIGHTFORWARD);
            Constant.CMD_LeftBackward = ConfigTools.ReadConfig(Constant.CONFIG_LEFTBACKWARD);
            Constant.CMD_RightBackward = ConfigTools.ReadConfig(Constant.CONFIG_RIGHTBACKWARD);
            Constant.CMD_LeftAround = ConfigTools.ReadConfig(Constant.CONFIG_LEFTAROUND);
            Constant.CMD_RightAround = ConfigTools.ReadConfig(Constant.CONFIG_RIGHTAROUND);
            Constant.CMD_TurnOnLight = ConfigTools.ReadConfig(Constant.CONFIG_TURNONLIGHT);
            Constant.CMD_TurnOffLight = ConfigTools.ReadConfig(Constant.CONFIG_TURNOFFLIGHT);
            Constant.CMD_BeepOn = ConfigTools.ReadConfig(Constant.CONFIG_BEEPON);
            Constant.CMD_BeepOff = ConfigTools.ReadConfig(Constant.CONFIG_BEEPOFF);

            // Servo defaults stay as strings; GearStandby converts each one to a byte when it
            // sends it.
            Constant.CMD_GEAR1_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR1_DEFAULT);
            Constant.CMD_GEAR2_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR2_DEFAULT);
            Constant.CMD_GEAR3_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR3_DEFAULT);
            Constant.CMD_GEAR4_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR4_DEFAULT);
            Constant.CMD_GEAR5_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR5_DEFAULT);
            Constant.CMD_GEAR6_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR6_DEFAULT);
            Constant.CMD_GEAR7_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR7_DEFAULT);
            Constant.CMD_GEAR8_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR8_DEFAULT);
            Constant.CMD_GEAR9_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR9_DEFAULT);
            Constant.CMD_GEAR10_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR10_DEFAULT);
            Constant.CMD_GEAR11_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR11_DEFAULT);
            Constant.CMD_GEAR12_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR12_DEFAULT);
            Constant.CMD_GEAR13_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR13_DEFAULT);
            Constant.CMD_GEAR14_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR14_DEFAULT);
            Constant.CMD_GEAR15_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR15_DEFAULT);
            Constant.CMD_GEAR16_DEFAULT_VALUE = ConfigTools.ReadConfig(Constant.CONFIG_GEAR16_DEFAULT);

            Constant.Sensor1Name = ConfigTools.ReadConfig(Constant.CONFIG_SENSOR1);
            Constant.Sensor2Name = ConfigTools.ReadConfig(Constant.CONFIG_SENSOR2);
            Constant.Sensor3Name = ConfigTools.ReadConfig(Constant.CONFIG_SENSOR3);
            Constant.Sensor4Name = ConfigTools.ReadConfig(Constant.CONFIG_SENSOR4);
            Constant.Sensor5Name = ConfigTools.ReadConfig(Constant.CONFIG_SENSOR5);
            Constant.Sensor6Name = ConfigTools.ReadConfig(Constant.CONFIG_SENSOR6);

            // Sensor types are parsed as hexadecimal, so "1A" gives 26; a "0x" prefix, an empty
            // value or a missing value throws. Fields assigned before the throw keep their new
            // values.
            Constant.Sensor1TypeValue =
                int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR1TYPE), System.Globalization.NumberStyles.HexNumber);
            Constant.Sensor2TypeValue =
                int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR2TYPE), System.Globalization.NumberStyles.HexNumber);
            Constant.Sensor3TypeValue =
                int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR3TYPE), System.Globalization.NumberStyles.HexNumber);
            Constant.Sensor4TypeValue =
                int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR4TYPE), System.Globalization.NumberStyles.HexNumber);
            Constant.Sensor5TypeValue =
                int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR5TYPE), System.Globalization.NumberStyles.HexNumber);
            Constant.Sensor6TypeValue =
                int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR6TYPE), System.Globalization.NumberStyles.HexNumber);

            // Maximum values are parsed as decimal, unlike the hexadecimal type values above.
            Constant.Sensor1MaxValue = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR1MAXVALUE));
            Constant.Sensor2MaxValue = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR2MAXVALUE));
            Constant.Sensor3MaxValue = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR3MAXVALUE));
            Constant.Sensor4MaxValue = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR4MAXVALUE));
            Constant.Sensor5MaxValue = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR5MAXVALUE));
            Constant.Sensor6MaxValue = int.Parse(ConfigTools.ReadConfig(Constant.CONFIG_SENSOR6MAXVALUE));

            Constant.CMD_Custom1 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM1);
            Constant.CMD_Custom2 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM2);
            Constant.CMD_Custom3 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM3);
            Constant.CMD_Custom4 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM4);
            Constant.CMD_Custom5 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM5);
            Constant.CMD_Custom6 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM6);
            Constant.CMD_Custom7 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM7);
            Constant.CMD_Custom8 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM8);
            Constant.CMD_Custom9 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM9);
            Constant.CMD_Custom10 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM10);
            Constant.CMD_Custom11 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM11);
            Constant.CMD_Custom12 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM12);
            Constant.CMD_Custom13 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM13);
            Constant.CMD_Custom14 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM14);
            Constant.CMD_Custom15 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM15);
            Constant.CMD_Custom16 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM16);
            Constant.CMD_Custom17 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM17);
            Constant.CMD_Custom18 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM18);
            Constant.CMD_Custom19 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM19);
            Constant.CMD_Custom20 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM20);
            Constant.CMD_Custom21 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM21);

            // The mouse-leave command is read like the numbered custom commands, as a raw string.
            Constant.CMD_Custom_Mouse_Leave = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM_MOUSE_LEAVE);
        }

        public static bool DownLoadFile(string URL, String Filename)
        {
            try
            {
                // GetResponse throws for HTTP error statuses and network failures, and the catch
                // turns these into false.
                HttpWebRequest myWebRequest = (HttpWebRequest)WebRequest.Create(URL);
                HttpWebResponse myWebResponse = (HttpWebResponse)myWebRequest.GetResponse();
                long lLength = myWebResponse.ContentLength;
                using (Stream stream = myWebResponse.GetResponseStream())
                using (Stream sw = new FileStream(Filename, FileMode.Create))
                {
                    long downLength = 0;
                    // The response is copied in 1 KB chunks until Read returns 0, which marks the
                    // end of the stream.
                    int bSize = 1024;
                    byte[] btt = new byte[bSize];
                    int from = stream.Read(btt, 0, btt.Length);
                    while (from > 0)
                    {
                        downLength += from;
                        // Handles window messages between chunks so the calling UI thread stays
                        // responsive during a long download.
                        Application.DoEvents();
                        sw.Write(btt, 0, from);
                        from = stream.Read(btt, 0, btt.Length);
                        //从请求的网络文件中读如该段流大小的数据
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static void WriteLog(string log)
        {
            // The log sits in the application's startup folder; AppendText creates the file if it
            // doesn't exist.
            string strLogFile = Application.StartupPath + @"\log.txt";
            StreamWriter sw = File.AppendText(strLogFile);
            // Each entry is one line of the local time in the current culture's format, then "->",
            // then the text.
            sw.Write(System.DateTime.Now.ToString() + "->");
            sw.WriteLine(log);
            // Any I/O failure, such as the file being locked, is not caught here and reaches the
            // caller.
            sw.Close();
        }
    }
}

using Microsoft.Win32;
using System;
using System.Collections;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace CytaNoCMDEngineV3
{
    /// <summary>
    /// The class is not marked static, but it declares no instance members, so an instance would
    /// carry no state of its own; all access goes through the type name.
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// 机器引擎版本
        /// </summary>
        public static string ENGINE_VERSION = "";
        /// <summary>
        /// 公司版本
        /// </summary>
        public static string COMPANY_VERSION = "";
        /// <summary>
        /// 中文机器人引擎版本
        /// </summary>
        public static string ENGINE_VERSION_ZH = "插件版本:v2.3.0-20161025";
        /// <summary>
        /// 中文公司版本
        /// </summary>
        public static string COMPANY_VERSION_ZH = "© 2013-2016 深圳市示例科技 版权所有.";
        /// <summary>
        /// 英文机器人引擎版本
        /// </summary>
        public static string ENGINE_VERSION_EN = "插件版本:v2.3.0-20161025";
        /// <summary>
        /// 英文公司版本
        /// </summary>
        public static string COMPANY_VERSION_EN = "© 2013-2016 www.robotvendor.example All rights reserved.";
        /// <summary>
        /// 主窗体
        /// </summary>
        public static Form mainform;
        /// <summary>
        /// 解析插件本地资源用的条目
        /// </summary>
        public static Hashtable MessageResource_Engine = new Hashtable();
        /// <summary>
        /// 全局优先级WIFIESP8266引擎
        /// </summary>
        public static CytaNoCMDEngineV3 Global_RobotEngine = null;
        /// <summary>
        /// Each enum value is given explicitly, so its integer value stays fixed if the members are
        /// reordered; these integers are what the int fields below store.
        /// </summary>
        public enum PlatformMode { CarMode = 0, ClassicMode = 1, DebugMode = 2 };
        /// <summary>
        /// SignalType below stores this enum as an int; it starts at None, which is 0.
        /// </summary>
        public enum SignalMode { None = 0, Cross = 1, Circle = 2 };
        /// <summary>
        /// Unlike the other mode enums, None is the last value here, not the first. A ControlType
        /// of 0 therefore means WiFiMode, and "no mode chosen" is 2.
        /// </summary>
        public enum ControlMode { WiFiMode = 0, BlueToothMode = 1, None = 2 };
       
        /// <summary>
        /// CameraType below stores this enum as an int and starts at None, which is 0; Relative is
        /// 1 and Absolute is 2.
        /// </summary>
        public enum CameraMode { None = 0, Relative = 1, Absolute = 2 };

        /// <summary>
        /// 程序运行目录
        /// </summary>
        public static string RootPath = Application.StartupPath;
        /// <summary>
        /// 程序运行目录下的配置文件
        /// </summary>
        public static string ConfigFileName = Application.StartupPath + "\\Config.Info";
        /// <summary>
        /// 程序运行目录下的图片保存目录 
        /// </summary>
        public static string ImagePath = System.IO.Path.Combine(Application.StartupPath, "photo") + System.IO.Path.DirectorySeparatorChar;
        /// <summary>
        /// 程序运行目录下的视频保存目录
        /// </summary>
        public static string VideoPath = Application.StartupPath + "\\video\\";
        /// <summary>
        /// 配置标签名
        /// </summary>
        public static string CONFIG_SECTION = "ROBOTINFO";
        /// <summary>
        /// 默认配置参数
        /// </summary>
        public static string CONFIG_DEFAULTVALUE = "";
        

        /// <summary>
        /// 系统信息
        /// </summary>
        public static int x_data = 0, y_data = 0, x_cam = 0, y_cam = 0;
        /// <summary>
        /// All of these are strings, including Port. A caller must parse Port into a number before
        /// building an endpoint; for example "8030" becomes 8030. The four camera addresses start
        /// empty, while ControlIp starts with a fixed LAN address.
        /// </summary>
        public static string Camera1Ip = "", Camera2Ip = "", Camera3Ip = "", Camera4Ip = "", ControlIp= "192.168.1.94", Port = "8030";
        /// <summary>
        /// Send_status starts true and ACTION_KEY_DOWN starts false; this class has no logic that
        /// changes them, so their meaning comes from whichever code writes them.
        /// </summary>
        public static bool Send_status = true;
        public static bool ACTION_KEY_DOWN = false;
        /// <summary>
        /// Every movement, light and beep command starts as an empty string. Each one has a
        /// matching configuration key further down, for example CMD_TurnLeft pairs with
        /// CONFIG_LEFT, which holds "CMD_TurnLeft:".
        /// </summary>
        public static string CMD_Forward = "", CMD_Backward = "", CMD_TurnLeft = "", CMD_TurnRight = "", CMD_Stop = "", CMD_TurnOnLight = "", CMD_TurnOffLight = "", CMD_BeepOn = "", CMD_BeepOff = "", CMD_LeftForward = "", CMD_RightForward = "", CMD_LeftBackward = "", CMD_RightBackward = "", CMD_LeftAround = "", CMD_RightAround = "";
        /// <summary>
        /// These default to 60 and 5 until changed, and match the keys CONFIG_ANGLE1_COMPENSATE and
        /// CONFIG_ANGLE2_COMPENSATE.
        /// </summary>
        public static int Angle1Compensate = 60, Angle2Compensate = 5;
        /// <summary>
        /// 码盘里程系数(每单位距离的脉冲数)
        /// </summary>
        public static int MileageCoefficient = 0;
        /// <summary>
        /// Unlike the other CMD_ fields, which start empty, these two start with fixed text equal
        /// to their own names in upper case.
        /// </summary>
        public static string CMD_Servo_Calibration = "CMD_SERVO_CALIBRATION", CMD_Servo_Reset = "CMD_SERVO_RESET";
        /// <summary>
        /// No initializer is given, so this starts as null rather than "". Calling a string method
        /// on it before it is assigned throws a NullReferenceException. Its key is
        /// CONFIG_AUTOOPENVIDEO.
        /// </summary>
        public static string AutoOpenVideo;
        /// <summary>
        /// Like AutoOpenVideo, this starts as null; its key is CONFIG_AUTOSETSCREEN.
        /// </summary>
        public static string AutoSetScreen;
        /// <summary>
        /// Stores a ControlMode as an int, starting at ControlMode.None, which is 2, not 0.
        /// </summary>
        public static int ControlType = (int)ControlMode.None;
        /// <summary>
        /// The Bluetooth serial port stays null until some caller assigns an opened port, so any
        /// user must check it for null first.
        /// </summary>
        public static SerialPort BTCom = null;
        /// <summary>
        /// Both fields start as null. The baud rate is held as text and must be parsed into an
        /// integer before it can be set on a SerialPort; for example "9600" becomes 9600.
        /// </summary>
        public static string BTComName, BTBaudrate;
        /// <summary>
        /// Holds a SignalMode as an int, starting at 0 for None.
        /// </summary>
        public static int SignalType = (int)SignalMode.None;
        /// <summary>
        /// Holds a CameraMode as an int, starting at 0 for None.
        /// </summary>
        public static int CameraType = (int)CameraMode.None;

        //自定义部分对应的DIrective
        public static string CMD_Custom1 = "", CMD_Custom2 = "", CMD_Custom3 = "", CMD_Custom4 = "", CMD_Custom5 = "", CMD_Custom6 = "", CMD_Custom7 = "", CMD_Custom8 = "", CMD_Custom9 = "", CMD_Custom10 = "", CMD_Custom11 = "", CMD_Custom12 = "", CMD_Custom13 = "", CMD_Custom14 = "", CMD_Custom15 = "", CMD_Custom16 = "", CMD_Custom17 = "", CMD_Custom18 = "", CMD_Custom19 = "", CMD_Custom20 = "", CMD_Custom21 = "";
        /// <summary>
        /// This is a separate slot from the 21 numbered custom commands and has its own key,
        /// CONFIG_CMD_CUSTOM_MOUSE_LEAVE.
        /// </summary>
        public static string CMD_Custom_Mouse_Leave = "";

        //获取档位名,档位触发时要执行的Directive
        public static string CMD_GEAR1_DEFAULT_VALUE = "", CMD_GEAR2_DEFAULT_VALUE = "", CMD_GEAR3_DEFAULT_VALUE = "", CMD_GEAR4_DEFAULT_VALUE = "", CMD_GEAR5_DEFAULT_VALUE = "", CMD_GEAR6_DEFAULT_VALUE = "", CMD_GEAR7_DEFAULT_VALUE = "", CMD_GEAR8_DEFAULT_VALUE = "", CMD_GEAR9_DEFAULT_VALUE = "", CMD_GEAR10_DEFAULT_VALUE = "", CMD_GEAR11_DEFAULT_VALUE = "", CMD_GEAR12_DEFAULT_VALUE = "", CMD_GEAR13_DEFAULT_VALUE = "", CMD_GEAR14_DEFAULT_VALUE = "", CMD_GEAR15_DEFAULT_VALUE = "", CMD_GEAR16_DEFAULT_VALUE = "";

        //获取传感器数据绑定的名字和类型
        public static string Sensor1Name = "", Sensor2Name = "", Sensor3Name = "", Sensor4Name = "", Sensor5Name = "", Sensor6Name = "";
        /// <summary>
        /// The type codes and current readings of all six sensors start at 0; each sensor number N
        /// uses SensorN name, type and value fields together.
        /// </summary>
        public static int Sensor1TypeValue = 0, Sensor2TypeValue = 0, Sensor3TypeValue = 0, Sensor4TypeValue = 0, Sensor5TypeValue = 0, Sensor6TypeValue = 0, Sensor1Value = 0, Sensor2Value = 0, Sensor3Value = 0, Sensor4Value = 0, Sensor5Value = 0, Sensor6Value = 0;
        /// <summary>
        /// Every maximum starts at 0 until a value is set, for example from the
        /// CONFIG_SENSORnMAXVALUE keys.
        /// </summary>
        public static int Sensor1MaxValue = 0, Sensor2MaxValue = 0, Sensor3MaxValue = 0, Sensor4MaxValue = 0, Sensor5MaxValue = 0, Sensor6MaxValue = 0;
        
        /// <summary>
        /// The address, endpoint and socket all start as null and are shared by every caller; each
        /// must be assigned before use.
        /// </summary>
        public static IPAddress ips = null;
        /// <summary>
        /// An IPEndPoint needs a numeric port, so the string Port above has to be converted before
        /// this is built.
        /// </summary>
        public static IPEndPoint ipe = null;
        /// <summary>
        /// Because one static socket is shared, any part of the program that closes or replaces it
        /// affects every other user of it.
        /// </summary>
        public static Socket socket = null;

        /// <summary>
        /// 配置文件相关参数名
        /// </summary>
        public static string CONFIG_SENSOR1 = "Sensor1:";
        /// <summary>
        /// The sensor keys come in three groups of six, one group each for name, type and maximum
        /// value, and they pair with the fields Sensor1Name to Sensor6MaxValue by number.
        /// </summary>
        public static string CONFIG_SENSOR2 = "Sensor2:";
        public static string CONFIG_SENSOR3 = "Sensor3:";
        public static string CONFIG_SENSOR4 = "Sensor4:";
        public static string CONFIG_SENSOR5 = "Sensor5:";
        public static string CONFIG_SENSOR6 = "Sensor6:";
        /// <summary>
        /// The type keys pair with Sensor1TypeValue to Sensor6TypeValue.
        /// </summary>
        public static string CONFIG_SENSOR1TYPE = "Sensor1Type:";
        public static string CONFIG_SENSOR2TYPE = "Sensor2Type:";
        public static string CONFIG_SENSOR3TYPE = "Sensor3Type:";
        public static string CONFIG_SENSOR4TYPE = "Sensor4Type:";
        public static string CONFIG_SENSOR5TYPE = "Sensor5Type:";
        public static string CONFIG_SENSOR6TYPE = "Sensor6Type:";
        /// <summary>
        /// The maximum value keys pair with Sensor1MaxValue to Sensor6MaxValue.
        /// </summary>
        public static string CONFIG_SENSOR1MAXVALUE = "Sensor1MaxValue:";
        public static string CONFIG_SENSOR2MAXVALUE = "Sensor2MaxValue:";
        public static string CONFIG_SENSOR3MAXVALUE = "Sensor3MaxValue:";
        public static string CONFIG_SENSOR4MAXVALUE = "Sensor4MaxValue:";
        public static string CONFIG_SENSOR5MAXVALUE = "Sensor5MaxValue:";
        public static string CONFIG_SENSOR6MAXVALUE = "Sensor6MaxValue:";

        /// <summary>
        /// These are four video URL keys numbered 1 to 4. Whether they are used depends on the
        /// value read under CONFIG_USE_VIDEO_DEFAULT_URL.
        /// </summary>
        public static string CONFIG_VIDEO1URL = "Video1Url:";
        public static string CONFIG_VIDEO2URL = "Video2Url:";
        public static string CONFIG_VIDEO3URL = "Video3Url:";
        public static string CONFIG_VIDEO4URL = "Video4Url:";
        /// <summary>
        /// 是否使用配置文件里的Video参数
        /// </summary>
        public static string CONFIG_USE_VIDEO_DEFAULT_URL = "Use_Video_Default_Url:";

        /// <summary>
        /// 控制器URL字段
        /// </summary>
        public static string CONFIG_CONTROLURL = "ControlUrl:";
        /// <summary>
        /// 控制器端口字段
        /// </summary>
        public static string CONFIG_CONTROLPORT = "ControlPort:";

        /// <summary>
        /// 蓝牙串口字段
        /// </summary>
        public static string CONFIG_BTCOM = "BTCom:";
        /// <summary>
        /// 蓝牙串口波特率字段
        /// </summary>
        public static string CONFIG_BTBAUDRATE = "BTBaudRate:";
        /// <summary>
        /// The key text matches the value field's name with a colon added. The constant names are
        /// shorter, for example CONFIG_LEFT holds "CMD_TurnLeft:" and CONFIG_STOP holds
        /// "CMD_Stop:".
        /// </summary>
        public static string CONFIG_FORWARD = "CMD_Forward:";
        public static string CONFIG_BACKWARD = "CMD_Backward:";
        public static string CONFIG_LEFT = "CMD_TurnLeft:";
        public static string CONFIG_RIGHT = "CMD_TurnRight:";
        public static string CONFIG_STOP = "CMD_Stop:";
        public static string CONFIG_LEFTFORWARD = "CMD_LeftForward:";
        public static string CONFIG_RIGHTFORWARD = "CMD_RightForward:";
        public static string CONFIG_LEFTBACKWARD = "CMD_LeftBackward:";
        public static string CONFIG_RIGHTBACKWARD = "CMD_RightBackward:";
        /// <summary>
        /// The "Around" keys pair with CMD_LeftAround and CMD_RightAround.
        /// </summary>
        public static string CONFIG_LEFTAROUND = "CMD_LeftAround:";
        public static string CONFIG_RIGHTAROUND = "CMD_RightAround:";
        public static string CONFIG_TURNONLIGHT = "CMD_TurnOnLight:";
        public static string CONFIG_TURNOFFLIGHT = "CMD_TurnOffLight:";
        public static string CONFIG_BEEPON = "CMD_BeepOn:";
        public static string CONFIG_BEEPOFF = "CMD_BeepOff:";
        /// <summary>
        /// No field in this class holds the first-run value; only the key name is kept here.
        /// </summary>
        public static string CONFIG_FIRSTRUN = "First_Run:";

        /// <summary>
        /// There are 21 name keys, numbered the same as the 21 command keys below. This class holds
        /// only the command strings (CMD_Custom1 to CMD_Custom21), not the names.
        /// </summary>
        public static string CONFIG_NAME_CUSTOM1 = "CMD_Name_Custom1:";
        public static string CONFIG_NAME_CUSTOM2 = "CMD_Name_Custom2:";
        public static string CONFIG_NAME_CUSTOM3 = "CMD_Name_Custom3:";
        public static string CONFIG_NAME_CUSTOM4 = "CMD_Name_Custom4:";
        public static string CONFIG_NAME_CUSTOM5 = "CMD_Name_Custom5:";
        public static string CONFIG_NAME_CUSTOM6 = "CMD_Name_Custom6:";
        public static string CONFIG_NAME_CUSTOM7 = "CMD_Name_Custom7:";
        public static string CONFIG_NAME_CUSTOM8 = "CMD_Name_Custom8:";
        public static string CONFIG_NAME_CUSTOM9 = "CMD_Name_Custom9:";
        public static string CONFIG_NAME_CUSTOM10 = "CMD_Name_Custom10:";
        public static string CONFIG_NAME_CUSTOM11 = "CMD_Name_Custom11:";
        public static string CONFIG_NAME_CUSTOM12 = "CMD_Name_Custom12:";
        public static string CONFIG_NAME_CUSTOM13 = "CMD_Name_Custom13:";
        public static string CONFIG_NAME_CUSTOM14 = "CMD_Name_Custom14:";
        public static string CONFIG_NAME_CUSTOM15 = "CMD_Name_Custom15:";
        public static string CONFIG_NAME_CUSTOM16 = "CMD_Name_Custom16:";
        public static string CONFIG_NAME_CUSTOM17 = "CMD_Name_Custom17:";
        public static string CONFIG_NAME_CUSTOM18 = "CMD_Name_Custom18:";
        public static string CONFIG_NAME_CUSTOM19 = "CMD_Name_Custom19:";
        public static string CONFIG_NAME_CUSTOM20 = "CMD_Name_Custom20:";
        public static string CONFIG_NAME_CUSTOM21 = "CMD_Name_Custom21:";

        /// <summary>
        /// Each key pairs by number with a value field; for example CONFIG_CMD_CUSTOM7 holds
        /// "CMD_Custom7:" for CMD_Custom7.
        /// </summary>
        public static string CONFIG_CMD_CUSTOM1 = "CMD_Custom1:";
        public static string CONFIG_CMD_CUSTOM2 = "CMD_Custom2:";
        public static string CONFIG_CMD_CUSTOM3 = "CMD_Custom3:";
        public static string CONFIG_CMD_CUSTOM4 = "CMD_Custom4:";
        public static string CONFIG_CMD_CUSTOM5 = "CMD_Custom5:";
        public static string CONFIG_CMD_CUSTOM6 = "CMD_Custom6:";
        public static string CONFIG_CMD_CUSTOM7 = "CMD_Custom7:";
        public static string CONFIG_CMD_CUSTOM8 = "CMD_Custom8:";
        public static string CONFIG_CMD_CUSTOM9 = "CMD_Custom9:";
        public static string CONFIG_CMD_CUSTOM10 = "CMD_Custom10:";
        public static string CONFIG_CMD_CUSTOM11 = "CMD_Custom11:";
        public static string CONFIG_CMD_CUSTOM12 = "CMD_Custom12:";
        public static string CONFIG_CMD_CUSTOM13 = "CMD_Custom13:";
        public static string CONFIG_CMD_CUSTOM14 = "CMD_Custom14:";
        public static string CONFIG_CMD_CUSTOM15 = "CMD_Custom15:";
        public static string CONFIG_CMD_CUSTOM16 = "CMD_Custom16:";
        public static string CONFIG_CMD_CUSTOM17 = "CMD_Custom17:";
        public static string CONFIG_CMD_CUSTOM18 = "CMD_Custom18:";
        public static string CONFIG_CMD_CUSTOM19 = "CMD_Custom19:";
        public static string CONFIG_CMD_CUSTOM20 = "CMD_Custom20:";
        public static string CONFIG_CMD_CUSTOM21 = "CMD_Custom21:";
        /// <summary>
        /// Pairs with the field CMD_Custom_Mouse_Leave.
        /// </summary>
        public static string CONFIG_CMD_CUSTOM_MOUSE_LEAVE = "CMD_Custom_Mouse_Leave:";

        /// <summary>
        /// There are 16 gears, each with four keys: an UP command, a DOWN command, a Direct default
        /// and a Symbol. Only the Direct value has fields here (CMD_GEARn_DEFAULT_VALUE).
        /// </summary>
        public static string CONFIG_GEAR1_UP = "Gear1_Cmd_UP:";
        public static string CONFIG_GEAR2_UP = "Gear2_Cmd_UP:";
        public static string CONFIG_GEAR3_UP = "Gear3_Cmd_UP:";
        public static string CONFIG_GEAR4_UP = "Gear4_Cmd_UP:";
        public static string CONFIG_GEAR5_UP = "Gear5_Cmd_UP:";
        public static string CONFIG_GEAR6_UP = "Gear6_Cmd_UP:";
        public static string CONFIG_GEAR7_UP = "Gear7_Cmd_UP:";
        public static string CONFIG_GEAR8_UP = "Gear8_Cmd_UP:";
        public static string CONFIG_GEAR9_UP = "Gear9_Cmd_UP:";
        public static string CONFIG_GEAR10_UP = "Gear10_Cmd_UP:";
        public static string CONFIG_GEAR11_UP = "Gear11_Cmd_UP:";
        public static string CONFIG_GEAR12_UP = "Gear12_Cmd_UP:";
        public static string CONFIG_GEAR13_UP = "Gear13_Cmd_UP:";
        public static string CONFIG_GEAR14_UP = "Gear14_Cmd_UP:";
        public static string CONFIG_GEAR15_UP = "Gear15_Cmd_UP:";
        public static string CONFIG_GEAR16_UP = "Gear16_Cmd_UP:";

        /// <summary>
        /// These are the DOWN command keys for gears 1 to 16; the same gear number is shared with
        /// the UP group above.
        /// </summary>
        public static string CONFIG_GEAR1_DOWN = "Gear1_Cmd_DOWN:";
        public static string CONFIG_GEAR2_DOWN = "Gear2_Cmd_DOWN:";
        public static string CONFIG_GEAR3_DOWN = "Gear3_Cmd_DOWN:";
        public static string CONFIG_GEAR4_DOWN = "Gear4_Cmd_DOWN:";
        public static string CONFIG_GEAR5_DOWN = "Gear5_Cmd_DOWN:";
        public static string CONFIG_GEAR6_DOWN = "Gear6_Cmd_DOWN:";
        public static string CONFIG_GEAR7_DOWN = "Gear7_Cmd_DOWN:";
        public static string CONFIG_GEAR8_DOWN = "Gear8_Cmd_DOWN:";
        public static string CONFIG_GEAR9_DOWN = "Gear9_Cmd_DOWN:";
        public static string CONFIG_GEAR10_DOWN = "Gear10_Cmd_DOWN:";
        public static string CONFIG_GEAR11_DOWN = "Gear11_Cmd_DOWN:";
        public static string CONFIG_GEAR12_DOWN = "Gear12_Cmd_DOWN:";
        public static string CONFIG_GEAR13_DOWN = "Gear13_Cmd_DOWN:";
        public static string CONFIG_GEAR14_DOWN = "Gear14_Cmd_DOWN:";
        public static string CONFIG_GEAR15_DOWN = "Gear15_Cmd_DOWN:";
        public static string CONFIG_GEAR16_DOWN = "Gear16_Cmd_DOWN:";

        /// <summary>
        /// The constant names say DEFAULT, but the key text says Direct; for example
        /// CONFIG_GEAR3_DEFAULT holds "Gear3_Direct:" and pairs with CMD_GEAR3_DEFAULT_VALUE.
        /// </summary>
        public static string CONFIG_GEAR1_DEFAULT = "Gear1_Direct:";
        public static string CONFIG_GEAR2_DEFAULT = "Gear2_Direct:";
        public static string CONFIG_GEAR3_DEFAULT = "Gear3_Direct:";
        public static string CONFIG_GEAR4_DEFAULT = "Gear4_Direct:";
        public static string CONFIG_GEAR5_DEFAULT = "Gear5_Direct:";
        public static string CONFIG_GEAR6_DEFAULT = "Gear6_Direct:";
        public static string CONFIG_GEAR7_DEFAULT = "Gear7_Direct:";
        public static string CONFIG_GEAR8_DEFAULT = "Gear8_Direct:";
        public static string CONFIG_GEAR9_DEFAULT = "Gear9_Direct:";
        public static string CONFIG_GEAR10_DEFAULT = "Gear10_Direct:";
        public static string CONFIG_GEAR11_DEFAULT = "Gear11_Direct:";
        public static string CONFIG_GEAR12_DEFAULT = "Gear12_Direct:";
        public static string CONFIG_GEAR13_DEFAULT = "Gear13_Direct:";
        public static string CONFIG_GEAR14_DEFAULT = "Gear14_Direct:";
        public static string CONFIG_GEAR15_DEFAULT = "Gear15_Direct:";
        public static string CONFIG_GEAR16_DEFAULT = "Gear16_Direct:";

        /// <summary>
        /// 档位左右的符号
        /// </summary>
        public static string CONFIG_GEAR1_TURN = "Gear1_Symbol:";
        /// <summary>
        /// Like the gear 1 key, the constant names say TURN while the key text says Symbol, for
        /// example "Gear2_Symbol:".
        /// </summary>
        public static string CONFIG_GEAR2_TURN = "Gear2_Symbol:";
        public static string CONFIG_GEAR3_TURN = "Gear3_Symbol:";
        public static string CONFIG_GEAR4_TURN = "Gear4_Symbol:";
        public static string CONFIG_GEAR5_TURN = "Gear5_Symbol:";
        public static string CONFIG_GEAR6_TURN = "Gear6_Symbol:";
        public static string CONFIG_GEAR7_TURN = "Gear7_Symbol:";
        public static string CONFIG_GEAR8_TURN = "Gear8_Symbol:";
        public static string CONFIG_GEAR9_TURN = "Gear9_Symbol:";
        public static string CONFIG_GEAR10_TURN = "Gear10_Symbol:";
        public static string CONFIG_GEAR11_TURN = "Gear11_Symbol:";
        public static string CONFIG_GEAR12_TURN = "Gear12_Symbol:";
        public static string CONFIG_GEAR13_TURN = "Gear13_Symbol:";
        public static string CONFIG_GEAR14_TURN = "Gear14_Symbol:";
        public static string CONFIG_GEAR15_TURN = "Gear15_Symbol:";
        public static string CONFIG_GEAR16_TURN = "Gear16_Symbol:";
        /// <summary>
        /// The key for AutoOpenVideo, which is held as a string value.
        /// </summary>
        public static string CONFIG_AUTOOPENVIDEO = "AutoOpenVideo:";
        /// <summary>
        /// The key for AutoSetScreen, which is held as a string value.
        /// </summary>
        public static string CONFIG_AUTOSETSCREEN = "AutoSetScreen:";
        /// <summary>
        /// Only the key name is kept here; no field in this class stores the shell path.
        /// </summary>
        public static string CONFIG_EXESHELL = "ExeShellPath:";
        /// <summary>
        /// 机械臂角度补偿字段
        /// </summary>
        public static string CONFIG_ANGLE1_COMPENSATE = "Angle1Compensate:";
        /// <summary>
        /// Pairs with Angle2Compensate, whose default is 5.
        /// </summary>
        public static string CONFIG_ANGLE2_COMPENSATE = "Angle2Compensate:";

        /// <summary>
        /// These are the learn keys for ten remote-control buttons. They come in the same order as
        /// the ten send keys below, so button OK uses RC_OK_LEARN and RC_OK_SEND.
        /// </summary>
        public static string RC_OK_LEARN = "RC_OK_LEARN:";
        public static string RC_CHANNELUP_LEARN = "RC_CHANNELUP_LEARN:";
        public static string RC_CHANNELDOWN_LEARN = "RC_CHANNELDOWN_LEARN:";
        public static string RC_VOLUMEUP_LEARN = "RC_VOLUMEUP_LEARN:";
        public static string RC_VOLUMEDOWN_LEARN = "RC_VOLUMEDOWN_LEARN:";
        public static string RC_UP_LEARN = "RC_UP_LEARN:";
        public static string RC_DOWN_LEARN = "RC_DOWN_LEARN:";
        public static string RC_LEFT_LEARN = "RC_LEFT_LEARN:";
        public static string RC_RIGHT_LEARN = "RC_RIGHT_LEARN:";
        public static string RC_BACK_LEARN = "RC_BACK_LEARN:";

        /// <summary>
        /// These are the send keys for the same ten buttons, in the same order as the learn keys
        /// above.
        /// </summary>
        public static string RC_OK_SEND = "RC_OK_SEND:";
        public static string RC_CHANNELUP_SEND = "RC_CHANNELUP_SEND:";
        public static string RC_CHANNELDOWN_SEND = "RC_CHANNELDOWN_SEND:";
        public static string RC_VOLUMEUP_SEND = "RC_VOLUMEUP_SEND:";
        public static string RC_VOLUMEDOWN_SEND = "RC_VOLUMEDOWN_SEND:";
        public static string RC_UP_SEND = "RC_UP_SEND:";
        public static string RC_DOWN_SEND = "RC_DOWN_SEND:";
        public static string RC_LEFT_SEND = "RC_LEFT_SEND:";
        public static string RC_RIGHT_SEND = "RC_RIGHT_SEND:";
        public static string RC_BACK_SEND = "RC_BACK_SEND:";

        /// <summary>
        /// Both fields are fixed 22-byte arrays stored as public static arrays. Arrays are mutable,
        /// so a caller that writes into one changes the bytes every other caller sees.
        /// </summary>
        public static byte[] APPLICATIONCODE = { 0x00, 0x30, 0x00, 0x30, 0x00, 0x30, 0x00, 0x30, 0x00, 0x30, 0x00, 0x30, 0x00, 0x30, 0x00, 0x30, 0x00, 0x30, 0x00, 0x30, 0x00, 0x30 };
        public static byte[] APPLICATIONCODESE = { (byte)0x00, (byte)0x50, (byte)0x00, (byte)0x4C, (byte)0x00, (byte)0x41, (byte)0x00, (byte)0x43, (byte)0x00, (byte)0x45, (byte)0x00, (byte)0x48, (byte)0x00, (byte)0x4F, (byte)0x00, (byte)0x4C, (byte)0x00, (byte)0x44, (byte)0x00, (byte)0x45, (byte)0x00, (byte)0x52 };

        /// <summary>
        /// Path.Combine with three parts builds the path under a Version subfolder of the startup
        /// directory, so the folder separator is chosen by the platform.
        /// </summary>
        public static string LocalVersionFile = System.IO.Path.Combine(Application.StartupPath, "Version", "Version.txt");
        /// <summary>
        /// The second file sits in the same Version folder, next to the local version file.
        /// </summary>
        public static string UpdateVersionFile = System.IO.Path.Combine(Application.StartupPath, "Version", "NewVersion.txt");
        /// <summary>
        /// Holds only "/", a path string with no host part.
        /// </summary>
        public static string HttpUpdateVersionFile = "/";
        /// <summary>
        /// Starts at 0; this class has no code that changes it.
        /// </summary>
        public static int ACTION_TYPE = 0;
    }  
}

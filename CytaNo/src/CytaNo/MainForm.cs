using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Security.Cryptography;

using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation; 
using MultilangXML;

using JoystickInterface;
using System.Management;
using System.Security;
using System.Media;
using static System.Net.WebRequestMethods;

using IRobotFighting = CytaNo.Fighting.IRobotFighting;

#pragma warning disable 0168
#pragma warning disable 0169
#pragma warning disable 0414
namespace CytaNo
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// This call writes one key/value pair into the INI file at filePath.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern bool WritePrivateProfileString(string section, string key, string val, string filePath); //写INI文件 

        /// <summary>
        /// The value is read into retVal, which must be at least size bytes long. The return value
        /// is the number of characters copied.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, Byte[] retVal, int size, string filePath);//读INI文件 
        /// <summary>
        /// 机器人引擎
        /// </summary>
        public CytaNoCMDEngineV3.CytaNoCMDEngineV3 RobotEngine;

        private int statIndex = 0;
        private int statReady = 0;
        /// <summary>
        /// Fixed at 15 slots. Any index written here must stay within 0..14.
        /// </summary>
        private int[] statCount = new int[15];
        private StringBuilder builder = new StringBuilder();

        private bool Listening = false;
        private motion.IMotionDetector detector = null;
        private int detectorType = 0;
        private int intervalsToSave = 0;
        private bool saveOnMotion = false;

        private bool MjpgFlag = false;
        
        bool ret = false;
        long received_count = 0;
        long send_count = 0;

        private bool SuperDecoder = false;

        private bool DisplayFourPalaceMode = false;

        Hashtable MessageResource = new Hashtable();

        ChangeVGA.VGA vga = new ChangeVGA.VGA();
        /// <summary>
        /// 机器人正在移动标志
        /// </summary>
        private bool IsMoving = false;
        private bool FirstMoving = true;
        private bool UpdeteJoyStick = false;
        private bool StartCuriseFlag = false;
        /// <summary>
        /// The starting value 160 is half of 320, taken here as the horizontal center of the frame.
        /// </summary>
        public int pre_X_center = 160;
        private bool REC_Flag = false;
        AForge.Video.FFMPEG.VideoFileWriter videoWriter = null;
        /// <summary>
        /// This object is the lock used to guard state shared across threads.
        /// </summary>
        private readonly object objLock = new object();

        IRobotFighting robotFighting = null;
        private CytaNo.AuthModule.Auth AuthEngine = new CytaNo.AuthModule.Auth();
        CytaNo.Fighting.SniperRifle sniperRifle = null;
        CytaNo.Fighting.Bazooka bazooka = null;
        CytaNo.Fighting.Missile missile = null;
        private CytaNo.Fighting.IWeapons Weapons;
        public static RoboWarriors_Client RoboWarriors_Form;
        public event SetPathPainningDataValue Setpathpainningcallbackvalue;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem8;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem10;
        private System.Windows.Forms.Button btnPIP;
        private DevComponents.DotNetBar.TabItem tabItem_Gears;
        private DevComponents.DotNetBar.TabItem tabItem_Custom;
        private DevComponents.DotNetBar.TabItem tabItem_radar;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem11;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private LBSoft.IndustrialCtrls.Leds.LBLed lbLedRC;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private System.Windows.Forms.Label label1;
        private LBSoft.IndustrialCtrls.Buttons.LBButton ButtonBACK;
        private LBSoft.IndustrialCtrls.Buttons.LBButton ButtonVolumeDOWN;
        private LBSoft.IndustrialCtrls.Buttons.LBButton ButtonChannelDOWN;
        private LBSoft.IndustrialCtrls.Buttons.LBButton ButtonChannelUP;
        private LBSoft.IndustrialCtrls.Buttons.LBButton ButtonVolumeUP;
        private LBSoft.IndustrialCtrls.Buttons.LBButton ButtonOK;
        private System.Windows.Forms.PictureBox ButtonRCDOWN;

        private System.Windows.Forms.PictureBox ButtonRCRIGHT;
        private System.Windows.Forms.PictureBox ButtonRCLEFT;
        private System.Windows.Forms.PictureBox ButtonRCUP;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear16Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear15Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear14Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear13Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear12Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear11Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear10Turn;
        private LEDNumber.LEDNumber ledNumber;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear9Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear8Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear7Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear6Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear5Turn;
        private System.Windows.Forms.Label label15;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear4Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear3Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear2Turn;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gear1Turn;
        private DevComponents.DotNetBar.VScrollBarAdv Gear16;
        private DevComponents.DotNetBar.VScrollBarAdv Gear15;
        private DevComponents.DotNetBar.VScrollBarAdv Gear14;
        private DevComponents.DotNetBar.VScrollBarAdv Gear13;
        private DevComponents.DotNetBar.VScrollBarAdv Gear12;
        private DevComponents.DotNetBar.VScrollBarAdv Gear11;
        private DevComponents.DotNetBar.VScrollBarAdv Gear10;
        private DevComponents.DotNetBar.VScrollBarAdv Gear9;
        private DevComponents.DotNetBar.VScrollBarAdv Gear8;
        private DevComponents.DotNetBar.VScrollBarAdv Gear7;
        private DevComponents.DotNetBar.VScrollBarAdv Gear6;
        private DevComponents.DotNetBar.VScrollBarAdv Gear5;
        private DevComponents.DotNetBar.VScrollBarAdv Gear4;
        private DevComponents.DotNetBar.VScrollBarAdv Gear3;
        private DevComponents.DotNetBar.VScrollBarAdv Gear2;
        private DevComponents.DotNetBar.VScrollBarAdv Gear1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItem13;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private LBSoft.IndustrialCtrls.Meters.LBDigitalMeter lbRadarMeterAngle;
        private LBSoft.IndustrialCtrls.Meters.LBDigitalMeter lbRadarMeterDistance;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Button btnPathplanning;
        private System.Windows.Forms.PictureBox RadarPanel;
        private System.Windows.Forms.Button btnCustom21;
        private System.Windows.Forms.Button btnCustom20;
        private System.Windows.Forms.Button btnCustom19;
        private System.Windows.Forms.Button btnCustom18;
        private System.Windows.Forms.Button btnCustom17;
        private System.Windows.Forms.Button btnCustom16;
        private System.Windows.Forms.Button btnCustom15;
        private System.Windows.Forms.Button btnCustom14;
        private System.Windows.Forms.Button btnCustom13;
        private System.Windows.Forms.Button btnCustom12;
        private System.Windows.Forms.Button btnCustom11;
        private System.Windows.Forms.Button btnCustom10;
        private System.Windows.Forms.Button btnCustom9;
        private System.Windows.Forms.Button btnCustom8;
        private System.Windows.Forms.Button btnCustom7;
        private System.Windows.Forms.Button btnCustom6;
        private System.Windows.Forms.Button btnCustom5;
        private System.Windows.Forms.Button btnCustom4;
        private System.Windows.Forms.Button btnCustom3;
        private System.Windows.Forms.Button btnCustom2;
        private System.Windows.Forms.Button btnCustom1;
        private myButton.myButtonCheck buttonRadar;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.Button btnGearStandby;
        private System.Windows.Forms.Button btnGearsRegual;
        private System.Windows.Forms.Button btnTakePhotos;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX labelX8;
        private LBSoft.IndustrialCtrls.Buttons.LBButton ButtonSpeaker;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private SpeedMeter.SpeedMeter speedMeterLeft;
        private SpeedMeter.SpeedMeter speedMeterRight;
        private System.Windows.Forms.StatusStrip statusBar;
        private myButton.myButtonCheck btnLightSwitch;
        private myButton.myButtonCheck ButtonOpenVideo;
        private myButton.myButtonCheck ButtonLearnOrSend;
        private System.Windows.Forms.ToolStripStatusLabel fpsPanel;
        private System.Windows.Forms.ToolStripStatusLabel Systemstatus;
        private System.Windows.Forms.ToolStripStatusLabel GroupINFO;
        private motion.CameraWindow cameraWindow1;
        private System.Windows.Forms.Timer timer;
        private motion.CameraWindow cameraWindow4;
        private motion.CameraWindow cameraWindow3;
        private motion.CameraWindow cameraWindow2;
        private System.Windows.Forms.Timer timer_MeterSpeed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip ContextMenu1;
        private System.Windows.Forms.ToolStripMenuItem 水平镜像ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直镜像ToolStripMenuItem;
        private System.Windows.Forms.Label labelFighting;
        private System.Windows.Forms.Timer timer_shot;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabItem ARMControl;
#if WPF
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private 模拟机械手.VirtualArm virtualArm1;
#endif
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbAngle2Compensate;
        private System.Windows.Forms.TextBox tbAngle1Compensate;
        private System.Windows.Forms.Button btnChaoshengbo;
        private System.Windows.Forms.Button btnFollowPeople;
        private System.Windows.Forms.Button btnIRAvoid;
        private System.Windows.Forms.Button btnFollowLine;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDataCollectInterval;
        private UI.StatusChart DataChart;
        private DevComponents.DotNetBar.TabItem tabItem16;
        private System.Windows.Forms.Label labelsensor5;
        private VerticalProgressBar.VerticalProgressBar ProgressBar5;
        private System.Windows.Forms.Label labelsensor6;
        private VerticalProgressBar.VerticalProgressBar ProgressBar6;
        private System.Windows.Forms.Label labelsensor3;
        private VerticalProgressBar.VerticalProgressBar ProgressBar3;
        private System.Windows.Forms.Label labelsensor2;
        private VerticalProgressBar.VerticalProgressBar ProgressBar2;
        private System.Windows.Forms.Label labelsensor4;
        private VerticalProgressBar.VerticalProgressBar ProgressBar4;
        private VerticalProgressBar.VerticalProgressBar ProgressBar1;
        private System.Windows.Forms.Label labelsensor1;
        private System.Windows.Forms.Button btnStopCollect;
        private System.Windows.Forms.Button btnStartCollect;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtTypeBit;
        private System.Windows.Forms.TextBox txtCmdBit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnStopVideoRecord;
        private System.Windows.Forms.Button btnVideoRecord;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
#if WPF
        private System.Windows.Forms.Integration.ElementHost elementHost2;
        private 机械手.VirtualHand virtualHand1;
#endif
        private System.Windows.Forms.Label label_wrist;
        private System.Windows.Forms.HScrollBar Scrollbar_Wrist;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;


        private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
        private DevComponents.DotNetBar.TabItem tabItem14;
        private XRStream.StreamPlayerControl streamPlayerControl1;
        private System.Windows.Forms.ToolTip toolTip;
        private LEDNumber.LEDNumber ledNumberX;
        private LEDNumber.LEDNumber ledNumberY;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkCradleReleativePosition;
        private AquaControls.AquaGauge Meter2;
        private AquaControls.AquaGauge Meter1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.LinkLabel linkLabelHome;
        private System.Windows.Forms.ToolStripMenuItem SettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExecuteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ControlModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wIFIModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BluetoothToolStripMenuItem;
        private System.Windows.Forms.Button btnWIFIControl;
        private System.Windows.Forms.ToolStripMenuItem VideoEffectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标准ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 探测模式1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 探测模式2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 探测模式3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 探测模式4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 探测模式5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AuxiliaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SightTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 无准星ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 十字准星ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 圆形准星ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MouseControlCradleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不开启鼠标控制云台ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 相对位置控制云台ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 绝对位置控制云台ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CheckLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 手柄控制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 视频教程ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 特别感谢ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 在线升级ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RobotWarriorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 原地复活ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 原地复活ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 自杀ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 网络裁判模式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 对战模式使用说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中文默认ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 英文ToolStripMenuItem;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.LinkLabel linkLabelTaobao;
        private System.Windows.Forms.LinkLabel linkLabelBBS;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.LinkLabel linkLabelAPPStore;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel11;
        private DevComponents.DotNetBar.TabItem ArmControl6;
#if WPF
        private System.Windows.Forms.Integration.ElementHost elementHost3;
        private VirtualArmV2.VirtualArm6 virtualArm61;
#endif
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
#if WPF
        private System.Windows.Forms.Integration.ElementHost elementHost4;
        private 机械手.VirtualHand virtualHand2;
#endif
        private LBSoft.IndustrialCtrls.Knobs.LBKnob lbKnob_Base;
        private System.Windows.Forms.ToolStripMenuItem 法语ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 西班牙语ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 俄语ToolStripMenuItem;
        Blaney.Radar MyRadar;
        Blaney.RadarItem item1;

        private JoystickInterface.Joystick jst;
        #region 窗体自动生成信息
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion
        double pre_X_data = 0;
        double pre_Y_data = 0;
        /// <summary>
        /// The starting value is 90, which this code uses as the gear's center position.
        /// </summary>
        double Gear7_data_Relative = 90;
        double Gear8_data_Relative = 90;

        #region 初始化
        //我的窗体
        [STAThread]
        static void Main() 
        {
            
            // Visual styles and the text-rendering default must be set before the first form is
            // created. Otherwise SetCompatibleTextRenderingDefault throws
            // InvalidOperationException.
            Application.EnableVisualStyles ();
            Application.SetCompatibleTextRenderingDefault (false);
            Application.Run(new MainForm());
        }
        
        /// <summary>
        /// Each init step below runs once, in this order, on the UI thread before the form is first
        /// shown. Languages load before anything else reads MessageResource, and configuration
        /// loads before the engine and the video auto-open read their settings.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            ButtonColorInit();
            LanguageInit();
            ConfigInit();

            // The engine is built after ConfigInit and LanguageInit because it receives the status
            // bar and this form, and the language table is handed to it through
            // Constant.MessageResource_Engine.
            EngineInit();
            SensorInit();
            InitRadar();

            InitDataCallBack();
            GearsInit();

            CustomButtonInit();
            LEDNumberDisInit();
            CameraWindowInit();
            GearsTurnInit();
            AuthInit();
            DrawYLine();
            TipsInit();

            ArmAngleCallbackInit();
            HandAngleCallbackInit();
            // Video auto-open runs last among the init calls so that the camera windows, tooltips
            // and engine exist before ButtonOpenVideo_Click runs.
            VideoAutoOpenInit();

            // Publishing the form through Constant.mainform happens at the very end, so code that
            // reaches the form this way sees it only after every init step has finished. It stays
            // unset if any earlier step throws.
            CytaNoCMDEngineV3.Constant.mainform = this;
        }

       private void AdFormInit()
        {

            // ShowDialog blocks until the dialog closes, so callers don't continue until the user
            // dismisses it.
            CytaNo.Ad.Ad adform = new CytaNo.Ad.Ad();
            adform.ShowDialog();
        }


        private void SetRobotMotorMode()
        {
            // GetMotorType must run before the switch because the switch reads
            // Constant.ACTION_TYPE. Only 0 to 8 map to a motor type. Any other value, like 0,
            // sends the NULL motor type command.
            CommandLib.GetMotorType();
            switch (CytaNoCMDEngineV3.Constant.ACTION_TYPE)
            {
                case 0:
                    RobotEngine.SendCMD("CMD_MOTOR_TYPE_CHANGE_TO_NULL;");
                    break;
                case 1:
                    RobotEngine.SendCMD("CMD_MOTOR_TYPE_CHANGE_TO_SERVO;");
                    break;
                case 2:
                    RobotEngine.SendCMD("CMD_MOTOR_TYPE_CHANGE_TO_UNIPOLAR;");
                    break;
                case 3:
                    RobotEngine.SendCMD("CMD_MOTOR_TYPE_CHANGE_TO_BIPOLAR;");
                    break;
                case 4:
                    RobotEngine.SendCMD("CMD_MOTOR_TYPE_CHANGE_TO_HIGH_SPEED_MOTOR;");
                    break;
                case 5:
                    RobotEngine.SendCMD("CMD_MOTOR_TYPE_CHANGE_TO_ENCODER_MOTOR;");
                    break;
                case 6:
                    RobotEngine.SendCMD("CMD_MOTOR_TYPE_CHANGE_TO_CARTER;");
                    break;
                case 7:
                    RobotEngine.SendCMD("CMD_MOTOR_TYPE_CHANGE_TO_MECANUM;");
                    break;
                case 8:
                    RobotEngine.SendCMD("CMD_MOTOR_TYPE_CHANGE_TO_XBOW;");
                    break;
                // Unknown motor types fall back to the NULL type, the same as case 0, so some
                // command is always sent.
                default:
                    RobotEngine.SendCMD("CMD_MOTOR_TYPE_CHANGE_TO_NULL;");
                    break;
            }
        }

        private void ArmAngleCallbackInit()
        {
#if WPF
            virtualArm1.ArmMovingCallback += new 模拟机械手.VirtualArm.OnArmMoving(Varm_ArmMovingCallback);
#endif
        }

        /// <summary>
        /// The callback writes the first two arm angles straight to Gear1 and Gear2, so arm_angle
        /// must hold at least two elements. Each value must lie inside the scrollbar's
        /// Minimum..Maximum range, or the Value setter throws ArgumentOutOfRangeException.
        /// </summary>
        private void Varm_ArmMovingCallback(int[] arm_angle)
        {
            Gear1.Value = arm_angle[0];
            Gear2.Value = arm_angle[1];
        }

        /// <summary>
        /// Both hand controls are wired to the same handler on purpose, so either hand view drives
        /// the same gear.
        /// </summary>
        private void HandAngleCallbackInit()
        {
#if WPF
            virtualHand1.HandMovingCallback += new 机械手.VirtualHand.OnHandMoving(Vhand_HandMovingCallback);
            virtualHand2.HandMovingCallback += new 机械手.VirtualHand.OnHandMoving(Vhand_HandMovingCallback);
#endif
        }

        /// <summary>
        /// Both virtual hands share this handler, so whichever hand moved last decides Gear4. The
        /// angle must be within Gear4's range, or the Value setter throws.
        /// </summary>
        private void Vhand_HandMovingCallback(int hand_angle)
        {
            Gear4.Value = hand_angle;
        }
        
        private void VideoAutoOpenInit()
        {
            // The auto-open setting is compared as the string "1". Any other value, including
            // empty or missing, leaves the video closed.
            if (CytaNoCMDEngineV3.Constant.AutoOpenVideo == "1")
            {
                ButtonOpenVideo.Checked = true;
                // The click handler is called directly with null sender and args. It must not rely
                // on either one, because here the handler runs without a real click. Checked is
                // set first so the handler sees the button's pressed state.
                ButtonOpenVideo_Click(null, null);
            }
        }
        /// <summary>
        /// 命令引擎初始化
        /// </summary>
        private void EngineInit()
        {
            // Reaching the engine through Constant.Global_RobotEngine only works after this line.
            // Before EngineInit runs, that field holds whatever value it had at type load.
            RobotEngine = new CytaNoCMDEngineV3.CytaNoCMDEngineV3(statusBar, this);
            CytaNoCMDEngineV3.Constant.Global_RobotEngine = RobotEngine;

        }
        /// <summary>
        /// 语言初始化
        /// </summary>
        private void LanguageInit()
        {
            // The language must be chosen before getNames and ReadResource, because both use
            // MultiLanguage.lang.
            MultiLanguage.lang = MultiLanguage.ReadDefaultLanguage();
            MultiLanguage.getNames(this);
            MessageResource = MultiLanguage.ReadResource(this.Name, MultiLanguage.lang);
            // The engine gets the same table object as this form, so its messages match the chosen
            // language.
            CytaNoCMDEngineV3.Constant.MessageResource_Engine = MessageResource;
        }

        private void TipsInit()
        {
            toolTip.IsBalloon = true;
            // AutoPopDelay is in milliseconds, so this tip stays up for 12 seconds, long enough to
            // read the full key list.
            toolTip.AutoPopDelay = 12000;
            // Only Chinese gets the Chinese tips. Every other language, including French, Spanish and
            // Russian, falls back to English.
            if (MultiLanguage.lang == MultiLanguage.zh_cn)
            {
                toolTip.SetToolTip(streamPlayerControl1, "全屏模式下可用键盘控制机器人,Q:前进左转,W:前进,E:前进右转,A:左转,S:倒退,D:向右,ESC:退出");
                toolTip.SetToolTip(tabControlPanel10, "全屏模式下可用键盘控制机器人,Q:前进左转,W:前进,E:前进右转,A:左转,S:倒退,D:向右,ESC:退出");
            }
            else
            {
                toolTip.SetToolTip(streamPlayerControl1, "Control the robot using PC keyboard in full screen mode,Q:Forward turn left,W:Forward,E:Forward turn right,A:Turn left,S:Backward,D:Turn right,ESC:Exit");
                toolTip.SetToolTip(tabControlPanel10, "Control the robot using PC keyboard in full screen mode,Q:Forward turn left,W:Forward,E:Forward turn right,A:Turn left,S:Backward,D:Turn right,ESC:Exit");
            }
        }

        private void DrawYLine()
        {
            // These lines are drawn once on a CreateGraphics surface and are not repainted. Any
            // repaint of DataChart, such as a resize or being covered, erases them.
            Graphics graphics = DataChart.CreateGraphics();

            // Nine tick marks go at y = 100, 200, ... 900. Each one is 30 px wide and 3 px thick,
            // along the left edge.
            for (int i = 1; i < 10; i++)
            {
                Point p1 = new Point(0, 100 * i);
                Point p2 = new Point(30, 100 * i);
                using (Pen pen = new Pen(Brushes.Red, 3))
                {
                    graphics.DrawLine(pen, p1, p2);
                }
            }
            // Dispose releases the device context taken by CreateGraphics. Skipping it would leak
            // a GDI handle on each call.
            graphics.Dispose();
        }

        #endregion
    }
}

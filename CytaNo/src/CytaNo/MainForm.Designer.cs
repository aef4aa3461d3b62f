using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CytaNo
{
    public partial class MainForm : Form
    {
        private System.Windows.Forms.PictureBox p_pic;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label labelVoltage;
        private DevComponents.DotNetBar.Controls.LedIndicator LEDBatteryStatus;
        private System.Windows.Forms.TextBox txtMileageCoefficient;
        private System.Windows.Forms.TextBox Config_mileage_coefficient;

        /// <summary>
        /// 设计器支持所需的方法:创建全部控件,再由 InitializeComponentPart2/3/4 设置其余属性
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem9 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem8 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem7 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem6 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem10 = new DevComponents.DotNetBar.TabItem();
            this.btnPIP = new System.Windows.Forms.Button();
            this.btnWIFIControl = new System.Windows.Forms.Button();
            this.tabControl2 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem11 = new DevComponents.DotNetBar.TabItem();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.lbLedRC = new LBSoft.IndustrialCtrls.Leds.LBLed();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.ButtonBACK = new LBSoft.IndustrialCtrls.Buttons.LBButton();
            this.ButtonVolumeDOWN = new LBSoft.IndustrialCtrls.Buttons.LBButton();
            this.ButtonChannelDOWN = new LBSoft.IndustrialCtrls.Buttons.LBButton();
            this.ButtonChannelUP = new LBSoft.IndustrialCtrls.Buttons.LBButton();
            this.ButtonVolumeUP = new LBSoft.IndustrialCtrls.Buttons.LBButton();
            this.ButtonOK = new LBSoft.IndustrialCtrls.Buttons.LBButton();
            this.ButtonRCDOWN = new System.Windows.Forms.PictureBox();
            this.ButtonRCRIGHT = new System.Windows.Forms.PictureBox();
            this.ButtonRCLEFT = new System.Windows.Forms.PictureBox();
            this.ButtonRCUP = new System.Windows.Forms.PictureBox();
            this.Gear16Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear15Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear14Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear13Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear12Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear11Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear10Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ledNumber = new LEDNumber.LEDNumber();
            this.Gear9Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear8Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear7Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear6Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear5Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label15 = new System.Windows.Forms.Label();
            this.Gear4Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear3Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear2Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear1Turn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Gear16 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear15 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear14 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear13 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear12 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear11 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear10 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear9 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear8 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear7 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear6 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear5 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear4 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear3 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear2 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.Gear1 = new DevComponents.DotNetBar.VScrollBarAdv();
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem12 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem13 = new DevComponents.DotNetBar.TabItem();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lbRadarMeterAngle = new LBSoft.IndustrialCtrls.Meters.LBDigitalMeter();
            this.lbRadarMeterDistance = new LBSoft.IndustrialCtrls.Meters.LBDigitalMeter();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnPathplanning = new System.Windows.Forms.Button();
            this.RadarPanel = new System.Windows.Forms.PictureBox();
            this.btnCustom21 = new System.Windows.Forms.Button();
            this.btnCustom20 = new System.Windows.Forms.Button();
            this.btnCustom19 = new System.Windows.Forms.Button();
            this.btnCustom18 = new System.Windows.Forms.Button();
            this.btnCustom17 = new System.Windows.Forms.Button();
            this.btnCustom16 = new System.Windows.Forms.Button();
            this.btnCustom15 = new System.Windows.Forms.Button();
            this.btnCustom14 = new System.Windows.Forms.Button();
            this.btnCustom13 = new System.Windows.Forms.Button();
            this.btnCustom12 = new System.Windows.Forms.Button();
            this.btnCustom11 = new System.Windows.Forms.Button();
            this.btnCustom10 = new System.Windows.Forms.Button();
            this.btnCustom9 = new System.Windows.Forms.Button();
            this.btnCustom8 = new System.Windows.Forms.Button();
            this.btnCustom7 = new System.Windows.Forms.Button();
            this.btnCustom6 = new System.Windows.Forms.Button();
            this.btnCustom5 = new System.Windows.Forms.Button();
            this.btnCustom4 = new System.Windows.Forms.Button();
            this.btnCustom3 = new System.Windows.Forms.Button();
            this.btnCustom2 = new System.Windows.Forms.Button();
            this.btnCustom1 = new System.Windows.Forms.Button();
            this.buttonRadar = new myButton.myButtonCheck();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnGearStandby = new System.Windows.Forms.Button();
            this.btnGearsRegual = new System.Windows.Forms.Button();
            this.btnTakePhotos = new System.Windows.Forms.Button();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.ButtonSpeaker = new LBSoft.IndustrialCtrls.Buttons.LBButton();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.speedMeterLeft = new SpeedMeter.SpeedMeter();
            this.speedMeterRight = new SpeedMeter.SpeedMeter();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.btnLightSwitch = new myButton.myButtonCheck();
            this.ButtonOpenVideo = new myButton.myButtonCheck();
            this.ButtonLearnOrSend = new myButton.myButtonCheck();
            this.fpsPanel = new System.Windows.Forms.ToolStripStatusLabel();
            this.Systemstatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.GroupINFO = new System.Windows.Forms.ToolStripStatusLabel();
            this.cameraWindow1 = new motion.CameraWindow();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.cameraWindow4 = new motion.CameraWindow();
            this.cameraWindow3 = new motion.CameraWindow();
            this.cameraWindow2 = new motion.CameraWindow();
            this.timer_MeterSpeed = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ContextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.水平镜像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直镜像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelFighting = new System.Windows.Forms.Label();
            this.timer_shot = new System.Windows.Forms.Timer(this.components);
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this.ARMControl = new DevComponents.DotNetBar.TabItem();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbAngle2Compensate = new System.Windows.Forms.TextBox();
            this.tbAngle1Compensate = new System.Windows.Forms.TextBox();
            this.btnChaoshengbo = new System.Windows.Forms.Button();
            this.btnFollowPeople = new System.Windows.Forms.Button();
            this.btnIRAvoid = new System.Windows.Forms.Button();
            this.btnFollowLine = new System.Windows.Forms.Button();
            this.tabControlPanel12 = new DevComponents.DotNetBar.TabControlPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDataCollectInterval = new System.Windows.Forms.TextBox();
            this.DataChart = new UI.StatusChart();
            this.tabItem16 = new DevComponents.DotNetBar.TabItem();
            this.labelsensor5 = new System.Windows.Forms.Label();
            this.ProgressBar5 = new VerticalProgressBar.VerticalProgressBar();
            this.labelsensor6 = new System.Windows.Forms.Label();
            this.ProgressBar6 = new VerticalProgressBar.VerticalProgressBar();
            this.labelsensor3 = new System.Windows.Forms.Label();
            this.ProgressBar3 = new VerticalProgressBar.VerticalProgressBar();
            this.labelsensor2 = new System.Windows.Forms.Label();
            this.ProgressBar2 = new VerticalProgressBar.VerticalProgressBar();
            this.labelsensor4 = new System.Windows.Forms.Label();
            this.ProgressBar4 = new VerticalProgressBar.VerticalProgressBar();
            this.ProgressBar1 = new VerticalProgressBar.VerticalProgressBar();
            this.labelsensor1 = new System.Windows.Forms.Label();
            this.btnStopCollect = new System.Windows.Forms.Button();
            this.btnStartCollect = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTypeBit = new System.Windows.Forms.TextBox();
            this.txtCmdBit = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnStopVideoRecord = new System.Windows.Forms.Button();
            this.btnVideoRecord = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label_wrist = new System.Windows.Forms.Label();
            this.Scrollbar_Wrist = new System.Windows.Forms.HScrollBar();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControlPanel10 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem14 = new DevComponents.DotNetBar.TabItem();
            this.streamPlayerControl1 = new XRStream.StreamPlayerControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ledNumberX = new LEDNumber.LEDNumber();
            this.ledNumberY = new LEDNumber.LEDNumber();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkCradleReleativePosition = new System.Windows.Forms.CheckBox();
            this.Meter2 = new AquaControls.AquaGauge();
            this.Meter1 = new AquaControls.AquaGauge();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.linkLabelHome = new System.Windows.Forms.LinkLabel();
            this.SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExecuteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ControlModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wIFIModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BluetoothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VideoEffectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标准ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.探测模式1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.探测模式2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.探测模式3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.探测模式4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.探测模式5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AuxiliaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SightTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.无准星ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.十字准星ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.圆形准星ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MouseControlCradleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不开启鼠标控制云台ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.相对位置控制云台ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.绝对位置控制云台ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手柄控制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.视频教程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.特别感谢ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.在线升级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RobotWarriorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.原地复活ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.原地复活ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.自杀ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.网络裁判模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.对战模式使用说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中文默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.英文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.linkLabelTaobao = new System.Windows.Forms.LinkLabel();
            this.linkLabelBBS = new System.Windows.Forms.LinkLabel();
            this.label24 = new System.Windows.Forms.Label();
            this.linkLabelAPPStore = new System.Windows.Forms.LinkLabel();
            this.tabControlPanel11 = new DevComponents.DotNetBar.TabControlPanel();
            this.ArmControl6 = new DevComponents.DotNetBar.TabItem();
            this.label20 = new System.Windows.Forms.Label();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lbKnob_Base = new LBSoft.IndustrialCtrls.Knobs.LBKnob();
            this.法语ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.西班牙语ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.俄语ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
#if WPF
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.virtualArm1 = new 模拟机械手.VirtualArm();
            this.elementHost2 = new System.Windows.Forms.Integration.ElementHost();
            this.virtualHand1 = new 机械手.VirtualHand();
            this.elementHost3 = new System.Windows.Forms.Integration.ElementHost();
            this.virtualArm61 = new VirtualArmV2.VirtualArm6();
            this.elementHost4 = new System.Windows.Forms.Integration.ElementHost();
            this.virtualHand2 = new 机械手.VirtualHand();
#endif
            this.p_pic = new System.Windows.Forms.PictureBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.labelVoltage = new System.Windows.Forms.Label();
            this.LEDBatteryStatus = new DevComponents.DotNetBar.Controls.LedIndicator();
            this.txtMileageCoefficient = new System.Windows.Forms.TextBox();
            this.Config_mileage_coefficient = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadarPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRCDOWN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRCRIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRCLEFT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRCUP)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.ContextMenu1.SuspendLayout();
            this.tabControlPanel10.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControlPanel9.SuspendLayout();
            this.tabControlPanel11.SuspendLayout();
            this.tabControlPanel7.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            this.tabControlPanel12.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel10);
            this.tabControl1.Location = new System.Drawing.Point(15, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(739, 510);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Tabs.Add(this.tabItem6);
            this.tabControl1.Tabs.Add(this.tabItem7);
            this.tabControl1.Tabs.Add(this.tabItem8);
            this.tabControl1.Tabs.Add(this.tabItem9);
            this.tabControl1.Tabs.Add(this.tabItem10);
            this.tabControl1.Tabs.Add(this.tabItem14);
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.cameraWindow1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(739, 484);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 0;
            this.tabControlPanel1.TabItem = this.tabItem6;
            // 
            // cameraWindow1
            // 
            this.cameraWindow1.BackColor = System.Drawing.Color.Black;
            this.cameraWindow1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cameraWindow1.Location = new System.Drawing.Point(9, 0);
            this.cameraWindow1.Name = "cameraWindow1";
            this.cameraWindow1.Size = new System.Drawing.Size(720, 480);
            this.cameraWindow1.TabIndex = 0;
            this.cameraWindow1.ContextMenuStrip = this.ContextMenu1;
            this.cameraWindow1.Click += new System.EventHandler(this.cameraWindow1_Click);
            this.cameraWindow1.Paint += new System.Windows.Forms.PaintEventHandler(this.cameraWindow1_Paint);
            this.cameraWindow1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cameraWindow1_MouseDown);
            this.cameraWindow1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cameraWindow1_MouseMove);
            this.cameraWindow1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cameraWindow1_MouseUp);
            this.cameraWindow1.DoubleClick += new System.EventHandler(this.cameraWindow1_DoubleClick);
            // 
            // tabItem6
            // 
            this.tabItem6.AttachedControl = this.tabControlPanel1;
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "摄像头1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.cameraWindow2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(739, 484);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.tabItem7;
            // 
            // cameraWindow2
            // 
            this.cameraWindow2.BackColor = System.Drawing.Color.Black;
            this.cameraWindow2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cameraWindow2.Location = new System.Drawing.Point(9, 0);
            this.cameraWindow2.Name = "cameraWindow2";
            this.cameraWindow2.Size = new System.Drawing.Size(720, 480);
            this.cameraWindow2.TabIndex = 0;
            this.cameraWindow2.DoubleClick += new System.EventHandler(this.cameraWindow2_DoubleClick);
            // 
            // tabItem7
            // 
            this.tabItem7.AttachedControl = this.tabControlPanel2;
            this.tabItem7.Name = "tabItem7";
            this.tabItem7.Text = "摄像头2";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.cameraWindow3);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(739, 484);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 2;
            this.tabControlPanel3.TabItem = this.tabItem8;
            // 
            // cameraWindow3
            // 
            this.cameraWindow3.BackColor = System.Drawing.Color.Black;
            this.cameraWindow3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cameraWindow3.Location = new System.Drawing.Point(9, 0);
            this.cameraWindow3.Name = "cameraWindow3";
            this.cameraWindow3.Size = new System.Drawing.Size(720, 480);
            this.cameraWindow3.TabIndex = 0;
            this.cameraWindow3.DoubleClick += new System.EventHandler(this.cameraWindow3_DoubleClick);
            // 
            // tabItem8
            // 
            this.tabItem8.AttachedControl = this.tabControlPanel3;
            this.tabItem8.Name = "tabItem8";
            this.tabItem8.Text = "摄像头3";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.cameraWindow4);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(739, 484);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 3;
            this.tabControlPanel4.TabItem = this.tabItem9;
            // 
            // cameraWindow4
            // 
            this.cameraWindow4.BackColor = System.Drawing.Color.Black;
            this.cameraWindow4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cameraWindow4.Location = new System.Drawing.Point(9, 0);
            this.cameraWindow4.Name = "cameraWindow4";
            this.cameraWindow4.Size = new System.Drawing.Size(720, 480);
            this.cameraWindow4.TabIndex = 0;
            this.cameraWindow4.DoubleClick += new System.EventHandler(this.cameraWindow4_DoubleClick);
            // 
            // tabItem9
            // 
            this.tabItem9.AttachedControl = this.tabControlPanel4;
            this.tabItem9.Name = "tabItem9";
            this.tabItem9.Text = "摄像头4";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(739, 484);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 4;
            this.tabControlPanel5.TabItem = this.tabItem10;
            // 
            // tabItem10
            // 
            this.tabItem10.AttachedControl = this.tabControlPanel5;
            this.tabItem10.Name = "tabItem10";
            this.tabItem10.Text = "四画面";
            this.tabItem10.Visible = false;
            // 
            // tabControlPanel10
            // 
            this.tabControlPanel10.Controls.Add(this.streamPlayerControl1);
            this.tabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel10.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel10.Name = "tabControlPanel10";
            this.tabControlPanel10.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel10.Size = new System.Drawing.Size(739, 484);
            this.tabControlPanel10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel10.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel10.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel10.Style.GradientAngle = 90;
            this.tabControlPanel10.TabIndex = 5;
            this.tabControlPanel10.TabItem = this.tabItem14;
            // 
            // streamPlayerControl1
            // 
            this.streamPlayerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.streamPlayerControl1.Name = "streamPlayerControl1";
            this.streamPlayerControl1.TabIndex = 0;
            // 
            // tabItem14
            // 
            this.tabItem14.AttachedControl = this.tabControlPanel10;
            this.tabItem14.Name = "tabItem14";
            this.tabItem14.Text = "网络视频";
            this.tabItem14.Click += new System.EventHandler(this.tabItem14_Click);
            // 
            // ContextMenu1
            // 
            this.ContextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.水平镜像ToolStripMenuItem,
            this.垂直镜像ToolStripMenuItem});
            this.ContextMenu1.Name = "ContextMenu1";
            this.ContextMenu1.Size = new System.Drawing.Size(139, 52);
            this.水平镜像ToolStripMenuItem.Name = "水平镜像ToolStripMenuItem";
            this.水平镜像ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.水平镜像ToolStripMenuItem.Text = "水平镜像";
            this.水平镜像ToolStripMenuItem.Click += new System.EventHandler(this.水平镜像ToolStripMenuItem_Click);
            this.垂直镜像ToolStripMenuItem.Name = "垂直镜像ToolStripMenuItem";
            this.垂直镜像ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.垂直镜像ToolStripMenuItem.Text = "垂直镜像";
            this.垂直镜像ToolStripMenuItem.Click += new System.EventHandler(this.垂直镜像ToolStripMenuItem_Click);
            // 
            // btnPIP
            // 
            this.btnPIP.Location = new System.Drawing.Point(654, 32);
            this.btnPIP.Name = "btnPIP";
            this.btnPIP.Size = new System.Drawing.Size(100, 26);
            this.btnPIP.TabIndex = 2;
            this.btnPIP.Text = "四窗口";
            this.btnPIP.UseVisualStyleBackColor = true;
            this.btnPIP.Click += new System.EventHandler(this.btnPIP_Click);
            // 
            // btnWIFIControl
            // 
            this.btnWIFIControl.Location = new System.Drawing.Point(548, 32);
            this.btnWIFIControl.Name = "btnWIFIControl";
            this.btnWIFIControl.Size = new System.Drawing.Size(100, 26);
            this.btnWIFIControl.TabIndex = 3;
            this.btnWIFIControl.Text = "WiFi设置";
            this.btnWIFIControl.UseVisualStyleBackColor = true;
            this.btnWIFIControl.Click += new System.EventHandler(this.btnWIFIControl_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabControlPanel6);
            this.tabControl2.Controls.Add(this.tabControlPanel7);
            this.tabControl2.Controls.Add(this.tabControlPanel8);
            this.tabControl2.Controls.Add(this.tabControlPanel9);
            this.tabControl2.Controls.Add(this.tabControlPanel12);
            this.tabControl2.Controls.Add(this.tabControlPanel11);
            this.tabControl2.Location = new System.Drawing.Point(761, 32);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedTabIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(493, 510);
            this.tabControl2.TabIndex = 3;
            this.tabControl2.Tabs.Add(this.tabItem11);
            this.tabControl2.Tabs.Add(this.tabItem12);
            this.tabControl2.Tabs.Add(this.tabItem13);
            this.tabControl2.Tabs.Add(this.ARMControl);
            this.tabControl2.Tabs.Add(this.tabItem16);
            this.tabControl2.Tabs.Add(this.ArmControl6);
            this.tabControl2.Click += new System.EventHandler(this.tabControl2_Click);
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.Gear1);
            this.tabControlPanel6.Controls.Add(this.Gear2);
            this.tabControlPanel6.Controls.Add(this.Gear3);
            this.tabControlPanel6.Controls.Add(this.Gear4);
            this.tabControlPanel6.Controls.Add(this.Gear5);
            this.tabControlPanel6.Controls.Add(this.Gear6);
            this.tabControlPanel6.Controls.Add(this.Gear7);
            this.tabControlPanel6.Controls.Add(this.Gear8);
            this.tabControlPanel6.Controls.Add(this.Gear9);
            this.tabControlPanel6.Controls.Add(this.Gear10);
            this.tabControlPanel6.Controls.Add(this.Gear11);
            this.tabControlPanel6.Controls.Add(this.Gear12);
            this.tabControlPanel6.Controls.Add(this.Gear13);
            this.tabControlPanel6.Controls.Add(this.Gear14);
            this.tabControlPanel6.Controls.Add(this.Gear15);
            this.tabControlPanel6.Controls.Add(this.Gear16);
            this.tabControlPanel6.Controls.Add(this.groupBox3);
            this.tabControlPanel6.Controls.Add(this.groupBox2);
            this.tabControlPanel6.Controls.Add(this.ledNumber);
            this.tabControlPanel6.Controls.Add(this.ledNumberX);
            this.tabControlPanel6.Controls.Add(this.ledNumberY);
            this.tabControlPanel6.Controls.Add(this.label15);
            this.tabControlPanel6.Controls.Add(this.label16);
            this.tabControlPanel6.Controls.Add(this.label17);
            this.tabControlPanel6.Controls.Add(this.chkCradleReleativePosition);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(493, 484);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel6.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 0;
            this.tabControlPanel6.TabItem = this.tabItem11;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Gear1Turn);
            this.groupBox3.Controls.Add(this.Gear2Turn);
            this.groupBox3.Controls.Add(this.Gear3Turn);
            this.groupBox3.Controls.Add(this.Gear4Turn);
            this.groupBox3.Controls.Add(this.Gear5Turn);
            this.groupBox3.Controls.Add(this.Gear6Turn);
            this.groupBox3.Controls.Add(this.Gear7Turn);
            this.groupBox3.Controls.Add(this.Gear8Turn);
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Location = new System.Drawing.Point(15, 186);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(345, 42);
            this.groupBox3.TabIndex = 79;
            this.groupBox3.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Gear9Turn);
            this.groupBox2.Controls.Add(this.Gear10Turn);
            this.groupBox2.Controls.Add(this.Gear11Turn);
            this.groupBox2.Controls.Add(this.Gear12Turn);
            this.groupBox2.Controls.Add(this.Gear13Turn);
            this.groupBox2.Controls.Add(this.Gear14Turn);
            this.groupBox2.Controls.Add(this.Gear15Turn);
            this.groupBox2.Controls.Add(this.Gear16Turn);
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Location = new System.Drawing.Point(15, 405);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 42);
            this.groupBox2.TabIndex = 80;
            this.groupBox2.TabStop = false;
            // 
            // Gear1Turn
            // 
            this.Gear1Turn.BackColor = System.Drawing.Color.Transparent;
            this.Gear1Turn.Location = new System.Drawing.Point(8, 8);
            this.Gear1Turn.Margin = new System.Windows.Forms.Padding(4);
            this.Gear1Turn.Name = "Gear1Turn";
            this.Gear1Turn.Size = new System.Drawing.Size(29, 29);
            this.Gear1Turn.TabIndex = 63;
            // 
            // Gear2Turn
            // 
            this.Gear2Turn.BackColor = System.Drawing.Color.Transparent;
            this.Gear2Turn.Location = new System.Drawing.Point(50, 8);
            this.Gear2Turn.Margin = new System.Windows.Forms.Padding(4);
            this.Gear2Turn.Name = "Gear2Turn";
            this.Gear2Turn.Size = new System.Drawing.Size(29, 29);
            this.Gear2Turn.TabIndex = 64;
            // 
            // Gear3Turn
            // 
            this.Gear3Turn.BackColor = System.Drawing.Color.Transparent;
            this.Gear3Turn.Location = new System.Drawing.Point(92, 8);
            this.Gear3Turn.Margin = new System.Windows.Forms.Padding(4);
            this.Gear3Turn.Name = "Gear3Turn";
            this.Gear3Turn.Size = new System.Drawing.Size(29, 29);
            this.Gear3Turn.TabIndex = 65;
            // 
            // Gear4Turn
            // 
            this.Gear4Turn.BackColor = System.Drawing.Color.Transparent;
            this.Gear4Turn.Location = new System.Drawing.Point(136, 8);
            this.Gear4Turn.Margin = new System.Windows.Forms.Padding(4);
            this.Gear4Turn.Name = "Gear4Turn";
            this.Gear4Turn.Size = new System.Drawing.Size(29, 29);
            this.Gear4Turn.TabIndex = 66;
            // 
            // Gear5Turn
            // 
            this.Gear5Turn.BackColor = System.Drawing.Color.Transparent;
            this.Gear5Turn.Location = new System.Drawing.Point(178, 8);
            this.Gear5Turn.Margin = new System.Windows.Forms.Padding(4);
            this.Gear5Turn.Name = "Gear5Turn";
            this.Gear5Turn.Size = new System.Drawing.Size(29, 29);
            this.Gear5Turn.TabIndex = 67;
            // 
            // Gear6Turn
            // 
            this.Gear6Turn.BackColor = System.Drawing.Color.Transparent;
            this.Gear6Turn.Location = new System.Drawing.Point(220, 8);
            this.Gear6Turn.Margin = new System.Windows.Forms.Padding(4);
            this.Gear6Turn.Name = "Gear6Turn";
            this.Gear6Turn.Size = new System.Drawing.Size(29, 29);
            this.Gear6Turn.TabIndex = 68;
            // 
            // Gear7Turn
            // 
            this.Gear7Turn.BackColor = System.Drawing.Color.Transparent;
            this.Gear7Turn.Location = new System.Drawing.Point(264, 8);
            this.Gear7Turn.Margin = new System.Windows.Forms.Padding(4);
            this.Gear7Turn.Name = "Gear7Turn";
            this.Gear7Turn.Size = new System.Drawing.Size(29, 29);
            this.Gear7Turn.TabIndex = 69;
            // 
            // Gear8Turn
            // 
            this.Gear8Turn.BackColor = System.Drawing.Color.Transparent;
            this.Gear8Turn.Location = new System.Drawing.Point(306, 8);
            this.Gear8Turn.Margin = new System.Windows.Forms.Padding(4);
            this.Gear8Turn.Name = "Gear8Turn";
            this.Gear8Turn.Size = new System.Drawing.Size(29, 29);
            this.Gear8Turn.TabIndex = 70;
            // 
            // chkCradleReleativePosition
            // 
            this.chkCradleReleativePosition.AutoSize = true;
            this.chkCradleReleativePosition.BackColor = System.Drawing.Color.Transparent;
            this.chkCradleReleativePosition.Location = new System.Drawing.Point(372, 420);
            this.chkCradleReleativePosition.Name = "chkCradleReleativePosition";
            this.chkCradleReleativePosition.Size = new System.Drawing.Size(89, 19);
            this.chkCradleReleativePosition.TabIndex = 81;
            this.chkCradleReleativePosition.Text = "云台角度";
            this.chkCradleReleativePosition.UseVisualStyleBackColor = false;
            // 
            // p_pic
            // 
            this.groupPanel2.Controls.Add(this.p_pic);
            this.p_pic.BackColor = System.Drawing.Color.Transparent;
            this.p_pic.Location = new System.Drawing.Point(248, 190);
            this.p_pic.Name = "p_pic";
            this.p_pic.Size = new System.Drawing.Size(120, 20);
            this.p_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.p_pic.TabStop = false;
            // 
            // 码盘和电量
            // 
            this.tabControlPanel12.Controls.Add(this.labelVoltage);
            this.labelVoltage.Location = new System.Drawing.Point(13, 442);
            this.labelVoltage.Name = "labelVoltage";
            this.labelVoltage.Size = new System.Drawing.Size(50, 20);
            this.labelVoltage.TabIndex = 20;
            this.tabControlPanel12.Controls.Add(this.LEDBatteryStatus);
            this.LEDBatteryStatus.Location = new System.Drawing.Point(68, 442);
            this.LEDBatteryStatus.Name = "LEDBatteryStatus";
            this.LEDBatteryStatus.Size = new System.Drawing.Size(20, 20);
            this.LEDBatteryStatus.TabIndex = 21;
            this.tabControlPanel12.Controls.Add(this.label135);
            this.label135.Location = new System.Drawing.Point(95, 442);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(70, 20);
            this.label135.TabIndex = 22;
            this.tabControlPanel12.Controls.Add(this.label137);
            this.label137.Location = new System.Drawing.Point(170, 442);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(60, 20);
            this.label137.TabIndex = 23;
            this.tabControlPanel12.Controls.Add(this.Config_mileage_coefficient);
            this.Config_mileage_coefficient.Location = new System.Drawing.Point(235, 442);
            this.Config_mileage_coefficient.Name = "Config_mileage_coefficient";
            this.Config_mileage_coefficient.Size = new System.Drawing.Size(50, 20);
            this.Config_mileage_coefficient.TabIndex = 24;
            this.tabControlPanel12.Controls.Add(this.txtMileageCoefficient);
            this.txtMileageCoefficient.Location = new System.Drawing.Point(290, 442);
            this.txtMileageCoefficient.Name = "txtMileageCoefficient";
            this.txtMileageCoefficient.Size = new System.Drawing.Size(50, 20);
            this.txtMileageCoefficient.TabIndex = 25;
            this.tabControlPanel12.Controls.Add(this.label138);
            this.label138.Location = new System.Drawing.Point(345, 442);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(45, 20);
            this.label138.TabIndex = 26;
            this.tabControlPanel12.Controls.Add(this.label139);
            this.label139.Location = new System.Drawing.Point(395, 442);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(45, 20);
            this.label139.TabIndex = 27;
            this.tabControlPanel12.Controls.Add(this.label140);
            this.label140.Location = new System.Drawing.Point(445, 442);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(45, 20);
            this.label140.TabIndex = 28;
            this.labelVoltage.BackColor = System.Drawing.Color.Transparent;
            this.label135.BackColor = System.Drawing.Color.Transparent;
            this.label137.BackColor = System.Drawing.Color.Transparent;
            this.label138.BackColor = System.Drawing.Color.Transparent;
            this.label139.BackColor = System.Drawing.Color.Transparent;
            this.label140.BackColor = System.Drawing.Color.Transparent;
            this.txtMileageCoefficient.ReadOnly = true;
            // 
            // Gear13Turn
            // 
            this.Gear13Turn.BackColor = System.Drawing.Color.Transparent;
            this.Gear13Turn.Location = new System.Drawing.Point(178, 8);
            this.Gear13Turn.Margin = new System.Windows.Forms.Padding(4);
            this.Gear13Turn.Name = "Gear13Turn";
            this.Gear13Turn.Size = new System.Drawing.Size(29, 29);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}

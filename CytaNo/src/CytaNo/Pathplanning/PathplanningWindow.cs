/*
 * Lets the user draw a route with the mouse and plays it back to the robot one segment at a time.
 * While the left button is dragged on pictureBox1, each mouse position is drawn and stored. On
 * release, the positions are sampled every Interval points and turned into segment lengths and
 * turn angles. The window then redraws the sampled polyline. Once the start command is sent, each
 * MainForm callback event sends the next segment as a 5-byte frame via Constant.Global_RobotEngine
 * and highlights that segment; Reset clears everything so a new route can be drawn.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using MultilangXML;
using CytaNoCMDEngineV3;
#endregion

namespace CytaNo.Pathplanning
{

    public class PathplanningWindow : Form
    {
        /// <summary>
        /// Bitmap that all drawing goes to; it is assigned to pictureBox1.Image after each change
        /// so the control shows it.
        /// </summary>
        private Bitmap myImage;

        /// <summary>
        /// Size used for every new bitmap; set by SetPictureBoxSize.
        /// </summary>
        private int PBwidth;

        private int PBheight;
        //设离散函数中每相邻两个点的步长
        private int Interval;

        /// <summary>
        /// Stays true until a stroke is finished; MouseDown starts a stroke only while it is true,
        /// so a second route needs Reset first.
        /// </summary>
        private bool beginPaint;

        /// <summary>
        /// True from a left-button MouseDown until the matching MouseUp; MouseMove draws and
        /// records only while it is set.
        /// </summary>
        private bool beginMove;

        /// <summary>
        /// Last recorded mouse position, the start of the next line piece drawn in MouseMove.
        /// </summary>
        private int currentXpos;

        private int currentYpos;

        /// <summary>
        /// Raw mouse positions, one per MouseMove event, so their spacing depends on how fast the
        /// mouse moved.
        /// </summary>
        private List<int> Xdate;

        private List<int> Ydate;

        /// <summary>
        /// Sampled route points: every Interval-th raw point plus the release point.
        /// </summary>
        private List<int> Dis_X;

        private List<int> Dis_Y;

        /// <summary>
        /// Pixel length of each segment between neighbouring sampled points, index-aligned with
        /// AngleOffset.
        /// </summary>
        private List<int> LineLength;

        /// <summary>
        /// Screen heading of each segment in whole degrees, with 90 meaning straight up.
        /// </summary>
        private List<int> Angle;

        /// <summary>
        /// Turn before each segment; entry 0 is measured from straight up, later ones from the
        /// previous segment's heading.
        /// </summary>
        private List<int> AngleOffset;

        /// <summary>
        /// Set once a route has been computed; the list accessors return null until then.
        /// </summary>
        private bool getDataClock;

        private bool SendFlag;

        /// <summary>
        /// Static index of the next segment to send, shared by every window instance and reset to 0
        /// by Reset and on closing.
        /// </summary>
        private static int ArrayIndex;

        /// <summary>
        /// The one open window, handed out by CreateInstance and cleared when it is disposed.
        /// </summary>
        private static PathplanningWindow _instance;

        private MainForm mf;

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.Button btn_StartPathPainning;

        private System.Windows.Forms.Button btn_Reset;

        private static readonly object syn = new object();

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.ComboBox comboBox1;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label labCurrentDis;

        private System.Windows.Forms.Label labCurrentAngle;

        private System.Windows.Forms.Label labCurrentPoint;

        private System.Windows.Forms.Label labcount;

        private System.Windows.Forms.CheckBox chkRepeat;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Initializes a new instance of the PathplanningWindow class.
        /// </summary>
        private PathplanningWindow()
        {
            // Placeholder until Form1_Load selects a combo item, which sets the real interval.
            this.Interval = 1;
            this.beginPaint = true;
            this.beginMove = false;
            this.Xdate = new List<int>();
            this.Ydate = new List<int>();
            this.Dis_X = new List<int>();
            this.Dis_Y = new List<int>();
            this.LineLength = new List<int>();
            this.Angle = new List<int>();
            this.AngleOffset = new List<int>();
            this.getDataClock = false;
            this.SendFlag = true;
            //加载控件
            InitializeComponent();

            // Stores the designer size of the picture box, 734 by 528, so bitmaps match the
            // control; must run before ClearImage, which reads PBwidth and PBheight.
            SetPictureBoxSize(pictureBox1.Width, pictureBox1.Height);
            ClearImage();
        }

        /// <summary>
        /// Returns the existing window if there is one; otherwise it creates one under the lock,
        /// rechecking inside so only one gets created.
        /// </summary>
        public static PathplanningWindow CreateInstance()
        {
            if (_instance != null)
            {
                return _instance;
            }
            else
            {
                lock (syn)
                {
                    if (_instance == null)
                    {
                        _instance = new PathplanningWindow();
                    }
                    // Disposing the window clears _instance, so the next call builds a fresh
                    // window.
                    _instance.Disposed += new EventHandler(instance_Disposed);
                }
                return _instance;
            }
        }

        private static void instance_Disposed(object sender, EventArgs e)
        {
            _instance = null;
        }

        public void Form1_Load(object sender, EventArgs e)
        {
            // Index 5 is the item "6"; this fires SelectedIndexChanged, so Interval becomes 6.
            this.comboBox1.SelectedIndex = 5;
            mf = (MainForm)Constant.mainform;
            // The main form's event drives playback: each time it fires, one more segment is sent;
            // the handler is removed in FormClosing.
            mf.Setpathpainningcallbackvalue += new MainForm.SetPathPainningDataValue(this.PathpainningCallBack);
            MultiLanguage.getNames(this);
        }

        private void PathpainningCallBack(bool Pathpainningflag)
        {
            // The call after the last segment (the robot has run it) wraps the index to 0 and
            // restores the drawing to the plain route; with Repeat ticked the route starts again
            // at once, else the robot is reset.
            if (ArrayIndex > this.AngleOffset.Count - 1)
            {
                ArrayIndex = 0;
                // Invoke runs the delegate on the window's UI thread and waits for it to finish.
                this.Invoke(new EventHandler(delegate
                {

                    this.ClearImage();
                    this.Repaint();

                }));
                //清空所有的航向过度值
                if (!chkRepeat.Checked)
                {
                    // Without Repeat the robot is reset and nothing more is sent; with Repeat the
                    // code falls through and sends segment 0 in this same call.
                    Constant.Global_RobotEngine.SendCMD("RESET_COMMAND_PLACEHOLDER");
                    return;
                }
                    
            }
            // The break makes this run at most once, so each callback sends one segment; with
            // three segments, calls 1 to 3 send indices 0 to 2 and call 4 wraps.
            while (ArrayIndex < this.AngleOffset.Count)
            {
                Constant.Global_RobotEngine.SendCMD(DataToBuffer(this.AngleOffset[ArrayIndex],this.LineLength[ArrayIndex]));
                // Invoke blocks until the labels are set, so ArrayIndex still holds the sent
                // segment's index here and is raised only afterwards.
                this.Invoke(new EventHandler(delegate
                {
                    this.PaintCheckPiont(ArrayIndex);
                    this.labCurrentPoint.Text = (ArrayIndex + 1).ToString();
                    this.labCurrentAngle.Text = this.AngleOffset[ArrayIndex].ToString();
                    this.labCurrentDis.Text = this.LineLength[ArrayIndex].ToString();
                }));
                ArrayIndex++;break;
            }

        }
        //设置picturebox的大小
        public void SetPictureBoxSize(int width, int height)
        {
            // Sets the control's size and keeps the same values for later bitmap creation.
            this.PBwidth = this.pictureBox1.Width = width;
            this.PBheight = this.pictureBox1.Height = height;
        }

        public void Paint_FormClosed(object sender, FormClosedEventArgs e)
        {
        }



        //按下鼠标开始绘制轨迹线
        public void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Ignored once a route exists, because beginPaint stays false until Reset.
            if (this.beginPaint)
            {
                if (e.Button == MouseButtons.Left)
                {
                    this.beginMove = true;
                    this.currentXpos = e.X;
                    this.currentYpos = e.Y;
                }
            }
        }

        //点移动，划出一条线，并存储这个点
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.beginMove)
            {
                // Draws onto the bitmap, then assigns it to the control again so the new line
                // shows.
                Graphics g = System.Drawing.Graphics.FromImage(this.myImage);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Pen p3 = new Pen(Color.Black, 2f);
                g.DrawLine(p3, this.currentXpos, this.currentYpos, e.X, e.Y);
                this.pictureBox1.Image = this.myImage;
                p3.Dispose();
                g.Dispose();

                //保存这个点
                currentXpos = e.X;
                currentYpos = e.Y;
                // The MouseDown point itself is never stored; the first recorded point comes from
                // the first move.
                Xdate.Add(e.X);
                Ydate.Add(e.Y);
            }
        }
        //鼠标松开，停止绘制
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // Per-segment x and y differences, reused on each loop pass.
            int a = 0, b = 0;
            // Only a left-button release ends a stroke that MouseDown actually started.
            if (e.Button == MouseButtons.Left&&this.beginMove)
            {
                this.beginPaint = false;
                // Sampling example: with Interval 6 and 20 raw points, indices 0, 6, 12 and 18 are
                // kept.
                for (int i = 0; i < this.Xdate.Count; i += this.Interval)
                {
                Dis_X.Add(this.Xdate[i]);
                }
                for (int i = 0; i < this.Ydate.Count; i += this.Interval)
                {
                Dis_Y.Add(this.Ydate[i]);
                }
                // The release point is always appended, so 20 raw points at Interval 6 give 5
                // points and 4 segments. If it equals the last kept point, that segment has length
                // 0 and Atan2 gives angle 0.
                Dis_X.Add(e.X);
                Dis_Y.Add(e.Y);

                //计算相邻点的直线距离
                for (int i = 0; i < this.Dis_X.Count - 1; i++)
                {
                    //求出相邻点的差值
                    a = (this.Dis_X[i + 1] - this.Dis_X[i]);
                    // Reversed because screen y grows downward; moving up gives a positive b, so
                    // straight up is Atan2(positive, 0) = 90 degrees.
                    b = (this.Dis_Y[i] - this.Dis_Y[i + 1]);
                    //求出斜率，并转化角度。
                    double angle = Math.Atan2(b, a) * 180 / Math.PI;
                    // Convert.ToInt16 rounds the double to the nearest whole degree, so headings
                    // fall in -180 to 180.
                    this.Angle.Add(Convert.ToInt16(angle));
                    //求出直线长度
                    this.LineLength.Add(Convert.ToInt32(Math.Sqrt(a * a + b * b)));
                }
                // A press and release with no movement leaves one point and no segments, so
                // AngleOffset stays empty.
                if (this.Angle.Count > 0)
                {
                    //先获得第一次的数值。和前进方向的角度差
                    AngleOffset.Add(Angle[0] - 90);
                    // Later turns are plain heading differences, ranging from -360 to 360. For
                    // example, 170 then -170 gives -340, which DataToBuffer maps back into a half
                    // turn.
                    for (int i = 0; i < this.Angle.Count - 1; i++)
                    {
                        this.AngleOffset.Add(this.Angle[i + 1] - this.Angle[i]);
                    }
                }


                //输出计数器 
                this.labcount.Text = this.AngleOffset.Count.ToString();
                // Ends the stroke and marks the data as ready for the list accessors.
                this.beginMove = false;
                this.getDataClock = true;
                this.currentXpos = 0;
                this.currentYpos = 0;
                // Replaces the freehand strokes with the sampled polyline drawn by Repaint.
                ClearImage();
                Repaint();
            }
        }

        //清除图像信息
        private void ClearImage()
        {
            // The old bitmap is disposed only after the control has been given the new one.
            Bitmap old = this.myImage;
            this.myImage = new Bitmap(this.PBwidth, this.PBheight);
            Graphics g = System.Drawing.Graphics.FromImage(this.myImage);
            g.Clear(Color.White);
            this.pictureBox1.Image = this.myImage;
            g.Dispose();
            if (old != null) old.Dispose();
        }

        /// <summary>
        /// Draws a black square at each sampled point except the last, and a line from each point
        /// to the next.
        /// </summary>
        private void Repaint()
        {
            for (int i = 0; i < this.Dis_X.Count - 1; i++)
            {
                Graphics g = System.Drawing.Graphics.FromImage(this.myImage);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Pen p3;
                SolidBrush blackBr = new SolidBrush(Color.Black);
                // The 5 by 5 square starts one pixel up and left of the point.
                g.FillRectangle(blackBr, Dis_X[i] - 1, Dis_Y[i] - 1, 5, 5);
                p3 = new Pen(Color.Black, 2f);
                g.DrawLine(p3, this.Dis_X[i], this.Dis_Y[i], this.Dis_X[i + 1], this.Dis_Y[i + 1]);
                    this.pictureBox1.Image = this.myImage;

                p3.Dispose();
                blackBr.Dispose();
                g.Dispose();
            }
        }


        /// <summary>
        /// Draws a red dot at point i and a blue line to point i+1. Index i+1 exists because
        /// AngleOffset has one entry fewer than Dis_X.
        /// </summary>
        private void PaintCheckPiont(int i)
        {
            for (int j = 0; j < this.Dis_X.Count - 1; j++)
            {
                Graphics g = System.Drawing.Graphics.FromImage(this.myImage);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Pen p3;
                SolidBrush Brushre = new SolidBrush(Color.Red);
                g.FillEllipse(Brushre, Dis_X[i] - 3, Dis_Y[i] - 3, 8, 8);
                p3 = new Pen(Color.Blue, 2f);
                g.DrawLine(p3, this.Dis_X[i], this.Dis_Y[i], this.Dis_X[i + 1], this.Dis_Y[i + 1]);
                this.pictureBox1.Image = this.myImage;

                p3.Dispose();
                Brushre.Dispose();
                g.Dispose();
            }
        }

        //设置离散函数中每相邻两点的步长
        private void SetInterval(int setInterval)
        {
            this.Interval = setInterval; 
        }

        /// <summary>
        /// Builds a frame of 255, a code, an angle magnitude, a length and 255. Offsets from -180
        /// to 0 and those above 180 use code 160; the rest use 161. Offsets beyond 180 either way
        /// become 360 minus their magnitude, so 340 gives 160 with 20, and -270 gives 161 with 90.
        /// </summary>
        public byte[] DataToBuffer(int angleOffset, int linelength)
        {
            byte[] buffer = new byte[5];
            buffer[0] = 255;
            buffer[4] = 255;
            if((-180 <= angleOffset) && (angleOffset <= 0))
            {
                buffer[1] = 160;
                buffer[2] = (byte)Math.Abs(angleOffset);
                // The byte cast keeps only the low 8 bits in the default unchecked context, so a
                // length of 300 is sent as 44.
                buffer[3] = (byte)linelength;
            }
            else if(-180 > angleOffset)
            {
                buffer[1] = 161;
                buffer[2] = (byte)(360-Math.Abs(angleOffset));
                buffer[3] = (byte)linelength;
            }
            else if((angleOffset > 0) && (angleOffset <= 180))
            {
                buffer[1] = 161;
                buffer[2] = (byte)angleOffset;
                buffer[3] = (byte)linelength;
            }
            else if(angleOffset > 180)
            {
                buffer[1] = 160;
                buffer[2] = (byte)(360-angleOffset);
                buffer[3] = (byte)linelength;
            }
            return buffer;
        }

        /// <summary>
        /// Returns the live list rather than a copy, or null before any route has been computed.
        /// </summary>
        public List<int> AngleOffsetList()
        {
            if (this.getDataClock)
            {
                return this.AngleOffset;
            }
            else
                return null;
        }

        public List<int> LineLengthList()
        {
            if (this.getDataClock)
            {
                return this.LineLength;
            }
            else
                return null;
        }

        /// <summary>
        /// Sends only the start command; segments go out later, one per MainForm callback.
        /// </summary>
        private void btn_StartPathPainning_Click(object sender, EventArgs e)
        {
            Constant.Global_RobotEngine.SendCMD("START_COMMAND_PLACEHOLDER");
        }

        /// <summary>
        /// Stops the robot, wipes the drawing and all route data, and rewinds playback so a new
        /// stroke can be drawn. getDataClock is left as it was.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            Constant.Global_RobotEngine.SendCMD("RESET_COMMAND_PLACEHOLDER");
            this.myImage = new Bitmap(this.PBwidth, this.PBheight);
            Graphics g = System.Drawing.Graphics.FromImage(this.myImage);
            g.Clear(Color.White);
            this.pictureBox1.Image = this.myImage;
            g.Dispose();
            this.ClearImage();
            this.Xdate.Clear();
            this.Ydate.Clear();
            this.Dis_X.Clear();
            this.Dis_Y.Clear();
            this.LineLength.Clear();
            this.Angle.Clear();
            this.AngleOffset.Clear();
            this.beginPaint = true;
            ArrayIndex = 0;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are the strings "1" to "11", so parsing always gives 1 to 11.
            this.SetInterval(int.Parse(this.comboBox1.SelectedItem.ToString()));
        }

        /// <summary>
        /// Unsubscribes first so callbacks stop reaching this window, then empties the route and
        /// rewinds the shared index.
        /// </summary>
        private void PathplanningWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            mf.Setpathpainningcallbackvalue -= new MainForm.SetPathPainningDataValue(this.PathpainningCallBack);
            this.Xdate.Clear();
            this.Ydate.Clear();
            this.Dis_X.Clear();
            this.Dis_Y.Clear();
            this.LineLength.Clear();
            this.Angle.Clear();
            this.AngleOffset.Clear();
            ArrayIndex = 0;
        }




    #region Windows Form Designer generated code
    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose(), not from a finalizer.
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
          base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PathplanningWindow));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_StartPathPainning = new System.Windows.Forms.Button();
            this.btn_Reset = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labCurrentDis = new System.Windows.Forms.Label();
            this.labCurrentAngle = new System.Windows.Forms.Label();
            this.labCurrentPoint = new System.Windows.Forms.Label();
            this.labcount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRepeat = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(-1, -4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(734, 528);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // btn_StartPathPainning
            // 
            this.btn_StartPathPainning.Location = new System.Drawing.Point(757, 159);
            this.btn_StartPathPainning.Name = "btn_StartPathPainning";
            this.btn_StartPathPainning.Size = new System.Drawing.Size(120, 48);
            this.btn_StartPathPainning.TabIndex = 5;
            this.btn_StartPathPainning.Text = "开始巡游";
            this.btn_StartPathPainning.UseVisualStyleBackColor = true;
            this.btn_StartPathPainning.Click += new System.EventHandler(this.btn_StartPathPainning_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.Location = new System.Drawing.Point(757, 223);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(120, 48);
            this.btn_Reset.TabIndex = 6;
            this.btn_Reset.Text = "清除巡游路线";
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(756, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "取点间隔：";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"});
            this.comboBox1.Location = new System.Drawing.Point(758, 55);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 23);
            this.comboBox1.TabIndex = 8;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labCurrentDis);
            this.groupBox1.Controls.Add(this.labCurrentAngle);
            this.groupBox1.Controls.Add(this.labCurrentPoint);
            this.groupBox1.Controls.Add(this.labcount);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(739, 297);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(148, 214);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "当前点信息";
            // 
            // labCurrentDis
            // 
            this.labCurrentDis.AutoSize = true;
            this.labCurrentDis.Location = new System.Drawing.Point(94, 119);
            this.labCurrentDis.Name = "labCurrentDis";
            this.labCurrentDis.Size = new System.Drawing.Size(15, 15);
            this.labCurrentDis.TabIndex = 7;
            this.labCurrentDis.Text = "0";
            // 
            // labCurrentAngle
            // 
            this.labCurrentAngle.AutoSize = true;
            this.labCurrentAngle.Location = new System.Drawing.Point(93, 95);
            this.labCurrentAngle.Name = "labCurrentAngle";
            this.labCurrentAngle.Size = new System.Drawing.Size(15, 15);
            this.labCurrentAngle.TabIndex = 6;
            this.labCurrentAngle.Text = "0";
            // 
            // labCurrentPoint
            // 
            this.labCurrentPoint.AutoSize = true;
            this.labCurrentPoint.Location = new System.Drawing.Point(93, 69);
            this.labCurrentPoint.Name = "labCurrentPoint";
            this.labCurrentPoint.Size = new System.Drawing.Size(15, 15);
            this.labCurrentPoint.TabIndex = 5;
            this.labCurrentPoint.Text = "0";
            // 
            // labcount
            // 
            this.labcount.AutoSize = true;
            this.labcount.Location = new System.Drawing.Point(93, 31);
            this.labcount.Name = "labcount";
            this.labcount.Size = new System.Drawing.Size(15, 15);
            this.labcount.TabIndex = 4;
            this.labcount.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 15);
            this.label5.TabIndex = 3;
            this.label5.Text = "直线距离差：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "当前规划点：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "当前规划角：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "采样用途数：";
            // 
            // chkRepeat
            // 
            this.chkRepeat.AutoSize = true;
            this.chkRepeat.Location = new System.Drawing.Point(757, 125);
            this.chkRepeat.Name = "chkRepeat";
            this.chkRepeat.Size = new System.Drawing.Size(89, 19);
            this.chkRepeat.TabIndex = 10;
            this.chkRepeat.Text = "一直循环";
            this.chkRepeat.UseVisualStyleBackColor = true;
            // 
            // PathplanningWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 523);
            this.Controls.Add(this.chkRepeat);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Reset);
            this.Controls.Add(this.btn_StartPathPainning);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PathplanningWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "路径规划算法示教";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PathplanningWindow_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Paint_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion

    }
}

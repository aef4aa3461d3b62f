/*
 * Simulates a three-segment arm whose end joint follows a mouse drag, and turns the pose into two
 * servo angles. Init reads the joint ellipses' positions from the layout, sets Joint1 at 80
 * degrees from Joint0 and builds the three Line shapes. While the left button is held over the
 * control, UserControl_MouseMove puts the end point _P3 at the pointer and solves the middle joint
 * _P2 from the fixed _P1. It then recomputes both joint angles, offsets and clamps them, and sends
 * them to the global robot engine. Afterwards it raises ArmMovingCallback and refreshes the
 * labels; getAngle and getPoint do the vector math.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;


namespace 模拟机械手
{
    /// <summary>
    /// VirtualArm.xaml 的交互逻辑
    /// </summary>
    public partial class VirtualArm : UserControl
    {
        /// <summary>
        /// Joint points _P0 to _P3 run from base to tip. _P0 and _P1 are fixed after Init, and the
        /// drag updates _P2 and _P3.
        /// </summary>
        private double _Line1Angle;
        private Line _Line1, _Line2, _Line3;
        private double _Line1Length, _Line2Length, _Line3Length;
        private Point _P0, _P1, _P2, _P3;
        /// <summary>
        /// Despite its name, _Distance0To3 holds the distance from _P1 to the pointer.
        /// </summary>
        private double _Angle1, _Angle2, _Distance0To3;

        /// <summary>
        /// Receives { alpha, beta } after offsetting and clamping, which are the same values sent
        /// to the engine.
        /// </summary>
        public delegate void OnArmMoving(int[] arm_angle);
        public event OnArmMoving ArmMovingCallback;

        public VirtualArm()
        {
            InitializeComponent();
            // Init must run after InitializeComponent because it reads the Joint ellipses and adds
            // lines to Layout.
            Init();
        }

        private void Init()
        {
            _Line1Length = 60;
            _Line2Length = 60;
            _Line3Length = 60;

            // Each joint's centre is its top-left Margin plus half its size; later code places
            // joints the same way in reverse.
            _P0 = new Point(Joint0.Margin.Left + Joint0.Width / 2, Joint0.Margin.Top + Joint0.Height / 2);
            _Line1Angle = (80) * Math.PI / 180;
            // A slope of -tan(80°) with Positive true steps toward +X. With length 60 that is
            // about (+10.42, -59.09), which is up and slightly right in screen coordinates.
            _P1 = getPoint(_P0, -Math.Tan(_Line1Angle), _Line1Length, true);
            Joint1.Margin = new Thickness(_P1.X - Joint1.Width / 2, _P1.Y - Joint1.Height / 2, 0, 0);



            // _P2 and _P3 start wherever the layout placed Joint2 and Joint3.
            _P2 = new Point(Joint2.Margin.Left + Joint2.Width / 2, Joint2.Margin.Top + Joint2.Height / 2);
            _P3 = new Point(Joint3.Margin.Left + Joint3.Width / 2, Joint3.Margin.Top + Joint3.Height / 2);

            JointPos0.Text = "(" + _P0.X.ToString() + ", " + _P0.Y.ToString() + ")";
            JointPos1.Text = "(" + Math.Round(_P1.X).ToString() + ", " + Math.Round(_P1.Y).ToString() + ")";
            JointPos2.Text = "(" + _P2.X.ToString() + ", " + _P2.Y.ToString() + ")";
            JointPos3.Text = "(" + _P3.X.ToString() + ", " + _P3.Y.ToString() + ")";

            // The initial angles come from those layout positions rather than from the 60-unit
            // link lengths.
            _Angle1 = getAngle(_P0, _P1, _P2);
            _Angle2 = getAngle(_P1, _P2, _P3);
            JointAng1.Text = Math.Round(_Angle1, 0).ToString();
            JointAng2.Text = Math.Round(_Angle2, 0).ToString();

            // The lines are created in code and added to Layout. _Line1 is never updated later
            // because _P0 and _P1 do not move.
            _Line1 = new Line();
            _Line1.Stroke = Brushes.Tomato;
            _Line1.StrokeThickness = 3;
            _Line1.X1 = Joint0.Margin.Left + Joint0.Width / 2;
            _Line1.Y1 = Joint0.Margin.Top + Joint0.Height / 2;
            _Line1.X2 = Joint1.Margin.Left + Joint1.Width / 2;
            _Line1.Y2 = Joint1.Margin.Top + Joint1.Height / 2;
            Layout.Children.Add(_Line1);

            _Line2 = new Line();
            _Line2.Stroke = Brushes.Tomato;
            _Line2.StrokeThickness = 3;
            _Line2.X1 = Joint1.Margin.Left + Joint1.Width / 2;
            _Line2.Y1 = Joint1.Margin.Top + Joint1.Height / 2;
            _Line2.X2 = Joint2.Margin.Left + Joint2.Width / 2;
            _Line2.Y2 = Joint2.Margin.Top + Joint2.Height / 2;
            Layout.Children.Add(_Line2);

            _Line3 = new Line();
            _Line3.Stroke = Brushes.Tomato;
            _Line3.StrokeThickness = 3;
            _Line3.X1 = Joint2.Margin.Left + Joint2.Width / 2;
            _Line3.Y1 = Joint2.Margin.Top + Joint2.Height / 2;
            _Line3.X2 = Joint3.Margin.Left + Joint3.Width / 2;
            _Line3.Y2 = Joint3.Margin.Top + Joint3.Height / 2;
            Layout.Children.Add(_Line3);

            _Distance0To3 = 0;

        }

        //求角度
        public double getAngle(Point A, Point P, Point B)
        {
            // Vector.AngleBetween gives a signed angle in (-180, 180]. A negative result becomes
            // its absolute value, and a non-negative result becomes 360 minus it, so the return
            // lies in (0, 360]. For A = (0,0), P = (1,0) and B = (1,1) the signed angle is -90,
            // which returns 90; with B = (1,-1) it returns 270.
            double ret = 0.0;
            Vector v1 = P - A;
            Vector v2 = P - B;
            ret = Vector.AngleBetween(v1, v2);
            if (ret < 0)
            {
                ret = ret * -1;
            }
            else
            {
                ret = 360 - ret;
            }
            return ret;
        }

        //求两点距离
        public double getLength(Point A, Point B)
        {
            double ret = 0.0;
            // Plain Euclidean distance.
            ret = Math.Sqrt(Math.Pow((A.X - B.X), 2) + Math.Pow((A.Y - B.Y), 2));
            return ret;
        }

        private void Joint3_MouseEnter(object sender, MouseEventArgs e)
        {
            // Colour feedback only: blue on hover, green on leave, red on press.
            Joint3.Fill = Brushes.Blue;

        }

        private void Joint3_MouseLeave(object sender, MouseEventArgs e)
        {
            Joint3.Fill = Brushes.Green;
        }

        private void Joint3_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Joint3.Fill = Brushes.Red;
        }

        private void Joint3_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            // The move handler acts only while the left button is held, wherever the pointer is
            // over the control.
            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                // Positions are taken in Layout coordinates, the same space as the joint margins
                // and lines.
                Point p = Mouse.GetPosition(Layout);
                Point ps = Layout.PointToScreen(p);

                _Distance0To3 = getLength(_P1, p);
                // The reach must be over 20 and under 120 (60 + 60) so the square root below stays
                // real. The pointer must also be right of Joint1's centre, which Init put on _P1,
                // so _P3.X never equals _P1.X and k stays finite.
                if (_Distance0To3 > 20 && _Distance0To3 < (_Line2Length + _Line3Length) && p.X > Joint1.Margin.Left + Joint1.Width / 2)
                {
                    _P3.X = p.X;
                    _P3.Y = p.Y;

                    double k;
                    if ((_P3.Y - _P1.Y) != 0)
                    {
                        k = (_P3.Y - _P1.Y) / (_P3.X - _P1.X);
                    }
                    else
                    {
                        // A horizontal P1-to-P3 line would make -1 / k divide by zero, so a tiny
                        // slope is used instead.
                        k = 0.00000001;
                    }

                    //末端到直线的距离
                    double d_03 = _Distance0To3 / 2;
                    //末端到直线的垂足
                    Point A = getPoint(_P1, k, d_03, true);

                    // A is the midpoint of P1-P3: Positive is true and P3 lies to the right. _P2
                    // is the apex of an isosceles triangle, offset perpendicular by sqrt(60² -
                    // (d/2)²), which assumes _Line2Length equals _Line3Length. For P1 = (100,100)
                    // and P3 = (160,100), A = (130,100) and _P2 ≈ (130, 48.04).
                    _P2 = getPoint(A, -1 / k, Math.Sqrt(Math.Pow(_Line3Length, 2) - Math.Pow(d_03, 2)), false);

                    // The joint ellipses are re-centred on the new points.
                    Joint3.Margin = new Thickness(p.X - Joint3.Width / 2, p.Y - Joint3.Height / 2, 0, 0);
                    Joint2.Margin = new Thickness(_P2.X - Joint2.Width / 2, _P2.Y - Joint2.Height / 2, 0, 0);

                    JointPos3.Text = "(" + Math.Round(_P3.X).ToString() + ", " + Math.Round(_P3.Y).ToString() + ")";
                    JointPos2.Text = "(" + Math.Round(_P2.X).ToString() + ", " + Math.Round(_P2.Y).ToString() + ")";
                    JointPos1.Text = "(" + Math.Round(_P1.X).ToString() + ", " + Math.Round(_P1.Y).ToString() + ")";

                    // Only the lines touching the moved joints are updated.
                    _Line2.X1 = _P1.X;
                    _Line2.Y1 = _P1.Y;
                    _Line2.X2 = _P2.X;
                    _Line2.Y2 = _P2.Y;

                    _Line3.X1 = _P2.X;
                    _Line3.Y1 = _P2.Y;
                    _Line3.X2 = _P3.X;
                    _Line3.Y2 = _P3.Y;

                    _Angle1 = getAngle(_P0, _P1, _P2);
                    _Angle2 = getAngle(_P1, _P2, _P3);

                    // The angles are truncated, offset by the engine's compensation constants,
                    // then clamped to 0..180 so Convert.ToByte cannot overflow.
                    int alpha = (int)_Angle1;
                    int beta = (int)_Angle2;
                    alpha = alpha - CytaNoCMDEngineV3.Constant.Angle1Compensate;
                    beta = beta - CytaNoCMDEngineV3.Constant.Angle2Compensate;
                    if (alpha < 0) alpha = 0;
                    if (alpha > 180) alpha = 180;

                    if (beta < 0) beta = 0;
                    if (beta > 180) beta = 180;

                    // alpha goes out with code 2 = 1 and beta with code 2 = 2, where code 2 is
                    // CreateData's second argument; the hand file uses 4 there.
                    CytaNoCMDEngineV3.Constant.Global_RobotEngine.SendCMD(CytaNoCMDEngineV3.Constant.Global_RobotEngine.CreateData(1, 1, Convert.ToByte(alpha)));
                    CytaNoCMDEngineV3.Constant.Global_RobotEngine.SendCMD(CytaNoCMDEngineV3.Constant.Global_RobotEngine.CreateData(1, 2, Convert.ToByte(beta)));

                    int[] arm_info = { alpha, beta };
                    ArmMovingCallback(arm_info);

                    JointAng1.Text = alpha.ToString();
                    JointAng2.Text = beta.ToString();

                }


            }
        }

        /// <summary>
        /// Same stepping rule as in the hand control: move d along slope k, toward -X only when
        /// Positive is false and k &gt; 0.
        /// </summary>
        private Point getPoint(Point s, double k, double d, bool Positive)
        {
            Point R = new Point();
            double A = Math.Sqrt(1 + Math.Pow(k, 2));
            if (!Positive && k > 0)
            {
                R.X = s.X - (d / A);
                R.Y = s.Y - (d * k / A);
            }
            else
            {
                R.X = s.X + (d / A);
                R.Y = s.Y + (d * k / A);
            }
            return R;
        }

    }


}

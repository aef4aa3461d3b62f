/*
 * Draws a planar three-segment arm over four joint markers and lets the user drag its tip while
 * the two middle joints are solved so each segment keeps its fixed length. Init reads each joint's
 * centre from its margin and size, draws the three lines and shows positions and angles. The
 * mouse-move handler puts the tip at the cursor, finds the elbows with getPoint, moves the markers
 * and lines and refreshes the text. All points are in the Layout panel's coordinates, where Y
 * grows downward.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VirtualArmV2
{
    /// <summary>
    /// VirtualArm6.xaml 的互動邏輯
    /// </summary>
    public partial class VirtualArm6 : UserControl
    {

        Line _Line1 = null;
        Line _Line2 = null;
        Line _Line3 = null;
        double _Line1Length = 0;
        double _Line2Length = 0;
        double _Line3Length = 0;
        /// <summary>
        /// Joint centres from _P0 at the base to _P3 at the tip; _P0 is set once in Init and never
        /// moved by dragging.
        /// </summary>
        Point _P0 = new Point();
        Point _P1 = new Point();
        Point _P2 = new Point();
        Point _P3 = new Point();
        double _Angle0 = 0;
        double _Angle1 = 0;
        double _Angle2 = 0;
        double _Distance0To3 = 0;

        public VirtualArm6()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Must run after InitializeComponent, since it reads the Joint markers' margins and sizes;
        /// a joint 20 wide with left margin 40 has centre X 50. _Angle0 and JointAng0 stay unset
        /// until the first accepted drag.
        /// </summary>
        private void Init()
        {
            _P0 = new System.Windows.Point(Joint0.Margin.Left + Joint0.Width / 2, Joint0.Margin.Top + Joint0.Height / 2);
            _P1 = new System.Windows.Point(Joint1.Margin.Left + Joint1.Width / 2, Joint1.Margin.Top + Joint1.Height / 2);
            _P2 = new System.Windows.Point(Joint2.Margin.Left + Joint2.Width / 2, Joint2.Margin.Top + Joint2.Height / 2);
            _P3 = new System.Windows.Point(Joint3.Margin.Left + Joint3.Width / 2, Joint3.Margin.Top + Joint3.Height / 2);

            JointPos0.Text = "(" + _P0.X.ToString() + "," + _P0.Y.ToString() + ")";
            JointPos1.Text = "(" + _P1.X.ToString() + "," + _P1.Y.ToString() + ")";
            JointPos2.Text = "(" + _P2.X.ToString() + "," + _P2.Y.ToString() + ")";
            JointPos3.Text = "(" + _P3.X.ToString() + "," + _P3.Y.ToString() + ")";

            _Angle1 = getAngle(_P0, _P1, _P2);
            _Angle2 = getAngle(_P1, _P2, _P3);

            JointAng1.Text = Math.Round(_Angle1, 0).ToString();
            JointAng2.Text = Math.Round(_Angle2, 0).ToString();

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

            // Lengths are fixed at 60 rather than measured; the solver reuses _Line1Length for the
            // tip segment, so these must stay equal.
            _Line1Length = 60;
            _Line2Length = 60;
            _Line3Length = 60;

            _Distance0To3 = 0;
        }

        /// <summary>
        /// Gives the angle at P between PA and PB in degrees, in (0, 360]: negative AngleBetween
        /// results are flipped, the rest become 360 minus themselves. For A (0,0), P (1,0), B
        /// (1,1), AngleBetween is -90 and the result 90; a straight line gives 180 and a fold back
        /// onto itself 360.
        /// </summary>
        public double getAngle(Point A, Point P, Point B)
        {
            double Angle = 0;
            Vector a = P - A;
            Vector b = P - B;
            Angle = Vector.AngleBetween(a, b);

            if (Angle < 0)
            {
                Angle *= -1;
            }
            else
            {
                Angle = 360 - Angle;
            }

            return Angle;
        }

        public double getLength(Point A, Point B)
        {
            double Length = 0;
            Length = Math.Sqrt(Math.Pow(A.X - B.X, 2) + Math.Pow(A.Y - B.Y, 2));
            return Length;
        }

        private void Joint3_MouseEnter(object sender, MouseEventArgs e)
        {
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


        /// <summary>
        /// Acts on any move with the left button down, not only after Joint3 was pressed; the
        /// cursor becomes the tip only if it is 20 to 180 from the base, 180 being the three
        /// segments fully stretched, and right of the base centre.
        /// </summary>
        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                Point point_1 = Mouse.GetPosition(Layout);
                Point point_2 = Layout.PointToScreen(point_1);

                _Distance0To3 = getLength(_P0, point_1);

                if (_Distance0To3 > 20 && _Distance0To3 < 180 && point_1.X > Joint0.Margin.Left + (Joint0.Width / 2))
                {
                    _P3.X = point_1.X;
                    _P3.Y = point_1.Y;

                    // The X test above makes the denominator positive; a horizontal line gets a
                    // tiny slope instead of 0 so -1/k below stays finite.
                    double k;
                    if (!(_P3.Y - _P0.Y == 0))
                        k = (_P3.Y - _P0.Y) / (_P3.X - _P0.X);
                    else
                        k = 0.00000001;

                    // d centres the middle segment on the base-to-tip line: elbow 1 sits d along
                    // it from the base, elbow 2 d before the tip, each lifted sideways by sqrt(60²
                    // − d²), so the end segments are 60 and the middle spans D − 2d = 60. Base
                    // (50,200), tip (170,200): D 120, d 30, lift about 52, P1 about (80,148), P2
                    // about (140,148). The 20..180 range keeps d within −20..60, so the root stays
                    // real.
                    double d = (_Distance0To3 - _Line2Length) / 2;
                    // 求兩個新的圓 (IK) : r1 = Line1Length, r2 = Line3Length
                    Point s0 = getPoint(_P0, k, d, true);
                    _P1 = getPoint(s0, -1 / k, Math.Sqrt(Math.Pow(_Line1Length, 2) - Math.Pow(d, 2)), false);

                    Point s3 = getPoint(_P0, k, _Distance0To3 - d, true);
                    _P2 = getPoint(s3, -1 / k, Math.Sqrt(Math.Pow(_Line1Length, 2) - Math.Pow(d, 2)), false);

                    // Each margin is the centre minus half the marker's size, the inverse of the
                    // centre formula in Init.
                    Joint3.Margin = new Thickness(point_1.X - Joint3.Width / 2, point_1.Y - Joint3.Height / 2, 0, 0);
                    JointPos3.Text = "(" + Math.Round(_P3.X) + "," + Math.Round(_P3.Y) + ")";

                    Joint2.Margin = new Thickness(_P2.X - Joint2.Width / 2, _P2.Y - Joint2.Height / 2, 0, 0);
                    JointPos2.Text = "(" + Math.Round(_P2.X) + "," + Math.Round(_P2.Y) + ")";

                    Joint1.Margin = new Thickness(_P1.X - Joint1.Width / 2, _P1.Y - Joint1.Height / 2, 0, 0);
                    JointPos1.Text = "(" + Math.Round(_P1.X) + "," + Math.Round(_P1.Y) + ")";

                    _Line1.X2 = _P1.X;
                    _Line1.Y2 = _P1.Y;

                    _Line2.X1 = _P1.X;
                    _Line2.Y1 = _P1.Y;
                    _Line2.X2 = _P2.X;
                    _Line2.Y2 = _P2.Y;

                    _Line3.X1 = _P2.X;
                    _Line3.Y1 = _P2.Y;
                    _Line3.X2 = _P3.X;
                    _Line3.Y2 = _P3.Y;

                    // 取得J0角度

                    double Angle;
                    // The J0 angle is measured from the line straight up from the base and folded
                    // into 0..180: an upright first segment gives 360 → 90. For example, 300 → 30,
                    // 45 → 135 and 100 → 280, which is clamped to 180; anything in 180..270 becomes 0.
                    Angle = getAngle(new Point(_P0.X, 0), _P0, _P1);

                    if (Angle >= 270 && Angle <= 360)
                    {
                        Angle = Angle - 270;
                    }
                    else if (Angle >= 0 && Angle < 90)
                    {
                        Angle = Angle + 90;
                    }
                    else if (Angle >= 90 && Angle < 180)
                    {
                        Angle = Angle + 180;
                    }
                    else if (Angle >= 180 && Angle < 270)
                    {
                        Angle = 0;
                    }

                    if (Angle > 180) Angle = 180;

                    _Angle0 = Angle;
                    _Angle1 = getAngle(_P0, _P1, _P2);
                    _Angle2 = getAngle(_P1, _P2, _P3);

                    Console.WriteLine("_Angle: " + _Angle0);

                    JointAng0.Text = Math.Round(_Angle0, 0).ToString();
                    JointAng1.Text = Math.Round(_Angle1, 0).ToString();
                    JointAng2.Text = Math.Round(_Angle2, 0).ToString();
                }
            }

        }

        /// <summary>
        /// Steps distance d from s along slope k, toward larger X unless Positive is false and k is
        /// positive. With slope −1/k and Positive false, both branches decrease Y, so the elbows
        /// always land above the base-to-tip line on screen.
        /// </summary>
        private Point getPoint(Point s, double k, double d, bool Positive)
        {
            Point p = new Point();
            double Length = Math.Sqrt(1 + Math.Pow(k, 2));

            // 原點的位置往上
            if (Positive == false && k > 0)
            {
                p.X = s.X - d / Length;
                p.Y = s.Y - d * k / Length;
            }
            else
            {
                p.X = s.X + d / Length;
                p.Y = s.Y + d * k / Length;
            }

            return p;
        }

    }
}

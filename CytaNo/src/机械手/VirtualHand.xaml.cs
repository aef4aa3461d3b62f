/*
 * Draws a gripper made of two mirrored finger linkages and drives it from a mouse drag. While the
 * left button is held, Grid_MouseMove moves the horizontal selectLine up or down within fixed
 * limits. It turns the line's height into an integer angle, sends that angle to the global robot
 * engine and raises HandMovingCallback. It then solves each side's elbow point so the linkage can
 * be redrawn. getPoint does the geometry on both sides; the left side differs only in its
 * direction flags and in the sign of the finger tilt.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace 机械手
{
    /// <summary>
    /// VirtualHand.xaml 的交互逻辑
    /// </summary>
    public partial class VirtualHand : UserControl
    {
        /// <summary>
        /// line1Length squared is about 12500, and the geometry below uses it as the reach of the
        /// link from the bottom anchor to the elbow. line2Length is the reach from the elbow to the
        /// selection line's end and also sets the lower drag limit; line3Length sets the angle
        /// offset.
        /// </summary>
        public const double line1Length = 111.8034, line2Length = 60, line3Length = 50;

        /// <summary>
        /// Receives the same angle that was just sent to the robot engine.
        /// </summary>
        public delegate void OnHandMoving(int hand_angle);
        public event OnHandMoving HandMovingCallback;

        public VirtualHand()
        {
            InitializeComponent();
        }

        //鼠标进入选择线
        private void Line_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover highlight only; dragging is handled in Grid_MouseMove, not by these line
            // handlers.
            selectLine.Stroke = Brushes.Blue;
        }
        //鼠标移出选择线
        private void Line_MouseLeave(object sender, MouseEventArgs e)
        {
            selectLine.Stroke = Brushes.Black;
        }
        //鼠标按下选择线
        private void selectLine_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }
        //鼠标释放选择线
        private void Line_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }
        //鼠标移动到备选线上
        private void Grid_MouseMove(object sender, MouseEventArgs e)
        {
            // Nothing moves unless the left button is down, so plain hovering over the grid is
            // ignored.
            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                // p is relative to the grid. The drag is accepted only while p.Y lies from
                // suzhiLine.Y2 + 10 up to below suzhiLine.Y2 + 50 (112 - 60 - 2), and p.X lies
                // within the selection line's span as it was before this move.
                Point p = Mouse.GetPosition((sender as Grid));
                Point ps = (sender as FrameworkElement).PointToScreen(p);
                //指定X位置允许鼠标移动
                //指定Y位置允许鼠标移动
                if (p.Y >= (suzhiLine.Y2 + 10) && p.Y < (suzhiLine.Y2 + Math.Round(line1Length, 0) - line2Length - 2) && p.X >= selectLine.X1 && p.X <= selectLine.X2)
                {
                    //选择框横坐标对齐 ,纵坐标跟随
                    selectLine.X1 = 90;
                    // Only Y follows the mouse; both ends stay pinned at X 90 and 150, so the line
                    // remains horizontal.
                    selectLine.Y1 = p.Y;
                    selectLine.X2 = 150;
                    selectLine.Y2 = p.Y;


                    // The angle comes from the gap between bottomLine and selectLine. A gap of 90
                    // gives 180 - round(90 * 40 / 40) = 90, a gap of 50 gives 180, and a gap of
                    // 130 gives 0. Convert.ToByte needs the result to stay in 0..255.
                    int angle = (int)(180 - Math.Round((90.0 * (bottomLine.Y2 - selectLine.Y2 - line3Length) / 40.0), 0));
                    CytaNoCMDEngineV3.Constant.Global_RobotEngine.SendCMD(CytaNoCMDEngineV3.Constant.Global_RobotEngine.CreateData(1, 4, Convert.ToByte(angle)));
                    if (HandMovingCallback != null)
                        HandMovingCallback(angle);

                    // Shows the angle that was sent.
                    textBlock.Text = "#_hand_angle_#" + angle.ToString();

                    // Centres each end marker on its end of the selection line. eR2 is moved again
                    // onto the elbow once the right side solves.
                    eR2.Margin = new Thickness(selectLine.X2 - eR2.Width / 2, selectLine.Y2 - eR2.Height / 2, 0, 0);
                    eL2.Margin = new Thickness(selectLine.X1 - eL2.Width / 2, selectLine.Y1 - eL2.Height / 2, 0, 0);


                    // Right side: k is the slope from the bottom anchor to the selection line's
                    // right end, and distanceOf02 is their separation d.
                    double k = (selectLine.Y2 - bottomLine.Y2) / (selectLine.X2 - bottomLine.X2);
                    double distanceOf02 = Math.Sqrt(Math.Pow(selectLine.X2 - bottomLine.X2, 2) + Math.Pow(selectLine.Y2 - bottomLine.Y2, 2));
                    // By the law of cosines this is (L1² + d² - L2²) / (2d), the distance from the
                    // anchor to the elbow's foot on the anchor-to-end line. With d = 100 it gives
                    // (12500 + 10000 - 3600) / 200 = 94.5.
                    double distanceOfA0 = line1Length * ((Math.Pow(line1Length, 2) + Math.Pow(distanceOf02, 2) - Math.Pow(line2Length, 2)) / (2.0 * line1Length * distanceOf02));
                    // This is the elbow's perpendicular offset from that line; for d = 100 it is
                    // sqrt(12500 - 8930.25), about 59.75. When the foot distance exceeds
                    // line1Length the root is NaN.
                    double distanceOfAX2 = Math.Sqrt(Math.Pow(line1Length, 2) - Math.Pow(distanceOfA0, 2));

                    // A0 is the foot point and A2 the elbow, reached by stepping along the
                    // perpendicular slope -1 / k. The Positive flags choose which side of the line
                    // the elbow lands on.
                    Point A0 = getPoint(new Point(bottomLine.X2, bottomLine.Y2), k, distanceOfA0, false);
                    Point A2 = getPoint(A0, -1 / k, distanceOfAX2, true);

                    // An unreachable pose gives NaN, and the right linkage then keeps its previous
                    // drawing.
                    if (!double.IsNaN(A2.X) && !double.IsNaN(A2.Y))
                    {
                        line1.X2 = A2.X;
                        line1.Y2 = A2.Y;
                        line2.X2 = A2.X;
                        line2.Y2 = A2.Y;

                        // The finger link is tilted from the anchor-to-elbow direction by
                        // asin(sqrt(5) / 5), about 26.57 degrees. Math.Tan converts that tilted
                        // angle back into a slope for getPoint.
                        double aby = (bottomLine.Y2 - A2.Y) / (bottomLine.X2 - A2.X);
                        double angle_23r = Math.Tan(-Math.Asin(Math.Sqrt(5) / 5) + Math.Atan(aby));
                        // 50 matches line3Length, so the fingertip A3 lies that far from the
                        // elbow.
                        Point A3 = getPoint(A2, angle_23r, 50, false);
                        line3.X2 = A3.X;
                        line3.Y2 = A3.Y;

                        eR2.Margin = new Thickness(A2.X - eR2.Width / 2, A2.Y - eR2.Height / 2, 0, 0);
                    }

                    // The left side repeats the same solve from the left ends, with mirrored
                    // Positive flags and the tilt added instead of subtracted.
                    double kL = (selectLine.Y1 - bottomLine.Y1) / (selectLine.X1 - bottomLine.X1);
                    double distanceOf02L = Math.Sqrt(Math.Pow(selectLine.X1 - bottomLine.X1, 2) + Math.Pow(selectLine.Y1 - bottomLine.Y1, 2));
                    double distanceOfA0L = line1Length * ((Math.Pow(line1Length, 2) + Math.Pow(distanceOf02L, 2) - Math.Pow(line2Length, 2)) / (2.0 * line1Length * distanceOf02L));
                    double distanceOfAX2L = Math.Sqrt(Math.Pow(line1Length, 2) - Math.Pow(distanceOfA0L, 2));

                    Point A0L = getPoint(new Point(bottomLine.X1, bottomLine.Y1), kL, distanceOfA0L, true);
                    Point A2L = getPoint(A0L, -1 / kL, distanceOfAX2L, false);

                    if (!double.IsNaN(A2L.X) && !double.IsNaN(A2L.Y))
                    {
                        line1L.X2 = A2L.X;
                        line1L.Y2 = A2L.Y;
                        line2L.X2 = A2L.X;
                        line2L.Y2 = A2L.Y;

                        double abyL = (bottomLine.Y1 - A2L.Y) / (bottomLine.X1 - A2L.X);
                        double angle_23rL = Math.Tan(Math.Asin(Math.Sqrt(5) / 5) + Math.Atan(abyL));
                        Point A3L = getPoint(A2L, angle_23rL, 50, false);
                        line3L.X2 = A3L.X;
                        line3L.Y2 = A3L.Y;

                        eL2.Margin = new Thickness(A2L.X - eL2.Width / 2, A2L.Y - eL2.Height / 2, 0, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the point at distance d from s along slope k, using the normalised step (1, k) /
        /// sqrt(1 + k²). For s = (0,0), k = 1 and d = √2 it returns (1,1), or (-1,-1) when Positive
        /// is false.
        /// </summary>
        private Point getPoint(Point s, double k, double d, bool Positive)
        {
            Point R = new Point();
            double A = Math.Sqrt(1 + Math.Pow(k, 2));
            // Stepping toward -X happens only when Positive is false and k is positive. For k ≤ 0
            // the flag is ignored and the step always goes toward +X.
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

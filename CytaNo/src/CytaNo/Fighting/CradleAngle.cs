/*
 * Paints a translucent light-green pie sector onto a fixed 350×350 square at (184, 294), centred
 * at (359, 469).
 */
namespace CytaNo.Fighting
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public class CradleAngle
    {
        private static SolidBrush brush = new SolidBrush(Color.LightGreen);
        private static Rectangle r = new Rectangle(new Point(184, 294), new Size(350, 350));
        private static Color drawColor;
        private static Pen labelBorderPen;

        public static void DrawCradleAngle(Graphics g, int StartAngle, int EndSAngle)
        {
            drawColor = Color.FromArgb(80, Color.LightGreen);
            brush.Dispose();
            brush = new SolidBrush(drawColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // FillPie takes a start angle and a sweep, both in degrees clockwise from the x-axis,
            // so EndSAngle is a span: 30 and 60 fill from 30° to 90°.
            g.FillPie(brush, r, StartAngle, EndSAngle);
        }
    }
}

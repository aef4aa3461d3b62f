using System.Drawing;

namespace CytaNo.Resources
{
    /// <summary>
    /// 血量图片p(0)到p5(5):空白占位图
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Nothing is cached, so each property read creates a new 120 by 20 bitmap that the caller
        /// owns.
        /// </summary>
        internal static Bitmap p { get { return Blank(); } }
        internal static Bitmap p1 { get { return Blank(); } }
        internal static Bitmap p2 { get { return Blank(); } }
        internal static Bitmap p3 { get { return Blank(); } }
        internal static Bitmap p4 { get { return Blank(); } }
        internal static Bitmap p5 { get { return Blank(); } }

        private static Bitmap Blank()
        {
            return new Bitmap(120, 20);
        }
    }
}

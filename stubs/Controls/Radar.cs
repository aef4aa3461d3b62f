// Stand-in for Blaney (an outside radar-display library that no registry serves): draws the radar image with its
// range rings, its items and, when DrawScanLine is set, a turning scan line, and raises ImageUpdate with each new image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Blaney
{
    public class ImageUpdateEventArgs : EventArgs
    {
        public ImageUpdateEventArgs(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }
    }

    public delegate void ImageUpdateHandler(object sender, ImageUpdateEventArgs e);

    /// <summary>A target at Distance pixels from the centre, at Azimuth degrees (0 is up, clockwise).</summary>
    public abstract class RadarItem
    {
        protected RadarItem(int id, int size, int distance, int azimuth)
        {
            ID = id;
            Size = size;
            Distance = distance;
            Azimuth = azimuth;
        }

        public int ID { get; private set; }
        public int Size { get; private set; }
        public int Distance { get; private set; }
        public int Azimuth { get; private set; }

        public abstract void Draw(Graphics g, PointF position);
    }

    public class SquareRadarItem : RadarItem
    {
        public SquareRadarItem(int id, int size, int distance, int azimuth) : base(id, size, distance, azimuth)
        {
        }

        public override void Draw(Graphics g, PointF position)
        {
            g.FillRectangle(Brushes.Red, position.X - Size / 2f, position.Y - Size / 2f, Size, Size);
        }
    }

    public class Radar
    {
        readonly int size;
        readonly List<RadarItem> items = new List<RadarItem>();
        readonly Timer scanTimer = new Timer { Interval = 50 };
        int scanAngle;

        public event ImageUpdateHandler ImageUpdate;

        public Radar(int size)
        {
            this.size = Math.Max(1, size);
            CustomGradientColorTop = Color.Green;
            CustomGradientColorBottom = Color.Black;
            DrawScanInterval = 1;
            scanTimer.Tick += delegate
            {
                scanAngle = (scanAngle + 6) % 360;
                Update();
            };
            Image = Draw();
        }

        public Image Image { get; private set; }
        public Color CustomGradientColorTop { get; set; }
        public Color CustomGradientColorBottom { get; set; }
        /// <summary>Ticks of 50 ms between two steps of the scan line.</summary>
        public int DrawScanInterval { get; set; }

        public bool DrawScanLine
        {
            get { return scanTimer.Enabled; }
            set
            {
                scanTimer.Interval = 50 * Math.Max(1, DrawScanInterval);
                scanTimer.Enabled = value;
                Update();
            }
        }

        /// <summary>Shows the item; an item with the same ID takes the place of the earlier one.</summary>
        public void AddItem(RadarItem item)
        {
            items.RemoveAll(i => i.ID == item.ID);
            items.Add(item);
            Update();
        }

        static PointF At(float centre, double distance, double azimuth)
        {
            double radians = (azimuth - 90) * Math.PI / 180;
            return new PointF(centre + (float)(distance * Math.Cos(radians)), centre + (float)(distance * Math.Sin(radians)));
        }

        Bitmap Draw()
        {
            Bitmap bitmap = new Bitmap(size, size);
            float centre = size / 2f;
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Brush back = new LinearGradientBrush(new Rectangle(0, 0, size, size), CustomGradientColorTop, CustomGradientColorBottom, 90f))
            using (Pen ring = new Pen(Color.FromArgb(0, 160, 0)))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillRectangle(back, 0, 0, size, size);
                for (int r = 1; r <= 4; r++)
                {
                    float radius = centre * r / 4;
                    g.DrawEllipse(ring, centre - radius, centre - radius, 2 * radius, 2 * radius);
                }
                g.DrawLine(ring, centre, 0, centre, size);
                g.DrawLine(ring, 0, centre, size, centre);
                if (scanTimer.Enabled)
                {
                    using (Pen scan = new Pen(Color.Lime, 2)) g.DrawLine(scan, new PointF(centre, centre), At(centre, centre, scanAngle));
                }
                foreach (RadarItem item in items)
                {
                    item.Draw(g, At(centre, item.Distance, item.Azimuth));
                }
            }
            return bitmap;
        }

        void Update()
        {
            Image = Draw();
            if (ImageUpdate != null) ImageUpdate(this, new ImageUpdateEventArgs(Image));
        }
    }
}

// Stand-in for motion (the camera, camera window and motion detectors of an outside motion-detection sample that
// no registry serves): a camera takes the frames of a video source, has its detector mark motion on them and keeps
// the last one; the window shows it.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using VideoSource;

namespace motion
{
    public class Camera
    {
        readonly IVideoSource source;
        readonly object sync = new object();
        Bitmap lastFrame;
        int framesReceived;

        public Camera(IVideoSource source, IMotionDetector detector)
        {
            this.source = source;
            MotionDetector = detector;
            source.NewFrame += OnNewFrame;
        }

        public event EventHandler NewFrame;

        public IMotionDetector MotionDetector { get; set; }
        public bool BeginRecordAVI { get; set; }

        public bool Running
        {
            get { return source.Running; }
        }

        /// <summary>Frames received since the last read.</summary>
        public int FramesReceived
        {
            get { lock (sync) { int n = framesReceived; framesReceived = 0; return n; } }
        }

        /// <summary>A copy of the last frame, motion marked; null before the first.</summary>
        public Bitmap LastFrame
        {
            get { lock (sync) return lastFrame == null ? null : new Bitmap(lastFrame); }
        }

        public void Start()
        {
            source.Start();
        }

        public void Stop()
        {
            source.Stop();
        }

        public void Lock()
        {
            System.Threading.Monitor.Enter(sync);
        }

        public void Unlock()
        {
            System.Threading.Monitor.Exit(sync);
        }

        void OnNewFrame(object sender, CameraEventArgs e)
        {
            lock (sync)
            {
                Bitmap frame = new Bitmap(e.Bitmap);
                if (MotionDetector != null) MotionDetector.ProcessFrame(frame);
                if (lastFrame != null) lastFrame.Dispose();
                lastFrame = frame;
                framesReceived++;
            }
            if (NewFrame != null) NewFrame(this, EventArgs.Empty);
        }

        internal void Draw(Graphics g, Rectangle bounds, RotateFlipType flip)
        {
            lock (sync)
            {
                if (lastFrame == null) return;
                if (flip == RotateFlipType.RotateNoneFlipNone)
                {
                    g.DrawImage(lastFrame, bounds);
                    return;
                }
                using (Bitmap flipped = new Bitmap(lastFrame))
                {
                    flipped.RotateFlip(flip);
                    g.DrawImage(flipped, bounds);
                }
            }
        }
    }

    /// <summary>Shows the last frame of its running camera, mirrored as set; otherwise its background image.</summary>
    public class CameraWindow : Control
    {
        Camera camera;

        public CameraWindow()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public bool RotateNoneFlipX { get; set; }
        public bool RotateNoneFlipY { get; set; }

        public Camera Camera
        {
            get { return camera; }
            set
            {
                if (camera != null) camera.NewFrame -= OnNewFrame;
                camera = value;
                if (camera != null) camera.NewFrame += OnNewFrame;
                Invalidate();
            }
        }

        void OnNewFrame(object sender, EventArgs e)
        {
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(Invalidate));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (camera != null && camera.Running)
            {
                RotateFlipType flip = RotateNoneFlipX
                    ? (RotateNoneFlipY ? RotateFlipType.RotateNoneFlipXY : RotateFlipType.RotateNoneFlipX)
                    : (RotateNoneFlipY ? RotateFlipType.RotateNoneFlipY : RotateFlipType.RotateNoneFlipNone);
                camera.Draw(e.Graphics, ClientRectangle, flip);
            }
            base.OnPaint(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (camera == null || !camera.Running) base.OnPaintBackground(e);
        }
    }

    public interface IMotionDetector
    {
        bool MotionLevelCalculation { get; set; }
        /// <summary>Share of the picture that moved in the last frame (0-1), when MotionLevelCalculation is set.</summary>
        double MotionLevel { get; }
        void ProcessFrame(Bitmap frame);
        void Reset();
    }

    /// <summary>
    /// Common part of the detectors: each frame is cut to a grid of cells of Cell pixels, each cell's brightness is
    /// compared with a reference, and a cell whose brightness differs by more than Threshold has moved.
    /// </summary>
    public abstract class MotionDetectorBase : IMotionDetector
    {
        protected const int Threshold = 24;
        protected byte[] reference;
        protected int columns, rows;

        protected MotionDetectorBase(int cell)
        {
            Cell = cell;
        }

        protected int Cell { get; set; }
        public bool MotionLevelCalculation { get; set; }
        public double MotionLevel { get; private set; }

        public void Reset()
        {
            reference = null;
            MotionLevel = 0;
        }

        public void ProcessFrame(Bitmap frame)
        {
            byte[] current = Brightness(frame);
            if (reference == null || reference.Length != current.Length)
            {
                reference = current;
                return;
            }
            bool[] moved = new bool[current.Length];
            int count = 0;
            for (int i = 0; i < current.Length; i++)
            {
                moved[i] = Math.Abs(current[i] - reference[i]) > Threshold;
                if (moved[i]) count++;
            }
            if (MotionLevelCalculation) MotionLevel = (double)count / current.Length;
            UpdateReference(current);
            if (count > 0)
            {
                using (Graphics g = Graphics.FromImage(frame)) Mark(g, moved);
            }
        }

        /// <summary>By default the reference is the previous frame.</summary>
        protected virtual void UpdateReference(byte[] current)
        {
            reference = current;
        }

        protected abstract void Mark(Graphics g, bool[] moved);

        protected Rectangle CellBounds(int index)
        {
            return new Rectangle(index % columns * Cell, index / columns * Cell, Cell, Cell);
        }

        byte[] Brightness(Bitmap frame)
        {
            columns = Math.Max(1, frame.Width / Cell);
            rows = Math.Max(1, frame.Height / Cell);
            byte[] cells = new byte[columns * rows];
            BitmapData data = frame.LockBits(new Rectangle(0, 0, frame.Width, frame.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                byte[] row = new byte[Math.Abs(data.Stride)];
                long[] sums = new long[cells.Length];
                for (int y = 0; y < rows * Cell && y < frame.Height; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    for (int x = 0; x < columns * Cell && x < frame.Width; x++)
                    {
                        sums[y / Cell * columns + x / Cell] += (row[3 * x] + row[3 * x + 1] + row[3 * x + 2]) / 3;
                    }
                }
                for (int i = 0; i < cells.Length; i++) cells[i] = (byte)(sums[i] / (Cell * Cell));
            }
            finally
            {
                frame.UnlockBits(data);
            }
            return cells;
        }
    }

    /// <summary>Against the previous frame; moved cells are tinted red.</summary>
    public class MotionDetector1 : MotionDetectorBase
    {
        public MotionDetector1() : base(4)
        {
        }

        protected override void Mark(Graphics g, bool[] moved)
        {
            using (Brush red = new SolidBrush(Color.FromArgb(128, Color.Red)))
            {
                for (int i = 0; i < moved.Length; i++) if (moved[i]) g.FillRectangle(red, CellBounds(i));
            }
        }
    }

    /// <summary>Against a background that follows the scene slowly; moved cells are tinted red.</summary>
    public class MotionDetector2 : MotionDetector1
    {
        protected override void UpdateReference(byte[] current)
        {
            for (int i = 0; i < current.Length; i++)
            {
                reference[i] = (byte)(reference[i] + Math.Sign(current[i] - reference[i]));
            }
        }
    }

    /// <summary>Against a slow background; the outline of each moved area is drawn.</summary>
    public class MotionDetector3 : MotionDetector2
    {
        protected override void Mark(Graphics g, bool[] moved)
        {
            for (int i = 0; i < moved.Length; i++)
            {
                if (!moved[i]) continue;
                int x = i % columns, y = i / columns;
                bool edge = x == 0 || y == 0 || x == columns - 1 || y == rows - 1
                    || !moved[i - 1] || !moved[i + 1] || !moved[i - columns] || !moved[i + columns];
                if (edge) g.FillRectangle(Brushes.Red, CellBounds(i));
            }
        }
    }

    /// <summary>As MotionDetector3 on coarser cells, which is cheaper.</summary>
    public class MotionDetector3Optimized : MotionDetector3
    {
        public MotionDetector3Optimized()
        {
            Cell = 8;
        }
    }

    /// <summary>Against a slow background; a box is drawn round all that moved.</summary>
    public class MotionDetector4 : MotionDetector2
    {
        protected override void Mark(Graphics g, bool[] moved)
        {
            Rectangle box = Rectangle.Empty;
            for (int i = 0; i < moved.Length; i++)
            {
                if (moved[i]) box = box.IsEmpty ? CellBounds(i) : Rectangle.Union(box, CellBounds(i));
            }
            using (Pen pen = new Pen(Color.Red, 2)) g.DrawRectangle(pen, box);
        }
    }
}

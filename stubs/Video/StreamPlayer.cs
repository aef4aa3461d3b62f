// Stand-in for XRStream (an outside stream-player control that no registry serves): plays an MJPEG-over-HTTP
// stream in the control.
using System;
using System.Drawing;
using System.Windows.Forms;
using VideoSource;

namespace XRStream
{
    public class StreamPlayerControl : Control
    {
        readonly object sync = new object();
        MJPEGStream stream;
        Bitmap frame;

        public StreamPlayerControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.Black;
        }

        /// <summary>Plays the stream at uri; the stream is read again after a failure. The timeout is not used.</summary>
        public void StartPlay(Uri uri, TimeSpan connectionTimeout)
        {
            Stop();
            stream = new MJPEGStream { VideoSource = uri.ToString() };
            stream.NewFrame += OnNewFrame;
            stream.Start();
        }

        public void Stop()
        {
            if (stream == null) return;
            stream.NewFrame -= OnNewFrame;
            stream.Stop();
            stream = null;
            lock (sync)
            {
                if (frame != null) frame.Dispose();
                frame = null;
            }
            Invalidate();
        }

        void OnNewFrame(object sender, CameraEventArgs e)
        {
            lock (sync)
            {
                if (frame != null) frame.Dispose();
                frame = new Bitmap(e.Bitmap);
            }
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(Invalidate));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            lock (sync)
            {
                if (frame != null) e.Graphics.DrawImage(frame, ClientRectangle);
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Stop();
            base.Dispose(disposing);
        }
    }
}

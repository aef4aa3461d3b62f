// Stand-in for VideoSource (the MJPEG video source of an outside motion-detection sample that no registry serves):
// reads an MJPEG-over-HTTP stream and decodes each JPEG frame it carries.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;

namespace VideoSource
{
    public class CameraEventArgs : EventArgs
    {
        public CameraEventArgs(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; private set; }
    }

    public delegate void CameraEventHandler(object sender, CameraEventArgs e);

    public interface IVideoSource
    {
        event CameraEventHandler NewFrame;
        string VideoSource { get; set; }
        bool Running { get; }
        void Start();
        void Stop();
    }

    /// <summary>Reads the stream at the URL in VideoSource on its own thread and raises NewFrame for each frame.</summary>
    public class MJPEGStream : IVideoSource
    {
        Thread thread;
        volatile bool stopping;
        HttpWebResponse response;

        public event CameraEventHandler NewFrame;

        public string VideoSource { get; set; }

        public bool Running
        {
            get { return thread != null && thread.IsAlive; }
        }

        public void Start()
        {
            if (Running) return;
            stopping = false;
            thread = new Thread(Read) { IsBackground = true, Name = "MJPEG " + VideoSource };
            thread.Start();
        }

        public void Stop()
        {
            stopping = true;
            HttpWebResponse r = response;
            if (r != null) r.Close();
            if (thread != null && thread != Thread.CurrentThread) thread.Join(2000);
            thread = null;
        }

        void Read()
        {
            while (!stopping)
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(VideoSource);
                    request.Timeout = 10000;
                    // A stream holds its connection for good: each gets its own, past the per-host limit.
                    request.ConnectionGroupName = GetHashCode().ToString();
                    using (response = (HttpWebResponse)request.GetResponse())
                    using (Stream stream = new BufferedStream(response.GetResponseStream()))
                    {
                        ReadFrames(stream);
                    }
                }
                catch (Exception ex)
                {
                    // No address, no camera or a dropped stream: try again a little later.
                    Console.WriteLine("MJPEG " + VideoSource + ": " + ex.Message);
                }
                response = null;
                for (int i = 0; i < 10 && !stopping; i++) Thread.Sleep(100);
            }
        }

        /// <summary>Cuts the stream at the JPEG start (FF D8) and end (FF D9) markers, whatever the part boundaries.</summary>
        void ReadFrames(Stream stream)
        {
            MemoryStream jpeg = null;
            int previous = -1, b;
            while (!stopping && (b = stream.ReadByte()) >= 0)
            {
                if (jpeg == null)
                {
                    if (previous == 0xFF && b == 0xD8)
                    {
                        jpeg = new MemoryStream();
                        jpeg.WriteByte(0xFF);
                        jpeg.WriteByte(0xD8);
                    }
                }
                else
                {
                    jpeg.WriteByte((byte)b);
                    if (previous == 0xFF && b == 0xD9)
                    {
                        Decode(jpeg);
                        jpeg = null;
                    }
                }
                previous = b;
            }
        }

        void Decode(MemoryStream jpeg)
        {
            Bitmap frame;
            try
            {
                jpeg.Position = 0;
                using (Image image = Image.FromStream(jpeg))
                {
                    frame = new Bitmap(image);
                }
            }
            catch (ArgumentException)
            {
                return;
            }
            CameraEventHandler handler = NewFrame;
            if (handler != null) handler(this, new CameraEventArgs(frame));
            frame.Dispose();
        }
    }
}

// Stand-ins for AForge.Video.FFMPEG (VideoFileWriter) and AForge.Video.VFW (AVIWriter), outside video libraries
// that need native codecs no registry serves: both write a playable AVI file of Motion-JPEG frames, whatever
// codec is asked for.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace AForge.Video
{
    /// <summary>An AVI (RIFF) file with one Motion-JPEG video stream and an index.</summary>
    internal class MjpegAviFile
    {
        readonly FileStream file;
        readonly BinaryWriter writer;
        readonly List<KeyValuePair<long, int>> index = new List<KeyValuePair<long, int>>();
        readonly int width, height;
        readonly long moviStart;
        int largestFrame;

        public MjpegAviFile(string path, int width, int height, int frameRate)
        {
            this.width = width;
            this.height = height;
            file = new FileStream(path, FileMode.Create, FileAccess.Write);
            writer = new BinaryWriter(file);
            frameRate = Math.Max(1, frameRate);
            Chunk("RIFF"); writer.Write(0); Chunk("AVI ");
            Chunk("LIST"); writer.Write(4 + 8 + 56 + 12 + 8 + 56 + 8 + 40); Chunk("hdrl");
            Chunk("avih"); writer.Write(56);
            writer.Write(1000000 / frameRate); writer.Write(0); writer.Write(0); writer.Write(0x10); // AVIF_HASINDEX
            writer.Write(0); writer.Write(0); writer.Write(1); writer.Write(0);                       // frames, initial, streams, buffer
            writer.Write(width); writer.Write(height); writer.Write(new byte[16]);
            Chunk("LIST"); writer.Write(4 + 8 + 56 + 8 + 40); Chunk("strl");
            Chunk("strh"); writer.Write(56);
            Chunk("vids"); Chunk("MJPG"); writer.Write(0); writer.Write(0); writer.Write(0);
            writer.Write(1); writer.Write(frameRate); writer.Write(0); writer.Write(0);                // scale, rate, start, length
            writer.Write(0); writer.Write(-1); writer.Write(0);                                        // buffer, quality, sample size
            writer.Write((short)0); writer.Write((short)0); writer.Write((short)width); writer.Write((short)height);
            Chunk("strf"); writer.Write(40);
            writer.Write(40); writer.Write(width); writer.Write(height); writer.Write((short)1); writer.Write((short)24);
            Chunk("MJPG"); writer.Write(width * height * 3); writer.Write(new byte[16]);
            Chunk("LIST"); writer.Write(0);
            moviStart = file.Position;
            Chunk("movi");
        }

        void Chunk(string fourCC)
        {
            writer.Write(Encoding.ASCII.GetBytes(fourCC));
        }

        /// <summary>Adds the frame, scaled to the file's size, as one JPEG.</summary>
        public void AddFrame(Bitmap frame)
        {
            byte[] jpeg;
            using (Bitmap scaled = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            using (MemoryStream stream = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(scaled)) g.DrawImage(frame, 0, 0, width, height);
                scaled.Save(stream, ImageFormat.Jpeg);
                jpeg = stream.ToArray();
            }
            index.Add(new KeyValuePair<long, int>(file.Position - moviStart, jpeg.Length));
            Chunk("00dc"); writer.Write(jpeg.Length); writer.Write(jpeg);
            if (jpeg.Length % 2 == 1) writer.Write((byte)0);
            largestFrame = Math.Max(largestFrame, jpeg.Length);
        }

        /// <summary>Writes the index and the sizes and counts left open at the start.</summary>
        public void Close()
        {
            long moviEnd = file.Position;
            Chunk("idx1"); writer.Write(index.Count * 16);
            foreach (KeyValuePair<long, int> entry in index)
            {
                Chunk("00dc"); writer.Write(0x10); writer.Write((int)entry.Key); writer.Write(entry.Value);
            }
            long end = file.Position;
            Patch(4, (int)(end - 8));
            Patch(48, index.Count);                 // avih total frames
            Patch(60, largestFrame);                // avih suggested buffer
            Patch(140, index.Count);                // strh length
            Patch(144, largestFrame);               // strh suggested buffer
            Patch(moviStart - 4, (int)(moviEnd - moviStart));
            writer.Close();
        }

        void Patch(long position, int value)
        {
            file.Position = position;
            writer.Write(value);
        }
    }
}

namespace AForge.Video.FFMPEG
{
    public enum VideoCodec { Default, MPEG4, WMV1, WMV2, MSMPEG4v2, MSMPEG4v3, H263P, FLV1, MPEG2, Raw }

    public class VideoFileWriter : IDisposable
    {
        MjpegAviFile file;

        public void Open(string fileName, int width, int height, int frameRate, VideoCodec codec)
        {
            Close();
            // The codec argument is ignored, and the file is always Motion-JPEG in AVI. AForge's
            // FFMPEG writer encodes with the codec it is given.
            file = new MjpegAviFile(fileName, width, height, frameRate);
        }

        public void WriteVideoFrame(Bitmap frame)
        {
            if (file == null) throw new IOException("no video file is open");
            // A frame of any size is scaled to the size given to Open. AForge's writer throws an
            // ArgumentException for a frame whose size differs.
            file.AddFrame(frame);
        }

        public void Close()
        {
            if (file != null) file.Close();
            file = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}

namespace AForge.Video.VFW
{
    public class AVIWriter
    {
        MjpegAviFile file;

        public int FrameRate { get; set; }

        public AVIWriter()
        {
            FrameRate = 25;
        }

        public void Open(string fileName, int width, int height)
        {
            Close();
            file = new MjpegAviFile(fileName, width, height, FrameRate);
        }

        public void AddFrame(Bitmap frame)
        {
            if (file == null) throw new IOException("no video file is open");
            file.AddFrame(frame);
        }

        public void Close()
        {
            if (file != null) file.Close();
            file = null;
        }
    }
}

/*
 * Records bitmaps into an AVI file through one shared static writer: open it with
 * InitVideoRecorder, add each frame with StartRecord, then finish with StopRecord.
 */
using AForge.Video.VFW;
using System.Drawing;
using CytaNoCMDEngineV3;

namespace CytaNo
{
    /// <summary>
    /// AVIRecorder
    /// </summary>

    public class AVIRecorder
    {
        public static AVIWriter aviWriter = new AVIWriter();

        /// <summary>
        /// 開始錄製
        /// </summary>
        public static void InitVideoRecorder(Bitmap bmp, string filename)
        {
            // The output is always test.avi under Constant.VideoPath, at 320 by 240.
            aviWriter.Open(Constant.VideoPath + "\\" + "test.avi", 320, 240);
        }

        public static void StartRecord(Bitmap bmp)
        {
            aviWriter.AddFrame(bmp);
        }

        /// <summary>
        /// 結束錄製
        /// </summary>
        public static void StopRecord()
        {
            aviWriter.Close();

        }
    }
}

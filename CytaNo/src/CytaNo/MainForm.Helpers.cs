using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace CytaNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 路径规划:机器人应答(0xA8)后发下一段
        /// </summary>
        public delegate void SetPathPainningDataValue(bool Pathpainningflag);

        /// <summary>
        /// 连续按下数字键8的次数
        /// </summary>
        private int Backdoor_count = 0;
        /// <summary>
        /// 射击冷却计数(0-15)
        /// </summary>
        private int Shot_timer_Count = 0;
        /// <summary>
        /// 速度表动画计数(0-200)
        /// </summary>
        private int Meter_Speed_Count = 0;
        /// <summary>
        /// 单画面时摄像窗口的大小
        /// </summary>
        private int CameraWindowWidth, CameraWindowHight;
        /// <summary>
        /// 码盘行驶标定中
        /// </summary>
        private bool MoveDis = false;

        /// <summary>
        /// 雷达数据包:2为角度表(取第2字节,角度),4为距离表(取第1字节,距离)
        /// </summary>
        private void SetE4UIPart(int part, int value)
        {
            // Part values other than 2 and 4 are ignored, and neither meter changes.
            if (part == 2)
            {
                lbRadarMeterAngle.Value = value;
            }
            else if (part == 4)
            {
                lbRadarMeterDistance.Value = value;
            }
        }

        /// <summary>
        /// 血量条恢复满血
        /// </summary>
        private void UI_ClearHpProgressBar()
        {
            // Resetting to Maximum rather than a fixed number keeps this correct whatever range
            // the fighting setup gave the bar.
            ProgressBar1.Value = ProgressBar1.Maximum;
        }

        /// <summary>
        /// 当前语言的消息表,键不存在时为null
        /// </summary>
        private StringDictionary GetMessageResource()
        {
            // StringDictionary stores keys in lower case, so resource keys that differ only in
            // case merge and the later entry wins. A key or value that is not a string makes the
            // cast throw.
            StringDictionary messages = new StringDictionary();
            foreach (DictionaryEntry entry in MessageResource)
            {
                messages[(string)entry.Key] = (string)entry.Value;
            }
            return messages;
        }

        /// <summary>
        /// 关闭摄像头前:停止帧率统计,显示等待光标
        /// </summary>
        private void CamerasClosing(object sender, EventArgs e)
        {
            // Stopping the timer first keeps timer_Tick from writing a rate into fpsPanel after
            // CamerasClosed has cleared it.
            timer.Stop();
            this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// 关闭摄像头后:清除帧率显示,恢复光标
        /// </summary>
        private void CamerasClosed(object sender, EventArgs e)
        {
            fpsPanel.Text = string.Empty;
            this.Cursor = Cursors.Default;
        }
    }
}

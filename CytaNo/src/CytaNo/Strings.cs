namespace CytaNo
{
    /// <summary>
    /// 主窗体消息表(MessageResource)的键;键本身是英文短语,直接显示时也可读
    /// </summary>
    public static class Strings
    {
        public static string CurrentFrame = "Frame rate: ";
        public static string CurrentWeapon = "Weapon: ";
        public static string Count = "Rounds";
        public static string NetReferee = "Net referee";
        public static string CarWasher = "Distance";
        public static string Maximum = "Maximum";
        public static string NoVideo = "Open the video first";
        public static string Hint = "Hint";
        public static string VideoSaved = "Video saved";
    }

    /// <summary>
    /// 语音模块的状态;"Y"/"y"时码盘标定显示行驶距离
    /// </summary>
    public static class VoiceLogor
    {
        /// <summary>
        /// Starts empty, which is neither "Y" nor "y", so the distance is not shown until this is
        /// set.
        /// </summary>
        public static string m_robot_tStatus = string.Empty;
    }

    /// <summary>
    /// 发给CytaNo板子的shell命令:重启ser2net和mjpg-streamer
    /// </summary>
    public static class Resource1
    {
        public static string TellCytaNoKillSTP = "killall ser2net";
        public static string TellCytaNoStartSTP = "ser2net -c /etc/ser2net.conf";
        public static string TellCytaNoKillMJPEG = "killall mjpg_streamer";
        /// <summary>
        /// This is the 640x480, 25 fps command on port 8080. btnModifyVideo_Click builds the same
        /// command with the chosen size and rate.
        /// </summary>
        public static string TellCytaNoStartMJPEG = "/userfs/mjpg_streamer -i \"input_uvc.so -y -r 640x480 -f 25 \" -o \"output_http.so -w ./v/ -p 8080\"";
    }
}

namespace CytaNo.Fighting
{
    /// <summary>
    /// 武器:名称、类型、剩余弹药、伤害值和音效
    /// </summary>
    public interface IWeapons
    {
        string Name { get; set; }
        int Type { get; set; }
        int Count { get; set; }
        int Hurt { get; set; }
        void PlayShotVoice();
        void PlayOutOfBulletVoice();
    }

    /// <summary>
    /// 血量消息(十六进制文本,第1字节为命令)
    /// </summary>
    public delegate void LifeEventHandler(string bloodData);

    /// <summary>
    /// 对战裁判连接
    /// </summary>
    public interface IRobotFighting
    {
        /// <summary>
        /// RoboWarriors_Client raises this on its receive thread, not on the UI thread.
        /// </summary>
        event LifeEventHandler DropBlood;
    }
}

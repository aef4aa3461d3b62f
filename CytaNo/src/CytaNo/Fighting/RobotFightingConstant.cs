/*
 * Process-wide mutable state for fight mode: flags, a network stream, command bytes with their
 * labels, a blood value and the selected ammo, all held in static fields that any code can change.
 */
namespace CytaNo.Fighting
{
    using System.Net.Sockets;

    public class RobotFightingConstant
    {
        public static bool FIGHTING_MODE = false;
        public static NetworkStream stream = null;
        public static bool WARNING_MESBOX = false;
        public static string FIGHTING_INITDATA = "Fighting";
        public static byte FIGHTING_INITDATA_CMD = 0x43;
        public static string FIGHTING_DEATH = "死亡";
        public static byte FIGHTING_DEATH_CMD = 0x44;
        public static int FIGHTING_BLOOD_VALUE = 0;
        public static bool FIGHTING_SHOOT_ENABLE = true;
        /// <summary>
        /// Defaults to 0, the value of AmmoMode.SniperRifle.
        /// </summary>
        public static byte AMMOTYPE = 0;

        public enum AmmoMode : byte
        {
            SniperRifle = 0,
            Bazooka = 1,
            Missile = 2
        }
    }
}

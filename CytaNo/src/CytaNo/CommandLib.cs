/*
 * Classifies the configured movement commands into a motor action type and holds shared sensor and
 * camera state. GetMotorType reads the four direction frames from Constant through Code and
 * compares their command bytes with eight orderings of 0x30, 0x34, 0x38 and 0x3C. It writes the
 * result to Constant.ACTION_TYPE, so those command strings must be set before it runs.
 */
using System.Windows.Forms;
using CytaNoCMDEngineV3;


namespace CytaNo
{
    static public class CommandLib
    {

        static public int sensorCMD1;
        static public int sensorCMD2;
        static public int sensorCMD3;
        static public int sensorCMD4;
        static public int sensorCMD5;
        static public int sensorCMD6;
        static public bool wifistate_losting;
        public static PaintEventArgs cameraeventargs;
        /// <summary>
        /// 方向码:配置的5字节指令帧(如 "FF003800FF")的指令字节,即第3个字节;不是这样的帧时为-1
        /// </summary>
        static int Code(string cmd)
        {
            // Spaces are removed so "FF 00 38 00 FF" and "FF003800FF" give the same code, and null
            // becomes an empty string, which yields -1.
            string hex = (cmd ?? "").Replace(" ", "");
            int code;
            // The frame must be exactly 10 hex characters, and characters 4 and 5 are parsed, so
            // "FF003800FF" gives "38", which is 0x38. A pair that is not hex fails TryParse and
            // gives -1.
            return hex.Length == 10 && int.TryParse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber, null, out code) ? code : -1;
        }
        public static void GetMotorType()
        {
            // Every branch tests all four codes. For example, Forward 0x38, Backward 0x3C,
            // TurnLeft 0x34 and TurnRight 0x30 select type 1.
            if (Code(Constant.CMD_Forward) == 0x38 &&
                Code(Constant.CMD_Backward) == 0x3C &&
                Code(Constant.CMD_TurnLeft) == 0x34 &&
                Code(Constant.CMD_TurnRight) == 0x30)//ACTION TYPE 1
            {
                Constant.ACTION_TYPE = 1;
            }
            else if (Code(Constant.CMD_Forward) == 0x38 &&
               Code(Constant.CMD_Backward) == 0x3C &&
               Code(Constant.CMD_TurnLeft) == 0x30 &&
               Code(Constant.CMD_TurnRight) == 0x34)//ACTION TYPE 2
            {
                Constant.ACTION_TYPE = 2;
            }
            else if (Code(Constant.CMD_Forward) == 0x3C &&
               Code(Constant.CMD_Backward) == 0x38 &&
               Code(Constant.CMD_TurnLeft) == 0x34 &&
               Code(Constant.CMD_TurnRight) == 0x30)//ACTION TYPE 3
            {
                Constant.ACTION_TYPE = 3;
            }
            else if (Code(Constant.CMD_Forward) == 0x3C &&
               Code(Constant.CMD_Backward) == 0x38 &&
               Code(Constant.CMD_TurnLeft) == 0x30 &&
               Code(Constant.CMD_TurnRight) == 0x34)//ACTION TYPE 4
            {
                Constant.ACTION_TYPE = 4;
            }

            else if (Code(Constant.CMD_Forward) == 0x34 &&
               Code(Constant.CMD_Backward) == 0x30 &&
               Code(Constant.CMD_TurnLeft) == 0x38 &&
               Code(Constant.CMD_TurnRight) == 0x3C)//ACTION TYPE 5
            {
                Constant.ACTION_TYPE = 5;
            }
            else if (Code(Constant.CMD_Forward) == 0x34 &&
               Code(Constant.CMD_Backward) == 0x30 &&
               Code(Constant.CMD_TurnLeft) == 0x3C &&
               Code(Constant.CMD_TurnRight) == 0x38)//ACTION TYPE 6
            {
                Constant.ACTION_TYPE = 6;
            }
            else if (Code(Constant.CMD_Forward) == 0x30 &&
               Code(Constant.CMD_Backward) == 0x34 &&
               Code(Constant.CMD_TurnLeft) == 0x38 &&
               Code(Constant.CMD_TurnRight) == 0x3C)//ACTION TYPE 7
            {
                Constant.ACTION_TYPE = 7;
            }
            else if (Code(Constant.CMD_Forward) == 0x30 &&
               Code(Constant.CMD_Backward) == 0x34 &&
               Code(Constant.CMD_TurnLeft) == 0x3C &&
               Code(Constant.CMD_TurnRight) == 0x38)//ACTION TYPE 8
            {
                Constant.ACTION_TYPE = 8;
            }
            else
            {
                // Zero means no branch matched. This covers a malformed frame (code -1), a
                // repeated code or any other ordering.
                Constant.ACTION_TYPE = 0;
            }

        }
    }
}

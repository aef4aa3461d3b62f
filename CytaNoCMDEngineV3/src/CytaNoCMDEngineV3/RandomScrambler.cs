/*
 * Draws random integers from a cryptographic generator and uses them to scramble a byte frame.
 * NextBounded reduces four random bytes modulo max+1 and flips negatives to positive. NextRange
 * shifts that into min..max, and Scramble uses two such values as a mode and an offset that it
 * writes into the tail of the frame. Every method shares one static generator and one four-byte
 * buffer.
 */
using System;
using System.Security.Cryptography;
namespace CytaNoCMDEngineV3
{
    internal class RandomScrambler
    {
        static RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
        /// <summary>
        /// Every call overwrites this one buffer, so concurrent callers write into the same array.
        /// </summary>
        static byte[] buffer = new byte[4];
        public static int NextNonNegative()
        {
            rng.GetBytes(buffer);
            int value = BitConverter.ToInt32(buffer, 0);
            if (value < 0) value = -value;
            return value;
        }
        public static int NextBounded(int max)
        {
            rng.GetBytes(buffer);
            int value = BitConverter.ToInt32(buffer, 0);
            // The remainder keeps the sign of the dividend, so the value lies in -max..max before
            // the sign flip; e.g. -1000 % 256 is -232, returned as 232.
            value %= (max + 1);
            if (value < 0) value = -value;
            return value;
        }
        #region
        /// <summary>
        /// 生成 min 至 max 之间的随机数字
        /// </summary>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        /// <returns>随机数字</returns>
        public static int NextRange(int min, int max)
        {
            // NextRange(0, 255) draws from 0..255 inclusive, the full range of a byte.
            int result = NextBounded(max - min) + min;
            return result;
        }
        #endregion
        #region
        //如果场景不同，请调整以下剩余代码
        /// <summary>
        /// 对数据加扰，并在末尾追加两个随机值
        /// </summary>
        public static byte[] Scramble(byte[] data)
        {

            int mode = NextRange(0, 255);
            int offset = NextRange(0, 255);

            int length = data.Length;
            
            // Two extra bytes hold the mode and offset; e.g. a 6-byte frame becomes 8 bytes, with
            // bytes 0..4 copied, index 5 set to 0xFF and indexes 6 and 7 carrying mode and offset.
            byte[] result = new byte[length + 2];

            // Copies all but the last input byte, because that position is overwritten with 0xFF
            // below; the input must hold at least one byte.
            Array.Copy(data, result, data.Length - 1);


            //CMD type value 重新定义
            result[length - 1] = 0xff;

            //Data_2-Data_5 add random value
            for (int i = 1; i < result.Length - 3; i++)
            {
                // Even mode adds the offset and odd mode subtracts it, wrapping within a byte,
                // e.g. 0xFA plus 10 gives 0x04; index 0 and the 0xFF byte are not changed.
                if (mode % 2 == 0)
                {
                    result[i] = (byte)(result[i] + offset);
                }
                else
                {
                    result[i] = (byte)(result[i] - offset);
                }

                result[result.Length - 2] = (byte)mode;
                result[result.Length - 1] = (byte)offset;
            }
            return result;
        }
        #endregion

    }
}

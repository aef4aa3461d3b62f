using System;
using System.Text;
using CytaNoCMDEngineV3;

namespace CytaNo.Common
{
    /// <summary>
    /// 注册表授权记录的加解密:encrypt/decrypt为DES(密钥取前8位),encrypt2/decrypt2为Base64
    /// </summary>
    public class EncryptHelper
    {
        private readonly string key;

        /// <summary>
        /// The key is not checked here. decrypt needs it to be at least 8 characters, because
        /// Substring(0, 8) throws on a shorter key.
        /// </summary>
        public EncryptHelper(string key)
        {
            this.key = key;
        }

        public string encrypt(string value)
        {
            return DESEncrypt.EncryptDES(value, key);
        }

        public string decrypt(string value)
        {
            return DESEncrypt.DecryptDES(value, key.Substring(0, 8));
        }

        public string encrypt2(string value)
        {
            // The value goes to UTF-8 and then Base64, so any string survives a round trip through
            // decrypt2.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        public string decrypt2(string value)
        {
            // Input that is not valid Base64 throws FormatException. ReadRegKey relies on its
            // catch for that.
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }
    }

    /// <summary>
    /// 注册表值名
    /// </summary>
    public static class RegistryKeyName
    {
        /// <summary>
        /// 授权记录:"设备号,标志"
        /// </summary>
        public static string AUTH = "CytaNoAuth";
    }
}

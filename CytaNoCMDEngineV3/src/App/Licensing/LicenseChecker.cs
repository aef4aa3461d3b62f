/*
 * Provides two licence checks that hold no state between calls. One passes when a top-level window
 * titled with the engine version string is open. The other accepts either an encrypted string that
 * decrypts to text containing a marker, or a status bar whose third item shows the company version
 * text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace App.Licensing
{
    class LicenseChecker
    {
        #region
        // 查找窗体函数
        [DllImport("User32.dll")]
        private static extern IntPtr FindWindow(String lpClassName, String lpWindowName);
        [DllImport("User32.dll")]
        private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
        #endregion
        //要想程序运行，必须能够启动指定窗体,如果找到.返回true，否则返回false
        #region
        //verify 1
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsEngineRunning()
        {
            string sVersion = CytaNoCMDEngineV3.Constant.ENGINE_VERSION;
            // With a null class name FindWindow matches on the window title alone, so any
            // top-level window whose title exactly equals the version string gives a nonzero
            // handle and a true result.
            IntPtr ip = FindWindow(null, sVersion);
            if (ip != IntPtr.Zero)
            {
                return true;
            }
            else
	            return false;
        }
        #endregion

        //verify 2
        #region
        #region CheckMD5String
       [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsAuthorized(object obj)
        {

            string sCMD = "";
            if (obj is string)
            {
                sCMD = "Email:";
                // DecryptDES returns its input unchanged when Base64 parsing or decryption fails,
                // so the equality test below is what rejects such strings before the marker
                // search.
                string sDecrypted = CytaNoCMDEngineV3.DESEncrypt.DecryptDES((String)obj, "fa%sdg!#");
                // A plain string that contains the marker but is not valid ciphertext comes back
                // unchanged and so fails; only text that actually decrypts and then contains the
                // marker passes.
                if (!String.Equals(sDecrypted, (String)obj, StringComparison.Ordinal) && sDecrypted.IndexOf(sCMD) != -1)
                {
                    return true;
                }
                else
                    return false;
            }
            else 
            {
                if (obj is StatusStrip)
                {
                    StatusStrip status = (StatusStrip)obj;
                    // Items[2] is the third item, so the strip must hold at least three items; its
                    // text must equal the constant exactly, character by character.
                    if (status.Items[2].Text == CytaNoCMDEngineV3.Constant.COMPANY_VERSION)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string ComputeMd5Hex(string text)
        {
            // Hashes the UTF-16 little-endian bytes of the text, so the digest differs from one
            // taken over UTF-8 bytes of the same characters.
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] result = Encoding.Unicode.GetBytes(text);
            byte[] output = md5.ComputeHash(result);
            string md5Str = null;
            for (int i = 0; i < output.Length; i++)
            {
                // Each byte is appended as uppercase hex without zero padding, e.g. 0x0A gives "A"
                // and 0xFF gives "FF", so the result can be shorter than 32 characters.
                md5Str = md5Str + output[i].ToString("X");
            }
            return md5Str;
        }
        #endregion
        #endregion

    }
}

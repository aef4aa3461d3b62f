/*
 * Stores and reads settings as key/value pairs in an INI file through the Win32 private-profile
 * functions in kernel32. SaveConfig and ReadConfig fix the section to Constant.CONFIG_SECTION and
 * pass through to WriteIni and ReadIni, which target Constant.ConfigFileName. ReadUpdateIni does
 * the same read against a path the caller supplies. DeleteFile is a separate helper.
 */
namespace CytaNo.Common
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using CytaNoCMDEngineV3;

    public static class ConfigTools
    {
        /// <summary>
        /// Declared with default marshalling, so strings go out as ANSI and the byte buffer
        /// receives ANSI bytes, which is why the readers decode with the system default code page.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, byte[] retVal, int size, string filePath);
        public static void SaveConfig(string Ident, string Value)
        {
            WriteIni(Constant.CONFIG_SECTION, Ident, Value);
        }

        public static string ReadConfig(string Ident)
        {
            return ReadIni(Constant.CONFIG_SECTION, Ident, Constant.CONFIG_DEFAULTVALUE);
        }

        public static string ReadConfig(string Ident, string DefaultStr)
        {
            return ReadIni(Constant.CONFIG_SECTION, Ident, DefaultStr);
        }
        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string section, string key, string val, string filePath);

        public static void WriteIni(string Section, string Ident, string Value)
        {
            // A false return from the API becomes an ApplicationException, so callers learn of a
            // failed write only through the exception.
            if (!WritePrivateProfileString(Section, Ident, Value, Constant.ConfigFileName))
            {
                throw new ApplicationException("写Ini文件出错");
            }
        }

        public static string ReadIni(string Section, string Ident, string Default)
        {
            byte[] retVal = new byte[0xffff];
            // GetUpperBound(0) is 0xfffe, one less than the buffer length, which leaves room for
            // the terminating null; count is the number of bytes copied without that null, so only
            // those bytes are decoded.
            int count = GetPrivateProfileString(Section, Ident, Default, retVal, retVal.GetUpperBound(0), Constant.ConfigFileName);
            string str = Encoding.GetEncoding(0).GetString(retVal, 0, count);
            return str.Trim();
        }
        public static string ReadUpdateIni(string path, string Section, string Ident, string Default)
        {
            byte[] retVal = new byte[0xffff];
            int count = GetPrivateProfileString(Section, Ident, Default, retVal, retVal.GetUpperBound(0), path);
            string str = Encoding.GetEncoding(0).GetString(retVal, 0, count);
            return str.Trim();
        }



        /// <summary>
        /// 删除指定路径下的文件
        /// </summary>
        /// <param name="path">文件路径</param>
        public static void DeleteFile(string path)
        {
            //先根据路径创建文件信息
            if (File.Exists(path))
            {
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(path);
                // Setting Normal clears read-only along with every other attribute, so File.Delete
                // does not fail on a read-only file.
                if (fileinfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
                    fileinfo.Attributes = System.IO.FileAttributes.Normal;
                System.IO.File.Delete(path);
            }
        }
    }
}

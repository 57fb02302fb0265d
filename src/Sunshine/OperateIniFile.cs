/*
 * Reads and writes single key values in INI files through the Win32 profile-string API. Both
 * methods act only on a file that already exists: reading a missing file returns an empty string,
 * and writing to one returns false without creating it.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace Sunshine
{
    public  class OperateIniFile
    {
        #region 声明读写INI文件的API函数 
        [DllImport("kernel32")]
        private static extern int WritePrivateProfileString(string section, string key, string val, string filePath); 
        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath); 
        #endregion 

        #region 读ini文件
        /// <summary> 
        /// 读取INI文件指定 
        /// </summary> 
        /// <param name="Section">项目名称(如 [TypeName] )</param> 
        /// <param name="Key">键</param> 
        /// <param name="NoText">如果没有键,读取后的默认值</param> 
        /// <param name="iniFilePath">ini文件的路径</param> 
        /// <returns>返回键的值</returns> 

        public static string ReadIniData(string Section, string Key, string NoText, string iniFilePath)
        {
            // A missing file returns String.Empty rather than NoText, so callers cannot tell an
            // absent file from an empty value.
            if (System.IO.File.Exists(iniFilePath))
            {
                StringBuilder temp = new StringBuilder(1024);
                // The API copies at most 1024 characters, including the terminator, into the
                // buffer, so longer values are truncated; an absent key yields NoText.
                GetPrivateProfileString(Section, Key, NoText, temp, 1024, iniFilePath);
                return temp.ToString();
            }
            else { return String.Empty; }
        }  
        #endregion

        #region 写ini文件
        /// <summary> 
        /// 写INI文件 
        /// </summary> 
        /// <param name="Section">项目名称(如 [TypeName] )</param> 
        /// <param name="Key">键</param> 
        /// <param name="Value">值</param> 
        /// <returns>如果写成功，返回true / 失败返回 false;</returns> 
        public static bool WriteIniData(string Section, string Key, string Value,string iniFilePath)
        {
            // The existence check stops WritePrivateProfileString from creating a new file; a
            // nonzero status means the value was written.
            if (System.IO.File.Exists(iniFilePath))
            {
                int status = WritePrivateProfileString(Section, Key, Value, iniFilePath);
                if (status == 0)
                { return false; }
                else
                { return true; }
            }
            else { return false; }

        }
        #endregion
    }
}

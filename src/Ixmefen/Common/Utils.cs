using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Ixmefen.Common
{
    /// <summary>
    /// 常用工具类
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 字符串是否为null或空串（也可写作str.StrIsNullOrEmpty()）
        /// </summary>
        public static bool StrIsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// 返回当前服务器时间
        /// </summary>
        public static DateTime GetNowDateTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// 字符串的MD5值（UTF-8编码，32位小写十六进制）
        /// </summary>
        public static string GetMD5Hash(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 编译正则表达式时使用的选项
        /// </summary>
        public static RegexOptions GetRegexCompiledOptions()
        {
            return RegexOptions.Compiled;
        }
    }
}

namespace Ixmefen.Common
{
    /// <summary>
    /// 字符串过滤
    /// </summary>
    public class FilterString
    {
        /// <summary>
        /// 去掉引号、尖括号后再去掉首尾空白；null返回""
        /// </summary>
        public static string GetSafeString(string str)
        {
            if (str == null)
            {
                return "";
            }
            return str.Replace("'", "").Replace("\"", "").Replace("<", "").Replace(">", "").Trim();
        }
    }
}

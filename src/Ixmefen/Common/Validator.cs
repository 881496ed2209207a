using System.Text.RegularExpressions;

namespace Ixmefen.Common
{
    /// <summary>
    /// 数据格式验证
    /// </summary>
    public class Validator
    {
        /// <summary>
        /// 是否为整数（可带负号，在int范围内）
        /// </summary>
        public static bool IsValidInt(string str)
        {
            int result;
            return str != null && Regex.IsMatch(str, @"^-?\d+$") && int.TryParse(str, out result);
        }

        /// <summary>
        /// 是否为非负整数（只含数字，在int范围内）
        /// </summary>
        public static bool IsValidInt2(string str)
        {
            int result;
            return str != null && Regex.IsMatch(str, @"^\d+$") && int.TryParse(str, out result);
        }

        /// <summary>
        /// 是否为合法标识符（数据库/表/字段名）：中文、英文字母、数字、下划线，不以数字开头
        /// </summary>
        public static bool IsValidC_E_M(string str)
        {
            return str != null && Regex.IsMatch(str, @"^[a-zA-Z_\u4e00-\u9fa5][a-zA-Z0-9_\u4e00-\u9fa5]*$");
        }
    }
}

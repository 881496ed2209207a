using System;

namespace Ixmefen.Common
{
    /// <summary>
    /// 类型转换：字符串（或对象）转为int、bool、DateTime、Guid、decimal，转换不成功时返回默认值
    /// </summary>
    public class TypeConverter
    {
        /// <summary>
        /// string型转换为int型，转换失败返回0
        /// </summary>
        public static int StrToInt(string str)
        {
            return StrToInt(str, 0);
        }

        /// <summary>
        /// string型转换为int型，转换失败返回defValue
        /// </summary>
        public static int StrToInt(string str, int defValue)
        {
            int result;
            if (str != null && int.TryParse(str.Trim(), out result))
            {
                return result;
            }
            return defValue;
        }

        /// <summary>
        /// object型转换为int型，null、DBNull或转换失败返回0
        /// </summary>
        public static int ObjectToInt(object obj)
        {
            if (obj == null || obj == DBNull.Value)
            {
                return 0;
            }
            return StrToInt(obj.ToString(), 0);
        }

        /// <summary>
        /// string型转换为bool型（"true"/"false"不分大小写，或"1"/"0"），转换失败返回false
        /// </summary>
        public static bool StrToBool(string str)
        {
            bool result;
            if (str == null)
            {
                return false;
            }
            str = str.Trim();
            if (bool.TryParse(str, out result))
            {
                return result;
            }
            return str == "1";
        }

        /// <summary>
        /// string型转换为DateTime型，转换失败返回当前时间
        /// </summary>
        public static DateTime StrToDateTime(string str)
        {
            return StrToDateTime(str, DateTime.Now);
        }

        /// <summary>
        /// string型转换为DateTime型，转换失败返回defValue
        /// </summary>
        public static DateTime StrToDateTime(string str, DateTime defValue)
        {
            DateTime result;
            if (str != null && DateTime.TryParse(str.Trim(), out result))
            {
                return result;
            }
            return defValue;
        }

        /// <summary>
        /// string型转换为Guid型，转换失败返回Guid.Empty
        /// </summary>
        public static Guid StrToGuid(string str)
        {
            Guid result;
            if (str != null && Guid.TryParse(str.Trim(), out result))
            {
                return result;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// string型转换为decimal型，转换失败返回0
        /// </summary>
        public static decimal StrToDecimal(string str)
        {
            decimal result;
            if (str != null && decimal.TryParse(str.Trim(), out result))
            {
                return result;
            }
            return 0m;
        }
    }
}

using System.Web;

namespace Ixmefen.Common
{
    /// <summary>
    /// 当前Http请求的取值
    /// </summary>
    public class Request
    {
        /// <summary>
        /// 客户端IP地址
        /// </summary>
        public static string GetIP()
        {
            return HttpContext.Current.Request.UserHostAddress;
        }

        /// <summary>
        /// 取URL参数strName的int值，缺少或不是整数时返回defValue
        /// </summary>
        public static int GetQueryInt(string strName, int defValue)
        {
            return TypeConverter.StrToInt(HttpContext.Current.Request.QueryString[strName], defValue);
        }

        /// <summary>
        /// URL参数DBConnectId（数据库连接编号），缺少时返回-1
        /// </summary>
        public static int GetDbConnectId()
        {
            return GetQueryInt("DBConnectId", -1);
        }
    }
}

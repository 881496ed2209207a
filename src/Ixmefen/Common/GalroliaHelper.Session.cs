/*
 * Reads and writes the signed-in user's state in the ASP.NET session of the current request, using
 * fixed "vonlesx_business_*" keys. Every call except IsLogined(HttpContext) goes through
 * HttpContext.Current.Session, so it needs a request with session state enabled. The integer
 * getters turn the stored value into text and then run int.Parse on it, returning -1 when the key
 * is absent. The string getters return either "" or null when the key is absent. IsLogined and
 * IsAdmin build on the same keys that the getters read, and SetRunTopMenuId_ToSession,
 * ClearAllSession and RemoveSession are the only writers.
 */
using System;
using System.ComponentModel.Design;
using System.Security.Policy;
using System.Web;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Web.SessionState;
using System.Web.UI;
using System.Data.SqlClient;
using Ixmefen.Common;

namespace Ixmefen.Common
{
    public partial class GalroliaHelper
    {

        /// <summary>
        /// 1.1)	获取用户账号主键Id
        /// </summary> 
        public static int GetUserId_FromSession()
        {
            string temp = "";
            // -1 is the "not set" sentinel returned for both a missing key and an empty stored
            // value.
            int userId = -1;
            if (HttpContext.Current.Session["vonlesx_business_userid"] != null)
            {
                // ToString accepts a stored int or string alike, so a stored 42 becomes "42" and
                // parses back to 42.
                temp = HttpContext.Current.Session["vonlesx_business_userid"].ToString();
                if (temp != "")
                {
                    // int.Parse throws FormatException for non-numeric text such as "abc" and
                    // OverflowException beyond the int range, so only missing or empty values map
                    // to -1.
                    userId = int.Parse(temp);
                }
                else
                {
                    userId = -1;
                }
            }
            else
            {
                userId = -1;
            }
            return userId;
        }
        /// <summary>
        /// 1.2)	获取版本主键Id
        /// </summary> 
        public static int GetVersionId_FromSession()
        {
            string temp = "";
            int VersionId = -1;
            // Same three-way rule as the user id: missing key or "" gives -1, anything else must
            // parse as an int.
            if (HttpContext.Current.Session["vonlesx_business_versionid"] != null)
            {
                temp = HttpContext.Current.Session["vonlesx_business_versionid"].ToString();
                if (temp != "")
                {
                    VersionId = int.Parse(temp);
                }
                else
                {
                    VersionId = -1;
                }
            }
            else
            {
                VersionId = -1;
            }
            return VersionId;
        }
        /// <summary>
        /// 1.3)	获取用户绑定账户Id
        /// </summary> 
        public static int GetUserAccountId_FromSession()
        {
            string temp = "";
            int userAccountId = -1;
            // Key absent or empty gives -1, and a stored "15" gives 15.
            if (HttpContext.Current.Session["vonlesx_business_useraccountid"] != null)
            {
                temp = HttpContext.Current.Session["vonlesx_business_useraccountid"].ToString();
                if (temp != "")
                {
                    userAccountId = int.Parse(temp);
                }
                else
                {
                    userAccountId = -1;
                }
            }
            else
            {
                userAccountId = -1;
            }
            return userAccountId;
        }
        /// <summary>
        /// 1.4)	获取系统账户Id
        /// </summary> 
        public static int GetSystemId_FromSession()
        {
            string temp = "";
            int SystemId = -1;
            // Follows the same missing, empty or parse pattern as the other id getters.
            if (HttpContext.Current.Session["vonlesx_business_systemid"] != null)
            {
                temp = HttpContext.Current.Session["vonlesx_business_systemid"].ToString();
                if (temp != "")
                {
                    SystemId = int.Parse(temp);
                }
                else
                {
                    SystemId = -1;
                }
            }
            else
            {
                SystemId = -1;
            }
            return SystemId;
        }
        /// <summary>
        /// 1.5)	获取菜单ID
        /// </summary> 
        public static int GetRunTopMenuId_FromSession()
        {
            string temp = "";
            int topMenuId = -1;
            if (HttpContext.Current.Session["vonlesx_business_runtopmenuid"] != null)
            {
                temp = HttpContext.Current.Session["vonlesx_business_runtopmenuid"].ToString();
                // No empty-string check precedes this parse, so a stored "" reaches int.Parse,
                // which throws FormatException instead of yielding -1.
                topMenuId = int.Parse(temp);
            }
            else
            {
                topMenuId = -1;
            }
            return topMenuId;
        }
        /// <summary>
        /// 1.6)	设置菜单ID
        /// </summary> 
        public static void SetRunTopMenuId_ToSession(int TopMenuId)
        {
            // Zero and negative ids are ignored and leave any earlier value in place, so
            // GetRunTopMenuId_FromSession then returns that earlier id or -1.
            if (TopMenuId > 0)
            {
                HttpContext.Current.Session["vonlesx_business_runtopmenuid"] = TopMenuId;
            }
        }

        /// <summary>
        /// 1.7)	是否登录帐号
        /// </summary> 
        public static Boolean IsLogined()
        {
            string userid = "";

            // The value is read only when present; the null test below then decides the result for
            // the missing case.
            if (HttpContext.Current.Session["vonlesx_business_userid"] != null)
            {
                userid = HttpContext.Current.Session["vonlesx_business_userid"].ToString();
            }

            if (HttpContext.Current.Session["vonlesx_business_userid"] == null)
            {
                return false;
            }

            // Login requires the stored id to convert to a positive number, so "5" counts as
            // logged in and "0" does not.
            if (TypeConverter.StrToInt(userid) <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 1.8 是否已登录帐号
        /// 根据context的Session带入判断
        /// </summary> 
        public static Boolean IsLogined(HttpContext context)
        {
            string userid = "";
            // Uses the passed context's session rather than HttpContext.Current, so the caller
            // chooses which request is checked.
            if (context.Session["vonlesx_business_userid"] != null)
            {
                // Unlike the parameterless overload, this trims the value, so " 7 " is converted
                // as "7".
                userid = context.Session["vonlesx_business_userid"].ToString().Trim();
            }

            if (context.Session["vonlesx_business_userid"] == null)
            {
                return false;
            }

            if (TypeConverter.StrToInt(userid) <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 1.9)	是否一个管理员
        /// </summary> 
        public static Boolean IsAdmin()
        {
            Boolean IsAdmin = false;
            // Exact, case-sensitive match: "Admin" is not an administrator, and a missing username
            // yields "" and so false.
            if (GetUserName_FromSession() == "admin")
            {
                IsAdmin = true;
            }
            return IsAdmin;
        }
        /// <summary>
        /// 1.10)	获取登录用户名
        /// </summary> 
        public static string GetUserName_FromSession()
        {
            String temp = "";
            if (HttpContext.Current.Session["vonlesx_business_username"] != null)
            {
                temp = HttpContext.Current.Session["vonlesx_business_username"].ToString();
            }
            else
            {
                // A missing username yields "" rather than null, so callers can compare it without
                // a null check.
                temp = "";
            }
            return temp;
        }

        /// <summary>
        /// 1.11)	获取登录用户真实姓名
        /// </summary> 
        public static string GetRealName_FromSession()
        {
            String temp = "";
            if (HttpContext.Current.Session["vonlesx_business_realname"] != null)
            {
                // Surrounding whitespace is removed only on this getter; a missing name still
                // yields "".
                temp = HttpContext.Current.Session["vonlesx_business_realname"].ToString().Trim();
            }
            else
            {
                temp = "";
            }
            return temp;
        }
        /// <summary>
        /// 1.12)	获取登录用户的系统账户名
        /// </summary> 
        public static string GetSystemName_FromSession()
        {
            String temp = "";
            if (HttpContext.Current.Session["vonlesx_business_systemname"] != null)
            {
                temp = HttpContext.Current.Session["vonlesx_business_systemname"].ToString();
            }
            else
            {
                // A missing system name returns null, unlike the username and real-name getters,
                // so callers must check for null.
                temp = null;
            }
            return temp;
        }
        /// <summary>
        /// 1.13)	获取登录用户的系统账户Key
        /// </summary> 
        public static string GetSystemKey_FromSession()
        {
            String temp = "";
            if (HttpContext.Current.Session["vonlesx_business_systemkey"] != null)
            {
                temp = HttpContext.Current.Session["vonlesx_business_systemkey"].ToString();
            }
            else
            {
                // A missing key yields null here as well.
                temp = null;
            }
            return temp;
        }
        /// <summary>
        /// 获取登录用户的系统账户Url
        /// </summary> 
        public static string GetSystemUrl_FromSession()
        {
            String temp = "";
            if (HttpContext.Current.Session["vonlesx_business_systemurl"] != null)
            {
                temp = HttpContext.Current.Session["vonlesx_business_systemurl"].ToString();
            }
            else
            {
                // Null when absent; otherwise whatever text the stored object's ToString produces.
                temp = null;
            }
            return temp;
        }
        /// <summary>
        /// 1.15)	获取登录用户的账户名称
        /// </summary> 
        public static string GetAccountName_FromSession()
        {
            String temp = "";
            if (HttpContext.Current.Session["vonlesx_business_accountname"] != null)
            {
                temp = HttpContext.Current.Session["vonlesx_business_accountname"].ToString();
            }
            else
            {
                // Null when absent, matching the other system-account string getters.
                temp = null;
            }
            return temp;
        }
        /// <summary>
        /// 1.16)	清空账户缓存信息
        /// </summary> 
        public static void ClearAllSession()
        {
            // Session.Clear drops every key, including ones not set by this class, while the
            // session itself stays open.
            HttpContext.Current.Session.Clear();
        }
        /// <summary>
        /// 1.17)	清空单个或多个账户缓存信息
        /// </summary> 
        public static void RemoveSession(string SessionName)
        {
            // Null or empty names are skipped, and each call removes exactly one key by its full
            // name.
            if (SessionName != "" && SessionName != null)
                HttpContext.Current.Session.Remove(SessionName);
        }
    }
}

/*
 * Strips a fixed set of substrings from a caller-supplied SQL condition fragment by repeating
 * case-insensitive regex removals and plain string removals until a whole pass changes nothing,
 * and validates a component license whenever the helper class is instantiated.
 */
using System;
using System.Web;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.ComponentModel;
using System.Collections.Specialized;    //NameValueCollection 必须的

namespace Ixmefen.Common
{
    public partial class GalroliaHelper
    {
        /// <summary>
        /// 清除SQL语句中不安全的东西，包括注释、Union注入查询中的某些词语、单引号和等号、Exec等执行语句关键词、PRINT打印一次性读取命令、BACKUP备份数据库命令
        /// </summary>
        public static string RemoveUnSafeOfSqlCondition(string strSql)
        {
            string return_str = "";

            // Null or empty input returns an empty string without entering the loop.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strSql))
            {
                return return_str;
            }

            string previous_str;

            // 反复清除，直到内容不再变化，避免清除后重新拼出关键词
            do
            {
                previous_str = strSql;

                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, "--", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, "outfile", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // This removes "or" even inside longer words; nested text such as "oorr" becomes
                // "or" on one pass and "" on the next, and then a third pass finds no change and
                // stops.
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, "or", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, "count\\(", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, "print", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, "backup", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, "exec", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, "'", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                strSql = strSql.Replace("\"", "");
                strSql = strSql.Replace("=", "");
                strSql = strSql.Replace("%", "");

                // Spaces are dropped after the keyword removals, so "o r" only becomes "or" at
                // this point and is removed on the following iteration.
                strSql = strSql.Replace(" ", "");
                strSql = strSql.Replace(":", "");
            }
            while (strSql != previous_str);

            return_str = strSql;

            return return_str;
        }

        /// <summary>
        /// 类的构造函数，创建时校验组件许可
        /// </summary>
        public GalroliaHelper()
        {
            // Validate throws LicenseException when no valid license is granted for this type, so
            // construction fails instead of returning an instance; the static method never runs
            // this check.
            LicenseManager.Validate(typeof(Ixmefen.Common.GalroliaHelper));
        }
    }
}

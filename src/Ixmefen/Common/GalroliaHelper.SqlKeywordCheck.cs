/*
 * Screens SQL text against fixed lists of substrings held in Resources2.StringTable, and either
 * reports or strips what it finds. The three GetUnSafe methods first lower-case their input. They
 * then run the twelve shared checks in ProcessString and may add checks of their own. Finally they
 * return the gathered fragments minus the final character, or null when the input is null or empty
 * or the gathered text is empty. RemoveUnSafeOfSql instead deletes every match of thirteen regular
 * expressions taken from the table, ignoring case, and returns what remains. All methods are
 * static and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

namespace Ixmefen.Common
{
    public partial class GalroliaHelper
    {
       
        #region SQL语句过滤

        /// <summary>
        /// 检查SQL语句，返回匹配到的内容（去掉最后一个字符），没有匹配时返回 null
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static string GetUnSafeOfSql(string strSql)
        {
            StringBuilder sb = null;
            string _returnSql = null;

            // When Utils.StrIsNullOrEmpty reports true, no check runs at all and the method
            // returns null rather than an empty string.
            if (!Utils.StrIsNullOrEmpty(strSql))
            {
                // Lower-casing happens before any check, so every table lookup is compared against
                // lower-case text; ProcessString receives this converted string, not the caller's
                // original.
                strSql = (string)ControlHelper.ToLowerString(strSql);

                sb = ProcessString(strSql);

                // The buffer holds one fragment per check that hit, in the order the checks are
                // written rather than the order the text appears in the input. Removing its final
                // character gives the result. For example, if only the checks for 54620 and 54680
                // hit, the result is fragment 54632 followed by fragment 54700, minus the last
                // character.
                if (sb != null && sb.Length >= 1 ? true : false)
                {
                    sb.Remove(sb.Length - 1, 1);
                    _returnSql = sb.ToString();
                }
            }
            return _returnSql;
        }

        /// <summary>
        /// 防止 SQL 注入
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static string GetUnSafeOfSelectSql(string strSql)
        {
            StringBuilder sb = null;

            string _returnSql = null;
            if (!Utils.StrIsNullOrEmpty(strSql))
            {
                strSql = (string)ControlHelper.ToLowerString(strSql);

                sb = ProcessString(strSql);

                // Four checks beyond the shared twelve. Each appends its fragment at most once,
                // however often its lookup occurs in the input. String.IndexOf(string) compares
                // using the current culture.
                if (strSql.IndexOf(Resources2.StringTable.GetString(54262)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54278));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54296)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54312));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54330)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54346));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54364)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54378));
                }

                // An empty buffer leaves the result at its initial null. Otherwise the trailing
                // character of the combined fragments is dropped before returning.
                if (sb != null && sb.Length >= 1 ? true : false)
                {
                    sb.Remove(sb.Length - 1, 1);
                    _returnSql = sb.ToString();
                }
            }
            return _returnSql;
        }

        /// <summary>
        /// 防止 SQL 注入
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static string GetUnSafeOfSqlValue(string strSql)
        {

            StringBuilder sb = null;

            string _returnSql = null;

            if (!Utils.StrIsNullOrEmpty(strSql))
            {
                strSql = (string)ControlHelper.ToLowerString(strSql);

                sb = ProcessString(strSql);

                // Ten checks specific to this method, applied after the shared twelve, so their
                // fragments always follow any fragments from ProcessString in the buffer.
                if (strSql.IndexOf(Resources2.StringTable.GetString(54394)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54410));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54428)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54444));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54462)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54478));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54496)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54502));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54516)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54522));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54530)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54536));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54544)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54550));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54558)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54564));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54572)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54578));
                }
                if (strSql.IndexOf(Resources2.StringTable.GetString(54586)) >= 0)
                {
                    sb.Append(Resources2.StringTable.GetString(54602));
                }

                // Same trimming rule as the other two GetUnSafe methods. The else branch sets null
                // explicitly, which matches the value the result already held.
                if (sb != null && sb.Length >= 1)
                {
                    sb.Remove(sb.Length - 1, 1);
                    _returnSql = sb.ToString();
                }
                else
                {
                    _returnSql = null;
                }
            }
            return _returnSql;
        }


        /// <summary>
        /// 构造字符串sb
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static StringBuilder ProcessString(string e)
        {
            // Returns a new builder, possibly empty but never null, so callers can append to it
            // directly. The twelve IndexOf tests are independent, and any number of them can
            // append in one call. The NoInlining attribute stops the JIT from inlining this method
            // into its three callers.
            StringBuilder m = new StringBuilder();

            // Expects input that the caller has already lower-cased. A lookup that occurs several
            // times in the input still appends its fragment only once.
            if (e.IndexOf(Resources2.StringTable.GetString(54620)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(54632));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(54646)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(54662));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(54680)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(54700));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(54722)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(54742));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(54764)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(54780));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(54798)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(54814));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(54832)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(54864));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(54898)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(54922));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(54948)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(54958));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(54970)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(54980));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(54992)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(55002));
            }
            if (e.IndexOf(Resources2.StringTable.GetString(55014)) >= 0)
            {
                m.Append(Resources2.StringTable.GetString(55028));
            }

            // The caller takes ownership of the builder, and may append more fragments or trim it.
            return m;
        }

        /// <summary>
        /// 过滤SQL语句
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static string RemoveUnSafeOfSql(string strSql)
        {
            // Starts as an empty string, so null or empty input returns "" here, unlike the
            // GetUnSafe methods, which return null.
            string rSql = "";

            if (!Utils.StrIsNullOrEmpty(strSql))
            {
                // Each table entry is used as a regular expression pattern, not as literal text,
                // so regex metacharacters in an entry change what it matches. Matches are deleted
                // with IgnoreCase, so unlike the GetUnSafe methods no lower-casing is needed. The
                // thirteen passes run in sequence, each on the previous output. A deletion can
                // join the surrounding text into a new match for a later pattern, but earlier
                // patterns never see that joined text.
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55044), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55056), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55072), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55092), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55112), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55128), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55144), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55176), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55200), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55210), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55220), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55230), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                strSql = System.Text.RegularExpressions.Regex.Replace(strSql, Resources2.StringTable.GetString(55244), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // Whatever text survives all thirteen deletions is returned. It can be empty if
                // the patterns consumed the whole input.
                rSql = strSql;
            }
            return rSql;

        }

        #endregion
    }
}

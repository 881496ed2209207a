/*
 * Static string filters in GalroliaHelper strip SQL keywords, quotes, URLs, port suffixes and
 * markup characters from text before it is placed into SQL. Each of the four methods returns ""
 * for null input and then applies an ordered series of literal and case-insensitive regex
 * removals, each replacing its matches with nothing, so the output is never longer than the input.
 * RemoveUnSafeOfSelectSql repeats its removals until a pass changes nothing, while the other three
 * make a single pass. RemoveUnSafeOfSqlName first consults Validator.IsValidC_E_M, and the two
 * value filters share most steps, with RemoveUnSafeOfSqlValue2 also removing select, nvarchar and
 * for.
 */
using System;
using System.Web;
using System.Diagnostics; // 导入调试函数
using System.Data;// 导入sql类
using System.Xml;// 导入xml类
using System.Text.RegularExpressions; // 导入正则表达式类
using System.Configuration; // 导入配置文件类
using System.Windows.Forms; // 导入WINFROM类
using Microsoft.Office.Interop.Word;
using System.Runtime.CompilerServices;

namespace Ixmefen.Common
{
    /// <summary>
    /// Vonle工具类
    ///	自定义的常用的功能类
    /// </summary>
    public partial class GalroliaHelper
    {
		/// <summary>
		/// SQL语句安全过滤(Select语句)
		/// </summary>
		/// <param name="strSql">要过滤的字符串</param>
		/// <returns>处理过的字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        
		public static string RemoveUnSafeOfSelectSql(string strSql)
		{
            
	
			// Null becomes "" rather than an exception, and trimming happens once here, before the
			// loop.
			if(strSql == null) return "";
			strSql = strSql.Trim();
			
			string previous;
			// 反复过滤，直到内容不再变化，避免过滤后重新拼出关键字
			do
			{
				// Snapshot of this pass's input. Every step only deletes text, so any change
				// shortens the string and the loop must end. Example: in "exexecec" the inner
				// "exec" is removed, leaving "exec"; that differs from previous, and the next pass
				// empties it.
				previous = strSql;

				// 去掉查询串中的(%27)'、(--)、服务器关键字
				// eg. ?id=" and use master exec.... 
				// eg. ?id=" and (select count(name) from sysobjects)>0 and "="
				strSql  = Regex.Replace(strSql,"%27",  "",RegexOptions.IgnoreCase); 
				// Each "--" pair is removed left to right, so "---" leaves a single "-", which
				// then survives.
				strSql  = Regex.Replace(strSql,"\\-\\-",  "",RegexOptions.IgnoreCase); 
			
				// 去掉('/"),(;),({0})
				// eg.sqlPassortNo = "22";delete from sysobjects where name like '%
				strSql  = Regex.Replace(strSql,"\\\"",  "",RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql,";",  "",RegexOptions.IgnoreCase);
                strSql  = Regex.Replace(strSql,"\\{0\\}",  "",RegexOptions.IgnoreCase);
            

				// 过滤掉如下关键字
				strSql  = Regex.Replace(strSql,"\\band\\b",  "",RegexOptions.IgnoreCase); 
				// Unanchored, so "exec" is cut out of longer words too: "execs" becomes "s".
				strSql  = Regex.Replace(strSql,"exec",  "",RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql,"execute",  "",RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql,"insert",  "",RegexOptions.IgnoreCase); 
                strSql = Regex.Replace(strSql, "'use'", "", RegexOptions.IgnoreCase); 
				// The surrounding spaces are part of the match and go with it, so "a use b"
				// becomes "ab". The line above covers the form written between single quotes.
				strSql  = Regex.Replace(strSql," use ",   "",RegexOptions.IgnoreCase); 
                strSql = Regex.Replace(strSql, "'delete'", "", RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql," delete ",   "",RegexOptions.IgnoreCase); 
                strSql = Regex.Replace(strSql, "'update'", "", RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql," update ",   "",RegexOptions.IgnoreCase); 
				// The dots are unescaped, so they match any two characters after "master":
				// "masterdb" is removed entirely.
				strSql  = Regex.Replace(strSql,"master..",   "",RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql,"sp_addextendedproc",   "",RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql,"xp_cmdshell",   "",RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql,"sysobjects",   "",RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql,"sp_makewebtask",   "",RegexOptions.IgnoreCase); 
			
				// 去掉分组聚合操作关键字
				strSql  = Regex.Replace(strSql,"group(\\s*)([^>^ ]*)(\\s*)by",  "",RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql,"having",  "",RegexOptions.IgnoreCase); 
				strSql  = Regex.Replace(strSql,"rollup",  "",RegexOptions.IgnoreCase);
                // 去掉排序关键字
                strSql = Regex.Replace(strSql, "order(\\s*)([^>^ ]*)(\\s*)by", "", RegexOptions.IgnoreCase);
			}
			while (strSql != previous);

			// Removals can leave leading or trailing spaces, as in " name" above, and these are
			// not trimmed again.
			return strSql;
		}

		/// <summary>
		/// SQL语句安全过滤(标识符)
		/// 主要用于.NET中System.Data.SqlClient.SqlConnection类中SelectCommand属性的CommandText属性的标识符(数据库/表/字段名)，即是去掉SqlString中的标识符危险字符．
		/// </summary>
		/// <param name="strName">要过滤的字符串</param>
		/// <returns>处理过的字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveUnSafeOfSqlName(string strName)
		{
			// Null becomes "".
			if(strName == null)	return "";
			strName = strName.Trim();
			
            //模式（必须参考CommandText中的对于标识符的定义）
            if (!Validator.IsValidC_E_M(strName))
            {
                    strName = Regex.Replace(strName, @"^[1-9][0-9]*", "");
					strName = Regex.Replace(strName, @"[^a-zA-Z0-9\u4e00-\u9fa5_]", "");
			}
			//去掉逗号
			strName  = strName.Replace(",","");
			
			//去掉数据库连接URL
			strName = Regex.Replace(strName,@"(http|https|ftp)://[^\s\f\n\r\t\v<>&\(\)$]*",  "",RegexOptions.IgnoreCase); 
			strName = Regex.Replace(strName,@"(http|ftp|https|file|gopher)://([-a-zA-Z0-9._]|%[0-9a-fA-F][0-9a-fA-F])+(:([-a-zA-Z0-9._~!$&\'()*+,;=]|%[0-9a-fA-F][0-9a-fA-F])*)?@",  "",RegexOptions.IgnoreCase); 
           
            //去掉80端口
			strName  = strName.Replace(":80","");
			//去掉1433端口
			strName  = Regex.Replace(strName,":1433",  "",RegexOptions.IgnoreCase); 

			//特殊字符
			strName  = strName.Replace("\"","");
			strName  = strName.Replace("\'","");
			strName  = strName.Replace("&#","");
			strName  = strName.Replace("&quot",""); 
			// Closing script tags are removed before the bare angle brackets, because once < and >
			// are gone the tag pattern can no longer match.
			strName  = Regex.Replace(strName,"</script[^>]*>",  "",RegexOptions.IgnoreCase); 
			strName  = strName.Replace("<","");
			strName  = strName.Replace(">","");

            //sqlmap
            strName  = Regex.Replace(strName," UNION ",  "",RegexOptions.IgnoreCase); 
            // These keywords are removed only when a space stands on each side, and the spaces go
            // with them: "a UNION b" becomes "ab".
            strName  = Regex.Replace(strName," SELECT ",  "",RegexOptions.IgnoreCase); 
            strName  = Regex.Replace(strName," INSERT ",  "",RegexOptions.IgnoreCase);
            strName  = Regex.Replace(strName," DELETE ",  "",RegexOptions.IgnoreCase);
            strName  = Regex.Replace(strName," DROP ",  "",RegexOptions.IgnoreCase); 
            strName  = Regex.Replace(strName," UPDATE ",  "",RegexOptions.IgnoreCase); 
            strName  = Regex.Replace(strName," CREATE ",  "",RegexOptions.IgnoreCase); 

			return strName;
		}


		/// <summary>
		/// SQL语句安全过滤(标识符)
		/// 主要用于.NET中System.Data.SqlClient.SqlConnection类中SelectCommand属性的CommandText属性的标识符(数据库/表/字段名)，即是去掉SqlString中的标识符危险字符．
		/// </summary>
		/// <param name="strValue">要过滤的字符串</param>
		/// <returns>处理过的字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveUnSafeOfSqlValue(string strValue)
		{
			// Null becomes "".
			if(strValue == null) return "";
			strValue = strValue.Trim();

			//去掉数据库连接URL
			strValue = Regex.Replace(strValue,@"(http|https|ftp)://[^\s\f\n\r\t\v<>&\(\)$]*",  "",RegexOptions.IgnoreCase); 
			strValue = Regex.Replace(strValue,@"(http|https|ftp|file|gopher)://([-a-zA-Z0-9._]|%[0-9a-fA-F][0-9a-fA-F])+(:([-a-zA-Z0-9._~!$&\'()*+,;=]|%[0-9a-fA-F][0-9a-fA-F])*)?@",  "",RegexOptions.IgnoreCase); 
           
           //去掉80端口
			strValue  = strValue.Replace(":80","");
			//去掉1433端口
			strValue  = Regex.Replace(strValue,":1433",  "",RegexOptions.IgnoreCase); 

		
			//特殊字符
			strValue  = strValue.Replace("<","");
			strValue  = strValue.Replace(">","");

			strValue  = Regex.Replace(strValue,"</script[^>]*>",  "",RegexOptions.IgnoreCase); 
			strValue  = strValue.Replace("\"","");
			strValue  = strValue.Replace("\'","");
			strValue  = strValue.Replace("&#","");
			strValue  = strValue.Replace("&quot",""); 

			// 如果仅有空白则认为是Null值
			if (strValue.Trim() == "") return "";


            //sqlmap
			strValue  = Regex.Replace(strValue,"UNION",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"SELECT",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"INSERT",  "",RegexOptions.IgnoreCase);
			strValue  = Regex.Replace(strValue,"DELETE",  "",RegexOptions.IgnoreCase);
			strValue  = Regex.Replace(strValue,"DROP",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"UPDATE",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"CREATE",  "",RegexOptions.IgnoreCase); 
			         
			// 过滤掉如下关键字
			strValue  = Regex.Replace(strValue,"\\band\\b",  "",RegexOptions.IgnoreCase); 
			// These removals require word boundaries, so "executed" keeps its "exec".
			strValue  = Regex.Replace(strValue,"\\bexec\\b",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"\\bexecute\\b",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"\\binsert\\b",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"\\buse\\b",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"\\bdelete\\b",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"\\bupdate\\b",  "",RegexOptions.IgnoreCase); 
			// The dots are escaped here, so only the literal "master.." is removed.
			strValue  = Regex.Replace(strValue,"\\bmaster\\.\\.",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"\\bsp_addextendedproc\\b",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"\\bxp_cmdshell\\b",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"\\bsysobjects\\b",  "",RegexOptions.IgnoreCase); 
			strValue  = Regex.Replace(strValue,"\\bsp_makewebtask\\b",  "",RegexOptions.IgnoreCase);
			
            // Each removal runs once, in the order shown, with no repeat pass.
            return strValue;
		}


        /// <summary>
        /// Value filter that checks for blank input before doing any work. Unlike
        /// RemoveUnSafeOfSqlValue, it trims only after URL and character removal, and it also
        /// removes select, nvarchar and for.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveUnSafeOfSqlValue2(string strValue)
		{
			if (strValue == null)
            {
                return "";
            }

            // Replacing an empty pattern with "" leaves the string unchanged, so this only tests
            // whether the trimmed input is non-empty. Whitespace-only input returns "" through the
            // else branch.
            if (Regex.Replace(strValue.Trim(), "", "") != "")
            {
			    //去掉数据库连接URL
			    strValue = Regex.Replace(strValue,@"(http|https|ftp|file|gopher)://[^\s\f\n\r\t\v<>&\(\)$]*",  "",RegexOptions.IgnoreCase); 
			    strValue = Regex.Replace(strValue,@"(http|https|ftp|file|gopher)://([-a-zA-Z0-9._]|%[0-9a-fA-F][0-9a-fA-F])+(:([-a-zA-Z0-9._~!$&\'()*+,;=]|%[0-9a-fA-F][0-9a-fA-F])*)?@",  "",RegexOptions.IgnoreCase); 
           
                //去掉80端口
			    strValue  = strValue.Replace(":80","");
			    //去掉1433端口
			    strValue  = Regex.Replace(strValue,":1433",  "",RegexOptions.IgnoreCase); 

			    //特殊字符
			    strValue  = strValue.Replace("\"","");
			    strValue  = strValue.Replace("'","");
			    strValue  = strValue.Replace("&#","");
			    strValue  = strValue.Replace("&quot",""); 
			    strValue  = Regex.Replace(strValue,"</script[^>]*>",  "",RegexOptions.IgnoreCase); 
			    strValue  = strValue.Replace("<","");
			    strValue  = strValue.Replace(">","");
                // The only trim in this method, done after the character removals, so spaces
                // exposed by them are also dropped.
                strValue = strValue.Trim();
                // In this non-verbatim string, \b is a backspace character, not a word boundary.
                // The pattern therefore removes a backspace, two CRLF pairs and another backspace.
                strValue  = Regex.Replace(strValue,"\b(\r\n){2}\b",  "",RegexOptions.IgnoreCase); 

                //sqlmap
                strValue  = Regex.Replace(strValue,"UNION",  "",RegexOptions.IgnoreCase); 
                strValue  = Regex.Replace(strValue,"SELECT",  "",RegexOptions.IgnoreCase); 
                strValue  = Regex.Replace(strValue,"INSERT",  "",RegexOptions.IgnoreCase);
                strValue  = Regex.Replace(strValue,"DELETE",  "",RegexOptions.IgnoreCase);
                strValue  = Regex.Replace(strValue,"DROP",  "",RegexOptions.IgnoreCase); 
                strValue  = Regex.Replace(strValue,"UPDATE",  "",RegexOptions.IgnoreCase); 
                strValue  = Regex.Replace(strValue,"CREATE",  "",RegexOptions.IgnoreCase); 

			    // 过滤掉如下关键字
			    strValue  = Regex.Replace(strValue,"\\band\\b",  "",RegexOptions.IgnoreCase); 
			    strValue  = Regex.Replace(strValue,"\\bexec\\b",  "",RegexOptions.IgnoreCase); 
			    strValue  = Regex.Replace(strValue,"\\bexecute\\b",  "",RegexOptions.IgnoreCase); 
			    strValue  = Regex.Replace(strValue,"\\binsert\\b",  "",RegexOptions.IgnoreCase); 
			    strValue  = Regex.Replace(strValue,"\\buse\\b",  "",RegexOptions.IgnoreCase); 
                strValue = Regex.Replace(strValue, "\\bselect\\b", "", RegexOptions.IgnoreCase);
			    strValue  = Regex.Replace(strValue,"\\bdelete\\b",  "",RegexOptions.IgnoreCase); 
			    strValue  = Regex.Replace(strValue,"\\bupdate\\b",  "",RegexOptions.IgnoreCase); 
			    strValue  = Regex.Replace(strValue,"\\bmaster\\.\\.",  "",RegexOptions.IgnoreCase); 
			    strValue  = Regex.Replace(strValue,"\\bsp_addextendedproc\\b",  "",RegexOptions.IgnoreCase); 
			    strValue  = Regex.Replace(strValue,"\\bxp_cmdshell\\b",  "",RegexOptions.IgnoreCase); 
			    strValue  = Regex.Replace(strValue,"\\bsysobjects\\b",  "",RegexOptions.IgnoreCase); 
			    strValue  = Regex.Replace(strValue,"\\bsp_makewebtask\\b",  "",RegexOptions.IgnoreCase);

                // nvarchar is unanchored, but "for" must be a whole word, so "format" is kept.
                strValue = Regex.Replace(strValue, "nvarchar", "", RegexOptions.IgnoreCase); 
                strValue = Regex.Replace(strValue, "\\bfor\\b", "", RegexOptions.IgnoreCase); 
            }
            else
            {
                // Blank input yields "" instead of the original whitespace.
                strValue = "";
            }

            // Both branches return a non-null string.
            return strValue;
		}
	}
}

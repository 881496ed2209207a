/*
 * Provides static helpers that deep-copy objects, data rows and tables, format amount strings with
 * digit grouping, split strings on a multi-character separator and count non-overlapping matches
 * in a range. The copies either round-trip through in-memory binary serialization or rebuild rows
 * inside a schema-only copy of their table, and the array copy reuses the single-row copy. Both
 * money formatters take their markers and padding from string-table lookups. No method keeps state
 * between calls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.VisualBasic.CompilerServices;

namespace Ixmefen.Common
{
	/// <summary>
	///  系统帮助类
	/// </summary>
	[LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
	public partial class GalroliaHelper
	{
		#region GalroliaHelper Members

		private const string ComponentKey = "YOUR_COMPONENT_KEY";

		public const bool IsTryout = true;

		public const string IxmefenCreatorUrl = "http://www.vendor.example";

		/// <summary>  
		/// interop security public key.  
		/// </summary>  
		/// <returns>return public key.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPublicKey()
        {
			string text = Resources2.StringTable.A4mxlFpkj(52004);
			return text;
		}

		/// <summary>
		/// 用序列化创建克隆对象，该方法支持可以被序列化的所有类
		/// 该方法只是用于复制和被复制对象包含的数据类型相同的类
		/// 该方法能够非常方便的克隆集合类及其对象
		/// </summary>
		/// <param name="ObjectInstance">原始对象实体</param>
		/// <returns>返回克隆后的对象</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static object CloneObjectEx(object ObjectInstance)
        {
            // Any non-null object must be serializable across its whole graph, or Serialize
            // throws.
            if (ObjectInstance == null)
            {
                return null;
            }
            var serializer = new BinaryFormatter();
            var ms = new MemoryStream();
			serializer.Serialize(ms, ObjectInstance);
			// Rewinding makes Deserialize read from the first byte written; the result is a new
			// graph, so edits to it do not reach the original.
			ms.Seek(0L, SeekOrigin.Begin);
			return serializer.Deserialize(ms);
		}

		/// <summary>
		/// 克隆DataRow对象组
		/// </summary>
		/// <param name="ObjectInstance"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow[] Clone_DataRowArry(DataRow[] ObjectInstance)
        {
            if (ObjectInstance == null)
            {
                return null;
            }
			// Output keeps input length and order; a null element stays null and each copied row
			// gets its own new table.
			DataRow[] result = new DataRow[ObjectInstance.Length];
			for (int i = 0; i < ObjectInstance.Length; i++)
			{
				result[i] = Clone_DataRow(ObjectInstance[i]);
			}
			return result;
		}

		/// <summary>
		/// 克隆DataRow对象
		/// </summary>
		/// <param name="ObjectInstance"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataRow Clone_DataRow(DataRow ObjectInstance)
        {
            if (ObjectInstance == null)
            {
                return null;
            }
			// Clone copies only the schema, so ImportRow adds the only row and index 0 reads it
			// back; that row belongs to the new table, not the original's.
			DataTable table = ObjectInstance.Table.Clone();
			table.ImportRow(ObjectInstance);
			DataRow result = table.Rows[0];
			return result;
		}

		/// <summary>
		/// 克隆DataTable对象
		/// </summary>
		/// <param name="ObjectInstance"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable Clone_DataTable_Object(DataTable ObjectInstance)
        {
            if (ObjectInstance == null)
            {
                return null;
            }
            // Same round-trip as CloneObjectEx, so schema and rows are copied; here the stream is
            // closed after the read.
            var serializer = new BinaryFormatter();
            var ms = new MemoryStream();
			serializer.Serialize(ms, ObjectInstance);
			ms.Seek(0L, SeekOrigin.Begin);
			DataTable result = (DataTable)serializer.Deserialize(ms);
			ms.Close();
			return result;
		}

		/// <summary>
		/// 格式化金额字符串：小数部分保留两位，整数部分每三位插入分隔符
		/// </summary>
		/// <param name="txt_text"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string SwitchMoneyFormat(string txt_text)
		{
			if (txt_text == null || txt_text.Trim() == "")
			{
				return Resources2.StringTable.A4mxlFpkj(52072);
			}
			txt_text = txt_text.Trim();
			// num is where the integer part ends: the looked-up marker's position, or the full
			// length when it is absent.
			int num = txt_text.IndexOf(Resources2.StringTable.A4mxlFpkj(52084));
			int num2 = txt_text.Length;
			// With no marker a tail is appended after num is fixed; with at most one char after
			// the marker another tail is appended; otherwise the text is cut to the marker plus
			// two chars.
			if (num < 0)
			{
				num = txt_text.Length;
				txt_text += Resources2.StringTable.A4mxlFpkj(52096);
			}
			else if (num2 - num < 3)
			{
				txt_text += Resources2.StringTable.A4mxlFpkj(52090);
			}
			else
			{
				txt_text = txt_text.Substring(0, num + 3);
			}
			int num3;
			// num3 counts the separators needed, leaving a leading sign out of the digit count.
			// Example with no marker: "1234567" gives (7-1)/3 = 2, "-123456" gives (7-2)/3 = 1.
			if (txt_text[0] == '-' || txt_text[0] == '+')
			{
				num3 = (num - 2) / 3;
			}
			else
			{
				num3 = (num - 1) / 3;
			}
			// Inserting at num-3, then num-6 and so on, from the right, keeps positions to the
			// left valid; "1234567" gets separators before indexes 4 and 1.
			for (int i = 1; i <= num3; i++)
			{
				int num4 = num - 3 * i;
				txt_text = txt_text.Insert(num4 < 0 ? 0 : num4, Resources2.StringTable.A4mxlFpkj(52106));
			}
			return txt_text;
		}

		/// <summary>
		/// 格式化金额字符串：整数部分每三位分组，小数部分补齐或截取
		/// </summary>
		/// <param name="txt_text"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string SwitchMoneyFormatV1(string txt_text)
        {
            string head;
            string text;
            string text2;
            string right;
            // Whitespace-only input is not caught here; it trims to empty and ends up with the
            // default integer and fraction parts.
            if (txt_text == null || txt_text == "")
            {
                return "";
            }
            txt_text = txt_text.Trim();
            text = "";
            right = "";
            // text is the part before the marker and right runs from the marker to the end, marker
            // included.
            if (txt_text.IndexOf(Resources2.StringTable.A4mxlFpkj(52112)) < 0)
            {
                text = txt_text;
            }
            else
            {
                text = txt_text.Substring(0, txt_text.IndexOf(Resources2.StringTable.A4mxlFpkj(52118)));
                right = txt_text.Substring(txt_text.IndexOf(Resources2.StringTable.A4mxlFpkj(52124)), txt_text.Length - txt_text.IndexOf(Resources2.StringTable.A4mxlFpkj(52130)));
            }
            // By trimmed length, right of 0 or 1 becomes a fixed default, 2 gets a tail appended,
            // and 3 or more is cut to three chars.
            if (right.Trim().Length == 0 || right.Trim().Length == 1)
            {
                right = Resources2.StringTable.A4mxlFpkj(52136);
            }
            else if (right.Trim().Length == 2)
            {
                right += Resources2.StringTable.A4mxlFpkj(52146);
            }
            else
            {
                right = right.Substring(0, 3);
            }
            text2 = "";
            text = text.Trim();
            if (text.Length == 0)
            {
                text = Resources2.StringTable.A4mxlFpkj(52152);
            }
            head = "";
            // Only a leading '-' is moved into head, so just the digits get grouped.
            if (text[0] == '-')
            {
                head = Resources2.StringTable.A4mxlFpkj(52158);
                text = text.Substring(1, text.Length - 1);
            }
            if (text.Length <= 3)
            {
                return head + text + right;
            }
            // Takes Length / 3 full groups from the right, prefixing each with the separator
            // unless it reaches the start. Example: "1234567" yields groups 567 and 234, then the
            // 7 % 3 = 1 leading char "1" is prepended.
            for (int i = 1; i <= text.Length / 3; i++)
            {
                string text3 = text.Substring(text.Length - 3 * i, 3);
                if (3 * i != text.Length)
                {
                    text2 = Resources2.StringTable.A4mxlFpkj(52164) + text3 + text2;
                }
                else
                {
                    text2 = text3 + text2;
                }
            }
            text2 = text.Substring(0, text.Length % 3) + text2;
			return head + text2 + right;
		}
		/// <summary>
		/// 按分隔符号将字符串分割成数组
		/// </summary>
		/// <param name="str">要分割的字符串变量</param>
		/// <param name="separator">分割符号</param>
		/// <returns>分割后的字符串数组</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string[] SplitString(string str, string separator)
        {
            string text;
            // Null or empty input gives an empty array; the comparison is binary, not text-based.
            if (str != null && Operators.CompareString(str, "", false) != 0)
            {
                text = str;
                Hashtable hashtable = new Hashtable();
                int num = 0;
                // Each pass stores the piece before the separator and drops both; the remainder
                // after the last separator is always added. Example: "a,,b" on "," yields "a", "",
                // "b".
                int num2 = text.IndexOf(separator);
                while (num2 != -1)
                {
                    hashtable.Add(num, text.Substring(0, num2));
                    text = text.Substring(num2 + separator.Length);
                    num2 = text.IndexOf(separator);
                    num++;
                }
                hashtable.Add(num, text);
                string[] array = new string[hashtable.Count];
                for (int i = 0; i < hashtable.Count; i++)
                {
                    array[i] = hashtable[i].ToString();
                }
                return array;
            }
            return new string[0];
        }
        /// <summary>
        /// 统计字符串在指定范围内出现的次数
        /// </summary>
        /// <param name="SourceStr">源字符串</param>
        /// <param name="Str">要寻找的字符串</param>
        /// <param name="StartIndex">起始位置</param>
        /// <param name="EndIndex">结束位置</param>
        /// <returns>出现次数</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetBStrCount(string SourceStr, string Str, int StartIndex, int EndIndex)
        {
            int result;
            // A negative start becomes 0, a negative end means the string's length, and a start
            // past the end yields 0.
            if (StartIndex < 0)
            {
                StartIndex = 0;
            }
            if (EndIndex < 0)
            {
                EndIndex = SourceStr.Length;
            }
            if (StartIndex > EndIndex)
            {
                result = 0;
            }
            else
            {
                int num = 0;
                // After each hit the start moves past the match, so matches never overlap.
                // Example: "aaaa" with "aa" over 0 to 4 hits at 0 and 2, then searches an empty
                // window and returns 2.
                for (int i = SourceStr.IndexOf(Str, StartIndex, checked(EndIndex - StartIndex));
                    i > -1;
                    i = SourceStr.IndexOf(Str, StartIndex, checked(EndIndex - StartIndex)))
                {
                    num = checked(num + 1);
                    StartIndex = checked(i + Str.Length);
                }
                result = num;
            }
			return result;
        }
	}
		#endregion GalroliaHelper Members
}

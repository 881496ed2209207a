/*
 * Turns .NET values into JSON text by hand. RenderJson checks the runtime type of a value and
 * writes it into one shared StringBuilder, recursing into dictionaries, lists, collections and
 * DataRows. RenderHashJson builds objects from alternating key/value arguments and passes each
 * value back through RenderJson. String content is escaped by TransferCharJavascript, while
 * TransferCharForXML and Decode provide a decimal character-reference encoding and a partial
 * reverse of it. The same class also holds an MD5 hex digest, an in-place grayscale filter for
 * bitmaps and ParseJson, which reads text with the System.Net.Json parser; the instance
 * constructor validates a license.
 */
using Ixmefen.Model;
using System;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Net.Json;

namespace Ixmefen.Common
{
	[LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
	public partial class JsonUtils
	{
		/// <summary>
		/// Epoch reference with Unspecified Kind, so subtracting it uses the input's ticks as they
		/// are, whether that DateTime is local or UTC.
		/// </summary>
		private static DateTime m_DateTime19700101 = new DateTime(1970, 1, 1, 0, 0, 0);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public JsonUtils()
		{
			// LicenseManager.Validate throws LicenseException when the provider named in the class
			// attribute grants no valid license, so construction fails.
			LicenseManager.Validate(typeof(JsonUtils));
		}
		
		//RenderJson
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string RenderJson(object obj)
		{				
			// Starts a fresh builder and delegates to the recursive overload below.
			StringBuilder builder = default;
			{
				builder = new StringBuilder();
			
				JsonUtils.RenderJson(builder, obj);
			
				return builder.ToString();
			}
		}
		
		//PS:序列化对于Date类型，Brower会转换成UTC时间，在实际应用上一定要注意。
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void RenderJson(StringBuilder builder, object obj)
		{						
			// The branches are tested in order: IRenderJson overrides every built-in handling,
			// IDictionary must come before ICollection because dictionaries are collections too,
			// and IList comes before ICollection to use indexed access. i counts the elements
			// written, so a comma goes before every element except the first.
			int i;
			
			//空值
			if(obj == null)
			{
				builder.Append("null");
			}
			//自定义序列化
			else if(obj is IRenderJson)
			{
				((IRenderJson)obj).RenderJson(builder);
			}
			//异常
			else if(obj is Exception)
			{
				// An exception becomes {"type":"<short type name>","message":"..."}; only the
				// message is escaped, and the inner exception and stack trace are not written.
				builder.AppendFormat("{{\"type\":\"{0}\",\"message\":\"{1}\"}}", obj.GetType().Name, JsonUtils.TransferCharJavascript(((Exception)obj).Message));
			}
			//DateTime
			else if(obj.GetType() == typeof(DateTime))
			{
				DateTime dt = (DateTime)obj;
				// A date becomes an object, not a string; for example 1970-01-02 00:00 gives
				// {"type":"Date","milliseconds":86400000}, and dates before 1970 give negative
				// values. The double goes through the numeric branch, so it is written in
				// invariant culture.
				JsonUtils.RenderHashJson(builder, "type", "Date", "milliseconds", (dt - m_DateTime19700101).TotalMilliseconds);
			}
			//字典
			else if(obj is IDictionary)
			{
				IDictionary htm = (IDictionary)obj;
				IDictionaryEnumerator enumerator = null;
				builder.Append("{");
				i = 0;
				enumerator = htm.GetEnumerator();
				try
				{
					
				while(enumerator.MoveNext())
				{
					DictionaryEntry de = (DictionaryEntry)enumerator.Current;
					if(i > 0) builder.Append(",");
					// Keys go through ToString and escaping, so a key of 1 is written as "1".
					builder.AppendFormat("\"{0}\"", JsonUtils.TransferCharJavascript(de.Key.ToString()));
					builder.Append(":");
					
					JsonUtils.RenderJson(builder, de.Value);																
					i++;
				}
				}
				finally
				{
					// The enumerator need not implement IDisposable, so it is disposed only if it
					// does, and in finally so that a throwing nested RenderJson still releases it.
					IDisposable disposable = enumerator as IDisposable;
					if(disposable != null) disposable.Dispose();
				}
				builder.Append("}");
			}
			//数组
			else if(obj is IList)
			{
				IList list = (IList)obj;
				builder.Append("[");
				for(i=0; i<list.Count; i++)
				{
					if(i > 0) builder.Append(",");
					JsonUtils.RenderJson(builder, list[i]);
				}
				builder.Append("]");
			}
            else if (obj is ICollection)
            {
                ICollection collection = (ICollection)obj;
                builder.Append("[");
                i = 0;
                // Covers collections without an indexer, such as Queue or Stack, which are written
                // in enumeration order.
                foreach (var item in collection)
                {
                    if (i > 0) builder.Append(",");
                    JsonUtils.RenderJson(builder, item);
                    i++;
                }
                builder.Append("]");
            }
			//datarow
			else if (obj is System.Data.DataRow)
			{
				System.Data.DataRow r = obj as System.Data.DataRow;
				builder.Append("{");
 				i = 0;
				foreach (System.Data.DataColumn c in r.Table.Columns)
				{
					if (i > 0) builder.Append(",");
					// Each column of the row's table becomes a property; DBNull is not null, so it
					// reaches the final branch and is written as "".
					builder.AppendFormat("\"{0}\":", c.ColumnName);
					JsonUtils.RenderJson(builder, r[c.ColumnName]);
					i++;
				}
				builder.Append("}");
				return;
			}
			//Rectangle
			else if(obj is Rectangle)
			{
				Rectangle rect = (Rectangle)obj;
				// For example, new Rectangle(1,2,3,4) gives
				// {"Left":1,"Top":2,"Width":3,"Height":4}.
				JsonUtils.RenderHashJson(builder, "Left", rect.Left, "Top", rect.Top, "Width", rect.Width, "Height", rect.Height);
			}
			//数字
			else if(
				obj is ushort 				
			|| 	obj is uint 				
			||	obj is ulong 				
			|| 	obj is short 				
			|| 	obj is int 					
			|| 	obj is long 				
			||	obj is double 			
			||	obj is decimal 
			)
			{
				// Invariant culture keeps '.' as the decimal separator whatever the thread
				// culture, so 1.5 never becomes 1,5. Types not listed here, such as byte, sbyte,
				// float and char, fall through to the quoted-string branch.
				builder.Append(Convert.ToString(obj, System.Globalization.CultureInfo.InvariantCulture));
			}
			//bool
			else if(obj is bool)
			{
				// JSON needs lower-case literals, while bool.ToString would give "True".
				builder.Append((bool)obj ? "true" : "false");
			}
			//文本及其余
			else
			{
				// Strings and every other object are written as their escaped ToString inside
				// quotes.
				builder.AppendFormat("\"{0}\"", JsonUtils.TransferCharJavascript(obj.ToString()));
			}
		}
		

		//RenderHashJson
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string RenderHashJson(params object[] ps)
		{
			// ps is read as key, value, key, value; for example ("a",1,"b",true) gives
			// {"a":1,"b":true}, and an empty ps gives {}. An odd count makes ps[i+1] throw
			// IndexOutOfRangeException. Keys are written with ToString exactly as given.
			StringBuilder builder = null;
			int i;
			bool bo;
			{
				builder = new StringBuilder();
				builder.Append("{");
				for(i=0; i<ps.Length; i+=2) 
				{
					bo = i > 0;
					if(bo) 
					{
						builder.Append(",");
					}
					//key
					{ 
						builder.AppendFormat("\"{0}\"", ps[i].ToString()); 
					}
					//:
					{ 
						builder.Append(":"); 
					}
					//value	
					JsonUtils.RenderJson (builder, ps [i + 1]);
				}  	
				builder.Append("}");  
				return builder.ToString();
			}
        }
		//RenderHashJson
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void RenderHashJson(StringBuilder builder, params object[] ps)
		{
			// Same pairing as above, but it writes into the caller's builder so it can nest inside
			// RenderJson, as the DateTime and Rectangle branches do.
			int i;
			bool bo;
			builder.Append("{");
			for(i=0; i<ps.Length; i+=2) 
			{
				bo = i > 0;
				if(bo) 
				{
					builder.Append(",");
				}
				//key
				{ 
					builder.AppendFormat("\"{0}\"", ps[i].ToString()); 
				}
				//:
				{ 
					builder.Append(":"); 
				}
				//value				
				JsonUtils.RenderJson(builder, ps[i+1]); 					
			}  	
			builder.Append("}");  
		}
		
		
        //实现 Javascript（Json）字符串特效字符的转换
        //由于使用replace方法，为节约计算个性能，直接判断字符值
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string TransferCharJavascript(string s)
		{
			StringBuilder builder;
			string str;
			int i,len;
			char c;
			bool bo;
			builder = new StringBuilder();
			str = s;
			len = str.Length;
			for(i=0; i<len; i++)
			{					
				c = str[i];
				if(c == '\0' || (c >= '\t' && c <= '\r') || c == '"' || c == '\'' || c == '<' || c == '>' || c == '\\') //输出转义字符
				{   
					builder.AppendFormat("\\u{0}",((int)c).ToString("X4"));
				}
				else //正常输出
				{       
					builder.Append(c);
				}                   
			}
			return builder.ToString();			
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string TransferCharForXML(string s)
		{
			StringBuilder builder;
			string str;
			int i,len;
			char c;
			bool bo;
			builder = new StringBuilder();
			str = s;
			len = str.Length;
			for(i=0; i<len; i++)
			{
				c = str[i];
				// Unlike the JavaScript variant, '&' is escaped here and '\0' is not.
				if((c >= '\t' && c <= '\r') || c == '"' || c == '\'' || c == '<' || c == '>' || c == '\\' || c == '&') //输出转义字符
				{   
					// Writes a decimal character reference; for example, '<' becomes &#60;.
					builder.AppendFormat("&#{0};",((int)c));
				}				
				else //正常输出
				{       
					builder.Append(c);
				}                   
			}
			return builder.ToString();	
		}					
		//解码
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string Decode(string s)
		{
			Regex r = null;
			MatchEvaluator e = null;
			{
				// Only references with exactly two digits match, together with one optional space
				// after them, so "&#60; x" becomes "< x"; one-digit forms such as "&#9;" and
				// three-digit forms are left unchanged.
				r = new Regex(@"&#(?<twochar>\d{2}); ?");
                e = new MatchEvaluator(ReplaceChar);
			}			
			return r.Replace(s, e);
		}
    
        //匹配
        //转换成字符
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string ReplaceChar(Match match)
        {
            ushort i;
            char c;
            // Characters 2 and 3 of the match are the two digits after "&#"; the ';' and the
            // optional space disappear because the whole match is replaced.
            i = ushort.Parse (match.Value.Substring (2, 2), System.Globalization.NumberStyles.Integer);
            //转换为字符    
            c = Convert.ToChar(i);
            return c.ToString();
        }
		
        /// <summary>
		/// MD5加密算法
		/// </summary>
		/// <param name="str"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static string ComputeMd5Hash(string str)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5CSP = default;
            {
                md5CSP = new System.Security.Cryptography.MD5CryptoServiceProvider();
            
                // The bytes come from Encoding.Default, so the digest of a non-ASCII string
                // depends on the platform's default encoding.
                byte[] btResult = md5CSP.ComputeHash(System.Text.Encoding.Default.GetBytes(str));    //操作系统默认编码
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < btResult.Length; i++)
                {
                    // Each byte becomes two upper-case hex digits, so the 16-byte digest gives 32
                    // characters, e.g. byte 10 gives "0A".
                    sb.Append(btResult[i].ToString("X2"));     //将十进制转换为十六进制，X为大写
                }
                return sb.ToString();
            }
        }
        /// <summary>
        /// 灰度处理
        /// </summary>
        /// <param name="bmp"></param>
        /// <param name="mode">0-灰度计算(Gray=R*0.299+G*0.587+B*0.114); 其他-红绿蓝均值处理模式</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static unsafe Bitmap ToGray(Bitmap bmp, int mode)
        {
            if (bmp != null)
            {
                int h = bmp.Height;
                int w = bmp.Width;
                try
                {
                    // Format24bppRgb lays out each pixel as 3 bytes in B, G, R order, which is why
                    // the weights 0.114, 0.587 and 0.299 go to offsets 0, 1 and 2. UnlockBits
                    // writes the changes back into bmp, so the caller's bitmap is altered and the
                    // same instance is returned.
                    System.Drawing.Imaging.BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h),
                      System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    byte* dstptr = (byte*)data.Scan0.ToPointer();
                    for (int i = 0; i < h; i++)
                    {
                        for (int j = 0; j < w; j++)
                        {
                            // For example, a pixel with B=0, G=0, R=255 gives 76 in mode 0 (76.245
                            // truncated) and 85 in any other mode.
                            byte xx = mode == 0 ? (byte)(*dstptr * 0.114f + *(dstptr + 1) * 0.587f + *(dstptr + 2) * 0.299f) : (byte)((*dstptr + *(dstptr + 1) + *(dstptr + 2)) / 3f);
                            *dstptr = xx;
                            *(dstptr + 1) = xx;
                            *(dstptr + 2) = xx;
                            dstptr += 3;
                        }
                        // Rows are padded to Stride bytes; with w=5 a row uses 15 bytes, so a
                        // stride of 16 skips 1.
                        dstptr += data.Stride - w * 3;
                    }
                    bmp.UnlockBits(data);
                    return bmp;
                }
                catch
                {
                    // Any failure gives null instead of an exception, the same result as a null
                    // bmp.
                    return null;
                }
            }
            return null;
        }

        /// <summary>
		/// jsonText答复解析成对象
		/// </summary>
		/// <param name="jsonText"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static object ParseJson(string jsonText)
        {
            object o = null;
            JsonTextParser jsonParser = null;
            JsonObject jsonObject = null;
            // Empty text gives an empty Hashtable, null gives null, and only non-empty text
            // reaches the parser; parse errors propagate to the caller.
            if (jsonText == "") return new Hashtable();
            if(!string.IsNullOrEmpty(jsonText))
            {
                jsonParser = new JsonTextParser();
                jsonObject = jsonParser.Parse(jsonText);
                o = JsonToObject(jsonObject);
            }
            else
            {
                o = null;
            }
			return o;
        }
        
    }
}

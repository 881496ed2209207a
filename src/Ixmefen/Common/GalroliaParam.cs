/*
 * Wraps a name and an arbitrary value as one query parameter, turns arrays into comma-joined text,
 * and renders "name=value" either raw or URL-encoded. Instances come only from Create, and
 * CompareTo lets lists of them be sorted by name.
 */
using System;
using System.Text;
using System.Web;

namespace Ixmefen.Common
{
    /// <summary>
    /// 自定义GET参数的键值对,并提供几个功能：1、比较大小2、value值进行转码3、 ToEncodedString() 参数进行加码后返回字符串 
    /// </summary>
	public class GalroliaParam:IComparable
	{
		public string Name 
		{
			get 
			{
				return _name;
			}
		}

		public string Value
		{
			get
			{
				// An array of any element type is flattened by ArrayToString, e.g. new[]{1,2}
				// gives "1,2". A null _value makes ToString throw.
				if(_value is System.Array)
					return ArrayToString((Array) _value);	
				else
					return _value.ToString();
			}
		}

		public string EncodedValue
		{
			get
			{
				// The joined string is encoded as a whole, so the separating commas become %2c
				// too.
				if(_value is System.Array)
					return HttpUtility.UrlEncode(ArrayToString((Array) _value));
				else
					return HttpUtility.UrlEncode(_value.ToString());
			}
		}

		protected GalroliaParam(string name, object value)
		{
			_name = name;
			_value = value;
		}

		public override string ToString()
		{
			return String.Format("{0}={1}", Name, Value);
		}

		public string ToEncodedString()
		{
			return String.Format("{0}={1}", Name, EncodedValue);
		}
		
		public static GalroliaParam Create(string name, object value) 
		{
			return new GalroliaParam(name, value);
		}
	   
		/// <summary>
		/// Orders by name only, using culture-sensitive string comparison. Any argument that is not
		/// a GalroliaParam gives -1, so this param sorts before it.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (obj is GalroliaParam)
			{
				// Values play no part, so two params with equal names compare as 0.
				return _name.CompareTo(((GalroliaParam) obj)._name);
			}

			return -1;
		}

		#region Private Methods
		private static string ArrayToString(Array array)
		{
			StringBuilder sb = new StringBuilder();
			for(int i=0; i<array.Length; i++)
			{
				if (i > 0)
					sb.Append(",");

				// A null element would throw here.
				sb.Append(array.GetValue(i).ToString());
			}

			return sb.ToString();
		}   

		private string _name;
		private object _value;
		#endregion
	}
}

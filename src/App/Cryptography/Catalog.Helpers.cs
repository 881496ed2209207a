using System;
using System.IO;
using System.Text;

namespace App.Cryptography
{
	/// <summary>
	/// Lost piece of Catalog: the small helpers its codec, date code and report call.
	/// </summary>
	internal sealed partial class Catalog
	{
		internal static byte ToKeyByte(char value)
		{
			return Convert.ToByte(value);
		}

		internal static object ReadStreamBytes(object stream)
		{
			return ((MemoryStream)stream).ToArray();
		}

		internal static object D0uqKbLBAsUm87N5W6F()
		{
			return GetFirstNonEmptyProperty();
		}

		internal static object id(object left, object right)
		{
			return string.Concat((string)left, (string)right);
		}

		internal static byte ParseByte(object text)
		{
			return byte.Parse((string)text);
		}

		internal static object SliceString(object text, int start, int length)
		{
			return ((string)text).Substring(start, length);
		}

		internal static byte ToByte(int value)
		{
			return Convert.ToByte(value);
		}

		internal static int ParseInt(object text)
		{
			return int.Parse((string)text);
		}

		internal static void SetStreamPosition(object stream, long position)
		{
			((Stream)stream).Position = position;
		}

		/// <summary>
		/// The date code: the bytes encrypted with the secondary key, each written as three digits, the form
		/// DecodeDate reads back.
		/// </summary>
		internal static object q3RRbhLYsGssfseiTBb(byte[] data)
		{
			byte[] encrypted = new Catalog().EncryptBytes(data, true);
			StringBuilder text = new StringBuilder();
			for (int index = 0; index < encrypted.Length; index++)
			{
				text.Append(encrypted[index].ToString("D3"));
			}
			return text.ToString();
		}

		internal static object RunStreamStepA(Catalog catalog, MemoryStream stream, bool useSecondaryKey)
		{
			return catalog.DecryptStream(stream, useSecondaryKey);
		}

		internal static object RunStreamStepB(Catalog catalog, MemoryStream stream, bool useSecondaryKey)
		{
			return catalog.DecryptStream(stream, useSecondaryKey);
		}

		internal static object DecodeBytes(object bytes)
		{
			byte[] data = (byte[])bytes;
			return Encoding.UTF8.GetString(data, 0, data.Length);
		}

		// The machine-id readers that BuildFlagsText and BuildOptionsText join were lost; the WMI classes and
		// properties they read were hidden strings, so they answer empty, as the hidden-string stand-ins do.
		private static string ReadPrimaryId()
		{
			return string.Empty;
		}

		private static string ReadSecondaryId()
		{
			return string.Empty;
		}

		private static string ReadTertiaryId()
		{
			return string.Empty;
		}

		private static string ReadAlternateId()
		{
			return string.Empty;
		}

		private static string ReadBaseId()
		{
			return string.Empty;
		}

		private static string ReadDriveSerial()
		{
			return string.Empty;
		}
	}
}

using System;

namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		/// <summary>
		/// Lost piece of Catalog: the error ConfigReader throws on a malformed line.
		/// </summary>
		internal class ParseException : Exception
		{
			public ParseException(ConfigReader reader, string message)
				: base(message)
			{
			}
		}
	}
}

using System.Collections.Generic;

namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		/// <summary>
		/// Lost piece of Catalog: one section of the system report, a name and its key/value lines.
		/// </summary>
		internal class ReportEntry
		{
			private readonly string name;
			private readonly List<string[]> items = new List<string[]>();

			public ReportEntry(string name)
			{
				this.name = name;
			}

			/// <summary>
			/// Adds a line: key, value and a comment (empty for none).
			/// </summary>
			public void lm(string key, string value, string comment)
			{
				items.Add(new string[] { key, value, comment });
			}

			internal void Write(System.IO.TextWriter writer)
			{
				writer.WriteLine("[" + name + "]");
				foreach (string[] item in items)
				{
					writer.WriteLine(item[2].Length == 0 ? item[0] + "=" + item[1] : item[0] + "=" + item[1] + " ;" + item[2]);
				}
			}
		}
	}
}

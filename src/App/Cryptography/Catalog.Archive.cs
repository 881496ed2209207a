using System.IO;

namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		/// <summary>
		/// Lost piece of Catalog: the system report, a list of sections written as "[name]" and "key=value"
		/// lines (the form ConfigReader reads).
		/// </summary>
		internal class Archive
		{
			public FFiawXIra7QwrdtMRL Entries = new FFiawXIra7QwrdtMRL();

			public object tB3IAnbl0()
			{
				return Entries;
			}

			/// <summary>
			/// Writes every section to writer and flushes it.
			/// </summary>
			public void gZR9qfDD9(StreamWriter writer)
			{
				foreach (ReportEntry entry in Entries)
				{
					entry.Write(writer);
				}
				writer.Flush();
			}
		}
	}
}

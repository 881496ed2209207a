using System.Collections.Generic;

namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		/// <summary>
		/// Lost piece of Catalog: the sections of an Archive.
		/// </summary>
		internal class FFiawXIra7QwrdtMRL : List<ReportEntry>
		{
			public void gZR9qfDD9(ReportEntry entry)
			{
				Add(entry);
			}
		}
	}
}

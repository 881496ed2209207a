using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// BrowseReportRun
	/// </summary>
	[Serializable]
	public class BrowseReportRun
	{
	}
}

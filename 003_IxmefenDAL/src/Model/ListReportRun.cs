using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// ListReportRun
	/// </summary>
	[Serializable]
	public class ListReportRun
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// SummaryListRun
	/// </summary>
	[Serializable]
	public class SummaryListRun
	{
	}
}

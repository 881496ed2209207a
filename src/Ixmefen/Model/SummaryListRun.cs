using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 日历列表发布对象
	/// </summary>
	[Serializable]
	public class SummaryListRun
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 浏览列表发布对象
	/// </summary>
	[Serializable]
	public class BrowseReportRun
	{
	}
}

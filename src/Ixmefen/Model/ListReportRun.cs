using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 列表发布对象
	/// </summary>
	[Serializable]
	public class ListReportRun
	{
	}
}

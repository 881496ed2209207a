using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 默认浏览界面发布对象
	/// </summary>
	[Serializable]
	public class DefaultBrowseRun
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 标题列表发布对象
	/// </summary>
	[Serializable]
	public class TitleListRun
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 块式列表发布对象
	/// </summary>
	[Serializable]
	public class BlockListRun
	{
	}
}

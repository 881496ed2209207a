using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 树发布对象
	/// </summary>
	[Serializable]
	public class TreeRun
	{
	}
}

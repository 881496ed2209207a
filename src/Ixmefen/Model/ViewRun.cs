using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 量化视图发布对象
	/// </summary>
	[Serializable]
	public class ViewRun
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 数据表发布对象
	/// </summary>
	[Serializable]
	public class DbTableRun
	{
	}
}

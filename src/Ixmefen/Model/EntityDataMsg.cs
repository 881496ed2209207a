using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体数据信息
	/// </summary>
	[Serializable]
	public class EntityDataMsg
	{
	}
}

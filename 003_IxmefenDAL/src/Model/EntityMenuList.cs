using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体与菜单列表
	/// </summary>
	[Serializable]
	public class EntityMenuList
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体与菜单列表：应用，以及页面区域中放有该应用的菜单
	/// </summary>
	[Serializable]
	public class EntityMenuList
	{
		public Ixmefen_Entity_Run Entity { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_Menu_Run> MenuList { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 菜单简要信息
	/// </summary>
	[Serializable]
	public class Ixmefen_Menu_Run_Simple
	{
		public bool IsDesigning { get; set; }
		public int MenuId { get; set; }
		public int ParentId { get; set; }
		public int SMenuId { get; set; }
		public int SSystemId { get; set; }
		public int SystemId { get; set; }
	}
}

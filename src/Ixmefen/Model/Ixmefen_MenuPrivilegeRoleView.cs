using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_MenuPrivilegeRoleView
	/// </summary>
	[Serializable]
	public class Ixmefen_MenuPrivilegeRoleView
	{
		public int MenuPrivilegeId { get; set; }
		public int MenuId { get; set; }
		public int RoleId { get; set; }
		public string RoleName { get; set; }
		public bool CanViewList { get; set; }
		public bool CanBrowse { get; set; }
		public bool CanInsert { get; set; }
		public bool CanDelete { get; set; }
		public bool CanUpdate { get; set; }
		public bool CanOutPut { get; set; }
		public bool CanInput { get; set; }
		public bool CanCopy { get; set; }
		public bool CanPrint { get; set; }
		public bool CanCheck { get; set; }
		public bool CanClean { get; set; }
	}
}

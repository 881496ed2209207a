using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_EntityPrivilege
	/// </summary>
	[Serializable]
	public class Ixmefen_EntityPrivilege
	{
		public int EntityPrivilegeId { get; set; }
		public int MenuId { get; set; }
		public int EntId { get; set; }
		public int RoleId { get; set; }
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
		public bool CanRecycle { get; set; }
		public bool CanExecute { get; set; }
		public bool CanDesign { get; set; }
		public string Remark { get; set; }
		public string RoleName { get; set; }
		public int AccountId { get; set; }
	}
}

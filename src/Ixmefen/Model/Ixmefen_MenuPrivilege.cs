using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_MenuPrivilege
	/// </summary>
	[Serializable]
	public class Ixmefen_MenuPrivilege
	{
		public int MenuPrivilegeId { get; set; }
		public int MenuId { get; set; }
		public string MenuName { get; set; }
		public string RoleName { get; set; }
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
		public bool ExtendField1 { get; set; }
		public bool ExtendField2 { get; set; }
		public bool ExtendField3 { get; set; }
		public bool ExtendField4 { get; set; }
		public bool ExtendField5 { get; set; }
		public bool ExtendField6 { get; set; }
		public bool ExtendField7 { get; set; }
		public bool ExtendField8 { get; set; }
		public bool ExtendField9 { get; set; }
		public bool ExtendField10 { get; set; }
		public string Remark { get; set; }
		public int AccountId { get; set; }
	}
}

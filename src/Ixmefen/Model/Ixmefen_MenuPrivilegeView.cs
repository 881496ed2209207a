using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_MenuPrivilegeView
	/// </summary>
	[Serializable]
	public class Ixmefen_MenuPrivilegeView
	{
		public int MenuPrivilegeId { get; set; }
		public int MenuId { get; set; }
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
		public int Expr1 { get; set; }
		public string MenuName { get; set; }
		public int ParentId { get; set; }
		public string ProPath { get; set; }
		public int TemplateId { get; set; }
		public string ImgPath { get; set; }
		public string ExImgPath { get; set; }
		public int OrderBy { get; set; }
		public string Target { get; set; }
		public bool IsOpen { get; set; }
		public bool IsHidden { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_DeptPrivilege
	/// </summary>
	[Serializable]
	public class Ixmefen_DeptPrivilege
	{
		public int DeptPrivilegeId { get; set; }
		public int UserId { get; set; }
		public int DeptId { get; set; }
		public string Remark { get; set; }
		public int AccountId { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Role
	/// </summary>
	[Serializable]
	public class Ixmefen_Role
	{
		public int RoleId { get; set; }
		public string RoleName { get; set; }
		public int SystemRoleType { get; set; }
		public int RoleTypeId { get; set; }
		public int ParentId { get; set; }
		public int RoleOrder { get; set; }
		public bool IsDisplay { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public string Remark { get; set; }
		public int EditorId { get; set; }
		public DateTime EditTime { get; set; }
		public int AccountId { get; set; }
	}
}

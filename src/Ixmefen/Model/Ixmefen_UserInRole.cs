using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_UserInRole
	/// </summary>
	[Serializable]
	public class Ixmefen_UserInRole
	{
		public int UserRoleId { get; set; }
		public int UserId { get; set; }
		public int RoleId { get; set; }
		public bool IsMainRole { get; set; }
		public string UserName { get; set; }
		public int AccountId { get; set; }
	}
}

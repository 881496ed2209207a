using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 用户简要信息（登录用户的主要信息，IxmefenRun_User_GetUserMainMsgById 的一行）
	/// </summary>
	[Serializable]
	public class Ixmefen_User_Simple2
	{
		public int UserId { get; set; }
		public string UserName { get; set; }
		public string RealName { get; set; }
		public string Email { get; set; }
		public string Sex { get; set; }
		public string Phone { get; set; }
		public string Telephone { get; set; }
		public string IconPath { get; set; }
		public int AccountId { get; set; }
		public int DeptId { get; set; }
		public string DeptName { get; set; }
		public int PositionId { get; set; }
		public string PositionName { get; set; }
		public int RoleId { get; set; }
		public string RoleName { get; set; }
		public string IxmefenUserName { get; set; }
		public int TopMenuId { get; set; }
	}
}

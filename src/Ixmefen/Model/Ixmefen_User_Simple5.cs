using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 用户简要信息
	/// </summary>
	[Serializable]
	public class Ixmefen_User_Simple5
	{
		public int UserId { get; set; }
		public string UserName { get; set; }
		public string RealName { get; set; }
		public int DeptId { get; set; }
		public int PositionId { get; set; }
		public string Sex { get; set; }
		public string Phone { get; set; }
		public string Email { get; set; }
		public string IconPath { get; set; }
	}
}

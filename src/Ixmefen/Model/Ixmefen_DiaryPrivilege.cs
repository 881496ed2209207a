using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_DiaryPrivilege
	/// </summary>
	[Serializable]
	public class Ixmefen_DiaryPrivilege
	{
		public int PrivilegeId { get; set; }
		public int DyId { get; set; }
		public int UserId { get; set; }
		public bool UserName { get; set; }
	}
}

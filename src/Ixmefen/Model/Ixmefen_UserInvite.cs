using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_UserInvite
	/// </summary>
	[Serializable]
	public class Ixmefen_UserInvite
	{
		public int InviteId { get; set; }
		public int InviteId2 { get; set; }
		public string InviteCode { get; set; }
		public string Email { get; set; }
		public string RealName { get; set; }
		public string CompanyName { get; set; }
		public string CompanyUrl { get; set; }
		public string QQ { get; set; }
		public int VersionId { get; set; }
		public string VersionName { get; set; }
		public string Phone { get; set; }
		public string Trade { get; set; }
		public int TradeId { get; set; }
		public bool IsCancel { get; set; }
		public bool IsRegister { get; set; }
		public bool IsOk { get; set; }
		public DateTime BuyTime { get; set; }
		public DateTime BeginTime { get; set; }
		public DateTime EndTime { get; set; }
		public DateTime RegisterDate { get; set; }
		public string Ip { get; set; }
		public string MAC { get; set; }
		public string Region { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
		public string Apps { get; set; }
		public string Remark { get; set; }
	}
}

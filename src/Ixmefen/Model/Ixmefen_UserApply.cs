using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_UserApply
	/// </summary>
	[Serializable]
	public class Ixmefen_UserApply
	{
		public int ApplyId { get; set; }
		public string CompanyName { get; set; }
		public string RealName { get; set; }
		public string Email { get; set; }
		public string Trade { get; set; }
		public string CompanyUrl { get; set; }
		public string Telephone { get; set; }
		public string QQ { get; set; }
		public string Province { get; set; }
		public string Phone { get; set; }
		public int VersionId { get; set; }
		public bool IsAgree { get; set; }
		public bool IsApprove { get; set; }
		public int ApproverId { get; set; }
		public DateTime ApproveTime { get; set; }
		public string Ip { get; set; }
		public string MAC { get; set; }
		public string Region { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
		public string Remark { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_UserVerify
	/// </summary>
	[Serializable]
	public class Ixmefen_UserVerify
	{
		public Guid GuidCode { get; set; }
		public int UserId { get; set; }
		public int AccountId { get; set; }
		public DateTime CreateDate { get; set; }
		public DateTime VerifyDate { get; set; }
		public bool State { get; set; }
		public bool EmailIsSend { get; set; }
	}
}

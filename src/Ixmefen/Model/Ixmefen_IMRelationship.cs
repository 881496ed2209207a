using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_IMRelationship
	/// </summary>
	[Serializable]
	public class Ixmefen_IMRelationship
	{
		public int RId { get; set; }
		public int HostUserId { get; set; }
		public int GuestUserId { get; set; }
		public string GuestUserName { get; set; }
		public string GuestRealName { get; set; }
		public int Relationship { get; set; }
		public DateTime RenewTime { get; set; }
		public int GroupId { get; set; }
		public string GroupName { get; set; }
		public int RoomId { get; set; }
		public DateTime LastTalkDate { get; set; }
		public string LastMsg { get; set; }
		public bool IsTemp { get; set; }
		public bool IsDeleted { get; set; }
		public int AccountId { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 好友信息
	/// </summary>
	[Serializable]
	public class FriendInfo
	{
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int GroupId { get; set; }
		public int RoomId { get; set; }
		public int ImState { get; set; }
	}
}

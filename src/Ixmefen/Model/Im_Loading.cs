using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 即时通讯首次加载信息
	/// </summary>
	[Serializable]
	public class Im_Loading
	{
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int ImState { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_LinkManGroup> Groups { get; set; }
		public Ixmefen.Common.Generic.List<FriendInfo> Friends { get; set; }
		public Ixmefen.Common.Generic.List<FriendInfo> RecentFriends { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_IMRoom> MyRooms { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_IMessage2> UnreadMessages { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 好友管理信息
	/// </summary>
	[Serializable]
	public class FriendMange
	{
		public int UserId { get; set; }
		public int DeptId { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_Position> PositionList { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_Dept> DeptList { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_LinkManGroup> LinkGroups { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_IMRoom> MyRooms { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_User_Simple5> NameCards { get; set; }
		public int GroupId { get; set; }
		public Ixmefen.Common.Generic.Dictionary<string, int> GroupFriendCounts { get; set; }
	}
}

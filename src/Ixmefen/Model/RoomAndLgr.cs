using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 群与成员
	/// </summary>
	[Serializable]
	public class RoomAndLgr
	{
		public Ixmefen_IMRoom RoomObj { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_IMRoomLgr> RoomLgr { get; set; }
		public int UserId { get; set; }
		public int DeptId { get; set; }
		public ReturnMsg reObj { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_IMRoomLgr
	/// </summary>
	[Serializable]
	public class Ixmefen_IMRoomLgr
	{
		public int RId { get; set; }
		public int RoomId { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public bool IsController { get; set; }
		public DateTime CreateDate { get; set; }
		public int AccountId { get; set; }
	}
}

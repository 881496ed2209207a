using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_LinkMan
	/// </summary>
	[Serializable]
	public class Ixmefen_LinkMan
	{
		public int Id { get; set; }
		public int CreatorId { get; set; }
		public int GroupId { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int LinkTime { get; set; }
		public DateTime CreateDate { get; set; }
		public int RoomId { get; set; }
		public int AccountId { get; set; }
	}
}

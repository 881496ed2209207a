using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_IMRoom
	/// </summary>
	[Serializable]
	public class Ixmefen_IMRoom
	{
		public int RoomId { get; set; }
		public string RoomName { get; set; }
		public int CreatorId { get; set; }
		public string CreatorName { get; set; }
		public int LgrCount { get; set; }
		public DateTime CreateDate { get; set; }
		public string IconPath { get; set; }
		public string Remark { get; set; }
		public int AccountId { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_BannedIP
	/// </summary>
	[Serializable]
	public class Ixmefen_BannedIP
	{
		public int Id { get; set; }
		public int Ip1 { get; set; }
		public int Ip2 { get; set; }
		public int Ip3 { get; set; }
		public int Ip4 { get; set; }
		public int AccountId { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public DateTime Dateline { get; set; }
		public DateTime Expiration { get; set; }
		public string Location { get; set; }
	}
}

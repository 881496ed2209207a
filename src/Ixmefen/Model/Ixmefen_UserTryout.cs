using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_UserTryout
	/// </summary>
	[Serializable]
	public class Ixmefen_UserTryout
	{
		public int Id { get; set; }
		public int Code { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public string RealName { get; set; }
		public string Pwd { get; set; }
		public DateTime CreateTime { get; set; }
		public int TryoutCount { get; set; }
	}
}

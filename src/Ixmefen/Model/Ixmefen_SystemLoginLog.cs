using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_SystemLoginLog
	/// </summary>
	[Serializable]
	public class Ixmefen_SystemLoginLog
	{
		public int Id { get; set; }
		public Guid Guid { get; set; }
		public string UserName { get; set; }
		public string PWD { get; set; }
		public DateTime LoginTime { get; set; }
		public DateTime LogoutTime { get; set; }
		public string IP { get; set; }
		public string MAC { get; set; }
		public string Region { get; set; }
		public bool IsSucceeded { get; set; }
		public string Remark { get; set; }
	}
}

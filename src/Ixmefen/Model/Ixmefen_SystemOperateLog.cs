using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_SystemOperateLog
	/// </summary>
	[Serializable]
	public class Ixmefen_SystemOperateLog
	{
		public int Id { get; set; }
		public Guid Guid { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int EntId { get; set; }
		public string DbTableName { get; set; }
		public DateTime OperateTime { get; set; }
		public string IP { get; set; }
		public string MAC { get; set; }
		public string Region { get; set; }
		public string Type { get; set; }
		public string SQL { get; set; }
		public string System { get; set; }
		public bool IsSucceeded { get; set; }
		public string Remark { get; set; }
		public int AccountId { get; set; }
	}
}

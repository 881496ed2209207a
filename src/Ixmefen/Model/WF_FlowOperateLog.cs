using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowOperateLog
	/// </summary>
	[Serializable]
	public class WF_FlowOperateLog
	{
		public int Id { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int RunId { get; set; }
		public string RunName { get; set; }
		public int FlowId { get; set; }
		public string FlowName { get; set; }
		public int PrcsId { get; set; }
		public string PrcsName { get; set; }
		public int OperateType { get; set; }
		public DateTime OperateTime { get; set; }
		public string Ip { get; set; }
		public string MAC { get; set; }
		public bool IsSucceeded { get; set; }
		public string Remark { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowRunCollect
	/// </summary>
	[Serializable]
	public class WF_FlowRunCollect
	{
		public int Id { get; set; }
		public int FlowId { get; set; }
		public string FlowName { get; set; }
		public int RunId { get; set; }
		public string RunName { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public DateTime CreateDate { get; set; }
		public string Remark { get; set; }
	}
}

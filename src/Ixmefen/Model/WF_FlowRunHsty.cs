using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowRunHsty
	/// </summary>
	[Serializable]
	public class WF_FlowRunHsty
	{
		public int MsgId { get; set; }
		public int FlowId { get; set; }
		public int RunId { get; set; }
		public int PrcsId { get; set; }
		public int NodeId { get; set; }
		public string MsgContent { get; set; }
		public int CreatorId { get; set; }
		public string CreatorName { get; set; }
		public DateTime CreateDate { get; set; }
		public string PrcsName { get; set; }
		public string KeyFieldValue { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public int MenuId { get; set; }
		public string FileJson { get; set; }
		public int OpType { get; set; }
		public int AccountId { get; set; }
	}
}

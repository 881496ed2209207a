using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowNodeView
	/// </summary>
	[Serializable]
	public class WF_FlowNodeView
	{
		public int NodeId { get; set; }
		public int FlowId { get; set; }
		public string NodeName { get; set; }
		public int Step { get; set; }
		public string PrcsTo { get; set; }
		public string TriggerBefore { get; set; }
		public string TriggerAfter { get; set; }
		public bool CanReject { get; set; }
		public bool CanPigeonhole { get; set; }
		public string PigeonholedSQL { get; set; }
		public int NodeType { get; set; }
		public int ApproveType { get; set; }
		public int ToNextType { get; set; }
		public int ArriveType { get; set; }
		public string NotifyType { get; set; }
		public string NotifyContent { get; set; }
		public int EntId { get; set; }
	}
}

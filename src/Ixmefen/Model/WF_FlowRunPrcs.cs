using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowRunPrcs
	/// </summary>
	[Serializable]
	public class WF_FlowRunPrcs
	{
		public int PrcsId { get; set; }
		public int RunId { get; set; }
		public string RunName { get; set; }
		public int FlowId { get; set; }
		public string FlowName { get; set; }
		public int NodeId { get; set; }
		public string PrcsName { get; set; }
		public int MainUserId { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public string DealIds { get; set; }
		public DateTime AcceptTime { get; set; }
		public DateTime PrcsTime { get; set; }
		public DateTime DeliverTime { get; set; }
		public DateTime DeadTime { get; set; }
		public int PrcsFlag { get; set; }
		public int NextPrcsId { get; set; }
		public int ParentId { get; set; }
		public bool FirstManFlag { get; set; }
		public int Step { get; set; }
		public bool FirstStepFlag { get; set; }
		public bool IsRebut { get; set; }
		public int PrcsStep { get; set; }
		public string PrcsUsers { get; set; }
		public string PrcsRoles { get; set; }
		public string CreatorName { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public string TransactorS { get; set; }
		public int WorkCreatorId { get; set; }
		public int Pointx { get; set; }
		public int Pointy { get; set; }
		public int NodeType { get; set; }
		public int ApproveType { get; set; }
		public int ToNextType { get; set; }
		public int ArriveType { get; set; }
		public string NotifyMode { get; set; }
		public string NotifyType { get; set; }
		public string NotifyContent { get; set; }
		public int TurnFlowId { get; set; }
		public int TurnFlowRunId { get; set; }
		public string Feedback { get; set; }
		public string CreatorBoss { get; set; }
		public string PositionDept { get; set; }
		public int Creator { get; set; }
		public int AccountId { get; set; }
		public int BackToPrcsId { get; set; }
		public bool IsPostNext { get; set; }
		public int NextNodeId { get; set; }
	}
}

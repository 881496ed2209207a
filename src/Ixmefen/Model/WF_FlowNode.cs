using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowNode
	/// </summary>
	[Serializable]
	public class WF_FlowNode
	{
		public int NodeId { get; set; }
		public int FlowId { get; set; }
		public string NodeName { get; set; }
		public int Step { get; set; }
		public string PrcsUsers { get; set; }
		public string PrcsDepts { get; set; }
		public string PrcsPositions { get; set; }
		public string PrcsRoles { get; set; }
		public string PrcsTo { get; set; }
		public bool AllowLastNodeBoss { get; set; }
		public bool AllowWorkCreator { get; set; }
		public string NextNames { get; set; }
		public string PrcsUserNames { get; set; }
		public string PrcsDeptNames { get; set; }
		public string PrcsRoleNames { get; set; }
		public string PrcsPositionNames { get; set; }
		public string TriggerBefore { get; set; }
		public string TriggerAfter { get; set; }
		public bool CanReject { get; set; }
		public bool CanPigeonhole { get; set; }
		public string PigeonholedSQL { get; set; }
		public int Pointx { get; set; }
		public int Pointy { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int NodeType { get; set; }
		public int ApproveType { get; set; }
		public int ToNextType { get; set; }
		public int ArriveType { get; set; }
		public string NotifyMode { get; set; }
		public string NotifyType { get; set; }
		public string NotifyContent { get; set; }
		public int TurnFlowId { get; set; }
		public string PrcsItem { get; set; }
		public string PrcsItem2 { get; set; }
		public string Json_Validate { get; set; }
		public int EntId { get; set; }
		public string PositionDept { get; set; }
		public string PositionDeptNames { get; set; }
		public int CountersignType { get; set; }
		public int CountersignVisType { get; set; }
		public int DeliverType { get; set; }
		public bool CanCircularize { get; set; }
		public int MainUserType { get; set; }
		public int FilterUserType { get; set; }
		public int AutoSelectUserType { get; set; }
		public int RebutType { get; set; }
		public int LimitHour { get; set; }
		public int CountTimeType { get; set; }
		public bool CanSetLimitHour { get; set; }
		public bool OnlyCountWorkTime { get; set; }
	}
}

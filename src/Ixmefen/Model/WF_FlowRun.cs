using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowRun
	/// </summary>
	[Serializable]
	public class WF_FlowRun
	{
		public int RunId { get; set; }
		public string RunName { get; set; }
		public int FlowId { get; set; }
		public string FlowName { get; set; }
		public string AttachmentId { get; set; }
		public string AttachmentName { get; set; }
		public string HtmlStr { get; set; }
		public string FlowLsh { get; set; }
		public string CreatorName { get; set; }
		public int FinishFlag { get; set; }
		public string FormItems { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public string DbTableName { get; set; }
		public string KeyField { get; set; }
		public string KeyFieldValue { get; set; }
		public string Feedback { get; set; }
		public string Feedback2 { get; set; }
		public bool IsFreeFlow { get; set; }
		public bool IsPause { get; set; }
		public bool IsClose { get; set; }
		public int CreatorId { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public DateTime EditTime { get; set; }
		public string CreatorBoss { get; set; }
		public int PauseUserId { get; set; }
		public string PauseUserName { get; set; }
		public DateTime PauseDate { get; set; }
		public DateTime CancelPauseDate { get; set; }
		public int RecoverUserId { get; set; }
		public string RecoverUserName { get; set; }
		public DateTime RecoverDate { get; set; }
		public int DeleteUserId { get; set; }
		public string DeleteUserName { get; set; }
		public DateTime DeleteDate { get; set; }
		public int AccountId { get; set; }
	}
}

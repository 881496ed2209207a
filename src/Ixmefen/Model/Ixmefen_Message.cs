using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Message
	/// </summary>
	[Serializable]
	public class Ixmefen_Message
	{
		public int MsgId { get; set; }
		public string MsgContent { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public DateTime SentDate { get; set; }
		public string KeyFieldValue { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public bool IsFlow { get; set; }
		public int RunId { get; set; }
		public int FlowId { get; set; }
		public int NodeId { get; set; }
		public int PrcsId { get; set; }
		public int MenuId { get; set; }
		public bool ShowEditBtn { get; set; }
		public bool SenderDelete { get; set; }
		public int ReadTimes { get; set; }
		public int ReplyCount { get; set; }
		public int ColorId { get; set; }
		public string FileJson { get; set; }
		public int AccountId { get; set; }
		public string ColumnField { get; set; }
		public string ColumnTitle { get; set; }
		public string ColumnTrueValue { get; set; }
		public string DeptName { get; set; }
		public string FlowName { get; set; }
		public string FromUid { get; set; }
		public string OutputDir { get; set; }
		public string Pic { get; set; }
		public string PicSeal { get; set; }
		public bool PrevPrcsCopy { get; set; }
		public string PrevPrcsOnlyCopy { get; set; }
		public string SourcePageName { get; set; }
		public string TargetPageName { get; set; }
	}
}

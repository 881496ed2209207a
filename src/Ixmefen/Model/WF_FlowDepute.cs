using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowDepute
	/// </summary>
	[Serializable]
	public class WF_FlowDepute
	{
		public int Id { get; set; }
		public int FlowId { get; set; }
		public string FlowName { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int CreatorId { get; set; }
		public string CreatorUserName { get; set; }
		public DateTime CreateDate { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public bool IsClose { get; set; }
		public bool IsAlways { get; set; }
		public bool SupportAllFlow { get; set; }
		public int NoteType { get; set; }
		public string NoteContent { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_Depute
	/// </summary>
	[Serializable]
	public class WF_Depute
	{
		public int Id { get; set; }
		public int FlowId { get; set; }
		public string FlowName { get; set; }
		public int RunId { get; set; }
		public string RunName { get; set; }
		public int PrcsId { get; set; }
		public string PrcsName { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int CreatorId { get; set; }
		public string CreatorUserName { get; set; }
		public DateTime CreateDate { get; set; }
		public string NoteType { get; set; }
		public string NoteContent { get; set; }
	}
}

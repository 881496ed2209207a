using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_Rebut
	/// </summary>
	[Serializable]
	public class WF_Rebut
	{
		public int Id { get; set; }
		public int FlowId { get; set; }
		public string FlowName { get; set; }
		public int RunId { get; set; }
		public string RunName { get; set; }
		public int PrcsId { get; set; }
		public string PrcsName { get; set; }
		public int RebutToPrcsId { get; set; }
		public string RebutToPrcsName { get; set; }
		public int CreatorId { get; set; }
		public string CreatorUserName { get; set; }
		public DateTime CreateDate { get; set; }
		public string Remark { get; set; }
		public int NoteType { get; set; }
		public string NoteContent { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 便签
	/// </summary>
	[Serializable]
	public class ENoteInfo
	{
		public DateTime Cdate { get; set; }
		public string Content { get; set; }
		public int NoteId { get; set; }
		public string StaffId { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_INote
	/// </summary>
	[Serializable]
	public class Ixmefen_INote
	{
		public int NoteId { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public int ReceiverId { get; set; }
		public string ReceiverName { get; set; }
		public string NoteContent { get; set; }
		public DateTime SentDate { get; set; }
		public DateTime ReadDate { get; set; }
		public bool ReadFlag { get; set; }
		public bool NoteFlag { get; set; }
		public bool SenderDelete { get; set; }
		public bool ReceiverDelete { get; set; }
		public bool IsDeleted { get; set; }
		public bool PhoneSms { get; set; }
	}
}

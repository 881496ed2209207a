using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Mail_Attachment
	/// </summary>
	[Serializable]
	public class Ixmefen_Mail_Attachment
	{
		public int AttachmentId { get; set; }
		public string FileName { get; set; }
		public string FilePath { get; set; }
		public string FileType { get; set; }
		public int MailId { get; set; }
		public int Contain { get; set; }
	}
}

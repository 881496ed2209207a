using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_IMail_Attachment
	/// </summary>
	[Serializable]
	public class Ixmefen_IMail_Attachment
	{
		public int AttachmentId { get; set; }
		public int MailId { get; set; }
		public string FilePath { get; set; }
		public string FileName { get; set; }
		public string FileType { get; set; }
		public int ContainLenth { get; set; }
	}
}

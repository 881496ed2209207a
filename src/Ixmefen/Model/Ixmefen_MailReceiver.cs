using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_MailReceiver
	/// </summary>
	[Serializable]
	public class Ixmefen_MailReceiver
	{
		public int Id { get; set; }
		public string ToEmailAddr { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int MailId { get; set; }
		public DateTime ReadDate { get; set; }
		public bool IsRemoved { get; set; }
		public bool IsDeleted { get; set; }
	}
}

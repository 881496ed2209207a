using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// MessageSendOther
	/// </summary>
	[Serializable]
	public class MessageSendOther
	{
		public bool Email { get; set; }
		public bool Note { get; set; }
		public bool Sms { get; set; }
	}
}

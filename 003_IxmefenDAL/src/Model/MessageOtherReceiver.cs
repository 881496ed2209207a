using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// MessageOtherReceiver
	/// </summary>
	[Serializable]
	public class MessageOtherReceiver
	{
		public bool All { get; set; }
		public bool MyDept { get; set; }
		public bool MySelf { get; set; }
	}
}

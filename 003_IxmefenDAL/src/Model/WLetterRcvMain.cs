using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// WLetterRcvMain
	/// </summary>
	[Serializable]
	public class WLetterRcvMain
	{
		public System.Collections.Generic.List<Ixmefen_WLetterRcv> List { get; set; }
		public int MsgCount { get; set; }
		public System.Collections.Generic.List<Ixmefen_WLetterRcv> TopList { get; set; }
	}
}

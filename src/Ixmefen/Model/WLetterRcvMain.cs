using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 内部信列表、置顶列表与条数
	/// </summary>
	[Serializable]
	public class WLetterRcvMain
	{
		public System.Collections.Generic.List<Ixmefen_WLetterRcv> List { get; set; }
		public int MsgCount { get; set; }
		public System.Collections.Generic.List<Ixmefen_WLetterRcv> TopList { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// WeiBoMain
	/// </summary>
	[Serializable]
	public class WeiBoMain
	{
		public Ixmefen.Common.Generic.List<Ixmefen_WeiBo> List { get; set; }
		public int MsgCount { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_WeiBo> TopList { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 微博列表、置顶列表与条数
	/// </summary>
	[Serializable]
	public class WeiBoMain
	{
		public Ixmefen.Common.Generic.List<Ixmefen_WeiBo> List { get; set; }
		public int MsgCount { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_WeiBo> TopList { get; set; }
	}
}

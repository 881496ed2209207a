using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 内部邮件列表、置顶列表与条数
	/// </summary>
	[Serializable]
	public class WMailRcvMain
	{
		public Ixmefen.Common.Generic.List<Ixmefen_WMailRcv> List { get; set; }
		public int MsgCount { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_WMailRcv> TopList { get; set; }
	}
}

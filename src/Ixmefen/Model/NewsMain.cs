using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 新闻列表、置顶列表与条数
	/// </summary>
	[Serializable]
	public class NewsMain
	{
		public Ixmefen.Common.Generic.List<Ixmefen_News> List { get; set; }
		public int MsgCount { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_News> TopList { get; set; }
	}
}

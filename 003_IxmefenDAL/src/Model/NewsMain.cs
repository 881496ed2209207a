using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// NewsMain
	/// </summary>
	[Serializable]
	public class NewsMain
	{
		public Ixmefen.Common.Generic.List<Ixmefen_News> List { get; set; }
		public int MsgCount { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_News> TopList { get; set; }
	}
}

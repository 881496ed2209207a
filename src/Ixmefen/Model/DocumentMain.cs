using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 文档列表、置顶列表与条数
	/// </summary>
	[Serializable]
	public class DocumentMain
	{
		public Ixmefen.Common.Generic.List<Ixmefen_Document> List { get; set; }
		public int MsgCount { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_Document> TopList { get; set; }
	}
}

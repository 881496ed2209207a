using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// DocumentMain
	/// </summary>
	[Serializable]
	public class DocumentMain
	{
		public Ixmefen.Common.Generic.List<Ixmefen_Document> List { get; set; }
		public int MsgCount { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_Document> TopList { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 日志列表、置顶列表与条数
	/// </summary>
	[Serializable]
	public class DiaryMain
	{
		public Ixmefen.Common.Generic.List<Ixmefen_Diary> List { get; set; }
		public int MsgCount { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_Diary> TopList { get; set; }
	}
}

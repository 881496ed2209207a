using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// DiaryMain
	/// </summary>
	[Serializable]
	public class DiaryMain
	{
		public Ixmefen.Common.Generic.List<Ixmefen_Diary> List { get; set; }
		public int MsgCount { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_Diary> TopList { get; set; }
	}
}

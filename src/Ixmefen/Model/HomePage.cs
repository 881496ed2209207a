using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 首页信息
	/// </summary>
	[Serializable]
	public class HomePage
	{
		public Ixmefen.Common.Generic.List<Ixmefen_MessageReceiver> MsgList { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_MessageReceiver> TopMsgList { get; set; }
		public int MsgCount { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_SearchItem> SearchItems { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_NavMenu> NavMenus { get; set; }
	}
}

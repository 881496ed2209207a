using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 好友信息
	/// </summary>
	[Serializable]
	public class FriendInfo
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// FriendInfo
	/// </summary>
	[Serializable]
	public class FriendInfo
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 用户简要信息
	/// </summary>
	[Serializable]
	public class UserSmp
	{
		public int UserId { get; set; }
		public string UserName { get; set; }
	}
}

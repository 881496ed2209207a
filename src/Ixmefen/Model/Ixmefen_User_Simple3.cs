using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 用户简要信息
	/// </summary>
	[Serializable]
	public class Ixmefen_User_Simple3
	{
		public int UserId { get; set; }
		public string UserName { get; set; }
	}
}

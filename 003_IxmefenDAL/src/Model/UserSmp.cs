using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// UserSmp
	/// </summary>
	[Serializable]
	public class UserSmp
	{
		public int UserId { get; set; }
		public string UserName { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 消息接收者
	/// </summary>
	[Serializable]
	public class MessageReceiver
	{
		public string DeptIds { get; set; }
		public string RoleIds { get; set; }
		public string UserIds { get; set; }
		public string UserNames { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 短信账号
	/// </summary>
	[Serializable]
	public class MsgAccount
	{
		public MsgAccount(string sn, string pwd)
		{
			Sn = sn;
			Pwd = pwd;
		}
		public string Pwd { get; set; }
		public string Sn { get; set; }
	}
}

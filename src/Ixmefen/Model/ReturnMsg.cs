using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 操作返回信息
	/// </summary>
	[Serializable]
	public class ReturnMsg
	{
		public ReturnMsg()
		{
		}
		public ReturnMsg(string errorMsg)
		{
			ErrorMsg = errorMsg;
		}
		public ReturnMsg(string errorMsg, int newId, bool isOK)
		{
			ErrorMsg = errorMsg;
			NewId = newId;
			IsOK = isOK;
		}
		public string ErrorMsg { get; set; }
		public bool IsOK { get; set; }
		public int NewId { get; set; }
		public string ReturnValue { get; set; }
	}
}

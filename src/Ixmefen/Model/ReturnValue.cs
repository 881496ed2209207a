using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 返回值
	/// </summary>
	[Serializable]
	public class ReturnValue
	{
		public ReturnMsg ErrObj { get; set; }
		public string Html { get; set; }
		public string Json { get; set; }
	}
}

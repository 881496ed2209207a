using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 文本与值
	/// </summary>
	[Serializable]
	public class TextValue2
	{
		public string Text { get; set; }
		public string Value { get; set; }
		public string v3 { get; set; }
		public string v5 { get; set; }
	}
}

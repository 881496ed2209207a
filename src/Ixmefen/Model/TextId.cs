using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 文本与Id
	/// </summary>
	[Serializable]
	public class TextId
	{
		public string Text { get; set; }
		public int Id { get; set; }
	}
}

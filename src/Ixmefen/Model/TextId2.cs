using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 文本与多个Id
	/// </summary>
	[Serializable]
	public class TextId2 : TextId
	{
		public TextId2()
		{
		}
		public TextId2(string text, int id, int id2)
		{
			Text = text;
			Id = id;
			Id2 = id2;
		}
		public int Id2 { get; set; }
		public int Id3 { get; set; }
		public int Id4 { get; set; }
		public bool IsOk { get; set; }
	}
}

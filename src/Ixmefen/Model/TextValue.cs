using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类TextValue
	/// </summary>
	[Serializable]
	public class TextValue
	{
		public string Text { get; set; }
		public string Value { get; set; }
	}
}

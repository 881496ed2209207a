using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_YiJian
	/// </summary>
	[Serializable]
	public class WF_YiJian
	{
		public int Id { get; set; }
		public string Text { get; set; }
		public string Value { get; set; }
		public int OrderNo { get; set; }
	}
}

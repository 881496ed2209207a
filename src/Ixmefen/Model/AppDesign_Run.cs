using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 应用设计保存对象
	/// </summary>
	[Serializable]
	public class AppDesign_Run
	{
		public int MenuId { get; set; }
		public Ixmefen_Entity_Run EntObj { get; set; }
		public System.Collections.Generic.List<Ixmefen_MenuAppArea> AppAreaObj { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 数据表与字段
	/// </summary>
	[Serializable]
	public class DbTable
	{
		public Ixmefen_DBTable_Run DbTableObj { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_DBTableField_Run> DbFieldList { get; set; }
	}
}

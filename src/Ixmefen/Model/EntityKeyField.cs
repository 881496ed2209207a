using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体主键字段
	/// </summary>
	[Serializable]
	public class EntityKeyField
	{
		public string KeyField { get; set; }
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// EntityKeyField
	/// </summary>
	[Serializable]
	public class EntityKeyField
	{
		public string KeyField { get; set; }
	}
}

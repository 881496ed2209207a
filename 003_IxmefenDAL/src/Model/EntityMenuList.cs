using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// EntityMenuList
	/// </summary>
	[Serializable]
	public class EntityMenuList
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// EntityDataMsg
	/// </summary>
	[Serializable]
	public class EntityDataMsg
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// BlockListRun
	/// </summary>
	[Serializable]
	public class BlockListRun
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// TreeRun
	/// </summary>
	[Serializable]
	public class TreeRun
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// DefaultBrowseRun
	/// </summary>
	[Serializable]
	public class DefaultBrowseRun
	{
	}
}

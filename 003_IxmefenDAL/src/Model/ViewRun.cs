using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// ViewRun
	/// </summary>
	[Serializable]
	public class ViewRun
	{
	}
}

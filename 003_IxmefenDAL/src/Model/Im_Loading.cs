using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// Im_Loading
	/// </summary>
	[Serializable]
	public class Im_Loading
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// DbTableRun
	/// </summary>
	[Serializable]
	public class DbTableRun
	{
	}
}

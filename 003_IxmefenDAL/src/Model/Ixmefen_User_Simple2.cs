using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// Ixmefen_User_Simple2
	/// </summary>
	[Serializable]
	public class Ixmefen_User_Simple2
	{
	}
}

using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// Ixmefen_User_Simple5
	/// </summary>
	[Serializable]
	public class Ixmefen_User_Simple5
	{
	}
}

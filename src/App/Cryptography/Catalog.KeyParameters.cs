namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		/// <summary>
		/// Lost piece of Catalog: the sign a BigNum is built with.
		/// </summary>
		internal enum KeyParameters
		{
			Positive = 0
		}
	}
}

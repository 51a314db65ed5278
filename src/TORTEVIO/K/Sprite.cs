/*
 * Declares sprite identifier bounds and a static name-to-identifier lookup.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
	public partial class Sprite
	{
		public const int Begin = 0;
		public const int End = 1204;

		/// <summary>
		/// Shared by all instances; null until something assigns it.
		/// </summary>
		private static Dictionary<string, int> indexByName;
	}
}

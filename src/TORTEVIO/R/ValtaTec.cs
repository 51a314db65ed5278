/*
 * Paired Begin_/End_ constants bound each content ID range; guardian and album-background ranges
 * share a start, as do background and stage ranges.
 */
using UnityEngine;

namespace TORTEVIO.R
{
	public static partial class ValtaTec
	{
		public const int Begin_AlbumGuardianBg = 1020;

		public const int End_AlbumGuardianBg = 38022;

		public const int Begin_Bg = 1001;

		public const int End_Bg = 30003;

		public const int Begin_Guardian = 1020;

		/// <summary>
		/// Ends eleven IDs past End_AlbumGuardianBg (38033 versus 38022), although both ranges
		/// begin at 1020.
		/// </summary>
		public const int End_Guardian = 38033;

		public const int Begin_Stage = 1001;

		public const int End_Stage = 30003;
	}
}

/*
 * Values for the last decimal digit of unit load resource ids.
 */
using UnityEngine;

namespace T
{
	public sealed class IdIndexType
	{
		public enum UnitLoadResource
		{
			Normal,
			NormalHit,
			Silhouette,
			SilhouetteHit,
		}
	}
}

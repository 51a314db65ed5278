/*
 * Declares plain atlas data holders: SpriteAtlasProperty pairs a sprite group kind with its load
 * policy through settable properties, and SpriteAtlasRuntion carries no state.
 */
using UnityEngine;
using TORTEVIO.VVAttribute.T;

namespace TORTEVIO.R.T
{
	public sealed class SpriteAtlasProperty
	{
		public SpriteAtlasProperty()
		{

		}

		public TORTEVIO.R.K.SpriteGroups Kind { get; set; }
		public TORTEVIO.R.K.LoadPolicy LoadPolicy { get; set; }
	}


} // end namespace


namespace TORTEVIO.R.T
{
	public sealed class SpriteAtlasRuntion
	{
		public SpriteAtlasRuntion()
		{
		}
	}
}

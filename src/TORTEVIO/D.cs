/*
 * Holds the name string for the root sprite atlas directory.
 */
namespace TORTEVIO
{
	namespace Sprite
	{	
		public static class D
		{	
			public static string RootSpriteAtlasDirectoryName = "SpriteAtlas";
		}
	}
}

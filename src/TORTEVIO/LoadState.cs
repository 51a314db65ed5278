/*
 * Numbers atlas load states: None 0, Loading 1, Complete 2 and UnLoading 3.
 */
namespace TORTEVIO
{
    namespace SpriteAtlas
    {
        namespace K
        {
            public enum LoadState
            {
                None,
                Loading,
                Complete,
                UnLoading
            }
        }
    }
}

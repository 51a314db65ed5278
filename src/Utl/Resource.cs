/*
 * Resource helpers shared by the UI. UnitLoadResource loads unit sprites; its StaticInit runs once
 * at start and begins with an empty unit path cache.
 */
namespace Utl
{
    public sealed class Resource
    {
        public sealed class UnitLoadResource
        {
            /// <summary>
            /// Which sprite set of a unit is loaded: the one shown on the map, or the large one of
            /// the UI windows.
            /// </summary>
            public enum LoadType
            {
                MapUnit,
                UILargeUnit,
            }

            public static void StaticInit()
            {
                R.LoadResource.DictinoaryClear();
            }
        }
    }
}

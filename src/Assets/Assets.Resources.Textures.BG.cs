/*
 * Adds a BG group of three sealed ResourcePathType subclasses under the partial Textures class.
 * They carry no members, so they differ only by type.
 */
using Newtonsoft.Json;

namespace Assets
{
    public sealed partial class Resources
    {
        public sealed partial class Textures
        {
            public sealed partial class BG
            {
                public sealed class Bg__N2__N3_ : ResourcePathType
                {

                }

                public sealed class AlbumGuardianBg__N2__N2__N1_ : ResourcePathType
                {

                }

                public sealed class ComicStoryBg__N_ : ResourcePathType
                {

                }
            }
        }
    }
}

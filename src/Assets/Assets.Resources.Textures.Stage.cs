/*
 * Adds a Stage group holding one sealed ResourcePathType subclass with no members to the partial
 * Textures class.
 */
using Newtonsoft.Json;

namespace Assets
{
    public sealed partial class Resources
    {
        public sealed partial class Textures
        {
            public sealed class Stage
            {
                public sealed class Stage__N2__N3_ : ResourcePathType
                {

                }
            }
        }
    }
}

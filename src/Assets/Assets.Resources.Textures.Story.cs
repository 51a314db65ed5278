/*
 * Adds a Story group to the partial Textures class, holding one memberless ResourcePathType
 * subclass.
 */
using Newtonsoft.Json;

namespace Assets
{
    public sealed partial class Resources
    {
        public sealed partial class Textures
        {
            public sealed class Story
            {
                public sealed class StoryImage__N3__N2_ : ResourcePathType
                {

                }
            }
        }
    }
}

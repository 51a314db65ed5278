/*
 * Declares an empty marker class nested under Resources, Textures and BG that derives from
 * ResourcePathType.
 */
namespace Assets
{
    using UnityEngine;
    public sealed partial class Resources
    {
        public sealed partial class Textures
        {
            public sealed partial class BG
            {
                public sealed class BG__N2__N3_ : ResourcePathType
                {



                }
            }
        }
    }
}

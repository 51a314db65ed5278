/*
 * Adds a Unit group of ten sealed ResourcePathType subclasses to the partial
 * Assets.Resources.Textures class. None adds members, so the types differ only by identity, and
 * Monster__N4__N1_ and Mimic__N4__N1_ are told apart by type alone.
 */
using Newtonsoft.Json;

namespace Assets
{
    public sealed partial class Resources
    {
        public sealed partial class Textures
        {
            public sealed partial class Unit
            {
                public sealed class Monster__N4__N1_ : ResourcePathType
                {

                }

                public sealed class MBoss__N2__N2__N1_ : ResourcePathType
                {

                }

                /// <summary>
                /// This is a sibling of MBoss__N2__N2__N1_, not derived from it, so a type check
                /// for one never matches the other.
                /// </summary>
                public sealed class MBossHigh__N2__N2__N1_ : ResourcePathType
                {

                }

                public sealed class Mimic__N4__N1_ : ResourcePathType
                {

                }

                public sealed class Guardian__N2__N2__N1_ : ResourcePathType
                {

                }

                public sealed class Master__N2__N2__N1_ : ResourcePathType
                {

                }

                public sealed class Champion__N2__N2__N1_ : ResourcePathType
                {

                }

                public sealed class Death__N2__N2__N1_ : ResourcePathType
                {

                }

                /// <summary>
                /// Because it is nested under Unit, this type is separate from the types in
                /// Textures.Story.
                /// </summary>
                public sealed class Story__N2__N2__N1_ : ResourcePathType
                {

                }

                public sealed class ServantRaid__N2__N2__N1_ : ResourcePathType
                {

                }
            }
        }
    }
}

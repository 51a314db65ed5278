/*
 * Adds three sealed marker types with no members under the partial Assets.Resources.Sprites class.
 * Each derives from ResourcePathType and differs from the others only by type.
 */
using Newtonsoft.Json;

namespace Assets
{
    public sealed partial class Resources
    {
        public sealed partial class Sprites
        {
            public sealed partial class UIRuntimeLangList
            {
                public sealed class IconGurdian__N___C_ : ResourcePathType
                {

                }

                public sealed class IconMaster__N___C_ : ResourcePathType
                {

                }

                public sealed class BaseEvent__N___C_ : ResourcePathType
                {

                }
            }
        }
    }
}

namespace Assets
{
    using UnityEngine;

    public sealed partial class Resources
    {
        public sealed partial class Textures
        {
            public sealed partial class Unit
            {
                /// <summary>
                /// 죽음의 신(2종 + 하드모드존재)
                /// </summary>
                public sealed class Death__N2__N2__N1_ : ResourcePathType
                {

                }
            }
        }
    }
}

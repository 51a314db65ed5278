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
                /// 스토리진행용
                /// </summary>
                public sealed class Story__N2__N2__N1_ : ResourcePathType
                {

                }
            }
        }
    }
}

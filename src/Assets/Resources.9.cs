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
                /// 수호자의 3종류 보스 구별없음
                /// </summary>
                public sealed class Guardian__N2__N2__N1_ : ResourcePathType
                {

                }
            }
        }
    }
}

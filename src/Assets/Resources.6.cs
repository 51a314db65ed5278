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
                /// 몬스터보스1의 3종류 보스 구별없음
                /// </summary>
                public sealed class MBoss__N2__N2__N1_ : ResourcePathType
                {

                }
            }
        }
    }
}

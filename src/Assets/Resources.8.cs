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
                /// 몬스터 1~2번 이미지
                /// </summary>
                public sealed class Mimic__N4__N1_ : ResourcePathType
                {

                }
            }
        }
    }
}

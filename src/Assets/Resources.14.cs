namespace Assets
{
    using UnityEngine;

    public sealed partial class Resources
    {
        public sealed partial class Textures
        {
            public sealed partial class Stage
            {
                /// <summary>
                /// 스테이지 1-1~99899 BG이미지
                /// </summary>
                public sealed class Stage__N2__N3_ : ResourcePathType
                {

                }
            }
        }
    }
}

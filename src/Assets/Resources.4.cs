namespace Assets
{
    using UnityEngine;

    public sealed partial class Resources
    {
        public sealed partial class Textures
        {
            public sealed partial class Story
            {
                /// <summary>
                /// 마법사, 소년소녀, 하츠네미쿠 일러스트 이미지
                /// </summary>
                public sealed class StoryImage__N3__N2_ : ResourcePathType
                {

                }
            }
        }
    }
}

namespace Assets
{
    using UnityEngine;

    public sealed partial class Resources
    {
        public sealed partial class Sprites
        {
            /// <summary>
            /// 언어별 UI 이미지 리스트
            /// </summary>
            public sealed partial class UIRuntimeLangList
            {
                /// <summary>
                /// 다음과 같이 코드를 사용하세요.  Sprite sprite = 원하는이미지 as Sprite;
                /// </summary>
                public sealed class IconGurdian__N___C_ : ResourcePathType
                {

                }
            }
        }
    }
}

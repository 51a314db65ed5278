// 네이밍은 Resources을 줄인것
namespace R
{
    // Utility 함수, 자주 사용하는 함수들 모음
    public sealed class Font
    {
        /// <summary>
        /// Picks a font name for the language and loads "Font/&lt;name&gt;" from Resources; for
        /// example, DE loads "Font/NotoSansUI-Bold". Resources.Load returns null if no font exists
        /// at that path.
        /// </summary>
        public static UnityEngine.Font GetFont(T.Option.SupportLanguge lang)
        {

            // 이름과 Lang을 달리하기
            string FontName = "HYGothic-Extra";
            // Only these six languages override the starting name. Any other language, including
            // one added later, keeps the first font unless it gets a case here.
            switch (lang)
            {
                case T.Option.SupportLanguge.FR:
                case T.Option.SupportLanguge.DE:
                case T.Option.SupportLanguge.RU:
                case T.Option.SupportLanguge.ES:
                case T.Option.SupportLanguge.PT:
                    FontName = "NotoSansUI-Bold";
                    break;
                case T.Option.SupportLanguge.JP:
                    FontName = "SmartFontUI";
                    break;
            }


            return UnityEngine.Resources.Load<UnityEngine.Font>(string.Format("Font/{0}", FontName));
        }
    }
}

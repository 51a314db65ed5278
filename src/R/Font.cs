/*
 * Chooses a font asset for the display language and loads it synchronously from the Resources Font
 * folder.
 */
using UnityEngine;
namespace R
{
	public sealed class Font
	{
		public static UnityEngine.Font GetFont(T.Option.SupportLanguge lang)
		{
			string resPath = "HYGothic-Extra";
			// FR, DE, RU, ES and PT share NotoSansUI-Bold, JP gets SmartFontUI, and every other
			// language, KR included, keeps the HYGothic-Extra default.
			switch (lang)
			{
				case T.Option.SupportLanguge.FR:
				case T.Option.SupportLanguge.DE:
				case T.Option.SupportLanguge.RU:
				case T.Option.SupportLanguge.ES:
				case T.Option.SupportLanguge.PT:
				    resPath = "NotoSansUI-Bold";
                    break;
                case T.Option.SupportLanguge.JP:
					resPath = "SmartFontUI";
					break;
			}
			return Resources.Load<UnityEngine.Font>(Utl.Common.StringFormat("Font/{0}", resPath));
		}
	}
}

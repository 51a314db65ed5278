/*
 * Decodes a packed UI language-list ID into a sub-type and an index, finds that sub-type's path
 * type, and synchronously loads the resulting sprite from Resources.
 */
using UnityEngine;
namespace R
{
	public sealed class Sprites
	{
		public static Sprite UIRuntimeContrySprite(int id, T.Option.SupportLanguge lang)
		{
			Api.Id.FromId(id, out T.SubId.UIRuntimeLangList type, out int uiLangugeIndex);
			T.Id.SubProperty sub = Api.Id.GetSubProperty(type, T.Id.MainType.UIRuntimeLangList);
			string resPath = Inner.TypeToResourcePath(sub.ResourcePathType, (int)type, uiLangugeIndex, lang);
			return Resources.Load<Sprite>(resPath);
		}
	}
}

/*
 * Turns an id and language into a sprite: the id splits into a list entry and index, whose path
 * type builds the Resources path to load.
 */
using T.Option;
using UnityEngine;

namespace R
{
    public sealed class Sprites
    {

        public static Sprite UIRuntimeContrySprite(int id, T.Option.SupportLanguge lang)
        {
            T.SubId.UIRuntimeLangList ti;
            int i;
            Api.Id.FromId(id, out ti, out i);
            var type = Api.Id.GetSubProperty(ti, T.Id.MainType.UIRuntimeLangList);
            var path = Inner.TypeToResourcePath(type.ResourcePathType, (int) ti, i, lang);
            // Resources.Load returns null when no sprite exists at that path.
            return Resources.Load<Sprite>(path);
        }
    }
}

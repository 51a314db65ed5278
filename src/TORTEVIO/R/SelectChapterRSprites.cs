/*
 * Provides SelectChapterRSprites sprites from slot 70, loaded with the LobbyMain bundle, and maps
 * chapter numbers to kinds through Get_Chapter.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.SelectChapterRSprites.E;

    public static class SelectChapterRSprites
    {
        public const int Begin_Chapter = 1;
        public const int End_Chapter = 4;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[70];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.LobbyMain);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetSelectChapterRSprites(kind, 70);
        }

        public static UnityEngine.Sprite Get_Chapter(int index)
        {
            if (index < Begin_Chapter || index >= End_Chapter) return null;

            // Chapters 1, 2 and 3 pass and become kinds 5, 6 and 7. Chapter 4 is excluded because
            // End is exclusive.
            E e = (E)(index - Begin_Chapter + 5);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

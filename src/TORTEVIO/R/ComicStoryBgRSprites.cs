/*
 * Maps ComicStoryBg IDs to sprites from the ComicStoryBg bundle at slot 56 through
 * Get_ComicStoryBg, which checks the range and then calls Get.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.ComicStoryBgRSprites.E;

    public static class ComicStoryBgRSprites
    {
        public const int Begin_ComicStoryBg = 1;
        public const int End_ComicStoryBg = 14;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[56];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.ComicStoryBg);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetComicStoryBgRSprites(kind, 56);
        }

        public static UnityEngine.Sprite Get_ComicStoryBg(int index)
        {
            // Accepts 1 through 13 only, because End is exclusive. With no extra offset, ID 1
            // gives kind 0 and 13 gives kind 12, while 0 or 14 returns null.
            if (index < Begin_ComicStoryBg || index >= End_ComicStoryBg) return null;

            E e = (E)(index - Begin_ComicStoryBg);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

/*
 * Maps Monster IDs to sprites from the Monster bundle, read through slot 78 by both
 * AssetBundleData and Get.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.MonsterRSprites.E;

    public static class MonsterRSprites
    {
        public const int Begin_Monster = 10;
        public const int End_Monster = 2702;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[78];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Monster);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetMonsterRSprites(kind, 78);
        }

        public static UnityEngine.Sprite Get_Monster(int index)
        {
            if (index < Begin_Monster || index >= End_Monster) return null;

            // IDs 10 to 2701 pass, and the kind is the ID minus 10, so 10 gives 0 and 2701 gives
            // 2691. An ID below 10, or from 2702 up, returns null.
            E e = (E)(index - Begin_Monster);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

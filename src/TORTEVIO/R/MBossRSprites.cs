/*
 * Maps MBoss IDs to sprites from the MBoss bundle at slot 74. MBossHighRSprites uses the same ID
 * range but slot 75.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.MBossRSprites.E;

    public static class MBossRSprites
    {
        public const int Begin_MBoss = 1000;
        public const int End_MBoss = 30003;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[74];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.MBoss);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetMBossRSprites(kind, 74);
        }

        public static UnityEngine.Sprite Get_MBoss(int index)
        {
            if (index < Begin_MBoss || index >= End_MBoss) return null;

            // IDs 1000 to 30002 pass, and the kind is the ID minus 1000, so 1001 gives 1. Other
            // IDs return null.
            E e = (E)(index - Begin_MBoss);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

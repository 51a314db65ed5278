/*
 * Maps MBossHigh IDs to sprites from the MBossHigh bundle at slot 75, the same slot that
 * AssetBundleData exposes.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.MBossHighRSprites.E;

    public static class MBossHighRSprites
    {
        public const int Begin_MBossHigh = 1000;
        public const int End_MBossHigh = 30003;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[75];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.MBossHigh);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetMBossHighRSprites(kind, 75);
        }

        public static UnityEngine.Sprite Get_MBossHigh(int index)
        {
            if (index < Begin_MBossHigh || index >= End_MBossHigh) return null;

            // Accepts 1000 up to 30002, and anything outside returns null without calling Get. The
            // kind is simply the ID minus 1000, so 1000 gives 0 and 1002 gives 2.
            E e = (E)(index - Begin_MBossHigh);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

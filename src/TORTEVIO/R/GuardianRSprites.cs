/*
 * Converts Guardian IDs into sprites from the Guardian bundle, which sits at slot 66 of
 * AssetBundleR_AutoGen.AssetBundleDatas.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.GuardianRSprites.E;

    public static class GuardianRSprites
    {
        public const int Begin_Guardian = 1000;
        public const int End_Guardian = 40013;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[66];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Guardian);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetGuardianRSprites(kind, 66);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian) return null;

            // IDs 1000 to 40012 pass. The kind is the ID minus 1000 with no further offset, so
            // 1000 gives 0 and 1005 gives 5.
            E e = (E)(index - Begin_Guardian);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

/*
 * Maps ServantRaid IDs to sprites from the ServantRaid bundle at slot 88.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.ServantRaidRSprites.E;

    public static class ServantRaidRSprites
    {
        public const int Begin_ServantRaid = 0;
        public const int End_ServantRaid = 2;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[88];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.ServantRaid);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetServantRaidRSprites(kind, 88);
        }

        public static UnityEngine.Sprite Get_ServantRaid(int index)
        {
            if (index < Begin_ServantRaid || index >= End_ServantRaid) return null;

            // Unlike the other groups, this range starts at 0, so 0 and 1 pass and map unchanged
            // to kinds 0 and 1. Negative IDs and IDs of 2 or more return null.
            E e = (E)(index - Begin_ServantRaid);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

/*
 * Fetches BuyCharaterRSprites sprites by kind through slot 70, and loads them by asking
 * AssetBundleR for the LobbyMain bundle rather than one named after this class. It offers no
 * numeric-ID lookup.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.BuyCharaterRSprites.E;

    public static class BuyCharaterRSprites
    {

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[70];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.LobbyMain);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetBuyCharaterRSprites(kind, 70);
        }
    }
}

#pragma warning restore 1591

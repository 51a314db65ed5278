/*
 * Fetches ShadowRSprites sprites by kind through slot 70, and loads them by asking AssetBundleR
 * for the LobbyMain bundle. There is no numeric-ID lookup, so callers pass a kind value directly.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.ShadowRSprites.E;

    public static class ShadowRSprites
    {

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[70];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.LobbyMain);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetShadowRSprites(kind, 70);
        }
    }
}

#pragma warning restore 1591

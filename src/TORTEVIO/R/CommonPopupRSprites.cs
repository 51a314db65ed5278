/*
 * Looks up CommonPopupRSprites sprites by kind through slot 70, and its LoadAssetBundle loads the
 * LobbyMain bundle. No numeric-ID lookup is offered, so callers must pass a kind value directly.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.CommonPopupRSprites.E;

    public static class CommonPopupRSprites
    {

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[70];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.LobbyMain);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetCommonPopupRSprites(kind, 70);
        }
    }
}

#pragma warning restore 1591

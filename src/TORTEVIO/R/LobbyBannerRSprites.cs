/*
 * Returns LobbyBannerRSprites sprites from slot 70, loaded with the LobbyMain bundle, and maps
 * MainEvent IDs to them through Get_MainEvent.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.LobbyBannerRSprites.E;

    public static class LobbyBannerRSprites
    {
        public const int Begin_MainEvent = 1;
        public const int End_MainEvent = 2;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[70];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.LobbyMain);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetLobbyBannerRSprites(kind, 70);
        }

        public static UnityEngine.Sprite Get_MainEvent(int index)
        {
            if (index < Begin_MainEvent || index >= End_MainEvent) return null;

            // Only ID 1 passes the check, because End is exclusive, and 1 - 1 + 3 gives kind 3.
            // Any other ID returns null before Get is reached.
            E e = (E)(index - Begin_MainEvent + 3);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

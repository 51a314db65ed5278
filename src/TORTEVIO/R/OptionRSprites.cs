/*
 * Provides OptionRSprites sprites from slot 70, loaded with the LobbyMain bundle, and maps
 * WindowParts IDs through Get_WindowParts.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.OptionRSprites.E;

    public static class OptionRSprites
    {
        public const int Begin_WindowParts = 1;
        public const int End_WindowParts = 5;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[70];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.LobbyMain);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetOptionRSprites(kind, 70);
        }

        public static UnityEngine.Sprite Get_WindowParts(int index)
        {
            if (index < Begin_WindowParts || index >= End_WindowParts) return null;

            // IDs 1 to 4 pass. Each is lowered by 1 and then raised by 2, so 1 gives kind 2 and 4
            // gives kind 5.
            E e = (E)(index - Begin_WindowParts + 2);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

/*
 * Supplies MainTopRSprites sprites from slot 70, loaded through the LobbyMain bundle, with
 * Get_MainTopGoodsBar mapping goods-bar IDs to kinds.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.MainTopRSprites.E;

    public static class MainTopRSprites
    {
        public const int Begin_MainTopGoodsBar = 1;
        public const int End_MainTopGoodsBar = 4;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[70];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.LobbyMain);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetMainTopRSprites(kind, 70);
        }

        public static UnityEngine.Sprite Get_MainTopGoodsBar(int index)
        {
            if (index < Begin_MainTopGoodsBar || index >= End_MainTopGoodsBar) return null;

            // IDs 1, 2 and 3 pass and become kinds 3, 4 and 5. An ID of 0, or of 4 and above,
            // returns null before Get is reached.
            E e = (E)(index - Begin_MainTopGoodsBar + 3);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

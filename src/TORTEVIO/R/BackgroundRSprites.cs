/*
 * Finds sprites in the background bundle, which is slot 7 of the generated table, either by kind
 * or by background number.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BackgroundRSprites
    {
        public const int Begin_Bg = 1000;
        public const int End_Bg = 30001;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[7];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Background);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BackgroundRSprites.E kind) => AssetBundleR_AutoGen.GetBackgroundRSprites(kind, 7);
        /// <summary>
        /// Valid numbers run from 1000 through 30000. Subtracting 1000 turns 1000 into kind 0 and
        /// 1500 into kind 500; numbers outside that range return null.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BackgroundRSprites.E)(index + (-1000))); }
    }
}

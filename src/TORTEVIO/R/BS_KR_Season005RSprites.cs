/*
 * Finds sprites in the BS_KR_Season005 bundle (slot 13 of the generated table) by kind or by
 * number. A numbered lookup returns null unless Begin <= index < End, then adds its own offset
 * before calling Get. Because the ranges overlap, the same number can reach several lookups and
 * land on different kinds.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season005RSprites
    {
        public const int Begin_AlbumGuardianBg = 5020;
        public const int End_AlbumGuardianBg = 5022;
        public const int Begin_Bg = 4001;
        public const int End_Bg = 4002;
        public const int Begin_Guardian = 4020;
        public const int End_Guardian = 14023;
        public const int Begin_Stage = 4001;
        public const int End_Stage = 4002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[13];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season005);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season005RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(kind, 13);
        /// <summary>
        /// 5020 and 5021 become kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season005RSprites.E)(index + (-5020))); }
        /// <summary>
        /// Only 4001 passes, becoming kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season005RSprites.E)(index + (-3999))); }
        /// <summary>
        /// 4020 becomes kind 3, 5020 becomes kind 1003, and the top value, 14022, becomes kind
        /// 10005.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season005RSprites.E)(index + (-4017))); }
        /// <summary>
        /// Only 4001 passes, becoming kind 15 rather than kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season005RSprites.E)(index + (-3986))); }
    }
}

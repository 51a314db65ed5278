/*
 * Finds sprites in the BS_KR_Season007 bundle (slot 15 of the generated table) by kind or by
 * number. Every numbered lookup returns null unless Begin <= index < End, then shifts by its own
 * offset. Unlike the other season packs, the album range here spans thousands of numbers rather
 * than two.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season007RSprites
    {
        public const int Begin_AlbumGuardianBg = 3020;
        public const int End_AlbumGuardianBg = 11022;
        public const int Begin_Bg = 10001;
        public const int End_Bg = 10002;
        public const int Begin_Guardian = 3020;
        public const int End_Guardian = 11023;
        public const int Begin_Stage = 10001;
        public const int End_Stage = 10002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[15];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season007);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season007RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(kind, 15);
        /// <summary>
        /// 3020 gives kind 0, and the last accepted number, 11021, gives kind 8001.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season007RSprites.E)(index + (-3020))); }
        /// <summary>
        /// Only 10001 passes, and it gives kind 4.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season007RSprites.E)(index + (-9997))); }
        /// <summary>
        /// 3020 gives kind 5 here, versus kind 0 from the album lookup. 11022 gives kind 8007.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season007RSprites.E)(index + (-3015))); }
        /// <summary>
        /// Only 10001 passes, giving kind 17.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season007RSprites.E)(index + (-9984))); }
    }
}

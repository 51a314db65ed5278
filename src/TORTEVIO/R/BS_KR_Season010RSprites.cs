/*
 * Finds sprites in the BS_KR_Season010 bundle (slot 18 of the generated table) by kind or by
 * number. Each numbered lookup accepts values from Begin up to but not including End, returns null
 * otherwise, and adds a fixed offset. The guardian range spans 1020 through 29022, overlapping
 * every other range in the class.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season010RSprites
    {
        public const int Begin_AlbumGuardianBg = 1020;
        public const int End_AlbumGuardianBg = 1022;
        public const int Begin_Bg = 29001;
        public const int End_Bg = 29002;
        public const int Begin_Guardian = 1020;
        public const int End_Guardian = 29023;
        public const int Begin_Stage = 29001;
        public const int End_Stage = 29002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[18];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season010);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season010RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(kind, 18);
        /// <summary>
        /// 1020 and 1021 give kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season010RSprites.E)(index + (-1020))); }
        /// <summary>
        /// Only 29001 passes, giving kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season010RSprites.E)(index + (-28999))); }
        /// <summary>
        /// 1020 gives kind 3, and 29001 gives kind 27984, a different kind from the one the stage
        /// or background lookup returns.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season010RSprites.E)(index + (-1017))); }
        /// <summary>
        /// Only 29001 passes, giving kind 12.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season010RSprites.E)(index + (-28989))); }
    }
}

/*
 * Finds sprites in the BS_KR_Season003 bundle (slot 11 of the generated table) by kind or by
 * number. Each numbered lookup returns null unless Begin <= index < End. Otherwise it shifts the
 * number by its own offset and casts the result to the kind, without loading the bundle first.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season003RSprites
    {
        public const int Begin_AlbumGuardianBg = 2020;
        public const int End_AlbumGuardianBg = 2022;
        public const int Begin_Bg = 27001;
        public const int End_Bg = 27002;
        public const int Begin_Guardian = 2020;
        public const int End_Guardian = 27033;
        public const int Begin_Stage = 27001;
        public const int End_Stage = 27002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[11];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season003);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season003RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(kind, 11);
        /// <summary>
        /// 2020 and 2021 map to kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season003RSprites.E)(index + (-2020))); }
        /// <summary>
        /// Only 27001 is in range, and it maps to kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season003RSprites.E)(index + (-26999))); }
        /// <summary>
        /// 2020 maps to kind 3, and 27032, the highest accepted number, maps to kind 25015.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season003RSprites.E)(index + (-2017))); }
        /// <summary>
        /// 27001 is the single valid number. It gives kind 12, not the kind 2 that Get_Bg gives for
        /// it.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season003RSprites.E)(index + (-26989))); }
    }
}

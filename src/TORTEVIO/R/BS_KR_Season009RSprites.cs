/*
 * Finds sprites in the BS_KR_Season009 bundle (slot 17 of the generated table) by kind or through
 * numbered lookups. Each lookup returns null unless Begin <= index < End and then applies its own
 * offset. The guardian range starts at 24020 and reaches past the album range, so 25020 resolves
 * in both lookups to different kinds.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season009RSprites
    {
        public const int Begin_AlbumGuardianBg = 25020;
        public const int End_AlbumGuardianBg = 25022;
        public const int Begin_Bg = 24001;
        public const int End_Bg = 24002;
        public const int Begin_Guardian = 24020;
        public const int End_Guardian = 25023;
        public const int Begin_Stage = 24001;
        public const int End_Stage = 24002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[17];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season009);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season009RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(kind, 17);
        /// <summary>
        /// 25020 and 25021 map to kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season009RSprites.E)(index + (-25020))); }
        /// <summary>
        /// Only 24001 is in range, and it maps to kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season009RSprites.E)(index + (-23999))); }
        /// <summary>
        /// 24020 maps to kind 3, 25020 maps to kind 1003, and 25022 maps to kind 1005.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season009RSprites.E)(index + (-24017))); }
        /// <summary>
        /// Only 24001 is in range, and it maps to kind 9.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season009RSprites.E)(index + (-23992))); }
    }
}

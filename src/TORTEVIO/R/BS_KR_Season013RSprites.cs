/*
 * Finds sprites in the BS_KR_Season013 bundle (slot 21 of the generated table) by kind or through
 * four numbered lookups. Each lookup treats Begin as inclusive and End as exclusive, returns null
 * outside that span, and adds a lookup-specific offset. The guardian range, 12020 through 23032,
 * contains the album and stage numbers.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season013RSprites
    {
        public const int Begin_AlbumGuardianBg = 14030;
        public const int End_AlbumGuardianBg = 14032;
        public const int Begin_Bg = 23001;
        public const int End_Bg = 23002;
        public const int Begin_Guardian = 12020;
        public const int End_Guardian = 23033;
        public const int Begin_Stage = 23001;
        public const int End_Stage = 23002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[21];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season013);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season013RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(kind, 21);
        /// <summary>
        /// 14030 and 14031 map to kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season013RSprites.E)(index + (-14030))); }
        /// <summary>
        /// 23001 is the only accepted number, and it maps to kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season013RSprites.E)(index + (-22999))); }
        /// <summary>
        /// 12020 maps to kind 3, 14030 maps to kind 2013, and 23032 maps to kind 11015.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season013RSprites.E)(index + (-12017))); }
        /// <summary>
        /// Only 23001 is accepted, and it maps to kind 12.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season013RSprites.E)(index + (-22989))); }
    }
}

/*
 * Finds sprites in the BS_KR_Season006 bundle (slot 14 of the generated table) by kind or through
 * four numbered lookups. Each lookup treats Begin as inclusive and End as exclusive, returns null
 * outside that span, and adds a fixed offset that differs between lookups. As a result, a shared
 * number like 15001 yields two different kinds.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season006RSprites
    {
        public const int Begin_AlbumGuardianBg = 13020;
        public const int End_AlbumGuardianBg = 13022;
        public const int Begin_Bg = 15001;
        public const int End_Bg = 15002;
        public const int Begin_Guardian = 13020;
        public const int End_Guardian = 15033;
        public const int Begin_Stage = 15001;
        public const int End_Stage = 15002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[14];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season006);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season006RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(kind, 14);
        /// <summary>
        /// 13020 and 13021 give kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season006RSprites.E)(index + (-13020))); }
        /// <summary>
        /// 15001 is the only accepted value, and it gives kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season006RSprites.E)(index + (-14999))); }
        /// <summary>
        /// 13020 gives kind 3, and 15032 gives kind 2015.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season006RSprites.E)(index + (-13017))); }
        /// <summary>
        /// 15001 gives kind 12 here, compared with kind 2 from Get_Bg.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season006RSprites.E)(index + (-14989))); }
    }
}

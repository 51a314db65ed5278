/*
 * Finds sprites in the BS_KR_Season008 bundle (slot 16 of the generated table) by kind or by
 * number. A numbered lookup returns null for anything outside Begin inclusive to End exclusive.
 * Otherwise it adds its offset and hands the result to Get, so overlapping ranges send one number
 * to different kinds.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season008RSprites
    {
        public const int Begin_AlbumGuardianBg = 17020;
        public const int End_AlbumGuardianBg = 17022;
        public const int Begin_Bg = 19001;
        public const int End_Bg = 19002;
        public const int Begin_Guardian = 17020;
        public const int End_Guardian = 19023;
        public const int Begin_Stage = 19001;
        public const int End_Stage = 19002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[16];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season008);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season008RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(kind, 16);
        /// <summary>
        /// 17020 and 17021 become kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season008RSprites.E)(index + (-17020))); }
        /// <summary>
        /// Only 19001 passes, and it becomes kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season008RSprites.E)(index + (-18999))); }
        /// <summary>
        /// 17020 becomes kind 3, and 19022 becomes kind 2005.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season008RSprites.E)(index + (-17017))); }
        /// <summary>
        /// Only 19001 passes, becoming kind 9 rather than the kind 2 that Get_Bg gives.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season008RSprites.E)(index + (-18992))); }
    }
}

/*
 * Finds sprites in the BS_KR_Season001 bundle (slot 9 of the generated table) by kind or by
 * number. Each numbered lookup accepts values from Begin up to but not including End and returns
 * null otherwise. It then adds its own offset, so the same number can give different kinds
 * depending on which method is called.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season001RSprites
    {
        public const int Begin_AlbumGuardianBg = 8020;
        public const int End_AlbumGuardianBg = 8022;
        public const int Begin_Bg = 28001;
        public const int End_Bg = 28002;
        public const int Begin_Guardian = 8020;
        public const int End_Guardian = 28033;
        public const int Begin_Stage = 28001;
        public const int End_Stage = 28002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[9];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season001);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season001RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(kind, 9);
        /// <summary>
        /// 8020 and 8021 become kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season001RSprites.E)(index + (-8020))); }
        /// <summary>
        /// Only 28001 passes, giving kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season001RSprites.E)(index + (-27999))); }
        /// <summary>
        /// 8020 gives kind 3, and the last valid number, 28032, gives kind 20015.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season001RSprites.E)(index + (-8017))); }
        /// <summary>
        /// Only 28001 passes, giving kind 12 rather than the kind 2 that Get_Bg returns for the
        /// same number.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season001RSprites.E)(index + (-27989))); }
    }
}

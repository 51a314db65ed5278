/*
 * Finds sprites in the BS_KR_Season004 bundle (slot 12 of the generated table) by kind or through
 * numbered lookups. Each numbered lookup rejects anything outside Begin inclusive to End exclusive
 * with null, then adds a per-lookup offset. Here the guardian range starts below the album range,
 * so album numbers also pass Get_Guardian.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season004RSprites
    {
        public const int Begin_AlbumGuardianBg = 23020;
        public const int End_AlbumGuardianBg = 23022;
        public const int Begin_Bg = 22001;
        public const int End_Bg = 22002;
        public const int Begin_Guardian = 21020;
        public const int End_Guardian = 23023;
        public const int Begin_Stage = 22001;
        public const int End_Stage = 22002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[12];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season004);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season004RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(kind, 12);
        /// <summary>
        /// 23020 and 23021 give kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season004RSprites.E)(index + (-23020))); }
        /// <summary>
        /// Only 22001 passes, giving kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season004RSprites.E)(index + (-21999))); }
        /// <summary>
        /// 21020 gives kind 3. 23020, which is also an album number, gives kind 2003 here, and
        /// 23022 gives kind 2005.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season004RSprites.E)(index + (-21017))); }
        /// <summary>
        /// Only 22001 passes, giving kind 15.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season004RSprites.E)(index + (-21986))); }
    }
}

/*
 * Finds sprites in the BS_KR_Season011 bundle (slot 19 of the generated table) by kind or through
 * numbered lookups. A lookup rejects numbers outside Begin inclusive to End exclusive with null,
 * then offsets the number and casts it to the kind. The guardian range, 16020 through 20022, also
 * covers both album numbers.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season011RSprites
    {
        public const int Begin_AlbumGuardianBg = 20020;
        public const int End_AlbumGuardianBg = 20022;
        public const int Begin_Bg = 16001;
        public const int End_Bg = 16002;
        public const int Begin_Guardian = 16020;
        public const int End_Guardian = 20023;
        public const int Begin_Stage = 16001;
        public const int End_Stage = 16002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[19];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season011);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season011RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(kind, 19);
        /// <summary>
        /// 20020 and 20021 become kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season011RSprites.E)(index + (-20020))); }
        /// <summary>
        /// Only 16001 passes, becoming kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season011RSprites.E)(index + (-15999))); }
        /// <summary>
        /// 16020 becomes kind 3, 20020 becomes kind 4003, and 20022 becomes kind 4005.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season011RSprites.E)(index + (-16017))); }
        /// <summary>
        /// Only 16001 passes, becoming kind 9.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season011RSprites.E)(index + (-15992))); }
    }
}

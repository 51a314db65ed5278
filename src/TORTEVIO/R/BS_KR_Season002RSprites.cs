/*
 * Finds sprites in the BS_KR_Season002 bundle (slot 10 of the generated table) by kind or through
 * four numbered lookups. Each lookup checks that Begin <= index < End and returns null on failure.
 * It then adds a lookup-specific offset to get the kind, so 7020 maps differently depending on
 * which lookup receives it.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season002RSprites
    {
        public const int Begin_AlbumGuardianBg = 7020;
        public const int End_AlbumGuardianBg = 7022;
        public const int Begin_Bg = 26001;
        public const int End_Bg = 26002;
        public const int Begin_Guardian = 7020;
        public const int End_Guardian = 26033;
        public const int Begin_Stage = 26001;
        public const int End_Stage = 26002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[10];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season002);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season002RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(kind, 10);
        /// <summary>
        /// 7020 and 7021 become kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season002RSprites.E)(index + (-7020))); }
        /// <summary>
        /// 26001 is the only accepted number, and it becomes kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season002RSprites.E)(index + (-25999))); }
        /// <summary>
        /// 7020 becomes kind 3 here, not kind 0 as in the album lookup. 26032 becomes kind 19015.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season002RSprites.E)(index + (-7017))); }
        /// <summary>
        /// Only 26001 is accepted, and it becomes kind 12.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season002RSprites.E)(index + (-25989))); }
    }
}

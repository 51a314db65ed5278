/*
 * Finds sprites in the BS_KR_Season012 bundle (slot 20 of the generated table) by kind or by
 * number. Each numbered lookup returns null unless Begin <= index < End, then adds its own offset
 * before calling Get. Because the lookups use different offsets, the same number can resolve to
 * different kinds.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BS_KR_Season012RSprites
    {
        public const int Begin_AlbumGuardianBg = 2030;
        public const int End_AlbumGuardianBg = 2032;
        public const int Begin_Bg = 6001;
        public const int End_Bg = 6002;
        public const int Begin_Guardian = 2030;
        public const int End_Guardian = 6023;
        public const int Begin_Stage = 6001;
        public const int End_Stage = 6002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[20];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season012);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season012RSprites.E kind) => AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(kind, 20);
        /// <summary>
        /// 2030 and 2031 give kinds 0 and 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.BS_KR_Season012RSprites.E)(index + (-2030))); }
        /// <summary>
        /// Only 6001 is accepted, and it gives kind 2.
        /// </summary>
        public static UnityEngine.Sprite Get_Bg(int index) { if (index < Begin_Bg || index >= End_Bg) return null; return Get((TORTEVIO.K.BS_KR_Season012RSprites.E)(index + (-5999))); }
        /// <summary>
        /// 2030 gives kind 3, 6001 gives kind 3974, and the highest value, 6022, gives kind 3995.
        /// </summary>
        public static UnityEngine.Sprite Get_Guardian(int index) { if (index < Begin_Guardian || index >= End_Guardian) return null; return Get((TORTEVIO.K.BS_KR_Season012RSprites.E)(index + (-2027))); }
        /// <summary>
        /// Only 6001 is accepted, and it gives kind 9.
        /// </summary>
        public static UnityEngine.Sprite Get_Stage(int index) { if (index < Begin_Stage || index >= End_Stage) return null; return Get((TORTEVIO.K.BS_KR_Season012RSprites.E)(index + (-5992))); }
    }
}

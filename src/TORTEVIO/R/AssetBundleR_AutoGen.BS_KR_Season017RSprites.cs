/*
 * Resolves numbered pictures to sprites in pack slot 25. The category getters validate the number,
 * compute its offset within the category and call Get, which is the single path to
 * AssetBundleR_AutoGen. AssetBundleData reads entry 25 of AssetBundleDatas, and LoadAssetBundle
 * asks AssetBundleR to load the pack. Out-of-range numbers return null before any lookup.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season017RSprites
    {
		public const int Begin_AlbumGuardianBg = 4040;
		public const int End_AlbumGuardianBg = 4042;
		public const int Begin_Bg = 26002;
		public const int End_Bg = 26003;
		public const int Begin_Guardian = 4040;
		public const int End_Guardian = 26043;
		public const int Begin_Stage = 26002;
		public const int End_Stage = 26003;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[25];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season017);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season017RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(kind, 25);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season017RSprites.E)(index-4040 + TORTEVIO.K.BS_KR_Season017RSprites.E.AlbumGuardianBg_04040);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			// The literals match Begin_Bg and End_Bg, so 26002 is the only number that reaches
			// Get, as Bg with offset 0.
			if (index < 26002 || index >= 26003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season017RSprites.E)(index-26002 + TORTEVIO.K.BS_KR_Season017RSprites.E.Bg_26002);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// 4040 and 4041 pass here as well as in Get_AlbumGuardianBg, landing on different
			// kinds in each.
			var kind = (TORTEVIO.K.BS_KR_Season017RSprites.E)(index-4040 + TORTEVIO.K.BS_KR_Season017RSprites.E.Guardian_04040);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			if (index < 26002 || index >= 26003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season017RSprites.E)(index-26002 + TORTEVIO.K.BS_KR_Season017RSprites.E.Stage_26002);
			return Get(kind);
		}
	}
}

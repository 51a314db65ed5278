/*
 * Provides sprites from pack slot 30, chosen by number within four categories. Each getter checks
 * its range, where End is excluded, and converts the number into an offset from the category's
 * first kind. It then defers to Get, which passes the kind and slot 30 to AssetBundleR_AutoGen.
 * LoadAssetBundle separately asks AssetBundleR to load the pack.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season022RSprites
    {
		public const int Begin_AlbumGuardianBg = 8040;
		public const int End_AlbumGuardianBg = 8042;
		public const int Begin_Bg = 2001;
		public const int End_Bg = 2002;
		/// <summary>
		/// Guardian spans 2040 through 27042, far wider than the other categories, and includes
		/// album numbers 8040 and 8041.
		/// </summary>
		public const int Begin_Guardian = 2040;
		public const int End_Guardian = 27043;
		public const int Begin_Stage = 2001;
		public const int End_Stage = 2002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[30];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season022);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season022RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(kind, 30);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season022RSprites.E)(index-8040 + TORTEVIO.K.BS_KR_Season022RSprites.E.AlbumGuardianBg_08040);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			// Same bounds as Begin_Bg and End_Bg, so 2001 alone maps to Bg.
			if (index < 2001 || index >= 2002) return null;
			var kind = (TORTEVIO.K.BS_KR_Season022RSprites.E)(index-2001 + TORTEVIO.K.BS_KR_Season022RSprites.E.Bg_02001);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// Example: 2045 gives the kind five past Guardian.
			var kind = (TORTEVIO.K.BS_KR_Season022RSprites.E)(index-2040 + TORTEVIO.K.BS_KR_Season022RSprites.E.Guardian_02040);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			if (index < 2001 || index >= 2002) return null;
			var kind = (TORTEVIO.K.BS_KR_Season022RSprites.E)(index-2001 + TORTEVIO.K.BS_KR_Season022RSprites.E.Stage_02001);
			return Get(kind);
		}
	}
}

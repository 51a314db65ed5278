/*
 * Looks up sprites of pack slot 32 by number. Callers use the Get_ methods, each of which guards
 * its category's half-open range and returns null on a miss. Otherwise it adds the number's
 * distance from the category start to the category's first kind. It then calls Get, which reaches
 * AssetBundleR_AutoGen with slot 32.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season024RSprites
    {
		/// <summary>
		/// Album numbers are 23040 and 23041; Guardian runs 21030 through 23042 and covers them.
		/// </summary>
		public const int Begin_AlbumGuardianBg = 23040;
		public const int End_AlbumGuardianBg = 23042;
		public const int Begin_Bg = 21001;
		public const int End_Bg = 21002;
		public const int Begin_Guardian = 21030;
		public const int End_Guardian = 23043;
		public const int Begin_Stage = 21001;
		public const int End_Stage = 21002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[32];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season024);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season024RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(kind, 32);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			// Example: 23041 gives offset 1 past AlbumGuardianBg.
			var kind = (TORTEVIO.K.BS_KR_Season024RSprites.E)(index-23040 + TORTEVIO.K.BS_KR_Season024RSprites.E.AlbumGuardianBg_23040);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			// Matches Begin_Bg and End_Bg: only 21001 passes.
			if (index < 21001 || index >= 21002) return null;
			var kind = (TORTEVIO.K.BS_KR_Season024RSprites.E)(index-21001 + TORTEVIO.K.BS_KR_Season024RSprites.E.Bg_21001);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// Example: 21030 maps to offset 0, 23042 to offset 2012.
			var kind = (TORTEVIO.K.BS_KR_Season024RSprites.E)(index-21030 + TORTEVIO.K.BS_KR_Season024RSprites.E.Guardian_21030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			if (index < 21001 || index >= 21002) return null;
			var kind = (TORTEVIO.K.BS_KR_Season024RSprites.E)(index-21001 + TORTEVIO.K.BS_KR_Season024RSprites.E.Stage_21001);
			return Get(kind);
		}
	}
}

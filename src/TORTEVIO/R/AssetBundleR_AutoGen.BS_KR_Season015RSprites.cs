/*
 * Serves sprites of pack slot 23 by number. A Get_ method returns null for numbers outside its
 * half-open Begin/End range. Otherwise it subtracts the category's first number and adds the
 * result to that category's first kind, then lets Get fetch the sprite through
 * AssetBundleR_AutoGen with slot 23. LoadAssetBundle asks AssetBundleR to load this pack.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season015RSprites
    {
		public const int Begin_AlbumGuardianBg = 7030;
		public const int End_AlbumGuardianBg = 7032;
		public const int Begin_Bg = 30001;
		public const int End_Bg = 30002;
		public const int Begin_Guardian = 7030;
		public const int End_Guardian = 30023;
		public const int Begin_Stage = 30001;
		public const int End_Stage = 30002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[23];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season015);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season015RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(kind, 23);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			// The literal 7030 equals Begin_AlbumGuardianBg, so only 7030 and 7031 pass, as
			// offsets 0 and 1.
			if (index < 7030 || index >= End_AlbumGuardianBg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season015RSprites.E)(index-7030 + TORTEVIO.K.BS_KR_Season015RSprites.E.AlbumGuardianBg_07030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < Begin_Bg || index >= End_Bg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season015RSprites.E)(index-30001 + TORTEVIO.K.BS_KR_Season015RSprites.E.Bg_30001);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// Guardian starts at the same number, so 7030 here gives Guardian's first kind while
			// Get_AlbumGuardianBg gives AlbumGuardianBg's.
			var kind = (TORTEVIO.K.BS_KR_Season015RSprites.E)(index-7030 + TORTEVIO.K.BS_KR_Season015RSprites.E.Guardian_07030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			if (index < Begin_Stage || index >= End_Stage) return null;
			var kind = (TORTEVIO.K.BS_KR_Season015RSprites.E)(index-30001 + TORTEVIO.K.BS_KR_Season015RSprites.E.Stage_30001);
			return Get(kind);
		}
	}
}

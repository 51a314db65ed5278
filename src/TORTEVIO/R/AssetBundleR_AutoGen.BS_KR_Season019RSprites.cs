/*
 * Gives access to the sprites of pack slot 27 by picture number. A number passes a Get_ method's
 * half-open range check and becomes an offset from the category's first kind. Get then hands that
 * kind and slot 27 to AssetBundleR_AutoGen. AssetBundleData and LoadAssetBundle reach the same
 * pack through AssetBundleDatas and AssetBundleR.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season019RSprites
    {
		public const int Begin_AlbumGuardianBg = 11030;
		public const int End_AlbumGuardianBg = 11032;
		public const int Begin_Bg = 22002;
		public const int End_Bg = 22003;
		public const int Begin_Guardian = 11030;
		public const int End_Guardian = 22043;
		public const int Begin_Stage = 22002;
		public const int End_Stage = 22003;

        public static AssetBundleData AssetBundleData
        {
            // Reads entry 27 of AssetBundleDatas, the same slot number Get passes on.
            get { return AssetBundleR_AutoGen.AssetBundleDatas[27];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season019);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season019RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(kind, 27);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season019RSprites.E)(index-11030 + TORTEVIO.K.BS_KR_Season019RSprites.E.AlbumGuardianBg_11030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			// 22002 and 22003 repeat Begin_Bg and End_Bg, so 22002 alone gives Bg's first kind.
			if (index < 22002 || index >= 22003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season019RSprites.E)(index-22002 + TORTEVIO.K.BS_KR_Season019RSprites.E.Bg_22002);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// Example: 11032 gives the kind two past Guardian; 22043 returns null.
			var kind = (TORTEVIO.K.BS_KR_Season019RSprites.E)(index-11030 + TORTEVIO.K.BS_KR_Season019RSprites.E.Guardian_11030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			if (index < 22002 || index >= 22003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season019RSprites.E)(index-22002 + TORTEVIO.K.BS_KR_Season019RSprites.E.Stage_22002);
			return Get(kind);
		}
	}
}

/*
 * Maps picture numbers onto sprites of pack slot 33. A Get_ method tests that the number is at
 * least Begin and below End, and returns null if that fails. Otherwise it derives a kind from the
 * number's offset within the category and calls Get. Get passes that kind and slot 33 to
 * AssetBundleR_AutoGen.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season025RSprites
    {
		public const int Begin_AlbumGuardianBg = 14040;
		public const int End_AlbumGuardianBg = 14042;
		public const int Begin_Bg = 5002;
		public const int End_Bg = 5003;
		/// <summary>
		/// Guardian accepts 5040 through 14042, a range holding album numbers 14040 and 14041.
		/// </summary>
		public const int Begin_Guardian = 5040;
		public const int End_Guardian = 14043;
		public const int Begin_Stage = 5002;
		public const int End_Stage = 5003;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[33];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season025);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season025RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(kind, 33);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			// 14040 and 14041 become offsets 0 and 1; any other number has returned null above.
			var kind = (TORTEVIO.K.BS_KR_Season025RSprites.E)(index-14040 + TORTEVIO.K.BS_KR_Season025RSprites.E.AlbumGuardianBg_14040);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < 5002 || index >= 5003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season025RSprites.E)(index-5002 + TORTEVIO.K.BS_KR_Season025RSprites.E.Bg_05002);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// Example: 5041 gives the kind one past Guardian.
			var kind = (TORTEVIO.K.BS_KR_Season025RSprites.E)(index-5040 + TORTEVIO.K.BS_KR_Season025RSprites.E.Guardian_05040);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			// Bounds equal Begin_Stage and End_Stage, so only 5002 maps to Stage.
			if (index < 5002 || index >= 5003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season025RSprites.E)(index-5002 + TORTEVIO.K.BS_KR_Season025RSprites.E.Stage_05002);
			return Get(kind);
		}
	}
}

/*
 * Gives sprites from pack slot 34 for numbered pictures. Each category getter screens the number
 * against Begin and End, with End itself rejected. It converts the number into a kind one step
 * past the category's first kind per unit of offset. It then passes that kind to Get, which calls
 * AssetBundleR_AutoGen with slot 34.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season026RSprites
    {
		public const int Begin_AlbumGuardianBg = 26050;
		public const int End_AlbumGuardianBg = 26052;
		public const int Begin_Bg = 10002;
		public const int End_Bg = 10003;
		/// <summary>
		/// Guardian spans 6030 through 26052, so it includes album numbers 26050 and 26051.
		/// </summary>
		public const int Begin_Guardian = 6030;
		public const int End_Guardian = 26053;
		public const int Begin_Stage = 10002;
		public const int End_Stage = 10003;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[34];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season026);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season026RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(kind, 34);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			// Example: 26051 gives offset 1; 26052 has returned null above.
			var kind = (TORTEVIO.K.BS_KR_Season026RSprites.E)(index-26050 + TORTEVIO.K.BS_KR_Season026RSprites.E.AlbumGuardianBg_26050);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < Begin_Bg || index >= End_Bg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season026RSprites.E)(index-10002 + TORTEVIO.K.BS_KR_Season026RSprites.E.Bg_10002);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// Example: 6032 gives the kind two past Guardian.
			var kind = (TORTEVIO.K.BS_KR_Season026RSprites.E)(index-6030 + TORTEVIO.K.BS_KR_Season026RSprites.E.Guardian_06030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			// Literals equal Begin_Stage and End_Stage; only 10002 passes.
			if (index < 10002 || index >= 10003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season026RSprites.E)(index-10002 + TORTEVIO.K.BS_KR_Season026RSprites.E.Stage_10002);
			return Get(kind);
		}
	}
}

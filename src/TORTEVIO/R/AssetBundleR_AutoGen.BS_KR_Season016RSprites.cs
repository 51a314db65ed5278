/*
 * Looks up sprites of pack slot 24 from category numbers. Every Get_ method follows the same path:
 * a range test with inclusive Begin and exclusive End, and null on a miss. On a hit, the number
 * minus the category's first number is added to the category's first kind. Get then passes that
 * kind and slot 24 to AssetBundleR_AutoGen.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season016RSprites
    {
		/// <summary>
		/// AlbumGuardianBg accepts 18020 through 25031, while Bg and Stage accept only 5001.
		/// </summary>
		public const int Begin_AlbumGuardianBg = 18020;
		public const int End_AlbumGuardianBg = 25032;
		public const int Begin_Bg = 5001;
		public const int End_Bg = 5002;
		public const int Begin_Guardian = 5030;
		public const int End_Guardian = 25033;
		public const int Begin_Stage = 5001;
		public const int End_Stage = 5002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[24];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season016);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season016RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(kind, 24);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			// Example: 18025 gives offset 5, the fifth kind past AlbumGuardianBg.
			var kind = (TORTEVIO.K.BS_KR_Season016RSprites.E)(index-18020 + TORTEVIO.K.BS_KR_Season016RSprites.E.AlbumGuardianBg_18020);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < Begin_Bg || index >= End_Bg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season016RSprites.E)(index-5001 + TORTEVIO.K.BS_KR_Season016RSprites.E.Bg_05001);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// 5030 maps to Guardian itself; the upper bound 25033 is excluded.
			var kind = (TORTEVIO.K.BS_KR_Season016RSprites.E)(index-5030 + TORTEVIO.K.BS_KR_Season016RSprites.E.Guardian_05030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			if (index < Begin_Stage || index >= End_Stage) return null;
			var kind = (TORTEVIO.K.BS_KR_Season016RSprites.E)(index-5001 + TORTEVIO.K.BS_KR_Season016RSprites.E.Stage_05001);
			return Get(kind);
		}
	}
}

/*
 * Supplies sprites of pack slot 36 for numbered pictures. Every getter returns null for a number
 * outside its category's half-open range. Otherwise the number minus the category start is added
 * to the category's first kind. Get then passes that kind with slot 36 to AssetBundleR_AutoGen.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season028RSprites
    {
		public const int Begin_AlbumGuardianBg = 7040;
		public const int End_AlbumGuardianBg = 7042;
		public const int Begin_Bg = 4002;
		public const int End_Bg = 4003;
		/// <summary>
		/// Guardian runs from 4050 through 29032, covering album numbers 7040 and 7041.
		/// </summary>
		public const int Begin_Guardian = 4050;
		public const int End_Guardian = 29033;
		public const int Begin_Stage = 4002;
		public const int End_Stage = 4003;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[36];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season028);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season028RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(kind, 36);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			// Example: 7041 gives offset 1 past AlbumGuardianBg.
			var kind = (TORTEVIO.K.BS_KR_Season028RSprites.E)(index-7040 + TORTEVIO.K.BS_KR_Season028RSprites.E.AlbumGuardianBg_07040);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < 4002 || index >= 4003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season028RSprites.E)(index-4002 + TORTEVIO.K.BS_KR_Season028RSprites.E.Bg_04002);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// Example: 7040 here gives the kind 2990 past Guardian, unlike Get_AlbumGuardianBg.
			var kind = (TORTEVIO.K.BS_KR_Season028RSprites.E)(index-4050 + TORTEVIO.K.BS_KR_Season028RSprites.E.Guardian_04050);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			// Bounds match Begin_Stage and End_Stage; only 4002 passes.
			if (index < 4002 || index >= 4003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season028RSprites.E)(index-4002 + TORTEVIO.K.BS_KR_Season028RSprites.E.Stage_04002);
			return Get(kind);
		}
	}
}

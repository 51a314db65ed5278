/*
 * Returns sprites from pack slot 31 for numbered pictures. A category getter's bounds test yields
 * null on failure; otherwise the number becomes an offset-based kind. Get forwards that kind and
 * slot 31 to AssetBundleR_AutoGen. Nothing is cached or stored by this class.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season023RSprites
    {
		public const int Begin_AlbumGuardianBg = 19030;
		public const int End_AlbumGuardianBg = 19032;
		public const int Begin_Bg = 16002;
		public const int End_Bg = 16003;
		/// <summary>
		/// Guardian covers 16030 through 19032, enclosing album numbers 19030 and 19031.
		/// </summary>
		public const int Begin_Guardian = 16030;
		public const int End_Guardian = 19033;
		public const int Begin_Stage = 16002;
		public const int End_Stage = 16003;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[31];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season023);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season023RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(kind, 31);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			// Example: 19030 maps to AlbumGuardianBg itself; 19032 returns null.
			var kind = (TORTEVIO.K.BS_KR_Season023RSprites.E)(index-19030 + TORTEVIO.K.BS_KR_Season023RSprites.E.AlbumGuardianBg_19030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < 16002 || index >= 16003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season023RSprites.E)(index-16002 + TORTEVIO.K.BS_KR_Season023RSprites.E.Bg_16002);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// 16030 gives Guardian's first kind; 19032 gives the kind 3002 past it.
			var kind = (TORTEVIO.K.BS_KR_Season023RSprites.E)(index-16030 + TORTEVIO.K.BS_KR_Season023RSprites.E.Guardian_16030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			// 16002 is the only accepted number, matching Begin_Stage and End_Stage.
			if (index < 16002 || index >= 16003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season023RSprites.E)(index-16002 + TORTEVIO.K.BS_KR_Season023RSprites.E.Stage_16002);
			return Get(kind);
		}
	}
}

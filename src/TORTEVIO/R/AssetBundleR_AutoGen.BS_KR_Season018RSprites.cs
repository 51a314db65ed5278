/*
 * Maps numbers in four categories to sprites of pack slot 26. Each Get_ method first rejects
 * numbers below Begin or at or above End. It then turns the number into a kind by adding its
 * distance from the category start to that category's first kind. It returns whatever Get yields
 * for that kind in slot 26.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season018RSprites
    {
		public const int Begin_AlbumGuardianBg = 10040;
		public const int End_AlbumGuardianBg = 10042;
		public const int Begin_Bg = 9001;
		public const int End_Bg = 9002;
		/// <summary>
		/// Guardian accepts 9020 through 10042, which contains the AlbumGuardianBg numbers 10040
		/// and 10041.
		/// </summary>
		public const int Begin_Guardian = 9020;
		public const int End_Guardian = 10043;
		public const int Begin_Stage = 9001;
		public const int End_Stage = 9002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[26];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season018);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season018RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(kind, 26);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season018RSprites.E)(index-10040 + TORTEVIO.K.BS_KR_Season018RSprites.E.AlbumGuardianBg_10040);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < Begin_Bg || index >= End_Bg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season018RSprites.E)(index-9001 + TORTEVIO.K.BS_KR_Season018RSprites.E.Bg_09001);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// Example: 9025 becomes the kind five past Guardian; 10043 returns null.
			var kind = (TORTEVIO.K.BS_KR_Season018RSprites.E)(index-9020 + TORTEVIO.K.BS_KR_Season018RSprites.E.Guardian_09020);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			// Only 9001 passes, the same number Get_Bg accepts.
			if (index < Begin_Stage || index >= End_Stage) return null;
			var kind = (TORTEVIO.K.BS_KR_Season018RSprites.E)(index-9001 + TORTEVIO.K.BS_KR_Season018RSprites.E.Stage_09001);
			return Get(kind);
		}
	}
}

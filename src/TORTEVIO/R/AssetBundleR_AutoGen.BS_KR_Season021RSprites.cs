/*
 * Translates picture numbers into sprites stored in pack slot 29. A caller picks the category
 * getter, which returns null for numbers outside the category's half-open range. Otherwise it
 * builds a kind from the number's offset and calls Get. Get is the only member here that reaches
 * AssetBundleR_AutoGen for sprites.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season021RSprites
    {
		/// <summary>
		/// Ranges: album backgrounds 1030 through 1031, Bg and Stage 3001 only, Guardian 1030
		/// through 3032.
		/// </summary>
		public const int Begin_AlbumGuardianBg = 1030;
		public const int End_AlbumGuardianBg = 1032;
		public const int Begin_Bg = 3001;
		public const int End_Bg = 3002;
		public const int Begin_Guardian = 1030;
		public const int End_Guardian = 3033;
		public const int Begin_Stage = 3001;
		public const int End_Stage = 3002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[29];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season021);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season021RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(kind, 29);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			// Example: 1031 yields offset 1 past AlbumGuardianBg; 1029 returns null.
			var kind = (TORTEVIO.K.BS_KR_Season021RSprites.E)(index-1030 + TORTEVIO.K.BS_KR_Season021RSprites.E.AlbumGuardianBg_01030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < Begin_Bg || index >= End_Bg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season021RSprites.E)(index-3001 + TORTEVIO.K.BS_KR_Season021RSprites.E.Bg_03001);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// 1030 maps to Guardian itself, and 3032, offset 2002, maps to the last kind accepted.
			var kind = (TORTEVIO.K.BS_KR_Season021RSprites.E)(index-1030 + TORTEVIO.K.BS_KR_Season021RSprites.E.Guardian_01030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			if (index < Begin_Stage || index >= End_Stage) return null;
			var kind = (TORTEVIO.K.BS_KR_Season021RSprites.E)(index-3001 + TORTEVIO.K.BS_KR_Season021RSprites.E.Stage_03001);
			return Get(kind);
		}
	}
}

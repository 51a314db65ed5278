/*
 * Fetches sprites of pack slot 28 for picture numbers. The four Get_ methods share one pattern:
 * reject anything outside Begin (inclusive) to End (exclusive) with null, and map the number to a
 * kind by its distance from the category start. Get then passes that kind and slot 28 to
 * AssetBundleR_AutoGen.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season020RSprites
    {
		/// <summary>
		/// Album backgrounds take 17030 and 17031. Guardian starts at 17030 too, so one number can
		/// mean two kinds depending on the getter.
		/// </summary>
		public const int Begin_AlbumGuardianBg = 17030;
		public const int End_AlbumGuardianBg = 17032;
		public const int Begin_Bg = 20001;
		public const int End_Bg = 20002;
		public const int Begin_Guardian = 17030;
		public const int End_Guardian = 20033;
		public const int Begin_Stage = 20001;
		public const int End_Stage = 20002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[28];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season020);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season020RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(kind, 28);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season020RSprites.E)(index-17030 + TORTEVIO.K.BS_KR_Season020RSprites.E.AlbumGuardianBg_17030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < 20001 || index >= 20002) return null;
			var kind = (TORTEVIO.K.BS_KR_Season020RSprites.E)(index-20001 + TORTEVIO.K.BS_KR_Season020RSprites.E.Bg_20001);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// 17030 gives Guardian's first kind, and 20032 is the last accepted, 3002 past it.
			var kind = (TORTEVIO.K.BS_KR_Season020RSprites.E)(index-17030 + TORTEVIO.K.BS_KR_Season020RSprites.E.Guardian_17030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			if (index < 20001 || index >= 20002) return null;
			var kind = (TORTEVIO.K.BS_KR_Season020RSprites.E)(index-20001 + TORTEVIO.K.BS_KR_Season020RSprites.E.Stage_20001);
			return Get(kind);
		}
	}
}

/*
 * Resolves sprites of pack slot 35 from picture numbers. A Get_ method accepts only numbers from
 * Begin up to but not including End. It turns an accepted number into a kind by its distance from
 * the category start and calls Get, the single forwarder to AssetBundleR_AutoGen with slot 35.
 * Other numbers return null at once.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season027RSprites
    {
		public const int Begin_AlbumGuardianBg = 28050;
		public const int End_AlbumGuardianBg = 28052;
		public const int Begin_Bg = 30002;
		public const int End_Bg = 30003;
		public const int Begin_Guardian = 28050;
		public const int End_Guardian = 30033;
		public const int Begin_Stage = 30002;
		public const int End_Stage = 30003;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[35];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season027);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season027RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(kind, 35);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			// 28050 is Begin_AlbumGuardianBg written out, so 28050 and 28051 pass as offsets 0 and
			// 1.
			if (index < 28050 || index >= End_AlbumGuardianBg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season027RSprites.E)(index-28050 + TORTEVIO.K.BS_KR_Season027RSprites.E.AlbumGuardianBg_28050);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < 30002 || index >= 30003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season027RSprites.E)(index-30002 + TORTEVIO.K.BS_KR_Season027RSprites.E.Bg_30002);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			// 28050 again equals Begin_Guardian; accepted numbers run to 30032, offset 1982.
			if (index < 28050 || index >= End_Guardian) return null;
			var kind = (TORTEVIO.K.BS_KR_Season027RSprites.E)(index-28050 + TORTEVIO.K.BS_KR_Season027RSprites.E.Guardian_28050);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			// Only 30002 passes, as in Get_Bg.
			if (index < 30002 || index >= 30003) return null;
			var kind = (TORTEVIO.K.BS_KR_Season027RSprites.E)(index-30002 + TORTEVIO.K.BS_KR_Season027RSprites.E.Stage_30002);
			return Get(kind);
		}
	}
}

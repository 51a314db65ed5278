/*
 * Converts picture numbers into sprites from pack slot 22. Each Get_ method checks the number
 * against its Begin and End pair, turns it into an offset from the first kind of its category, and
 * passes that kind to Get. Get forwards the kind and the slot to AssetBundleR_AutoGen. No state is
 * kept here.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static class BS_KR_Season014RSprites
    {
		/// <summary>
		/// Begin is the first accepted number and End the first rejected one; Bg and Stage each
		/// accept only 8001.
		/// </summary>
		public const int Begin_AlbumGuardianBg = 13030;
		public const int End_AlbumGuardianBg = 13032;
		public const int Begin_Bg = 8001;
		public const int End_Bg = 8002;
		public const int Begin_Guardian = 8030;
		public const int End_Guardian = 13033;
		public const int Begin_Stage = 8001;
		public const int End_Stage = 8002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[22];}
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season014);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season014RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(kind, 22);
        }

		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
		{
			if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
			// Example: 13031 gives offset 1, the kind just after AlbumGuardianBg; 13032 has
			// already returned null above.
			var kind = (TORTEVIO.K.BS_KR_Season014RSprites.E)(index-13030 + TORTEVIO.K.BS_KR_Season014RSprites.E.AlbumGuardianBg_13030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Bg(int index)
		{
			if (index < Begin_Bg || index >= End_Bg) return null;
			var kind = (TORTEVIO.K.BS_KR_Season014RSprites.E)(index-8001 + TORTEVIO.K.BS_KR_Season014RSprites.E.Bg_08001);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Guardian(int index)
		{
			if (index < Begin_Guardian || index >= End_Guardian) return null;
			// Accepts 8030 through 13032, so offsets run from 0 to 5002; 13030 and 13031 also pass
			// Get_AlbumGuardianBg but land on a different kind there.
			var kind = (TORTEVIO.K.BS_KR_Season014RSprites.E)(index-8030 + TORTEVIO.K.BS_KR_Season014RSprites.E.Guardian_08030);
			return Get(kind);
		}
		public static UnityEngine.Sprite Get_Stage(int index)
		{
			if (index < Begin_Stage || index >= End_Stage) return null;
			var kind = (TORTEVIO.K.BS_KR_Season014RSprites.E)(index-8001 + TORTEVIO.K.BS_KR_Season014RSprites.E.Stage_08001);
			return Get(kind);
		}
	}
}

/*
 * Turns game IDs into sprites from the BS_KR_Season045 package, read through slot 53 both in
 * AssetBundleData and in Get. Each Get_ method returns null for IDs outside its half-open
 * Begin/End range, then offsets the ID into a kind value for Get. The bundle is loaded by passing
 * BS_KR_Season045 to AssetBundleR.LoadAssetBundle.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.BS_KR_Season045RSprites.E;

    public static class BS_KR_Season045RSprites
    {
        public const int Begin_AlbumGuardianBg = 26080;
        public const int End_AlbumGuardianBg = 26082;

        public const int Begin_Bg = 21002;
        public const int End_Bg = 21003;

        public const int Begin_Guardian = 21040;
        public const int End_Guardian = 37033;

        public const int Begin_Stage = 21002;
        public const int End_Stage = 21003;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[53];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season045);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(kind, 53);
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;

            E e = (E)(index - Begin_AlbumGuardianBg);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg) return null;

            // Only 21002 passes the range check, giving 21002 - 21002 + 2 = 2, while Get_Stage
            // takes the same ID to kind 12.
            E e = (E)(index - Begin_Bg + 2);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian) return null;

            // Guardian IDs run from 21040 up to 37032; 21040 maps to kind 3, and each later ID
            // maps one higher.
            E e = (E)(index - Begin_Guardian + 3);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage) return null;

            E e = (E)(index - Begin_Stage + 12);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

/*
 * Maps numeric game IDs to sprites in the BS_KR_Season044 package. Every Get_ method tests its ID
 * against a half-open Begin/End range and returns null outside it. Otherwise it subtracts Begin,
 * adds a fixed offset, casts the result to E and calls Get, which reads the sprite with slot 52.
 * AssetBundleData reads the same slot 52.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.BS_KR_Season044RSprites.E;

    public static class BS_KR_Season044RSprites
    {
        public const int Begin_AlbumGuardianBg = 13060;
        public const int End_AlbumGuardianBg = 13062;

        public const int Begin_Bg = 4003;
        public const int End_Bg = 4004;

        public const int Begin_Guardian = 4080;
        public const int End_Guardian = 36033;

        public const int Begin_Stage = 4003;
        public const int End_Stage = 4004;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[52];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season044);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(kind, 52);
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            // Begin is inclusive and End exclusive, so only 13060 and 13061 pass, and 13061
            // becomes kind 1.
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;

            E e = (E)(index - Begin_AlbumGuardianBg);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg) return null;

            E e = (E)(index - Begin_Bg + 2);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian) return null;

            E e = (E)(index - Begin_Guardian + 3);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage) return null;

            // Stage and Bg accept the same single ID 4003 but yield different kinds: 4003 - 4003 +
            // 12 gives 12 here, while Get_Bg gives 2.
            E e = (E)(index - Begin_Stage + 12);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

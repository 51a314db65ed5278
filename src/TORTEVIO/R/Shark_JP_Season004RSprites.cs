/*
 * Resolves IDs to sprites from the Shark_JP_Season004 package through slot 93. Each Get_ method
 * applies its own half-open range, then subtracts Begin and adds an offset of 0, 2, 3 or 12 before
 * the cast to E and the call to Get.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.Shark_JP_Season004RSprites.E;

    public static class Shark_JP_Season004RSprites
    {
        public const int Begin_AlbumGuardianBg = 17020;
        public const int End_AlbumGuardianBg = 17022;

        public const int Begin_Bg = 16001;
        public const int End_Bg = 16002;

        public const int Begin_Guardian = 16020;
        public const int End_Guardian = 35023;

        public const int Begin_Stage = 16001;
        public const int End_Stage = 16002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[93];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season004);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season004RSprites(kind, 93);
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;

            // 17020 and 17021 become kinds 0 and 1. As Guardian IDs, the same values become 17020
            // - 16020 + 3 = 1003 and 1004.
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

            // Guardian IDs 16020 to 35022 are accepted, starting at kind 3.
            E e = (E)(index - Begin_Guardian + 3);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage) return null;

            // 16001 is the only valid ID, mapping to 12 here and to 2 in Get_Bg.
            E e = (E)(index - Begin_Stage + 12);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

/*
 * Resolves IDs to sprites of the Shark_JP_Season001 package through slot 90, which both
 * AssetBundleData and Get use. The four Get_ methods share one pattern. Each rejects IDs outside
 * [Begin, End) with null; otherwise it subtracts Begin, adds the group's offset (0, 2, 3 or 12),
 * casts to E and calls Get.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.Shark_JP_Season001RSprites.E;

    public static class Shark_JP_Season001RSprites
    {
        public const int Begin_AlbumGuardianBg = 2020;
        public const int End_AlbumGuardianBg = 2022;

        public const int Begin_Bg = 12001;
        public const int End_Bg = 12002;

        public const int Begin_Guardian = 2020;
        public const int End_Guardian = 32023;

        public const int Begin_Stage = 12001;
        public const int End_Stage = 12002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[90];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season001);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season001RSprites(kind, 90);
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;

            // 2020 gives kind 0 and 2021 gives kind 1, while Get_Guardian sends 2020 to kind 3
            // instead.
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
            // Guardian IDs span 2020 to 32022, so 2025 gives 2025 - 2020 + 3 = 8.
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage) return null;

            // The only accepted ID, 12001, becomes 12001 - 12001 + 12 = 12, while Get_Bg turns the
            // same ID into 2.
            E e = (E)(index - Begin_Stage + 12);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

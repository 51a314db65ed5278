/*
 * Turns IDs into sprites from the Shark_JP_Season003 package at slot 92, in AlbumGuardianBg, Bg,
 * Guardian and Stage groups. Each range check treats Begin as inclusive and End as exclusive. An
 * ID that fails the check returns null without calling Get.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.Shark_JP_Season003RSprites.E;

    public static class Shark_JP_Season003RSprites
    {
        public const int Begin_AlbumGuardianBg = 7020;
        public const int End_AlbumGuardianBg = 7022;

        public const int Begin_Bg = 26001;
        public const int End_Bg = 26002;

        public const int Begin_Guardian = 7020;
        public const int End_Guardian = 34023;

        public const int Begin_Stage = 26001;
        public const int End_Stage = 26002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[92];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season003);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season003RSprites(kind, 92);
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;

            // 7020 and 7021 become kinds 0 and 1. Get_Guardian shares the start ID 7020 but adds
            // 3.
            E e = (E)(index - Begin_AlbumGuardianBg);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg) return null;

            // Only 26001 passes: 26001 - 26001 + 2 = 2, while Get_Stage maps the same ID to 12.
            E e = (E)(index - Begin_Bg + 2);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian) return null;

            // Valid Guardian IDs run from 7020 through 34022, so 7030 gives kind 13.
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

/*
 * Maps IDs to sprites from the Shark_JP_Season005 package at slot 94. It uses the same
 * range-then-offset pattern as the other season classes, but with offsets 0, 4, 5 and 17 instead
 * of 0, 2, 3 and 12.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.Shark_JP_Season005RSprites.E;

    public static class Shark_JP_Season005RSprites
    {
        public const int Begin_AlbumGuardianBg = 4030;
        public const int End_AlbumGuardianBg = 13022;

        public const int Begin_Bg = 4001;
        public const int End_Bg = 4002;

        public const int Begin_Guardian = 4020;
        public const int End_Guardian = 36023;

        public const int Begin_Stage = 4001;
        public const int End_Stage = 4002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[94];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season005);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season005RSprites(kind, 94);
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;

            // This range is wide, 4030 to 13021, so 4030 gives kind 0 and 5000 gives 970. All of
            // it also lies inside the Guardian range.
            E e = (E)(index - Begin_AlbumGuardianBg);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg) return null;

            // Only 4001 passes, and it becomes kind 4, while Get_Stage turns the same ID into 17.
            E e = (E)(index - Begin_Bg + 4);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian) return null;

            // Guardian IDs 4020 to 36022 start at kind 5, so 4021 gives 6.
            E e = (E)(index - Begin_Guardian + 5);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage) return null;

            E e = (E)(index - Begin_Stage + 17);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

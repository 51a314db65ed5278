/*
 * Maps IDs to sprites from the Shark_JP_Season002 package at slot 91, and LoadAssetBundle passes
 * Shark_JP_Season002 to AssetBundleR. Each Get_ method returns null outside its half-open range
 * and otherwise offsets the ID into a kind for Get.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.Shark_JP_Season002RSprites.E;

    public static class Shark_JP_Season002RSprites
    {
        public const int Begin_AlbumGuardianBg = 8020;
        public const int End_AlbumGuardianBg = 8022;

        public const int Begin_Bg = 5001;
        public const int End_Bg = 5002;

        public const int Begin_Guardian = 5020;
        public const int End_Guardian = 33023;

        public const int Begin_Stage = 5001;
        public const int End_Stage = 5002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[91];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season002);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season002RSprites(kind, 91);
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;

            // Only 8020 and 8021 pass, becoming kinds 0 and 1. They also lie inside the Guardian
            // range, where they become 3003 and 3004.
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

            // Guardian IDs 5020 to 33022 give ID - 5020 + 3, so 5020 gives 3.
            E e = (E)(index - Begin_Guardian + 3);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage) return null;

            // 5001 is the only valid ID, giving kind 12 here and kind 2 in Get_Bg.
            E e = (E)(index - Begin_Stage + 12);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

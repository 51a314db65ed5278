/*
 * Maps game IDs to sprites from the Shark_JP_Season000 package at slot 89 in four groups. Each
 * group has a half-open Begin/End range and a fixed kind offset that is applied after subtracting
 * Begin; the Guardian group, whose IDs are not consecutive, finds its kind by name instead.
 * Out-of-range IDs return null before Get is called.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.Shark_JP_Season000RSprites.E;

    public static class Shark_JP_Season000RSprites
    {
        public const int Begin_AlbumGuardianBg = 14020;
        public const int End_AlbumGuardianBg = 14022;

        public const int Begin_Bg = 25001;
        public const int End_Bg = 25002;

        public const int Begin_Guardian = 14020;
        public const int End_Guardian = 31023;

        public const int Begin_Stage = 25001;
        public const int End_Stage = 25002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[89];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season000);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season000RSprites(kind, 89);
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;

            // IDs 14020 and 14021 give kinds 0 and 1. The Guardian range also starts at 14020, and
            // there the same ID gives kind 3.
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

            // Guardian IDs 14020 to 31022 are not consecutive (14020 to 14022, 25020 to 25022,
            // 31020 to 31022), so the kind is found by name; an ID between them gives None.
            E e = TORTEVIO.K.Shark_JP_Season000RSprites.GetByName("Guardian_" + index);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage) return null;

            // Bg and Stage both accept only 25001, mapping it to kind 2 and kind 12 respectively.
            E e = (E)(index - Begin_Stage + 12);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

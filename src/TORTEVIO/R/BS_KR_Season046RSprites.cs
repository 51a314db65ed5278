/*
 * Resolves game IDs to sprites of the BS_KR_Season046 package at slot 54. A Get_ method returns
 * null when the ID falls outside [Begin, End). Otherwise it converts the ID to a kind by
 * subtracting Begin and adding that group's offset, and Get fetches the sprite through
 * AssetBundleR_AutoGen with slot 54.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.BS_KR_Season046RSprites.E;

    public static class BS_KR_Season046RSprites
    {
        public const int Begin_AlbumGuardianBg = 14060;
        public const int End_AlbumGuardianBg = 14062;

        public const int Begin_Bg = 25002;
        public const int End_Bg = 25003;

        public const int Begin_Guardian = 14060;
        public const int End_Guardian = 38033;

        public const int Begin_Stage = 25002;
        public const int End_Stage = 25003;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[54];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season046);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(kind, 54);
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;

            // IDs 14060 and 14061 give kinds 0 and 1. The Guardian range also starts at 14060, so
            // the same ID there yields kind 3.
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

            // The single valid ID, 25002, becomes kind 12 here, while Get_Bg sends the same ID to
            // kind 2.
            E e = (E)(index - Begin_Stage + 12);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

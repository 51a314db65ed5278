/*
 * Maps Mimic IDs to sprites from the Mimic bundle at slot 77.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.MimicRSprites.E;

    public static class MimicRSprites
    {
        public const int Begin_Mimic = 10;
        public const int End_Mimic = 12;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[77];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Mimic);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetMimicRSprites(kind, 77);
        }

        public static UnityEngine.Sprite Get_Mimic(int index)
        {
            if (index < Begin_Mimic || index >= End_Mimic) return null;

            // Only 10 and 11 pass, because End is exclusive, and they become kinds 0 and 1 with no
            // extra offset. Every other ID, including 12, returns null before Get runs.
            E e = (E)(index - Begin_Mimic);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

/*
 * Gives sprites from the ComicStoryFace bundle at slot 57 for two ID groups, Guardian and Story.
 * Each group is range-checked and turned into a kind for Get.
 */
#pragma warning disable 1591

namespace TORTEVIO.R
{
    using E = TORTEVIO.K.ComicStoryFaceRSprites.E;

    public static class ComicStoryFaceRSprites
    {
        public const int Begin_Guardian = 1003;
        public const int End_Guardian = 30008;

        public const int Begin_Story = 1003;
        public const int End_Story = 1008;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[57];

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.ComicStoryFace);
        }

        public static UnityEngine.Sprite Get(E kind)
        {
            return AssetBundleR_AutoGen.GetComicStoryFaceRSprites(kind, 57);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian) return null;

            // Guardian accepts 1003 up to 30007 with no offset, so 1003 gives kind 0. Story shares
            // this start ID but sends 1003 to kind 55.
            E e = (E)(index - Begin_Guardian);
            return Get(e);
        }

        public static UnityEngine.Sprite Get_Story(int index)
        {
            if (index < Begin_Story || index >= End_Story) return null;

            // Story IDs 1003 to 1007 map to kinds 55 to 59.
            E e = (E)(index - Begin_Story + 55);
            return Get(e);
        }
    }
}

#pragma warning restore 1591

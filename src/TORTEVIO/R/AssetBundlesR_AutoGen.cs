/*
 * Maps numeric picture ids to sprites held in asset bundles, with one static class per bundle and
 * no state beyond constants. Each class pairs one slot of AssetBundleR_AutoGen.AssetBundleDatas
 * with a loader. Its Get passes a kind value and that same slot number to a matching
 * AssetBundleR_AutoGen getter. Each Get_ method checks an id against a half-open Begin/End range,
 * shifts it by a fixed offset into the kind's numbering and calls Get, returning null when the id
 * is out of range. Nothing in this file calls LoadAssetBundle, so loading is left to the caller.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    /// <summary>
    /// All four groups share one kind type. The offsets 0, 2, 3 and 12 added in the getters give
    /// each group its own starting kind, so one id can reach different kinds through different
    /// getters.
    /// </summary>
    public static class Shark_JP_Season006RSprites
    {
        /// <summary>
        /// Every check below treats Begin as inclusive and End as exclusive, so this pair admits
        /// ids 5030 and 5031, which become kinds 0 and 1.
        /// </summary>
        public const int Begin_AlbumGuardianBg = 5030;
        public const int End_AlbumGuardianBg = 5032;
        /// <summary>
        /// Bg and Stage share the range 10001 to 10002, which admits only 10001. Get_Bg turns it
        /// into kind 2 and Get_Stage into kind 12.
        /// </summary>
        public const int Begin_Bg = 10001;
        public const int End_Bg = 10002;
        /// <summary>
        /// Guardian starts at the same id as AlbumGuardianBg, so 5030 gives kind 0 through
        /// Get_AlbumGuardianBg but kind 3 through Get_Guardian.
        /// </summary>
        public const int Begin_Guardian = 5030;
        public const int End_Guardian = 37023;
        public const int Begin_Stage = 10001;
        public const int End_Stage = 10002;

        /// <summary>
        /// Reads slot 95 of the shared table. Get passes the same 95, so a change to one number
        /// must be made to both.
        /// </summary>
        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[95]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season006);
        }

        /// <summary>
        /// Every Get_ method below funnels through here. It hands the kind and slot 95 to
        /// AssetBundleR_AutoGen.GetShark_JP_Season006RSprites, which produces the sprite.
        /// </summary>
        public static UnityEngine.Sprite Get(TORTEVIO.K.Shark_JP_Season006RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season006RSprites(
                kind,
                95
            );
        }

        /// <summary>
        /// No offset is added in this getter, so the group begins at kind 0. For example, 5031
        /// gives 5031 - 5030 = 1.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            // The low check keeps the subtraction below non-negative, and the exclusive End keeps
            // it under the group's width. Only values from this group's span reach the cast.
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg)
                return null;

            TORTEVIO.K.Shark_JP_Season006RSprites.E kind = (TORTEVIO.K.Shark_JP_Season006RSprites.E) (index - Begin_AlbumGuardianBg);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg)
                return null;

            // Example: 10001 - 10001 + 2 = kind 2.
            TORTEVIO.K.Shark_JP_Season006RSprites.E kind = (TORTEVIO.K.Shark_JP_Season006RSprites.E) (index - Begin_Bg + 2);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian)
                return null;

            // Example: 5031 - 5030 + 3 = kind 4. The top accepted id, 37022, gives 37022 - 5030 +
            // 3 = 31995.
            TORTEVIO.K.Shark_JP_Season006RSprites.E kind = (TORTEVIO.K.Shark_JP_Season006RSprites.E) (index - Begin_Guardian + 3);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage)
                return null;

            // Example: 10001 - 10001 + 12 = kind 12.
            TORTEVIO.K.Shark_JP_Season006RSprites.E kind = (TORTEVIO.K.Shark_JP_Season006RSprites.E) (index - Begin_Stage + 12);
            return Get(kind);
        }
    }

    /// <summary>
    /// Same layout as Season006, with its own ids, table slot 96 and the same offsets 0, 2, 3 and
    /// 12.
    /// </summary>
    public static class Shark_JP_Season007RSprites
    {
        /// <summary>
        /// Admits 20020 and 20021 as kinds 0 and 1. Both also fall inside Guardian's 16030 to
        /// 38022, where 20020 gives 20020 - 16030 + 3 = 3993.
        /// </summary>
        public const int Begin_AlbumGuardianBg = 20020;
        public const int End_AlbumGuardianBg = 20022;
        /// <summary>
        /// Bg and Stage again admit a single shared id, 16002, which yields kind 2 or kind 12
        /// depending on the getter.
        /// </summary>
        public const int Begin_Bg = 16002;
        public const int End_Bg = 16003;
        public const int Begin_Guardian = 16030;
        public const int End_Guardian = 38023;
        public const int Begin_Stage = 16002;
        public const int End_Stage = 16003;

        public static AssetBundleData AssetBundleData
        {
            // Slot 96 here and the 96 passed in Get must stay equal.
            get { return AssetBundleR_AutoGen.AssetBundleDatas[96]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season007);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.Shark_JP_Season007RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season007RSprites(
                kind,
                96
            );
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg)
                return null;

            // Example: 20021 - 20020 = kind 1.
            TORTEVIO.K.Shark_JP_Season007RSprites.E kind = (TORTEVIO.K.Shark_JP_Season007RSprites.E) (index - Begin_AlbumGuardianBg);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg)
                return null;

            TORTEVIO.K.Shark_JP_Season007RSprites.E kind = (TORTEVIO.K.Shark_JP_Season007RSprites.E) (index - Begin_Bg + 2);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian)
                return null;

            // The lowest accepted id, 16030, gives kind 3, so this getter never yields kinds 0 to
            // 2.
            TORTEVIO.K.Shark_JP_Season007RSprites.E kind = (TORTEVIO.K.Shark_JP_Season007RSprites.E) (index - Begin_Guardian + 3);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage)
                return null;

            TORTEVIO.K.Shark_JP_Season007RSprites.E kind = (TORTEVIO.K.Shark_JP_Season007RSprites.E) (index - Begin_Stage + 12);
            return Get(kind);
        }
    }

    /// <summary>
    /// Same layout again, with slot 97 and offsets 0, 2, 3 and 12.
    /// </summary>
    public static class Shark_JP_Season008RSprites
    {
        /// <summary>
        /// AlbumGuardianBg and Guardian both begin at 17030, so that id gives kind 0 through one
        /// getter and kind 3 through the other.
        /// </summary>
        public const int Begin_AlbumGuardianBg = 17030;
        public const int End_AlbumGuardianBg = 17032;
        /// <summary>
        /// Only 19001 passes these Bg and Stage checks.
        /// </summary>
        public const int Begin_Bg = 19001;
        public const int End_Bg = 19002;
        public const int Begin_Guardian = 17030;
        public const int End_Guardian = 31033;
        public const int Begin_Stage = 19001;
        public const int End_Stage = 19002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[97]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season008);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.Shark_JP_Season008RSprites.E kind)
        {
            // The 97 here must match the slot read by the AssetBundleData property above.
            return AssetBundleR_AutoGen.GetShark_JP_Season008RSprites(
                kind,
                97
            );
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg)
                return null;

            TORTEVIO.K.Shark_JP_Season008RSprites.E kind = (TORTEVIO.K.Shark_JP_Season008RSprites.E) (index - Begin_AlbumGuardianBg);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg)
                return null;

            TORTEVIO.K.Shark_JP_Season008RSprites.E kind = (TORTEVIO.K.Shark_JP_Season008RSprites.E) (index - Begin_Bg + 2);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian)
                return null;

            // Example: 31032, the top accepted id, gives 31032 - 17030 + 3 = 14005.
            TORTEVIO.K.Shark_JP_Season008RSprites.E kind = (TORTEVIO.K.Shark_JP_Season008RSprites.E) (index - Begin_Guardian + 3);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage)
                return null;

            // Example: 19001 - 19001 + 12 = kind 12.
            TORTEVIO.K.Shark_JP_Season008RSprites.E kind = (TORTEVIO.K.Shark_JP_Season008RSprites.E) (index - Begin_Stage + 12);
            return Get(kind);
        }
    }

    /// <summary>
    /// The offsets differ from the classes above. Bg adds 4, Guardian 5 and Stage 14, while
    /// AlbumGuardianBg still starts at kind 0. The table slot is 98.
    /// </summary>
    public static class Shark_JP_Season009RSprites
    {
        /// <summary>
        /// AlbumGuardianBg spans 23020 to 34031, inside Guardian's 21020 to 34032, so every id here
        /// passes both checks. The two kinds always differ by 2005; for example, 23020 gives kind 0
        /// in one getter and 2005 in the other.
        /// </summary>
        public const int Begin_AlbumGuardianBg = 23020;
        public const int End_AlbumGuardianBg = 34032;
        public const int Begin_Bg = 21001;
        public const int End_Bg = 21002;
        public const int Begin_Guardian = 21020;
        public const int End_Guardian = 34033;
        public const int Begin_Stage = 21001;
        public const int End_Stage = 21002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[98]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season009);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.Shark_JP_Season009RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season009RSprites(
                kind,
                98
            );
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg)
                return null;

            TORTEVIO.K.Shark_JP_Season009RSprites.E kind = (TORTEVIO.K.Shark_JP_Season009RSprites.E) (index - Begin_AlbumGuardianBg);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg)
                return null;

            // Example: 21001 - 21001 + 4 = kind 4.
            TORTEVIO.K.Shark_JP_Season009RSprites.E kind = (TORTEVIO.K.Shark_JP_Season009RSprites.E) (index - Begin_Bg + 4);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian)
                return null;

            // The lowest accepted id, 21020, gives kind 5, so kinds 0 to 4 never come from this
            // getter.
            TORTEVIO.K.Shark_JP_Season009RSprites.E kind = (TORTEVIO.K.Shark_JP_Season009RSprites.E) (index - Begin_Guardian + 5);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage)
                return null;

            // Example: 21001 - 21001 + 14 = kind 14.
            TORTEVIO.K.Shark_JP_Season009RSprites.E kind = (TORTEVIO.K.Shark_JP_Season009RSprites.E) (index - Begin_Stage + 14);
            return Get(kind);
        }
    }

    /// <summary>
    /// Offsets here are 0, 4, 5 and 17, so Stage's offset differs from Season009's 14. The table
    /// slot is 99.
    /// </summary>
    public static class Shark_JP_Season010RSprites
    {
        /// <summary>
        /// AlbumGuardianBg covers 26030 to 39021, all of it inside Guardian's 6020 to 39022.
        /// </summary>
        public const int Begin_AlbumGuardianBg = 26030;
        public const int End_AlbumGuardianBg = 39022;
        /// <summary>
        /// Bg and Stage admit only 10002, one above Season006's 10001. The id alone does not tell
        /// which class to ask.
        /// </summary>
        public const int Begin_Bg = 10002;
        public const int End_Bg = 10003;
        public const int Begin_Guardian = 6020;
        public const int End_Guardian = 39023;
        public const int Begin_Stage = 10002;
        public const int End_Stage = 10003;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[99]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season010);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.Shark_JP_Season010RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season010RSprites(
                kind,
                99
            );
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg)
                return null;

            TORTEVIO.K.Shark_JP_Season010RSprites.E kind = (TORTEVIO.K.Shark_JP_Season010RSprites.E) (index - Begin_AlbumGuardianBg);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg)
                return null;

            // Example: 10002 - 10002 + 4 = kind 4.
            TORTEVIO.K.Shark_JP_Season010RSprites.E kind = (TORTEVIO.K.Shark_JP_Season010RSprites.E) (index - Begin_Bg + 4);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian)
                return null;

            // Example: 6020 gives kind 5. The top accepted id, 39022, gives 39022 - 6020 + 5 =
            // 33007.
            TORTEVIO.K.Shark_JP_Season010RSprites.E kind = (TORTEVIO.K.Shark_JP_Season010RSprites.E) (index - Begin_Guardian + 5);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage)
                return null;

            // Example: 10002 - 10002 + 17 = kind 17.
            TORTEVIO.K.Shark_JP_Season010RSprites.E kind = (TORTEVIO.K.Shark_JP_Season010RSprites.E) (index - Begin_Stage + 17);
            return Get(kind);
        }
    }

    /// <summary>
    /// Offsets 0, 4, 5 and 14 as in Season009, with table slot 100.
    /// </summary>
    public static class Shark_JP_Season011RSprites
    {
        /// <summary>
        /// AlbumGuardianBg (8030 to 32031) and Guardian (8030 to 32032) start together, so ids 8030
        /// through 32031 pass both checks. For example, 8030 gives kind 0 in Get_AlbumGuardianBg
        /// and kind 5 in Get_Guardian.
        /// </summary>
        public const int Begin_AlbumGuardianBg = 8030;
        public const int End_AlbumGuardianBg = 32032;
        /// <summary>
        /// Only 28001 passes the Bg and Stage checks.
        /// </summary>
        public const int Begin_Bg = 28001;
        public const int End_Bg = 28002;
        public const int Begin_Guardian = 8030;
        public const int End_Guardian = 32033;
        public const int Begin_Stage = 28001;
        public const int End_Stage = 28002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[100]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season011);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.Shark_JP_Season011RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season011RSprites(
                kind,
                100
            );
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg)
                return null;

            TORTEVIO.K.Shark_JP_Season011RSprites.E kind = (TORTEVIO.K.Shark_JP_Season011RSprites.E) (index - Begin_AlbumGuardianBg);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg)
                return null;

            // Example: 28001 - 28001 + 4 = kind 4.
            TORTEVIO.K.Shark_JP_Season011RSprites.E kind = (TORTEVIO.K.Shark_JP_Season011RSprites.E) (index - Begin_Bg + 4);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian)
                return null;

            TORTEVIO.K.Shark_JP_Season011RSprites.E kind = (TORTEVIO.K.Shark_JP_Season011RSprites.E) (index - Begin_Guardian + 5);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage)
                return null;

            // Example: 28001 - 28001 + 14 = kind 14.
            TORTEVIO.K.Shark_JP_Season011RSprites.E kind = (TORTEVIO.K.Shark_JP_Season011RSprites.E) (index - Begin_Stage + 14);
            return Get(kind);
        }
    }

    /// <summary>
    /// Back to offsets 0, 2, 3 and 12, with table slot 101.
    /// </summary>
    public static class Shark_JP_Season012RSprites
    {
        /// <summary>
        /// Admits 4040 and 4041 as kinds 0 and 1. Through Get_Guardian the same ids give kinds 3
        /// and 4.
        /// </summary>
        public const int Begin_AlbumGuardianBg = 4040;
        public const int End_AlbumGuardianBg = 4042;
        public const int Begin_Bg = 27001;
        public const int End_Bg = 27002;
        public const int Begin_Guardian = 4040;
        public const int End_Guardian = 36033;
        public const int Begin_Stage = 27001;
        public const int End_Stage = 27002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[101]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season012);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.Shark_JP_Season012RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season012RSprites(
                kind,
                101
            );
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg)
                return null;

            TORTEVIO.K.Shark_JP_Season012RSprites.E kind = (TORTEVIO.K.Shark_JP_Season012RSprites.E) (index - Begin_AlbumGuardianBg);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg)
                return null;

            // Example: 27001 - 27001 + 2 = kind 2.
            TORTEVIO.K.Shark_JP_Season012RSprites.E kind = (TORTEVIO.K.Shark_JP_Season012RSprites.E) (index - Begin_Bg + 2);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian)
                return null;

            // Example: the top accepted id, 36032, gives 36032 - 4040 + 3 = 31995.
            TORTEVIO.K.Shark_JP_Season012RSprites.E kind = (TORTEVIO.K.Shark_JP_Season012RSprites.E) (index - Begin_Guardian + 3);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage)
                return null;

            // Example: 27001 - 27001 + 12 = kind 12.
            TORTEVIO.K.Shark_JP_Season012RSprites.E kind = (TORTEVIO.K.Shark_JP_Season012RSprites.E) (index - Begin_Stage + 12);
            return Get(kind);
        }
    }

    /// <summary>
    /// Offsets 0, 2, 3 and 12 with table slot 102.
    /// </summary>
    public static class Shark_JP_Season013RSprites
    {
        /// <summary>
        /// Admits 25030 and 25031 as kinds 0 and 1. Both also lie in Guardian's 24020 to 35032,
        /// where 25030 gives 25030 - 24020 + 3 = 1013.
        /// </summary>
        public const int Begin_AlbumGuardianBg = 25030;
        public const int End_AlbumGuardianBg = 25032;
        /// <summary>
        /// Only 24001 passes the Bg and Stage checks.
        /// </summary>
        public const int Begin_Bg = 24001;
        public const int End_Bg = 24002;
        public const int Begin_Guardian = 24020;
        public const int End_Guardian = 35033;
        public const int Begin_Stage = 24001;
        public const int End_Stage = 24002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[102]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Shark_JP_Season013);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.Shark_JP_Season013RSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetShark_JP_Season013RSprites(
                kind,
                102
            );
        }

        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg)
                return null;

            TORTEVIO.K.Shark_JP_Season013RSprites.E kind = (TORTEVIO.K.Shark_JP_Season013RSprites.E) (index - Begin_AlbumGuardianBg);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < Begin_Bg || index >= End_Bg)
                return null;

            TORTEVIO.K.Shark_JP_Season013RSprites.E kind = (TORTEVIO.K.Shark_JP_Season013RSprites.E) (index - Begin_Bg + 2);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < Begin_Guardian || index >= End_Guardian)
                return null;

            // Example: the lowest accepted id, 24020, gives kind 3.
            TORTEVIO.K.Shark_JP_Season013RSprites.E kind = (TORTEVIO.K.Shark_JP_Season013RSprites.E) (index - Begin_Guardian + 3);
            return Get(kind);
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage)
                return null;

            // Example: 24001 - 24001 + 12 = kind 12.
            TORTEVIO.K.Shark_JP_Season013RSprites.E kind = (TORTEVIO.K.Shark_JP_Season013RSprites.E) (index - Begin_Stage + 12);
            return Get(kind);
        }
    }

    /// <summary>
    /// A single group with no offset, table slot 105, and a loader that passes
    /// K.AssetBundleR.E.Stage.
    /// </summary>
    public static class StageRSprites
    {
        /// <summary>
        /// Accepts 1000 through 30000, which map to kinds 0 through 29000. The Stage ids of the
        /// Season classes, such as 10001 and 28001, also pass this check.
        /// </summary>
        public const int Begin_Stage = 1000;
        public const int End_Stage = 30001;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[105]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.Stage);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.StageRSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetStageRSprites(
                kind,
                105
            );
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < Begin_Stage || index >= End_Stage)
                return null;

            // Example: 1005 - 1000 = kind 5.
            TORTEVIO.K.StageRSprites.E kind = (TORTEVIO.K.StageRSprites.E) (index - Begin_Stage);
            return Get(kind);
        }
    }

    /// <summary>
    /// The loader passes K.AssetBundleR.E.LobbyMain, and both the property and Get use slot 70.
    /// </summary>
    public static class StoreRSprites
    {
        /// <summary>
        /// Only id 1 passes, and the +3 in Get_IconRace turns it into kind 3, so this getter never
        /// yields kinds 0 to 2.
        /// </summary>
        public const int Begin_IconRace = 1;
        public const int End_IconRace = 2;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[70]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.LobbyMain);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.StoreRSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetStoreRSprites(
                kind,
                70
            );
        }

        public static UnityEngine.Sprite Get_IconRace(int index)
        {
            if (index < Begin_IconRace || index >= End_IconRace)
                return null;

            // Example: 1 - 1 + 3 = kind 3.
            TORTEVIO.K.StoreRSprites.E kind = (TORTEVIO.K.StoreRSprites.E) (index - Begin_IconRace + 3);
            return Get(kind);
        }
    }

    /// <summary>
    /// A single group read from table slot 107.
    /// </summary>
    public static class StoryImageRSprites
    {
        /// <summary>
        /// Because Begin is 0, ids 0 through 1700 pass unchanged as kinds 0 through 1700, and any
        /// negative id returns null.
        /// </summary>
        public const int Begin_StoryImage = 0;
        public const int End_StoryImage = 1701;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[107]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.StoryImage);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.StoryImageRSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetStoryImageRSprites(
                kind,
                107
            );
        }

        public static UnityEngine.Sprite Get_StoryImage(int index)
        {
            if (index < Begin_StoryImage || index >= End_StoryImage)
                return null;

            // Subtracting 0 leaves the id as the kind, so 42 gives kind 42.
            TORTEVIO.K.StoryImageRSprites.E kind = (TORTEVIO.K.StoryImageRSprites.E) (index - Begin_StoryImage);
            return Get(kind);
        }
    }

    /// <summary>
    /// A single group read from table slot 108.
    /// </summary>
    public static class StoryUnitRSprites
    {
        /// <summary>
        /// Accepts 1000 through 4001, which map to kinds 0 through 3001.
        /// </summary>
        public const int Begin_Story = 1000;
        public const int End_Story = 4002;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[108]; }
        }

        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.StoryUnit);
        }

        public static UnityEngine.Sprite Get(TORTEVIO.K.StoryUnitRSprites.E kind)
        {
            return AssetBundleR_AutoGen.GetStoryUnitRSprites(
                kind,
                108
            );
        }

        public static UnityEngine.Sprite Get_Story(int index)
        {
            if (index < Begin_Story || index >= End_Story)
                return null;

            // Example: 1234 - 1000 = kind 234.
            TORTEVIO.K.StoryUnitRSprites.E kind = (TORTEVIO.K.StoryUnitRSprites.E) (index - Begin_Story);
            return Get(kind);
        }
    }
}

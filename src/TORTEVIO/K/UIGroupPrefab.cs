/*
 * Converts UI group identifiers into enum members, either from a 32-bit hash or from a member's
 * name, and returns None for anything it does not recognise. The enum's integer values are the
 * same numbers the hash switch matches. Kinds lists every real member in declaration order, and
 * the name table's indexes 0 to 8 follow that same order. Adding a member therefore means updating
 * the enum, the hash switch, Kinds, the name dictionary and the index switch together.
 */
namespace TORTEVIO.K
{
    using System;
    using System.Collections.Generic;

    public class UIGroupPrefab
    {
        /// <summary>
        /// Each value is also a hash key for GetByHash32, and None (-1) is the only value outside
        /// that set.
        /// </summary>
        public enum E
        {
            None = -1,
            BuyCharaterUIGroupPrefab = 1306689556,
            CommonPopupUIGroupPrefab = -1050418679,
            LobbyBannerUIGroupPrefab = -1874674966,
            LobbyMainUIGroupPrefab = -1809859385,
            MainTopUIGroupPrefab = -1306584988,
            OptionUIGroupPrefab = -722072385,
            SelectChapterUIGroupPrefab = 93377385,
            ShadowUIGroupPrefab = -876022886,
            StoreUIGroupPrefab = -1921504791
        }

        /// <summary>
        /// Returns the member whose value equals hash. For example, 93377385 gives
        /// SelectChapterUIGroupPrefab. Unlike a plain cast, any other int, including -1, falls
        /// through to None instead of producing an unnamed enum value.
        /// </summary>
        public static UIGroupPrefab.E GetByHash32(int hash)
        {
            switch (hash) {
                case 1306689556: return UIGroupPrefab.E.BuyCharaterUIGroupPrefab;
                case -1050418679: return UIGroupPrefab.E.CommonPopupUIGroupPrefab;
                case -1874674966: return UIGroupPrefab.E.LobbyBannerUIGroupPrefab;
                case -1809859385: return UIGroupPrefab.E.LobbyMainUIGroupPrefab;
                case -1306584988: return UIGroupPrefab.E.MainTopUIGroupPrefab;
                case -722072385: return UIGroupPrefab.E.OptionUIGroupPrefab;
                case 93377385: return UIGroupPrefab.E.SelectChapterUIGroupPrefab;
                case -876022886: return UIGroupPrefab.E.ShadowUIGroupPrefab;
                case -1921504791: return UIGroupPrefab.E.StoreUIGroupPrefab;
            }
            return UIGroupPrefab.E.None;
        }

        /// <summary>
        /// Contains every member except None, in the order that matches the indexes in nameToIndex.
        /// </summary>
        public static readonly UIGroupPrefab.E[] Kinds = new UIGroupPrefab.E[]{
            UIGroupPrefab.E.BuyCharaterUIGroupPrefab,
            UIGroupPrefab.E.CommonPopupUIGroupPrefab,
            UIGroupPrefab.E.LobbyBannerUIGroupPrefab,
            UIGroupPrefab.E.LobbyMainUIGroupPrefab,
            UIGroupPrefab.E.MainTopUIGroupPrefab,
            UIGroupPrefab.E.OptionUIGroupPrefab,
            UIGroupPrefab.E.SelectChapterUIGroupPrefab,
            UIGroupPrefab.E.ShadowUIGroupPrefab,
            UIGroupPrefab.E.StoreUIGroupPrefab};

        /// <summary>
        /// Stays null until the first GetByName call with a non-null name, then maps each member
        /// name to its position in Kinds.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> nameToIndex;

        public static E GetByName(string name)
        {
            // A null name skips the table and returns None, because Dictionary.TryGetValue throws
            // on a null key.
            if (name != null) {
                // Lazy init
                if (nameToIndex == null)
                    nameToIndex = new System.Collections.Generic.Dictionary<string, int>(9) {
                        {"BuyCharaterUIGroupPrefab", 0},
                        {"CommonPopupUIGroupPrefab", 1},
                        {"LobbyBannerUIGroupPrefab", 2},
                        {"LobbyMainUIGroupPrefab", 3},
                        {"MainTopUIGroupPrefab", 4},
                        {"OptionUIGroupPrefab", 5},
                        {"SelectChapterUIGroupPrefab", 6},
                        {"ShadowUIGroupPrefab", 7},
                        {"StoreUIGroupPrefab", 8}                        
                    };

                int i;
                // Matching uses the default string comparer, so it is exact and case-sensitive.
                // For example, "StoreUIGroupPrefab" yields index 8, which the switch turns into
                // StoreUIGroupPrefab, while "storeuigroupprefab" misses and returns None.
                if (nameToIndex.TryGetValue(name, out i))
                    switch (i) {
                        case 0:
                            return UIGroupPrefab.E.BuyCharaterUIGroupPrefab;
                        case 1:
                            return UIGroupPrefab.E.CommonPopupUIGroupPrefab;
                        case 2:
                            return UIGroupPrefab.E.LobbyBannerUIGroupPrefab;
                        case 3:
                            return UIGroupPrefab.E.LobbyMainUIGroupPrefab;
                        case 4:
                            return UIGroupPrefab.E.MainTopUIGroupPrefab;
                        case 5:
                            return UIGroupPrefab.E.OptionUIGroupPrefab;
                        case 6:
                            return UIGroupPrefab.E.SelectChapterUIGroupPrefab;
                        case 7:
                            return UIGroupPrefab.E.ShadowUIGroupPrefab;
                        case 8:
                            return UIGroupPrefab.E.StoreUIGroupPrefab;
                    }
                }
            // Reached for null names and unknown names.
            return UIGroupPrefab.E.None;
        }


    }
}

/*
 * Maps the sixty comic story face sprites to enum values 0 to 59, which are also their positions
 * in Kinds. Names come in twelve prefixes (Guardian_01 to _08, Guardian_28 to _30, and Story_01),
 * each with the five suffixes 003 to 007, so a value equals prefix position × 5 + (suffix − 3).
 * GetByHash32 resolves a precomputed 32-bit hash through a constant switch. GetByName builds a
 * shared dictionary on its first non-null call, looks the name up and switches the index back to
 * the enum. Every miss returns E.None (-1), which callers must rule out before using ToIndex as a
 * position.
 */
using UnityEngine;
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public class ComicStoryFaceRSprites
    {
        /// <summary>
        /// [Begin, End) = [0, 60) covers every real value. End is the sprite count, 12 prefixes × 5
        /// suffixes, and equals both Kinds.Length and the dictionary's final entry count.
        /// </summary>
        public const int Begin = (int)0;
        public const int End = (int)60;
        /// <summary>
        /// Shared by all callers: it is built once by the first GetByName call with a non-null name
        /// and reused afterwards. GetByHash32 does not depend on it, so hash lookups work before
        /// any name lookup has happened.
        /// </summary>
        private static Dictionary<string, int> s_NameToIndex;

        /// <summary>
        /// Plain cast with no range check. Guardian_28003 gives 40 (prefix position 8 × 5 + 0),
        /// Story_01007 gives 59, and E.None gives -1, which is not a valid array position.
        /// </summary>
        public static int ToIndex(ComicStoryFaceRSprites.E e)
        {
            return (int)e;
        }

        /// <summary>
        /// The argument is not hashed again; it is compared as-is against sixty constants, one per
        /// sprite. Any other value, including 0, returns E.None.
        /// </summary>
        public static ComicStoryFaceRSprites.E GetByHash32(int hash)
        {
            // Cases appear in no enum order, and the five suffixes of one prefix are scattered
            // across the switch; only each constant-to-member pairing matters. C# rejects
            // duplicate case labels at compile time, so two sprites can never share a constant. A
            // sprite without its own case falls through to E.None.
            switch (hash)
            {
                // Guardian_01003 is value 0, the first member of the enum and the first entry of
                // Kinds.
                case (int)-1949595949:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_01003;
                    }
                case (int)-1949595360:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_01006;
                    }
                // Guardian_04005: Guardian_04 is the fourth prefix, so its value is 3 × 5 + (5 −
                // 3) = 17.
                case (int)-1946073484:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_04005;
                    }
                case (int)-1942551608:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_07004;
                    }
                case (int)-1942551019:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_07007;
                    }
                // Story_01003 is value 55. The Story_01 prefix sorts after every Guardian prefix
                // because 'S' follows 'G' in ordinal order, giving position 11 and 11 × 5 + 0 =
                // 55.
                case (int)-1556994847:
                    {
                        return ComicStoryFaceRSprites.E.Story_01003;
                    }
                case (int)-1556994258:
                    {
                        return ComicStoryFaceRSprites.E.Story_01006;
                    }
                case (int)-1470029116:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_03004;
                    }
                case (int)-1470028527:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_03007;
                    }
                case (int)-1466507240:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_06003;
                    }
                case (int)-1466506651:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_06006;
                    }
                // Guardian_29003: the prefix sits at position 9, so its value is 9 × 5 + 0 = 45.
                case (int)-1320130759:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_29003;
                    }
                case (int)-1320130170:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_29006;
                    }
                // Guardian_30005 resolves to 52 = 10 × 5 + 2. Guardian_30 is the last Guardian
                // prefix, so its block 50..54 sits just before the Story block at 55.
                case (int)-1259269379:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_30005;
                    }
                case (int)-993984748:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_02003;
                    }
                case (int)-993984159:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_02006;
                    }
                case (int)-990462283:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_05005;
                    }
                case (int)-986940407:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_08004;
                    }
                case (int)-986939818:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_08007;
                    }
                // Guardian_28005 is 42. The name numbers jump from 08 to 28, but the values stay
                // contiguous: the Guardian_28 block starts at 40, right after Guardian_08007 at
                // 39.
                case (int)-844085802:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_28005;
                    }
                case (int)-517939791:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_01005;
                    }
                case (int)-514417915:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_04004;
                    }
                case (int)-514417326:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_04007;
                    }
                case (int)-510896039:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_07003;
                    }
                case (int)-510895450:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_07006;
                    }
                case (int)-125338689:
                    {
                        return ComicStoryFaceRSprites.E.Story_01005;
                    }
                case (int)-38373547:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_03003;
                    }
                case (int)-38372958:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_03006;
                    }
                case (int)-34851082:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_06005;
                    }
                // Guardian_29005 is 47 (9 × 5 + 2). Its case sits far from Guardian_29003's, which
                // changes nothing, because each case stands alone.
                case (int)111525399:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_29005;
                    }
                case (int)172386190:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_30004;
                    }
                case (int)172386779:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_30007;
                    }
                case (int)437671410:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_02005;
                    }
                case (int)441193286:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_05004;
                    }
                case (int)441193875:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_05007;
                    }
                case (int)444715162:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_08003;
                    }
                case (int)444715751:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_08006;
                    }
                case (int)587569767:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_28004;
                    }
                case (int)587570356:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_28007;
                    }
                // Guardian_01004 is 1: suffix 004 is one past the block start, 0 × 5 + (4 − 3).
                case (int)913715778:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_01004;
                    }
                case (int)913716367:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_01007;
                    }
                case (int)917237654:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_04003;
                    }
                case (int)917238243:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_04006;
                    }
                case (int)920760119:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_07005;
                    }
                case (int)1306316880:
                    {
                        return ComicStoryFaceRSprites.E.Story_01004;
                    }
                case (int)1306317469:
                    {
                        return ComicStoryFaceRSprites.E.Story_01007;
                    }
                case (int)1393282611:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_03005;
                    }
                case (int)1396804487:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_06004;
                    }
                case (int)1396805076:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_06007;
                    }
                // Guardian_29004 is 46, between Guardian_29003 at 45 and Guardian_29005 at 47,
                // matching their suffix order.
                case (int)1543180968:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_29004;
                    }
                case (int)1543181557:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_29007;
                    }
                case (int)1604041759:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_30003;
                    }
                case (int)1604042348:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_30006;
                    }
                case (int)1869326979:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_02004;
                    }
                case (int)1869327568:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_02007;
                    }
                case (int)1872848855:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_05003;
                    }
                case (int)1872849444:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_05006;
                    }
                case (int)1876371320:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_08005;
                    }
                // Guardian_28003 is 40 even though its case comes last. A case's position in the
                // switch has no bearing on the returned value.
                case (int)2019225336:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_28003;
                    }
                case (int)2019225925:
                    {
                        return ComicStoryFaceRSprites.E.Guardian_28006;
                    }
            }
            // Every hash without a case ends here, with no fallback to the name dictionary.
            return ComicStoryFaceRSprites.E.None;
        }

        /// <summary>
        /// Returns E.None for null or unlisted names. The dictionary uses the default string
        /// comparer, so matching is ordinal and case-sensitive: "Guardian_01003" matches, while
        /// "guardian_01003" and "Guardian_1003" return E.None.
        /// </summary>
        public static ComicStoryFaceRSprites.E GetByName(string name)
        {
            // Checked before the dictionary is built or queried, since Dictionary.TryGetValue
            // throws on a null key. A null name therefore never triggers the build.
            if (name != null)
            {
                // Only the first non-null call fills the table; later calls go straight to the
                // lookup.
                if (ComicStoryFaceRSprites.s_NameToIndex == null)
                {
                    // Capacity End (60) matches the sixty Adds below, so the dictionary is sized
                    // once. Dictionary.Add throws ArgumentException on a repeated key, so a
                    // duplicated name here would make the first name lookup throw.
                    ComicStoryFaceRSprites.s_NameToIndex = new Dictionary<string, int>((int)ComicStoryFaceRSprites.End);
                    // Entries are added in ascending value order, which is also the ordinal order
                    // of the names. Each name is stored with its own enum value, so value and
                    // insertion position coincide.
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_01003", (int)ComicStoryFaceRSprites.E.Guardian_01003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_01004", (int)ComicStoryFaceRSprites.E.Guardian_01004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_01005", (int)ComicStoryFaceRSprites.E.Guardian_01005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_01006", (int)ComicStoryFaceRSprites.E.Guardian_01006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_01007", (int)ComicStoryFaceRSprites.E.Guardian_01007);
                    // Guardian_02003 starts the second block at 5 = 1 × 5. Each prefix block spans
                    // five values, with suffix 003 at the block start and 007 at start + 4.
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_02003", (int)ComicStoryFaceRSprites.E.Guardian_02003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_02004", (int)ComicStoryFaceRSprites.E.Guardian_02004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_02005", (int)ComicStoryFaceRSprites.E.Guardian_02005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_02006", (int)ComicStoryFaceRSprites.E.Guardian_02006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_02007", (int)ComicStoryFaceRSprites.E.Guardian_02007);
                    // Guardian_03003 starts the third block at 10 = 2 × 5, so Guardian_03 covers
                    // 10..14.
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_03003", (int)ComicStoryFaceRSprites.E.Guardian_03003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_03004", (int)ComicStoryFaceRSprites.E.Guardian_03004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_03005", (int)ComicStoryFaceRSprites.E.Guardian_03005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_03006", (int)ComicStoryFaceRSprites.E.Guardian_03006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_03007", (int)ComicStoryFaceRSprites.E.Guardian_03007);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_04003", (int)ComicStoryFaceRSprites.E.Guardian_04003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_04004", (int)ComicStoryFaceRSprites.E.Guardian_04004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_04005", (int)ComicStoryFaceRSprites.E.Guardian_04005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_04006", (int)ComicStoryFaceRSprites.E.Guardian_04006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_04007", (int)ComicStoryFaceRSprites.E.Guardian_04007);
                    // Guardian_05 occupies 20..24 (4 × 5 to 4 × 5 + 4).
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_05003", (int)ComicStoryFaceRSprites.E.Guardian_05003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_05004", (int)ComicStoryFaceRSprites.E.Guardian_05004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_05005", (int)ComicStoryFaceRSprites.E.Guardian_05005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_05006", (int)ComicStoryFaceRSprites.E.Guardian_05006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_05007", (int)ComicStoryFaceRSprites.E.Guardian_05007);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_06003", (int)ComicStoryFaceRSprites.E.Guardian_06003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_06004", (int)ComicStoryFaceRSprites.E.Guardian_06004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_06005", (int)ComicStoryFaceRSprites.E.Guardian_06005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_06006", (int)ComicStoryFaceRSprites.E.Guardian_06006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_06007", (int)ComicStoryFaceRSprites.E.Guardian_06007);
                    // Guardian_07 occupies 30..34; Guardian_07007 at 34 is directly followed by
                    // Guardian_08003 at 35.
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_07003", (int)ComicStoryFaceRSprites.E.Guardian_07003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_07004", (int)ComicStoryFaceRSprites.E.Guardian_07004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_07005", (int)ComicStoryFaceRSprites.E.Guardian_07005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_07006", (int)ComicStoryFaceRSprites.E.Guardian_07006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_07007", (int)ComicStoryFaceRSprites.E.Guardian_07007);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_08003", (int)ComicStoryFaceRSprites.E.Guardian_08003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_08004", (int)ComicStoryFaceRSprites.E.Guardian_08004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_08005", (int)ComicStoryFaceRSprites.E.Guardian_08005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_08006", (int)ComicStoryFaceRSprites.E.Guardian_08006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_08007", (int)ComicStoryFaceRSprites.E.Guardian_08007);
                    // Guardian_28003 takes 40 immediately after Guardian_08007 at 39. The gap
                    // between prefix numbers 08 and 28 leaves no gap in values.
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_28003", (int)ComicStoryFaceRSprites.E.Guardian_28003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_28004", (int)ComicStoryFaceRSprites.E.Guardian_28004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_28005", (int)ComicStoryFaceRSprites.E.Guardian_28005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_28006", (int)ComicStoryFaceRSprites.E.Guardian_28006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_28007", (int)ComicStoryFaceRSprites.E.Guardian_28007);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_29003", (int)ComicStoryFaceRSprites.E.Guardian_29003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_29004", (int)ComicStoryFaceRSprites.E.Guardian_29004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_29005", (int)ComicStoryFaceRSprites.E.Guardian_29005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_29006", (int)ComicStoryFaceRSprites.E.Guardian_29006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_29007", (int)ComicStoryFaceRSprites.E.Guardian_29007);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_30003", (int)ComicStoryFaceRSprites.E.Guardian_30003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_30004", (int)ComicStoryFaceRSprites.E.Guardian_30004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_30005", (int)ComicStoryFaceRSprites.E.Guardian_30005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_30006", (int)ComicStoryFaceRSprites.E.Guardian_30006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Guardian_30007", (int)ComicStoryFaceRSprites.E.Guardian_30007);
                    // The Story_01 block fills 55..59, the last five values, so Story_01007 at 59
                    // is End − 1.
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Story_01003", (int)ComicStoryFaceRSprites.E.Story_01003);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Story_01004", (int)ComicStoryFaceRSprites.E.Story_01004);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Story_01005", (int)ComicStoryFaceRSprites.E.Story_01005);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Story_01006", (int)ComicStoryFaceRSprites.E.Story_01006);
                    ComicStoryFaceRSprites.s_NameToIndex.Add("Story_01007", (int)ComicStoryFaceRSprites.E.Story_01007);
                }
                // Holds the stored int only when the name is present.
                int index;
                // A hit always yields 0..59, because only the values added above are stored.
                if (ComicStoryFaceRSprites.s_NameToIndex.TryGetValue(name, out index) == true)
                {
                    // Turns the found int back into the enum member; for stored values this equals
                    // a cast. For example, "Guardian_05006" finds 23 (4 × 5 + 3) and returns
                    // Guardian_05006.
                    switch (index)
                    {
                        // An index equal to End (60) breaks out and reaches E.None, as does any
                        // index without a case. End is one past the last sprite and never names
                        // one.
                        case (int)ComicStoryFaceRSprites.End:
                            {
                                break;
                            }
                        // Each remaining case returns the member whose value it matches, so the
                        // returned member always equals (E)index.
                        case (int)ComicStoryFaceRSprites.E.Guardian_01003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_01003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_01004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_01004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_01005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_01005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_01006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_01006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_01007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_01007;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_02003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_02003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_02004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_02004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_02005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_02005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_02006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_02006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_02007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_02007;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_03003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_03003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_03004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_03004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_03005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_03005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_03006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_03006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_03007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_03007;
                            }
                        // Guardian_04003 is 15 = 3 × 5, the start of the fourth block.
                        case (int)ComicStoryFaceRSprites.E.Guardian_04003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_04003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_04004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_04004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_04005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_04005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_04006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_04006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_04007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_04007;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_05003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_05003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_05004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_05004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_05005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_05005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_05006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_05006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_05007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_05007;
                            }
                        // Guardian_06003 is 25 = 5 × 5, the start of the sixth block.
                        case (int)ComicStoryFaceRSprites.E.Guardian_06003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_06003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_06004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_06004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_06005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_06005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_06006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_06006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_06007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_06007;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_07003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_07003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_07004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_07004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_07005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_07005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_07006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_07006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_07007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_07007;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_08003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_08003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_08004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_08004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_08005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_08005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_08006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_08006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_08007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_08007;
                            }
                        // Guardian_28003 is 40: eight earlier blocks of five precede it.
                        case (int)ComicStoryFaceRSprites.E.Guardian_28003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_28003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_28004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_28004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_28005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_28005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_28006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_28006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_28007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_28007;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_29003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_29003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_29004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_29004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_29005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_29005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_29006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_29006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_29007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_29007;
                            }
                        // Guardian_30003 is 50 = 10 × 5, the start of the last Guardian block.
                        case (int)ComicStoryFaceRSprites.E.Guardian_30003:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_30003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_30004:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_30004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_30005:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_30005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_30006:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_30006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Guardian_30007:
                            {
                                return ComicStoryFaceRSprites.E.Guardian_30007;
                            }
                        // Story_01003 is 55; the five Story cases close the switch because their
                        // values are the highest.
                        case (int)ComicStoryFaceRSprites.E.Story_01003:
                            {
                                return ComicStoryFaceRSprites.E.Story_01003;
                            }
                        case (int)ComicStoryFaceRSprites.E.Story_01004:
                            {
                                return ComicStoryFaceRSprites.E.Story_01004;
                            }
                        case (int)ComicStoryFaceRSprites.E.Story_01005:
                            {
                                return ComicStoryFaceRSprites.E.Story_01005;
                            }
                        case (int)ComicStoryFaceRSprites.E.Story_01006:
                            {
                                return ComicStoryFaceRSprites.E.Story_01006;
                            }
                        case (int)ComicStoryFaceRSprites.E.Story_01007:
                            {
                                return ComicStoryFaceRSprites.E.Story_01007;
                            }
                    }
                }
            }
            // Shared exit for null names, unknown names and indices that match no case.
            return ComicStoryFaceRSprites.E.None;
        }

        /// <summary>
        /// Lists all sixty members in ascending value order, so Kinds[i] == (E)i and Kinds.Length
        /// == End. E.None is absent, so looping over Kinds visits each sprite exactly once.
        /// </summary>
        public static readonly ComicStoryFaceRSprites.E[] Kinds = new ComicStoryFaceRSprites.E[]{
	ComicStoryFaceRSprites.E.Guardian_01003,
	ComicStoryFaceRSprites.E.Guardian_01004,
	ComicStoryFaceRSprites.E.Guardian_01005,
	ComicStoryFaceRSprites.E.Guardian_01006,
	ComicStoryFaceRSprites.E.Guardian_01007,
	ComicStoryFaceRSprites.E.Guardian_02003,
	ComicStoryFaceRSprites.E.Guardian_02004,
	ComicStoryFaceRSprites.E.Guardian_02005,
	ComicStoryFaceRSprites.E.Guardian_02006,
	ComicStoryFaceRSprites.E.Guardian_02007,
	ComicStoryFaceRSprites.E.Guardian_03003,
	ComicStoryFaceRSprites.E.Guardian_03004,
	ComicStoryFaceRSprites.E.Guardian_03005,
	ComicStoryFaceRSprites.E.Guardian_03006,
	ComicStoryFaceRSprites.E.Guardian_03007,
	ComicStoryFaceRSprites.E.Guardian_04003,
	ComicStoryFaceRSprites.E.Guardian_04004,
	ComicStoryFaceRSprites.E.Guardian_04005,
	ComicStoryFaceRSprites.E.Guardian_04006,
	ComicStoryFaceRSprites.E.Guardian_04007,
	ComicStoryFaceRSprites.E.Guardian_05003,
	ComicStoryFaceRSprites.E.Guardian_05004,
	ComicStoryFaceRSprites.E.Guardian_05005,
	ComicStoryFaceRSprites.E.Guardian_05006,
	ComicStoryFaceRSprites.E.Guardian_05007,
	ComicStoryFaceRSprites.E.Guardian_06003,
	ComicStoryFaceRSprites.E.Guardian_06004,
	ComicStoryFaceRSprites.E.Guardian_06005,
	ComicStoryFaceRSprites.E.Guardian_06006,
	ComicStoryFaceRSprites.E.Guardian_06007,
	ComicStoryFaceRSprites.E.Guardian_07003,
	ComicStoryFaceRSprites.E.Guardian_07004,
	ComicStoryFaceRSprites.E.Guardian_07005,
	ComicStoryFaceRSprites.E.Guardian_07006,
	ComicStoryFaceRSprites.E.Guardian_07007,
	ComicStoryFaceRSprites.E.Guardian_08003,
	ComicStoryFaceRSprites.E.Guardian_08004,
	ComicStoryFaceRSprites.E.Guardian_08005,
	ComicStoryFaceRSprites.E.Guardian_08006,
	ComicStoryFaceRSprites.E.Guardian_08007,
	ComicStoryFaceRSprites.E.Guardian_28003,
	ComicStoryFaceRSprites.E.Guardian_28004,
	ComicStoryFaceRSprites.E.Guardian_28005,
	ComicStoryFaceRSprites.E.Guardian_28006,
	ComicStoryFaceRSprites.E.Guardian_28007,
	ComicStoryFaceRSprites.E.Guardian_29003,
	ComicStoryFaceRSprites.E.Guardian_29004,
	ComicStoryFaceRSprites.E.Guardian_29005,
	ComicStoryFaceRSprites.E.Guardian_29006,
	ComicStoryFaceRSprites.E.Guardian_29007,
	ComicStoryFaceRSprites.E.Guardian_30003,
	ComicStoryFaceRSprites.E.Guardian_30004,
	ComicStoryFaceRSprites.E.Guardian_30005,
	ComicStoryFaceRSprites.E.Guardian_30006,
	ComicStoryFaceRSprites.E.Guardian_30007,
	ComicStoryFaceRSprites.E.Story_01003,
	ComicStoryFaceRSprites.E.Story_01004,
	ComicStoryFaceRSprites.E.Story_01005,
	ComicStoryFaceRSprites.E.Story_01006,
	ComicStoryFaceRSprites.E.Story_01007
};

        /// <summary>
        /// Members are contiguous from 0 in ordinal name order, so a member's value is its position
        /// in Kinds and in the dictionary's insertion order. Inserting a name anywhere but the end
        /// shifts every later value by one, changing the int that ToIndex returns for those
        /// sprites.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Sentinel for misses. Because -1 lies below Begin, it never passes a [Begin, End)
            /// range check.
            /// </summary>
            None = -1,
            /// <summary>
            /// First value, equal to Begin.
            /// </summary>
            Guardian_01003 = 0,
            Guardian_01004 = 1,
            Guardian_01005 = 2,
            Guardian_01006 = 3,
            Guardian_01007 = 4,
            Guardian_02003 = 5,
            Guardian_02004 = 6,
            Guardian_02005 = 7,
            Guardian_02006 = 8,
            Guardian_02007 = 9,
            Guardian_03003 = 10,
            Guardian_03004 = 11,
            Guardian_03005 = 12,
            Guardian_03006 = 13,
            Guardian_03007 = 14,
            Guardian_04003 = 15,
            Guardian_04004 = 16,
            Guardian_04005 = 17,
            Guardian_04006 = 18,
            Guardian_04007 = 19,
            Guardian_05003 = 20,
            Guardian_05004 = 21,
            Guardian_05005 = 22,
            Guardian_05006 = 23,
            Guardian_05007 = 24,
            Guardian_06003 = 25,
            Guardian_06004 = 26,
            Guardian_06005 = 27,
            Guardian_06006 = 28,
            Guardian_06007 = 29,
            Guardian_07003 = 30,
            Guardian_07004 = 31,
            Guardian_07005 = 32,
            Guardian_07006 = 33,
            Guardian_07007 = 34,
            Guardian_08003 = 35,
            Guardian_08004 = 36,
            Guardian_08005 = 37,
            Guardian_08006 = 38,
            Guardian_08007 = 39,
            /// <summary>
            /// 40 is the first value after the eight Guardian_01 to Guardian_08 blocks (8 × 5).
            /// </summary>
            Guardian_28003 = 40,
            Guardian_28004 = 41,
            Guardian_28005 = 42,
            Guardian_28006 = 43,
            Guardian_28007 = 44,
            Guardian_29003 = 45,
            Guardian_29004 = 46,
            Guardian_29005 = 47,
            Guardian_29006 = 48,
            Guardian_29007 = 49,
            Guardian_30003 = 50,
            Guardian_30004 = 51,
            Guardian_30005 = 52,
            Guardian_30006 = 53,
            Guardian_30007 = 54,
            /// <summary>
            /// 55 = 11 × 5: the Story_01 block follows all eleven Guardian blocks.
            /// </summary>
            Story_01003 = 55,
            Story_01004 = 56,
            Story_01005 = 57,
            Story_01006 = 58,
            /// <summary>
            /// 59 = End − 1, the highest valid value.
            /// </summary>
            Story_01007 = 59,
        }

    }
    //end of class
}
//end of namespace

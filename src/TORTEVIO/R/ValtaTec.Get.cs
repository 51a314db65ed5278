/*
 * Maps one ValtaTec.E value to a Sprite through a single switch in which every case forwards to
 * exactly one package accessor on AssetBundleR_AutoGen. Each case passes that package's own enum
 * member, which carries the same name as the kind, and an integer that is always the package
 * number plus eight (9 for Season001, 54 for Season046). Nothing is cached or stored here, so
 * calls may come in any order and any number of times. The kinds are spread over 46 packages. Each
 * package holds exactly one Bg and the Stage of the same number, and every album background pair
 * sits in the same package as the guardian triple of the same number.
 */
using UnityEngine;

namespace TORTEVIO.R
{
    public static partial class ValtaTec
    {
        /// <summary>
        /// Matches by exact enum value only; the digits in a kind's name are never parsed, so they
        /// play no part in choosing the package. ValtaTec.E is a value type and cannot be null. Any
        /// integer cast to it still compiles, and such a value, like a member with no case, reaches
        /// the final return instead of throwing here. What happens when the asset or package is
        /// absent is decided inside the accessors. A member added to ValtaTec.E without a case here
        /// returns the placeholder with no error.
        /// </summary>
        public static UnityEngine.Sprite Get(TORTEVIO.K.ValtaTec.E kind)
        {
            // Cases are grouped by prefix (AlbumGuardianBg, Bg, Guardian, Stage) and sorted by
            // number, not by package. Their order has no effect on the result: every label is a
            // distinct constant, and C# rejects a duplicate label at compile time. Each section
            // ends in return, which meets the rule against falling through, so no break is needed.
            switch (kind)
            {
                // Album background kinds come in pairs ending in 0 and 1, and each pair lives in
                // the package that holds the guardian triple of the same number. This pair,
                // Guardian_01020 to 01022, and Bg_29001 with Stage_29001 all resolve through
                // Season010 with 18. Moving this art means editing all of those cases together,
                // and the target package's enum must declare the same member name or the case no
                // longer compiles.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_01020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.AlbumGuardianBg_01020, 18);

                // The 1 half of each pair repeats the accessor and integer of the 0 half exactly.
                // Nothing checks this, so a mismatch would compile and would fetch the two halves
                // from different packages.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_01021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.AlbumGuardianBg_01021, 18);

                // Season021 is paired with 29, which keeps the package-plus-eight rule (21 + 8 =
                // 29). Besides this pair, the package serves Guardian_01030 to 01032,
                // Guardian_03030 to 03032, Bg_03001 and Stage_03001, so guardians 01 and 03 meet
                // here even though their 020 groups are in Season010 and Season007.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_01030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(TORTEVIO.K.BS_KR_Season021RSprites.E.AlbumGuardianBg_01030, 29);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_01031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(TORTEVIO.K.BS_KR_Season021RSprites.E.AlbumGuardianBg_01031, 29);

                // Guardian 02's groups go to five packages: 020 to Season003 with 11, 030 to
                // Season012 with 20, 040 to Season022 with 30, 050 to Season034 with 42, and 060
                // to Season042 with 50. Group 040 is the only one of these with no album
                // background case in this switch.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_02020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.AlbumGuardianBg_02020, 11);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_02021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.AlbumGuardianBg_02021, 11);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_02030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E.AlbumGuardianBg_02030, 20);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_02031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E.AlbumGuardianBg_02031, 20);

                // Season034 with 42 is reached by eighteen cases: album pairs 02050 and 35020,
                // guardian triples 02050, 12030, 14050 and 35020, and Bg_14001 with Stage_14001.
                // Every case names the accessor itself, so a change to how Season034 is called
                // must be repeated in all eighteen.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_02050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.AlbumGuardianBg_02050, 42);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_02051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.AlbumGuardianBg_02051, 42);

                // Season042 with 50 is the package used most in the switch, with twenty-one cases:
                // album pairs 02060 and 22060, guardian triples 01060, 02060, 08070, 22060 and
                // 34030, and Bg_22003 with Stage_22003. Searching for GetBS_KR_Season042RSprites
                // finds all of them if that package is renamed or split.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_02060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.AlbumGuardianBg_02060, 50);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_02061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.AlbumGuardianBg_02061, 50);

                // Guardian 03 has two groups, but only group 020 has an album pair, resolved here
                // through Season007 with 15. Its 030 triple sits in Season021 with 29 and has no
                // album case.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_03020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.AlbumGuardianBg_03020, 15);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_03021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.AlbumGuardianBg_03021, 15);

                // Guardian 04 has seven groups, 020 to 080, and only 040, 060 and 070 have album
                // backgrounds. This pair goes with Guardian_04040 to 04042 in Season017 with 25, a
                // package that also serves Guardian_26040 to 26042, Bg_26002 and Stage_26002.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_04040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(TORTEVIO.K.BS_KR_Season017RSprites.E.AlbumGuardianBg_04040, 25);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_04041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(TORTEVIO.K.BS_KR_Season017RSprites.E.AlbumGuardianBg_04041, 25);

                // Season032 with 40 serves two guardian numbers through album pairs: this pair and
                // 33020/33021. It also holds triples 04060, 10060 and 33020, plus Bg_10003 with
                // Stage_10003. The 0 and 1 halves here match Guardian_04060 to 04062 by number,
                // which is how the right package can be found from a guardian case.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_04060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.AlbumGuardianBg_04060, 40);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_04061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.AlbumGuardianBg_04061, 40);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_04070:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.AlbumGuardianBg_04070, 48);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_04071:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.AlbumGuardianBg_04071, 48);

                // Season005 with 13 holds four guardian triples (04020, 04030, 05020, 14020) but
                // only this album pair. The package's Bg_04001 and Stage_04001 carry the number
                // 04, so a Bg number does not name the guardian of the album pair in the same
                // package.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_05020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.AlbumGuardianBg_05020, 13);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_05021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.AlbumGuardianBg_05021, 13);

                // This pair and 07060/07061 further down both resolve through Season041 with 49,
                // so one package holds two album backgrounds. The same package holds triples
                // 05060, 07060, 11050 and 33030 and Bg_05004 with Stage_05004. Triples 11050 and
                // 33030 have no album case of their own.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_05060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.AlbumGuardianBg_05060, 49);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_05061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.AlbumGuardianBg_05061, 49);

                // Season002 pairs with 10. Along with this pair, it serves Guardian_07020 to
                // 07022, guardian 26's groups 020 and 030, and Bg_26001 with Stage_26001. The two
                // guardian 26 groups in this package have no album case.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_07020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.AlbumGuardianBg_07020, 10);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_07021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.AlbumGuardianBg_07021, 10);

                // Season015 with 23 holds this pair, Guardian_07030 to 07032, Guardian_30020 to
                // 30022, and Bg_30001 with Stage_30001. The guardian 30 triple in this package has
                // no album case.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_07030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(TORTEVIO.K.BS_KR_Season015RSprites.E.AlbumGuardianBg_07030, 23);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_07031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(TORTEVIO.K.BS_KR_Season015RSprites.E.AlbumGuardianBg_07031, 23);

                // Season028 with 36 mixes three guardian numbers: triples 04050, 07040 and 29030,
                // beside this pair and Bg_04002 with Stage_04002. The album pair follows guardian
                // 07, not the 04 of the package's Bg.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_07040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.AlbumGuardianBg_07040, 36);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_07041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.AlbumGuardianBg_07041, 36);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_07050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.AlbumGuardianBg_07050, 44);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_07051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.AlbumGuardianBg_07051, 44);

                // This pair uses the same Season041 accessor and 49 as AlbumGuardianBg_05060
                // higher up. Because the switch is ordered by kind name, the cases for one package
                // are scattered and must be found by accessor name, not by position.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_07060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.AlbumGuardianBg_07060, 49);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_07061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.AlbumGuardianBg_07061, 49);

                // Season001 with 9 is the lowest package and the smallest integer in the switch.
                // It holds this album pair, Guardian_08020 to 08022, guardian 28's groups 020 and
                // 030, and Bg_28001 with Stage_28001.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_08020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.AlbumGuardianBg_08020, 9);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_08021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.AlbumGuardianBg_08021, 9);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_08040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.AlbumGuardianBg_08040, 30);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_08041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.AlbumGuardianBg_08041, 30);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_08050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.AlbumGuardianBg_08050, 43);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_08051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.AlbumGuardianBg_08051, 43);

                // Season039 with 47 also takes album pair 31030/31031, triples 08060, 25050 and
                // 31030, and Bg_25001 with Stage_25001. Guardian 25's group 050 here has no album
                // case, although its groups 020, 030 and 040 do.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_08060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.AlbumGuardianBg_08060, 47);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_08061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.AlbumGuardianBg_08061, 47);

                // Guardian 10 has five groups, 020 to 060, and this is its only album background.
                // Season018 with 26 pairs it with Guardian_10040 to 10042 and also serves
                // Guardian_09020 to 09022, Bg_09001 and Stage_09001.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_10040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(TORTEVIO.K.BS_KR_Season018RSprites.E.AlbumGuardianBg_10040, 26);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_10041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(TORTEVIO.K.BS_KR_Season018RSprites.E.AlbumGuardianBg_10041, 26);

                // This pair resolves through Season007 with 15, the same accessor as album pair
                // 03020 above. Two album pairs and four triples (03020, 10020, 10030, 11020) share
                // Season007, together with Bg_10001 and Stage_10001.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_11020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.AlbumGuardianBg_11020, 15);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_11021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.AlbumGuardianBg_11021, 15);

                // Guardian 11 moves to Season019 with 27 for group 030 and to Season029 with 37
                // for group 040, each with its own pair. The package is chosen separately for each
                // guardian's group; no single rule across guardians decides it.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_11030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(TORTEVIO.K.BS_KR_Season019RSprites.E.AlbumGuardianBg_11030, 27);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_11031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(TORTEVIO.K.BS_KR_Season019RSprites.E.AlbumGuardianBg_11031, 27);

                // Season029 with 37 serves this pair, triples 11040, 13040 and 26070, and Bg_26003
                // with Stage_26003. The album case follows guardian 11, not the 26 of the
                // package's Bg.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_11040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.AlbumGuardianBg_11040, 37);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_11041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.AlbumGuardianBg_11041, 37);

                // Season006 with 14 carries this pair, Guardian_13020 to 13022, guardian 15's
                // groups 020 and 030, and Bg_15001 with Stage_15001. Guardian 13's later album
                // pairs are in Season014, Season038 and Season044.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_13020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.AlbumGuardianBg_13020, 14);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_13021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.AlbumGuardianBg_13021, 14);

                // Season014 with 22 holds this pair, triples 08030 and 13030, and Bg_08001 with
                // Stage_08001. Of its two guardian groups, only guardian 13's has an album case.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_13030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(TORTEVIO.K.BS_KR_Season014RSprites.E.AlbumGuardianBg_13030, 22);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_13031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(TORTEVIO.K.BS_KR_Season014RSprites.E.AlbumGuardianBg_13031, 22);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_13050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.AlbumGuardianBg_13050, 46);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_13051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.AlbumGuardianBg_13051, 46);

                // Season044 with 52 holds this pair with Guardian_13060 to 13062, triples 04080
                // and 36030, and Bg_04003 with Stage_04003. As in Season005, the Bg number (04)
                // differs from the guardian of the album pair (13).
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_13060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.AlbumGuardianBg_13060, 52);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_13061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.AlbumGuardianBg_13061, 52);

                // Season013 with 21 holds this pair, triples 12020, 14030 and 23030, and Bg_23001
                // with Stage_23001. Only guardian 14's group has an album background there.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_14030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.AlbumGuardianBg_14030, 21);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_14031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.AlbumGuardianBg_14031, 21);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_14040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(TORTEVIO.K.BS_KR_Season025RSprites.E.AlbumGuardianBg_14040, 33);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_14041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(TORTEVIO.K.BS_KR_Season025RSprites.E.AlbumGuardianBg_14041, 33);

                // Season046 with 54 is the highest package and the largest integer in the switch,
                // and the package-plus-eight pairing holds here too (46 + 8 = 54). It serves this
                // pair, triples 14060, 25060 and 38030, and Bg_25002 with Stage_25002.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_14060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.AlbumGuardianBg_14060, 54);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_14061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.AlbumGuardianBg_14061, 54);

                // Season008 with 16 holds guardian 17's group 020, with this album pair, and
                // guardian 19's group 020, without one, plus Bg_19001 and Stage_19001. Guardian
                // 17's group 030 and its pair are in Season020 with 28.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_17020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E.AlbumGuardianBg_17020, 16);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_17021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E.AlbumGuardianBg_17021, 16);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_17030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(TORTEVIO.K.BS_KR_Season020RSprites.E.AlbumGuardianBg_17030, 28);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_17031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(TORTEVIO.K.BS_KR_Season020RSprites.E.AlbumGuardianBg_17031, 28);

                // Season016 with 24 is reached by two album pairs, this one and 25030/25031, by
                // triples 05030, 18020 and 25030, and by Bg_05001 with Stage_05001. Guardian 18's
                // second group, 030, sits in Season033 and has no album case.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_18020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.AlbumGuardianBg_18020, 24);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_18021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.AlbumGuardianBg_18021, 24);

                // Guardian 19 has an album background only for group 030, resolved in Season023
                // with 31. Its group 020 sits in Season008 with 16 and has no album case.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_19030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(TORTEVIO.K.BS_KR_Season023RSprites.E.AlbumGuardianBg_19030, 31);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_19031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(TORTEVIO.K.BS_KR_Season023RSprites.E.AlbumGuardianBg_19031, 31);

                // Season011 with 19 serves this pair, Guardian_20020 to 20022, Guardian_16020 to
                // 16022, and Bg_16001 with Stage_16001. Guardian 20's group 030 goes to Season020
                // with 28 without an album case.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_20020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E.AlbumGuardianBg_20020, 19);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_20021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E.AlbumGuardianBg_20021, 19);

                // Season031 with 39 holds eighteen cases: album pairs 22050 and 32020, triples
                // 01040, 15040, 22050 and 32020, and Bg_01001 with Stage_01001. Guardian 22 uses
                // four packages: 020 and 030 in Season004, 040 in Season019, 050 here, and 060 in
                // Season042.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_22050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.AlbumGuardianBg_22050, 39);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_22051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.AlbumGuardianBg_22051, 39);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_22060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.AlbumGuardianBg_22060, 50);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_22061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.AlbumGuardianBg_22061, 50);

                // Season004 with 12 carries four guardian triples (21020, 22020, 22030, 23020), as
                // many as Season031, Season034, Season037 and Season041 and one fewer than
                // Season042. This 23020 pair is its only album case, and Bg_22001 and Stage_22001
                // also resolve here.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_23020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.AlbumGuardianBg_23020, 12);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_23021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.AlbumGuardianBg_23021, 12);

                // Season024 with 32 holds this pair, Guardian_23040 to 23042, Guardian_21030 to
                // 21032, and Bg_21001 with Stage_21001.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_23040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(TORTEVIO.K.BS_KR_Season024RSprites.E.AlbumGuardianBg_23040, 32);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_23041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(TORTEVIO.K.BS_KR_Season024RSprites.E.AlbumGuardianBg_23041, 32);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_23050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.AlbumGuardianBg_23050, 41);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_23051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.AlbumGuardianBg_23051, 41);

                // Season043 with 51 holds this pair with Guardian_23060 to 23062, triples 24040,
                // 28070 and 35030, and Bg_24003 with Stage_24003. Guardian 23 thus reaches five
                // packages, one per group from 020 to 060: Season004, 013, 024, 033 and 043.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_23060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.AlbumGuardianBg_23060, 51);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_23061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.AlbumGuardianBg_23061, 51);

                // Guardian 25 has album pairs for groups 020, 030 and 040. This first one goes to
                // Season009 with 17, a package it shares with Guardian_24020 to 24022 and
                // Bg_24001.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_25020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E.AlbumGuardianBg_25020, 17);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_25021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E.AlbumGuardianBg_25021, 17);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_25030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.AlbumGuardianBg_25030, 24);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_25031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.AlbumGuardianBg_25031, 24);

                // Season030 with 38 takes this pair and 31020/31021 further down, triples 24030,
                // 25040 and 31020, and Bg_24002 with Stage_24002. Guardian 25 walks through five
                // packages by group: 020 in Season009, 030 in Season016, 040 here, 050 in
                // Season039 and 060 in Season046.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_25040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.AlbumGuardianBg_25040, 38);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_25041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.AlbumGuardianBg_25041, 38);

                // Guardian 26 has album pairs only for groups 050 and 080. This one uses Season026
                // with 34, which also holds triples 06030 and 10050 and Bg_10002 with Stage_10002.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_26050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.AlbumGuardianBg_26050, 34);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_26051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.AlbumGuardianBg_26051, 34);

                // Season045 with 53 holds this pair, Guardian_26080 to 26082, triples 21040 and
                // 37030, and Bg_21002 with Stage_21002. Group 080 is the highest of guardian 26's
                // seven groups.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_26080:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.AlbumGuardianBg_26080, 53);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_26081:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.AlbumGuardianBg_26081, 53);

                // Season027 with 35 holds this pair with Guardian_28050 to 28052, Guardian_30030
                // to 30032, and Bg_30002 with Stage_30002.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_28050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(TORTEVIO.K.BS_KR_Season027RSprites.E.AlbumGuardianBg_28050, 35);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_28051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(TORTEVIO.K.BS_KR_Season027RSprites.E.AlbumGuardianBg_28051, 35);

                // Season037 with 45 is reached by album pairs 28060 and 38020, triples 01050,
                // 28060, 29040 and 38020, and Bg_01002 with Stage_01002. Guardian 28 spreads six
                // groups over five packages: 020 and 030 in Season001, 040 in Season010, 050 in
                // Season027, 060 here, and 070 in Season043.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_28060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.AlbumGuardianBg_28060, 45);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_28061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.AlbumGuardianBg_28061, 45);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_31020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.AlbumGuardianBg_31020, 38);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_31021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.AlbumGuardianBg_31021, 38);

                // Guardian 31 has two groups, 020 in Season030 and 030 in Season039, and each has
                // a pair. Both pairs follow their guardian triples into the same package, as this
                // case's Season039 accessor with 47 shows.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_31030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.AlbumGuardianBg_31030, 47);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_31031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.AlbumGuardianBg_31031, 47);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_32020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.AlbumGuardianBg_32020, 39);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_32021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.AlbumGuardianBg_32021, 39);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_32030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.AlbumGuardianBg_32030, 48);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_32031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.AlbumGuardianBg_32031, 48);

                // From guardian 33 to 38, only group 020 has an album pair, and the packages run
                // in order: 33020 in Season032, 34020 in Season033 and so on up to 38020 in
                // Season037. Each 030 group lands nine packages later, from Season041 to
                // Season046, with no album case. Guardian 32 differs, with a 030 pair in
                // Season040.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_33020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.AlbumGuardianBg_33020, 40);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_33021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.AlbumGuardianBg_33021, 40);

                // Season033 with 41 holds this pair and 23050/23051, triples 18030, 23050 and
                // 34020, and Bg_18001 with Stage_18001.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_34020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.AlbumGuardianBg_34020, 41);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_34021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.AlbumGuardianBg_34021, 41);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_35020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.AlbumGuardianBg_35020, 42);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_35021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.AlbumGuardianBg_35021, 42);

                // Season035 with 43 also holds album pair 08050/08051, triples 05050, 08050 and
                // 36020, and Bg_05003 with Stage_05003. Its two album pairs belong to different
                // guardians, so a package is not one guardian's set.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_36020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.AlbumGuardianBg_36020, 43);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_36021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.AlbumGuardianBg_36021, 43);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_37020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.AlbumGuardianBg_37020, 44);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_37021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.AlbumGuardianBg_37021, 44);

                // This is the last album case, and the Bg cases follow. It uses Season037 with 45,
                // the same two arguments as pair 28060/28061 higher up.
                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_38020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.AlbumGuardianBg_38020, 45);

                case TORTEVIO.K.ValtaTec.E.AlbumGuardianBg_38021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.AlbumGuardianBg_38021, 45);

                // There are 46 Bg kinds, one per package from Season001 to Season046, and each has
                // a Stage kind of the same number in the same package. Bg_01001 and Stage_01001
                // both go to Season031 with 39, so the Stage case must change whenever this one
                // moves.
                case TORTEVIO.K.ValtaTec.E.Bg_01001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Bg_01001, 39);

                // Bg_01002 goes to Season037 with 45, not Season031. The two digits before the
                // last three repeat across packages (01 appears in two), so a Bg number cannot be
                // turned into a package by arithmetic.
                case TORTEVIO.K.ValtaTec.E.Bg_01002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Bg_01002, 45);

                case TORTEVIO.K.ValtaTec.E.Bg_02001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Bg_02001, 30);

                case TORTEVIO.K.ValtaTec.E.Bg_03001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(TORTEVIO.K.BS_KR_Season021RSprites.E.Bg_03001, 29);

                // The three Bg kinds numbered 04 go to Season005, Season028 and Season044, whose
                // integers 13, 36 and 52 each keep the package-plus-eight pairing. They sit with
                // guardian 04's groups 020 and 030, 050, and 080 in those packages.
                case TORTEVIO.K.ValtaTec.E.Bg_04001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Bg_04001, 13);

                case TORTEVIO.K.ValtaTec.E.Bg_04002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Bg_04002, 36);

                case TORTEVIO.K.ValtaTec.E.Bg_04003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Bg_04003, 52);

                case TORTEVIO.K.ValtaTec.E.Bg_05001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Bg_05001, 24);

                case TORTEVIO.K.ValtaTec.E.Bg_05002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(TORTEVIO.K.BS_KR_Season025RSprites.E.Bg_05002, 33);

                case TORTEVIO.K.ValtaTec.E.Bg_05003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Bg_05003, 43);

                // Number 05 has four Bg kinds, more than any other number, spread over Season016,
                // Season025, Season035 and Season041. This fourth one uses Season041 with 49.
                case TORTEVIO.K.ValtaTec.E.Bg_05004:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Bg_05004, 49);

                case TORTEVIO.K.ValtaTec.E.Bg_06001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E.Bg_06001, 20);

                case TORTEVIO.K.ValtaTec.E.Bg_06002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Bg_06002, 46);

                case TORTEVIO.K.ValtaTec.E.Bg_08001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(TORTEVIO.K.BS_KR_Season014RSprites.E.Bg_08001, 22);

                // Bg_09001 and Bg_09002 go to Season018 with 26 and Season036 with 44. Those
                // packages also hold guardian 09's triples 09020 and 09030, so here the Bg number
                // does match a guardian in its package.
                case TORTEVIO.K.ValtaTec.E.Bg_09001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(TORTEVIO.K.BS_KR_Season018RSprites.E.Bg_09001, 26);

                case TORTEVIO.K.ValtaTec.E.Bg_09002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Bg_09002, 44);

                case TORTEVIO.K.ValtaTec.E.Bg_10001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Bg_10001, 15);

                case TORTEVIO.K.ValtaTec.E.Bg_10002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Bg_10002, 34);

                case TORTEVIO.K.ValtaTec.E.Bg_10003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Bg_10003, 40);

                case TORTEVIO.K.ValtaTec.E.Bg_14001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Bg_14001, 42);

                case TORTEVIO.K.ValtaTec.E.Bg_15001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Bg_15001, 14);

                // Bg_16001 in Season011 with 19 sits beside Guardian_16020 to 16022, and Bg_16002
                // in Season023 with 31 sits beside Guardian_16030 to 16032. In this case too, the
                // Bg and guardian numbers agree.
                case TORTEVIO.K.ValtaTec.E.Bg_16001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E.Bg_16001, 19);

                case TORTEVIO.K.ValtaTec.E.Bg_16002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(TORTEVIO.K.BS_KR_Season023RSprites.E.Bg_16002, 31);

                case TORTEVIO.K.ValtaTec.E.Bg_18001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Bg_18001, 41);

                case TORTEVIO.K.ValtaTec.E.Bg_19001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E.Bg_19001, 16);

                case TORTEVIO.K.ValtaTec.E.Bg_20001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(TORTEVIO.K.BS_KR_Season020RSprites.E.Bg_20001, 28);

                case TORTEVIO.K.ValtaTec.E.Bg_21001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(TORTEVIO.K.BS_KR_Season024RSprites.E.Bg_21001, 32);

                // Bg_21002 shares Season045 and 53 with Guardian_21040 to 21042, and Bg_21001
                // shares Season024 with Guardian_21030 to 21032. Guardian 21's first group, 020 in
                // Season004, has no Bg of its number in that package.
                case TORTEVIO.K.ValtaTec.E.Bg_21002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Bg_21002, 53);

                case TORTEVIO.K.ValtaTec.E.Bg_22001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Bg_22001, 12);

                case TORTEVIO.K.ValtaTec.E.Bg_22002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(TORTEVIO.K.BS_KR_Season019RSprites.E.Bg_22002, 27);

                // Bg_22003 is the only Bg in Season042. That package has the most cases,
                // twenty-one, yet it still has exactly one Bg and one Stage.
                case TORTEVIO.K.ValtaTec.E.Bg_22003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Bg_22003, 50);

                case TORTEVIO.K.ValtaTec.E.Bg_23001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Bg_23001, 21);

                case TORTEVIO.K.ValtaTec.E.Bg_24001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E.Bg_24001, 17);

                case TORTEVIO.K.ValtaTec.E.Bg_24002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Bg_24002, 38);

                case TORTEVIO.K.ValtaTec.E.Bg_24003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Bg_24003, 51);

                case TORTEVIO.K.ValtaTec.E.Bg_25001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Bg_25001, 47);

                // Bg_25002 is the Bg of Season046 with 54, the highest package. Bg_25001 went to
                // Season039 with 47, and both packages also hold guardian 25 triples (25060 and
                // 25050).
                case TORTEVIO.K.ValtaTec.E.Bg_25002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Bg_25002, 54);

                case TORTEVIO.K.ValtaTec.E.Bg_26001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Bg_26001, 10);

                case TORTEVIO.K.ValtaTec.E.Bg_26002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(TORTEVIO.K.BS_KR_Season017RSprites.E.Bg_26002, 25);

                case TORTEVIO.K.ValtaTec.E.Bg_26003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Bg_26003, 37);

                case TORTEVIO.K.ValtaTec.E.Bg_27001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Bg_27001, 11);

                case TORTEVIO.K.ValtaTec.E.Bg_27002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Bg_27002, 48);

                // Bg_28001 is the only Bg in Season001, the package with the lowest integer, 9.
                // Its Stage twin, Stage_28001, uses the same two arguments further down.
                case TORTEVIO.K.ValtaTec.E.Bg_28001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Bg_28001, 9);

                case TORTEVIO.K.ValtaTec.E.Bg_29001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Bg_29001, 18);

                case TORTEVIO.K.ValtaTec.E.Bg_30001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(TORTEVIO.K.BS_KR_Season015RSprites.E.Bg_30001, 23);

                // This is the last Bg case. Bg_30002 is in Season027 with 35, where Guardian_30030
                // to 30032 also live, and Bg_30001 shares Season015 with Guardian_30020 to 30022.
                case TORTEVIO.K.ValtaTec.E.Bg_30002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(TORTEVIO.K.BS_KR_Season027RSprites.E.Bg_30002, 35);

                // Guardian kinds come in triples ending in 0, 1 and 2 that share one accessor and
                // integer. This triple is in Season010 with 18, next to album pair 01020/01021. A
                // triple split across packages would still compile, so the repeated arguments are
                // the only thing keeping the three together.
                case TORTEVIO.K.ValtaTec.E.Guardian_01020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Guardian_01020, 18);

                case TORTEVIO.K.ValtaTec.E.Guardian_01021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Guardian_01021, 18);

                case TORTEVIO.K.ValtaTec.E.Guardian_01022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Guardian_01022, 18);

                case TORTEVIO.K.ValtaTec.E.Guardian_01030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(TORTEVIO.K.BS_KR_Season021RSprites.E.Guardian_01030, 29);

                case TORTEVIO.K.ValtaTec.E.Guardian_01031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(TORTEVIO.K.BS_KR_Season021RSprites.E.Guardian_01031, 29);

                case TORTEVIO.K.ValtaTec.E.Guardian_01032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(TORTEVIO.K.BS_KR_Season021RSprites.E.Guardian_01032, 29);

                // Guardian 01's group 040, in Season031 with 39, has no album case, unlike its
                // groups 020 and 030. Group 050 follows in Season037 and 060 in Season042, so
                // guardian 01 uses five packages.
                case TORTEVIO.K.ValtaTec.E.Guardian_01040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_01040, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_01041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_01041, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_01042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_01042, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_01050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_01050, 45);

                case TORTEVIO.K.ValtaTec.E.Guardian_01051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_01051, 45);

                case TORTEVIO.K.ValtaTec.E.Guardian_01052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_01052, 45);

                // Guardian_01060 to 01062 are the first of Season042's five guardian triples with
                // 50. The others are 02060, 08070, 22060 and 34030, and only 02060 and 22060 have
                // album pairs.
                case TORTEVIO.K.ValtaTec.E.Guardian_01060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_01060, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_01061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_01061, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_01062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_01062, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_02020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Guardian_02020, 11);

                case TORTEVIO.K.ValtaTec.E.Guardian_02021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Guardian_02021, 11);

                case TORTEVIO.K.ValtaTec.E.Guardian_02022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Guardian_02022, 11);

                case TORTEVIO.K.ValtaTec.E.Guardian_02030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E.Guardian_02030, 20);

                case TORTEVIO.K.ValtaTec.E.Guardian_02031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E.Guardian_02031, 20);

                case TORTEVIO.K.ValtaTec.E.Guardian_02032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E.Guardian_02032, 20);

                // Season022 with 30 holds three guardian triples that share group number 040
                // (02040, 08040, 27040), plus Bg_02001 and Stage_02001. Of the three, only 08040
                // has an album pair.
                case TORTEVIO.K.ValtaTec.E.Guardian_02040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Guardian_02040, 30);

                case TORTEVIO.K.ValtaTec.E.Guardian_02041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Guardian_02041, 30);

                case TORTEVIO.K.ValtaTec.E.Guardian_02042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Guardian_02042, 30);

                case TORTEVIO.K.ValtaTec.E.Guardian_02050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_02050, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_02051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_02051, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_02052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_02052, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_02060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_02060, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_02061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_02061, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_02062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_02062, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_03020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_03020, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_03021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_03021, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_03022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_03022, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_03030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(TORTEVIO.K.BS_KR_Season021RSprites.E.Guardian_03030, 29);

                case TORTEVIO.K.ValtaTec.E.Guardian_03031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(TORTEVIO.K.BS_KR_Season021RSprites.E.Guardian_03031, 29);

                case TORTEVIO.K.ValtaTec.E.Guardian_03032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(TORTEVIO.K.BS_KR_Season021RSprites.E.Guardian_03032, 29);

                // Guardian 04's groups 020 and 030 both resolve through Season005 with 13, six
                // cases in a row with the same accessor and integer. Guardian 05's and guardian
                // 14's 020 groups also land there, making twelve guardian cases for this one
                // package.
                case TORTEVIO.K.ValtaTec.E.Guardian_04020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_04020, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_04021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_04021, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_04022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_04022, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_04030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_04030, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_04031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_04031, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_04032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_04032, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_04040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(TORTEVIO.K.BS_KR_Season017RSprites.E.Guardian_04040, 25);

                case TORTEVIO.K.ValtaTec.E.Guardian_04041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(TORTEVIO.K.BS_KR_Season017RSprites.E.Guardian_04041, 25);

                case TORTEVIO.K.ValtaTec.E.Guardian_04042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(TORTEVIO.K.BS_KR_Season017RSprites.E.Guardian_04042, 25);

                // Guardian_04050 to 04052 go to Season028 with 36. With 07040 and 29030, they make
                // three guardian numbers in that package, and the package's Bg_04002 carries this
                // guardian's number.
                case TORTEVIO.K.ValtaTec.E.Guardian_04050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Guardian_04050, 36);

                case TORTEVIO.K.ValtaTec.E.Guardian_04051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Guardian_04051, 36);

                case TORTEVIO.K.ValtaTec.E.Guardian_04052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Guardian_04052, 36);

                case TORTEVIO.K.ValtaTec.E.Guardian_04060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Guardian_04060, 40);

                case TORTEVIO.K.ValtaTec.E.Guardian_04061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Guardian_04061, 40);

                case TORTEVIO.K.ValtaTec.E.Guardian_04062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Guardian_04062, 40);

                case TORTEVIO.K.ValtaTec.E.Guardian_04070:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Guardian_04070, 48);

                case TORTEVIO.K.ValtaTec.E.Guardian_04071:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Guardian_04071, 48);

                case TORTEVIO.K.ValtaTec.E.Guardian_04072:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Guardian_04072, 48);

                // Guardian_04080 to 04082 are guardian 04's last group, in Season044 with 52,
                // where Bg_04003 also sits. So guardian 04's three numbered Bg kinds follow its
                // groups 020, 050 and 080.
                case TORTEVIO.K.ValtaTec.E.Guardian_04080:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Guardian_04080, 52);

                case TORTEVIO.K.ValtaTec.E.Guardian_04081:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Guardian_04081, 52);

                case TORTEVIO.K.ValtaTec.E.Guardian_04082:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Guardian_04082, 52);

                case TORTEVIO.K.ValtaTec.E.Guardian_05020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_05020, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_05021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_05021, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_05022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_05022, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_05030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Guardian_05030, 24);

                case TORTEVIO.K.ValtaTec.E.Guardian_05031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Guardian_05031, 24);

                case TORTEVIO.K.ValtaTec.E.Guardian_05032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Guardian_05032, 24);

                case TORTEVIO.K.ValtaTec.E.Guardian_05040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(TORTEVIO.K.BS_KR_Season025RSprites.E.Guardian_05040, 33);

                case TORTEVIO.K.ValtaTec.E.Guardian_05041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(TORTEVIO.K.BS_KR_Season025RSprites.E.Guardian_05041, 33);

                case TORTEVIO.K.ValtaTec.E.Guardian_05042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(TORTEVIO.K.BS_KR_Season025RSprites.E.Guardian_05042, 33);

                case TORTEVIO.K.ValtaTec.E.Guardian_05050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Guardian_05050, 43);

                case TORTEVIO.K.ValtaTec.E.Guardian_05051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Guardian_05051, 43);

                case TORTEVIO.K.ValtaTec.E.Guardian_05052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Guardian_05052, 43);

                case TORTEVIO.K.ValtaTec.E.Guardian_05060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_05060, 49);

                case TORTEVIO.K.ValtaTec.E.Guardian_05061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_05061, 49);

                case TORTEVIO.K.ValtaTec.E.Guardian_05062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_05062, 49);

                // Guardian 06 has three groups, 020 in Season012 with 20, 030 in Season026 with
                // 34, and 040 in Season038 with 46, and no album case at all. Bg_06001 and
                // Bg_06002 sit in the packages of its first and last groups.
                case TORTEVIO.K.ValtaTec.E.Guardian_06020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E.Guardian_06020, 20);

                case TORTEVIO.K.ValtaTec.E.Guardian_06021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E.Guardian_06021, 20);

                case TORTEVIO.K.ValtaTec.E.Guardian_06022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E.Guardian_06022, 20);

                case TORTEVIO.K.ValtaTec.E.Guardian_06030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Guardian_06030, 34);

                case TORTEVIO.K.ValtaTec.E.Guardian_06031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Guardian_06031, 34);

                case TORTEVIO.K.ValtaTec.E.Guardian_06032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Guardian_06032, 34);

                case TORTEVIO.K.ValtaTec.E.Guardian_06040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Guardian_06040, 46);

                case TORTEVIO.K.ValtaTec.E.Guardian_06041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Guardian_06041, 46);

                case TORTEVIO.K.ValtaTec.E.Guardian_06042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Guardian_06042, 46);

                // Guardian 07 uses one package per group, Season002, 015, 028, 036 and 041 for
                // groups 020 to 060, and every group has an album pair. This makes it the most
                // regular guardian in the switch.
                case TORTEVIO.K.ValtaTec.E.Guardian_07020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Guardian_07020, 10);

                case TORTEVIO.K.ValtaTec.E.Guardian_07021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Guardian_07021, 10);

                case TORTEVIO.K.ValtaTec.E.Guardian_07022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Guardian_07022, 10);

                case TORTEVIO.K.ValtaTec.E.Guardian_07030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(TORTEVIO.K.BS_KR_Season015RSprites.E.Guardian_07030, 23);

                case TORTEVIO.K.ValtaTec.E.Guardian_07031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(TORTEVIO.K.BS_KR_Season015RSprites.E.Guardian_07031, 23);

                case TORTEVIO.K.ValtaTec.E.Guardian_07032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(TORTEVIO.K.BS_KR_Season015RSprites.E.Guardian_07032, 23);

                case TORTEVIO.K.ValtaTec.E.Guardian_07040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Guardian_07040, 36);

                case TORTEVIO.K.ValtaTec.E.Guardian_07041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Guardian_07041, 36);

                case TORTEVIO.K.ValtaTec.E.Guardian_07042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Guardian_07042, 36);

                case TORTEVIO.K.ValtaTec.E.Guardian_07050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Guardian_07050, 44);

                case TORTEVIO.K.ValtaTec.E.Guardian_07051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Guardian_07051, 44);

                case TORTEVIO.K.ValtaTec.E.Guardian_07052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Guardian_07052, 44);

                case TORTEVIO.K.ValtaTec.E.Guardian_07060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_07060, 49);

                case TORTEVIO.K.ValtaTec.E.Guardian_07061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_07061, 49);

                case TORTEVIO.K.ValtaTec.E.Guardian_07062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_07062, 49);

                // Guardian_08020 to 08022 share Season001 with 9 with album pair 08020/08021.
                // Guardian 08 continues with 030 in Season014, 040 in Season022, 050 in Season035,
                // 060 in Season039 and 070 in Season042. Of those six groups, 030 and 070 have no
                // album pairs.
                case TORTEVIO.K.ValtaTec.E.Guardian_08020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Guardian_08020, 9);

                case TORTEVIO.K.ValtaTec.E.Guardian_08021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Guardian_08021, 9);

                case TORTEVIO.K.ValtaTec.E.Guardian_08022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Guardian_08022, 9);

                case TORTEVIO.K.ValtaTec.E.Guardian_08030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(TORTEVIO.K.BS_KR_Season014RSprites.E.Guardian_08030, 22);

                case TORTEVIO.K.ValtaTec.E.Guardian_08031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(TORTEVIO.K.BS_KR_Season014RSprites.E.Guardian_08031, 22);

                case TORTEVIO.K.ValtaTec.E.Guardian_08032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(TORTEVIO.K.BS_KR_Season014RSprites.E.Guardian_08032, 22);

                case TORTEVIO.K.ValtaTec.E.Guardian_08040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Guardian_08040, 30);

                case TORTEVIO.K.ValtaTec.E.Guardian_08041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Guardian_08041, 30);

                case TORTEVIO.K.ValtaTec.E.Guardian_08042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Guardian_08042, 30);

                case TORTEVIO.K.ValtaTec.E.Guardian_08050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Guardian_08050, 43);

                case TORTEVIO.K.ValtaTec.E.Guardian_08051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Guardian_08051, 43);

                case TORTEVIO.K.ValtaTec.E.Guardian_08052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Guardian_08052, 43);

                case TORTEVIO.K.ValtaTec.E.Guardian_08060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Guardian_08060, 47);

                case TORTEVIO.K.ValtaTec.E.Guardian_08061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Guardian_08061, 47);

                case TORTEVIO.K.ValtaTec.E.Guardian_08062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Guardian_08062, 47);

                // Guardian_08070 to 08072 add guardian 08's sixth group to Season042 with 50. It
                // has no album case, while its 060 group in Season039 has one.
                case TORTEVIO.K.ValtaTec.E.Guardian_08070:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_08070, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_08071:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_08071, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_08072:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_08072, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_09020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(TORTEVIO.K.BS_KR_Season018RSprites.E.Guardian_09020, 26);

                case TORTEVIO.K.ValtaTec.E.Guardian_09021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(TORTEVIO.K.BS_KR_Season018RSprites.E.Guardian_09021, 26);

                case TORTEVIO.K.ValtaTec.E.Guardian_09022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(TORTEVIO.K.BS_KR_Season018RSprites.E.Guardian_09022, 26);

                case TORTEVIO.K.ValtaTec.E.Guardian_09030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Guardian_09030, 44);

                case TORTEVIO.K.ValtaTec.E.Guardian_09031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Guardian_09031, 44);

                case TORTEVIO.K.ValtaTec.E.Guardian_09032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Guardian_09032, 44);

                // Guardian 10's groups 020 and 030 both use Season007 with 15, like guardian 04's
                // groups in Season005. Its later groups 040, 050 and 060 move to Season018,
                // Season026 and Season032.
                case TORTEVIO.K.ValtaTec.E.Guardian_10020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_10020, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_10021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_10021, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_10022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_10022, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_10030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_10030, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_10031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_10031, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_10032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_10032, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_10040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(TORTEVIO.K.BS_KR_Season018RSprites.E.Guardian_10040, 26);

                case TORTEVIO.K.ValtaTec.E.Guardian_10041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(TORTEVIO.K.BS_KR_Season018RSprites.E.Guardian_10041, 26);

                case TORTEVIO.K.ValtaTec.E.Guardian_10042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(TORTEVIO.K.BS_KR_Season018RSprites.E.Guardian_10042, 26);

                case TORTEVIO.K.ValtaTec.E.Guardian_10050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Guardian_10050, 34);

                case TORTEVIO.K.ValtaTec.E.Guardian_10051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Guardian_10051, 34);

                case TORTEVIO.K.ValtaTec.E.Guardian_10052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Guardian_10052, 34);

                case TORTEVIO.K.ValtaTec.E.Guardian_10060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Guardian_10060, 40);

                case TORTEVIO.K.ValtaTec.E.Guardian_10061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Guardian_10061, 40);

                case TORTEVIO.K.ValtaTec.E.Guardian_10062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Guardian_10062, 40);

                case TORTEVIO.K.ValtaTec.E.Guardian_11020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_11020, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_11021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_11021, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_11022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Guardian_11022, 15);

                case TORTEVIO.K.ValtaTec.E.Guardian_11030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(TORTEVIO.K.BS_KR_Season019RSprites.E.Guardian_11030, 27);

                case TORTEVIO.K.ValtaTec.E.Guardian_11031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(TORTEVIO.K.BS_KR_Season019RSprites.E.Guardian_11031, 27);

                case TORTEVIO.K.ValtaTec.E.Guardian_11032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(TORTEVIO.K.BS_KR_Season019RSprites.E.Guardian_11032, 27);

                case TORTEVIO.K.ValtaTec.E.Guardian_11040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Guardian_11040, 37);

                case TORTEVIO.K.ValtaTec.E.Guardian_11041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Guardian_11041, 37);

                case TORTEVIO.K.ValtaTec.E.Guardian_11042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Guardian_11042, 37);

                // Guardian_11050 to 11052 in Season041 with 49 have no album pair. Guardian 11's
                // four groups map to Season007, 019, 029 and 041, and only the first three have
                // album pairs.
                case TORTEVIO.K.ValtaTec.E.Guardian_11050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_11050, 49);

                case TORTEVIO.K.ValtaTec.E.Guardian_11051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_11051, 49);

                case TORTEVIO.K.ValtaTec.E.Guardian_11052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_11052, 49);

                // Guardian 12 has two groups, 020 in Season013 with 21 and 030 in Season034 with
                // 42, and no album cases.
                case TORTEVIO.K.ValtaTec.E.Guardian_12020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Guardian_12020, 21);

                case TORTEVIO.K.ValtaTec.E.Guardian_12021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Guardian_12021, 21);

                case TORTEVIO.K.ValtaTec.E.Guardian_12022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Guardian_12022, 21);

                case TORTEVIO.K.ValtaTec.E.Guardian_12030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_12030, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_12031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_12031, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_12032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_12032, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_13020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Guardian_13020, 14);

                case TORTEVIO.K.ValtaTec.E.Guardian_13021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Guardian_13021, 14);

                case TORTEVIO.K.ValtaTec.E.Guardian_13022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Guardian_13022, 14);

                case TORTEVIO.K.ValtaTec.E.Guardian_13030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(TORTEVIO.K.BS_KR_Season014RSprites.E.Guardian_13030, 22);

                case TORTEVIO.K.ValtaTec.E.Guardian_13031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(TORTEVIO.K.BS_KR_Season014RSprites.E.Guardian_13031, 22);

                case TORTEVIO.K.ValtaTec.E.Guardian_13032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(TORTEVIO.K.BS_KR_Season014RSprites.E.Guardian_13032, 22);

                case TORTEVIO.K.ValtaTec.E.Guardian_13040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Guardian_13040, 37);

                case TORTEVIO.K.ValtaTec.E.Guardian_13041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Guardian_13041, 37);

                case TORTEVIO.K.ValtaTec.E.Guardian_13042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Guardian_13042, 37);

                case TORTEVIO.K.ValtaTec.E.Guardian_13050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Guardian_13050, 46);

                case TORTEVIO.K.ValtaTec.E.Guardian_13051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Guardian_13051, 46);

                case TORTEVIO.K.ValtaTec.E.Guardian_13052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Guardian_13052, 46);

                case TORTEVIO.K.ValtaTec.E.Guardian_13060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Guardian_13060, 52);

                case TORTEVIO.K.ValtaTec.E.Guardian_13061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Guardian_13061, 52);

                case TORTEVIO.K.ValtaTec.E.Guardian_13062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Guardian_13062, 52);

                // Guardian_14020 to 14022 go to Season005 with 13, the third guardian number in
                // that package. Guardian 14's groups 030, 040, 050 and 060 are in Season013,
                // Season025, Season034 and Season046, and album pairs exist only for 030, 040 and
                // 060.
                case TORTEVIO.K.ValtaTec.E.Guardian_14020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_14020, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_14021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_14021, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_14022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Guardian_14022, 13);

                case TORTEVIO.K.ValtaTec.E.Guardian_14030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Guardian_14030, 21);

                case TORTEVIO.K.ValtaTec.E.Guardian_14031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Guardian_14031, 21);

                case TORTEVIO.K.ValtaTec.E.Guardian_14032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Guardian_14032, 21);

                case TORTEVIO.K.ValtaTec.E.Guardian_14040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(TORTEVIO.K.BS_KR_Season025RSprites.E.Guardian_14040, 33);

                case TORTEVIO.K.ValtaTec.E.Guardian_14041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(TORTEVIO.K.BS_KR_Season025RSprites.E.Guardian_14041, 33);

                case TORTEVIO.K.ValtaTec.E.Guardian_14042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(TORTEVIO.K.BS_KR_Season025RSprites.E.Guardian_14042, 33);

                case TORTEVIO.K.ValtaTec.E.Guardian_14050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_14050, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_14051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_14051, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_14052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_14052, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_14060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Guardian_14060, 54);

                case TORTEVIO.K.ValtaTec.E.Guardian_14061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Guardian_14061, 54);

                case TORTEVIO.K.ValtaTec.E.Guardian_14062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Guardian_14062, 54);

                case TORTEVIO.K.ValtaTec.E.Guardian_15020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Guardian_15020, 14);

                case TORTEVIO.K.ValtaTec.E.Guardian_15021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Guardian_15021, 14);

                case TORTEVIO.K.ValtaTec.E.Guardian_15022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Guardian_15022, 14);

                // Guardian 15's groups 020 and 030 both sit in Season006 with 14, and group 040
                // sits in Season031 with 39. None of the three has an album case, while Bg_15001
                // and Stage_15001 share the Season006 package.
                case TORTEVIO.K.ValtaTec.E.Guardian_15030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Guardian_15030, 14);

                case TORTEVIO.K.ValtaTec.E.Guardian_15031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Guardian_15031, 14);

                case TORTEVIO.K.ValtaTec.E.Guardian_15032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Guardian_15032, 14);

                case TORTEVIO.K.ValtaTec.E.Guardian_15040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_15040, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_15041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_15041, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_15042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_15042, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_16020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E.Guardian_16020, 19);

                case TORTEVIO.K.ValtaTec.E.Guardian_16021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E.Guardian_16021, 19);

                case TORTEVIO.K.ValtaTec.E.Guardian_16022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E.Guardian_16022, 19);

                case TORTEVIO.K.ValtaTec.E.Guardian_16030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(TORTEVIO.K.BS_KR_Season023RSprites.E.Guardian_16030, 31);

                case TORTEVIO.K.ValtaTec.E.Guardian_16031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(TORTEVIO.K.BS_KR_Season023RSprites.E.Guardian_16031, 31);

                case TORTEVIO.K.ValtaTec.E.Guardian_16032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(TORTEVIO.K.BS_KR_Season023RSprites.E.Guardian_16032, 31);

                case TORTEVIO.K.ValtaTec.E.Guardian_17020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E.Guardian_17020, 16);

                case TORTEVIO.K.ValtaTec.E.Guardian_17021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E.Guardian_17021, 16);

                case TORTEVIO.K.ValtaTec.E.Guardian_17022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E.Guardian_17022, 16);

                case TORTEVIO.K.ValtaTec.E.Guardian_17030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(TORTEVIO.K.BS_KR_Season020RSprites.E.Guardian_17030, 28);

                case TORTEVIO.K.ValtaTec.E.Guardian_17031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(TORTEVIO.K.BS_KR_Season020RSprites.E.Guardian_17031, 28);

                case TORTEVIO.K.ValtaTec.E.Guardian_17032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(TORTEVIO.K.BS_KR_Season020RSprites.E.Guardian_17032, 28);

                case TORTEVIO.K.ValtaTec.E.Guardian_18020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Guardian_18020, 24);

                case TORTEVIO.K.ValtaTec.E.Guardian_18021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Guardian_18021, 24);

                case TORTEVIO.K.ValtaTec.E.Guardian_18022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Guardian_18022, 24);

                case TORTEVIO.K.ValtaTec.E.Guardian_18030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Guardian_18030, 41);

                case TORTEVIO.K.ValtaTec.E.Guardian_18031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Guardian_18031, 41);

                case TORTEVIO.K.ValtaTec.E.Guardian_18032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Guardian_18032, 41);

                case TORTEVIO.K.ValtaTec.E.Guardian_19020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E.Guardian_19020, 16);

                case TORTEVIO.K.ValtaTec.E.Guardian_19021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E.Guardian_19021, 16);

                case TORTEVIO.K.ValtaTec.E.Guardian_19022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E.Guardian_19022, 16);

                case TORTEVIO.K.ValtaTec.E.Guardian_19030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(TORTEVIO.K.BS_KR_Season023RSprites.E.Guardian_19030, 31);

                case TORTEVIO.K.ValtaTec.E.Guardian_19031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(TORTEVIO.K.BS_KR_Season023RSprites.E.Guardian_19031, 31);

                case TORTEVIO.K.ValtaTec.E.Guardian_19032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(TORTEVIO.K.BS_KR_Season023RSprites.E.Guardian_19032, 31);

                case TORTEVIO.K.ValtaTec.E.Guardian_20020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E.Guardian_20020, 19);

                case TORTEVIO.K.ValtaTec.E.Guardian_20021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E.Guardian_20021, 19);

                case TORTEVIO.K.ValtaTec.E.Guardian_20022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E.Guardian_20022, 19);

                case TORTEVIO.K.ValtaTec.E.Guardian_20030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(TORTEVIO.K.BS_KR_Season020RSprites.E.Guardian_20030, 28);

                case TORTEVIO.K.ValtaTec.E.Guardian_20031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(TORTEVIO.K.BS_KR_Season020RSprites.E.Guardian_20031, 28);

                case TORTEVIO.K.ValtaTec.E.Guardian_20032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(TORTEVIO.K.BS_KR_Season020RSprites.E.Guardian_20032, 28);

                case TORTEVIO.K.ValtaTec.E.Guardian_21020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_21020, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_21021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_21021, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_21022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_21022, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_21030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(TORTEVIO.K.BS_KR_Season024RSprites.E.Guardian_21030, 32);

                case TORTEVIO.K.ValtaTec.E.Guardian_21031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(TORTEVIO.K.BS_KR_Season024RSprites.E.Guardian_21031, 32);

                case TORTEVIO.K.ValtaTec.E.Guardian_21032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(TORTEVIO.K.BS_KR_Season024RSprites.E.Guardian_21032, 32);

                // Guardian_21040 to 21042 resolve through Season045 with 53. Guardian 21's groups
                // 020, 030 and 040 map to Season004, Season024 and Season045, none with an album
                // case.
                case TORTEVIO.K.ValtaTec.E.Guardian_21040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Guardian_21040, 53);

                case TORTEVIO.K.ValtaTec.E.Guardian_21041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Guardian_21041, 53);

                case TORTEVIO.K.ValtaTec.E.Guardian_21042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Guardian_21042, 53);

                case TORTEVIO.K.ValtaTec.E.Guardian_22020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_22020, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_22021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_22021, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_22022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_22022, 12);

                // Guardian 22's groups 020 and 030 share Season004 with 12. The same shape, two
                // groups in one package, appears for guardians 04, 10, 15, 26, 27 and 28.
                case TORTEVIO.K.ValtaTec.E.Guardian_22030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_22030, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_22031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_22031, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_22032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_22032, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_22040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(TORTEVIO.K.BS_KR_Season019RSprites.E.Guardian_22040, 27);

                case TORTEVIO.K.ValtaTec.E.Guardian_22041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(TORTEVIO.K.BS_KR_Season019RSprites.E.Guardian_22041, 27);

                case TORTEVIO.K.ValtaTec.E.Guardian_22042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(TORTEVIO.K.BS_KR_Season019RSprites.E.Guardian_22042, 27);

                case TORTEVIO.K.ValtaTec.E.Guardian_22050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_22050, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_22051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_22051, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_22052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_22052, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_22060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_22060, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_22061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_22061, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_22062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_22062, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_23020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_23020, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_23021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_23021, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_23022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Guardian_23022, 12);

                case TORTEVIO.K.ValtaTec.E.Guardian_23030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Guardian_23030, 21);

                case TORTEVIO.K.ValtaTec.E.Guardian_23031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Guardian_23031, 21);

                case TORTEVIO.K.ValtaTec.E.Guardian_23032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Guardian_23032, 21);

                case TORTEVIO.K.ValtaTec.E.Guardian_23040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(TORTEVIO.K.BS_KR_Season024RSprites.E.Guardian_23040, 32);

                case TORTEVIO.K.ValtaTec.E.Guardian_23041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(TORTEVIO.K.BS_KR_Season024RSprites.E.Guardian_23041, 32);

                case TORTEVIO.K.ValtaTec.E.Guardian_23042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(TORTEVIO.K.BS_KR_Season024RSprites.E.Guardian_23042, 32);

                case TORTEVIO.K.ValtaTec.E.Guardian_23050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Guardian_23050, 41);

                case TORTEVIO.K.ValtaTec.E.Guardian_23051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Guardian_23051, 41);

                case TORTEVIO.K.ValtaTec.E.Guardian_23052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Guardian_23052, 41);

                case TORTEVIO.K.ValtaTec.E.Guardian_23060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_23060, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_23061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_23061, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_23062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_23062, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_24020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E.Guardian_24020, 17);

                case TORTEVIO.K.ValtaTec.E.Guardian_24021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E.Guardian_24021, 17);

                case TORTEVIO.K.ValtaTec.E.Guardian_24022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E.Guardian_24022, 17);

                case TORTEVIO.K.ValtaTec.E.Guardian_24030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Guardian_24030, 38);

                case TORTEVIO.K.ValtaTec.E.Guardian_24031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Guardian_24031, 38);

                case TORTEVIO.K.ValtaTec.E.Guardian_24032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Guardian_24032, 38);

                // Guardian_24040 to 24042 go to Season043 with 51. Guardian 24's groups are 020 in
                // Season009, 030 in Season030 and 040 here, none with an album case.
                case TORTEVIO.K.ValtaTec.E.Guardian_24040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_24040, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_24041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_24041, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_24042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_24042, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_25020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E.Guardian_25020, 17);

                case TORTEVIO.K.ValtaTec.E.Guardian_25021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E.Guardian_25021, 17);

                case TORTEVIO.K.ValtaTec.E.Guardian_25022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E.Guardian_25022, 17);

                case TORTEVIO.K.ValtaTec.E.Guardian_25030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Guardian_25030, 24);

                case TORTEVIO.K.ValtaTec.E.Guardian_25031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Guardian_25031, 24);

                case TORTEVIO.K.ValtaTec.E.Guardian_25032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Guardian_25032, 24);

                case TORTEVIO.K.ValtaTec.E.Guardian_25040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Guardian_25040, 38);

                case TORTEVIO.K.ValtaTec.E.Guardian_25041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Guardian_25041, 38);

                case TORTEVIO.K.ValtaTec.E.Guardian_25042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Guardian_25042, 38);

                case TORTEVIO.K.ValtaTec.E.Guardian_25050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Guardian_25050, 47);

                case TORTEVIO.K.ValtaTec.E.Guardian_25051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Guardian_25051, 47);

                case TORTEVIO.K.ValtaTec.E.Guardian_25052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Guardian_25052, 47);

                case TORTEVIO.K.ValtaTec.E.Guardian_25060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Guardian_25060, 54);

                case TORTEVIO.K.ValtaTec.E.Guardian_25061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Guardian_25061, 54);

                case TORTEVIO.K.ValtaTec.E.Guardian_25062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Guardian_25062, 54);

                case TORTEVIO.K.ValtaTec.E.Guardian_26020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Guardian_26020, 10);

                case TORTEVIO.K.ValtaTec.E.Guardian_26021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Guardian_26021, 10);

                case TORTEVIO.K.ValtaTec.E.Guardian_26022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Guardian_26022, 10);

                // Guardian 26's groups 020 and 030 both map to Season002 with 10. Its remaining
                // groups run 040 in Season017, 050 in Season026, 060 in Season038, 070 in
                // Season029 and 080 in Season045.
                case TORTEVIO.K.ValtaTec.E.Guardian_26030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Guardian_26030, 10);

                case TORTEVIO.K.ValtaTec.E.Guardian_26031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Guardian_26031, 10);

                case TORTEVIO.K.ValtaTec.E.Guardian_26032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Guardian_26032, 10);

                case TORTEVIO.K.ValtaTec.E.Guardian_26040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(TORTEVIO.K.BS_KR_Season017RSprites.E.Guardian_26040, 25);

                case TORTEVIO.K.ValtaTec.E.Guardian_26041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(TORTEVIO.K.BS_KR_Season017RSprites.E.Guardian_26041, 25);

                case TORTEVIO.K.ValtaTec.E.Guardian_26042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(TORTEVIO.K.BS_KR_Season017RSprites.E.Guardian_26042, 25);

                case TORTEVIO.K.ValtaTec.E.Guardian_26050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Guardian_26050, 34);

                case TORTEVIO.K.ValtaTec.E.Guardian_26051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Guardian_26051, 34);

                case TORTEVIO.K.ValtaTec.E.Guardian_26052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Guardian_26052, 34);

                case TORTEVIO.K.ValtaTec.E.Guardian_26060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Guardian_26060, 46);

                case TORTEVIO.K.ValtaTec.E.Guardian_26061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Guardian_26061, 46);

                case TORTEVIO.K.ValtaTec.E.Guardian_26062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Guardian_26062, 46);

                // Guardian_26070 to 26072 go to Season029 with 37, even though group 060 went to
                // Season038. Package order does not follow group order, so no case can be derived
                // from its neighbours.
                case TORTEVIO.K.ValtaTec.E.Guardian_26070:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Guardian_26070, 37);

                case TORTEVIO.K.ValtaTec.E.Guardian_26071:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Guardian_26071, 37);

                case TORTEVIO.K.ValtaTec.E.Guardian_26072:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Guardian_26072, 37);

                case TORTEVIO.K.ValtaTec.E.Guardian_26080:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Guardian_26080, 53);

                case TORTEVIO.K.ValtaTec.E.Guardian_26081:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Guardian_26081, 53);

                case TORTEVIO.K.ValtaTec.E.Guardian_26082:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Guardian_26082, 53);

                case TORTEVIO.K.ValtaTec.E.Guardian_27020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Guardian_27020, 11);

                case TORTEVIO.K.ValtaTec.E.Guardian_27021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Guardian_27021, 11);

                case TORTEVIO.K.ValtaTec.E.Guardian_27022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Guardian_27022, 11);

                case TORTEVIO.K.ValtaTec.E.Guardian_27030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Guardian_27030, 11);

                case TORTEVIO.K.ValtaTec.E.Guardian_27031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Guardian_27031, 11);

                case TORTEVIO.K.ValtaTec.E.Guardian_27032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Guardian_27032, 11);

                case TORTEVIO.K.ValtaTec.E.Guardian_27040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Guardian_27040, 30);

                case TORTEVIO.K.ValtaTec.E.Guardian_27041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Guardian_27041, 30);

                case TORTEVIO.K.ValtaTec.E.Guardian_27042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Guardian_27042, 30);

                case TORTEVIO.K.ValtaTec.E.Guardian_27050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Guardian_27050, 48);

                case TORTEVIO.K.ValtaTec.E.Guardian_27051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Guardian_27051, 48);

                case TORTEVIO.K.ValtaTec.E.Guardian_27052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Guardian_27052, 48);

                case TORTEVIO.K.ValtaTec.E.Guardian_28020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Guardian_28020, 9);

                case TORTEVIO.K.ValtaTec.E.Guardian_28021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Guardian_28021, 9);

                case TORTEVIO.K.ValtaTec.E.Guardian_28022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Guardian_28022, 9);

                // Guardian 28's groups 020 and 030 both land in Season001 with 9, the package with
                // the smallest integer. Bg_28001 and Stage_28001 live there too.
                case TORTEVIO.K.ValtaTec.E.Guardian_28030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Guardian_28030, 9);

                case TORTEVIO.K.ValtaTec.E.Guardian_28031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Guardian_28031, 9);

                case TORTEVIO.K.ValtaTec.E.Guardian_28032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Guardian_28032, 9);

                // Guardian_28040 to 28042 use Season010 with 18, which they share with guardians
                // 01020 and 29020. This group has no album case, while groups 050 and 060 have one
                // each.
                case TORTEVIO.K.ValtaTec.E.Guardian_28040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Guardian_28040, 18);

                case TORTEVIO.K.ValtaTec.E.Guardian_28041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Guardian_28041, 18);

                case TORTEVIO.K.ValtaTec.E.Guardian_28042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Guardian_28042, 18);

                case TORTEVIO.K.ValtaTec.E.Guardian_28050:
                    return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(TORTEVIO.K.BS_KR_Season027RSprites.E.Guardian_28050, 35);

                case TORTEVIO.K.ValtaTec.E.Guardian_28051:
                    return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(TORTEVIO.K.BS_KR_Season027RSprites.E.Guardian_28051, 35);

                case TORTEVIO.K.ValtaTec.E.Guardian_28052:
                    return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(TORTEVIO.K.BS_KR_Season027RSprites.E.Guardian_28052, 35);

                case TORTEVIO.K.ValtaTec.E.Guardian_28060:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_28060, 45);

                case TORTEVIO.K.ValtaTec.E.Guardian_28061:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_28061, 45);

                case TORTEVIO.K.ValtaTec.E.Guardian_28062:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_28062, 45);

                case TORTEVIO.K.ValtaTec.E.Guardian_28070:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_28070, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_28071:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_28071, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_28072:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_28072, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_29020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Guardian_29020, 18);

                case TORTEVIO.K.ValtaTec.E.Guardian_29021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Guardian_29021, 18);

                case TORTEVIO.K.ValtaTec.E.Guardian_29022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Guardian_29022, 18);

                case TORTEVIO.K.ValtaTec.E.Guardian_29030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Guardian_29030, 36);

                case TORTEVIO.K.ValtaTec.E.Guardian_29031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Guardian_29031, 36);

                case TORTEVIO.K.ValtaTec.E.Guardian_29032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Guardian_29032, 36);

                // Guardian_29040 to 29042 resolve through Season037 with 45. Guardian 29 uses
                // Season010, Season028 and Season037 for its three groups and has no album case.
                case TORTEVIO.K.ValtaTec.E.Guardian_29040:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_29040, 45);

                case TORTEVIO.K.ValtaTec.E.Guardian_29041:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_29041, 45);

                case TORTEVIO.K.ValtaTec.E.Guardian_29042:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_29042, 45);

                case TORTEVIO.K.ValtaTec.E.Guardian_30020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(TORTEVIO.K.BS_KR_Season015RSprites.E.Guardian_30020, 23);

                case TORTEVIO.K.ValtaTec.E.Guardian_30021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(TORTEVIO.K.BS_KR_Season015RSprites.E.Guardian_30021, 23);

                case TORTEVIO.K.ValtaTec.E.Guardian_30022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(TORTEVIO.K.BS_KR_Season015RSprites.E.Guardian_30022, 23);

                case TORTEVIO.K.ValtaTec.E.Guardian_30030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(TORTEVIO.K.BS_KR_Season027RSprites.E.Guardian_30030, 35);

                case TORTEVIO.K.ValtaTec.E.Guardian_30031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(TORTEVIO.K.BS_KR_Season027RSprites.E.Guardian_30031, 35);

                case TORTEVIO.K.ValtaTec.E.Guardian_30032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(TORTEVIO.K.BS_KR_Season027RSprites.E.Guardian_30032, 35);

                case TORTEVIO.K.ValtaTec.E.Guardian_31020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Guardian_31020, 38);

                case TORTEVIO.K.ValtaTec.E.Guardian_31021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Guardian_31021, 38);

                case TORTEVIO.K.ValtaTec.E.Guardian_31022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Guardian_31022, 38);

                case TORTEVIO.K.ValtaTec.E.Guardian_31030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Guardian_31030, 47);

                case TORTEVIO.K.ValtaTec.E.Guardian_31031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Guardian_31031, 47);

                case TORTEVIO.K.ValtaTec.E.Guardian_31032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Guardian_31032, 47);

                case TORTEVIO.K.ValtaTec.E.Guardian_32020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_32020, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_32021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_32021, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_32022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Guardian_32022, 39);

                case TORTEVIO.K.ValtaTec.E.Guardian_32030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Guardian_32030, 48);

                case TORTEVIO.K.ValtaTec.E.Guardian_32031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Guardian_32031, 48);

                case TORTEVIO.K.ValtaTec.E.Guardian_32032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Guardian_32032, 48);

                case TORTEVIO.K.ValtaTec.E.Guardian_33020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Guardian_33020, 40);

                case TORTEVIO.K.ValtaTec.E.Guardian_33021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Guardian_33021, 40);

                case TORTEVIO.K.ValtaTec.E.Guardian_33022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Guardian_33022, 40);

                // Guardian_33030 to 33032 add a fourth triple to Season041 with 49. That package
                // holds two album pairs, 05060 and 07060, but none for this group or for 11050.
                case TORTEVIO.K.ValtaTec.E.Guardian_33030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_33030, 49);

                case TORTEVIO.K.ValtaTec.E.Guardian_33031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_33031, 49);

                case TORTEVIO.K.ValtaTec.E.Guardian_33032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Guardian_33032, 49);

                case TORTEVIO.K.ValtaTec.E.Guardian_34020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Guardian_34020, 41);

                case TORTEVIO.K.ValtaTec.E.Guardian_34021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Guardian_34021, 41);

                case TORTEVIO.K.ValtaTec.E.Guardian_34022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Guardian_34022, 41);

                // Guardian_34030 to 34032 are the fifth guardian triple in Season042 with 50.
                // Guardian 34's group 020 is in Season033 with 41.
                case TORTEVIO.K.ValtaTec.E.Guardian_34030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_34030, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_34031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_34031, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_34032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Guardian_34032, 50);

                case TORTEVIO.K.ValtaTec.E.Guardian_35020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_35020, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_35021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_35021, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_35022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Guardian_35022, 42);

                case TORTEVIO.K.ValtaTec.E.Guardian_35030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_35030, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_35031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_35031, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_35032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Guardian_35032, 51);

                case TORTEVIO.K.ValtaTec.E.Guardian_36020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Guardian_36020, 43);

                case TORTEVIO.K.ValtaTec.E.Guardian_36021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Guardian_36021, 43);

                case TORTEVIO.K.ValtaTec.E.Guardian_36022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Guardian_36022, 43);

                case TORTEVIO.K.ValtaTec.E.Guardian_36030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Guardian_36030, 52);

                case TORTEVIO.K.ValtaTec.E.Guardian_36031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Guardian_36031, 52);

                case TORTEVIO.K.ValtaTec.E.Guardian_36032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Guardian_36032, 52);

                case TORTEVIO.K.ValtaTec.E.Guardian_37020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Guardian_37020, 44);

                case TORTEVIO.K.ValtaTec.E.Guardian_37021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Guardian_37021, 44);

                case TORTEVIO.K.ValtaTec.E.Guardian_37022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Guardian_37022, 44);

                case TORTEVIO.K.ValtaTec.E.Guardian_37030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Guardian_37030, 53);

                case TORTEVIO.K.ValtaTec.E.Guardian_37031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Guardian_37031, 53);

                case TORTEVIO.K.ValtaTec.E.Guardian_37032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Guardian_37032, 53);

                case TORTEVIO.K.ValtaTec.E.Guardian_38020:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_38020, 45);

                case TORTEVIO.K.ValtaTec.E.Guardian_38021:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_38021, 45);

                case TORTEVIO.K.ValtaTec.E.Guardian_38022:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Guardian_38022, 45);

                // Guardian_38030 to 38032 are the last guardian cases and use Season046 with 54,
                // the highest package. Guardian 38's group 020 is in Season037 with 45.
                case TORTEVIO.K.ValtaTec.E.Guardian_38030:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Guardian_38030, 54);

                case TORTEVIO.K.ValtaTec.E.Guardian_38031:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Guardian_38031, 54);

                case TORTEVIO.K.ValtaTec.E.Guardian_38032:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Guardian_38032, 54);

                // The Stage kinds repeat the Bg list number for number, with the same accessor and
                // integer. Stage_01001 and Bg_01001 both call the Season031 accessor with 39. Each
                // of the 46 Stage cases has such a twin, so an edit to one list belongs in the
                // other.
                case TORTEVIO.K.ValtaTec.E.Stage_01001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(TORTEVIO.K.BS_KR_Season031RSprites.E.Stage_01001, 39);

                // Stage_01002 follows Bg_01002 into Season037 with 45, so the two lists also share
                // the numbering in which one prefix appears in two packages.
                case TORTEVIO.K.ValtaTec.E.Stage_01002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(TORTEVIO.K.BS_KR_Season037RSprites.E.Stage_01002, 45);

                case TORTEVIO.K.ValtaTec.E.Stage_02001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season022RSprites(TORTEVIO.K.BS_KR_Season022RSprites.E.Stage_02001, 30);

                case TORTEVIO.K.ValtaTec.E.Stage_03001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season021RSprites(TORTEVIO.K.BS_KR_Season021RSprites.E.Stage_03001, 29);

                case TORTEVIO.K.ValtaTec.E.Stage_04001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E.Stage_04001, 13);

                case TORTEVIO.K.ValtaTec.E.Stage_04002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season028RSprites(TORTEVIO.K.BS_KR_Season028RSprites.E.Stage_04002, 36);

                case TORTEVIO.K.ValtaTec.E.Stage_04003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season044RSprites(TORTEVIO.K.BS_KR_Season044RSprites.E.Stage_04003, 52);

                case TORTEVIO.K.ValtaTec.E.Stage_05001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season016RSprites(TORTEVIO.K.BS_KR_Season016RSprites.E.Stage_05001, 24);

                case TORTEVIO.K.ValtaTec.E.Stage_05002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season025RSprites(TORTEVIO.K.BS_KR_Season025RSprites.E.Stage_05002, 33);

                case TORTEVIO.K.ValtaTec.E.Stage_05003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(TORTEVIO.K.BS_KR_Season035RSprites.E.Stage_05003, 43);

                case TORTEVIO.K.ValtaTec.E.Stage_05004:
                    return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(TORTEVIO.K.BS_KR_Season041RSprites.E.Stage_05004, 49);

                case TORTEVIO.K.ValtaTec.E.Stage_06001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E.Stage_06001, 20);

                // Stage_06002 shares Season038 with 46 with Bg_06002 and with guardian 06's group
                // 040 triple.
                case TORTEVIO.K.ValtaTec.E.Stage_06002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(TORTEVIO.K.BS_KR_Season038RSprites.E.Stage_06002, 46);

                case TORTEVIO.K.ValtaTec.E.Stage_08001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season014RSprites(TORTEVIO.K.BS_KR_Season014RSprites.E.Stage_08001, 22);

                case TORTEVIO.K.ValtaTec.E.Stage_09001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season018RSprites(TORTEVIO.K.BS_KR_Season018RSprites.E.Stage_09001, 26);

                case TORTEVIO.K.ValtaTec.E.Stage_09002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(TORTEVIO.K.BS_KR_Season036RSprites.E.Stage_09002, 44);

                case TORTEVIO.K.ValtaTec.E.Stage_10001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E.Stage_10001, 15);

                case TORTEVIO.K.ValtaTec.E.Stage_10002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season026RSprites(TORTEVIO.K.BS_KR_Season026RSprites.E.Stage_10002, 34);

                case TORTEVIO.K.ValtaTec.E.Stage_10003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(TORTEVIO.K.BS_KR_Season032RSprites.E.Stage_10003, 40);

                case TORTEVIO.K.ValtaTec.E.Stage_14001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(TORTEVIO.K.BS_KR_Season034RSprites.E.Stage_14001, 42);

                case TORTEVIO.K.ValtaTec.E.Stage_15001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E.Stage_15001, 14);

                case TORTEVIO.K.ValtaTec.E.Stage_16001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E.Stage_16001, 19);

                case TORTEVIO.K.ValtaTec.E.Stage_16002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season023RSprites(TORTEVIO.K.BS_KR_Season023RSprites.E.Stage_16002, 31);

                case TORTEVIO.K.ValtaTec.E.Stage_18001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(TORTEVIO.K.BS_KR_Season033RSprites.E.Stage_18001, 41);

                case TORTEVIO.K.ValtaTec.E.Stage_19001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E.Stage_19001, 16);

                case TORTEVIO.K.ValtaTec.E.Stage_20001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season020RSprites(TORTEVIO.K.BS_KR_Season020RSprites.E.Stage_20001, 28);

                case TORTEVIO.K.ValtaTec.E.Stage_21001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season024RSprites(TORTEVIO.K.BS_KR_Season024RSprites.E.Stage_21001, 32);

                // Stage_21002 in Season045 with 53 mirrors Bg_21002. Each package has exactly one
                // Stage case, so this is the only Stage for Season045.
                case TORTEVIO.K.ValtaTec.E.Stage_21002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season045RSprites(TORTEVIO.K.BS_KR_Season045RSprites.E.Stage_21002, 53);

                case TORTEVIO.K.ValtaTec.E.Stage_22001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E.Stage_22001, 12);

                case TORTEVIO.K.ValtaTec.E.Stage_22002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season019RSprites(TORTEVIO.K.BS_KR_Season019RSprites.E.Stage_22002, 27);

                case TORTEVIO.K.ValtaTec.E.Stage_22003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(TORTEVIO.K.BS_KR_Season042RSprites.E.Stage_22003, 50);

                case TORTEVIO.K.ValtaTec.E.Stage_23001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season013RSprites(TORTEVIO.K.BS_KR_Season013RSprites.E.Stage_23001, 21);

                case TORTEVIO.K.ValtaTec.E.Stage_24001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E.Stage_24001, 17);

                case TORTEVIO.K.ValtaTec.E.Stage_24002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(TORTEVIO.K.BS_KR_Season030RSprites.E.Stage_24002, 38);

                case TORTEVIO.K.ValtaTec.E.Stage_24003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(TORTEVIO.K.BS_KR_Season043RSprites.E.Stage_24003, 51);

                case TORTEVIO.K.ValtaTec.E.Stage_25001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(TORTEVIO.K.BS_KR_Season039RSprites.E.Stage_25001, 47);

                case TORTEVIO.K.ValtaTec.E.Stage_25002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season046RSprites(TORTEVIO.K.BS_KR_Season046RSprites.E.Stage_25002, 54);

                case TORTEVIO.K.ValtaTec.E.Stage_26001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E.Stage_26001, 10);

                case TORTEVIO.K.ValtaTec.E.Stage_26002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season017RSprites(TORTEVIO.K.BS_KR_Season017RSprites.E.Stage_26002, 25);

                case TORTEVIO.K.ValtaTec.E.Stage_26003:
                    return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(TORTEVIO.K.BS_KR_Season029RSprites.E.Stage_26003, 37);

                case TORTEVIO.K.ValtaTec.E.Stage_27001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E.Stage_27001, 11);

                case TORTEVIO.K.ValtaTec.E.Stage_27002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(TORTEVIO.K.BS_KR_Season040RSprites.E.Stage_27002, 48);

                // Stage_28001 is the only Stage in Season001 and, like Bg_28001, passes 9.
                case TORTEVIO.K.ValtaTec.E.Stage_28001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E.Stage_28001, 9);

                case TORTEVIO.K.ValtaTec.E.Stage_29001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E.Stage_29001, 18);

                case TORTEVIO.K.ValtaTec.E.Stage_30001:
                    return AssetBundleR_AutoGen.GetBS_KR_Season015RSprites(TORTEVIO.K.BS_KR_Season015RSprites.E.Stage_30001, 23);

                // This is the last case in the switch. Stage_30002 and Bg_30002 both use Season027
                // with 35. A kind that matches nothing above goes past this case to the fallback.
                case TORTEVIO.K.ValtaTec.E.Stage_30002:
                    return AssetBundleR_AutoGen.GetBS_KR_Season027RSprites(TORTEVIO.K.BS_KR_Season027RSprites.E.Stage_30002, 35);


            }

            // This line is reached only when no case matched: a ValtaTec.E member with no case, or
            // an integer cast to the enum that names no member. The shared NotExistSprite is
            // returned instead of an exception, so a missing mapping shows up as the placeholder
            // picture rather than as an error.
            return AssetBundleR_AutoGen.NotExistSprite;
        }
    }
}

/*
 * Converts an int hash into a Sprite.E member through one static method, GetByHash32, which
 * compares the value with fixed constants in two switch statements in turn. The first switch holds
 * every non-negative constant, grouped by member name with numbers rising inside each group. The
 * second holds every negative constant, listed in ascending numeric order with names of all
 * prefixes mixed together. The method reads and writes no state and does no hashing, so its result
 * depends only on the argument and no call order or setup is needed.
 */
namespace TORTEVIO.K {
    public partial class Sprite {
        /// <summary>
        /// Finds the member by exact int equality: no masking, rounding or range check is applied
        /// to hash. The method does not hash anything itself, so a correct answer depends on the
        /// caller passing a value made by the same function and from the same input that produced
        /// these constants. Example: GetByHash32(1172841923) returns AlbumGuardianBg_00000 in the
        /// first switch. GetByHash32(-1949596538) matches nothing there, continues to the second
        /// switch and returns Guardian_01000. GetByHash32(0) matches neither switch and returns
        /// Sprite.E.None rather than throwing.
        /// </summary>
        public static Sprite.E GetByHash32(int hash) {
            // Every constant in this switch is non-negative, from 14064825 (MBossHigh_21002) up to
            // 2139382006 (Monster_02060), so a negative hash never matches here and always goes on
            // to the second switch. Cases are arranged by member name, not by value. C# requires
            // the labels in one switch to be distinct constants, so their order never decides
            // which case is taken; a duplicated constant would not compile.
            switch (hash) {
            // The AlbumGuardianBg cases from here to AlbumGuardianBg_40000 are only those whose
            // constants are non-negative. Others with the same prefix, such as
            // AlbumGuardianBg_02000 (-1210902971), are matched in the second switch. Finding a
            // given name therefore means searching both switches.
            case 1172841923: return Sprite.E.AlbumGuardianBg_00000;
            // Each case ends in return, which supplies the result and leaves the method at once.
            // C# does not let control fall from one non-empty case into the next, so a new entry
            // written without return or break would not compile.
            case 2128453124: return Sprite.E.AlbumGuardianBg_01000;
            case  696797555: return Sprite.E.AlbumGuardianBg_01001;
            case 1652408756: return Sprite.E.AlbumGuardianBg_02001;
            case  700319431: return Sprite.E.AlbumGuardianBg_04000;
            case 1655930632: return Sprite.E.AlbumGuardianBg_05000;
            case  224275063: return Sprite.E.AlbumGuardianBg_05001;
            case 1179886264: return Sprite.E.AlbumGuardianBg_06001;
            case 2135497465: return Sprite.E.AlbumGuardianBg_07001;
            case  227796939: return Sprite.E.AlbumGuardianBg_08000;
            case 1183408140: return Sprite.E.AlbumGuardianBg_09000;
            // AlbumGuardianBg_11000 is matched here, but AlbumGuardianBg_11001 is not, because its
            // constant -663431006 is negative. AlbumGuardianBg_10000 (-187386638) and
            // AlbumGuardianBg_10001 (-1619042207) are in the second switch as well. A gap in the
            // numbering inside this run does not mean a member has no case.
            case  768224563: return Sprite.E.AlbumGuardianBg_11000;
            case 1723835764: return Sprite.E.AlbumGuardianBg_12000;
            case  292180195: return Sprite.E.AlbumGuardianBg_12001;
            case 1247791396: return Sprite.E.AlbumGuardianBg_13001;
            case  295702071: return Sprite.E.AlbumGuardianBg_15000;
            case 1251313272: return Sprite.E.AlbumGuardianBg_16000;
            case  775268904: return Sprite.E.AlbumGuardianBg_17001;
            case 1730880105: return Sprite.E.AlbumGuardianBg_18001;
            case 1315696528: return Sprite.E.AlbumGuardianBg_20001;
            case  363607203: return Sprite.E.AlbumGuardianBg_22000;
            case 1319218404: return Sprite.E.AlbumGuardianBg_23000;
            case  843174036: return Sprite.E.AlbumGuardianBg_24001;
            case 1798785237: return Sprite.E.AlbumGuardianBg_25001;
            case  846695912: return Sprite.E.AlbumGuardianBg_27000;
            case 1802307113: return Sprite.E.AlbumGuardianBg_28000;
            case  370651544: return Sprite.E.AlbumGuardianBg_28001;
            case 1326262745: return Sprite.E.AlbumGuardianBg_29001;
            case 1387123536: return Sprite.E.AlbumGuardianBg_30000;
            case  911079168: return Sprite.E.AlbumGuardianBg_31001;
            case 1866690369: return Sprite.E.AlbumGuardianBg_32001;
            case  914601044: return Sprite.E.AlbumGuardianBg_34000;
            case 1870212245: return Sprite.E.AlbumGuardianBg_35000;
            case  438556676: return Sprite.E.AlbumGuardianBg_35001;
            case 1394167877: return Sprite.E.AlbumGuardianBg_36001;
            case  442078552: return Sprite.E.AlbumGuardianBg_38000;
            case 1397689753: return Sprite.E.AlbumGuardianBg_39000;
            // AlbumGuardianBg_40000 maps from 26894975, far smaller than the constants around it.
            // Position in this switch follows the name, not the size of the value, so an entry
            // keeps its name slot even when its number is out of line with its neighbours.
            case   26894975: return Sprite.E.AlbumGuardianBg_40000;
            // The Bg cases start here; GetByHash32(649643204) returns Bg_03000. The numbers
            // skipped in this run, such as Bg_01000 (-1261579198), Bg_02000 (-305967997) and
            // Bg_05000 (-1734101690), belong to negative constants and are matched in the second
            // switch.
            case  649643204: return Sprite.E.Bg_03000;
            case 1605254405: return Sprite.E.Bg_04000;
            case  177120712: return Sprite.E.Bg_07000;
            case 1132731913: return Sprite.E.Bg_08000;
            case 2088343114: return Sprite.E.Bg_09000;
            case  717548336: return Sprite.E.Bg_10000;
            case 1673159537: return Sprite.E.Bg_11000;
            case  245025844: return Sprite.E.Bg_14000;
            case 1200637045: return Sprite.E.Bg_15000;
            case  728114553: return Sprite.E.Bg_19000;
            case  312930976: return Sprite.E.Bg_21000;
            case 1268542177: return Sprite.E.Bg_22000;
            case  796019685: return Sprite.E.Bg_26000;
            case 1751630886: return Sprite.E.Bg_27000;
            // Only ComicStoryBg_00001, 00003, 00004, 00006, 00007, 00009, 00010, 00012 and 00013
            // are here. ComicStoryBg_00002, 00005 and 00008 (-872981323, -872980734, -872980145)
            // and 00011 (-1350161561) are in the second switch. Matching is exact: 558674246
            // returns ComicStoryBg_00001, but 558674247, one higher, matches no case in either
            // switch and returns None.
            case  558674246: return Sprite.E.ComicStoryBg_00001;
            case 1990330404: return Sprite.E.ComicStoryBg_00003;
            case  558674835: return Sprite.E.ComicStoryBg_00004;
            case 1990330993: return Sprite.E.ComicStoryBg_00006;
            case  558675424: return Sprite.E.ComicStoryBg_00007;
            case 1990331582: return Sprite.E.ComicStoryBg_00009;
            // ComicStoryBg_00010 (81494008) and ComicStoryBg_00012 (1513150166) sit next to each
            // other by name. The ComicStoryBg_00011 between them is reached only through the
            // second switch with -1350161561.
            case   81494008: return Sprite.E.ComicStoryBg_00010;
            case 1513150166: return Sprite.E.ComicStoryBg_00012;
            case   81494597: return Sprite.E.ComicStoryBg_00013;
            // The Guardian cases run from here through Guardian_40011, in name order.
            // Guardian_01000 would sort before Guardian_01001 but is not in this run, because its
            // constant -1949596538 is negative and it is matched in the second switch. A new
            // Guardian member with a non-negative constant goes into this run at its name
            // position. That placement only keeps the run readable; any position in the switch
            // would give the same result.
            case  913715189: return Sprite.E.Guardian_01001;
            case  913715778: return Sprite.E.Guardian_01004;
            case  913716367: return Sprite.E.Guardian_01007;
            // Guardian_01010 (436534951) and Guardian_01012 (1868191109) are here. Guardian_01011
            // is in the second switch at -995120618, so adjacent names often lie hundreds of lines
            // apart.
            case  436534951: return Sprite.E.Guardian_01010;
            case 1868191109: return Sprite.E.Guardian_01012;
            case 1869326390: return Sprite.E.Guardian_02001;
            case  437670821: return Sprite.E.Guardian_02002;
            case 1869326979: return Sprite.E.Guardian_02004;
            case  437671410: return Sprite.E.Guardian_02005;
            case 1869327568: return Sprite.E.Guardian_02007;
            case 1392146152: return Sprite.E.Guardian_02010;
            case 1393282022: return Sprite.E.Guardian_03002;
            case 1393282611: return Sprite.E.Guardian_03005;
            case  916101784: return Sprite.E.Guardian_03011;
            case  917237065: return Sprite.E.Guardian_04000;
            case  917237654: return Sprite.E.Guardian_04003;
            case  917238243: return Sprite.E.Guardian_04006;
            case 1871712985: return Sprite.E.Guardian_04011;
            case  440057416: return Sprite.E.Guardian_04012;
            case 1872848266: return Sprite.E.Guardian_05000;
            case  441192697: return Sprite.E.Guardian_05001;
            case 1872848855: return Sprite.E.Guardian_05003;
            case  441193286: return Sprite.E.Guardian_05004;
            case 1872849444: return Sprite.E.Guardian_05006;
            case  441193875: return Sprite.E.Guardian_05007;
            case 1395668617: return Sprite.E.Guardian_05012;
            case 1396803898: return Sprite.E.Guardian_06001;
            case 1396804487: return Sprite.E.Guardian_06004;
            case 1396805076: return Sprite.E.Guardian_06007;
            case  919623660: return Sprite.E.Guardian_06010;
            case  920759530: return Sprite.E.Guardian_07002;
            case  920760119: return Sprite.E.Guardian_07005;
            case 1875234861: return Sprite.E.Guardian_07010;
            case  443579292: return Sprite.E.Guardian_07011;
            case  444714573: return Sprite.E.Guardian_08000;
            case 1876370731: return Sprite.E.Guardian_08002;
            case  444715162: return Sprite.E.Guardian_08003;
            case 1876371320: return Sprite.E.Guardian_08005;
            case  444715751: return Sprite.E.Guardian_08006;
            case 1399190493: return Sprite.E.Guardian_08011;
            case 1400325774: return Sprite.E.Guardian_09000;
            case  923146125: return Sprite.E.Guardian_09012;
            // Guardian_10000 maps from 29530996, one of the smallest constants in this switch, yet
            // it stays between Guardian_09012 and Guardian_10002 because placement is by name.
            // Guardian_10001 (-1402124573), Guardian_10010 (-1879304811) and Guardian_10012
            // (-447648653) are matched in the second switch.
            case   29530996: return Sprite.E.Guardian_10000;
            case 1461187154: return Sprite.E.Guardian_10002;
            case  984006916: return Sprite.E.Guardian_10011;
            case  985142197: return Sprite.E.Guardian_11000;
            case 1939618117: return Sprite.E.Guardian_11011;
            case  507962548: return Sprite.E.Guardian_11012;
            case 1940753398: return Sprite.E.Guardian_12000;
            case  509097829: return Sprite.E.Guardian_12001;
            case   31917591: return Sprite.E.Guardian_12010;
            case 1463573749: return Sprite.E.Guardian_12012;
            case 1464709030: return Sprite.E.Guardian_13001;
            case   33053461: return Sprite.E.Guardian_13002;
            case  987528792: return Sprite.E.Guardian_13010;
            case  988664662: return Sprite.E.Guardian_14002;
            case 1943139993: return Sprite.E.Guardian_14010;
            case  511484424: return Sprite.E.Guardian_14011;
            case  512619705: return Sprite.E.Guardian_15000;
            case 1944275863: return Sprite.E.Guardian_15002;
            case 1467095625: return Sprite.E.Guardian_15011;
            case   35440056: return Sprite.E.Guardian_15012;
            case 1468230906: return Sprite.E.Guardian_16000;
            case   36575337: return Sprite.E.Guardian_16001;
            case  991051257: return Sprite.E.Guardian_16012;
            case  992186538: return Sprite.E.Guardian_17001;
            case  515006300: return Sprite.E.Guardian_17010;
            case 1946662458: return Sprite.E.Guardian_17012;
            case 1947797739: return Sprite.E.Guardian_18001;
            case  516142170: return Sprite.E.Guardian_18002;
            case 1470617501: return Sprite.E.Guardian_18010;
            case   38961932: return Sprite.E.Guardian_18011;
            case   40097213: return Sprite.E.Guardian_19000;
            case 1471753371: return Sprite.E.Guardian_19002;
            case  994573133: return Sprite.E.Guardian_19011;
            // For the Guardian_20 names, 20001, 20002 and 20010 are here. Guardian_20000
            // (-1330697565), 20011 (-376221645) and 20012 (-1807877214) fall through to the second
            // switch. A lookup of 100958593 returns Guardian_20002 without the second switch ever
            // being evaluated.
            case 1532614162: return Sprite.E.Guardian_20001;
            case  100958593: return Sprite.E.Guardian_20002;
            case 1055433924: return Sprite.E.Guardian_20010;
            case 1056569794: return Sprite.E.Guardian_21002;
            case 2011045125: return Sprite.E.Guardian_21010;
            case  579389556: return Sprite.E.Guardian_21011;
            case  580524837: return Sprite.E.Guardian_22000;
            case 2012180995: return Sprite.E.Guardian_22002;
            case 1535000757: return Sprite.E.Guardian_22011;
            case  103345188: return Sprite.E.Guardian_22012;
            case 1536136038: return Sprite.E.Guardian_23000;
            case  104480469: return Sprite.E.Guardian_23001;
            case 1058956389: return Sprite.E.Guardian_23012;
            case 1060091670: return Sprite.E.Guardian_24001;
            case  582911432: return Sprite.E.Guardian_24010;
            case 2014567590: return Sprite.E.Guardian_24012;
            case 2015702871: return Sprite.E.Guardian_25001;
            case  584047302: return Sprite.E.Guardian_25002;
            case 1538522633: return Sprite.E.Guardian_25010;
            case  106867064: return Sprite.E.Guardian_25011;
            case  108002345: return Sprite.E.Guardian_26000;
            case 1539658503: return Sprite.E.Guardian_26002;
            case 1062478265: return Sprite.E.Guardian_26011;
            case 1063613546: return Sprite.E.Guardian_27000;
            case 2018089466: return Sprite.E.Guardian_27011;
            case  586433897: return Sprite.E.Guardian_27012;
            // Guardian_28000, 28001, 28003, 28004, 28006, 28007, 28010 and 28012 resolve here.
            // Guardian_28002 (-844086391), 28005 (-844085802) and 28011 (-1321266629) are negative
            // and sit in the second switch, where the first two appear as neighbours because their
            // values are close.
            case 2019224747: return Sprite.E.Guardian_28000;
            case  587569178: return Sprite.E.Guardian_28001;
            case 2019225336: return Sprite.E.Guardian_28003;
            case  587569767: return Sprite.E.Guardian_28004;
            case 2019225925: return Sprite.E.Guardian_28006;
            case  587570356: return Sprite.E.Guardian_28007;
            case  110388940: return Sprite.E.Guardian_28010;
            case 1542045098: return Sprite.E.Guardian_28012;
            case 1543180379: return Sprite.E.Guardian_29001;
            case  111524810: return Sprite.E.Guardian_29002;
            case 1543180968: return Sprite.E.Guardian_29004;
            case  111525399: return Sprite.E.Guardian_29005;
            case 1543181557: return Sprite.E.Guardian_29007;
            case 1066000141: return Sprite.E.Guardian_29010;
            case 1604041170: return Sprite.E.Guardian_30000;
            case  172385601: return Sprite.E.Guardian_30001;
            case 1604041759: return Sprite.E.Guardian_30003;
            case  172386190: return Sprite.E.Guardian_30004;
            case 1604042348: return Sprite.E.Guardian_30006;
            case  172386779: return Sprite.E.Guardian_30007;
            case 1126861521: return Sprite.E.Guardian_30012;
            case 1127996802: return Sprite.E.Guardian_31001;
            case  650816564: return Sprite.E.Guardian_31010;
            case 2082472722: return Sprite.E.Guardian_31012;
            case 2083608003: return Sprite.E.Guardian_32001;
            case  651952434: return Sprite.E.Guardian_32002;
            case 1606427765: return Sprite.E.Guardian_32010;
            case  174772196: return Sprite.E.Guardian_32011;
            case  175907477: return Sprite.E.Guardian_33000;
            case 1607563635: return Sprite.E.Guardian_33002;
            case 1130383397: return Sprite.E.Guardian_33011;
            case 1131518678: return Sprite.E.Guardian_34000;
            case 2085994598: return Sprite.E.Guardian_34011;
            case  654339029: return Sprite.E.Guardian_34012;
            case 2087129879: return Sprite.E.Guardian_35000;
            case  655474310: return Sprite.E.Guardian_35001;
            case  178294072: return Sprite.E.Guardian_35010;
            case 1609950230: return Sprite.E.Guardian_35012;
            case 1611085511: return Sprite.E.Guardian_36001;
            case  179429942: return Sprite.E.Guardian_36002;
            case 1133905273: return Sprite.E.Guardian_36010;
            case 1135041143: return Sprite.E.Guardian_37002;
            case 2089516474: return Sprite.E.Guardian_37010;
            case  657860905: return Sprite.E.Guardian_37011;
            case  658996186: return Sprite.E.Guardian_38000;
            case 2090652344: return Sprite.E.Guardian_38002;
            case 1613472106: return Sprite.E.Guardian_38011;
            case  181816537: return Sprite.E.Guardian_38012;
            case 1614607387: return Sprite.E.Guardian_39000;
            case  182951818: return Sprite.E.Guardian_39001;
            case 1137427738: return Sprite.E.Guardian_39012;
            case  243812609: return Sprite.E.Guardian_40000;
            case 1675468767: return Sprite.E.Guardian_40002;
            case 1198288529: return Sprite.E.Guardian_40011;
            // The MBoss cases start here; GetByHash32(1415819230) returns MBoss_01001. MBoss_01000
            // (-1447492497) and MBoss_01002 (-15836339) are reached only after this whole switch
            // has failed to match.
            case 1415819230: return Sprite.E.MBoss_01001;
            case  939774862: return Sprite.E.MBoss_02002;
            case  463729905: return Sprite.E.MBoss_03000;
            case 1895386063: return Sprite.E.MBoss_03002;
            case 1419341106: return Sprite.E.MBoss_04000;
            case  943296738: return Sprite.E.MBoss_05001;
            case 1898907939: return Sprite.E.MBoss_06001;
            case  467252370: return Sprite.E.MBoss_06002;
            case 1422863571: return Sprite.E.MBoss_07002;
            case  946818614: return Sprite.E.MBoss_08000;
            case 1902429815: return Sprite.E.MBoss_09000;
            case  470774246: return Sprite.E.MBoss_09001;
            case  531635037: return Sprite.E.MBoss_10000;
            case 1963291195: return Sprite.E.MBoss_10002;
            case 1487246238: return Sprite.E.MBoss_11000;
            case   55590669: return Sprite.E.MBoss_11001;
            case 1011201870: return Sprite.E.MBoss_12001;
            case 1966813071: return Sprite.E.MBoss_13001;
            case  535157502: return Sprite.E.MBoss_13002;
            case   59112545: return Sprite.E.MBoss_14000;
            case 1490768703: return Sprite.E.MBoss_14002;
            case 1014723746: return Sprite.E.MBoss_15000;
            case 1970334947: return Sprite.E.MBoss_16000;
            case  538679378: return Sprite.E.MBoss_16001;
            case 1494290579: return Sprite.E.MBoss_17001;
            case   62635010: return Sprite.E.MBoss_17002;
            case 1018246211: return Sprite.E.MBoss_18002;
            case  542201254: return Sprite.E.MBoss_19000;
            case 1973857412: return Sprite.E.MBoss_19002;
            // MBoss_20001 (2034718203) and MBoss_20002 (603062634) are here, while MBoss_20000 is
            // matched in the second switch at -828593524. Each group keeps only the members whose
            // constants are zero or above.
            case 2034718203: return Sprite.E.MBoss_20001;
            case  603062634: return Sprite.E.MBoss_20002;
            case  127017677: return Sprite.E.MBoss_21000;
            case 1558673835: return Sprite.E.MBoss_21002;
            case 1082628878: return Sprite.E.MBoss_22000;
            case 2038240079: return Sprite.E.MBoss_23000;
            case  606584510: return Sprite.E.MBoss_23001;
            case 1562195711: return Sprite.E.MBoss_24001;
            case  130540142: return Sprite.E.MBoss_24002;
            case 1086151343: return Sprite.E.MBoss_25002;
            case  610106386: return Sprite.E.MBoss_26000;
            case 2041762544: return Sprite.E.MBoss_26002;
            case 1565717587: return Sprite.E.MBoss_27000;
            case  134062018: return Sprite.E.MBoss_27001;
            case 1089673219: return Sprite.E.MBoss_28001;
            case 2045284420: return Sprite.E.MBoss_29001;
            case  613628851: return Sprite.E.MBoss_29002;
            // MBoss_30000 (2106145211) and MBoss_30001 (674489642) close the MBoss run.
            // MBoss_30002, with -757165927, is found in the second switch.
            case 2106145211: return Sprite.E.MBoss_30000;
            case  674489642: return Sprite.E.MBoss_30001;
            // The MBossHigh cases start here. MBossHigh_01000 (1302865789) is the only one of the
            // 01 trio in this switch; MBossHigh_01001 (-128789780) and MBossHigh_01002
            // (-1560445349) are matched in the second switch.
            case 1302865789: return Sprite.E.MBossHigh_01000;
            case  826821421: return Sprite.E.MBossHigh_02001;
            case 1782432622: return Sprite.E.MBossHigh_03001;
            case  350777053: return Sprite.E.MBossHigh_03002;
            case 1306388254: return Sprite.E.MBossHigh_04002;
            case  830343297: return Sprite.E.MBossHigh_05000;
            case 1785954498: return Sprite.E.MBossHigh_06000;
            case  354298929: return Sprite.E.MBossHigh_06001;
            case 1309910130: return Sprite.E.MBossHigh_07001;
            case  833865762: return Sprite.E.MBossHigh_08002;
            case  357820805: return Sprite.E.MBossHigh_09000;
            case 1789476963: return Sprite.E.MBossHigh_09002;
            case 1850337754: return Sprite.E.MBossHigh_10001;
            case  418682185: return Sprite.E.MBossHigh_10002;
            case 1374293386: return Sprite.E.MBossHigh_11002;
            case  898248429: return Sprite.E.MBossHigh_12000;
            case 1853859630: return Sprite.E.MBossHigh_13000;
            case  422204061: return Sprite.E.MBossHigh_13001;
            case 1377815262: return Sprite.E.MBossHigh_14001;
            case  901770894: return Sprite.E.MBossHigh_15002;
            case  425725937: return Sprite.E.MBossHigh_16000;
            case 1857382095: return Sprite.E.MBossHigh_16002;
            case 1381337138: return Sprite.E.MBossHigh_17000;
            case  905292770: return Sprite.E.MBossHigh_18001;
            case 1860903971: return Sprite.E.MBossHigh_19001;
            case  429248402: return Sprite.E.MBossHigh_19002;
            // MBossHigh_20000 (1921764762) and MBossHigh_20001 (490109193) return here.
            // MBossHigh_20002 needs the second switch, at -941546376.
            case 1921764762: return Sprite.E.MBossHigh_20000;
            case  490109193: return Sprite.E.MBossHigh_20001;
            case 1445720394: return Sprite.E.MBossHigh_21001;
            // 14064825 is the smallest constant in this switch, and -8792587 is the largest in the
            // second. Every hash from -8792586 through 14064824, zero included, therefore matches
            // no case anywhere and returns None.
            case   14064825: return Sprite.E.MBossHigh_21002;
            case  969676026: return Sprite.E.MBossHigh_22002;
            case  493631069: return Sprite.E.MBossHigh_23000;
            case 1925287227: return Sprite.E.MBossHigh_23002;
            case 1449242270: return Sprite.E.MBossHigh_24000;
            case   17586701: return Sprite.E.MBossHigh_24001;
            case  973197902: return Sprite.E.MBossHigh_25001;
            case 1928809103: return Sprite.E.MBossHigh_26001;
            case  497153534: return Sprite.E.MBossHigh_26002;
            case   21108577: return Sprite.E.MBossHigh_27000;
            case 1452764735: return Sprite.E.MBossHigh_27002;
            case  976719778: return Sprite.E.MBossHigh_28000;
            case 1932330979: return Sprite.E.MBossHigh_29000;
            case  500675410: return Sprite.E.MBossHigh_29001;
            case  561536201: return Sprite.E.MBossHigh_30000;
            case 1993192359: return Sprite.E.MBossHigh_30002;
            // No Mimic case appears in the second switch, so Mimic lookups end here.
            // GetByHash32(1801890046) returns Mimic_00010 and GetByHash32(370234477) returns
            // Mimic_00011.
            case 1801890046: return Sprite.E.Mimic_00010;
            case  370234477: return Sprite.E.Mimic_00011;
            // Monster is the longest run, from here through Monster_02701, and its names switch
            // between the two switches according to the sign of their constants. Monster_00010 is
            // 1182404047 here, Monster_00011 (-249251522) and Monster_00020 (-726431760) are in
            // the second switch, and Monster_00021 is back here at 2136879967.
            case 1182404047: return Sprite.E.Monster_00010;
            case 2136879967: return Sprite.E.Monster_00021;
            case 1659699729: return Sprite.E.Monster_00030;
            case  228044160: return Sprite.E.Monster_00031;
            case 2136995411: return Sprite.E.Monster_00050;
            case  705339842: return Sprite.E.Monster_00051;
            case  228159604: return Sprite.E.Monster_00060;
            case 1182635524: return Sprite.E.Monster_00071;
            case  705455286: return Sprite.E.Monster_00080;
            case 1659931206: return Sprite.E.Monster_00091;
            case 1985298028: return Sprite.E.Monster_00101;
            case 1508117790: return Sprite.E.Monster_00110;
            case   76462221: return Sprite.E.Monster_00111;
            case 1985413472: return Sprite.E.Monster_00130;
            case  553757903: return Sprite.E.Monster_00131;
            case   76577665: return Sprite.E.Monster_00140;
            case 1031053585: return Sprite.E.Monster_00151;
            case  553873347: return Sprite.E.Monster_00160;
            case 1508349267: return Sprite.E.Monster_00171;
            case 1031169029: return Sprite.E.Monster_00180;
            case 1985644949: return Sprite.E.Monster_00191;
            case 1833831533: return Sprite.E.Monster_00210;
            case  402175964: return Sprite.E.Monster_00211;
            case  879471646: return Sprite.E.Monster_00231;
            case  402291408: return Sprite.E.Monster_00240;
            case 1356767328: return Sprite.E.Monster_00251;
            case  879587090: return Sprite.E.Monster_00260;
            case 1834063010: return Sprite.E.Monster_00271;
            case 1356882772: return Sprite.E.Monster_00280;
            case  727889707: return Sprite.E.Monster_00311;
            case  250709469: return Sprite.E.Monster_00320;
            case 1205185389: return Sprite.E.Monster_00331;
            case  728005151: return Sprite.E.Monster_00340;
            case 1682481071: return Sprite.E.Monster_00351;
            case 1205300833: return Sprite.E.Monster_00360;
            case 1682596515: return Sprite.E.Monster_00380;
            case  250940946: return Sprite.E.Monster_00381;
            case   99127530: return Sprite.E.Monster_00400;
            case 1053603450: return Sprite.E.Monster_00411;
            case  576423212: return Sprite.E.Monster_00420;
            case 1530899132: return Sprite.E.Monster_00431;
            case 1053718894: return Sprite.E.Monster_00440;
            case 2008194814: return Sprite.E.Monster_00451;
            case 1531014576: return Sprite.E.Monster_00460;
            case   99359007: return Sprite.E.Monster_00461;
            case 2008310258: return Sprite.E.Monster_00480;
            case  576654689: return Sprite.E.Monster_00481;
            case   99474451: return Sprite.E.Monster_00490;
            case  424841273: return Sprite.E.Monster_00500;
            case 1379317193: return Sprite.E.Monster_00511;
            case  902136955: return Sprite.E.Monster_00520;
            case 1856612875: return Sprite.E.Monster_00531;
            case 1379432637: return Sprite.E.Monster_00540;
            case 1856728319: return Sprite.E.Monster_00560;
            case  425072750: return Sprite.E.Monster_00561;
            case  902368432: return Sprite.E.Monster_00581;
            case  425188194: return Sprite.E.Monster_00590;
            case  750555016: return Sprite.E.Monster_00600;
            case 1705030936: return Sprite.E.Monster_00611;
            case 1227850698: return Sprite.E.Monster_00620;
            case 1705146380: return Sprite.E.Monster_00640;
            case  273490811: return Sprite.E.Monster_00641;
            case  750786493: return Sprite.E.Monster_00661;
            case  273606255: return Sprite.E.Monster_00670;
            case 1228082175: return Sprite.E.Monster_00681;
            case  750901937: return Sprite.E.Monster_00690;
            case 1076268759: return Sprite.E.Monster_00700;
            case 2030744679: return Sprite.E.Monster_00711;
            case 1553564441: return Sprite.E.Monster_00720;
            case  121908872: return Sprite.E.Monster_00721;
            case 2030860123: return Sprite.E.Monster_00740;
            case  599204554: return Sprite.E.Monster_00741;
            case  122024316: return Sprite.E.Monster_00750;
            case 1076500236: return Sprite.E.Monster_00761;
            case  599319998: return Sprite.E.Monster_00770;
            case 1553795918: return Sprite.E.Monster_00781;
            case 1076615680: return Sprite.E.Monster_00790;
            case 1401982502: return Sprite.E.Monster_00800;
            case 1879278184: return Sprite.E.Monster_00820;
            case  447622615: return Sprite.E.Monster_00821;
            case  924918297: return Sprite.E.Monster_00841;
            case  447738059: return Sprite.E.Monster_00850;
            case 1402213979: return Sprite.E.Monster_00861;
            case  925033741: return Sprite.E.Monster_00870;
            case 1879509661: return Sprite.E.Monster_00881;
            case 1402329423: return Sprite.E.Monster_00890;
            case 1727696245: return Sprite.E.Monster_00900;
            case  296040676: return Sprite.E.Monster_00901;
            case  773336358: return Sprite.E.Monster_00921;
            case  296156120: return Sprite.E.Monster_00930;
            case 1250632040: return Sprite.E.Monster_00941;
            case  773451802: return Sprite.E.Monster_00950;
            case 1727927722: return Sprite.E.Monster_00961;
            case 1250747484: return Sprite.E.Monster_00970;
            case 1728043166: return Sprite.E.Monster_00990;
            case  296387597: return Sprite.E.Monster_00991;
            // 2138015248 lies within 9468399 of int.MaxValue (2147483647). Case constants have to
            // fit in int because the switch is over an int, so every entry is written as a signed
            // 32-bit value in the range -2147483648 to 2147483647.
            case 2138015248: return Sprite.E.Monster_01010;
            case  706359679: return Sprite.E.Monster_01011;
            case  229179441: return Sprite.E.Monster_01020;
            case 1183655361: return Sprite.E.Monster_01031;
            case  706475123: return Sprite.E.Monster_01040;
            case 1660951043: return Sprite.E.Monster_01051;
            case 1183770805: return Sprite.E.Monster_01060;
            case 2138246725: return Sprite.E.Monster_01071;
            case 1661066487: return Sprite.E.Monster_01080;
            case  229410918: return Sprite.E.Monster_01081;
            case   77597502: return Sprite.E.Monster_01100;
            case 1032073422: return Sprite.E.Monster_01111;
            case  554893184: return Sprite.E.Monster_01120;
            case 1509369104: return Sprite.E.Monster_01131;
            case 1032188866: return Sprite.E.Monster_01140;
            case 1986664786: return Sprite.E.Monster_01151;
            case 1509484548: return Sprite.E.Monster_01160;
            case   77828979: return Sprite.E.Monster_01161;
            case 1986780230: return Sprite.E.Monster_01180;
            case  555124661: return Sprite.E.Monster_01181;
            case   77944423: return Sprite.E.Monster_01190;
            // Monster_01200 maps from 403311245 here, while Monster_01201 is matched in the second
            // switch at -1028344324. For a name that is not in this run, search the second switch
            // before concluding it has no case.
            case  403311245: return Sprite.E.Monster_01200;
            case 1357787165: return Sprite.E.Monster_01211;
            case  880606927: return Sprite.E.Monster_01220;
            case 1835082847: return Sprite.E.Monster_01231;
            case 1357902609: return Sprite.E.Monster_01240;
            case 1835198291: return Sprite.E.Monster_01260;
            case  403542722: return Sprite.E.Monster_01261;
            case  880838404: return Sprite.E.Monster_01281;
            case  403658166: return Sprite.E.Monster_01290;
            case  729024988: return Sprite.E.Monster_01300;
            case 1683500908: return Sprite.E.Monster_01311;
            case 1206320670: return Sprite.E.Monster_01320;
            case 1683616352: return Sprite.E.Monster_01340;
            case  251960783: return Sprite.E.Monster_01341;
            case  729256465: return Sprite.E.Monster_01361;
            case  252076227: return Sprite.E.Monster_01370;
            case 1206552147: return Sprite.E.Monster_01381;
            case  729371909: return Sprite.E.Monster_01390;
            case 1054738731: return Sprite.E.Monster_01400;
            case 2009214651: return Sprite.E.Monster_01411;
            case 1532034413: return Sprite.E.Monster_01420;
            case  100378844: return Sprite.E.Monster_01421;
            case 2009330095: return Sprite.E.Monster_01440;
            case  577674526: return Sprite.E.Monster_01441;
            case  100494288: return Sprite.E.Monster_01450;
            case 1054970208: return Sprite.E.Monster_01461;
            case  577789970: return Sprite.E.Monster_01470;
            case 1532265890: return Sprite.E.Monster_01481;
            case 1055085652: return Sprite.E.Monster_01490;
            case 1380452474: return Sprite.E.Monster_01500;
            case 1857748156: return Sprite.E.Monster_01520;
            case  426092587: return Sprite.E.Monster_01521;
            case  903388269: return Sprite.E.Monster_01541;
            case  426208031: return Sprite.E.Monster_01550;
            case 1380683951: return Sprite.E.Monster_01561;
            case  903503713: return Sprite.E.Monster_01570;
            case 1857979633: return Sprite.E.Monster_01581;
            case 1380799395: return Sprite.E.Monster_01590;
            case 1706166217: return Sprite.E.Monster_01600;
            case  274510648: return Sprite.E.Monster_01601;
            case  751806330: return Sprite.E.Monster_01621;
            case  274626092: return Sprite.E.Monster_01630;
            case 1229102012: return Sprite.E.Monster_01641;
            case  751921774: return Sprite.E.Monster_01650;
            case 1706397694: return Sprite.E.Monster_01661;
            case 1229217456: return Sprite.E.Monster_01670;
            case 1706513138: return Sprite.E.Monster_01690;
            case  274857569: return Sprite.E.Monster_01691;
            case 2031879960: return Sprite.E.Monster_01700;
            case  600224391: return Sprite.E.Monster_01701;
            case  123044153: return Sprite.E.Monster_01710;
            case 1077520073: return Sprite.E.Monster_01721;
            case  600339835: return Sprite.E.Monster_01730;
            case 1554815755: return Sprite.E.Monster_01741;
            case 1077635517: return Sprite.E.Monster_01750;
            case 2032111437: return Sprite.E.Monster_01761;
            case 1554931199: return Sprite.E.Monster_01770;
            case  123275630: return Sprite.E.Monster_01771;
            case 2032226881: return Sprite.E.Monster_01790;
            case  600571312: return Sprite.E.Monster_01791;
            case  925938134: return Sprite.E.Monster_01801;
            case  448757896: return Sprite.E.Monster_01810;
            case 1403233816: return Sprite.E.Monster_01821;
            case  926053578: return Sprite.E.Monster_01830;
            case 1880529498: return Sprite.E.Monster_01841;
            case 1403349260: return Sprite.E.Monster_01850;
            case 1880644942: return Sprite.E.Monster_01870;
            case  448989373: return Sprite.E.Monster_01871;
            case  926285055: return Sprite.E.Monster_01891;
            case 1251651877: return Sprite.E.Monster_01901;
            case  774471639: return Sprite.E.Monster_01910;
            case 1728947559: return Sprite.E.Monster_01921;
            case 1251767321: return Sprite.E.Monster_01930;
            case 1729063003: return Sprite.E.Monster_01950;
            case  297407434: return Sprite.E.Monster_01951;
            case  774703116: return Sprite.E.Monster_01971;
            case  297522878: return Sprite.E.Monster_01980;
            case 1251998798: return Sprite.E.Monster_01991;
            // Monster_02000 (707494960) is here and Monster_02001 (-724160609) is in the second
            // switch. The sign of the constant alone decides which switch an entry belongs to.
            case  707494960: return Sprite.E.Monster_02000;
            case 1661970880: return Sprite.E.Monster_02011;
            case 1184790642: return Sprite.E.Monster_02020;
            case 2139266562: return Sprite.E.Monster_02031;
            case 1662086324: return Sprite.E.Monster_02040;
            case  230430755: return Sprite.E.Monster_02041;
            // 2139382006 is the largest constant in either switch. Any hash from 2139382007 up to
            // 2147483647 passes both switches unmatched and returns None.
            case 2139382006: return Sprite.E.Monster_02060;
            case  707726437: return Sprite.E.Monster_02061;
            case  230546199: return Sprite.E.Monster_02070;
            case 1185022119: return Sprite.E.Monster_02081;
            case  707841881: return Sprite.E.Monster_02090;
            case 1033208703: return Sprite.E.Monster_02100;
            case 1987684623: return Sprite.E.Monster_02111;
            case 1510504385: return Sprite.E.Monster_02120;
            case   78848816: return Sprite.E.Monster_02121;
            case 1987800067: return Sprite.E.Monster_02140;
            case  556144498: return Sprite.E.Monster_02141;
            case   78964260: return Sprite.E.Monster_02150;
            case 1033440180: return Sprite.E.Monster_02161;
            case  556259942: return Sprite.E.Monster_02170;
            case 1510735862: return Sprite.E.Monster_02181;
            case 1033555624: return Sprite.E.Monster_02190;
            case 1358922446: return Sprite.E.Monster_02200;
            case 1836218128: return Sprite.E.Monster_02220;
            case  404562559: return Sprite.E.Monster_02221;
            case  881858241: return Sprite.E.Monster_02241;
            case  404678003: return Sprite.E.Monster_02250;
            case 1359153923: return Sprite.E.Monster_02261;
            case  881973685: return Sprite.E.Monster_02270;
            case 1836449605: return Sprite.E.Monster_02281;
            case 1359269367: return Sprite.E.Monster_02290;
            case 1684636189: return Sprite.E.Monster_02300;
            case  252980620: return Sprite.E.Monster_02301;
            case  730276302: return Sprite.E.Monster_02321;
            case  253096064: return Sprite.E.Monster_02330;
            case 1207571984: return Sprite.E.Monster_02341;
            case  730391746: return Sprite.E.Monster_02350;
            case 1684867666: return Sprite.E.Monster_02361;
            case 1207687428: return Sprite.E.Monster_02370;
            case 1684983110: return Sprite.E.Monster_02390;
            case  253327541: return Sprite.E.Monster_02391;
            case 2010349932: return Sprite.E.Monster_02400;
            case  578694363: return Sprite.E.Monster_02401;
            case  101514125: return Sprite.E.Monster_02410;
            case 1055990045: return Sprite.E.Monster_02421;
            case  578809807: return Sprite.E.Monster_02430;
            case 1533285727: return Sprite.E.Monster_02441;
            case 1056105489: return Sprite.E.Monster_02450;
            case 2010581409: return Sprite.E.Monster_02461;
            case 1533401171: return Sprite.E.Monster_02470;
            case  101745602: return Sprite.E.Monster_02471;
            case 2010696853: return Sprite.E.Monster_02490;
            case  579041284: return Sprite.E.Monster_02491;
            case  904408106: return Sprite.E.Monster_02501;
            case  427227868: return Sprite.E.Monster_02510;
            case 1381703788: return Sprite.E.Monster_02521;
            case  904523550: return Sprite.E.Monster_02530;
            case 1858999470: return Sprite.E.Monster_02541;
            case 1381819232: return Sprite.E.Monster_02550;
            case 1859114914: return Sprite.E.Monster_02570;
            case  427459345: return Sprite.E.Monster_02571;
            case  904755027: return Sprite.E.Monster_02591;
            case 1230121849: return Sprite.E.Monster_02601;
            case  752941611: return Sprite.E.Monster_02610;
            case 1707417531: return Sprite.E.Monster_02621;
            case 1230237293: return Sprite.E.Monster_02630;
            case 1707532975: return Sprite.E.Monster_02650;
            case  275877406: return Sprite.E.Monster_02651;
            case  753173088: return Sprite.E.Monster_02671;
            case  275992850: return Sprite.E.Monster_02680;
            case 1230468770: return Sprite.E.Monster_02691;
            // Monster_02701 (1555835592) ends the Monster run here. Monster_02700 is listed in the
            // second switch at -1307476135.
            case 1555835592: return Sprite.E.Monster_02701;
            // No ServantRaid case is in the second switch. GetByHash32(2007853869) returns
            // ServantRaid_00000 and GetByHash32(576198300) returns ServantRaid_00001, both from
            // this switch.
            case 2007853869: return Sprite.E.ServantRaid_00000;
            case  576198300: return Sprite.E.ServantRaid_00001;
            // The Stage cases here include Stage_01000 (823957195). Stage_03000 (-1559787699),
            // Stage_04000 (-604176498) and Stage_07000 (-2032310191) are matched in the second
            // switch, so the numbers skipped in this run do have cases.
            case  823957195: return Sprite.E.Stage_01000;
            case 1779568396: return Sprite.E.Stage_02000;
            case  351434703: return Sprite.E.Stage_05000;
            case 1307045904: return Sprite.E.Stage_06000;
            case  419339835: return Sprite.E.Stage_12000;
            case 1374951036: return Sprite.E.Stage_13000;
            case  902428544: return Sprite.E.Stage_17000;
            case 1858039745: return Sprite.E.Stage_18000;
            case 1442856168: return Sprite.E.Stage_20000;
            case   14722475: return Sprite.E.Stage_23000;
            case  970333676: return Sprite.E.Stage_24000;
            case 1925944877: return Sprite.E.Stage_25000;
            case  497811184: return Sprite.E.Stage_28000;
            case 1453422385: return Sprite.E.Stage_29000;
            // Stage_30000 maps from 82627607 here. Bg_30000, which shares the number part, is in
            // the second switch at -2002908786, so a shared suffix says nothing about which switch
            // holds the case.
            case   82627607: return Sprite.E.Stage_30000;
            // Story_01001, 01004, 01007, 03000 and 04000 are here. Story_01000, 01003, 01006,
            // 01005, both Story_02 names, Story_03001 (-1077428603) and Story_04001 (-121817402)
            // are matched in the second switch.
            case 1306316291: return Sprite.E.Story_01001;
            case 1306316880: return Sprite.E.Story_01004;
            case 1306317469: return Sprite.E.Story_01007;
            case  354226966: return Sprite.E.Story_03000;
            case 1309838167: return Sprite.E.Story_04000;
            // StoryImage_00000, 00800, 00900, 01500, 01600 and 01700 are the StoryImage cases in
            // this switch. StoryImage_00100 through 00700 and 01000 through 01400 have negative
            // constants, for example -2066251697 for StoryImage_00100, and are listed in the
            // second switch.
            case 1903001856: return Sprite.E.StoryImage_00000;
            case  213744504: return Sprite.E.StoryImage_00800;
            case  539458247: return Sprite.E.StoryImage_00900;
            case  192214476: return Sprite.E.StoryImage_01500;
            case  517928219: return Sprite.E.StoryImage_01600;
            // StoryImage_01700 is the last case here. The switch has no default, so an unmatched
            // hash leaves it at the closing brace without returning, and execution moves on to the
            // second switch.
            case  843641962: return Sprite.E.StoryImage_01700;
            }
            // Reached only after the first switch found no match. Its constants are all negative,
            // rising from -2138719050 to -8792587, with names of every prefix mixed together.
            // Because the two switches' ranges do not overlap, a hash can match in at most one of
            // them, and splitting the table by sign changes no result. A new negative entry keeps
            // this list searchable when it is placed by value.
            switch (hash) {
            // This is the smallest constant in the method. int.MinValue (-2147483648) and every
            // value up to -2138719051 return None. GetByHash32(-2138719050) leaves the first
            // switch unmatched and returns Bg_16000 here.
            case -2138719050: return Sprite.E.Bg_16000;
            case -2135422020: return Sprite.E.Monster_00310;
            case -2135190543: return Sprite.E.Monster_00371;
            case -2134170706: return Sprite.E.Monster_01331;
            case -2134055262: return Sprite.E.Monster_01360;
            case -2133035425: return Sprite.E.Monster_02320;
            case -2132803948: return Sprite.E.Monster_02381;
            case -2112640678: return Sprite.E.Monster_00631;
            case -2112525234: return Sprite.E.Monster_00660;
            case -2111505397: return Sprite.E.Monster_01620;
            case -2111273920: return Sprite.E.Monster_01681;
            case -2110254083: return Sprite.E.Monster_02641;
            case -2110138639: return Sprite.E.Monster_02670;
            // AlbumGuardianBg_14001 sits among Monster entries because position here follows the
            // numeric value alone. AlbumGuardianBg_14000 is far further down at -659909130, so
            // looking up a name in this switch means scanning all of it.
            case -2091564699: return Sprite.E.AlbumGuardianBg_14001;
            case -2089975369: return Sprite.E.Monster_00920;
            case -2089743892: return Sprite.E.Monster_00981;
            case -2088724055: return Sprite.E.Monster_01941;
            case -2088608611: return Sprite.E.Monster_01970;
            case -2088042823: return Sprite.E.AlbumGuardianBg_17000;
            case -2070813918: return Sprite.E.Bg_23000;
            case -2066251697: return Sprite.E.StoryImage_00100;
            case -2036490306: return Sprite.E.MBossHigh_02000;
            case -2033039804: return Sprite.E.Story_02001;
            case -2032967841: return Sprite.E.MBossHigh_05002;
            case -2032310191: return Sprite.E.Stage_07000;
            case -2029445965: return Sprite.E.MBossHigh_08001;
            case -2023659567: return Sprite.E.AlbumGuardianBg_21001;
            case -2020137691: return Sprite.E.AlbumGuardianBg_24000;
            case -2002908786: return Sprite.E.Bg_30000;
            case -1983955525: return Sprite.E.Monster_00201;
            case -1983840081: return Sprite.E.Monster_00230;
            case -1983608604: return Sprite.E.Monster_00291;
            case -1982588767: return Sprite.E.Monster_01251;
            case -1982473323: return Sprite.E.Monster_01280;
            case -1981568930: return Sprite.E.Monster_02211;
            case -1981453486: return Sprite.E.Monster_02240;
            case -1965062709: return Sprite.E.MBossHigh_12002;
            case -1964405059: return Sprite.E.Stage_14000;
            case -1961540833: return Sprite.E.MBossHigh_15001;
            case -1961058739: return Sprite.E.Monster_00551;
            case -1960943295: return Sprite.E.Monster_00580;
            case -1960038902: return Sprite.E.Monster_01511;
            case -1959923458: return Sprite.E.Monster_01540;
            case -1958903621: return Sprite.E.Monster_02500;
            case -1958672144: return Sprite.E.Monster_02561;
            case -1958556700: return Sprite.E.Monster_02590;
            case -1958018957: return Sprite.E.MBossHigh_18000;
            case -1952232559: return Sprite.E.AlbumGuardianBg_31000;
            // Tracing GetByHash32(-1949596538): every case in the first switch is non-negative, so
            // none matches, control reaches this switch, and this line returns Guardian_01000.
            // Guardian_01003 and Guardian_01006 follow on the next two lines because their values,
            // -1949595949 and -1949595360, are the next ones up.
            case -1949596538: return Sprite.E.Guardian_01000;
            case -1949595949: return Sprite.E.Guardian_01003;
            case -1949595360: return Sprite.E.Guardian_01006;
            case -1947209943: return Sprite.E.Guardian_03010;
            case -1946074073: return Sprite.E.Guardian_04002;
            case -1946073484: return Sprite.E.Guardian_04005;
            case -1945188218: return Sprite.E.AlbumGuardianBg_37001;
            case -1943687478: return Sprite.E.Guardian_06012;
            case -1942552197: return Sprite.E.Guardian_07001;
            case -1942551608: return Sprite.E.Guardian_07004;
            case -1942551019: return Sprite.E.Guardian_07007;
            case -1940165602: return Sprite.E.Guardian_09011;
            case -1938508874: return Sprite.E.Monster_00811;
            case -1938393430: return Sprite.E.Monster_00840;
            case -1937373593: return Sprite.E.Monster_01800;
            case -1937142116: return Sprite.E.Monster_01861;
            case -1937026672: return Sprite.E.Monster_01890;
            case -1923536865: return Sprite.E.MBoss_02001;
            case -1920014989: return Sprite.E.MBoss_05000;
            case -1916492524: return Sprite.E.MBoss_08002;
            case -1896499927: return Sprite.E.Stage_21000;
            case -1893635701: return Sprite.E.MBossHigh_22001;
            case -1890113825: return Sprite.E.MBossHigh_25000;
            case -1886591360: return Sprite.E.MBossHigh_28002;
            case -1879304811: return Sprite.E.Guardian_10010;
            case -1878168941: return Sprite.E.Guardian_11002;
            case -1875782346: return Sprite.E.Guardian_13012;
            case -1874647065: return Sprite.E.Guardian_14001;
            case -1872260470: return Sprite.E.Guardian_16011;
            case -1871125189: return Sprite.E.Guardian_17000;
            case -1868738594: return Sprite.E.Guardian_19010;
            case -1852109857: return Sprite.E.MBoss_12000;
            case -1848587392: return Sprite.E.MBoss_15002;
            case -1845065516: return Sprite.E.MBoss_18001;
            case -1832373586: return Sprite.E.Monster_00121;
            case -1832258142: return Sprite.E.Monster_00150;
            case -1831238305: return Sprite.E.Monster_01110;
            case -1831006828: return Sprite.E.Monster_01171;
            case -1829986991: return Sprite.E.Monster_02131;
            case -1829871547: return Sprite.E.Monster_02160;
            case -1809708277: return Sprite.E.Monster_00410;
            case -1809476800: return Sprite.E.Monster_00471;
            case -1808456963: return Sprite.E.Monster_01431;
            case -1808341519: return Sprite.E.Monster_01460;
            case -1807877214: return Sprite.E.Guardian_20012;
            case -1807321682: return Sprite.E.Monster_02420;
            case -1807090205: return Sprite.E.Monster_02481;
            case -1806741933: return Sprite.E.Guardian_21001;
            case -1804355338: return Sprite.E.Guardian_23011;
            case -1803220057: return Sprite.E.Guardian_24000;
            case -1800833462: return Sprite.E.Guardian_26010;
            case -1799697592: return Sprite.E.Guardian_27002;
            case -1797310997: return Sprite.E.Guardian_29012;
            case -1786926935: return Sprite.E.Monster_00731;
            case -1786811491: return Sprite.E.Monster_00760;
            case -1785791654: return Sprite.E.Monster_01720;
            case -1785560177: return Sprite.E.Monster_01781;
            case -1780682260: return Sprite.E.MBoss_22002;
            case -1777160384: return Sprite.E.MBoss_25001;
            case -1773638508: return Sprite.E.MBoss_28000;
            case -1740537954: return Sprite.E.StoryImage_00200;
            case -1736450206: return Sprite.E.Guardian_30011;
            case -1735314925: return Sprite.E.Guardian_31000;
            case -1734101690: return Sprite.E.Bg_05000;
            case -1732928330: return Sprite.E.Guardian_33010;
            case -1731792460: return Sprite.E.Guardian_34002;
            case -1729405865: return Sprite.E.Guardian_36012;
            case -1728270584: return Sprite.E.Guardian_37001;
            case -1725883989: return Sprite.E.Guardian_39011;
            case -1686947339: return Sprite.E.AlbumGuardianBg_03001;
            case -1683425463: return Sprite.E.AlbumGuardianBg_06000;
            case -1680791647: return Sprite.E.Monster_00041;
            case -1680676203: return Sprite.E.Monster_00070;
            case -1679771810: return Sprite.E.Monster_01001;
            case -1679656366: return Sprite.E.Monster_01030;
            case -1679424889: return Sprite.E.Monster_01091;
            case -1678405052: return Sprite.E.Monster_02051;
            case -1678289608: return Sprite.E.Monster_02080;
            case -1666196558: return Sprite.E.Bg_12000;
            // Guardian_40010 (-1665023198) is one of three Guardian_40 names in this switch,
            // alongside Guardian_40001 (-1187842960) and Guardian_40012 (-233367040).
            // Guardian_40000, 40002 and 40011 are in the first switch.
            case -1665023198: return Sprite.E.Guardian_40010;
            case -1658241782: return Sprite.E.Monster_00301;
            case -1658126338: return Sprite.E.Monster_00330;
            case -1657894861: return Sprite.E.Monster_00391;
            case -1656875024: return Sprite.E.Monster_01351;
            case -1656759580: return Sprite.E.Monster_01380;
            case -1655855187: return Sprite.E.Monster_02311;
            case -1655739743: return Sprite.E.Monster_02340;
            case -1635344996: return Sprite.E.Monster_00651;
            case -1635229552: return Sprite.E.Monster_00680;
            case -1634325159: return Sprite.E.Monster_01611;
            case -1634209715: return Sprite.E.Monster_01640;
            case -1633189878: return Sprite.E.Monster_02600;
            case -1632958401: return Sprite.E.Monster_02661;
            case -1632842957: return Sprite.E.Monster_02690;
            case -1619042207: return Sprite.E.AlbumGuardianBg_10001;
            case -1615520331: return Sprite.E.AlbumGuardianBg_13000;
            case -1612795131: return Sprite.E.Monster_00911;
            case -1612679687: return Sprite.E.Monster_00940;
            case -1611659850: return Sprite.E.Monster_01900;
            case -1611428373: return Sprite.E.Monster_01961;
            case -1611312929: return Sprite.E.Monster_01990;
            case -1608475990: return Sprite.E.AlbumGuardianBg_19001;
            case -1587725209: return Sprite.E.Bg_28000;
            case -1560445349: return Sprite.E.MBossHigh_01002;
            case -1559787699: return Sprite.E.Stage_03000;
            // Story_01000, Story_01003 and Story_01006 are neighbours here because their constants
            // are close together: -1556995436, -1556994847 and -1556994258. The Story_01001, 01004
            // and 01007 cases between them by name are positive and sit in the first switch.
            case -1556995436: return Sprite.E.Story_01000;
            case -1556994847: return Sprite.E.Story_01003;
            case -1556994258: return Sprite.E.Story_01006;
            case -1556923473: return Sprite.E.MBossHigh_04001;
            case -1553401597: return Sprite.E.MBossHigh_07000;
            case -1547615199: return Sprite.E.AlbumGuardianBg_20000;
            case -1540570858: return Sprite.E.AlbumGuardianBg_26001;
            case -1537048982: return Sprite.E.AlbumGuardianBg_29000;
            case -1506659843: return Sprite.E.Monster_00221;
            case -1506544399: return Sprite.E.Monster_00250;
            case -1505524562: return Sprite.E.Monster_01210;
            case -1505293085: return Sprite.E.Monster_01271;
            case -1504273248: return Sprite.E.Monster_02231;
            case -1504157804: return Sprite.E.Monster_02260;
            case -1491882567: return Sprite.E.Stage_10000;
            case -1489018341: return Sprite.E.MBossHigh_11001;
            case -1485496465: return Sprite.E.MBossHigh_14000;
            case -1483994534: return Sprite.E.Monster_00510;
            case -1483763057: return Sprite.E.Monster_00571;
            case -1482743220: return Sprite.E.Monster_01531;
            case -1482627776: return Sprite.E.Monster_01560;
            case -1481974000: return Sprite.E.MBossHigh_17002;
            case -1481607939: return Sprite.E.Monster_02520;
            case -1481376462: return Sprite.E.Monster_02581;
            case -1481316350: return Sprite.E.Stage_19000;
            case -1472665726: return Sprite.E.AlbumGuardianBg_33001;
            case -1471164986: return Sprite.E.Guardian_02012;
            case -1470029705: return Sprite.E.Guardian_03001;
            case -1470029116: return Sprite.E.Guardian_03004;
            case -1470028527: return Sprite.E.Guardian_03007;
            case -1469143850: return Sprite.E.AlbumGuardianBg_36000;
            case -1467643110: return Sprite.E.Guardian_05011;
            case -1466507829: return Sprite.E.Guardian_06000;
            case -1466507240: return Sprite.E.Guardian_06003;
            case -1466506651: return Sprite.E.Guardian_06006;
            case -1464121234: return Sprite.E.Guardian_08010;
            case -1462985364: return Sprite.E.Guardian_09002;
            case -1461213192: return Sprite.E.Monster_00831;
            case -1461097748: return Sprite.E.Monster_00860;
            case -1460077911: return Sprite.E.Monster_01820;
            case -1459846434: return Sprite.E.Monster_01881;
            // GetByHash32(-1447492497) returns MBoss_01000 here, and MBoss_04002 and MBoss_07001
            // follow by value. MBoss_01001 is in the first switch at 1415819230.
            case -1447492497: return Sprite.E.MBoss_01000;
            case -1443970032: return Sprite.E.MBoss_04002;
            case -1440448156: return Sprite.E.MBoss_07001;
            case -1436354239: return Sprite.E.StoryImage_01000;
            case -1417591333: return Sprite.E.MBossHigh_21000;
            case -1414824211: return Sprite.E.StoryImage_00300;
            case -1414068868: return Sprite.E.MBossHigh_24002;
            case -1413411218: return Sprite.E.Stage_26000;
            case -1410546992: return Sprite.E.MBossHigh_27001;
            case -1404760594: return Sprite.E.AlbumGuardianBg_40001;
            case -1402124573: return Sprite.E.Guardian_10001;
            case -1399737978: return Sprite.E.Guardian_12011;
            case -1398602697: return Sprite.E.Guardian_13000;
            case -1396216102: return Sprite.E.Guardian_15010;
            case -1395080232: return Sprite.E.Guardian_16002;
            case -1392693637: return Sprite.E.Guardian_18012;
            case -1391558356: return Sprite.E.Guardian_19001;
            case -1376064900: return Sprite.E.MBoss_11002;
            case -1372543024: return Sprite.E.MBoss_14001;
            case -1369021148: return Sprite.E.MBoss_17000;
            case -1355077904: return Sprite.E.Monster_00141;
            case -1354962460: return Sprite.E.Monster_00170;
            case -1354058067: return Sprite.E.Monster_01101;
            case -1353942623: return Sprite.E.Monster_01130;
            case -1353711146: return Sprite.E.Monster_01191;
            case -1352691309: return Sprite.E.Monster_02151;
            case -1352575865: return Sprite.E.Monster_02180;
            // ComicStoryBg_00011 (-1350161561) is the only ComicStoryBg case in this part of the
            // value range. Its other negative siblings, 00002, 00005 and 00008, appear together
            // near -872981000.
            case -1350161561: return Sprite.E.ComicStoryBg_00011;
            case -1332528039: return Sprite.E.Monster_00401;
            case -1332412595: return Sprite.E.Monster_00430;
            case -1332181118: return Sprite.E.Monster_00491;
            case -1331161281: return Sprite.E.Monster_01451;
            case -1331045837: return Sprite.E.Monster_01480;
            case -1330697565: return Sprite.E.Guardian_20000;
            case -1330141444: return Sprite.E.Monster_02411;
            case -1330026000: return Sprite.E.Monster_02440;
            case -1328310970: return Sprite.E.Guardian_22010;
            case -1327175100: return Sprite.E.Guardian_23002;
            case -1324788505: return Sprite.E.Guardian_25012;
            case -1323653224: return Sprite.E.Guardian_26001;
            case -1321266629: return Sprite.E.Guardian_28011;
            case -1320131348: return Sprite.E.Guardian_29000;
            case -1320130759: return Sprite.E.Guardian_29003;
            case -1320130170: return Sprite.E.Guardian_29006;
            case -1309631253: return Sprite.E.Monster_00751;
            case -1309515809: return Sprite.E.Monster_00780;
            case -1308611416: return Sprite.E.Monster_01711;
            case -1308495972: return Sprite.E.Monster_01740;
            case -1307476135: return Sprite.E.Monster_02700;
            case -1304637892: return Sprite.E.MBoss_21001;
            case -1301116016: return Sprite.E.MBoss_24000;
            case -1297593551: return Sprite.E.MBoss_27002;
            // Bg_01000 maps from -1261579198. Bg_02000 shares the prefix but sits much further
            // down at -305967997, because ordering here is by value only.
            case -1261579198: return Sprite.E.Bg_01000;
            case -1259269968: return Sprite.E.Guardian_30002;
            case -1259269379: return Sprite.E.Guardian_30005;
            case -1256883373: return Sprite.E.Guardian_32012;
            case -1255748092: return Sprite.E.Guardian_33001;
            case -1253361497: return Sprite.E.Guardian_35011;
            case -1252226216: return Sprite.E.Guardian_36000;
            case -1249839621: return Sprite.E.Guardian_38010;
            case -1248703751: return Sprite.E.Guardian_39002;
            case -1210902971: return Sprite.E.AlbumGuardianBg_02000;
            case -1203858630: return Sprite.E.AlbumGuardianBg_08001;
            case -1203495965: return Sprite.E.Monster_00061;
            case -1203380521: return Sprite.E.Monster_00090;
            case -1202476128: return Sprite.E.Monster_01021;
            case -1202360684: return Sprite.E.Monster_01050;
            case -1201340847: return Sprite.E.Monster_02010;
            case -1201109370: return Sprite.E.Monster_02071;
            case -1187842960: return Sprite.E.Guardian_40001;
            case -1183107849: return Sprite.E.Bg_17000;
            case -1180946100: return Sprite.E.Monster_00321;
            case -1180830656: return Sprite.E.Monster_00350;
            case -1179810819: return Sprite.E.Monster_01310;
            case -1179579342: return Sprite.E.Monster_01371;
            case -1178559505: return Sprite.E.Monster_02331;
            case -1178444061: return Sprite.E.Monster_02360;
            case -1158280791: return Sprite.E.Monster_00610;
            case -1158049314: return Sprite.E.Monster_00671;
            case -1157029477: return Sprite.E.Monster_01631;
            case -1156914033: return Sprite.E.Monster_01660;
            case -1155894196: return Sprite.E.Monster_02620;
            case -1155662719: return Sprite.E.Monster_02681;
            case -1135953498: return Sprite.E.AlbumGuardianBg_15001;
            case -1135499449: return Sprite.E.Monster_00931;
            case -1135384005: return Sprite.E.Monster_00960;
            case -1134364168: return Sprite.E.Monster_01920;
            case -1134132691: return Sprite.E.Monster_01981;
            case -1132431622: return Sprite.E.AlbumGuardianBg_18000;
            // If one constant were added to both switches, the mapping in the first switch would
            // always win, since its return leaves the method before this switch runs, and the
            // entry here would never be reached. Keeping only negative constants here and only
            // non-negative ones above rules that out.
            case -1115202717: return Sprite.E.Bg_24000;
            case -1110640496: return Sprite.E.StoryImage_01100;
            case -1089110468: return Sprite.E.StoryImage_00400;
            case -1080879105: return Sprite.E.MBossHigh_03000;
            case -1077428603: return Sprite.E.Story_03001;
            case -1077356640: return Sprite.E.MBossHigh_06002;
            case -1076698990: return Sprite.E.Stage_08000;
            case -1073834764: return Sprite.E.MBossHigh_09001;
            case -1068048366: return Sprite.E.AlbumGuardianBg_22001;
            case -1064526490: return Sprite.E.AlbumGuardianBg_25000;
            case -1029364161: return Sprite.E.Monster_00241;
            case -1029248717: return Sprite.E.Monster_00270;
            case -1028344324: return Sprite.E.Monster_01201;
            case -1028228880: return Sprite.E.Monster_01230;
            case -1027997403: return Sprite.E.Monster_01291;
            case -1026977566: return Sprite.E.Monster_02251;
            case -1026862122: return Sprite.E.Monster_02280;
            case -1012973973: return Sprite.E.MBossHigh_10000;
            case -1009451508: return Sprite.E.MBossHigh_13002;
            case -1008793858: return Sprite.E.Stage_15000;
            case -1006814296: return Sprite.E.Monster_00501;
            case -1006698852: return Sprite.E.Monster_00530;
            case -1006467375: return Sprite.E.Monster_00591;
            case -1005929632: return Sprite.E.MBossHigh_16001;
            case -1005447538: return Sprite.E.Monster_01551;
            case -1005332094: return Sprite.E.Monster_01580;
            case -1004427701: return Sprite.E.Monster_02511;
            case -1004312257: return Sprite.E.Monster_02540;
            case -1002407756: return Sprite.E.MBossHigh_19000;
            case  -996621358: return Sprite.E.AlbumGuardianBg_32000;
            case  -995120618: return Sprite.E.Guardian_01011;
            case  -993985337: return Sprite.E.Guardian_02000;
            case  -993984748: return Sprite.E.Guardian_02003;
            case  -993984159: return Sprite.E.Guardian_02006;
            case  -991598742: return Sprite.E.Guardian_04010;
            case  -990462872: return Sprite.E.Guardian_05002;
            case  -990462283: return Sprite.E.Guardian_05005;
            case  -989577017: return Sprite.E.AlbumGuardianBg_38001;
            case  -988076277: return Sprite.E.Guardian_07012;
            case  -986940996: return Sprite.E.Guardian_08001;
            case  -986940407: return Sprite.E.Guardian_08004;
            case  -986939818: return Sprite.E.Guardian_08007;
            case  -983917510: return Sprite.E.Monster_00851;
            case  -983802066: return Sprite.E.Monster_00880;
            case  -982897673: return Sprite.E.Monster_01811;
            case  -982782229: return Sprite.E.Monster_01840;
            case  -967925664: return Sprite.E.MBoss_03001;
            case  -964403788: return Sprite.E.MBoss_06000;
            case  -960881323: return Sprite.E.MBoss_09002;
            case  -941546376: return Sprite.E.MBossHigh_20002;
            case  -940888726: return Sprite.E.Stage_22000;
            case  -938024500: return Sprite.E.MBossHigh_23001;
            case  -934502624: return Sprite.E.MBossHigh_26000;
            case  -930980159: return Sprite.E.MBossHigh_29002;
            case  -923693610: return Sprite.E.Guardian_11010;
            case  -922557740: return Sprite.E.Guardian_12002;
            case  -920171145: return Sprite.E.Guardian_14012;
            case  -919035864: return Sprite.E.Guardian_15001;
            case  -916649269: return Sprite.E.Guardian_17011;
            case  -915513988: return Sprite.E.Guardian_18000;
            case  -900020532: return Sprite.E.MBoss_10001;
            case  -896498656: return Sprite.E.MBoss_13000;
            case  -892976191: return Sprite.E.MBoss_16002;
            case  -889454315: return Sprite.E.MBoss_19001;
            case  -878013699: return Sprite.E.Monster_00100;
            case  -877782222: return Sprite.E.Monster_00161;
            case  -877666778: return Sprite.E.Monster_00190;
            case  -876762385: return Sprite.E.Monster_01121;
            case  -876646941: return Sprite.E.Monster_01150;
            case  -875627104: return Sprite.E.Monster_02110;
            case  -875395627: return Sprite.E.Monster_02171;
            case  -872981323: return Sprite.E.ComicStoryBg_00002;
            case  -872980734: return Sprite.E.ComicStoryBg_00005;
            case  -872980145: return Sprite.E.ComicStoryBg_00008;
            case  -870119368: return Sprite.E.MBossHigh_30001;
            case  -855232357: return Sprite.E.Monster_00421;
            case  -855116913: return Sprite.E.Monster_00450;
            case  -854097076: return Sprite.E.Monster_01410;
            case  -853865599: return Sprite.E.Monster_01471;
            case  -852845762: return Sprite.E.Monster_02431;
            case  -852730318: return Sprite.E.Monster_02460;
            case  -852266013: return Sprite.E.Guardian_21012;
            case  -851130732: return Sprite.E.Guardian_22001;
            case  -848744137: return Sprite.E.Guardian_24011;
            case  -847608856: return Sprite.E.Guardian_25000;
            case  -845222261: return Sprite.E.Guardian_27010;
            case  -844086391: return Sprite.E.Guardian_28002;
            case  -844085802: return Sprite.E.Guardian_28005;
            case  -832567048: return Sprite.E.Monster_00710;
            case  -832335571: return Sprite.E.Monster_00771;
            case  -831315734: return Sprite.E.Monster_01731;
            case  -831200290: return Sprite.E.Monster_01760;
            case  -828593524: return Sprite.E.MBoss_20000;
            case  -825071059: return Sprite.E.MBoss_23002;
            case  -821549183: return Sprite.E.MBoss_26001;
            case  -818027307: return Sprite.E.MBoss_29000;
            case  -784926753: return Sprite.E.StoryImage_01200;
            case  -780839005: return Sprite.E.Guardian_31011;
            case  -779703724: return Sprite.E.Guardian_32000;
            case  -778490489: return Sprite.E.Bg_06000;
            case  -777317129: return Sprite.E.Guardian_34010;
            case  -776181259: return Sprite.E.Guardian_35002;
            case  -773794664: return Sprite.E.Guardian_37012;
            case  -772659383: return Sprite.E.Guardian_38001;
            case  -763396725: return Sprite.E.StoryImage_00500;
            case  -757165927: return Sprite.E.MBoss_30002;
            case  -731336138: return Sprite.E.AlbumGuardianBg_04001;
            case  -727814262: return Sprite.E.AlbumGuardianBg_07000;
            case  -726431760: return Sprite.E.Monster_00020;
            case  -726200283: return Sprite.E.Monster_00081;
            case  -725180446: return Sprite.E.Monster_01041;
            case  -725065002: return Sprite.E.Monster_01070;
            case  -724160609: return Sprite.E.Monster_02001;
            case  -724045165: return Sprite.E.Monster_02030;
            case  -723813688: return Sprite.E.Monster_02091;
            case  -710585357: return Sprite.E.Bg_13000;
            case  -703650418: return Sprite.E.Monster_00341;
            case  -703534974: return Sprite.E.Monster_00370;
            case  -702630581: return Sprite.E.Monster_01301;
            case  -702515137: return Sprite.E.Monster_01330;
            case  -702283660: return Sprite.E.Monster_01391;
            case  -701263823: return Sprite.E.Monster_02351;
            case  -701148379: return Sprite.E.Monster_02380;
            case  -681100553: return Sprite.E.Monster_00601;
            case  -680985109: return Sprite.E.Monster_00630;
            case  -680753632: return Sprite.E.Monster_00691;
            case  -679733795: return Sprite.E.Monster_01651;
            case  -679618351: return Sprite.E.Monster_01680;
            case  -678713958: return Sprite.E.Monster_02611;
            case  -678598514: return Sprite.E.Monster_02640;
            case  -663431006: return Sprite.E.AlbumGuardianBg_11001;
            case  -659909130: return Sprite.E.AlbumGuardianBg_14000;
            case  -658203767: return Sprite.E.Monster_00951;
            case  -658088323: return Sprite.E.Monster_00980;
            case  -657183930: return Sprite.E.Monster_01911;
            case  -657068486: return Sprite.E.Monster_01940;
            case  -642680225: return Sprite.E.Bg_20000;
            case  -632114008: return Sprite.E.Bg_29000;
            case  -604834148: return Sprite.E.MBossHigh_02002;
            case  -604176498: return Sprite.E.Stage_04000;
            // GetByHash32(-601384235) returns Story_02000 here. Story_02001 (-2033039804) is in
            // this switch too, over four hundred lines earlier, because it is the smaller value.
            case  -601384235: return Sprite.E.Story_02000;
            case  -601312272: return Sprite.E.MBossHigh_05001;
            case  -597790396: return Sprite.E.MBossHigh_08000;
            case  -592003998: return Sprite.E.AlbumGuardianBg_21000;
            case  -584959657: return Sprite.E.AlbumGuardianBg_27001;
            case  -552299956: return Sprite.E.Monster_00200;
            case  -552068479: return Sprite.E.Monster_00261;
            case  -551953035: return Sprite.E.Monster_00290;
            case  -551048642: return Sprite.E.Monster_01221;
            case  -550933198: return Sprite.E.Monster_01250;
            case  -549913361: return Sprite.E.Monster_02210;
            case  -549681884: return Sprite.E.Monster_02271;
            case  -536271366: return Sprite.E.Stage_11000;
            case  -533407140: return Sprite.E.MBossHigh_12001;
            case  -529885264: return Sprite.E.MBossHigh_15000;
            case  -529518614: return Sprite.E.Monster_00521;
            case  -529403170: return Sprite.E.Monster_00550;
            case  -528383333: return Sprite.E.Monster_01510;
            case  -528151856: return Sprite.E.Monster_01571;
            case  -527132019: return Sprite.E.Monster_02531;
            case  -527016575: return Sprite.E.Monster_02560;
            case  -526362799: return Sprite.E.MBossHigh_18002;
            // Guardian_01002 (-517940380) and Guardian_01005 (-517939791) sit together here, away
            // from Guardian_01000, 01003 and 01006 near -1949596000. The Guardian_01 names are
            // thus spread over the first switch and two separate places in this one.
            case  -517940380: return Sprite.E.Guardian_01002;
            case  -517939791: return Sprite.E.Guardian_01005;
            case  -517054525: return Sprite.E.AlbumGuardianBg_34001;
            case  -515553785: return Sprite.E.Guardian_03012;
            case  -514418504: return Sprite.E.Guardian_04001;
            case  -514417915: return Sprite.E.Guardian_04004;
            case  -514417326: return Sprite.E.Guardian_04007;
            case  -513532649: return Sprite.E.AlbumGuardianBg_37000;
            case  -512031909: return Sprite.E.Guardian_06011;
            case  -510896628: return Sprite.E.Guardian_07000;
            case  -510896039: return Sprite.E.Guardian_07003;
            case  -510895450: return Sprite.E.Guardian_07006;
            case  -508510033: return Sprite.E.Guardian_09010;
            case  -506853305: return Sprite.E.Monster_00810;
            case  -506621828: return Sprite.E.Monster_00871;
            case  -505601991: return Sprite.E.Monster_01831;
            case  -505486547: return Sprite.E.Monster_01860;
            case  -491881296: return Sprite.E.MBoss_02000;
            case  -488358831: return Sprite.E.MBoss_05002;
            case  -484836955: return Sprite.E.MBoss_08001;
            case  -461980132: return Sprite.E.MBossHigh_22000;
            case  -459213010: return Sprite.E.StoryImage_01300;
            case  -458457667: return Sprite.E.MBossHigh_25002;
            case  -457800017: return Sprite.E.Stage_27000;
            case  -454935791: return Sprite.E.MBossHigh_28001;
            case  -447648653: return Sprite.E.Guardian_10012;
            case  -446513372: return Sprite.E.Guardian_11001;
            case  -444126777: return Sprite.E.Guardian_13011;
            case  -442991496: return Sprite.E.Guardian_14000;
            case  -440604901: return Sprite.E.Guardian_16010;
            case  -439469031: return Sprite.E.Guardian_17002;
            // StoryImage_00600 maps from -437682982. Other StoryImage entries in this switch, such
            // as StoryImage_01300 (-459213010), are placed just by value, so this one lands among
            // Guardian cases.
            case  -437682982: return Sprite.E.StoryImage_00600;
            case  -437082436: return Sprite.E.Guardian_19012;
            case  -420453699: return Sprite.E.MBoss_12002;
            case  -416931823: return Sprite.E.MBoss_15001;
            case  -413409947: return Sprite.E.MBoss_18000;
            case  -400718017: return Sprite.E.Monster_00120;
            case  -400486540: return Sprite.E.Monster_00181;
            case  -399466703: return Sprite.E.Monster_01141;
            case  -399351259: return Sprite.E.Monster_01170;
            case  -398446866: return Sprite.E.Monster_02101;
            case  -398331422: return Sprite.E.Monster_02130;
            case  -398099945: return Sprite.E.Monster_02191;
            case  -377936675: return Sprite.E.Monster_00441;
            case  -377821231: return Sprite.E.Monster_00470;
            case  -376916838: return Sprite.E.Monster_01401;
            case  -376801394: return Sprite.E.Monster_01430;
            case  -376569917: return Sprite.E.Monster_01491;
            case  -376221645: return Sprite.E.Guardian_20011;
            case  -375550080: return Sprite.E.Monster_02451;
            case  -375434636: return Sprite.E.Monster_02480;
            case  -375086364: return Sprite.E.Guardian_21000;
            case  -372699769: return Sprite.E.Guardian_23010;
            case  -371563899: return Sprite.E.Guardian_24002;
            case  -369177304: return Sprite.E.Guardian_26012;
            case  -368042023: return Sprite.E.Guardian_27001;
            case  -365655428: return Sprite.E.Guardian_29011;
            case  -355386810: return Sprite.E.Monster_00701;
            case  -355271366: return Sprite.E.Monster_00730;
            case  -355039889: return Sprite.E.Monster_00791;
            case  -354020052: return Sprite.E.Monster_01751;
            case  -353904608: return Sprite.E.Monster_01780;
            case  -349026691: return Sprite.E.MBoss_22001;
            case  -345504815: return Sprite.E.MBoss_25000;
            case  -341982350: return Sprite.E.MBoss_28002;
            case  -305967997: return Sprite.E.Bg_02000;
            case  -304794637: return Sprite.E.Guardian_30010;
            case  -303658767: return Sprite.E.Guardian_31002;
            case  -301272172: return Sprite.E.Guardian_33012;
            case  -300136891: return Sprite.E.Guardian_34001;
            case  -297750296: return Sprite.E.Guardian_36011;
            case  -296615015: return Sprite.E.Guardian_37000;
            case  -294228420: return Sprite.E.Guardian_39010;
            case  -255291770: return Sprite.E.AlbumGuardianBg_03000;
            // Monster_00011 (-249251522) and Monster_00040 (-249136078) are neighbours here only
            // because their values are close. Their name-order neighbours Monster_00010 and
            // Monster_00041 are at 1182404047 in the first switch and -1680791647 earlier in this
            // one.
            case  -249251522: return Sprite.E.Monster_00011;
            case  -249136078: return Sprite.E.Monster_00040;
            case  -248247429: return Sprite.E.AlbumGuardianBg_09001;
            case  -248116241: return Sprite.E.Monster_01000;
            case  -247884764: return Sprite.E.Monster_01061;
            case  -247769320: return Sprite.E.Monster_01090;
            case  -246864927: return Sprite.E.Monster_02021;
            case  -246749483: return Sprite.E.Monster_02050;
            case  -233367040: return Sprite.E.Guardian_40012;
            case  -227496648: return Sprite.E.Bg_18000;
            case  -226586213: return Sprite.E.Monster_00300;
            case  -226354736: return Sprite.E.Monster_00361;
            case  -226239292: return Sprite.E.Monster_00390;
            case  -225334899: return Sprite.E.Monster_01321;
            case  -225219455: return Sprite.E.Monster_01350;
            case  -224199618: return Sprite.E.Monster_02310;
            case  -223968141: return Sprite.E.Monster_02371;
            case  -203804871: return Sprite.E.Monster_00621;
            case  -203689427: return Sprite.E.Monster_00650;
            case  -202669590: return Sprite.E.Monster_01610;
            case  -202438113: return Sprite.E.Monster_01671;
            case  -201418276: return Sprite.E.Monster_02631;
            case  -201302832: return Sprite.E.Monster_02660;
            case  -187386638: return Sprite.E.AlbumGuardianBg_10000;
            case  -181139562: return Sprite.E.Monster_00910;
            case  -180908085: return Sprite.E.Monster_00971;
            case  -180342297: return Sprite.E.AlbumGuardianBg_16001;
            case  -179888248: return Sprite.E.Monster_01931;
            case  -179772804: return Sprite.E.Monster_01960;
            case  -176820421: return Sprite.E.AlbumGuardianBg_19000;
            case  -159591516: return Sprite.E.Bg_25000;
            case  -133499267: return Sprite.E.StoryImage_01400;
            // MBossHigh_01001 maps from -128789780. MBossHigh_01002 is at -1560445349 in this
            // switch, and MBossHigh_01000 is in the first switch.
            case  -128789780: return Sprite.E.MBossHigh_01001;
            case  -125338689: return Sprite.E.Story_01005;
            case  -125267904: return Sprite.E.MBossHigh_04000;
            case  -121817402: return Sprite.E.Story_04001;
            case  -121745439: return Sprite.E.MBossHigh_07002;
            case  -121087789: return Sprite.E.Stage_09000;
            case  -112437165: return Sprite.E.AlbumGuardianBg_23001;
            case  -111969239: return Sprite.E.StoryImage_00700;
            case  -108915289: return Sprite.E.AlbumGuardianBg_26000;
            case   -75004274: return Sprite.E.Monster_00220;
            case   -74772797: return Sprite.E.Monster_00281;
            case   -73752960: return Sprite.E.Monster_01241;
            case   -73637516: return Sprite.E.Monster_01270;
            case   -72733123: return Sprite.E.Monster_02201;
            case   -72617679: return Sprite.E.Monster_02230;
            case   -72386202: return Sprite.E.Monster_02291;
            case   -57362772: return Sprite.E.MBossHigh_11000;
            case   -53840307: return Sprite.E.MBossHigh_14002;
            case   -53182657: return Sprite.E.Stage_16000;
            case   -52222932: return Sprite.E.Monster_00541;
            case   -52107488: return Sprite.E.Monster_00570;
            case   -51203095: return Sprite.E.Monster_01501;
            case   -51087651: return Sprite.E.Monster_01530;
            case   -50856174: return Sprite.E.Monster_01591;
            case   -50318431: return Sprite.E.MBossHigh_17001;
            case   -49836337: return Sprite.E.Monster_02551;
            case   -49720893: return Sprite.E.Monster_02580;
            // New negative constants keep the ascending order by going between their neighbours'
            // values. For example, -44532033 for AlbumGuardianBg_30001 sits after -49720893 and
            // before -41010157. The order does not change results, but it makes an existing value
            // easy to find.
            case   -44532033: return Sprite.E.AlbumGuardianBg_30001;
            case   -41010157: return Sprite.E.AlbumGuardianBg_33000;
            case   -39509417: return Sprite.E.Guardian_02011;
            case   -38374136: return Sprite.E.Guardian_03000;
            case   -38373547: return Sprite.E.Guardian_03003;
            case   -38372958: return Sprite.E.Guardian_03006;
            case   -35987541: return Sprite.E.Guardian_05010;
            case   -34851671: return Sprite.E.Guardian_06002;
            case   -34851082: return Sprite.E.Guardian_06005;
            case   -33965816: return Sprite.E.AlbumGuardianBg_39001;
            case   -32465076: return Sprite.E.Guardian_08012;
            case   -31329795: return Sprite.E.Guardian_09001;
            case    -29673067: return Sprite.E.Monster_00801;
            case    -29557623: return Sprite.E.Monster_00830;
            case    -29326146: return Sprite.E.Monster_00891;
            case    -28306309: return Sprite.E.Monster_01851;
            case    -28190865: return Sprite.E.Monster_01880;
            case    -15836339: return Sprite.E.MBoss_01002;
            case    -12314463: return Sprite.E.MBoss_04001;
            // -8792587, for MBoss_07000, is the largest constant in this switch and the one
            // closest to zero. A hash of -8792586 or any higher value up to 14064824 matches
            // nothing in either switch.
            case     -8792587: return Sprite.E.MBoss_07000;
            }
            // Reached only when neither switch matched. No exception is raised for an unknown
            // value, so a caller that needs a real member has to compare the result with
            // Sprite.E.None itself. GetByHash32(0), GetByHash32(int.MinValue) and
            // GetByHash32(int.MaxValue) all end here.
            return Sprite.E.None;
        }
    }
}

/*
 * Turns a signed 32-bit value into one member of E through a single static switch; there is no
 * table, cache or instance state involved. Labels are grouped by member-name prefix
 * (AlbumGuardianBg, then Bg, then Guardian, then Stage) and sorted by suffix within each group.
 * Each label names exactly one member, and any value without a label leaves the switch for the
 * E.None return at the end. Nothing is read or written outside the argument, so the result depends
 * only on that value and calls can come in any order or at the same time.
 */
namespace TORTEVIO.K {
    public partial class ValtaTec {
        /// <summary>
        /// Returns the member whose label equals hash exactly. Every int is an accepted argument:
        /// there is no null case, no range check, no overflow and no exception path. For example,
        /// GetByHash32(1601732529) matches the Bg_01001 label and returns E.Bg_01001 straight away.
        /// GetByHash32(0) matches no label, leaves the switch and returns E.None. The mapping only
        /// runs one way, because nothing here computes a value from a member. A caller that passes
        /// any int other than the one listed for a member gets E.None, not that member.
        /// </summary>
        public static E GetByHash32(int hash) {
            // Every case returns directly, so there is no fall-through and no break, and the one
            // matching label ends the call. Label order has no effect on the result, because C#
            // rejects two equal constant labels at compile time. A new entry can therefore go
            // anywhere, although keeping the name-sorted order used here makes gaps easy to see.
            // An entry whose value already appears will not compile, so two names can never share
            // a value in this table.
            switch (hash) {
            // AlbumGuardianBg block. Suffixes come in pairs ending in 0 and 1 (01020 and 01021,
            // 01030 and 01031) and never end in 2. Every suffix listed here also appears in the
            // Guardian block further down. For example, -1689218490 returns
            // E.AlbumGuardianBg_01020, while its partner 01021 is reached only through 1174093237.
            // Each member of a pair needs its own label line to be found.
            case -1689218490: return E.AlbumGuardianBg_01020;
            case 1174093237: return E.AlbumGuardianBg_01021;
            case 696912999: return E.AlbumGuardianBg_01030;
            case -734742570: return E.AlbumGuardianBg_01031;
            // Labels cover the whole signed int range, negatives included, and the comparison is a
            // signed one. A value held as uint has to be reinterpreted bit for bit (an unchecked
            // cast) before the call, or a label such as this negative one could never be matched.
            case -733607289: return E.AlbumGuardianBg_02020;
            case 2129704438: return E.AlbumGuardianBg_02021;
            case 1652524200: return E.AlbumGuardianBg_02030;
            case 220868631: return E.AlbumGuardianBg_02031;
            case 2129819882: return E.AlbumGuardianBg_02050;
            case 698164313: return E.AlbumGuardianBg_02051;
            case 220984075: return E.AlbumGuardianBg_02060;
            case -1210671494: return E.AlbumGuardianBg_02061;
            case 222003912: return E.AlbumGuardianBg_03020;
            case -1209651657: return E.AlbumGuardianBg_03021;
            // Suffixes jump from the 03 series straight to 04040. Only the exact suffixes listed
            // here are reachable, and a member with any other AlbumGuardianBg suffix comes back as
            // E.None.
            case 1654910795: return E.AlbumGuardianBg_04040;
            case 223255226: return E.AlbumGuardianBg_04041;
            case 2132206477: return E.AlbumGuardianBg_04060;
            case 700550908: return E.AlbumGuardianBg_04061;
            case 223370670: return E.AlbumGuardianBg_04070;
            case -1208284899: return E.AlbumGuardianBg_04071;
            case 2133226314: return E.AlbumGuardianBg_05020;
            case 701570745: return E.AlbumGuardianBg_05021;
            case -1207149618: return E.AlbumGuardianBg_05060;
            case 1656162109: return E.AlbumGuardianBg_05061;
            // Album series 06 has no pair at all. Across the whole block, series 06, 09, 12, 15,
            // 16, 21, 24, 27, 29 and 30 are absent, so a Guardian in those series has no album
            // counterpart returned by this method.
            case -250518580: return E.AlbumGuardianBg_07020;
            case -1682174149: return E.AlbumGuardianBg_07021;
            case 2135612909: return E.AlbumGuardianBg_07030;
            case 703957340: return E.AlbumGuardianBg_07031;
            case 226777102: return E.AlbumGuardianBg_07040;
            case -1204878467: return E.AlbumGuardianBg_07041;
            case -1682058705: return E.AlbumGuardianBg_07050;
            case 1181253022: return E.AlbumGuardianBg_07051;
            case 704072784: return E.AlbumGuardianBg_07060;
            case -727582785: return E.AlbumGuardianBg_07061;
            case 705092621: return E.AlbumGuardianBg_08020;
            case -726562948: return E.AlbumGuardianBg_08021;
            case 1182388303: return E.AlbumGuardianBg_08040;
            case -249267266: return E.AlbumGuardianBg_08041;
            case -726447504: return E.AlbumGuardianBg_08050;
            case 2136864223: return E.AlbumGuardianBg_08051;
            case 1659683985: return E.AlbumGuardianBg_08060;
            case 228028416: return E.AlbumGuardianBg_08061;
            case 767204726: return E.AlbumGuardianBg_10040;
            case -664450843: return E.AlbumGuardianBg_10041;
            // Series 11 lists 020, 030 and 040 pairs. Series 10 above lists only 040, so how many
            // pairs one series has says nothing about the next one.
            case 1245520245: return E.AlbumGuardianBg_11020;
            case -186135324: return E.AlbumGuardianBg_11021;
            case -663315562: return E.AlbumGuardianBg_11030;
            case -2094971131: return E.AlbumGuardianBg_11031;
            case 1722815927: return E.AlbumGuardianBg_11040;
            case 291160358: return E.AlbumGuardianBg_11041;
            case -1138224649: return E.AlbumGuardianBg_13020;
            case 1725087078: return E.AlbumGuardianBg_13021;
            case 1247906840: return E.AlbumGuardianBg_13030;
            case -183748729: return E.AlbumGuardianBg_13031;
            case 1725202522: return E.AlbumGuardianBg_13050;
            case 293546953: return E.AlbumGuardianBg_13051;
            case -183633285: return E.AlbumGuardianBg_13060;
            case -1615288854: return E.AlbumGuardianBg_13061;
            case -2091449255: return E.AlbumGuardianBg_14030;
            case 771862472: return E.AlbumGuardianBg_14031;
            case 294682234: return E.AlbumGuardianBg_14040;
            case -1136973335: return E.AlbumGuardianBg_14041;
            case 771977916: return E.AlbumGuardianBg_14060;
            case -659677653: return E.AlbumGuardianBg_14061;
            case -1610747141: return E.AlbumGuardianBg_17020;
            case 1252564586: return E.AlbumGuardianBg_17021;
            case 775384348: return E.AlbumGuardianBg_17030;
            case -656271221: return E.AlbumGuardianBg_17031;
            case -655135940: return E.AlbumGuardianBg_18020;
            case -2086791509: return E.AlbumGuardianBg_18021;
            case -1608360546: return E.AlbumGuardianBg_19030;
            case 1254951181: return E.AlbumGuardianBg_19031;
            // From series 20 on, most album series hold a single pair. Series 22, 23, 25, 26 and
            // 28 hold two to four pairs each.
            case -1070319517: return E.AlbumGuardianBg_20020;
            case 1792992210: return E.AlbumGuardianBg_20021;
            case -590637240: return E.AlbumGuardianBg_22050;
            case -2022292809: return E.AlbumGuardianBg_22051;
            case 1795494249: return E.AlbumGuardianBg_22060;
            case 363838680: return E.AlbumGuardianBg_22061;
            case 1796514086: return E.AlbumGuardianBg_23020;
            case 364858517: return E.AlbumGuardianBg_23021;
            case -2021157528: return E.AlbumGuardianBg_23040;
            case 842154199: return E.AlbumGuardianBg_23041;
            case 364973961: return E.AlbumGuardianBg_23050;
            case -1066681608: return E.AlbumGuardianBg_23051;
            case -1543861846: return E.AlbumGuardianBg_23060;
            case 1319449881: return E.AlbumGuardianBg_23061;
            case -587230808: return E.AlbumGuardianBg_25020;
            case -2018886377: return E.AlbumGuardianBg_25021;
            case 1798900681: return E.AlbumGuardianBg_25030;
            case 367245112: return E.AlbumGuardianBg_25031;
            case -109935126: return E.AlbumGuardianBg_25040;
            case -1541590695: return E.AlbumGuardianBg_25041;
            // Series 26 lists 26050 and 26080 but not 26060 or 26070, even though the Guardian
            // block covers every family from 26020 to 26082. Looking up a Guardian suffix here
            // does not guarantee an album entry exists.
            case -1063159732: return E.AlbumGuardianBg_26050;
            case 1800151995: return E.AlbumGuardianBg_26051;
            case 1800267439: return E.AlbumGuardianBg_26080;
            case 368611870: return E.AlbumGuardianBg_26081;
            case 848062670: return E.AlbumGuardianBg_28050;
            case -583592899: return E.AlbumGuardianBg_28051;
            case -1060773137: return E.AlbumGuardianBg_28060;
            case 1802538590: return E.AlbumGuardianBg_28061;
            // Series 31 and 32 carry both 020 and 030 pairs. Series 33 to 38 below carry only the
            // 020 pair.
            case -1474936877: return E.AlbumGuardianBg_31020;
            case 1388374850: return E.AlbumGuardianBg_31021;
            case 911194612: return E.AlbumGuardianBg_31030;
            case -520460957: return E.AlbumGuardianBg_31031;
            case -519325676: return E.AlbumGuardianBg_32020;
            case -1950981245: return E.AlbumGuardianBg_32021;
            case 1866805813: return E.AlbumGuardianBg_32030;
            case 435150244: return E.AlbumGuardianBg_32031;
            case 436285525: return E.AlbumGuardianBg_33020;
            case -995370044: return E.AlbumGuardianBg_33021;
            case 1391896726: return E.AlbumGuardianBg_34020;
            case -39758843: return E.AlbumGuardianBg_34021;
            case -1947459369: return E.AlbumGuardianBg_35020;
            case 915852358: return E.AlbumGuardianBg_35021;
            case -991848168: return E.AlbumGuardianBg_36020;
            case 1871463559: return E.AlbumGuardianBg_36021;
            case -36236967: return E.AlbumGuardianBg_37020;
            case -1467892536: return E.AlbumGuardianBg_37021;
            case 919374234: return E.AlbumGuardianBg_38020;
            case -512281335: return E.AlbumGuardianBg_38021;
            // Bg block. Suffixes end in 001 to 004 within a series, and the Stage block lists
            // exactly the same set of suffixes with different values: Bg_01001 is 1601732529,
            // while Stage_01001 is -607698374. This method does not tie the two groups together.
            // Adding a name to one group without the other only changes what that one value
            // returns.
            case 1601732529: return E.Bg_01001;
            case 170076960: return E.Bg_01002;
            case -1737623566: return E.Bg_02001;
            case -782012365: return E.Bg_03001;
            case 173598836: return E.Bg_04001;
            case -1258056733: return E.Bg_04002;
            case 1605254994: return E.Bg_04003;
            case 1129210037: return E.Bg_05001;
            case -302445532: return E.Bg_05002;
            case -1734101101: return E.Bg_05003;
            // This label is 1129210626, and Bg_05001 above is 1129210037. Matching is exact, so
            // neither value ever returns the other member. A value off by one, such as 1129210038,
            // falls through to E.None.
            case 1129210626: return E.Bg_05004;
            case 2084821238: return E.Bg_06001;
            case 653165669: return E.Bg_06002;
            case -298923656: return E.Bg_08001;
            case 656687545: return E.Bg_09001;
            case -774968024: return E.Bg_09002;
            case -714107233: return E.Bg_10001;
            case -2145762802: return E.Bg_10002;
            case 717548925: return E.Bg_10003;
            // Bg series jump from 10 to 14 here. Series 07, 11, 12, 13 and 17 have no Bg label, so
            // no value returns a Bg member in those series.
            case -1186629725: return E.Bg_14001;
            case -231018524: return E.Bg_15001;
            case 724592677: return E.Bg_16001;
            case -707062892: return E.Bg_16002;
            case -1659152217: return E.Bg_18001;
            case -703541016: return E.Bg_19001;
            case -2074335794: return E.Bg_20001;
            case -1118724593: return E.Bg_21001;
            case 1744587134: return E.Bg_21002;
            case -163113392: return E.Bg_22001;
            case -1594768961: return E.Bg_22002;
            case 1268542766: return E.Bg_22003;
            case 792497809: return E.Bg_23001;
            case 1748109010: return E.Bg_24001;
            case 316453441: return E.Bg_24002;
            case -1115202128: return E.Bg_24003;
            case -1591247085: return E.Bg_25001;
            case 1272064642: return E.Bg_25002;
            case -635635884: return E.Bg_26001;
            case -2067291453: return E.Bg_26002;
            case 796020274: return E.Bg_26003;
            case 319975317: return E.Bg_27001;
            case -1111680252: return E.Bg_27002;
            case 1275586518: return E.Bg_28001;
            case -2063769577: return E.Bg_29001;
            case 860402941: return E.Bg_30001;
            case -571252628: return E.Bg_30002;
            // Guardian block, the largest. Each family ends in 0, 1 and 2 (01020, 01021, 01022),
            // and the series run from 01 to 38 with no gap. For example, -1472300856 returns
            // E.Guardian_01020 and -40644698 returns E.Guardian_01022. Series lengths vary, from
            // 020 to 032 (as in 03) up to 020 to 082 (04 and 26).
            case -1472300856: return E.Guardian_01020;
            case 1391010871: return E.Guardian_01021;
            case -40644698: return E.Guardian_01022;
            case 913830633: return E.Guardian_01030;
            case -517824936: return E.Guardian_01031;
            case -1949480505: return E.Guardian_01032;
            case -995005174: return E.Guardian_01040;
            case 1868306553: return E.Guardian_01041;
            case 436650984: return E.Guardian_01042;
            case 1391126315: return E.Guardian_01050;
            case -40529254: return E.Guardian_01051;
            case -1472184823: return E.Guardian_01052;
            case -517709492: return E.Guardian_01060;
            case -1949365061: return E.Guardian_01061;
            case 913946666: return E.Guardian_01062;
            case -516689655: return E.Guardian_02020;
            case -1948345224: return E.Guardian_02021;
            case 914966503: return E.Guardian_02022;
            case 1869441834: return E.Guardian_02030;
            case 437786265: return E.Guardian_02031;
            case -993869304: return E.Guardian_02032;
            case -39393973: return E.Guardian_02040;
            case -1471049542: return E.Guardian_02041;
            case 1392262185: return E.Guardian_02042;
            // The middle digits step by 10 (020, 030, 040 and so on), but a family is reachable
            // only if its three labels are listed. A family with one label missing returns E.None
            // for that one suffix alone.
            case -1948229780: return E.Guardian_02050;
            case 915081947: return E.Guardian_02051;
            case -516573622: return E.Guardian_02052;
            case 437901709: return E.Guardian_02060;
            case -993753860: return E.Guardian_02061;
            case 1869557867: return E.Guardian_02062;
            case 438921546: return E.Guardian_03020;
            case -992734023: return E.Guardian_03021;
            case 1870577704: return E.Guardian_03022;
            case -1469914261: return E.Guardian_03030;
            case 1393397466: return E.Guardian_03031;
            case -38258103: return E.Guardian_03032;
            case 1394532747: return E.Guardian_04020;
            case -37122822: return E.Guardian_04021;
            case -1468778391: return E.Guardian_04022;
            case -514303060: return E.Guardian_04030;
            case -1945958629: return E.Guardian_04031;
            case 917353098: return E.Guardian_04032;
            case 1871828429: return E.Guardian_04040;
            case 440172860: return E.Guardian_04041;
            case -991482709: return E.Guardian_04042;
            case -37007378: return E.Guardian_04050;
            case -1468662947: return E.Guardian_04051;
            case 1394648780: return E.Guardian_04052;
            case -1945843185: return E.Guardian_04060;
            case 917468542: return E.Guardian_04061;
            case -514187027: return E.Guardian_04062;
            case 440288304: return E.Guardian_04070;
            case -991367265: return E.Guardian_04071;
            case 1871944462: return E.Guardian_04072;
            // 04080 to 04082 close series 04. Series 26 is the only other Guardian series that
            // reaches 080.
            case -1468547503: return E.Guardian_04080;
            case 1394764224: return E.Guardian_04081;
            case -36891345: return E.Guardian_04082;
            case -1944823348: return E.Guardian_05020;
            case 918488379: return E.Guardian_05021;
            case -513167190: return E.Guardian_05022;
            case 441308141: return E.Guardian_05030;
            case -990347428: return E.Guardian_05031;
            case 1872964299: return E.Guardian_05032;
            case -1467527666: return E.Guardian_05040;
            case 1395784061: return E.Guardian_05041;
            case -35871508: return E.Guardian_05042;
            case 918603823: return E.Guardian_05050;
            case -513051746: return E.Guardian_05051;
            case -1944707315: return E.Guardian_05052;
            case -990231984: return E.Guardian_05060;
            case 1873079743: return E.Guardian_05061;
            case 441424174: return E.Guardian_05062;
            case -989212147: return E.Guardian_06020;
            case 1874099580: return E.Guardian_06021;
            case 442444011: return E.Guardian_06022;
            case 1396919342: return E.Guardian_06030;
            case -34736227: return E.Guardian_06031;
            case -1466391796: return E.Guardian_06032;
            case -511916465: return E.Guardian_06040;
            case -1943572034: return E.Guardian_06041;
            case 919739693: return E.Guardian_06042;
            case -33600946: return E.Guardian_07020;
            case -1465256515: return E.Guardian_07021;
            case 1398055212: return E.Guardian_07022;
            case -1942436753: return E.Guardian_07030;
            case 920874974: return E.Guardian_07031;
            case -510780595: return E.Guardian_07032;
            case 443694736: return E.Guardian_07040;
            case -987960833: return E.Guardian_07041;
            case 1875350894: return E.Guardian_07042;
            case -1465141071: return E.Guardian_07050;
            case 1398170656: return E.Guardian_07051;
            case -33484913: return E.Guardian_07052;
            case 920990418: return E.Guardian_07060;
            case -510665151: return E.Guardian_07061;
            case -1942320720: return E.Guardian_07062;
            case 922010255: return E.Guardian_08020;
            case -509645314: return E.Guardian_08021;
            case -1941300883: return E.Guardian_08022;
            case -986825552: return E.Guardian_08030;
            case 1876486175: return E.Guardian_08031;
            case 444830606: return E.Guardian_08032;
            case 1399305937: return E.Guardian_08040;
            case -32349632: return E.Guardian_08041;
            case -1464005201: return E.Guardian_08042;
            case -509529870: return E.Guardian_08050;
            case -1941185439: return E.Guardian_08051;
            case 922126288: return E.Guardian_08052;
            case 1876601619: return E.Guardian_08060;
            case 444946050: return E.Guardian_08061;
            case -986709519: return E.Guardian_08062;
            case -32234188: return E.Guardian_08070;
            case -1463889757: return E.Guardian_08071;
            case 1399421970: return E.Guardian_08072;
            // Series 09, like 03 and 12, holds only the 020 and 030 families. Its neighbours are
            // longer: series 08 runs to 072 and series 10 to 062.
            case 1877621456: return E.Guardian_09020;
            case 445965887: return E.Guardian_09021;
            case -985689682: return E.Guardian_09022;
            case -31214351: return E.Guardian_09030;
            case -1462869920: return E.Guardian_09031;
            case 1400441807: return E.Guardian_09032;
            case 506826678: return E.Guardian_10020;
            case -924828891: return E.Guardian_10021;
            case 1938482836: return E.Guardian_10022;
            case -1402009129: return E.Guardian_10030;
            case 1461302598: return E.Guardian_10031;
            case 29647029: return E.Guardian_10032;
            case 984122360: return E.Guardian_10040;
            case -447533209: return E.Guardian_10041;
            case -1879188778: return E.Guardian_10042;
            case -924713447: return E.Guardian_10050;
            case 1938598280: return E.Guardian_10051;
            case 506942711: return E.Guardian_10052;
            case 1461418042: return E.Guardian_10060;
            case 29762473: return E.Guardian_10061;
            case -1401893096: return E.Guardian_10062;
            case 1462437879: return E.Guardian_11020;
            case 30782310: return E.Guardian_11021;
            case -1400873259: return E.Guardian_11022;
            case -446397928: return E.Guardian_11030;
            case -1878053497: return E.Guardian_11031;
            case 985258230: return E.Guardian_11032;
            case 1939733561: return E.Guardian_11040;
            case 508077992: return E.Guardian_11041;
            case -923577577: return E.Guardian_11042;
            case 30897754: return E.Guardian_11050;
            case -1400757815: return E.Guardian_11051;
            case 1462553912: return E.Guardian_11052;
            case -1876918216: return E.Guardian_12020;
            case 986393511: return E.Guardian_12021;
            case -445262058: return E.Guardian_12022;
            case 509213273: return E.Guardian_12030;
            case -922442296: return E.Guardian_12031;
            case 1940869431: return E.Guardian_12032;
            case -921307015: return E.Guardian_13020;
            case 1942004712: return E.Guardian_13021;
            case 510349143: return E.Guardian_13022;
            case 1464824474: return E.Guardian_13030;
            case 33168905: return E.Guardian_13031;
            case -1398486664: return E.Guardian_13032;
            case -444011333: return E.Guardian_13040;
            case -1875666902: return E.Guardian_13041;
            case 987644825: return E.Guardian_13042;
            case 1942120156: return E.Guardian_13050;
            case 510464587: return E.Guardian_13051;
            case -921190982: return E.Guardian_13052;
            case 33284349: return E.Guardian_13060;
            case -1398371220: return E.Guardian_13061;
            case 1464940507: return E.Guardian_13062;
            // Series 14 runs from 020 to 062, the full length also seen in 01, 02, 05, 07, 13 and
            // 22.
            case 34304186: return E.Guardian_14020;
            case -1397351383: return E.Guardian_14021;
            case 1465960344: return E.Guardian_14022;
            case -1874531621: return E.Guardian_14030;
            case 988780106: return E.Guardian_14031;
            case -442875463: return E.Guardian_14032;
            case 511599868: return E.Guardian_14040;
            case -920055701: return E.Guardian_14041;
            case 1943256026: return E.Guardian_14042;
            case -1397235939: return E.Guardian_14050;
            case 1466075788: return E.Guardian_14051;
            case 34420219: return E.Guardian_14052;
            case 988895550: return E.Guardian_14060;
            case -442760019: return E.Guardian_14061;
            case -1874415588: return E.Guardian_14062;
            case 989915387: return E.Guardian_15020;
            case -441740182: return E.Guardian_15021;
            case -1873395751: return E.Guardian_15022;
            case -918920420: return E.Guardian_15030;
            case 1944391307: return E.Guardian_15031;
            case 512735738: return E.Guardian_15032;
            case 1467211069: return E.Guardian_15040;
            case 35555500: return E.Guardian_15041;
            case -1396100069: return E.Guardian_15042;
            case 1945526588: return E.Guardian_16020;
            case 513871019: return E.Guardian_16021;
            case -917784550: return E.Guardian_16022;
            case 36690781: return E.Guardian_16030;
            case -1394964788: return E.Guardian_16031;
            case 1468346939: return E.Guardian_16032;
            case -1393829507: return E.Guardian_17020;
            case 1469482220: return E.Guardian_17021;
            case 37826651: return E.Guardian_17022;
            case 992301982: return E.Guardian_17030;
            case -439353587: return E.Guardian_17031;
            case -1871009156: return E.Guardian_17032;
            case -438218306: return E.Guardian_18020;
            case -1869873875: return E.Guardian_18021;
            case 993437852: return E.Guardian_18022;
            case 1947913183: return E.Guardian_18030;
            case 516257614: return E.Guardian_18031;
            case -915397955: return E.Guardian_18032;
            case 517392895: return E.Guardian_19020;
            case -914262674: return E.Guardian_19021;
            case 1949049053: return E.Guardian_19022;
            case -1391442912: return E.Guardian_19030;
            case 1471868815: return E.Guardian_19031;
            case 40213246: return E.Guardian_19032;
            case -853401883: return E.Guardian_20020;
            case 2009909844: return E.Guardian_20021;
            case 578254275: return E.Guardian_20022;
            case 1532729606: return E.Guardian_20030;
            case 101074037: return E.Guardian_20031;
            case -1330581532: return E.Guardian_20032;
            case 102209318: return E.Guardian_21020;
            case -1329446251: return E.Guardian_21021;
            case 1533865476: return E.Guardian_21022;
            case -1806626489: return E.Guardian_21030;
            case 1056685238: return E.Guardian_21031;
            case -374970331: return E.Guardian_21032;
            case 579505000: return E.Guardian_21040;
            case -852150569: return E.Guardian_21041;
            case 2011161158: return E.Guardian_21042;
            // Series 22 and 23 both span 020 to 062, fifteen labels each. Each of those labels
            // still maps to its own member with no shared value.
            case 1057820519: return E.Guardian_22020;
            case -373835050: return E.Guardian_22021;
            case -1805490619: return E.Guardian_22022;
            case -851015288: return E.Guardian_22030;
            case 2012296439: return E.Guardian_22031;
            case 580640870: return E.Guardian_22032;
            case 1535116201: return E.Guardian_22040;
            case 103460632: return E.Guardian_22041;
            case -1328194937: return E.Guardian_22042;
            case -373719606: return E.Guardian_22050;
            case -1805375175: return E.Guardian_22051;
            case 1057936552: return E.Guardian_22052;
            case 2012411883: return E.Guardian_22060;
            case 580756314: return E.Guardian_22061;
            case -850899255: return E.Guardian_22062;
            case 2013431720: return E.Guardian_23020;
            case 581776151: return E.Guardian_23021;
            case -849879418: return E.Guardian_23022;
            case 104595913: return E.Guardian_23030;
            case -1327059656: return E.Guardian_23031;
            case 1536252071: return E.Guardian_23032;
            case -1804239894: return E.Guardian_23040;
            case 1059071833: return E.Guardian_23041;
            case -372583736: return E.Guardian_23042;
            case 581891595: return E.Guardian_23050;
            case -849763974: return E.Guardian_23051;
            case 2013547753: return E.Guardian_23052;
            case -1326944212: return E.Guardian_23060;
            case 1536367515: return E.Guardian_23061;
            case 104711946: return E.Guardian_23062;
            case -1325924375: return E.Guardian_24020;
            case 1537387352: return E.Guardian_24021;
            case 105731783: return E.Guardian_24022;
            case 1060207114: return E.Guardian_24030;
            case -371448455: return E.Guardian_24031;
            case -1803104024: return E.Guardian_24032;
            case -848628693: return E.Guardian_24040;
            case 2014683034: return E.Guardian_24041;
            case 583027465: return E.Guardian_24042;
            case -370313174: return E.Guardian_25020;
            case -1801968743: return E.Guardian_25021;
            case 1061342984: return E.Guardian_25022;
            case 2015818315: return E.Guardian_25030;
            case 584162746: return E.Guardian_25031;
            case -847492823: return E.Guardian_25032;
            case 106982508: return E.Guardian_25040;
            case -1324673061: return E.Guardian_25041;
            case 1538638666: return E.Guardian_25042;
            case -1801853299: return E.Guardian_25050;
            case 1061458428: return E.Guardian_25051;
            case -370197141: return E.Guardian_25052;
            case 584278190: return E.Guardian_25060;
            case -847377379: return E.Guardian_25061;
            case 2015934348: return E.Guardian_25062;
            case 585298027: return E.Guardian_26020;
            case -846357542: return E.Guardian_26021;
            case 2016954185: return E.Guardian_26022;
            case -1323537780: return E.Guardian_26030;
            case 1539773947: return E.Guardian_26031;
            case 108118378: return E.Guardian_26032;
            case 1062593709: return E.Guardian_26040;
            case -369061860: return E.Guardian_26041;
            case -1800717429: return E.Guardian_26042;
            case -846242098: return E.Guardian_26050;
            case 2017069629: return E.Guardian_26051;
            case 585414060: return E.Guardian_26052;
            case 1539889391: return E.Guardian_26060;
            case 108233822: return E.Guardian_26061;
            case -1323421747: return E.Guardian_26062;
            case -368946416: return E.Guardian_26070;
            case -1800601985: return E.Guardian_26071;
            case 1062709742: return E.Guardian_26072;
            case 2017185073: return E.Guardian_26080;
            case 585529504: return E.Guardian_26081;
            case -846126065: return E.Guardian_26082;
            // Series 27 stops at 052 while 28 continues to 072. A new family is added by writing
            // its three label lines with their exact values, in any position in this block.
            case 1540909228: return E.Guardian_27020;
            case 109253659: return E.Guardian_27021;
            case -1322401910: return E.Guardian_27022;
            case -367926579: return E.Guardian_27030;
            case -1799582148: return E.Guardian_27031;
            case 1063729579: return E.Guardian_27032;
            case 2018204910: return E.Guardian_27040;
            case 586549341: return E.Guardian_27041;
            case -845106228: return E.Guardian_27042;
            case 109369103: return E.Guardian_27050;
            case -1322286466: return E.Guardian_27051;
            case 1541025261: return E.Guardian_27052;
            case -1798446867: return E.Guardian_28020;
            case 1064864860: return E.Guardian_28021;
            case -366790709: return E.Guardian_28022;
            case 587684622: return E.Guardian_28030;
            case -843970947: return E.Guardian_28031;
            case 2019340780: return E.Guardian_28032;
            case -1321151185: return E.Guardian_28040;
            case 1542160542: return E.Guardian_28041;
            case 110504973: return E.Guardian_28042;
            case 1064980304: return E.Guardian_28050;
            case -366675265: return E.Guardian_28051;
            case -1798330834: return E.Guardian_28052;
            case -843855503: return E.Guardian_28060;
            case 2019456224: return E.Guardian_28061;
            case 587800655: return E.Guardian_28062;
            case 1542275986: return E.Guardian_28070;
            case 110620417: return E.Guardian_28071;
            case -1321035152: return E.Guardian_28072;
            case -842835666: return E.Guardian_29020;
            case 2020476061: return E.Guardian_29021;
            case 588820492: return E.Guardian_29022;
            case 1543295823: return E.Guardian_29030;
            case 111640254: return E.Guardian_29031;
            case -1320015315: return E.Guardian_29032;
            case -365539984: return E.Guardian_29040;
            case -1797195553: return E.Guardian_29041;
            case 1066116174: return E.Guardian_29042;
            // From 30 to 38, each series lists only the 020 and 030 families, six labels per
            // series, the same shape as series 16 to 20.
            case 2081336852: return E.Guardian_30020;
            case 649681283: return E.Guardian_30021;
            case -781974286: return E.Guardian_30022;
            case 172501045: return E.Guardian_30030;
            case -1259154524: return E.Guardian_30031;
            case 1604157203: return E.Guardian_30032;
            case -1258019243: return E.Guardian_31020;
            case 1605292484: return E.Guardian_31021;
            case 173636915: return E.Guardian_31022;
            case 1128112246: return E.Guardian_31030;
            case -303543323: return E.Guardian_31031;
            case -1735198892: return E.Guardian_31032;
            case -302408042: return E.Guardian_32020;
            case -1734063611: return E.Guardian_32021;
            case 1129248116: return E.Guardian_32022;
            case 2083723447: return E.Guardian_32030;
            case 652067878: return E.Guardian_32031;
            case -779587691: return E.Guardian_32032;
            case 653203159: return E.Guardian_33020;
            case -778452410: return E.Guardian_33021;
            case 2084859317: return E.Guardian_33022;
            case -1255632648: return E.Guardian_33030;
            case 1607679079: return E.Guardian_33031;
            case 176023510: return E.Guardian_33032;
            case 1608814360: return E.Guardian_34020;
            case 177158791: return E.Guardian_34021;
            case -1254496778: return E.Guardian_34022;
            case -300021447: return E.Guardian_34030;
            case -1731677016: return E.Guardian_34031;
            case 1131634711: return E.Guardian_34032;
            case -1730541735: return E.Guardian_35020;
            case 1132769992: return E.Guardian_35021;
            case -298885577: return E.Guardian_35022;
            case 655589754: return E.Guardian_35030;
            case -776065815: return E.Guardian_35031;
            case 2087245912: return E.Guardian_35032;
            case -774930534: return E.Guardian_36020;
            case 2088381193: return E.Guardian_36021;
            case 656725624: return E.Guardian_36022;
            case 1611200955: return E.Guardian_36030;
            case 179545386: return E.Guardian_36031;
            case -1252110183: return E.Guardian_36032;
            case 180680667: return E.Guardian_37020;
            case -1250974902: return E.Guardian_37021;
            case 1612336825: return E.Guardian_37022;
            case -1728155140: return E.Guardian_37030;
            case 1135156587: return E.Guardian_37031;
            case -296498982: return E.Guardian_37032;
            // Last Guardian series. After 38032 the Stage labels begin, and none of them return a
            // Guardian member.
            case 1136291868: return E.Guardian_38020;
            case -295363701: return E.Guardian_38021;
            case -1727019270: return E.Guardian_38022;
            case -772543939: return E.Guardian_38030;
            case 2090767788: return E.Guardian_38031;
            case 659112219: return E.Guardian_38032;
            // Stage block, the last group, with the same suffix set as Bg. For example, -607698374
            // returns E.Stage_01001 and 11200599 returns E.Stage_20001. A Stage value never
            // returns a Bg member or the reverse, because each label names exactly one member.
            case -607698374: return E.Stage_01001;
            case -2039353943: return E.Stage_01002;
            case 347912827: return E.Stage_02001;
            case 1303524028: return E.Stage_03001;
            case -2035832067: return E.Stage_04001;
            case 827479660: return E.Stage_04002;
            case -604175909: return E.Stage_04003;
            case -1080220866: return E.Stage_05001;
            case 1783090861: return E.Stage_05002;
            case 351435292: return E.Stage_05003;
            // Stage_05004 (-1080220277) sits close to Stage_05001 (-1080220866), just as in the Bg
            // block. Only exact equality picks a case, so neither value can return the other
            // member.
            case -1080220277: return E.Stage_05004;
            case -124609665: return E.Stage_06001;
            case -1556265234: return E.Stage_06002;
            case 1786612737: return E.Stage_08001;
            case -1552743358: return E.Stage_09001;
            case 1310568369: return E.Stage_09002;
            case 1371429160: return E.Stage_10001;
            case -60226409: return E.Stage_10002;
            case -1491881978: return E.Stage_10003;
            // Follows the same gap as the Bg block: Stage has nothing in series 07, 11, 12, 13 or
            // 17, and values for such members come back as E.None.
            case 898906668: return E.Stage_14001;
            case 1854517869: return E.Stage_15001;
            case -1484838226: return E.Stage_16001;
            case 1378473501: return E.Stage_16002;
            case 426384176: return E.Stage_18001;
            case 1381995377: return E.Stage_19001;
            case 11200599: return E.Stage_20001;
            case 966811800: return E.Stage_21001;
            case -464843769: return E.Stage_21002;
            case 1922423001: return E.Stage_22001;
            case 490767432: return E.Stage_22002;
            case -940888137: return E.Stage_22003;
            case -1416933094: return E.Stage_23001;
            case -461321893: return E.Stage_24001;
            case -1892977462: return E.Stage_24002;
            case 970334265: return E.Stage_24003;
            case 494289308: return E.Stage_25001;
            case -937366261: return E.Stage_25002;
            case 1449900509: return E.Stage_26001;
            case 18244940: return E.Stage_26002;
            case -1413410629: return E.Stage_26003;
            case -1889455586: return E.Stage_27001;
            case 973856141: return E.Stage_27002;
            case -933844385: return E.Stage_28001;
            case 21766816: return E.Stage_29001;
            case -1349027962: return E.Stage_30001;
            // Final label. A value that reaches this point without a match leaves the switch for
            // the E.None return below, the only path that does not return from inside a case.
            case 1514283765: return E.Stage_30002;
            } return E.None;
        }
    }
}

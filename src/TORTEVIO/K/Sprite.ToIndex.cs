/*
 * Turns a Sprite.E value into a fixed slot number through a single static switch in which every
 * case returns a literal, and yields -1 for any value the switch does not name. Each literal is
 * chosen per member rather than computed from e's underlying integer, so renumbering the members
 * of E changes no answer here. Slots run from 0 to 1203 with no gap and no repeat. The groups
 * follow each other in alphabetical order of name prefix, from AlbumGuardianBg to StoryImage, and
 * names within a group follow in ascending suffix order. Nothing is stored or shared between
 * calls, so the method can be called at any time, in any order and as often as needed.
 */
namespace TORTEVIO.K
{
    public partial class Sprite
    {
        /// <summary>
        /// Gets its result by matching e against one case per known sprite and returning that
        /// case's literal. No arithmetic happens at run time, so the layout rules traced in the
        /// comments below only describe how the literals are arranged; nothing enforces them, and
        /// they must be kept by hand. Because slots are consecutive across all groups, inserting a
        /// sprite anywhere before the last StoryImage line means adding one to every later literal.
        /// Anything indexed by these slots has to move with them.
        /// </summary>
        public static int ToIndex(Sprite.E e)
        {
            // C# refuses two case labels with the same constant, so no member can be given two
            // slots. The opposite case is not caught: two members returning the same literal would
            // still compile, leaving one slot shared and another never returned. Only the habit of
            // making each literal exactly one more than the line above keeps the range dense.
            // After any edit, check that line order and literal order still agree from top to
            // bottom.
            switch (e)
            {
                // AlbumGuardianBg_00000 stands alone at slot 0 and has no _00001 partner. Every
                // later prefix in this group comes as a _NN000/_NN001 pair, which is why the group
                // spans 1 + 2 × 40 = 81 slots, 0 through 80.
                case Sprite.E.AlbumGuardianBg_00000: return 0;
                // From the first pair on, the literals follow one rule. With NN the first two
                // suffix digits, _NN000 returns 2 × NN − 1 and _NN001 returns 2 × NN. For NN = 1
                // that gives 1 and 2, which are the values of these two lines. The single slot 0
                // above is what shifts every pair onto an odd start.
                case Sprite.E.AlbumGuardianBg_01000: return 1;
                case Sprite.E.AlbumGuardianBg_01001: return 2;
                case Sprite.E.AlbumGuardianBg_02000: return 3;
                case Sprite.E.AlbumGuardianBg_02001: return 4;
                // AlbumGuardianBg_03000 by the rule: 2 × 3 − 1 = 5, and its partner _03001 gets 6.
                // The pair for any prefix NN always starts on an odd slot and ends on an even one.
                case Sprite.E.AlbumGuardianBg_03000: return 5;
                case Sprite.E.AlbumGuardianBg_03001: return 6;
                case Sprite.E.AlbumGuardianBg_04000: return 7;
                case Sprite.E.AlbumGuardianBg_04001: return 8;
                case Sprite.E.AlbumGuardianBg_05000: return 9;
                case Sprite.E.AlbumGuardianBg_05001: return 10;
                case Sprite.E.AlbumGuardianBg_06000: return 11;
                case Sprite.E.AlbumGuardianBg_06001: return 12;
                // NN = 7 gives 2 × 7 − 1 = 13 for _07000 and 14 for _07001.
                case Sprite.E.AlbumGuardianBg_07000: return 13;
                case Sprite.E.AlbumGuardianBg_07001: return 14;
                case Sprite.E.AlbumGuardianBg_08000: return 15;
                case Sprite.E.AlbumGuardianBg_08001: return 16;
                case Sprite.E.AlbumGuardianBg_09000: return 17;
                case Sprite.E.AlbumGuardianBg_09001: return 18;
                // At NN = 10 the rule gives 2 × 10 − 1 = 19 and then 20. A second non-zero digit
                // in the prefix changes nothing, because the literals count pairs; they do not
                // read digits.
                case Sprite.E.AlbumGuardianBg_10000: return 19;
                case Sprite.E.AlbumGuardianBg_10001: return 20;
                case Sprite.E.AlbumGuardianBg_11000: return 21;
                case Sprite.E.AlbumGuardianBg_11001: return 22;
                case Sprite.E.AlbumGuardianBg_12000: return 23;
                case Sprite.E.AlbumGuardianBg_12001: return 24;
                case Sprite.E.AlbumGuardianBg_13000: return 25;
                case Sprite.E.AlbumGuardianBg_13001: return 26;
                case Sprite.E.AlbumGuardianBg_14000: return 27;
                case Sprite.E.AlbumGuardianBg_14001: return 28;
                // NN = 15: 2 × 15 − 1 = 29, and 30 for the partner.
                case Sprite.E.AlbumGuardianBg_15000: return 29;
                case Sprite.E.AlbumGuardianBg_15001: return 30;
                case Sprite.E.AlbumGuardianBg_16000: return 31;
                case Sprite.E.AlbumGuardianBg_16001: return 32;
                case Sprite.E.AlbumGuardianBg_17000: return 33;
                case Sprite.E.AlbumGuardianBg_17001: return 34;
                case Sprite.E.AlbumGuardianBg_18000: return 35;
                case Sprite.E.AlbumGuardianBg_18001: return 36;
                case Sprite.E.AlbumGuardianBg_19000: return 37;
                case Sprite.E.AlbumGuardianBg_19001: return 38;
                // Halfway through the pairs, NN = 20 gives 39 for _20000 and 40 for _20001. That
                // leaves 40 more slots, 41 to 80, for prefixes 21 to 40.
                case Sprite.E.AlbumGuardianBg_20000: return 39;
                case Sprite.E.AlbumGuardianBg_20001: return 40;
                case Sprite.E.AlbumGuardianBg_21000: return 41;
                case Sprite.E.AlbumGuardianBg_21001: return 42;
                case Sprite.E.AlbumGuardianBg_22000: return 43;
                case Sprite.E.AlbumGuardianBg_22001: return 44;
                case Sprite.E.AlbumGuardianBg_23000: return 45;
                case Sprite.E.AlbumGuardianBg_23001: return 46;
                case Sprite.E.AlbumGuardianBg_24000: return 47;
                case Sprite.E.AlbumGuardianBg_24001: return 48;
                // NN = 25: 2 × 25 − 1 = 49, and 50 for _25001.
                case Sprite.E.AlbumGuardianBg_25000: return 49;
                case Sprite.E.AlbumGuardianBg_25001: return 50;
                case Sprite.E.AlbumGuardianBg_26000: return 51;
                case Sprite.E.AlbumGuardianBg_26001: return 52;
                case Sprite.E.AlbumGuardianBg_27000: return 53;
                case Sprite.E.AlbumGuardianBg_27001: return 54;
                case Sprite.E.AlbumGuardianBg_28000: return 55;
                case Sprite.E.AlbumGuardianBg_28001: return 56;
                case Sprite.E.AlbumGuardianBg_29000: return 57;
                case Sprite.E.AlbumGuardianBg_29001: return 58;
                // NN = 30: 2 × 30 − 1 = 59 and 60. Every slot below 61 is now taken by prefixes 00
                // to 30.
                case Sprite.E.AlbumGuardianBg_30000: return 59;
                case Sprite.E.AlbumGuardianBg_30001: return 60;
                case Sprite.E.AlbumGuardianBg_31000: return 61;
                case Sprite.E.AlbumGuardianBg_31001: return 62;
                case Sprite.E.AlbumGuardianBg_32000: return 63;
                case Sprite.E.AlbumGuardianBg_32001: return 64;
                case Sprite.E.AlbumGuardianBg_33000: return 65;
                case Sprite.E.AlbumGuardianBg_33001: return 66;
                case Sprite.E.AlbumGuardianBg_34000: return 67;
                case Sprite.E.AlbumGuardianBg_34001: return 68;
                // NN = 35: 2 × 35 − 1 = 69, and 70 for the partner.
                case Sprite.E.AlbumGuardianBg_35000: return 69;
                case Sprite.E.AlbumGuardianBg_35001: return 70;
                case Sprite.E.AlbumGuardianBg_36000: return 71;
                case Sprite.E.AlbumGuardianBg_36001: return 72;
                case Sprite.E.AlbumGuardianBg_37000: return 73;
                case Sprite.E.AlbumGuardianBg_37001: return 74;
                case Sprite.E.AlbumGuardianBg_38000: return 75;
                case Sprite.E.AlbumGuardianBg_38001: return 76;
                case Sprite.E.AlbumGuardianBg_39000: return 77;
                case Sprite.E.AlbumGuardianBg_39001: return 78;
                case Sprite.E.AlbumGuardianBg_40000: return 79;
                // The last album pair, NN = 40, ends on 2 × 40 = 80. Every slot from 0 to 80 is
                // now used exactly once, and the next group opens at 81. An album pair added here
                // would push Bg and every later group up by two.
                case Sprite.E.AlbumGuardianBg_40001: return 80;
                // Bg uses only the _NN000 form, one name for each NN from 01 to 30, and each
                // returns 80 + NN. Bg_01000 gives 81 and Bg_30000 gives 110, 30 slots in all. The
                // 80 is the last AlbumGuardianBg slot, so this rule holds only while the album
                // group keeps exactly 81 names ahead of it.
                case Sprite.E.Bg_01000: return 81;
                case Sprite.E.Bg_02000: return 82;
                case Sprite.E.Bg_03000: return 83;
                case Sprite.E.Bg_04000: return 84;
                // Bg_05000 by the rule: 80 + 5 = 85.
                case Sprite.E.Bg_05000: return 85;
                case Sprite.E.Bg_06000: return 86;
                case Sprite.E.Bg_07000: return 87;
                case Sprite.E.Bg_08000: return 88;
                case Sprite.E.Bg_09000: return 89;
                // Bg_10000: 80 + 10 = 90.
                case Sprite.E.Bg_10000: return 90;
                case Sprite.E.Bg_11000: return 91;
                case Sprite.E.Bg_12000: return 92;
                case Sprite.E.Bg_13000: return 93;
                case Sprite.E.Bg_14000: return 94;
                // Bg_15000: 80 + 15 = 95.
                case Sprite.E.Bg_15000: return 95;
                case Sprite.E.Bg_16000: return 96;
                case Sprite.E.Bg_17000: return 97;
                case Sprite.E.Bg_18000: return 98;
                case Sprite.E.Bg_19000: return 99;
                // Bg_20000: 80 + 20 = 100, the first three-digit slot of this group.
                case Sprite.E.Bg_20000: return 100;
                case Sprite.E.Bg_21000: return 101;
                case Sprite.E.Bg_22000: return 102;
                case Sprite.E.Bg_23000: return 103;
                case Sprite.E.Bg_24000: return 104;
                case Sprite.E.Bg_25000: return 105;
                case Sprite.E.Bg_26000: return 106;
                case Sprite.E.Bg_27000: return 107;
                case Sprite.E.Bg_28000: return 108;
                case Sprite.E.Bg_29000: return 109;
                // Bg_30000 closes the group at 80 + 30 = 110. ComicStoryBg, next in alphabetical
                // order, opens at 111.
                case Sprite.E.Bg_30000: return 110;
                // ComicStoryBg suffixes count up from 00001 with no 00000 name, 13 names ending at
                // 00013, and each returns 110 + suffix. ComicStoryBg_00001 gives 111 and
                // ComicStoryBg_00013 gives 123. Because the suffixes start at 00001 rather than
                // 00000, the offset is 110 and not 111.
                case Sprite.E.ComicStoryBg_00001: return 111;
                case Sprite.E.ComicStoryBg_00002: return 112;
                case Sprite.E.ComicStoryBg_00003: return 113;
                case Sprite.E.ComicStoryBg_00004: return 114;
                case Sprite.E.ComicStoryBg_00005: return 115;
                // ComicStoryBg_00006: 110 + 6 = 116.
                case Sprite.E.ComicStoryBg_00006: return 116;
                case Sprite.E.ComicStoryBg_00007: return 117;
                case Sprite.E.ComicStoryBg_00008: return 118;
                case Sprite.E.ComicStoryBg_00009: return 119;
                // ComicStoryBg_00010: 110 + 10 = 120.
                case Sprite.E.ComicStoryBg_00010: return 120;
                case Sprite.E.ComicStoryBg_00011: return 121;
                case Sprite.E.ComicStoryBg_00012: return 122;
                // The last ComicStoryBg name gives 110 + 13 = 123, and Guardian opens at 124.
                case Sprite.E.ComicStoryBg_00013: return 123;
                // Guardian spans 295 slots, 124 to 418, in blocks of two sizes. Prefixes 01 to 08
                // and 28 to 30 carry eleven names each: _NN000 through _NN007, then _NN010 through
                // _NN012. Prefixes 09 to 27 and 31 to 40 carry six: _NN000 through _NN002, then
                // _NN010 through _NN012. The eleven eleven-name blocks give 121 and the 29
                // six-name blocks give 174, together 295. No single formula covers the group, so a
                // slot here is checked by adding up the block sizes before it.
                case Sprite.E.Guardian_01000: return 124;
                case Sprite.E.Guardian_01001: return 125;
                case Sprite.E.Guardian_01002: return 126;
                case Sprite.E.Guardian_01003: return 127;
                case Sprite.E.Guardian_01004: return 128;
                case Sprite.E.Guardian_01005: return 129;
                case Sprite.E.Guardian_01006: return 130;
                case Sprite.E.Guardian_01007: return 131;
                // The suffix jumps from _01007 to _01010, but the slot moves only from 131 to 132.
                // Literals count listed names, not suffix values, so a gap between suffixes never
                // leaves a gap between slots. The same jump occurs inside every Guardian block.
                case Sprite.E.Guardian_01010: return 132;
                case Sprite.E.Guardian_01011: return 133;
                case Sprite.E.Guardian_01012: return 134;
                // Each eleven-name prefix opens 11 slots after the previous one, at 124 + 11 × (NN
                // − 1). For NN = 2 that is 124 + 11 = 135.
                case Sprite.E.Guardian_02000: return 135;
                case Sprite.E.Guardian_02001: return 136;
                case Sprite.E.Guardian_02002: return 137;
                case Sprite.E.Guardian_02003: return 138;
                case Sprite.E.Guardian_02004: return 139;
                case Sprite.E.Guardian_02005: return 140;
                case Sprite.E.Guardian_02006: return 141;
                case Sprite.E.Guardian_02007: return 142;
                case Sprite.E.Guardian_02010: return 143;
                case Sprite.E.Guardian_02011: return 144;
                case Sprite.E.Guardian_02012: return 145;
                // Prefix 03: 124 + 11 × 2 = 146, and its last name ends at 146 + 10 = 156.
                case Sprite.E.Guardian_03000: return 146;
                case Sprite.E.Guardian_03001: return 147;
                case Sprite.E.Guardian_03002: return 148;
                case Sprite.E.Guardian_03003: return 149;
                case Sprite.E.Guardian_03004: return 150;
                case Sprite.E.Guardian_03005: return 151;
                case Sprite.E.Guardian_03006: return 152;
                case Sprite.E.Guardian_03007: return 153;
                case Sprite.E.Guardian_03010: return 154;
                case Sprite.E.Guardian_03011: return 155;
                case Sprite.E.Guardian_03012: return 156;
                // Prefix 04: 124 + 33 = 157. Its _04012 name ends the block at 157 + 10 = 167.
                case Sprite.E.Guardian_04000: return 157;
                case Sprite.E.Guardian_04001: return 158;
                case Sprite.E.Guardian_04002: return 159;
                case Sprite.E.Guardian_04003: return 160;
                case Sprite.E.Guardian_04004: return 161;
                case Sprite.E.Guardian_04005: return 162;
                case Sprite.E.Guardian_04006: return 163;
                case Sprite.E.Guardian_04007: return 164;
                case Sprite.E.Guardian_04010: return 165;
                case Sprite.E.Guardian_04011: return 166;
                case Sprite.E.Guardian_04012: return 167;
                // Prefix 05: 124 + 11 × 4 = 168.
                case Sprite.E.Guardian_05000: return 168;
                case Sprite.E.Guardian_05001: return 169;
                case Sprite.E.Guardian_05002: return 170;
                case Sprite.E.Guardian_05003: return 171;
                case Sprite.E.Guardian_05004: return 172;
                case Sprite.E.Guardian_05005: return 173;
                case Sprite.E.Guardian_05006: return 174;
                case Sprite.E.Guardian_05007: return 175;
                case Sprite.E.Guardian_05010: return 176;
                case Sprite.E.Guardian_05011: return 177;
                case Sprite.E.Guardian_05012: return 178;
                // Prefix 06: 124 + 55 = 179, with _06010 at 179 + 8 = 187.
                case Sprite.E.Guardian_06000: return 179;
                case Sprite.E.Guardian_06001: return 180;
                case Sprite.E.Guardian_06002: return 181;
                case Sprite.E.Guardian_06003: return 182;
                case Sprite.E.Guardian_06004: return 183;
                case Sprite.E.Guardian_06005: return 184;
                case Sprite.E.Guardian_06006: return 185;
                case Sprite.E.Guardian_06007: return 186;
                case Sprite.E.Guardian_06010: return 187;
                case Sprite.E.Guardian_06011: return 188;
                case Sprite.E.Guardian_06012: return 189;
                // Prefix 07: 124 + 66 = 190.
                case Sprite.E.Guardian_07000: return 190;
                case Sprite.E.Guardian_07001: return 191;
                case Sprite.E.Guardian_07002: return 192;
                case Sprite.E.Guardian_07003: return 193;
                case Sprite.E.Guardian_07004: return 194;
                case Sprite.E.Guardian_07005: return 195;
                case Sprite.E.Guardian_07006: return 196;
                case Sprite.E.Guardian_07007: return 197;
                case Sprite.E.Guardian_07010: return 198;
                case Sprite.E.Guardian_07011: return 199;
                case Sprite.E.Guardian_07012: return 200;
                // Prefix 08 is the last eleven-name block before the switch to six. It opens at
                // 124 + 77 = 201 and closes at 211.
                case Sprite.E.Guardian_08000: return 201;
                case Sprite.E.Guardian_08001: return 202;
                case Sprite.E.Guardian_08002: return 203;
                case Sprite.E.Guardian_08003: return 204;
                case Sprite.E.Guardian_08004: return 205;
                case Sprite.E.Guardian_08005: return 206;
                case Sprite.E.Guardian_08006: return 207;
                case Sprite.E.Guardian_08007: return 208;
                case Sprite.E.Guardian_08010: return 209;
                case Sprite.E.Guardian_08011: return 210;
                case Sprite.E.Guardian_08012: return 211;
                // Prefix 09 begins the six-name blocks. The eight eleven-name blocks before it
                // fill 88 slots, so it opens at 124 + 88 = 212. From here through prefix 27, a
                // block opens at 212 + 6 × (NN − 9).
                case Sprite.E.Guardian_09000: return 212;
                case Sprite.E.Guardian_09001: return 213;
                case Sprite.E.Guardian_09002: return 214;
                // Within a six-name block, _NN010 follows _NN002 directly, so it takes the block
                // start plus 3: 212 + 3 = 215.
                case Sprite.E.Guardian_09010: return 215;
                case Sprite.E.Guardian_09011: return 216;
                case Sprite.E.Guardian_09012: return 217;
                case Sprite.E.Guardian_10000: return 218;
                case Sprite.E.Guardian_10001: return 219;
                case Sprite.E.Guardian_10002: return 220;
                case Sprite.E.Guardian_10010: return 221;
                case Sprite.E.Guardian_10011: return 222;
                case Sprite.E.Guardian_10012: return 223;
                case Sprite.E.Guardian_11000: return 224;
                case Sprite.E.Guardian_11001: return 225;
                case Sprite.E.Guardian_11002: return 226;
                case Sprite.E.Guardian_11010: return 227;
                case Sprite.E.Guardian_11011: return 228;
                case Sprite.E.Guardian_11012: return 229;
                // Prefix 12: 212 + 6 × 3 = 230.
                case Sprite.E.Guardian_12000: return 230;
                case Sprite.E.Guardian_12001: return 231;
                case Sprite.E.Guardian_12002: return 232;
                case Sprite.E.Guardian_12010: return 233;
                case Sprite.E.Guardian_12011: return 234;
                case Sprite.E.Guardian_12012: return 235;
                case Sprite.E.Guardian_13000: return 236;
                case Sprite.E.Guardian_13001: return 237;
                case Sprite.E.Guardian_13002: return 238;
                case Sprite.E.Guardian_13010: return 239;
                case Sprite.E.Guardian_13011: return 240;
                case Sprite.E.Guardian_13012: return 241;
                case Sprite.E.Guardian_14000: return 242;
                case Sprite.E.Guardian_14001: return 243;
                case Sprite.E.Guardian_14002: return 244;
                case Sprite.E.Guardian_14010: return 245;
                case Sprite.E.Guardian_14011: return 246;
                case Sprite.E.Guardian_14012: return 247;
                // Prefix 15: 212 + 6 × 6 = 248.
                case Sprite.E.Guardian_15000: return 248;
                case Sprite.E.Guardian_15001: return 249;
                case Sprite.E.Guardian_15002: return 250;
                case Sprite.E.Guardian_15010: return 251;
                case Sprite.E.Guardian_15011: return 252;
                case Sprite.E.Guardian_15012: return 253;
                case Sprite.E.Guardian_16000: return 254;
                case Sprite.E.Guardian_16001: return 255;
                case Sprite.E.Guardian_16002: return 256;
                case Sprite.E.Guardian_16010: return 257;
                case Sprite.E.Guardian_16011: return 258;
                case Sprite.E.Guardian_16012: return 259;
                // Prefix 17: 212 + 6 × 8 = 260, with its _17012 name at 265.
                case Sprite.E.Guardian_17000: return 260;
                case Sprite.E.Guardian_17001: return 261;
                case Sprite.E.Guardian_17002: return 262;
                case Sprite.E.Guardian_17010: return 263;
                case Sprite.E.Guardian_17011: return 264;
                case Sprite.E.Guardian_17012: return 265;
                case Sprite.E.Guardian_18000: return 266;
                case Sprite.E.Guardian_18001: return 267;
                case Sprite.E.Guardian_18002: return 268;
                case Sprite.E.Guardian_18010: return 269;
                case Sprite.E.Guardian_18011: return 270;
                case Sprite.E.Guardian_18012: return 271;
                case Sprite.E.Guardian_19000: return 272;
                case Sprite.E.Guardian_19001: return 273;
                case Sprite.E.Guardian_19002: return 274;
                case Sprite.E.Guardian_19010: return 275;
                case Sprite.E.Guardian_19011: return 276;
                case Sprite.E.Guardian_19012: return 277;
                case Sprite.E.Guardian_20000: return 278;
                case Sprite.E.Guardian_20001: return 279;
                case Sprite.E.Guardian_20002: return 280;
                case Sprite.E.Guardian_20010: return 281;
                case Sprite.E.Guardian_20011: return 282;
                case Sprite.E.Guardian_20012: return 283;
                // Prefix 21: 212 + 6 × 12 = 284. Its _21012 name ends the block at 284 + 5 = 289.
                case Sprite.E.Guardian_21000: return 284;
                case Sprite.E.Guardian_21001: return 285;
                case Sprite.E.Guardian_21002: return 286;
                case Sprite.E.Guardian_21010: return 287;
                case Sprite.E.Guardian_21011: return 288;
                case Sprite.E.Guardian_21012: return 289;
                case Sprite.E.Guardian_22000: return 290;
                case Sprite.E.Guardian_22001: return 291;
                case Sprite.E.Guardian_22002: return 292;
                case Sprite.E.Guardian_22010: return 293;
                case Sprite.E.Guardian_22011: return 294;
                case Sprite.E.Guardian_22012: return 295;
                // Prefix 23: 212 + 6 × 14 = 296.
                case Sprite.E.Guardian_23000: return 296;
                case Sprite.E.Guardian_23001: return 297;
                case Sprite.E.Guardian_23002: return 298;
                case Sprite.E.Guardian_23010: return 299;
                case Sprite.E.Guardian_23011: return 300;
                case Sprite.E.Guardian_23012: return 301;
                case Sprite.E.Guardian_24000: return 302;
                case Sprite.E.Guardian_24001: return 303;
                case Sprite.E.Guardian_24002: return 304;
                case Sprite.E.Guardian_24010: return 305;
                case Sprite.E.Guardian_24011: return 306;
                case Sprite.E.Guardian_24012: return 307;
                case Sprite.E.Guardian_25000: return 308;
                case Sprite.E.Guardian_25001: return 309;
                case Sprite.E.Guardian_25002: return 310;
                case Sprite.E.Guardian_25010: return 311;
                case Sprite.E.Guardian_25011: return 312;
                case Sprite.E.Guardian_25012: return 313;
                case Sprite.E.Guardian_26000: return 314;
                case Sprite.E.Guardian_26001: return 315;
                case Sprite.E.Guardian_26002: return 316;
                case Sprite.E.Guardian_26010: return 317;
                case Sprite.E.Guardian_26011: return 318;
                case Sprite.E.Guardian_26012: return 319;
                // Prefix 27 is the last of this run: 212 + 6 × 18 = 320, ending at 325.
                case Sprite.E.Guardian_27000: return 320;
                case Sprite.E.Guardian_27001: return 321;
                case Sprite.E.Guardian_27002: return 322;
                case Sprite.E.Guardian_27010: return 323;
                case Sprite.E.Guardian_27011: return 324;
                case Sprite.E.Guardian_27012: return 325;
                // Prefix 28 returns to eleven names. Nineteen six-name blocks, prefixes 09 to 27,
                // take 114 slots, so this block opens at 212 + 114 = 326 and ends at 336. Prefixes
                // 29 and 30 follow eleven apart, at 337 and 348.
                case Sprite.E.Guardian_28000: return 326;
                case Sprite.E.Guardian_28001: return 327;
                case Sprite.E.Guardian_28002: return 328;
                case Sprite.E.Guardian_28003: return 329;
                case Sprite.E.Guardian_28004: return 330;
                case Sprite.E.Guardian_28005: return 331;
                case Sprite.E.Guardian_28006: return 332;
                case Sprite.E.Guardian_28007: return 333;
                // _28010 follows _28007 at 326 + 8 = 334. This is the same suffix jump as in
                // prefixes 01 to 08.
                case Sprite.E.Guardian_28010: return 334;
                case Sprite.E.Guardian_28011: return 335;
                case Sprite.E.Guardian_28012: return 336;
                // Prefix 29 opens at 326 + 11 = 337.
                case Sprite.E.Guardian_29000: return 337;
                case Sprite.E.Guardian_29001: return 338;
                case Sprite.E.Guardian_29002: return 339;
                case Sprite.E.Guardian_29003: return 340;
                case Sprite.E.Guardian_29004: return 341;
                case Sprite.E.Guardian_29005: return 342;
                case Sprite.E.Guardian_29006: return 343;
                case Sprite.E.Guardian_29007: return 344;
                case Sprite.E.Guardian_29010: return 345;
                case Sprite.E.Guardian_29011: return 346;
                case Sprite.E.Guardian_29012: return 347;
                // Prefix 30 opens at 326 + 22 = 348, and its _30012 name ends at 358.
                case Sprite.E.Guardian_30000: return 348;
                case Sprite.E.Guardian_30001: return 349;
                case Sprite.E.Guardian_30002: return 350;
                case Sprite.E.Guardian_30003: return 351;
                case Sprite.E.Guardian_30004: return 352;
                case Sprite.E.Guardian_30005: return 353;
                case Sprite.E.Guardian_30006: return 354;
                case Sprite.E.Guardian_30007: return 355;
                case Sprite.E.Guardian_30010: return 356;
                case Sprite.E.Guardian_30011: return 357;
                case Sprite.E.Guardian_30012: return 358;
                // Six names per prefix again, from 31 to 40. The three eleven-name blocks end at
                // 358, so prefix 31 opens at 359, and prefix NN opens at 359 + 6 × (NN − 31).
                case Sprite.E.Guardian_31000: return 359;
                case Sprite.E.Guardian_31001: return 360;
                case Sprite.E.Guardian_31002: return 361;
                case Sprite.E.Guardian_31010: return 362;
                case Sprite.E.Guardian_31011: return 363;
                case Sprite.E.Guardian_31012: return 364;
                case Sprite.E.Guardian_32000: return 365;
                case Sprite.E.Guardian_32001: return 366;
                case Sprite.E.Guardian_32002: return 367;
                case Sprite.E.Guardian_32010: return 368;
                case Sprite.E.Guardian_32011: return 369;
                case Sprite.E.Guardian_32012: return 370;
                // Prefix 33: 359 + 6 × 2 = 371.
                case Sprite.E.Guardian_33000: return 371;
                case Sprite.E.Guardian_33001: return 372;
                case Sprite.E.Guardian_33002: return 373;
                case Sprite.E.Guardian_33010: return 374;
                case Sprite.E.Guardian_33011: return 375;
                case Sprite.E.Guardian_33012: return 376;
                case Sprite.E.Guardian_34000: return 377;
                case Sprite.E.Guardian_34001: return 378;
                case Sprite.E.Guardian_34002: return 379;
                case Sprite.E.Guardian_34010: return 380;
                case Sprite.E.Guardian_34011: return 381;
                case Sprite.E.Guardian_34012: return 382;
                case Sprite.E.Guardian_35000: return 383;
                case Sprite.E.Guardian_35001: return 384;
                case Sprite.E.Guardian_35002: return 385;
                case Sprite.E.Guardian_35010: return 386;
                case Sprite.E.Guardian_35011: return 387;
                case Sprite.E.Guardian_35012: return 388;
                // Prefix 36: 359 + 6 × 5 = 389.
                case Sprite.E.Guardian_36000: return 389;
                case Sprite.E.Guardian_36001: return 390;
                case Sprite.E.Guardian_36002: return 391;
                case Sprite.E.Guardian_36010: return 392;
                case Sprite.E.Guardian_36011: return 393;
                case Sprite.E.Guardian_36012: return 394;
                case Sprite.E.Guardian_37000: return 395;
                case Sprite.E.Guardian_37001: return 396;
                case Sprite.E.Guardian_37002: return 397;
                case Sprite.E.Guardian_37010: return 398;
                case Sprite.E.Guardian_37011: return 399;
                case Sprite.E.Guardian_37012: return 400;
                // Prefix 38: 359 + 6 × 7 = 401.
                case Sprite.E.Guardian_38000: return 401;
                case Sprite.E.Guardian_38001: return 402;
                case Sprite.E.Guardian_38002: return 403;
                case Sprite.E.Guardian_38010: return 404;
                case Sprite.E.Guardian_38011: return 405;
                case Sprite.E.Guardian_38012: return 406;
                case Sprite.E.Guardian_39000: return 407;
                case Sprite.E.Guardian_39001: return 408;
                case Sprite.E.Guardian_39002: return 409;
                case Sprite.E.Guardian_39010: return 410;
                case Sprite.E.Guardian_39011: return 411;
                case Sprite.E.Guardian_39012: return 412;
                // Prefix 40: 359 + 6 × 9 = 413. Its last name, _40012, returns 413 + 5 = 418 and
                // closes Guardian.
                case Sprite.E.Guardian_40000: return 413;
                case Sprite.E.Guardian_40001: return 414;
                case Sprite.E.Guardian_40002: return 415;
                case Sprite.E.Guardian_40010: return 416;
                case Sprite.E.Guardian_40011: return 417;
                case Sprite.E.Guardian_40012: return 418;
                // MBoss has three names per prefix, _NN000, _NN001 and _NN002, for NN from 01 to
                // 30: 90 slots from 419 to 508. Each returns 419 + 3 × (NN − 1) + k, with k the
                // last suffix digit, so MBoss_10002 gives 419 + 27 + 2 = 448. Unlike Guardian,
                // every prefix here has the same block size, so this one formula holds for the
                // whole group.
                case Sprite.E.MBoss_01000: return 419;
                case Sprite.E.MBoss_01001: return 420;
                case Sprite.E.MBoss_01002: return 421;
                case Sprite.E.MBoss_02000: return 422;
                case Sprite.E.MBoss_02001: return 423;
                case Sprite.E.MBoss_02002: return 424;
                case Sprite.E.MBoss_03000: return 425;
                case Sprite.E.MBoss_03001: return 426;
                case Sprite.E.MBoss_03002: return 427;
                case Sprite.E.MBoss_04000: return 428;
                case Sprite.E.MBoss_04001: return 429;
                case Sprite.E.MBoss_04002: return 430;
                case Sprite.E.MBoss_05000: return 431;
                case Sprite.E.MBoss_05001: return 432;
                case Sprite.E.MBoss_05002: return 433;
                // MBoss_06000: 419 + 3 × 5 = 434.
                case Sprite.E.MBoss_06000: return 434;
                case Sprite.E.MBoss_06001: return 435;
                case Sprite.E.MBoss_06002: return 436;
                case Sprite.E.MBoss_07000: return 437;
                case Sprite.E.MBoss_07001: return 438;
                case Sprite.E.MBoss_07002: return 439;
                case Sprite.E.MBoss_08000: return 440;
                case Sprite.E.MBoss_08001: return 441;
                case Sprite.E.MBoss_08002: return 442;
                case Sprite.E.MBoss_09000: return 443;
                case Sprite.E.MBoss_09001: return 444;
                case Sprite.E.MBoss_09002: return 445;
                case Sprite.E.MBoss_10000: return 446;
                case Sprite.E.MBoss_10001: return 447;
                case Sprite.E.MBoss_10002: return 448;
                // MBoss_11000: 419 + 3 × 10 = 449.
                case Sprite.E.MBoss_11000: return 449;
                case Sprite.E.MBoss_11001: return 450;
                case Sprite.E.MBoss_11002: return 451;
                case Sprite.E.MBoss_12000: return 452;
                case Sprite.E.MBoss_12001: return 453;
                case Sprite.E.MBoss_12002: return 454;
                case Sprite.E.MBoss_13000: return 455;
                case Sprite.E.MBoss_13001: return 456;
                case Sprite.E.MBoss_13002: return 457;
                case Sprite.E.MBoss_14000: return 458;
                case Sprite.E.MBoss_14001: return 459;
                case Sprite.E.MBoss_14002: return 460;
                case Sprite.E.MBoss_15000: return 461;
                case Sprite.E.MBoss_15001: return 462;
                case Sprite.E.MBoss_15002: return 463;
                // MBoss_16000: 419 + 3 × 15 = 464.
                case Sprite.E.MBoss_16000: return 464;
                case Sprite.E.MBoss_16001: return 465;
                case Sprite.E.MBoss_16002: return 466;
                case Sprite.E.MBoss_17000: return 467;
                case Sprite.E.MBoss_17001: return 468;
                case Sprite.E.MBoss_17002: return 469;
                case Sprite.E.MBoss_18000: return 470;
                case Sprite.E.MBoss_18001: return 471;
                case Sprite.E.MBoss_18002: return 472;
                case Sprite.E.MBoss_19000: return 473;
                case Sprite.E.MBoss_19001: return 474;
                case Sprite.E.MBoss_19002: return 475;
                // MBoss_20000: 419 + 3 × 19 = 476.
                case Sprite.E.MBoss_20000: return 476;
                case Sprite.E.MBoss_20001: return 477;
                case Sprite.E.MBoss_20002: return 478;
                case Sprite.E.MBoss_21000: return 479;
                case Sprite.E.MBoss_21001: return 480;
                case Sprite.E.MBoss_21002: return 481;
                case Sprite.E.MBoss_22000: return 482;
                case Sprite.E.MBoss_22001: return 483;
                case Sprite.E.MBoss_22002: return 484;
                // MBoss_23000: 419 + 66 = 485.
                case Sprite.E.MBoss_23000: return 485;
                case Sprite.E.MBoss_23001: return 486;
                case Sprite.E.MBoss_23002: return 487;
                case Sprite.E.MBoss_24000: return 488;
                case Sprite.E.MBoss_24001: return 489;
                case Sprite.E.MBoss_24002: return 490;
                case Sprite.E.MBoss_25000: return 491;
                case Sprite.E.MBoss_25001: return 492;
                case Sprite.E.MBoss_25002: return 493;
                case Sprite.E.MBoss_26000: return 494;
                case Sprite.E.MBoss_26001: return 495;
                case Sprite.E.MBoss_26002: return 496;
                case Sprite.E.MBoss_27000: return 497;
                case Sprite.E.MBoss_27001: return 498;
                case Sprite.E.MBoss_27002: return 499;
                case Sprite.E.MBoss_28000: return 500;
                case Sprite.E.MBoss_28001: return 501;
                case Sprite.E.MBoss_28002: return 502;
                case Sprite.E.MBoss_29000: return 503;
                case Sprite.E.MBoss_29001: return 504;
                case Sprite.E.MBoss_29002: return 505;
                // MBoss_30000: 419 + 87 = 506. Its partner _30002 ends the group at 508.
                case Sprite.E.MBoss_30000: return 506;
                case Sprite.E.MBoss_30001: return 507;
                case Sprite.E.MBoss_30002: return 508;
                // MBossHigh repeats the MBoss layout name for name: three names per prefix for NN
                // 01 to 30, 90 slots from 509 to 598. Every MBossHigh name returns its MBoss
                // twin's slot plus 90, so MBossHigh_01000 gives 419 + 90 = 509. That fixed gap of
                // 90 holds only while both groups list the same prefixes, because a name added to
                // MBoss also moves all of MBossHigh.
                case Sprite.E.MBossHigh_01000: return 509;
                case Sprite.E.MBossHigh_01001: return 510;
                case Sprite.E.MBossHigh_01002: return 511;
                case Sprite.E.MBossHigh_02000: return 512;
                case Sprite.E.MBossHigh_02001: return 513;
                case Sprite.E.MBossHigh_02002: return 514;
                case Sprite.E.MBossHigh_03000: return 515;
                case Sprite.E.MBossHigh_03001: return 516;
                case Sprite.E.MBossHigh_03002: return 517;
                case Sprite.E.MBossHigh_04000: return 518;
                case Sprite.E.MBossHigh_04001: return 519;
                case Sprite.E.MBossHigh_04002: return 520;
                // MBossHigh_05000: 509 + 3 × 4 = 521, which is 90 above MBoss_05000 at 431.
                case Sprite.E.MBossHigh_05000: return 521;
                case Sprite.E.MBossHigh_05001: return 522;
                case Sprite.E.MBossHigh_05002: return 523;
                case Sprite.E.MBossHigh_06000: return 524;
                case Sprite.E.MBossHigh_06001: return 525;
                case Sprite.E.MBossHigh_06002: return 526;
                case Sprite.E.MBossHigh_07000: return 527;
                case Sprite.E.MBossHigh_07001: return 528;
                case Sprite.E.MBossHigh_07002: return 529;
                // MBossHigh_08000: 509 + 3 × 7 = 530, and MBoss_08000 at 440 is 90 lower.
                case Sprite.E.MBossHigh_08000: return 530;
                case Sprite.E.MBossHigh_08001: return 531;
                case Sprite.E.MBossHigh_08002: return 532;
                case Sprite.E.MBossHigh_09000: return 533;
                case Sprite.E.MBossHigh_09001: return 534;
                case Sprite.E.MBossHigh_09002: return 535;
                case Sprite.E.MBossHigh_10000: return 536;
                case Sprite.E.MBossHigh_10001: return 537;
                case Sprite.E.MBossHigh_10002: return 538;
                case Sprite.E.MBossHigh_11000: return 539;
                case Sprite.E.MBossHigh_11001: return 540;
                case Sprite.E.MBossHigh_11002: return 541;
                case Sprite.E.MBossHigh_12000: return 542;
                case Sprite.E.MBossHigh_12001: return 543;
                case Sprite.E.MBossHigh_12002: return 544;
                case Sprite.E.MBossHigh_13000: return 545;
                case Sprite.E.MBossHigh_13001: return 546;
                case Sprite.E.MBossHigh_13002: return 547;
                case Sprite.E.MBossHigh_14000: return 548;
                case Sprite.E.MBossHigh_14001: return 549;
                case Sprite.E.MBossHigh_14002: return 550;
                // MBossHigh_15000: 509 + 42 = 551.
                case Sprite.E.MBossHigh_15000: return 551;
                case Sprite.E.MBossHigh_15001: return 552;
                case Sprite.E.MBossHigh_15002: return 553;
                case Sprite.E.MBossHigh_16000: return 554;
                case Sprite.E.MBossHigh_16001: return 555;
                case Sprite.E.MBossHigh_16002: return 556;
                case Sprite.E.MBossHigh_17000: return 557;
                case Sprite.E.MBossHigh_17001: return 558;
                case Sprite.E.MBossHigh_17002: return 559;
                case Sprite.E.MBossHigh_18000: return 560;
                case Sprite.E.MBossHigh_18001: return 561;
                case Sprite.E.MBossHigh_18002: return 562;
                case Sprite.E.MBossHigh_19000: return 563;
                case Sprite.E.MBossHigh_19001: return 564;
                case Sprite.E.MBossHigh_19002: return 565;
                case Sprite.E.MBossHigh_20000: return 566;
                case Sprite.E.MBossHigh_20001: return 567;
                case Sprite.E.MBossHigh_20002: return 568;
                case Sprite.E.MBossHigh_21000: return 569;
                case Sprite.E.MBossHigh_21001: return 570;
                case Sprite.E.MBossHigh_21002: return 571;
                case Sprite.E.MBossHigh_22000: return 572;
                case Sprite.E.MBossHigh_22001: return 573;
                case Sprite.E.MBossHigh_22002: return 574;
                case Sprite.E.MBossHigh_23000: return 575;
                case Sprite.E.MBossHigh_23001: return 576;
                case Sprite.E.MBossHigh_23002: return 577;
                case Sprite.E.MBossHigh_24000: return 578;
                case Sprite.E.MBossHigh_24001: return 579;
                case Sprite.E.MBossHigh_24002: return 580;
                // MBossHigh_25000: 509 + 3 × 24 = 581.
                case Sprite.E.MBossHigh_25000: return 581;
                case Sprite.E.MBossHigh_25001: return 582;
                case Sprite.E.MBossHigh_25002: return 583;
                case Sprite.E.MBossHigh_26000: return 584;
                case Sprite.E.MBossHigh_26001: return 585;
                case Sprite.E.MBossHigh_26002: return 586;
                // MBossHigh_27000: 509 + 78 = 587.
                case Sprite.E.MBossHigh_27000: return 587;
                case Sprite.E.MBossHigh_27001: return 588;
                case Sprite.E.MBossHigh_27002: return 589;
                case Sprite.E.MBossHigh_28000: return 590;
                case Sprite.E.MBossHigh_28001: return 591;
                case Sprite.E.MBossHigh_28002: return 592;
                case Sprite.E.MBossHigh_29000: return 593;
                case Sprite.E.MBossHigh_29001: return 594;
                case Sprite.E.MBossHigh_29002: return 595;
                case Sprite.E.MBossHigh_30000: return 596;
                case Sprite.E.MBossHigh_30001: return 597;
                // MBossHigh_30002 gives 508 + 90 = 598, the last slot of the group.
                case Sprite.E.MBossHigh_30002: return 598;
                // Mimic has only _00010 and _00011, at 599 and 600. It sits between MBossHigh and
                // Monster because group order follows the alphabetical order of the prefix
                // ("MBossHigh", "Mimic", "Monster"), not the size of the group.
                case Sprite.E.Mimic_00010: return 599;
                case Sprite.E.Mimic_00011: return 600;
                // Monster is the largest group: 540 slots from 601 to 1140. Its suffixes come in
                // pairs ending in 0 and 1. Let m be the suffix with its last digit dropped (00010
                // gives 1, 01000 gives 100) and b be that last digit; each name then returns 601 +
                // 2 × (m − 1) + b. Here m = 1 and b = 0 give 601. m runs from 1 to 270, so the
                // group closes at 601 + 2 × 269 + 1 = 1140.
                case Sprite.E.Monster_00010: return 601;
                case Sprite.E.Monster_00011: return 602;
                case Sprite.E.Monster_00020: return 603;
                case Sprite.E.Monster_00021: return 604;
                case Sprite.E.Monster_00030: return 605;
                case Sprite.E.Monster_00031: return 606;
                case Sprite.E.Monster_00040: return 607;
                case Sprite.E.Monster_00041: return 608;
                case Sprite.E.Monster_00050: return 609;
                case Sprite.E.Monster_00051: return 610;
                case Sprite.E.Monster_00060: return 611;
                case Sprite.E.Monster_00061: return 612;
                case Sprite.E.Monster_00070: return 613;
                case Sprite.E.Monster_00071: return 614;
                case Sprite.E.Monster_00080: return 615;
                case Sprite.E.Monster_00081: return 616;
                case Sprite.E.Monster_00090: return 617;
                case Sprite.E.Monster_00091: return 618;
                case Sprite.E.Monster_00100: return 619;
                case Sprite.E.Monster_00101: return 620;
                case Sprite.E.Monster_00110: return 621;
                case Sprite.E.Monster_00111: return 622;
                case Sprite.E.Monster_00120: return 623;
                case Sprite.E.Monster_00121: return 624;
                case Sprite.E.Monster_00130: return 625;
                case Sprite.E.Monster_00131: return 626;
                // Monster_00140: m = 14, so 601 + 2 × 13 = 627.
                case Sprite.E.Monster_00140: return 627;
                case Sprite.E.Monster_00141: return 628;
                case Sprite.E.Monster_00150: return 629;
                case Sprite.E.Monster_00151: return 630;
                case Sprite.E.Monster_00160: return 631;
                case Sprite.E.Monster_00161: return 632;
                case Sprite.E.Monster_00170: return 633;
                case Sprite.E.Monster_00171: return 634;
                case Sprite.E.Monster_00180: return 635;
                case Sprite.E.Monster_00181: return 636;
                case Sprite.E.Monster_00190: return 637;
                case Sprite.E.Monster_00191: return 638;
                case Sprite.E.Monster_00200: return 639;
                case Sprite.E.Monster_00201: return 640;
                case Sprite.E.Monster_00210: return 641;
                case Sprite.E.Monster_00211: return 642;
                case Sprite.E.Monster_00220: return 643;
                case Sprite.E.Monster_00221: return 644;
                case Sprite.E.Monster_00230: return 645;
                case Sprite.E.Monster_00231: return 646;
                case Sprite.E.Monster_00240: return 647;
                case Sprite.E.Monster_00241: return 648;
                case Sprite.E.Monster_00250: return 649;
                case Sprite.E.Monster_00251: return 650;
                case Sprite.E.Monster_00260: return 651;
                case Sprite.E.Monster_00261: return 652;
                case Sprite.E.Monster_00270: return 653;
                case Sprite.E.Monster_00271: return 654;
                case Sprite.E.Monster_00280: return 655;
                case Sprite.E.Monster_00281: return 656;
                case Sprite.E.Monster_00290: return 657;
                case Sprite.E.Monster_00291: return 658;
                // Monster_00300: m = 30, so 601 + 58 = 659.
                case Sprite.E.Monster_00300: return 659;
                case Sprite.E.Monster_00301: return 660;
                case Sprite.E.Monster_00310: return 661;
                case Sprite.E.Monster_00311: return 662;
                case Sprite.E.Monster_00320: return 663;
                case Sprite.E.Monster_00321: return 664;
                case Sprite.E.Monster_00330: return 665;
                case Sprite.E.Monster_00331: return 666;
                case Sprite.E.Monster_00340: return 667;
                case Sprite.E.Monster_00341: return 668;
                case Sprite.E.Monster_00350: return 669;
                case Sprite.E.Monster_00351: return 670;
                case Sprite.E.Monster_00360: return 671;
                case Sprite.E.Monster_00361: return 672;
                case Sprite.E.Monster_00370: return 673;
                case Sprite.E.Monster_00371: return 674;
                case Sprite.E.Monster_00380: return 675;
                case Sprite.E.Monster_00381: return 676;
                case Sprite.E.Monster_00390: return 677;
                case Sprite.E.Monster_00391: return 678;
                case Sprite.E.Monster_00400: return 679;
                case Sprite.E.Monster_00401: return 680;
                case Sprite.E.Monster_00410: return 681;
                case Sprite.E.Monster_00411: return 682;
                case Sprite.E.Monster_00420: return 683;
                case Sprite.E.Monster_00421: return 684;
                case Sprite.E.Monster_00430: return 685;
                case Sprite.E.Monster_00431: return 686;
                case Sprite.E.Monster_00440: return 687;
                case Sprite.E.Monster_00441: return 688;
                // Monster_00450: m = 45, so 601 + 2 × 44 = 689.
                case Sprite.E.Monster_00450: return 689;
                case Sprite.E.Monster_00451: return 690;
                case Sprite.E.Monster_00460: return 691;
                case Sprite.E.Monster_00461: return 692;
                case Sprite.E.Monster_00470: return 693;
                case Sprite.E.Monster_00471: return 694;
                case Sprite.E.Monster_00480: return 695;
                case Sprite.E.Monster_00481: return 696;
                case Sprite.E.Monster_00490: return 697;
                case Sprite.E.Monster_00491: return 698;
                case Sprite.E.Monster_00500: return 699;
                case Sprite.E.Monster_00501: return 700;
                case Sprite.E.Monster_00510: return 701;
                case Sprite.E.Monster_00511: return 702;
                case Sprite.E.Monster_00520: return 703;
                case Sprite.E.Monster_00521: return 704;
                case Sprite.E.Monster_00530: return 705;
                case Sprite.E.Monster_00531: return 706;
                case Sprite.E.Monster_00540: return 707;
                case Sprite.E.Monster_00541: return 708;
                case Sprite.E.Monster_00550: return 709;
                case Sprite.E.Monster_00551: return 710;
                case Sprite.E.Monster_00560: return 711;
                case Sprite.E.Monster_00561: return 712;
                case Sprite.E.Monster_00570: return 713;
                case Sprite.E.Monster_00571: return 714;
                case Sprite.E.Monster_00580: return 715;
                case Sprite.E.Monster_00581: return 716;
                case Sprite.E.Monster_00590: return 717;
                case Sprite.E.Monster_00591: return 718;
                case Sprite.E.Monster_00600: return 719;
                case Sprite.E.Monster_00601: return 720;
                case Sprite.E.Monster_00610: return 721;
                case Sprite.E.Monster_00611: return 722;
                case Sprite.E.Monster_00620: return 723;
                case Sprite.E.Monster_00621: return 724;
                case Sprite.E.Monster_00630: return 725;
                case Sprite.E.Monster_00631: return 726;
                case Sprite.E.Monster_00640: return 727;
                case Sprite.E.Monster_00641: return 728;
                case Sprite.E.Monster_00650: return 729;
                case Sprite.E.Monster_00651: return 730;
                case Sprite.E.Monster_00660: return 731;
                case Sprite.E.Monster_00661: return 732;
                case Sprite.E.Monster_00670: return 733;
                case Sprite.E.Monster_00671: return 734;
                case Sprite.E.Monster_00680: return 735;
                case Sprite.E.Monster_00681: return 736;
                case Sprite.E.Monster_00690: return 737;
                case Sprite.E.Monster_00691: return 738;
                // Monster_00700: m = 70, so 601 + 138 = 739.
                case Sprite.E.Monster_00700: return 739;
                case Sprite.E.Monster_00701: return 740;
                case Sprite.E.Monster_00710: return 741;
                case Sprite.E.Monster_00711: return 742;
                case Sprite.E.Monster_00720: return 743;
                case Sprite.E.Monster_00721: return 744;
                case Sprite.E.Monster_00730: return 745;
                case Sprite.E.Monster_00731: return 746;
                case Sprite.E.Monster_00740: return 747;
                case Sprite.E.Monster_00741: return 748;
                case Sprite.E.Monster_00750: return 749;
                case Sprite.E.Monster_00751: return 750;
                case Sprite.E.Monster_00760: return 751;
                case Sprite.E.Monster_00761: return 752;
                case Sprite.E.Monster_00770: return 753;
                case Sprite.E.Monster_00771: return 754;
                case Sprite.E.Monster_00780: return 755;
                case Sprite.E.Monster_00781: return 756;
                case Sprite.E.Monster_00790: return 757;
                case Sprite.E.Monster_00791: return 758;
                case Sprite.E.Monster_00800: return 759;
                case Sprite.E.Monster_00801: return 760;
                case Sprite.E.Monster_00810: return 761;
                case Sprite.E.Monster_00811: return 762;
                case Sprite.E.Monster_00820: return 763;
                case Sprite.E.Monster_00821: return 764;
                case Sprite.E.Monster_00830: return 765;
                case Sprite.E.Monster_00831: return 766;
                case Sprite.E.Monster_00840: return 767;
                case Sprite.E.Monster_00841: return 768;
                case Sprite.E.Monster_00850: return 769;
                case Sprite.E.Monster_00851: return 770;
                case Sprite.E.Monster_00860: return 771;
                case Sprite.E.Monster_00861: return 772;
                case Sprite.E.Monster_00870: return 773;
                case Sprite.E.Monster_00871: return 774;
                case Sprite.E.Monster_00880: return 775;
                case Sprite.E.Monster_00881: return 776;
                case Sprite.E.Monster_00890: return 777;
                case Sprite.E.Monster_00891: return 778;
                // Monster_00900: m = 90, so 601 + 2 × 89 = 779.
                case Sprite.E.Monster_00900: return 779;
                case Sprite.E.Monster_00901: return 780;
                case Sprite.E.Monster_00910: return 781;
                case Sprite.E.Monster_00911: return 782;
                case Sprite.E.Monster_00920: return 783;
                case Sprite.E.Monster_00921: return 784;
                case Sprite.E.Monster_00930: return 785;
                case Sprite.E.Monster_00931: return 786;
                case Sprite.E.Monster_00940: return 787;
                case Sprite.E.Monster_00941: return 788;
                case Sprite.E.Monster_00950: return 789;
                case Sprite.E.Monster_00951: return 790;
                case Sprite.E.Monster_00960: return 791;
                case Sprite.E.Monster_00961: return 792;
                case Sprite.E.Monster_00970: return 793;
                case Sprite.E.Monster_00971: return 794;
                case Sprite.E.Monster_00980: return 795;
                case Sprite.E.Monster_00981: return 796;
                case Sprite.E.Monster_00990: return 797;
                case Sprite.E.Monster_00991: return 798;
                // Monster_01000: m = 100, so 601 + 2 × 99 = 799. Stepping from 00990 to 01000
                // keeps the step of two slots per m.
                case Sprite.E.Monster_01000: return 799;
                case Sprite.E.Monster_01001: return 800;
                case Sprite.E.Monster_01010: return 801;
                case Sprite.E.Monster_01011: return 802;
                case Sprite.E.Monster_01020: return 803;
                case Sprite.E.Monster_01021: return 804;
                case Sprite.E.Monster_01030: return 805;
                case Sprite.E.Monster_01031: return 806;
                case Sprite.E.Monster_01040: return 807;
                case Sprite.E.Monster_01041: return 808;
                case Sprite.E.Monster_01050: return 809;
                case Sprite.E.Monster_01051: return 810;
                case Sprite.E.Monster_01060: return 811;
                case Sprite.E.Monster_01061: return 812;
                case Sprite.E.Monster_01070: return 813;
                case Sprite.E.Monster_01071: return 814;
                case Sprite.E.Monster_01080: return 815;
                case Sprite.E.Monster_01081: return 816;
                case Sprite.E.Monster_01090: return 817;
                case Sprite.E.Monster_01091: return 818;
                case Sprite.E.Monster_01100: return 819;
                case Sprite.E.Monster_01101: return 820;
                case Sprite.E.Monster_01110: return 821;
                case Sprite.E.Monster_01111: return 822;
                case Sprite.E.Monster_01120: return 823;
                case Sprite.E.Monster_01121: return 824;
                case Sprite.E.Monster_01130: return 825;
                case Sprite.E.Monster_01131: return 826;
                case Sprite.E.Monster_01140: return 827;
                case Sprite.E.Monster_01141: return 828;
                case Sprite.E.Monster_01150: return 829;
                case Sprite.E.Monster_01151: return 830;
                case Sprite.E.Monster_01160: return 831;
                case Sprite.E.Monster_01161: return 832;
                case Sprite.E.Monster_01170: return 833;
                case Sprite.E.Monster_01171: return 834;
                case Sprite.E.Monster_01180: return 835;
                case Sprite.E.Monster_01181: return 836;
                case Sprite.E.Monster_01190: return 837;
                case Sprite.E.Monster_01191: return 838;
                // Monster_01200: m = 120, so 601 + 238 = 839.
                case Sprite.E.Monster_01200: return 839;
                case Sprite.E.Monster_01201: return 840;
                case Sprite.E.Monster_01210: return 841;
                case Sprite.E.Monster_01211: return 842;
                case Sprite.E.Monster_01220: return 843;
                case Sprite.E.Monster_01221: return 844;
                case Sprite.E.Monster_01230: return 845;
                case Sprite.E.Monster_01231: return 846;
                case Sprite.E.Monster_01240: return 847;
                case Sprite.E.Monster_01241: return 848;
                case Sprite.E.Monster_01250: return 849;
                case Sprite.E.Monster_01251: return 850;
                case Sprite.E.Monster_01260: return 851;
                case Sprite.E.Monster_01261: return 852;
                case Sprite.E.Monster_01270: return 853;
                case Sprite.E.Monster_01271: return 854;
                case Sprite.E.Monster_01280: return 855;
                case Sprite.E.Monster_01281: return 856;
                case Sprite.E.Monster_01290: return 857;
                case Sprite.E.Monster_01291: return 858;
                case Sprite.E.Monster_01300: return 859;
                case Sprite.E.Monster_01301: return 860;
                case Sprite.E.Monster_01310: return 861;
                case Sprite.E.Monster_01311: return 862;
                case Sprite.E.Monster_01320: return 863;
                case Sprite.E.Monster_01321: return 864;
                case Sprite.E.Monster_01330: return 865;
                case Sprite.E.Monster_01331: return 866;
                case Sprite.E.Monster_01340: return 867;
                case Sprite.E.Monster_01341: return 868;
                case Sprite.E.Monster_01350: return 869;
                case Sprite.E.Monster_01351: return 870;
                case Sprite.E.Monster_01360: return 871;
                case Sprite.E.Monster_01361: return 872;
                case Sprite.E.Monster_01370: return 873;
                case Sprite.E.Monster_01371: return 874;
                case Sprite.E.Monster_01380: return 875;
                case Sprite.E.Monster_01381: return 876;
                case Sprite.E.Monster_01390: return 877;
                case Sprite.E.Monster_01391: return 878;
                case Sprite.E.Monster_01400: return 879;
                case Sprite.E.Monster_01401: return 880;
                case Sprite.E.Monster_01410: return 881;
                case Sprite.E.Monster_01411: return 882;
                case Sprite.E.Monster_01420: return 883;
                case Sprite.E.Monster_01421: return 884;
                case Sprite.E.Monster_01430: return 885;
                case Sprite.E.Monster_01431: return 886;
                case Sprite.E.Monster_01440: return 887;
                case Sprite.E.Monster_01441: return 888;
                case Sprite.E.Monster_01450: return 889;
                case Sprite.E.Monster_01451: return 890;
                case Sprite.E.Monster_01460: return 891;
                case Sprite.E.Monster_01461: return 892;
                case Sprite.E.Monster_01470: return 893;
                case Sprite.E.Monster_01471: return 894;
                case Sprite.E.Monster_01480: return 895;
                case Sprite.E.Monster_01481: return 896;
                case Sprite.E.Monster_01490: return 897;
                case Sprite.E.Monster_01491: return 898;
                // Monster_01500: m = 150, so 601 + 298 = 899.
                case Sprite.E.Monster_01500: return 899;
                case Sprite.E.Monster_01501: return 900;
                case Sprite.E.Monster_01510: return 901;
                case Sprite.E.Monster_01511: return 902;
                case Sprite.E.Monster_01520: return 903;
                case Sprite.E.Monster_01521: return 904;
                case Sprite.E.Monster_01530: return 905;
                case Sprite.E.Monster_01531: return 906;
                case Sprite.E.Monster_01540: return 907;
                case Sprite.E.Monster_01541: return 908;
                case Sprite.E.Monster_01550: return 909;
                case Sprite.E.Monster_01551: return 910;
                case Sprite.E.Monster_01560: return 911;
                case Sprite.E.Monster_01561: return 912;
                case Sprite.E.Monster_01570: return 913;
                case Sprite.E.Monster_01571: return 914;
                case Sprite.E.Monster_01580: return 915;
                case Sprite.E.Monster_01581: return 916;
                case Sprite.E.Monster_01590: return 917;
                case Sprite.E.Monster_01591: return 918;
                case Sprite.E.Monster_01600: return 919;
                case Sprite.E.Monster_01601: return 920;
                case Sprite.E.Monster_01610: return 921;
                case Sprite.E.Monster_01611: return 922;
                case Sprite.E.Monster_01620: return 923;
                case Sprite.E.Monster_01621: return 924;
                case Sprite.E.Monster_01630: return 925;
                case Sprite.E.Monster_01631: return 926;
                case Sprite.E.Monster_01640: return 927;
                case Sprite.E.Monster_01641: return 928;
                case Sprite.E.Monster_01650: return 929;
                case Sprite.E.Monster_01651: return 930;
                case Sprite.E.Monster_01660: return 931;
                case Sprite.E.Monster_01661: return 932;
                case Sprite.E.Monster_01670: return 933;
                case Sprite.E.Monster_01671: return 934;
                case Sprite.E.Monster_01680: return 935;
                case Sprite.E.Monster_01681: return 936;
                case Sprite.E.Monster_01690: return 937;
                case Sprite.E.Monster_01691: return 938;
                case Sprite.E.Monster_01700: return 939;
                case Sprite.E.Monster_01701: return 940;
                case Sprite.E.Monster_01710: return 941;
                case Sprite.E.Monster_01711: return 942;
                case Sprite.E.Monster_01720: return 943;
                case Sprite.E.Monster_01721: return 944;
                case Sprite.E.Monster_01730: return 945;
                case Sprite.E.Monster_01731: return 946;
                case Sprite.E.Monster_01740: return 947;
                case Sprite.E.Monster_01741: return 948;
                // Monster_01750: m = 175, so 601 + 2 × 174 = 949.
                case Sprite.E.Monster_01750: return 949;
                case Sprite.E.Monster_01751: return 950;
                case Sprite.E.Monster_01760: return 951;
                case Sprite.E.Monster_01761: return 952;
                case Sprite.E.Monster_01770: return 953;
                case Sprite.E.Monster_01771: return 954;
                case Sprite.E.Monster_01780: return 955;
                case Sprite.E.Monster_01781: return 956;
                case Sprite.E.Monster_01790: return 957;
                case Sprite.E.Monster_01791: return 958;
                case Sprite.E.Monster_01800: return 959;
                case Sprite.E.Monster_01801: return 960;
                case Sprite.E.Monster_01810: return 961;
                case Sprite.E.Monster_01811: return 962;
                case Sprite.E.Monster_01820: return 963;
                case Sprite.E.Monster_01821: return 964;
                case Sprite.E.Monster_01830: return 965;
                case Sprite.E.Monster_01831: return 966;
                case Sprite.E.Monster_01840: return 967;
                case Sprite.E.Monster_01841: return 968;
                case Sprite.E.Monster_01850: return 969;
                case Sprite.E.Monster_01851: return 970;
                case Sprite.E.Monster_01860: return 971;
                case Sprite.E.Monster_01861: return 972;
                case Sprite.E.Monster_01870: return 973;
                case Sprite.E.Monster_01871: return 974;
                case Sprite.E.Monster_01880: return 975;
                case Sprite.E.Monster_01881: return 976;
                case Sprite.E.Monster_01890: return 977;
                case Sprite.E.Monster_01891: return 978;
                case Sprite.E.Monster_01900: return 979;
                case Sprite.E.Monster_01901: return 980;
                case Sprite.E.Monster_01910: return 981;
                case Sprite.E.Monster_01911: return 982;
                case Sprite.E.Monster_01920: return 983;
                case Sprite.E.Monster_01921: return 984;
                case Sprite.E.Monster_01930: return 985;
                case Sprite.E.Monster_01931: return 986;
                case Sprite.E.Monster_01940: return 987;
                case Sprite.E.Monster_01941: return 988;
                case Sprite.E.Monster_01950: return 989;
                case Sprite.E.Monster_01951: return 990;
                case Sprite.E.Monster_01960: return 991;
                case Sprite.E.Monster_01961: return 992;
                case Sprite.E.Monster_01970: return 993;
                case Sprite.E.Monster_01971: return 994;
                case Sprite.E.Monster_01980: return 995;
                case Sprite.E.Monster_01981: return 996;
                case Sprite.E.Monster_01990: return 997;
                case Sprite.E.Monster_01991: return 998;
                // Monster_02000: m = 200, so 601 + 2 × 199 = 999. Its partner _02001 is the first
                // literal to reach 1000.
                case Sprite.E.Monster_02000: return 999;
                case Sprite.E.Monster_02001: return 1000;
                case Sprite.E.Monster_02010: return 1001;
                case Sprite.E.Monster_02011: return 1002;
                case Sprite.E.Monster_02020: return 1003;
                case Sprite.E.Monster_02021: return 1004;
                case Sprite.E.Monster_02030: return 1005;
                case Sprite.E.Monster_02031: return 1006;
                case Sprite.E.Monster_02040: return 1007;
                case Sprite.E.Monster_02041: return 1008;
                case Sprite.E.Monster_02050: return 1009;
                case Sprite.E.Monster_02051: return 1010;
                case Sprite.E.Monster_02060: return 1011;
                case Sprite.E.Monster_02061: return 1012;
                case Sprite.E.Monster_02070: return 1013;
                case Sprite.E.Monster_02071: return 1014;
                case Sprite.E.Monster_02080: return 1015;
                case Sprite.E.Monster_02081: return 1016;
                case Sprite.E.Monster_02090: return 1017;
                case Sprite.E.Monster_02091: return 1018;
                case Sprite.E.Monster_02100: return 1019;
                case Sprite.E.Monster_02101: return 1020;
                case Sprite.E.Monster_02110: return 1021;
                case Sprite.E.Monster_02111: return 1022;
                case Sprite.E.Monster_02120: return 1023;
                case Sprite.E.Monster_02121: return 1024;
                case Sprite.E.Monster_02130: return 1025;
                case Sprite.E.Monster_02131: return 1026;
                case Sprite.E.Monster_02140: return 1027;
                case Sprite.E.Monster_02141: return 1028;
                case Sprite.E.Monster_02150: return 1029;
                case Sprite.E.Monster_02151: return 1030;
                case Sprite.E.Monster_02160: return 1031;
                case Sprite.E.Monster_02161: return 1032;
                case Sprite.E.Monster_02170: return 1033;
                case Sprite.E.Monster_02171: return 1034;
                case Sprite.E.Monster_02180: return 1035;
                case Sprite.E.Monster_02181: return 1036;
                case Sprite.E.Monster_02190: return 1037;
                case Sprite.E.Monster_02191: return 1038;
                // Monster_02200: m = 220, so 601 + 438 = 1039.
                case Sprite.E.Monster_02200: return 1039;
                case Sprite.E.Monster_02201: return 1040;
                case Sprite.E.Monster_02210: return 1041;
                case Sprite.E.Monster_02211: return 1042;
                case Sprite.E.Monster_02220: return 1043;
                case Sprite.E.Monster_02221: return 1044;
                case Sprite.E.Monster_02230: return 1045;
                case Sprite.E.Monster_02231: return 1046;
                case Sprite.E.Monster_02240: return 1047;
                case Sprite.E.Monster_02241: return 1048;
                case Sprite.E.Monster_02250: return 1049;
                case Sprite.E.Monster_02251: return 1050;
                case Sprite.E.Monster_02260: return 1051;
                case Sprite.E.Monster_02261: return 1052;
                case Sprite.E.Monster_02270: return 1053;
                case Sprite.E.Monster_02271: return 1054;
                case Sprite.E.Monster_02280: return 1055;
                case Sprite.E.Monster_02281: return 1056;
                case Sprite.E.Monster_02290: return 1057;
                case Sprite.E.Monster_02291: return 1058;
                case Sprite.E.Monster_02300: return 1059;
                case Sprite.E.Monster_02301: return 1060;
                case Sprite.E.Monster_02310: return 1061;
                case Sprite.E.Monster_02311: return 1062;
                case Sprite.E.Monster_02320: return 1063;
                case Sprite.E.Monster_02321: return 1064;
                case Sprite.E.Monster_02330: return 1065;
                case Sprite.E.Monster_02331: return 1066;
                case Sprite.E.Monster_02340: return 1067;
                case Sprite.E.Monster_02341: return 1068;
                case Sprite.E.Monster_02350: return 1069;
                case Sprite.E.Monster_02351: return 1070;
                case Sprite.E.Monster_02360: return 1071;
                case Sprite.E.Monster_02361: return 1072;
                case Sprite.E.Monster_02370: return 1073;
                case Sprite.E.Monster_02371: return 1074;
                case Sprite.E.Monster_02380: return 1075;
                case Sprite.E.Monster_02381: return 1076;
                case Sprite.E.Monster_02390: return 1077;
                case Sprite.E.Monster_02391: return 1078;
                // Monster_02400: m = 240, so 601 + 478 = 1079.
                case Sprite.E.Monster_02400: return 1079;
                case Sprite.E.Monster_02401: return 1080;
                case Sprite.E.Monster_02410: return 1081;
                case Sprite.E.Monster_02411: return 1082;
                case Sprite.E.Monster_02420: return 1083;
                case Sprite.E.Monster_02421: return 1084;
                case Sprite.E.Monster_02430: return 1085;
                case Sprite.E.Monster_02431: return 1086;
                case Sprite.E.Monster_02440: return 1087;
                case Sprite.E.Monster_02441: return 1088;
                case Sprite.E.Monster_02450: return 1089;
                case Sprite.E.Monster_02451: return 1090;
                case Sprite.E.Monster_02460: return 1091;
                case Sprite.E.Monster_02461: return 1092;
                case Sprite.E.Monster_02470: return 1093;
                case Sprite.E.Monster_02471: return 1094;
                case Sprite.E.Monster_02480: return 1095;
                case Sprite.E.Monster_02481: return 1096;
                case Sprite.E.Monster_02490: return 1097;
                case Sprite.E.Monster_02491: return 1098;
                // Monster_02500: m = 250, so 601 + 498 = 1099.
                case Sprite.E.Monster_02500: return 1099;
                case Sprite.E.Monster_02501: return 1100;
                case Sprite.E.Monster_02510: return 1101;
                case Sprite.E.Monster_02511: return 1102;
                case Sprite.E.Monster_02520: return 1103;
                case Sprite.E.Monster_02521: return 1104;
                case Sprite.E.Monster_02530: return 1105;
                case Sprite.E.Monster_02531: return 1106;
                case Sprite.E.Monster_02540: return 1107;
                case Sprite.E.Monster_02541: return 1108;
                case Sprite.E.Monster_02550: return 1109;
                case Sprite.E.Monster_02551: return 1110;
                case Sprite.E.Monster_02560: return 1111;
                case Sprite.E.Monster_02561: return 1112;
                case Sprite.E.Monster_02570: return 1113;
                case Sprite.E.Monster_02571: return 1114;
                case Sprite.E.Monster_02580: return 1115;
                case Sprite.E.Monster_02581: return 1116;
                case Sprite.E.Monster_02590: return 1117;
                case Sprite.E.Monster_02591: return 1118;
                case Sprite.E.Monster_02600: return 1119;
                case Sprite.E.Monster_02601: return 1120;
                case Sprite.E.Monster_02610: return 1121;
                case Sprite.E.Monster_02611: return 1122;
                case Sprite.E.Monster_02620: return 1123;
                case Sprite.E.Monster_02621: return 1124;
                case Sprite.E.Monster_02630: return 1125;
                case Sprite.E.Monster_02631: return 1126;
                case Sprite.E.Monster_02640: return 1127;
                case Sprite.E.Monster_02641: return 1128;
                case Sprite.E.Monster_02650: return 1129;
                case Sprite.E.Monster_02651: return 1130;
                case Sprite.E.Monster_02660: return 1131;
                case Sprite.E.Monster_02661: return 1132;
                case Sprite.E.Monster_02670: return 1133;
                case Sprite.E.Monster_02671: return 1134;
                case Sprite.E.Monster_02680: return 1135;
                case Sprite.E.Monster_02681: return 1136;
                case Sprite.E.Monster_02690: return 1137;
                case Sprite.E.Monster_02691: return 1138;
                // Monster_02700 has m = 270 and returns 601 + 538 = 1139, and _02701 ends the
                // group at 1140. A pair added after it would push ServantRaid and everything later
                // up by two.
                case Sprite.E.Monster_02700: return 1139;
                case Sprite.E.Monster_02701: return 1140;
                // ServantRaid has two names, _00000 and _00001, at 1141 and 1142, directly after
                // the last Monster slot.
                case Sprite.E.ServantRaid_00000: return 1141;
                case Sprite.E.ServantRaid_00001: return 1142;
                // Stage follows the Bg layout: one _NN000 name for each NN from 01 to 30, each
                // returning 1142 + NN. Stage_01000 gives 1143 and Stage_30000 gives 1172. Bg and
                // Stage use the same suffixes, but their slots stay 1062 apart (1143 − 81). So a
                // Bg sprite and the Stage sprite with the same suffix never share a slot.
                case Sprite.E.Stage_01000: return 1143;
                case Sprite.E.Stage_02000: return 1144;
                case Sprite.E.Stage_03000: return 1145;
                case Sprite.E.Stage_04000: return 1146;
                case Sprite.E.Stage_05000: return 1147;
                case Sprite.E.Stage_06000: return 1148;
                case Sprite.E.Stage_07000: return 1149;
                case Sprite.E.Stage_08000: return 1150;
                case Sprite.E.Stage_09000: return 1151;
                // Stage_10000: 1142 + 10 = 1152.
                case Sprite.E.Stage_10000: return 1152;
                case Sprite.E.Stage_11000: return 1153;
                case Sprite.E.Stage_12000: return 1154;
                case Sprite.E.Stage_13000: return 1155;
                case Sprite.E.Stage_14000: return 1156;
                case Sprite.E.Stage_15000: return 1157;
                case Sprite.E.Stage_16000: return 1158;
                case Sprite.E.Stage_17000: return 1159;
                case Sprite.E.Stage_18000: return 1160;
                case Sprite.E.Stage_19000: return 1161;
                // Stage_20000: 1142 + 20 = 1162.
                case Sprite.E.Stage_20000: return 1162;
                case Sprite.E.Stage_21000: return 1163;
                case Sprite.E.Stage_22000: return 1164;
                case Sprite.E.Stage_23000: return 1165;
                case Sprite.E.Stage_24000: return 1166;
                case Sprite.E.Stage_25000: return 1167;
                case Sprite.E.Stage_26000: return 1168;
                case Sprite.E.Stage_27000: return 1169;
                case Sprite.E.Stage_28000: return 1170;
                case Sprite.E.Stage_29000: return 1171;
                // Stage_30000 ends the group at 1142 + 30 = 1172, and Story opens at 1173.
                case Sprite.E.Stage_30000: return 1172;
                // Story has no common block size. Prefix 01 carries seven names, and prefixes 02
                // to 04 carry two each, _NN000 and _NN001: 13 slots from 1173 to 1185. Story_01003
                // returns 1175, straight after Story_01001 at 1174. As in Guardian, slots count
                // the names listed, so no formula over the suffix fits this group and each literal
                // must be read as written.
                case Sprite.E.Story_01000: return 1173;
                case Sprite.E.Story_01001: return 1174;
                case Sprite.E.Story_01003: return 1175;
                case Sprite.E.Story_01004: return 1176;
                case Sprite.E.Story_01005: return 1177;
                case Sprite.E.Story_01006: return 1178;
                case Sprite.E.Story_01007: return 1179;
                // Prefix 01 fills 1173 to 1179, so prefix 02 opens at 1180, then 03 at 1182 and 04
                // at 1184, two apart.
                case Sprite.E.Story_02000: return 1180;
                case Sprite.E.Story_02001: return 1181;
                case Sprite.E.Story_03000: return 1182;
                case Sprite.E.Story_03001: return 1183;
                case Sprite.E.Story_04000: return 1184;
                case Sprite.E.Story_04001: return 1185;
                // StoryImage suffixes step by 100, from 00000 to 01700: 18 names from 1186 to
                // 1203. Each returns 1186 plus the suffix divided by 100, so StoryImage_00900
                // gives 1195. "Story" sorts before "StoryImage" because a name that is a prefix of
                // a longer one comes first, which is why these names follow the Story group.
                case Sprite.E.StoryImage_00000: return 1186;
                case Sprite.E.StoryImage_00100: return 1187;
                case Sprite.E.StoryImage_00200: return 1188;
                case Sprite.E.StoryImage_00300: return 1189;
                case Sprite.E.StoryImage_00400: return 1190;
                case Sprite.E.StoryImage_00500: return 1191;
                case Sprite.E.StoryImage_00600: return 1192;
                case Sprite.E.StoryImage_00700: return 1193;
                case Sprite.E.StoryImage_00800: return 1194;
                case Sprite.E.StoryImage_00900: return 1195;
                // StoryImage_01000: 1186 + 1000 / 100 = 1196.
                case Sprite.E.StoryImage_01000: return 1196;
                case Sprite.E.StoryImage_01100: return 1197;
                case Sprite.E.StoryImage_01200: return 1198;
                case Sprite.E.StoryImage_01300: return 1199;
                case Sprite.E.StoryImage_01400: return 1200;
                case Sprite.E.StoryImage_01500: return 1201;
                case Sprite.E.StoryImage_01600: return 1202;
                // StoryImage_01700 returns 1203, the highest slot. 1204 names are mapped in all,
                // so a table indexed by these slots needs 1204 entries. A sprite appended after
                // this line would take 1204 and move no earlier slot; this is the only place where
                // adding a name shifts nothing.
                case Sprite.E.StoryImage_01700: return 1203;
                // Every value without a case lands here: an integer cast to E that equals no
                // listed member, or any member of E that has no line above. Breaking out here,
                // instead of returning, sends them all to the single -1 below, which is the only
                // path to it.
                default: break;
            }

            // -1 lies below every literal the cases return (0 to 1203), so a single sign test
            // separates a miss from a hit. A caller that uses the result directly as an array
            // index must make that test first, because a negative index throws
            // IndexOutOfRangeException.
            return -1;
        }
    }
}

/*
 * Maps each listed voice-line identifier to a fixed, zero-based table position through one static
 * lookup, with no state and no required order of calls. The single method switches on its argument
 * and returns a literal integer. The listed names receive 0 through 1440, one number each, with
 * none skipped or repeated, and anything not listed falls to the default and yields -1. A position
 * comes from where the name sits in this list, not from the digits inside the name or from the
 * argument's underlying value. The list and the table it indexes therefore have to be kept in
 * step, position for position.
 */
using TORTEVIO.K;

namespace TORTEVIO.K
{
    public partial class Voice
    {
        /// <summary>
        /// Returns a value from -1 to 1440. Every listed name gets a distinct non-negative result,
        /// so a caller can size an array of 1441 entries and index it directly once it has ruled
        /// out -1. Using -1 as an array index raises IndexOutOfRangeException, so the negative
        /// result has to be tested before any lookup. The method reads and writes nothing but its
        /// argument, so the same input gives the same answer on every call and from any thread.
        /// </summary>
        public static int ToIndex(E e)
        {
            // The switch picks its arm by matching the value of e, not by walking the labels from
            // top to bottom. The textual order of the labels therefore has no effect on which arm
            // runs, and the literal after each return alone decides the result. The labels must
            // all be distinct values: C# rejects a switch that lists the same constant twice, so
            // two names that share one underlying value could not both be listed here.
            switch (e)
            {
            // The first run of names, guardian_0100001 to guardian_0107000, fills positions 0
            // through 34, thirty-five entries. It is four shorter than the runs that follow
            // because it ends with the lone name guardian_0107000, where later runs carry five
            // names ending 07000 to 07004. Everything below is offset by this count, so adding or
            // removing a name here shifts every later return by one.
            case Voice.E.guardian_0100001: return 0;
            case Voice.E.guardian_0100002: return 1;
            case Voice.E.guardian_0100003: return 2;
            case Voice.E.guardian_0100004: return 3;
            case Voice.E.guardian_0100005: return 4;
            // Two runs of three follow the opening five. Names ending 01001 to 01003 take 5, 6 and
            // 7, and names ending 01011 to 01013 take 8, 9 and 10. The jump from 003 to 011 in the
            // names leaves no gap in the positions, because the returned numbers stay consecutive
            // whatever the digits do.
            case Voice.E.guardian_0101001: return 5;
            case Voice.E.guardian_0101002: return 6;
            case Voice.E.guardian_0101003: return 7;
            // guardian_0101011 returns 8, directly after guardian_0101003 at 7. If a name ending
            // 01004 were ever labelled between them, it would take 8, and every label from here
            // down would have to move up by one to keep the results distinct.
            case Voice.E.guardian_0101011: return 8;
            case Voice.E.guardian_0101012: return 9;
            case Voice.E.guardian_0101013: return 10;
            // The single name guardian_0102001 takes position 11 on its own, and the five names
            // ending 03001 to 03005 follow at 12 to 16. The same single-then-five pattern recurs
            // in every guardian run through those starting guardian_30. From guardian_31 on, only
            // three names follow the single one.
            case Voice.E.guardian_0102001: return 11;
            case Voice.E.guardian_0103001: return 12;
            case Voice.E.guardian_0103002: return 13;
            case Voice.E.guardian_0103003: return 14;
            case Voice.E.guardian_0103004: return 15;
            case Voice.E.guardian_0103005: return 16;
            // guardian_0104001 sits alone at 17, and the next eleven names, guardian_0105000 to
            // guardian_0105010, take 18 to 28. This eleven-name run is the longest regular stretch
            // inside a guardian run. Its first name ends in 000, but its position simply continues
            // from 17.
            case Voice.E.guardian_0104001: return 17;
            case Voice.E.guardian_0105000: return 18;
            case Voice.E.guardian_0105001: return 19;
            case Voice.E.guardian_0105002: return 20;
            case Voice.E.guardian_0105003: return 21;
            case Voice.E.guardian_0105004: return 22;
            case Voice.E.guardian_0105005: return 23;
            case Voice.E.guardian_0105006: return 24;
            case Voice.E.guardian_0105007: return 25;
            case Voice.E.guardian_0105008: return 26;
            case Voice.E.guardian_0105009: return 27;
            case Voice.E.guardian_0105010: return 28;
            // Names ending 06003 to 06007 take 29 to 33. No names ending 06000 to 06002 are
            // labelled, and the positions carry on without a hole. Any value of e that has no
            // label here, whatever its name, goes to the default instead and gets -1.
            case Voice.E.guardian_0106003: return 29;
            case Voice.E.guardian_0106004: return 30;
            case Voice.E.guardian_0106005: return 31;
            case Voice.E.guardian_0106006: return 32;
            case Voice.E.guardian_0106007: return 33;
            // guardian_0107000 at 34 closes the first run. It is the only name of its kind here,
            // so the next run starts at 35 rather than 39. Because of this one short run, the
            // first index of the run whose names start guardian_k, for k from 02 to 30, is 35 + 39
            // × (k − 2) rather than a plain multiple of 39.
            case Voice.E.guardian_0107000: return 34;
            // The guardian_02 names open at 35 and end at 73, thirty-nine entries. From here
            // through the guardian_30 names every run has the same inner layout: five names at
            // offsets 0 to 4, three at 5 to 7, three at 8 to 10, one at 11, five at 12 to 16, one
            // at 17, eleven at 18 to 28, five at 29 to 33 and five at 34 to 38. For example
            // guardian_0205000 sits at offset 18 and returns 35 + 18 = 53.
            case Voice.E.guardian_0200001: return 35;
            case Voice.E.guardian_0200002: return 36;
            case Voice.E.guardian_0200003: return 37;
            case Voice.E.guardian_0200004: return 38;
            case Voice.E.guardian_0200005: return 39;
            case Voice.E.guardian_0201001: return 40;
            case Voice.E.guardian_0201002: return 41;
            case Voice.E.guardian_0201003: return 42;
            case Voice.E.guardian_0201011: return 43;
            case Voice.E.guardian_0201012: return 44;
            case Voice.E.guardian_0201013: return 45;
            // guardian_0202001 is the single name at offset 11 and returns 35 + 11 = 46. It is
            // preceded by the two three-name runs at 40 to 45 and followed by the five-name run at
            // 47 to 51.
            case Voice.E.guardian_0202001: return 46;
            case Voice.E.guardian_0203001: return 47;
            case Voice.E.guardian_0203002: return 48;
            case Voice.E.guardian_0203003: return 49;
            case Voice.E.guardian_0203004: return 50;
            case Voice.E.guardian_0203005: return 51;
            case Voice.E.guardian_0204001: return 52;
            case Voice.E.guardian_0205000: return 53;
            case Voice.E.guardian_0205001: return 54;
            case Voice.E.guardian_0205002: return 55;
            case Voice.E.guardian_0205003: return 56;
            case Voice.E.guardian_0205004: return 57;
            case Voice.E.guardian_0205005: return 58;
            case Voice.E.guardian_0205006: return 59;
            case Voice.E.guardian_0205007: return 60;
            case Voice.E.guardian_0205008: return 61;
            case Voice.E.guardian_0205009: return 62;
            case Voice.E.guardian_0205010: return 63;
            // guardian_0206003 returns 64, offset 29. The five names ending 06003 to 06007 occupy
            // 64 to 68 and use the same offsets as in the first run, because the two runs differ
            // only in their closing names.
            case Voice.E.guardian_0206003: return 64;
            case Voice.E.guardian_0206004: return 65;
            case Voice.E.guardian_0206005: return 66;
            case Voice.E.guardian_0206006: return 67;
            case Voice.E.guardian_0206007: return 68;
            // guardian_0207000 is followed by four more names ending 07001 to 07004, which the
            // first run lacked. These four extra entries, at 70 to 73, bring each run from
            // thirty-five to thirty-nine entries. guardian_0207004 at 73 is the run's last entry,
            // offset 38.
            case Voice.E.guardian_0207000: return 69;
            case Voice.E.guardian_0207001: return 70;
            case Voice.E.guardian_0207002: return 71;
            case Voice.E.guardian_0207003: return 72;
            case Voice.E.guardian_0207004: return 73;
            // The guardian_03 names start at 74, which is 35 + 39 × 1. As a check on the layout,
            // guardian_0305010 is at offset 28 and returns 74 + 28 = 102. guardian_0307004 at
            // offset 38 returns 112, which leaves 113 for the next run's first name.
            case Voice.E.guardian_0300001: return 74;
            case Voice.E.guardian_0300002: return 75;
            case Voice.E.guardian_0300003: return 76;
            case Voice.E.guardian_0300004: return 77;
            case Voice.E.guardian_0300005: return 78;
            case Voice.E.guardian_0301001: return 79;
            case Voice.E.guardian_0301002: return 80;
            case Voice.E.guardian_0301003: return 81;
            // guardian_0301011 returns 82, offset 8, the first of the second three-name run. It
            // follows guardian_0301003 at 81 with no gap, as in every run.
            case Voice.E.guardian_0301011: return 82;
            case Voice.E.guardian_0301012: return 83;
            case Voice.E.guardian_0301013: return 84;
            case Voice.E.guardian_0302001: return 85;
            case Voice.E.guardian_0303001: return 86;
            case Voice.E.guardian_0303002: return 87;
            case Voice.E.guardian_0303003: return 88;
            case Voice.E.guardian_0303004: return 89;
            case Voice.E.guardian_0303005: return 90;
            case Voice.E.guardian_0304001: return 91;
            case Voice.E.guardian_0305000: return 92;
            case Voice.E.guardian_0305001: return 93;
            case Voice.E.guardian_0305002: return 94;
            case Voice.E.guardian_0305003: return 95;
            case Voice.E.guardian_0305004: return 96;
            case Voice.E.guardian_0305005: return 97;
            case Voice.E.guardian_0305006: return 98;
            case Voice.E.guardian_0305007: return 99;
            case Voice.E.guardian_0305008: return 100;
            case Voice.E.guardian_0305009: return 101;
            case Voice.E.guardian_0305010: return 102;
            case Voice.E.guardian_0306003: return 103;
            case Voice.E.guardian_0306004: return 104;
            case Voice.E.guardian_0306005: return 105;
            case Voice.E.guardian_0306006: return 106;
            case Voice.E.guardian_0306007: return 107;
            case Voice.E.guardian_0307000: return 108;
            case Voice.E.guardian_0307001: return 109;
            case Voice.E.guardian_0307002: return 110;
            case Voice.E.guardian_0307003: return 111;
            case Voice.E.guardian_0307004: return 112;
            // The guardian_04 names start at 113 = 35 + 39 × 2 and end at 151. If a label were
            // inserted anywhere above this point without renumbering the rest, two names would
            // return the same position. For instance, a new name given 113 would collide with
            // guardian_0400001, and both would resolve to the same slot.
            case Voice.E.guardian_0400001: return 113;
            case Voice.E.guardian_0400002: return 114;
            case Voice.E.guardian_0400003: return 115;
            case Voice.E.guardian_0400004: return 116;
            case Voice.E.guardian_0400005: return 117;
            case Voice.E.guardian_0401001: return 118;
            case Voice.E.guardian_0401002: return 119;
            case Voice.E.guardian_0401003: return 120;
            case Voice.E.guardian_0401011: return 121;
            case Voice.E.guardian_0401012: return 122;
            case Voice.E.guardian_0401013: return 123;
            case Voice.E.guardian_0402001: return 124;
            case Voice.E.guardian_0403001: return 125;
            case Voice.E.guardian_0403002: return 126;
            case Voice.E.guardian_0403003: return 127;
            case Voice.E.guardian_0403004: return 128;
            case Voice.E.guardian_0403005: return 129;
            // guardian_0404001 returns 130, offset 17. It is the single entry between the five
            // names ending 03001 to 03005 at 125 to 129 and the eleven-name run that starts at
            // 131.
            case Voice.E.guardian_0404001: return 130;
            case Voice.E.guardian_0405000: return 131;
            case Voice.E.guardian_0405001: return 132;
            case Voice.E.guardian_0405002: return 133;
            case Voice.E.guardian_0405003: return 134;
            case Voice.E.guardian_0405004: return 135;
            case Voice.E.guardian_0405005: return 136;
            case Voice.E.guardian_0405006: return 137;
            case Voice.E.guardian_0405007: return 138;
            case Voice.E.guardian_0405008: return 139;
            case Voice.E.guardian_0405009: return 140;
            case Voice.E.guardian_0405010: return 141;
            case Voice.E.guardian_0406003: return 142;
            case Voice.E.guardian_0406004: return 143;
            case Voice.E.guardian_0406005: return 144;
            case Voice.E.guardian_0406006: return 145;
            case Voice.E.guardian_0406007: return 146;
            case Voice.E.guardian_0407000: return 147;
            case Voice.E.guardian_0407001: return 148;
            case Voice.E.guardian_0407002: return 149;
            case Voice.E.guardian_0407003: return 150;
            case Voice.E.guardian_0407004: return 151;
            // The guardian_05 names begin at 152 = 35 + 39 × 3. Within the run, guardian_0503005
            // is at offset 16 and returns 168, and guardian_0504001 at offset 17 returns 169.
            case Voice.E.guardian_0500001: return 152;
            case Voice.E.guardian_0500002: return 153;
            case Voice.E.guardian_0500003: return 154;
            case Voice.E.guardian_0500004: return 155;
            case Voice.E.guardian_0500005: return 156;
            case Voice.E.guardian_0501001: return 157;
            case Voice.E.guardian_0501002: return 158;
            case Voice.E.guardian_0501003: return 159;
            case Voice.E.guardian_0501011: return 160;
            case Voice.E.guardian_0501012: return 161;
            case Voice.E.guardian_0501013: return 162;
            case Voice.E.guardian_0502001: return 163;
            case Voice.E.guardian_0503001: return 164;
            case Voice.E.guardian_0503002: return 165;
            case Voice.E.guardian_0503003: return 166;
            case Voice.E.guardian_0503004: return 167;
            case Voice.E.guardian_0503005: return 168;
            case Voice.E.guardian_0504001: return 169;
            case Voice.E.guardian_0505000: return 170;
            case Voice.E.guardian_0505001: return 171;
            case Voice.E.guardian_0505002: return 172;
            case Voice.E.guardian_0505003: return 173;
            case Voice.E.guardian_0505004: return 174;
            case Voice.E.guardian_0505005: return 175;
            case Voice.E.guardian_0505006: return 176;
            case Voice.E.guardian_0505007: return 177;
            case Voice.E.guardian_0505008: return 178;
            case Voice.E.guardian_0505009: return 179;
            case Voice.E.guardian_0505010: return 180;
            // guardian_0506003 returns 181, offset 29 from 152. The eleven-name run before it ends
            // at 180 with guardian_0505010.
            case Voice.E.guardian_0506003: return 181;
            case Voice.E.guardian_0506004: return 182;
            case Voice.E.guardian_0506005: return 183;
            case Voice.E.guardian_0506006: return 184;
            case Voice.E.guardian_0506007: return 185;
            case Voice.E.guardian_0507000: return 186;
            case Voice.E.guardian_0507001: return 187;
            case Voice.E.guardian_0507002: return 188;
            case Voice.E.guardian_0507003: return 189;
            case Voice.E.guardian_0507004: return 190;
            // The guardian_06 names start at 191 = 35 + 39 × 4 and run to 229. The eleven names
            // ending 05000 to 05010 return 209 to 219, so guardian_0605010 returns 191 + 28 = 219.
            case Voice.E.guardian_0600001: return 191;
            case Voice.E.guardian_0600002: return 192;
            case Voice.E.guardian_0600003: return 193;
            case Voice.E.guardian_0600004: return 194;
            case Voice.E.guardian_0600005: return 195;
            case Voice.E.guardian_0601001: return 196;
            case Voice.E.guardian_0601002: return 197;
            case Voice.E.guardian_0601003: return 198;
            case Voice.E.guardian_0601011: return 199;
            case Voice.E.guardian_0601012: return 200;
            case Voice.E.guardian_0601013: return 201;
            case Voice.E.guardian_0602001: return 202;
            case Voice.E.guardian_0603001: return 203;
            case Voice.E.guardian_0603002: return 204;
            case Voice.E.guardian_0603003: return 205;
            case Voice.E.guardian_0603004: return 206;
            case Voice.E.guardian_0603005: return 207;
            case Voice.E.guardian_0604001: return 208;
            case Voice.E.guardian_0605000: return 209;
            case Voice.E.guardian_0605001: return 210;
            case Voice.E.guardian_0605002: return 211;
            case Voice.E.guardian_0605003: return 212;
            case Voice.E.guardian_0605004: return 213;
            case Voice.E.guardian_0605005: return 214;
            case Voice.E.guardian_0605006: return 215;
            case Voice.E.guardian_0605007: return 216;
            case Voice.E.guardian_0605008: return 217;
            case Voice.E.guardian_0605009: return 218;
            case Voice.E.guardian_0605010: return 219;
            case Voice.E.guardian_0606003: return 220;
            case Voice.E.guardian_0606004: return 221;
            case Voice.E.guardian_0606005: return 222;
            case Voice.E.guardian_0606006: return 223;
            case Voice.E.guardian_0606007: return 224;
            case Voice.E.guardian_0607000: return 225;
            case Voice.E.guardian_0607001: return 226;
            case Voice.E.guardian_0607002: return 227;
            case Voice.E.guardian_0607003: return 228;
            case Voice.E.guardian_0607004: return 229;
            // The guardian_07 names start at 230 = 35 + 39 × 5 and end at 268. guardian_0705007
            // and guardian_0705008 return 255 and 256. The return type is int, so results above
            // 255 need no special handling.
            case Voice.E.guardian_0700001: return 230;
            case Voice.E.guardian_0700002: return 231;
            case Voice.E.guardian_0700003: return 232;
            case Voice.E.guardian_0700004: return 233;
            case Voice.E.guardian_0700005: return 234;
            case Voice.E.guardian_0701001: return 235;
            case Voice.E.guardian_0701002: return 236;
            case Voice.E.guardian_0701003: return 237;
            case Voice.E.guardian_0701011: return 238;
            case Voice.E.guardian_0701012: return 239;
            case Voice.E.guardian_0701013: return 240;
            case Voice.E.guardian_0702001: return 241;
            case Voice.E.guardian_0703001: return 242;
            case Voice.E.guardian_0703002: return 243;
            case Voice.E.guardian_0703003: return 244;
            case Voice.E.guardian_0703004: return 245;
            case Voice.E.guardian_0703005: return 246;
            case Voice.E.guardian_0704001: return 247;
            case Voice.E.guardian_0705000: return 248;
            case Voice.E.guardian_0705001: return 249;
            case Voice.E.guardian_0705002: return 250;
            case Voice.E.guardian_0705003: return 251;
            case Voice.E.guardian_0705004: return 252;
            case Voice.E.guardian_0705005: return 253;
            case Voice.E.guardian_0705006: return 254;
            case Voice.E.guardian_0705007: return 255;
            case Voice.E.guardian_0705008: return 256;
            case Voice.E.guardian_0705009: return 257;
            case Voice.E.guardian_0705010: return 258;
            case Voice.E.guardian_0706003: return 259;
            case Voice.E.guardian_0706004: return 260;
            case Voice.E.guardian_0706005: return 261;
            case Voice.E.guardian_0706006: return 262;
            case Voice.E.guardian_0706007: return 263;
            case Voice.E.guardian_0707000: return 264;
            case Voice.E.guardian_0707001: return 265;
            case Voice.E.guardian_0707002: return 266;
            case Voice.E.guardian_0707003: return 267;
            case Voice.E.guardian_0707004: return 268;
            // The guardian_08 names start at 269 = 35 + 39 × 6. guardian_0801011 to
            // guardian_0801013 return 277 to 279, offsets 8 to 10, directly after guardian_0801003
            // at 276. The name digits skip from 003 to 011 but the positions do not.
            case Voice.E.guardian_0800001: return 269;
            case Voice.E.guardian_0800002: return 270;
            case Voice.E.guardian_0800003: return 271;
            case Voice.E.guardian_0800004: return 272;
            case Voice.E.guardian_0800005: return 273;
            case Voice.E.guardian_0801001: return 274;
            case Voice.E.guardian_0801002: return 275;
            case Voice.E.guardian_0801003: return 276;
            case Voice.E.guardian_0801011: return 277;
            case Voice.E.guardian_0801012: return 278;
            case Voice.E.guardian_0801013: return 279;
            case Voice.E.guardian_0802001: return 280;
            case Voice.E.guardian_0803001: return 281;
            case Voice.E.guardian_0803002: return 282;
            case Voice.E.guardian_0803003: return 283;
            case Voice.E.guardian_0803004: return 284;
            case Voice.E.guardian_0803005: return 285;
            case Voice.E.guardian_0804001: return 286;
            case Voice.E.guardian_0805000: return 287;
            case Voice.E.guardian_0805001: return 288;
            case Voice.E.guardian_0805002: return 289;
            case Voice.E.guardian_0805003: return 290;
            case Voice.E.guardian_0805004: return 291;
            case Voice.E.guardian_0805005: return 292;
            case Voice.E.guardian_0805006: return 293;
            case Voice.E.guardian_0805007: return 294;
            case Voice.E.guardian_0805008: return 295;
            case Voice.E.guardian_0805009: return 296;
            case Voice.E.guardian_0805010: return 297;
            case Voice.E.guardian_0806003: return 298;
            case Voice.E.guardian_0806004: return 299;
            case Voice.E.guardian_0806005: return 300;
            case Voice.E.guardian_0806006: return 301;
            case Voice.E.guardian_0806007: return 302;
            case Voice.E.guardian_0807000: return 303;
            case Voice.E.guardian_0807001: return 304;
            case Voice.E.guardian_0807002: return 305;
            case Voice.E.guardian_0807003: return 306;
            case Voice.E.guardian_0807004: return 307;
            // The guardian_09 names start at 308 = 35 + 39 × 7. Their last name, guardian_0907004,
            // returns 346, which is 308 + 38.
            case Voice.E.guardian_0900001: return 308;
            case Voice.E.guardian_0900002: return 309;
            case Voice.E.guardian_0900003: return 310;
            case Voice.E.guardian_0900004: return 311;
            case Voice.E.guardian_0900005: return 312;
            case Voice.E.guardian_0901001: return 313;
            case Voice.E.guardian_0901002: return 314;
            case Voice.E.guardian_0901003: return 315;
            case Voice.E.guardian_0901011: return 316;
            case Voice.E.guardian_0901012: return 317;
            case Voice.E.guardian_0901013: return 318;
            case Voice.E.guardian_0902001: return 319;
            case Voice.E.guardian_0903001: return 320;
            case Voice.E.guardian_0903002: return 321;
            case Voice.E.guardian_0903003: return 322;
            case Voice.E.guardian_0903004: return 323;
            case Voice.E.guardian_0903005: return 324;
            case Voice.E.guardian_0904001: return 325;
            case Voice.E.guardian_0905000: return 326;
            case Voice.E.guardian_0905001: return 327;
            case Voice.E.guardian_0905002: return 328;
            case Voice.E.guardian_0905003: return 329;
            case Voice.E.guardian_0905004: return 330;
            case Voice.E.guardian_0905005: return 331;
            case Voice.E.guardian_0905006: return 332;
            case Voice.E.guardian_0905007: return 333;
            case Voice.E.guardian_0905008: return 334;
            case Voice.E.guardian_0905009: return 335;
            case Voice.E.guardian_0905010: return 336;
            case Voice.E.guardian_0906003: return 337;
            case Voice.E.guardian_0906004: return 338;
            case Voice.E.guardian_0906005: return 339;
            case Voice.E.guardian_0906006: return 340;
            case Voice.E.guardian_0906007: return 341;
            case Voice.E.guardian_0907000: return 342;
            case Voice.E.guardian_0907001: return 343;
            case Voice.E.guardian_0907002: return 344;
            case Voice.E.guardian_0907003: return 345;
            case Voice.E.guardian_0907004: return 346;
            // The guardian_10 names start at 347 = 35 + 39 × 8. The leading digits widen here from
            // 09 to 10, but the run is laid out like those before it: thirty-nine names at offsets
            // 0 to 38, ending at 385.
            case Voice.E.guardian_1000001: return 347;
            case Voice.E.guardian_1000002: return 348;
            case Voice.E.guardian_1000003: return 349;
            case Voice.E.guardian_1000004: return 350;
            case Voice.E.guardian_1000005: return 351;
            case Voice.E.guardian_1001001: return 352;
            case Voice.E.guardian_1001002: return 353;
            case Voice.E.guardian_1001003: return 354;
            case Voice.E.guardian_1001011: return 355;
            case Voice.E.guardian_1001012: return 356;
            case Voice.E.guardian_1001013: return 357;
            case Voice.E.guardian_1002001: return 358;
            case Voice.E.guardian_1003001: return 359;
            case Voice.E.guardian_1003002: return 360;
            case Voice.E.guardian_1003003: return 361;
            case Voice.E.guardian_1003004: return 362;
            case Voice.E.guardian_1003005: return 363;
            case Voice.E.guardian_1004001: return 364;
            case Voice.E.guardian_1005000: return 365;
            case Voice.E.guardian_1005001: return 366;
            case Voice.E.guardian_1005002: return 367;
            case Voice.E.guardian_1005003: return 368;
            case Voice.E.guardian_1005004: return 369;
            case Voice.E.guardian_1005005: return 370;
            case Voice.E.guardian_1005006: return 371;
            case Voice.E.guardian_1005007: return 372;
            case Voice.E.guardian_1005008: return 373;
            case Voice.E.guardian_1005009: return 374;
            case Voice.E.guardian_1005010: return 375;
            case Voice.E.guardian_1006003: return 376;
            case Voice.E.guardian_1006004: return 377;
            case Voice.E.guardian_1006005: return 378;
            case Voice.E.guardian_1006006: return 379;
            case Voice.E.guardian_1006007: return 380;
            case Voice.E.guardian_1007000: return 381;
            case Voice.E.guardian_1007001: return 382;
            case Voice.E.guardian_1007002: return 383;
            case Voice.E.guardian_1007003: return 384;
            case Voice.E.guardian_1007004: return 385;
            // The guardian_11 names start at 386 = 35 + 39 × 9. guardian_1102001, the lone name at
            // offset 11, returns 397.
            case Voice.E.guardian_1100001: return 386;
            case Voice.E.guardian_1100002: return 387;
            case Voice.E.guardian_1100003: return 388;
            case Voice.E.guardian_1100004: return 389;
            case Voice.E.guardian_1100005: return 390;
            case Voice.E.guardian_1101001: return 391;
            case Voice.E.guardian_1101002: return 392;
            case Voice.E.guardian_1101003: return 393;
            case Voice.E.guardian_1101011: return 394;
            case Voice.E.guardian_1101012: return 395;
            case Voice.E.guardian_1101013: return 396;
            case Voice.E.guardian_1102001: return 397;
            case Voice.E.guardian_1103001: return 398;
            case Voice.E.guardian_1103002: return 399;
            case Voice.E.guardian_1103003: return 400;
            case Voice.E.guardian_1103004: return 401;
            case Voice.E.guardian_1103005: return 402;
            case Voice.E.guardian_1104001: return 403;
            case Voice.E.guardian_1105000: return 404;
            case Voice.E.guardian_1105001: return 405;
            case Voice.E.guardian_1105002: return 406;
            case Voice.E.guardian_1105003: return 407;
            case Voice.E.guardian_1105004: return 408;
            case Voice.E.guardian_1105005: return 409;
            case Voice.E.guardian_1105006: return 410;
            case Voice.E.guardian_1105007: return 411;
            case Voice.E.guardian_1105008: return 412;
            case Voice.E.guardian_1105009: return 413;
            case Voice.E.guardian_1105010: return 414;
            case Voice.E.guardian_1106003: return 415;
            case Voice.E.guardian_1106004: return 416;
            case Voice.E.guardian_1106005: return 417;
            case Voice.E.guardian_1106006: return 418;
            case Voice.E.guardian_1106007: return 419;
            case Voice.E.guardian_1107000: return 420;
            case Voice.E.guardian_1107001: return 421;
            case Voice.E.guardian_1107002: return 422;
            case Voice.E.guardian_1107003: return 423;
            case Voice.E.guardian_1107004: return 424;
            // The guardian_12 names start at 425 = 35 + 39 × 10 and run to 463. guardian_1206007
            // at offset 33 returns 458, the last of the five-name run that comes before the
            // closing five.
            case Voice.E.guardian_1200001: return 425;
            case Voice.E.guardian_1200002: return 426;
            case Voice.E.guardian_1200003: return 427;
            case Voice.E.guardian_1200004: return 428;
            case Voice.E.guardian_1200005: return 429;
            case Voice.E.guardian_1201001: return 430;
            case Voice.E.guardian_1201002: return 431;
            case Voice.E.guardian_1201003: return 432;
            case Voice.E.guardian_1201011: return 433;
            case Voice.E.guardian_1201012: return 434;
            case Voice.E.guardian_1201013: return 435;
            case Voice.E.guardian_1202001: return 436;
            case Voice.E.guardian_1203001: return 437;
            case Voice.E.guardian_1203002: return 438;
            case Voice.E.guardian_1203003: return 439;
            case Voice.E.guardian_1203004: return 440;
            case Voice.E.guardian_1203005: return 441;
            case Voice.E.guardian_1204001: return 442;
            case Voice.E.guardian_1205000: return 443;
            case Voice.E.guardian_1205001: return 444;
            case Voice.E.guardian_1205002: return 445;
            case Voice.E.guardian_1205003: return 446;
            case Voice.E.guardian_1205004: return 447;
            case Voice.E.guardian_1205005: return 448;
            case Voice.E.guardian_1205006: return 449;
            case Voice.E.guardian_1205007: return 450;
            case Voice.E.guardian_1205008: return 451;
            case Voice.E.guardian_1205009: return 452;
            case Voice.E.guardian_1205010: return 453;
            case Voice.E.guardian_1206003: return 454;
            case Voice.E.guardian_1206004: return 455;
            case Voice.E.guardian_1206005: return 456;
            case Voice.E.guardian_1206006: return 457;
            case Voice.E.guardian_1206007: return 458;
            case Voice.E.guardian_1207000: return 459;
            case Voice.E.guardian_1207001: return 460;
            case Voice.E.guardian_1207002: return 461;
            case Voice.E.guardian_1207003: return 462;
            case Voice.E.guardian_1207004: return 463;
            // The guardian_13 names start at 464 = 35 + 39 × 11 and run through 502.
            // guardian_1305000 returns 482, the first of its eleven-name run at offset 18.
            case Voice.E.guardian_1300001: return 464;
            case Voice.E.guardian_1300002: return 465;
            case Voice.E.guardian_1300003: return 466;
            case Voice.E.guardian_1300004: return 467;
            case Voice.E.guardian_1300005: return 468;
            case Voice.E.guardian_1301001: return 469;
            case Voice.E.guardian_1301002: return 470;
            case Voice.E.guardian_1301003: return 471;
            case Voice.E.guardian_1301011: return 472;
            case Voice.E.guardian_1301012: return 473;
            case Voice.E.guardian_1301013: return 474;
            case Voice.E.guardian_1302001: return 475;
            case Voice.E.guardian_1303001: return 476;
            case Voice.E.guardian_1303002: return 477;
            case Voice.E.guardian_1303003: return 478;
            case Voice.E.guardian_1303004: return 479;
            case Voice.E.guardian_1303005: return 480;
            case Voice.E.guardian_1304001: return 481;
            case Voice.E.guardian_1305000: return 482;
            case Voice.E.guardian_1305001: return 483;
            case Voice.E.guardian_1305002: return 484;
            case Voice.E.guardian_1305003: return 485;
            case Voice.E.guardian_1305004: return 486;
            case Voice.E.guardian_1305005: return 487;
            case Voice.E.guardian_1305006: return 488;
            case Voice.E.guardian_1305007: return 489;
            case Voice.E.guardian_1305008: return 490;
            case Voice.E.guardian_1305009: return 491;
            case Voice.E.guardian_1305010: return 492;
            case Voice.E.guardian_1306003: return 493;
            case Voice.E.guardian_1306004: return 494;
            case Voice.E.guardian_1306005: return 495;
            case Voice.E.guardian_1306006: return 496;
            case Voice.E.guardian_1306007: return 497;
            case Voice.E.guardian_1307000: return 498;
            case Voice.E.guardian_1307001: return 499;
            case Voice.E.guardian_1307002: return 500;
            case Voice.E.guardian_1307003: return 501;
            case Voice.E.guardian_1307004: return 502;
            // The guardian_14 names start at 503 = 35 + 39 × 12. guardian_1401012 returns 512 at
            // offset 9, the middle of the second three-name run.
            case Voice.E.guardian_1400001: return 503;
            case Voice.E.guardian_1400002: return 504;
            case Voice.E.guardian_1400003: return 505;
            case Voice.E.guardian_1400004: return 506;
            case Voice.E.guardian_1400005: return 507;
            case Voice.E.guardian_1401001: return 508;
            case Voice.E.guardian_1401002: return 509;
            case Voice.E.guardian_1401003: return 510;
            case Voice.E.guardian_1401011: return 511;
            case Voice.E.guardian_1401012: return 512;
            case Voice.E.guardian_1401013: return 513;
            case Voice.E.guardian_1402001: return 514;
            case Voice.E.guardian_1403001: return 515;
            case Voice.E.guardian_1403002: return 516;
            case Voice.E.guardian_1403003: return 517;
            case Voice.E.guardian_1403004: return 518;
            case Voice.E.guardian_1403005: return 519;
            case Voice.E.guardian_1404001: return 520;
            case Voice.E.guardian_1405000: return 521;
            case Voice.E.guardian_1405001: return 522;
            case Voice.E.guardian_1405002: return 523;
            case Voice.E.guardian_1405003: return 524;
            case Voice.E.guardian_1405004: return 525;
            case Voice.E.guardian_1405005: return 526;
            case Voice.E.guardian_1405006: return 527;
            case Voice.E.guardian_1405007: return 528;
            case Voice.E.guardian_1405008: return 529;
            case Voice.E.guardian_1405009: return 530;
            case Voice.E.guardian_1405010: return 531;
            case Voice.E.guardian_1406003: return 532;
            case Voice.E.guardian_1406004: return 533;
            case Voice.E.guardian_1406005: return 534;
            case Voice.E.guardian_1406006: return 535;
            case Voice.E.guardian_1406007: return 536;
            case Voice.E.guardian_1407000: return 537;
            case Voice.E.guardian_1407001: return 538;
            case Voice.E.guardian_1407002: return 539;
            case Voice.E.guardian_1407003: return 540;
            case Voice.E.guardian_1407004: return 541;
            // The guardian_15 names start at 542 = 35 + 39 × 13 and end at 580 with
            // guardian_1507004, offset 38.
            case Voice.E.guardian_1500001: return 542;
            case Voice.E.guardian_1500002: return 543;
            case Voice.E.guardian_1500003: return 544;
            case Voice.E.guardian_1500004: return 545;
            case Voice.E.guardian_1500005: return 546;
            case Voice.E.guardian_1501001: return 547;
            case Voice.E.guardian_1501002: return 548;
            case Voice.E.guardian_1501003: return 549;
            case Voice.E.guardian_1501011: return 550;
            case Voice.E.guardian_1501012: return 551;
            case Voice.E.guardian_1501013: return 552;
            case Voice.E.guardian_1502001: return 553;
            case Voice.E.guardian_1503001: return 554;
            case Voice.E.guardian_1503002: return 555;
            case Voice.E.guardian_1503003: return 556;
            case Voice.E.guardian_1503004: return 557;
            case Voice.E.guardian_1503005: return 558;
            case Voice.E.guardian_1504001: return 559;
            case Voice.E.guardian_1505000: return 560;
            case Voice.E.guardian_1505001: return 561;
            case Voice.E.guardian_1505002: return 562;
            case Voice.E.guardian_1505003: return 563;
            case Voice.E.guardian_1505004: return 564;
            case Voice.E.guardian_1505005: return 565;
            case Voice.E.guardian_1505006: return 566;
            case Voice.E.guardian_1505007: return 567;
            case Voice.E.guardian_1505008: return 568;
            case Voice.E.guardian_1505009: return 569;
            case Voice.E.guardian_1505010: return 570;
            case Voice.E.guardian_1506003: return 571;
            case Voice.E.guardian_1506004: return 572;
            case Voice.E.guardian_1506005: return 573;
            case Voice.E.guardian_1506006: return 574;
            case Voice.E.guardian_1506007: return 575;
            case Voice.E.guardian_1507000: return 576;
            case Voice.E.guardian_1507001: return 577;
            case Voice.E.guardian_1507002: return 578;
            case Voice.E.guardian_1507003: return 579;
            case Voice.E.guardian_1507004: return 580;
            // The guardian_16 names start at 581 = 35 + 39 × 14. Their eleven-name run ends at
            // guardian_1605010, which returns 609.
            case Voice.E.guardian_1600001: return 581;
            case Voice.E.guardian_1600002: return 582;
            case Voice.E.guardian_1600003: return 583;
            case Voice.E.guardian_1600004: return 584;
            case Voice.E.guardian_1600005: return 585;
            case Voice.E.guardian_1601001: return 586;
            case Voice.E.guardian_1601002: return 587;
            case Voice.E.guardian_1601003: return 588;
            case Voice.E.guardian_1601011: return 589;
            case Voice.E.guardian_1601012: return 590;
            case Voice.E.guardian_1601013: return 591;
            case Voice.E.guardian_1602001: return 592;
            case Voice.E.guardian_1603001: return 593;
            case Voice.E.guardian_1603002: return 594;
            case Voice.E.guardian_1603003: return 595;
            case Voice.E.guardian_1603004: return 596;
            case Voice.E.guardian_1603005: return 597;
            case Voice.E.guardian_1604001: return 598;
            case Voice.E.guardian_1605000: return 599;
            case Voice.E.guardian_1605001: return 600;
            case Voice.E.guardian_1605002: return 601;
            case Voice.E.guardian_1605003: return 602;
            case Voice.E.guardian_1605004: return 603;
            case Voice.E.guardian_1605005: return 604;
            case Voice.E.guardian_1605006: return 605;
            case Voice.E.guardian_1605007: return 606;
            case Voice.E.guardian_1605008: return 607;
            case Voice.E.guardian_1605009: return 608;
            case Voice.E.guardian_1605010: return 609;
            case Voice.E.guardian_1606003: return 610;
            case Voice.E.guardian_1606004: return 611;
            case Voice.E.guardian_1606005: return 612;
            case Voice.E.guardian_1606006: return 613;
            case Voice.E.guardian_1606007: return 614;
            case Voice.E.guardian_1607000: return 615;
            case Voice.E.guardian_1607001: return 616;
            case Voice.E.guardian_1607002: return 617;
            case Voice.E.guardian_1607003: return 618;
            case Voice.E.guardian_1607004: return 619;
            // The guardian_17 names start at 620 = 35 + 39 × 15 and run to 658. guardian_1703005
            // at offset 16 returns 636.
            case Voice.E.guardian_1700001: return 620;
            case Voice.E.guardian_1700002: return 621;
            case Voice.E.guardian_1700003: return 622;
            case Voice.E.guardian_1700004: return 623;
            case Voice.E.guardian_1700005: return 624;
            case Voice.E.guardian_1701001: return 625;
            case Voice.E.guardian_1701002: return 626;
            case Voice.E.guardian_1701003: return 627;
            case Voice.E.guardian_1701011: return 628;
            case Voice.E.guardian_1701012: return 629;
            case Voice.E.guardian_1701013: return 630;
            case Voice.E.guardian_1702001: return 631;
            case Voice.E.guardian_1703001: return 632;
            case Voice.E.guardian_1703002: return 633;
            case Voice.E.guardian_1703003: return 634;
            case Voice.E.guardian_1703004: return 635;
            case Voice.E.guardian_1703005: return 636;
            case Voice.E.guardian_1704001: return 637;
            case Voice.E.guardian_1705000: return 638;
            case Voice.E.guardian_1705001: return 639;
            case Voice.E.guardian_1705002: return 640;
            case Voice.E.guardian_1705003: return 641;
            case Voice.E.guardian_1705004: return 642;
            case Voice.E.guardian_1705005: return 643;
            case Voice.E.guardian_1705006: return 644;
            case Voice.E.guardian_1705007: return 645;
            case Voice.E.guardian_1705008: return 646;
            case Voice.E.guardian_1705009: return 647;
            case Voice.E.guardian_1705010: return 648;
            case Voice.E.guardian_1706003: return 649;
            case Voice.E.guardian_1706004: return 650;
            case Voice.E.guardian_1706005: return 651;
            case Voice.E.guardian_1706006: return 652;
            case Voice.E.guardian_1706007: return 653;
            case Voice.E.guardian_1707000: return 654;
            case Voice.E.guardian_1707001: return 655;
            case Voice.E.guardian_1707002: return 656;
            case Voice.E.guardian_1707003: return 657;
            case Voice.E.guardian_1707004: return 658;
            // The guardian_18 names start at 659 = 35 + 39 × 16. guardian_1801002 returns 665 at
            // offset 6.
            case Voice.E.guardian_1800001: return 659;
            case Voice.E.guardian_1800002: return 660;
            case Voice.E.guardian_1800003: return 661;
            case Voice.E.guardian_1800004: return 662;
            case Voice.E.guardian_1800005: return 663;
            case Voice.E.guardian_1801001: return 664;
            case Voice.E.guardian_1801002: return 665;
            case Voice.E.guardian_1801003: return 666;
            case Voice.E.guardian_1801011: return 667;
            case Voice.E.guardian_1801012: return 668;
            case Voice.E.guardian_1801013: return 669;
            case Voice.E.guardian_1802001: return 670;
            case Voice.E.guardian_1803001: return 671;
            case Voice.E.guardian_1803002: return 672;
            case Voice.E.guardian_1803003: return 673;
            case Voice.E.guardian_1803004: return 674;
            case Voice.E.guardian_1803005: return 675;
            case Voice.E.guardian_1804001: return 676;
            case Voice.E.guardian_1805000: return 677;
            case Voice.E.guardian_1805001: return 678;
            case Voice.E.guardian_1805002: return 679;
            case Voice.E.guardian_1805003: return 680;
            case Voice.E.guardian_1805004: return 681;
            case Voice.E.guardian_1805005: return 682;
            case Voice.E.guardian_1805006: return 683;
            case Voice.E.guardian_1805007: return 684;
            case Voice.E.guardian_1805008: return 685;
            case Voice.E.guardian_1805009: return 686;
            case Voice.E.guardian_1805010: return 687;
            case Voice.E.guardian_1806003: return 688;
            case Voice.E.guardian_1806004: return 689;
            case Voice.E.guardian_1806005: return 690;
            case Voice.E.guardian_1806006: return 691;
            case Voice.E.guardian_1806007: return 692;
            case Voice.E.guardian_1807000: return 693;
            case Voice.E.guardian_1807001: return 694;
            case Voice.E.guardian_1807002: return 695;
            case Voice.E.guardian_1807003: return 696;
            case Voice.E.guardian_1807004: return 697;
            // The guardian_19 names start at 698 = 35 + 39 × 17 and end at 736. guardian_1905010
            // returns 726, offset 28.
            case Voice.E.guardian_1900001: return 698;
            case Voice.E.guardian_1900002: return 699;
            case Voice.E.guardian_1900003: return 700;
            case Voice.E.guardian_1900004: return 701;
            case Voice.E.guardian_1900005: return 702;
            case Voice.E.guardian_1901001: return 703;
            case Voice.E.guardian_1901002: return 704;
            case Voice.E.guardian_1901003: return 705;
            case Voice.E.guardian_1901011: return 706;
            case Voice.E.guardian_1901012: return 707;
            case Voice.E.guardian_1901013: return 708;
            case Voice.E.guardian_1902001: return 709;
            case Voice.E.guardian_1903001: return 710;
            case Voice.E.guardian_1903002: return 711;
            case Voice.E.guardian_1903003: return 712;
            case Voice.E.guardian_1903004: return 713;
            case Voice.E.guardian_1903005: return 714;
            case Voice.E.guardian_1904001: return 715;
            case Voice.E.guardian_1905000: return 716;
            case Voice.E.guardian_1905001: return 717;
            case Voice.E.guardian_1905002: return 718;
            case Voice.E.guardian_1905003: return 719;
            case Voice.E.guardian_1905004: return 720;
            case Voice.E.guardian_1905005: return 721;
            case Voice.E.guardian_1905006: return 722;
            case Voice.E.guardian_1905007: return 723;
            case Voice.E.guardian_1905008: return 724;
            case Voice.E.guardian_1905009: return 725;
            case Voice.E.guardian_1905010: return 726;
            case Voice.E.guardian_1906003: return 727;
            case Voice.E.guardian_1906004: return 728;
            case Voice.E.guardian_1906005: return 729;
            case Voice.E.guardian_1906006: return 730;
            case Voice.E.guardian_1906007: return 731;
            case Voice.E.guardian_1907000: return 732;
            case Voice.E.guardian_1907001: return 733;
            case Voice.E.guardian_1907002: return 734;
            case Voice.E.guardian_1907003: return 735;
            case Voice.E.guardian_1907004: return 736;
            // The guardian_20 names start at 737 = 35 + 39 × 18. Their lone name guardian_2004001
            // returns 754 at offset 17.
            case Voice.E.guardian_2000001: return 737;
            case Voice.E.guardian_2000002: return 738;
            case Voice.E.guardian_2000003: return 739;
            case Voice.E.guardian_2000004: return 740;
            case Voice.E.guardian_2000005: return 741;
            case Voice.E.guardian_2001001: return 742;
            case Voice.E.guardian_2001002: return 743;
            case Voice.E.guardian_2001003: return 744;
            case Voice.E.guardian_2001011: return 745;
            case Voice.E.guardian_2001012: return 746;
            case Voice.E.guardian_2001013: return 747;
            case Voice.E.guardian_2002001: return 748;
            case Voice.E.guardian_2003001: return 749;
            case Voice.E.guardian_2003002: return 750;
            case Voice.E.guardian_2003003: return 751;
            case Voice.E.guardian_2003004: return 752;
            case Voice.E.guardian_2003005: return 753;
            case Voice.E.guardian_2004001: return 754;
            case Voice.E.guardian_2005000: return 755;
            case Voice.E.guardian_2005001: return 756;
            case Voice.E.guardian_2005002: return 757;
            case Voice.E.guardian_2005003: return 758;
            case Voice.E.guardian_2005004: return 759;
            case Voice.E.guardian_2005005: return 760;
            case Voice.E.guardian_2005006: return 761;
            case Voice.E.guardian_2005007: return 762;
            case Voice.E.guardian_2005008: return 763;
            case Voice.E.guardian_2005009: return 764;
            case Voice.E.guardian_2005010: return 765;
            case Voice.E.guardian_2006003: return 766;
            case Voice.E.guardian_2006004: return 767;
            case Voice.E.guardian_2006005: return 768;
            case Voice.E.guardian_2006006: return 769;
            case Voice.E.guardian_2006007: return 770;
            case Voice.E.guardian_2007000: return 771;
            case Voice.E.guardian_2007001: return 772;
            case Voice.E.guardian_2007002: return 773;
            case Voice.E.guardian_2007003: return 774;
            case Voice.E.guardian_2007004: return 775;
            // The guardian_21 names start at 776 = 35 + 39 × 19 and run through 814.
            // guardian_2103001 returns 788, offset 12, the first of the five names ending 03001 to
            // 03005.
            case Voice.E.guardian_2100001: return 776;
            case Voice.E.guardian_2100002: return 777;
            case Voice.E.guardian_2100003: return 778;
            case Voice.E.guardian_2100004: return 779;
            case Voice.E.guardian_2100005: return 780;
            case Voice.E.guardian_2101001: return 781;
            case Voice.E.guardian_2101002: return 782;
            case Voice.E.guardian_2101003: return 783;
            case Voice.E.guardian_2101011: return 784;
            case Voice.E.guardian_2101012: return 785;
            case Voice.E.guardian_2101013: return 786;
            case Voice.E.guardian_2102001: return 787;
            case Voice.E.guardian_2103001: return 788;
            case Voice.E.guardian_2103002: return 789;
            case Voice.E.guardian_2103003: return 790;
            case Voice.E.guardian_2103004: return 791;
            case Voice.E.guardian_2103005: return 792;
            case Voice.E.guardian_2104001: return 793;
            case Voice.E.guardian_2105000: return 794;
            case Voice.E.guardian_2105001: return 795;
            case Voice.E.guardian_2105002: return 796;
            case Voice.E.guardian_2105003: return 797;
            case Voice.E.guardian_2105004: return 798;
            case Voice.E.guardian_2105005: return 799;
            case Voice.E.guardian_2105006: return 800;
            case Voice.E.guardian_2105007: return 801;
            case Voice.E.guardian_2105008: return 802;
            case Voice.E.guardian_2105009: return 803;
            case Voice.E.guardian_2105010: return 804;
            case Voice.E.guardian_2106003: return 805;
            case Voice.E.guardian_2106004: return 806;
            case Voice.E.guardian_2106005: return 807;
            case Voice.E.guardian_2106006: return 808;
            case Voice.E.guardian_2106007: return 809;
            case Voice.E.guardian_2107000: return 810;
            case Voice.E.guardian_2107001: return 811;
            case Voice.E.guardian_2107002: return 812;
            case Voice.E.guardian_2107003: return 813;
            case Voice.E.guardian_2107004: return 814;
            // The guardian_22 names start at 815 = 35 + 39 × 20. guardian_2206003 returns 844,
            // offset 29.
            case Voice.E.guardian_2200001: return 815;
            case Voice.E.guardian_2200002: return 816;
            case Voice.E.guardian_2200003: return 817;
            case Voice.E.guardian_2200004: return 818;
            case Voice.E.guardian_2200005: return 819;
            case Voice.E.guardian_2201001: return 820;
            case Voice.E.guardian_2201002: return 821;
            case Voice.E.guardian_2201003: return 822;
            case Voice.E.guardian_2201011: return 823;
            case Voice.E.guardian_2201012: return 824;
            case Voice.E.guardian_2201013: return 825;
            case Voice.E.guardian_2202001: return 826;
            case Voice.E.guardian_2203001: return 827;
            case Voice.E.guardian_2203002: return 828;
            case Voice.E.guardian_2203003: return 829;
            case Voice.E.guardian_2203004: return 830;
            case Voice.E.guardian_2203005: return 831;
            case Voice.E.guardian_2204001: return 832;
            case Voice.E.guardian_2205000: return 833;
            case Voice.E.guardian_2205001: return 834;
            case Voice.E.guardian_2205002: return 835;
            case Voice.E.guardian_2205003: return 836;
            case Voice.E.guardian_2205004: return 837;
            case Voice.E.guardian_2205005: return 838;
            case Voice.E.guardian_2205006: return 839;
            case Voice.E.guardian_2205007: return 840;
            case Voice.E.guardian_2205008: return 841;
            case Voice.E.guardian_2205009: return 842;
            case Voice.E.guardian_2205010: return 843;
            case Voice.E.guardian_2206003: return 844;
            case Voice.E.guardian_2206004: return 845;
            case Voice.E.guardian_2206005: return 846;
            case Voice.E.guardian_2206006: return 847;
            case Voice.E.guardian_2206007: return 848;
            case Voice.E.guardian_2207000: return 849;
            case Voice.E.guardian_2207001: return 850;
            case Voice.E.guardian_2207002: return 851;
            case Voice.E.guardian_2207003: return 852;
            case Voice.E.guardian_2207004: return 853;
            // The guardian_23 names start at 854 = 35 + 39 × 21 and end at 892 with
            // guardian_2307004.
            case Voice.E.guardian_2300001: return 854;
            case Voice.E.guardian_2300002: return 855;
            case Voice.E.guardian_2300003: return 856;
            case Voice.E.guardian_2300004: return 857;
            case Voice.E.guardian_2300005: return 858;
            case Voice.E.guardian_2301001: return 859;
            case Voice.E.guardian_2301002: return 860;
            case Voice.E.guardian_2301003: return 861;
            case Voice.E.guardian_2301011: return 862;
            case Voice.E.guardian_2301012: return 863;
            case Voice.E.guardian_2301013: return 864;
            case Voice.E.guardian_2302001: return 865;
            case Voice.E.guardian_2303001: return 866;
            case Voice.E.guardian_2303002: return 867;
            case Voice.E.guardian_2303003: return 868;
            case Voice.E.guardian_2303004: return 869;
            case Voice.E.guardian_2303005: return 870;
            case Voice.E.guardian_2304001: return 871;
            case Voice.E.guardian_2305000: return 872;
            case Voice.E.guardian_2305001: return 873;
            case Voice.E.guardian_2305002: return 874;
            case Voice.E.guardian_2305003: return 875;
            case Voice.E.guardian_2305004: return 876;
            case Voice.E.guardian_2305005: return 877;
            case Voice.E.guardian_2305006: return 878;
            case Voice.E.guardian_2305007: return 879;
            case Voice.E.guardian_2305008: return 880;
            case Voice.E.guardian_2305009: return 881;
            case Voice.E.guardian_2305010: return 882;
            case Voice.E.guardian_2306003: return 883;
            case Voice.E.guardian_2306004: return 884;
            case Voice.E.guardian_2306005: return 885;
            case Voice.E.guardian_2306006: return 886;
            case Voice.E.guardian_2306007: return 887;
            case Voice.E.guardian_2307000: return 888;
            case Voice.E.guardian_2307001: return 889;
            case Voice.E.guardian_2307002: return 890;
            case Voice.E.guardian_2307003: return 891;
            case Voice.E.guardian_2307004: return 892;
            // The guardian_24 names start at 893 = 35 + 39 × 22. guardian_2405005 returns 916 at
            // offset 23.
            case Voice.E.guardian_2400001: return 893;
            case Voice.E.guardian_2400002: return 894;
            case Voice.E.guardian_2400003: return 895;
            case Voice.E.guardian_2400004: return 896;
            case Voice.E.guardian_2400005: return 897;
            case Voice.E.guardian_2401001: return 898;
            case Voice.E.guardian_2401002: return 899;
            case Voice.E.guardian_2401003: return 900;
            case Voice.E.guardian_2401011: return 901;
            case Voice.E.guardian_2401012: return 902;
            case Voice.E.guardian_2401013: return 903;
            case Voice.E.guardian_2402001: return 904;
            case Voice.E.guardian_2403001: return 905;
            case Voice.E.guardian_2403002: return 906;
            case Voice.E.guardian_2403003: return 907;
            case Voice.E.guardian_2403004: return 908;
            case Voice.E.guardian_2403005: return 909;
            case Voice.E.guardian_2404001: return 910;
            case Voice.E.guardian_2405000: return 911;
            case Voice.E.guardian_2405001: return 912;
            case Voice.E.guardian_2405002: return 913;
            case Voice.E.guardian_2405003: return 914;
            case Voice.E.guardian_2405004: return 915;
            case Voice.E.guardian_2405005: return 916;
            case Voice.E.guardian_2405006: return 917;
            case Voice.E.guardian_2405007: return 918;
            case Voice.E.guardian_2405008: return 919;
            case Voice.E.guardian_2405009: return 920;
            case Voice.E.guardian_2405010: return 921;
            case Voice.E.guardian_2406003: return 922;
            case Voice.E.guardian_2406004: return 923;
            case Voice.E.guardian_2406005: return 924;
            case Voice.E.guardian_2406006: return 925;
            case Voice.E.guardian_2406007: return 926;
            case Voice.E.guardian_2407000: return 927;
            case Voice.E.guardian_2407001: return 928;
            case Voice.E.guardian_2407002: return 929;
            case Voice.E.guardian_2407003: return 930;
            case Voice.E.guardian_2407004: return 931;
            // The guardian_25 names start at 932 = 35 + 39 × 23 and end at 970. guardian_2502001
            // at offset 11 returns 943.
            case Voice.E.guardian_2500001: return 932;
            case Voice.E.guardian_2500002: return 933;
            case Voice.E.guardian_2500003: return 934;
            case Voice.E.guardian_2500004: return 935;
            case Voice.E.guardian_2500005: return 936;
            case Voice.E.guardian_2501001: return 937;
            case Voice.E.guardian_2501002: return 938;
            case Voice.E.guardian_2501003: return 939;
            case Voice.E.guardian_2501011: return 940;
            case Voice.E.guardian_2501012: return 941;
            case Voice.E.guardian_2501013: return 942;
            case Voice.E.guardian_2502001: return 943;
            case Voice.E.guardian_2503001: return 944;
            case Voice.E.guardian_2503002: return 945;
            case Voice.E.guardian_2503003: return 946;
            case Voice.E.guardian_2503004: return 947;
            case Voice.E.guardian_2503005: return 948;
            case Voice.E.guardian_2504001: return 949;
            case Voice.E.guardian_2505000: return 950;
            case Voice.E.guardian_2505001: return 951;
            case Voice.E.guardian_2505002: return 952;
            case Voice.E.guardian_2505003: return 953;
            case Voice.E.guardian_2505004: return 954;
            case Voice.E.guardian_2505005: return 955;
            case Voice.E.guardian_2505006: return 956;
            case Voice.E.guardian_2505007: return 957;
            case Voice.E.guardian_2505008: return 958;
            case Voice.E.guardian_2505009: return 959;
            case Voice.E.guardian_2505010: return 960;
            case Voice.E.guardian_2506003: return 961;
            case Voice.E.guardian_2506004: return 962;
            case Voice.E.guardian_2506005: return 963;
            case Voice.E.guardian_2506006: return 964;
            case Voice.E.guardian_2506007: return 965;
            case Voice.E.guardian_2507000: return 966;
            case Voice.E.guardian_2507001: return 967;
            case Voice.E.guardian_2507002: return 968;
            case Voice.E.guardian_2507003: return 969;
            case Voice.E.guardian_2507004: return 970;
            // The guardian_26 names start at 971 = 35 + 39 × 24 and end at 1009. Within this run
            // the results pass from three to four digits: guardian_2605010 returns 999 and
            // guardian_2606003 returns 1000, with no change in how the lookup works.
            case Voice.E.guardian_2600001: return 971;
            case Voice.E.guardian_2600002: return 972;
            case Voice.E.guardian_2600003: return 973;
            case Voice.E.guardian_2600004: return 974;
            case Voice.E.guardian_2600005: return 975;
            case Voice.E.guardian_2601001: return 976;
            case Voice.E.guardian_2601002: return 977;
            case Voice.E.guardian_2601003: return 978;
            case Voice.E.guardian_2601011: return 979;
            case Voice.E.guardian_2601012: return 980;
            case Voice.E.guardian_2601013: return 981;
            case Voice.E.guardian_2602001: return 982;
            case Voice.E.guardian_2603001: return 983;
            case Voice.E.guardian_2603002: return 984;
            case Voice.E.guardian_2603003: return 985;
            case Voice.E.guardian_2603004: return 986;
            case Voice.E.guardian_2603005: return 987;
            case Voice.E.guardian_2604001: return 988;
            case Voice.E.guardian_2605000: return 989;
            case Voice.E.guardian_2605001: return 990;
            case Voice.E.guardian_2605002: return 991;
            case Voice.E.guardian_2605003: return 992;
            case Voice.E.guardian_2605004: return 993;
            case Voice.E.guardian_2605005: return 994;
            case Voice.E.guardian_2605006: return 995;
            case Voice.E.guardian_2605007: return 996;
            case Voice.E.guardian_2605008: return 997;
            case Voice.E.guardian_2605009: return 998;
            case Voice.E.guardian_2605010: return 999;
            case Voice.E.guardian_2606003: return 1000;
            case Voice.E.guardian_2606004: return 1001;
            case Voice.E.guardian_2606005: return 1002;
            case Voice.E.guardian_2606006: return 1003;
            case Voice.E.guardian_2606007: return 1004;
            case Voice.E.guardian_2607000: return 1005;
            case Voice.E.guardian_2607001: return 1006;
            case Voice.E.guardian_2607002: return 1007;
            case Voice.E.guardian_2607003: return 1008;
            case Voice.E.guardian_2607004: return 1009;
            // The guardian_27 names start at 1010 = 35 + 39 × 25 and run through 1048.
            // guardian_2704001 returns 1027, offset 17.
            case Voice.E.guardian_2700001: return 1010;
            case Voice.E.guardian_2700002: return 1011;
            case Voice.E.guardian_2700003: return 1012;
            case Voice.E.guardian_2700004: return 1013;
            case Voice.E.guardian_2700005: return 1014;
            case Voice.E.guardian_2701001: return 1015;
            case Voice.E.guardian_2701002: return 1016;
            case Voice.E.guardian_2701003: return 1017;
            case Voice.E.guardian_2701011: return 1018;
            case Voice.E.guardian_2701012: return 1019;
            case Voice.E.guardian_2701013: return 1020;
            case Voice.E.guardian_2702001: return 1021;
            case Voice.E.guardian_2703001: return 1022;
            case Voice.E.guardian_2703002: return 1023;
            case Voice.E.guardian_2703003: return 1024;
            case Voice.E.guardian_2703004: return 1025;
            case Voice.E.guardian_2703005: return 1026;
            case Voice.E.guardian_2704001: return 1027;
            case Voice.E.guardian_2705000: return 1028;
            case Voice.E.guardian_2705001: return 1029;
            case Voice.E.guardian_2705002: return 1030;
            case Voice.E.guardian_2705003: return 1031;
            case Voice.E.guardian_2705004: return 1032;
            case Voice.E.guardian_2705005: return 1033;
            case Voice.E.guardian_2705006: return 1034;
            case Voice.E.guardian_2705007: return 1035;
            case Voice.E.guardian_2705008: return 1036;
            case Voice.E.guardian_2705009: return 1037;
            case Voice.E.guardian_2705010: return 1038;
            case Voice.E.guardian_2706003: return 1039;
            case Voice.E.guardian_2706004: return 1040;
            case Voice.E.guardian_2706005: return 1041;
            case Voice.E.guardian_2706006: return 1042;
            case Voice.E.guardian_2706007: return 1043;
            case Voice.E.guardian_2707000: return 1044;
            case Voice.E.guardian_2707001: return 1045;
            case Voice.E.guardian_2707002: return 1046;
            case Voice.E.guardian_2707003: return 1047;
            case Voice.E.guardian_2707004: return 1048;
            // The guardian_28 names start at 1049 = 35 + 39 × 26. guardian_2805000 returns 1067,
            // offset 18.
            case Voice.E.guardian_2800001: return 1049;
            case Voice.E.guardian_2800002: return 1050;
            case Voice.E.guardian_2800003: return 1051;
            case Voice.E.guardian_2800004: return 1052;
            case Voice.E.guardian_2800005: return 1053;
            case Voice.E.guardian_2801001: return 1054;
            case Voice.E.guardian_2801002: return 1055;
            case Voice.E.guardian_2801003: return 1056;
            case Voice.E.guardian_2801011: return 1057;
            case Voice.E.guardian_2801012: return 1058;
            case Voice.E.guardian_2801013: return 1059;
            case Voice.E.guardian_2802001: return 1060;
            case Voice.E.guardian_2803001: return 1061;
            case Voice.E.guardian_2803002: return 1062;
            case Voice.E.guardian_2803003: return 1063;
            case Voice.E.guardian_2803004: return 1064;
            case Voice.E.guardian_2803005: return 1065;
            case Voice.E.guardian_2804001: return 1066;
            case Voice.E.guardian_2805000: return 1067;
            case Voice.E.guardian_2805001: return 1068;
            case Voice.E.guardian_2805002: return 1069;
            case Voice.E.guardian_2805003: return 1070;
            case Voice.E.guardian_2805004: return 1071;
            case Voice.E.guardian_2805005: return 1072;
            case Voice.E.guardian_2805006: return 1073;
            case Voice.E.guardian_2805007: return 1074;
            case Voice.E.guardian_2805008: return 1075;
            case Voice.E.guardian_2805009: return 1076;
            case Voice.E.guardian_2805010: return 1077;
            case Voice.E.guardian_2806003: return 1078;
            case Voice.E.guardian_2806004: return 1079;
            case Voice.E.guardian_2806005: return 1080;
            case Voice.E.guardian_2806006: return 1081;
            case Voice.E.guardian_2806007: return 1082;
            case Voice.E.guardian_2807000: return 1083;
            case Voice.E.guardian_2807001: return 1084;
            case Voice.E.guardian_2807002: return 1085;
            case Voice.E.guardian_2807003: return 1086;
            case Voice.E.guardian_2807004: return 1087;
            // The guardian_29 names start at 1088 = 35 + 39 × 27 and end at 1126. guardian_2901013
            // returns 1098, offset 10.
            case Voice.E.guardian_2900001: return 1088;
            case Voice.E.guardian_2900002: return 1089;
            case Voice.E.guardian_2900003: return 1090;
            case Voice.E.guardian_2900004: return 1091;
            case Voice.E.guardian_2900005: return 1092;
            case Voice.E.guardian_2901001: return 1093;
            case Voice.E.guardian_2901002: return 1094;
            case Voice.E.guardian_2901003: return 1095;
            case Voice.E.guardian_2901011: return 1096;
            case Voice.E.guardian_2901012: return 1097;
            case Voice.E.guardian_2901013: return 1098;
            case Voice.E.guardian_2902001: return 1099;
            case Voice.E.guardian_2903001: return 1100;
            case Voice.E.guardian_2903002: return 1101;
            case Voice.E.guardian_2903003: return 1102;
            case Voice.E.guardian_2903004: return 1103;
            case Voice.E.guardian_2903005: return 1104;
            case Voice.E.guardian_2904001: return 1105;
            case Voice.E.guardian_2905000: return 1106;
            case Voice.E.guardian_2905001: return 1107;
            case Voice.E.guardian_2905002: return 1108;
            case Voice.E.guardian_2905003: return 1109;
            case Voice.E.guardian_2905004: return 1110;
            case Voice.E.guardian_2905005: return 1111;
            case Voice.E.guardian_2905006: return 1112;
            case Voice.E.guardian_2905007: return 1113;
            case Voice.E.guardian_2905008: return 1114;
            case Voice.E.guardian_2905009: return 1115;
            case Voice.E.guardian_2905010: return 1116;
            case Voice.E.guardian_2906003: return 1117;
            case Voice.E.guardian_2906004: return 1118;
            case Voice.E.guardian_2906005: return 1119;
            case Voice.E.guardian_2906006: return 1120;
            case Voice.E.guardian_2906007: return 1121;
            case Voice.E.guardian_2907000: return 1122;
            case Voice.E.guardian_2907001: return 1123;
            case Voice.E.guardian_2907002: return 1124;
            case Voice.E.guardian_2907003: return 1125;
            case Voice.E.guardian_2907004: return 1126;
            // The guardian_30 names start at 1127 = 35 + 39 × 28. This is the last run with the
            // thirty-nine-name layout used since the guardian_02 names. guardian_3007004 at 1165
            // is offset 38, so the next run starts at 1166.
            case Voice.E.guardian_3000001: return 1127;
            case Voice.E.guardian_3000002: return 1128;
            case Voice.E.guardian_3000003: return 1129;
            case Voice.E.guardian_3000004: return 1130;
            case Voice.E.guardian_3000005: return 1131;
            case Voice.E.guardian_3001001: return 1132;
            case Voice.E.guardian_3001002: return 1133;
            case Voice.E.guardian_3001003: return 1134;
            case Voice.E.guardian_3001011: return 1135;
            case Voice.E.guardian_3001012: return 1136;
            case Voice.E.guardian_3001013: return 1137;
            case Voice.E.guardian_3002001: return 1138;
            case Voice.E.guardian_3003001: return 1139;
            case Voice.E.guardian_3003002: return 1140;
            case Voice.E.guardian_3003003: return 1141;
            case Voice.E.guardian_3003004: return 1142;
            case Voice.E.guardian_3003005: return 1143;
            case Voice.E.guardian_3004001: return 1144;
            case Voice.E.guardian_3005000: return 1145;
            case Voice.E.guardian_3005001: return 1146;
            case Voice.E.guardian_3005002: return 1147;
            case Voice.E.guardian_3005003: return 1148;
            case Voice.E.guardian_3005004: return 1149;
            case Voice.E.guardian_3005005: return 1150;
            case Voice.E.guardian_3005006: return 1151;
            case Voice.E.guardian_3005007: return 1152;
            case Voice.E.guardian_3005008: return 1153;
            case Voice.E.guardian_3005009: return 1154;
            case Voice.E.guardian_3005010: return 1155;
            case Voice.E.guardian_3006003: return 1156;
            case Voice.E.guardian_3006004: return 1157;
            case Voice.E.guardian_3006005: return 1158;
            case Voice.E.guardian_3006006: return 1159;
            case Voice.E.guardian_3006007: return 1160;
            case Voice.E.guardian_3007000: return 1161;
            case Voice.E.guardian_3007001: return 1162;
            case Voice.E.guardian_3007002: return 1163;
            case Voice.E.guardian_3007003: return 1164;
            case Voice.E.guardian_3007004: return 1165;
            // The guardian_31 names break the pattern and hold forty-one entries, 1166 to 1206.
            // They add guardian_3100008 and guardian_3100009 after the opening five, have no names
            // ending 03004 or 03005, and extend the closing run to 07006. The net change is +2 − 2
            // + 2 = +2, so the next run starts at 1166 + 41 = 1207 rather than 1205. From here on,
            // 35 + 39 × (k − 2) no longer gives a run's first index.
            case Voice.E.guardian_3100001: return 1166;
            case Voice.E.guardian_3100002: return 1167;
            case Voice.E.guardian_3100003: return 1168;
            case Voice.E.guardian_3100004: return 1169;
            case Voice.E.guardian_3100005: return 1170;
            // guardian_3100008 follows guardian_3100005 directly at 1171, with no names ending
            // 00006 or 00007 between them. guardian_3100009 takes 1172, so the three-name run
            // starting guardian_3101001 begins at offset 7 here rather than 5.
            case Voice.E.guardian_3100008: return 1171;
            case Voice.E.guardian_3100009: return 1172;
            case Voice.E.guardian_3101001: return 1173;
            case Voice.E.guardian_3101002: return 1174;
            case Voice.E.guardian_3101003: return 1175;
            case Voice.E.guardian_3101011: return 1176;
            case Voice.E.guardian_3101012: return 1177;
            case Voice.E.guardian_3101013: return 1178;
            case Voice.E.guardian_3102001: return 1179;
            // Only three names ending 03001 to 03003 appear here, at 1180 to 1182.
            // guardian_3104001 therefore lands at 1183, offset 17, the same offset as in the
            // earlier runs: the two extra names near the start make up for the two absent here.
            case Voice.E.guardian_3103001: return 1180;
            case Voice.E.guardian_3103002: return 1181;
            case Voice.E.guardian_3103003: return 1182;
            case Voice.E.guardian_3104001: return 1183;
            // The eleven-name run returns 1184 to 1194, offsets 18 to 28. These match the earlier
            // layout for the same reason, so guardian_3105010 is 1166 + 28.
            case Voice.E.guardian_3105000: return 1184;
            case Voice.E.guardian_3105001: return 1185;
            case Voice.E.guardian_3105002: return 1186;
            case Voice.E.guardian_3105003: return 1187;
            case Voice.E.guardian_3105004: return 1188;
            case Voice.E.guardian_3105005: return 1189;
            case Voice.E.guardian_3105006: return 1190;
            case Voice.E.guardian_3105007: return 1191;
            case Voice.E.guardian_3105008: return 1192;
            case Voice.E.guardian_3105009: return 1193;
            case Voice.E.guardian_3105010: return 1194;
            case Voice.E.guardian_3106003: return 1195;
            case Voice.E.guardian_3106004: return 1196;
            case Voice.E.guardian_3106005: return 1197;
            case Voice.E.guardian_3106006: return 1198;
            case Voice.E.guardian_3106007: return 1199;
            // The closing run here has seven names, guardian_3107000 to guardian_3107006, at 1200
            // to 1206. Its last two entries are what take this run to forty-one in total.
            case Voice.E.guardian_3107000: return 1200;
            case Voice.E.guardian_3107001: return 1201;
            case Voice.E.guardian_3107002: return 1202;
            case Voice.E.guardian_3107003: return 1203;
            case Voice.E.guardian_3107004: return 1204;
            case Voice.E.guardian_3107005: return 1205;
            case Voice.E.guardian_3107006: return 1206;
            // The guardian_32 to guardian_36 names again hold thirty-nine entries each, but their
            // inner layout differs from the early runs. They have five, three, three and one
            // names, then only three names ending 03001 to 03003, then one, eleven, five and
            // seven. Starting from 1207, each run's first index is 1207 + 39 × (k − 32), so
            // guardian_3200001 is 1207 and guardian_3600001 is 1207 + 156 = 1363.
            case Voice.E.guardian_3200001: return 1207;
            case Voice.E.guardian_3200002: return 1208;
            case Voice.E.guardian_3200003: return 1209;
            case Voice.E.guardian_3200004: return 1210;
            case Voice.E.guardian_3200005: return 1211;
            case Voice.E.guardian_3201001: return 1212;
            case Voice.E.guardian_3201002: return 1213;
            case Voice.E.guardian_3201003: return 1214;
            case Voice.E.guardian_3201011: return 1215;
            case Voice.E.guardian_3201012: return 1216;
            case Voice.E.guardian_3201013: return 1217;
            case Voice.E.guardian_3202001: return 1218;
            // guardian_3203001 to guardian_3203003 return 1219 to 1221, and guardian_3204001
            // returns 1222, offset 15. In this layout the single name sits two places earlier than
            // in the guardian_02 to guardian_30 runs, and the eleven-name run starts at offset 16.
            case Voice.E.guardian_3203001: return 1219;
            case Voice.E.guardian_3203002: return 1220;
            case Voice.E.guardian_3203003: return 1221;
            case Voice.E.guardian_3204001: return 1222;
            case Voice.E.guardian_3205000: return 1223;
            case Voice.E.guardian_3205001: return 1224;
            case Voice.E.guardian_3205002: return 1225;
            case Voice.E.guardian_3205003: return 1226;
            case Voice.E.guardian_3205004: return 1227;
            case Voice.E.guardian_3205005: return 1228;
            case Voice.E.guardian_3205006: return 1229;
            case Voice.E.guardian_3205007: return 1230;
            case Voice.E.guardian_3205008: return 1231;
            case Voice.E.guardian_3205009: return 1232;
            case Voice.E.guardian_3205010: return 1233;
            case Voice.E.guardian_3206003: return 1234;
            case Voice.E.guardian_3206004: return 1235;
            case Voice.E.guardian_3206005: return 1236;
            case Voice.E.guardian_3206006: return 1237;
            case Voice.E.guardian_3206007: return 1238;
            // The seven closing names, 1239 to 1245, take offsets 32 to 38 and complete the run: 5
            // + 3 + 3 + 1 + 3 + 1 + 11 + 5 + 7 = 39.
            case Voice.E.guardian_3207000: return 1239;
            case Voice.E.guardian_3207001: return 1240;
            case Voice.E.guardian_3207002: return 1241;
            case Voice.E.guardian_3207003: return 1242;
            case Voice.E.guardian_3207004: return 1243;
            case Voice.E.guardian_3207005: return 1244;
            case Voice.E.guardian_3207006: return 1245;
            // The guardian_33 names start at 1246 = 1207 + 39 × 1 and end at 1284 with
            // guardian_3307006.
            case Voice.E.guardian_3300001: return 1246;
            case Voice.E.guardian_3300002: return 1247;
            case Voice.E.guardian_3300003: return 1248;
            case Voice.E.guardian_3300004: return 1249;
            case Voice.E.guardian_3300005: return 1250;
            case Voice.E.guardian_3301001: return 1251;
            case Voice.E.guardian_3301002: return 1252;
            case Voice.E.guardian_3301003: return 1253;
            case Voice.E.guardian_3301011: return 1254;
            case Voice.E.guardian_3301012: return 1255;
            case Voice.E.guardian_3301013: return 1256;
            case Voice.E.guardian_3302001: return 1257;
            case Voice.E.guardian_3303001: return 1258;
            case Voice.E.guardian_3303002: return 1259;
            case Voice.E.guardian_3303003: return 1260;
            case Voice.E.guardian_3304001: return 1261;
            case Voice.E.guardian_3305000: return 1262;
            case Voice.E.guardian_3305001: return 1263;
            case Voice.E.guardian_3305002: return 1264;
            case Voice.E.guardian_3305003: return 1265;
            case Voice.E.guardian_3305004: return 1266;
            case Voice.E.guardian_3305005: return 1267;
            case Voice.E.guardian_3305006: return 1268;
            case Voice.E.guardian_3305007: return 1269;
            case Voice.E.guardian_3305008: return 1270;
            case Voice.E.guardian_3305009: return 1271;
            case Voice.E.guardian_3305010: return 1272;
            case Voice.E.guardian_3306003: return 1273;
            case Voice.E.guardian_3306004: return 1274;
            case Voice.E.guardian_3306005: return 1275;
            case Voice.E.guardian_3306006: return 1276;
            case Voice.E.guardian_3306007: return 1277;
            case Voice.E.guardian_3307000: return 1278;
            case Voice.E.guardian_3307001: return 1279;
            case Voice.E.guardian_3307002: return 1280;
            case Voice.E.guardian_3307003: return 1281;
            case Voice.E.guardian_3307004: return 1282;
            case Voice.E.guardian_3307005: return 1283;
            case Voice.E.guardian_3307006: return 1284;
            // The guardian_34 names start at 1285 = 1207 + 39 × 2. guardian_3405000 returns 1301,
            // offset 16 in this layout.
            case Voice.E.guardian_3400001: return 1285;
            case Voice.E.guardian_3400002: return 1286;
            case Voice.E.guardian_3400003: return 1287;
            case Voice.E.guardian_3400004: return 1288;
            case Voice.E.guardian_3400005: return 1289;
            case Voice.E.guardian_3401001: return 1290;
            case Voice.E.guardian_3401002: return 1291;
            case Voice.E.guardian_3401003: return 1292;
            case Voice.E.guardian_3401011: return 1293;
            case Voice.E.guardian_3401012: return 1294;
            case Voice.E.guardian_3401013: return 1295;
            case Voice.E.guardian_3402001: return 1296;
            case Voice.E.guardian_3403001: return 1297;
            case Voice.E.guardian_3403002: return 1298;
            case Voice.E.guardian_3403003: return 1299;
            case Voice.E.guardian_3404001: return 1300;
            case Voice.E.guardian_3405000: return 1301;
            case Voice.E.guardian_3405001: return 1302;
            case Voice.E.guardian_3405002: return 1303;
            case Voice.E.guardian_3405003: return 1304;
            case Voice.E.guardian_3405004: return 1305;
            case Voice.E.guardian_3405005: return 1306;
            case Voice.E.guardian_3405006: return 1307;
            case Voice.E.guardian_3405007: return 1308;
            case Voice.E.guardian_3405008: return 1309;
            case Voice.E.guardian_3405009: return 1310;
            case Voice.E.guardian_3405010: return 1311;
            case Voice.E.guardian_3406003: return 1312;
            case Voice.E.guardian_3406004: return 1313;
            case Voice.E.guardian_3406005: return 1314;
            case Voice.E.guardian_3406006: return 1315;
            case Voice.E.guardian_3406007: return 1316;
            case Voice.E.guardian_3407000: return 1317;
            case Voice.E.guardian_3407001: return 1318;
            case Voice.E.guardian_3407002: return 1319;
            case Voice.E.guardian_3407003: return 1320;
            case Voice.E.guardian_3407004: return 1321;
            case Voice.E.guardian_3407005: return 1322;
            case Voice.E.guardian_3407006: return 1323;
            // The guardian_35 names start at 1324 = 1207 + 39 × 3 and run through 1362.
            // guardian_3504001 at offset 15 returns 1339.
            case Voice.E.guardian_3500001: return 1324;
            case Voice.E.guardian_3500002: return 1325;
            case Voice.E.guardian_3500003: return 1326;
            case Voice.E.guardian_3500004: return 1327;
            case Voice.E.guardian_3500005: return 1328;
            case Voice.E.guardian_3501001: return 1329;
            case Voice.E.guardian_3501002: return 1330;
            case Voice.E.guardian_3501003: return 1331;
            case Voice.E.guardian_3501011: return 1332;
            case Voice.E.guardian_3501012: return 1333;
            case Voice.E.guardian_3501013: return 1334;
            case Voice.E.guardian_3502001: return 1335;
            case Voice.E.guardian_3503001: return 1336;
            case Voice.E.guardian_3503002: return 1337;
            case Voice.E.guardian_3503003: return 1338;
            case Voice.E.guardian_3504001: return 1339;
            case Voice.E.guardian_3505000: return 1340;
            case Voice.E.guardian_3505001: return 1341;
            case Voice.E.guardian_3505002: return 1342;
            case Voice.E.guardian_3505003: return 1343;
            case Voice.E.guardian_3505004: return 1344;
            case Voice.E.guardian_3505005: return 1345;
            case Voice.E.guardian_3505006: return 1346;
            case Voice.E.guardian_3505007: return 1347;
            case Voice.E.guardian_3505008: return 1348;
            case Voice.E.guardian_3505009: return 1349;
            case Voice.E.guardian_3505010: return 1350;
            case Voice.E.guardian_3506003: return 1351;
            case Voice.E.guardian_3506004: return 1352;
            case Voice.E.guardian_3506005: return 1353;
            case Voice.E.guardian_3506006: return 1354;
            case Voice.E.guardian_3506007: return 1355;
            case Voice.E.guardian_3507000: return 1356;
            case Voice.E.guardian_3507001: return 1357;
            case Voice.E.guardian_3507002: return 1358;
            case Voice.E.guardian_3507003: return 1359;
            case Voice.E.guardian_3507004: return 1360;
            case Voice.E.guardian_3507005: return 1361;
            case Voice.E.guardian_3507006: return 1362;
            // The guardian_36 names are the last guardian run and start at 1363 = 1207 + 39 × 4.
            // Their final name, guardian_3607006, returns 1401, so the master names begin at 1402.
            case Voice.E.guardian_3600001: return 1363;
            case Voice.E.guardian_3600002: return 1364;
            case Voice.E.guardian_3600003: return 1365;
            case Voice.E.guardian_3600004: return 1366;
            case Voice.E.guardian_3600005: return 1367;
            case Voice.E.guardian_3601001: return 1368;
            case Voice.E.guardian_3601002: return 1369;
            case Voice.E.guardian_3601003: return 1370;
            case Voice.E.guardian_3601011: return 1371;
            case Voice.E.guardian_3601012: return 1372;
            case Voice.E.guardian_3601013: return 1373;
            case Voice.E.guardian_3602001: return 1374;
            case Voice.E.guardian_3603001: return 1375;
            case Voice.E.guardian_3603002: return 1376;
            case Voice.E.guardian_3603003: return 1377;
            case Voice.E.guardian_3604001: return 1378;
            case Voice.E.guardian_3605000: return 1379;
            case Voice.E.guardian_3605001: return 1380;
            case Voice.E.guardian_3605002: return 1381;
            case Voice.E.guardian_3605003: return 1382;
            case Voice.E.guardian_3605004: return 1383;
            case Voice.E.guardian_3605005: return 1384;
            case Voice.E.guardian_3605006: return 1385;
            case Voice.E.guardian_3605007: return 1386;
            case Voice.E.guardian_3605008: return 1387;
            case Voice.E.guardian_3605009: return 1388;
            case Voice.E.guardian_3605010: return 1389;
            case Voice.E.guardian_3606003: return 1390;
            case Voice.E.guardian_3606004: return 1391;
            case Voice.E.guardian_3606005: return 1392;
            case Voice.E.guardian_3606006: return 1393;
            case Voice.E.guardian_3606007: return 1394;
            case Voice.E.guardian_3607000: return 1395;
            case Voice.E.guardian_3607001: return 1396;
            case Voice.E.guardian_3607002: return 1397;
            case Voice.E.guardian_3607003: return 1398;
            case Voice.E.guardian_3607004: return 1399;
            case Voice.E.guardian_3607005: return 1400;
            case Voice.E.guardian_3607006: return 1401;
            // The master names run from 1402 to 1440, thirty-nine entries in a layout of their
            // own. They hold five, three, three, one, three and one names, then five ending 06003
            // to 06007 and eighteen ending 07000 to 07017. There is no run ending 05000 to 05010
            // here, so only the total matches the later guardian runs, not the offsets.
            case Voice.E.master_0100001: return 1402;
            case Voice.E.master_0100002: return 1403;
            case Voice.E.master_0100003: return 1404;
            case Voice.E.master_0100004: return 1405;
            case Voice.E.master_0100005: return 1406;
            case Voice.E.master_0101001: return 1407;
            case Voice.E.master_0101002: return 1408;
            case Voice.E.master_0101003: return 1409;
            case Voice.E.master_0101011: return 1410;
            case Voice.E.master_0101012: return 1411;
            case Voice.E.master_0101013: return 1412;
            case Voice.E.master_0102001: return 1413;
            case Voice.E.master_0103001: return 1414;
            case Voice.E.master_0103002: return 1415;
            case Voice.E.master_0103003: return 1416;
            // master_0104001 at 1417 is followed at once by master_0106003 at 1418. From offset 16
            // on, the offsets here therefore differ from every guardian run, and a master name's
            // index cannot be worked out from any guardian layout.
            case Voice.E.master_0104001: return 1417;
            case Voice.E.master_0106003: return 1418;
            case Voice.E.master_0106004: return 1419;
            case Voice.E.master_0106005: return 1420;
            case Voice.E.master_0106006: return 1421;
            case Voice.E.master_0106007: return 1422;
            // The eighteen names master_0107000 to master_0107017 return 1423 to 1440, offsets 21
            // to 38. This is the longest unbroken run in the list.
            case Voice.E.master_0107000: return 1423;
            case Voice.E.master_0107001: return 1424;
            case Voice.E.master_0107002: return 1425;
            case Voice.E.master_0107003: return 1426;
            case Voice.E.master_0107004: return 1427;
            case Voice.E.master_0107005: return 1428;
            case Voice.E.master_0107006: return 1429;
            case Voice.E.master_0107007: return 1430;
            case Voice.E.master_0107008: return 1431;
            case Voice.E.master_0107009: return 1432;
            case Voice.E.master_0107010: return 1433;
            case Voice.E.master_0107011: return 1434;
            case Voice.E.master_0107012: return 1435;
            case Voice.E.master_0107013: return 1436;
            case Voice.E.master_0107014: return 1437;
            case Voice.E.master_0107015: return 1438;
            case Voice.E.master_0107016: return 1439;
            // master_0107017 returns 1440, the highest result. Because indices start at 0, a table
            // addressed through this method needs 1441 entries. A new name appended after this one
            // would return 1441 and need one more slot, while a name inserted earlier would force
            // every later return to move up by one.
            case Voice.E.master_0107017: return 1440;
            // Any value of e that matches none of the labels lands here. -1 can't be mistaken for
            // a real position because every listed result is 0 or above. A caller tells an unknown
            // identifier from a known one by this sign alone.
            default:
                return -1;
            }
        }
    }
}

/*
 * Connects three forms of the same monster sprite identity: the enum E, the integer value behind
 * each member, and lookup keys that arrive either as a member-name string or as a precomputed
 * 32-bit int. Kinds is filled once when the class is initialized. It holds the 540 real members in
 * ascending order, so Kinds[i − Begin] is (E)i, and ToIndex undoes that cast. GetByName reads
 * Kinds on its first non-null call to build a name dictionary kept in indexByName, so it depends
 * on Kinds being intact. GetByHash32 uses only its own switch and shares no state. Every lookup
 * that finds nothing returns E.None, whose value is -1.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TORTEVIO.K
{
    /// <summary>
    /// All members are static and there is no instance state, so every caller shares the same Kinds
    /// array and the same lazily built name map. An instance of the class would add nothing.
    /// </summary>
    public class MonsterRSprites
    {
        /// <summary>
        /// Smallest integer value of a real kind, and the offset subtracted from a value to get its
        /// Kinds slot. It is 0 and matches the explicit value of Monster_00010, so value and slot
        /// coincide: value 3 sits in slot 3. CreateKinds and GetByName both subtract it, so they
        /// keep working if Begin and the first enum value change together. Changing only one of
        /// them makes the slots name the wrong kinds.
        /// </summary>
        public const int Begin = 0;
        /// <summary>
        /// Exclusive upper bound, one past the largest real value. Monster_02701 is 539, so End −
        /// Begin gives 540: the length of Kinds, the number of names GetByName can resolve, and the
        /// capacity given to the name map. It is a count, not a sprite number; the member
        /// Monster_00540 has value 106, not 540. A member appended to E with value 540 or more
        /// would be left out of Kinds and unknown to GetByName unless End is raised to match.
        /// </summary>
        public const int End = 540;

        /// <summary>
        /// Name-to-integer map shared by every GetByName call. It starts as null, because the field
        /// has no initializer, and is set once by the first GetByName call that receives a non-null
        /// name. After that nothing replaces or changes it. No other member reads it, so code that
        /// never calls GetByName never pays for building it.
        /// </summary>
        private static Dictionary<string, int> indexByName;

        /// <summary>
        /// All real kinds in ascending value order, built by CreateKinds during type
        /// initialization, before any member can be used. readonly fixes only the array reference,
        /// not its elements. GetByName both builds its map from these elements and returns them,
        /// relying on slot k still holding (E)(Begin + k). CreateKinds uses only the constants
        /// Begin and End, which are compile-time values, so this initializer does not depend on the
        /// order of the static fields.
        /// </summary>
        public static readonly E[] Kinds = CreateKinds();

        #region enum

        /// <summary>
        /// Every member's value comes from its position: Monster_00010 is set to 0 and each later
        /// member takes the previous value plus one. Names come in pairs ending in 0 and 1, with
        /// the first four digits rising by one per pair. So for Monster_ABCDX the value is (ABCD −
        /// 1) × 2 + X: Monster_00021 gives (2 − 1) × 2 + 1 = 3, and Monster_02701 gives (270 − 1) ×
        /// 2 + 1 = 539. GetByName matches these exact names, so renaming a member changes the
        /// accepted strings. Inserting a member shifts every later value and every Kinds slot.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Marker for no result, returned by GetByHash32 and GetByName. Its value -1 lies below
            /// Begin, so CreateKinds never places it in Kinds and GetByName never adds its name to
            /// the map. ToIndex(E.None) is -1, which is not a valid Kinds slot.
            /// </summary>
            None = -1,
            /// <summary>
            /// The only explicit value among the real members. It equals Begin, and every member
            /// below counts up from it, which is what makes Kinds[i] equal (E)i.
            /// </summary>
            Monster_00010 = 0,
            /// <summary>
            /// Implicitly 1, one above the member before it; the pairing continues with
            /// Monster_00020 as 2 and Monster_00021 as 3.
            /// </summary>
            Monster_00011,
            Monster_00020,
            Monster_00021,
            Monster_00030,
            Monster_00031,
            Monster_00040,
            Monster_00041,
            Monster_00050,
            Monster_00051,
            Monster_00060,
            Monster_00061,
            Monster_00070,
            Monster_00071,
            Monster_00080,
            Monster_00081,
            Monster_00090,
            Monster_00091,
            Monster_00100,
            Monster_00101,
            Monster_00110,
            Monster_00111,
            Monster_00120,
            Monster_00121,
            Monster_00130,
            Monster_00131,
            Monster_00140,
            Monster_00141,
            Monster_00150,
            Monster_00151,
            Monster_00160,
            Monster_00161,
            Monster_00170,
            Monster_00171,
            Monster_00180,
            Monster_00181,
            Monster_00190,
            Monster_00191,
            Monster_00200,
            Monster_00201,
            Monster_00210,
            Monster_00211,
            Monster_00220,
            Monster_00221,
            Monster_00230,
            Monster_00231,
            Monster_00240,
            Monster_00241,
            Monster_00250,
            Monster_00251,
            Monster_00260,
            Monster_00261,
            Monster_00270,
            Monster_00271,
            Monster_00280,
            Monster_00281,
            Monster_00290,
            Monster_00291,
            Monster_00300,
            Monster_00301,
            Monster_00310,
            Monster_00311,
            Monster_00320,
            Monster_00321,
            Monster_00330,
            Monster_00331,
            Monster_00340,
            Monster_00341,
            Monster_00350,
            Monster_00351,
            Monster_00360,
            Monster_00361,
            Monster_00370,
            Monster_00371,
            Monster_00380,
            Monster_00381,
            Monster_00390,
            Monster_00391,
            Monster_00400,
            Monster_00401,
            Monster_00410,
            Monster_00411,
            Monster_00420,
            Monster_00421,
            Monster_00430,
            Monster_00431,
            Monster_00440,
            Monster_00441,
            Monster_00450,
            Monster_00451,
            Monster_00460,
            Monster_00461,
            Monster_00470,
            Monster_00471,
            Monster_00480,
            Monster_00481,
            Monster_00490,
            Monster_00491,
            Monster_00500,
            Monster_00501,
            Monster_00510,
            Monster_00511,
            Monster_00520,
            Monster_00521,
            Monster_00530,
            Monster_00531,
            /// <summary>
            /// Value 106 by the position rule, (54 − 1) × 2 + 0. The 540 in the name has no link to
            /// End, which is also 540.
            /// </summary>
            Monster_00540,
            Monster_00541,
            Monster_00550,
            Monster_00551,
            Monster_00560,
            Monster_00561,
            Monster_00570,
            Monster_00571,
            Monster_00580,
            Monster_00581,
            Monster_00590,
            Monster_00591,
            Monster_00600,
            Monster_00601,
            Monster_00610,
            Monster_00611,
            Monster_00620,
            Monster_00621,
            Monster_00630,
            Monster_00631,
            Monster_00640,
            Monster_00641,
            Monster_00650,
            Monster_00651,
            Monster_00660,
            Monster_00661,
            Monster_00670,
            Monster_00671,
            Monster_00680,
            Monster_00681,
            Monster_00690,
            Monster_00691,
            Monster_00700,
            Monster_00701,
            Monster_00710,
            Monster_00711,
            Monster_00720,
            Monster_00721,
            Monster_00730,
            Monster_00731,
            Monster_00740,
            Monster_00741,
            Monster_00750,
            Monster_00751,
            Monster_00760,
            Monster_00761,
            Monster_00770,
            Monster_00771,
            Monster_00780,
            Monster_00781,
            Monster_00790,
            Monster_00791,
            Monster_00800,
            Monster_00801,
            Monster_00810,
            Monster_00811,
            Monster_00820,
            Monster_00821,
            Monster_00830,
            Monster_00831,
            Monster_00840,
            Monster_00841,
            Monster_00850,
            Monster_00851,
            Monster_00860,
            Monster_00861,
            Monster_00870,
            Monster_00871,
            Monster_00880,
            Monster_00881,
            Monster_00890,
            Monster_00891,
            Monster_00900,
            Monster_00901,
            Monster_00910,
            Monster_00911,
            Monster_00920,
            Monster_00921,
            Monster_00930,
            Monster_00931,
            Monster_00940,
            Monster_00941,
            Monster_00950,
            Monster_00951,
            Monster_00960,
            Monster_00961,
            Monster_00970,
            Monster_00971,
            Monster_00980,
            Monster_00981,
            Monster_00990,
            Monster_00991,
            /// <summary>
            /// Value 198 by the same rule, (100 − 1) × 2 + 0, so it sits in Kinds slot 198.
            /// </summary>
            Monster_01000,
            Monster_01001,
            Monster_01010,
            Monster_01011,
            Monster_01020,
            Monster_01021,
            Monster_01030,
            Monster_01031,
            Monster_01040,
            Monster_01041,
            Monster_01050,
            Monster_01051,
            Monster_01060,
            Monster_01061,
            Monster_01070,
            Monster_01071,
            Monster_01080,
            Monster_01081,
            Monster_01090,
            Monster_01091,
            Monster_01100,
            Monster_01101,
            Monster_01110,
            Monster_01111,
            Monster_01120,
            Monster_01121,
            Monster_01130,
            Monster_01131,
            Monster_01140,
            Monster_01141,
            Monster_01150,
            Monster_01151,
            Monster_01160,
            Monster_01161,
            Monster_01170,
            Monster_01171,
            Monster_01180,
            Monster_01181,
            Monster_01190,
            Monster_01191,
            Monster_01200,
            Monster_01201,
            Monster_01210,
            Monster_01211,
            Monster_01220,
            Monster_01221,
            Monster_01230,
            Monster_01231,
            Monster_01240,
            Monster_01241,
            Monster_01250,
            Monster_01251,
            Monster_01260,
            Monster_01261,
            Monster_01270,
            Monster_01271,
            Monster_01280,
            Monster_01281,
            Monster_01290,
            Monster_01291,
            Monster_01300,
            Monster_01301,
            Monster_01310,
            Monster_01311,
            Monster_01320,
            Monster_01321,
            Monster_01330,
            Monster_01331,
            Monster_01340,
            Monster_01341,
            Monster_01350,
            Monster_01351,
            Monster_01360,
            Monster_01361,
            Monster_01370,
            Monster_01371,
            Monster_01380,
            Monster_01381,
            Monster_01390,
            Monster_01391,
            Monster_01400,
            Monster_01401,
            Monster_01410,
            Monster_01411,
            Monster_01420,
            Monster_01421,
            Monster_01430,
            Monster_01431,
            Monster_01440,
            Monster_01441,
            Monster_01450,
            Monster_01451,
            Monster_01460,
            Monster_01461,
            Monster_01470,
            Monster_01471,
            Monster_01480,
            Monster_01481,
            Monster_01490,
            Monster_01491,
            Monster_01500,
            Monster_01501,
            Monster_01510,
            Monster_01511,
            Monster_01520,
            Monster_01521,
            Monster_01530,
            Monster_01531,
            Monster_01540,
            Monster_01541,
            Monster_01550,
            Monster_01551,
            Monster_01560,
            Monster_01561,
            Monster_01570,
            Monster_01571,
            Monster_01580,
            Monster_01581,
            Monster_01590,
            Monster_01591,
            Monster_01600,
            Monster_01601,
            Monster_01610,
            Monster_01611,
            Monster_01620,
            Monster_01621,
            Monster_01630,
            Monster_01631,
            Monster_01640,
            Monster_01641,
            Monster_01650,
            Monster_01651,
            Monster_01660,
            Monster_01661,
            Monster_01670,
            Monster_01671,
            Monster_01680,
            Monster_01681,
            Monster_01690,
            Monster_01691,
            Monster_01700,
            Monster_01701,
            Monster_01710,
            Monster_01711,
            Monster_01720,
            Monster_01721,
            Monster_01730,
            Monster_01731,
            Monster_01740,
            Monster_01741,
            Monster_01750,
            Monster_01751,
            Monster_01760,
            Monster_01761,
            Monster_01770,
            Monster_01771,
            Monster_01780,
            Monster_01781,
            Monster_01790,
            Monster_01791,
            Monster_01800,
            Monster_01801,
            Monster_01810,
            Monster_01811,
            Monster_01820,
            Monster_01821,
            Monster_01830,
            Monster_01831,
            Monster_01840,
            Monster_01841,
            Monster_01850,
            Monster_01851,
            Monster_01860,
            Monster_01861,
            Monster_01870,
            Monster_01871,
            Monster_01880,
            Monster_01881,
            Monster_01890,
            Monster_01891,
            Monster_01900,
            Monster_01901,
            Monster_01910,
            Monster_01911,
            Monster_01920,
            Monster_01921,
            Monster_01930,
            Monster_01931,
            Monster_01940,
            Monster_01941,
            Monster_01950,
            Monster_01951,
            Monster_01960,
            Monster_01961,
            Monster_01970,
            Monster_01971,
            Monster_01980,
            Monster_01981,
            Monster_01990,
            Monster_01991,
            Monster_02000,
            Monster_02001,
            Monster_02010,
            Monster_02011,
            Monster_02020,
            Monster_02021,
            Monster_02030,
            Monster_02031,
            Monster_02040,
            Monster_02041,
            Monster_02050,
            Monster_02051,
            Monster_02060,
            Monster_02061,
            Monster_02070,
            Monster_02071,
            Monster_02080,
            Monster_02081,
            Monster_02090,
            Monster_02091,
            Monster_02100,
            Monster_02101,
            Monster_02110,
            Monster_02111,
            Monster_02120,
            Monster_02121,
            Monster_02130,
            Monster_02131,
            Monster_02140,
            Monster_02141,
            Monster_02150,
            Monster_02151,
            Monster_02160,
            Monster_02161,
            Monster_02170,
            Monster_02171,
            Monster_02180,
            Monster_02181,
            Monster_02190,
            Monster_02191,
            Monster_02200,
            Monster_02201,
            Monster_02210,
            Monster_02211,
            Monster_02220,
            Monster_02221,
            Monster_02230,
            Monster_02231,
            Monster_02240,
            Monster_02241,
            Monster_02250,
            Monster_02251,
            Monster_02260,
            Monster_02261,
            Monster_02270,
            Monster_02271,
            Monster_02280,
            Monster_02281,
            Monster_02290,
            Monster_02291,
            Monster_02300,
            Monster_02301,
            Monster_02310,
            Monster_02311,
            Monster_02320,
            Monster_02321,
            Monster_02330,
            Monster_02331,
            Monster_02340,
            Monster_02341,
            Monster_02350,
            Monster_02351,
            Monster_02360,
            Monster_02361,
            Monster_02370,
            Monster_02371,
            Monster_02380,
            Monster_02381,
            Monster_02390,
            Monster_02391,
            Monster_02400,
            Monster_02401,
            Monster_02410,
            Monster_02411,
            Monster_02420,
            Monster_02421,
            Monster_02430,
            Monster_02431,
            Monster_02440,
            Monster_02441,
            Monster_02450,
            Monster_02451,
            Monster_02460,
            Monster_02461,
            Monster_02470,
            Monster_02471,
            Monster_02480,
            Monster_02481,
            Monster_02490,
            Monster_02491,
            Monster_02500,
            Monster_02501,
            Monster_02510,
            Monster_02511,
            Monster_02520,
            Monster_02521,
            Monster_02530,
            Monster_02531,
            Monster_02540,
            Monster_02541,
            Monster_02550,
            Monster_02551,
            Monster_02560,
            Monster_02561,
            Monster_02570,
            Monster_02571,
            Monster_02580,
            Monster_02581,
            Monster_02590,
            Monster_02591,
            Monster_02600,
            Monster_02601,
            Monster_02610,
            Monster_02611,
            Monster_02620,
            Monster_02621,
            Monster_02630,
            Monster_02631,
            Monster_02640,
            Monster_02641,
            Monster_02650,
            Monster_02651,
            Monster_02660,
            Monster_02661,
            Monster_02670,
            Monster_02671,
            Monster_02680,
            Monster_02681,
            Monster_02690,
            Monster_02691,
            Monster_02700,
            /// <summary>
            /// Last member, value 539, which is End − 1. Anything added after it gets 540 and lands
            /// outside the range the class serves.
            /// </summary>
            Monster_02701,
        }

        #endregion


        #region Kinds

        /// <summary>
        /// Produces the array stored in Kinds by casting each integer from Begin up to End − 1 to
        /// E. A cast to an enum accepts any int, so the array would hold a value even if no member
        /// declared it; here every value in the range has a member. Only the Kinds initializer
        /// calls this, so it runs once.
        /// </summary>
        private static E[] CreateKinds()
        {
            // Length End − Begin, 540 entries; slot k will hold value Begin + k.
            var kinds = new E[End - Begin];
            // Half-open range: i reaches 539 and stops before End, the same bounds GetByName uses
            // when it builds and checks its map.
            for (int i = Begin; i < End; i++)
            {
                // Subtracting Begin turns a value into a zero-based slot. With Begin at 0 nothing
                // shifts, so slot 3 gets (E)3, which is Monster_00021.
                kinds[i - Begin] = (E)i;
            }
            // The finished array becomes the static Kinds field; nothing else in the class builds
            // or swaps it.
            return kinds;
        }

        #endregion


        #region ToIndex

        /// <summary>
        /// Returns the integer behind a kind, the inverse of the cast in CreateKinds:
        /// ToIndex(Monster_00021) is 3 and ToIndex(Monster_02701) is 539. It checks no range, so
        /// ToIndex(E.None) is -1 and any int cast to E comes back unchanged. The result is a value,
        /// not a slot, and equals the Kinds slot only while Begin is 0. Code indexing Kinds with it
        /// has to subtract Begin and reject values outside Begin..End − 1.
        /// </summary>
        public static int ToIndex(E e)
        {
            // A plain enum-to-int cast; it never throws and performs no lookup.
            return (int)e;
        }

        #endregion


        #region GetByHash32

        /// <summary>
        /// Finds a kind for a 32-bit number by comparing it with 540 constant case labels, as many
        /// labels as there are real kinds, each returning one member. The method computes no hash
        /// itself, so the caller has to pass a number made the same way as the constants. Any other
        /// number falls through to E.None with no error. It holds no state and needs no first-call
        /// setup, unlike GetByName, and it costs the same on every call.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // C# forbids two case labels with the same constant, so a number maps to at most one
            // kind. The order of the labels has no effect on which one matches. The positive
            // constants come first in no numeric order, then the negative ones in ascending order,
            // and neither block follows enum order.
            switch (hash)
            {
                // Worked match: an argument of 1182404047 returns Monster_00010, value 0, whose
                // name is also the key "Monster_00010" in GetByName's map.
                case 1182404047: return E.Monster_00010;
                // Returns Monster_00021, value 3. Its partner Monster_00020 has a negative
                // constant and is matched much further down, so neighbouring kinds are not
                // neighbouring labels.
                case 2136879967: return E.Monster_00021;
                case 1659699729: return E.Monster_00030;
                case 228044160: return E.Monster_00031;
                case 2136995411: return E.Monster_00050;
                case 705339842: return E.Monster_00051;
                case 228159604: return E.Monster_00060;
                case 1182635524: return E.Monster_00071;
                case 705455286: return E.Monster_00080;
                case 1659931206: return E.Monster_00091;
                case 1985298028: return E.Monster_00101;
                case 1508117790: return E.Monster_00110;
                case 76462221: return E.Monster_00111;
                case 1985413472: return E.Monster_00130;
                case 553757903: return E.Monster_00131;
                case 76577665: return E.Monster_00140;
                case 1031053585: return E.Monster_00151;
                case 553873347: return E.Monster_00160;
                case 1508349267: return E.Monster_00171;
                case 1031169029: return E.Monster_00180;
                case 1985644949: return E.Monster_00191;
                case 1833831533: return E.Monster_00210;
                case 402175964: return E.Monster_00211;
                case 879471646: return E.Monster_00231;
                case 402291408: return E.Monster_00240;
                case 1356767328: return E.Monster_00251;
                case 879587090: return E.Monster_00260;
                case 1834063010: return E.Monster_00271;
                case 1356882772: return E.Monster_00280;
                case 727889707: return E.Monster_00311;
                case 250709469: return E.Monster_00320;
                case 1205185389: return E.Monster_00331;
                case 728005151: return E.Monster_00340;
                case 1682481071: return E.Monster_00351;
                case 1205300833: return E.Monster_00360;
                case 1682596515: return E.Monster_00380;
                case 250940946: return E.Monster_00381;
                case 99127530: return E.Monster_00400;
                case 1053603450: return E.Monster_00411;
                case 576423212: return E.Monster_00420;
                case 1530899132: return E.Monster_00431;
                case 1053718894: return E.Monster_00440;
                case 2008194814: return E.Monster_00451;
                case 1531014576: return E.Monster_00460;
                case 99359007: return E.Monster_00461;
                case 2008310258: return E.Monster_00480;
                case 576654689: return E.Monster_00481;
                case 99474451: return E.Monster_00490;
                case 424841273: return E.Monster_00500;
                case 1379317193: return E.Monster_00511;
                case 902136955: return E.Monster_00520;
                case 1856612875: return E.Monster_00531;
                case 1379432637: return E.Monster_00540;
                case 1856728319: return E.Monster_00560;
                case 425072750: return E.Monster_00561;
                case 902368432: return E.Monster_00581;
                case 425188194: return E.Monster_00590;
                case 750555016: return E.Monster_00600;
                case 1705030936: return E.Monster_00611;
                case 1227850698: return E.Monster_00620;
                case 1705146380: return E.Monster_00640;
                case 273490811: return E.Monster_00641;
                case 750786493: return E.Monster_00661;
                case 273606255: return E.Monster_00670;
                case 1228082175: return E.Monster_00681;
                case 750901937: return E.Monster_00690;
                case 1076268759: return E.Monster_00700;
                case 2030744679: return E.Monster_00711;
                case 1553564441: return E.Monster_00720;
                case 121908872: return E.Monster_00721;
                case 2030860123: return E.Monster_00740;
                case 599204554: return E.Monster_00741;
                case 122024316: return E.Monster_00750;
                case 1076500236: return E.Monster_00761;
                case 599319998: return E.Monster_00770;
                case 1553795918: return E.Monster_00781;
                case 1076615680: return E.Monster_00790;
                case 1401982502: return E.Monster_00800;
                case 1879278184: return E.Monster_00820;
                case 447622615: return E.Monster_00821;
                case 924918297: return E.Monster_00841;
                case 447738059: return E.Monster_00850;
                case 1402213979: return E.Monster_00861;
                case 925033741: return E.Monster_00870;
                case 1879509661: return E.Monster_00881;
                case 1402329423: return E.Monster_00890;
                case 1727696245: return E.Monster_00900;
                case 296040676: return E.Monster_00901;
                case 773336358: return E.Monster_00921;
                case 296156120: return E.Monster_00930;
                case 1250632040: return E.Monster_00941;
                case 773451802: return E.Monster_00950;
                case 1727927722: return E.Monster_00961;
                case 1250747484: return E.Monster_00970;
                case 1728043166: return E.Monster_00990;
                case 296387597: return E.Monster_00991;
                case 2138015248: return E.Monster_01010;
                case 706359679: return E.Monster_01011;
                case 229179441: return E.Monster_01020;
                case 1183655361: return E.Monster_01031;
                case 706475123: return E.Monster_01040;
                case 1660951043: return E.Monster_01051;
                case 1183770805: return E.Monster_01060;
                case 2138246725: return E.Monster_01071;
                case 1661066487: return E.Monster_01080;
                case 229410918: return E.Monster_01081;
                case 77597502: return E.Monster_01100;
                case 1032073422: return E.Monster_01111;
                case 554893184: return E.Monster_01120;
                case 1509369104: return E.Monster_01131;
                case 1032188866: return E.Monster_01140;
                case 1986664786: return E.Monster_01151;
                case 1509484548: return E.Monster_01160;
                case 77828979: return E.Monster_01161;
                case 1986780230: return E.Monster_01180;
                case 555124661: return E.Monster_01181;
                case 77944423: return E.Monster_01190;
                case 403311245: return E.Monster_01200;
                case 1357787165: return E.Monster_01211;
                case 880606927: return E.Monster_01220;
                case 1835082847: return E.Monster_01231;
                case 1357902609: return E.Monster_01240;
                case 1835198291: return E.Monster_01260;
                case 403542722: return E.Monster_01261;
                case 880838404: return E.Monster_01281;
                case 403658166: return E.Monster_01290;
                case 729024988: return E.Monster_01300;
                case 1683500908: return E.Monster_01311;
                case 1206320670: return E.Monster_01320;
                case 1683616352: return E.Monster_01340;
                case 251960783: return E.Monster_01341;
                case 729256465: return E.Monster_01361;
                case 252076227: return E.Monster_01370;
                case 1206552147: return E.Monster_01381;
                case 729371909: return E.Monster_01390;
                case 1054738731: return E.Monster_01400;
                case 2009214651: return E.Monster_01411;
                case 1532034413: return E.Monster_01420;
                case 100378844: return E.Monster_01421;
                case 2009330095: return E.Monster_01440;
                case 577674526: return E.Monster_01441;
                case 100494288: return E.Monster_01450;
                case 1054970208: return E.Monster_01461;
                case 577789970: return E.Monster_01470;
                case 1532265890: return E.Monster_01481;
                case 1055085652: return E.Monster_01490;
                case 1380452474: return E.Monster_01500;
                case 1857748156: return E.Monster_01520;
                case 426092587: return E.Monster_01521;
                case 903388269: return E.Monster_01541;
                case 426208031: return E.Monster_01550;
                case 1380683951: return E.Monster_01561;
                case 903503713: return E.Monster_01570;
                case 1857979633: return E.Monster_01581;
                case 1380799395: return E.Monster_01590;
                case 1706166217: return E.Monster_01600;
                case 274510648: return E.Monster_01601;
                case 751806330: return E.Monster_01621;
                case 274626092: return E.Monster_01630;
                case 1229102012: return E.Monster_01641;
                case 751921774: return E.Monster_01650;
                case 1706397694: return E.Monster_01661;
                case 1229217456: return E.Monster_01670;
                case 1706513138: return E.Monster_01690;
                case 274857569: return E.Monster_01691;
                case 2031879960: return E.Monster_01700;
                case 600224391: return E.Monster_01701;
                case 123044153: return E.Monster_01710;
                case 1077520073: return E.Monster_01721;
                case 600339835: return E.Monster_01730;
                case 1554815755: return E.Monster_01741;
                case 1077635517: return E.Monster_01750;
                case 2032111437: return E.Monster_01761;
                case 1554931199: return E.Monster_01770;
                case 123275630: return E.Monster_01771;
                case 2032226881: return E.Monster_01790;
                case 600571312: return E.Monster_01791;
                case 925938134: return E.Monster_01801;
                case 448757896: return E.Monster_01810;
                case 1403233816: return E.Monster_01821;
                case 926053578: return E.Monster_01830;
                case 1880529498: return E.Monster_01841;
                case 1403349260: return E.Monster_01850;
                case 1880644942: return E.Monster_01870;
                case 448989373: return E.Monster_01871;
                case 926285055: return E.Monster_01891;
                case 1251651877: return E.Monster_01901;
                case 774471639: return E.Monster_01910;
                case 1728947559: return E.Monster_01921;
                case 1251767321: return E.Monster_01930;
                case 1729063003: return E.Monster_01950;
                case 297407434: return E.Monster_01951;
                case 774703116: return E.Monster_01971;
                case 297522878: return E.Monster_01980;
                case 1251998798: return E.Monster_01991;
                case 707494960: return E.Monster_02000;
                case 1661970880: return E.Monster_02011;
                case 1184790642: return E.Monster_02020;
                case 2139266562: return E.Monster_02031;
                case 1662086324: return E.Monster_02040;
                case 230430755: return E.Monster_02041;
                case 2139382006: return E.Monster_02060;
                case 707726437: return E.Monster_02061;
                case 230546199: return E.Monster_02070;
                case 1185022119: return E.Monster_02081;
                case 707841881: return E.Monster_02090;
                case 1033208703: return E.Monster_02100;
                case 1987684623: return E.Monster_02111;
                case 1510504385: return E.Monster_02120;
                case 78848816: return E.Monster_02121;
                case 1987800067: return E.Monster_02140;
                case 556144498: return E.Monster_02141;
                case 78964260: return E.Monster_02150;
                case 1033440180: return E.Monster_02161;
                case 556259942: return E.Monster_02170;
                case 1510735862: return E.Monster_02181;
                case 1033555624: return E.Monster_02190;
                case 1358922446: return E.Monster_02200;
                case 1836218128: return E.Monster_02220;
                case 404562559: return E.Monster_02221;
                case 881858241: return E.Monster_02241;
                case 404678003: return E.Monster_02250;
                case 1359153923: return E.Monster_02261;
                case 881973685: return E.Monster_02270;
                case 1836449605: return E.Monster_02281;
                case 1359269367: return E.Monster_02290;
                case 1684636189: return E.Monster_02300;
                case 252980620: return E.Monster_02301;
                case 730276302: return E.Monster_02321;
                case 253096064: return E.Monster_02330;
                case 1207571984: return E.Monster_02341;
                case 730391746: return E.Monster_02350;
                case 1684867666: return E.Monster_02361;
                case 1207687428: return E.Monster_02370;
                case 1684983110: return E.Monster_02390;
                case 253327541: return E.Monster_02391;
                case 2010349932: return E.Monster_02400;
                case 578694363: return E.Monster_02401;
                case 101514125: return E.Monster_02410;
                case 1055990045: return E.Monster_02421;
                case 578809807: return E.Monster_02430;
                case 1533285727: return E.Monster_02441;
                case 1056105489: return E.Monster_02450;
                case 2010581409: return E.Monster_02461;
                case 1533401171: return E.Monster_02470;
                case 101745602: return E.Monster_02471;
                case 2010696853: return E.Monster_02490;
                case 579041284: return E.Monster_02491;
                case 904408106: return E.Monster_02501;
                case 427227868: return E.Monster_02510;
                case 1381703788: return E.Monster_02521;
                case 904523550: return E.Monster_02530;
                case 1858999470: return E.Monster_02541;
                case 1381819232: return E.Monster_02550;
                case 1859114914: return E.Monster_02570;
                case 427459345: return E.Monster_02571;
                case 904755027: return E.Monster_02591;
                case 1230121849: return E.Monster_02601;
                case 752941611: return E.Monster_02610;
                case 1707417531: return E.Monster_02621;
                case 1230237293: return E.Monster_02630;
                case 1707532975: return E.Monster_02650;
                case 275877406: return E.Monster_02651;
                case 753173088: return E.Monster_02671;
                case 275992850: return E.Monster_02680;
                case 1230468770: return E.Monster_02691;
                case 1555835592: return E.Monster_02701;
                // First negative constant. These compare as ordinary signed ints. A hash held as a
                // uint above int.MaxValue reaches them only after a bit-preserving conversion such
                // as unchecked((int)h); a checked conversion throws OverflowException instead of
                // matching.
                case -2135422020: return E.Monster_00310;
                case -2135190543: return E.Monster_00371;
                case -2134170706: return E.Monster_01331;
                case -2134055262: return E.Monster_01360;
                case -2133035425: return E.Monster_02320;
                case -2132803948: return E.Monster_02381;
                case -2112640678: return E.Monster_00631;
                case -2112525234: return E.Monster_00660;
                case -2111505397: return E.Monster_01620;
                case -2111273920: return E.Monster_01681;
                case -2110254083: return E.Monster_02641;
                case -2110138639: return E.Monster_02670;
                case -2089975369: return E.Monster_00920;
                case -2089743892: return E.Monster_00981;
                case -2088724055: return E.Monster_01941;
                case -2088608611: return E.Monster_01970;
                case -1983955525: return E.Monster_00201;
                case -1983840081: return E.Monster_00230;
                case -1983608604: return E.Monster_00291;
                case -1982588767: return E.Monster_01251;
                case -1982473323: return E.Monster_01280;
                case -1981568930: return E.Monster_02211;
                case -1981453486: return E.Monster_02240;
                case -1961058739: return E.Monster_00551;
                case -1960943295: return E.Monster_00580;
                case -1960038902: return E.Monster_01511;
                case -1959923458: return E.Monster_01540;
                case -1958903621: return E.Monster_02500;
                case -1958672144: return E.Monster_02561;
                case -1958556700: return E.Monster_02590;
                case -1938508874: return E.Monster_00811;
                case -1938393430: return E.Monster_00840;
                case -1937373593: return E.Monster_01800;
                case -1937142116: return E.Monster_01861;
                case -1937026672: return E.Monster_01890;
                case -1832373586: return E.Monster_00121;
                case -1832258142: return E.Monster_00150;
                case -1831238305: return E.Monster_01110;
                case -1831006828: return E.Monster_01171;
                case -1829986991: return E.Monster_02131;
                case -1829871547: return E.Monster_02160;
                case -1809708277: return E.Monster_00410;
                case -1809476800: return E.Monster_00471;
                case -1808456963: return E.Monster_01431;
                case -1808341519: return E.Monster_01460;
                case -1807321682: return E.Monster_02420;
                case -1807090205: return E.Monster_02481;
                case -1786926935: return E.Monster_00731;
                case -1786811491: return E.Monster_00760;
                case -1785791654: return E.Monster_01720;
                case -1785560177: return E.Monster_01781;
                case -1680791647: return E.Monster_00041;
                case -1680676203: return E.Monster_00070;
                case -1679771810: return E.Monster_01001;
                case -1679656366: return E.Monster_01030;
                case -1679424889: return E.Monster_01091;
                case -1678405052: return E.Monster_02051;
                case -1678289608: return E.Monster_02080;
                case -1658241782: return E.Monster_00301;
                case -1658126338: return E.Monster_00330;
                case -1657894861: return E.Monster_00391;
                case -1656875024: return E.Monster_01351;
                case -1656759580: return E.Monster_01380;
                case -1655855187: return E.Monster_02311;
                case -1655739743: return E.Monster_02340;
                case -1635344996: return E.Monster_00651;
                case -1635229552: return E.Monster_00680;
                case -1634325159: return E.Monster_01611;
                case -1634209715: return E.Monster_01640;
                case -1633189878: return E.Monster_02600;
                case -1632958401: return E.Monster_02661;
                case -1632842957: return E.Monster_02690;
                case -1612795131: return E.Monster_00911;
                case -1612679687: return E.Monster_00940;
                case -1611659850: return E.Monster_01900;
                case -1611428373: return E.Monster_01961;
                case -1611312929: return E.Monster_01990;
                case -1506659843: return E.Monster_00221;
                case -1506544399: return E.Monster_00250;
                case -1505524562: return E.Monster_01210;
                case -1505293085: return E.Monster_01271;
                case -1504273248: return E.Monster_02231;
                case -1504157804: return E.Monster_02260;
                case -1483994534: return E.Monster_00510;
                case -1483763057: return E.Monster_00571;
                case -1482743220: return E.Monster_01531;
                case -1482627776: return E.Monster_01560;
                case -1481607939: return E.Monster_02520;
                case -1481376462: return E.Monster_02581;
                case -1461213192: return E.Monster_00831;
                case -1461097748: return E.Monster_00860;
                case -1460077911: return E.Monster_01820;
                case -1459846434: return E.Monster_01881;
                case -1355077904: return E.Monster_00141;
                case -1354962460: return E.Monster_00170;
                case -1354058067: return E.Monster_01101;
                case -1353942623: return E.Monster_01130;
                case -1353711146: return E.Monster_01191;
                case -1352691309: return E.Monster_02151;
                case -1352575865: return E.Monster_02180;
                case -1332528039: return E.Monster_00401;
                case -1332412595: return E.Monster_00430;
                case -1332181118: return E.Monster_00491;
                case -1331161281: return E.Monster_01451;
                case -1331045837: return E.Monster_01480;
                case -1330141444: return E.Monster_02411;
                case -1330026000: return E.Monster_02440;
                case -1309631253: return E.Monster_00751;
                case -1309515809: return E.Monster_00780;
                case -1308611416: return E.Monster_01711;
                case -1308495972: return E.Monster_01740;
                case -1307476135: return E.Monster_02700;
                case -1203495965: return E.Monster_00061;
                case -1203380521: return E.Monster_00090;
                case -1202476128: return E.Monster_01021;
                case -1202360684: return E.Monster_01050;
                case -1201340847: return E.Monster_02010;
                case -1201109370: return E.Monster_02071;
                case -1180946100: return E.Monster_00321;
                case -1180830656: return E.Monster_00350;
                case -1179810819: return E.Monster_01310;
                case -1179579342: return E.Monster_01371;
                case -1178559505: return E.Monster_02331;
                case -1178444061: return E.Monster_02360;
                case -1158280791: return E.Monster_00610;
                case -1158049314: return E.Monster_00671;
                case -1157029477: return E.Monster_01631;
                case -1156914033: return E.Monster_01660;
                case -1155894196: return E.Monster_02620;
                case -1155662719: return E.Monster_02681;
                case -1135499449: return E.Monster_00931;
                case -1135384005: return E.Monster_00960;
                case -1134364168: return E.Monster_01920;
                case -1134132691: return E.Monster_01981;
                case -1029364161: return E.Monster_00241;
                case -1029248717: return E.Monster_00270;
                case -1028344324: return E.Monster_01201;
                case -1028228880: return E.Monster_01230;
                case -1027997403: return E.Monster_01291;
                case -1026977566: return E.Monster_02251;
                case -1026862122: return E.Monster_02280;
                case -1006814296: return E.Monster_00501;
                case -1006698852: return E.Monster_00530;
                case -1006467375: return E.Monster_00591;
                case -1005447538: return E.Monster_01551;
                case -1005332094: return E.Monster_01580;
                case -1004427701: return E.Monster_02511;
                case -1004312257: return E.Monster_02540;
                case -983917510: return E.Monster_00851;
                case -983802066: return E.Monster_00880;
                case -982897673: return E.Monster_01811;
                case -982782229: return E.Monster_01840;
                case -878013699: return E.Monster_00100;
                case -877782222: return E.Monster_00161;
                case -877666778: return E.Monster_00190;
                case -876762385: return E.Monster_01121;
                case -876646941: return E.Monster_01150;
                case -875627104: return E.Monster_02110;
                case -875395627: return E.Monster_02171;
                case -855232357: return E.Monster_00421;
                case -855116913: return E.Monster_00450;
                case -854097076: return E.Monster_01410;
                case -853865599: return E.Monster_01471;
                case -852845762: return E.Monster_02431;
                case -852730318: return E.Monster_02460;
                case -832567048: return E.Monster_00710;
                case -832335571: return E.Monster_00771;
                case -831315734: return E.Monster_01731;
                case -831200290: return E.Monster_01760;
                // Monster_00020 (value 2) is matched here among the negatives, far from
                // Monster_00021 near the top of the switch.
                case -726431760: return E.Monster_00020;
                case -726200283: return E.Monster_00081;
                case -725180446: return E.Monster_01041;
                case -725065002: return E.Monster_01070;
                case -724160609: return E.Monster_02001;
                case -724045165: return E.Monster_02030;
                case -723813688: return E.Monster_02091;
                case -703650418: return E.Monster_00341;
                case -703534974: return E.Monster_00370;
                case -702630581: return E.Monster_01301;
                case -702515137: return E.Monster_01330;
                case -702283660: return E.Monster_01391;
                case -701263823: return E.Monster_02351;
                case -701148379: return E.Monster_02380;
                case -681100553: return E.Monster_00601;
                case -680985109: return E.Monster_00630;
                case -680753632: return E.Monster_00691;
                case -679733795: return E.Monster_01651;
                case -679618351: return E.Monster_01680;
                case -678713958: return E.Monster_02611;
                case -678598514: return E.Monster_02640;
                case -658203767: return E.Monster_00951;
                case -658088323: return E.Monster_00980;
                case -657183930: return E.Monster_01911;
                case -657068486: return E.Monster_01940;
                case -552299956: return E.Monster_00200;
                case -552068479: return E.Monster_00261;
                case -551953035: return E.Monster_00290;
                case -551048642: return E.Monster_01221;
                case -550933198: return E.Monster_01250;
                case -549913361: return E.Monster_02210;
                case -549681884: return E.Monster_02271;
                case -529518614: return E.Monster_00521;
                case -529403170: return E.Monster_00550;
                case -528383333: return E.Monster_01510;
                case -528151856: return E.Monster_01571;
                case -527132019: return E.Monster_02531;
                case -527016575: return E.Monster_02560;
                case -506853305: return E.Monster_00810;
                case -506621828: return E.Monster_00871;
                case -505601991: return E.Monster_01831;
                case -505486547: return E.Monster_01860;
                case -400718017: return E.Monster_00120;
                case -400486540: return E.Monster_00181;
                case -399466703: return E.Monster_01141;
                case -399351259: return E.Monster_01170;
                case -398446866: return E.Monster_02101;
                case -398331422: return E.Monster_02130;
                case -398099945: return E.Monster_02191;
                case -377936675: return E.Monster_00441;
                case -377821231: return E.Monster_00470;
                case -376916838: return E.Monster_01401;
                case -376801394: return E.Monster_01430;
                case -376569917: return E.Monster_01491;
                case -375550080: return E.Monster_02451;
                case -375434636: return E.Monster_02480;
                case -355386810: return E.Monster_00701;
                case -355271366: return E.Monster_00730;
                case -355039889: return E.Monster_00791;
                case -354020052: return E.Monster_01751;
                case -353904608: return E.Monster_01780;
                // Monster_00011, value 1, also sits among the negatives, although Monster_00010 is
                // the first positive label.
                case -249251522: return E.Monster_00011;
                case -249136078: return E.Monster_00040;
                case -248116241: return E.Monster_01000;
                case -247884764: return E.Monster_01061;
                case -247769320: return E.Monster_01090;
                case -246864927: return E.Monster_02021;
                case -246749483: return E.Monster_02050;
                case -226586213: return E.Monster_00300;
                case -226354736: return E.Monster_00361;
                case -226239292: return E.Monster_00390;
                case -225334899: return E.Monster_01321;
                case -225219455: return E.Monster_01350;
                case -224199618: return E.Monster_02310;
                case -223968141: return E.Monster_02371;
                case -203804871: return E.Monster_00621;
                case -203689427: return E.Monster_00650;
                case -202669590: return E.Monster_01610;
                case -202438113: return E.Monster_01671;
                case -201418276: return E.Monster_02631;
                case -201302832: return E.Monster_02660;
                case -181139562: return E.Monster_00910;
                case -180908085: return E.Monster_00971;
                case -179888248: return E.Monster_01931;
                case -179772804: return E.Monster_01960;
                case -75004274: return E.Monster_00220;
                case -74772797: return E.Monster_00281;
                case -73752960: return E.Monster_01241;
                case -73637516: return E.Monster_01270;
                case -72733123: return E.Monster_02201;
                case -72617679: return E.Monster_02230;
                case -72386202: return E.Monster_02291;
                case -52222932: return E.Monster_00541;
                case -52107488: return E.Monster_00570;
                case -51203095: return E.Monster_01501;
                case -51087651: return E.Monster_01530;
                case -50856174: return E.Monster_01591;
                case -49836337: return E.Monster_02551;
                case -49720893: return E.Monster_02580;
                case -29673067: return E.Monster_00801;
                case -29557623: return E.Monster_00830;
                case -29326146: return E.Monster_00891;
                case -28306309: return E.Monster_01851;
                // Last label. C# cases cannot fall through, so each match returns at once and only
                // unmatched numbers leave the switch.
                case -28190865: return E.Monster_01880;
            }

            // Reached only when no case equals the argument, so 0, int.MinValue and every other
            // unlisted int return E.None; the method never throws.
            return E.None;
        }
        #endregion


        #region GetByName

        /// <summary>
        /// Resolves an exact enum member name to its kind. Matching is ordinal and case-sensitive,
        /// because the dictionary uses the default string comparer. "Monster_00021" returns
        /// Monster_00021 (value 3), while "monster_00021", "Monster_00021 " with a trailing space,
        /// "Monster_21" or the empty string return E.None. The first call with a non-null name
        /// builds the map from Kinds, costing 540 insertions; every later call is one hash lookup.
        /// </summary>
        public static E GetByName(string name)
        {
            // Checked first because Dictionary.TryGetValue throws ArgumentNullException on a null
            // key. Returning early also means a null name never triggers the map build.
            if (name == null)
            {
                return E.None;
            }

            // Only this branch assigns indexByName. Once the field is set, the test is false on
            // every later call and the stored map is reused, so Kinds is read for names only once.
            if (indexByName == null)
            {
                // Capacity End is 540, the exact number of entries the loop adds while Begin is 0,
                // so the dictionary does not resize while it fills.
                var map = new Dictionary<string, int>(End);
                // Same half-open range as CreateKinds, so there is one entry per Kinds slot.
                for (int i = Begin; i < End; i++)
                {
                    // The key is the member's ToString, which for a declared member is its name.
                    // So slot 0 gives "Monster_00010" → 0 and slot 539 gives "Monster_02701" →
                    // 539; the stored value is the integer, not the E. Add throws on a repeated
                    // key, which cannot occur here: every value in range belongs to exactly one
                    // member and member names are unique.
                    map.Add(Kinds[i - Begin].ToString(), i);
                }
                // The field receives the map only after the loop ends, so it is never given a
                // partly filled map. Once non-null, it holds all 540 names.
                indexByName = map;
            }

            // Out parameter for TryGetValue, read only when the lookup succeeds.
            int index;
            // Every value stored in the map lies in Begin..End − 1, so for the map built above the
            // bounds test always passes once a key is found. It keeps index − Begin inside Kinds
            // on the next line.
            if (indexByName.TryGetValue(name, out index) && index >= Begin && index < End)
            {
                // Returns the Kinds element instead of casting index, so the answer comes from the
                // array: "Monster_02701" finds 539, and Kinds[539] is Monster_02701.
                return Kinds[index - Begin];
            }

            // Reached for any string that is not a real member name. This includes "None": it is a
            // member name, but its value -1 lies outside the range, so it was never added to the
            // map.
            return E.None;
        }

        #endregion
    }
}

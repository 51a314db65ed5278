/*
 * Maps each of 111 asset bundle kinds between four forms: the enum E, whose values are the kinds'
 * 32-bit hash codes; a dense position from 0 to 110; the exact text name; and the Kinds array,
 * which lists the members in position order. ToIndex and GetByIndex are inverses over that range.
 * GetByHash32 turns a raw int back into the member that carries that same value. GetByName looks
 * the text up in a dictionary built on first use, then reuses the position switch to pick the
 * member. Unknown input gives E.None or -1 instead of an exception, so callers test for those
 * results. The same list is written out six times (the enum, three switches, the name table and
 * Kinds), and all six must keep the same order and count, matching End.
 */
namespace TORTEVIO.K
{
    using System.Collections.Generic;

    /// <summary>
    /// AssetBundleR関連の静的メソッド郡です。
    /// </summary>
    public class AssetBundleR
    {
        /// <summary>
        /// インデックスの開始値です。
        /// </summary>
        public const int Begin = 0;

        /// <summary>
        /// インデックスの終了値(要素数)です。
        /// </summary>
        public const int End = 111;

        /// <summary>
        /// Name-to-position table shared by every GetByName call. It stays null until the first
        /// non-null name arrives, is then filled once with all 111 entries, and is only read after
        /// that. Keys use the default string comparer, which is ordinal and case-sensitive, so
        /// "aimelvoice" or "AimelVoice " with a trailing space finds nothing and the call returns
        /// None.
        /// </summary>
        private static Dictionary<string, int> nameIndexTable;

        /// <summary>
        /// <see cref="AssetBundleR"/>の種類を表します。値は名前のHash32です。
        /// </summary>
        public enum E
        {
            /// <summary>
            /// None is the only negative sentinel here, and its -1 lines up with the -1 that
            /// ToIndex returns for unknown input and that GetByIndex accepts. E.None sent through
            /// ToIndex and back through GetByIndex therefore comes back as None. None has no
            /// position, no entry in the name table and no place in Kinds.
            /// </summary>
            None = -1,
            /// <summary>
            /// A member's value is its hash code, not its position. AimelVoice holds 547041377 but
            /// sits at position 0, so casting a member to int never gives its index; ToIndex has to
            /// be used for that.
            /// </summary>
            AimelVoice = 547041377,
            AlbumBg = 1981896773,
            AlleyVoice = 598904730,
            AnteaVoice = 1393680488,
            ArcaneVoice = 1580803965,
            ArielVoice = 1400088772,
            AruVoice = -1722757735,
            Background = 968462793,
            BrunhildVoice = 1111470953,
            /// <summary>
            /// Members must keep distinct values. ToIndex has a case label for every member, and C#
            /// rejects a switch with two equal case constants, so two names whose codes collided
            /// would show up as a build error in ToIndex and GetByHash32 rather than as a wrong
            /// lookup.
            /// </summary>
            BS_KR_Season001 = 1226608405,
            BS_KR_Season002 = -205047164,
            BS_KR_Season003 = -1636702733,
            BS_KR_Season004 = 1226608994,
            BS_KR_Season005 = -205046575,
            BS_KR_Season006 = -1636702144,
            BS_KR_Season007 = 1226609583,
            BS_KR_Season008 = -205045986,
            BS_KR_Season009 = -1636701555,
            /// <summary>
            /// BS_KR_Season010 takes position 18, right after Season009 at 17. Across the whole
            /// BS_KR run, season n sits at position n plus 8, from Season001 at 9 to Season046 at
            /// 54.
            /// </summary>
            BS_KR_Season010 = 749428167,
            BS_KR_Season011 = -682227402,
            BS_KR_Season012 = -2113882971,
            BS_KR_Season013 = 749428756,
            BS_KR_Season014 = -682226813,
            BS_KR_Season015 = -2113882382,
            BS_KR_Season016 = 749429345,
            BS_KR_Season017 = -682226224,
            BS_KR_Season018 = -2113881793,
            BS_KR_Season019 = 749429934,
            BS_KR_Season020 = -1159407640,
            BS_KR_Season021 = 1703904087,
            BS_KR_Season022 = 272248518,
            BS_KR_Season023 = -1159407051,
            BS_KR_Season024 = 1703904676,
            BS_KR_Season025 = 272249107,
            BS_KR_Season026 = -1159406462,
            BS_KR_Season027 = 1703905265,
            BS_KR_Season028 = 272249696,
            BS_KR_Season029 = -1159405873,
            BS_KR_Season030 = 1226723849,
            BS_KR_Season031 = -204931720,
            BS_KR_Season032 = -1636587289,
            BS_KR_Season033 = 1226724438,
            BS_KR_Season034 = -204931131,
            BS_KR_Season035 = -1636586700,
            BS_KR_Season036 = 1226725027,
            BS_KR_Season037 = -204930542,
            BS_KR_Season038 = -1636586111,
            BS_KR_Season039 = 1226725616,
            BS_KR_Season040 = -682111958,
            BS_KR_Season041 = -2113767527,
            BS_KR_Season042 = 749544200,
            BS_KR_Season043 = -682111369,
            BS_KR_Season044 = -2113766938,
            BS_KR_Season045 = 749544789,
            BS_KR_Season046 = -682110780,
            /// <summary>
            /// Members are laid out in the same order as their positions, so CecilyVoice is
            /// position 55, directly after the 46 BS_KR entries. Adding a member anywhere except
            /// the end shifts every later position, so ToIndex, GetByIndex, the name table and
            /// Kinds all have to change together.
            /// </summary>
            CecilyVoice = 927746156,
            ComicStoryBg = -1605715448,
            ComicStoryFace = -419721792,
            DorothyVoice = 961858642,
            EckartVoice = -514436435,
            EdanVoice = 1363654979,
            EleanorVoice = -307388637,
            EllaimVoice = 359762199,
            EmilyVoice = -1300621069,
            GaiaVoice = -302899415,
            GerrardVoice = -1312311718,
            Guardian = -910728394,
            IreneVoice = -1618127192,
            LawrenceVoice = -1886442974,
            LilielVoice = 488609352,
            LobbyMain = 976819674,
            LuciferVoice = -217638583,
            LusidVoice = 1602118842,
            ValradexVoice = 1540480924,
            MBoss = -169171521,
            MBossHigh = 1611263885,
            MichaelVoice = 1388879004,
            Mimic = 1133673678,
            Monster = -822092481,
            OlivierVoice = -2113319503,
            OrfeoVoice = 291613490,
            ParacelVoice = 587504719,
            PhiliaVoice = 595831210,
            RaelVoice = 1872442717,
            RainerVoice = 1089790488,
            RoidVoice = -912206433,
            RyanVoice = -1017853445,
            SelionVoice = 198672069,
            ServantRaid = 1528380190,
            /// <summary>
            /// The Shark_JP run starts at Season000, while the BS_KR run starts at Season001.
            /// Shark_JP_Season000 is position 89 and Shark_JP_Season013 is 102, fourteen entries in
            /// all.
            /// </summary>
            Shark_JP_Season000 = -1930104807,
            Shark_JP_Season001 = 933206920,
            Shark_JP_Season002 = -498448649,
            Shark_JP_Season003 = -1930104218,
            Shark_JP_Season004 = 933207509,
            Shark_JP_Season005 = -498448060,
            Shark_JP_Season006 = -1930103629,
            Shark_JP_Season007 = 933208098,
            Shark_JP_Season008 = -498447471,
            Shark_JP_Season009 = -1930103040,
            Shark_JP_Season010 = 456026682,
            Shark_JP_Season011 = -975628887,
            Shark_JP_Season012 = 1887682840,
            Shark_JP_Season013 = 456027271,
            SigrunVoice = -1438064255,
            SonyaVoice = 940186831,
            Stage = 529821083,
            StellaVoice = -2106711276,
            StoryImage = 1966489553,
            StoryUnit = -130330528,
            SylpheedVoice = 1263905501,
            /// <summary>
            /// TitaniaVoice is the last member and holds position 110, which is End minus one. End
            /// counts every member except None, so it has to grow by one whenever a kind is added
            /// here.
            /// </summary>
            TitaniaVoice = -1132299607,
        }

        /// <summary>
        /// <see cref="E"/>を数値に変換します。見つからない場合は-1が帰ります。
        /// </summary>
        /// <param name="e"><see cref="E"/>を数値に変換します。</param>
        /// <returns>数値。見つからない場合は-1が帰ります。</returns>
        public static int ToIndex(E e)
        {
            // Maps each member to its position with one case per member. A value that is not a
            // named member, such as None or an int cast to E like (E)5, matches no case and
            // reaches the default. The result is therefore either -1 or a number from Begin up to
            // End minus one.
            switch (e)
            {
                // The default label is written first, but C# still checks every case label before
                // falling back to it, so its place in the switch does not change which value is
                // returned.
                default:
                    return -1;
                // Example: ToIndex(E.AimelVoice) compares the value 547041377 against the labels,
                // matches here and returns 0, which is the number GetByIndex turns back into
                // AimelVoice.
                case E.AimelVoice:
                    return 0;
                case E.AlbumBg:
                    return 1;
                case E.AlleyVoice:
                    return 2;
                case E.AnteaVoice:
                    return 3;
                case E.ArcaneVoice:
                    return 4;
                case E.ArielVoice:
                    return 5;
                case E.AruVoice:
                    return 6;
                case E.Background:
                    return 7;
                case E.BrunhildVoice:
                    return 8;
                // The plus-8 rule starts here: BS_KR_Season001 returns 9, so BS_KR_Season020
                // returns 28 and BS_KR_Season046 returns 54.
                case E.BS_KR_Season001:
                    return 9;
                case E.BS_KR_Season002:
                    return 10;
                case E.BS_KR_Season003:
                    return 11;
                case E.BS_KR_Season004:
                    return 12;
                case E.BS_KR_Season005:
                    return 13;
                case E.BS_KR_Season006:
                    return 14;
                case E.BS_KR_Season007:
                    return 15;
                case E.BS_KR_Season008:
                    return 16;
                case E.BS_KR_Season009:
                    return 17;
                case E.BS_KR_Season010:
                    return 18;
                case E.BS_KR_Season011:
                    return 19;
                case E.BS_KR_Season012:
                    return 20;
                case E.BS_KR_Season013:
                    return 21;
                case E.BS_KR_Season014:
                    return 22;
                case E.BS_KR_Season015:
                    return 23;
                case E.BS_KR_Season016:
                    return 24;
                case E.BS_KR_Season017:
                    return 25;
                case E.BS_KR_Season018:
                    return 26;
                case E.BS_KR_Season019:
                    return 27;
                case E.BS_KR_Season020:
                    return 28;
                case E.BS_KR_Season021:
                    return 29;
                case E.BS_KR_Season022:
                    return 30;
                case E.BS_KR_Season023:
                    return 31;
                case E.BS_KR_Season024:
                    return 32;
                case E.BS_KR_Season025:
                    return 33;
                case E.BS_KR_Season026:
                    return 34;
                case E.BS_KR_Season027:
                    return 35;
                case E.BS_KR_Season028:
                    return 36;
                case E.BS_KR_Season029:
                    return 37;
                case E.BS_KR_Season030:
                    return 38;
                case E.BS_KR_Season031:
                    return 39;
                case E.BS_KR_Season032:
                    return 40;
                case E.BS_KR_Season033:
                    return 41;
                case E.BS_KR_Season034:
                    return 42;
                case E.BS_KR_Season035:
                    return 43;
                case E.BS_KR_Season036:
                    return 44;
                case E.BS_KR_Season037:
                    return 45;
                case E.BS_KR_Season038:
                    return 46;
                case E.BS_KR_Season039:
                    return 47;
                case E.BS_KR_Season040:
                    return 48;
                case E.BS_KR_Season041:
                    return 49;
                case E.BS_KR_Season042:
                    return 50;
                case E.BS_KR_Season043:
                    return 51;
                case E.BS_KR_Season044:
                    return 52;
                case E.BS_KR_Season045:
                    return 53;
                case E.BS_KR_Season046:
                    return 54;
                // Positions continue at 55 once the BS_KR run ends. From here to the last member
                // there is no arithmetic rule, so each kind's number comes only from its own case.
                case E.CecilyVoice:
                    return 55;
                case E.ComicStoryBg:
                    return 56;
                case E.ComicStoryFace:
                    return 57;
                case E.DorothyVoice:
                    return 58;
                case E.EckartVoice:
                    return 59;
                case E.EdanVoice:
                    return 60;
                case E.EleanorVoice:
                    return 61;
                case E.EllaimVoice:
                    return 62;
                case E.EmilyVoice:
                    return 63;
                case E.GaiaVoice:
                    return 64;
                case E.GerrardVoice:
                    return 65;
                case E.Guardian:
                    return 66;
                case E.IreneVoice:
                    return 67;
                case E.LawrenceVoice:
                    return 68;
                case E.LilielVoice:
                    return 69;
                case E.LobbyMain:
                    return 70;
                case E.LuciferVoice:
                    return 71;
                case E.LusidVoice:
                    return 72;
                case E.ValradexVoice:
                    return 73;
                case E.MBoss:
                    return 74;
                case E.MBossHigh:
                    return 75;
                case E.MichaelVoice:
                    return 76;
                case E.Mimic:
                    return 77;
                case E.Monster:
                    return 78;
                case E.OlivierVoice:
                    return 79;
                case E.OrfeoVoice:
                    return 80;
                case E.ParacelVoice:
                    return 81;
                case E.PhiliaVoice:
                    return 82;
                case E.RaelVoice:
                    return 83;
                case E.RainerVoice:
                    return 84;
                case E.RoidVoice:
                    return 85;
                case E.RyanVoice:
                    return 86;
                case E.SelionVoice:
                    return 87;
                case E.ServantRaid:
                    return 88;
                // Shark_JP season n returns n plus 89, because this run begins at Season000.
                // Shark_JP_Season006 therefore gives 95 and Shark_JP_Season013 gives 102.
                case E.Shark_JP_Season000:
                    return 89;
                case E.Shark_JP_Season001:
                    return 90;
                case E.Shark_JP_Season002:
                    return 91;
                case E.Shark_JP_Season003:
                    return 92;
                case E.Shark_JP_Season004:
                    return 93;
                case E.Shark_JP_Season005:
                    return 94;
                case E.Shark_JP_Season006:
                    return 95;
                case E.Shark_JP_Season007:
                    return 96;
                case E.Shark_JP_Season008:
                    return 97;
                case E.Shark_JP_Season009:
                    return 98;
                case E.Shark_JP_Season010:
                    return 99;
                case E.Shark_JP_Season011:
                    return 100;
                case E.Shark_JP_Season012:
                    return 101;
                case E.Shark_JP_Season013:
                    return 102;
                case E.SigrunVoice:
                    return 103;
                case E.SonyaVoice:
                    return 104;
                case E.Stage:
                    return 105;
                case E.StellaVoice:
                    return 106;
                case E.StoryImage:
                    return 107;
                case E.StoryUnit:
                    return 108;
                case E.SylpheedVoice:
                    return 109;
                // Last case, giving 110, which is End minus one. A kind added to the enum without
                // a case here would fall to the default and be reported as -1, even though it is a
                // real member.
                case E.TitaniaVoice:
                    return 110;
            };
        }
        
        /// <summary>
        /// 数値をから<see cref="E"/>に変換します。見つからない場合は <see cref="None"/>が帰ります。
        /// </summary>
        /// <param name="index">数値。</param>
        /// <returns>見つからない場合は <see cref="None"/>が帰ります。</returns>
        public static E GetByIndex(int index)
        {
            // Reverse of ToIndex. Positions 0 to 110 return the member at that place, in the same
            // order as Kinds, so for any i in that range GetByIndex(i) equals Kinds[i] and
            // ToIndex(GetByIndex(i)) equals i. A loop from Begin while i is below End visits every
            // kind exactly once and never sees None.
            switch (index)
            {
                // Catches every index outside Begin to End minus one, negative or too large.
                // GetByIndex(111), which is End itself, lands here and returns None, as does
                // GetByIndex(-5).
                default:
                    return E.None;
                // Returns the same result as the default. The -1 that ToIndex gives for an unknown
                // member therefore maps back to None and never to a real kind.
                case -1:
                    return E.None;
                case 0:
                    return E.AimelVoice;
                case 1:
                    return E.AlbumBg;
                case 2:
                    return E.AlleyVoice;
                case 3:
                    return E.AnteaVoice;
                case 4:
                    return E.ArcaneVoice;
                case 5:
                    return E.ArielVoice;
                case 6:
                    return E.AruVoice;
                case 7:
                    return E.Background;
                case 8:
                    return E.BrunhildVoice;
                // Example: GetByIndex(9) returns BS_KR_Season001 and GetByIndex(54) returns
                // BS_KR_Season046, the reverse of the plus-8 rule in ToIndex.
                case 9:
                    return E.BS_KR_Season001;
                case 10:
                    return E.BS_KR_Season002;
                case 11:
                    return E.BS_KR_Season003;
                case 12:
                    return E.BS_KR_Season004;
                case 13:
                    return E.BS_KR_Season005;
                case 14:
                    return E.BS_KR_Season006;
                case 15:
                    return E.BS_KR_Season007;
                case 16:
                    return E.BS_KR_Season008;
                case 17:
                    return E.BS_KR_Season009;
                case 18:
                    return E.BS_KR_Season010;
                case 19:
                    return E.BS_KR_Season011;
                case 20:
                    return E.BS_KR_Season012;
                case 21:
                    return E.BS_KR_Season013;
                case 22:
                    return E.BS_KR_Season014;
                case 23:
                    return E.BS_KR_Season015;
                case 24:
                    return E.BS_KR_Season016;
                case 25:
                    return E.BS_KR_Season017;
                case 26:
                    return E.BS_KR_Season018;
                case 27:
                    return E.BS_KR_Season019;
                case 28:
                    return E.BS_KR_Season020;
                case 29:
                    return E.BS_KR_Season021;
                case 30:
                    return E.BS_KR_Season022;
                case 31:
                    return E.BS_KR_Season023;
                case 32:
                    return E.BS_KR_Season024;
                case 33:
                    return E.BS_KR_Season025;
                case 34:
                    return E.BS_KR_Season026;
                case 35:
                    return E.BS_KR_Season027;
                case 36:
                    return E.BS_KR_Season028;
                case 37:
                    return E.BS_KR_Season029;
                case 38:
                    return E.BS_KR_Season030;
                case 39:
                    return E.BS_KR_Season031;
                case 40:
                    return E.BS_KR_Season032;
                case 41:
                    return E.BS_KR_Season033;
                case 42:
                    return E.BS_KR_Season034;
                case 43:
                    return E.BS_KR_Season035;
                case 44:
                    return E.BS_KR_Season036;
                case 45:
                    return E.BS_KR_Season037;
                case 46:
                    return E.BS_KR_Season038;
                case 47:
                    return E.BS_KR_Season039;
                case 48:
                    return E.BS_KR_Season040;
                case 49:
                    return E.BS_KR_Season041;
                case 50:
                    return E.BS_KR_Season042;
                case 51:
                    return E.BS_KR_Season043;
                case 52:
                    return E.BS_KR_Season044;
                case 53:
                    return E.BS_KR_Season045;
                case 54:
                    return E.BS_KR_Season046;
                // Index 55 is the first position after the BS_KR run. An off-by-one edit here,
                // such as returning CecilyVoice for 54, would make GetByIndex and ToIndex disagree
                // for both neighbours.
                case 55:
                    return E.CecilyVoice;
                case 56:
                    return E.ComicStoryBg;
                case 57:
                    return E.ComicStoryFace;
                case 58:
                    return E.DorothyVoice;
                case 59:
                    return E.EckartVoice;
                case 60:
                    return E.EdanVoice;
                case 61:
                    return E.EleanorVoice;
                case 62:
                    return E.EllaimVoice;
                case 63:
                    return E.EmilyVoice;
                case 64:
                    return E.GaiaVoice;
                case 65:
                    return E.GerrardVoice;
                case 66:
                    return E.Guardian;
                case 67:
                    return E.IreneVoice;
                case 68:
                    return E.LawrenceVoice;
                case 69:
                    return E.LilielVoice;
                case 70:
                    return E.LobbyMain;
                case 71:
                    return E.LuciferVoice;
                case 72:
                    return E.LusidVoice;
                case 73:
                    return E.ValradexVoice;
                case 74:
                    return E.MBoss;
                case 75:
                    return E.MBossHigh;
                case 76:
                    return E.MichaelVoice;
                case 77:
                    return E.Mimic;
                case 78:
                    return E.Monster;
                case 79:
                    return E.OlivierVoice;
                case 80:
                    return E.OrfeoVoice;
                case 81:
                    return E.ParacelVoice;
                case 82:
                    return E.PhiliaVoice;
                case 83:
                    return E.RaelVoice;
                case 84:
                    return E.RainerVoice;
                case 85:
                    return E.RoidVoice;
                case 86:
                    return E.RyanVoice;
                case 87:
                    return E.SelionVoice;
                case 88:
                    return E.ServantRaid;
                // Index 89 starts the Shark_JP run at Season000. GetByIndex(95) gives
                // Shark_JP_Season006 because 95 minus 89 is 6.
                case 89:
                    return E.Shark_JP_Season000;
                case 90:
                    return E.Shark_JP_Season001;
                case 91:
                    return E.Shark_JP_Season002;
                case 92:
                    return E.Shark_JP_Season003;
                case 93:
                    return E.Shark_JP_Season004;
                case 94:
                    return E.Shark_JP_Season005;
                case 95:
                    return E.Shark_JP_Season006;
                case 96:
                    return E.Shark_JP_Season007;
                case 97:
                    return E.Shark_JP_Season008;
                case 98:
                    return E.Shark_JP_Season009;
                case 99:
                    return E.Shark_JP_Season010;
                case 100:
                    return E.Shark_JP_Season011;
                case 101:
                    return E.Shark_JP_Season012;
                case 102:
                    return E.Shark_JP_Season013;
                case 103:
                    return E.SigrunVoice;
                case 104:
                    return E.SonyaVoice;
                case 105:
                    return E.Stage;
                case 106:
                    return E.StellaVoice;
                case 107:
                    return E.StoryImage;
                case 108:
                    return E.StoryUnit;
                case 109:
                    return E.SylpheedVoice;
                // Last valid index, 110 or End minus one. Any index from End upward goes to the
                // default instead.
                case 110:
                    return E.TitaniaVoice;
            };
        }
        
        /// <summary>
        /// Hash32に対応する<see cref="E"/>に変換します。見つからない場合は <see cref="None"/>が帰ります。
        /// </summary>
        /// <param name="hash">Hash32に対応するコード。</param>
        /// <returns>見つからない場合は <see cref="None"/>が帰ります。</returns>
        public static E GetByHash32(int hash)
        {
            // Each case constant is the same number as the value of the member it returns. For a
            // listed code this gives the same member as casting the int to E, but any other int
            // gives None instead of an E holding an unnamed value. A code read from elsewhere can
            // therefore be checked here before it goes to ToIndex or is stored.
            switch (hash)
            {
                // Unknown codes, including 0, end here. Since -1 is also the value of None,
                // GetByHash32(-1) and any code that is not listed produce the same None.
                default:
                    return E.None;
                // Example: GetByHash32(547041377) returns AimelVoice, whose value is 547041377.
                // ToIndex of that result gives 0, so a code becomes a position in two calls.
                case 547041377:
                    return E.AimelVoice;
                case 1981896773:
                    return E.AlbumBg;
                case 598904730:
                    return E.AlleyVoice;
                case 1393680488:
                    return E.AnteaVoice;
                case 1580803965:
                    return E.ArcaneVoice;
                case 1400088772:
                    return E.ArielVoice;
                // Negative labels such as -1722757735 only match the same signed int. A caller
                // holding the code as an unsigned 32-bit number must convert it to int first, or
                // it never equals this label.
                case -1722757735:
                    return E.AruVoice;
                case 968462793:
                    return E.Background;
                case 1111470953:
                    return E.BrunhildVoice;
                // These labels must repeat the enum values exactly. If a value in E were changed
                // without the same change here, GetByHash32 would return None for the new code and
                // keep accepting the old one.
                case 1226608405:
                    return E.BS_KR_Season001;
                case -205047164:
                    return E.BS_KR_Season002;
                case -1636702733:
                    return E.BS_KR_Season003;
                case 1226608994:
                    return E.BS_KR_Season004;
                case -205046575:
                    return E.BS_KR_Season005;
                case -1636702144:
                    return E.BS_KR_Season006;
                case 1226609583:
                    return E.BS_KR_Season007;
                case -205045986:
                    return E.BS_KR_Season008;
                case -1636701555:
                    return E.BS_KR_Season009;
                case 749428167:
                    return E.BS_KR_Season010;
                case -682227402:
                    return E.BS_KR_Season011;
                case -2113882971:
                    return E.BS_KR_Season012;
                case 749428756:
                    return E.BS_KR_Season013;
                case -682226813:
                    return E.BS_KR_Season014;
                case -2113882382:
                    return E.BS_KR_Season015;
                case 749429345:
                    return E.BS_KR_Season016;
                case -682226224:
                    return E.BS_KR_Season017;
                case -2113881793:
                    return E.BS_KR_Season018;
                case 749429934:
                    return E.BS_KR_Season019;
                case -1159407640:
                    return E.BS_KR_Season020;
                case 1703904087:
                    return E.BS_KR_Season021;
                case 272248518:
                    return E.BS_KR_Season022;
                case -1159407051:
                    return E.BS_KR_Season023;
                case 1703904676:
                    return E.BS_KR_Season024;
                case 272249107:
                    return E.BS_KR_Season025;
                case -1159406462:
                    return E.BS_KR_Season026;
                case 1703905265:
                    return E.BS_KR_Season027;
                case 272249696:
                    return E.BS_KR_Season028;
                case -1159405873:
                    return E.BS_KR_Season029;
                case 1226723849:
                    return E.BS_KR_Season030;
                case -204931720:
                    return E.BS_KR_Season031;
                case -1636587289:
                    return E.BS_KR_Season032;
                case 1226724438:
                    return E.BS_KR_Season033;
                case -204931131:
                    return E.BS_KR_Season034;
                case -1636586700:
                    return E.BS_KR_Season035;
                case 1226725027:
                    return E.BS_KR_Season036;
                case -204930542:
                    return E.BS_KR_Season037;
                case -1636586111:
                    return E.BS_KR_Season038;
                case 1226725616:
                    return E.BS_KR_Season039;
                case -682111958:
                    return E.BS_KR_Season040;
                case -2113767527:
                    return E.BS_KR_Season041;
                case 749544200:
                    return E.BS_KR_Season042;
                case -682111369:
                    return E.BS_KR_Season043;
                case -2113766938:
                    return E.BS_KR_Season044;
                case 749544789:
                    return E.BS_KR_Season045;
                case -682110780:
                    return E.BS_KR_Season046;
                case 927746156:
                    return E.CecilyVoice;
                case -1605715448:
                    return E.ComicStoryBg;
                case -419721792:
                    return E.ComicStoryFace;
                case 961858642:
                    return E.DorothyVoice;
                case -514436435:
                    return E.EckartVoice;
                case 1363654979:
                    return E.EdanVoice;
                case -307388637:
                    return E.EleanorVoice;
                case 359762199:
                    return E.EllaimVoice;
                case -1300621069:
                    return E.EmilyVoice;
                case -302899415:
                    return E.GaiaVoice;
                case -1312311718:
                    return E.GerrardVoice;
                case -910728394:
                    return E.Guardian;
                case -1618127192:
                    return E.IreneVoice;
                case -1886442974:
                    return E.LawrenceVoice;
                case 488609352:
                    return E.LilielVoice;
                case 976819674:
                    return E.LobbyMain;
                case -217638583:
                    return E.LuciferVoice;
                case 1602118842:
                    return E.LusidVoice;
                case 1540480924:
                    return E.ValradexVoice;
                case -169171521:
                    return E.MBoss;
                case 1611263885:
                    return E.MBossHigh;
                case 1388879004:
                    return E.MichaelVoice;
                case 1133673678:
                    return E.Mimic;
                case -822092481:
                    return E.Monster;
                case -2113319503:
                    return E.OlivierVoice;
                case 291613490:
                    return E.OrfeoVoice;
                case 587504719:
                    return E.ParacelVoice;
                case 595831210:
                    return E.PhiliaVoice;
                case 1872442717:
                    return E.RaelVoice;
                case 1089790488:
                    return E.RainerVoice;
                case -912206433:
                    return E.RoidVoice;
                case -1017853445:
                    return E.RyanVoice;
                case 198672069:
                    return E.SelionVoice;
                case 1528380190:
                    return E.ServantRaid;
                case -1930104807:
                    return E.Shark_JP_Season000;
                case 933206920:
                    return E.Shark_JP_Season001;
                case -498448649:
                    return E.Shark_JP_Season002;
                case -1930104218:
                    return E.Shark_JP_Season003;
                case 933207509:
                    return E.Shark_JP_Season004;
                case -498448060:
                    return E.Shark_JP_Season005;
                case -1930103629:
                    return E.Shark_JP_Season006;
                case 933208098:
                    return E.Shark_JP_Season007;
                case -498447471:
                    return E.Shark_JP_Season008;
                case -1930103040:
                    return E.Shark_JP_Season009;
                case 456026682:
                    return E.Shark_JP_Season010;
                case -975628887:
                    return E.Shark_JP_Season011;
                case 1887682840:
                    return E.Shark_JP_Season012;
                case 456027271:
                    return E.Shark_JP_Season013;
                case -1438064255:
                    return E.SigrunVoice;
                case 940186831:
                    return E.SonyaVoice;
                case 529821083:
                    return E.Stage;
                case -2106711276:
                    return E.StellaVoice;
                case 1966489553:
                    return E.StoryImage;
                case -130330528:
                    return E.StoryUnit;
                case 1263905501:
                    return E.SylpheedVoice;
                // Last case. A member added to E needs its own label here, otherwise its code is
                // reported as None.
                case -1132299607:
                    return E.TitaniaVoice;
            };
        }
            
        /// <summary>
        /// 文字列に対応する<see cref="AssetBundleR"/>のゲッター名に変換します。見つからない場合は <see cref="None"/>が帰ります。
        /// </summary>
        /// <param name="name">任意の文字列。</param>
        /// <returns>見つからない場合は <see cref="None"/>が帰ります。</returns>
        public static E GetByName(string name)
        {
            // The null test must come before anything touches the table, because
            // Dictionary.TryGetValue throws ArgumentNullException for a null key. With the test in
            // place, null returns None at once and does not trigger building the table.
            if (name == null)
            {
                return E.None;
            }
            
            // Builds the table lazily on the first non-null call, so the 111 Add calls run once
            // and later calls only look up. Nothing in this class clears or rebuilds the table
            // afterwards.
            if (nameIndexTable == null)
            {
                // The capacity of 111 matches End and the number of Add calls below, so the
                // dictionary does not have to grow while it is being filled.
                nameIndexTable = new Dictionary<string, int>(111);
                // Add throws ArgumentException when the key is already present. A name listed
                // twice here would make the first GetByName call throw instead of returning, so
                // each name must appear once, spelled exactly like its member in E.
                nameIndexTable.Add("AimelVoice", 0);
                // Each stored number is the position of the named member, the same number ToIndex
                // returns for it. The switch below depends on that to pick the member, so
                // "AlbumBg" must map to 1 here just as ToIndex(E.AlbumBg) does.
                nameIndexTable.Add("AlbumBg", 1);
                nameIndexTable.Add("AlleyVoice", 2);
                nameIndexTable.Add("AnteaVoice", 3);
                nameIndexTable.Add("ArcaneVoice", 4);
                nameIndexTable.Add("ArielVoice", 5);
                nameIndexTable.Add("AruVoice", 6);
                nameIndexTable.Add("Background", 7);
                nameIndexTable.Add("BrunhildVoice", 8);
                // Names match character for character, including underscores and upper case, so
                // only the text "BS_KR_Season001" reaches position 9.
                nameIndexTable.Add("BS_KR_Season001", 9);
                nameIndexTable.Add("BS_KR_Season002", 10);
                nameIndexTable.Add("BS_KR_Season003", 11);
                nameIndexTable.Add("BS_KR_Season004", 12);
                nameIndexTable.Add("BS_KR_Season005", 13);
                nameIndexTable.Add("BS_KR_Season006", 14);
                nameIndexTable.Add("BS_KR_Season007", 15);
                nameIndexTable.Add("BS_KR_Season008", 16);
                nameIndexTable.Add("BS_KR_Season009", 17);
                nameIndexTable.Add("BS_KR_Season010", 18);
                nameIndexTable.Add("BS_KR_Season011", 19);
                nameIndexTable.Add("BS_KR_Season012", 20);
                nameIndexTable.Add("BS_KR_Season013", 21);
                nameIndexTable.Add("BS_KR_Season014", 22);
                nameIndexTable.Add("BS_KR_Season015", 23);
                nameIndexTable.Add("BS_KR_Season016", 24);
                nameIndexTable.Add("BS_KR_Season017", 25);
                nameIndexTable.Add("BS_KR_Season018", 26);
                nameIndexTable.Add("BS_KR_Season019", 27);
                nameIndexTable.Add("BS_KR_Season020", 28);
                nameIndexTable.Add("BS_KR_Season021", 29);
                nameIndexTable.Add("BS_KR_Season022", 30);
                nameIndexTable.Add("BS_KR_Season023", 31);
                nameIndexTable.Add("BS_KR_Season024", 32);
                nameIndexTable.Add("BS_KR_Season025", 33);
                nameIndexTable.Add("BS_KR_Season026", 34);
                nameIndexTable.Add("BS_KR_Season027", 35);
                nameIndexTable.Add("BS_KR_Season028", 36);
                nameIndexTable.Add("BS_KR_Season029", 37);
                nameIndexTable.Add("BS_KR_Season030", 38);
                nameIndexTable.Add("BS_KR_Season031", 39);
                nameIndexTable.Add("BS_KR_Season032", 40);
                nameIndexTable.Add("BS_KR_Season033", 41);
                nameIndexTable.Add("BS_KR_Season034", 42);
                nameIndexTable.Add("BS_KR_Season035", 43);
                nameIndexTable.Add("BS_KR_Season036", 44);
                nameIndexTable.Add("BS_KR_Season037", 45);
                nameIndexTable.Add("BS_KR_Season038", 46);
                nameIndexTable.Add("BS_KR_Season039", 47);
                nameIndexTable.Add("BS_KR_Season040", 48);
                nameIndexTable.Add("BS_KR_Season041", 49);
                nameIndexTable.Add("BS_KR_Season042", 50);
                nameIndexTable.Add("BS_KR_Season043", 51);
                nameIndexTable.Add("BS_KR_Season044", 52);
                nameIndexTable.Add("BS_KR_Season045", 53);
                nameIndexTable.Add("BS_KR_Season046", 54);
                nameIndexTable.Add("CecilyVoice", 55);
                nameIndexTable.Add("ComicStoryBg", 56);
                nameIndexTable.Add("ComicStoryFace", 57);
                nameIndexTable.Add("DorothyVoice", 58);
                nameIndexTable.Add("EckartVoice", 59);
                nameIndexTable.Add("EdanVoice", 60);
                nameIndexTable.Add("EleanorVoice", 61);
                nameIndexTable.Add("EllaimVoice", 62);
                nameIndexTable.Add("EmilyVoice", 63);
                nameIndexTable.Add("GaiaVoice", 64);
                nameIndexTable.Add("GerrardVoice", 65);
                nameIndexTable.Add("Guardian", 66);
                nameIndexTable.Add("IreneVoice", 67);
                nameIndexTable.Add("LawrenceVoice", 68);
                nameIndexTable.Add("LilielVoice", 69);
                nameIndexTable.Add("LobbyMain", 70);
                nameIndexTable.Add("LuciferVoice", 71);
                nameIndexTable.Add("LusidVoice", 72);
                nameIndexTable.Add("ValradexVoice", 73);
                nameIndexTable.Add("MBoss", 74);
                nameIndexTable.Add("MBossHigh", 75);
                nameIndexTable.Add("MichaelVoice", 76);
                nameIndexTable.Add("Mimic", 77);
                nameIndexTable.Add("Monster", 78);
                nameIndexTable.Add("OlivierVoice", 79);
                nameIndexTable.Add("OrfeoVoice", 80);
                nameIndexTable.Add("ParacelVoice", 81);
                nameIndexTable.Add("PhiliaVoice", 82);
                nameIndexTable.Add("RaelVoice", 83);
                nameIndexTable.Add("RainerVoice", 84);
                nameIndexTable.Add("RoidVoice", 85);
                nameIndexTable.Add("RyanVoice", 86);
                nameIndexTable.Add("SelionVoice", 87);
                nameIndexTable.Add("ServantRaid", 88);
                // Shark_JP_Season000 maps to 89 here, as in ToIndex. Keeping these numbers equal
                // to the positions there is what makes GetByName agree with GetByIndex for every
                // kind.
                nameIndexTable.Add("Shark_JP_Season000", 89);
                nameIndexTable.Add("Shark_JP_Season001", 90);
                nameIndexTable.Add("Shark_JP_Season002", 91);
                nameIndexTable.Add("Shark_JP_Season003", 92);
                nameIndexTable.Add("Shark_JP_Season004", 93);
                nameIndexTable.Add("Shark_JP_Season005", 94);
                nameIndexTable.Add("Shark_JP_Season006", 95);
                nameIndexTable.Add("Shark_JP_Season007", 96);
                nameIndexTable.Add("Shark_JP_Season008", 97);
                nameIndexTable.Add("Shark_JP_Season009", 98);
                nameIndexTable.Add("Shark_JP_Season010", 99);
                nameIndexTable.Add("Shark_JP_Season011", 100);
                nameIndexTable.Add("Shark_JP_Season012", 101);
                nameIndexTable.Add("Shark_JP_Season013", 102);
                nameIndexTable.Add("SigrunVoice", 103);
                nameIndexTable.Add("SonyaVoice", 104);
                nameIndexTable.Add("Stage", 105);
                nameIndexTable.Add("StellaVoice", 106);
                nameIndexTable.Add("StoryImage", 107);
                nameIndexTable.Add("StoryUnit", 108);
                nameIndexTable.Add("SylpheedVoice", 109);
                // Last entry, position 110. The table holds exactly End entries, and "None" is not
                // among them.
                nameIndexTable.Add("TitaniaVoice", 110);
            }
            
            // TryGetValue sets value to 0 when the name is missing, but that 0 is never used,
            // because the switch only runs after a hit.
            int value;
            // Example: GetByName("Stage") finds 105 and the switch returns E.Stage.
            // GetByName("stage") and GetByName("None") find nothing, skip the switch and reach the
            // final return of None.
            if (nameIndexTable.TryGetValue(name, out value))
            {
                // Turns the stored position into its member using the same mapping as GetByIndex.
                // A stored number outside 0 to 110 would hit the default and end in None rather
                // than throw.
                switch (value)
                {
                    // break leaves only the switch, not the method, so control goes on to the
                    // final return of None below.
                    default:
                        break;
                    case 0:
                        return E.AimelVoice;
                    case 1:
                        return E.AlbumBg;
                    case 2:
                        return E.AlleyVoice;
                    case 3:
                        return E.AnteaVoice;
                    case 4:
                        return E.ArcaneVoice;
                    case 5:
                        return E.ArielVoice;
                    case 6:
                        return E.AruVoice;
                    case 7:
                        return E.Background;
                    case 8:
                        return E.BrunhildVoice;
                    case 9:
                        return E.BS_KR_Season001;
                    case 10:
                        return E.BS_KR_Season002;
                    case 11:
                        return E.BS_KR_Season003;
                    case 12:
                        return E.BS_KR_Season004;
                    case 13:
                        return E.BS_KR_Season005;
                    case 14:
                        return E.BS_KR_Season006;
                    case 15:
                        return E.BS_KR_Season007;
                    case 16:
                        return E.BS_KR_Season008;
                    case 17:
                        return E.BS_KR_Season009;
                    case 18:
                        return E.BS_KR_Season010;
                    case 19:
                        return E.BS_KR_Season011;
                    case 20:
                        return E.BS_KR_Season012;
                    case 21:
                        return E.BS_KR_Season013;
                    case 22:
                        return E.BS_KR_Season014;
                    case 23:
                        return E.BS_KR_Season015;
                    case 24:
                        return E.BS_KR_Season016;
                    case 25:
                        return E.BS_KR_Season017;
                    case 26:
                        return E.BS_KR_Season018;
                    case 27:
                        return E.BS_KR_Season019;
                    case 28:
                        return E.BS_KR_Season020;
                    case 29:
                        return E.BS_KR_Season021;
                    case 30:
                        return E.BS_KR_Season022;
                    case 31:
                        return E.BS_KR_Season023;
                    case 32:
                        return E.BS_KR_Season024;
                    case 33:
                        return E.BS_KR_Season025;
                    case 34:
                        return E.BS_KR_Season026;
                    case 35:
                        return E.BS_KR_Season027;
                    case 36:
                        return E.BS_KR_Season028;
                    case 37:
                        return E.BS_KR_Season029;
                    case 38:
                        return E.BS_KR_Season030;
                    case 39:
                        return E.BS_KR_Season031;
                    case 40:
                        return E.BS_KR_Season032;
                    case 41:
                        return E.BS_KR_Season033;
                    case 42:
                        return E.BS_KR_Season034;
                    case 43:
                        return E.BS_KR_Season035;
                    case 44:
                        return E.BS_KR_Season036;
                    case 45:
                        return E.BS_KR_Season037;
                    case 46:
                        return E.BS_KR_Season038;
                    case 47:
                        return E.BS_KR_Season039;
                    case 48:
                        return E.BS_KR_Season040;
                    case 49:
                        return E.BS_KR_Season041;
                    case 50:
                        return E.BS_KR_Season042;
                    case 51:
                        return E.BS_KR_Season043;
                    case 52:
                        return E.BS_KR_Season044;
                    case 53:
                        return E.BS_KR_Season045;
                    case 54:
                        return E.BS_KR_Season046;
                    case 55:
                        return E.CecilyVoice;
                    case 56:
                        return E.ComicStoryBg;
                    case 57:
                        return E.ComicStoryFace;
                    case 58:
                        return E.DorothyVoice;
                    case 59:
                        return E.EckartVoice;
                    case 60:
                        return E.EdanVoice;
                    case 61:
                        return E.EleanorVoice;
                    case 62:
                        return E.EllaimVoice;
                    case 63:
                        return E.EmilyVoice;
                    case 64:
                        return E.GaiaVoice;
                    case 65:
                        return E.GerrardVoice;
                    case 66:
                        return E.Guardian;
                    case 67:
                        return E.IreneVoice;
                    case 68:
                        return E.LawrenceVoice;
                    case 69:
                        return E.LilielVoice;
                    case 70:
                        return E.LobbyMain;
                    case 71:
                        return E.LuciferVoice;
                    case 72:
                        return E.LusidVoice;
                    case 73:
                        return E.ValradexVoice;
                    case 74:
                        return E.MBoss;
                    case 75:
                        return E.MBossHigh;
                    case 76:
                        return E.MichaelVoice;
                    case 77:
                        return E.Mimic;
                    case 78:
                        return E.Monster;
                    case 79:
                        return E.OlivierVoice;
                    case 80:
                        return E.OrfeoVoice;
                    case 81:
                        return E.ParacelVoice;
                    case 82:
                        return E.PhiliaVoice;
                    case 83:
                        return E.RaelVoice;
                    case 84:
                        return E.RainerVoice;
                    case 85:
                        return E.RoidVoice;
                    case 86:
                        return E.RyanVoice;
                    case 87:
                        return E.SelionVoice;
                    case 88:
                        return E.ServantRaid;
                    case 89:
                        return E.Shark_JP_Season000;
                    case 90:
                        return E.Shark_JP_Season001;
                    case 91:
                        return E.Shark_JP_Season002;
                    case 92:
                        return E.Shark_JP_Season003;
                    case 93:
                        return E.Shark_JP_Season004;
                    case 94:
                        return E.Shark_JP_Season005;
                    case 95:
                        return E.Shark_JP_Season006;
                    case 96:
                        return E.Shark_JP_Season007;
                    case 97:
                        return E.Shark_JP_Season008;
                    case 98:
                        return E.Shark_JP_Season009;
                    case 99:
                        return E.Shark_JP_Season010;
                    case 100:
                        return E.Shark_JP_Season011;
                    case 101:
                        return E.Shark_JP_Season012;
                    case 102:
                        return E.Shark_JP_Season013;
                    case 103:
                        return E.SigrunVoice;
                    case 104:
                        return E.SonyaVoice;
                    // Example: "Stage" maps to 105, which selects E.Stage here. Its enum value
                    // 529821083 plays no part in a name lookup.
                    case 105:
                        return E.Stage;
                    case 106:
                        return E.StellaVoice;
                    case 107:
                        return E.StoryImage;
                    case 108:
                        return E.StoryUnit;
                    case 109:
                        return E.SylpheedVoice;
                    case 110:
                        return E.TitaniaVoice;
                };
            }
            
            // Reached for any non-null name that is not an exact kind name, or for a stored
            // position that has no case. Every input other than a listed name therefore ends in
            // None, and only a null name returns earlier.
            return E.None;
        }

        /// <summary>
        /// AssetBundleRが持つKind(<see cref="AssetBundleR.E"/>)の配列です。
        /// </summary>
        public static readonly E[] Kinds = {
            E.AimelVoice,
            E.AlbumBg,
            E.AlleyVoice,
            E.AnteaVoice,
            E.ArcaneVoice,
            E.ArielVoice,
            E.AruVoice,
            E.Background,
            E.BrunhildVoice,
            E.BS_KR_Season001,
            E.BS_KR_Season002,
            E.BS_KR_Season003,
            E.BS_KR_Season004,
            E.BS_KR_Season005,
            E.BS_KR_Season006,
            E.BS_KR_Season007,
            E.BS_KR_Season008,
            E.BS_KR_Season009,
            E.BS_KR_Season010,
            E.BS_KR_Season011,
            E.BS_KR_Season012,
            E.BS_KR_Season013,
            E.BS_KR_Season014,
            E.BS_KR_Season015,
            E.BS_KR_Season016,
            E.BS_KR_Season017,
            E.BS_KR_Season018,
            E.BS_KR_Season019,
            E.BS_KR_Season020,
            E.BS_KR_Season021,
            E.BS_KR_Season022,
            E.BS_KR_Season023,
            E.BS_KR_Season024,
            E.BS_KR_Season025,
            E.BS_KR_Season026,
            E.BS_KR_Season027,
            E.BS_KR_Season028,
            E.BS_KR_Season029,
            E.BS_KR_Season030,
            E.BS_KR_Season031,
            E.BS_KR_Season032,
            E.BS_KR_Season033,
            E.BS_KR_Season034,
            E.BS_KR_Season035,
            E.BS_KR_Season036,
            E.BS_KR_Season037,
            E.BS_KR_Season038,
            E.BS_KR_Season039,
            E.BS_KR_Season040,
            E.BS_KR_Season041,
            E.BS_KR_Season042,
            E.BS_KR_Season043,
            E.BS_KR_Season044,
            E.BS_KR_Season045,
            E.BS_KR_Season046,
            E.CecilyVoice,
            E.ComicStoryBg,
            E.ComicStoryFace,
            E.DorothyVoice,
            E.EckartVoice,
            E.EdanVoice,
            E.EleanorVoice,
            E.EllaimVoice,
            E.EmilyVoice,
            E.GaiaVoice,
            E.GerrardVoice,
            E.Guardian,
            E.IreneVoice,
            E.LawrenceVoice,
            E.LilielVoice,
            E.LobbyMain,
            E.LuciferVoice,
            E.LusidVoice,
            E.ValradexVoice,
            E.MBoss,
            E.MBossHigh,
            E.MichaelVoice,
            E.Mimic,
            E.Monster,
            E.OlivierVoice,
            E.OrfeoVoice,
            E.ParacelVoice,
            E.PhiliaVoice,
            E.RaelVoice,
            E.RainerVoice,
            E.RoidVoice,
            E.RyanVoice,
            E.SelionVoice,
            E.ServantRaid,
            E.Shark_JP_Season000,
            E.Shark_JP_Season001,
            E.Shark_JP_Season002,
            E.Shark_JP_Season003,
            E.Shark_JP_Season004,
            E.Shark_JP_Season005,
            E.Shark_JP_Season006,
            E.Shark_JP_Season007,
            E.Shark_JP_Season008,
            E.Shark_JP_Season009,
            E.Shark_JP_Season010,
            E.Shark_JP_Season011,
            E.Shark_JP_Season012,
            E.Shark_JP_Season013,
            E.SigrunVoice,
            E.SonyaVoice,
            E.Stage,
            E.StellaVoice,
            E.StoryImage,
            E.StoryUnit,
            E.SylpheedVoice,
            E.TitaniaVoice,
        };
    }
}

/*
 * Holds one player's costume record for 40 character slots, keyed by UserId. Each slot has three
 * long fields that each pack up to nine two-digit costume levels, plus one int background value.
 * Assign merges another CostumeState field by field: UserId and backgrounds follow client sync,
 * and the packed levels follow server sync. GetChangeDatas serializes the object and strips every
 * field equal to an earlier snapshot. SetChangeDatas applies such a partial object, touching only
 * keys present. The typed GetCostumeInfo and SetCostumeInfo overloads turn a character and costume
 * index into a field and a digit pair, working through the raw index-based accessors.
 */
namespace T.Ud
{
    /// <summary>
    /// Sealed record type derived from IBsData, whose constructor receives the Kind tag and whose
    /// Assign, GetChangeDatas and SetChangeDatas are overridden here. Every stored value lives in a
    /// flat auto-property rather than an array, so the accessors below map numbers to names through
    /// switch statements. Adding a character slot means adding its properties and extending the
    /// constructor, Assign, GetChangeDatas, SetChangeDatas and the four switch-based accessors
    /// together; leaving any one out makes the new slot unsynced or unreadable through that path.
    /// </summary>
    public sealed class CostumeState : IBsData
    {
        /// <summary>
        /// Passes Kind.Ud_CostumeState to the base constructor, then puts every field declared here
        /// into its empty state, so two fresh instances hold equal values for all of them and
        /// GetChangeDatas between them removes every key it compares.
        /// </summary>
        public CostumeState()
            : base(Kind.Ud_CostumeState)
        {
            // UserId starts as an empty string rather than null; two new instances therefore hold
            // equal UserIds, and the serializer writes a string value for it from the first use.
            UserId = string.Empty;

            // Zero in a packed field means every one of its nine digit pairs is 0, so
            // GetCostumeInfo(type, costumeIndex) reports level 0 for every costume of every
            // character until a value is written or synced in.
            CostumeInfo1_1 = 0;
            CostumeInfo1_2 = 0;
            CostumeInfo1_3 = 0;
            CostumeInfo2_1 = 0;
            CostumeInfo2_2 = 0;
            CostumeInfo2_3 = 0;
            CostumeInfo3_1 = 0;
            CostumeInfo3_2 = 0;
            CostumeInfo3_3 = 0;
            CostumeInfo4_1 = 0;
            CostumeInfo4_2 = 0;
            CostumeInfo4_3 = 0;
            CostumeInfo5_1 = 0;
            CostumeInfo5_2 = 0;
            CostumeInfo5_3 = 0;
            CostumeInfo6_1 = 0;
            CostumeInfo6_2 = 0;
            CostumeInfo6_3 = 0;
            CostumeInfo7_1 = 0;
            CostumeInfo7_2 = 0;
            CostumeInfo7_3 = 0;
            CostumeInfo8_1 = 0;
            CostumeInfo8_2 = 0;
            CostumeInfo8_3 = 0;
            CostumeInfo9_1 = 0;
            CostumeInfo9_2 = 0;
            CostumeInfo9_3 = 0;
            CostumeInfo10_1 = 0;
            CostumeInfo10_2 = 0;
            CostumeInfo10_3 = 0;
            CostumeInfo11_1 = 0;
            CostumeInfo11_2 = 0;
            CostumeInfo11_3 = 0;
            CostumeInfo12_1 = 0;
            CostumeInfo12_2 = 0;
            CostumeInfo12_3 = 0;
            CostumeInfo13_1 = 0;
            CostumeInfo13_2 = 0;
            CostumeInfo13_3 = 0;
            CostumeInfo14_1 = 0;
            CostumeInfo14_2 = 0;
            CostumeInfo14_3 = 0;
            CostumeInfo15_1 = 0;
            CostumeInfo15_2 = 0;
            CostumeInfo15_3 = 0;
            CostumeInfo16_1 = 0;
            CostumeInfo16_2 = 0;
            CostumeInfo16_3 = 0;
            CostumeInfo17_1 = 0;
            CostumeInfo17_2 = 0;
            CostumeInfo17_3 = 0;
            CostumeInfo18_1 = 0;
            CostumeInfo18_2 = 0;
            CostumeInfo18_3 = 0;
            CostumeInfo19_1 = 0;
            CostumeInfo19_2 = 0;
            CostumeInfo19_3 = 0;
            CostumeInfo20_1 = 0;
            CostumeInfo20_2 = 0;
            CostumeInfo20_3 = 0;
            CostumeInfo21_1 = 0;
            CostumeInfo21_2 = 0;
            CostumeInfo21_3 = 0;
            CostumeInfo22_1 = 0;
            CostumeInfo22_2 = 0;
            CostumeInfo22_3 = 0;
            CostumeInfo23_1 = 0;
            CostumeInfo23_2 = 0;
            CostumeInfo23_3 = 0;
            CostumeInfo24_1 = 0;
            CostumeInfo24_2 = 0;
            CostumeInfo24_3 = 0;
            CostumeInfo25_1 = 0;
            CostumeInfo25_2 = 0;
            CostumeInfo25_3 = 0;
            CostumeInfo26_1 = 0;
            CostumeInfo26_2 = 0;
            CostumeInfo26_3 = 0;
            CostumeInfo27_1 = 0;
            CostumeInfo27_2 = 0;
            CostumeInfo27_3 = 0;
            CostumeInfo28_1 = 0;
            CostumeInfo28_2 = 0;
            CostumeInfo28_3 = 0;
            CostumeInfo29_1 = 0;
            CostumeInfo29_2 = 0;
            CostumeInfo29_3 = 0;
            CostumeInfo30_1 = 0;
            CostumeInfo30_2 = 0;
            CostumeInfo30_3 = 0;
            CostumeInfo31_1 = 0;
            CostumeInfo31_2 = 0;
            CostumeInfo31_3 = 0;
            CostumeInfo32_1 = 0;
            CostumeInfo32_2 = 0;
            CostumeInfo32_3 = 0;
            CostumeInfo33_1 = 0;
            CostumeInfo33_2 = 0;
            CostumeInfo33_3 = 0;
            CostumeInfo34_1 = 0;
            CostumeInfo34_2 = 0;
            CostumeInfo34_3 = 0;
            CostumeInfo35_1 = 0;
            CostumeInfo35_2 = 0;
            CostumeInfo35_3 = 0;
            CostumeInfo36_1 = 0;
            CostumeInfo36_2 = 0;
            CostumeInfo36_3 = 0;
            CostumeInfo37_1 = 0;
            CostumeInfo37_2 = 0;
            CostumeInfo37_3 = 0;
            CostumeInfo38_1 = 0;
            CostumeInfo38_2 = 0;
            CostumeInfo38_3 = 0;
            CostumeInfo39_1 = 0;
            CostumeInfo39_2 = 0;
            CostumeInfo39_3 = 0;
            CostumeInfo40_1 = 0;
            CostumeInfo40_2 = 0;
            CostumeInfo40_3 = 0;
            // Background values start at 0, which is also what GetCostumeBg returns for an index
            // outside 1 to 40, so a caller cannot tell an unset background from an out-of-range
            // lookup by the value alone.
            CostumeBg1 = 0;
            CostumeBg2 = 0;
            CostumeBg3 = 0;
            CostumeBg4 = 0;
            CostumeBg5 = 0;
            CostumeBg6 = 0;
            CostumeBg7 = 0;
            CostumeBg8 = 0;
            CostumeBg9 = 0;
            CostumeBg10 = 0;
            CostumeBg11 = 0;
            CostumeBg12 = 0;
            CostumeBg13 = 0;
            CostumeBg14 = 0;
            CostumeBg15 = 0;
            CostumeBg16 = 0;
            CostumeBg17 = 0;
            CostumeBg18 = 0;
            CostumeBg19 = 0;
            CostumeBg20 = 0;
            CostumeBg21 = 0;
            CostumeBg22 = 0;
            CostumeBg23 = 0;
            CostumeBg24 = 0;
            CostumeBg25 = 0;
            CostumeBg26 = 0;
            CostumeBg27 = 0;
            CostumeBg28 = 0;
            CostumeBg29 = 0;
            CostumeBg30 = 0;
            CostumeBg31 = 0;
            CostumeBg32 = 0;
            CostumeBg33 = 0;
            CostumeBg34 = 0;
            CostumeBg35 = 0;
            CostumeBg36 = 0;
            CostumeBg37 = 0;
            CostumeBg38 = 0;
            CostumeBg39 = 0;
            CostumeBg40 = 0;
        }

        /// <summary>
        /// UserId carries the Key attribute; Assign copies it only under the Full and
        /// OnlyClientSync policies, GetChangeDatas drops it when unchanged, and SetChangeDatas
        /// casts whatever JSON value arrives under that name to string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public string UserId { get; set; }

        /// <summary>
        /// Character slot 1, packed levels. CostumeInfo1_1 is index2 0 in the raw accessors and
        /// holds costume indexes 2 to 10, CostumeInfo1_2 (index2 1) holds 11 to 19, and
        /// CostumeInfo1_3 (index2 2) holds 20 to 28. Inside each long, costume index 2 + 9n + m
        /// sits in decimal digit pair m counted from the right, so CostumeInfo1_1 = 705 means
        /// costume 2 has level 5 and costume 3 has level 7.
        /// </summary>
        public long CostumeInfo1_1 { get; set; }
        public long CostumeInfo1_2 { get; set; }
        public long CostumeInfo1_3 { get; set; }

        /// <summary>
        /// Slot 2 follows the same layout: costume index 12 gives 12 - 2 = 10, n = 10 / 9 = 1 and m
        /// = 10 % 9 = 1, so its level is the second pair from the right of CostumeInfo2_2.
        /// </summary>
        public long CostumeInfo2_1 { get; set; }
        public long CostumeInfo2_2 { get; set; }
        public long CostumeInfo2_3 { get; set; }

        /// <summary>
        /// Nine pairs make at most 18 decimal digits, which stays below long.MaxValue (19 digits),
        /// so a fully filled field such as CostumeInfo3_1 cannot overflow as long as each pair
        /// stays within 0 to 99.
        /// </summary>
        public long CostumeInfo3_1 { get; set; }
        public long CostumeInfo3_2 { get; set; }
        public long CostumeInfo3_3 { get; set; }

        /// <summary>
        /// For slot 4, costume index 20 is the first one in CostumeInfo4_3: 20 - 2 = 18, n = 2, m =
        /// 0, so its level is CostumeInfo4_3 % 100.
        /// </summary>
        public long CostumeInfo4_1 { get; set; }
        public long CostumeInfo4_2 { get; set; }
        public long CostumeInfo4_3 { get; set; }

        /// <summary>
        /// Costume index 28 is the last one a slot can hold: 26 / 9 = 2 and 26 % 9 = 8, the ninth
        /// pair of CostumeInfo5_3, read after dividing by 100^8 = 10^16.
        /// </summary>
        public long CostumeInfo5_1 { get; set; }
        public long CostumeInfo5_2 { get; set; }
        public long CostumeInfo5_3 { get; set; }

        /// <summary>
        /// Costume index 10 ends the first field: 8 / 9 = 0 and 8 % 9 = 8, so it is the ninth pair
        /// of CostumeInfo6_1, and index 11 starts CostumeInfo6_2 at pair 0.
        /// </summary>
        public long CostumeInfo6_1 { get; set; }
        public long CostumeInfo6_2 { get; set; }
        public long CostumeInfo6_3 { get; set; }

        /// <summary>
        /// Pairs of one field are independent; writing a level into pair 3 of CostumeInfo7_1
        /// rebuilds the long from its higher pairs, the new level and the lower six digits, leaving
        /// the other eight pairs as they were.
        /// </summary>
        public long CostumeInfo7_1 { get; set; }
        public long CostumeInfo7_2 { get; set; }
        public long CostumeInfo7_3 { get; set; }

        /// <summary>
        /// Any long can be stored here directly through SetCostumeInfo(8, index2, value) or a sync;
        /// only the typed setter limits a pair to 0 to 10, so a field set through the raw path may
        /// carry pairs above 10, which GetCostumeInfo(type, costumeIndex) returns as they are.
        /// </summary>
        public long CostumeInfo8_1 { get; set; }
        public long CostumeInfo8_2 { get; set; }
        public long CostumeInfo8_3 { get; set; }

        /// <summary>
        /// Reading costume index 4 of slot 9 with CostumeInfo9_1 = 30201 gives 4 - 2 = 2, pow =
        /// 10^4, 30201 / 10000 = 3 and 3 % 100 = 3, so level 3.
        /// </summary>
        public long CostumeInfo9_1 { get; set; }
        public long CostumeInfo9_2 { get; set; }
        public long CostumeInfo9_3 { get; set; }

        /// <summary>
        /// A field can be decoded by repeated division by 100: CostumeInfo10_1 = 100908 splits from
        /// the right into 08, 09 and 10, so costumes 2, 3 and 4 of slot 10 are at levels 8, 9 and
        /// 10.
        /// </summary>
        public long CostumeInfo10_1 { get; set; }
        public long CostumeInfo10_2 { get; set; }
        public long CostumeInfo10_3 { get; set; }

        /// <summary>
        /// Levels are stored as pairs, not single digits, so a level of 10 occupies a whole pair:
        /// CostumeInfo11_1 = 1000 reads as level 0 for costume 2 and level 10 for costume 3.
        /// </summary>
        public long CostumeInfo11_1 { get; set; }
        public long CostumeInfo11_2 { get; set; }
        public long CostumeInfo11_3 { get; set; }

        /// <summary>
        /// Costume index 11 is the first one of the second field: 9 / 9 = 1 and 9 % 9 = 0, so it
        /// sits in the last two digits of CostumeInfo12_2.
        /// </summary>
        public long CostumeInfo12_1 { get; set; }
        public long CostumeInfo12_2 { get; set; }
        public long CostumeInfo12_3 { get; set; }

        public long CostumeInfo13_1 { get; set; }
        public long CostumeInfo13_2 { get; set; }
        public long CostumeInfo13_3 { get; set; }

        public long CostumeInfo14_1 { get; set; }
        public long CostumeInfo14_2 { get; set; }
        public long CostumeInfo14_3 { get; set; }

        /// <summary>
        /// The enum value passed to the typed accessors is cast to int and used directly as this
        /// slot number, so a character whose GuardianType value is 15 reads and writes
        /// CostumeInfo15_1 to CostumeInfo15_3.
        /// </summary>
        public long CostumeInfo15_1 { get; set; }
        public long CostumeInfo15_2 { get; set; }
        public long CostumeInfo15_3 { get; set; }

        /// <summary>
        /// The three fields of a slot never share digits; raising a level in CostumeInfo16_1
        /// through the typed setter cannot carry into CostumeInfo16_2, since each field is rebuilt
        /// on its own and levels above 10 are rejected.
        /// </summary>
        public long CostumeInfo16_1 { get; set; }
        public long CostumeInfo16_2 { get; set; }
        public long CostumeInfo16_3 { get; set; }

        public long CostumeInfo17_1 { get; set; }
        public long CostumeInfo17_2 { get; set; }
        public long CostumeInfo17_3 { get; set; }

        public long CostumeInfo18_1 { get; set; }
        public long CostumeInfo18_2 { get; set; }
        public long CostumeInfo18_3 { get; set; }

        public long CostumeInfo19_1 { get; set; }
        public long CostumeInfo19_2 { get; set; }
        public long CostumeInfo19_3 { get; set; }

        /// <summary>
        /// Leading zero pairs are not stored, so an unused upper part of a field such as
        /// CostumeInfo20_2 simply makes the number smaller; a field holding 7 means costume 11 is
        /// at level 7 and costumes 12 to 19 are at 0.
        /// </summary>
        public long CostumeInfo20_1 { get; set; }
        public long CostumeInfo20_2 { get; set; }
        public long CostumeInfo20_3 { get; set; }

        public long CostumeInfo21_1 { get; set; }
        public long CostumeInfo21_2 { get; set; }
        public long CostumeInfo21_3 { get; set; }

        public long CostumeInfo22_1 { get; set; }
        public long CostumeInfo22_2 { get; set; }
        public long CostumeInfo22_3 { get; set; }

        public long CostumeInfo23_1 { get; set; }
        public long CostumeInfo23_2 { get; set; }
        public long CostumeInfo23_3 { get; set; }

        public long CostumeInfo24_1 { get; set; }
        public long CostumeInfo24_2 { get; set; }
        public long CostumeInfo24_3 { get; set; }

        /// <summary>
        /// Each of these properties is a separate JSON key in GetChangeDatas and SetChangeDatas, so
        /// one changed level in CostumeInfo25_3 sends that whole field, not a single pair.
        /// </summary>
        public long CostumeInfo25_1 { get; set; }
        public long CostumeInfo25_2 { get; set; }
        public long CostumeInfo25_3 { get; set; }

        /// <summary>
        /// All 120 level fields are long and all 40 backgrounds int; the serializer writes them as
        /// JSON integers, and SetChangeDatas converts them back with the matching casts.
        /// </summary>
        public long CostumeInfo26_1 { get; set; }
        public long CostumeInfo26_2 { get; set; }
        public long CostumeInfo26_3 { get; set; }

        public long CostumeInfo27_1 { get; set; }
        public long CostumeInfo27_2 { get; set; }
        public long CostumeInfo27_3 { get; set; }

        public long CostumeInfo28_1 { get; set; }
        public long CostumeInfo28_2 { get; set; }
        public long CostumeInfo28_3 { get; set; }

        public long CostumeInfo29_1 { get; set; }
        public long CostumeInfo29_2 { get; set; }
        public long CostumeInfo29_3 { get; set; }

        /// <summary>
        /// Under AssignPolicy.OnlyClientSync none of the CostumeInfo fields, including
        /// CostumeInfo30_1 to CostumeInfo30_3, is copied by Assign; only Full and OnlyServerSync
        /// bring them over.
        /// </summary>
        public long CostumeInfo30_1 { get; set; }
        public long CostumeInfo30_2 { get; set; }
        public long CostumeInfo30_3 { get; set; }

        public long CostumeInfo31_1 { get; set; }
        public long CostumeInfo31_2 { get; set; }
        public long CostumeInfo31_3 { get; set; }

        public long CostumeInfo32_1 { get; set; }
        public long CostumeInfo32_2 { get; set; }
        public long CostumeInfo32_3 { get; set; }

        public long CostumeInfo33_1 { get; set; }
        public long CostumeInfo33_2 { get; set; }
        public long CostumeInfo33_3 { get; set; }

        public long CostumeInfo34_1 { get; set; }
        public long CostumeInfo34_2 { get; set; }
        public long CostumeInfo34_3 { get; set; }

        /// <summary>
        /// The raw getter returns these fields as long, while the typed getter narrows one pair to
        /// int; the narrowing stays in range because a remainder modulo 100 has at most two digits.
        /// </summary>
        public long CostumeInfo35_1 { get; set; }
        public long CostumeInfo35_2 { get; set; }
        public long CostumeInfo35_3 { get; set; }

        public long CostumeInfo36_1 { get; set; }
        public long CostumeInfo36_2 { get; set; }
        public long CostumeInfo36_3 { get; set; }

        public long CostumeInfo37_1 { get; set; }
        public long CostumeInfo37_2 { get; set; }
        public long CostumeInfo37_3 { get; set; }

        public long CostumeInfo38_1 { get; set; }
        public long CostumeInfo38_2 { get; set; }
        public long CostumeInfo38_3 { get; set; }

        public long CostumeInfo39_1 { get; set; }
        public long CostumeInfo39_2 { get; set; }
        public long CostumeInfo39_3 { get; set; }

        /// <summary>
        /// Slot 40 is the highest; the raw switches have no case above 40, so a GuardianType value
        /// of 41 or more reads level 0 and its writes are dropped without error.
        /// </summary>
        public long CostumeInfo40_1 { get; set; }
        public long CostumeInfo40_2 { get; set; }
        public long CostumeInfo40_3 { get; set; }

        /// <summary>
        /// One chosen background value per character slot 1 to 40, stored as a plain int with no
        /// packing; GetCostumeBg and SetCostumeBg map the slot number onto these names, and Assign
        /// copies them under Full and OnlyClientSync only.
        /// </summary>
        public int CostumeBg1 { get; set; }
        public int CostumeBg2 { get; set; }
        public int CostumeBg3 { get; set; }
        public int CostumeBg4 { get; set; }
        public int CostumeBg5 { get; set; }
        public int CostumeBg6 { get; set; }
        public int CostumeBg7 { get; set; }
        public int CostumeBg8 { get; set; }
        public int CostumeBg9 { get; set; }
        public int CostumeBg10 { get; set; }
        public int CostumeBg11 { get; set; }
        public int CostumeBg12 { get; set; }
        public int CostumeBg13 { get; set; }
        public int CostumeBg14 { get; set; }
        public int CostumeBg15 { get; set; }
        public int CostumeBg16 { get; set; }
        public int CostumeBg17 { get; set; }
        public int CostumeBg18 { get; set; }
        public int CostumeBg19 { get; set; }
        public int CostumeBg20 { get; set; }
        public int CostumeBg21 { get; set; }
        public int CostumeBg22 { get; set; }
        public int CostumeBg23 { get; set; }
        public int CostumeBg24 { get; set; }
        public int CostumeBg25 { get; set; }
        public int CostumeBg26 { get; set; }
        public int CostumeBg27 { get; set; }
        public int CostumeBg28 { get; set; }
        public int CostumeBg29 { get; set; }
        public int CostumeBg30 { get; set; }
        public int CostumeBg31 { get; set; }
        public int CostumeBg32 { get; set; }
        public int CostumeBg33 { get; set; }
        public int CostumeBg34 { get; set; }
        public int CostumeBg35 { get; set; }
        public int CostumeBg36 { get; set; }
        public int CostumeBg37 { get; set; }
        public int CostumeBg38 { get; set; }
        public int CostumeBg39 { get; set; }
        /// <summary>
        /// CostumeBg40 is the last background slot; index 40 is the highest case in GetCostumeBg
        /// and SetCostumeBg, so any higher index reads 0 and writes nothing.
        /// </summary>
        public int CostumeBg40 { get; set; }

        /// <summary>
        /// Copies state from rhsRaw into this object one field at a time, choosing per group by
        /// policy. Full copies everything; OnlyClientSync copies UserId and the backgrounds and
        /// keeps the current levels; OnlyServerSync copies the packed levels and keeps the current
        /// UserId and backgrounds. Any other policy value leaves all of these fields unchanged. The
        /// default argument makes a call without a policy a full copy.
        /// </summary>
        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
            // The base Assign always receives Full whatever policy was passed; only the fields
            // declared in this class honour the caller's policy.
            base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);

            // rhsRaw must be a CostumeState: the as cast yields null for any other type, and the
            // first rhs member read below then throws NullReferenceException after the base
            // assignment has already run.
            var rhs = rhsRaw as CostumeState;

            // UserId is grouped with the backgrounds under client sync, so a server-sync merge
            // keeps the local UserId even if rhs holds a different one.
            UserId = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.UserId : UserId;

            // Every packed level field uses the same test: take rhs under Full or OnlyServerSync,
            // otherwise assign the field to itself. Each field is replaced whole with no pairwise
            // merge, so an rhs value of 0 in CostumeInfo1_1 sets costumes 2 to 10 of slot 1 back
            // to level 0.
            CostumeInfo1_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo1_1 : CostumeInfo1_1;
            CostumeInfo1_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo1_2 : CostumeInfo1_2;
            CostumeInfo1_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo1_3 : CostumeInfo1_3;

            CostumeInfo2_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo2_1 : CostumeInfo2_1;
            CostumeInfo2_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo2_2 : CostumeInfo2_2;
            CostumeInfo2_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo2_3 : CostumeInfo2_3;

            CostumeInfo3_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo3_1 : CostumeInfo3_1;
            CostumeInfo3_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo3_2 : CostumeInfo3_2;
            CostumeInfo3_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo3_3 : CostumeInfo3_3;

            CostumeInfo4_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo4_1 : CostumeInfo4_1;
            CostumeInfo4_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo4_2 : CostumeInfo4_2;
            CostumeInfo4_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo4_3 : CostumeInfo4_3;

            CostumeInfo5_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo5_1 : CostumeInfo5_1;
            CostumeInfo5_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo5_2 : CostumeInfo5_2;
            CostumeInfo5_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo5_3 : CostumeInfo5_3;

            CostumeInfo6_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo6_1 : CostumeInfo6_1;
            CostumeInfo6_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo6_2 : CostumeInfo6_2;
            CostumeInfo6_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo6_3 : CostumeInfo6_3;

            CostumeInfo7_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo7_1 : CostumeInfo7_1;
            CostumeInfo7_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo7_2 : CostumeInfo7_2;
            CostumeInfo7_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo7_3 : CostumeInfo7_3;

            CostumeInfo8_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo8_1 : CostumeInfo8_1;
            CostumeInfo8_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo8_2 : CostumeInfo8_2;
            CostumeInfo8_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo8_3 : CostumeInfo8_3;

            CostumeInfo9_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo9_1 : CostumeInfo9_1;
            CostumeInfo9_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo9_2 : CostumeInfo9_2;
            CostumeInfo9_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo9_3 : CostumeInfo9_3;

            // Assign copies the three fields of a slot separately but under one policy test, so
            // for slot 10 either all three CostumeInfo10 fields come from rhs or none do.
            CostumeInfo10_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo10_1 : CostumeInfo10_1;
            CostumeInfo10_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo10_2 : CostumeInfo10_2;
            CostumeInfo10_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo10_3 : CostumeInfo10_3;

            CostumeInfo11_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo11_1 : CostumeInfo11_1;
            CostumeInfo11_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo11_2 : CostumeInfo11_2;
            CostumeInfo11_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo11_3 : CostumeInfo11_3;

            CostumeInfo12_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo12_1 : CostumeInfo12_1;
            CostumeInfo12_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo12_2 : CostumeInfo12_2;
            CostumeInfo12_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo12_3 : CostumeInfo12_3;

            CostumeInfo13_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo13_1 : CostumeInfo13_1;
            CostumeInfo13_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo13_2 : CostumeInfo13_2;
            CostumeInfo13_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo13_3 : CostumeInfo13_3;

            // Unlike SetChangeDatas, which skips keys that are absent, Assign has no notion of a
            // missing field: every selected field is taken from rhs, including untouched zeros.
            CostumeInfo14_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo14_1 : CostumeInfo14_1;
            CostumeInfo14_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo14_2 : CostumeInfo14_2;
            CostumeInfo14_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo14_3 : CostumeInfo14_3;

            CostumeInfo15_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo15_1 : CostumeInfo15_1;
            CostumeInfo15_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo15_2 : CostumeInfo15_2;
            CostumeInfo15_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo15_3 : CostumeInfo15_3;

            CostumeInfo16_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo16_1 : CostumeInfo16_1;
            CostumeInfo16_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo16_2 : CostumeInfo16_2;
            CostumeInfo16_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo16_3 : CostumeInfo16_3;

            CostumeInfo17_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo17_1 : CostumeInfo17_1;
            CostumeInfo17_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo17_2 : CostumeInfo17_2;
            CostumeInfo17_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo17_3 : CostumeInfo17_3;

            CostumeInfo18_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo18_1 : CostumeInfo18_1;
            CostumeInfo18_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo18_2 : CostumeInfo18_2;
            CostumeInfo18_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo18_3 : CostumeInfo18_3;

            CostumeInfo19_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo19_1 : CostumeInfo19_1;
            CostumeInfo19_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo19_2 : CostumeInfo19_2;
            CostumeInfo19_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo19_3 : CostumeInfo19_3;

            // No comparison with the current value is made; after Assign the instance no longer
            // holds its previous values, so a delta for GetChangeDatas needs a copy taken before
            // this call.
            CostumeInfo20_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo20_1 : CostumeInfo20_1;
            CostumeInfo20_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo20_2 : CostumeInfo20_2;
            CostumeInfo20_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo20_3 : CostumeInfo20_3;

            CostumeInfo21_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo21_1 : CostumeInfo21_1;
            CostumeInfo21_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo21_2 : CostumeInfo21_2;
            CostumeInfo21_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo21_3 : CostumeInfo21_3;

            CostumeInfo22_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo22_1 : CostumeInfo22_1;
            CostumeInfo22_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo22_2 : CostumeInfo22_2;
            CostumeInfo22_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo22_3 : CostumeInfo22_3;

            CostumeInfo23_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo23_1 : CostumeInfo23_1;
            CostumeInfo23_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo23_2 : CostumeInfo23_2;
            CostumeInfo23_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo23_3 : CostumeInfo23_3;

            CostumeInfo24_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo24_1 : CostumeInfo24_1;
            CostumeInfo24_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo24_2 : CostumeInfo24_2;
            CostumeInfo24_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo24_3 : CostumeInfo24_3;

            CostumeInfo25_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo25_1 : CostumeInfo25_1;
            CostumeInfo25_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo25_2 : CostumeInfo25_2;
            CostumeInfo25_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo25_3 : CostumeInfo25_3;

            CostumeInfo26_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo26_1 : CostumeInfo26_1;
            CostumeInfo26_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo26_2 : CostumeInfo26_2;
            CostumeInfo26_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo26_3 : CostumeInfo26_3;

            CostumeInfo27_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo27_1 : CostumeInfo27_1;
            CostumeInfo27_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo27_2 : CostumeInfo27_2;
            CostumeInfo27_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo27_3 : CostumeInfo27_3;

            CostumeInfo28_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo28_1 : CostumeInfo28_1;
            CostumeInfo28_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo28_2 : CostumeInfo28_2;
            CostumeInfo28_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo28_3 : CostumeInfo28_3;

            CostumeInfo29_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo29_1 : CostumeInfo29_1;
            CostumeInfo29_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo29_2 : CostumeInfo29_2;
            CostumeInfo29_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo29_3 : CostumeInfo29_3;

            // The policy test is repeated for every field; the result cannot differ between lines,
            // since policy is a by-value parameter that nothing here changes.
            CostumeInfo30_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo30_1 : CostumeInfo30_1;
            CostumeInfo30_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo30_2 : CostumeInfo30_2;
            CostumeInfo30_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo30_3 : CostumeInfo30_3;

            CostumeInfo31_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo31_1 : CostumeInfo31_1;
            CostumeInfo31_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo31_2 : CostumeInfo31_2;
            CostumeInfo31_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo31_3 : CostumeInfo31_3;

            CostumeInfo32_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo32_1 : CostumeInfo32_1;
            CostumeInfo32_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo32_2 : CostumeInfo32_2;
            CostumeInfo32_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo32_3 : CostumeInfo32_3;

            CostumeInfo33_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo33_1 : CostumeInfo33_1;
            CostumeInfo33_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo33_2 : CostumeInfo33_2;
            CostumeInfo33_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo33_3 : CostumeInfo33_3;

            CostumeInfo34_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo34_1 : CostumeInfo34_1;
            CostumeInfo34_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo34_2 : CostumeInfo34_2;
            CostumeInfo34_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo34_3 : CostumeInfo34_3;

            CostumeInfo35_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo35_1 : CostumeInfo35_1;
            CostumeInfo35_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo35_2 : CostumeInfo35_2;
            CostumeInfo35_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo35_3 : CostumeInfo35_3;

            CostumeInfo36_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo36_1 : CostumeInfo36_1;
            CostumeInfo36_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo36_2 : CostumeInfo36_2;
            CostumeInfo36_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo36_3 : CostumeInfo36_3;

            CostumeInfo37_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo37_1 : CostumeInfo37_1;
            CostumeInfo37_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo37_2 : CostumeInfo37_2;
            CostumeInfo37_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo37_3 : CostumeInfo37_3;

            CostumeInfo38_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo38_1 : CostumeInfo38_1;
            CostumeInfo38_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo38_2 : CostumeInfo38_2;
            CostumeInfo38_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo38_3 : CostumeInfo38_3;

            CostumeInfo39_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo39_1 : CostumeInfo39_1;
            CostumeInfo39_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo39_2 : CostumeInfo39_2;
            CostumeInfo39_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo39_3 : CostumeInfo39_3;

            // Slot 40 is the last packed group; Assign reads and writes named properties and never
            // the raw switch accessors, so a new slot needs its own lines here.
            CostumeInfo40_1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo40_1 : CostumeInfo40_1;
            CostumeInfo40_2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo40_2 : CostumeInfo40_2;
            CostumeInfo40_3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CostumeInfo40_3 : CostumeInfo40_3;

            // Backgrounds use the client-sync test, the mirror of the level fields. With local
            // CostumeBg1 = 3 and rhs CostumeBg1 = 5, the result is 5 under OnlyClientSync or Full
            // and stays 3 under OnlyServerSync.
            CostumeBg1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg1 : CostumeBg1;
            CostumeBg2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg2 : CostumeBg2;
            CostumeBg3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg3 : CostumeBg3;
            CostumeBg4 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg4 : CostumeBg4;
            CostumeBg5 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg5 : CostumeBg5;
            CostumeBg6 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg6 : CostumeBg6;
            CostumeBg7 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg7 : CostumeBg7;
            CostumeBg8 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg8 : CostumeBg8;
            CostumeBg9 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg9 : CostumeBg9;
            CostumeBg10 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg10 : CostumeBg10;
            CostumeBg11 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg11 : CostumeBg11;
            CostumeBg12 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg12 : CostumeBg12;
            CostumeBg13 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg13 : CostumeBg13;
            CostumeBg14 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg14 : CostumeBg14;
            CostumeBg15 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg15 : CostumeBg15;
            CostumeBg16 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg16 : CostumeBg16;
            CostumeBg17 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg17 : CostumeBg17;
            CostumeBg18 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg18 : CostumeBg18;
            CostumeBg19 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg19 : CostumeBg19;
            CostumeBg20 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg20 : CostumeBg20;
            CostumeBg21 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg21 : CostumeBg21;
            CostumeBg22 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg22 : CostumeBg22;
            CostumeBg23 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg23 : CostumeBg23;
            CostumeBg24 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg24 : CostumeBg24;
            CostumeBg25 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg25 : CostumeBg25;
            CostumeBg26 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg26 : CostumeBg26;
            CostumeBg27 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg27 : CostumeBg27;
            CostumeBg28 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg28 : CostumeBg28;
            CostumeBg29 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg29 : CostumeBg29;
            CostumeBg30 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg30 : CostumeBg30;
            CostumeBg31 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg31 : CostumeBg31;
            CostumeBg32 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg32 : CostumeBg32;
            CostumeBg33 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg33 : CostumeBg33;
            CostumeBg34 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg34 : CostumeBg34;
            CostumeBg35 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg35 : CostumeBg35;
            CostumeBg36 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg36 : CostumeBg36;
            CostumeBg37 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg37 : CostumeBg37;
            CostumeBg38 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg38 : CostumeBg38;
            CostumeBg39 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg39 : CostumeBg39;
            // After this line the base state and every field selected by policy mirror rhs; rhs
            // itself is only read, never modified.
            CostumeBg40 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CostumeBg40 : CostumeBg40;
        }

        /// <summary>
        /// Builds a JSON object holding only the fields that differ from before. It serializes the
        /// whole current object with Json.NET, then removes each field's key when the value equals
        /// before's value, so the result carries the current value of each changed field.
        /// Properties not compared here, if the serializer emits any, always stay in the result.
        /// SetChangeDatas on another instance applies this object.
        /// </summary>
        public override Newtonsoft.Json.Linq.JObject GetChangeDatas(IBsData before)
        {
            // before must be a CostumeState; the direct cast throws InvalidCastException for any
            // other type, and a null before makes the first bef member read throw
            // NullReferenceException.
            var bef = (CostumeState)before;
            // FromObject serializes the public properties under their names, and the Remove keys
            // below repeat those names exactly; renaming a property means changing its Remove key
            // and its SetChangeDatas key too, or the field is sent on every call.
            var retval = Newtonsoft.Json.Linq.JObject.FromObject(this);

            // string == compares contents, so a UserId equal by value to before's is dropped even
            // when it is a different string instance; an unchanged empty UserId is dropped as
            // well.
            if (UserId == bef.UserId) { retval.Remove("UserId"); }

            // Each level field is compared as a whole long: changing only costume 3 of slot 1 from
            // level 2 to 3 turns CostumeInfo1_1 from 205 into 305, so this key stays in the result
            // with the value 305.
            if (CostumeInfo1_1 == bef.CostumeInfo1_1) { retval.Remove("CostumeInfo1_1"); }
            if (CostumeInfo1_2 == bef.CostumeInfo1_2) { retval.Remove("CostumeInfo1_2"); }
            if (CostumeInfo1_3 == bef.CostumeInfo1_3) { retval.Remove("CostumeInfo1_3"); }

            if (CostumeInfo2_1 == bef.CostumeInfo2_1) { retval.Remove("CostumeInfo2_1"); }
            if (CostumeInfo2_2 == bef.CostumeInfo2_2) { retval.Remove("CostumeInfo2_2"); }
            if (CostumeInfo2_3 == bef.CostumeInfo2_3) { retval.Remove("CostumeInfo2_3"); }

            if (CostumeInfo3_1 == bef.CostumeInfo3_1) { retval.Remove("CostumeInfo3_1"); }
            if (CostumeInfo3_2 == bef.CostumeInfo3_2) { retval.Remove("CostumeInfo3_2"); }
            if (CostumeInfo3_3 == bef.CostumeInfo3_3) { retval.Remove("CostumeInfo3_3"); }

            if (CostumeInfo4_1 == bef.CostumeInfo4_1) { retval.Remove("CostumeInfo4_1"); }
            if (CostumeInfo4_2 == bef.CostumeInfo4_2) { retval.Remove("CostumeInfo4_2"); }
            if (CostumeInfo4_3 == bef.CostumeInfo4_3) { retval.Remove("CostumeInfo4_3"); }

            if (CostumeInfo5_1 == bef.CostumeInfo5_1) { retval.Remove("CostumeInfo5_1"); }
            if (CostumeInfo5_2 == bef.CostumeInfo5_2) { retval.Remove("CostumeInfo5_2"); }
            if (CostumeInfo5_3 == bef.CostumeInfo5_3) { retval.Remove("CostumeInfo5_3"); }

            if (CostumeInfo6_1 == bef.CostumeInfo6_1) { retval.Remove("CostumeInfo6_1"); }
            if (CostumeInfo6_2 == bef.CostumeInfo6_2) { retval.Remove("CostumeInfo6_2"); }
            if (CostumeInfo6_3 == bef.CostumeInfo6_3) { retval.Remove("CostumeInfo6_3"); }

            if (CostumeInfo7_1 == bef.CostumeInfo7_1) { retval.Remove("CostumeInfo7_1"); }
            if (CostumeInfo7_2 == bef.CostumeInfo7_2) { retval.Remove("CostumeInfo7_2"); }
            if (CostumeInfo7_3 == bef.CostumeInfo7_3) { retval.Remove("CostumeInfo7_3"); }

            if (CostumeInfo8_1 == bef.CostumeInfo8_1) { retval.Remove("CostumeInfo8_1"); }
            if (CostumeInfo8_2 == bef.CostumeInfo8_2) { retval.Remove("CostumeInfo8_2"); }
            if (CostumeInfo8_3 == bef.CostumeInfo8_3) { retval.Remove("CostumeInfo8_3"); }

            if (CostumeInfo9_1 == bef.CostumeInfo9_1) { retval.Remove("CostumeInfo9_1"); }
            if (CostumeInfo9_2 == bef.CostumeInfo9_2) { retval.Remove("CostumeInfo9_2"); }
            if (CostumeInfo9_3 == bef.CostumeInfo9_3) { retval.Remove("CostumeInfo9_3"); }

            // Only equal values are removed; a field that went down, for example from 1000 to 0,
            // differs and is sent, so a receiver applying the result lowers or clears levels as
            // well as raising them.
            if (CostumeInfo10_1 == bef.CostumeInfo10_1) { retval.Remove("CostumeInfo10_1"); }
            if (CostumeInfo10_2 == bef.CostumeInfo10_2) { retval.Remove("CostumeInfo10_2"); }
            if (CostumeInfo10_3 == bef.CostumeInfo10_3) { retval.Remove("CostumeInfo10_3"); }

            if (CostumeInfo11_1 == bef.CostumeInfo11_1) { retval.Remove("CostumeInfo11_1"); }
            if (CostumeInfo11_2 == bef.CostumeInfo11_2) { retval.Remove("CostumeInfo11_2"); }
            if (CostumeInfo11_3 == bef.CostumeInfo11_3) { retval.Remove("CostumeInfo11_3"); }

            if (CostumeInfo12_1 == bef.CostumeInfo12_1) { retval.Remove("CostumeInfo12_1"); }
            if (CostumeInfo12_2 == bef.CostumeInfo12_2) { retval.Remove("CostumeInfo12_2"); }
            if (CostumeInfo12_3 == bef.CostumeInfo12_3) { retval.Remove("CostumeInfo12_3"); }

            if (CostumeInfo13_1 == bef.CostumeInfo13_1) { retval.Remove("CostumeInfo13_1"); }
            if (CostumeInfo13_2 == bef.CostumeInfo13_2) { retval.Remove("CostumeInfo13_2"); }
            if (CostumeInfo13_3 == bef.CostumeInfo13_3) { retval.Remove("CostumeInfo13_3"); }

            if (CostumeInfo14_1 == bef.CostumeInfo14_1) { retval.Remove("CostumeInfo14_1"); }
            if (CostumeInfo14_2 == bef.CostumeInfo14_2) { retval.Remove("CostumeInfo14_2"); }
            if (CostumeInfo14_3 == bef.CostumeInfo14_3) { retval.Remove("CostumeInfo14_3"); }

            if (CostumeInfo15_1 == bef.CostumeInfo15_1) { retval.Remove("CostumeInfo15_1"); }
            if (CostumeInfo15_2 == bef.CostumeInfo15_2) { retval.Remove("CostumeInfo15_2"); }
            if (CostumeInfo15_3 == bef.CostumeInfo15_3) { retval.Remove("CostumeInfo15_3"); }

            if (CostumeInfo16_1 == bef.CostumeInfo16_1) { retval.Remove("CostumeInfo16_1"); }
            if (CostumeInfo16_2 == bef.CostumeInfo16_2) { retval.Remove("CostumeInfo16_2"); }
            if (CostumeInfo16_3 == bef.CostumeInfo16_3) { retval.Remove("CostumeInfo16_3"); }

            if (CostumeInfo17_1 == bef.CostumeInfo17_1) { retval.Remove("CostumeInfo17_1"); }
            if (CostumeInfo17_2 == bef.CostumeInfo17_2) { retval.Remove("CostumeInfo17_2"); }
            if (CostumeInfo17_3 == bef.CostumeInfo17_3) { retval.Remove("CostumeInfo17_3"); }

            if (CostumeInfo18_1 == bef.CostumeInfo18_1) { retval.Remove("CostumeInfo18_1"); }
            if (CostumeInfo18_2 == bef.CostumeInfo18_2) { retval.Remove("CostumeInfo18_2"); }
            if (CostumeInfo18_3 == bef.CostumeInfo18_3) { retval.Remove("CostumeInfo18_3"); }

            if (CostumeInfo19_1 == bef.CostumeInfo19_1) { retval.Remove("CostumeInfo19_1"); }
            if (CostumeInfo19_2 == bef.CostumeInfo19_2) { retval.Remove("CostumeInfo19_2"); }
            if (CostumeInfo19_3 == bef.CostumeInfo19_3) { retval.Remove("CostumeInfo19_3"); }

            // Fields of one slot are judged separately: if only CostumeInfo20_3 changed,
            // CostumeInfo20_1 and CostumeInfo20_2 are removed and the result holds a single level
            // key for this character.
            if (CostumeInfo20_1 == bef.CostumeInfo20_1) { retval.Remove("CostumeInfo20_1"); }
            if (CostumeInfo20_2 == bef.CostumeInfo20_2) { retval.Remove("CostumeInfo20_2"); }
            if (CostumeInfo20_3 == bef.CostumeInfo20_3) { retval.Remove("CostumeInfo20_3"); }

            if (CostumeInfo21_1 == bef.CostumeInfo21_1) { retval.Remove("CostumeInfo21_1"); }
            if (CostumeInfo21_2 == bef.CostumeInfo21_2) { retval.Remove("CostumeInfo21_2"); }
            if (CostumeInfo21_3 == bef.CostumeInfo21_3) { retval.Remove("CostumeInfo21_3"); }

            if (CostumeInfo22_1 == bef.CostumeInfo22_1) { retval.Remove("CostumeInfo22_1"); }
            if (CostumeInfo22_2 == bef.CostumeInfo22_2) { retval.Remove("CostumeInfo22_2"); }
            if (CostumeInfo22_3 == bef.CostumeInfo22_3) { retval.Remove("CostumeInfo22_3"); }

            if (CostumeInfo23_1 == bef.CostumeInfo23_1) { retval.Remove("CostumeInfo23_1"); }
            if (CostumeInfo23_2 == bef.CostumeInfo23_2) { retval.Remove("CostumeInfo23_2"); }
            if (CostumeInfo23_3 == bef.CostumeInfo23_3) { retval.Remove("CostumeInfo23_3"); }

            if (CostumeInfo24_1 == bef.CostumeInfo24_1) { retval.Remove("CostumeInfo24_1"); }
            if (CostumeInfo24_2 == bef.CostumeInfo24_2) { retval.Remove("CostumeInfo24_2"); }
            if (CostumeInfo24_3 == bef.CostumeInfo24_3) { retval.Remove("CostumeInfo24_3"); }

            if (CostumeInfo25_1 == bef.CostumeInfo25_1) { retval.Remove("CostumeInfo25_1"); }
            if (CostumeInfo25_2 == bef.CostumeInfo25_2) { retval.Remove("CostumeInfo25_2"); }
            if (CostumeInfo25_3 == bef.CostumeInfo25_3) { retval.Remove("CostumeInfo25_3"); }

            if (CostumeInfo26_1 == bef.CostumeInfo26_1) { retval.Remove("CostumeInfo26_1"); }
            if (CostumeInfo26_2 == bef.CostumeInfo26_2) { retval.Remove("CostumeInfo26_2"); }
            if (CostumeInfo26_3 == bef.CostumeInfo26_3) { retval.Remove("CostumeInfo26_3"); }

            if (CostumeInfo27_1 == bef.CostumeInfo27_1) { retval.Remove("CostumeInfo27_1"); }
            if (CostumeInfo27_2 == bef.CostumeInfo27_2) { retval.Remove("CostumeInfo27_2"); }
            if (CostumeInfo27_3 == bef.CostumeInfo27_3) { retval.Remove("CostumeInfo27_3"); }

            if (CostumeInfo28_1 == bef.CostumeInfo28_1) { retval.Remove("CostumeInfo28_1"); }
            if (CostumeInfo28_2 == bef.CostumeInfo28_2) { retval.Remove("CostumeInfo28_2"); }
            if (CostumeInfo28_3 == bef.CostumeInfo28_3) { retval.Remove("CostumeInfo28_3"); }

            if (CostumeInfo29_1 == bef.CostumeInfo29_1) { retval.Remove("CostumeInfo29_1"); }
            if (CostumeInfo29_2 == bef.CostumeInfo29_2) { retval.Remove("CostumeInfo29_2"); }
            if (CostumeInfo29_3 == bef.CostumeInfo29_3) { retval.Remove("CostumeInfo29_3"); }

            // The removals run in a fixed order, but key order inside the resulting object carries
            // no meaning for SetChangeDatas, which looks every key up by name.
            if (CostumeInfo30_1 == bef.CostumeInfo30_1) { retval.Remove("CostumeInfo30_1"); }
            if (CostumeInfo30_2 == bef.CostumeInfo30_2) { retval.Remove("CostumeInfo30_2"); }
            if (CostumeInfo30_3 == bef.CostumeInfo30_3) { retval.Remove("CostumeInfo30_3"); }

            if (CostumeInfo31_1 == bef.CostumeInfo31_1) { retval.Remove("CostumeInfo31_1"); }
            if (CostumeInfo31_2 == bef.CostumeInfo31_2) { retval.Remove("CostumeInfo31_2"); }
            if (CostumeInfo31_3 == bef.CostumeInfo31_3) { retval.Remove("CostumeInfo31_3"); }

            if (CostumeInfo32_1 == bef.CostumeInfo32_1) { retval.Remove("CostumeInfo32_1"); }
            if (CostumeInfo32_2 == bef.CostumeInfo32_2) { retval.Remove("CostumeInfo32_2"); }
            if (CostumeInfo32_3 == bef.CostumeInfo32_3) { retval.Remove("CostumeInfo32_3"); }

            if (CostumeInfo33_1 == bef.CostumeInfo33_1) { retval.Remove("CostumeInfo33_1"); }
            if (CostumeInfo33_2 == bef.CostumeInfo33_2) { retval.Remove("CostumeInfo33_2"); }
            if (CostumeInfo33_3 == bef.CostumeInfo33_3) { retval.Remove("CostumeInfo33_3"); }

            if (CostumeInfo34_1 == bef.CostumeInfo34_1) { retval.Remove("CostumeInfo34_1"); }
            if (CostumeInfo34_2 == bef.CostumeInfo34_2) { retval.Remove("CostumeInfo34_2"); }
            if (CostumeInfo34_3 == bef.CostumeInfo34_3) { retval.Remove("CostumeInfo34_3"); }

            if (CostumeInfo35_1 == bef.CostumeInfo35_1) { retval.Remove("CostumeInfo35_1"); }
            if (CostumeInfo35_2 == bef.CostumeInfo35_2) { retval.Remove("CostumeInfo35_2"); }
            if (CostumeInfo35_3 == bef.CostumeInfo35_3) { retval.Remove("CostumeInfo35_3"); }

            if (CostumeInfo36_1 == bef.CostumeInfo36_1) { retval.Remove("CostumeInfo36_1"); }
            if (CostumeInfo36_2 == bef.CostumeInfo36_2) { retval.Remove("CostumeInfo36_2"); }
            if (CostumeInfo36_3 == bef.CostumeInfo36_3) { retval.Remove("CostumeInfo36_3"); }

            if (CostumeInfo37_1 == bef.CostumeInfo37_1) { retval.Remove("CostumeInfo37_1"); }
            if (CostumeInfo37_2 == bef.CostumeInfo37_2) { retval.Remove("CostumeInfo37_2"); }
            if (CostumeInfo37_3 == bef.CostumeInfo37_3) { retval.Remove("CostumeInfo37_3"); }

            if (CostumeInfo38_1 == bef.CostumeInfo38_1) { retval.Remove("CostumeInfo38_1"); }
            if (CostumeInfo38_2 == bef.CostumeInfo38_2) { retval.Remove("CostumeInfo38_2"); }
            if (CostumeInfo38_3 == bef.CostumeInfo38_3) { retval.Remove("CostumeInfo38_3"); }

            if (CostumeInfo39_1 == bef.CostumeInfo39_1) { retval.Remove("CostumeInfo39_1"); }
            if (CostumeInfo39_2 == bef.CostumeInfo39_2) { retval.Remove("CostumeInfo39_2"); }
            if (CostumeInfo39_3 == bef.CostumeInfo39_3) { retval.Remove("CostumeInfo39_3"); }

            // Slot 40 closes the level fields; a property added without a removal line would
            // appear in every change object even when unchanged.
            if (CostumeInfo40_1 == bef.CostumeInfo40_1) { retval.Remove("CostumeInfo40_1"); }
            if (CostumeInfo40_2 == bef.CostumeInfo40_2) { retval.Remove("CostumeInfo40_2"); }
            if (CostumeInfo40_3 == bef.CostumeInfo40_3) { retval.Remove("CostumeInfo40_3"); }

            // Backgrounds are compared as plain ints, so CostumeBg1 moving from 0 to 4 keeps the
            // key CostumeBg1 with the value 4, while every unchanged background key is removed.
            if (CostumeBg1 == bef.CostumeBg1) { retval.Remove("CostumeBg1"); }
            if (CostumeBg2 == bef.CostumeBg2) { retval.Remove("CostumeBg2"); }
            if (CostumeBg3 == bef.CostumeBg3) { retval.Remove("CostumeBg3"); }
            if (CostumeBg4 == bef.CostumeBg4) { retval.Remove("CostumeBg4"); }
            if (CostumeBg5 == bef.CostumeBg5) { retval.Remove("CostumeBg5"); }
            if (CostumeBg6 == bef.CostumeBg6) { retval.Remove("CostumeBg6"); }
            if (CostumeBg7 == bef.CostumeBg7) { retval.Remove("CostumeBg7"); }
            if (CostumeBg8 == bef.CostumeBg8) { retval.Remove("CostumeBg8"); }
            if (CostumeBg9 == bef.CostumeBg9) { retval.Remove("CostumeBg9"); }
            if (CostumeBg10 == bef.CostumeBg10) { retval.Remove("CostumeBg10"); }
            if (CostumeBg11 == bef.CostumeBg11) { retval.Remove("CostumeBg11"); }
            if (CostumeBg12 == bef.CostumeBg12) { retval.Remove("CostumeBg12"); }
            if (CostumeBg13 == bef.CostumeBg13) { retval.Remove("CostumeBg13"); }
            if (CostumeBg14 == bef.CostumeBg14) { retval.Remove("CostumeBg14"); }
            if (CostumeBg15 == bef.CostumeBg15) { retval.Remove("CostumeBg15"); }
            if (CostumeBg16 == bef.CostumeBg16) { retval.Remove("CostumeBg16"); }
            if (CostumeBg17 == bef.CostumeBg17) { retval.Remove("CostumeBg17"); }
            if (CostumeBg18 == bef.CostumeBg18) { retval.Remove("CostumeBg18"); }
            if (CostumeBg19 == bef.CostumeBg19) { retval.Remove("CostumeBg19"); }
            if (CostumeBg20 == bef.CostumeBg20) { retval.Remove("CostumeBg20"); }
            if (CostumeBg21 == bef.CostumeBg21) { retval.Remove("CostumeBg21"); }
            if (CostumeBg22 == bef.CostumeBg22) { retval.Remove("CostumeBg22"); }
            if (CostumeBg23 == bef.CostumeBg23) { retval.Remove("CostumeBg23"); }
            if (CostumeBg24 == bef.CostumeBg24) { retval.Remove("CostumeBg24"); }
            if (CostumeBg25 == bef.CostumeBg25) { retval.Remove("CostumeBg25"); }
            if (CostumeBg26 == bef.CostumeBg26) { retval.Remove("CostumeBg26"); }
            if (CostumeBg27 == bef.CostumeBg27) { retval.Remove("CostumeBg27"); }
            if (CostumeBg28 == bef.CostumeBg28) { retval.Remove("CostumeBg28"); }
            if (CostumeBg29 == bef.CostumeBg29) { retval.Remove("CostumeBg29"); }
            if (CostumeBg30 == bef.CostumeBg30) { retval.Remove("CostumeBg30"); }
            if (CostumeBg31 == bef.CostumeBg31) { retval.Remove("CostumeBg31"); }
            if (CostumeBg32 == bef.CostumeBg32) { retval.Remove("CostumeBg32"); }
            if (CostumeBg33 == bef.CostumeBg33) { retval.Remove("CostumeBg33"); }
            if (CostumeBg34 == bef.CostumeBg34) { retval.Remove("CostumeBg34"); }
            if (CostumeBg35 == bef.CostumeBg35) { retval.Remove("CostumeBg35"); }
            if (CostumeBg36 == bef.CostumeBg36) { retval.Remove("CostumeBg36"); }
            if (CostumeBg37 == bef.CostumeBg37) { retval.Remove("CostumeBg37"); }
            if (CostumeBg38 == bef.CostumeBg38) { retval.Remove("CostumeBg38"); }
            if (CostumeBg39 == bef.CostumeBg39) { retval.Remove("CostumeBg39"); }
            if (CostumeBg40 == bef.CostumeBg40) { retval.Remove("CostumeBg40"); }

            // When nothing differs, every compared key is gone and the result holds only
            // properties not compared here; it is never null. Removal ignores sync policy, so the
            // result mixes fields that Assign splits between client and server sync.
            return retval;
        }

        /// <summary>
        /// Applies a partial JSON object such as the one GetChangeDatas returns. Each field whose
        /// key is present is overwritten with the converted value, each absent key leaves its field
        /// unchanged, and keys not named here are ignored. Lookup ignores case, so both
        /// costumeinfo1_1 and CostumeInfo1_1 reach the same property. No policy is applied, so
        /// every group present in the object is written.
        /// </summary>
        public override void SetChangeDatas(Newtonsoft.Json.Linq.JObject changeData)
        {
            // GetValue returns null only when no matching key exists, which is the absent-field
            // case; the value is then fetched a second time for the cast to string.
            if (changeData.GetValue("UserId", System.StringComparison.CurrentCultureIgnoreCase) != null) { UserId = (string)changeData.GetValue("UserId", System.StringComparison.CurrentCultureIgnoreCase); }

            // Level fields are cast to long, the type GetChangeDatas wrote them as, so a value
            // like 30201 comes back exactly and its digit pairs keep their positions.
            if (changeData.GetValue("CostumeInfo1_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo1_1 = (long)changeData.GetValue("CostumeInfo1_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo1_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo1_2 = (long)changeData.GetValue("CostumeInfo1_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo1_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo1_3 = (long)changeData.GetValue("CostumeInfo1_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo2_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo2_1 = (long)changeData.GetValue("CostumeInfo2_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo2_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo2_2 = (long)changeData.GetValue("CostumeInfo2_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo2_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo2_3 = (long)changeData.GetValue("CostumeInfo2_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo3_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo3_1 = (long)changeData.GetValue("CostumeInfo3_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo3_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo3_2 = (long)changeData.GetValue("CostumeInfo3_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo3_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo3_3 = (long)changeData.GetValue("CostumeInfo3_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo4_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo4_1 = (long)changeData.GetValue("CostumeInfo4_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo4_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo4_2 = (long)changeData.GetValue("CostumeInfo4_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo4_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo4_3 = (long)changeData.GetValue("CostumeInfo4_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo5_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo5_1 = (long)changeData.GetValue("CostumeInfo5_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo5_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo5_2 = (long)changeData.GetValue("CostumeInfo5_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo5_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo5_3 = (long)changeData.GetValue("CostumeInfo5_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo6_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo6_1 = (long)changeData.GetValue("CostumeInfo6_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo6_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo6_2 = (long)changeData.GetValue("CostumeInfo6_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo6_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo6_3 = (long)changeData.GetValue("CostumeInfo6_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo7_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo7_1 = (long)changeData.GetValue("CostumeInfo7_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo7_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo7_2 = (long)changeData.GetValue("CostumeInfo7_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo7_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo7_3 = (long)changeData.GetValue("CostumeInfo7_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo8_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo8_1 = (long)changeData.GetValue("CostumeInfo8_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo8_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo8_2 = (long)changeData.GetValue("CostumeInfo8_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo8_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo8_3 = (long)changeData.GetValue("CostumeInfo8_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo9_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo9_1 = (long)changeData.GetValue("CostumeInfo9_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo9_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo9_2 = (long)changeData.GetValue("CostumeInfo9_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo9_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo9_3 = (long)changeData.GetValue("CostumeInfo9_3", System.StringComparison.CurrentCultureIgnoreCase); }

            // Each key is applied on its own, so an object carrying only CostumeInfo10_2 replaces
            // costumes 11 to 19 of slot 10 and leaves the other two fields of that slot as they
            // were.
            if (changeData.GetValue("CostumeInfo10_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo10_1 = (long)changeData.GetValue("CostumeInfo10_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo10_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo10_2 = (long)changeData.GetValue("CostumeInfo10_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo10_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo10_3 = (long)changeData.GetValue("CostumeInfo10_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo11_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo11_1 = (long)changeData.GetValue("CostumeInfo11_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo11_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo11_2 = (long)changeData.GetValue("CostumeInfo11_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo11_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo11_3 = (long)changeData.GetValue("CostumeInfo11_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo12_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo12_1 = (long)changeData.GetValue("CostumeInfo12_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo12_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo12_2 = (long)changeData.GetValue("CostumeInfo12_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo12_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo12_3 = (long)changeData.GetValue("CostumeInfo12_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo13_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo13_1 = (long)changeData.GetValue("CostumeInfo13_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo13_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo13_2 = (long)changeData.GetValue("CostumeInfo13_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo13_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo13_3 = (long)changeData.GetValue("CostumeInfo13_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo14_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo14_1 = (long)changeData.GetValue("CostumeInfo14_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo14_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo14_2 = (long)changeData.GetValue("CostumeInfo14_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo14_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo14_3 = (long)changeData.GetValue("CostumeInfo14_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo15_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo15_1 = (long)changeData.GetValue("CostumeInfo15_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo15_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo15_2 = (long)changeData.GetValue("CostumeInfo15_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo15_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo15_3 = (long)changeData.GetValue("CostumeInfo15_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo16_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo16_1 = (long)changeData.GetValue("CostumeInfo16_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo16_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo16_2 = (long)changeData.GetValue("CostumeInfo16_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo16_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo16_3 = (long)changeData.GetValue("CostumeInfo16_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo17_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo17_1 = (long)changeData.GetValue("CostumeInfo17_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo17_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo17_2 = (long)changeData.GetValue("CostumeInfo17_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo17_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo17_3 = (long)changeData.GetValue("CostumeInfo17_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo18_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo18_1 = (long)changeData.GetValue("CostumeInfo18_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo18_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo18_2 = (long)changeData.GetValue("CostumeInfo18_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo18_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo18_3 = (long)changeData.GetValue("CostumeInfo18_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo19_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo19_1 = (long)changeData.GetValue("CostumeInfo19_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo19_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo19_2 = (long)changeData.GetValue("CostumeInfo19_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo19_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo19_3 = (long)changeData.GetValue("CostumeInfo19_3", System.StringComparison.CurrentCultureIgnoreCase); }

            // The value replaces the whole long, so applying an older object after a newer one
            // rolls back all nine pairs of the field, not just one costume; the order of
            // application decides the final state.
            if (changeData.GetValue("CostumeInfo20_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo20_1 = (long)changeData.GetValue("CostumeInfo20_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo20_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo20_2 = (long)changeData.GetValue("CostumeInfo20_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo20_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo20_3 = (long)changeData.GetValue("CostumeInfo20_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo21_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo21_1 = (long)changeData.GetValue("CostumeInfo21_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo21_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo21_2 = (long)changeData.GetValue("CostumeInfo21_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo21_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo21_3 = (long)changeData.GetValue("CostumeInfo21_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo22_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo22_1 = (long)changeData.GetValue("CostumeInfo22_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo22_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo22_2 = (long)changeData.GetValue("CostumeInfo22_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo22_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo22_3 = (long)changeData.GetValue("CostumeInfo22_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo23_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo23_1 = (long)changeData.GetValue("CostumeInfo23_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo23_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo23_2 = (long)changeData.GetValue("CostumeInfo23_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo23_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo23_3 = (long)changeData.GetValue("CostumeInfo23_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo24_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo24_1 = (long)changeData.GetValue("CostumeInfo24_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo24_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo24_2 = (long)changeData.GetValue("CostumeInfo24_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo24_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo24_3 = (long)changeData.GetValue("CostumeInfo24_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo25_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo25_1 = (long)changeData.GetValue("CostumeInfo25_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo25_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo25_2 = (long)changeData.GetValue("CostumeInfo25_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo25_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo25_3 = (long)changeData.GetValue("CostumeInfo25_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo26_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo26_1 = (long)changeData.GetValue("CostumeInfo26_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo26_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo26_2 = (long)changeData.GetValue("CostumeInfo26_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo26_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo26_3 = (long)changeData.GetValue("CostumeInfo26_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo27_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo27_1 = (long)changeData.GetValue("CostumeInfo27_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo27_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo27_2 = (long)changeData.GetValue("CostumeInfo27_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo27_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo27_3 = (long)changeData.GetValue("CostumeInfo27_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo28_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo28_1 = (long)changeData.GetValue("CostumeInfo28_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo28_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo28_2 = (long)changeData.GetValue("CostumeInfo28_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo28_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo28_3 = (long)changeData.GetValue("CostumeInfo28_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo29_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo29_1 = (long)changeData.GetValue("CostumeInfo29_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo29_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo29_2 = (long)changeData.GetValue("CostumeInfo29_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo29_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo29_3 = (long)changeData.GetValue("CostumeInfo29_3", System.StringComparison.CurrentCultureIgnoreCase); }

            // Keys spelled exactly as the property names, as GetChangeDatas writes them, always
            // match; differently cased keys are matched under the current culture's case rules.
            if (changeData.GetValue("CostumeInfo30_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo30_1 = (long)changeData.GetValue("CostumeInfo30_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo30_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo30_2 = (long)changeData.GetValue("CostumeInfo30_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo30_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo30_3 = (long)changeData.GetValue("CostumeInfo30_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo31_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo31_1 = (long)changeData.GetValue("CostumeInfo31_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo31_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo31_2 = (long)changeData.GetValue("CostumeInfo31_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo31_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo31_3 = (long)changeData.GetValue("CostumeInfo31_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo32_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo32_1 = (long)changeData.GetValue("CostumeInfo32_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo32_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo32_2 = (long)changeData.GetValue("CostumeInfo32_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo32_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo32_3 = (long)changeData.GetValue("CostumeInfo32_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo33_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo33_1 = (long)changeData.GetValue("CostumeInfo33_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo33_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo33_2 = (long)changeData.GetValue("CostumeInfo33_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo33_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo33_3 = (long)changeData.GetValue("CostumeInfo33_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo34_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo34_1 = (long)changeData.GetValue("CostumeInfo34_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo34_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo34_2 = (long)changeData.GetValue("CostumeInfo34_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo34_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo34_3 = (long)changeData.GetValue("CostumeInfo34_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo35_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo35_1 = (long)changeData.GetValue("CostumeInfo35_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo35_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo35_2 = (long)changeData.GetValue("CostumeInfo35_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo35_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo35_3 = (long)changeData.GetValue("CostumeInfo35_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo36_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo36_1 = (long)changeData.GetValue("CostumeInfo36_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo36_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo36_2 = (long)changeData.GetValue("CostumeInfo36_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo36_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo36_3 = (long)changeData.GetValue("CostumeInfo36_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo37_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo37_1 = (long)changeData.GetValue("CostumeInfo37_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo37_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo37_2 = (long)changeData.GetValue("CostumeInfo37_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo37_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo37_3 = (long)changeData.GetValue("CostumeInfo37_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo38_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo38_1 = (long)changeData.GetValue("CostumeInfo38_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo38_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo38_2 = (long)changeData.GetValue("CostumeInfo38_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo38_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo38_3 = (long)changeData.GetValue("CostumeInfo38_3", System.StringComparison.CurrentCultureIgnoreCase); }

            if (changeData.GetValue("CostumeInfo39_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo39_1 = (long)changeData.GetValue("CostumeInfo39_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo39_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo39_2 = (long)changeData.GetValue("CostumeInfo39_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo39_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo39_3 = (long)changeData.GetValue("CostumeInfo39_3", System.StringComparison.CurrentCultureIgnoreCase); }

            // Slot 40 ends the level keys; any key in the object beyond those named here is never
            // looked up and so has no effect.
            if (changeData.GetValue("CostumeInfo40_1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo40_1 = (long)changeData.GetValue("CostumeInfo40_1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo40_2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo40_2 = (long)changeData.GetValue("CostumeInfo40_2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeInfo40_3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeInfo40_3 = (long)changeData.GetValue("CostumeInfo40_3", System.StringComparison.CurrentCultureIgnoreCase); }

            // Background values are cast to int to match their properties; like the level fields
            // they are replaced whole, so a key CostumeBg1 with value 4 sets CostumeBg1 to 4
            // whatever it held before.
            if (changeData.GetValue("CostumeBg1", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg1 = (int)changeData.GetValue("CostumeBg1", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg2", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg2 = (int)changeData.GetValue("CostumeBg2", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg3", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg3 = (int)changeData.GetValue("CostumeBg3", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg4", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg4 = (int)changeData.GetValue("CostumeBg4", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg5", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg5 = (int)changeData.GetValue("CostumeBg5", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg6", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg6 = (int)changeData.GetValue("CostumeBg6", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg7", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg7 = (int)changeData.GetValue("CostumeBg7", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg8", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg8 = (int)changeData.GetValue("CostumeBg8", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg9", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg9 = (int)changeData.GetValue("CostumeBg9", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg10", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg10 = (int)changeData.GetValue("CostumeBg10", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg11", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg11 = (int)changeData.GetValue("CostumeBg11", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg12", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg12 = (int)changeData.GetValue("CostumeBg12", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg13", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg13 = (int)changeData.GetValue("CostumeBg13", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg14", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg14 = (int)changeData.GetValue("CostumeBg14", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg15", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg15 = (int)changeData.GetValue("CostumeBg15", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg16", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg16 = (int)changeData.GetValue("CostumeBg16", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg17", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg17 = (int)changeData.GetValue("CostumeBg17", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg18", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg18 = (int)changeData.GetValue("CostumeBg18", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg19", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg19 = (int)changeData.GetValue("CostumeBg19", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg20", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg20 = (int)changeData.GetValue("CostumeBg20", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg21", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg21 = (int)changeData.GetValue("CostumeBg21", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg22", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg22 = (int)changeData.GetValue("CostumeBg22", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg23", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg23 = (int)changeData.GetValue("CostumeBg23", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg24", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg24 = (int)changeData.GetValue("CostumeBg24", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg25", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg25 = (int)changeData.GetValue("CostumeBg25", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg26", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg26 = (int)changeData.GetValue("CostumeBg26", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg27", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg27 = (int)changeData.GetValue("CostumeBg27", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg28", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg28 = (int)changeData.GetValue("CostumeBg28", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg29", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg29 = (int)changeData.GetValue("CostumeBg29", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg30", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg30 = (int)changeData.GetValue("CostumeBg30", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg31", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg31 = (int)changeData.GetValue("CostumeBg31", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg32", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg32 = (int)changeData.GetValue("CostumeBg32", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg33", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg33 = (int)changeData.GetValue("CostumeBg33", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg34", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg34 = (int)changeData.GetValue("CostumeBg34", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg35", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg35 = (int)changeData.GetValue("CostumeBg35", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg36", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg36 = (int)changeData.GetValue("CostumeBg36", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg37", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg37 = (int)changeData.GetValue("CostumeBg37", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg38", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg38 = (int)changeData.GetValue("CostumeBg38", System.StringComparison.CurrentCultureIgnoreCase); }
            if (changeData.GetValue("CostumeBg39", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg39 = (int)changeData.GetValue("CostumeBg39", System.StringComparison.CurrentCultureIgnoreCase); }
            // Last background key; after this the instance holds every value the object carried,
            // while fields without a key keep what they had before the call.
            if (changeData.GetValue("CostumeBg40", System.StringComparison.CurrentCultureIgnoreCase) != null) { CostumeBg40 = (int)changeData.GetValue("CostumeBg40", System.StringComparison.CurrentCultureIgnoreCase); }
        }

        /// <summary>
        /// Raw reader for the packed fields: index is the 1-based character slot 1 to 40 and index2
        /// the 0-based field within it, 0 for _1, 1 for _2 and 2 for _3, so (7, 2) returns
        /// CostumeInfo7_3. The typed GetCostumeInfo and SetCostumeInfo call this with index2 =
        /// (costumeIndex - 2) / 9.
        /// </summary>
        public long GetCostumeInfo(int index, int index2)
        {
            // The outer switch picks the character slot; it has no case 0, so slot numbering
            // starts at 1 here, unlike index2.
            switch (index)
            {
                // The inner switch picks the field; an index2 of 3 or more, or any negative value,
                // matches no case, and the break after it falls out to the final return of 0.
                case 1:
                    switch (index2)
                    {
                        case 0: return CostumeInfo1_1;
                        case 1: return CostumeInfo1_2;
                        case 2: return CostumeInfo1_3;
                    }
                    // Reached only when index2 matched nothing, since each inner case returns
                    // directly.
                    break;
                case 2:
                    switch (index2)
                    {
                        case 0: return CostumeInfo2_1;
                        case 1: return CostumeInfo2_2;
                        case 2: return CostumeInfo2_3;
                    }
                    break;
                case 3:
                    switch (index2)
                    {
                        case 0: return CostumeInfo3_1;
                        case 1: return CostumeInfo3_2;
                        case 2: return CostumeInfo3_3;
                    }
                    break;
                case 4:
                    switch (index2)
                    {
                        case 0: return CostumeInfo4_1;
                        case 1: return CostumeInfo4_2;
                        case 2: return CostumeInfo4_3;
                    }
                    break;
                case 5:
                    switch (index2)
                    {
                        case 0: return CostumeInfo5_1;
                        case 1: return CostumeInfo5_2;
                        case 2: return CostumeInfo5_3;
                    }
                    break;
                case 6:
                    switch (index2)
                    {
                        case 0: return CostumeInfo6_1;
                        case 1: return CostumeInfo6_2;
                        case 2: return CostumeInfo6_3;
                    }
                    break;
                case 7:
                    switch (index2)
                    {
                        case 0: return CostumeInfo7_1;
                        case 1: return CostumeInfo7_2;
                        case 2: return CostumeInfo7_3;
                    }
                    break;
                case 8:
                    switch (index2)
                    {
                        case 0: return CostumeInfo8_1;
                        case 1: return CostumeInfo8_2;
                        case 2: return CostumeInfo8_3;
                    }
                    break;
                case 9:
                    switch (index2)
                    {
                        case 0: return CostumeInfo9_1;
                        case 1: return CostumeInfo9_2;
                        case 2: return CostumeInfo9_3;
                    }
                    break;
                // For slot 10, (10, 0) returns CostumeInfo10_1, the field the typed getter reads
                // for costume indexes 2 to 10; indexes 11 to 28 use index2 1 and 2.
                case 10:
                    switch (index2)
                    {
                        case 0: return CostumeInfo10_1;
                        case 1: return CostumeInfo10_2;
                        case 2: return CostumeInfo10_3;
                    }
                    break;
                case 11:
                    switch (index2)
                    {
                        case 0: return CostumeInfo11_1;
                        case 1: return CostumeInfo11_2;
                        case 2: return CostumeInfo11_3;
                    }
                    break;
                case 12:
                    switch (index2)
                    {
                        case 0: return CostumeInfo12_1;
                        case 1: return CostumeInfo12_2;
                        case 2: return CostumeInfo12_3;
                    }
                    break;
                case 13:
                    switch (index2)
                    {
                        case 0: return CostumeInfo13_1;
                        case 1: return CostumeInfo13_2;
                        case 2: return CostumeInfo13_3;
                    }
                    break;
                case 14:
                    switch (index2)
                    {
                        case 0: return CostumeInfo14_1;
                        case 1: return CostumeInfo14_2;
                        case 2: return CostumeInfo14_3;
                    }
                    break;
                case 15:
                    switch (index2)
                    {
                        case 0: return CostumeInfo15_1;
                        case 1: return CostumeInfo15_2;
                        case 2: return CostumeInfo15_3;
                    }
                    break;
                case 16:
                    switch (index2)
                    {
                        case 0: return CostumeInfo16_1;
                        case 1: return CostumeInfo16_2;
                        case 2: return CostumeInfo16_3;
                    }
                    break;
                case 17:
                    switch (index2)
                    {
                        case 0: return CostumeInfo17_1;
                        case 1: return CostumeInfo17_2;
                        case 2: return CostumeInfo17_3;
                    }
                    break;
                case 18:
                    switch (index2)
                    {
                        case 0: return CostumeInfo18_1;
                        case 1: return CostumeInfo18_2;
                        case 2: return CostumeInfo18_3;
                    }
                    break;
                case 19:
                    switch (index2)
                    {
                        case 0: return CostumeInfo19_1;
                        case 1: return CostumeInfo19_2;
                        case 2: return CostumeInfo19_3;
                    }
                    break;
                // Costume index 19 of slot 20 arrives here with index2 1, since (19 - 2) / 9 = 1,
                // so the typed getter asks for (20, 1) and receives CostumeInfo20_2.
                case 20:
                    switch (index2)
                    {
                        case 0: return CostumeInfo20_1;
                        case 1: return CostumeInfo20_2;
                        case 2: return CostumeInfo20_3;
                    }
                    break;
                case 21:
                    switch (index2)
                    {
                        case 0: return CostumeInfo21_1;
                        case 1: return CostumeInfo21_2;
                        case 2: return CostumeInfo21_3;
                    }
                    break;
                case 22:
                    switch (index2)
                    {
                        case 0: return CostumeInfo22_1;
                        case 1: return CostumeInfo22_2;
                        case 2: return CostumeInfo22_3;
                    }
                    break;
                case 23:
                    switch (index2)
                    {
                        case 0: return CostumeInfo23_1;
                        case 1: return CostumeInfo23_2;
                        case 2: return CostumeInfo23_3;
                    }
                    break;
                case 24:
                    switch (index2)
                    {
                        case 0: return CostumeInfo24_1;
                        case 1: return CostumeInfo24_2;
                        case 2: return CostumeInfo24_3;
                    }
                    break;
                case 25:
                    switch (index2)
                    {
                        case 0: return CostumeInfo25_1;
                        case 1: return CostumeInfo25_2;
                        case 2: return CostumeInfo25_3;
                    }
                    break;
                case 26:
                    switch (index2)
                    {
                        case 0: return CostumeInfo26_1;
                        case 1: return CostumeInfo26_2;
                        case 2: return CostumeInfo26_3;
                    }
                    break;
                case 27:
                    switch (index2)
                    {
                        case 0: return CostumeInfo27_1;
                        case 1: return CostumeInfo27_2;
                        case 2: return CostumeInfo27_3;
                    }
                    break;
                case 28:
                    switch (index2)
                    {
                        case 0: return CostumeInfo28_1;
                        case 1: return CostumeInfo28_2;
                        case 2: return CostumeInfo28_3;
                    }
                    break;
                case 29:
                    switch (index2)
                    {
                        case 0: return CostumeInfo29_1;
                        case 1: return CostumeInfo29_2;
                        case 2: return CostumeInfo29_3;
                    }
                    break;
                // Costume index 29 of slot 30 would need index2 3, since (29 - 2) / 9 = 3; no case
                // matches, so such a lookup leaves this switch and yields 0.
                case 30:
                    switch (index2)
                    {
                        case 0: return CostumeInfo30_1;
                        case 1: return CostumeInfo30_2;
                        case 2: return CostumeInfo30_3;
                    }
                    break;
                case 31:
                    switch (index2)
                    {
                        case 0: return CostumeInfo31_1;
                        case 1: return CostumeInfo31_2;
                        case 2: return CostumeInfo31_3;
                    }
                    break;
                case 32:
                    switch (index2)
                    {
                        case 0: return CostumeInfo32_1;
                        case 1: return CostumeInfo32_2;
                        case 2: return CostumeInfo32_3;
                    }
                    break;
                case 33:
                    switch (index2)
                    {
                        case 0: return CostumeInfo33_1;
                        case 1: return CostumeInfo33_2;
                        case 2: return CostumeInfo33_3;
                    }
                    break;
                case 34:
                    switch (index2)
                    {
                        case 0: return CostumeInfo34_1;
                        case 1: return CostumeInfo34_2;
                        case 2: return CostumeInfo34_3;
                    }
                    break;
                case 35:
                    switch (index2)
                    {
                        case 0: return CostumeInfo35_1;
                        case 1: return CostumeInfo35_2;
                        case 2: return CostumeInfo35_3;
                    }
                    break;
                case 36:
                    switch (index2)
                    {
                        case 0: return CostumeInfo36_1;
                        case 1: return CostumeInfo36_2;
                        case 2: return CostumeInfo36_3;
                    }
                    break;
                case 37:
                    switch (index2)
                    {
                        case 0: return CostumeInfo37_1;
                        case 1: return CostumeInfo37_2;
                        case 2: return CostumeInfo37_3;
                    }
                    break;
                case 38:
                    switch (index2)
                    {
                        case 0: return CostumeInfo38_1;
                        case 1: return CostumeInfo38_2;
                        case 2: return CostumeInfo38_3;
                    }
                    break;
                case 39:
                    switch (index2)
                    {
                        case 0: return CostumeInfo39_1;
                        case 1: return CostumeInfo39_2;
                        case 2: return CostumeInfo39_3;
                    }
                    break;
                // Case 40 is the last; GetCostumeInfo(41, 0) or any higher slot finds no case and
                // returns 0 like an empty field.
                case 40:
                    switch (index2)
                    {
                        case 0: return CostumeInfo40_1;
                        case 1: return CostumeInfo40_2;
                        case 2: return CostumeInfo40_3;
                    }
                    break;
            }

            // Fallback for any unmatched index or index2: 0, the same value an untouched field
            // holds, so callers see an unknown slot as all levels 0 rather than as an error.
            return 0;
        }

        /// <summary>
        /// Raw writer with the same numbering as the raw reader: it stores value whole into the
        /// chosen field, replacing all nine digit pairs at once. An unmatched index or index2
        /// writes nothing and reports nothing. The typed SetCostumeInfo reads the field first,
        /// splices one pair into it and writes the result back through here.
        /// </summary>
        public void SetCostumeInfo(int index, int index2, long value)
        {
            // Slot numbers outside 1 to 40 fall through the outer switch without any assignment.
            switch (index)
            {
                // Each inner case needs its own break because C# forbids running from one case
                // section into the next; the break after the inner switch then leaves the outer
                // one.
                case 1:
                    switch (index2)
                    {
                        case 0: CostumeInfo1_1 = value; break;
                        case 1: CostumeInfo1_2 = value; break;
                        case 2: CostumeInfo1_3 = value; break;
                    }
                    // Reached whether or not index2 matched, so an index2 outside 0 to 2 on a
                    // valid slot is dropped silently.
                    break;
                case 2:
                    switch (index2)
                    {
                        case 0: CostumeInfo2_1 = value; break;
                        case 1: CostumeInfo2_2 = value; break;
                        case 2: CostumeInfo2_3 = value; break;
                    }
                    break;
                case 3:
                    switch (index2)
                    {
                        case 0: CostumeInfo3_1 = value; break;
                        case 1: CostumeInfo3_2 = value; break;
                        case 2: CostumeInfo3_3 = value; break;
                    }
                    break;
                case 4:
                    switch (index2)
                    {
                        case 0: CostumeInfo4_1 = value; break;
                        case 1: CostumeInfo4_2 = value; break;
                        case 2: CostumeInfo4_3 = value; break;
                    }
                    break;
                case 5:
                    switch (index2)
                    {
                        case 0: CostumeInfo5_1 = value; break;
                        case 1: CostumeInfo5_2 = value; break;
                        case 2: CostumeInfo5_3 = value; break;
                    }
                    break;
                case 6:
                    switch (index2)
                    {
                        case 0: CostumeInfo6_1 = value; break;
                        case 1: CostumeInfo6_2 = value; break;
                        case 2: CostumeInfo6_3 = value; break;
                    }
                    break;
                case 7:
                    switch (index2)
                    {
                        case 0: CostumeInfo7_1 = value; break;
                        case 1: CostumeInfo7_2 = value; break;
                        case 2: CostumeInfo7_3 = value; break;
                    }
                    break;
                case 8:
                    switch (index2)
                    {
                        case 0: CostumeInfo8_1 = value; break;
                        case 1: CostumeInfo8_2 = value; break;
                        case 2: CostumeInfo8_3 = value; break;
                    }
                    break;
                case 9:
                    switch (index2)
                    {
                        case 0: CostumeInfo9_1 = value; break;
                        case 1: CostumeInfo9_2 = value; break;
                        case 2: CostumeInfo9_3 = value; break;
                    }
                    break;
                // Writing (10, 1) replaces CostumeInfo10_2 and with it the levels of costume
                // indexes 11 to 19 of slot 10 in one assignment.
                case 10:
                    switch (index2)
                    {
                        case 0: CostumeInfo10_1 = value; break;
                        case 1: CostumeInfo10_2 = value; break;
                        case 2: CostumeInfo10_3 = value; break;
                    }
                    break;
                case 11:
                    switch (index2)
                    {
                        case 0: CostumeInfo11_1 = value; break;
                        case 1: CostumeInfo11_2 = value; break;
                        case 2: CostumeInfo11_3 = value; break;
                    }
                    break;
                case 12:
                    switch (index2)
                    {
                        case 0: CostumeInfo12_1 = value; break;
                        case 1: CostumeInfo12_2 = value; break;
                        case 2: CostumeInfo12_3 = value; break;
                    }
                    break;
                case 13:
                    switch (index2)
                    {
                        case 0: CostumeInfo13_1 = value; break;
                        case 1: CostumeInfo13_2 = value; break;
                        case 2: CostumeInfo13_3 = value; break;
                    }
                    break;
                case 14:
                    switch (index2)
                    {
                        case 0: CostumeInfo14_1 = value; break;
                        case 1: CostumeInfo14_2 = value; break;
                        case 2: CostumeInfo14_3 = value; break;
                    }
                    break;
                case 15:
                    switch (index2)
                    {
                        case 0: CostumeInfo15_1 = value; break;
                        case 1: CostumeInfo15_2 = value; break;
                        case 2: CostumeInfo15_3 = value; break;
                    }
                    break;
                case 16:
                    switch (index2)
                    {
                        case 0: CostumeInfo16_1 = value; break;
                        case 1: CostumeInfo16_2 = value; break;
                        case 2: CostumeInfo16_3 = value; break;
                    }
                    break;
                case 17:
                    switch (index2)
                    {
                        case 0: CostumeInfo17_1 = value; break;
                        case 1: CostumeInfo17_2 = value; break;
                        case 2: CostumeInfo17_3 = value; break;
                    }
                    break;
                case 18:
                    switch (index2)
                    {
                        case 0: CostumeInfo18_1 = value; break;
                        case 1: CostumeInfo18_2 = value; break;
                        case 2: CostumeInfo18_3 = value; break;
                    }
                    break;
                case 19:
                    switch (index2)
                    {
                        case 0: CostumeInfo19_1 = value; break;
                        case 1: CostumeInfo19_2 = value; break;
                        case 2: CostumeInfo19_3 = value; break;
                    }
                    break;
                // Setting (20, 2) to 50403 gives slot 20 levels 3, 4 and 5 for costume indexes 20,
                // 21 and 22, since those are pairs 0, 1 and 2 of CostumeInfo20_3.
                case 20:
                    switch (index2)
                    {
                        case 0: CostumeInfo20_1 = value; break;
                        case 1: CostumeInfo20_2 = value; break;
                        case 2: CostumeInfo20_3 = value; break;
                    }
                    break;
                case 21:
                    switch (index2)
                    {
                        case 0: CostumeInfo21_1 = value; break;
                        case 1: CostumeInfo21_2 = value; break;
                        case 2: CostumeInfo21_3 = value; break;
                    }
                    break;
                case 22:
                    switch (index2)
                    {
                        case 0: CostumeInfo22_1 = value; break;
                        case 1: CostumeInfo22_2 = value; break;
                        case 2: CostumeInfo22_3 = value; break;
                    }
                    break;
                case 23:
                    switch (index2)
                    {
                        case 0: CostumeInfo23_1 = value; break;
                        case 1: CostumeInfo23_2 = value; break;
                        case 2: CostumeInfo23_3 = value; break;
                    }
                    break;
                case 24:
                    switch (index2)
                    {
                        case 0: CostumeInfo24_1 = value; break;
                        case 1: CostumeInfo24_2 = value; break;
                        case 2: CostumeInfo24_3 = value; break;
                    }
                    break;
                case 25:
                    switch (index2)
                    {
                        case 0: CostumeInfo25_1 = value; break;
                        case 1: CostumeInfo25_2 = value; break;
                        case 2: CostumeInfo25_3 = value; break;
                    }
                    break;
                case 26:
                    switch (index2)
                    {
                        case 0: CostumeInfo26_1 = value; break;
                        case 1: CostumeInfo26_2 = value; break;
                        case 2: CostumeInfo26_3 = value; break;
                    }
                    break;
                case 27:
                    switch (index2)
                    {
                        case 0: CostumeInfo27_1 = value; break;
                        case 1: CostumeInfo27_2 = value; break;
                        case 2: CostumeInfo27_3 = value; break;
                    }
                    break;
                case 28:
                    switch (index2)
                    {
                        case 0: CostumeInfo28_1 = value; break;
                        case 1: CostumeInfo28_2 = value; break;
                        case 2: CostumeInfo28_3 = value; break;
                    }
                    break;
                case 29:
                    switch (index2)
                    {
                        case 0: CostumeInfo29_1 = value; break;
                        case 1: CostumeInfo29_2 = value; break;
                        case 2: CostumeInfo29_3 = value; break;
                    }
                    break;
                // Values are stored without checking them against the 0 to 10 range the typed
                // setter enforces, so whatever long a caller passes for (30, index2) becomes the
                // field.
                case 30:
                    switch (index2)
                    {
                        case 0: CostumeInfo30_1 = value; break;
                        case 1: CostumeInfo30_2 = value; break;
                        case 2: CostumeInfo30_3 = value; break;
                    }
                    break;
                case 31:
                    switch (index2)
                    {
                        case 0: CostumeInfo31_1 = value; break;
                        case 1: CostumeInfo31_2 = value; break;
                        case 2: CostumeInfo31_3 = value; break;
                    }
                    break;
                case 32:
                    switch (index2)
                    {
                        case 0: CostumeInfo32_1 = value; break;
                        case 1: CostumeInfo32_2 = value; break;
                        case 2: CostumeInfo32_3 = value; break;
                    }
                    break;
                case 33:
                    switch (index2)
                    {
                        case 0: CostumeInfo33_1 = value; break;
                        case 1: CostumeInfo33_2 = value; break;
                        case 2: CostumeInfo33_3 = value; break;
                    }
                    break;
                case 34:
                    switch (index2)
                    {
                        case 0: CostumeInfo34_1 = value; break;
                        case 1: CostumeInfo34_2 = value; break;
                        case 2: CostumeInfo34_3 = value; break;
                    }
                    break;
                case 35:
                    switch (index2)
                    {
                        case 0: CostumeInfo35_1 = value; break;
                        case 1: CostumeInfo35_2 = value; break;
                        case 2: CostumeInfo35_3 = value; break;
                    }
                    break;
                case 36:
                    switch (index2)
                    {
                        case 0: CostumeInfo36_1 = value; break;
                        case 1: CostumeInfo36_2 = value; break;
                        case 2: CostumeInfo36_3 = value; break;
                    }
                    break;
                case 37:
                    switch (index2)
                    {
                        case 0: CostumeInfo37_1 = value; break;
                        case 1: CostumeInfo37_2 = value; break;
                        case 2: CostumeInfo37_3 = value; break;
                    }
                    break;
                case 38:
                    switch (index2)
                    {
                        case 0: CostumeInfo38_1 = value; break;
                        case 1: CostumeInfo38_2 = value; break;
                        case 2: CostumeInfo38_3 = value; break;
                    }
                    break;
                case 39:
                    switch (index2)
                    {
                        case 0: CostumeInfo39_1 = value; break;
                        case 1: CostumeInfo39_2 = value; break;
                        case 2: CostumeInfo39_3 = value; break;
                    }
                    break;
                // Slot 40 is the last writable slot; SetCostumeInfo(41, 0, value) changes nothing.
                case 40:
                    switch (index2)
                    {
                        case 0: CostumeInfo40_1 = value; break;
                        case 1: CostumeInfo40_2 = value; break;
                        case 2: CostumeInfo40_3 = value; break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the background value of the 1-based character slot, or 0 for any index outside 1
        /// to 40; the typed overload at the end of the class forwards here with the GuardianType
        /// value.
        /// </summary>
        public int GetCostumeBg(int index)
        {
            // A flat switch with one case per slot; every case returns directly, so only unmatched
            // indexes reach the final return.
            switch (index)
            {
                case 1: return CostumeBg1;
                case 2: return CostumeBg2;
                case 3: return CostumeBg3;
                case 4: return CostumeBg4;
                case 5: return CostumeBg5;
                case 6: return CostumeBg6;
                case 7: return CostumeBg7;
                case 8: return CostumeBg8;
                case 9: return CostumeBg9;
                case 10: return CostumeBg10;
                case 11: return CostumeBg11;
                case 12: return CostumeBg12;
                case 13: return CostumeBg13;
                case 14: return CostumeBg14;
                case 15: return CostumeBg15;
                case 16: return CostumeBg16;
                case 17: return CostumeBg17;
                case 18: return CostumeBg18;
                case 19: return CostumeBg19;
                // Case numbers equal the property suffix, so index 20 returns CostumeBg20; no
                // offset is applied, unlike the costume index arithmetic of the typed level
                // accessors.
                case 20: return CostumeBg20;
                case 21: return CostumeBg21;
                case 22: return CostumeBg22;
                case 23: return CostumeBg23;
                case 24: return CostumeBg24;
                case 25: return CostumeBg25;
                case 26: return CostumeBg26;
                case 27: return CostumeBg27;
                case 28: return CostumeBg28;
                case 29: return CostumeBg29;
                case 30: return CostumeBg30;
                case 31: return CostumeBg31;
                case 32: return CostumeBg32;
                case 33: return CostumeBg33;
                case 34: return CostumeBg34;
                case 35: return CostumeBg35;
                case 36: return CostumeBg36;
                case 37: return CostumeBg37;
                case 38: return CostumeBg38;
                case 39: return CostumeBg39;
                case 40: return CostumeBg40;
            }

            // Out-of-range fallback; it equals the constructor's initial value for every
            // background.
            return 0;
        }

        /// <summary>
        /// Stores value as the background of character slot index, 1 to 40; other indexes are
        /// ignored without error. value itself is not range-checked, and the change is later
        /// reported by GetChangeDatas and copied by Assign only under Full or OnlyClientSync.
        /// </summary>
        public void SetCostumeBg(int index, int value)
        {
            // index is taken as is; a caller holding a GuardianType passes its int value, the same
            // number GetCostumeBg(type) uses for reading.
            switch (index)
            {
                case 1: CostumeBg1 = value; break;
                case 2: CostumeBg2 = value; break;
                case 3: CostumeBg3 = value; break;
                case 4: CostumeBg4 = value; break;
                case 5: CostumeBg5 = value; break;
                case 6: CostumeBg6 = value; break;
                case 7: CostumeBg7 = value; break;
                case 8: CostumeBg8 = value; break;
                case 9: CostumeBg9 = value; break;
                case 10: CostumeBg10 = value; break;
                case 11: CostumeBg11 = value; break;
                case 12: CostumeBg12 = value; break;
                case 13: CostumeBg13 = value; break;
                case 14: CostumeBg14 = value; break;
                case 15: CostumeBg15 = value; break;
                case 16: CostumeBg16 = value; break;
                case 17: CostumeBg17 = value; break;
                case 18: CostumeBg18 = value; break;
                case 19: CostumeBg19 = value; break;
                // The previous value is not read, so writing the value a field already holds
                // leaves GetChangeDatas seeing no change for that key.
                case 20: CostumeBg20 = value; break;
                case 21: CostumeBg21 = value; break;
                case 22: CostumeBg22 = value; break;
                case 23: CostumeBg23 = value; break;
                case 24: CostumeBg24 = value; break;
                case 25: CostumeBg25 = value; break;
                case 26: CostumeBg26 = value; break;
                case 27: CostumeBg27 = value; break;
                case 28: CostumeBg28 = value; break;
                case 29: CostumeBg29 = value; break;
                case 30: CostumeBg30 = value; break;
                case 31: CostumeBg31 = value; break;
                case 32: CostumeBg32 = value; break;
                case 33: CostumeBg33 = value; break;
                case 34: CostumeBg34 = value; break;
                case 35: CostumeBg35 = value; break;
                case 36: CostumeBg36 = value; break;
                case 37: CostumeBg37 = value; break;
                case 38: CostumeBg38 = value; break;
                case 39: CostumeBg39 = value; break;
                // Last case; index 40 maps to CostumeBg40, and anything beyond leaves every
                // background untouched.
                case 40: CostumeBg40 = value; break;
            }
        }

        /// <summary>
        /// Reads the level of one costume of one character from the packed fields. costumeIndex 2
        /// to 28 maps to field n = (costumeIndex - 2) / 9 and digit pair m = (costumeIndex - 2) %
        /// 9; the field is fetched through the raw reader, shifted right by m pairs, and its lowest
        /// two digits are kept. Example: type value 5 and costumeIndex 13 give 11, n = 1, m = 2, so
        /// CostumeInfo5_2 = 90807 becomes 90807 / 10^4 = 9, and 9 % 100 = 9. Indexes below 2 or
        /// above 28, and slots outside 1 to 40, yield 0.
        /// </summary>
        public int GetCostumeInfo(T.Guardian.GuardianType type, int costumeIndex)
        {
            // Costume indexes 0 and 1 are not stored in any field and always read as level 0;
            // stored indexes start at 2.
            if (costumeIndex < 2)
                return 0;

            // Shifts the numbering so that costume index 2 becomes position 0 of the first field.
            costumeIndex -= 2;

            if (costumeIndex < 0)
                return 0;

            // Which of the three fields holds the costume: 0 for positions 0 to 8, 1 for 9 to 17,
            // 2 for 18 to 26; position 27 or more gives n of 3 or more, which the raw reader
            // answers with 0.
            int n = costumeIndex / 9;
            // Which two-digit pair inside that field, counted from the least significant end, 0 to
            // 8.
            int m = (costumeIndex % 9);

            // The (int) cast makes this call resolve to the raw (int, int) overload that returns
            // the whole long; passing type uncast would bind to this same method again and
            // recurse.
            var card = GetCostumeInfo((int)type, n);

            // Pair 0 already sits in the last two digits, so no division is needed when m is 0.
            if (m > 0)
            {
                // 100 raised to m, computed as a double and converted to long; m of at most 8
                // gives at most 10^16, and m = 3 gives 1000000.
                var pow = (long)System.Math.Pow(100d, m);
                // Integer division drops the lower m pairs: for m = 1, 90807 / 100 = 908 moves
                // costume position 1 into the last two digits.
                card /= pow;
            }

            // Keeps only the lowest pair; with card 908 this yields 8. The cast to int cannot
            // overflow because the remainder has at most two digits.
            var level = (int)(card % 100L);
            // Returned as is; the getter accepts any pair value, including values above 10 that a
            // raw write may have placed there.
            return level;
        }

        /// <summary>
        /// Writes one costume level into its digit pair and leaves the other eight pairs of that
        /// field untouched. It reads the field through the raw reader, splits it around pair m,
        /// replaces that pair with level, and writes the rebuilt long back through the raw writer.
        /// Levels above 10, costume indexes below 2, positions beyond the three fields and slots
        /// outside 1 to 40 all end without any change.
        /// </summary>
        public void SetCostumeInfo(T.Guardian.GuardianType type, int costumeIndex, int level)
        {
            // Level 10 is the highest accepted value, and since 10 still has only two digits it
            // fits one pair; 11 or more returns before anything is read.
            if (level > 10)
                return;

            // Indexes 0 and 1 have no pair to write, matching the getter, which always reports 0
            // for them.
            if (costumeIndex < 2)
                return;

            // Same shift as the getter, so both methods agree on which pair a costume index uses.
            costumeIndex -= 2;

            if (costumeIndex < 0)
                return;

            // n and m are computed exactly as in the getter; for costumeIndex 29 or more n reaches
            // 3, the raw reader returns 0 and the raw writer ignores index2 3, so nothing is
            // stored.
            int n = costumeIndex / 9;
            int m = (costumeIndex % 9);

            // Current field value, fetched through the raw (int, int) overload because of the
            // cast; the other pairs in it must survive the write.
            var card = GetCostumeInfo((int)type, n);
            // Will hold the rebuilt field; both branches below assign it before it is written.
            var retval = 0L;

            // A pair above the lowest one needs the field split into the part from pair m upward
            // and the part below it.
            if (m > 0)
            {
                // 10^(2m), the place value of pair m, for example 100 for m = 1.
                var pow = (long)System.Math.Pow(100d, m);
                // front holds pair m in its last two digits with the higher pairs above it; for
                // card 30201 and m = 1, front = 302.
                var front = card / pow;
                // back holds the m lower pairs that must be restored unchanged; in the same
                // example back = 1.
                var back = card % pow;
                // Drops the old level of pair m, keeping only the higher pairs: 302 / 100 = 3.
                var frontX = front / 100L;
                // Appends the new level as the lowest pair of front; with level 7 this gives 3 *
                // 100 + 7 = 307.
                front = (frontX * 100L) + (long)level;
                // Shifts front back into place and restores the lower pairs: 307 * 100 + 1 =
                // 30701, so costume index 3 is now at level 7 while indexes 2 and 4 keep levels 1
                // and 3.
                retval = (front * pow) + back;
            }
            else
            {
                // Pair 0 has no lower part; dividing by 100 keeps every higher pair, so card 30201
                // gives 302.
                var num = card / 100L;
                // The new level replaces the last two digits: with level 10, 302 * 100 + 10 =
                // 30210.
                retval = (num * 100L) + (long)level;
            }

            // Writes the whole rebuilt long back into slot (int)type, field n; with the cast and a
            // long value, the call binds to the raw (int, int, long) overload.
            SetCostumeInfo((int)type, n, retval);
        }

        /// <summary>
        /// Typed background reader: forwards the GuardianType's integer value as the 1-based slot
        /// number, so values outside 1 to 40 give 0. The (int) cast selects GetCostumeBg(int);
        /// without it the call would bind to this same method and recurse.
        /// </summary>
        public int GetCostumeBg(T.Guardian.GuardianType type)
        {
            return GetCostumeBg((int)type);
        }
    }
}

/*
 * Raid season identifiers in two ranges. Regular seasons run from 101 to 120 and free seasons from
 * 10001 to 10020. A value belongs to a range when it lies strictly between that range's Min and
 * End members.
 */
namespace T.Ranking
{
    public enum RaidSeasonType
    {
        Min_Regular = 100,

		Regular_1,
		Regular_2,
		Regular_3,
		Regular_4,
		Regular_5,
		Regular_6,
		Regular_7,
		Regular_8,
		Regular_9,
		Regular_10,
        Regular_11,
		Regular_12,
		Regular_13,
		Regular_14,
		Regular_15,
		Regular_16,
		Regular_17,
		Regular_18,
		Regular_19,
        Regular_20,


        End_Regular,

        Min_Free = 10000,

		Free_1,
		Free_2,
		Free_3,
		Free_4,
		Free_5,
		Free_6,
		Free_7,
		Free_8,
		Free_9,
		Free_10,

		Free_11,
		Free_12,
		Free_13,
		Free_14,
		Free_15,
		Free_16,
		Free_17,
		Free_18,
		Free_19,
        Free_20,

        End_Free,
    }
}

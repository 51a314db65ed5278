/*
 * Holds a raid's season type, notice number and limit time. From the season type it derives the
 * position within the regular or free range and which of the two ranges applies.
 */
using System;
using T.Ranking;

namespace T.Map
{
    public class RaidInfo
	{
		public RaidSeasonType RaidSeasonType;
		public int RaidNoticeNumber = -1;
		public DateTime LimitTime;

        public int SeasonInt
        {
            get
            {
                int result = 0;

                // Both bounds are exclusive, so the _START and _END markers themselves, and any
                // value outside both ranges, yield 0. For example, Regular_START + 3 yields 3.
                if ((int)RaidSeasonType > (int)RaidSeasonType.Regular_START && (int)RaidSeasonType < (int)RaidSeasonType.Regular_END)
                {
                    result = ((int)RaidSeasonType - (int)RaidSeasonType.Regular_START);
                }
                else if ((int)RaidSeasonType > (int)RaidSeasonType.Free_START && (int)RaidSeasonType < (int)RaidSeasonType.Free_END)
                {
                    result = ((int)RaidSeasonType - (int)RaidSeasonType.Free_START);
                }

                return result;
            }
        }

        public RegularType RegularType
        {
            get
            {
                // Free is the fallback for every value outside the regular range, including
                // Regular_START and Regular_END themselves.
                RegularType result = RegularType.Free;

                if ((int)RaidSeasonType > (int)RaidSeasonType.Regular_START && (int)RaidSeasonType < (int)RaidSeasonType.Regular_END)
                {
                    result = RegularType.Regular;
                }

                return result;
            }
        }
	}
}

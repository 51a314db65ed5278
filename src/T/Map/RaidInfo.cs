/*
 * Holds a running raid's season, limit time and notice number. It derives a season number and a
 * Regular or Free type from where RaidSeasonType falls between marker values.
 */
using System;
using T.Battle;
using T.Ranking;
using T.Table;

namespace T.Map
{
	/// <summary>
	/// 실제 레이드를 다루고 유지하기 위해 사용하는 것으로 각종 플레이타임 정보를 가짐.
	/// </summary>
	public class RaidInfo
	{
		public RaidSeasonType RaidSeasonType;
		public DateTime LimitTime;
		public int RaidNoticeNumber = -1;
		
		/// <summary>
		/// Returns the offset from the enclosing start marker, strictly inside
		/// SeasonStart..SeasonEnd or S1TestStart..S1TestEnd. Example: the member just after
		/// SeasonStart gives 1. Markers themselves and values outside both ranges give 0.
		/// </summary>
		public int SeasonInt
		{
			get
			{
				int result = 0;
				if((RaidSeasonType > RaidSeasonType.SeasonStart)&&(RaidSeasonType < RaidSeasonType.SeasonEnd))
				{
					result = RaidSeasonType - RaidSeasonType.SeasonStart;
				}
				else if((RaidSeasonType > RaidSeasonType.S1TestStart)&&(RaidSeasonType < RaidSeasonType.S1TestEnd))
				{
					result = RaidSeasonType - RaidSeasonType.S1TestStart;
				}
				return result;
			}
		}

		/// <summary>
		/// Only the regular season range gives Regular; test seasons and marker values stay Free.
		/// </summary>
		public RegularType RegularType
		{
			get
			{
				RegularType result = RegularType.Free;
				if((RaidSeasonType > RaidSeasonType.SeasonStart)&&(RaidSeasonType < RaidSeasonType.SeasonEnd))
				{
					result = RegularType.Regular;
				}
				return result;
			}
		}
	}
}

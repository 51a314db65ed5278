/*
 * Holds a running raid's season, limit time and notice number. It derives a season number and a
 * Regular or Free type from where RaidSeasonType falls between marker values.
 */
using System;
using T.Ranking;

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
		/// Min_Regular..End_Regular or Min_Free..End_Free. Example: the member just after
		/// Min_Regular gives 1. Markers themselves and values outside both ranges give 0.
		/// </summary>
		public int SeasonInt
		{
			get
			{
				int result = 0;
				if((RaidSeasonType > RaidSeasonType.Min_Regular)&&(RaidSeasonType < RaidSeasonType.End_Regular))
				{
					result = RaidSeasonType - RaidSeasonType.Min_Regular;
				}
				else if((RaidSeasonType > RaidSeasonType.Min_Free)&&(RaidSeasonType < RaidSeasonType.End_Free))
				{
					result = RaidSeasonType - RaidSeasonType.Min_Free;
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
				if((RaidSeasonType > RaidSeasonType.Min_Regular)&&(RaidSeasonType < RaidSeasonType.End_Regular))
				{
					result = RegularType.Regular;
				}
				return result;
			}
		}
	}
}

/*
 * Orders ranking entries by Season for List.Sort: with the flag false a smaller Season comes
 * first, with it true a larger one does; a null x goes after y.
 */
using System.Collections.Generic;
using T.Ranking;

namespace LanveVio
{
	public class RankingDataCommonComparer : IComparer<RankingDataCommon>
    { 
		private bool asc = false;

		public void SetConfig(bool asc)
		{
			this.asc = asc;
		}

        public int Compare(RankingDataCommon x, RankingDataCommon y)
        {
			if (x == null)
			{
				return y == null ? 0 : 1;
			}
			else if (y == null)
			{
				return -1;
			}

            if (x.Season < y.Season)
            {
				return asc ? 1 : -1;
            }
			else if (y.Season < x.Season)
			{
				return asc ? -1 : 1;
			}

            return 0;
		}
    }
}

/*
 * Holds one leaderboard entry: a user id, a ranking type, a point total and a position. A position
 * of -1 means not yet ranked. The static helpers build a blank entry with an empty id and -1 for
 * both points and position, reset an existing entry in place, or overwrite every field at once,
 * and Clone makes an independent copy.
 */
using UnityEngine;

namespace Melvania.Lib.Ranking.Ty
{
	public class RankingData
	{
		public RankingData(string userId, T.Bs.RankingType rankingType, long rankPoint)
		{
			this.UserId = userId;
			this.RankingType = rankingType;
			this.RankPoint = rankPoint;
			// A new entry always starts unranked, with -1 as its position, until SetRanking or
			// Copy gives it a real one.
			this.Ranking = -1;
		}

		public static RankingData CreateDefault(T.Bs.RankingType rankType)
		{
			// The -1 point total marks the entry as blank; SetRanking(-1) repeats what the
			// constructor already set.
			RankingData rankingData = new RankingData(string.Empty, rankType, -1L);
			rankingData.SetRanking(-1);
			return rankingData;
		}

		/// <summary>
		/// Resets the given object in place rather than allocating a new one, and leaves it equal
		/// to what CreateDefault returns.
		/// </summary>
		public static void MakeDefault(RankingData dest, T.Bs.RankingType rankType)
		{
			dest.UserId = string.Empty;
			dest.RankingType = rankType;
			dest.RankPoint = -1L;
			dest.SetRanking(-1);
		}

		/// <summary>
		/// Unlike the constructor, this also writes Ranking directly, so dest takes all four values
		/// from the arguments.
		/// </summary>
		public static void Copy(RankingData dest, string userId, T.Bs.RankingType rankingType, long rankPoint, int ranking)
		{
			dest.UserId = userId;
			dest.RankingType = rankingType;
			dest.RankPoint = rankPoint;
			dest.Ranking = ranking;
		}

		/// <summary>
		/// All fields are strings, enums or numbers, so the copy shares nothing mutable with this
		/// entry.
		/// </summary>
		public RankingData Clone()
		{
			RankingData rankingData = new RankingData(this.UserId, this.RankingType, this.RankPoint);
			rankingData.SetRanking(this.Ranking);
			return rankingData;
		}

		public void SetRanking(int ranking)
		{
			this.Ranking = ranking;
		}

		public string UserId;

		public T.Bs.RankingType RankingType;

		public long RankPoint;

		public int Ranking;
	}
}

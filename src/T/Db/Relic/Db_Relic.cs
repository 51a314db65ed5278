/*
 * Holds relic table data: Relic pairs a relic type with price and value lists, and Relics groups
 * shared price and ruby lists with a list of Relic entries. Assign overwrites one instance from
 * another of the same class, and Relics refreshes its existing entries in place rather than
 * swapping its list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace T.Db.Relic
{
	public class Relic : IBsData, IEquatable<Relic>, IComparable<Relic>
	{
		public T.Relic.RelicType Type;
		public List<int> Prices;
		public List<double> Values;

		public Relic() : base(Kind.DbPiece_Relic) { }
		/// <summary>
		/// Copies list references, so afterwards both objects share the same Prices and Values
		/// lists.
		/// </summary>
		public override void Assign(IBsData rhsRaw)
		{
			base.Assign(rhsRaw);

			var rhs = rhsRaw as Relic;
			Type = rhs.Type;
			Prices = rhs.Prices;
			Values = rhs.Values;
		}

		/// <summary>
		/// Orders by Type alone, as Equals also matches by Type alone; a null argument sorts before
		/// this one.
		/// </summary>
		public int CompareTo(Relic compare)
		{
			if (compare == null) return 1;
			return ((int)Type).CompareTo((int)compare.Type);
		}

		public bool Equals(Relic other)
		{
			if (other == null) return false;
			return ((int)Type).Equals((int)other.Type);
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);
			var rhs = checkRaw as Relic;
			if (Type != rhs.Type)
				return;

			{
				// Loops over this list's count and indexes rhs with it, so rhs must hold at least
				// as many prices; the first mismatch returns.
				int count = Prices.Count;
				for (int i = 0; i < count; ++i)
					if (Prices[i] != rhs.Prices[i])
						return;
			}

			{
				int count = Values.Count;
				for (int i = 0; i < count; ++i)
					if (Values[i] != rhs.Values[i])
						return;
			}
		}
	}

	public class Relics : IBsData
	{
		public List<int> Prices;
		public List<int> Rubys;	// 룬석
		public List<Relic> RelicInfo;

		public Relics() : base(Kind.Db_Relic) { }
		public override void Assign(IBsData rhsRaw)
		{
			base.Assign(rhsRaw);

			var rhs = rhsRaw as Relics;
			Prices = rhs.Prices;
			Rubys = rhs.Rubys;

			if (RelicInfo == null)
			{
				RelicInfo = rhs.RelicInfo;
			}
			else
			{
				// Index 0 is skipped: with 41 entries on both sides, entries 1 to 40 are assigned.
				var count = Math.Min(RelicInfo.Count, rhs.RelicInfo.Count);
				for (int i = 1; i < count; ++i)
				{
					RelicInfo[i].Assign(rhs.RelicInfo[i]);
				}
			}
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);
			var rhs = checkRaw as Relics;

			{
				int count = Prices.Count;
				for (int i = 0; i < count; ++i)
					if (Prices[i] != rhs.Prices[i])
						return;
			}

			{
				int count = Rubys.Count;
				for (int i = 0; i < count; ++i)
					if (Rubys[i] != rhs.Rubys[i])
						return;
			}

			{
				// The bound is fixed, so both lists need at least 41 entries; entries 1 to 40 are
				// compared.
				for (int i = 1, count = 41; i < count; ++i)
					RelicInfo[i].GetDifferenceMemberNames(rhs.RelicInfo[i]);
			}
		}
	}
}

/*
 * Looks up blessing levels, values and upgrade prices from the master's saved levels and the
 * blessing tables.
 */
using UnityEngine;

namespace Melvania
{
    public sealed partial class Ask
    {
        public sealed class Blessing
        {
			public static int GetAllLevel(T.Ud.Master masterUd)
			{
				var blessingMinKind = (int)T.Master.BlessingKind.TotalDpsIncrease;
				var blessingMaxKind = (int)T.Master.BlessingKind.End;

				int retVal = 0;
				// Sums kinds from TotalDpsIncrease up to, but not including, End.
				for (int i = blessingMinKind; i < blessingMaxKind; ++i)
					retVal = retVal + GetLevel(masterUd, (T.Master.BlessingKind)i);

				return retVal;
			}

			public static bool IsMaxLevel(T.Master.BlessingKind kind, int level)
            {
				int max = MaxLevel(kind);
				if (level >= max)
					return true;

				return false;
			}

			public static int MaxLevel(T.Master.BlessingKind kind)
			{
				// Every kind shares one price table, so the maximum is its count minus 1 whatever
				// kind is asked.
				var prices = DataBase.Instance.MasterValue.Blessings.Prices;
				int retVal = prices.Count - 1;
				return retVal;
			}

			public static int GetLevel(T.Ud.Master masterUd, T.Master.BlessingKind kind)
			{
				int level = masterUd.GetBlessingLevel(kind);
				return level;
			}

			public static void SetLevel(T.Ud.Master masterUd, T.Master.BlessingKind kind, int level)
			{
				masterUd.SetBlessingLevel(kind, level);
			}

			public static double GetValue(T.Ud.Master masterUd, T.Master.BlessingKind kind)
			{
				int level = GetLevel(masterUd, kind);

				var valueList = DataBase.Master.Blessing.Get(kind);
				double value = 0.0;
				// Level 0 gives 0 without reading the table; other levels index the kind's Values
				// directly.
				if (level == 0)
                {
					return 0.0;
                }

				value = valueList.Values[level];
				return value;
			}

            public static int UpgradePrice(T.Ud.Master masterUd, T.Master.BlessingKind kind)
            {
                int level = GetLevel(masterUd, kind);

                var priceList = DataBase.Master.Blessing.Prices();
                int retVal = 0;
                int maxLevel = Melvania.Ask.Blessing.MaxLevel(kind);
                // At the maximum the price is 0. Otherwise the next level's price is returned, so
                // with a maximum of 50, level 10 costs entry 11 of Prices().
                if (level == maxLevel)
                    return retVal;

                int nextLevel = level + 1;
                if (nextLevel > maxLevel)
                    nextLevel = maxLevel;

                retVal = priceList[nextLevel];
                return retVal;
            }
        }
    }
}

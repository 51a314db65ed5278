/*
 * Describes one relic. Its per-level values and price table come from the DataBase record, while
 * its level and open flag are read from UserData.Instance.RelicsValue each time, so assigning
 * Level writes straight to user data. The price table also sets the level range: upgrade cost,
 * retire reward and CanUpgrade are all derived from it.
 */
using System;
using T.Relic;

namespace Telranor.Relic
{
    public class Relic
    {
        public RelicType Type;

        public Relic (RelicType type)
        {
            Type = type;
            Db = DataBase.Relic.GetRelic (Type);
        }

        public T.Db.Relic.Relic Db { get; private set; }

        // 유적 레벨
        public int Level
        {
            get
            {
                return UserData.Instance.RelicsValue.GetLevel (Type);
            }
            set
            {
                UserData.Instance.RelicsValue.SetLevel (Type, value);
            }
        }

        public bool IsOpen
        {
            get
            {
                return UserData.Instance.RelicsValue.IsOpen (Type);
            }
        }

        // 현재 유적의 효과
        public double Value
        {
            get
            {
                // Values is indexed by the current level, so level 0 reads its first entry.
                return Db.Values [Level];
            }
        }

        public int GetRetireReward ()
        {
            int venus = 0;
            // The loop is inclusive of the current level. For example, Level 2 with prices 10, 20,
            // 30 returns 60.
            for (int i = 0; i <= Level; ++i)
            {
                venus += Db.Prices [i];
            }
            return venus;
        }

        // 유적의 최대 레벨
        public int MaxLevel ()
        {
            // The top level is the last index of the price table; for example, 5 prices give a
            // maximum level of 4.
            return Db.Prices.Count - 1;
        }

        // 현재 레벨로 지원하능 한계 레벨
        public bool IsMaxLevel (int currentLevel)
        {
            return currentLevel >= MaxLevel ();
        }

        // 업그레이드가 가능한가?
        public bool CanUpgrade ()
        {
            if (IsMaxLevel (Level) == true)
            {
                return false;
            }

            var price = UpgradePrice ();

            // Affordability is checked by asking storage whether Venus can change by the negative
            // price.
            var result = S.Storage.Instance.GameData.CanChangeVenus (-price);
            return result;
        }

        // 업그레이드에 필요한 비용
        public int UpgradePrice ()
        {
            int price = 0;

            // A relic at level 0 costs the first price entry.
            if (Level == 0)
            {
                return Db.Prices [0];
            }

            var maxLevel = MaxLevel ();

            if (Level == maxLevel)
            {
                return price;
            }

            // Otherwise the next level's entry is charged. For example, with 5 prices, level 2
            // costs Prices[3]; at level 4 (the maximum) the earlier return gives 0.
            int nextLevel = Level + 1;

            if (nextLevel > maxLevel)
            {
                nextLevel = maxLevel;
            }

            price = Db.Prices [nextLevel];

            return price;
        }
    }
}

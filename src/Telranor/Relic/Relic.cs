/*
 * Wraps one relic type's table row and reads its level, open, lock and rebirth flags from
 * UserData.Instance.RelicsValue on every access. It keeps no state of its own beyond the type. Its
 * level cap, and therefore its upgrade check, depend on whether the relic has been reborn.
 */
namespace Telranor.Relic {
    public class Relic
    {
        public T.Relic.RelicType Type;

        public Relic(T.Relic.RelicType type)
        {
            Type = type;
            Db = DataBase.Relic.GetRelic(Type);
        }
        public T.Db.Relic.Relic Db { get; private set; }
        public int Level { get { return Melvania.Ask.Relic.GetLevel(UserData.Instance.RelicsValue, (int)Type); }
                        set { Melvania.Ask.Relic.SetLevel(UserData.Instance.RelicsValue, (int)Type, value); } }

        public bool IsOpen { get { return Melvania.Ask.Relic.IsOpen(UserData.Instance.RelicsValue, (int)Type); } }
        /// <summary>
        /// Values is indexed by the current level, so level 0 reads entry 0.
        /// </summary>
        public double Value { get { return Db.Values[Level]; } }
        public bool IsLock { get { return Melvania.Ask.Relic.IsLock(UserData.Instance.RelicsValue, (int)Type); } }
        public bool IsRebirth { get { return Melvania.Ask.Relic.IsRebirth(UserData.Instance.RelicsValue, (int)Type); } }

        public int GetRetireReward()
        {
            int reward = 0;
            // Sums Prices from index 0 through Level inclusive, e.g. Level 2 returns Prices[0] +
            // Prices[1] + Prices[2].
            for (int i = 0; i <= Level; i++)
            {
                reward += (int)Db.Prices[i];
			}

            return reward;
        }
        
        public int MaxLevel()
        {
            // A reborn relic may reach the last Prices index; otherwise the table's
            // NonRebirthMaxLevel caps it.
            if(IsRebirth) //is rebirth
                return Db.Prices.Count - 1;
            
            return Db.NonRebirthMaxLevel;
        }

        public bool IsMaxLevel(int currentLevel)
        {
            return currentLevel >= MaxLevel();
        }
        
        public bool CanUpgrade()
        {
            if (IsMaxLevel(Level) == true)
                return false;

            int price = Melvania.Ask.Relic.UpgradeVenus(UserData.Instance.RelicsValue, (int)Type);
            // Passing the negative price asks whether that much Venus can be spent.
            bool canPay = S.Storage.Instance.GameData.CanChangeVenus(-price);
            return canPay;
        }
    }
}

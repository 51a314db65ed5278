/*
 * Tracks one hero skill of a given kind: its table row, its level and its last-use time. Level and
 * last-use time live in UserData.Instance.MasterValue, not in this object. Update must be called
 * regularly so that CanUse turns true once UsedTime plus CoolTime has passed, and RemainCoolTime
 * reads that same flag. Assigning Level refreshes ValueWhenActived from the table, and Value
 * reports it only while IsActive is set.
 */
using System;


namespace Telranor.Master
{
    public sealed class Skill
    {
        public T.Master.SkillKind Kind;

        /// <summary>
        /// Starts false, so the first Update checks the stored UsedTime against CoolTime before the
        /// skill counts as ready.
        /// </summary>
        public bool CanUse;
        public float ValueWhenActived;
        public float MaintainTime;
        // 스킬이 활성화되어 있나?
        public bool IsActive;

		// 생성자
        public Skill(T.Master.SkillKind kind)
        {
            Kind = kind;
            Db = DataBase.Master.Skill.Get(Kind);

            MaintainTime = 0;
        }

        public T.Db.Master.Skill Db { get; private set; }

        public float CoolTime { get { return Db.CoolTime; } }
        public float Duration { get { return Db.Duration; } }

        /// <summary>
        /// Never assigned, so it stays TimeSpan.Zero, which RemainCoolTime returns once the skill
        /// is ready.
        /// </summary>
        private static TimeSpan kDefaultTimeSpan;
        
        public DateTime UsedTime { get { return UserData.Instance.MasterValue.GetSkillTime(Kind); } set { UserData.Instance.MasterValue.SetSkillTime(Kind, value); } }
        public int Level
        {
            get { return UserData.Instance.MasterValue.GetSkillLevel(Kind); }
            set
            {
                UserData.Instance.MasterValue.SetSkillLevel(Kind, value);
                // This is the only place ValueWhenActived is refreshed, so it keeps its default
                // until a level is assigned through this property.
                ValueWhenActived = ValueFromDB();
            }
        }
        public float Value { get { return IsActive ? ValueWhenActived : 0; } }

		// 스킬의 Update
        public void Update()
		{
            if (CanUse == false)
            {
                // 쿨타임이 끝났나?
                if (RemainCoolTime().TotalSeconds < 0d)
                {
                    // 사용가능
                    CanUse = true;
				}
            }
        }

		// 액티브 시간이 몇초ㅇ이냐?
        public float RemainActiveTime()
        {
            return MaintainTime;
        }

		// 쿨타임이 몇초인가?
        public TimeSpan RemainCoolTime()
        {
            if (CanUse == true)
                return kDefaultTimeSpan;
            
            // Becomes negative once the cooldown has run out, which is what Update tests.
            return UsedTime.AddSeconds(CoolTime) - DateTime.UtcNow;
        }
        
        public bool IsOpen()
        {
            return Level > 0;
        }
        
        public void SetUsedTime(DateTime dt)
        {
            UsedTime = dt;
        }
        
        public bool IsMaxLevel()
        {
            return Level >= DataBase.Master.Skill.MaxLevel(Kind);
		}

		// db에 저장된 값을 가져오네?
        public float ValueFromDB()
        {
            // Level 0 means not opened and yields 0; otherwise Values is indexed directly by
            // level.
            return Level != 0 ? Db.Values[Level] : 0;
        }

		// item 가격
        public int Price(int level)
        {
            int maxLevel = DataBase.Master.Skill.MaxLevel(Kind);
            if (level > maxLevel)
                return 0;

            int originalPrice = (int)Db.Prices[level];
            // Level 1 keeps its table price. Later levels lose the MasterPriceDown relic
            // percentage, e.g. price 250 at 10 gives 250 - 25 = 225.
            if (level > 1)
            {
                // relic의 마스터 가격 할인
                int prev = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.MasterPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);

                long priceDown = (originalPrice * prev) / 100;

                // Integer division can round a small discount down to 0, so any active discount
                // removes at least 1: price 5 at 10 becomes 4.
                if (prev > 0 && priceDown < 1)
                    priceDown = 1;
                originalPrice = originalPrice - (int)priceDown;
			}

            return originalPrice;
		}
    }
}

/*
 * Wraps one master skill kind. Cooldown, duration, per-level values and prices come from the
 * DataBase record loaded in the constructor. Level and last-use time live in
 * UserData.Instance.MasterValue and are read through on every access. Update turns CanUse back on
 * once the cooldown measured from UsedTime has passed. Value reports ValueWhenActived only while
 * IsActive is set and 0 otherwise.
 */
using System;
using T.Master;
namespace Telranor.Master
{
    public sealed class Skill
    {
        /// <summary>
        /// A zero span, returned as the remaining cooldown whenever the skill is usable.
        /// </summary>
        static TimeSpan kDefaultTimeSpan = new TimeSpan ();

        public SkillKind Kind;
        public bool CanUse;
        public float ValueWhenActived; // 스킬을 사용한 후의 값 (인화 스킬은 스킬 사용 당시의 레벨을 계속 가지고 있는다)
        public float MaintainTime; // 유지 시간
        public bool IsActive; // 사용하고 있는가

        public Skill (SkillKind kind)
        {
            Kind = kind;
            Db = DataBase.Master.Skill.Get (Kind);

            MaintainTime = 0;
        }

        public T.Db.Master.Skill Db { get; private set; }

        public float CoolTime
        {
            get
            {
                return Db.CoolTime;
            }
        }

        public float Duration
        {
            get
            {
                return Db.Duration;
            }
        }

        public DateTime UsedTime
        {
            get
            {
                return UserData.Instance.MasterValue.GetSkillTime (Kind);
            }
            set
            {
                UserData.Instance.MasterValue.SetSkillTime (Kind, value);
            }
        }

        public int Level
        {
            get
            {
                return UserData.Instance.MasterValue.GetSkillLevel (Kind);
            }
            set
            {
                UserData.Instance.MasterValue.SetSkillLevel (Kind, value);
                // Setting a level also refreshes ValueWhenActived from the database, so the active
                // value follows the new level.
                ValueWhenActived = ValueFromDB ();
            }
        }

        public float Value
        {
            get
            {
                if (IsActive)
                {
                    return ValueWhenActived; // skill db 값 중 하나
                } else
                {
                    return 0f;
                }
            }
        }

        public void Update ()
        {
            if (CanUse == false)
            {
                // A negative remaining time means UsedTime plus CoolTime has passed. For example,
                // a skill used at 12:00:00 with a 30 s cooldown becomes usable on the first Update
                // after 12:00:30.
                if (RemainCoolTime().TotalSeconds < 0)
                {
                    CanUse = true;
                }
            }
        }

        public float RemainActiveTime ()
        {
            return MaintainTime;
        }

        public TimeSpan RemainCoolTime ()
        {
            if (CanUse == true)
            {
                return kDefaultTimeSpan;
            } else
            {
                // Measured against UtcNow, so stored use times are compared as UTC.
                var cool = UsedTime.AddSeconds (CoolTime) - DateTime.UtcNow;

                return cool;
            }
        }

        public bool IsOpen ()
        {
            return Level > 0;
        }

        public void SetUsedTime (DateTime dt)
        {
            UsedTime = dt;
        }

        public bool IsMaxLevel ()
        {
            return Level >= DataBase.Master.Skill.MaxLevel (Kind);
        }

        /// <summary>
        /// DB에 있는 value 중 노출해야하는 값 (인화 스킬이 아닐 경우)
        /// </summary>
        public float ValueFromDB ()
        {
            // Level 0 yields 0; otherwise Values is indexed by the level itself, so level 3 reads
            // Values[3].
            return Level == 0 ? 0f : Db.Values [Level];
        }

        public int Price (int level)
        {
            int maxLevel = DataBase.Master.Skill.MaxLevel (Kind);
            // Asking for a level beyond the maximum costs 0.
            if (level > maxLevel)
            {
                return 0;
            }

            var price = Db.Prices [level];

            // Level 1 is charged at full price. From level 2 on, the MasterPriceDown relic takes
            // effect × price / 100 off, with at least 1 off when any effect exists. For example,
            // price 200 with effect 3 becomes 194, and price 20 with effect 3 becomes 19.
            if (level > 1)
            {
                var relicEffect = (int)Melvania.Ask.Relic.GetValue (T.Relic.RelicType.MasterPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue); // lv당 n%
                var benefit = (price * relicEffect) / 100;
                if (relicEffect > 0 && benefit < 1)
                {
                    benefit = 1;
                }

                price -= (int)benefit;
            }

            return price;
        }
    }
}

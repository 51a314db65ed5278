/*
 * Stores one user's master state: level, three guardian crew slots, the main unit, five skill
 * levels and their times, costumes, story progress and raid records. Most values sit in
 * ObscuredInt, ObscuredLong or ObscuredFloat fields behind plain-typed properties, while the skill
 * times are ordinary DateTime properties. GetChangeDatas serializes the object and keeps only the
 * members that differ from a given earlier Master, and SetChangeDatas writes such JSON back member
 * by member. Index-based accessors map slot numbers onto the numbered properties, and
 * GetDifferenceMemberNames issues Cash updates when level, crew or skill levels differ.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using T.Guardian;

namespace T.Ud
{
    /// <summary>
    /// Derives from MasterLocal, so it also carries the SkillsUsedTime array in addition to the
    /// numbered SkillTime properties.
    /// </summary>
    public sealed class Master : MasterLocal
    {
        /// <summary>
        /// The backing fields use the ObscuredTypes, which keep values in memory in encoded form;
        /// each property converts to and from the plain type on every get and set.
        /// </summary>
        private ObscuredInt _Level;
        private ObscuredInt _GuardianCrew1;
        private ObscuredInt _GuardianCrew2;
        private ObscuredInt _GuardianCrew3;
        private ObscuredInt _MainUnit;
        private ObscuredInt _SkillLevel1;
        private ObscuredInt _SkillLevel2;
        private ObscuredInt _SkillLevel3;
        private ObscuredInt _SkillLevel4;
        private ObscuredInt _SkillLevel5;

        private ObscuredInt _EquipCostume;
        private ObscuredInt _HaveCostume1;
        private ObscuredInt _HaveCostume2;

        private ObscuredLong _RaidTapCount;
        private ObscuredInt _MainStoryRead;
        private ObscuredLong _RaidDamage;
        private ObscuredFloat _RaidClearTime;

        /// <summary>
        /// Sets the starting state of a new user: level 1, no guardian in any crew slot, the
        /// default main unit, only skill 1 at level 1, costume slot 1 owned, and every skill time
        /// at C.Time.BeginTime.
        /// </summary>
        public Master() : base(Kind.Ud_Master)
        {
            // Primary key.
            UserId = string.Empty;

            // Setting through the properties rather than the fields builds each obscured value
            // from its plain default.
            Level = 1;
            GuardianCrew1 = GuardianType.선택안함;
            GuardianCrew2 = GuardianType.선택안함;
            GuardianCrew3 = GuardianType.선택안함;
            MainUnit = C.Unit.DefaultId;
            SkillLevel1 = 1;
            SkillLevel2 = 0;
            SkillLevel3 = 0;
            SkillLevel4 = 0;
            SkillLevel5 = 0;
            EquipCostume = 0;
            HaveCostume1 = 1;
            HaveCostume2 = 0;
            RaidTapCount = 0;
            MainStoryRead = 0;
            RaidDamage = 0;
            RaidClearTime = 10000.0f;
            SkillTime1 = C.Time.BeginTime;
            SkillTime2 = C.Time.BeginTime;
            SkillTime3 = C.Time.BeginTime;
            SkillTime4 = C.Time.BeginTime;
            SkillTime5 = C.Time.BeginTime;
        }

        /// <summary>
        /// Starts as an empty string, so a fresh Master has no owner until UserId is set, assigned
        /// or applied from change data.
        /// </summary>
        [Key]
        public string UserId { get; set; }
        public int Level
        {
            get { return (int)_Level; }
            set { _Level = value; }
        }
        public GuardianType GuardianCrew1
        {
            // Enum slots are stored as their int value and cast back on read; any int is accepted,
            // including values GuardianType does not define.
            get { return (GuardianType)(int)_GuardianCrew1; }
            set { _GuardianCrew1 = (int)value; }
        }
        public GuardianType GuardianCrew2
        {
            get { return (GuardianType)(int)_GuardianCrew2; }
            set { _GuardianCrew2 = (int)value; }
        }
        public GuardianType GuardianCrew3
        {
            get { return (GuardianType)(int)_GuardianCrew3; }
            set { _GuardianCrew3 = (int)value; }
        }
        public int MainUnit
        {
            get { return (int)_MainUnit; }
            set { _MainUnit = value; }
        }
        public int SkillLevel1
        {
            get { return (int)_SkillLevel1; }
            set { _SkillLevel1 = value; }
        }
        public int SkillLevel2
        {
            get { return (int)_SkillLevel2; }
            set { _SkillLevel2 = value; }
        }
        public int SkillLevel3
        {
            get { return (int)_SkillLevel3; }
            set { _SkillLevel3 = value; }
        }
        public int SkillLevel4
        {
            get { return (int)_SkillLevel4; }
            set { _SkillLevel4 = value; }
        }
        public int SkillLevel5
        {
            get { return (int)_SkillLevel5; }
            set { _SkillLevel5 = value; }
        }
        public int EquipCostume
        {
            get { return (int)_EquipCostume; }
            set { _EquipCostume = value; }
        }
        public int HaveCostume1
        {
            get { return (int)_HaveCostume1; }
            set { _HaveCostume1 = value; }
        }
        public int HaveCostume2
        {
            get { return (int)_HaveCostume2; }
            set { _HaveCostume2 = value; }
        }
        public System.Int64 RaidTapCount
        {
            // RaidTapCount and RaidDamage use ObscuredLong, so totals beyond the int range are
            // kept.
            get { return (System.Int64)_RaidTapCount; }
            set { _RaidTapCount = value; }
        }
        public int MainStoryRead
        {
            get { return (int)_MainStoryRead; }
            set { _MainStoryRead = value; }
        }
        public System.Int64 RaidDamage
        {
            get { return (System.Int64)_RaidDamage; }
            set { _RaidDamage = value; }
        }
        public float RaidClearTime
        {
            get { return (float)_RaidClearTime; }
            set { _RaidClearTime = value; }
        }
        /// <summary>
        /// The skill times are plain auto-properties with no obscured backing field.
        /// </summary>
        public DateTime SkillTime1 { get; set; }
        public DateTime SkillTime2 { get; set; }
        public DateTime SkillTime3 { get; set; }
        public DateTime SkillTime4 { get; set; }
        public DateTime SkillTime5 { get; set; }

        /// <summary>
        /// Copies every property listed here from rhsRaw, which must be a Master, or rhs is null
        /// and the copies throw. Each value is read as a plain type and stored afresh in this
        /// object's obscured fields.
        /// </summary>
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);
            Master rhs = rhsRaw as Master;

            // 멤버 변수.
            UserId = rhs.UserId;
            Level = rhs.Level;
            GuardianCrew1 = rhs.GuardianCrew1;
            GuardianCrew2 = rhs.GuardianCrew2;
            GuardianCrew3 = rhs.GuardianCrew3;
            MainUnit = rhs.MainUnit;
            SkillLevel1 = rhs.SkillLevel1;
            SkillLevel2 = rhs.SkillLevel2;
            SkillLevel3 = rhs.SkillLevel3;
            SkillLevel4 = rhs.SkillLevel4;
            SkillLevel5 = rhs.SkillLevel5;
            EquipCostume = rhs.EquipCostume;
            HaveCostume1 = rhs.HaveCostume1;
            HaveCostume2 = rhs.HaveCostume2;
            RaidTapCount = rhs.RaidTapCount;
            MainStoryRead = rhs.MainStoryRead;
            RaidDamage = rhs.RaidDamage;
            RaidClearTime = rhs.RaidClearTime;
            SkillTime1 = rhs.SkillTime1;
            SkillTime2 = rhs.SkillTime2;
            SkillTime3 = rhs.SkillTime3;
            SkillTime4 = rhs.SkillTime4;
            SkillTime5 = rhs.SkillTime5;
        }

        /// <summary>
        /// Builds the JSON of changed members. If _before has Level 3, this object has Level 4 and
        /// everything else is equal, the result keeps "Level": 4 and drops every other listed
        /// property. Members not listed below, such as those from the base types, stay in the
        /// result whatever their values.
        /// </summary>
        public override JObject GetChangeDatas(IBsData before)
        {
            // before must be a Master: the direct cast throws InvalidCastException for any other
            // type, and a null before fails at the first comparison.
            Master _before = (Master)before;

            // JObject.FromObject serializes public members only, so the private obscured fields do
            // not appear, but each property's plain value does.
            JObject dirtys = JObject.FromObject(this);
            
            if (UserId == _before.UserId)
            {
                // Keys are removed by their literal property names, so renaming a property means
                // updating the string here and in SetChangeDatas.
                dirtys.Remove("UserId");
            }
            if (Level == _before.Level)
            {
                dirtys.Remove("Level");
            }
            if (GuardianCrew1 == _before.GuardianCrew1)
            {
                dirtys.Remove("GuardianCrew1");
            }
            if (GuardianCrew2 == _before.GuardianCrew2)
            {
                dirtys.Remove("GuardianCrew2");
            }
            if (GuardianCrew3 == _before.GuardianCrew3)
            {
                dirtys.Remove("GuardianCrew3");
            }
            if (MainUnit == _before.MainUnit)
            {
                dirtys.Remove("MainUnit");
            }
            if (SkillLevel1 == _before.SkillLevel1)
            {
                dirtys.Remove("SkillLevel1");
            }
            if (SkillLevel2 == _before.SkillLevel2)
            {
                dirtys.Remove("SkillLevel2");
            }
            if (SkillLevel3 == _before.SkillLevel3)
            {
                dirtys.Remove("SkillLevel3");
            }
            if (SkillLevel4 == _before.SkillLevel4)
            {
                dirtys.Remove("SkillLevel4");
            }
            if (SkillLevel5 == _before.SkillLevel5)
            {
                dirtys.Remove("SkillLevel5");
            }
            if (EquipCostume == _before.EquipCostume)
            {
                dirtys.Remove("EquipCostume");
            }
            if (HaveCostume1 == _before.HaveCostume1)
            {
                dirtys.Remove("HaveCostume1");
            }
            if (HaveCostume2 == _before.HaveCostume2)
            {
                dirtys.Remove("HaveCostume2");
            }
            if (RaidTapCount == _before.RaidTapCount)
            {
                dirtys.Remove("RaidTapCount");
            }
            if (MainStoryRead == _before.MainStoryRead)
            {
                dirtys.Remove("MainStoryRead");
            }
            if (RaidDamage == _before.RaidDamage)
            {
                dirtys.Remove("RaidDamage");
            }
            // Float and DateTime members are compared exactly; DateTime equality compares ticks
            // only, so two times that differ only in Kind count as unchanged.
            if (RaidClearTime == _before.RaidClearTime)
            {
                dirtys.Remove("RaidClearTime");
            }
            if (SkillTime1 == _before.SkillTime1)
            {
                dirtys.Remove("SkillTime1");
            }
            if (SkillTime2 == _before.SkillTime2)
            {
                dirtys.Remove("SkillTime2");
            }
            if (SkillTime3 == _before.SkillTime3)
            {
                dirtys.Remove("SkillTime3");
            }
            if (SkillTime4 == _before.SkillTime4)
            {
                dirtys.Remove("SkillTime4");
            }
            if (SkillTime5 == _before.SkillTime5)
            {
                dirtys.Remove("SkillTime5");
            }

            // The result holds none of the listed keys when nothing differs; it is never null.
            return dirtys;
        }
        /// <summary>
        /// Writes back a change object such as GetChangeDatas produces. Each key found is cast and
        /// written, and absent keys leave their member as it is, so a JSON that holds only Level
        /// changes only Level.
        /// </summary>
        public override void SetChangeDatas(JObject changeData)
        {
            // The lookup uses the current culture and ignores case, so "level" and "Level" both
            // match; every key is looked up twice, once to test and once to read.
            if (changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                UserId = (string)changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("Level", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level = (int)changeData.GetValue("Level", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("GuardianCrew1", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // GuardianType values arrive as numbers and are cast through int, with no check
                // that the value is a defined member.
                GuardianCrew1 = (GuardianType)(int)changeData.GetValue("GuardianCrew1", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("GuardianCrew2", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                GuardianCrew2 = (GuardianType)(int)changeData.GetValue("GuardianCrew2", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("GuardianCrew3", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                GuardianCrew3 = (GuardianType)(int)changeData.GetValue("GuardianCrew3", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("MainUnit", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MainUnit = (int)changeData.GetValue("MainUnit", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("SkillLevel1", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                SkillLevel1 = (int)changeData.GetValue("SkillLevel1", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("SkillLevel2", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                SkillLevel2 = (int)changeData.GetValue("SkillLevel2", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("SkillLevel3", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                SkillLevel3 = (int)changeData.GetValue("SkillLevel3", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("SkillLevel4", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                SkillLevel4 = (int)changeData.GetValue("SkillLevel4", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("SkillLevel5", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                SkillLevel5 = (int)changeData.GetValue("SkillLevel5", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("EquipCostume", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                EquipCostume = (int)changeData.GetValue("EquipCostume", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("HaveCostume1", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                HaveCostume1 = (int)changeData.GetValue("HaveCostume1", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("HaveCostume2", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                HaveCostume2 = (int)changeData.GetValue("HaveCostume2", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("RaidTapCount", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // The value is cast to long, so large raid totals are not truncated.
                RaidTapCount = (long)changeData.GetValue("RaidTapCount", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("MainStoryRead", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                MainStoryRead = (int)changeData.GetValue("MainStoryRead", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("RaidDamage", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                RaidDamage = (long)changeData.GetValue("RaidDamage", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("RaidClearTime", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // RaidClearTime is read as a float; a JSON integer such as 120 also converts.
                RaidClearTime = (float)changeData.GetValue("RaidClearTime", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("SkillTime1", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // The token must convert to DateTime; content that does not makes the cast throw.
                SkillTime1 = (DateTime)changeData.GetValue("SkillTime1", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("SkillTime2", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                SkillTime2 = (DateTime)changeData.GetValue("SkillTime2", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("SkillTime3", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                SkillTime3 = (DateTime)changeData.GetValue("SkillTime3", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("SkillTime4", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                SkillTime4 = (DateTime)changeData.GetValue("SkillTime4", StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue("SkillTime5", StringComparison.CurrentCultureIgnoreCase) != null)
            {
                SkillTime5 = (DateTime)changeData.GetValue("SkillTime5", StringComparison.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Crew slots are 0-based: indices 0 to 2 map to GuardianCrew1 to GuardianCrew3, and any
        /// other index returns GuardianType.선택안함.
        /// </summary>
        public GuardianType GetGuardianCrew(int index)
        {
            switch(index)
            {
            case 0: return GuardianCrew1;
            case 1: return GuardianCrew2;
            case 2: return GuardianCrew3;
            }
            return GuardianType.선택안함;
        }
        /// <summary>
        /// Indices outside 0 to 2 are ignored without error.
        /// </summary>
        public void SetGuardianCrew(int index, GuardianType value)
        {
            switch(index)
            {
            case 0: GuardianCrew1 = value; break;
            case 1: GuardianCrew2 = value; break;
            case 2: GuardianCrew3 = value; break;
            }
        }
        /// <summary>
        /// Skill slots are 1-based, unlike crew and costume slots: GetSkillLevel(1) reads
        /// SkillLevel1 and GetSkillLevel(5) reads SkillLevel5.
        /// </summary>
        public int GetSkillLevel(int index)
        {
            switch(index)
            {
            case 1: return SkillLevel1;
            case 2: return SkillLevel2;
            case 3: return SkillLevel3;
            case 4: return SkillLevel4;
            case 5: return SkillLevel5;
            }
            // Index 0 or anything above 5 reads as 0, the same value skills 2 to 5 start with, so
            // the two cases look alike to a caller.
            return 0;
        }
        /// <summary>
        /// Out-of-range indices are dropped without error.
        /// </summary>
        public void SetSkillLevel(int index, int value)
        {
            switch(index)
            {
            case 1: SkillLevel1 = value; break;
            case 2: SkillLevel2 = value; break;
            case 3: SkillLevel3 = value; break;
            case 4: SkillLevel4 = value; break;
            case 5: SkillLevel5 = value; break;
            }
        }
        /// <summary>
        /// Costume slots are 0-based; indices other than 0 and 1 read as 0.
        /// </summary>
        public int GetHaveCostume(int index)
        {
            switch(index)
            {
            case 0: return HaveCostume1;
            case 1: return HaveCostume2;
            }
            return 0;
        }
        public void SetHaveCostume(int index, int value)
        {
            switch(index)
            {
            case 0: HaveCostume1 = value; break;
            case 1: HaveCostume2 = value; break;
            }
        }
        /// <summary>
        /// Skill times are 1-based like skill levels; an unknown index returns C.Time.EndTime
        /// instead of a stored time.
        /// </summary>
        public DateTime GetSkillTime(int index)
        {
            switch(index)
            {
                case 1: return SkillTime1;
                case 2: return SkillTime2;
                case 3: return SkillTime3;
                case 4: return SkillTime4;
                case 5: return SkillTime5;
            }
            return C.Time.EndTime;
        }
        public void SetSkillTime(int index, DateTime value)
        {
            switch(index)
            {
            case 1: SkillTime1 = value; break;
            case 2: SkillTime2 = value; break;
            case 3: SkillTime3 = value; break;
            case 4: SkillTime4 = value; break;
            case 5: SkillTime5 = value; break;
            }
        }

        /// <summary>
        /// Uses the enum's underlying value as the slot number, so a SkillKind reaches a field only
        /// when that value is 1 to 5; any other kind falls to the defaults above.
        /// </summary>
        public int GetSkillLevel(T.Master.SkillKind kind)
        {
            return GetSkillLevel((int)kind);
        }
        /// <summary>
        /// Uses the same 1-to-5 mapping; writes through an unmatched kind are dropped.
        /// </summary>
        public void SetSkillLevel(T.Master.SkillKind kind, int level)
        {
            SetSkillLevel((int)kind, level);
        }
        /// <summary>
        /// An unmatched kind returns C.Time.EndTime.
        /// </summary>
        public DateTime GetSkillTime(T.Master.SkillKind kind)
        {
            return GetSkillTime((int)kind);
        }
        public void SetSkillTime(T.Master.SkillKind kind, DateTime time)
        {
            SetSkillTime((int)kind, time);
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            // Compares this object against check and updates Cash counters; checkRaw must be a
            // Master, or check is null and the first comparison throws.
            base.GetDifferenceMemberNames(checkRaw);
            Master check = checkRaw as Master;

            //
            // 미션 갱신.
            //

            // 미션 : 레벨 업 횟수.
            if (Level != check.Level)
            {
                // Gives one update per call when the levels differ, whatever the size of the
                // change: levels 3 and 7 still give a single update.
                Api.Cash.Update(Cash.Type.Master_LevelUp);
            }

            // 미션 : 선원 편성 명칭.
            for (int i = 0; i < 3; ++i)
            {
                if (GetGuardianCrew(i) != check.GetGuardianCrew(i))
                {
                    Api.Cash.Update(Cash.Type.Master_GuardianCrewInfo);
                    // Stops at the first differing slot, so one changed crew slot and three
                    // changed slots both give a single update.
                    break;
                }
            }

            // 미션 : 스킬 레벨 업 횟수.
            for (var i = 1; i < 6; ++i)
            {
                // There is no break here: each differing skill level adds its own update, so
                // differences in skills 2 and 4 give two updates.
                if(GetSkillLevel(i) != check.GetSkillLevel(i))
                {
                    Api.Cash.Update(Cash.Type.Master_SkillLevelUp);
                }
            }
            
            //
            // 미변경 멤버. : 정보 전송 가드.
            // 전부 네트워크 받기 시점에만 바뀌는 경우이다.
            if (MainStoryRead != check.MainStoryRead)
            {
            }
            if (RaidTapCount != check.RaidTapCount)
            {
            }
            if (RaidDamage != check.RaidDamage)
            {
            }
            if (RaidClearTime != check.RaidClearTime)
            {
            }
        }
    }
}

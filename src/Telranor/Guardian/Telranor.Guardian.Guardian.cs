/*
 * Wraps one guardian type as a unit. The constructor builds seven Skill objects from the database
 * entry, and most properties read and write per-type progress in UserData.Instance.GuardiansValue
 * instead of keeping it here. For level-up pricing, GetSkillIndex and IsSkillLevel find the levels
 * that unlock a skill, and GetAddLevelToLimitSkillLevel stops a multi-level purchase at the next
 * unlock. Price then sums per-level costs after the relic discount, and CanUpgrade checks the
 * gold. AddPercent and AddDamage are bonuses reset by InitAdd and raised by the Increase methods.
 */
namespace Telranor.Guardian
{

    public class Guardian : T.Unit.IUnit, T.Map.IMap
    {

        public Skill[] Skills;
        public T.Guardian.GuardianType Type;
        public Guardian(T.Guardian.GuardianType type, T.Db.Guardian.Guardian db)
        {
            this.Type = type;
            this.Db = db;
            // Always seven skills, one per skill data slot; Db.SkillDatas must hold at least seven
            // entries or the loop throws.
            Skills = new Skill[7];

            for (int n = Skills.Length, i = 0; i < n; i++)
            {
                Skills[i] = new Skill(Db.SkillDatas[i].SkillType, i, Type);
            }
        }
        public int AddPercent { get; private set; }
        public long AddDamage { get; private set; }
        public long DPS
        {
            get
            {
                // Read from the cached per-guardian table indexed by Type, not computed here.
                return (int)Api.Cash.Guardians.CashingGuardians[(int)Type].최종_데미지;
            }
        }
        public T.Db.Guardian.Guardian Db { get; private set; }

        int _unit_id = -1;
        public double GetSkillValue(T.Guardian.GuardianSkillType type)
        {
            for (int i = 0; i < Skills.Length; i++)
            {
                var skill = Skills[i];
                if (skill.SType == type)
                {
                    return skill.Value;
                }
            }
            return 0;
        }

        public T.Map.Type MapType()
        {
            return T.Map.Type.Enemy;
        }

        public T.Unit.Type UnitType()
        {
            return T.Unit.Type.가디언;
        }

        public int UnitIndex()
        {
            return (int)Type;
        }

        public bool HasCostume(int index)
        {
            var costume = Melvania.Ask.Guardian.HasCostume(UserData.Instance.GuardiansValue, Type, index);
            return costume;
        }

        public void AddCostume(int index)
        {
            // Splits the costume index into a slot and a position. Index 12 gives slot (12 + 1) /
            // 9 = 1 and position 12 % 10 + 1 = 3, which go with 1 to
            // Utl.Number.MakeNPositionNumber on that slot's stored value.
            int num = (index + 1) / 9;
            int num2 = index % 10;
            int value = Utl.Number.MakeNPositionNumber(UserData.Instance.GuardiansValue.GetHaveCostume(Type, num), num2 + 1, 1);
            UserData.Instance.GuardiansValue.SetHaveCostume(Type, num, value);
        }

        public int UnitId()
        {
            // Computed once from the unit type and index and then cached, with -1 marking not yet
            // computed.
            if (this._unit_id == -1)
            {
                this._unit_id = Api.Id.ToId(this.UnitType(), this.UnitIndex());
            }
            return this._unit_id;
        }

        public T.Unit.Race UnitRace()
        {
            return this.Db.Race;
        }
        public int BeginCostume() { return 0; }
        public int EndCostume()
        {
            return this.Db.EndCostume;
        }

        public int EquipCostume()
        {
            return UserData.Instance.GuardiansValue.GetEquipCostume(this.Type);
        }
        public void SetCostume(int costumeIndex)
        {
            UserData.Instance.GuardiansValue.SetEquipCostume(this.Type, costumeIndex);
        }
        public bool HasUnitElement(T.Unit.Element element)
        {
            for (int i = 0; i < this.Db.Element.Count; i++)
            {
                T.Unit.Element e = this.Db.Element[i];
                if (e == element)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsSubType(T.Unit.SuperType type)
        {
            // True for the Enemy and EnemyNormal super types only.
            return type == T.Unit.SuperType.Enemy || type == T.Unit.SuperType.EnemyNormal;
        }

        /// <summary>
        /// Like the properties below, keeps no state here and reads and writes
        /// UserData.Instance.GuardiansValue for this Type.
        /// </summary>
        public int MagicStoneId
        {
            get
            {
                return UserData.Instance.GuardiansValue.GetMagicStoneId(this.Type);
            }
            set
            {
                UserData.Instance.GuardiansValue.SetMagicStoneId(this.Type, value);
            }
        }
        public T.Guardian.Grade Rank {
            get {
				return UserData.Instance.GuardiansValue.GetRank(this.Type);
            }
            set {
				UserData.Instance.GuardiansValue.SetRank(Type, value);
            }
        }
		public bool IsRebirthed
		{
			get
			{
				return UserData.Instance.GuardiansValue.IsRebirthed(this.Type);
			}
		}
        public int RebirthLevel {
            get {
				return UserData.Instance.GuardiansValue.GetRebirthLevel(this.Type);
            }
        }
        public int RebirthExp {
            get {
				return UserData.Instance.GuardiansValue.GetRebirthExp(this.Type);
            }
        }
        public int Level {
            get {
				return UserData.Instance.GuardiansValue.GetLevel(this.Type);
            }
            set {
                UserData.Instance.GuardiansValue.SetLevel(this.Type, value);
            }
        }

        public bool IsGuardianCrew
        {
            get
            {
                return Api.Query.Master.IsGuardianCrew(Type);
            }
        }
        public bool IsOpen {
            get {
                return UserData.Instance.GuardiansValue.GetIsOpen(this.Type);
            }
            set {
                UserData.Instance.GuardiansValue.SetIsOpen(this.Type, value);
            }
        }
        public int BossKillCount {
            get {
                return UserData.Instance.GuardiansValue.GetBossKillCount(this.Type);
            }
            set {
                UserData.Instance.GuardiansValue.SetBossKillCount(this.Type, value);
            }
        }
        public int SubStoryRead {
            get {
                return UserData.Instance.GuardiansValue.GetSubStoryRead(this.Type);
            }
            set {
                UserData.Instance.GuardiansValue.SetSubStoryRead(this.Type, value);
            }
        }
        public int TranscendenceGrade
        {
            get
            {
                return UserData.Instance.GuardiansValue.GetTranscendenceGrade(Type);
            }
            set
            {
                UserData.Instance.GuardiansValue.SetTranscendenceGrade(Type, value);
            }
        }

        public long SkillPrice(int index, int skillLevel,int addLevel)
        {
            // The GuardianPriceDown relic value is cast to int and passed to the database price
            // lookup.
            return DataBase.Guardian.SkillUpgradePrices(index, skillLevel, addLevel,
                (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.GuardianPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue));
        }
        
        public int GetSkillIndex(int currentLevel)
        {
            // Returns the index of the skill unlocked exactly at currentLevel, or -1 when no limit
            // equals it.
            for (int i = 0; i < Db.SkillDatas.Count; i++)
            {
                if (currentLevel == Db.SkillDatas[i].LimitLevel)
                {
                    return i;
                }
            }
            return -1;
        }
       
        public int GetAddLevelToLimitSkillLevel(int currentLevel,int addLevel)
        {
            var maxlevels = ValidData.T.Ud.Guardian.Level.MaxValue;
            // expectLevel is computed before addLevel is clamped to the cap, so the scan below
            // uses the unclamped target.
            var expectLevel = currentLevel + addLevel;
            if (expectLevel > maxlevels)
            {
                addLevel = maxlevels - currentLevel;
            }

            // Past the last skill's limit there is nothing to stop at, so only the cap applies.
            if (currentLevel > Db.SkillDatas[6].LimitLevel)
            {
                return addLevel;
            }
            for (int i = 0; i < Db.SkillDatas.Count; i++)
            {
                // Cuts the purchase at the first skill limit strictly between the current level
                // and the target: at level 48, adding 10 with a limit of 50 gives 2. A target
                // equal to a limit is not cut.
                if (currentLevel < Db.SkillDatas[i].LimitLevel &&
                    expectLevel > Db.SkillDatas[i].LimitLevel)
                {
                    addLevel = Db.SkillDatas[i].LimitLevel - currentLevel;
                    break;
                }
            }
            return addLevel;
        }
        
        public bool IsSkillLevel(int currentLevel)
        {
            var skillIndex = GetSkillIndex(currentLevel);
            // The skill at index 6 also needs at least one rebirth before its level counts as a
            // skill level.
            if (skillIndex == 6 && RebirthLevel < 1)
            {
                return false;
            }
            // A level matching a skill limit counts only while that skill is still unlearned.
            if (skillIndex != -1 && IsGuardianSkillExist(skillIndex) == false)
            {
                return true;
            }
            return false;
        }
     
        public long Price(int level,int addLevel)
        {
            // Level 0 means the guardian is not hired yet, so the hire price applies.
            if (level == 0)
            {
                return DataBase.Guardian.HireGuardianPrices();
            }
            var maxlevels = ValidData.T.Ud.Guardian.Level.MaxValue;
            if (level >= maxlevels)
            {
                return 0;
            }
            //스킬 가격 계산
            if (IsSkillLevel(level))
            {
                var skillIndex = GetSkillIndex(level);
                var price = SkillPrice(skillIndex,0 , addLevel);
                return price;
            }

            addLevel = GetAddLevelToLimitSkillLevel(level, addLevel);
            if (addLevel < 1)
            {
                return 0;
            }
            long price2 = 0;
            var val = (long)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.GuardianPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);

            // Each level from level + 1 to level + addLevel costs its price minus price × val /
            // 100 in integer math, and when val is above 0 the cut is at least 1. A price of 250
            // with val 3 costs 243, and a price of 20 costs 19.
            for (int i = 1; i <= addLevel; i++)
            {
                var downPrice = DataBase.Guardian.GetLevelUpgradePrice(level + i)
                    * val / 100;
                if (val > 0 && downPrice < 1)
                {
                    downPrice = 1;
                }

                price2 += DataBase.Guardian.GetLevelUpgradePrice(level + i)-downPrice;

            }
            return price2;
        }

        public static bool IsMaxLevel(int currentLevel)
        {
            var maxlevels = ValidData.T.Ud.Guardian.Level.MaxValue;
            if (currentLevel >= maxlevels)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
       
        public void InitAdd()
        {
            // Clears the bonuses before they are collected again through the Increase methods.
            AddPercent = 0;
            AddDamage = 0;
        }
        public void IncreasePercent(int percent)
        {
            AddPercent += percent;
        }

        public void IncreaseAddDamage(long damage)
        {
            AddDamage += damage;
        }
        int[] SkillLevels()
        {
            int[] skillLevels = new int[Skills.Length];
            for (int i = 0, n = Skills.Length; i < n; i++)
            {
                skillLevels[i] = Skills[i].Level;
            }
            return skillLevels;
        }
        public int OpenSkillCount()
        {
            int count = 0;
            // Counts learned skills from the first slot and stops at the first unlearned one, so
            // any gap ends the count.
            for (int i = 0, m = Skills.Length; i < m; i++)
            {
                if (Skills[i].Level > 0)
                {
                    count++;
                }
                else
                {
                    break;
                }
            }
            return count;
        }
        public bool CanUpgrade(int addLevel)
        {
            //최종 레벨 도달 시
            var maxlevels = ValidData.T.Ud.Guardian.Level.MaxValue;
            if (Level >= maxlevels)
            {
                return false;
            }
            // Limits addLevel first so the gold check matches what one purchase buys;
            // CanChangeGold is asked about the negated price.
            addLevel = GetAddLevelToLimitSkillLevel(Level, addLevel);
            var price = Price(Level, addLevel);
            var enough = S.Storage.Instance.GameData.CanChangeGold(-price);
            return enough;
        }

        public bool CanUpgradeSkill(int index, int addLevel)
        {
            // An unhired guardian at level 0 cannot upgrade skills.
            if(Level<1)
            {
                return false;
            }
            
            var skill = Skills[index];
            var expectLevel = skill.Level + addLevel;
            var maxlevels = ValidData.T.Ud.Guardian.SkillLevels.MaxValue;
            // The target is capped at the skill level maximum before pricing.
            if (expectLevel > maxlevels)
            {
                addLevel = maxlevels - skill.Level;
            }
            var price = SkillPrice(index,skill.Level, addLevel);
            var enough = S.Storage.Instance.GameData.CanChangeGold(-price);
            return enough;
        }

        public bool CanLearnSKill(int index)
        {
            // 스킬 레벨확인
            if (Level < Db.SkillDatas[index].LimitLevel)
            {
                return false;
            }
            return true;
        }

        public bool IsGuardianSkillExist(int skillIndex)
        {
            return Skills[skillIndex].Level > 0;
        }

        public void UpgradeSkill(T.Guardian.GuardianSkillType type, int addLevel)
        {
            // Raises only the first skill of that type, and applies no cap here.
            for (int i = 0, n = Skills.Length; i < n; i++)
            {
                if (type == Skills[i].SType)
                {
                    Skills[i].Level += addLevel;
                    break;
                }
            }
        }
    }
}

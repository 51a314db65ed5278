/*
 * Represents one guardian hero as both a unit and a map entry. Almost all of its persistent state
 * (level, rank, scale, costumes, stones, skill levels) is read from and written to the shared user
 * data, keyed by the guardian type. The constructor builds seven Skill slots from the database
 * record, and the skill lookup, upgrade and unlock checks all walk that array. Price first decides
 * whether the next purchase is a skill unlock, priced through SkillPrice, or a run of level-ups
 * clamped by MaxLevel and the next skill limit level. It then applies relic and promotion
 * discounts. CanUpgrade and CanUpgradeSkill pass these prices to the gold check.
 */
using System;
using UnityEngine;
using T.Ud;
using T.Guardian;
using T.Db;
using Melvania;
using Api;

namespace Telranor.Guardian
{
    public class Guardian : T.Unit.IUnit, T.Map.IMap
    {
        public Skill[] Skills;
        public GuardianType Type;

        public Guardian(GuardianType type, T.Db.Guardian.Guardian db)
        {
            Type = type;
            Db = db;

            // There are always seven slots, all below the sealed index 7. The database record must
            // hold at least seven skill entries or this loop throws.
            Skills = new Skill[7];

            int count = Skills.Length;

            for (int i = 0; i < count; ++i)
            {
                Skills[i] = new Skill(Db.SkillDatas[i].SkillType, i, Type);
            }
        }

        // Percent
        public int AddPercent { get; private set; }
        // Damage
        public long AddDamage { get; private set; }

        public long DPS
        {
            // Reads the cached final damage for this type's slot and truncates it to int before it
            // is widened back to long.
            get { return (int)Api.Cash.Guardians.CashingGuardians[(int)Type].최종_데미지; }
        }

        /// <summary>
        /// -1 marks the unit id as not yet computed; UnitId fills it on its first call and reuses
        /// it afterwards.
        /// </summary>
        int _unit_id = -1;

        public T.Db.Guardian.Guardian Db { get; private set; }

        /// <summary>
        /// Returns the value of the first slot whose type matches, so a regular slot wins over a
        /// sealed stone that decodes to the same type. Returns 0 when nothing matches.
        /// </summary>
        public double GetSkillValue(GuardianSkillType type)
        {
            int count = Skills.Length;

            for (int i = 0; i < count; ++i)
            {
                if (Skills[i].SType == type)
                {
                    return Skills[i].Value;
                }
            }

            return 0;
        }

        #region IUnit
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
            bool ret_val = Melvania.Ask.Guardian.HasCostume(UserData.Instance.GuardiansValue, Type, index);
            return ret_val;
        }

        public void AddCostume(int costumeIndex)
        {
            // Only the last decimal digit of the costume index picks the position, so 3 and 13
            // share a slot. Costume 13 gives digit 3, which is passed as position 4.
            int bitIndex = costumeIndex % 10;
            int newValue = Utl.Number.MakeNPositionNumber(UserData.Instance.GuardiansValue.GetHaveCostume(Type), bitIndex + 1, 1); // 코스튬 Index가 0일 경우 x, index가 1 이상일 경우 o
            UserData.Instance.GuardiansValue.SetHaveCostume(Type, newValue);
        }

        public int UnitId()
        {
            if (_unit_id == -1)
            {
                _unit_id = Api.Id.ToId(UnitType(), UnitIndex());
            }
            return _unit_id;
        }

        public T.Unit.Race UnitRace()
        {
            return Db.Race;
        }

        public int BeginCostume()
        {
            return 0;
        }

        public int EndCostume()
        {
            // Returns one past the highest special costume index listed for this guardian type.
            // The running max starts at 1, so the result is never below 2; entries 3 and 5 give 6.
            int specialCosIndex = 1;

            foreach (T.Db.Guardian.SpecialCostume si in DataBase.Instance.GuardiansValue.SpecialCostume)
            {
                // Null entries and entries for other unit types are skipped before the unit index
                // is cast to a guardian type.
                if (si == null || si.UnitType != T.Unit.Type.가디언)
                {
                    continue;
                }

                T.Guardian.GuardianType thisGuardian = (T.Guardian.GuardianType)si.UnitIndex;

                if (Db.Type != thisGuardian)
                {
                    continue;
                }

                specialCosIndex = System.Math.Max(specialCosIndex, si.CostumeIndex);
            }

            return specialCosIndex + 1;
        }

        public int EquipCostume()
        {
            return UserData.Instance.GuardiansValue.GetEquipCostume(Type);
        }

        public void SetCostume(int costumeIndex)
        {
            UserData.Instance.GuardiansValue.SetEquipCostume(Type, costumeIndex);
        }

        public bool HasUnitElement(T.Unit.Element element)
        {
            int count = Db.Element.Count;
            for (int i = 0; i < count; ++i)
            {
                T.Unit.Element tempElement = Db.Element[i];
                if (tempElement == element)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsSubType(T.Unit.SuperType type)
        {
            // True only for the two enemy super types, which matches MapType reporting Enemy.
            return type == T.Unit.SuperType.Enemy || type == T.Unit.SuperType.EnemyNormal;
        }


        public int MagicStoneId
        {
            get { return UserData.Instance.GuardiansValue.GetMagicStoneId(Type); }
            set { UserData.Instance.GuardiansValue.SetMagicStoneId(Type, value); }
        }

        public Grade Rank
        {
            get { return UserData.Instance.GuardiansValue.GetRank(Type); }
            set { UserData.Instance.GuardiansValue.SetRank(Type, value); }
        }

        public bool IsRebirthed
        {
            get { return UserData.Instance.GuardiansValue.IsRebirthed(Type); }
        }

        public int RebirthLevel
        {
            get { return UserData.Instance.GuardiansValue.GetRebirthLevel(Type); }
        }

        public int RebirthExp
        {
            get { return UserData.Instance.GuardiansValue.GetRebirthExp(Type); }
        }

        public int Level
        {
            get { return UserData.Instance.GuardiansValue.GetLevel(Type); }
            set { UserData.Instance.GuardiansValue.SetLevel(Type, value); }
        }

        public bool IsGuardianCrew
        {
            get { return Api.Query.Master.IsGuardianCrew(Type); }
        }

        public bool IsPartyMember
        {
            get { return Api.Query.SkillStorage.IsPartyMember(Type); }
        }

        public bool IsOpen
        {
            get { return UserData.Instance.GuardiansValue.GetIsOpen(Type); }
            set { UserData.Instance.GuardiansValue.SetIsOpen(Type, value); }
        }

        public Scale Scale
        {
            get { return UserData.Instance.GuardiansValue.GetScale(Type); }
            set { UserData.Instance.GuardiansValue.SetScale(Type, value); }
        }

        public int SealedStoneId
        {
            // An invalid stored id is reported as the no-equipment id, so callers get either a
            // valid stone id or that id.
            get
            {
                int id = UserData.Instance.GuardiansValue.GetSealedStoneId(Type);

                if (Melvania.Ask.Equip.IsValidEquipId(id))
                {
                    return UserData.Instance.GuardiansValue.GetSealedStoneId(Type);
                }
                else
                {
                    return C.Storage.gNotHasEquipment.Id();
                }
            }
            set { UserData.Instance.GuardiansValue.SetSealedStoneId(Type, value); }
        }

        public int TranscendenceGrade
        {
            get { return UserData.Instance.GuardiansValue.GetTranscendenceGrade(Type); }
            set { UserData.Instance.GuardiansValue.SetTranscendenceGrade(Type, value); }
        }









        public long SkillPrice(int index, int skillLevel, int addLevel)
        {
            // The discount percent is the relic GuardianPriceDown value, truncated to int. When
            // promoted, the promotion table entry for the current scale is added; a scale beyond
            // that table adds nothing because the index exception is swallowed.
            int priceDown = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.GuardianPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);

            if (Scale > 0)
            {
                try
                {
                    priceDown += C.Guardian.PromotionDCValue[(int)Scale];
                }
                catch(IndexOutOfRangeException)
                {
                }
            }

            return DataBase.Guardian.SkillUpgradePrices(index, skillLevel, addLevel, priceDown);

        }

        #region Limit Check (Skill)
        /// <summary>
        /// Returns the slot whose unlock limit equals exactly this level, or -1. If limits repeat,
        /// the first match wins.
        /// </summary>
        public int GetSkillIndex(int currentLevel)
        {

            for(int i = 0; i < Db.SkillDatas.Count; i ++)
            {
                if(currentLevel == Db.SkillDatas[i].LimitLevel)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Clamps a requested level gain so it neither passes MaxLevel nor jumps over a skill limit
        /// level. Past the 이능 slot's limit, only the max-level clamp applies. Otherwise the first
        /// limit strictly between the current level and the target stops the gain there: with
        /// limits 10 and 20, current 8 and add 5, the result is 2, landing on 10.
        /// </summary>
        public int GetAddLevelToLimitSkillLevel(int currentLevel, int addLevel)
        {
            int maxGuardianLevel = MaxLevel();

            int nextLevel = currentLevel + addLevel;

            if(nextLevel > maxGuardianLevel)
            {
                addLevel = maxGuardianLevel - currentLevel;
            }

            if (currentLevel > Db.SkillDatas[(int)Skill.Type.이능].LimitLevel)
            {
                return addLevel;
            }

            for(int i = 0; i < Db.SkillDatas.Count; ++i)
            {
                if(currentLevel < Db.SkillDatas[i].LimitLevel && nextLevel > Db.SkillDatas[i].LimitLevel)
                {
                    addLevel = Db.SkillDatas[i].LimitLevel - currentLevel;
                    break;
                }
            }

            return addLevel;
        }

        /// <summary>
        /// True when this level sits exactly on a skill's limit and that skill is not learned yet,
        /// meaning the next purchase is the unlock rather than a level. The 도핑 slot also needs
        /// RebirthLevel of at least 1, and the 이능 slot never counts.
        /// </summary>
        public bool IsSkillLevel(int currentLevel)
        {
            int nextIndex = GetSkillIndex(currentLevel);

            if (nextIndex == (int)Skill.Type.도핑 && RebirthLevel < 1)
            {
                return false;
            }

            if (nextIndex == (int)Skill.Type.이능)
            {
                return false;
            }

            if(nextIndex != -1 && IsGuardianSkillExist(nextIndex) == false)
            {
                return true;
            }

            return false;
        }
        #endregion

        public long Price(int level, int addLevel)
        {
            // Level 0 is priced as hiring, and at or above MaxLevel the price is 0.
            if(level == 0)
            {
                return DataBase.Guardian.HireGuardianPrices();
            }

            if(level >= MaxLevel())
            {
                return 0;
            }

            #region Get Limit Add Level
            // At a pending unlock, the whole addLevel is priced as that skill's upgrade from skill
            // level 0.
            if (IsSkillLevel(level))
            {
                int nextIndex = GetSkillIndex(level);
                long price = SkillPrice(nextIndex, 0, addLevel);
                return price;
            }
            else
            {
                // Otherwise the gain is clamped, and if nothing is left to buy the price is 0.
                addLevel = GetAddLevelToLimitSkillLevel(level, addLevel);

                if (addLevel < 1)
                {
                    return 0;
                }
            }
            #endregion

            long priceUpSum = 0;
            long priceDown = (long)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.GuardianPriceDown, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);

            if (Scale > 0)
            {
                try
                {
                    priceDown += C.Guardian.PromotionDCValue[(int)Scale];
                }
                catch (IndexOutOfRangeException)
                {
                }
            }

            // Each level's discount is the truncated percent of its base price, but at least 1
            // whenever any discount applies. A base of 50 at 1% gives 0.5, truncated to 0 and
            // raised to 1, so that level costs 49.
            for (int i = 1; i <= addLevel; i++)
            {
                long origin = DataBase.Guardian.GetLevelUpgradePrice(level + i);
                long discount = origin * priceDown / 100L;

                if(priceDown > 0 && discount < 1)
                {
                    discount = 1;
                }

                priceUpSum += (origin - discount);
            }

            return priceUpSum;
        }

        public int MaxLevel()
        {
            // Scales past the end of the max-level table use its last entry.
            int scale = (int)Scale;

            if (scale >= C.Guardian.MaxGuardianLevel.Length)
            {
                scale = C.Guardian.MaxGuardianLevel.Length - 1;
            }

            return C.Guardian.MaxGuardianLevel[scale];
        }

        public bool IsMaxLevel()
        {
            if (Level >= MaxLevel())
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
            int[] levels = new int[Skills.Length];

            for (int i = 0, count = Skills.Length; i < count; ++i)
            {
                levels[i] = Skills[i].Level;
            }

            return levels;
        }

        public int OpenSkillCount() // 해금 갯수 전달
        {
            // Counts learned slots from slot 0 and stops at the first unlearned one, so learned
            // slots after a gap are not counted.
            int openSkillCount = 0;

            for (int i = 0, count = Skills.Length; i < count; ++i)
            {
                if(Skills[i].Level > 0)
                {
                    ++openSkillCount;
                }
                else
                {
                    break;
                }
            }

            return openSkillCount;
        }

        #endregion

        #region UpgradeLogic

        #region Guardian Logic
        public bool CanUpgrade(int addLevel)
        {
            // At max level this is false before any price is computed. Otherwise the gain is
            // clamped the same way Price does, and the result says whether gold can drop by that
            // cost.
            int maxLevel = MaxLevel();
            if (Level >= maxLevel)
            {
                return false;
            }

            addLevel = GetAddLevelToLimitSkillLevel(Level, addLevel);

            int nextLevel = Level + addLevel;
            if (nextLevel > maxLevel)
            {
                return false;
            }

            long cost = Price(Level, addLevel);

            bool ret = S.Storage.Instance.GameData.CanChangeGold(-cost);
            return ret;
        }
        #endregion

        #region Skill Logic

        public bool CanUpgradeSkill(int index, int addLevel)
        {
            // The guardian itself must be at least level 1, and index must be a valid slot.
            if (Level < 1)
            {
                return false;
            }

            Skill skill = Skills[index];

            int nextLevel = skill.Level + addLevel;

            // The gain is trimmed so the skill does not pass the validated maximum skill level
            // before the price is asked for.
            int maxSkillValueLevel = ValidData.T.Ud.Guardian.SkillLevels.MaxValue;
            if (nextLevel > maxSkillValueLevel)
            {
                addLevel = maxSkillValueLevel - skill.Level;
            }

            long cost = SkillPrice(index, skill.Level, addLevel);
            bool ret = S.Storage.Instance.GameData.CanChangeGold(-cost);
            return ret;
        }

        public bool CanLearnSKill(int index)
        {
            // Only the level limit is checked here, not gold and not whether the skill is already
            // learned.
            if (Level < Db.SkillDatas[index].LimitLevel)
            {
                return false;
            }

            return true;
        }
        #endregion


        public bool IsGuardianSkillExist(int skillIndex)
        {
            return Skills[skillIndex].Level > 0;
        }

        /// <summary>
        /// Finds the slot by type rather than index and adds only to the first match. An unmatched
        /// type changes nothing.
        /// </summary>
        public void UpgradeSkill(GuardianSkillType type, int addLevel)
        {
            for(int i = 0; i < Skills.Length; i ++)
            {
                if (type == Skills[i].SType)
                {
                    Skills[i].Level += addLevel;
                    break;
                }
            }
        }

        #endregion
    }
}

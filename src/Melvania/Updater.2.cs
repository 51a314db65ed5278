/*
 * Computes combat numbers for guardians and the master, and applies daily, login, reward and
 * rebirth changes to user records. GegDamageAndDps and Cash share one guardian pipeline. A first
 * pass sums the GuardiansPercentUp skill over guardian indices 1 to 30. A second pass builds each
 * levelled guardian's 최종_데미지 and adds master-side bonuses into a CashingAllGuardian, and a final
 * block turns those totals and relic values into master tap damage. Cash writes into caches owned
 * by the caller and wraps the guardian pass between the two map steps, so 적_최대_HP is set first and
 * the 사신 adjustment runs once the team damage total is known. The reset methods, the two Msg
 * overloads and the nested classes then mutate server, storage, guardian, map and master records.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;

namespace Melvania
{
    /// <summary>
    /// Stateless holder of static update routines. Every method takes the records it reads or
    /// changes as arguments, apart from the DataBase, UserData, S.Storage and Api singletons
    /// reached directly.
    /// </summary>
    public class Updater
    {
        /// <summary>
        /// Runs the guardian and master damage formula on new local caches, with no master skill
        /// active, no map step and no write to Api.Cash. tapDamage receives the master's
        /// non-critical damage with the tap-skill term at zero. totalDps receives the summed
        /// guardian 최종_데미지 after the collection buff, not divided by 10. Both out values start at
        /// zero.
        /// </summary>
        static public void GegDamageAndDps(out long tapDamage, out long totalDps,
            T.Ud.Map mapUd, T.Ud.Master masterUd, T.Ud.Guardians guardiansUd, T.Ud.Relics relicsUd)
        {
            tapDamage = 0;
            totalDps = 0;

            // The loop below reads CashingGuardians[i] for i from 1 to 30, so the newly built
            // object must already hold entries at those positions.
            T.Cash.CashingAllGuardian guardiansCash = new T.Cash.CashingAllGuardian();
            T.Cash.CashMaster masterCash = new T.Cash.CashMaster();

            // These totals are built with += inside the guardian loop, so each one has to start at
            // zero before the first guardian adds to it.
            guardiansCash.마스터의_공격력_증가 = 0;
            guardiansCash.마스터의_퍼뎀_증가 = 0;
            guardiansCash.마스터_크리티컬_발생확률_증가 = 0;
            guardiansCash.마스터_크리티컬_퍼뎀_증가 = 0;
            guardiansCash.골드_보괌함_크기가_퍼센트_증가 = 0;
            guardiansCash.전투로_얻는_무기_등급_증가 = 0;
            guardiansCash.미믹_아이템_최소_레벨_증가 = 0;
            guardiansCash.모든_가디언의_데미지_마스터_버프_제외 = 0;
            // GuardiansPercentUp is summed over all 30 guardian indices before the main loop
            // because every guardian's 일반_퍼뎀 receives the whole team's total, not only its own
            // skill. Guardians below level 1 are also asked here, and GetSkillValue decides what
            // they contribute.
            double allGuardiansPercentUp = 0;
            for (int i = 1; i < 31; ++i)
            {
                var guardianDb = DataBase.Instance.GuardiansValue.GuardianInfo[i];
                double percentUp = Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardiansPercentUp,
                    (T.Guardian.GuardianType)i, guardiansUd, guardianDb);
                allGuardiansPercentUp += percentUp;
            }
            for (int i = 1; i < 31; ++i)
            {
                var gauardianType = (T.Guardian.GuardianType)i;
                var gauardianCash = guardiansCash.CashingGuardians[i];
                var guardianDb = DataBase.Instance.GuardiansValue.GuardianInfo[i];

                // A guardian below level 1 gets zero damage and DPS and is skipped, so it adds
                // nothing to the master bonuses or the team total. Its other cache fields keep
                // whatever they already held.
                var level = guardiansUd.GetLevel(gauardianType);
                if (level < 1)
                {
                    gauardianCash.최종_데미지 = 0;
                    gauardianCash.총_DPS = 0;
                    continue;
                }

                // The equipped stone id goes through ChangedMagicStone together with the map
                // record. The integer part of the resulting Value becomes the flat base attack
                // 마석공격력, so a Value of 120.9 gives 120.
                var magicStone = Ask.Equip.ChangedMagicStone(guardiansUd.GetMagicStoneId(gauardianType), mapUd);
                gauardianCash.마석공격력 = (int)magicStone.Value;

                // GuardianWeaponDamagePlus is a flat bonus, truncated to int, that joins the base
                // sum with the stone attack rather than the percent.
                gauardianCash.추가장비공격력 = (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardianWeaponDamagePlus,
                    gauardianType, guardiansUd, guardianDb);

                // The first three percent skills are each truncated to int before they are summed.
                // The team total and GuardianAndMasterPercentUp are added without truncation, so
                // only those two can keep a fractional part.
                gauardianCash.일반_퍼뎀 = (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardianPercentUp,
                    gauardianType, guardiansUd, guardianDb);
                gauardianCash.일반_퍼뎀 += (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardianBigPercentUp,
                    gauardianType, guardiansUd, guardianDb);
                gauardianCash.일반_퍼뎀 += (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.PlatinumGuardianPercentUp,
                    gauardianType, guardiansUd, guardianDb);
                gauardianCash.일반_퍼뎀 += allGuardiansPercentUp;
                // GuardianAndMasterPercentUp is counted twice: here as this guardian's own
                // percent, and again further down in 마스터의_퍼뎀_증가 for the master.
                gauardianCash.일반_퍼뎀 += Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardianAndMasterPercentUp,
                    gauardianType, guardiansUd, guardianDb);
            
                // Searches for a guardian whose database row names the current guardian as
                // TargetType. The scan covers the whole EnumRange, and when several rows match,
                // the last match wins. The match's TargetGuardianPercentUp skill is evaluated with
                // that guardian's own type and row, not the current guardian's.
                T.Db.Guardian.Guardian targetGuardianDb = null;
                T.Guardian.GuardianType targetGuardianType = T.Guardian.GuardianType.선택안함;
                var gauardiansRange = Utl.Common.EnumRange(typeof(T.Guardian.GuardianType));
                for (int j = gauardiansRange.Begin; j < gauardiansRange.End; ++j)
                {
                    var guardianTmpDb = DataBase.Instance.GuardiansValue.GuardianInfo[j];
                    if (guardianTmpDb.TargetType == gauardianType)
                    {
                        targetGuardianDb = guardianTmpDb;
                        targetGuardianType = (T.Guardian.GuardianType)j;
                    }
                }
                // With no match, no target bonus is added and the 선택안함 type is never used.
                if (null != targetGuardianDb)
                {
                    gauardianCash.일반_퍼뎀 += Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.TargetGuardianPercentUp,
                        targetGuardianType, guardiansUd, targetGuardianDb);
                }

                // Crew membership gives a flat 20 that is applied in the last multiplier together
                // with 각성_퍼뎀, separate from the percent sum built above.
                gauardianCash.크루_가디언_퍼뎀 = Ask.Master.IsGuardianCrew(masterUd, gauardianType) ? 20 : 0;
                // 레벨_퍼뎀 is the level plus the rebirth level, so level 50 with rebirth level 10
                // gives 60. It enters the damage twice: as a flat addend to the base sum and as a
                // percent.
                gauardianCash.레벨_퍼뎀 = level + guardiansUd.GetRebirthLevel(gauardianType);

                // The relic flat damage and the general relic percent are the same for every
                // guardian; only the race, crew and rank relics below differ.
                gauardianCash.유물_데미지 = (int)Ask.Relic.GetValue(T.Relic.RelicType.GuardianDamageUp,
                    DataBase.Instance.RelicsValue, relicsUd);
                gauardianCash.유물_퍼뎀 = (int)Ask.Relic.GetValue(T.Relic.RelicType.GuardiansPercentDamageUp, 
                    DataBase.Instance.RelicsValue, relicsUd);

                // At most one race relic applies, chosen by guardianDb.Race. A race outside the
                // eight listed adds 0.
                gauardianCash.유물_퍼뎀 += guardianDb.Race == T.Unit.Race.천사 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.천사TotalDPSUp,
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.악마 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.악마TotalDPSUp, 
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.로봇 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.로봇TotalDPSUp, 
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.수인 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.수인TotalDPSUp, 
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.정령 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.정령TotalDPSUp, 
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.용 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.용TotalDPSUp, 
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.인간 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.인간TotalDPSUp,
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.요정 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.요정TotalDPSUp,
                    DataBase.Instance.RelicsValue, relicsUd)
                    : 0;

                // Crew members take the crew relic on top of the flat 20 in 크루_가디언_퍼뎀. Non-crew
                // guardians add 0.
                gauardianCash.유물_퍼뎀 += Ask.Master.IsGuardianCrew(masterUd, gauardianType) ?
                    (int)Ask.Relic.GetValue(T.Relic.RelicType.GuardianCrewTotalDPSUp, DataBase.Instance.RelicsValue, relicsUd)
                    : 0;
                // Only ranks above 1 receive AwakenGuardianTotalDPSUp. Rank 0 or 1 adds nothing.
                gauardianCash.유물_퍼뎀 += (int)guardiansUd.GetRank(gauardianType) > 1 ?
                    (int)Ask.Relic.GetValue(T.Relic.RelicType.AwakenGuardianTotalDPSUp, DataBase.Instance.RelicsValue, relicsUd)
                    : 0;

                // The rank is used directly as an array index, so every rank a guardian can hold
                // must be a valid position in RankPercentDamageUp.
                gauardianCash.각성_퍼뎀 = C.Guardian.RankPercentDamageUp[(int)guardiansUd.GetRank(gauardianType)];

                gauardianCash.최종_데미지 = 0;
                int 마석공격력 = gauardianCash.마석공격력;
                int 추가장비공격력 = gauardianCash.추가장비공격력;
                int 유물_데미지 = gauardianCash.유물_데미지;
                double 일반_퍼뎀 = gauardianCash.일반_퍼뎀;
                int 레벨_퍼뎀 = gauardianCash.레벨_퍼뎀;
                int 유물_퍼뎀 = gauardianCash.유물_퍼뎀;
                // Example: stone 100, weapon 20, relic damage 30 and 레벨_퍼뎀 50 give a base of 200.
                // A 일반_퍼뎀 of 40, 레벨_퍼뎀 of 50 and 유물_퍼뎀 of 10 give a 퍼뎀 of 1.0, so the value before
                // buffs is 200 + 200 = 400.
                int 최종_데미지_버프_제외_전단계 = 마석공격력 + 추가장비공격력 + 유물_데미지 + 레벨_퍼뎀;
                double 퍼뎀 = (일반_퍼뎀 + 레벨_퍼뎀 + 유물_퍼뎀) * 0.01;
                int 최종_데미지_버프_제외 = 최종_데미지_버프_제외_전단계 + (int)(최종_데미지_버프_제외_전단계 * 퍼뎀);
                // Rank and crew percents multiply the already boosted value instead of joining the
                // first percent sum. With 각성_퍼뎀 25 and crew 20, the 400 above becomes 400 +
                // (int)(400 × 45 × 0.01) = 580.
                gauardianCash.최종_데미지 = 최종_데미지_버프_제외 +
                    (int)(최종_데미지_버프_제외 * (gauardianCash.각성_퍼뎀 + gauardianCash.크루_가디언_퍼뎀) * 0.01);

                // This is integer division after the cast, so 580 gives 58 and anything below 10
                // gives 0.
                gauardianCash.총_DPS = (int)gauardianCash.최종_데미지 / 10;

                // MasterDamageUpByGuardianDamagePlus turns a percentage of this guardian's final
                // damage into flat master attack. With 최종_데미지 580 and a skill value of 10, this
                // adds 58 to 마스터의_공격력_증가.
                double masterDamage = Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.MasterDamageUpByGuardianDamagePlus,
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.마스터의_공격력_증가 += (int)((int)gauardianCash.최종_데미지 * masterDamage * 0.01);
                // The master percent, critical, mimic, gold box and weapon rank bonuses are summed
                // over every levelled guardian. They are read only after the loop, by the master
                // block.
                guardiansCash.마스터의_퍼뎀_증가 += (float)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.MasterDamagePercentUp,
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.마스터의_퍼뎀_증가 += (float)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardianAndMasterPercentUp,
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.마스터_크리티컬_발생확률_증가 += (float)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.MasterCriticalUp,
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.마스터_크리티컬_퍼뎀_증가 += (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.MasterCriticalDamageUp,
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.미믹_아이템_최소_레벨_증가 += (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.MimicItemMinLevelUp,
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.골드_보괌함_크기가_퍼센트_증가 += Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GoldBoxUp,
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.전투로_얻는_무기_등급_증가 += (float)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.WeaponRankUp,
                    gauardianType, guardiansUd, guardianDb);
                // The team total collects each levelled guardian's 최종_데미지, which already includes
                // its rank and crew percents.
                guardiansCash.모든_가디언의_데미지_마스터_버프_제외 += gauardianCash.최종_데미지;
            }

            // dpsBuff is a percent: 10 for each unit returned by HasCount, plus the bonuses for
            // owned guardians and owned costume guardians. For example, 3 relics with bonuses of 5
            // and 2 give 37.
            var relicBuff = Ask.Relic.HasCount(relicsUd);
            var dpsbuffGuardian = Ask.Guardian.AddDpsByHaveGuardian(guardiansUd);
            var dpsbuffCostumeGuardian = Ask.Guardian.AddDpsByHaveCostumeGuardian(guardiansUd, masterUd);
            var dpsBuff = relicBuff * 10 + dpsbuffGuardian + dpsbuffCostumeGuardian;

            // The team total grows by dpsBuff percent. For example, 1000 with a dpsBuff of 37
            // becomes 1370. The multiplication happens before the division by 100.
            guardiansCash.모든_가디언의_데미지_마스터_버프_제외 += guardiansCash.모든_가디언의_데미지_마스터_버프_제외 * dpsBuff / 100;
            // In this method, team DPS is the buffed total divided by 10.0, with no skill-4 step.
            guardiansCash.모든_가디언의_DPS = guardiansCash.모든_가디언의_데미지_마스터_버프_제외 / 10.0;

            // 마스터 딜 계산//
            masterCash.기본_데미지 = (int)DataBase.Master.Damage.Value(masterUd.Level);
            // The master's general percent comes only from the guardian skills gathered in the
            // loop.
            masterCash.일반_퍼뎀 = guardiansCash.마스터의_퍼뎀_증가;
            masterCash.유물_퍼뎀 = (int)Ask.Relic.GetValue(T.Relic.RelicType.MasterPercentDamageUp,
                DataBase.Instance.RelicsValue, relicsUd);
            // 추가_데미지 is the flat bonus from guardians plus the MasterDamageUp relic multiplied by
            // master level. A relic value of 5 at level 100 adds 500.
            masterCash.추가_데미지 = guardiansCash.마스터의_공격력_증가;
            masterCash.추가_데미지 += (long)Ask.Relic.GetValue(T.Relic.RelicType.MasterDamageUp,
                DataBase.Instance.RelicsValue, relicsUd) * masterUd.Level;
            // The critical percent starts at 100 before guardian and relic bonuses are added, so a
            // critical hit at least doubles damage.
            masterCash.크리티컬_퍼뎀 = 100;
            masterCash.크리티컬_퍼뎀 += guardiansCash.마스터_크리티컬_퍼뎀_증가;
            masterCash.크리티컬_퍼뎀 += (int)Ask.Relic.GetValue(T.Relic.RelicType.CriticalDamageUp,
                DataBase.Instance.RelicsValue, relicsUd);

            long 기본_데미지 = masterCash.기본_데미지;
            float 마스터_일반_퍼뎀 = masterCash.일반_퍼뎀;
            long 마스터_유물_퍼뎀 = masterCash.유물_퍼뎀;
            long 추가_데미지 = masterCash.추가_데미지;
            long 크리티컬_퍼뎀 = masterCash.크리티컬_퍼뎀;
            // The tap-skill percent is fixed at zero here, so 총_데미지_크리티컬_미적용 equals 총_데미지_전단계2 in
            // this method.
            long 스킬_4_TapDamageUp = 0;

            // Division binds tighter than addition, so only the percent part is divided by 100.
            // Base 1000, 퍼뎀 25 and extra 58 give 1000 + 25000 / 100 + 58 = 1308.
            long 총_데미지_전단계1 =
                기본_데미지 + (long)((double)기본_데미지 * 마스터_일반_퍼뎀) / 100l
                + 추가_데미지;

            // The relic percent multiplies stage 1 and the result is truncated by long division.
            // 1308 with 20 gives 1308 + 26160 / 100 = 1569.
            long 총_데미지_전단계2 =
                총_데미지_전단계1 + 총_데미지_전단계1 * 마스터_유물_퍼뎀 / 100l;

            long 총_데미지_크리티컬_미적용 =
                총_데미지_전단계2 + 총_데미지_전단계2 * 스킬_4_TapDamageUp / 100l;

            masterCash.총_데미지_버프_제외 = 총_데미지_전단계2;
            masterCash.총_데미지_크리티컬_미적용 = 총_데미지_크리티컬_미적용;
            // The critical percent is added on top of the uncritical value. 1569 with 크리티컬_퍼뎀 150
            // gives 1569 + 235350 / 100 = 3922.
            masterCash.총_데미지_크리티컬_적용 = 총_데미지_크리티컬_미적용 + 총_데미지_크리티컬_미적용 * 크리티컬_퍼뎀 / 100l;

            // The CountinuousAttack values are read from SkillList entry 2, and the skill level is
            // used directly as the index into Values, so level 0 reads the first entry.
            int skillIndex = 2;
            var masterSkillDb = DataBase.Instance.MasterValue.Skills.SkillList[skillIndex];
            var skillLevel = masterUd.GetSkillLevel(T.Master.SkillKind.CountinuousAttack);
            masterCash.스킬_CountinuousAttack_HitPerSecond = masterSkillDb.Values[skillLevel];

            // The tap output is the non-critical damage, not 총_데미지_크리티컬_적용. The DPS output is the
            // buffed damage total rather than 모든_가디언의_DPS.
            tapDamage = masterCash.총_데미지_크리티컬_미적용;
            totalDps = guardiansCash.모든_가디언의_데미지_마스터_버프_제외;
        }

        /// <summary>
        /// Sets 적_최대_HP and 보스_클리어_시간 for the current position, before any 사신 scaling. Raid stages
        /// take both values straight from the database. Other stages read HP from the region row,
        /// cut it by one relic percent, and set the time to 30 plus a relic bonus.
        /// </summary>
        static public void CashMap사신적용안함(bool isRaidStage, T.Ud.Map mapUd, T.Ud.Relics relicsUd,
            T.Cash.CashMap mapCash, T.Cash.CashingAllGuardian guardiansCash)
        {
            if (isRaidStage)
            {
                mapCash.적_최대_HP = DataBase.Instance.CommonValue.RaidBossHP;
                mapCash.보스_클리어_시간 = DataBase.Map.Raid.LimitTime;
            }
            else
            {
                // The region row is found in two steps: the stage row by CurrentStage, then the
                // region inside that stage by CurrentArea.
                int stageIndex = mapUd.CurrentStage;
                int areaIndex = mapUd.CurrentArea;

                var stageDb = Ask.Map.GetStageDb(DataBase.Instance.MapValue, stageIndex);
                var regionDb = Ask.Map.GetRegionDb(stageDb, areaIndex);

                mapCash.적_최대_HP = regionDb.MaxEnemyHp;

                // Exactly one of the two HP relics applies: DecreaseBossHP for area values at or
                // above 10000000, and DecreaseEnemyHP below that.
                if (areaIndex >= 10000000) // 보스 스테이지일때 보스 감소만
                {
                    // The relic value is truncated to int and the product is taken before dividing
                    // by 100. HP 50000 with a relic value of 12 becomes 50000 − 600000 / 100 =
                    // 44000.
                    mapCash.적_최대_HP = mapCash.적_최대_HP - mapCash.적_최대_HP * (int)Ask.Relic.GetValue(T.Relic.RelicType.DecreaseBossHP,
                         DataBase.Instance.RelicsValue, relicsUd) / 100;
                }
                else
                {
                    mapCash.적_최대_HP = mapCash.적_최대_HP - mapCash.적_최대_HP * (int)Ask.Relic.GetValue(T.Relic.RelicType.DecreaseEnemyHP,
                         DataBase.Instance.RelicsValue, relicsUd) / 100;
                }

                // The relic bonus is truncated before it is added, so a BossClearTimeUp of 5.7
                // gives 35 seconds.
                mapCash.보스_클리어_시간 = (float)(30
                   + (int)Ask.Relic.GetValue(T.Relic.RelicType.BossClearTimeUp,
                        DataBase.Instance.RelicsValue, relicsUd));
            }
        }

        /// <summary>
        /// Applies only the 사신 step, scaling the 적_최대_HP already stored. Raid stages and area
        /// values at or above 10000000 are left alone, and 사신_적용 is not touched for them either.
        /// Because the stored HP is multiplied in place, a second call without first resetting HP
        /// applies the factor again.
        /// </summary>
        static public void CashMap오직사신(bool isRaidStage, T.Ud.Map mapUd, T.Ud.Relics relicsUd,
            T.Cash.CashMap mapCash, T.Cash.CashingAllGuardian guardiansCash)
        {
            if (!isRaidStage && mapUd.CurrentArea < 10000000)
            {
                // IsDeathArea and DeathHpMulty both read the team damage total from guardiansCash,
                // so that total must be filled before this runs. In Cash it is the dpsBuff total
                // without the skill-4 percent.
                mapCash.사신_적용 = Ask.Map.IsDeathArea(mapUd.CurrentArea, guardiansCash.모든_가디언의_데미지_마스터_버프_제외, mapCash.적_최대_HP);
                // The scaled HP is cast back to ObscuredLong, so any fraction from the multiplier
                // is dropped.
                mapCash.적_최대_HP = mapCash.사신_적용 ?
                    (ObscuredLong)(mapCash.적_최대_HP * Ask.Map.DeathHpMulty(mapUd.CurrentArea, guardiansCash.모든_가디언의_데미지_마스터_버프_제외, mapCash.적_최대_HP)) :
                    mapCash.적_최대_HP;
            }
        }

        /// <summary>
        /// The base step must come first, because the 사신 step multiplies the HP that step writes.
        /// The team total used is whatever guardiansCash already holds from the last guardian
        /// calculation.
        /// </summary>
        static public void CashMap(bool isRaidStage, T.Ud.Map mapUd, T.Ud.Relics relicsUd,
            T.Cash.CashMap mapCash, T.Cash.CashingAllGuardian guardiansCash)
        {
            CashMap사신적용안함(isRaidStage, mapUd, relicsUd, mapCash, guardiansCash);
            CashMap오직사신(isRaidStage, mapUd, relicsUd, mapCash, guardiansCash);
        }

        /// <summary>
        /// Recalculates everything into the three caches owned by the caller. The order is: base
        /// map values, then 시작_구간, then the guardian pass, then the collection and skill-4 buffs,
        /// then master damage and critical, then the 사신 map step, and finally the mimic minimum
        /// level in Api.Cash.Master. The 사신 step comes late because it needs the fresh team total.
        /// </summary>
        static public void Cash(bool isRaidStage, bool isActiveMasterSkill_1, bool isActiveMasterSkill_2, bool isActiveMasterSkill_3,
            bool isActiveMasterSkill_4, bool isActiveMasterSkill_5,
            T.Ud.Map mapUd, T.Ud.Guardians guardiansUd, T.Ud.Master masterUd, T.Ud.Relics relicsUd,
            T.Cash.CashingAllGuardian guardiansCash, T.Cash.CashMap mapCash, T.Cash.CashMaster masterCash)
        {
            // Base HP and clear time depend only on map and relic data, so they can be set before
            // any guardian value.
            CashMap사신적용안함(isRaidStage, mapUd, relicsUd, mapCash, guardiansCash);

            // The start section is 1 plus the truncated DecreaseStage relic, so a relic value of 3
            // gives 4.
            mapCash.시작_구간 = 1 + (int)Ask.Relic.GetValue(T.Relic.RelicType.DecreaseStage, DataBase.Instance.RelicsValue, relicsUd);

            // The caches passed in are reused between calls and the loop adds with +=, so without
            // this reset the master bonuses and team total would keep growing with every
            // recalculation.
            guardiansCash.마스터의_공격력_증가 = 0;
            guardiansCash.마스터의_퍼뎀_증가 = 0;
            guardiansCash.마스터_크리티컬_발생확률_증가 = 0;
            guardiansCash.마스터_크리티컬_퍼뎀_증가 = 0;
            guardiansCash.골드_보괌함_크기가_퍼센트_증가 = 0;
            guardiansCash.전투로_얻는_무기_등급_증가 = 0;
            guardiansCash.미믹_아이템_최소_레벨_증가 = 0;
            guardiansCash.모든_가디언의_데미지_마스터_버프_제외 = 0;
            // The team-wide percent must be complete before any guardian's 일반_퍼뎀 is built, so it
            // is summed in its own pass.
            double allGuardiansPercentUp = 0;
            for (int i = 1; i < 31; ++i)
            {
                var guardianDb = DataBase.Instance.GuardiansValue.GuardianInfo[i];
                double percentUp = Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardiansPercentUp,
                    (T.Guardian.GuardianType)i, guardiansUd, guardianDb);
                allGuardiansPercentUp += percentUp;
            }
            for (int i = 1; i < 31; ++i)
            {
                var gauardianType = (T.Guardian.GuardianType)i;
                // The per-guardian entries belong to the caller's cache, so the zeroes written for
                // guardians below level 1 replace values left by an earlier call.
                var gauardianCash = guardiansCash.CashingGuardians[i];
                var guardianDb = DataBase.Instance.GuardiansValue.GuardianInfo[i];

                var level = guardiansUd.GetLevel(gauardianType);
                if (level < 1)
                {
                    gauardianCash.최종_데미지 = 0;
                    gauardianCash.총_DPS = 0;
                    continue;
                }

                // Same stone lookup as in GegDamageAndDps. The map record can change which stone
                // value applies, so damage depends on the current map too.
                var magicStone = Ask.Equip.ChangedMagicStone(guardiansUd.GetMagicStoneId(gauardianType), mapUd);
                gauardianCash.마석공격력 = (int)magicStone.Value;
                
                gauardianCash.추가장비공격력 = (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardianWeaponDamagePlus,
                    gauardianType, guardiansUd, guardianDb);

                // Only the first three percent skills are truncated to int; the team total and the
                // shared guardian/master skill keep their fractions.
                gauardianCash.일반_퍼뎀 = (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardianPercentUp,
                    gauardianType, guardiansUd, guardianDb);
                gauardianCash.일반_퍼뎀 += (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardianBigPercentUp,
                    gauardianType, guardiansUd, guardianDb);
                gauardianCash.일반_퍼뎀 += (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.PlatinumGuardianPercentUp,
                    gauardianType, guardiansUd, guardianDb);
                gauardianCash.일반_퍼뎀 += allGuardiansPercentUp;
                gauardianCash.일반_퍼뎀 += Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardianAndMasterPercentUp,
                    gauardianType, guardiansUd, guardianDb);

                // The last guardian whose row targets this one provides TargetGuardianPercentUp.
                // If no row targets it, no bonus is added.
                T.Db.Guardian.Guardian targetGuardianDb = null;
                T.Guardian.GuardianType targetGuardianType = T.Guardian.GuardianType.선택안함;
                var gauardiansRange = Utl.Common.EnumRange(typeof(T.Guardian.GuardianType));
                for (int j = gauardiansRange.Begin; j < gauardiansRange.End; ++j)
                {
                    var guardianTmpDb = DataBase.Instance.GuardiansValue.GuardianInfo[j];
                    if (guardianTmpDb.TargetType == gauardianType)
                    {
                        targetGuardianDb = guardianTmpDb;
                        targetGuardianType = (T.Guardian.GuardianType)j;
                    }
                }
                if (null != targetGuardianDb)
                {
                    gauardianCash.일반_퍼뎀 += Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.TargetGuardianPercentUp,
                        targetGuardianType, guardiansUd, targetGuardianDb);
                }

                gauardianCash.크루_가디언_퍼뎀 = Ask.Master.IsGuardianCrew(masterUd, gauardianType) ? 20 : 0;
                // The rebirth level adds to 레벨_퍼뎀 one for one, so rebirth progress from
                // Guardian.Rebirth lifts both the flat base and the percent.
                gauardianCash.레벨_퍼뎀 = level + guardiansUd.GetRebirthLevel(gauardianType);

                gauardianCash.유물_데미지 = (int)Ask.Relic.GetValue(T.Relic.RelicType.GuardianDamageUp,
                    DataBase.Instance.RelicsValue, relicsUd);
                gauardianCash.유물_퍼뎀 = (int)Ask.Relic.GetValue(T.Relic.RelicType.GuardiansPercentDamageUp, 
                    DataBase.Instance.RelicsValue, relicsUd);

                // The race relic is chosen by the guardian's database race. Races not listed add
                // 0.
                gauardianCash.유물_퍼뎀 += guardianDb.Race == T.Unit.Race.천사 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.천사TotalDPSUp,
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.악마 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.악마TotalDPSUp, 
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.로봇 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.로봇TotalDPSUp, 
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.수인 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.수인TotalDPSUp, 
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.정령 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.정령TotalDPSUp, 
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.용 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.용TotalDPSUp, 
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.인간 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.인간TotalDPSUp,
                    DataBase.Instance.RelicsValue, relicsUd)
                    : guardianDb.Race == T.Unit.Race.요정 ? (int)Ask.Relic.GetValue(T.Relic.RelicType.요정TotalDPSUp,
                    DataBase.Instance.RelicsValue, relicsUd)
                    : 0;

                gauardianCash.유물_퍼뎀 += Ask.Master.IsGuardianCrew(masterUd, gauardianType) ?
                    (int)Ask.Relic.GetValue(T.Relic.RelicType.GuardianCrewTotalDPSUp, DataBase.Instance.RelicsValue, relicsUd)
                    : 0;
                gauardianCash.유물_퍼뎀 += (int)guardiansUd.GetRank(gauardianType) > 1 ?
                    (int)Ask.Relic.GetValue(T.Relic.RelicType.AwakenGuardianTotalDPSUp, DataBase.Instance.RelicsValue, relicsUd)
                    : 0;

                // The rank must be a valid index into RankPercentDamageUp.
                gauardianCash.각성_퍼뎀 = C.Guardian.RankPercentDamageUp[(int)guardiansUd.GetRank(gauardianType)];

                gauardianCash.최종_데미지 = 0;
                int 마석공격력 = gauardianCash.마석공격력;
                int 추가장비공격력 = gauardianCash.추가장비공격력;
                int 유물_데미지 = gauardianCash.유물_데미지;
                double 일반_퍼뎀 = gauardianCash.일반_퍼뎀;
                int 레벨_퍼뎀 = gauardianCash.레벨_퍼뎀;
                int 유물_퍼뎀 = gauardianCash.유물_퍼뎀;
                // The flat sum and the percent sum use the same 레벨_퍼뎀, as in GegDamageAndDps.
                int 최종_데미지_버프_제외_전단계 = 마석공격력 + 추가장비공격력 + 유물_데미지 + 레벨_퍼뎀;
                double 퍼뎀 = (일반_퍼뎀 + 레벨_퍼뎀 + 유물_퍼뎀) * 0.01;
                int 최종_데미지_버프_제외 = 최종_데미지_버프_제외_전단계 + (int)(최종_데미지_버프_제외_전단계 * 퍼뎀);
                gauardianCash.최종_데미지 = 최종_데미지_버프_제외 +
                    (int)(최종_데미지_버프_제외 * (gauardianCash.각성_퍼뎀 + gauardianCash.크루_가디언_퍼뎀) * 0.01);

                // Integer division: a 최종_데미지 below 10 yields a 총_DPS of 0.
                gauardianCash.총_DPS = (int)gauardianCash.최종_데미지 / 10;

                double masterDamage = Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.MasterDamageUpByGuardianDamagePlus, 
                    gauardianType, guardiansUd, guardianDb);
                // Inner cast first: the guardian damage is truncated to int, multiplied by the
                // skill percent, and truncated again.
                guardiansCash.마스터의_공격력_증가 += (int)((int)gauardianCash.최종_데미지 * masterDamage * 0.01);
                guardiansCash.마스터의_퍼뎀_증가 += (float)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.MasterDamagePercentUp, 
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.마스터의_퍼뎀_증가 += (float)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GuardianAndMasterPercentUp, 
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.마스터_크리티컬_발생확률_증가 += (float)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.MasterCriticalUp, 
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.마스터_크리티컬_퍼뎀_증가 += (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.MasterCriticalDamageUp, 
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.미믹_아이템_최소_레벨_증가 += (int)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.MimicItemMinLevelUp, 
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.골드_보괌함_크기가_퍼센트_증가 += Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.GoldBoxUp,
                    gauardianType, guardiansUd, guardianDb);
                guardiansCash.전투로_얻는_무기_등급_증가 += (float)Ask.Guardian.GetSkillValue(T.Guardian.GuardianSkillType.WeaponRankUp, 
                    gauardianType, guardiansUd, guardianDb);
                // The team total is summed before any buff. The collection buff and skill 4 are
                // applied after the loop.
                guardiansCash.모든_가디언의_데미지_마스터_버프_제외 += gauardianCash.최종_데미지;
            }

            // When skill 4 is active, its GuardanPowerUpBuff value plus the truncated
            // Skill4PercentUp relic gives a percent that lifts only the 버프_적용 total. The 버프_제외
            // total and each guardian's own damage stay as they are. Inactive gives 0.
            float mult스킬_4 = isActiveMasterSkill_4 ? Ask.Master.GetSkillValue(T.Master.SkillKind.GuardanPowerUpBuff, masterUd, DataBase.Instance.MasterValue.Skills)
                + (long)Ask.Relic.GetValue(T.Relic.RelicType.Skill4PercentUp, DataBase.Instance.RelicsValue, relicsUd) : 0;

            var relicBuff = Ask.Relic.HasCount(relicsUd);
            var dpsbuffGuardian = Ask.Guardian.AddDpsByHaveGuardian(guardiansUd);
            var dpsbuffCostumeGuardian = Ask.Guardian.AddDpsByHaveCostumeGuardian(guardiansUd, masterUd);
            var dpsBuff = relicBuff * 10 + dpsbuffGuardian + dpsbuffCostumeGuardian;

            // The collection buff goes into 버프_제외 before skill 4, so skill 4 multiplies the
            // already buffed total. 1370 with mult스킬_4 50 becomes 1370 + 685 = 2055, for a DPS of
            // 205.5.
            guardiansCash.모든_가디언의_데미지_마스터_버프_제외 += guardiansCash.모든_가디언의_데미지_마스터_버프_제외 * dpsBuff / 100;
            guardiansCash.모든_가디언의_데미지_마스터_버프_적용 =
                (long)(guardiansCash.모든_가디언의_데미지_마스터_버프_제외 + guardiansCash.모든_가디언의_데미지_마스터_버프_제외 * mult스킬_4 * 0.01);
            // DPS here comes from the skill-4 total, while GegDamageAndDps divides the total
            // without skill 4.
            guardiansCash.모든_가디언의_DPS = guardiansCash.모든_가디언의_데미지_마스터_버프_적용 / 10.0;

            // 마스터 딜 계산//
            masterCash.기본_데미지 = (int)DataBase.Master.Damage.Value(masterUd.Level);
            masterCash.일반_퍼뎀 = guardiansCash.마스터의_퍼뎀_증가;
            masterCash.유물_퍼뎀 = (int)Ask.Relic.GetValue(T.Relic.RelicType.MasterPercentDamageUp,
                DataBase.Instance.RelicsValue, relicsUd);
            masterCash.추가_데미지 = guardiansCash.마스터의_공격력_증가;
            masterCash.추가_데미지 += (long)Ask.Relic.GetValue(T.Relic.RelicType.MasterDamageUp,
                DataBase.Instance.RelicsValue, relicsUd) * masterUd.Level;
            // The base critical chance comes from MaterCriticalPercent in the global client data
            // returned by T.BsData.
            var clientData = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;
            masterCash.크리티컬_발생_확률 = clientData.MaterCriticalPercent;
            masterCash.크리티컬_발생_확률 += guardiansCash.마스터_크리티컬_발생확률_증가;
            masterCash.크리티컬_발생_확률 += (int)Ask.Relic.GetValue(T.Relic.RelicType.CriticalRateUp,
                DataBase.Instance.RelicsValue, relicsUd);
            // The CriticalBuff value is added only while skill 3 is active, and it is truncated to
            // int first.
            masterCash.크리티컬_발생_확률 += isActiveMasterSkill_3 ? (int)Ask.Master.GetSkillValue(T.Master.SkillKind.CriticalBuff,
               masterUd, DataBase.Instance.MasterValue.Skills) : 0;
            // The critical chance is clamped to the range 0 to 100 after every bonus is added. A
            // base of 80 with bonuses 15, 10 and 20 gives 125, stored as 100.
            masterCash.크리티컬_발생_확률 = UnityEngine.Mathf.Clamp(masterCash.크리티컬_발생_확률, 0, 100);
            // The critical damage percent is rebuilt from 100 on every call, so earlier bonuses do
            // not carry over.
            masterCash.크리티컬_퍼뎀 = 100;
            masterCash.크리티컬_퍼뎀 += guardiansCash.마스터_크리티컬_퍼뎀_증가;
            masterCash.크리티컬_퍼뎀 += (int)Ask.Relic.GetValue(T.Relic.RelicType.CriticalDamageUp,
                DataBase.Instance.RelicsValue, relicsUd);

            long 기본_데미지 = masterCash.기본_데미지;
            float 마스터_일반_퍼뎀 = masterCash.일반_퍼뎀;
            long 마스터_유물_퍼뎀 = masterCash.유물_퍼뎀;
            long 추가_데미지 = masterCash.추가_데미지;
            long 크리티컬_퍼뎀 = masterCash.크리티컬_퍼뎀;
            // Filled only while skill 5 is active: TapDamageUp plus the truncated Skill5PercentUp
            // relic. Otherwise it is 0 and the two damage stages below match.
            long 스킬_4_TapDamageUp = isActiveMasterSkill_5 ? (long)Ask.Master.GetSkillValue(T.Master.SkillKind.TapDamageUp,
                masterUd, DataBase.Instance.MasterValue.Skills)
                + (long)Ask.Relic.GetValue(T.Relic.RelicType.Skill5PercentUp, DataBase.Instance.RelicsValue, relicsUd)
                : 0;

            // Same three stages as in GegDamageAndDps. Only the tap percent differs, because here
            // it can be non-zero.
            long 총_데미지_전단계1 =
                기본_데미지 + (long)((double)기본_데미지 * 마스터_일반_퍼뎀) / 100l
                + 추가_데미지;

            long 총_데미지_전단계2 =
                총_데미지_전단계1 + 총_데미지_전단계1 * 마스터_유물_퍼뎀 / 100l;

            // The tap percent multiplies stage 2. 1569 with 100 gives 3138.
            long 총_데미지_크리티컬_미적용 =
                총_데미지_전단계2 + 총_데미지_전단계2 * 스킬_4_TapDamageUp / 100l;

            masterCash.총_데미지_버프_제외 = 총_데미지_전단계2;
            masterCash.총_데미지_크리티컬_미적용 = 총_데미지_크리티컬_미적용;
            // The critical bonus is applied on top of the tap-boosted value, so both percents
            // compound.
            masterCash.총_데미지_크리티컬_적용 = 총_데미지_크리티컬_미적용 + 총_데미지_크리티컬_미적용 * 크리티컬_퍼뎀 / 100l;

            int skillIndex = 2;
            var masterSkillDb = DataBase.Instance.MasterValue.Skills.SkillList[skillIndex];
            var skillLevel = masterUd.GetSkillLevel(T.Master.SkillKind.CountinuousAttack);
            masterCash.스킬_CountinuousAttack_HitPerSecond = masterSkillDb.Values[skillLevel];

            CashMap오직사신(isRaidStage, mapUd, relicsUd, mapCash, guardiansCash);

            // The mimic minimum level is written to Api.Cash.Master rather than to masterCash. It
            // restarts at 1 and adds the guardian sum and the truncated relic value, so 2 and 3
            // give 6.
            Api.Cash.Master.미믹_아이템_최소_레벨 = 1f;
            Api.Cash.Master.미믹_아이템_최소_레벨 += guardiansCash.미믹_아이템_최소_레벨_증가;
            Api.Cash.Master.미믹_아이템_최소_레벨 += (int)Ask.Relic.GetValue(T.Relic.RelicType.MimicItemMinLevelUp,
                DataBase.Instance.RelicsValue, relicsUd);
        }

        /// <summary>
        /// Uses the current UTC time and KoreaTimeOneDayPassed to decide whether a day boundary
        /// lies between DayTime and now. On a new day it clears the raid count and the two reset
        /// flags and moves DayTime to now. Otherwise the record comes back unchanged. The same
        /// instance is mutated and returned.
        /// </summary>
        static public T.Ud.Server ResetAboutDaily(T.Ud.Server serverUd)
        {
            var now = DateTime.UtcNow;
            bool isPassed = Utl.Common.KoreaTimeOneDayPassed(serverUd.DayTime, now);
            if (isPassed)
            {
                serverUd.RaidAccept = 0;
                serverUd.RaidDailyReset = false;
                serverUd.DailyMissionReset = false;
                // DayTime only moves forward when a reset happens, so later checks measure from
                // the last reset, not from the last call.
                serverUd.DayTime = now;
            }
            return serverUd;
        }

        /// <summary>
        /// On the first login past a day boundary, resets the weekly and daily counters and
        /// advances both attendance tracks, queuing one reward message per track. LoginTime is set
        /// to now on every call, so the day check always compares against the previous login.
        /// </summary>
        static public T.Ud.Server ResetAboutLogin(T.Ud.Server serverUd)
        {
            var now = DateTime.UtcNow;
            bool isPassed = Utl.Common.KoreaTimeOneDayPassed(serverUd.LoginTime, now);
            if (isPassed)
            {
                // Weekly counters reset on a Thursday login or after a week without login. They
                // are checked only on a login that also passed a day, so a second Thursday login
                // on the same day resets nothing.
                bool isThursday = Utl.Common.KoreaTimeIsThursday(now);
                bool isWeekPassed = Utl.Common.KoreaTimeOneWeekPassed(serverUd.LoginTime, now);
                if (isThursday || isWeekPassed)
                {
                    Ask.User.SetBuyFruitCount(serverUd, 0);
                    Ask.User.SetConvertFruitCount(serverUd, 0);
                    Ask.User.SetExtractionCount(serverUd, 0);
                }
                // The ad and mini-game counters reset on every new login day, regardless of the
                // weekday.
                Ask.User.SetFreeAdsCount(serverUd, 0);
                Ask.User.SetTinkerBellAdsCount(serverUd, 0);
                Ask.User.SetMiniGameCount(serverUd, T.Server.MiniGame.Mine, 0);
                Ask.User.SetMiniGameCount(serverUd, T.Server.MiniGame.Catch, 0);

                // The newbie track counts 1 to 20 and then jumps to 100. Every later login sets
                // 100 again and no case below matches, so newbie rewards stop after day 20. A
                // starting value of 0 yields reward 1 on the first qualifying login.
                if (serverUd.NewbiAttendPosition < 20)
                {
                    serverUd.NewbiAttendPosition++;
                }
                else
                {
                    serverUd.NewbiAttendPosition = 100;
                }
                // Newbie rewards: 50 rubies on odd days apart from 5, 15 and the potions, fruit on
                // even days, boxes on days 5 and 15, and awakening potions on days 10 and 20.
                // Every message uses Day3 expiry.
                switch (serverUd.NewbiAttendPosition)
                {
                    case 1:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 2:
                        Ask.Msg.Add(serverUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 3:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 4:
                        Ask.Msg.Add(serverUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 5:
                        Ask.Msg.Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 6:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 7:
                        Ask.Msg.Add(serverUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 8:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 9:
                        Ask.Msg.Add(serverUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 10:
                        Ask.Msg.Add(serverUd, T.Server.Msg.각성_물약_20_퍼센트, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 11:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 12:
                        Ask.Msg.Add(serverUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 13:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 14:
                        Ask.Msg.Add(serverUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 15:
                        Ask.Msg.Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 16:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 17:
                        Ask.Msg.Add(serverUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 18:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 19:
                        Ask.Msg.Add(serverUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 20:
                        Ask.Msg.Add(serverUd, T.Server.Msg.각성_물약_40_퍼센트, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                }

                // The regular track cycles 1 to 20 and then back to 1, so it repeats indefinitely.
                // Position 20 is followed by 1, which pays rubies again.
                if (serverUd.AttendPosition < 20)
                {
                    serverUd.AttendPosition++;
                }
                else
                {
                    serverUd.AttendPosition = 1;
                }

                // The awakening gauge gains a fixed 1000 on every qualifying login, whatever the
                // attendance position.
                int addAwaken = 1000;
                serverUd.AwakenGage += addAwaken;
                // Regular rewards: 10 rubies on most days, a box on days 5 and 15, auto-hunt on
                // day 10, and a 40-percent potion on day 20.
                switch (serverUd.AttendPosition)
                {
                    case 1:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 2:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 3:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 4:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 5:
                        Ask.Msg.Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 6:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 7:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 8:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 9:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 10:
                        Ask.Msg.Add(serverUd, T.Server.Msg.자동_사냥, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 11:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 12:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 13:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 14:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 15:
                        Ask.Msg.Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 16:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 17:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 18:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 19:
                        Ask.Msg.Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 10);
                        break;
                    case 20:
                        Ask.Msg.Add(serverUd, T.Server.Msg.각성_물약_40_퍼센트, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                }
            }

            serverUd.LoginTime = now;
            return serverUd;
        }

        /// <summary>
        /// Delivers a mail item to local storage or raises request events. It returns false only
        /// when a storage change call reports failure. Costume, magic-stone and unlisted kinds end
        /// with true.
        /// </summary>
        static public bool Msg(T.Server.Msg msg, T.Server.MsgPurpose purpose, int count)
        {
            switch (msg)
            {
                // Each store item kind maps to the StoreItemType of the same name, and count is
                // passed as the change amount.
                case T.Server.Msg.누르기:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.누르기, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.자동_사냥:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.자동_사냥, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.쿨타임_초기화:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.쿨타임_초기화, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.골드_충전:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.골드_충전, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.각성_랜덤_뽑기권:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.각성_랜덤_뽑기권, count))
                    {
                        return false;
                    }
                    break;
                // Fruit goes through ChangeFruit with the BuyFruit kind rather than through the
                // store item path.
                case T.Server.Msg.이그드라실열매:
                    if (!S.Storage.Instance.GameData.ChangeFruit(count, T.Storage.ChangeFruitKind.BuyFruit))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.닉네임_변경권:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.닉네임_변경권, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.각성_물약_10_퍼센트:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.각성_물약_10_퍼센트, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.각성_물약_20_퍼센트:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.각성_물약_20_퍼센트, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.각성_물약_40_퍼센트:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.각성_물약_40_퍼센트, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.각성_물약_100_퍼센트:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.각성_물약_100_퍼센트, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.일반_장비_상자:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.일반_장비_상자, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.고급_장비_상자:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.고급_장비_상자, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.전설_장비_상자:
                    if (!S.Storage.Instance.GameData.ChangeStoreHaveItem(T.Storage.StoreItemType.전설_장비_상자, count))
                    {
                        return false;
                    }
                    break;
                case T.Server.Msg.루비:
                    // The ruby change kind depends on the purpose: attendance maps to Attend, the
                    // coupon event to CouponEvent, and anything else to Add.
                    T.Storage.ChangeRubyKind purposeKind = purpose == T.Server.MsgPurpose.일간_출석_보상
                        ? T.Storage.ChangeRubyKind.Attend : purpose == T.Server.MsgPurpose.쿠폰_이벤트_선물
                        ? T.Storage.ChangeRubyKind.CouponEvent : T.Storage.ChangeRubyKind.Add;
                    if (!S.Storage.Instance.GameData.ChangeRuby(count, purposeKind, T.Storage.StoreItemType.None))
                    {
                        return false;
                    }
                    break;
                // Venus from mail is recorded with the Rebirth change kind.
                case T.Server.Msg.샛별:
                    if (!S.Storage.Instance.GameData.ChangeVenus(count, T.Storage.ChangeVenusKind.Rebirth))
                    {
                        return false;
                    }
                    break;
                // Limited costumes 1 to 7 look up their costume with the Limit type. If the
                // costume's guardian is not yet open, an open request is queued first, so the open
                // event comes before the costume request in the event list.
                case T.Server.Msg.엘리스_리리엘:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 1, T.Guardian.SpecialCostumeType.Limit);
                        if (!UserData.Instance.GuardiansValue.GetIsOpen((T.Guardian.GuardianType)costume.UnitIndex))
                        {
                            Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool((T.Guardian.GuardianType)costume.UnitIndex));
                        }
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.루돌프_아이멜:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 2, T.Guardian.SpecialCostumeType.Limit);
                        if (!UserData.Instance.GuardiansValue.GetIsOpen((T.Guardian.GuardianType)costume.UnitIndex))
                        {
                            Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool((T.Guardian.GuardianType)costume.UnitIndex));
                        }
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.눈꽃천사_루시드:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 3, T.Guardian.SpecialCostumeType.Limit);
                        if (!UserData.Instance.GuardiansValue.GetIsOpen((T.Guardian.GuardianType)costume.UnitIndex))
                        {
                            Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool((T.Guardian.GuardianType)costume.UnitIndex));
                        }
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.홍매화_안테아:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 4, T.Guardian.SpecialCostumeType.Limit);
                        if (!UserData.Instance.GuardiansValue.GetIsOpen((T.Guardian.GuardianType)costume.UnitIndex))
                        {
                            Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool((T.Guardian.GuardianType)costume.UnitIndex));
                        }
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.발렌타인_올리비에:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 5, T.Guardian.SpecialCostumeType.Limit);
                        if (!UserData.Instance.GuardiansValue.GetIsOpen((T.Guardian.GuardianType)costume.UnitIndex))
                        {
                            Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool((T.Guardian.GuardianType)costume.UnitIndex));
                        }
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.신입생_도로시:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 6, T.Guardian.SpecialCostumeType.Limit);
                        if (!UserData.Instance.GuardiansValue.GetIsOpen((T.Guardian.GuardianType)costume.UnitIndex))
                        {
                            Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool((T.Guardian.GuardianType)costume.UnitIndex));
                        }
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.체리블라썸_에밀리:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 7, T.Guardian.SpecialCostumeType.Limit);
                        if (!UserData.Instance.GuardiansValue.GetIsOpen((T.Guardian.GuardianType)costume.UnitIndex))
                        {
                            Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool((T.Guardian.GuardianType)costume.UnitIndex));
                        }
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                // Raid-grade costume kinds queue only the costume request, without checking
                // whether the guardian is open.
                case T.Server.Msg.사서_세실리:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 1, T.Guardian.SpecialCostumeType.RaidGrade1);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.도서관_사서_세실리:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 1, T.Guardian.SpecialCostumeType.RaidGrade2);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.견습_산타_소냐:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 2, T.Guardian.SpecialCostumeType.RaidGrade1);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.꼬마_산타_소냐:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 2, T.Guardian.SpecialCostumeType.RaidGrade2);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.마법사_라엘:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 3, T.Guardian.SpecialCostumeType.RaidGrade1);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.대마법사_라엘:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 3, T.Guardian.SpecialCostumeType.RaidGrade2);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                // GameCoin costume kinds take the same single-request path as the raid grades.
                case T.Server.Msg.담묵도포_오르페오:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 4, T.Guardian.SpecialCostumeType.GameCoin);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.설빔_일레노아:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 4, T.Guardian.SpecialCostumeType.RaidGrade1);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.화접설빔_일레노아:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 4, T.Guardian.SpecialCostumeType.RaidGrade2);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.파티시에_브린힐트:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 5, T.Guardian.SpecialCostumeType.RaidGrade1);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.쇼콜라_브린힐트:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 5, T.Guardian.SpecialCostumeType.RaidGrade2);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.간호사_스텔라:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 5, T.Guardian.SpecialCostumeType.GameCoin);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.지각생_에단:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 6, T.Guardian.SpecialCostumeType.RaidGrade1);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.밴드부_에단:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 6, T.Guardian.SpecialCostumeType.RaidGrade2);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.빨간망토_로이드:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 7, T.Guardian.SpecialCostumeType.RaidGrade1);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                case T.Server.Msg.피크닉_로이드:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 7, T.Guardian.SpecialCostumeType.RaidGrade2);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                // This master costume kind raises a master costume request for costume 1 instead
                // of a guardian costume request.
                case T.Server.Msg.여행자_루티에:
                    {
                        Api.Events.AddEvent(E.RequestMasterCostume.GetFromPool(E.RequestMasterCostume.RequestKind.Get, 1));
                    }
                    break;
                case T.Server.Msg.까마귀_루시퍼:
                    {
                        var costume = Ask.Guardian.GetRaidCostume(DataBase.Instance.GuardiansValue, 7, T.Guardian.SpecialCostumeType.GameCoin);
                        Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get,
                            (T.Guardian.GuardianType)costume.UnitIndex, costume.CostumeIndex));
                    }
                    break;
                // The coupon legendary stone is always built from 전설마석 and 101, whatever count was
                // passed.
                case T.Server.Msg.LegendMagicStonLv100:
                    {
                        var itemId = Api.Id.ToId(T.Storage.Equip.전설마석, 101);
                        S.Storage.Instance.AddMagicStone(T.Storage.AddInventoryItemKind.GetLegendMagicStoneByCoupon, itemId);
                    }
                    break;
                // For the three stone grades, count is the second argument to ToId, not a
                // quantity. All three grades use the same AddInventoryItemKind.
                case T.Server.Msg.마석_일반:
                    var itemIdd = Api.Id.ToId(T.Storage.Equip.일반마석, count);
                    S.Storage.Instance.AddMagicStone(T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2, itemIdd);
                    break;
                case T.Server.Msg.마석_고급:
                    var itemIdd2 = Api.Id.ToId(T.Storage.Equip.고급마석, count);
                    S.Storage.Instance.AddMagicStone(T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2, itemIdd2);
                    break;
                case T.Server.Msg.마석_전설:
                    var itemIdd3 = Api.Id.ToId(T.Storage.Equip.전설마석, count);
                    S.Storage.Instance.AddMagicStone(T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2, itemIdd3);
                    break;
            }

            return true;
        }

        /// <summary>
        /// Adds count to one of four counters on the server record, chosen by msg. Other kinds
        /// change nothing. The method returns false for every kind.
        /// </summary>
        static public bool Msg(T.Ud.Server serverUd, T.Server.Msg msg, int count)
        {
            switch (msg)
            {
                case T.Server.Msg.마력_결정:
                    serverUd.Reinforcement += count;
                    break;
                case T.Server.Msg.게임코인:
                    serverUd.MiniGameMoney += count;
                    break;
                case T.Server.Msg.에메랄드:
                    serverUd.MemoryPiece += count;
                    break;
                case T.Server.Msg.이미르_포션:
                    serverUd.TranscendenceStone += count;
                    break;
            }

            return false;
        }

        /// <summary>
        /// Groups the rebirth reset for guardian records.
        /// </summary>
        public class Guardian
        {
            /// <summary>
            /// Resets guardian indices 0 through 30 on rebirth. Every guardian loses skills 0 to 6.
            /// Crew guardians turn addVenusPoint into rebirth experience and restart at level 1
            /// with skill 0 at level 1. Other guardians drop to level 0 and lose their stone unless
            /// it is a 전설마석.
            /// </summary>
            static public void Rebirth(int addVenusPoint, T.Ud.Guardians guardiansUd, T.Ud.Master masterUd)
            {
                for (int i = 0; i < 31; ++i)
                {
                    var guardianType = (T.Guardian.GuardianType)i;
                    bool isCrewGuardian = false;
                    // Crew membership is checked against the three crew slots 0 to 2.
                    for (int j = 0; j < 3; ++j)
                    {
                        if (guardianType == masterUd.GetGuardianCrew(j))
                        {
                            isCrewGuardian = true;
                            break;
                        }
                    }

                    for (int j = 0; j < 7; ++j)
                    {
                        guardiansUd.SetSkillLevel(guardianType, j, 0);
                    }

                    if (isCrewGuardian)
                    {
                        int guardianRebirthLevel = guardiansUd.GetRebirthLevel(guardianType);
                        int guardianRebirthExp = guardiansUd.GetRebirthExp(guardianType);
                        int remainVenus = addVenusPoint;
                        int guardianTranscendenceGrade = guardiansUd.GetTranscendenceGrade(guardianType);
                        // The rebirth level cap is 1000 plus 100 per transcendence grade, so grade
                        // 2 caps at 1200.
                        int guardianMaxLevle = 1000 + 100 * guardianTranscendenceGrade;
                        // Feeds venus into experience one level at a time, carrying any surplus
                        // forward. Example: level 5, experience 30 and venus 100, with table
                        // entries 80 at level 5 and 200 at level 6. The first pass reaches 130, so
                        // the guardian moves to level 6 with 50 left. The second pass stores an
                        // experience of 50.
                        while (remainVenus > 0 || guardianRebirthLevel >= guardianMaxLevle)
                        {
                            int nextRebirthLevel = guardianRebirthLevel + 1;
                            // Reaching the cap discards any remaining venus and stops the loop,
                            // even if more experience was available.
                            if (nextRebirthLevel > guardianMaxLevle)
                            {
                                remainVenus = 0;
                                guardianRebirthLevel = guardianMaxLevle;
                                break;
                            }
                            // The table is read at the current level, so it needs entries for
                            // every level below the cap.
                            int maxExp = DataBase.Instance.GuardiansValue.MaxRebirthExp[guardianRebirthLevel];
                            int totalExp = guardianRebirthExp + remainVenus;
                            if (totalExp >= maxExp)
                            {
                                remainVenus = totalExp - maxExp;
                                guardianRebirthLevel = nextRebirthLevel;
                                guardianRebirthExp = 0;
                            }
                            else
                            {
                                guardianRebirthExp += remainVenus;
                                remainVenus = 0;
                            }
                        }
                        // A guardian at the cap keeps no partial experience.
                        if (guardianRebirthLevel >= guardianMaxLevle)
                        {
                            guardianRebirthLevel = guardianMaxLevle;
                            guardianRebirthExp = 0;
                        }
                        // The level resets to 1 while rebirth progress is kept, so later damage
                        // rises through 레벨_퍼뎀 via the rebirth level.
                        guardiansUd.SetLevel(guardianType, 1);
                        guardiansUd.SetRebirthLevel(guardianType, guardianRebirthLevel);
                        guardiansUd.SetRebirthExp(guardianType, guardianRebirthExp);
                        guardiansUd.SetSkillLevel(guardianType, 0, 1);
                    }
                    else
                    {
                        // GetEquipment must resolve the stored id, including the placeholder id
                        // used for an empty slot.
                        int eqipId = guardiansUd.GetMagicStoneId(guardianType);
                        var db = DataBase.Instance.EquipmentsValue.GetEquipment(eqipId);
                        if (db.EquipType != T.Storage.Equip.전설마석)
                        {
                            guardiansUd.SetMagicStoneId(guardianType, C.Storage.gNotHasEquipment.Id());
                        }
                        guardiansUd.SetLevel(guardianType, 0);
                    }
                }
            }
        }

        public class Map
        {
            /// <summary>
            /// Moves the map to the next stage, area and guardian boss prepared in the stage change
            /// cache, clears the awakened boss flag, and picks a random mimic probability index.
            /// Unity's integer Random.Range excludes its upper bound, so the index stays within the
            /// list.
            /// </summary>
            static public void Rebirth(T.Bs.StageChangeCash cash, T.Ud.Map ud)
            {
                ud.CurrentStage = cash.NextStage;
                ud.CurrentArea = cash.NextArea;
                ud.GuardianBoss = cash.NextBossGuardian;
                ud.IsAwakenGuardianBossStage = false;
                ud.MimicAppearprobabilityIndex = UnityEngine.Random.Range(0, DataBase.Instance.MapValue.MimicAppearprobabilityList.Length);
            }
        }

        public class Master
        {
            /// <summary>
            /// Sets master level 1, then skill 1 to level 1 and skills 2 to 5 to level 0. Skill 0's
            /// level is left unchanged. The skill times of kinds 0 to 5 all go back to BeginTime.
            /// </summary>
            static public void Rebirth(T.Ud.Master ud)
            {
                ud.Level = 1;
                for (int i = 1; i < 6; ++i)
                {
                    var skillKind = (T.Master.SkillKind)i;
                    ud.SetSkillLevel(skillKind, i == 1 ? 1 : 0);
                }

                for (int i = 0; i < 6; ++i)
                {
                    var skillKind = (T.Master.SkillKind)i;
                    ud.SetSkillTime(skillKind, C.Time.BeginTime);
                }
            }
        }

        public class Storage
        {
            /// <summary>
            /// Clears gold, sets the gold storage level back to 1, and adds the rebirth venus.
            /// Inventory slots 0 to 49 are emptied except those holding a 전설마석, so legendary stones
            /// survive rebirth while every other item is removed.
            /// </summary>
            static public void Rebirth(int addVenusPoint, T.Ud.Storage ud)
            {
                ud.Gold = 0;
                ud.GoldStorageLevel = 1;
                ud.Venus += addVenusPoint;

                for (int i = 0; i < 50; ++i)
                {
                    int itemId = ud.GetInventory(i);
                    var slotDb = DataBase.Instance.EquipmentsValue.GetEquipment(itemId);
                    // Each slot id, empty ones included, must resolve through GetEquipment before
                    // its type can be checked.
                    if (slotDb.EquipType == T.Storage.Equip.전설마석)
                        continue;
                    ud.SetInventory(i, C.Storage.gNotHasEquipment.Id());
                }
            }
        }
    }
}

/*
 * Turns stored player progress into combat numbers and resets time-based and rebirth state.
 * GegDamageAndDps and Cash share one two-pass pipeline. The first pass pools cross-guardian skill
 * values. The second pass builds each open guardian's final damage and collects bonuses that flow
 * into the master's tap damage, and the master's pure damage then feeds back into total DPS.
 * CashMap and Cash set enemy HP and boss time first, and the reaper step runs last because it
 * reads the finished guardian DPS. The Reset methods compare stored UTC times with now. The nested
 * Rebirth helpers zero levels and carry over rebirth points.
 */
using T.Db.Equipment;
using CodeStage.AntiCheat.ObscuredTypes;
using System;
using T;
using T.Bs;
using T.Cash;
using T.Db.Guardian;
using T.Db.Map;
using T.Db.Master;
using T.Db.Relic;
using T.Guardian;
using T.Map;
using T.Master;
using T.Ud;
using UnityEngine;
using Utl;
using TORTEVIO;
using Race = T.Unit.Race;
using RelicType = T.Relic.RelicType;
using Random = UnityEngine.Random;

namespace Melvania
{
    using Stage = T.Db.Map.Stage;
    /// <summary>
    /// Stateless holder of static calculators. Every result is written into the cache objects or
    /// the user-data objects passed in, or returned through out parameters and return values.
    /// </summary>
    public class Updater
    {
        /// <summary>
        /// Works on fresh local caches, so it never changes the shared caches used in play. It
        /// ignores buff scrolls, active master skills and skill stones. The tap-extra term is fixed
        /// at 0, so tapDamage equals the master's pure damage without critical. totalDps is the
        /// summed guardian damage, not that value divided by 10.
        /// </summary>
        public static void GegDamageAndDps(out long tapDamage, out long totalDps, T.Ud.Map mapUd, T.Ud.Master masterUd, T.Ud.Guardians guardiansUd, T.Ud.Relics relicsUd, CostumeState costumestateUd)
        {
            // The out values are set first so both are assigned on every path through the method.
            tapDamage = 0;
            totalDps = 0;

            CashingAllGuardian guardianCash = new CashingAllGuardian();
            CashMaster masterCash = new CashMaster();

            T.Db.Relic.Relics relicsDb = DataBase.Instance.RelicsValue;

            //초기화

            // guardiansCash
            T.Db.Guardian.Guardians guardianDb = DataBase.Instance.GuardiansValue;
            {
                // The caches are newly built, but these accumulators are zeroed anyway because the
                // loop below only adds to them.
                guardianCash.마스터의_공격력_증가 = 0;
                guardianCash.마스터의_퍼뎀_증가 = 0;
                guardianCash.마스터_크리티컬_발생확률_증가 = 0;
                guardianCash.마스터_크리티컬_퍼뎀_증가 = 0;
                guardianCash.골드_보괌함_크기가_퍼센트_증가 = 0;
                guardianCash.전투로_얻는_무기_등급_증가 = 0;
                guardianCash.미믹_아이템_최소_레벨_증가 = 0;
                guardianCash.모든_가디언의_순수_데미지 = 0;

                // These pools are filled in the first pass over every guardian and read for each
                // guardian in the second pass, so the second loop must run after the first.
                double guardianCoinDps = 0;
                double atkIfDps = 0;
                double socialNetILvlUpEquipsDps = 0;
                double steadyApproachDps = 0;

                // Placeholder id that is overwritten per guardian before any use.
                int sealedStoneId = C.Storage.gNotHasEquipment.Id();
                // The first pass does not check whether a guardian is open. It relies on the skill
                // lookups to give the pooled contributions of locked guardians.
                for (int i = (int)GuardianType.시그룬; i < (int)GuardianType.End; ++i)
                {
                    var guardianDb_ = guardianDb.GuardianInfo[i];

                    // 가디언_코인 from every guardian, plus any rune value on its sealed stone, is
                    // summed into one pool. Every open guardian later adds the whole pool to its
                    // own percent damage.
                    var guardianQ = Ask.Guardian.GetSkillValue(GuardianSkillType.가디언_코인, (GuardianType)i, guardiansUd, guardianDb_);
                    guardianCoinDps += guardianQ;

                    sealedStoneId = guardiansUd.GetSealedStoneId((GuardianType)i);
                    guardianQ = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.가디언_코인, guardianDb);
                    if (guardianQ > 0)
                    {
                        guardianCoinDps += guardianQ;
                    }

                    if ((GuardianType)i == GuardianType.레피드)
                    {
                        // Only 레피드's 어설트_커맨드 is kept. It is later added to the percent damage of
                        // every guardian whose race is 악마.
                        atkIfDps = Ask.Guardian.GetSkillValue(GuardianSkillType.어설트_커맨드, (GuardianType)i, guardiansUd, guardianDb_);
                    }
                    else if ((GuardianType)i == GuardianType.루즈)
                    {
                        // 버틀러_서비스 from 루즈 is later added to every 사신-race guardian. When it is
                        // active, 250 more points also go into the shared coin pool.
                        socialNetILvlUpEquipsDps = Ask.Guardian.GetSkillValue(GuardianSkillType.버틀러_서비스, (GuardianType)i, guardiansUd, guardianDb_);
                        if (socialNetILvlUpEquipsDps > 0)
                        {
                            guardianCoinDps += 250;
                        }
                    }
                }
                for (int i = (int)GuardianType.시그룬; i < (int)GuardianType.End; ++i)
                {
                    GuardianType guardianType = (GuardianType)i;

                    var guardianCash_ = guardianCash.CashingGuardians[i];
                    var guardianDb_ = guardianDb.GuardianInfo[i];

                    //가디언 장착 무기
                    sealedStoneId = guardiansUd.GetSealedStoneId(guardianType);

                    // Locked or level-0 guardians are zeroed and skipped. They add nothing to the
                    // totals or to the master bonuses below.
                    if (!guardiansUd.GetIsOpen(guardianType) || guardiansUd.GetLevel(guardianType) < 1)
                    {
                        guardianCash_.최종_데미지 = 0;
                        guardianCash_.총_DPS = 0;
                        continue;
                    }

                    // Flat attack from the magic stone after ChangedMagicStone picks the stone for
                    // the current map state. The value is cast to int, so any fraction is dropped.
                    Equipment magicStoneDb = Ask.Equip.ChangedMagicStone(guardiansUd.GetMagicStoneId(guardianType), mapUd);
                    guardianCash_.마석공격력 = (int)magicStoneDb.Value;

                    //코스튬 공격력 ver 0.4
                    int allCostumeAtk = Ask.CostumeState.GetAllCostumeValue(guardianType, guardiansUd, costumestateUd, guardianDb);
                    guardianCash_.코스튬공격력 = allCostumeAtk;

                    // 무기 진화 가능하려면 0.4->1.0 버전 업해야됨
                    guardianCash_.추가장비공격력 = (int)Ask.Guardian.GetSkillValue(GuardianSkillType.마력_증폭, guardianType, guardiansUd, guardianDb_);
                    // Promotion attack comes from a constant table indexed by the guardian's
                    // scale. A scale outside that table would throw.
                    int PromotionAtk = C.Guardian.PromotionATKValue[(int)guardiansUd.GetScale(guardianType)];
                    guardianCash_.추가장비공격력 += PromotionAtk;

                    // The sealed-stone rune is added only when it gives a positive value. The same
                    // pattern is used for every rune lookup below.
                    double sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.마력_증폭, guardianDb);
                    if (sealedStoneSkill > 0)
                    {
                        // 룬
                        guardianCash_.추가장비공격력 += (int)sealedStoneSkill;
                    }

                    // 일반_퍼뎀 collects percent bonuses. Silver and gold rings are always read, and
                    // 여신의_가호 counts only from rank Silver upward.
                    guardianCash_.일반_퍼뎀 = (int)Ask.Guardian.GetSkillValue(GuardianSkillType.가디언_실버링, guardianType, guardiansUd, guardianDb_);
                    guardianCash_.일반_퍼뎀 += (int)Ask.Guardian.GetSkillValue(GuardianSkillType.가디언_골드링, guardianType, guardiansUd, guardianDb_);
                    sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.가디언_골드링, guardianDb);
                    if (sealedStoneSkill > 0)
                    {
                        // 룬
                        guardianCash_.일반_퍼뎀 += (int)sealedStoneSkill;
                    }
                    if ((int)guardiansUd.GetRank(guardianType) >= (int)T.Guardian.Grade.Silver)
                    {
                        guardianCash_.일반_퍼뎀 += (int)Ask.Guardian.GetSkillValue(GuardianSkillType.여신의_가호, guardianType, guardiansUd, guardianDb_);
                    }
                    guardianCash_.일반_퍼뎀 += (int)Ask.Guardian.GetSkillValue(GuardianSkillType.천계의_빛, guardianType, guardiansUd, guardianDb_);
                    // The full shared coin pool is added here, so every open guardian gets the
                    // same boost.
                    guardianCash_.일반_퍼뎀 += guardianCoinDps;
                    if (guardianDb_.Race == Race.악마)
                    {
                        guardianCash_.일반_퍼뎀 += atkIfDps;
                    }
                    else if (guardianDb_.Race == Race.사신)
                    {
                        guardianCash_.일반_퍼뎀 += socialNetILvlUpEquipsDps;
                    }
                    // 소울_스톤 is counted here for the guardian and again further down for the
                    // master's percent damage.
                    guardianCash_.일반_퍼뎀 += Ask.Guardian.GetSkillValue(GuardianSkillType.소울_스톤, guardianType, guardiansUd, guardianDb_);
                    sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.소울_스톤, guardianDb);
                    if (sealedStoneSkill > 0)
                    {
                        // 룬
                        guardianCash_.일반_퍼뎀 += sealedStoneSkill;
                    }

                    // Finds the guardian whose TargetType points at the current one. When several
                    // match, the last one in enum order wins.
                    T.Db.Guardian.Guardian linkTargetInfo = null;
                    GuardianType linkTarget = GuardianType.선택안함;
                    Utl.Common.Range guardianRange = Utl.Common.EnumRange(typeof(GuardianType));
                    for (int j = guardianRange.Begin; j < guardianRange.End; ++j)
                    {
                        var guardianDb__ = guardianDb.GuardianInfo[j];
                        if (guardianDb__.TargetType == guardianType)
                        {
                            linkTargetInfo = guardianDb__;
                            linkTarget = (GuardianType)j;
                        }
                    }
                    if (linkTargetInfo != null)
                    {
                        // The linking guardian's 링크 value goes to the target as percent damage.
                        // Two thirds of its 천계의_빛 is also added, truncated, so a value of 30 adds
                        // 20.
                        double linkDamage = Ask.Guardian.GetSkillValue(GuardianSkillType.링크, linkTarget, guardiansUd, linkTargetInfo);
                        guardianCash_.일반_퍼뎀 += (int)linkDamage;

                        // 다크니스 링크 허용 가디언
                        switch (linkTarget)
                        {
                            // Only links cast by these four guardians feed steadyApproachDps. That
                            // sum is read by 아르카네's 다크니스_링크.
                            case GuardianType.셀리온:
                            case GuardianType.엘라임:
                            case GuardianType.가이아:
                            case GuardianType.실피드:
                                // This sum builds up across the loop. 아르카네 sees only the links
                                // from guardians handled before its own index.
                                steadyApproachDps += linkDamage;
                                break;
                        }

                        guardianCash_.일반_퍼뎀 += (int)(Ask.Guardian.GetSkillValue(GuardianSkillType.천계의_빛, linkTarget, guardiansUd, linkTargetInfo) * 2 / 3);
                    }
                    if (guardianType == GuardianType.아르카네)
                    {
                        // For example, 200 accumulated link percent and a 다크니스_링크 value of 50 give
                        // 200 × 0.01 × 50 = 100 extra percent.
                        guardianCash_.일반_퍼뎀 += (int)(steadyApproachDps * 0.01 * Ask.Guardian.GetSkillValue(GuardianSkillType.다크니스_링크, guardianType, guardiansUd, guardianDb_));
                    }

                    guardianCash_.크루_가디언_퍼뎀 = 0;
                    // Level percent is the plain sum of level and rebirth level. Level 300 with
                    // rebirth 100 gives 400.
                    guardianCash_.레벨_퍼뎀 = guardiansUd.GetLevel(guardianType) + guardiansUd.GetRebirthLevel(guardianType);

                    //유물 가디언 데미지 증가 옵션 합계
                    guardianCash_.유물_데미지 = (int)Ask.Relic.GetValue(RelicType.GuardianDamageUp, relicsDb, relicsUd);

                    //유물 가디언 퍼센트 데미지 증가 옵션 합계
                    guardianCash_.유물_퍼뎀 = (int)Ask.Relic.GetValue(RelicType.GuardiansPercentDamageUp, relicsDb, relicsUd);
                    // One race-specific relic bonus is added. A race not listed adds 0.
                    guardianCash_.유물_퍼뎀 += guardianDb_.Race switch
                    {
                        Race.천사 => (int)(Ask.Relic.GetValue(RelicType.천사TotalDPSUp, relicsDb, relicsUd)),
                        Race.악마 => (int)(Ask.Relic.GetValue(RelicType.악마TotalDPSUp, relicsDb, relicsUd)),
                        Race.로봇 => (int)(Ask.Relic.GetValue(RelicType.로봇TotalDPSUp, relicsDb, relicsUd)),
                        Race.수인 => (int)(Ask.Relic.GetValue(RelicType.수인TotalDPSUp, relicsDb, relicsUd)),
                        Race.정령 => (int)(Ask.Relic.GetValue(RelicType.정령TotalDPSUp, relicsDb, relicsUd)),
                        Race.용 => (int)(Ask.Relic.GetValue(RelicType.용TotalDPSUp, relicsDb, relicsUd)),
                        Race.인간 => (int)(Ask.Relic.GetValue(RelicType.인간TotalDPSUp, relicsDb, relicsUd)),
                        Race.요정 => (int)(Ask.Relic.GetValue(RelicType.요정TotalDPSUp, relicsDb, relicsUd)),
                        Race.사신 => (int)(Ask.Relic.GetValue(RelicType.사신TotalDPSUp, relicsDb, relicsUd)),
                        _ => 0,
                    };
                    // Three conditional bonuses follow. The crew relic needs a rebirth level above
                    // 0, the awaken relic needs a rank above Normal, and the platinum
                    // blessing needs a rank above Gold.
                    guardianCash_.유물_퍼뎀 += guardiansUd.GetRebirthLevel(guardianType) <= 0 ? 0 : (int)(Ask.Relic.GetValue(RelicType.GuardianCrewTotalDPSUp, relicsDb, relicsUd));
                    guardianCash_.유물_퍼뎀 += guardiansUd.GetRank(guardianType) <= T.Guardian.Grade.Normal ? 0 : (int)(Ask.Relic.GetValue(RelicType.AwakenGuardianTotalDPSUp, relicsDb, relicsUd));
                    guardianCash_.유물_퍼뎀 += (int)guardiansUd.GetRank(guardianType) <= (int)T.Guardian.Grade.Gold ? 0 : (int)Ask.Blessing.GetValue(masterUd, BlessingKind.PlatinumDPSUp);

                    //각성 퍼센트 줄폐 올림(ver 0.1.85) 
                    guardianCash_.각성_퍼뎀 = C.Guardian.RankPercentDamageUp[(int)guardiansUd.GetRank(guardianType)];

                    guardianCash_.최종_데미지 = 0;

                    var s1 = guardianCash_.마석공격력;
                    var s2 = guardianCash_.추가장비공격력;
                    var s3 = guardianCash_.유물_데미지;
                    var s4 = guardianCash_.코스튬공격력;

                    var dps1 = guardianCash_.일반_퍼뎀;
                    var dps2 = guardianCash_.레벨_퍼뎀;
                    var dps3 = guardianCash_.유물_퍼뎀;

                    // 드래곤_하트 raises level percent by its own percentage. For example, 레벨_퍼뎀 400 at
                    // 25 becomes dps2 = 400 + 100 = 500.
                    guardianCash_.레벨_증가_수치 = (int)(Ask.Guardian.GetSkillValue(GuardianSkillType.드래곤_하트, guardianType, guardiansUd, guardianDb_));
                    if (guardianCash_.레벨_증가_수치 > 0)
                    {
                        dps2 += (int)(guardianCash_.레벨_퍼뎀 * guardianCash_.레벨_증가_수치 * 0.01);
                    }

                    // Magic-stone boosts apply only when the stone gives attack. 오버드라이브 adds its
                    // value and then doubles s1, because s1 × 100 × 0.01 equals s1. For example,
                    // 1000 + 200 = 1200 becomes 2400.
                    if (s1 > 0)
                    {
                        int overDriveValue = (int)(Ask.Guardian.GetSkillValue(GuardianSkillType.오버드라이브, guardianType, guardiansUd, guardianDb_));
                        if (overDriveValue > 0)
                        {
                            s1 += overDriveValue;
                            s1 += (int)(s1 * 100 * 0.01);
                        }

                        double additionReaperATKPercent = Ask.Guardian.GetSkillValue(GuardianSkillType.사안, guardianType, guardiansUd, guardianDb_);
                        if (additionReaperATKPercent > 0)
                        {
                            // 사안 adds its percent plus the ReaperTimeDecrease blessing level, not
                            // that blessing's value. With 2400, a skill value of 10 and level 5,
                            // s1 becomes 2400 + 360 = 2760.
                            int reaperTimeDecreaseValue = Ask.Blessing.GetLevel(masterUd, BlessingKind.ReaperTimeDecrease);
                            s1 += (int)(s1 * (additionReaperATKPercent + reaperTimeDecreaseValue) * 0.01);
                        }
                    }


                    // dps2, the level percent, also counts as flat attack here, besides counting
                    // as a percentage below.
                    int totalAtk = s1 + s2 + s3 + s4 + dps2;

                    //가디언 퍼뎀 = 일반퍼뎀 + 레벨퍼뎀 + 유물퍼뎀
                    double totalPercentDamage = (dps1 + dps2 + dps3) * 0.01;
                    // Example: totalAtk 1000 with dps1 50, dps2 30 and dps3 20 makes a factor of
                    // 1.0, so totalDamage is 2000. Products are cast to int, which can overflow on
                    // very large values.
                    long totalDamage = totalAtk + (int)(totalAtk * totalPercentDamage);

                    // Rank percent is applied on top. With 각성_퍼뎀 10, 2000 becomes 2200, and 총_DPS
                    // is 2200 / 10 = 220, using integer division.
                    guardianCash_.최종_데미지 = (int)totalDamage + (int)(totalDamage * (guardianCash_.각성_퍼뎀 + guardianCash_.크루_가디언_퍼뎀) * 0.01);
                    guardianCash_.총_DPS = (int)(guardianCash_.최종_데미지 / 10);

                    //마법봉 버프 스킬
                    double guardianMagicStick = Ask.Guardian.GetSkillValue(GuardianSkillType.마력_변환, guardianType, guardiansUd, guardianDb_);
                    sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.마력_변환, guardianDb);
                    if (sealedStoneSkill > 0)
                    {
                        guardianMagicStick += sealedStoneSkill;
                    }
                    guardianCash.마스터의_공격력_증가 += (int)(guardianCash_.최종_데미지 * guardianMagicStick * 0.01);
                    // Master percent bonuses are floats summed over every open guardian, from
                    // 루티에_마법봉 and 소울_스톤 along with their runes.
                    guardianCash.마스터의_퍼뎀_증가 += (float)Ask.Guardian.GetSkillValue(GuardianSkillType.루티에_마법봉, guardianType, guardiansUd, guardianDb_);
                    sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.루티에_마법봉, guardianDb);
                    if (sealedStoneSkill > 0)
                    {
                        guardianCash.마스터의_퍼뎀_증가 += (float)sealedStoneSkill;
                    }
                    guardianCash.마스터의_퍼뎀_증가 += (float)Ask.Guardian.GetSkillValue(GuardianSkillType.소울_스톤, guardianType, guardiansUd, guardianDb_);
                    sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.소울_스톤, guardianDb);
                    if (sealedStoneSkill > 0)
                    {
                        guardianCash.마스터의_퍼뎀_증가 += (float)sealedStoneSkill;
                    }
                    // Critical chance and critical damage from the candy skills. These have no
                    // rune lookup.
                    guardianCash.마스터_크리티컬_발생확률_증가 += (float)Ask.Guardian.GetSkillValue(GuardianSkillType.딸기맛_사탕, guardianType, guardiansUd, guardianDb_);
                    guardianCash.마스터_크리티컬_퍼뎀_증가 += (int)Ask.Guardian.GetSkillValue(GuardianSkillType.오렌지맛_사탕, guardianType, guardiansUd, guardianDb_);

                    // The mimic, gold-chest and weapon-grade accumulators are not used by the
                    // damage maths. They are filled for other readers of the cache.
                    guardianCash.미믹_아이템_최소_레벨_증가 += (int)Ask.Guardian.GetSkillValue(GuardianSkillType.행운의_목걸이, guardianType, guardiansUd, guardianDb_);
                    sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.행운의_목걸이, guardianDb);
                    if (sealedStoneSkill > 0)
                    {
                        guardianCash.미믹_아이템_최소_레벨_증가 += (int)sealedStoneSkill;
                    }
                    guardianCash.골드_보괌함_크기가_퍼센트_증가 += Ask.Guardian.GetSkillValue(GuardianSkillType.휴대용_가방, guardianType, guardiansUd, guardianDb_);
                    sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.휴대용_가방, guardianDb);
                    if (sealedStoneSkill > 0)
                    {
                        guardianCash.골드_보괌함_크기가_퍼센트_증가 += sealedStoneSkill;
                    }
                    guardianCash.전투로_얻는_무기_등급_증가 += (float)Ask.Guardian.GetSkillValue(GuardianSkillType.아이템_감정, guardianType, guardiansUd, guardianDb_);
                    sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.아이템_감정, guardianDb);
                    if (sealedStoneSkill > 0)
                    {
                        guardianCash.전투로_얻는_무기_등급_증가 += (float)sealedStoneSkill;
                    }
                    // Running total of the final damage of all open guardians. It is scaled
                    // further after the master step.
                    guardianCash.모든_가디언의_순수_데미지 += guardianCash_.최종_데미지;
                }
            }

            // masterCash
            T.Db.Guardian.Guardian titania = guardianDb.GuardianInfo[(int)GuardianType.티타니아];
            // The variable titania holds entry 31 and is passed as the data for 티타니아's 한여름_밤의_꿈.
            // When that skill is active, a share of the final damage of each 요정-race guardian goes
            // to flat master attack.
            double trinityHarmony = Ask.Guardian.GetSkillValue(GuardianSkillType.한여름_밤의_꿈, GuardianType.티타니아, guardiansUd, titania);
            if (trinityHarmony > 0)
            {
                for (int i = (int)GuardianType.시그룬; i < (int)GuardianType.End; ++i)
                {
                    var guardianDb_ = guardianDb.GuardianInfo[i];
                    var guardianCash_ = guardianCash.CashingGuardians[i];

                    if (guardianDb_.Race != Race.요정) continue;
                    guardianCash.마스터의_공격력_증가 += (int)(guardianCash_.최종_데미지 * trinityHarmony * 0.01);
                }
            }

            // These are DPS percent bonuses from relic owned count, owned guardians, costume
            // guardians, awakened servants, equipment engraving and the total-DPS blessing. The
            // sum is cast to int.
            long valuesDps = Ask.Relic.RelicBonus(relicsUd, false);
            long ownGuardianDps = Ask.Guardian.AddDpsByHaveGuardian(guardiansUd);
            long dullGuardiansDps = Ask.Guardian.AddDpsByHaveCostumeGuardian(guardiansUd, masterUd);
            long awakenServantDps = Ask.Guardian.AddDpsByHaveAwakenServant(guardiansUd);
            long equipEngraveDps = Ask.Guardian.GuardiansEquipEngrave(guardiansUd);
            int blessingDps = (int)Ask.Blessing.GetValue(masterUd, BlessingKind.TotalDpsIncrease);
            int totalDps__ = (int)(valuesDps + ownGuardianDps + dullGuardiansDps + awakenServantDps + equipEngraveDps + blessingDps);

            // id 38 클레어
            // 클레어 스킬
            // 305 : 희망의 노래 : 클레어 | 가디언 레벨의 20% + 10
            T.Db.Guardian.Guardian clair = DataBase.Instance.GuardiansValue.GuardianInfo[(int)GuardianType.클레어];
            double clairDps = Ask.Guardian.GetSkillValue(GuardianSkillType.희망의_노래, GuardianType.클레어, guardiansUd, clair);
            if (clairDps > 0)
            {
                // 희망의_노래 adds 20 percent of level plus rebirth level, by integer division, plus
                // the skill value. Level 47 with a value of 10 gives 9 + 10 = 19.
                int level = guardiansUd.GetLevel(GuardianType.클레어) + guardiansUd.GetRebirthLevel(GuardianType.클레어);
                int percentDps = (int)((level * 20 / 100) + clairDps);
                totalDps__ += percentDps; //희망의 노래
            }

            // Master base damage comes from the level table plus the MasterRelic value. It is cast
            // to int before adding.
            masterCash.기본_데미지 = (int)DataBase.Master.Damage.Value(masterUd.Level) + (int)Ask.Relic.GetValue(RelicType.MasterRelic, relicsDb, relicsUd);
            // k is a bonus equal to base × (all blessing levels + 2 × magic stick level) / 200.
            // Base 500, blessing levels 10 and stick level 5 give 500 × 20 / 200 = 50. It is
            // raised to 1 when lower, so the base always grows by at least 1.
            var k = masterCash.기본_데미지 * (Ask.Blessing.GetAllLevel(masterUd) + Ask.MagicStick.GetMagicStickLevel(masterUd) * 2) / 200;
            if( k < 1 ) k = 1;
            masterCash.기본_데미지 += k;
            masterCash.일반_퍼뎀 = guardianCash.마스터의_퍼뎀_증가;
            masterCash.유물_퍼뎀 = (int)(Ask.Relic.GetValue(RelicType.MasterPercentDamageUp, relicsDb, relicsUd));
            masterCash.유물_퍼뎀 += (int)(Ask.MagicStick.GetTotalValue(masterUd, MagicStickKind.TapDamageUp));
            masterCash.유물_퍼뎀 += (int)(Ask.Blessing.GetValue(masterUd, BlessingKind.TapPercentUp));
            masterCash.추가_데미지 = guardianCash.마스터의_공격력_증가;
            // The MasterDamageUp relic scales with master level. A value of 3 at level 100 adds
            // 300 flat damage.
            masterCash.추가_데미지 += (long)Ask.Relic.GetValue(RelicType.MasterDamageUp, relicsDb, relicsUd) * masterUd.Level;
            // Critical percent starts at 100, so by default a critical deals double damage.
            masterCash.크리티컬_퍼뎀 = 100;
            masterCash.크리티컬_퍼뎀 += guardianCash.마스터_크리티컬_퍼뎀_증가;
            masterCash.크리티컬_퍼뎀 += (int)(Ask.Relic.GetValue(RelicType.CriticalDamageUp, relicsDb, relicsUd));
            masterCash.크리티컬_퍼뎀 += (int)(Ask.Blessing.GetValue(masterUd, BlessingKind.TapCriticalDamageUp));
            masterCash.크리티컬_퍼뎀 += Ask.MagicStick.GetTotalValue(masterUd, MagicStickKind.CriticalDamageUp);

            // 탭 딜
            var s_기본_데미지 = masterCash.기본_데미지;
            var s_일반_퍼뎀 = masterCash.일반_퍼뎀;
            var s_유물_퍼뎀 = masterCash.유물_퍼뎀;
            var s_추가_데미지 = masterCash.추가_데미지;
            var s_크리티컬_퍼뎀 = masterCash.크리티컬_퍼뎀;
            var s_탭추가_데미지 = 0L;

            // Example: base 1000, 일반_퍼뎀 25 and 추가_데미지 100 give 1000 + 250 + 100 = 1350. A relic
            // percent of 20 then makes 1620. The integer divisions truncate.
            long totalATK = s_기본_데미지 + (long)((double)s_기본_데미지 * s_일반_퍼뎀) / 100 + s_추가_데미지;
            long totalPercentD = totalATK + totalATK * s_유물_퍼뎀 / 100;

            long totalDmg = totalPercentD + totalPercentD * s_탭추가_데미지 / 100;

            masterCash.총_순수_데미지 = totalPercentD;
            masterCash.총_데미지_크리티컬_미적용 = totalDmg;
            // With 크리티컬_퍼뎀 at 150, 1620 becomes 1620 + 2430 = 4050.
            masterCash.총_데미지_크리티컬_적용 = totalDmg + totalDmg * s_크리티컬_퍼뎀 / 100;
            int tSkillKind = (int)SkillKind.CountinuousAttack;
            Skill db = DataBase.Instance.MasterValue.Skills.SkillList[tSkillKind];
            int skillLevel = masterUd.GetSkillLevel(SkillKind.CountinuousAttack);
            // Hits per second are read from the CountinuousAttack skill table at the current skill
            // level. A level past the end of Values would throw.
            masterCash.스킬_CountinuousAttack_HitPerSecond = db.Values[skillLevel];


            // Guardian damage grows by totalDps__ percent and by TapToDps percent of the master's
            // pure damage. For example, 10000 at 50 percent plus a master pure damage of 1620 at
            // 10 percent gives 15000 + 162 = 15162.
            guardianCash.모든_가디언의_순수_데미지 += (long)guardianCash.모든_가디언의_순수_데미지 * totalDps__ / 100 + (long)masterCash.총_순수_데미지 * Ask.MagicStick.GetTotalValue(masterUd, MagicStickKind.TapToDps) / 100;
            guardianCash.모든_가디언의_DPS = (long)guardianCash.모든_가디언의_순수_데미지 / 10.0;

            //ver 0.3 0.2부터 탭딜 + dps 데미지를 나온 수치를 업데이트는 여기서해준다
            tapDamage = (long)masterCash.총_데미지_크리티컬_미적용;
            totalDps = (long)guardianCash.모든_가디언의_순수_데미지;
        }

        /// <summary>
        /// Sets enemy max HP and boss time for the stage kind, with the checks in priority order:
        /// raid, servant raid, warp, reprint, then normal. It always overwrites 적_최대_HP, so it has
        /// to run before CashMap오직사신, which multiplies that value.
        /// </summary>
        public static void CashMap사신적용안함(bool isRaidStage, bool isWarpStage, bool isServantRaidStage, bool isReprintStage, bool isActiveBuff_1, T.Ud.Map mapUd, T.Ud.Relics relicsUd, CashMap mapCash, CashingAllGuardian guardiansCash)
        {
            // HP
            if (isRaidStage)
            {
                // Both raid kinds use fixed HP from common data, with no relic or buff reduction.
                mapCash.적_최대_HP = DataBase.Instance.CommonValue.RaidBossHP;
                mapCash.보스_클리어_시간 = DataBase.Map.Raid.LimitTime;
            }
            else if (isServantRaidStage)
            {
                mapCash.적_최대_HP = DataBase.Instance.CommonValue.ServantRaidBossHP;
                mapCash.보스_클리어_시간 = DataBase.Map.Raid.ServantRaidLimitTime;
            }
            else if (isWarpStage)
            {
                int currentStage = mapUd.CurrentStage;
                // Warp stages use the boss region of the next multiple of ten. Stage 23 gives n1x
                // 7 and looks up stage 30. Stage 30 gives n1x 10 and looks up stage 40.
                int n1x = 10 - currentStage % 10;
                Stage stageDb = Melvania.Ask.Map.GetStageDb(DataBase.Instance.MapValue, currentStage + n1x);
                Region regionDb = Melvania.Ask.Map.GetRegionDb(stageDb, 10000001);

                mapCash.적_최대_HP = regionDb.MaxEnemyHp;
                // The boss HP reduction percent is the relic value, plus the buff value when buff
                // 1 is active.
                int decreaseBossHP = (int)Ask.Relic.GetValue(RelicType.DecreaseBossHP, DataBase.Instance.RelicsValue, relicsUd);
                if (isActiveBuff_1)
                {
                    decreaseBossHP += Ask.Buff.GetValue(BuffKind.BossHPDecrease);
                }
                var guardians = DataBase.Instance.GuardiansValue;
                var miho = guardians.GuardianInfo[(int)GuardianType.미호];
                // This reads the 미호 skill from the UserData singleton, not from any parameter.
                // 영혼_흡수 removes a further percentage of the unreduced HP.
                var mihoUlt = Ask.Guardian.GetSkillValue(GuardianSkillType.영혼_흡수, GuardianType.미호, UserData.Instance.GuardiansValue, miho);
                long addHP = 0;
                if (mihoUlt > 0)
                {
                    addHP = (long)((long)mapCash.적_최대_HP * mihoUlt / 100);
                }
                // Example: HP 100000 with a 20 percent decrease and a 미호 value of 5 gives 100000 −
                // 20000 − 5000 = 75000. Reductions that add up past 100 would leave HP at zero or
                // below.
                mapCash.적_최대_HP = mapCash.적_최대_HP - (mapCash.적_최대_HP * decreaseBossHP / 100) - addHP;
                // Boss time is 30 seconds plus the BossClearTimeUp relic, cast to int.
                mapCash.보스_클리어_시간 = 30f + (int)Ask.Relic.GetValue(RelicType.BossClearTimeUp, DataBase.Instance.RelicsValue, relicsUd);
            }
            else if (isReprintStage)
            {
                int lv = 0;
                // The reprint dungeon level is clamped to 1..10 before it is used as an index into
                // the HP stage tables.
                if (G.ReprintDungeon.Level > 10)
                {
                    lv = 10;
                }
                else if (G.ReprintDungeon.Level < 1)
                {
                    lv = 1;
                }
                else
                {
                    lv = G.ReprintDungeon.Level;
                }
                int stage = 0;
                // An area id of 10000000 or more is treated as a boss area, and the boss HP stage
                // table is used. Reprint HP gets no relic or buff reduction, and the time is fixed
                // at 30 seconds.
                if (Api.Query.Stage.ReprintArea >= 10000000)
                {
                    // 보스
                    stage = C.ReprintDungeon.BossHpStage[lv];
                }
                else
                {
                    // 일반
                    stage = C.ReprintDungeon.MonsterHpStage[lv];
                }

                Stage stageDb = Melvania.Ask.Map.GetStageDb(DataBase.Instance.MapValue, stage);
                Region regionDb = Melvania.Ask.Map.GetRegionDb(stageDb, 10000001);

                mapCash.적_최대_HP = regionDb.MaxEnemyHp;
                mapCash.보스_클리어_시간 = 30f;
            }
            else
            {
                int currentStage = mapUd.CurrentStage;
                int currentArea = mapUd.CurrentArea;
                Stage stageDb = Melvania.Ask.Map.GetStageDb(DataBase.Instance.MapValue, currentStage);
                Region regionDb = Melvania.Ask.Map.GetRegionDb(stageDb, currentArea);

                mapCash.적_최대_HP = regionDb.MaxEnemyHp;

                // The boss test reads the same area as the region lookup above, so the boss
                // reductions match that region.
                if (currentArea >= 10000000)
                {
                    int decreaseBossHP = (int)Ask.Relic.GetValue(RelicType.DecreaseBossHP, DataBase.Instance.RelicsValue, relicsUd);
                    if (isActiveBuff_1)
                    {
                        decreaseBossHP += Ask.Buff.GetValue(BuffKind.BossHPDecrease);
                    }
                    var guardians = DataBase.Instance.GuardiansValue;
                    var miho = guardians.GuardianInfo[(int)GuardianType.미호];
                    var mihoUlt = Ask.Guardian.GetSkillValue(GuardianSkillType.영혼_흡수, GuardianType.미호, UserData.Instance.GuardiansValue, miho);
                    long addHP = 0;
                    if (mihoUlt > 0)
                    {
                        addHP = (long)((long)mapCash.적_최대_HP * mihoUlt / 100);
                    }
                    mapCash.적_최대_HP = mapCash.적_최대_HP - (mapCash.적_최대_HP * decreaseBossHP / 100) - addHP;
                }
                else
                {
                    // Normal enemies get only the DecreaseEnemyHP relic percent. HP 50000 at 10
                    // percent gives 45000.
                    mapCash.적_최대_HP = mapCash.적_최대_HP - (mapCash.적_최대_HP * (int)Ask.Relic.GetValue(RelicType.DecreaseEnemyHP, DataBase.Instance.RelicsValue, relicsUd) / 100);
                }
                mapCash.보스_클리어_시간 = 30f + (int)Ask.Relic.GetValue(RelicType.BossClearTimeUp, DataBase.Instance.RelicsValue, relicsUd);

            }
        }

        // ver 1.1 오직사신
        public static void CashMap오직사신(bool isRaidStage, bool isWarpStage, bool isServantRaidStage, bool isReprintStage, T.Ud.Map mapUd, T.Ud.Relics relicsUd, T.Ud.Master masterUd, CashMap mapCash, CashingAllGuardian guardiansCash)
        {
            if (isRaidStage || isWarpStage || isServantRaidStage || isReprintStage)
            {
                mapCash.사신_적용 = false;
            }
            else
            {
                float isBlessingValue = (float)Ask.Blessing.GetValue(masterUd, BlessingKind.ReaperTimeDecrease);
                if (mapUd.CurrentArea < 10000000)
                {
                    mapCash.사신_적용 = Ask.Map.IsDeathArea(mapUd.CurrentStage, mapUd.CurrentArea,
                                                       guardiansCash.모든_가디언의_데미지_버프_스크롤_적용,
                                                       mapCash.적_최대_HP,
                                                       isBlessingValue);
                }
                else
                {
                    mapCash.사신_적용 = false;
                }

                // HP is multiplied in place. Running this twice without first calling
                // CashMap사신적용안함 would scale it twice.
                mapCash.적_최대_HP = mapCash.사신_적용 ? mapCash.적_최대_HP * Ask.Map.DeathHpMulty(mapUd.CurrentArea,
                                                                          guardiansCash.모든_가디언의_데미지_버프_스크롤_적용,
                                                                          (long)mapCash.적_최대_HP) : mapCash.적_최대_HP;

            }
        }

        /// <summary>
        /// Calls the two map steps in the needed order. It uses whatever guardian damage is already
        /// in guardiansCash, so that cache should be current first.
        /// </summary>
        public static void CashMap(bool isRaidStage, bool isWarpStage, bool isServantRaidStage, bool isReprintStage, bool isActiveBuff_1, T.Ud.Map mapUd, T.Ud.Relics relicsUd, T.Ud.Master masterUd, CashMap mapCash, CashingAllGuardian guardiansCash)
        {
            CashMap사신적용안함(isRaidStage, isWarpStage, isServantRaidStage, isReprintStage, isActiveBuff_1, mapUd, relicsUd, mapCash, guardiansCash);
            CashMap오직사신(isRaidStage, isWarpStage, isServantRaidStage, isReprintStage, mapUd, relicsUd, masterUd, mapCash, guardiansCash);
        }

        // ver 0.2
        // 게임 시작 씬의 정보 캐싱
        // ver 0.3 : 서번트 레이드 스킬 스톤 퍼뎀 수치 버프 추가
        public static void Cash(
                                  bool isRaidStage, bool isWarpStage, bool isServantRaidStage, bool isReprintStage,
                                  GameInfo gameInfoCash,
                                  long skillStoneTAP, long skillStoneDPS,
                                  CashingAllGuardian guardiansCash, CashMap mapCash, CashMaster masterCash)
        {
            // User and database data come from the singletons, not from parameters.
            T.Ud.Map mapUd = UserData.Instance.MapValue;
            T.Db.Guardian.Guardians guardianDb = DataBase.Instance.GuardiansValue;
            T.Ud.Guardians guardiansUd = UserData.Instance.GuardiansValue;
            T.Ud.Master masterUd = UserData.Instance.MasterValue;
            T.Ud.Relics relicsUd = UserData.Instance.RelicsValue;
            CostumeState costumestateUd = UserData.Instance.CostumeStateValue;
            T.Db.Relic.Relics relicsDb = DataBase.Instance.RelicsValue;

            CashMap사신적용안함(isRaidStage, isWarpStage, isServantRaidStage, isReprintStage, gameInfoCash.IsActiveBuff_1, mapUd, relicsUd, mapCash, guardiansCash);

            // The start section is 1 plus the DecreaseStage relic value.
            mapCash.시작_구간 = 1 + (int)Ask.Relic.GetValue(RelicType.DecreaseStage, relicsDb, relicsUd);

            //이제 마스터와 관련된 정보를 수집한다.
            // ver 0.4 마스터 정보는 가디언 캐시 정보에서 수집한다. 왜냐하면 30레벨이상 되면 모든 가디언의 dps를 마스터 dps상승으로 계산해야 하기 때문에 | 왼쪽

            // 가장 먼저 기본 데이터로 마스터 정보를 설정한다.

            // 초기화
            if (isServantRaidStage)
            {
                // In a servant raid the guardian totals are zeroed, and the whole damage comes
                // from Ask.Servant.AllDamage. The method returns early, so mimic level, the reaper
                // step and guardian bonuses are left as they were.
                guardiansCash.모든_가디언의_순수_데미지 = 0;
                guardiansCash.모든_가디언의_데미지_마스터_버프_적용 = 0;
                guardiansCash.모든_가디언의_DPS = guardiansCash.모든_가디언의_데미지_마스터_버프_적용 / 10.0;
                guardiansCash.서번트레이드_데미지 = guardiansCash.모든_가디언의_순수_데미지;
                long servantRaidAtk = Ask.Servant.AllDamage(guardiansUd, masterUd, guardianDb);
                // Servant damage is raised to at least 1.
                if (servantRaidAtk < 1)
                {
                    servantRaidAtk = 1;
                }
                double serverCriticalDamageUp = Ask.Blessing.GetValue(masterUd, BlessingKind.ServantCriticalDamageUp) * 0.01;

                masterCash.총_순수_데미지 = servantRaidAtk;
                masterCash.총_데미지_크리티컬_미적용 = servantRaidAtk;
                // Servant critical damage is a base 30 percent plus the ServantCriticalDamageUp
                // blessing. Damage 1000 with a blessing of 20 gives 1000 + 500 = 1500.
                masterCash.총_데미지_크리티컬_적용 = servantRaidAtk + (long)(servantRaidAtk * (0.3 + serverCriticalDamageUp));
                masterCash.총_데미지_서번트레이드 = servantRaidAtk;

                return;
            }

            //초기화

            // guardiansCash
            guardiansCash.마스터의_공격력_증가 = 0;
            guardiansCash.마스터의_퍼뎀_증가 = 0;
            guardiansCash.마스터_크리티컬_발생확률_증가 = 0;
            guardiansCash.마스터_크리티컬_퍼뎀_증가 = 0;
            guardiansCash.골드_보괌함_크기가_퍼센트_증가 = 0;
            guardiansCash.전투로_얻는_무기_등급_증가 = 0;
            guardiansCash.미믹_아이템_최소_레벨_증가 = 0;
            guardiansCash.모든_가디언의_순수_데미지 = 0;

            // These pools use the same first-pass scheme as in GegDamageAndDps. They must be
            // filled before the per-guardian loop reads them.
            double guardianCoinDps = 0;
            double atkIfDps = 0;
            double socialNetILvlUpEquipsDps = 0;
            double steadyApproachDps = 0;

            int sealedStoneId = C.Storage.gNotHasEquipment.Id();
            for (int i = (int)GuardianType.시그룬; i < (int)GuardianType.End; ++i)
            {
                T.Db.Guardian.Guardian guardianDb_ = guardianDb.GuardianInfo[i];
                var guardianQ = Ask.Guardian.GetSkillValue(GuardianSkillType.가디언_코인, (GuardianType)i, guardiansUd, guardianDb_);
                guardianCoinDps += guardianQ;

                sealedStoneId = guardiansUd.GetSealedStoneId((GuardianType)i);
                guardianQ = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.가디언_코인, guardianDb);
                if (guardianQ > 0)
                {
                    guardianCoinDps += guardianQ;
                }

                if ((GuardianType)i == GuardianType.레피드)
                {
                    atkIfDps = Ask.Guardian.GetSkillValue(GuardianSkillType.어설트_커맨드, (GuardianType)i, guardiansUd, guardianDb_);
                }
                else if ((GuardianType)i == GuardianType.루즈)
                {
                    socialNetILvlUpEquipsDps = Ask.Guardian.GetSkillValue(GuardianSkillType.버틀러_서비스, (GuardianType)i, guardiansUd, guardianDb_);
                    if (socialNetILvlUpEquipsDps > 0)
                    {
                        guardianCoinDps += 250;
                    }
                }
            }
            for (int i = (int)GuardianType.시그룬; i < (int)GuardianType.End; ++i)
            {
                GuardianType guardianType = (GuardianType)i;

                var guardianCash_ = guardiansCash.CashingGuardians[i];
                var guardianDb_ = guardianDb.GuardianInfo[i];

                //가디언 장착 무기
                sealedStoneId = guardiansUd.GetSealedStoneId(guardianType);

                // Closed or level-0 guardians are zeroed in the shared cache. Otherwise stale
                // values from an earlier call would stay.
                if (!guardiansUd.GetIsOpen(guardianType) || guardiansUd.GetLevel(guardianType) < 1)
                {
                    guardianCash_.최종_데미지 = 0;
                    guardianCash_.총_DPS = 0;
                    continue;
                }

                Equipment magicStoneDb = Ask.Equip.ChangedMagicStone(guardiansUd.GetMagicStoneId(guardianType), mapUd);
                guardianCash_.마석공격력 = (int)magicStoneDb.Value;

                //코스튬 공격력 ver 0.4
                int allCostumeAtk = Ask.CostumeState.GetAllCostumeValue(guardianType, guardiansUd, costumestateUd, guardianDb);
                guardianCash_.코스튬공격력 = allCostumeAtk;

                // 무기 진화 가능하려면 0.4->1.0 버전 업해야됨
                guardianCash_.추가장비공격력 = (int)Ask.Guardian.GetSkillValue(GuardianSkillType.마력_증폭, guardianType, guardiansUd, guardianDb_);
                int PromotionAtk = C.Guardian.PromotionATKValue[(int)guardiansUd.GetScale(guardianType)];
                guardianCash_.추가장비공격력 += PromotionAtk;

                double sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.마력_증폭, guardianDb);
                if (sealedStoneSkill > 0)
                {
                    // 룬
                    guardianCash_.추가장비공격력 += (int)sealedStoneSkill;
                }

                guardianCash_.일반_퍼뎀 = (int)Ask.Guardian.GetSkillValue(GuardianSkillType.가디언_실버링, guardianType, guardiansUd, guardianDb_);
                guardianCash_.일반_퍼뎀 += (int)Ask.Guardian.GetSkillValue(GuardianSkillType.가디언_골드링, guardianType, guardiansUd, guardianDb_);
                sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.가디언_골드링, guardianDb);
                if (sealedStoneSkill > 0)
                {
                    // 룬
                    guardianCash_.일반_퍼뎀 += (int)sealedStoneSkill;
                }
                if ((int)guardiansUd.GetRank(guardianType) >= (int)T.Guardian.Grade.Silver)
                {
                    guardianCash_.일반_퍼뎀 += (int)Ask.Guardian.GetSkillValue(GuardianSkillType.여신의_가호, guardianType, guardiansUd, guardianDb_);
                }
                guardianCash_.일반_퍼뎀 += (int)Ask.Guardian.GetSkillValue(GuardianSkillType.천계의_빛, guardianType, guardiansUd, guardianDb_);
                guardianCash_.일반_퍼뎀 += guardianCoinDps;
                if (guardianDb_.Race == Race.악마)
                {
                    guardianCash_.일반_퍼뎀 += atkIfDps;
                }
                else if (guardianDb_.Race == Race.사신)
                {
                    guardianCash_.일반_퍼뎀 += socialNetILvlUpEquipsDps;
                }
                guardianCash_.일반_퍼뎀 += Ask.Guardian.GetSkillValue(GuardianSkillType.소울_스톤, guardianType, guardiansUd, guardianDb_);
                sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.소울_스톤, guardianDb);
                if (sealedStoneSkill > 0)
                {
                    // 룬
                    guardianCash_.일반_퍼뎀 += sealedStoneSkill;
                }

                T.Db.Guardian.Guardian linkTargetInfo = null;
                GuardianType linkTarget = GuardianType.선택안함;
                Utl.Common.Range guardianRange = Utl.Common.EnumRange(typeof(GuardianType));
                for (int j = guardianRange.Begin; j < guardianRange.End; ++j)
                {
                    var guardianDb__ = guardianDb.GuardianInfo[j];
                    if (guardianDb__.TargetType == guardianType)
                    {
                        linkTargetInfo = guardianDb__;
                        linkTarget = (GuardianType)j;
                    }
                }
                if (linkTargetInfo != null)
                {
                    double linkDamage = Ask.Guardian.GetSkillValue(GuardianSkillType.링크, linkTarget, guardiansUd, linkTargetInfo);
                    guardianCash_.일반_퍼뎀 += (int)linkDamage;

                    // 다크니스 링크 허용 가디언
                    switch (linkTarget)
                    {
                        case GuardianType.셀리온:
                        case GuardianType.엘라임:
                        case GuardianType.가이아:
                        case GuardianType.실피드:
                            steadyApproachDps += linkDamage;
                            break;
                    }

                    guardianCash_.일반_퍼뎀 += (int)(Ask.Guardian.GetSkillValue(GuardianSkillType.천계의_빛, linkTarget, guardiansUd, linkTargetInfo) * 2 / 3);
                }
                if (guardianType == GuardianType.아르카네)
                {
                    guardianCash_.일반_퍼뎀 += (int)(steadyApproachDps * 0.01 * Ask.Guardian.GetSkillValue(GuardianSkillType.다크니스_링크, guardianType, guardiansUd, guardianDb_));
                }

                guardianCash_.크루_가디언_퍼뎀 = 0;
                guardianCash_.레벨_퍼뎀 = guardiansUd.GetLevel(guardianType) + guardiansUd.GetRebirthLevel(guardianType);

                //유물 가디언 데미지 증가 옵션 합계
                guardianCash_.유물_데미지 = (int)Ask.Relic.GetValue(RelicType.GuardianDamageUp, relicsDb, relicsUd);

                //유물 가디언 퍼센트 데미지 증가 옵션 합계
                guardianCash_.유물_퍼뎀 = (int)Ask.Relic.GetValue(RelicType.GuardiansPercentDamageUp, relicsDb, relicsUd);
                guardianCash_.유물_퍼뎀 += guardianDb_.Race switch
                {
                    Race.천사 => (int)(Ask.Relic.GetValue(RelicType.천사TotalDPSUp, relicsDb, relicsUd)),
                    Race.악마 => (int)(Ask.Relic.GetValue(RelicType.악마TotalDPSUp, relicsDb, relicsUd)),
                    Race.로봇 => (int)(Ask.Relic.GetValue(RelicType.로봇TotalDPSUp, relicsDb, relicsUd)),
                    Race.수인 => (int)(Ask.Relic.GetValue(RelicType.수인TotalDPSUp, relicsDb, relicsUd)),
                    Race.정령 => (int)(Ask.Relic.GetValue(RelicType.정령TotalDPSUp, relicsDb, relicsUd)),
                    Race.용 => (int)(Ask.Relic.GetValue(RelicType.용TotalDPSUp, relicsDb, relicsUd)),
                    Race.인간 => (int)(Ask.Relic.GetValue(RelicType.인간TotalDPSUp, relicsDb, relicsUd)),
                    Race.요정 => (int)(Ask.Relic.GetValue(RelicType.요정TotalDPSUp, relicsDb, relicsUd)),
                    Race.사신 => (int)(Ask.Relic.GetValue(RelicType.사신TotalDPSUp, relicsDb, relicsUd)),
                    _ => 0,
                };
                guardianCash_.유물_퍼뎀 += guardiansUd.GetRebirthLevel(guardianType) <= 0 ? 0 : (int)(Ask.Relic.GetValue(RelicType.GuardianCrewTotalDPSUp, relicsDb, relicsUd));
                guardianCash_.유물_퍼뎀 += guardiansUd.GetRank(guardianType) <= T.Guardian.Grade.Normal ? 0 : (int)(Ask.Relic.GetValue(RelicType.AwakenGuardianTotalDPSUp, relicsDb, relicsUd));
                guardianCash_.유물_퍼뎀 += (int)guardiansUd.GetRank(guardianType) <= (int)T.Guardian.Grade.Gold ? 0 : (int)Ask.Blessing.GetValue(masterUd, BlessingKind.PlatinumDPSUp);

                //각성 퍼센트 줄폐 올림(ver 0.1.85)
                guardianCash_.각성_퍼뎀 = C.Guardian.RankPercentDamageUp[(int)guardiansUd.GetRank(guardianType)];

                guardianCash_.최종_데미지 = 0;

                var s1 = guardianCash_.마석공격력;
                var s2 = guardianCash_.추가장비공격력;
                var s3 = guardianCash_.유물_데미지;
                var s4 = guardianCash_.코스튬공격력;

                var dps1 = guardianCash_.일반_퍼뎀;
                // dps2 is a copy, so the 드래곤_하트 boost changes only this calculation, not the
                // stored 레벨_퍼뎀.
                var dps2 = guardianCash_.레벨_퍼뎀;
                var dps3 = guardianCash_.유물_퍼뎀;

                guardianCash_.레벨_증가_수치 = (int)(Ask.Guardian.GetSkillValue(GuardianSkillType.드래곤_하트, guardianType, guardiansUd, guardianDb_));
                if (guardianCash_.레벨_증가_수치 > 0)
                {
                    dps2 += (int)(guardianCash_.레벨_퍼뎀 * guardianCash_.레벨_증가_수치 * 0.01);
                }

                if (s1 > 0)
                {
                    int overDriveValue = (int)(Ask.Guardian.GetSkillValue(GuardianSkillType.오버드라이브, guardianType, guardiansUd, guardianDb_));
                    if (overDriveValue > 0)
                    {
                        s1 += overDriveValue;
                        // 오버드라이브 doubles s1 after adding its value, as in GegDamageAndDps.
                        s1 += (int)(s1 * 100 * 0.01);
                    }

                    double additionReaperATKPercent = Ask.Guardian.GetSkillValue(GuardianSkillType.사안, guardianType, guardiansUd, guardianDb_);
                    if (additionReaperATKPercent > 0)
                    {
                        int reaperTimeDecreaseValue = Ask.Blessing.GetLevel(masterUd, BlessingKind.ReaperTimeDecrease);
                        s1 += (int)(s1 * (additionReaperATKPercent + reaperTimeDecreaseValue) * 0.01);
                    }
                }


                int totalAtk = s1 + s2 + s3 + s4 + dps2;

                //가디언 퍼뎀 = 일반퍼뎀 + 레벨퍼뎀 + 유물퍼뎀
                double totalPercentDamage = (dps1 + dps2 + dps3) * 0.01;
                // Int casts on these products can overflow when attack and percentages are very
                // large.
                long totalDamage = totalAtk + (int)(totalAtk * totalPercentDamage);

                guardianCash_.최종_데미지 = (int)totalDamage + (int)(totalDamage * (guardianCash_.각성_퍼뎀 + guardianCash_.크루_가디언_퍼뎀) * 0.01);
                guardianCash_.총_DPS = (int)(guardianCash_.최종_데미지 / 10);

                //마법봉 버프 스킬
                double guardianMagicStick = Ask.Guardian.GetSkillValue(GuardianSkillType.마력_변환, guardianType, guardiansUd, guardianDb_);
                sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.마력_변환, guardianDb);
                if (sealedStoneSkill > 0)
                {
                    guardianMagicStick += sealedStoneSkill;
                }
                guardiansCash.마스터의_공격력_증가 += (int)(guardianCash_.최종_데미지 * guardianMagicStick * 0.01);
                guardiansCash.마스터의_퍼뎀_증가 += (float)Ask.Guardian.GetSkillValue(GuardianSkillType.루티에_마법봉, guardianType, guardiansUd, guardianDb_);
                sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.루티에_마법봉, guardianDb);
                if (sealedStoneSkill > 0)
                {
                    guardiansCash.마스터의_퍼뎀_증가 += (float)sealedStoneSkill;
                }

                guardiansCash.마스터의_퍼뎀_증가 += (float)Ask.Guardian.GetSkillValue(GuardianSkillType.소울_스톤, guardianType, guardiansUd, guardianDb_);
                sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.소울_스톤, guardianDb);
                if (sealedStoneSkill > 0)
                {
                    guardiansCash.마스터의_퍼뎀_증가 += (float)sealedStoneSkill;
                }

                guardiansCash.마스터_크리티컬_발생확률_증가 += (float)Ask.Guardian.GetSkillValue(GuardianSkillType.딸기맛_사탕, guardianType, guardiansUd, guardianDb_);
                guardiansCash.마스터_크리티컬_퍼뎀_증가 += (int)(Ask.Guardian.GetSkillValue(GuardianSkillType.오렌지맛_사탕, guardianType, guardiansUd, guardianDb_));

                guardiansCash.미믹_아이템_최소_레벨_증가 += (int)Ask.Guardian.GetSkillValue(GuardianSkillType.행운의_목걸이, guardianType, guardiansUd, guardianDb_);
                sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.행운의_목걸이, guardianDb);
                if (sealedStoneSkill > 0)
                {
                    guardiansCash.미믹_아이템_최소_레벨_증가 += (int)sealedStoneSkill;
                }

                guardiansCash.골드_보괌함_크기가_퍼센트_증가 += Ask.Guardian.GetSkillValue(GuardianSkillType.휴대용_가방, guardianType, guardiansUd, guardianDb_);
                sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.휴대용_가방, guardianDb);
                if (sealedStoneSkill > 0)
                {
                    guardiansCash.골드_보괌함_크기가_퍼센트_증가 += sealedStoneSkill;
                }

                guardiansCash.전투로_얻는_무기_등급_증가 += (float)Ask.Guardian.GetSkillValue(GuardianSkillType.아이템_감정, guardianType, guardiansUd, guardianDb_);
                sealedStoneSkill = Ask.Equip.SealedStoneGetSkillValue(sealedStoneId, GuardianSkillType.아이템_감정, guardianDb);
                if (sealedStoneSkill > 0)
                {
                    guardiansCash.전투로_얻는_무기_등급_증가 += (float)sealedStoneSkill;
                }

                guardiansCash.모든_가디언의_순수_데미지 += guardianCash_.최종_데미지;
            }
            T.Db.Guardian.Guardian titania = guardianDb.GuardianInfo[(int)GuardianType.티타니아];
            double trinityHarmony = Ask.Guardian.GetSkillValue(GuardianSkillType.한여름_밤의_꿈, GuardianType.티타니아, guardiansUd, titania);
            if (trinityHarmony > 0)
            {
                for (int i = (int)GuardianType.시그룬; i < (int)GuardianType.End; ++i)
                {
                    var guardianDb_ = guardianDb.GuardianInfo[i];
                    var guardianCash_ = guardiansCash.CashingGuardians[i];

                    if (guardianDb_.Race != Race.요정) continue;
                    // Fairy-race final damage feeds master flat attack through 한여름_밤의_꿈. Closed
                    // guardians were zeroed above, so they add nothing.
                    guardiansCash.마스터의_공격력_증가 += (int)(guardianCash_.최종_데미지 * trinityHarmony * 0.01);
                }
            }

            float addDpsd = gameInfoCash.IsActiveMasterSkill_4 ? Ask.Master.GetSkillValue(SkillKind.GuardanPowerUpBuff, masterUd, DataBase.Instance.MasterValue.Skills)
                                                                + (long)Ask.Relic.GetValue(RelicType.Skill4PercentUp, relicsDb, relicsUd) : 0f;
            addDpsd += skillStoneDPS;

            long valuesDps = Ask.Relic.RelicBonus(relicsUd, false);
            long ownGuardianDps = Ask.Guardian.AddDpsByHaveGuardian(guardiansUd);
            long dullGuardiansDps = Ask.Guardian.AddDpsByHaveCostumeGuardian(guardiansUd, masterUd);
            long awakenServantDps = Ask.Guardian.AddDpsByHaveAwakenServant(guardiansUd);
            long equipEngraveDps = Ask.Guardian.GuardiansEquipEngrave(guardiansUd);
            int blessingDps = (int)Ask.Blessing.GetValue(masterUd, BlessingKind.TotalDpsIncrease);
            // Sum of the standing DPS percent bonuses, as in GegDamageAndDps. It excludes buffs
            // and master skills.
            int totalDps = (int)(valuesDps + ownGuardianDps + dullGuardiansDps + awakenServantDps + equipEngraveDps + blessingDps);

            // id 38 클레어
            // 클레어 스킬
            // 305 : 희망의 노래 : 클레어 | 가디언 레벨의 20% + 10
            T.Db.Guardian.Guardian clair = DataBase.Instance.GuardiansValue.GuardianInfo[(int)GuardianType.클레어];
            double clairDps = Ask.Guardian.GetSkillValue(GuardianSkillType.희망의_노래, GuardianType.클레어, guardiansUd, clair);
            if (clairDps > 0)
            {
                int level = guardiansUd.GetLevel(GuardianType.클레어) + guardiansUd.GetRebirthLevel(GuardianType.클레어);
                int percentDps = (int)((level * 20 / 100) + clairDps);
                totalDps += percentDps; //희망의 노래
            }

            // Master percent damage is only the float sum gathered from guardian skills and runes.
            masterCash.일반_퍼뎀 = guardiansCash.마스터의_퍼뎀_증가;
            masterCash.기본_데미지 = (int)DataBase.Master.Damage.Value(masterUd.Level) + (int)(Ask.Relic.GetValue(RelicType.MasterRelic, relicsDb, relicsUd));
            var k = masterCash.기본_데미지 * (Ask.Blessing.GetAllLevel(masterUd) + Ask.MagicStick.GetMagicStickLevel(masterUd) * 2) / 200;
            if (k < 1) k = 1;
            masterCash.기본_데미지 += k;
            masterCash.유물_퍼뎀 = (int)Ask.Relic.GetValue(RelicType.MasterPercentDamageUp, relicsDb, relicsUd);
            masterCash.유물_퍼뎀 += Ask.MagicStick.GetTotalValue(masterUd, MagicStickKind.TapDamageUp);
            masterCash.유물_퍼뎀 += (int)Ask.Blessing.GetValue(masterUd, BlessingKind.TapPercentUp);
            masterCash.추가_데미지 = guardiansCash.마스터의_공격력_증가;
            masterCash.추가_데미지 += (long)Ask.Relic.GetValue(RelicType.MasterDamageUp, relicsDb, relicsUd) * masterUd.Level;

            T.Global.Client client = T.BsData.Get(IBsData.Kind.Global_Client) as T.Global.Client;
            // Critical chance starts from the global client setting, then adds the guardian candy,
            // the CriticalRateUp relic and the active CriticalBuff skill. It is clamped to 0..100,
            // so extra chance past 100 is lost.
            masterCash.크리티컬_발생_확률 = client.MaterCriticalPercent;
            masterCash.크리티컬_발생_확률 += guardiansCash.마스터_크리티컬_발생확률_증가;

            masterCash.크리티컬_발생_확률 += (int)Ask.Relic.GetValue(RelicType.CriticalRateUp, relicsDb, relicsUd);
            masterCash.크리티컬_발생_확률 += gameInfoCash.IsActiveMasterSkill_3 ? (int)Ask.Master.GetSkillValue(SkillKind.CriticalBuff, masterUd, DataBase.Instance.MasterValue.Skills) : 0;
            masterCash.크리티컬_발생_확률 = Math.Clamp(masterCash.크리티컬_발생_확률, 0f, 100f);

            masterCash.크리티컬_퍼뎀 = 100;
            masterCash.크리티컬_퍼뎀 += guardiansCash.마스터_크리티컬_퍼뎀_증가;
            masterCash.크리티컬_퍼뎀 += (int)Ask.Relic.GetValue(RelicType.CriticalDamageUp, relicsDb, relicsUd);
            masterCash.크리티컬_퍼뎀 += (int)Ask.Blessing.GetValue(masterUd, BlessingKind.TapCriticalDamageUp);
            masterCash.크리티컬_퍼뎀 += Ask.MagicStick.GetTotalValue(masterUd, MagicStickKind.CriticalDamageUp);

            // 탭 딜
            var s_기본_데미지 = masterCash.기본_데미지;
            var s_일반_퍼뎀 = masterCash.일반_퍼뎀;
            var s_유물_퍼뎀 = masterCash.유물_퍼뎀;
            var s_추가_데미지 = masterCash.추가_데미지;
            var s_크리티컬_퍼뎀 = masterCash.크리티컬_퍼뎀;
            // The tap-extra percent comes from the active TapDamageUp skill plus the
            // Skill5PercentUp relic, plus skill-stone TAP. It is applied after buff scrolls.
            var s_탭추가_데미지 = gameInfoCash.IsActiveMasterSkill_5 ? (long)Ask.Master.GetSkillValue(SkillKind.TapDamageUp, masterUd, DataBase.Instance.MasterValue.Skills)
                                                                                + (long)Ask.Relic.GetValue(RelicType.Skill5PercentUp, relicsDb, relicsUd) : 0;
            s_탭추가_데미지 += skillStoneTAP;

            long totalATK = s_기본_데미지 + (long)((double)s_기본_데미지 * s_일반_퍼뎀) / 100 + s_추가_데미지;
            long totalPercentD = totalATK + totalATK * s_유물_퍼뎀 / 100;

            masterCash.총_순수_데미지 = totalPercentD;
            // The buff-scroll tier starts equal to pure damage and gets only scroll additions.
            // Pure damage stays buff-free for later use.
            masterCash.총_데미지_버프_스크롤_적용 = masterCash.총_순수_데미지;

            // Raid and reprint stages never apply buff scrolls, to tap or to DPS.
            if (!isRaidStage && !isReprintStage)
            {
                // 버프 스크롤 적용
                if (gameInfoCash.IsActiveBuff_4)
                {
                    // The tap percent scroll scales totalATK, the damage before the relic percent,
                    // not totalPercentD. For example, totalATK 1350 at 50 percent adds 675.
                    masterCash.총_데미지_버프_스크롤_적용 += totalATK * Ask.Buff.GetValue(BuffKind.TAPpercentUp) / 100; //버프: 탭 공격력 (%) 증상
                }
                if (gameInfoCash.IsActiveBuff_5)
                {
                    masterCash.총_데미지_버프_스크롤_적용 += Ask.Buff.GetValue(BuffKind.TAPplus); //버프: 탭 공격력 (추가)
                }
                if (gameInfoCash.IsActiveBuff_8)
                {
                    masterCash.총_데미지_버프_스크롤_적용 += Ask.Buff.GetValue(BuffKind.NewbiTAPplus);//초보자 버프: Tap 공격력 (추가)
                }
            }

            // Example: buffed 2000 with a tap extra of 30 gives 2600. A critical at 150 percent
            // makes 2600 + 3900 = 6500.
            long totalDmg = masterCash.총_데미지_버프_스크롤_적용 + (long)masterCash.총_데미지_버프_스크롤_적용 * s_탭추가_데미지 / 100;
            masterCash.총_데미지_크리티컬_미적용 = totalDmg;
            masterCash.총_데미지_크리티컬_적용 = totalDmg + (totalDmg * s_크리티컬_퍼뎀 / 100);

            int tSkillKind = (int)SkillKind.CountinuousAttack;
            Skill db = DataBase.Instance.MasterValue.Skills.SkillList[tSkillKind];
            int skillLevel = masterUd.GetSkillLevel(SkillKind.CountinuousAttack);
            masterCash.스킬_CountinuousAttack_HitPerSecond = db.Values[skillLevel];

            // DPS
            long gGuardiansTotalDps = guardiansCash.모든_가디언의_순수_데미지;
            // Example: 10000 with totalDps 50 gives 15000. This becomes both the pure value and
            // the starting buffed value.
            guardiansCash.모든_가디언의_순수_데미지 = gGuardiansTotalDps + gGuardiansTotalDps * totalDps / 100;
            guardiansCash.모든_가디언의_데미지_버프_스크롤_적용 = guardiansCash.모든_가디언의_순수_데미지;
            // TapToDps adds a share of master damage to each tier: pure master damage to the pure
            // tier, and buff-scroll master damage to the buffed tier.
            guardiansCash.모든_가디언의_순수_데미지 += (long)masterCash.총_순수_데미지 * Ask.MagicStick.GetTotalValue(masterUd, MagicStickKind.TapToDps) / 100;
            guardiansCash.모든_가디언의_데미지_버프_스크롤_적용 += (long)masterCash.총_데미지_버프_스크롤_적용 * Ask.MagicStick.GetTotalValue(masterUd, MagicStickKind.TapToDps) / 100;

            if (!isRaidStage && !isReprintStage)
            {
                // 버프 스크롤 적용
                if (gameInfoCash.IsActiveBuff_2)
                {
                    // With raw 10000 and a TotalDPSpercentUp of 20, the buffed tier gains 2000.
                    // Flat DPS buffs are then added as they are.
                    guardiansCash.모든_가디언의_데미지_버프_스크롤_적용 += gGuardiansTotalDps * Ask.Buff.GetValue(BuffKind.TotalDPSpercentUp) / 100;
                }
                if (gameInfoCash.IsActiveBuff_3)
                {
                    guardiansCash.모든_가디언의_데미지_버프_스크롤_적용 += Ask.Buff.GetValue(BuffKind.TotalDPSplus);
                }
                if (gameInfoCash.IsActiveBuff_7)
                {
                    guardiansCash.모든_가디언의_데미지_버프_스크롤_적용 += Ask.Buff.GetValue(BuffKind.NewbiTotalDPSplus);
                }
            }

            // Master-buff tier is the buffed value × (1 + addDpsd / 100). For example, 17000 with
            // addDpsd 25 gives 21250. DPS is then a tenth of this, as a double.
            guardiansCash.모든_가디언의_데미지_마스터_버프_적용 = (long)((long)guardiansCash.모든_가디언의_데미지_버프_스크롤_적용 + (long)guardiansCash.모든_가디언의_데미지_버프_스크롤_적용 * addDpsd * 0.01);

            guardiansCash.모든_가디언의_DPS = guardiansCash.모든_가디언의_데미지_마스터_버프_적용 / 10.0;

            CashMap오직사신(isRaidStage, isWarpStage, isServantRaidStage, isReprintStage, mapUd, relicsUd, masterUd, mapCash, guardiansCash);

            // Mimic item minimum level is 1 plus guardian necklace bonuses plus the
            // MimicItemMinLevelUp relic. It is rebuilt from 1 on every full call.
            masterCash.미믹_아이템_최소_레벨 = 1;
            masterCash.미믹_아이템_최소_레벨 += guardiansCash.미믹_아이템_최소_레벨_증가;
            masterCash.미믹_아이템_최소_레벨 += (int)Ask.Relic.GetValue(RelicType.MimicItemMinLevelUp, relicsDb, relicsUd);
        }

        /// <summary>
        /// Clears weekly and daily counters when their boundaries have passed, measured with the
        /// game's UTC offset. It changes and returns the same serverUd object.
        /// </summary>
        public static T.Ud.Server ResetAboutDailyAndWeek(T.Ud.Server serverUd)
        {
            DateTime utcNow = DateTime.UtcNow;

            // 주간 보상 갱신 시간 
            if (TORTEVIO.Time.IsWeekPassed(DayOfWeek.Friday, (int)C.Rank.GameNormUtcOffset, serverUd.DayTime, utcNow))
            {
                Ask.User.SetBuySummonPotionCount(serverUd, 0);

                // Weekly conversion and extraction counters are reset to 0. The meaning of the
                // third argument, 1, is not visible here.
                Ask.User.SetConvertFruitCount(serverUd, 0, 1);
                Ask.User.SetExtractionCount(serverUd, 0, 1);
                Ask.User.SetConvertStarPieceCount(serverUd, 0, 1);
            }

            // 일일 보상 갱신 시간
            if (TORTEVIO.Time.IsDayPassed((int)C.Rank.GameNormUtcOffset, serverUd.DayTime, utcNow))
            {
                // Daily raid entry and reset flags are cleared. DayTime is moved to now so the
                // next daily reset waits for a new day.
                serverUd.RaidAccept = 0;
                serverUd.RaidDailyReset = false;
                serverUd.DailyMissionReset = false;
                serverUd.DayTime = utcNow;

                Ask.User.SetServantRaidReward(serverUd, RaidRewardType.Daily, false);
            }

            return serverUd;
        }
        /// <summary>
        /// Runs daily login upkeep. When a game day has passed since LoginTime, it resets ad and
        /// mini-game counters, moves two attendance tracks forward and posts each track's reward as
        /// mail that expires after three days. LoginTime is set to now on every call, so calling it
        /// twice in one day pays only once.
        /// </summary>
        public static T.Ud.Server ResetAboutLogin(T.Ud.Server serverUd, Post postUd, out bool isOneDayPassed, out bool isContinuousAttendance)
        {
            // 출석 체크 갱신
            DateTime utcNow = DateTime.UtcNow;

            bool isTime = TORTEVIO.Time.IsDayPassed((int)C.Rank.GameNormUtcOffset, serverUd.LoginTime, utcNow);

            isOneDayPassed = isTime;
            isContinuousAttendance = false;

            if (isTime)
            {
                // isContinuousAttendance is true only when a day has passed and the helper judges
                // the login to follow on from the last one.
                bool isAttendance = Utl.Common.IsContinuityAttendance(serverUd.LoginTime, utcNow);
                isContinuousAttendance = isAttendance;

                Ask.User.SetFreeAdsCount(serverUd, 0);
                Ask.User.SetTinkerBellAdsCount(serverUd, 0);

                Ask.User.SetMiniGameCount(serverUd, T.Server.MiniGame.Mine, 0);
                Ask.User.SetMiniGameCount(serverUd, T.Server.MiniGame.Catch, 0);
                Ask.User.SetMiniGameCount(serverUd, T.Server.MiniGame.Runner, 0);
                Ask.User.SetMiniGameCount(serverUd, T.Server.MiniGame.Avoid, 0);

                // The newbie track counts up from its stored value to 20. Once it reaches 20 it is
                // set to 100, which matches no case, and it stays there because 100 is not below
                // 20. Newbie rewards therefore stop after day 20.
                if (serverUd.NewbiAttendPosition < 20)
                {
                    serverUd.NewbiAttendPosition += 1;
                }
                else
                {
                    serverUd.NewbiAttendPosition = 100;
                }
                switch (serverUd.NewbiAttendPosition)
                {
                    case 1:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 100);
                        break;
                    case 2:
                        Ask.Msg.Add(postUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 3:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 100);
                        break;
                    case 4:
                        Ask.Msg.Add(postUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 5:
                        Ask.Msg.Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 3);
                        break;
                    case 6:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 200);
                        break;
                    case 7:
                        Ask.Msg.Add(postUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 8:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 200);
                        break;
                    case 9:
                        Ask.Msg.Add(postUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 10:
                        Ask.Msg.Add(postUd, T.Server.Msg.각성_물약_40_퍼센트, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 11:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 300);
                        break;
                    case 12:
                        Ask.Msg.Add(postUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 13:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 300);
                        break;
                    case 14:
                        Ask.Msg.Add(postUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 15:
                        Ask.Msg.Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 5);
                        break;
                    case 16:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 400);
                        break;
                    case 17:
                        Ask.Msg.Add(postUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 18:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 400);
                        break;
                    case 19:
                        Ask.Msg.Add(postUd, T.Server.Msg.이그드라실열매, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 20:
                        Ask.Msg.Add(postUd, T.Server.Msg.각성_물약_100_퍼센트, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                }

                // The regular track cycles 1..20 and returns to 1 after day 20. A stored 0 moves
                // to 1 on the first qualifying login.
                if (serverUd.AttendPosition < 20)
                {
                    serverUd.AttendPosition += 1;
                }
                else
                {
                    serverUd.AttendPosition = 1;
                }
                switch (serverUd.AttendPosition)
                {
                    case 1:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 2:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 3:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 4:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 5:
                        Ask.Msg.Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 6:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 7:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 8:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 9:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 10:
                        Ask.Msg.Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 11:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 12:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 13:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 14:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 15:
                        Ask.Msg.Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                    case 16:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 17:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 18:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 19:
                        Ask.Msg.Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 50);
                        break;
                    case 20:
                        Ask.Msg.Add(postUd, T.Server.Msg.각성_물약_40_퍼센트, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 1);
                        break;
                }

            }
            // Set on every call, not only after a reset, so the day test always measures from the
            // latest login.
            serverUd.LoginTime = utcNow;
            return serverUd;
        }
        /// <summary>
        /// Clears ranking and raid season records when IsSeasonPassed reports a new season since
        /// DayTime. It returns true only when that reset happened. Because it reads DayTime, which
        /// the daily reset replaces with now, the result depends on whether that reset ran first.
        /// </summary>
        public static bool ResetAboutSeason(ref T.Ud.Server serverUd)
        {
            DateTime utcNow = DateTime.UtcNow;

            // 여기서 최초 받는 보너스 처리하면 여러번 일어나니까 음.. 초기화만
            if (TORTEVIO.Time.IsSeasonPassed(serverUd.DayTime, utcNow))
            {
                serverUd.RaidHighestDamage = 0;
                // Best clear times are set to 10000 seconds so that any real clear is lower and is
                // recorded as the new best.
                serverUd.RaidBestClearTime = 10000f;
                serverUd.ServantRaidHighestDamage = 0;
                serverUd.ServantRaidBestClearTime = 10000f;
                serverUd.RaidTapCount = 0;
                serverUd.RaidAccept = 0;
                serverUd.RankingShopInfo = 0;

                serverUd.OneTimeCoupon = 0;

                serverUd.RaidSeasonReward = false;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Namespace-like holder for the guardian part of rebirth.
        /// </summary>
        public class Guardian
        {
            /// <summary>
            /// Resets every guardian entry from index 0 to End, including values below 셀리온. All
            /// seven skill slots are zeroed. Crew members keep and grow rebirth progress from
            /// addVenusPoint. Other guardians go to level 1 when open or to 0 when closed, and
            /// skill 0 is set to 1 when open.
            /// </summary>
            public static void Rebirth(int addVenusPoint, T.Ud.Guardians guardiansUd, T.Ud.Master masterUd)
            {
                // 가디언 초기화
                for (int i = 0; i < (int)GuardianType.End; ++i)
                {
                    GuardianType guardianType = (GuardianType)i;
                    bool isPlayerCrew = false;
                    // A guardian counts as crew when it fills any of the master's three crew
                    // slots.
                    for (int j = 0; j < 3; ++j)
                    {
                        if (guardianType == masterUd.GetGuardianCrew(j))
                        {
                            isPlayerCrew = true;
                            break;
                        }
                    }

                    for (int j = 0; j < 7; ++j)
                    {
                        guardiansUd.SetSkillLevel(guardianType, j, 0);
                    }

                    // ver 0.1.55 팀 가디언은 레벨과 경험치를 0로 초기화 하고 환생 경험치만 주는 식으로 한다.
                    // 그러므로 팀 가디언이면 레벨만 0으로해주고 환생 수치가 채워져 있는지 확인해줘야 한다.
                    if (isPlayerCrew)
                    {
                        int rebirthLevel = guardiansUd.GetRebirthLevel(guardianType);
                        int rebirthExp = guardiansUd.GetRebirthExp(guardianType);
                        int addVenus = addVenusPoint;

                        // The rebirth cap grows by 100 per transcendence grade. Grade 2 gives a
                        // cap of 1200.
                        int limitRebirthLevel = 1000 + 100 * guardiansUd.GetTranscendenceGrade(guardianType);

                        // Points are spent level by level. The condition also enters the loop when
                        // the level is already at or over the cap, so the clamp below runs without
                        // spending points.
                        while (addVenus > 0 || rebirthLevel >= limitRebirthLevel)
                        {
                            int nextRebirthLevel = rebirthLevel + 1;
                            if (nextRebirthLevel > limitRebirthLevel)
                            {
                                addVenus = 0;
                                rebirthLevel = limitRebirthLevel;
                                break;
                            }

                            // The needed EXP comes from MaxRebirthExp at the current level. This
                            // table must hold at least limitRebirthLevel entries.
                            long needExp = DataBase.Instance.GuardiansValue.MaxRebirthExp[rebirthLevel];
                            long curExp = rebirthExp + addVenus;

                            // 넘치지 않는다.
                            if (curExp >= needExp)
                            {
                                // 넘어갔으면 넘어간 만큼 남긴다.
                                addVenus = (int)(curExp - needExp);

                                // 레벨을 올린다.
                                rebirthLevel = nextRebirthLevel;
                                rebirthExp = 0;
                            }
                            else
                            {
                                // 넘치지 않았다
                                rebirthExp += addVenus;
                                addVenus = 0;
                            }
                        }

                        // At or above the cap, EXP is cleared so a capped guardian never holds
                        // leftover EXP.
                        if( rebirthLevel >= limitRebirthLevel)
                        {
                            rebirthLevel = limitRebirthLevel;
                            rebirthExp = 0;
                        }
                        // Crew drop back to level 1 but keep the rebirth level, which still counts
                        // toward level percent in the damage maths.
                        guardiansUd.SetLevel(guardianType, 1);
                        guardiansUd.SetRebirthLevel(guardianType, rebirthLevel);
                        guardiansUd.SetRebirthExp(guardianType, rebirthExp);

                        guardiansUd.SetSkillLevel(guardianType, 0, 1);
                    }
                    else
                    {
                        // 가디언은 보유 중이나 레벨과 환생 레벨을 둘 다 0으로 초기화 해야 된다. 룬 감옥이 열리는 최초 레벨이 0이기 때문
                        int magicStoneId = guardiansUd.GetMagicStoneId(guardianType);
                        Equipment magicStoneDb = DataBase.Instance.EquipmentsValue.GetEquipment(magicStoneId);

                        if (guardiansUd.GetIsOpen(guardianType))
                        {
                            guardiansUd.SetLevel(guardianType, 1);
                            guardiansUd.SetSkillLevel(guardianType, 0, 1);
                        }
                        else
                        {
                            guardiansUd.SetLevel(guardianType, 0);
                        }
                    }
                }
            }
        }

        public class Map
        {
            /// <summary>
            /// Moves the map to the stage, area and boss guardian chosen in the StageChangeCash. It
            /// clears the awaken boss flag and picks a new mimic appearance table index.
            /// </summary>
            public static void Rebirth(StageChangeCash cash, T.Ud.Map ud)
            {
                ud.CurrentStage = cash.NextStage;
                ud.CurrentArea = cash.NextArea;
                ud.GuardianBoss = cash.NextBossGuardian;
                ud.IsAwakenGuardianBossStage = false;

                // The int overload of Random.Range excludes the maximum, so the index is always
                // valid for a non-empty list. An empty list yields 0.
                ud.MimicAppearprobabilityIndex = Random.Range(0, DataBase.Instance.MapValue.MimicAppearprobabilityList.Length);
            }
        }
        public class Master
        {
            /// <summary>
            /// Resets the master to level 1. Skill levels from TapValue to End are zeroed, except
            /// TapValue, which stays at 1. Every skill timer from index 0 is set to
            /// C.Time.BeginTime.
            /// </summary>
            public static void Rebirth(T.Ud.Master ud)
            {
                ud.Level = 1;
                for (int i = (int)T.Master.SkillKind.TapValue; i < (int)T.Master.SkillKind.End; ++i)
                {
                    ud.SetSkillLevel((T.Master.SkillKind)i, i != (int)T.Master.SkillKind.TapValue ? 0 : 1);
                }
                for (int i = 0; i < (int)T.Master.SkillKind.End; ++i)
                {
                    ud.SetSkillTime((T.Master.SkillKind)i, C.Time.BeginTime);
                }
            }
        }
        public class Storage
        {
            /// <summary>
            /// Clears gold and the storage level and adds the rebirth points to Venus.
            /// Guardian.Rebirth receives the same points for rebirth EXP, so both should be passed
            /// the same amount.
            /// </summary>
            public static void Rebirth(int addVenusPoint, T.Ud.Storage ud)
            {
                ud.Gold = 0;
                ud.GoldStorageLevel = 1;
                ud.Venus += addVenusPoint;
            }
        }
    }
}

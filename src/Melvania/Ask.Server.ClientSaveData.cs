/*
 * Copies player progress between the game's data objects (achievements, guardians, map, master,
 * storage) and a ClientSaveData record, in both directions. It also keeps a set of small counters
 * and flags packed into integer fields of a T.Ud.Server object. MakeClientSaveData builds a fresh
 * record from whichever data objects are non-null. SetMakeClientSaveData writes a record back,
 * skipping null arrays and scalar fields equal to -1. The event-shop helpers share state:
 * GetEventCount and SetEventCount read and rebuild ForTempEvent and ForTempEvent3, and the
 * purchase checks build on them together with coin balances kept by Ask.GameEvent. Package,
 * tutorial and story flags each live as flags of one integer that is read, changed and written
 * back whole.
 */
using System;
using UnityEngine;
using P;

namespace Melvania
{
    public sealed partial class Ask
    {
        public static partial class Server
        {
            /// <summary>
            /// Shop item kinds whose numeric values double as positions in packed counters. None
            /// and End, and anything numbered after End, read as 0 in GetEventCount. The members
            /// after End continue the numbering from 16 and are summed by XMasAllEventCount; the
            /// last three name bingo actions. Inserting or reordering members shifts these numbers,
            /// and so changes which stored digits each kind reads and writes.
            /// </summary>
            public enum EventType
            {
                None = 0,

                코스튬_쿠폰 = 1,
                각성_포션_10퍼센트,
                일반_아이템_상자,
                고급_아이템_상자,
                고급_봉인석_상자,
                고급_스킬석_상자,
                전설_마석_상자,
                고대_룬,
                고급_소환_포션,
                마력_결정,

                소환_포션,
                이벤트_코인,
                골드_10만,
                구매_초기화,
                /// <summary>
                /// End is 15 and serves as the exclusive upper bound in GetEventCount,
                /// CanInitEventCount's neighbours and InitEventCount, so only members placed above
                /// it form the stored shop range.
                /// </summary>
                End,

                트리_전구,
                산타_인형,
                루돌프_인형,
                큰_별,
                작은_별,
                실버_벨,
                장식_끈,
                붉은_방울,
                초록_방울,
                작은_붉은_방울,
                작은_초록_방울,
                선물_상자,
                리본끈_장식_지팡이,
                고급_마석_상자,
                스킬석_옵션_부여,
                일반_봉인석_상자,
                공허의_조각,
                가디언_소울,
                생명의_근원,
                이벤트_스킬석_성장,

                빙고판_리셋,
                빙고_빈칸_체우기,
                빙고_랜덤_뽑기,
            }

            /// <summary>
            /// Builds a new record from whichever data objects are non-null; for a null one, the
            /// matching fields keep whatever a freshly constructed ClientSaveData holds. Arrays are
            /// sized from each enum's End value, so adding enum members grows the saved arrays.
            /// </summary>
            public static T.Server.ClientSaveData MakeClientSaveData(T.Ud.Achievements achievementsUd, T.Ud.Guardians guardiansUd, T.Ud.Map mapUd, T.Ud.Master masterUd, T.Ud.Storage storageUd)
            {
                T.Server.ClientSaveData result = new T.Server.ClientSaveData();
                if (achievementsUd != null)
                {
                    result.AchievementsMissionCount = new long[(int)T.Achievement.MissionType.End];
                    result.AchievementsAchievementCount = new long[(int)T.Achievement.AchievementType.End];
                    result.EventAchievementCount = new long[(int)T.Achievement.EventAchievementType.End];
                    result.ChallengeMissionCount = new int[(int)T.Achievement.ChallengeMissionType.End];

                    for (int i = 0; i < result.AchievementsMissionCount.Length; ++i)
                    {
                        result.AchievementsMissionCount[i] = achievementsUd.GetMissionCount(i);
                    }

                    for (int i = 0; i < result.AchievementsAchievementCount.Length; ++i)
                    {
                        result.AchievementsAchievementCount[i] = achievementsUd.GetAchievementCount(i);
                    }

                    // Only the two event achievement types in the switch are copied; every other
                    // slot stays 0 from the new long array. The saved array is indexed by the enum
                    // value, while the data object is read at the index
                    // Ask.Achievement.GetEventAchievementIndex returns, so the two positions can
                    // differ.
                    for (int i = 0; i < result.EventAchievementCount.Length; ++i)
                    {
                        T.Achievement.EventAchievementType eventAchievementType = (T.Achievement.EventAchievementType)i;
                        switch (eventAchievementType)
                        {
                            case T.Achievement.EventAchievementType.루티에_레벨업_20회_달성:
                            case T.Achievement.EventAchievementType.가디언_레벨업_20회_달성:
                                int eventAchievementIndex = Ask.Achievement.GetEventAchievementIndex(eventAchievementType);
                                result.EventAchievementCount[i] = achievementsUd.GetEventAchievementCount(eventAchievementIndex);
                                break;
                        }
                    }

                    // Only the five listed challenge types are copied, at the same index on both
                    // sides; the other slots keep 0.
                    for (int i = 0; i < result.ChallengeMissionCount.Length; ++i)
                    {
                        T.Achievement.ChallengeMissionType challengeMissionType = (T.Achievement.ChallengeMissionType)i;
                        switch (challengeMissionType)
                        {
                            case T.Achievement.ChallengeMissionType.한_스테이지_나자르_10회_처치:
                            case T.Achievement.ChallengeMissionType.한_스테이지_나자르_25회_처치:
                            case T.Achievement.ChallengeMissionType.한_스테이지_나자르_50회_처치:
                            case T.Achievement.ChallengeMissionType.일반_몬스터_처치:
                            case T.Achievement.ChallengeMissionType.보스_몬스터_처치:
                                result.ChallengeMissionCount[i] = achievementsUd.GetChallengeMissionCount(i);
                                break;
                        }
                    }
                }

                if (guardiansUd != null)
                {
                    result.GuardiansLevel = new int[(int)T.Guardian.GuardianType.End];
                    result.GuardiansSkillLevel_1 = new int[(int)T.Guardian.GuardianType.End];
                    result.GuardiansSkillLevel_2 = new int[(int)T.Guardian.GuardianType.End];
                    result.GuardiansSkillLevel_3 = new int[(int)T.Guardian.GuardianType.End];
                    result.GuardiansSkillLevel_4 = new int[(int)T.Guardian.GuardianType.End];
                    result.GuardiansSkillLevel_5 = new int[(int)T.Guardian.GuardianType.End];
                    result.GuardiansSkillLevel_6 = new int[(int)T.Guardian.GuardianType.End];
                    result.GuardiansSkillLevel_7 = new int[(int)T.Guardian.GuardianType.End];
                    result.GuardiansEquipCostume = new int[(int)T.Guardian.GuardianType.End];

                    // The loop starts at 1, so slot 0 of every guardian array is left at 0. Each
                    // of the seven skill arrays holds one skill slot, 0 to 6 in order, for all
                    // guardians.
                    for (int i = 1; i < (int)T.Guardian.GuardianType.End; ++i)
                    {
                        result.GuardiansLevel[i] = guardiansUd.GetLevel(i);
                        result.GuardiansSkillLevel_1[i] = guardiansUd.GetSkillLevel(i, 0);
                        result.GuardiansSkillLevel_2[i] = guardiansUd.GetSkillLevel(i, 1);
                        result.GuardiansSkillLevel_3[i] = guardiansUd.GetSkillLevel(i, 2);
                        result.GuardiansSkillLevel_4[i] = guardiansUd.GetSkillLevel(i, 3);
                        result.GuardiansSkillLevel_5[i] = guardiansUd.GetSkillLevel(i, 4);
                        result.GuardiansSkillLevel_6[i] = guardiansUd.GetSkillLevel(i, 5);
                        result.GuardiansSkillLevel_7[i] = guardiansUd.GetSkillLevel(i, 6);
                        result.GuardiansEquipCostume[i] = guardiansUd.GetEquipCostume(i);
                    }
                }

                if (mapUd != null)
                {
                    result.MapCurrentArea = mapUd.CurrentArea;
                    result.MapMimicAppearprobabilityIndex = mapUd.MimicAppearprobabilityIndex;
                }

                if (masterUd != null)
                {
                    // Fixed sizes: three crew positions and six master skills, each skill with a
                    // level and a time kept at the same index.
                    result.MasterCrew = new T.Guardian.GuardianType[3];
                    result.MasterSkillLevel = new int[6];
                    result.MasterSkillTime = new DateTime[6];

                    // Plain scalar copies; SetMakeClientSaveData treats -1 in these fields as
                    // absent, so a real value of -1 does not survive a round trip.
                    result.MasterLevel = masterUd.Level;
                    result.MasterMainUnit = masterUd.MainUnit;
                    result.MasterEquipCostume = masterUd.EquipCostume;
                    result.MasterRaidTapCount = masterUd.RaidTapCount;
                    result.MasterMainStoryRead = masterUd.MainStoryRead;
                    result.MasterRaidDamage = masterUd.RaidDamage;
                    result.MasterRaidClearTime = masterUd.RaidClearTime;

                    for (int i = 0; i < result.MasterCrew.Length; ++i)
                    {
                        result.MasterCrew[i] = masterUd.GetGuardianCrew(i);
                    }

                    for (int i = 0; i < result.MasterSkillLevel.Length; ++i)
                    {
                        result.MasterSkillLevel[i] = masterUd.GetSkillLevel(i);
                        result.MasterSkillTime[i] = masterUd.GetSkillTime(i);
                    }
                }

                if (storageUd != null)
                {
                    // Gold is the only storage value carried in the record.
                    result.Gold = storageUd.Gold;
                }

                return result;
            }

            /// <summary>
            /// Writes a record back into the data objects, the reverse of MakeClientSaveData. A
            /// null data object or a null array skips only its own section. Arrays are walked over
            /// their own length, not the current enum sizes, so every index the record carries is
            /// passed to the setters.
            /// </summary>
            public static void SetMakeClientSaveData(T.Server.ClientSaveData data, T.Ud.Achievements achievementsUd, T.Ud.Guardians guardiansUd, T.Ud.Map mapUd, T.Ud.Master masterUd, T.Ud.Storage storageUd)
            {
                // Without a record there is nothing to apply, and the data objects are left
                // untouched.
                if (data == null)
                    return;

                if (achievementsUd != null)
                {
                    if (data.AchievementsMissionCount != null)
                    {
                        for (int i = 0; i < data.AchievementsMissionCount.Length; ++i)
                        {
                            achievementsUd.SetMissionCount(i, data.AchievementsMissionCount[i]);
                        }
                    }

                    if (data.AchievementsAchievementCount != null)
                    {
                        for (int i = 0; i < data.AchievementsAchievementCount.Length; ++i)
                        {
                            achievementsUd.SetAchievementCount(i, data.AchievementsAchievementCount[i]);
                        }
                    }

                    // Mirrors the save side: only the two listed types are restored, each to the
                    // index GetEventAchievementIndex maps it to, so other entries of the array are
                    // ignored even if non-zero.
                    if (data.EventAchievementCount != null)
                    {
                        for (int i = 0; i < data.EventAchievementCount.Length; ++i)
                        {
                            T.Achievement.EventAchievementType eventAchievementType = (T.Achievement.EventAchievementType)i;
                            switch (eventAchievementType)
                            {
                                case T.Achievement.EventAchievementType.루티에_레벨업_20회_달성:
                                case T.Achievement.EventAchievementType.가디언_레벨업_20회_달성:
                                    int eventAchievementIndex = Ask.Achievement.GetEventAchievementIndex(eventAchievementType);
                                    achievementsUd.SetEventAchievementCount(eventAchievementIndex, data.EventAchievementCount[i]);
                                    break;
                            }
                        }
                    }

                    // Restores the same five challenge types the save side writes, at the same
                    // index on both sides.
                    if (data.ChallengeMissionCount != null)
                    {
                        for (int i = 0; i < data.ChallengeMissionCount.Length; ++i)
                        {
                            T.Achievement.ChallengeMissionType challengeMissionType = (T.Achievement.ChallengeMissionType)i;
                            switch (challengeMissionType)
                            {
                                case T.Achievement.ChallengeMissionType.한_스테이지_나자르_10회_처치:
                                case T.Achievement.ChallengeMissionType.한_스테이지_나자르_25회_처치:
                                case T.Achievement.ChallengeMissionType.한_스테이지_나자르_50회_처치:
                                case T.Achievement.ChallengeMissionType.일반_몬스터_처치:
                                case T.Achievement.ChallengeMissionType.보스_몬스터_처치:
                                    achievementsUd.SetChallengeMissionCount(i, data.ChallengeMissionCount[i]);
                                    break;
                            }
                        }
                    }
                }

                if (guardiansUd != null)
                {
                    // Unlike MakeClientSaveData, these loops start at 0, so index 0 is passed to
                    // the setters too; a record made by MakeClientSaveData carries 0 there.
                    if (data.GuardiansLevel != null)
                    {
                        for (int i = 0; i < data.GuardiansLevel.Length; ++i)
                        {
                            guardiansUd.SetLevel(i, data.GuardiansLevel[i]);
                        }
                    }

                    // The seven skill arrays map in order to skill slots 0 to 6, matching the
                    // reads in MakeClientSaveData.
                    if (data.GuardiansSkillLevel_1 != null)
                    {
                        for (int i = 0; i < data.GuardiansSkillLevel_1.Length; ++i)
                        {
                            guardiansUd.SetSkillLevel(i, 0, data.GuardiansSkillLevel_1[i]);
                        }
                    }

                    if (data.GuardiansSkillLevel_2 != null)
                    {
                        for (int i = 0; i < data.GuardiansSkillLevel_2.Length; ++i)
                        {
                            guardiansUd.SetSkillLevel(i, 1, data.GuardiansSkillLevel_2[i]);
                        }
                    }

                    if (data.GuardiansSkillLevel_3 != null)
                    {
                        for (int i = 0; i < data.GuardiansSkillLevel_3.Length; ++i)
                        {
                            guardiansUd.SetSkillLevel(i, 2, data.GuardiansSkillLevel_3[i]);
                        }
                    }

                    if (data.GuardiansSkillLevel_4 != null)
                    {
                        for (int i = 0; i < data.GuardiansSkillLevel_4.Length; ++i)
                        {
                            guardiansUd.SetSkillLevel(i, 3, data.GuardiansSkillLevel_4[i]);
                        }
                    }

                    if (data.GuardiansSkillLevel_5 != null)
                    {
                        for (int i = 0; i < data.GuardiansSkillLevel_5.Length; ++i)
                        {
                            guardiansUd.SetSkillLevel(i, 4, data.GuardiansSkillLevel_5[i]);
                        }
                    }

                    if (data.GuardiansSkillLevel_6 != null)
                    {
                        for (int i = 0; i < data.GuardiansSkillLevel_6.Length; ++i)
                        {
                            guardiansUd.SetSkillLevel(i, 5, data.GuardiansSkillLevel_6[i]);
                        }
                    }

                    if (data.GuardiansSkillLevel_7 != null)
                    {
                        for (int i = 0; i < data.GuardiansSkillLevel_7.Length; ++i)
                        {
                            guardiansUd.SetSkillLevel(i, 6, data.GuardiansSkillLevel_7[i]);
                        }
                    }

                    if (data.GuardiansEquipCostume != null)
                    {
                        for (int i = 0; i < data.GuardiansEquipCostume.Length; ++i)
                        {
                            guardiansUd.SetEquipCostume(i, data.GuardiansEquipCostume[i]);
                        }
                    }
                }

                if (mapUd != null)
                {
                    // -1 marks an absent value here and in the scalar checks below; such fields
                    // keep their current value.
                    if (data.MapCurrentArea != -1)
                    {
                        mapUd.CurrentArea = data.MapCurrentArea;
                    }
                    if (data.MapMimicAppearprobabilityIndex != -1)
                    {
                        mapUd.MimicAppearprobabilityIndex = data.MapMimicAppearprobabilityIndex;
                    }
                }

                if (masterUd != null)
                {
                    // Crew, skill level and skill time arrays are applied independently, so a
                    // record with only some of them updates just those.
                    if (data.MasterCrew != null)
                    {
                        for (int i = 0; i < data.MasterCrew.Length; ++i)
                        {
                            masterUd.SetGuardianCrew(i, data.MasterCrew[i]);
                        }
                    }

                    if (data.MasterSkillLevel != null)
                    {
                        for (int i = 0; i < data.MasterSkillLevel.Length; ++i)
                        {
                            masterUd.SetSkillLevel(i, data.MasterSkillLevel[i]);
                        }
                    }

                    if (data.MasterSkillTime != null)
                    {
                        for (int i = 0; i < data.MasterSkillTime.Length; ++i)
                        {
                            masterUd.SetSkillTime(i, data.MasterSkillTime[i]);
                        }
                    }

                    if (data.MasterLevel != -1)
                    {
                        masterUd.Level = data.MasterLevel;
                    }

                    if (data.MasterMainUnit != -1)
                    {
                        masterUd.MainUnit = data.MasterMainUnit;
                    }

                    if (data.MasterEquipCostume != -1)
                    {
                        masterUd.EquipCostume = data.MasterEquipCostume;
                    }

                    if (data.MasterMainStoryRead != -1)
                    {
                        masterUd.MainStoryRead = data.MasterMainStoryRead;
                    }

                    if (data.MasterRaidTapCount != -1)
                    {
                        masterUd.RaidTapCount = data.MasterRaidTapCount;
                    }

                    if (data.MasterRaidDamage != -1)
                    {
                        masterUd.RaidDamage = data.MasterRaidDamage;
                    }

                    // Compared against -0.99 rather than tested for -1: any clear time of -0.99 or
                    // less, such as -1.0, counts as absent, while 0 or a positive time is written.
                    if (data.MasterRaidClearTime > -0.99)
                    {
                        masterUd.RaidClearTime = data.MasterRaidClearTime;
                    }
                }

                // Gold is skipped when the storage object is null or the record holds -1.
                if (storageUd != null && data.Gold != -1)
                {
                    storageUd.Gold = data.Gold;
                }
            }

            /// <summary>
            /// Reads one of three purchase session numbers packed as decimal groups of three digits
            /// in OneTimeEvents: package 1 in the lowest group, package 2 in the thousands, package
            /// 3 in the millions. For example, 7005003 gives 3, 5 and 7. Any other store item type
            /// returns 0.
            /// </summary>
            public static int GetLastestEventPackageBuySession(T.Ud.Server serverUd, T.Storage.StoreItemType type)
            {
                int result = 0;

                if(type == T.Storage.StoreItemType.EventPackage1)
                {
                    result = serverUd.OneTimeEvents % 1000;
                }
                else if(type == T.Storage.StoreItemType.EventPackage2)
                {
                    result = (serverUd.OneTimeEvents / 1000) % 1000;
                }
                else if (type == T.Storage.StoreItemType.EventPackage3)
                {
                    result = (serverUd.OneTimeEvents / 1000000) % 1000;
                }

                return result;
            }

            /// <summary>
            /// Rewrites one group while keeping the other two, by reading all three first and
            /// recomposing the whole number. rhs must stay between 0 and 999, since a larger value
            /// carries into the next group. Continuing the example 7005003, setting package 2 to 12
            /// gives 3 + 12000 + 7000000 = 7012003.
            /// </summary>
            public static void SetLastestEventPackageBuySession(T.Ud.Server serverUd, T.Storage.StoreItemType type, int rhs)
            {
                int result = -1;

                int package1Count = GetLastestEventPackageBuySession(serverUd, T.Storage.StoreItemType.EventPackage1);
                int package2Count = GetLastestEventPackageBuySession(serverUd, T.Storage.StoreItemType.EventPackage2);
                int package3Count = GetLastestEventPackageBuySession(serverUd, T.Storage.StoreItemType.EventPackage3);

                if (type == T.Storage.StoreItemType.EventPackage1)
                {
                    result = rhs + (package2Count * 1000) + (package3Count * 1000000);
                }
                else if (type == T.Storage.StoreItemType.EventPackage2)
                {
                    result = package1Count + (rhs * 1000) + (package3Count * 1000000);
                }
                else if (type == T.Storage.StoreItemType.EventPackage3)
                {
                    result = package1Count + (package2Count * 1000) + (rhs * 1000000);
                }

                // result stays -1 only when type is none of the three packages, and the field is
                // then left unchanged.
                if (result != -1)
                {
                    serverUd.OneTimeEvents = result;
                }
            }

            /// <summary>
            /// Tests one purchase flag in GeneralPerpose2. The getter passes index + 1 to
            /// IsFlagTrue, while SetIsBuyRelicPackage passes index to AddFlag and RemoveFlag. These
            /// offsets go together, so edit them as a pair; the ruby, tutorial and comic story
            /// flags below follow the same pattern.
            /// </summary>
            public static bool GetIsBuyRelicPackage(T.Ud.Server serverUd, int index)
            {
                int flag = serverUd.GeneralPerpose2;

                bool result = (Utl.Number.IsFlagTrue(flag, index + 1));

                return result;
            }

            /// <summary>
            /// Reads the whole field, changes one flag through the helper and writes the result
            /// back, so what the other flags become is whatever AddFlag or RemoveFlag returns for
            /// them.
            /// </summary>
            public static void SetIsBuyRelicPackage(T.Ud.Server serverUd, int index, bool state)
            {
                int flag = serverUd.GeneralPerpose2;

                if (state == true)
                {
                    flag = Utl.Number.AddFlag(flag, index);
                }
                else
                {
                    flag = Utl.Number.RemoveFlag(flag, index);
                }

                serverUd.GeneralPerpose2 = flag;
            }


            /// <summary>
            /// Same scheme as GetIsBuyRelicPackage but on GoodsInfo, so ruby and relic flags with
            /// the same index live in different fields.
            /// </summary>
            public static bool GetIsBuyRubyPackage(T.Ud.Server serverUd, int index)
            {
                int flag = serverUd.GoodsInfo;

                bool result = (Utl.Number.IsFlagTrue(flag, index + 1));

                return result;
            }

            /// <summary>
            /// Read, change one flag, write back GoodsInfo; the matching getter reads position
            /// index + 1.
            /// </summary>
            public static void SetIsBuyRubyPackage(T.Ud.Server serverUd, int index, bool state)
            {
                int flag = serverUd.GoodsInfo;

                if (state == true)
                {
                    flag = Utl.Number.AddFlag(flag, index);
                }
                else
                {
                    flag = Utl.Number.RemoveFlag(flag, index);
                }

                serverUd.GoodsInfo = flag;
            }

            /// <summary>
            /// Tutorial completion flags live in TutorialProgress, one flag per tutorial index.
            /// </summary>
            public static bool GetIsDoneTutorial(T.Ud.Server serverUd, int index)
            {
                int flag = serverUd.TutorialProgress;

                bool result = (Utl.Number.IsFlagTrue(flag, index + 1));

                return result;
            }

            /// <summary>
            /// Same read-change-write cycle on TutorialProgress; passing false clears the flag.
            /// </summary>
            public static void SetIsDoneTutorial(T.Ud.Server serverUd, int index, bool state)
            {
                int flag = serverUd.TutorialProgress;

                if (state == true)
                {
                    flag = Utl.Number.AddFlag(flag, index);
                }
                else
                {
                    flag = Utl.Number.RemoveFlag(flag, index);  
                }

                serverUd.TutorialProgress = flag;
            }

            /// <summary>
            /// Returns true only when every checked item is sold out, which is the condition
            /// CanBuyLimitItem uses for 구매_초기화. The loop covers values 1 to 6, because end is
            /// exclusive at 전설_마석_상자; 소환_포션 and 이벤트_코인 are then checked separately, and values 7 to
            /// 10 are not tested. Example: if 소환_포션 shows 9 of its limit 10, result_i becomes 1 and
            /// the method returns false.
            /// </summary>
            public static bool CanInitEventCount(T.Ud.Server serverUd)
            {
                int result_i = 0;
                
                int start = (int)EventType.None + 1;
                int end = (int)EventType.전설_마석_상자;

                for (int i = start; i < end; ++i)
                {
                    EventType type = (EventType)i;
                    
                    if (GetEventCount(serverUd, type) < EventItemLimit(type))
                    {
                        ++result_i;
                    }
                }

                if (GetEventCount(serverUd, EventType.소환_포션) < EventItemLimit(EventType.소환_포션))
                {
                    ++result_i;
                }

                if (GetEventCount(serverUd, EventType.이벤트_코인) < EventItemLimit(EventType.이벤트_코인))
                {
                    ++result_i;
                }

                return result_i < 1;
            }

            /// <summary>
            /// Sets every counted item from 1 up to End, exclusive, back to 0. 골드_10만 and 구매_초기화
            /// fall in that range, but SetEventCount returns early for them.
            /// </summary>
            public static void InitEventCount(T.Ud.Server serverUd)
            {
                int start = (int)EventType.None + 1;
                int end = (int)EventType.End;

                for (int i = start; i < end; ++i)
                {
                    EventType type = (EventType)i;
                    SetEventCount(serverUd, type, 0);

                    // End 는 건너 뜁니다
                }
            }

            /// <summary>
            /// 구매_초기화 is allowed only when CanInitEventCount reports everything sold out, and
            /// 골드_10만 is never limited. Every other item is buyable while its bought count is below
            /// EventItemLimit.
            /// </summary>
            public static bool CanBuyLimitItem(T.Ud.Server serverUd, EventType itemType)
            {
                if (itemType == EventType.구매_초기화)
                {
                    return CanInitEventCount(serverUd);
                }
                else if (itemType == EventType.구매_초기화 || itemType == EventType.골드_10만)
                {
                    return true;
                }

                bool result = (GetEventCount(serverUd, itemType) < EventItemLimit(itemType));

                return result;
            }

            /// <summary>
            /// Price in event coins per item; unlisted items, such as 마력_결정, cost 1. CanBuyItem
            /// decides which coin pays.
            /// </summary>
            public static int EventItemPrice(EventType itemType)
            {
                switch (itemType)
                {
                    case EventType.코스튬_쿠폰:
                    case EventType.고급_봉인석_상자:
                    case EventType.고급_스킬석_상자:
                    case EventType.구매_초기화:
                        return 500;

                    case EventType.이벤트_코인:
                        return 300;

                    case EventType.고급_아이템_상자:
                        return 200;

                    case EventType.각성_포션_10퍼센트:
                        return 150;

                    case EventType.일반_아이템_상자:
                    case EventType.소환_포션:
                    case EventType.골드_10만:
                        return 100;

                    case EventType.전설_마석_상자:
                        return 10;

                    case EventType.고급_소환_포션:
                        return 3;

                    case EventType.고대_룬:
                        return 2;

                    default:
                        return 1;
                }
            }

            /// <summary>
            /// Maximum purchases per item between resets; unlisted items, including those numbered
            /// after End, default to 1. SetEventCount clamps stored counts to this value.
            /// </summary>
            public static int EventItemLimit(EventType itemType)
            {
                switch (itemType)
                {
                    case EventType.소환_포션:
                    case EventType.이벤트_코인:
                        return 10;

                    case EventType.각성_포션_10퍼센트:
                    case EventType.일반_아이템_상자:
                    case EventType.고대_룬:
                    case EventType.마력_결정:
                        return 5;

                    case EventType.고급_아이템_상자:
                    case EventType.고급_소환_포션:
                        return 2;

                    default:
                        return 1;
                }
            }

            /// <summary>
            /// Checks the purchase limit first, then compares the price with a coin balance read
            /// from Ask.GameEvent, without spending anything. The four items in the switch are paid
            /// with 이벤트_코인, the upper part of ForTempEvent4, and all others with 이벤트_하위_코인, the
            /// lower part. Example: ForTempEvent4 = 120450 gives 12 and 450, so 전설_마석_상자 at 10
            /// passes against 12 and 고급_아이템_상자 at 200 passes against 450.
            /// </summary>
            public static bool CanBuyItem(T.Ud.Server serverUd, EventType itemType)
            {
                if (CanBuyLimitItem(serverUd, itemType) == false)
                {
                    return false;
                }

                int itemPrice = EventItemPrice(itemType);

                int checkTargetCount = 0;

                switch (itemType)
                {
                    case EventType.전설_마석_상자:
                    case EventType.고대_룬:
                    case EventType.고급_소환_포션:
                    case EventType.마력_결정:
                        checkTargetCount = Ask.GameEvent.GetEventCount(serverUd, GameEvent.EventType.이벤트_코인);
                        break;

                    default:
                        checkTargetCount = Ask.GameEvent.GetEventCount(serverUd, GameEvent.EventType.이벤트_하위_코인);
                        break;
                }

                if (checkTargetCount < itemPrice)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Reads a bought count from packed storage. Items 1 to 9 come from ForTempEvent at the
            /// position equal to their enum value. The other three counted items share
            /// ForTempEvent3, which SetEventCount composes as 이벤트_코인 * 1000 + 소환_포션 * 10 + 마력_결정.
            /// 골드_10만 and 구매_초기화 fall to the default and read as 0.
            /// </summary>
            public static int GetEventCount(T.Ud.Server serverUd, EventType eventType)
            {
                if (eventType == EventType.None || eventType >= EventType.End)
                {
                    return 0;
                }

                switch (eventType)
                {
                    case EventType.코스튬_쿠폰:
                    case EventType.각성_포션_10퍼센트:
                    case EventType.일반_아이템_상자:
                    case EventType.고급_아이템_상자:
                    case EventType.고급_봉인석_상자:
                    case EventType.고급_스킬석_상자:
                    case EventType.전설_마석_상자:
                    case EventType.고대_룬:
                    case EventType.고급_소환_포션:
                        int result_1_depth = Utl.Number.NPositionNumber(serverUd.ForTempEvent, (int)eventType);
                        return result_1_depth;

                    case EventType.마력_결정:
                        // arrange is 10 - 9 = 1, so 마력_결정 is read at position 1 of ForTempEvent3.
                        int arrange = (int)eventType - (int)EventType.고급_소환_포션;
                        int result_2_depth = Utl.Number.NPositionNumber(serverUd.ForTempEvent3, arrange);
                        return result_2_depth;

                    case EventType.소환_포션:
                        // Drops the 이벤트_코인 thousands first, then the 마력_결정 digit: 3042 % 1000 =
                        // 42, and 42 / 10 = 4.
                        int result_3_depth = serverUd.ForTempEvent3 % 1000;
                        result_3_depth /= 10;

                        return result_3_depth;

                    case EventType.이벤트_코인:
                        // Everything from the thousands up: 3042 / 1000 = 3.
                        int result_4_depth = serverUd.ForTempEvent3 / 1000;

                        return result_4_depth;

                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Stores a bought count after clamping it down to EventItemLimit; values under the
            /// limit, negative ones included, pass as given. None, End, 골드_10만 and 구매_초기화 are never
            /// stored. Because three counts share ForTempEvent3, the 소환_포션 and 이벤트_코인 cases read
            /// the other two first and rebuild the whole number.
            /// </summary>
            public static void SetEventCount(T.Ud.Server serverUd, EventType eventType, int value)
            {
                int value_limit = 1;

                if (eventType == EventType.None || eventType == EventType.End)
                    return;

                if (eventType == EventType.골드_10만 || eventType == EventType.구매_초기화)
                {
                    return;
                }

                value_limit = EventItemLimit(eventType);

                if (value > value_limit)
                {
                    value = value_limit;
                }

                switch (eventType)
                {
                    case EventType.마력_결정:
                        int arrange = (int)eventType - (int)EventType.고급_소환_포션;
                        int result_1_depth = Utl.Number.MakeNPositionNumber(serverUd.ForTempEvent3, arrange, value);
                        serverUd.ForTempEvent3 = result_1_depth;
                        break;

                    case EventType.소환_포션:
                        // Both neighbours are read before the write, since the assignment below
                        // replaces all of ForTempEvent3.
                        int magicCount_1 = GetEventCount(serverUd, EventType.마력_결정);
                        int eventCoinCount_1 = GetEventCount(serverUd, EventType.이벤트_코인);
                        // Example: with 이벤트_코인 3, 마력_결정 2 and value 4, this gives 3000 + 40 + 2 =
                        // 3042. 소환_포션 is at most 10, so value * 10 stays below 1000 and does not
                        // reach the coin digits.
                        int makeCount_1 = (eventCoinCount_1 * 1000) + (value * 10) + magicCount_1;
                        serverUd.ForTempEvent3 = makeCount_1;
                        break;

                    case EventType.이벤트_코인:
                        int magicCount_2 = GetEventCount(serverUd, EventType.마력_결정);
                        int makeCount_2 = GetEventCount(serverUd, EventType.소환_포션);

                        // Same layout, with the new coin count placed in the thousands.
                        int makeCount_3 = (value * 1000) + (makeCount_2 * 10) + magicCount_2;
                        serverUd.ForTempEvent3 = makeCount_3;
                        break;

                    default:
                        // All remaining kinds, including those numbered after End, are written
                        // into ForTempEvent at the position given by their enum value.
                        int result_2_depth = Utl.Number.MakeNPositionNumber(serverUd.ForTempEvent, (int)eventType, value);
                        serverUd.ForTempEvent = result_2_depth;
                        break;
                }
            }

            /// <summary>
            /// Adds GetEventCount over the values from 트리_전구 through 리본끈_장식_지팡이; end is set one
            /// past the last so that the last one is included.
            /// </summary>
            public static int XMasAllEventCount(T.Ud.Server serverUd)
            {
                int start = (int)EventType.트리_전구;
                int end = (int)EventType.리본끈_장식_지팡이 + 1;

                int result = 0;

                for (int i = start; i < end; ++i)
                {
                    result += GetEventCount(serverUd, (EventType)i);
                }

                return result;
            }

            /// <summary>
            /// Turns the summed count into a level and the progress within it, at four counts per
            /// level. Example: 23 gives level 5 and gauge 3. From level 10 on, gauge is set to 4,
            /// one above the largest remainder; level itself is not capped, so 45 gives level 11.
            /// </summary>
            public static void GetXMasGaugeInfo(T.Ud.Server serverUd, out int level, out int gauge)
            {
                int allCount = XMasAllEventCount(serverUd);

                level = allCount / 4;
                gauge = allCount % 4;

                if(level >= 10)
                {
                    gauge = 4;
                }
            }

            /// <summary>
            /// Comic story reward flags are kept in TranscendenceMission and tested at index + 1,
            /// like the other flag getters.
            /// </summary>
            public static bool IsRewardComicStory(T.Ud.Server ud, int index)
            {
                int flag = ud.TranscendenceMission;

                bool result = (Utl.Number.IsFlagTrue(flag, index + 1));

                return result;
            }

            /// <summary>
            /// Read, change one flag, write back TranscendenceMission; this pairs with
            /// IsRewardComicStory.
            /// </summary>
            public static void SetRewardComicStory(T.Ud.Server ud, int index, bool state)
            {
                int flag = ud.TranscendenceMission;

                if (state == true)
                {
                    flag = Utl.Number.AddFlag(flag, index);
                }
                else
                {
                    flag = Utl.Number.RemoveFlag(flag, index);
                }

                ud.TranscendenceMission = flag;
            }
        }
    }
}

/*
 * Tracks progress toward missions, tiered achievements and transcendence rewards by listening to
 * game events and writing counts through the Telranor.Achievement wrappers, which keep them in
 * UserData. Start registers every handler on one event chain, calls EndRegiste and only then
 * signals readiness. Most handlers do nothing until ReadyToPlay has created Achievements and set
 * _isSetting. After a progress change a handler posts an update event for that item and, when
 * CanReward finds its threshold reached, a SetNewIcon request. Reward requests pay rubies through
 * Storage or go to the server, and the item is then advanced or marked complete.
 */
using Misc_;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace S
{
    public class Achievement : MonoBehaviour
    {
        private static Achievement gInstance = null;

        /// <summary>
        /// Ud and Achievements stay null until ReadyToPlay is handled.
        /// </summary>
        public T.Ud.Achievements Ud;
        public Telranor.Achievement.Achs Achievements;

        /// <summary>
        /// Checked by every handler except ReadyToPlay, Rebirth and the two guardian request
        /// handlers; events that arrive while it is false are dropped, not held back.
        /// </summary>
        private bool _isSetting = false;

        /// <summary>
        /// These getters dereference Achievements, which is null until ReadyToPlay runs.
        /// </summary>
        public Telranor.Achievement.Mission GetMission(T.Achievement.MissionType type)
        {
            return Achievements.GetMission(type);
        }

        public Telranor.Achievement.Achievement GetAchievement(T.Achievement.AchievementType type)
        {
            return Achievements.GetAchievement(type);
        }

        public Telranor.Achievement.Transcendence GetTranscendence(int index)
        {
            return Achievements.GetTranscendence(index);
        }

        /// <summary>
        /// A mission is rewardable once its stored count reaches the single target Db.Value;
        /// Mission.Count clamps at that target, so equality is the usual case. Complete is not
        /// consulted, so a mission already claimed still returns true.
        /// </summary>
        public bool CanReward(T.Achievement.MissionType type)
        {
            var mission = Achievements.GetMission(type);

            if (mission.Count >= mission.Db.Value)
                return true;

            return false;
        }

        /// <summary>
        /// Only the current step's threshold is tested: with Db.Value [10, 50, 100] and Step 1, a
        /// count of 50 or more qualifies. At the last step the result stays true once the final
        /// threshold is met, so callers pass IsMaxStep() == false as the icon flag next to it.
        /// </summary>
        public bool CanReward(T.Achievement.AchievementType type)
        {
            var achievement = Achievements.GetAchievement(type);

            if (achievement.Count >= achievement.Db.Value[achievement.Step])
                return true;

            return false;
        }

        /// <summary>
        /// A transcendence count is derived from the current stage, so this becomes true as soon as
        /// enough stages are cleared, with no counter to update.
        /// </summary>
        public bool CanReward(int index)
        {
            var transcendence = Achievements.GetTranscendence(index);

            if (transcendence.Count >= transcendence.Db.Value)
                return true;

            return false;
        }

        public static Achievement Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        private T.GameObjectEvents _gameObjectEvents;
        /// <summary>
        /// Holds the level count from the latest guardian upgrade request. The guardian level-up
        /// branches of UpdateCash add it to the mission, so the request event must arrive before
        /// its UpdateCash event, and the value is not cleared after use.
        /// </summary>
        private int _levelUpCount;

        /// <summary>
        /// Claims the singleton and registers all handlers; readiness is signaled only after
        /// EndRegiste, once every handler is in place.
        /// </summary>
        private IEnumerator Start()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;

            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.ReadyToPlay>((e) =>
                {
                    // The wrappers are created only here, and each gated handler dereferences
                    // Achievements, so none of them may act before this runs.
                    Ud = UserData.Instance.AchievementsValue;
                    Achievements = new Telranor.Achievement.Achs();
                    _isSetting = true;
                })
                .Registe<E.RewardAchievementRequest>((e) =>
                {
                    if (_isSetting == false)
                        return;

                    // The ruby reward is read at the current step before IncStep advances it: at
                    // Step 0 the player gets RewardAmount[0] and Step becomes 1. This handler
                    // calls neither CanReward nor IsMaxStep, and at the last step IncStep leaves
                    // Step unchanged, so a repeat request uses the same reward index.
                    var achievement = Achievements.GetAchievement(e.Kind);

                    Storage.Instance.GameData.ChangeRuby(achievement.Db.RewardAmount[achievement.Step], T.Storage.ChangeRubyKind.RewardAchievement);
                    achievement.IncStep();

                    Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));
                })
                .Registe<E.RewardMissionRequest>((e) =>
                {
                    if (_isSetting == false)
                        return;

                    var mission = Achievements.GetMission(e.Kind);

                    // Pays the mission's single reward amount, then stores Complete in user data.
                    Storage.Instance.GameData.ChangeRuby(mission.Db.RewardAmount, T.Storage.ChangeRubyKind.RewardMission);
                    mission.Complete = true;

                    Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));

                    // Recomputes the 일일_미션_완료 mission from scratch. Its count is the number of
                    // completed missions whose enum value runs from 1 up to one below 일일_미션_완료, so
                    // value 0 and 일일_미션_완료 itself are never counted. With three such missions
                    // complete it becomes 3, clamped by Mission.Count to the target.
                    mission = Achievements.GetMission(T.Achievement.MissionType.일일_미션_완료);

                    var count = 0;
                    var ud = UserData.Instance.AchievementsValue;
                    for (int q = 1; q < (int)T.Achievement.MissionType.일일_미션_완료; ++q)
                        count += ud.GetMissionComplete((T.Achievement.MissionType)q) ? 1 : 0;

                    mission.Count = count;

                    Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));
                })
                .Registe<E.RewardTranscendenceRequest>((e) =>
                {
                    if (_isSetting == false)
                        return;

                    var elem = Achievements.GetTranscendence(e.TranscendenceIndex);

                    // Sends the transcendence index and its current derived count to the server.
                    // Nothing is applied locally: on success the callback only posts a refresh
                    // event, and every other result posts a popup request.
                    Server.Instance.AddPacket(P.SpecialPacket.Req.GetFromPool(T.Packet.SpecialPacket.TranscendenceMission, e.TranscendenceIndex, (int)elem.Count),
                        (resRaw) =>
                        {
                            var res = (P.SpecialPacket.Res)resRaw;
                            // A null response is replaced by one whose Result is Unknown, so the
                            // switch falls to the default popup instead of dereferencing null.
                            if (res == null)
                            {
                                res = new P.SpecialPacket.Res();
                                res.Result = T.Server.Err.Unknown;
                            }

                            switch (res.Result)
                            {
                                case T.Server.Err.Success:
                                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool());
                                    break;
                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                case T.Server.Err.NotEnoughUserMsgBox:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                                    break;
                                default:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }, 3, 4000);
                })
                .Registe<E.UpdateStorageStatus>((e) =>
                {
                    if (_isSetting == false)
                        return;

                    // Stays null for any change that maps to no achievement, which skips the
                    // common tail below; the ad branches post their mission update inline before
                    // choosing an achievement.
                    Telranor.Achievement.Achievement achievement = null;

                    // Only gains count: spending and zero changes advance nothing.
                    if (e.ChangedAmount > 0)
                    {
                        if (e.Kind == T.Storage.UpdateStorageKind.ChangeGold)
                        {
                            // Gold purchases count occurrences, one per event, while quest gold
                            // adds the amount gained: a 5000-gold quest reward adds 5000.
                            if (e.ChangeKind == (int)T.Storage.ChangeGoldKind.BuyGold)
                            {
                                achievement = Achievements.GetAchievement(T.Achievement.AchievementType.달빛상점_골드_구매);
                                achievement.Count++;
                            }
                            else if (e.ChangeKind == (int)T.Storage.ChangeGoldKind.RewardQuest)
                            {
                                achievement = Achievements.GetAchievement(T.Achievement.AchievementType.골드_획득);
                                achievement.Count += e.ChangedAmount;
                            }
                            else if (e.ChangeKind == (int)T.Storage.ChangeGoldKind.BuyAllGoldBlessingByAD)
                            {
                                var mission = Achievements.GetMission(T.Achievement.MissionType.엔젤피그_보상_획득);
                                mission.Count++;
                                Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));

                                if (CanReward(mission.Type))
                                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, mission.Complete == false, E.SetNewIcon.SetType.Or));

                                achievement = Achievements.GetAchievement(T.Achievement.AchievementType.엔젤피그_보상_획득);
                                achievement.Count++;
                            }
                        }
                        else if (e.Kind == T.Storage.UpdateStorageKind.ChangeRuby)
                        {
                            // ChangeKind is an int shared by gold and ruby kinds, so it is cast to
                            // the ruby enum. Ruby kinds not listed below, including
                            // RewardAchievement and RewardMission, advance nothing here.
                            var kind = (T.Storage.ChangeRubyKind)e.ChangeKind;
                            if (kind == T.Storage.ChangeRubyKind.BuyRuby ||
                                kind == T.Storage.ChangeRubyKind.GetRubyByEventPackage)
                            {
                                achievement = Achievements.GetAchievement(T.Achievement.AchievementType.달빛상점_루비_구매);
                                achievement.Count += e.ChangedAmount;
                            }
                            else if (e.ChangeKind == (int)T.Storage.ChangeRubyKind.BuyEnoughRubyByAD)
                            {
                                var mission = Achievements.GetMission(T.Achievement.MissionType.엔젤피그_보상_획득);
                                mission.Count++;
                                Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));

                                if (CanReward(mission.Type))
                                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, mission.Complete == false, E.SetNewIcon.SetType.Or));

                                achievement = Achievements.GetAchievement(T.Achievement.AchievementType.엔젤피그_보상_획득);
                                achievement.Count++;
                            }
                            else if (kind == T.Storage.ChangeRubyKind.GetRubyByMsgNormal ||
                                kind == T.Storage.ChangeRubyKind.GetRubyByMsgLogin ||
                                kind == T.Storage.ChangeRubyKind.GetRubyBynMsgCoupon ||
                                kind == T.Storage.ChangeRubyKind.GetRubyByDailyRaid ||
                                kind == T.Storage.ChangeRubyKind.GetRubyByGoogleMark)
                            {
                                achievement = Achievements.GetAchievement(T.Achievement.AchievementType.루비_획득);
                                achievement.Count += e.ChangedAmount;
                            }
                        }
                    }

                    // Common tail for the storage branches: one update event, then a new-icon
                    // request whose flag turns false once the achievement is at its last step.
                    if (achievement != null)
                    {
                        Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                        if (CanReward(achievement.Type))
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                    }
                })
                .Registe<E.UpdateInventory>((e) =>
                {
                    if (_isSetting == false)
                        return;

                    // Only added items count. The item id is looked up as a magic stone, and every
                    // equip type other than the two named cases counts toward 일반_장비_획득.
                    if (e.Kind == T.Storage.ChangeInventoryKind.AddItem)
                    {
                        var equip = Api.Query.Equip.PureMagicStone(e.ChangedItemId);
                        Telranor.Achievement.Achievement achievement = null;

                        switch (equip.EquipType)
                        {
                            case T.Storage.Equip.전설마석:
                                achievement = Achievements.GetAchievement(T.Achievement.AchievementType.전설_장비_획득);
                                break;
                            case T.Storage.Equip.고급마석:
                                achievement = Achievements.GetAchievement(T.Achievement.AchievementType.고급_장비_획득);
                                break;
                            default:
                                achievement = Achievements.GetAchievement(T.Achievement.AchievementType.일반_장비_획득);
                                break;
                        }

                        achievement.Count++;

                        Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                        if (CanReward(achievement.Type))
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                    }
                })
                .Registe<E.UpdateStageStatus>((e) =>
                {
                    if (_isSetting == false)
                        return;

                    // Only stage clears count. The stage achievement keeps the highest stage seen,
                    // so clearing a lower stage leaves it unchanged, though the update event is
                    // still sent.
                    if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear)
                    {
                        var achievement = Achievements.GetAchievement(T.Achievement.AchievementType.스테이지_레벨_달성);

                        if (e.CurrentStage > achievement.Count)
                        {
                            achievement.Count = e.CurrentStage;
                        }
                        Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                        if (CanReward(achievement.Type))
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));

                        // Checks transcendence indices 1 through 15 and stops at the first that is
                        // rewardable and not yet complete, so at most one icon request is sent;
                        // inside this branch the flag passed is always true.
                        for (int q = 1; q < 16; ++q)
                        {
                            var transcendence = Achievements.GetTranscendence(q);

                            if (CanReward(q) && transcendence.Complete == false)
                            {
                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, transcendence.Complete == false, E.SetNewIcon.SetType.Or));
                                break;
                            }
                        }
                    }
                })
                .Registe<E.TapDamageCount>((e) =>
                {
                    if (_isSetting == false)
                        return;
                    
                    {
                        // Each tap-damage event adds one, whatever its contents.
                        var mission = Achievements.GetMission(T.Achievement.MissionType.탭_공격_횟수);

                        mission.Count++;

                        Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));

                        if (CanReward(mission.Type))
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, mission.Complete == false, E.SetNewIcon.SetType.Or));
                    }
                })
                .Registe<E.EnemyDead>((e) =>
                {
                    if (_isSetting == false)
                        return;

                    // Monster kills advance both the mission and the achievement, mimics advance
                    // only a mission, and every other enemy type counts toward 보스_몬스터_처치.
                    if (e.DeadEnemyKind == T.Map.Enemy.EnemyType.Monster)
                    {
                        var mission = Achievements.GetMission(T.Achievement.MissionType.일반_몬스터_처치);
                        var achievement = Achievements.GetAchievement(T.Achievement.AchievementType.일반_몬스터_처치);

                        mission.Count++;
                        achievement.Count++;

                        Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));

                        if (CanReward(mission.Type))
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, mission.Complete == false, E.SetNewIcon.SetType.Or));

                        Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                        if (CanReward(achievement.Type))
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                    }
                    else if (e.DeadEnemyKind == T.Map.Enemy.EnemyType.Mimic)
                    {
                        // Mimic kills raise the mission, send an UpdateMission event and request
                        // the icon.
                        var mission = Achievements.GetMission(T.Achievement.MissionType.미믹_처치);
                        mission.Count++;

                        Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));

                        if (CanReward(mission.Type))
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, mission.Complete == false, E.SetNewIcon.SetType.Or));
                    }
                    else
                    {
                        var achievement = Achievements.GetAchievement(T.Achievement.AchievementType.보스_몬스터_처치);

                        achievement.Count++;

                        Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                        if (CanReward(achievement.Type))
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                    }
                })
                .Registe<E.Rebirth>((e) =>
                {
                    // Only the response event counts. This handler does not test _isSetting, so
                    // Achievements must already have been created by ReadyToPlay. The count is
                    // copied from the server value, not incremented.
                    if (e.EventType != E.Rebirth.Type.Response)
                        return;

                    var achievement = Achievements.GetAchievement(T.Achievement.AchievementType.마스터_환생_횟수);
                    achievement.Count = UserData.Instance.ServerValue.RebirthCount;
                    Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                    if (CanReward(achievement.Type))
                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                })
                .Registe<E.UpdateCash>((e) =>
                {
                    if (_isSetting == false)
                        return;

                    // Relic progress is set to the number of relics owned, recomputed on each add
                    // rather than incremented.
                    if (e.Category == T.Cash.Category.Relic)
                    {
                        if (e.Type == T.Cash.Type.Relic_Add)
                        {
                            var achievement = Achievements.GetAchievement(T.Achievement.AchievementType.성물_획득);

                            achievement.Count = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue);

                            Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                            if (CanReward(achievement.Type))
                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                        }
                    }
                    else if (e.Category == T.Cash.Category.Guardian)
                    {
                        if (e.Type == T.Cash.Type.Guardian_LevelUp)
                        {
                            // Both level-up types add _levelUpCount rather than one; that value
                            // comes from the preceding GuardianUpgradeRequest or
                            // AllGuardianLevelUpRequest.
                            var mission = Achievements.GetMission(T.Achievement.MissionType.가디언_레벨업);

                            mission.Count += _levelUpCount;

                            Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));

                            if (CanReward(mission.Type))
                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, mission.Complete == false, E.SetNewIcon.SetType.Or));
                        }
                        else if (e.Type == T.Cash.Type.Guardian_AllLevelUp)
                        {
                            var mission = Achievements.GetMission(T.Achievement.MissionType.가디언_레벨업);

                            mission.Count += _levelUpCount;

                            Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));

                            if (CanReward(mission.Type))
                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, mission.Complete == false, E.SetNewIcon.SetType.Or));
                        }
                        else if (e.Type == T.Cash.Type.Guardian_RankUp || e.Type == T.Cash.Type.Guardian_RandomRankUp || e.Type == T.Cash.Type.Guardian_Init)
                        {
                            var achievement = Achievements.GetAchievement(T.Achievement.AchievementType.가디언_각성_횟수);

                            // Recounts awakening over guardian types from Violet up to but not
                            // including GuardianTypeMax: 2 for each at Platinum or above, 1 for
                            // Silver and 0 otherwise. One Platinum, one Silver and one lower
                            // guardian give 3. The >= test depends on Grade values being ordered
                            // by rank.
                            int start = (int)T.Guardian.GuardianType.Violet;
                            int end = (int)T.Guardian.GuardianType.GuardianTypeMax;

                            int count = 0;
                            for (int q = start; q < end; ++q)
                            {
                                var guardian = GameSystem.Guardian.Instance.GetGameData((T.Guardian.GuardianType)q);

                                if (guardian.Rank >= T.Guardian.Grade.Platinum)
                                    count += 2;
                                else if (guardian.Rank == T.Guardian.Grade.Silver)
                                    count++;
                            }

                            achievement.Count = count;

                            Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                            if (CanReward(achievement.Type))
                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));

                            // A random rank-up also adds one to 달빛상점_각성_구매.
                            if (e.Type == T.Cash.Type.Guardian_RandomRankUp)
                            {
                                achievement = Achievements.GetAchievement(T.Achievement.AchievementType.달빛상점_각성_구매);
                                achievement.Count++;

                                Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                                if (CanReward(achievement.Type))
                                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                            }
                        }

                        // For every guardian-category event, whatever its type, the three guardian
                        // records below work as high-water marks: each only moves up, and its
                        // events are sent only when it does.
                        var guardianGd = Api.Query.Guardian.GetGuardianGameData(e.GuardianType);
                        var achievement2 = Achievements.GetAchievement(T.Achievement.AchievementType.가디언_최고_레벨_달성);
                        if (guardianGd.Level > achievement2.Count)
                        {
                            achievement2.Count = guardianGd.Level;

                            Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement2));

                            if (CanReward(achievement2.Type))
                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement2.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                        }


                        var achievement3 = Achievements.GetAchievement(T.Achievement.AchievementType.가디언_총합_레벨_달성);
                        var achievement4 = Achievements.GetAchievement(T.Achievement.AchievementType.가디언_DPS_최고_데미지);
                        if (Api.Query.Guardian.GetTotalLevel() > achievement3.Count)
                        {
                            achievement3.Count = Api.Query.Guardian.GetTotalLevel();

                            Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement3));

                            if (CanReward(achievement3.Type))
                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement3.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                        }


                        // The same long conversion feeds both the comparison and the store, so the
                        // stored count is exactly the value that was compared.
                        if ((long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_제외 > achievement4.Count)
                        {
                            achievement4.Count = (long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_제외;

                            Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement4));

                            if (CanReward(achievement4.Type))
                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement4.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                        }
                    }
                    else if (e.Category == T.Cash.Category.Master)
                    {
                        // Master level is also a high-water mark, updated only on Master_LevelUp.
                        if (e.Type == T.Cash.Type.Master_LevelUp)
                        {
                            var achievement = Achievements.GetAchievement(T.Achievement.AchievementType.마스터_최고_레벨_달성);

                            if (Api.Query.Master.MasterLevel > achievement.Count)
                            {
                                achievement.Count = Api.Query.Master.MasterLevel;

                                Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                                if (CanReward(achievement.Type))
                                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                            }
                        }
                    }
                    
                    // Runs for every UpdateCash event that passed the gate, in any category: while
                    // the TapDamageUp master skill is inactive, the tap damage record is raised to
                    // the current total whenever that total is higher.
                    if (Api.Query.Master.GetMasterSkill(T.Master.SkillKind.TapDamageUp).IsActive == false)
                    {
                        var achievement = Achievements.GetAchievement(T.Achievement.AchievementType.마스터_TAP_최고_데미지);

                        if(achievement.Count < (long)Api.Cash.Master.총_데미지_크리티컬_미적용)
                        {
                            achievement.Count = (long)Api.Cash.Master.총_데미지_크리티컬_미적용;

                            Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                            if (CanReward(achievement.Type))
                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, achievement.IsMaxStep() == false, E.SetNewIcon.SetType.Or));
                        }
                    }
                    
                })
                .Registe<E.GuardianUpgradeRequest>((e) =>
                {
                    // Stores the level count for the next guardian level-up UpdateCash. This
                    // handler is not gated, so the value is kept even before ReadyToPlay.
                    _levelUpCount = e.AddLevel;
                })
                .Registe<E.AllGuardianLevelUpRequest>((e) =>
                {
                    _levelUpCount = e.LevelUpCount;
                })
                ;
            // Closes the chain after every Registe call; readiness is signaled only after this.
            _gameObjectEvents.EndRegiste();

            Api.Process.SendSignal<Achievement>();
            yield return null;
        }
    }
}

/*
 * Keeps one scene-wide instance that starts counting only after the ReadyToPlay event has built
 * the mission and achievement set. After that it raises counters from gameplay events such as
 * storage gains, new items, stage changes, taps, enemy deaths, rebirths and cash updates. A
 * changed counter is usually followed by an update event and, when the matching CanReward overload
 * reports the goal is met, an E.SetNewIcon event combined with SetType.Or. Reward-claim request
 * events go to CompleteMissionRequest, which sends a packet and applies the server's ruby, step or
 * completion result in its callback. Challenge missions that reach their target go through
 * UpdateChallengeMission, which allows only one such packet in flight at a time by way of
 * _isConnecting. Guardian level-up amounts arrive in request events and wait in _levelUpCount
 * until the matching UpdateCash event uses them.
 */
using System.Collections;
using UnityEngine;
using P;
using T;
using T.Cash;
using T.Storage;
using T.Db.Equipment;
using T.Map;
using T.Master;
using T.Achievement;

namespace S
{
  using Stage = T.Map.Stage;
  using Enemy = T.Map.Enemy;
  using Type = T.Cash.Type;
  // ▨ 업적 객체
  public class Achievement : MonoBehaviour
  {
    /// <summary>
    /// Singleton backing field. Start sets it once, and Instance reads it after asserting that it
    /// has been set.
    /// </summary>
    private static Achievement gInstance;

    // ▣ 모델
    public T.Ud.Achievements Ud;
    /// <summary>
    /// Built in the ReadyToPlay handler and null before that. The getters below check for null, but
    /// the CanReward overloads and the handlers dereference it directly, so they must run only
    /// after ReadyToPlay.
    /// </summary>
    public Telranor.Achievement.Achs Achievements;
    /// <summary>
    /// Becomes true only in the ReadyToPlay handler. Almost every handler tests it first, so events
    /// that arrive earlier are dropped instead of touching a null Achievements.
    /// </summary>
    private bool _isSetting = false;
    /// <summary>
    /// Handle of the challenge-update packet in flight, where Packet.End means none is pending.
    /// UpdateChallengeMission returns at once while it holds any other value, and the packet's
    /// callback puts it back to Packet.End.
    /// </summary>
    private Packet _isConnecting = Packet.End;
    // Event Handlers
    private GameObjectEvents _gameObjectEvents;
    /// <summary>
    /// Level amount from the latest guardian upgrade request, stored by the GuardianUpgradeRequest
    /// or LevelUp-type AllGuardianLevelUpRequest handler and added to counts in the Guardian branch
    /// of UpdateCash. The request has to arrive before its cash update for the right amount to be
    /// counted.
    /// </summary>
    private int _levelUpCount;

    // ● 공개
    // : Gets
    public Telranor.Achievement.Mission GetMission(T.Achievement.MissionType type)
    {
      // Each getter returns null until ReadyToPlay has built Achievements, so callers outside the
      // handlers must allow for a null result.
      if (Achievements == null)
      {
        return null;
      }
      return Achievements.GetMission(type);
    }
    public Telranor.Achievement.Achievement GetAchievement(T.Achievement.AchievementType type)
    {
      if (Achievements == null)
      {
        return null;
      }
      return Achievements.GetAchievement(type);
    }
    public Telranor.Achievement.EventAchievement GetEventAchievement(T.Achievement.EventAchievementType type)
    {
      if (Achievements == null)
      {
        return null;
      }
      return Achievements.GetEventAchievement(type);
    }
    public Telranor.Achievement.ChallengeMission GetChallengeMission(T.Achievement.ChallengeMissionType type)
    {
      if (Achievements == null)
      {
        return null;
      }
      return Achievements.GetChallengeMission(type);
    }
    public Telranor.Achievement.Transcendence GetTranscendence(int index)
    {
      if (Achievements == null)
      {
        return null;
      }
      return Achievements.GetTranscendence(index);
    }

    // : Sets
    public bool CanReward(T.Achievement.MissionType type)
    {
      // A daily mission has one target in Db.Value, so Count 30 with Value 30 returns true.
      // Complete is not checked here, which means a mission already claimed still returns true;
      // callers therefore pass !mission.Complete as the icon flag.
      Telranor.Achievement.Mission db = Achievements.GetMission(type);
      if (db.Count >= db.Db.Value)
      {
        return true;
      }
      return false;
    }
    public bool CanReward(T.Achievement.AchievementType type)
    {
      // Achievements are stepped, with Db.Value holding one target per step and Step choosing the
      // current one. For example, Value {10, 50, 100} with Step 1 and Count 60 returns true
      // because 60 >= 50. Step must be a valid index into Value.
      Telranor.Achievement.Achievement db = Achievements.GetAchievement(type);
      if (db.Count >= db.Db.Value[db.Step])
      {
        return true;
      }
      return false;
    }
    public bool CanReward(T.Achievement.EventAchievementType type)
    {
      Telranor.Achievement.EventAchievement db = Achievements.GetEventAchievement(type);
      // A Step at or past Goals.Length means every goal has been passed, so the method returns
      // false before it would index beyond the array.
      if (db.Step >= db.Goals.Length) return false;
      if (db.Count >= db.Goals[db.Step])
      {
        return true;
      }
      return false;
    }
    public bool CanReward(int index)
    {
      // Transcendence missions are looked up by int index instead of an enum, and like daily
      // missions they have a single target in Db.Value.
      Telranor.Achievement.Transcendence db = Achievements.GetTranscendence(index);
      if (db.Count >= db.Db.Value)
      {
        return true;
      }
      return false;
    }

    // ● 프로퍼티
    public static Achievement Instance
    {
      // Reading Instance before Start has assigned gInstance trips the DevCheck assertion.
      get
      {
        Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
        return gInstance;
      }
    }

    // ▶ Mono
    IEnumerator Start()
    {
      // Asserts that gInstance is still null before claiming it, then chains every handler below
      // onto one GameObjectEvents bound to this component.
      Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
      gInstance = this;
      _gameObjectEvents = new GameObjectEvents(this)
        .Registe<E.ReadyToPlay>(e =>
        {
          // Ud and a fresh Achievements are assigned before _isSetting turns true, so any handler
          // that passes the flag check sees both of them set.
          Ud = UserData.Instance.AchievementsValue;
          Achievements = new Telranor.Achievement.Achs();
          _isSetting = true;
        })
        .Registe<E.RewardAchievementRequest>(e =>
        {
          if (_isSetting)
          {
            // A claim sends the type as an int together with the locally tracked Count. The new
            // step comes back in the server reply and is applied in CompleteMissionRequest.
            Telranor.Achievement.Achievement achievement = Achievements.GetAchievement(e.Kind);

            CompleteMissionRequest(AchievementComplete.AchieveType.Achievement, (int)achievement.Type, achievement.Count);
          }
        })
        .Registe<E.RewardMissionRequest>(e =>
        {
          if (_isSetting)
          {
            Telranor.Achievement.Mission mission = Achievements.GetMission(e.Kind);
            
            CompleteMissionRequest(AchievementComplete.AchieveType.DailyMission, (int)mission.Type, mission.Count);
          }
        })
        .Registe<E.RewardTranscendenceRequest>(e =>
        {
          if (_isSetting)
          {
            Telranor.Achievement.Transcendence transcendence = Achievements.GetTranscendence(e.TranscendenceIndex);

            // Transcendence.Type is already an int, so it is passed without the enum cast the
            // other claim handlers use.
            CompleteMissionRequest(AchievementComplete.AchieveType.TranscendenceMission, transcendence.Type, transcendence.Count);
          }
        })
        .Registe<E.RewardEventAchievementRequest>(e =>
        {
          if (_isSetting)
          {
            Telranor.Achievement.EventAchievement eventAchievement = Achievements.GetEventAchievement(e.Kind);

            CompleteMissionRequest(AchievementComplete.AchieveType.EventAchievement, (int)eventAchievement.Type, eventAchievement.Count);
          }
        })
        .Registe<E.UpdateStorageStatus>(e =>
        {
          // ㉠ 사용자 저장소 변화
          if (_isSetting)
          {
            Telranor.Achievement.Achievement achievement = null;
            // Only positive changes count. Spending and zero-amount changes leave achievement
            // null, so the shared notification block at the end is skipped.
            if (e.ChangedAmount > 0)
            {
              if (e.Kind == T.Storage.UpdateStorageKind.ChangeGold)
              {
                // ChangeKind is matched against ChangeGoldKind here and against ChangeRubyKind in
                // the ruby branch, so it is compared by int value in both places.
                if ((int)e.ChangeKind == (int)ChangeGoldKind.TimeReward)
                {
                  achievement = Achievements.GetAchievement(AchievementType.골드_획득);
                  // Reward gold adds the whole amount gained, so a gain of 500 adds 500. The
                  // angel pig (tinker bell) branches instead add one per reward, whatever the amount.
                  achievement.Count += e.ChangedAmount;
                }
                else if ((int)e.ChangeKind == (int)ChangeGoldKind.ShootingStarReward)
                {
                  // The angel pig mission sends its own update and icon here. The angel pig
                  // achievement, incremented just below, is sent through the shared block after
                  // the outer if.
                  Telranor.Achievement.Mission angelPigMission = Achievements.GetMission(MissionType.엔젤피그_보상_획득);
                  angelPigMission.Count++;
                  Api.Events.AddEvent(E.UpdateMission.GetFromPool(angelPigMission));
                  if (CanReward(angelPigMission.Type))
                  {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !angelPigMission.Complete, E.SetNewIcon.SetType.Or));
                  }

                  achievement = Achievements.GetAchievement(AchievementType.엔젤피그_보상_획득);
                  achievement.Count++;
                }
              }
              else if (e.Kind == T.Storage.UpdateStorageKind.ChangeRuby)
              {
                // A ruby payout from the angel pig is counted exactly like a gold one, so either
                // kind of payout advances the same mission and the same achievement.
                if ((int)e.ChangeKind == (int)ChangeRubyKind.RewardTinkerBellAds)
                {
                  Telranor.Achievement.Mission angelPigMission = Achievements.GetMission(MissionType.엔젤피그_보상_획득);
                  angelPigMission.Count++;
                  Api.Events.AddEvent(E.UpdateMission.GetFromPool(angelPigMission));
                  if (CanReward(angelPigMission.Type))
                  {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !angelPigMission.Complete, E.SetNewIcon.SetType.Or));
                  }

                  achievement = Achievements.GetAchievement(AchievementType.엔젤피그_보상_획득);
                  achievement.Count++;
                }
              }
            }
            // Shared tail for whichever achievement was picked above: it posts the update and,
            // once the current step's target is met, passes !IsMaxStep() as the icon flag.
            if (achievement != null)
            {
              Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));
              if (CanReward(achievement.Type))
              {
                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !achievement.IsMaxStep(), E.SetNewIcon.SetType.Or));
              }
            }
          }
        })
        .Registe<E.UpdateInventory>(e =>
        {
          // Only AddItem changes count, and each added item adds one. Removals and other inventory
          // changes are ignored.
          if (_isSetting && e.Kind == ChangeInventoryKind.AddItem)
          {
            T.Db.Equipment.Equipment item = Api.Query.Equip.PureMagicStone(e.ChangedItemId);

            Telranor.Achievement.Achievement achievement = null;
            // Every equip type other than Equip.고급마석 falls to the default branch and counts toward
            // 일반_장비_획득, including any new equip type that has no case of its own.
            switch (item.EquipType)
            {
              default:
                achievement = Achievements.GetAchievement(AchievementType.일반_장비_획득);
                break;
              case Equip.고급마석:
                achievement = Achievements.GetAchievement(AchievementType.고급_장비_획득);
                break;
            }

            if (achievement == null)
            {
              return;
            }

            achievement.Count += 1;

            Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));
            if (CanReward(achievement.Type))
            {
              Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !achievement.IsMaxStep(), E.SetNewIcon.SetType.Or));
            }
          }
        })
        .Registe<E.UpdateStageStatus>(e =>
        {
          if (_isSetting)
          {
            // The stage achievement keeps the highest stage reached. With Count 120, clearing
            // stage 95 leaves 120 and clearing stage 121 sets 121. The update event is posted in
            // both cases.
            if (e.RemakeStageKind == Stage.RemakeStageKind.Clear)
            {
              Telranor.Achievement.Achievement achievement = Achievements.GetAchievement(AchievementType.스테이지_레벨_달성);
              if (e.CurrentStage > achievement.Count)
              {
                achievement.Count = e.CurrentStage;
              }
              Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));
              if (CanReward(achievement.Type))
              {
                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !achievement.IsMaxStep(), E.SetNewIcon.SetType.Or));
              }

              // Only when VV.App.Act.Publisher matches this one publisher value, the stage event
              // achievements are re-announced while steps remain. Their counts are not changed
              // here.
              if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
              {
                Telranor.Achievement.EventAchievement eventAchievement = Achievements.GetEventAchievement(EventAchievementType.스테이지_50층_돌파);
                if (!eventAchievement.IsMaxStep())
                {
                  Api.Events.AddEvent(E.UpdateEventAchievement.GetFromPool(eventAchievement));
                }

                eventAchievement = Achievements.GetEventAchievement(EventAchievementType.스테이지_100층_돌파);
                if (!eventAchievement.IsMaxStep())
                {
                  Api.Events.AddEvent(E.UpdateEventAchievement.GetFromPool(eventAchievement));
                }

                eventAchievement = Achievements.GetEventAchievement(EventAchievementType.스테이지_250층_돌파);
                if (!eventAchievement.IsMaxStep())
                {
                  Api.Events.AddEvent(E.UpdateEventAchievement.GetFromPool(eventAchievement));
                }

                eventAchievement = Achievements.GetEventAchievement(EventAchievementType.스테이지_500층_돌파);
                if (!eventAchievement.IsMaxStep())
                {
                  Api.Events.AddEvent(E.UpdateEventAchievement.GetFromPool(eventAchievement));
                }
              }

              // 스테이지 클리어시에도 달성 UI 새알림 표시를 갱신
              for (int i = 1; i < 46; ++i)
              {
                // Scans transcendence indices 1 to 45 and stops at the first one that is reachable
                // but not yet Complete, so at most one icon event is raised per clear and indices
                // outside that range are never checked.
                Telranor.Achievement.Transcendence transcendence = Achievements.GetTranscendence(i);

                if ((CanReward(i) && !transcendence.Complete))
                {
                  Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !transcendence.Complete, E.SetNewIcon.SetType.Or));
                  break;
                }
              }
            }

            // Clear, Warp and Rebirth all leave the current stage. On each of them the three Najar
            // challenges that still have steps left lose their partial count, so those counts only
            // ever cover Death kills since the last stage change.
            if (e.RemakeStageKind == Stage.RemakeStageKind.Clear || e.RemakeStageKind == Stage.RemakeStageKind.Warp || e.RemakeStageKind == Stage.RemakeStageKind.Rebirth)
            {
              Telranor.Achievement.ChallengeMission unfinChallengeMission_EasyNajar = Achievements.GetChallengeMission(ChallengeMissionType.한_스테이지_나자르_10회_처치);
              Telranor.Achievement.ChallengeMission unfinChallengeMission_MidNajar = Achievements.GetChallengeMission(ChallengeMissionType.한_스테이지_나자르_25회_처치);
              Telranor.Achievement.ChallengeMission unfinChallengeMission_HardNajar = Achievements.GetChallengeMission(ChallengeMissionType.한_스테이지_나자르_50회_처치);

              // A challenge already at Db.MaxStep keeps its count, and a count that is already
              // zero is skipped so that no needless update event is posted.
              if (unfinChallengeMission_EasyNajar.Step < unfinChallengeMission_EasyNajar.Db.MaxStep && unfinChallengeMission_EasyNajar.Count > 0)
              {
                unfinChallengeMission_EasyNajar.Count = 0;
                Api.Events.AddEvent(E.UpdateChallengeMission.GetFromPool(unfinChallengeMission_EasyNajar));
              }

              if (unfinChallengeMission_MidNajar.Step < unfinChallengeMission_MidNajar.Db.MaxStep && unfinChallengeMission_MidNajar.Count > 0)
              {
                unfinChallengeMission_MidNajar.Count = 0;
                Api.Events.AddEvent(E.UpdateChallengeMission.GetFromPool(unfinChallengeMission_MidNajar));
              }

              if (unfinChallengeMission_HardNajar.Step < unfinChallengeMission_HardNajar.Db.MaxStep && unfinChallengeMission_HardNajar.Count > 0)
              {
                unfinChallengeMission_HardNajar.Count = 0;
                Api.Events.AddEvent(E.UpdateChallengeMission.GetFromPool(unfinChallengeMission_HardNajar));
              }
            }
          }
        })
        .Registe<E.TapDamageCount>(e =>
        {
          if (_isSetting)
          {
            // Each tap-damage event adds exactly one to the tap mission, whatever the damage was.
            Telranor.Achievement.Mission mission = Achievements.GetMission(MissionType.탭_공격_횟수);
            
            mission.Count += 1;

            Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));
            if (CanReward(mission.Type))
            {
              Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !mission.Complete, E.SetNewIcon.SetType.Or));
            }
          }
        })
        .Registe<E.EnemyDead>(e =>
        {
          if (_isSetting)
          {
            // Enemy kinds that have no case here change nothing.
            switch (e.DeadEnemyKind)
            {
              case Enemy.EnemyType.Monster:
                {
                  // An ordinary monster adds one to the daily mission, the stepped achievement and
                  // the challenge mission. Each of the three then gets its own update event.
                  Telranor.Achievement.Mission mission = Achievements.GetMission(MissionType.일반_몬스터_처치);
                  Telranor.Achievement.Achievement achievement = Achievements.GetAchievement(AchievementType.일반_몬스터_처치);
                  Telranor.Achievement.ChallengeMission challengMission = Achievements.GetChallengeMission(ChallengeMissionType.일반_몬스터_처치);

                  mission.Count += 1;
                  achievement.Count += 1;
                  challengMission.Count += 1;

                  Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));
                  if (CanReward(mission.Type))
                  {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !mission.Complete, E.SetNewIcon.SetType.Or));
                  }
                  Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));
                  if (CanReward(achievement.Type))
                  {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !achievement.IsMaxStep(), E.SetNewIcon.SetType.Or));
                  }

                  Api.Events.AddEvent(E.UpdateChallengeMission.GetFromPool(challengMission));

                  // The server is told about the challenge only while steps remain and Count has
                  // reached Db.Value. For example, Count 200, Value 200 and Step below MaxStep
                  // sends an update. If another challenge packet is pending the call is dropped,
                  // and a later kill retries because Count stays at or above Value.
                  if (challengMission.Step < challengMission.Db.MaxStep && challengMission.Count >= challengMission.Db.Value)
                  {
                    UpdateChallengeMission(challengMission.Type, challengMission.Count, challengMission.Step);
                  }
                }
                break;
              case Enemy.EnemyType.Death:
                {
                  // Every Death kill adds one to each of the three Najar challenges separately,
                  // and each challenge stops counting once it reaches its own Db.MaxStep.
                  Telranor.Achievement.ChallengeMission EasyNajar = Achievements.GetChallengeMission(ChallengeMissionType.한_스테이지_나자르_10회_처치);
                  Telranor.Achievement.ChallengeMission MidNajar = Achievements.GetChallengeMission(ChallengeMissionType.한_스테이지_나자르_25회_처치);
                  Telranor.Achievement.ChallengeMission HardNajar = Achievements.GetChallengeMission(ChallengeMissionType.한_스테이지_나자르_50회_처치);

                  // A challenge that hits its target while another challenge packet is pending is
                  // not sent now. The next Death kill tries again, because its Count stays at or
                  // above Db.Value.
                  if (EasyNajar.Step < EasyNajar.Db.MaxStep)
                  {
                    EasyNajar.Count += 1;
                    if (EasyNajar.Count >= EasyNajar.Db.Value)
                    {
                      UpdateChallengeMission(EasyNajar.Type, EasyNajar.Count, EasyNajar.Step);
                    }
                  }

                  if (MidNajar.Step < MidNajar.Db.MaxStep)
                  {
                    MidNajar.Count += 1;
                    if (MidNajar.Count >= MidNajar.Db.Value)
                    {
                      UpdateChallengeMission(MidNajar.Type, MidNajar.Count, MidNajar.Step);
                    }
                  }

                  if (HardNajar.Step < HardNajar.Db.MaxStep)
                  {
                    HardNajar.Count += 1;
                    if (HardNajar.Count >= HardNajar.Db.Value)
                    {
                      UpdateChallengeMission(HardNajar.Type, HardNajar.Count, HardNajar.Step);
                    }
                  }
                }
                break;
              case Enemy.EnemyType.Mimic:
                {
                  Telranor.Achievement.Mission mission = Achievements.GetMission(MissionType.미믹_처치);
                  mission.Count += 1;
                  Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));
                  if (CanReward(mission.Type))
                  {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !mission.Complete, E.SetNewIcon.SetType.Or));
                  }
                }
                break;
              // All four boss kinds share one boss achievement and one boss challenge. Only MBoss
              // and MBossHigh also count toward 서번트_처치 further down.
              case Enemy.EnemyType.MBossHigh:
              case Enemy.EnemyType.MBoss:
              case Enemy.EnemyType.GBoss:
              case Enemy.EnemyType.AGBoss:
                {
                  Telranor.Achievement.Achievement achievement = Achievements.GetAchievement(AchievementType.보스_몬스터_처치);
                  Telranor.Achievement.ChallengeMission challengMission = Achievements.GetChallengeMission(ChallengeMissionType.보스_몬스터_처치);

                  achievement.Count += 1;
                  challengMission.Count += 1;

                  Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));
                  if (CanReward(achievement.Type))
                  {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !achievement.IsMaxStep(), E.SetNewIcon.SetType.Or));
                  }

                  Api.Events.AddEvent(E.UpdateChallengeMission.GetFromPool(challengMission));

                  if (challengMission.Step < challengMission.Db.MaxStep && challengMission.Count >= challengMission.Db.Value)
                  {
                    UpdateChallengeMission(challengMission.Type, challengMission.Count, challengMission.Step);
                  }

                  // 서번트 업적
                  if (e.DeadEnemyKind == Enemy.EnemyType.MBoss || e.DeadEnemyKind == Enemy.EnemyType.MBossHigh)
                  {
                    // Counted in addition to the boss achievement and boss challenge above, so an
                    // MBoss kill advances three counters.
                    Telranor.Achievement.Achievement servant = Achievements.GetAchievement(AchievementType.서번트_처치);
                    servant.Count += 1;
                    Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(servant));
                    if (CanReward(servant.Type))
                    {
                      Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !servant.IsMaxStep(), E.SetNewIcon.SetType.Or));
                    }
                  }
                }
                break;
            }
          }
        })
        .Registe<E.Rebirth>(e =>
        {
          if (e.EventType == E.Rebirth.Type.Response)
          {
            // Only the Response phase counts. The value is copied from
            // UserData.Instance.ServerValue.RebirthCount instead of being incremented, so repeated
            // responses set the same number rather than adding to it.
            Telranor.Achievement.Achievement achievement = Achievements.GetAchievement(AchievementType.마스터_환생_횟수);
            achievement.Count = UserData.Instance.ServerValue.RebirthCount;
            Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));
            if (CanReward(achievement.Type))
            {
              Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !achievement.IsMaxStep(), E.SetNewIcon.SetType.Or));
            }
          }
        })
        .Registe<E.UpdateCash>(e =>
        {
          // ㉠ 업데이트 캐시
          if (_isSetting)
          {
            if (e.Category == Category.Relic)
            {
              if (e.Type == Type.Relic_Add || e.Type == Type.Relic_MsgAdd)
              {
                Telranor.Achievement.Achievement relic = Achievements.GetAchievement(AchievementType.성물_획득);
                // The relic count is recomputed from the relics owned instead of incremented, so
                // both Relic_Add and Relic_MsgAdd leave it equal to what the player holds.
                relic.Count = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue);
                Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(relic));
                if (CanReward(relic.Type))
                {
                  Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !relic.IsMaxStep(), E.SetNewIcon.SetType.Or));
                }

                // For the same single publisher value as the stage milestones, the relic event
                // achievements are re-announced while steps remain, without changing their counts
                // here.
                if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                {
                  Telranor.Achievement.EventAchievement relic1Over = Achievements.GetEventAchievement(EventAchievementType.성물_1개_이상_보유);
                  if (!relic1Over.IsMaxStep())
                  {
                    Api.Events.AddEvent(E.UpdateEventAchievement.GetFromPool(relic1Over));
                  }

                  Telranor.Achievement.EventAchievement relic3Over = Achievements.GetEventAchievement(EventAchievementType.성물_3개_이상_보유);
                  if (!relic3Over.IsMaxStep())
                  {
                    Api.Events.AddEvent(E.UpdateEventAchievement.GetFromPool(relic3Over));
                  }

                  Telranor.Achievement.EventAchievement relic5Over = Achievements.GetEventAchievement(EventAchievementType.성물_5개_이상_보유);
                  if (!relic5Over.IsMaxStep())
                  {
                    Api.Events.AddEvent(E.UpdateEventAchievement.GetFromPool(relic5Over));
                  }
                }
              }
            }
            else if (e.Category == Category.Guardian)
            {
              if (e.Type == Type.Guardian_LevelUp)
              {
                Telranor.Achievement.Mission mission = Achievements.GetMission(MissionType.가디언_레벨업);
                // Adds the amount stored by the preceding GuardianUpgradeRequest, so an upgrade of
                // 10 levels adds 10 to the mission.
                mission.Count += _levelUpCount;
                Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));
                if (CanReward(mission.Type))
                {
                  Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !mission.Complete, E.SetNewIcon.SetType.Or));
                }

                if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                {
                  Telranor.Achievement.EventAchievement levelup = Achievements.GetEventAchievement(EventAchievementType.가디언_레벨업_20회_달성);
                  if (!levelup.IsMaxStep())
                  {
                    levelup.Count += _levelUpCount;
                    Api.Events.AddEvent(E.UpdateEventAchievement.GetFromPool(levelup));
                  }
                }

                // After a single-guardian level-up only that guardian's level is compared with the
                // stored best. The all-level-up branch below uses the highest level across all
                // guardians instead.
                Telranor.Guardian.Guardian gGuardian = Api.Query.Guardian.GetGameData(e.GuardianType);
                Telranor.Achievement.Achievement maxLevel = Achievements.GetAchievement(AchievementType.가디언_최고_레벨_달성);
                if (gGuardian.Level > maxLevel.Count)
                {
                  maxLevel.Count = gGuardian.Level;
                  Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(maxLevel));
                  if (CanReward(maxLevel.Type))
                  {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !maxLevel.IsMaxStep(), E.SetNewIcon.SetType.Or));
                  }
                }
              }
              else if (e.Type == Type.Guardian_AllLevelUp)
              {
                Telranor.Achievement.Mission mission = Achievements.GetMission(MissionType.가디언_레벨업);
                // Counted the same way as a single level-up, using the LevelUpCount stored from
                // the LevelUp-type AllGuardianLevelUpRequest.
                mission.Count += _levelUpCount;
                Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));
                if (CanReward(mission.Type))
                {
                  Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !mission.Complete, E.SetNewIcon.SetType.Or));
                }

                if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                {
                  Telranor.Achievement.EventAchievement levelup = Achievements.GetEventAchievement(EventAchievementType.가디언_레벨업_20회_달성);
                  if (!levelup.IsMaxStep())
                  {
                    levelup.Count += _levelUpCount;
                    Api.Events.AddEvent(E.UpdateEventAchievement.GetFromPool(levelup));
                  }
                }

                // Several guardians may have changed at once, so the maximum over all of them is
                // compared with the stored best.
                int gLevel = Melvania.Ask.Guardian.GetGuardianMaxLevel(UserData.Instance.GuardiansValue);
                Telranor.Achievement.Achievement maxLevel = Achievements.GetAchievement(AchievementType.가디언_최고_레벨_달성);
                if (gLevel > maxLevel.Count)
                {
                  maxLevel.Count = gLevel;
                  Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(maxLevel));
                  if (CanReward(maxLevel.Type))
                  {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !maxLevel.IsMaxStep(), E.SetNewIcon.SetType.Or));
                  }
                }
              }
              else if (e.Type == Type.Guardian_RankUp || e.Type == Type.Guardian_RandomRankUp || e.Type == Type.Guardian_Init)
              {
                Telranor.Achievement.Achievement achievement = Achievements.GetAchievement(AchievementType.가디언_각성_횟수);

                // Guardians are walked from Empty + 1 up to but not including Max, so the Empty
                // and Max markers themselves are never read.
                int start = (int)T.Guardian.GuardianType.Empty + 1;
                int end = (int)T.Guardian.GuardianType.Max;
                int awaketCount = 0;

                for (int guardianIndex = start; guardianIndex < end; guardianIndex++)
                {
                  Telranor.Guardian.Guardian guardian = S.GameSystem.Guardian.Instance.GetGameData((T.Guardian.GuardianType)guardianIndex);

                  // Each guardian at Gold rank or above adds 2, each Silver adds 1, and any lower
                  // rank adds 0. One Gold and two Silver guardians give 4. Because the total is
                  // rebuilt and assigned on every call, it can go down, for example after
                  // Guardian_Init.
                  if (guardian.Rank >= T.Guardian.Grade.Gold)
                  {
                    awaketCount += 2;
                  }
                  else if (guardian.Rank == T.Guardian.Grade.Silver)
                  {
                    awaketCount += 1;
                  }
                }

                achievement.Count = awaketCount;

                Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));
                if (CanReward(achievement.Type))
                {
                  Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !achievement.IsMaxStep(), E.SetNewIcon.SetType.Or));
                }
              }

              // Runs on every Guardian-category cash update, whichever branch above ran, and only
              // ever raises the stored total level.
              Telranor.Achievement.Achievement totalLevelAchievement = Achievements.GetAchievement(AchievementType.가디언_총합_레벨_달성);
              if (Api.Query.Guardian.GetTotalLevel() > totalLevelAchievement.Count)
              {
                totalLevelAchievement.Count = Api.Query.Guardian.GetTotalLevel();
                Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(totalLevelAchievement));
                if (CanReward(totalLevelAchievement.Type))
                {
                  Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !totalLevelAchievement.IsMaxStep(), E.SetNewIcon.SetType.Or));
                }
              }
            }
            else if (e.Category == Category.Master)
            {
              if (e.Type == Type.Master_LevelUp)
              {
                Telranor.Achievement.Achievement achievement = Achievements.GetAchievement(AchievementType.마스터_최고_레벨_달성);
                // Keeps the highest master level seen. A lower or equal level posts nothing.
                if (Api.Query.Master.MasterLevel > achievement.Count)
                {
                  achievement.Count = Api.Query.Master.MasterLevel;
                  Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));
                  if (CanReward(achievement.Type))
                  {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !achievement.IsMaxStep(), E.SetNewIcon.SetType.Or));
                  }
                }
              }
            }

            // Runs after the category branches for every cash update. The tap damage record is
            // taken only while the TapDamageUp skill is not active, so values computed with that
            // skill on never become the record.
            if (!Api.Query.Master.GetMasterSkill(SkillKind.TapDamageUp).IsActive)
            {
              Telranor.Achievement.Achievement Max_TAPDmgValue = Achievements.GetAchievement(AchievementType.마스터_TAP_최고_데미지);
              // The damage value is cast to long so it can be compared with and stored in Count.
              // Like the other best-value records, it only moves upward.
              if (Max_TAPDmgValue.Count < (long)Api.Cash.Master.총_순수_데미지)
              {
                Max_TAPDmgValue.Count = (long)Api.Cash.Master.총_순수_데미지;
                Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(Max_TAPDmgValue));
                if (CanReward(Max_TAPDmgValue.Type))
                {
                  Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !Max_TAPDmgValue.IsMaxStep(), E.SetNewIcon.SetType.Or));
                }
              }
            }

            //가디언 DPS 최고 피해량 달성
            Telranor.Achievement.Achievement Max_GuardianDmgValue = Achievements.GetAchievement(AchievementType.가디언_DPS_최고_데미지);
            // The guardian DPS record is checked on every cash update of any category, with no
            // skill condition, and only increases.
            if ((long)Api.Cash.Guardians.모든_가디언의_순수_데미지 > Max_GuardianDmgValue.Count)
            {
              Max_GuardianDmgValue.Count = (long)Api.Cash.Guardians.모든_가디언의_순수_데미지;
              Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(Max_GuardianDmgValue));
              if (CanReward(Max_GuardianDmgValue.Type))
              {
                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement, !Max_GuardianDmgValue.IsMaxStep(), E.SetNewIcon.SetType.Or));
              }
            }
          }
        })
        .Registe<E.GuardianUpgradeRequest>(e =>
        {
          // Only stores the amount. It is counted later in the Guardian_LevelUp branch of the
          // UpdateCash handler.
          _levelUpCount = e.AddLevel;
        })
        .Registe<E.AllGuardianLevelUpRequest>(e =>
        {
          // Only the LevelUp type updates _levelUpCount. Other level-up types leave the previously
          // stored value unchanged.
          if (e.LevelUpType == E.AllGuardianLevelUpRequest.Type.LevelUp)
          {
            _levelUpCount = e.LevelUpCount;
          }
        });
      _gameObjectEvents.EndRegiste();

      Api.Process.SendSignal<Achievement>();

      yield return null;
    }

    /// <summary>
    /// Sends a claim with the type, the index and the local count, and handles the reply in the
    /// callback. A missing or wrong-typed response becomes an Unknown result and shows the
    /// unknown-error popup. On OK, a value of -1 in CurrentFreeRuby or AchievementStep means leave
    /// that value unchanged.
    /// </summary>
    private void CompleteMissionRequest(AchievementComplete.AchieveType Type, int achievemntIndex, long achievemntCount)
    {
      AchievementComplete.Req req = AchievementComplete.Req.GetFromPool(Type, achievemntIndex, achievemntCount);
      Server.Instance.AddPacket(req, (resRaw) =>
      {
        AchievementComplete.Res res = resRaw as AchievementComplete.Res;
        if (res == null)
        {
          res = new AchievementComplete.Res() { Result = T.Server.Err.Unknown };
        }

        switch (res.Result)
        {
          case T.Server.Err.OK:
            {
              // Every claim type other than Achievement, including event and transcendence claims,
              // is tagged DailyMissionRubyReward when the ruby balance is set.
              ChangeRubyKind changeRubyKind = Type == AchievementComplete.AchieveType.Achievement ? ChangeRubyKind.AchievementMissionRubyReward : ChangeRubyKind.DailyMissionRubyReward;

              if(res.CurrentFreeRuby != -1)
                Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, changeRubyKind, res.CurrentFreeRuby, res.AddRuby);

              switch (Type)
              {
                case AchievementComplete.AchieveType.Achievement:
                  {
                    Telranor.Achievement.Achievement achievement = Achievements.GetAchievement((T.Achievement.AchievementType)achievemntIndex);

                    if (res.AchievementStep != -1)
                    {
                      // The step comes from the server reply instead of being raised locally, so
                      // the next CanReward check reads the target at the step the server returned.
                      achievement.Step = res.AchievementStep;
                    }

                    Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(achievement));

                    // Claiming CarrierPouch_get also posts a GetOrUpgradeServant event of type
                    // Get, after the achievement update.
                    if (achievemntIndex == (int)T.Achievement.AchievementType.CarrierPouch_get)
                    {
                      Api.Events.AddEvent(E.GetOrUpgradeServant.GetFromPool(E.GetOrUpgradeServant.EventType.Get));
                    }
                    break;
                  }
                case AchievementComplete.AchieveType.DailyMission:
                  {
                    Telranor.Achievement.Mission mission = Achievements.GetMission((T.Achievement.MissionType)achievemntIndex);

                    // Daily missions have no steps, so a successful claim only sets Complete, and
                    // CanReward callers then pass false as the icon flag.
                    mission.Complete = true;

                    Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));

                    // 일일 미션 확인 미션 처리
                    mission = Achievements.GetMission(MissionType.일일_미션_완료);

                    // The 일일_미션_완료 mission counts how many of mission types 1 through 5 report
                    // complete via Ud.GetMissionComplete, since missionMaxIndex is exclusive.
                    // Three completed types give Count 3, and the value is assigned, not added.
                    int count = 0;
                    int missionMinIndex = 1;
                    int missionMaxIndex = 6;
                    for (int i = missionMinIndex; i < missionMaxIndex; ++i)
                    {
                      count += Ud.GetMissionComplete((T.Achievement.MissionType)i) ? 1 : 0;
                    }
                    mission.Count = count;

                    Api.Events.AddEvent(E.UpdateMission.GetFromPool(mission));
                  }
                  break;
                case AchievementComplete.AchieveType.EventAchievement:
                  {
                    // 일반업적
                    Telranor.Achievement.EventAchievement eventAchievement = Achievements.GetEventAchievement((T.Achievement.EventAchievementType)achievemntIndex);
                    if (res.AchievementStep != -1)
                    {
                      // Same -1 rule as regular achievements: the step changes only when the
                      // server sends one.
                      eventAchievement.Step = res.AchievementStep;
                    }

                    Api.Events.AddEvent(E.UpdateEventAchievement.GetFromPool(eventAchievement));
                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                  }
                  break;
                // A successful transcendence claim changes no local counter or step here. It only
                // posts UpdateServerConnectUI with the reply's packet.
                case AchievementComplete.AchieveType.TranscendenceMission:
                  {
                    // 초월미션
                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                  }
                  break;
              }
            }
            break;
          // Each known error result maps to its own popup type. Any result not listed, including
          // the Unknown made from a missing response, shows UnknownErr.
          case T.Server.Err.NotEnoughUserMsgBox:
            {
              Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
            }
            break;
          case T.Server.Err.InvalidReqValue:
            {
              Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
            }
            break;
          default:
            {
              Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
            }
            break;
        }
      });
    }

    /// <summary>
    /// Reports a challenge's count and step to the server. While an earlier challenge packet is
    /// pending the call returns at once, so the request is dropped, not queued, and callers retry
    /// on a later event once Count still meets the target.
    /// </summary>
    private void UpdateChallengeMission(T.Achievement.ChallengeMissionType Type, int count, int step)
    {
      if (_isConnecting != Packet.End)
      {
        return;
      }

      // The handle returned by AddPacket is stored before the callback can run, which blocks any
      // other challenge update until this one finishes.
      _isConnecting = Server.Instance.AddPacket(ChallengeUpdate.Req.GetFromPool(Type, count, step), (resRaw) =>
      {
        ChallengeUpdate.Res res = resRaw as ChallengeUpdate.Res;
        if (res == null)
        {
          res = new ChallengeUpdate.Res() { Result = T.Server.Err.Unknown };
        }

        switch (res.Result)
        {
          // An OK result changes no local state. Step values are not updated here.
          case T.Server.Err.OK:
            {
            }
            break;
          case T.Server.Err.InvalidReqValue:
            {
              Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
            }
            break;
          default:
            {
              Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
            }
            break;
        }

        // Cleared after every result, including errors, so the next challenge that meets its
        // target can be sent.
        _isConnecting = Packet.End;
      });
    }
  }
}

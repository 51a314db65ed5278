/*
 * Holds the player's guardians as a singleton Unity component. When the ready event arrives it
 * builds one runtime object per guardian type from database and user data. After that, every frame
 * it turns the cached total DPS into enemy damage events. Gameplay requests reach it through event
 * handlers registered in Start: upgrade, mass level-up, rank-up, open, equipment, costume,
 * rebirth, magic stone, transcendence and sort. Each handler changes guardian objects or user
 * data, then refreshes the cache, raises events or backs up game data. Update does nothing until
 * the ready handler has filled GameDatas and set the ready flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

namespace S.GameSystem
{
    public class Guardian : MonoBehaviour
    {
        #region Static & Const
        /// <summary>
        /// Relic type paired with each race by position, filled once by the static constructor.
        /// Slot i follows the i-th race name left after one name is removed, not necessarily the
        /// race's numeric enum value.
        /// </summary>
        public static T.Relic.RelicType[] RaceToRelicAdditive = new T.Relic.RelicType[10];
        /// <summary>
        /// For each of the 10 slots it scans the remaining relic names from the front for the first
        /// one containing race name i. It stores that relic, then removes it from both parallel
        /// lists so a later race cannot take it. Declaration order therefore settles ties: if two
        /// relic names contain the same race name, the earlier-declared relic goes to that race.
        /// </summary>
        static Guardian()
        {
            //static 정보중에 디자이너가 연결할 값이 아니라 게임을 초기화할 상수값이라 여기 배치함
            //종족과 유물측 associated name을 기반하여 유물 값 세팅
            //레이스가 추가 될 때 이루어져야 할 과정이므로 데이터화 하진 않음

            List<string> raceValues = Enum.GetNames(typeof(T.Unit.Race)).Cast<string>().ToList();
            raceValues.Remove(T.Unit.Race.사신.ToString()); //종족에는 존재하지만 유물에는 상대되는 유물이 없는 종족이 있으며 지속적으로 체크할 필요가 있음
            // Values and names are kept as parallel lists where the same index means the same
            // relic, which is why both are trimmed together below.
            List<T.Relic.RelicType> relicValues = Enum.GetValues(typeof(T.Relic.RelicType)).Cast<T.Relic.RelicType>().ToList();
            List<string> relicValueNames = Enum.GetNames(typeof(T.Relic.RelicType)).Cast<string>().ToList();

            // The bound is the array's fixed length of 10, not the number of race names.
            for (int i = 0, l = RaceToRelicAdditive.Length; i < l; i++)
            {
                bool isExist = false;
                int index = 0;
                while (true)
                {
                    // A plain substring test, so the relic name only has to contain the race name
                    // text somewhere.
                    if (relicValueNames[index].Contains(raceValues[i]))
                    {
                        isExist = true;
                        break;
                    }
                    index++;
                }
                if (isExist)
                {
                    // The matched relic is taken out of both lists, so every later search starts
                    // on a shorter list and indexes shift down by one.
                    RaceToRelicAdditive[i] = relicValues[index];
                    relicValues.RemoveAt(index);
                    relicValueNames.RemoveAt(index);
                }
                else
                {
                    Debug.LogWarningFormat("종족 값 {0}에 해당하는 유물이 존재하지 않습니다.", relicValueNames[index]);
                }
            }
        }

        /// <summary>
        /// Backing field for Instance, assigned once in Start.
        /// </summary>
        private static Guardian gInstance = null;
        #endregion

        /// <summary>
        /// One runtime guardian per type. InitGuardians adds types 0 to 30 in order, so index i
        /// holds type i, which CanUseRandomAwakenGurdian relies on.
        /// </summary>
        public List<Telranor.Guardian.Guardian> GameDatas;
        public T.Ud.Guardians Ud;
        public T.Db.Guardian.Guardians Db;

        /// <summary>
        /// Set only at the end of the ready handler; Update skips the DPS attack until then.
        /// </summary>
        private bool _isReadyToPlay = false;

        /// <summary>
        /// Scaled frame time gathered toward the next damage tick.
        /// </summary>
        private float _attackTime;
        /// <summary>
        /// Seconds between damage ticks, set to 0.1 in Start.
        /// </summary>
        private float _attackDelay;
        /// <summary>
        /// Fractional DPS carried between ticks so the lost decimals are paid out as whole points
        /// later.
        /// </summary>
        private double _accModf;

        /// <summary>
        /// Guardian type order shown to the player. It is created lazily by SortList and reordered
        /// in place by GuardianSort.
        /// </summary>
        private List<T.Guardian.GuardianType> _sortList;
        /// <summary>
        /// Created in Start; GuardianSort calls it without a null check, so sorting must not happen
        /// before Start.
        /// </summary>
        private GuardianTypeComparer _comparer = null;

        /// <summary>
        /// Holds the event registrations made in Start.
        /// </summary>
        private T.GameObjectEvents _gameObjectEvents;

        #region S/G
        public static Guardian Instance
        {
            get
            {
                // Asserts that Start has already assigned the instance before handing it out.
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<Guardian>(gInstance);
                return gInstance;
            }
        }
        public int GetTotalLevel()
        {
            // Sums levels over type indices 0 to 30 found through GetGameData, skipping missing
            // entries and the None placeholder. For example, real guardians at levels 5, 0 and 12
            // give 17.
            int total = 0;
            int l = 31;
            for (int i = 0; i < l; i++)
            {
                Telranor.Guardian.Guardian gd = this.GetGameData((T.Guardian.GuardianType)i);
                if (gd == null)
                {
                    continue;
                }
                else if (gd.Type == T.Guardian.GuardianType.None)
                {
                    continue;
                }
                else
                {
                    total += gd.Level;
                }
            }
            return total;
        }
        /// <summary>
        /// 수호 크루 수 리턴
        /// </summary>
        public int CrewCount()
        {
            // Counts entries flagged as crew, leaving out the None placeholder even if it is
            // flagged.
            int count = 0;
            for (int i = 0, l = GameDatas.Count; i < l; i++)
            {
                Telranor.Guardian.Guardian guardian = GameDatas[i];
                if (guardian.IsGuardianCrew && guardian.Type != T.Guardian.GuardianType.None)
                {
                    count++;
                }
            }
            return count;
        }
        
        public T.Result.Gurdian CanUseRandomAwakenGurdian
        {
            get
            {
                // Returns Success as soon as one real guardian is below Gold. It returns the
                // failure value only when every non-None entry among the first 31 is Gold or
                // higher.
                for (int i = 0; i < 31; i++)
                {
                    Telranor.Guardian.Guardian gDatum = GameDatas[i];
                    if (gDatum.Type == T.Guardian.GuardianType.None)
                    {
                        // 수호자가 존재하지 않는 더미값임
                        continue;
                    }
                    else if (gDatum.Rank < T.Guardian.Grade.Gold)
                    {
                        return T.Result.Gurdian.Success;
                    }
                }
                return T.Result.Gurdian.Fail_AllGuardiansAwakenHighestGrade;
            }
        }

        [HideInInspector]
        public static List<T.Guardian.GuardianType> SortList
        {
            get //UserData 설정이 끝나는 순간 갱신할 수 있도록 옵저버 패턴을 사용할 수 있으면 좋았겠지만 사용하지 않음. 역의성을 낮추기 위해서
            {
                if (Instance == null)
                {
                    return null;
                }
                // On first access it builds the identity order 0 to 30. Later sorts reorder this
                // same list object, so anyone holding it sees each new order.
                if (Instance._sortList == null)
                {
                    Instance._sortList = new List<T.Guardian.GuardianType>(31);
                    for (int i = 0; i < 31; i++)
                    {
                        Instance._sortList.Add((T.Guardian.GuardianType)i);
                    }
                }
                return Instance._sortList;
            }
        }
        #endregion

        private void InitGuardians()
        {
            // Builds guardian i from database entry i. A transcended guardian below Platinum is
            // lifted to Platinum with a minimum level. Once all 31 exist, the init cache is
            // refreshed and the ascending Standard order is applied.
            for (int i = 0; i < 31; i++)
            {
                Telranor.Guardian.Guardian guardian = new Telranor.Guardian.Guardian((T.Guardian.GuardianType)i, DataBase.Instance.GuardiansValue.GuardianInfo[i]);
                GameDatas.Add(guardian);

                if (guardian.TranscendenceGrade > 0 && guardian.Rank < T.Guardian.Grade.Platinum)
                {
                    guardian.Rank = T.Guardian.Grade.Platinum;
                    // Minimum level for the transcendence grade; for example, grade 2 gives 1000 +
                    // 100 * 1 + 1 = 1101. The level is only ever raised here, never lowered.
                    int newLevel = 1000 + 100 * (guardian.TranscendenceGrade - 1) + 1;
                    if (guardian.Level < newLevel)
                    {
                        guardian.Level = newLevel;
                    }
                }
            }

            Api.Cash.Update(T.Cash.Type.Guardian_Init);
            this.GuardianSort(true, T.Guardian.GuardianSortType.Standard);
        }

        private bool ResponseGuardianUpgrade(T.Guardian.GuardianType type, int addLevel, ref int sIndex, ref bool isSkillUpgrade)
        {
            // Two modes share this method. In skill mode it charges gold and raises one skill. In
            // level mode it charges gold and then hires, levels, or, on a skill level, upgrades
            // that skill by one. In that last case sIndex and isSkillUpgrade are written back so
            // the caller reports a skill-up. It returns false without charging when the CanUpgrade
            // check fails.
            Telranor.Guardian.Guardian gDatum = GetGameData(type);

            //스킬업 거래
            if (isSkillUpgrade)
            {
                if (gDatum.CanUpgradeSkill(sIndex, addLevel))
                {
                    Telranor.Guardian.Skill gSkillDatum = gDatum.Skills[sIndex];
                    long totalSkillPrice = gDatum.SkillPrice(sIndex, gSkillDatum.Level, addLevel);
                    Storage.Instance.GameData.ChangeGold(-totalSkillPrice, T.Storage.ChangeGoldKind.UpgradeGuardianSKill);

                    // The amount added is clamped to the skill maximum after pricing. For example,
                    // with a maximum of 100, level 98 and addLevel 5, only 2 levels are added.
                    int maxSkillLevel = ValidData.T.Ud.Guardian.SkillLevels.MaxValue;
                    if (gSkillDatum.Level + addLevel > maxSkillLevel)
                    {
                        addLevel = maxSkillLevel - gSkillDatum.Level;
                    }

                    gDatum.UpgradeSkill(gSkillDatum.SType, addLevel);

                    return true;
                }
                return false;
            }
            //업...
            else
            {
                if (gDatum.CanUpgrade(addLevel))
                {
                    long totalPrice = gDatum.Price(gDatum.Level, addLevel);

                    Storage.Instance.GameData.ChangeGold(-totalPrice, T.Storage.ChangeGoldKind.UpgradeGuardian);

                    // A level above 0 means the guardian is already hired; level 0 takes the hire
                    // branch below.
                    if (gDatum.Level > 0)   //고용되어있다면
                    {
                        if (gDatum.IsSkillLevel(gDatum.Level))
                        {
                            // The ref parameters carry the chosen skill slot and the mode switch
                            // back to the request handler, which reads them for the skill-up cache
                            // update.
                            sIndex = gDatum.GetSkillIndex(gDatum.Level);
                            var skillType = gDatum.Db.SkillDatas[sIndex].SkillType;

                            gDatum.UpgradeSkill(skillType, 1);
                            isSkillUpgrade = true;
                            return true;
                        }
                        else
                        {
                            // The amount added is what GetAddLevelToLimitSkillLevel returns for
                            // the current level and addLevel, not addLevel itself.
                            gDatum.Level += gDatum.GetAddLevelToLimitSkillLevel(gDatum.Level, addLevel);

                            // Each of the seven skills whose LimitLevel the new level has strictly
                            // passed is unlocked at level 1. Skills already above 0 keep their
                            // level.
                            for (int i = 0; i < 7; i++)
                            {
                                if (gDatum.Level > gDatum.Db.SkillDatas[i].LimitLevel && gDatum.Skills[i].Level < 1)
                                {
                                    gDatum.Skills[i].Level = 1;
                                }
                            }

                            // A Platinum guardian that lands exactly on level 1000 gets skill slot
                            // 6 set to 100. The transcendence handler does the same for level 1000
                            // or more.
                            if (gDatum.Level == 1000 && gDatum.Rank == T.Guardian.Grade.Platinum)
                            {
                                gDatum.Skills[6].Level = 100;
                            }

                            return true;
                        }
                    }
                    else
                    {
                        // Hiring sets level 1 and unlocks only the base attack skill.
                        gDatum.Level = 1;
                        gDatum.Skills[(int)T.Guardian.GuardianSkillType_Tier1.BaseAttack].Level = 1;
                        return true;
                    }
                }
                return false;
            }
        }
        private void AttackByDPS()
        {
            // Nothing happens until at least one guardian is open.
            if (UserData.Guardian.OpenCount() < 1)
            {
                return;
            }

            _attackTime += Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
            // Frame time accumulates, and once it passes the delay one tick fires. Subtracting the
            // delay keeps the leftover time, but at most one tick fires per frame even if several
            // delays have elapsed.
            if (_attackTime > _attackDelay)    //1초에 10회
            {
                _attackTime -= _attackDelay;

                // The cached DPS is split into whole and fractional parts. For example, 12.4 per
                // tick gives 12 plus 0.4; after three ticks the carry is 1.2, so the third tick
                // sends 13 and keeps 0.2.
                double fDamage = System.Math.Floor((double)Api.Cash.Guardians.모든_가디언의_DPS);
                double modf = (double)Api.Cash.Guardians.모든_가디언의_DPS - fDamage; //0을 포함한 외의 수가있을 수 있다

                //강제로 증가한 값 보상 차원 0이상의 값이라면 1 추가
                _accModf += modf;
                long modfValue = 0;
                // The test is strictly greater than 1, so a carry of exactly 1.0 waits for the
                // next tick.
                if (_accModf > 1)
                {
                    modfValue = 1;
                    _accModf -= 1;
                }

                long damage = (long)fDamage + modfValue;
                // The damage goes out as a pooled request event at the zero position rather than
                // being applied here.
                Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(damage, E.EnemyDamageKind.Guardian, Vector2.zero, false, E.EnemyDamagedEvent.Type.Request));
            }
        }

        public Telranor.Guardian.Guardian GetGameData(T.Guardian.GuardianType type)
        {
            // Linear search by type; returns null when no entry matches, including before
            // InitGuardians has run.
            for (int i = 0, l = GameDatas.Count; i < l; i++)
            {
                if (type == GameDatas[i].Type)
                {
                    return GameDatas[i];
                }
            }
            return null;
        }

        #region Sort
        public void GuardianSort(bool asc, T.Guardian.GuardianSortType sType)
        {
            // Configures the shared comparer, sorts the shared SortList in place, then broadcasts
            // the new order.
            _comparer.SetConfig(asc, sType);
            Guardian.SortList.Sort(_comparer);
            Api.Events.AddEvent(E.SortedGuardians.GetFromPool(Guardian.SortList));
        }

        //가디언창에서 처음 정렬시작할 기준
        public static int StandardSort(Telranor.Guardian.Guardian x, Telranor.Guardian.Guardian y, bool asc)
        {
            // Standard order when asc is true: hired guardians come before unhired ones, then crew
            // before non-crew. Crew members are ordered by crew index and the others by type. With
            // asc false every rule is reversed. For crew versus non-crew, true.CompareTo(false) is
            // 1, and multiplying by -1 puts the crew member first.
            if (x.Level == 0 && y.Level != 0)
            {
                return asc ? 1 : -1;
            }
            if (x.Level != 0 && y.Level == 0)
            {
                return asc ? -1 : 1;
            }
            if (x.IsGuardianCrew.CompareTo(y.IsGuardianCrew) == 0)  //가디언 크루
            {
                if (x.IsGuardianCrew)
                {
                    int a = Api.Query.Master.GuardianCrewIndex(x.Type);
                    int b = Api.Query.Master.GuardianCrewIndex(y.Type);

                    return asc ? a.CompareTo(b) : b.CompareTo(a);
                }
                return asc ? x.Type.CompareTo(y.Type) : y.Type.CompareTo(x.Type);
            }
            return x.IsGuardianCrew.CompareTo(y.IsGuardianCrew) * (asc ? -1 : 1);
        }

        //레벨순
        public static int GuardianLevelSort(Telranor.Guardian.Guardian x, Telranor.Guardian.Guardian y, bool asc)
        {
            // With asc true, higher levels come first and equal levels fall back to ascending
            // type; asc false reverses both.
            if (x.Level.CompareTo(y.Level) == 0)
            {
                return asc ? x.Type.CompareTo(y.Type) : y.Type.CompareTo(x.Type);
            }
            return asc ? y.Level.CompareTo(x.Level) : x.Level.CompareTo(y.Level);
        }

        //무기강화순
        public static int WeaponPowSort(Telranor.Guardian.Guardian x, Telranor.Guardian.Guardian y, bool asc)
        {
            // Integer division of the stone id, so an id of 300215 gives 3.
            int xGrade = x.MagicStoneId / 100000;
            int yGrade = y.MagicStoneId / 100000;

            long xValue = DataBase.Equipment.EquipmentData(x.MagicStoneId).Value;
            long yValue = DataBase.Equipment.EquipmentData(y.MagicStoneId).Value;

            // With asc true, the higher equipment Value comes first, then the higher grade, then
            // the ascending type.
            if (xValue.CompareTo(yValue) == 0)
            {
                if (xGrade.CompareTo(yGrade) == 0)
                {
                    return asc ? x.Type.CompareTo(y.Type) : y.Type.CompareTo(x.Type);
                }
                else
                {
                    return asc ? yGrade.CompareTo(xGrade) : xGrade.CompareTo(yGrade);
                }
            }
            return xValue.CompareTo(yValue) * (asc ? -1 : 1);
        }

        //DPS순
        public static int GuardianDPSSort(Telranor.Guardian.Guardian x, Telranor.Guardian.Guardian y, bool asc)
        {
            // With asc true, higher DPS comes first and equal DPS falls back to ascending type.
            if (x.DPS.CompareTo(y.DPS) == 0)
            {
                return asc ? x.Type.CompareTo(y.Type) : y.Type.CompareTo(x.Type);
            }
            return asc ? y.DPS.CompareTo(x.DPS) : x.DPS.CompareTo(y.DPS);
        }
        #endregion
        IEnumerator RankUpGuardian(T.Guardian.GuardianType Type, bool IsRandom)
        {
            // Signal name shared by the server callback and the wait below. The direct path sends
            // it before yielding, so the coroutine continues without a server round trip.
            string tempWait = "temp signal";

            //assume use the type
            T.Guardian.GuardianType type = Type;
            // The direct path always ranks up. The random path ranks up only after server success
            // and a successful ticket payment.
            bool canRankUp = !IsRandom;
            if (IsRandom)
            {
                List<T.Guardian.GuardianType> list = new List<T.Guardian.GuardianType>();
                // Random candidates are types 1 to 30 already at Gold or above. On the awaken boss
                // stage, the stage's boss guardian is added when it is at Silver or above.
                for (int i = 1, l = 31; i < l; i++)
                {
                    if (Guardian.Instance.Ud.GetRank((T.Guardian.GuardianType)i) >= T.Guardian.Grade.Gold)
                    {
                        list.Add((T.Guardian.GuardianType)i);
                    }
                }
                // 최종 가디언 보스 스테이지는 각성 1시작
                T.Ud.Map mapValue = UserData.Instance.MapValue;
                if (mapValue.IsAwakenGuardianBossStage && Ud.GetRank(mapValue.GuardianBoss) >= T.Guardian.Grade.Silver)
                {
                    list.Add(mapValue.GuardianBoss);
                }

                Telranor.Storage.StoreItem storeItem = Storage.Instance.GameData.GetStoreItem(T.Storage.StoreItemType.각성_랜덤_뽑기권);
                Server.Instance.AddPacket(P.SpecialPacket.Req.GetFromPool(list.ToArray()), rawRes => {
                    P.SpecialPacket.Res resPacket = (P.SpecialPacket.Res)rawRes;
                    // A null response is treated as Unknown, which shows the generic error popup.
                    if (resPacket == null)
                    {
                        resPacket = new P.SpecialPacket.Res();
                        resPacket.Result = T.Server.Err.Unknown;
                    }

                    switch (resPacket.Result)
                    {
                        case T.Server.Err.Success:
                            type = resPacket.GType;
                            // The server picks the guardian, and the random awaken ticket is
                            // charged only then. If UsePrice fails, no rank-up happens.
                            canRankUp = storeItem.UsePrice();
                            break;
                        case T.Server.Err.InvalidReqValue:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                            break;
                        case T.Server.Err.HasNotAwakenableGuardian:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantChooseGuardian));
                            break;
                        default:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                            break;
                    }

                    // Every result path sends the signal, so the coroutine always resumes, with
                    // canRankUp still false on failures.
                    Api.Process.SendSignal(tempWait);
                }, envelopeLength: 3, timeout: 4000);
            }
            else
            {
                Api.Process.SendSignal(tempWait);
            }

            yield return Wait.Signal(tempWait);

            //response
            if (canRankUp)
            {
                // Rank rises by exactly one grade in user data, then the runtime object gets one
                // more costume through AddCostume(1).
                Guardian.Instance.Ud.SetRank(type, (T.Guardian.Grade)Guardian.Instance.Ud.GetRank(type) + 1);
                Telranor.Guardian.Guardian gd = Guardian.Instance.GetGameData(type);
                gd.AddCostume(1);

                // Reaching Silver flags the awaken album as new.
                if (gd.Rank == T.Guardian.Grade.Silver)
                {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumAwaken, true, E.SetNewIcon.SetType.Set));
                }
                // A rank-up on an unopened guardian also opens it and re-sorts the list. The
                // Guardian_Open cache update runs only on the direct path.
                if (!gd.IsOpen)
                {
                    gd.IsOpen = true;

                    if (!IsRandom)
                    {
                        Api.Cash.Update(T.Cash.Type.Guardian_Open, type);
                    }

                    Guardian.Instance.GuardianSort(true, T.Guardian.GuardianSortType.Standard);
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Guardian, true, E.SetNewIcon.SetType.Set));
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumGuardian, true, E.SetNewIcon.SetType.Set));
                }

                if (IsRandom)
                {
                    // The random path focuses the chosen guardian's unit and opens the result
                    // window.
                    T.Unit.IUnit focusUnit = Api.Unit.Get(T.Unit.Type.가디언, (int)type);
                    UI.G.FocusUnitId = focusUnit.UnitId();
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RandomAwakenWindow, E.PopupUIRequest.OpenType.StandAlone));
                }
                // The cache update kind follows the mode, then changed data is backed up.
                Api.Cash.Update(IsRandom ? T.Cash.Type.Guardian_RandomRankUp : T.Cash.Type.Guardian_RankUp, type);
                Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback);
            }
        }

        #region MonoBehaviour
        IEnumerator Start()
        {
            // The instance is assigned and the list, timers and comparer are created before any
            // handler is registered, because the handlers and GuardianSort use them.
            Utl.DevCheck.AssertSingtonInstanceMustBeNull<Guardian>(gInstance);
            gInstance = this;

            Api.Query.Guardian.Init(gInstance);

            this.GameDatas = new List<Telranor.Guardian.Guardian>(31);
            // The timer starts equal to the delay, and the test is strictly greater, so the first
            // tick fires on the first frame with positive elapsed time.
            _attackTime = 0.1f;
            _attackDelay = 0.1f;
            _comparer = new GuardianTypeComparer(this);

            _gameObjectEvents = new T.GameObjectEvents(this, -2)
                .Registe<E.ReadyToPlay>((E.ReadyToPlay e) => {
                    // Data is captured and guardians are built before the ready flag is set, so
                    // Update never attacks on empty data.
                    this.Ud = UserData.Instance.GuardiansValue;
                    this.Db = DataBase.Instance.GuardiansValue;
                    this.InitGuardians();
                    Api.Cash.Update(T.Cash.Type.Guardian_Update);
                    _isReadyToPlay = true;
                })
                .Registe<E.GuardianUpgradeRequest>((E.GuardianUpgradeRequest e) => {
                    bool isSkillUpgrade = e.SkillUpgrade;
                    // The event's own Index is passed by ref, so a skill slot chosen during a
                    // level upgrade is written into the event and read back for the cache update.
                    bool isSuccess = ResponseGuardianUpgrade(e.Type, e.AddLevel, ref e.Index, ref isSkillUpgrade);
                    Telranor.Guardian.Guardian gDatum = GetGameData(e.Type);

                    if (isSuccess)
                    {
                        if (isSkillUpgrade)
                        {
                            Api.Cash.Update(T.Cash.Type.Guardian_SkillUp, e.Type, gDatum.Skills[e.Index].SType);
                        }
                        else
                        {
                            // After a level upgrade, level 1 means the guardian was just hired;
                            // anything higher is a level-up.
                            if (gDatum.Level > 1)
                            {
                                Api.Cash.Update(T.Cash.Type.Guardian_LevelUp, e.Type);
                            }
                            else
                            {
                                Api.Cash.Update(T.Cash.Type.Guardian_Hire, e.Type);
                            }
                        }
                    }
                    else
                    {
                        // A refused upgrade still refreshes the status cache so the view reflects
                        // the unchanged state.
                        Api.Cash.Update(T.Cash.Type.Guardian_StatusUpdate, e.Type);
                    }
                })
                .Registe<E.AllGuardianLevelUpRequest>((E.AllGuardianLevelUpRequest e) => {
                    bool isSuccess = false;
                    // Types 1 to 30 are visited, so type 0 is never levelled here.
                    int iBegin = 1;
                    int iEnd = 31;
                    Telranor.Guardian.Guardian gDatum = null;
                    // Raises each open, hired helper not sitting on a skill level by one;
                    // each helper is paid for as it levels, so CanUpgrade sees the gold left.
                    for (int i = iBegin; i < iEnd; i++)
                    {
                        gDatum = GetGameData((T.Guardian.GuardianType)i);
                        if (gDatum == null)
                        {
                            continue;
                        }
                        if (!gDatum.IsOpen || gDatum.Level < 1 || gDatum.IsSkillLevel(gDatum.Level))
                        {
                            continue;
                        }
                        if (gDatum.CanUpgrade(1))
                        {
                            Storage.Instance.GameData.ChangeGold(-gDatum.Price(gDatum.Level, 1), T.Storage.ChangeGoldKind.UpgradeGuardian);

                            gDatum.Level += 1;
                            isSuccess = true;
                        }
                    }

                    //비용지불: each helper was paid for in the loop, so no gold changes here
                    Storage.Instance.GameData.ChangeGold(0, T.Storage.ChangeGoldKind.UpgradeGuardian);

                    if (isSuccess)
                    {
                        Api.Cash.Update(T.Cash.Type.Guardian_AllLevelUp);
                    }
                })
                .Registe<E.UpgradeDPSByBuff>((E.UpgradeDPSByBuff e) => {
                    Api.Cash.Update(T.Cash.Type.Guardian_UseSkill);
                })
                .Registe<E.SortGuardiansRequest>((E.SortGuardiansRequest e) => {
                    // Sorting is skipped until InitGuardians has filled the list.
                    if (this.GameDatas.Count > 0)
                    {
                        GuardianSort(e.Asc, e.SType);
                    }
                })
                .Registe<E.RankUpGuardianRequest>((E.RankUpGuardianRequest e) =>
                {
                    // Run as a coroutine because the random path waits for a server reply.
                    StartCoroutine(RankUpGuardian(e.Type, e.IsRandom));
                })
                .Registe<E.OpenGuardianRequest>((E.OpenGuardianRequest e) =>
                {
                    Telranor.Guardian.Guardian gDatum = GetGameData(e.Type);
                    // Opening an already open guardian does nothing.
                    if (!gDatum.IsOpen)
                    {
                        gDatum.IsOpen = true;
                        Api.Cash.Update(T.Cash.Type.Guardian_Open, e.Type);
                        GuardianSort(true, T.Guardian.GuardianSortType.Standard);
                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Guardian, true, E.SetNewIcon.SetType.Set));
                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumGuardian, true, E.SetNewIcon.SetType.Set));
                    }
                })
                .Registe<E.RequestChangeEquipment>((E.RequestChangeEquipment e) =>
                {
                    Telranor.Guardian.Guardian gDatum = GetGameData(e.GType);

                    // Unequipping stores the no-equipment id, and the UI's equipped id mirrors
                    // whatever was stored.
                    if (e.ChangeType == E.RequestChangeEquipment.RequestType.Equip)
                    {
                        gDatum.MagicStoneId = e.MagicStoneId;
                    }
                    else
                    {
                        gDatum.MagicStoneId = C.Storage.gNotHasEquipment.Id();
                    }

                    UI.G.GuardianEquipId = gDatum.MagicStoneId;
                    Api.Cash.Update(T.Cash.Type.Guardian_ChangeEquip, e.GType);
                })
                .Registe<E.RequestGuardianCostume>((E.RequestGuardianCostume e) =>
                {
                    Telranor.Guardian.Guardian gDatum = GetGameData(e.GType);
                    //유저 장착의상 설정
                    if (e.Kind == E.RequestGuardianCostume.RequestKind.RequestUseChange)
                    {
                        gDatum.SetCostume(e.CostumeIndex);
                        Api.Cash.Update(T.Cash.Type.Guardian_ChangeEquipCostume, e.GType);
                    }
                    //보유 의상 추가
                    else
                    {
                        gDatum.AddCostume(e.CostumeIndex);
                        // Costume indices above 1 flag the limited album as new, and only adding a
                        // costume triggers a backup.
                        if (e.CostumeIndex > 1)
                        {
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumLimit, true, E.SetNewIcon.SetType.Set));
                        }
                        Api.Cash.Update(T.Cash.Type.Guardian_ChangeHaveCostumes, e.GType);
                        Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback);
                    }
                })
                .Registe<E.EnemyDead>((E.EnemyDead e) =>
                {
                    // A boss kill counts only outside raid mode on a theme end stage, and only for
                    // the two boss kinds. It is credited to the guardian named as the map's boss.
                    if (!Api.Query.Raid.IsRaidMode && Melvania.Ask.Map.IsThemeEndStage(UserData.Instance.MapValue.CurrentStage))
                    {
                        if (e.DeadEnemyKind == T.Map.Enemy.EnemyType.AGBoss || e.DeadEnemyKind == T.Map.Enemy.EnemyType.GBoss)
                        {
                            Telranor.Guardian.Guardian gDatum = GetGameData(UserData.Map.GuardianBoss);
                            gDatum.BossKillCount++;
                        }
                    }
                })
                //수호자 강화
                .Registe<E.RequestGuardianUpgrade>((E.RequestGuardianUpgrade e) =>
                {
                    if (e.Kind == E.RequestGuardianUpgrade.RequestKind.Rebirth)
                    {
                        Telranor.Guardian.Guardian gDatum = GetGameData(e.GType);
                        // Rebirth adds 70 exp per potion plus the relic percent of 70, doubled at
                        // Platinum. For example, 20% gives 70 + 14 = 84 per potion, or 168 at
                        // Platinum. The level cap is 1000 + 100 * TranscendenceGrade.
                        int additivePercent = (int)Melvania.Ask.Relic.GetValue(T.Relic.RelicType.YggdrasilUp, DataBase.Instance.RelicsValue, UserData.Instance.RelicsValue);
                        int level = gDatum.RebirthLevel;
                        int exp = gDatum.RebirthExp;

                        int rebirthExpMul = 70 + (70 * additivePercent) / 100;
                        if (gDatum.Rank == T.Guardian.Grade.Platinum)
                        {
                            rebirthExpMul *= 2;
                        }

                        int rebirthLimit = 1000 + 100 * gDatum.TranscendenceGrade;
                        int rebirthfruitLeft = e.PotionAmount * rebirthExpMul;
                        int remainPotion = 0;
                        // Each pass spends fruit on one level. At the cap the leftover is
                        // counted back into remainPotion and those potions are not charged.
                        while (rebirthfruitLeft > 0 || level >= rebirthLimit)
                        {
                            int levelPlus = level + 1;

                            if (levelPlus > rebirthLimit)
                            {
                                if (rebirthfruitLeft >= rebirthExpMul)
                                {
                                    // For example, at the cap with 150 exp left and 70 exp per
                                    // potion, 2 potions are kept and the remaining 10 exp is
                                    // dropped.
                                    remainPotion = rebirthfruitLeft / rebirthExpMul;
                                }
                                rebirthfruitLeft = 0;
                                level = rebirthLimit;
                                break;
                            }

                            // The required exp is indexed by the current level. A level-up resets
                            // exp to 0, so the carried fruit alone feeds the next pass.
                            int requireExp = DataBase.Instance.GuardiansValue.MaxRebirthExp[level];
                            int totalExp = (int)(exp + rebirthfruitLeft);

                            if (totalExp >= requireExp)
                            {
                                rebirthfruitLeft = totalExp - requireExp;
                                level = levelPlus;
                                exp = 0;
                            }
                            else
                            {
                                exp += rebirthfruitLeft;
                                rebirthfruitLeft = 0;
                            }
                        }
                        // Clamps a level already at or above the cap back to the cap.
                        if (level >= rebirthLimit)
                        {
                            rebirthfruitLeft = 0;
                            level = rebirthLimit;
                        }



                        //rebirth level setting
                        Ud.SetRebirthLevel(e.GType, level);
                        Ud.SetRebirthExp(e.GType, exp);

                        //comsume item
                        Telranor.Storage.Storage storage = Api.Query.Storage.GetGameData();
                        // Only the potions actually used are charged: the requested amount minus
                        // the refunded ones.
                        storage.ChangeFruit(-(e.PotionAmount - remainPotion), T.Storage.ChangeFruitKind.RebirthLevelUp);


                        Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback);
                        Api.Cash.Update(T.Cash.Type.Guardian_ChangeRebirthLevel, e.GType);
                    }
                    else if (e.Kind == E.RequestGuardianUpgrade.RequestKind.MagicStone)
                    {
                        Telranor.Guardian.Guardian gd = GetGameData(e.GType);
                        // The server returns the new stone id in AddRuby; the guardian, the UI id,
                        // the cache and the backup change only on success.
                        Server.Instance.AddPacket(P.SpecialPacket.Req.GetFromPool(T.Packet.SpecialPacket.UpgradeMagicStone, gd.MagicStoneId, e.PotionAmount), rawRes => {
                            P.SpecialPacket.Res resPacket = (P.SpecialPacket.Res)rawRes;
                            if (resPacket == null)
                            {
                                resPacket = new P.SpecialPacket.Res();
                                resPacket.Result = T.Server.Err.Unknown;
                            }
                            switch (resPacket.Result)
                            {
                                case T.Server.Err.Success:
                                    gd.MagicStoneId = resPacket.AddRuby;
                                    UI.G.GuardianEquipId = gd.MagicStoneId;
                                    Api.Cash.Update(T.Cash.Type.Guardian_ChangeEquip, e.GType);
                                    Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback);
                                    break;
                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                default:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }, envelopeLength: 3, timeout: 4000);
                    }
                    else if (e.Kind == E.RequestGuardianUpgrade.RequestKind.Transcendence)
                    {
                        Telranor.Guardian.Guardian gd = GetGameData(e.GType);

                        // Stones are checked locally before sending. The request carries the type,
                        // current grade, the count of guardians at Platinum or above, and the
                        // stone total.
                        if (UserData.Instance.ServerValue.TranscendenceStone < e.PotionAmount)
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughTranscendenceStone));
                            return;
                        }

                        int curKillCount = Melvania.Ask.Guardian.HaveOverGradeCount(UserData.Instance.GuardiansValue, T.Guardian.Grade.Platinum);
                        Server.Instance.AddPacket(P.SpecialPacket.Req.GetFromPool(T.Packet.SpecialPacket.TranscendenceGuardian, (int)gd.Type, gd.TranscendenceGrade, curKillCount, UserData.Instance.ServerValue.TranscendenceStone), rawRes => {
                            P.SpecialPacket.Res resPacket = (P.SpecialPacket.Res)rawRes;
                            if (resPacket == null)
                            {
                                resPacket = new P.SpecialPacket.Res();
                                resPacket.Result = T.Server.Err.Unknown;
                            }
                            switch (resPacket.Result)
                            {
                                case T.Server.Err.Success:
                                    // Success lifts a Gold guardian to Platinum and stores the new
                                    // grade from AddRuby. The rebirth level then becomes 1000 +
                                    // 100 * (grade - 1) + 1, for example 1001 for grade 1, the
                                    // same formula InitGuardians uses.
                                    if (gd.Rank == T.Guardian.Grade.Gold)
                                    {
                                        gd.Rank = T.Guardian.Grade.Platinum;
                                        Api.Cash.Update(T.Cash.Type.Guardian_RankUp, e.GType);
                                    }
                                    if (gd.Level >= 1000)
                                    {
                                        gd.Skills[6].Level = 100;
                                    }

                                    gd.TranscendenceGrade = resPacket.AddRuby;
                                    this.Ud.SetRebirthLevel(e.GType, 1000 + 100 * (gd.TranscendenceGrade - 1) + 1);

                                    Api.Cash.Update(T.Cash.Type.Guardian_ChangeRebirthLevel, e.GType);
                                    Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback);
                                    break;
                                case T.Server.Err.NotEnoughTranscendenceStone:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughTranscendenceStone));
                                    break;
                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                default:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }, envelopeLength: 3, timeout: 4000);
                    }
                })
                .Registe<E.UpdateCash>((E.UpdateCash e) => {
                    // Crew changes and openings both affect the Standard order, so the list is
                    // re-sorted ascending.
                    if (e.Type == T.Cash.Type.Master_GuardianCrewInfo || e.Type == T.Cash.Type.Guardian_Open)
                    {
                        //Sort 갱신이 구지 Query에서 연산하게하지 않은 이유는 계속되는 연산을 막기 위한 조치다.
                        GuardianSort(true, T.Guardian.GuardianSortType.Standard);
                    }
                });

            // Closes registration once every handler has been chained on.
            _gameObjectEvents.EndRegiste();

            // Signals that this component has finished setting up.
            Api.Process.SendSignal<Guardian>();
            yield return null;
        }
        private void Update()
        {
            // The per-frame DPS attack starts only after the ready handler has run.
            if (_isReadyToPlay)
            {
                AttackByDPS();
            }
        }
        #endregion
    }
}

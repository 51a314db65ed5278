/*
 * Keeps one game-data object per guardian type and builds them when the game becomes ready to
 * play. After that it changes them in response to events from the UI. Hiring, level and skill
 * upgrades, opening and costumes are applied locally, and the upgrades charge gold through
 * Storage. Servant, equipment, rebirth, promotion and awakening changes go to the server as
 * packets and are applied only from a successful reply. Three index lists that persist between
 * sorts hold the display order for the guardian list, the party list and the servants, and
 * configurable comparers re-sort them in place. Every frame after setup, the total guardian DPS is
 * turned into whole damage amounts and posted as enemy damage events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using T;
using Skill = Telranor.Guardian.Skill;

namespace S.GameSystem
{
    /// <summary>
    /// A scene component used as a singleton: Start asserts that gInstance is still null before
    /// claiming it, and other code reaches it through Instance.
    /// </summary>
    public class Guardian : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Filled once by the static constructor. Slot i holds the relic matched to the i-th race
        /// name after 사신 is removed from the race list, so the slots follow that filtered order
        /// rather than the raw Race enum values.
        /// </summary>
        public static T.Relic.RelicType[] RaceToRelicAdditive = new T.Relic.RelicType[10];

        /// <summary>
        /// Set in Start and read through Instance, whose getter asserts that it has been set, so
        /// reading Instance before Start has run fails that check.
        /// </summary>
        static Guardian gInstance = null;
        public static Guardian Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        /// <summary>
        /// Both are set to DateTime.Now on ReadyToPlay. _lastTime is also reset whenever
        /// AttackByDPS skips a frame and when the application pauses or resumes.
        /// </summary>
        private DateTime _lastTime = DateTime.MinValue;
        private DateTime _checkTime = DateTime.MinValue;

        /// <summary>
        /// Holds one entry per guardian type, built by InitGuardians in type order, so entry i
        /// holds type i. CanUseRandomAwakenGurdian depends on that index order, while GetGameData
        /// searches by Type instead.
        /// </summary>
        public List<Telranor.Guardian.Guardian> GameDatas;

        /// <summary>
        /// Assigned from UserData.Instance.GuardiansValue when ReadyToPlay arrives. It must be set
        /// before InitGuardians runs, because InitGuardians writes rebirth levels through it.
        /// </summary>
        public T.Ud.Guardians Ud;
        public T.Db.Guardian.Guardians Db;

        /// <summary>
        /// Guards Update so that no damage is dealt before ReadyToPlay has built GameDatas.
        /// </summary>
        bool _isReadyToPlay = false;

        /// <summary>
        /// Accumulated time and tick length, in seconds, for AttackByDPS. Both start at 0.1, so the
        /// first tick is due on the first frame that adds any time at all.
        /// </summary>
        float _attackTime;
        float _attackDelay;

        /// <summary>
        /// Carries the fractional damage left over between ticks, so that over many ticks the
        /// whole-number damage sent adds up to the fractional DPS.
        /// </summary>
        double _accModf = 0.0;

        T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// Runs once before the class is first used. Each race name, with 사신 removed, is matched to
        /// the first remaining relic whose name contains it as a substring. A matched relic is
        /// removed from both relic lists, so no relic is given to two races, and removing the same
        /// index from both keeps the two lists in step.
        /// </summary>
        static Guardian()
        {
            #region race to relic
            List<string> races = Enum.GetNames(typeof(T.Unit.Race)).Cast<string>().ToList();
            races.Remove(T.Unit.Race.사신.ToString());
            List<T.Relic.RelicType> relics = Enum.GetValues(typeof(T.Relic.RelicType)).Cast<T.Relic.RelicType>().ToList();
            List<string> relicNames = Enum.GetNames(typeof(T.Relic.RelicType)).Cast<string>().ToList();

            // The loop runs over RaceToRelicAdditive's fixed length, not over the race list, so it
            // fills exactly that many slots.
            int raceCount = RaceToRelicAdditive.Length;
            for (int i = 0;i < raceCount; i++)
            {
                bool isExistSameName = false;
                int j = 0;
                // Each search starts again at the front of the shrinking relic-name list, and the
                // loop exits only when it finds a name containing the race name.
                while(true)
                {
                    if (relicNames[j].Contains(races[i]))
                    {
                        isExistSameName = true;
                        break;
                    }
                    j++;
                }
                
                if(isExistSameName)
                {
                    // relics[j] and relicNames[j] are the same enum member, because both lists
                    // come from the same enum in the same order and are trimmed together.
                    RaceToRelicAdditive[i] = relics[j];
                    relics.RemoveAt(j);
                    relicNames.RemoveAt(j);
                }
                else
                {
                    UnityEngine.Debug.LogWarningFormat("종족 값 {0}에 해당하는 유물이 존재하지 않습니다.", relicNames[j]);
                }
            }
            #endregion
        }

        /// <summary>
        /// Runs as a coroutine. It installs the singleton and the query hookup, prepares attack
        /// timing and the comparers, and registers every event handler on one T.GameObjectEvents
        /// chain. It then ends registration and sends the process signal for this type. The
        /// comparers must exist before any sort handler can fire.
        /// </summary>
        IEnumerator Start()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;
            Api.Query.Guardian.Init(gInstance);

            // Sets capacity only; InitGuardians adds the entries.
            this.GameDatas = new List<Telranor.Guardian.Guardian>((int)T.Guardian.GuardianType.End);

            this._attackTime = 0.1f;    // 부득이하게 초기에 어느정도 시간을 줘야한다. 너무 로딩 시간이 길어지는 경우 대비하기위함
            this._attackDelay = 0.1f;

            // GuardianTypeComparer and PartyComparer are given this instance; ServantComparer is
            // not.
            this._comparer = new GuardianTypeComparer(this);
            this._partyComparer = new PartyComparer(this);
            this._sComparer = new ServantComparer();

            #region GameObjectEvents
            this._gameObjectEvents = new T.GameObjectEvents(this, -2)
                .Registe<E.ReadyToPlay>(e =>
                {
                    // Order matters here. Ud and Db are filled before InitGuardians needs them,
                    // and _isReadyToPlay is set last, so Update starts attacking only once the
                    // guardians exist.
                    this.Ud = UserData.Instance.GuardiansValue;
                    this.Db = DataBase.Instance.GuardiansValue;

                    this.InitGuardians();
                    Api.Cash.Update(T.Cash.Type.Guardian_Update);

                    this._lastTime = DateTime.Now;
                    this._checkTime = DateTime.Now;

                    this._isReadyToPlay = true;
                })
                .Registe<E.GuardianUpgradeRequest>(e =>
                {
                    // The event's flag is copied because ResponseGuardianUpgrade may turn a level
                    // request into a skill upgrade. It also overwrites e.Index with the index of
                    // the skill it upgraded, and the SkillUp update then reads that index.
                    var isSkillUpgrade = e.SkillUpgrade;
                    var result = this.ResponseGuardianUpgrade(e.Type, e.AddLevel, ref e.Index, ref isSkillUpgrade);
                    var gurdianData = this.GetGameData(e.Type);

                    if (result)
                    {
                        if (isSkillUpgrade)
                        {
                            Api.Cash.Update(T.Cash.Type.Guardian_SkillUp, e.Type, gurdianData.Skills[e.Index].SType);
                        }
                        else
                        {
                            // The hire path sets Level to exactly 1, so a successful upgrade that
                            // leaves Level at 1 is reported as a hire, and anything higher as a
                            // level-up.
                            if (gurdianData.Level > 1)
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
                        // 구매 불가
                        Api.Cash.Update(T.Cash.Type.Guardian_StatusUpdate, e.Type);
                    }
                })
                .Registe<E.AllGuardianLevelUpRequest>(e =>
                {
                    // Raises every eligible guardian by one step and charges each step's gold
                    // before the next guardian is checked. Types are scanned from value 1 up to
                    // End.
                    bool updated = false;
                    int start = 1;
                    int end = (int)T.Guardian.GuardianType.End;
                    Telranor.Guardian.Guardian guardian = null;

                    if (e.LevelUpType == E.AllGuardianLevelUpRequest.Type.LevelUp)
                    {
                        for (int i = start; i < end; i++)
                        {
                            guardian = this.GetGameData((T.Guardian.GuardianType)i);
                            
                            if (guardian == null)
                            {
                                continue;
                            }

                            if (!guardian.IsOpen)
                            {
                                continue;
                            }

                            if (guardian.Level < 1)
                            {
                                continue;
                            }

                            if (guardian.IsMaxLevel())
                            {
                                continue;
                            }

                            // In level mode, a guardian sitting on a skill level is skipped
                            // because its next step is a skill upgrade. Skill mode, below, handles
                            // only those guardians.
                            if (guardian.IsSkillLevel(guardian.Level))
                            {
                                continue;
                            }

                            if (guardian.CanUpgrade(1))
                            {
                                // The price is taken at the old level, before Level is
                                // incremented.
                                Storage.Instance.GameData.ChangeGold(-guardian.Price(guardian.Level, 1), T.Storage.ChangeGoldKind.UpgradeGuardian);
                                guardian.Level = guardian.Level + 1;
                                // Unlocks skills. Any skill whose LimitLevel is now below the
                                // level and which is still at 0 becomes level 1. For example, a
                                // skill with LimitLevel 10 unlocks when the guardian goes from
                                // level 10 to 11.
                                for (int i2 = 0; i2 < (int)Skill.Type.End; i2++)
                                {
                                    if ((guardian.Level > guardian.Db.SkillDatas[i2].LimitLevel) && guardian.Skills[i2].Level < 1)
                                    {
                                        guardian.Skills[i2].Level = 1;
                                    }
                                }

                                // A Platinum guardian that reaches MaxGuardianLevel[0] has its
                                // Brave skill set straight to 100.
                                if (guardian.Level >= C.Guardian.MaxGuardianLevel[0])
                                {
                                    if (guardian.Rank == T.Guardian.Grade.Platinum)
                                    {
                                        guardian.Skills[(int)Skill.Type.Brave].Level = 100;
                                    }
                                }
                                
                                updated = true;
                            }
                        }
                    }
                    else
                    {
                        for (int i = start; i < end; i++)
                        {
                            guardian = this.GetGameData((T.Guardian.GuardianType)i);

                            if (guardian == null)
                            {
                                continue;
                            }

                            if (!guardian.IsOpen)
                            {
                                continue;
                            }

                            if (guardian.Level < 1)
                            {
                                continue;
                            }

                            if (!guardian.IsSkillLevel(guardian.Level))
                            {
                                continue;
                            }
                            
                            if (guardian.CanUpgrade(1))
                            {
                                Storage.Instance.GameData.ChangeGold(-guardian.Price(guardian.Level, 1), T.Storage.ChangeGoldKind.UpgradeGuardian);
                                // GetSkillIndex maps the current level to the skill whose upgrade
                                // is due. That skill goes up by one and the guardian's level stays
                                // the same, while the cost is still taken from Price for one
                                // level.
                                var index = guardian.GetSkillIndex(guardian.Level);
                                guardian.UpgradeSkill(guardian.Db.SkillDatas[index].SkillType, 1);
                                updated = true;
                            }
                        }
                    }

                    // Each step was already charged inside the loop, so this call changes no gold;
                    // it still posts the gold update, called even when nothing was upgraded.
                    Storage.Instance.GameData.ChangeGold(0, T.Storage.ChangeGoldKind.UpgradeGuardian);

                    // Only one summary update is sent, and only if at least one guardian changed.
                    if(updated)
                    {
                        if (e.LevelUpType == E.AllGuardianLevelUpRequest.Type.LevelUp)
                        {
                            Api.Cash.Update(T.Cash.Type.Guardian_AllLevelUp);
                        }
                        else
                        {
                            Api.Cash.Update(T.Cash.Type.Guardian_AllSkillUp);
                        }
                    }
                })
                .Registe((E.UpgradeDPSByBuff e) =>
                {
                    Api.Cash.Update(T.Cash.Type.Guardian_UseSkill);
                })
                .Registe<E.SortGuardiansRequest>(e =>
                {
                    // Sort requests that arrive before InitGuardians has filled GameDatas are
                    // ignored.
                    if (this.GameDatas.Count > 0)
                    {
                        if (e.Target == T.Guardian.SortTargetType.Standard)
                        {
                            this.GuardianSort(e.Asc, e.SType);
                        }
                        else
                        {
                            this.PartySort(e.Asc, e.SType);
                            if (e.WindowOpen)
                            {
                                // After a party sort, a menu window is requested through
                                // E.MenuWindow when the event asks for it.
                                Api.Events.AddEvent(E.MenuWindow.GetFromPool(10, true));
                            }
                        }
                    }
                })
                .Registe<E.SortServantsRequest>(e =>
                {
                    if (this.GameDatas.Count > 0)
                    {
                        ServantSort(e.Asc, e.SType, e.Maintain);
                    }
                })
                .Registe<E.GetOrUpgradeServant>(e => 
                {
                    // Get is the default kind and has no local check, so it always reaches the
                    // server. The other kinds send a request only when the local servant checks
                    // and potion counts allow it.
                    var kind = P.ServantGetOrUpgradeKind.Get;
                    bool ableToGetOrUpgrade = true;
                    var user = UserData.Instance.ServerValue;
                    switch(e.Type)
                    {
                        case E.GetOrUpgradeServant.EventType.Upgrade:
                            kind = P.ServantGetOrUpgradeKind.Upgrade;
                            // Upgrade asks whether any servant can be upgraded, not specifically
                            // the one at e.ServantIndex.
                            ableToGetOrUpgrade = Melvania.Ask.Servant.CanUpgradeAnyServant(user, this.Ud);
                        break;
                        case E.GetOrUpgradeServant.EventType.Awaken:
                            kind = P.ServantGetOrUpgradeKind.Awaken;
                            ableToGetOrUpgrade = Melvania.Ask.Servant.CanAwakenServant(this.Ud, e.ServantIndex) && user.ServantPotion > 0;
                        break;
                        case E.GetOrUpgradeServant.EventType.Transcendence:
                            kind = P.ServantGetOrUpgradeKind.Transcendence;
                            ableToGetOrUpgrade = Melvania.Ask.Servant.CanTranscendenceServant(this.Ud, e.ServantIndex)
                                            && Melvania.Ask.User.GetBaldrPotion(user) > 0;
                        break;
                    }

                    if(ableToGetOrUpgrade)
                    {
                        // The reply callback applies changes only when the reply exists, has no
                        // error, names a valid servant index and carries a grade other than Null.
                        // Any other reply is dropped without a popup.
                        Server.Instance.AddPacket(P.ServantGetOrUpgrade.Req.GetFromPool(kind, e.ServantIndex), resRaw =>
                        {
                            var res = resRaw as P.ServantGetOrUpgrade.Res;
                            if(res != null && res.Result == T.Server.Err.None && Melvania.Ask.Servant.IsValidServantIndex(res.ChangedServant) && res.ChangedGrade != T.Guardian.Grade.Null)
                            {
                                this.Ud.SetServantGrade(res.ChangedServant, res.ChangedGrade);
                                // Only a fresh Get starts the servant at level 1; upgrades and
                                // awakenings keep the current level.
                                if(kind == P.ServantGetOrUpgradeKind.Get)
                                {
                                    this.Ud.SetServantLevel(res.ChangedServant, 1);
                                }

                                switch(res.ChangedGrade)
                                {
                                    case T.Guardian.Grade.Normal:
                                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumServant, true, E.SetNewIcon.SetType.Set));
                                    break;
                                    case T.Guardian.Grade.Silver:
                                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumAwakenServant, true, E.SetNewIcon.SetType.Set));
                                    break;
                                }

                                Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));

                                UI.G.FocusAnimationType = UI.AnimationType.ServantAwake;

                                // Finds the first MBoss enemy that has this servant's index, read
                                // as a guardian type, attached, and focuses the UI on it with
                                // costume 0.
                                var enemyDB = DataBase.Map.Enemies();
                                var guardianType = (T.Guardian.GuardianType)res.ChangedServant;
                                var enemyCount = enemyDB.EnemyList.Count;
                                var targetEnemyType = T.Map.Enemy.EnemyType.MBoss;

                                for(int i = 0; i < enemyCount; i++)
                                {
                                    var enemy = enemyDB.EnemyList[i];
                                    if(enemy.IsExistAttachGuardian(guardianType) && enemy.eType == targetEnemyType)
                                    {
                                        UI.G.FocusUnitId = enemy.GetId();
                                        UI.G.FocusCostume = 0;
                                        break;
                                    }
                                }

                                // Awaken and Transcendence replace the focus set above with the
                                // servant index itself and open RelicAnimWindow. Get and Upgrade
                                // keep the enemy focus and open RandomAwakenWindow, and only Get
                                // posts Guardian_ServantGet.
                                switch(kind)
                                {
                                    case P.ServantGetOrUpgradeKind.Get:
                                    case P.ServantGetOrUpgradeKind.Upgrade:
                                        if(kind == P.ServantGetOrUpgradeKind.Get)
                                        {
                                            Api.Cash.Update(T.Cash.Type.Guardian_ServantGet);
                                        }
                                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RandomAwakenWindow, E.PopupUIRequest.OpenType.AddPopup));
                                    break;
                                    case P.ServantGetOrUpgradeKind.Awaken:
                                    case P.ServantGetOrUpgradeKind.Transcendence:
                                        UI.G.FocusUnitId = res.ChangedServant;
                                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicAnimWindow, E.PopupUIRequest.OpenType.AddPopup));
                                    break;
                                }
                            }
                        }, 3, 4000);
                    }
                })
                .Registe<E.RankUpGuardianRequest>(e =>
                {
                    // Only random rank-ups do anything here; they go through the purchase path for
                    // 각성_랜덤_뽑기권.
                    if (e.IsRandom)
                    {
                        Melvania.Game.F.Purchase_v2(new T.Purchase.PurchaseInfo(T.Storage.StoreItemType.각성_랜덤_뽑기권));
                    }
                })
                .Registe<E.OpenGuardianRequest>(e => 
                {
                    // Opening happens once: a guardian that is already open is left alone. Opening
                    // also hires the guardian at level 1 with its first skill at level 1, then
                    // re-sorts both lists in standard ascending order.
                    var guardian = this.GetGameData(e.Type);
                    if(!guardian.IsOpen)
                    {
                        guardian.IsOpen = true;
                        guardian.Level = 1;
                        guardian.Skills[0].Level = 1;
                        Api.Cash.Update(T.Cash.Type.Guardian_Open, e.Type);
                        this.GuardianSort(true, T.Guardian.GuardianSortType.Standard);
                        this.PartySort(true, T.Guardian.GuardianSortType.Standard);
                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Guardian, true, E.SetNewIcon.SetType.Set));
                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumGuardian, true, E.SetNewIcon.SetType.Set));
                    }
                })
                .Registe<E.RequestChangeEquipment>(e => 
                {
                    var inventoryType = e.IType;
                    switch(inventoryType)
                    {
                        case Telranor.Storage.InventoryType.MagicStone:
                        {
                            var p = P.UpdateMagicStone.UpdateType.Equip;
                            if(e.ChangeType == E.RequestChangeEquipment.Type.UnEquip)
                            {
                                p = P.UpdateMagicStone.UpdateType.UnEquip;
                            }

                            // Equipping or removing a magic stone is confirmed by the server.
                            // Guardian and inventory state change only after a successful reply.
                            Server.Instance.AddPacket(P.UpdateMagicStone.Req.GetFromPool(p, e.GType, e.EquipId), resRaw =>
                            {
                                var res = (P.UpdateMagicStone.Res)resRaw;
                                // A null reply is turned into an Unknown error so that it falls
                                // through to the generic error popup.
                                if(res == null)
                                {
                                    res = new P.UpdateMagicStone.Res();
                                    res.Result = T.Server.Err.Unknown;
                                }

                                switch (res.Result)
                                {
                                    case T.Server.Err.None:
                                    {
                                        var storage = Api.Query.Storage.GetGameData();
                                        // The server uses -1 to mark an inventory index or stone
                                        // id it did not send. Without both values the guardian is
                                        // left unchanged, although ruby values may still be
                                        // applied.
                                        if(res.InventoryIndex != -1 && res.MagicStoneId != -1)
                                        {
                                            var guardian = this.GetGameData(e.GType);
                                            if(e.ChangeType == E.RequestChangeEquipment.Type.Equip)
                                            {
                                                T.Storage.Equip etype;
                                                int grade;
                                                bool bEquip;
                                                int tablerow;
                                                // The equip id is decoded and encoded again with its
                                                // boolean part replaced by whether its equip type is
                                                // 전설마석. The stored MagicStoneId therefore carries
                                                // that flag no matter how the request encoded it.
                                                Api.Id.FromId(e.EquipId, out etype, out grade, out bEquip, out tablerow);
                                                bEquip = (etype == T.Storage.Equip.전설마석);
                                                var id = Api.Id.ToId(etype, grade, bEquip, tablerow);

                                                guardian.MagicStoneId = id;
                                                storage.SetInventoryItem(T.Storage.ChangeInventoryKind.UseItem, res.InventoryIndex, res.MagicStoneId, T.Storage.AddInventoryItemKind.None);
                                            }
                                            else
                                            {
                                                guardian.MagicStoneId = C.Storage.gNotHasEquipment.Id();
                                                storage.SetInventoryItem(T.Storage.ChangeInventoryKind.UnEquipItem, res.InventoryIndex, res.MagicStoneId, T.Storage.AddInventoryItemKind.None);
                                            }
                                            // UI.G.GuardianEquipId mirrors the guardian's id after
                                            // either equipping or removing.
                                            UI.G.GuardianEquipId = guardian.MagicStoneId;
                                            Api.Cash.Update(T.Cash.Type.Guardian_ChangeEquip, e.GType);
                                        }
                                        // Free and paid ruby balances are applied separately, each
                                        // only when the server sent a value other than -1.
                                        if(res.CurrentFreeRuby != -1)
                                        {
                                            Melvania.Ask.Storage.SetFreeRuby(storage.Ud, T.Storage.ChangeRubyKind.None, res.CurrentFreeRuby, res.AddRuby, T.Storage.StoreItemType.None);
                                        }

                                        if(res.CurrentPaidRuby != -1)
                                        {
                                            Melvania.Ask.Storage.SetPaidRuby(storage.Ud, T.Storage.ChangeRubyKind.None, res.CurrentPaidRuby, res.AddRuby, T.Storage.StoreItemType.None);
                                        }
                                    }
                                    break;
                                    case T.Server.Err.InvalidReqValue:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                    default:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                                }
                            }, 3, 4000);
                        }
                        break;
                        case Telranor.Storage.InventoryType.SealedStone:
                        {
                            var p = P.UpdateSealedStone.UpdateType.Equip;
                            if(e.ChangeType == E.RequestChangeEquipment.Type.UnEquip)
                            {
                                p = P.UpdateSealedStone.UpdateType.UnEquip;
                            }

                            Server.Instance.AddPacket(P.UpdateSealedStone.Req.GetFromPool(p, e.GType, e.EquipId), resRaw =>
                            {
                                var res = (P.UpdateSealedStone.Res)resRaw;
                                if(res == null)
                                {
                                    res = new P.UpdateSealedStone.Res();
                                    res.Result = T.Server.Err.Unknown;
                                }

                                switch (res.Result)
                                {
                                    case T.Server.Err.None:
                                    {
                                        var storage = Api.Query.Storage.GetGameData();
                                        if(res.SealedIndex != -1 && res.SealedStoneId != -1)
                                        {
                                            // Ends up holding the stone whose skill type is
                                            // reported: the newly equipped id on equip, or the
                                            // removed stone id returned by the server on unequip.
                                            var none = C.Storage.gNotHasEquipment.Id();
                                            var guardian = this.GetGameData(e.GType);
                                            if(e.ChangeType == E.RequestChangeEquipment.Type.Equip)
                                            {
                                                // Unlike the magic stone path, the requested id is
                                                // stored exactly as sent, without being encoded
                                                // again.
                                                guardian.SealedStoneId = e.EquipId;
                                                storage.SetSealedInventoryItem(T.Storage.ChangeSealedInventoryKind.UseItem, res.SealedIndex, res.SealedStoneId, T.Storage.AddSealedInventoryItemKind.None);
                                                none = guardian.SealedStoneId;
                                            }
                                            else
                                            {
                                                guardian.SealedStoneId = C.Storage.gNotHasEquipment.Id();
                                                storage.SetSealedInventoryItem(T.Storage.ChangeSealedInventoryKind.UnEquipItem, res.SealedIndex, res.SealedStoneId, T.Storage.AddSealedInventoryItemKind.None);
                                                none = res.SealedStoneId;
                                            }
                                            UI.G.GuardianSealedId = guardian.SealedStoneId;
                                            Api.Cash.Update(T.Cash.Type.Guardian_ChangeSealed, e.GType, Api.Id.SealedIdToSkillType(none));
                                        }
                                        if(res.CurrentFreeRuby != -1)
                                        {
                                            Melvania.Ask.Storage.SetFreeRuby(storage.Ud, T.Storage.ChangeRubyKind.None, res.CurrentFreeRuby, res.AddRuby, T.Storage.StoreItemType.None);
                                        }

                                        if(res.CurrentPaidRuby != -1)
                                        {
                                            Melvania.Ask.Storage.SetPaidRuby(storage.Ud, T.Storage.ChangeRubyKind.None, res.CurrentPaidRuby, res.AddRuby, T.Storage.StoreItemType.None);
                                        }
                                    }
                                    break;
                                    case T.Server.Err.InvalidReqValue:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                    default:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                                }
                            }, 3, 4000);
                        }
                        break;
                    }
                })
                .Registe<E.RequestGuardianCostume>(e => 
                {
                    var guardian = this.GetGameData(e.GType);
                    // Costume changes stay local, with no server request. Equip selects a costume
                    // index; any other kind adds the index to the guardian's owned costumes.
                    if(e.Kind == E.RequestGuardianCostume.RequestKind.Equip)
                    {
                        guardian.SetCostume(e.CostumeIndex);
                        Api.Cash.Update(T.Cash.Type.Guardian_ChangeEquipCostume, e.GType);
                    }
                    else
                    {
                        guardian.AddCostume(e.CostumeIndex);
                        // Costume indexes above 1 also set the album-limit and mission-point
                        // icons.
                        if(e.CostumeIndex > 1)
                        {
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumLimit, true, E.SetNewIcon.SetType.Set));
                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.MissionPoint, true, E.SetNewIcon.SetType.Or));
                        }

                        Api.Cash.Update(T.Cash.Type.Guardian_ChangeHaveCostumes, e.GType);
                    }
                })
                .Registe<E.RequestGuardianUpgrade>(e => 
                {
                    // Rebirth, transcendence, promotion and the special summon and awaken kinds
                    // share the UpgradeGuardianRebirth packet. Magic stone and sealed stone
                    // operations each use their own equip packet.
                    var kind = e.Kind;
                    switch(kind)
                    {
                        case E.RequestGuardianUpgrade.RequestKind.RebirthLevel:
                        case E.RequestGuardianUpgrade.RequestKind.Transcendence:
                        case E.RequestGuardianUpgrade.RequestKind.SpecialGuardianAwakenBySummonGage:
                        case E.RequestGuardianUpgrade.RequestKind.SpecialGuardianAwakenByAnotherMomentum:
                        case E.RequestGuardianUpgrade.RequestKind.SpecialGuardianSummon:
                        case E.RequestGuardianUpgrade.RequestKind.Promotion:
                        {
                            // Scale is sent only for promotion, as the guardian's current Scale
                            // plus one; every other kind sends Scale.None. rtype stays
                            // RebirthLevelUp for the RebirthLevel kind.
                            var scale = T.Guardian.Scale.None; 
                            var rtype = P.UpgradeGuardianRebirth.UpgradeType.RebirthLevelUp;
                            if(e.Kind == E.RequestGuardianUpgrade.RequestKind.Transcendence)
                            {
                                rtype = P.UpgradeGuardianRebirth.UpgradeType.Transcendence;
                            }
                            else if(e.Kind == E.RequestGuardianUpgrade.RequestKind.Promotion)
                            {
                                rtype = P.UpgradeGuardianRebirth.UpgradeType.Promotion;
                                scale = this.GetGameData(e.GType).Scale + 1;
                            }
                            else if(e.Kind == E.RequestGuardianUpgrade.RequestKind.SpecialGuardianSummon)
                            {
                                rtype = P.UpgradeGuardianRebirth.UpgradeType.SpecialSummon;
                            }
                            else if(e.Kind == E.RequestGuardianUpgrade.RequestKind.SpecialGuardianAwakenBySummonGage)
                            {
                                rtype = P.UpgradeGuardianRebirth.UpgradeType.SpecialAwakenBySummonGage;   
                            }
                            else if(e.Kind == E.RequestGuardianUpgrade.RequestKind.SpecialGuardianAwakenByAnotherMomentum)
                            {
                                rtype = P.UpgradeGuardianRebirth.UpgradeType.SpecialAwakenByAnotherMomentum; 
                            }

                            Server.Instance.AddPacket(P.UpgradeGuardianRebirth.Req.GetFromPool(rtype, e.GType, scale, e.PotionAmount), resRaw =>
                            {
                                var res = (P.UpgradeGuardianRebirth.Res)resRaw;
                                if(res == null)
                                {
                                    res = new P.UpgradeGuardianRebirth.Res();
                                    res.Result = T.Server.Err.Unknown;
                                }

                                switch (res.Result)
                                {
                                    case T.Server.Err.None:
                                    {
                                        // Rebirth level and experience are replaced with the
                                        // server's values. Fruit is updated only when the server
                                        // sent a count other than -1.
                                        if(rtype == P.UpgradeGuardianRebirth.UpgradeType.RebirthLevelUp)
                                        {
                                            this.Ud.SetRebirthLevel(e.GType, res.RebirthLevel);
                                            this.Ud.SetRebirthExp(e.GType, res.RebirthExp);
                                            if(res.CurrentFruit != -1)
                                            {
                                                Melvania.Ask.Storage.SetFruit(UserData.Instance.StorageValue, T.Storage.ChangeFruitKind.RebirthLevelUp, res.CurrentFruit, -1, T.Storage.StoreItemType.None);
                                            }

                                            Api.Cash.Update(T.Cash.Type.Guardian_ChangeRebirthLevel, e.GType);
                                        }
                                        else if(rtype == P.UpgradeGuardianRebirth.UpgradeType.Transcendence)
                                        {
                                            var guardian = Api.Query.Guardian.GetGameData(e.GType);
                                            // Only a Gold guardian changes rank on transcendence.
                                            // It takes the server's grade, the awake focus
                                            // animation and the relic popup. Guardians of any
                                            // other rank keep their rank and take only the new
                                            // transcendence grade and rebirth level.
                                            if(guardian.Rank == T.Guardian.Grade.Gold)
                                            {
                                                var unit = Api.Unit.Get(T.Unit.Type.가디언, (int)e.GType);
                                                UI.G.FocusUnitId = unit.UnitId();
                                                UI.G.FocusAnimationType = UI.AnimationType.GuardianAwake;

                                                guardian.Rank = (T.Guardian.Grade)res.GuardianGrade;
                                                var cashType = T.Cash.Type.Guardian_RandomRankUp;
                                                Api.Cash.Update(cashType, e.GType);

                                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicAnimWindow, E.PopupUIRequest.OpenType.AddPopup));
                                            }

                                            // As with level-ups, a guardian at MaxGuardianLevel[0]
                                            // or above gets Brave at level 100 after
                                            // transcendence, here whatever its rank.
                                            if(guardian.Level >= C.Guardian.MaxGuardianLevel[0])
                                            {
                                                guardian.Skills[(int)Skill.Type.Brave].Level = 100;
                                            }
                                            guardian.TranscendenceGrade = res.TranscendenceGrade;
                                            this.Ud.SetRebirthLevel(e.GType, res.RebirthLevel);

                                            Api.Cash.Update(T.Cash.Type.Guardian_ChangeRebirthLevel, e.GType);
                                        }
                                        else if(rtype == P.UpgradeGuardianRebirth.UpgradeType.Promotion)
                                        {
                                            var guardian = Api.Query.Guardian.GetGameData(e.GType);
                                            // The new scale is taken from the server, not from the
                                            // value that was sent.
                                            guardian.Scale = res.GuardianScale;
                                            if(res.CurrentFreeRuby != -1)
                                            {
                                                Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.None, res.CurrentFreeRuby, -1, T.Storage.StoreItemType.None);
                                            }

                                            if(res.CurrentPaidRuby != -1)
                                            {
                                                Melvania.Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.None, res.CurrentPaidRuby, -1, T.Storage.StoreItemType.None);
                                            }

                                            Api.Cash.Update(T.Cash.Type.Guardian_Promotion, e.GType);
                                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumGuardian, true, E.SetNewIcon.SetType.Set));
                                        }
                                        else
                                        {
                                            // The remaining kinds are the special summon and the
                                            // two special awakens, and each one focuses the
                                            // guardian's unit for the awake animation.
                                            var unit = Api.Unit.Get(T.Unit.Type.가디언, (int)e.GType);
                                            UI.G.FocusUnitId = unit.UnitId();
                                            UI.G.FocusAnimationType = UI.AnimationType.GuardianAwake;
                                            if(rtype == P.UpgradeGuardianRebirth.UpgradeType.SpecialAwakenBySummonGage ||
                                                rtype == P.UpgradeGuardianRebirth.UpgradeType.SpecialAwakenByAnotherMomentum)
                                            {
                                                var guardian = this.GetGameData(e.GType);
                                                guardian.Rank = (T.Guardian.Grade)res.GuardianGrade;
                                                // A special awaken takes the server's grade and
                                                // grants costume 1.
                                                guardian.AddCostume(1);

                                                var cashType = T.Cash.Type.Guardian_RandomRankUp;
                                                Api.Cash.Update(cashType, e.GType);

                                                Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicAnimWindow, E.PopupUIRequest.OpenType.AddPopup));
                                            }
                                            else
                                            {
                                                // A special summon opens the guardian through
                                                // OpenGuardianRequest, which hires it at level 1 if
                                                // it was not already open.
                                                Api.Events.AddEvent(E.OpenGuardianRequest.GetFromPool(e.GType));
                                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RandomAwakenWindow, E.PopupUIRequest.OpenType.AddPopup));

                                                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Guardian, true, E.SetNewIcon.SetType.Set));
                                            }

                                            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumGuardian, true, E.SetNewIcon.SetType.Set));
                                        }
                                    }
                                    break;
                                    // Failures map to confirm popups for an invalid request, too
                                    // little summon gauge or too few transcendence stones.
                                    // Anything else, including a null reply, shows the unknown
                                    // error.
                                    case T.Server.Err.InvalidReqValue:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                    case T.Server.Err.NotEnoughSummonGage:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSummonGage));
                                    break;
                                    case T.Server.Err.NotEnoughTranscendenceStone:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughTranscendenceStone));
                                    break;
                                    default:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                                }
                            }, 3, 4000);
                        }
                        break;
                        case E.RequestGuardianUpgrade.RequestKind.MagicStone:
                        case E.RequestGuardianUpgrade.RequestKind.EquipLock:
                        case E.RequestGuardianUpgrade.RequestKind.EquipUnlock:
                        case E.RequestGuardianUpgrade.RequestKind.EngraveMagicStone:
                        case E.RequestGuardianUpgrade.RequestKind.EngraveUpMagicStone:
                        {
                            // The MagicStone kind keeps the default Upgrade type; lock, unlock,
                            // engrave and engrave-up each select their own type.
                            var type = P.UpdateEquip.UpdateType.Upgrade;
                            switch(e.Kind)
                            {
                                case E.RequestGuardianUpgrade.RequestKind.EquipLock: type = P.UpdateEquip.UpdateType.Lock; break;
                                case E.RequestGuardianUpgrade.RequestKind.EquipUnlock: type = P.UpdateEquip.UpdateType.UnLock; break;
                                case E.RequestGuardianUpgrade.RequestKind.EngraveMagicStone: type = P.UpdateEquip.UpdateType.Engrave; break;
                                case E.RequestGuardianUpgrade.RequestKind.EngraveUpMagicStone: type = P.UpdateEquip.UpdateType.EngraveUp; break;
                            }

                            Server.Instance.AddPacket(P.UpdateEquip.Req.GetFromPool(type, e.GType, e.PotionAmount), resRaw =>
                            {
                                var res = (P.UpdateEquip.Res)resRaw;
                                if(res == null)
                                {
                                    res = new P.UpdateEquip.Res();
                                    res.Result = T.Server.Err.Unknown;
                                }

                                switch (res.Result)
                                {
                                    case T.Server.Err.None:
                                    {
                                        var guardian = this.GetGameData(e.GType);
                                        // Every successful equip operation, lock and unlock
                                        // included, replaces the guardian's MagicStoneId with the
                                        // id returned by the server.
                                        guardian.MagicStoneId = res.MagicStoneId;
                                        UI.G.GuardianEquipId = guardian.MagicStoneId;
                                        Api.Cash.Update(T.Cash.Type.Guardian_ChangeEquip, e.GType);
                                    }
                                    break;
                                    case T.Server.Err.InvalidReqValue:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                    default:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                                }
                            }, 3, 4000);
                        }
                        break;
                        case E.RequestGuardianUpgrade.RequestKind.SealedStone:
                        case E.RequestGuardianUpgrade.RequestKind.SealedLock:
                        case E.RequestGuardianUpgrade.RequestKind.SealedUnlock:
                        {
                            var type = P.UpdateEquipSealed.UpdateType.Upgrade;
                            switch(e.Kind)
                            {
                                case E.RequestGuardianUpgrade.RequestKind.SealedLock: type = P.UpdateEquipSealed.UpdateType.Lock; break;
                                case E.RequestGuardianUpgrade.RequestKind.SealedUnlock: type = P.UpdateEquipSealed.UpdateType.UnLock; break;
                            }

                            Server.Instance.AddPacket(P.UpdateEquipSealed.Req.GetFromPool(type, e.GType), resRaw =>
                            {
                                var res = (P.UpdateEquipSealed.Res)resRaw;
                                if(res == null)
                                {
                                    res = new P.UpdateEquipSealed.Res();
                                    res.Result = T.Server.Err.Unknown;
                                }

                                switch (res.Result)
                                {
                                    case T.Server.Err.None:
                                    {
                                        var guardian = this.GetGameData(e.GType);
                                        guardian.SealedStoneId = res.SealedStoneId;
                                        UI.G.GuardianSealedId = guardian.SealedStoneId;
                                        // Only an upgrade reports the skill type of the new sealed
                                        // stone; lock changes send the plain update.
                                        if(type == P.UpdateEquipSealed.UpdateType.Upgrade)
                                        {
                                            Api.Cash.Update(T.Cash.Type.Guardian_ChangeSealed, e.GType, Api.Id.SealedIdToSkillType(guardian.SealedStoneId));
                                        }
                                        else
                                        {
                                            Api.Cash.Update(T.Cash.Type.Guardian_ChangeSealed, e.GType);
                                        }
                                    }
                                    break;
                                    case T.Server.Err.InvalidReqValue:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                    default:
                                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                                }
                            }, 3, 4000);
                        }
                        break;
                    }
                })
                .Registe<E.UpdateCash>(e =>
                {
                    // Re-sorts with change false, so each list keeps the direction and sort type
                    // last set by a request. Rank-ups and opening re-sort both lists. Crew info
                    // changes re-sort only the standard list, and party membership changes only
                    // the party list.
                    switch (e.Type)
                    {
                        case T.Cash.Type.Guardian_RandomRankUp:
                        case T.Cash.Type.Guardian_Open:
                        {
                            GuardianSort(true, T.Guardian.GuardianSortType.Standard, false);
                            PartySort(true, T.Guardian.GuardianSortType.Standard, false);
                        }
                        break;
                        case T.Cash.Type.Master_GuardianCrewInfo:
                        {
                            GuardianSort(true, T.Guardian.GuardianSortType.Standard, false);
                        }
                        break;
                        case T.Cash.Type.SkillStorage_ChangePartyMember:
                        {
                            PartySort(true, T.Guardian.GuardianSortType.Standard, false);
                        }
                        break;
                    }
                });
            this._gameObjectEvents.EndRegiste();
            #endregion

            // Sent only after every handler above has been registered.
            Api.Process.SendSignal<Guardian>();

            yield return null;
        }

        /// <summary>
        /// Rebuilds GameDatas from scratch, one guardian per type in type order, each built from
        /// the matching DataBase GuardianInfo entry. It then corrects transcended guardians, posts
        /// Guardian_Init and sorts all three lists. The guardian and party sorts pass change true,
        /// which resets their comparers to standard ascending order.
        /// </summary>
        private void InitGuardians()
        {
            if (this.GameDatas.Count > 0)
            {
                this.GameDatas.Clear();
            }

            for (int i = 0; i < (int)T.Guardian.GuardianType.End; i++)
            {
                var guardian = new Telranor.Guardian.Guardian((T.Guardian.GuardianType)i, DataBase.Instance.GuardiansValue.GuardianInfo[i]);
                this.GameDatas.Add(guardian);

                // A guardian with any transcendence grade is raised to at least Platinum, and its
                // rebirth level to at least 1000 + 100 × (grade − 1) + 1. Grade 1 needs 1001 and
                // grade 3 needs 1201; higher rebirth levels are kept.
                if (guardian.TranscendenceGrade > 0 && guardian.Rank < T.Guardian.Grade.Platinum)
                {
                    guardian.Rank = T.Guardian.Grade.Platinum;
                    int minRebirthLevel = 1000 + 100 * (guardian.TranscendenceGrade - 1) + 1;
                    if (guardian.RebirthLevel < minRebirthLevel)
                    {
                        this.Ud.SetRebirthLevel(guardian.Type, minRebirthLevel);
                    }
                }
            }

            Api.Cash.Update(T.Cash.Type.Guardian_Init);
            this.GuardianSort(true, T.Guardian.GuardianSortType.Standard, true);
            this.PartySort(true, T.Guardian.GuardianSortType.Standard, true);
            this.ServantSort(true, T.Guardian.ServantSortType.Standard, false);
        }

        /// <summary>
        /// Sums Level over all types, skipping missing entries and the None type; unhired guardians
        /// add 0.
        /// </summary>
        public int GetTotalLevel()
        {
            var totalLevel = 0;
            for(int i = 0; i < (int)T.Guardian.GuardianType.End; i++)
            {
                var guardian = this.GetGameData((T.Guardian.GuardianType)i);
                if(guardian != null && guardian.Type != T.Guardian.GuardianType.None)
                {
                    totalLevel += guardian.Level;
                }
            }

            return totalLevel;
        }
        /// <summary>
        /// Both counters scan the whole of GameDatas and skip the None type.
        /// </summary>
        public int CrewCount()
        {
            var count = 0; 
            var datas = this.GameDatas;
            var max = datas.Count;
            for(int i = 0;i < max; i++)
            {
                var guardian = datas[i];
                if(guardian.IsGuardianCrew && guardian.Type != T.Guardian.GuardianType.None)
                {
                    count++;
                }
            }

            return count;
        }

        public int PartyCount()
        {
            var count = 0; 
            var datas = this.GameDatas;
            var max = datas.Count;
            for(int i = 0;i < max; i++)
            {
                var guardian = datas[i];
                if(guardian.IsPartyMember && guardian.Type != T.Guardian.GuardianType.None)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Scans entries by index from 0 up to, but not including, 티타니아 (the first special
        /// guardian), which relies on entry i holding type i. It returns Success as soon as one non-None guardian ranks below Gold;
        /// otherwise it returns the all-highest-grade failure.
        /// </summary>
        public T.Result.Gurdian CanUseRandomAwakenGurdian
        {
            get{
                var datas = this.GameDatas;
                for(int i = 0; i < (int)T.Guardian.GuardianType.티타니아; i++)
                {
                    var guardian = datas[i];
                    if(guardian.Type == T.Guardian.GuardianType.None)  continue;
                    if(guardian.Rank < T.Guardian.Grade.Gold)
                    {
                        return T.Result.Gurdian.Success;
                    }
                }

                return T.Result.Gurdian.Fail_AllGuardiansAwakenHighestGrade;
            }
        }

        /// <summary>
        /// Applies one hire, level or skill upgrade locally and charges its gold. If the guardian
        /// cannot afford or take the upgrade, it returns false and changes nothing. sIndex and
        /// isSkillUpgrade are in/out parameters: a level request made on a skill level becomes a
        /// one-step skill upgrade, and both outputs are updated.
        /// </summary>
        private bool ResponseGuardianUpgrade(T.Guardian.GuardianType type, int addLevel, ref int sIndex, ref bool isSkillUpgrade)
        {
            var guardian = this.GetGameData(type);
            if(isSkillUpgrade)
            {
                if(guardian.CanUpgradeSkill(sIndex, addLevel))
                {
                    var skill = guardian.Skills[sIndex];
                    // The price uses the requested addLevel and the skill's current level; the
                    // clamp afterward only limits how far the skill rises.
                    var price = guardian.SkillPrice(sIndex, skill.Level, addLevel);
                    Storage.Instance.GameData.ChangeGold(-price, T.Storage.ChangeGoldKind.UpgradeGuardianSKill);

                    var maxSkillLevel = ValidData.T.Ud.Guardian.SkillLevels.MaxValue;

                    // Keeps the skill at or below SkillLevels.MaxValue. With a maximum of 50, a
                    // skill at level 48 and addLevel 5, addLevel becomes 2.
                    if(skill.Level + addLevel > maxSkillLevel)
                    {
                        addLevel = maxSkillLevel - skill.Level;
                    }

                    guardian.UpgradeSkill(skill.SType, addLevel);

                    return true;
                }
            }
            else
            {
                if(guardian.CanUpgrade(addLevel))
                {
                    var price = guardian.Price(guardian.Level, addLevel);
                    Storage.Instance.GameData.ChangeGold(-price, T.Storage.ChangeGoldKind.UpgradeGuardian);
                    if(guardian.Level > 0)
                    {
                        // A guardian standing on a skill level must take that skill's step before
                        // it can level further, so one step of the skill chosen by GetSkillIndex
                        // is upgraded instead.
                        if(guardian.IsSkillLevel(guardian.Level))
                        {
                            sIndex = guardian.GetSkillIndex(guardian.Level);
                            guardian.UpgradeSkill(guardian.Db.SkillDatas[sIndex].SkillType, 1);
                            isSkillUpgrade = true;
                            return true;
                        }
                        else
                        {
                            // The level rises by whatever GetAddLevelToLimitSkillLevel returns for
                            // the current level and the requested amount, not by addLevel
                            // directly.
                            guardian.Level += guardian.GetAddLevelToLimitSkillLevel(guardian.Level, addLevel);
                            for(int i = 0; i < (int)Skill.Type.End; i++)
                            {
                                if((guardian.Level > guardian.Db.SkillDatas[i].LimitLevel) && guardian.Skills[i].Level < 1)
                                {
                                    guardian.Skills[i].Level = 1;
                                }
                            }

                            if(guardian.Level >= C.Guardian.MaxGuardianLevel[0])
                            {
                                if(guardian.Rank == T.Guardian.Grade.Platinum)
                                {
                                    guardian.Skills[(int)Skill.Type.Brave].Level = 100;
                                }
                            }

                            return true;
                        }
                    }
                    else
                    {
                        // Level 0 means the guardian is not hired. A successful purchase sets
                        // level 1 and unlocks the first skill at level 1.
                        guardian.Level = 1;
                        guardian.Skills[0].Level = 1;
                        return true;
                    }
                }
            }

            return false;
        }

        void Update()
        {
            if (_isReadyToPlay)
            {
                AttackByDPS();
            }
        }

        /// <summary>
        /// Converts the cached total DPS into integer damage for each 0.1-second tick. In a servant
        /// raid stage, or when total DPS is below 1, a frame deals nothing and adds no time, so
        /// _attackTime resumes from where it stopped.
        /// </summary>
        void AttackByDPS()
        {
            if (Api.Query.Stage.IsServantRaidStage)
            {
                _lastTime = DateTime.Now;
                return;
            }

            if ((double)Api.Cash.Guardians.모든_가디언의_DPS < 1f)
            {
                _lastTime = DateTime.Now;
                return;
            }

            // Uses the game timer's DependanceAnimation delta rather than wall-clock time.
            _attackTime += Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);

            if (_attackTime > _attackDelay)
            {
                long dps = 0;
                double deltaTime = (_attackTime / _attackDelay);
                // When one tick is due, the damage is the whole part of DPS, plus 1 whenever the
                // carried fractions pass 1. With DPS 12.4, three ticks carry 0.4, 0.8 and 1.2, so
                // they send 12, 12 and 13 and leave 0.2 carried.
                if (deltaTime < 2.0)
                {
                    _attackTime -= _attackDelay;
                    double intPart = Math.Floor((double)Api.Cash.Guardians.모든_가디언의_DPS);
                    double deltaPart = (double)Api.Cash.Guardians.모든_가디언의_DPS - intPart; ;
                    _accModf += deltaPart;
                    long add2 = 0;
                    if (_accModf > 1)
                    {
                        add2 = 1;
                        _accModf -= 1;
                    }

                    dps = (long)intPart + add2;
                }
                else
                {
                    // After a long frame, several due ticks are sent as one damage event. With
                    // _attackTime 0.35 the ratio is 3.5, so three ticks are spent and 0.05 s is
                    // kept. The damage is the whole part of DPS × 3 plus any carry: with DPS 12.4
                    // that is 37, with 0.2 added to the carry.
                    int count = (int)Math.Floor(deltaTime);
                    _attackTime -= _attackDelay * count;
                    double intPart = Math.Floor((double)Api.Cash.Guardians.모든_가디언의_DPS * count);
                    double deltaPart = ((double)Api.Cash.Guardians.모든_가디언의_DPS * count) - intPart; ;
                    _accModf += deltaPart;
                    long add2 = 0;
                    if (_accModf > 1)
                    {
                        add2 = 1;
                        _accModf -= 1;
                    }
                    dps = (long)intPart + add2;
                }

                // The damage is sent as a Request-type EnemyDamagedEvent of kind Guardian, with a
                // zero position.
                Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(dps, E.EnemyDamageKind.Guardian, UnityEngine.Vector2.zero, false, E.EnemyDamagedEvent.Type.Request));
            }
        }

        /// <summary>
        /// Resets _lastTime both when the application pauses and when it resumes.
        /// </summary>
        void OnApplicationPause(bool pause)
        {
            _lastTime = DateTime.Now;
        }

        /// <summary>
        /// Searches GameDatas in order by Type. It returns null before InitGuardians has run, or
        /// for a type that has no entry.
        /// </summary>
        public Telranor.Guardian.Guardian GetGameData(T.Guardian.GuardianType type)
        {
            var datas = this.GameDatas;
            var max = datas.Count;
            for(int i = 0;i < max; i++)
            {
                if(type == datas[i].Type)
                {
                    return datas[i];
                }
            }

            return null;
        }

        /// <summary>
        /// The comparers are created in Start; the sort methods configure and reuse them.
        /// </summary>
        GuardianTypeComparer _comparer;
        PartyComparer _partyComparer;
        ServantComparer _sComparer;
        TimeSpan _checkTS;

        /// <summary>
        /// Index lists that are created on first use and kept between sorts. Each sort reorders the
        /// same list object, and that object is also the one sent in the sorted events.
        /// </summary>
        List<T.Guardian.GuardianType> _sortList;
        List<T.Guardian.GuardianType> _partySortList;
        List<int> _servantSortList;

        [UnityEngine.HideInInspector]
        public static List<T.Guardian.GuardianType> SortList
        {
            get
            {
                if(Guardian.Instance == null)
                {
                    return null;
                }
                    
                // Starts as the identity order 0 to End − 1, one entry per guardian type.
                if(Instance._sortList == null)
                {
                    Instance._sortList = new List<T.Guardian.GuardianType>((int)T.Guardian.GuardianType.End);
                    for (int i = 0; i < (int)T.Guardian.GuardianType.End; i++)
                    {
                        Instance._sortList.Add((T.Guardian.GuardianType)i);
                    }
                }

                return Instance._sortList;
            }
        }

        [UnityEngine.HideInInspector]
        public static List<T.Guardian.GuardianType> PartySortList
        {
            get
            {
                if(Guardian.Instance == null)
                {
                    return null;
                }
                    
                if(Instance._partySortList == null)
                {
                    Instance._partySortList = new List<T.Guardian.GuardianType>((int)T.Guardian.GuardianType.End);
                    for (int i = 0; i < (int)T.Guardian.GuardianType.End; i++)
                    {
                        Instance._partySortList.Add((T.Guardian.GuardianType)i);
                    }
                }

                return Instance._partySortList;
            }
        }

        [UnityEngine.HideInInspector]
        public static List<int> ServantSortList
        {
            get
            {
                if(Guardian.Instance == null)
                {
                    return null;
                }

                if(Instance._servantSortList == null)
                {
                    // Holds the servant indexes 0 through 30 inclusive, which is 31 entries.
                    Instance._servantSortList = new List<int>(30);
                    for(int i = 0; i <= 30; i++)
                    {
                        Instance._servantSortList.Add(i);
                    }
                }

                return Instance._servantSortList;
            }
        }

        /// <summary>
        /// With change false, the comparer keeps its previous direction and type, and asc and sType
        /// are ignored. The sorted list is then broadcast as the Standard target.
        /// </summary>
        public void GuardianSort(bool asc, T.Guardian.GuardianSortType sType, bool change = true)
        {
            if(change)
            {
                _comparer.SetConfig(asc, sType);
            }

            SortList.Sort(_comparer);
            Api.Events.AddEvent(E.SortedGuardians.GetFromPool(SortList, T.Guardian.SortTargetType.Standard));
        }

        public void PartySort(bool asc, T.Guardian.GuardianSortType sType, bool change = true)
        {
            if(change)
            {
                _partyComparer.SetConfig(asc, sType);
            }

            PartySortList.Sort(_partyComparer);
            Api.Events.AddEvent(E.SortedGuardians.GetFromPool(PartySortList, T.Guardian.SortTargetType.PartySelect));
        }

        T.Guardian.ServantSortType servantSortType;
        /// <summary>
        /// With maintain true, the last sort type used replaces sType, but asc is always taken from
        /// the call. The type used is remembered for the next maintained sort.
        /// </summary>
        public void ServantSort(bool asc, T.Guardian.ServantSortType sType, bool maintain)
        {
            if(maintain)
            {
                sType = servantSortType;
            }

            _sComparer.SetConfig(asc, sType);
            ServantSortList.Sort(_sComparer);
            servantSortType = sType;
            Api.Events.AddEvent(E.SortedServants.GetFromPool(ServantSortList));
        }

        /// <summary>
        /// In ascending order, hired guardians come first, then crew members before the others,
        /// with crew members ordered by crew index and the rest by type. For example, if x is in
        /// the crew and y is not, CompareTo gives 1, multiplied by −1 for ascending, so x comes
        /// first. Descending order reverses each step.
        /// </summary>
        public static int StandardSort(Telranor.Guardian.Guardian x, Telranor.Guardian.Guardian y, bool asc)
        {
            if(x.Level == 0 && y.Level != 0)
            {
                return !asc ? -1 : 1;
            }

            if(x.Level != 0 && y.Level == 0)
            {
                return !asc ? 1 : -1;
            }

            if(x.IsGuardianCrew.CompareTo(y.IsGuardianCrew) == 0)
            {
                if(x.IsGuardianCrew)
                {
                    var xindex = Api.Query.Master.GuardianCrewIndex(x.Type);
                    var yindex = Api.Query.Master.GuardianCrewIndex(y.Type);
                    return !asc ? yindex.CompareTo(xindex) : xindex.CompareTo(yindex);
                }
                else
                {
                    return !asc ? y.Type.CompareTo(x.Type) : x.Type.CompareTo(y.Type);
                }
            }

            return x.IsGuardianCrew.CompareTo(y.IsGuardianCrew) * (!asc ? 1 : -1);
        }

        /// <summary>
        /// Here ascending puts higher levels first. With x at level 10 and y at 5, 5.CompareTo(10)
        /// = −1, so x sorts ahead. Equal levels fall back to type order, which does follow asc.
        /// </summary>
        public static int GuardianLevelSort(Telranor.Guardian.Guardian x, Telranor.Guardian.Guardian y, bool asc)
        {
            var xlevel = x.Level;
            var ylevel = y.Level;

            if(xlevel.CompareTo(ylevel) == 0)
            {
                return !asc ? y.Type.CompareTo(x.Type) : x.Type.CompareTo(y.Type);
            }

            return !asc ? xlevel.CompareTo(ylevel) : ylevel.CompareTo(xlevel);
        }

        /// <summary>
        /// Compares the equipment Value of each magic stone id first, then the id divided by 100000
        /// in integer division (301234 gives 3), and then the type. As with the level sort,
        /// ascending puts the larger Value and the larger quotient first.
        /// </summary>
        public static int WeaponPowSort(Telranor.Guardian.Guardian x, Telranor.Guardian.Guardian y, bool asc)
        {
            var xGradeType = x.MagicStoneId / 100000;
            var yGradeType = y.MagicStoneId / 100000;
            var xValue = DataBase.Equipment.EquipmentData(x.MagicStoneId).Value;
            var yValue = DataBase.Equipment.EquipmentData(y.MagicStoneId).Value;

            if(xValue.CompareTo(yValue) == 0)
            {
                if(xGradeType.CompareTo(yGradeType) == 0)
                {
                    return !asc ? y.Type.CompareTo(x.Type) : x.Type.CompareTo(y.Type);
                }
                else
                {
                    return !asc ? xGradeType.CompareTo(yGradeType) : yGradeType.CompareTo(xGradeType);
                }
            }
            else
            {
                return xValue.CompareTo(yValue) * (!asc ? 1 : -1);
            }
        }

        /// <summary>
        /// Follows the same pattern as the level sort: ascending lists higher DPS first, and ties
        /// are ordered by type.
        /// </summary>
        public static int GuardianDPSSort(Telranor.Guardian.Guardian x, Telranor.Guardian.Guardian y, bool asc)
        {
            var xdps = x.DPS;
            var ydps = y.DPS;

            if(xdps.CompareTo(ydps) == 0)
            {
                return !asc ? y.Type.CompareTo(x.Type) : x.Type.CompareTo(y.Type);
            }

            return !asc ? xdps.CompareTo(ydps) : ydps.CompareTo(xdps);
        }

        /// <summary>
        /// Party order ignores crew membership. Unhired guardians go last when ascending, and all
        /// others are ordered by type, ascending or descending.
        /// </summary>
        public static int PartyStandardSort(Telranor.Guardian.Guardian x, Telranor.Guardian.Guardian y, bool asc)
        {
            if(x.Level == 0 && y.Level != 0)
            {
                return !asc ? -1 : 1;
            }

            if(x.Level != 0 && y.Level == 0)
            {
                return !asc ? 1 : -1;
            }

            return x.Type.CompareTo(y.Type) * (!asc ? -1 : 1);
        }
    }
}

/*
 * Counts gameplay statistics into one shared record and tracks which kinds of player data have
 * changed, so they can be written to disk in batches. A coroutine started from Start waits until
 * start-up reaches the manager-initialisation step, then subscribes handlers for enemy-death,
 * cash, inventory, store and storage events. Each handler adds to counters on gUserRecord and
 * calls UserDataChanged, which sets per-kind dirty flags and a change timestamp. Update adds frame
 * time to the play-time counter. Once a second has passed since the last timestamped change, it
 * saves each dirty kind, then the record and PlayerPrefs. A second set of flags survives those
 * saves, so other code can ask what changed until ResetUserDataChangedForStageChange is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Meant to exist once per scene: Awake stores it in gInstance and Instance hands it out.
/// </summary>
public sealed class UserDataRecords : MonoBehaviour {

    /// <summary>
    /// Static, so it is shared through the class itself and exists before this component wakes. Its
    /// UserId is filled in only after the start-up wait ends.
    /// </summary>
    public static UserRecord gUserRecord = new UserRecord();

    private static UserDataRecords gInstance = null;
    /// <summary>
    /// Set by UserDataChanged and cleared by Update just before a save pass. While it is false,
    /// Update skips the time check entirely.
    /// </summary>
    private bool _isAnyUserDataChanged = false;
    private T.GameObjectEvents _gameObjectEvents;
    /// <summary>
    /// Becomes true only after the start-up wait in RegisteGameObejctEvent, so play time is not
    /// counted before then.
    /// </summary>
    private bool _isReadyToPlay = false;
	/// <summary>
	/// Per-kind dirty flags indexed by the Kind value. Only indices from UserInventoryStart up to,
	/// but not including, UserInventoryEnd are ever set, and Update clears each of those in its
	/// save pass.
	/// </summary>
	private bool[]        _userDataChanged = new bool[(int)T.IBsData.Kind.Max];
    /// <summary>
    /// Indexed like _userDataChanged but never cleared by saving. Only
    /// ResetUserDataChangedForStageChange clears it, so it reports every change since that reset.
    /// </summary>
    private bool[]        _userDataChangedForStageChange = new bool[(int)T.IBsData.Kind.Max];
    /// <summary>
    /// Moved to the current UTC time by each UserDataChanged call that asks for it. Update waits
    /// until one second after this moment before saving.
    /// </summary>
    private DateTime      _lastChangedTime = C.Time.BeginTime;

    public static UserDataRecords Instance {
        get {
            // Reading Instance before Awake has run fails this DevCheck assertion.
            Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<UserDataRecords>(gInstance);
            return gInstance;
        }
    }

    void Awake () {
        // A second instance fails this check, because its Awake would otherwise overwrite
        // gInstance.
        Utl.DevCheck.AssertSingtonInstanceMustBeNull<UserDataRecords>(gInstance);
        gInstance = this;
		for (int i = 0; i < (int)T.IBsData.Kind.Max; ++i) {
			this._userDataChanged[i] = false;
		}
        this.ResetUserDataChangedForStageChange();
    }
	
	/// <summary>
	/// Polls once per frame until Bs.Starter reports a step at or past InitializeManagers. The test
	/// compares the enum's integer values, so any later step also ends the wait.
	/// </summary>
	private IEnumerator RegisteGameObejctEvent() {
		for ( ; ; ) {
			if (Melvania.Starter.GetStartStep() >= Melvania.StartStep.InitializeManagers) {
				break;
			}
			yield return null;
		}
		// Only after the wait is the user id copied and play-time counting switched on.
		gUserRecord.UserId = G.UserId;
		this._isReadyToPlay = true;
        // All Registe calls are chained on one T.GameObjectEvents owned by this component, and
        // EndRegiste is called once after the last of them.
        this._gameObjectEvents = new T.GameObjectEvents(this)
		.Registe<E.EnemyDead>((E.EnemyDead e) => {
            // Each enemy death adds one to the destroyed-enemy count but marks no data kind as
            // dirty.
            gUserRecord.AccDestoryEnemy(1);
        })
		.Registe<E.UpdateCash>((E.UpdateCash e) => {
            // Cash events only mark data kinds as dirty. Types not listed under their category
            // mark nothing.
            switch (e.Category) {
                case T.Cash.Category.Guardian: {
                    switch (e.Type) {
                        // These guardian changes mark only guardian data. The next group also
                        // marks storage.
                        case T.Cash.Type.Guardian_RankUp:
                        case T.Cash.Type.Guardian_Open:
                        case T.Cash.Type.Guardian_ChangeEquipCostume:
                        case T.Cash.Type.Guardian_ChangeHaveCostumes:
                        case T.Cash.Type.Guardian_EquipLock:
                            this.UserDataChanged(T.IBsData.Kind.Ud_Guardian, true);
                            break;
                        case T.Cash.Type.Guardian_LevelUp:
                        case T.Cash.Type.Guardian_AllLevelUp:
                        case T.Cash.Type.Guardian_AllSkillUp:
                        case T.Cash.Type.Guardian_RandomRankUp:
                        case T.Cash.Type.Guardian_ChangeEquip:
                        case T.Cash.Type.Guardian_ChangeSealed:
                        case T.Cash.Type.Guardian_Hire:
                        case T.Cash.Type.Guardian_SkillUp:
                        case T.Cash.Type.Guardian_ChangeRebirthLevel:
                            this.UserDataChanged(T.IBsData.Kind.Ud_Guardian, true);
                            this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                            break;
                    }
                } break;
                case T.Cash.Category.Master: {
                    switch (e.Type) {
                        case T.Cash.Type.Master_ActiveSkill:
                        case T.Cash.Type.Master_GuardianCrewInfo:
                        case T.Cash.Type.Master_ChangeEquipCostume:
                        case T.Cash.Type.Master_ChangeHaveCostumes:
                        case T.Cash.Type.Master_StoryRead:
                        case T.Cash.Type.Master_BlessingUp:
                            this.UserDataChanged(T.IBsData.Kind.Ud_Master, true);
                            break;
                        case T.Cash.Type.Master_LevelUp:
                        case T.Cash.Type.Master_SkillLevelUp:
                            this.UserDataChanged(T.IBsData.Kind.Ud_Master, true);
                            this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                            break;
                    }
                } break;
                case T.Cash.Category.Map: {
                    if (e.Type == T.Cash.Type.Map_UpdateArea) {
                        // Area updates pass false, so they set the dirty flags without moving
                        // _lastChangedTime. If no timestamped change arrived in the last second,
                        // the next Update saves at once instead of waiting a full second.
                        this.UserDataChanged(T.IBsData.Kind.Ud_Map, false);
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, false);
                    } else if (e.Type == T.Cash.Type.Map_UpdateStage) {
                        // Stage updates write PlayerPrefs immediately, outside the one-second
                        // batching, and mark nothing dirty.
                        PlayerPrefs.Save();
                    }
                } break;
                case T.Cash.Category.Relic: {
                    switch (e.Type) {
                        case T.Cash.Type.Relic_Add:
                        case T.Cash.Type.Relic_MsgAdd:
                        case T.Cash.Type.Relic_Remove:
                        case T.Cash.Type.Relic_Update:
                        case T.Cash.Type.Relic_Rebirth:
                            this.UserDataChanged(T.IBsData.Kind.Ud_Relic, true);
                            this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                            break;
                    }
                } break;
            }
        })
		.Registe<E.UpdateInventory>((E.UpdateInventory e) => {
            switch (e.Kind) {
                case T.Storage.ChangeInventoryKind.AddItem: {
                    // Every added item marks storage. The checks below count only magic stones
                    // whose AddKind is one of the listed sources; adds from any other source are
                    // not counted.
                    this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                    // The equip type is looked up once from the item id. The three separate ifs
                    // compare that single value against each stone grade, so at most one counter
                    // is increased.
                    T.Storage.Equip equipType = Api.Id.EquipIdToEquipType(e.ChangedItemId);
                    if (e.AddKind == T.Storage.AddInventoryItemKind.GetMagicStoneByMimic) {
                        if (equipType == T.Storage.Equip.일반마석) {
                            UserDataRecords.gUserRecord.AccAcquireEquip1_Mimic(1);
						}
						if (equipType == T.Storage.Equip.고급마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip2_Mimic(1);
						}
						if (equipType == T.Storage.Equip.전설마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip3_Mimic(1);
						}
                    } else if (e.AddKind == T.Storage.AddInventoryItemKind.GetMagicStoneByBoss) {
						if (equipType == T.Storage.Equip.일반마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip1_BossGuardian(1);
						}
						if (equipType == T.Storage.Equip.고급마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip2_BossGuardian(1);
						}
						if (equipType == T.Storage.Equip.전설마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip3_BossGuardian(1);
						}
                    } else if (e.AddKind == T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2) {
						if (equipType == T.Storage.Equip.일반마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip1_Event(1);
						}
						if (equipType == T.Storage.Equip.고급마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip2_GquipBox2(1);
						}
						if (equipType == T.Storage.Equip.전설마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip3_GquipBox2(1);
						}
                    } else if (e.AddKind == T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3) {
						if (equipType == T.Storage.Equip.일반마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip1_Event(1);
						}
						if (equipType == T.Storage.Equip.고급마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip2_GquipBox2(1);
						}
						if (equipType == T.Storage.Equip.전설마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip3_GquipBox2(1);
						}
                    } else if (e.AddKind == T.Storage.AddInventoryItemKind.GetLegendMagicStoneByCoupon) {
						if (equipType == T.Storage.Equip.일반마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip1_GquipBox2(1);
						}
						if (equipType == T.Storage.Equip.고급마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip2_Event(1);
						}
						if (equipType == T.Storage.Equip.전설마석) {
							UserDataRecords.gUserRecord.AccAcquireEquip3_Event(1);
						}
                    }
                } break;
                case T.Storage.ChangeInventoryKind.LockItem: {
                    // Locking an item only marks storage for saving.
                    this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                } break;
            }
        })
		.Registe<E.UpdateStoreHaveItem>((E.UpdateStoreHaveItem e) => {
            // Only amount changes of owned store items mark storage; other kinds of this event are
            // ignored.
            if (e.Kind == T.Storage.UpdateStoreHaveItemKind.Amount) {
                this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
            }
        })
		.Registe<E.UpdateStorageStatus>((E.UpdateStorageStatus e) => {
            // The sign is dropped, so gains and spends are both counted as positive amounts: a
            // change of -300 records 300. If the cast yields int.MinValue, Math.Abs throws
            // OverflowException and the handler stops there.
            int amount = Math.Abs((int)e.ChangedAmount);
            if (e.Kind == T.Storage.UpdateStorageKind.ChangeRuby) {
                // ChangeKind is cast to the ruby enum here and to the gold enum in the gold
                // branch, so its meaning depends on e.Kind.
                switch ((T.Storage.ChangeRubyKind)e.ChangeKind) {
                    case T.Storage.ChangeRubyKind.GetRubyByDailyRaid: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccAcquireRuby_DailyRaid(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.GetRubyByGoogleMark: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccAcquireRuby_ExternEvent(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.RewardMission: {
                        // Mission and achievement rewards also mark achievement data, in addition
                        // to storage.
                        this.UserDataChanged(T.IBsData.Kind.Ud_Achievement, true);
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccAcquireRuby_DailyMission(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.GetRubyByMsgNormal: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccAcquireRuby_AdminPush(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.GetRubyByMsgLogin: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccAcquireRuby_LogInReward(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.GetRubyBynMsgCoupon: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccAcquireRuby_Coupon(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.RewardAchievement: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Achievement, true);
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccAcquireRuby_Achievement(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.RewardFreeAds: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccAcquireRuby_FreeAds(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.RewardTinkerBellAds: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccAcquireRuby_TinkerBellAds(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.UseRubyAcceptRaid: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccUseRuby_EnterRaid(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.RetireRelic: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        UserDataRecords.gUserRecord.AccUseRuby_VenusReturn(amount);
                    } break;
                    case T.Storage.ChangeRubyKind.UseRubyActionByStoreItem: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        // Only the first four store items split their counters by region.
                        // IsBossRegion is checked at the moment the event is handled.
                        switch (e.StoreItemType) {
                            case T.Storage.StoreItemType.누르기: {
                                if (!Api.Query.Stage.IsBossRegion()) {
                                    UserDataRecords.gUserRecord.AccUseRuby_PushSkillAtMonster(amount);
                                } else {
                                    UserDataRecords.gUserRecord.AccUseRuby_PushSkillAtBoss(amount);
                                }
                            } break;
                            case T.Storage.StoreItemType.자동_사냥: {
                                if (!Api.Query.Stage.IsBossRegion()) {
                                    UserDataRecords.gUserRecord.AccUseRuby_AutoHuntSkillAtMonster(amount);
                                } else {
                                    UserDataRecords.gUserRecord.AccUseRuby_AutoHuntSkillAtBoss(amount);
                                }
                            } break;
                            case T.Storage.StoreItemType.쿨타임_초기화: {
                                if (!Api.Query.Stage.IsBossRegion()) {
                                    UserDataRecords.gUserRecord.AccUseRuby_SkillResetSkillAtMonster(amount);
                                } else {
                                    UserDataRecords.gUserRecord.AccUseRuby_SkillResetSkillAtBoss(amount);
                                }
                            } break;
                            case T.Storage.StoreItemType.적_제거: {
                                if (!Api.Query.Stage.IsBossRegion()) {
                                    UserDataRecords.gUserRecord.AccUseRuby_KillEnemySkillAtMonster(amount);
                                } else {
                                    UserDataRecords.gUserRecord.AccUseRuby_KillEnemySkillAtBoss(amount);
                                }
                            } break;
                            case T.Storage.StoreItemType.골드_충전: {
                                UserDataRecords.gUserRecord.AccUseRuby_GoldCharge(amount);
                            } break;
                            case T.Storage.StoreItemType.인벤토리_확장: {
                                UserDataRecords.gUserRecord.AccUseRuby_InventoryExpand(amount);
                            } break;
                            case T.Storage.StoreItemType.장비_해제: {
                                UserDataRecords.gUserRecord.AccUseRuby_UnEquip(amount);
                            } break;
                            case T.Storage.StoreItemType.고급_장비_상자: {
                                UserDataRecords.gUserRecord.AccUseRuby_GquipBox2(amount);
                            } break;
                            case T.Storage.StoreItemType.각성_랜덤_뽑기권: {
                                UserDataRecords.gUserRecord.AccUseRuby_RandomAwaken(amount);
                            } break;
                        }
                    } break;
                    // This kind, like GetRubyByEventPackage below, marks storage but adds to no
                    // ruby counter.
                    case T.Storage.ChangeRubyKind.GetDailyReward1Month: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                    } break;
                    case T.Storage.ChangeRubyKind.BuyRuby: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                        // The purchase is filed under a tier chosen by the ruby amount, and that
                        // tier's counter receives the amount itself, not a count of one. For
                        // example, 1100 fails the 500 and 1000 tests, passes the 3000 test, and
                        // adds 1100 to the Ruby1100 counter. An amount of 600 goes to Ruby500, and
                        // 14000 or more goes to Ruby14000.
                        int rubyCount = amount;
                        if (rubyCount < 500) {
                            UserDataRecords.gUserRecord.AccUseCash_Ruby100(rubyCount);
                        } else if (rubyCount < 1000) {
                            UserDataRecords.gUserRecord.AccUseCash_Ruby500(rubyCount);
                        } else if (rubyCount < 3000) {
                            UserDataRecords.gUserRecord.AccUseCash_Ruby1100(rubyCount);
                        } else if (rubyCount < 5000) {
                            UserDataRecords.gUserRecord.AccUseCash_Ruby3600(rubyCount);
                        } else if (rubyCount < 10000) {
                            UserDataRecords.gUserRecord.AccUseCash_Ruby6500(rubyCount);
                        } else {
                            UserDataRecords.gUserRecord.AccUseCash_Ruby14000(rubyCount);
                        }
                        // Every purchase also adds the same amount to the cash-bought ruby total,
                        // whatever its tier.
                        UserDataRecords.gUserRecord.AccAcquireRuby_CashByNormal(rubyCount);
                    } break;
                    case T.Storage.ChangeRubyKind.GetRubyByEventPackage: {
                        this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                    } break;
                }
            } else if (e.Kind == T.Storage.UpdateStorageKind.ChangeGold) {
                // Storage is marked for every gold change, including kinds that have no counter in
                // the switch below.
                this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
                switch ((T.Storage.ChangeGoldKind)e.ChangeKind) {
                    case T.Storage.ChangeGoldKind.BuyGold: {
                        UserDataRecords.gUserRecord.AccAcquireGold_GoldCharge(amount);
                    } break;
                    case T.Storage.ChangeGoldKind.DestoryEnemy: {
                        UserDataRecords.gUserRecord.AccAcquireGold_Hunt(amount);
                    } break;
                    case T.Storage.ChangeGoldKind.TimeReward: {
                        UserDataRecords.gUserRecord.AccAcquireGold_Rest(amount);
                    } break;
                    case T.Storage.ChangeGoldKind.SellItem: {
                        UserDataRecords.gUserRecord.AccAcquireGold_SellEquip(amount);
                    } break;
                }
            } else if (e.Kind == T.Storage.UpdateStorageKind.ChangeFruit) {
                // Fruit changes only mark storage.
                this.UserDataChanged(T.IBsData.Kind.Ud_Storage, true);
            }
        });
        // Registration is closed once after all handlers are chained.
        this._gameObjectEvents.EndRegiste();
		
		yield return null;
	}

    IEnumerator Start() {
		// StartCoroutine runs the coroutine up to its first yield before returning. If start-up
		// has already reached InitializeManagers, the handlers are registered before the signal
		// below is sent; otherwise the signal goes first and registration follows on a later
		// frame.
		this.StartCoroutine(this.RegisteGameObejctEvent());        
        Api.Process.SendSignal<UserDataRecords>();
        
        yield return null;
    }

    void Update() {
		
		if (this._isReadyToPlay) {
			// Play time is kept in milliseconds and truncated each frame, so a 0.0167-second frame
			// adds 16. Time.deltaTime follows Time.timeScale, so frames with a timeScale of 0 add
			// nothing.
			gUserRecord.AccPlayTime((int)(Time.deltaTime * 1000f));
		}

        if (this._isAnyUserDataChanged) {
            // The wait is measured from the last timestamped change, so changes arriving less than
            // a second apart keep postponing the save. For example, changes at 0.0 s and 0.8 s
            // lead to a save on the first frame at or after 1.8 s.
            TimeSpan passedTime = DateTime.UtcNow - this._lastChangedTime;
            if (passedTime.TotalSeconds >= 1) { // 1초에 1번씩만 저장시도
                // The pending flag is cleared before writing. Any later change sets it again and
                // starts a new wait.
                this._isAnyUserDataChanged = false;
				// Only kinds inside the same range that UserDataChanged accepts are written. Every
				// flag in that range is cleared, whether or not it was set.
				for (int i = (int)T.IBsData.Kind.UserInventoryStart; i < (int)T.IBsData.Kind.UserInventoryEnd; ++i) { // 별도로 관리되는 데이터만 기존 저장소에 저장.. 
                    if (this._userDataChanged[i]) {
                        Utl.BsData.SaveUserDataAtDisk((T.IBsData.Kind)i);
                    }
                    this._userDataChanged[i] = false;
                }
                // The record and PlayerPrefs are written on every save pass, whichever kinds were
                // dirty. Statistics such as enemy kills therefore reach disk only after some data
                // kind has been marked as changed.
                Utl.BsData.SaveUserRecord();
                PlayerPrefs.Save();
            }
        }
    }

    /// <summary>
    /// Clears the stage-change flags for all kinds, including those outside the tracked range,
    /// which are never set. The dirty flags used for disk saves are left untouched.
    /// </summary>
    public void ResetUserDataChangedForStageChange() {
        for (int i = 0; i < (int)T.IBsData.Kind.Max; ++i) {
            this._userDataChangedForStageChange[i] = false;
        }
    }

    /// <summary>
    /// Kinds outside the range from UserInventoryStart to UserInventoryEnd, with the end excluded,
    /// always report false, because UserDataChanged never records them.
    /// </summary>
    public bool IsChangedForStageChange(T.IBsData.Kind udKind) {
		if ((int)udKind < (int)T.IBsData.Kind.UserInventoryStart || (int)udKind >= (int)T.IBsData.Kind.UserInventoryEnd) {
            return false;
        }
        return this._userDataChangedForStageChange[(int)udKind];
    }

    /// <summary>
    /// Out-of-range kinds are ignored entirely: no flag is set, the timestamp is not moved and no
    /// save is scheduled. Passing false for setChangedTime marks data without postponing a pending
    /// save.
    /// </summary>
    public void UserDataChanged(T.IBsData.Kind udKind, bool setChangedTime = true) {
		if ((int)udKind < (int)T.IBsData.Kind.UserInventoryStart || (int)udKind >= (int)T.IBsData.Kind.UserInventoryEnd) {
            return;
        }
        this._userDataChanged[(int)udKind] = true;
        this._userDataChangedForStageChange[(int)udKind] = true;
        if (setChangedTime) {
            this._lastChangedTime = DateTime.UtcNow;
        }
        this._isAnyUserDataChanged = true;
    }
}

/*
 * Tracks which kinds of user data have changed and saves them to disk in batches. It also feeds
 * gameplay and purchase statistics into a shared static record. Awake installs the singleton and
 * clears the flags. Start launches a coroutine that waits for common data and then subscribes to
 * game events. Those handlers mark data kinds dirty through UserDataChanged and add to counters.
 * Update adds frame time to play time, and once a second has passed since the last timed change it
 * writes every dirty kind, then the record and PlayerPrefs. A second flag set records changes
 * since the last ResetUserDataChangedForStageChange, and only that method clears it.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 일종의 UserData 관리 유틸리티 함수들의 집합에 해당함
/// </summary>
public sealed class UserDataRecords : MonoBehaviour
{
	/// <summary>
	/// Shared static record that the event handlers and Update add counts to; its UserId is set
	/// once common data is ready.
	/// </summary>
	public static UserRecord gUserRecord = new UserRecord();
	/// <summary>
	/// Set by UserDataChanged and cleared by Update just before a batch save; while it is false,
	/// Update skips the save check entirely.
	/// </summary>
	private bool _isAnyUserDataChanged = false;
	/// <summary>
	/// Holds the event subscriptions built in RegisteGameObejctEvent; it stays null until common
	/// data is ready.
	/// </summary>
	private T.GameObjectEvents _gameObjectEvents = null;
	/// <summary>
	/// Turns on play-time counting in Update; it becomes true only after the start step reaches
	/// CompleteCommonData.
	/// </summary>
	private bool _isReadyToPlay = false;
	/// <summary>
	/// Dirty flags for disk saves, indexed by the int value of a T.IBsData.Kind, so every kind
	/// between Begin and End must be below 55 to fit. Update clears each flag after its pass.
	/// </summary>
	private bool[] _userDataChanged = new bool[55];
	/// <summary>
	/// Uses the same indexing but marks changes since the last ResetUserDataChangedForStageChange;
	/// the disk save never clears these flags.
	/// </summary>
	private bool[] _userDataChangedForStageChange = new bool[55];
	/// <summary>
	/// Time of the last change that refreshed the clock; Update saves once a full second has passed
	/// since then.
	/// </summary>
	private DateTime _lastChangedTime = C.Time.BeginTime;
	private static UserDataRecords gInstance = null;
	/// <summary>
	/// Asserts that Awake has already run before it returns the singleton.
	/// </summary>
	public static UserDataRecords Instance
	{
		get { Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance); return gInstance; }
	}
	/// <summary>
	/// Sets the singleton in Awake, so Start methods on other components can already reach
	/// Instance; a second instance trips the assertion.
	/// </summary>
	private void Awake()
	{
		Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
		gInstance = this;
		for (int i = 0; i < 55; ++i)
		{
			this._userDataChanged[i] = false;
		}
		this.ResetUserDataChangedForStageChange();
	}
	/// <summary>
	/// Polls once per frame until the starter reaches CompleteCommonData, and reads G.UserId only
	/// after that step. It then enables play-time counting and subscribes all handlers in one chain
	/// that EndRegiste closes.
	/// </summary>
	IEnumerator RegisteGameObejctEvent()
	{
		while ((int)Melvania.Starter.GetStartStep() < (int)Melvania.Starter.Step.CompleteCommonData)
			yield return null;

		gUserRecord.UserId = G.UserId;

		this._isReadyToPlay = true;

		// Each Registe call adds one handler for an event type. The handlers set dirty flags
		// through UserDataChanged and add to counters in gUserRecord.
		this._gameObjectEvents = new T.GameObjectEvents(this, T.GameObjectEvents.ExpireType.Active)
			.Registe<E.EnemyDead>(e =>
		{
			gUserRecord.AccDestoryEnemy(1);
		}).Registe<E.UpdateCash>(e =>
		{
			// In each cash category, the first group of types marks only that category's own kind,
			// while the second group also marks Ud_Storage; types that are not listed mark
			// nothing.
			switch(e.Category)
			{
				case T.Cash.Category.Guardian:
					{
						switch(e.Type)
						{
							case T.Cash.Type.Guardian_RankUp:
							case T.Cash.Type.Guardian_Open:
							case T.Cash.Type.Guardian_ChangeEquipCostume:
							case T.Cash.Type.Guardian_ChangeHaveCostumes:
							case T.Cash.Type.Guardian_EquipLock:
								{
									this.UserDataChanged(T.IBsData.Kind.Ud_Guardian);
								}
								break;
							case T.Cash.Type.Guardian_LevelUp:
							case T.Cash.Type.Guardian_AllLevelUp:
							case T.Cash.Type.Guardian_RandomRankUp:
							case T.Cash.Type.Guardian_ChangeEquip:
							case T.Cash.Type.Guardian_Hire:
							case T.Cash.Type.Guardian_SkillUp:
							case T.Cash.Type.Guardian_ChangeRebirthLevel:
								{
									this.UserDataChanged(T.IBsData.Kind.Ud_Guardian);
									this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
								}
								break;
						}
					}
					break;
				case T.Cash.Category.Master:
					{
						switch(e.Type)
						{
							case T.Cash.Type.Master_ActiveSkill:
							case T.Cash.Type.Master_GuardianCrewInfo:
							case T.Cash.Type.Master_ChangeEquipCostume:
							case T.Cash.Type.Master_ChangeHaveCostumes:
							case T.Cash.Type.Master_StoryRead:
								{
									this.UserDataChanged(T.IBsData.Kind.Ud_Master);
								}
								break;
							case T.Cash.Type.Master_LevelUp:
							case T.Cash.Type.Master_SkillLevelUp:
								{
									this.UserDataChanged(T.IBsData.Kind.Ud_Master);
									this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
								}
								break;
						}
					}
					break;
				case T.Cash.Category.Map:
					{
						switch(e.Type)
						{
							case T.Cash.Type.Map_UpdateArea:
								{
									// Passing false marks these kinds dirty without moving
									// _lastChangedTime, so area updates never postpone a pending
									// save. If no timed change is recent, Update saves on its next
									// frame.
									this.UserDataChanged(T.IBsData.Kind.Ud_Map, false);
									this.UserDataChanged(T.IBsData.Kind.Ud_Storage, false);
								}
								break;
							case T.Cash.Type.Map_UpdateStage:
								{
									// A stage update flushes PlayerPrefs at once and marks no kind
									// dirty.
									PlayerPrefs.Save();
								}
								break;
						}
					}
					break;
				case T.Cash.Category.Relic:
					{
						switch (e.Type)
						{
							case T.Cash.Type.Relic_Add:
							case T.Cash.Type.Relic_Remove:
							case T.Cash.Type.Relic_Update:
								{
									this.UserDataChanged(T.IBsData.Kind.Ud_Relic);
									this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
								}
								break;
						}
					}
					break;
			}
		}).Registe<E.UpdateInventory>(e =>
		{
			switch (e.Kind)
			{
				case T.Storage.ChangeInventoryKind.AddItem:
					this.UserDataChanged(T.IBsData.Kind.Ud_Storage);

					T.Storage.Equip equipType;
					int index;
					bool isMultiInventory;
					// Decodes the added item's id; only the equip type is read below.
					Api.Id.FromId(e.ChangedItemId, out equipType, out index, out isMultiInventory);

					// Counts the added stone by its source and by which of the three checked equip
					// types it is. The Grade2 and Grade3 box branches call the same counters. An
					// AddKind outside these five branches still marks storage but is not counted.
					if (e.AddKind == T.Storage.AddInventoryItemKind.GetMagicStoneByMimic)
					{
						if (equipType == T.Storage.Equip.일반마석)
							gUserRecord.AccAcquireEquip1_Mimic(1);
						
						if (equipType == T.Storage.Equip.고급마석)
							gUserRecord.AccAcquireEquip2_Mimic(1);
						
						if (equipType == T.Storage.Equip.전설마석)
							gUserRecord.AccAcquireEquip3_Mimic(1);
					}
					else if (e.AddKind == T.Storage.AddInventoryItemKind.GetMagicStoneByBoss)
					{
						if (equipType == T.Storage.Equip.일반마석)
							gUserRecord.AccAcquireEquip1_BossGuardian(1);
						
						if (equipType == T.Storage.Equip.고급마석)
							gUserRecord.AccAcquireEquip2_BossGuardian(1);
						
						if (equipType == T.Storage.Equip.전설마석)
							gUserRecord.AccAcquireEquip3_BossGuardian(1);
					}
					else if (e.AddKind == T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2)
					{
						if (equipType == T.Storage.Equip.일반마석)
							gUserRecord.AccAcquireEquip1_Event(1);
						
						if (equipType == T.Storage.Equip.고급마석)
							gUserRecord.AccAcquireEquip2_GquipBox2(1);
						
						if (equipType == T.Storage.Equip.전설마석)
							gUserRecord.AccAcquireEquip3_GquipBox2(1);
					}
					else if (e.AddKind == T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3)
					{
						if (equipType == T.Storage.Equip.일반마석)
							gUserRecord.AccAcquireEquip1_Event(1);
						
						if (equipType == T.Storage.Equip.고급마석)
							gUserRecord.AccAcquireEquip2_GquipBox2(1);
						
						if (equipType == T.Storage.Equip.전설마석)
							gUserRecord.AccAcquireEquip3_GquipBox2(1);
					}
					else if (e.AddKind == T.Storage.AddInventoryItemKind.GetLegendMagicStoneByCoupon)
					{
						if (equipType == T.Storage.Equip.일반마석)
							gUserRecord.AccAcquireEquip1_GquipBox2(1);
						
						if (equipType == T.Storage.Equip.고급마석)
							gUserRecord.AccAcquireEquip2_Event(1);
						
						if (equipType == T.Storage.Equip.전설마석)
							gUserRecord.AccAcquireEquip3_Event(1);
					}
					break;
				// Locking an item only marks storage dirty; other inventory change kinds do
				// nothing here.
				case T.Storage.ChangeInventoryKind.LockItem:
					this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
					break;
			}
		}).Registe<E.UpdateStoreHaveItem>(e =>
		{
			switch (e.Kind)
			{
				case T.Storage.UpdateStoreHaveItemKind.Amount:
					{
						this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
					}
					break;
			}
		}).Registe<E.UpdateStorageStatus>(e =>
		{
			// Counters receive the size of the change whatever its sign, so spending 300 rubies
			// (ChangedAmount -300) records 300. If the cast yields int.MinValue, Math.Abs throws
			// OverflowException.
			int changedAmount = Math.Abs((int)e.ChangedAmount);
			if (e.Kind == T.Storage.UpdateStorageKind.ChangeRuby)
			{
				// Every ruby change kind listed here marks Ud_Storage, and mission and achievement
				// rewards also mark Ud_Achievement. Kinds that are not listed mark nothing and
				// count nothing.
				switch ((T.Storage.ChangeRubyKind)e.ChangeKind)
				{
					case T.Storage.ChangeRubyKind.GetRubyByDailyRaid:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_DailyRaid(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.GetRubyByGoogleMark:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_ExternEvent(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.RewardMission:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Achievement);
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_DailyMission(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.GetRubyByMsgNormal:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_AdminPush(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.GetRubyByMsgLogin:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_LogInReward(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.GetRubyBynMsgCoupon:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_Coupon(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.RewardAchievement:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Achievement);
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_Achievement(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.RewardFreeAds:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_FreeAds(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.RewardTinkerBellAds:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_TinkerBellAds(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.UseRubyAcceptRaid:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccUseRuby_EnterRaid(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.RetireRelic:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccUseRuby_VenusReturn(changedAmount);
						}
						break;
					case T.Storage.ChangeRubyKind.UseRubyActionByStoreItem:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							// Skill purchases are split by whether the current stage is a boss
							// region. The other store items have one counter each, and an unlisted
							// item type marks storage but is not counted.
							switch (e.StoreItemType)
							{
								case T.Storage.StoreItemType.누르기:
									if (!Api.Query.Stage.IsBossRegion())
										gUserRecord.AccUseRuby_PushSkillAtMonster(changedAmount);
									else
										gUserRecord.AccUseRuby_PushSkillAtBoss(changedAmount);
									break;
								case T.Storage.StoreItemType.자동_사냥:
									if (!Api.Query.Stage.IsBossRegion())
										gUserRecord.AccUseRuby_AutoHuntSkillAtMonster(changedAmount);
									else
										gUserRecord.AccUseRuby_AutoHuntSkillAtBoss(changedAmount);
									break;
								case T.Storage.StoreItemType.쿨타임_초기화:
									if (!Api.Query.Stage.IsBossRegion())
										gUserRecord.AccUseRuby_SkillResetSkillAtMonster(changedAmount);
									else
										gUserRecord.AccUseRuby_SkillResetSkillAtBoss(changedAmount);
									break;
								case T.Storage.StoreItemType.적_제거:
									if (!Api.Query.Stage.IsBossRegion())
										gUserRecord.AccUseRuby_KillEnemySkillAtMonster(changedAmount);
									else
										gUserRecord.AccUseRuby_KillEnemySkillAtBoss(changedAmount);
									break;
								case T.Storage.StoreItemType.골드_충전:
									gUserRecord.AccUseRuby_GoldCharge(changedAmount);
									break;
								case T.Storage.StoreItemType.인벤토리_확장:
									gUserRecord.AccUseRuby_InventoryExpand(changedAmount);
									break;
								case T.Storage.StoreItemType.장비_해제:
									gUserRecord.AccUseRuby_UnEquip(changedAmount);
									break;
								case T.Storage.StoreItemType.고급_장비_상자:
									gUserRecord.AccUseRuby_GquipBox2(changedAmount);
									break;
								case T.Storage.StoreItemType.각성_랜덤_뽑기권:
									gUserRecord.AccUseRuby_RandomAwaken(changedAmount);
									break;
							}
						}
						break;
					// Records the amount both as acquired rubies and as event cash use, then calls
					// GameDataBackUp right away rather than relying only on the one-second batch
					// save.
					case T.Storage.ChangeRubyKind.GetDailyReward1Month:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_CashByNormal(changedAmount);
							gUserRecord.AccUseCash_Event(changedAmount);
							Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback, null);
						}
						break;
					case T.Storage.ChangeRubyKind.BuyRuby:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							// Picks the cash tier by amount: below 500 is Ruby100, 500 to 999 is
							// Ruby500, 1000 to 2999 is Ruby1100, 3000 to 4999 is Ruby3600, 5000 to
							// 9999 is Ruby6500, and 10000 or more is Ruby14000. For example, 1100
							// rubies falls in the 1000 to 2999 band and goes to
							// AccUseCash_Ruby1100.
							int amount = changedAmount;
							if (amount < 500)
								gUserRecord.AccUseCash_Ruby100(amount);
							else if (amount < 1000)
								gUserRecord.AccUseCash_Ruby500(amount);
							else if (amount < 3000)
								gUserRecord.AccUseCash_Ruby1100(amount);
							else if (amount < 5000)
								gUserRecord.AccUseCash_Ruby3600(amount);
							else if (amount < 10000)
								gUserRecord.AccUseCash_Ruby6500(amount);
							else
								gUserRecord.AccUseCash_Ruby14000(amount);

							// Whatever the tier, the full amount is also counted as acquired
							// rubies before the backup call.
							gUserRecord.AccAcquireRuby_CashByNormal(amount);
							Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback, null);
						}
						break;
					case T.Storage.ChangeRubyKind.GetRubyByEventPackage:
						{
							this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
							gUserRecord.AccAcquireRuby_CashByNormal(changedAmount);
							Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.OnlyChange_Callback, null);
						}
						break;
				}
			}
			else if (e.Kind == T.Storage.UpdateStorageKind.ChangeGold)
			{
				// Any gold change marks storage before the switch, so even kinds without a counter
				// below still lead to a save.
				T.Storage.ChangeGoldKind changeType = (T.Storage.ChangeGoldKind)e.ChangeKind;
				this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
				switch (changeType)
				{
					case T.Storage.ChangeGoldKind.BuyGold:
						gUserRecord.AccAcquireGold_GoldCharge(changedAmount);
						break;
					case T.Storage.ChangeGoldKind.DestoryEnemy:
						gUserRecord.AccAcquireGold_Hunt(changedAmount);
						break;
					case T.Storage.ChangeGoldKind.TimeReward:
						gUserRecord.AccAcquireGold_Rest(changedAmount);
						break;
					case T.Storage.ChangeGoldKind.SellItem:
						gUserRecord.AccAcquireGold_SellEquip(changedAmount);
						break;
				}
			} else if (e.Kind == T.Storage.UpdateStorageKind.ChangeFruit) {
				// Fruit changes only mark storage, and no counter is kept for them.
				this.UserDataChanged(T.IBsData.Kind.Ud_Storage);
			}
		});

		// Closes the chain of Registe calls started when the events object was constructed.
		this._gameObjectEvents.EndRegiste();
		yield return null;
	}
	IEnumerator Start()
	{
		// The coroutine runs synchronously until its first yield. If common data is already
		// complete, every handler is registered before SendSignal runs; otherwise registration
		// happens on a later frame.
		StartCoroutine(RegisteGameObejctEvent());

		Api.Process.SendSignal<UserDataRecords>();

		yield return null;
	}

	private void Update()
	{
		if (this._isReadyToPlay)
		{
			// Adds the frame time in whole milliseconds, and the cast drops the fraction each
			// frame. A 0.0167 s frame gives 16.7, so it adds 16 ms and about 0.7 ms is lost.
			gUserRecord.AccPlayTime((int)(Time.deltaTime * 1000.0f));
		}

		if (this._isAnyUserDataChanged)
		{
			// Saving waits until a full second has passed since the last change that refreshed the
			// clock. Changes at 0.0 s and 0.8 s therefore produce one save, on the first frame at
			// or after 1.8 s.
			if ((DateTime.UtcNow - this._lastChangedTime).TotalSeconds >= 1.0f)
			{
				// The overall flag is cleared first, and the loop below then clears each per-kind
				// flag.
				this._isAnyUserDataChanged = false;

				// Walks only the kinds strictly between Begin and End, the same range
				// UserDataChanged accepts, writing each dirty kind and clearing its flag.
				for (int i = (int)T.IBsData.Kind.Begin + 1; i < (int)T.IBsData.Kind.End; ++i)
				{
					if (this._userDataChanged[i]) Utl.BsData.SaveUserDataAtDisk((T.IBsData.Kind)i);
					this._userDataChanged[i] = false;
				}

				// The record and PlayerPrefs are written on every batch, even when only one kind
				// changed.
				Utl.BsData.SaveUserRecord();
				PlayerPrefs.Save();
			}
		}
	}
	/// <summary>
	/// Starts a new window for IsChangedForStageChange by clearing only the stage-change flags; the
	/// disk-save flags are left untouched.
	/// </summary>
	public void ResetUserDataChangedForStageChange()
	{
		for (int i = 0; i < 55; ++i)
		{
			this._userDataChangedForStageChange[i] = false;
		}
	}
	/// <summary>
	/// ForStageChange 이후 변경된 UserData에 대한 체크
	/// </summary>
	public bool IsChangedForStageChange(T.IBsData.Kind udKind)
	{
		// Kinds at or outside Begin and End return false instead of indexing the array.
		if (udKind <= T.IBsData.Kind.Begin || udKind >= T.IBsData.Kind.End) return false;
		return this._userDataChangedForStageChange[(int)udKind];
	}
	/// <summary>
	/// Marks one kind dirty both for the disk save and for the stage-change check. With
	/// setChangedTime false the save clock is not moved, so a pending save is not delayed further.
	/// </summary>
	public void UserDataChanged(T.IBsData.Kind udKind, bool setChangedTime = true)
	{
		// Out-of-range kinds, including Begin and End themselves, are ignored.
		if (udKind <= T.IBsData.Kind.Begin || udKind >= T.IBsData.Kind.End) return;
		this._userDataChanged[(int)udKind] = true;
		this._userDataChangedForStageChange[(int)udKind] = true;
		if (setChangedTime)
			this._lastChangedTime = DateTime.UtcNow;
		this._isAnyUserDataChanged = true;
	}
}

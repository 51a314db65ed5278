/*
 * Runs the party's skill-stone cycle as a singleton MonoBehaviour and sends the server requests
 * that change stones, party members and the stone inventory. Start allocates five per-slot arrays
 * (type, value, rate, usability, default damage, reset flag) and registers event handlers.
 * ReadyToPlay builds GameData and fills the arrays from each slot's guardian and equipped stone.
 * Once startup is complete and a scene start arrives, Update drives CheckSkillStones. Every 24
 * seconds (10 in raids) it moves to the next slot, which either fires its stone on a percent roll
 * or deals its guardian's default damage after a cut-in. Server callbacks write results into
 * GameData and post cash updates, and the UpdateCash handler reads those back to refresh the
 * per-slot arrays.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace S
{
	/// <summary>
	/// Only one instance may exist: Start asserts gInstance is still null before claiming it, and
	/// Instance asserts it has been set before returning it.
	/// </summary>
	public sealed class SkillStorage : MonoBehaviour {
        /// <summary>
        /// Slot count for every per-slot array. The cool-time totals rely on it: 5 × 24 = 120
        /// seconds normally and 5 × 10 = 50 in raids.
        /// </summary>
        private const int MAX_PARTY = 5;

        private static SkillStorage gInstance;

        public static SkillStorage Instance {
            get {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<SkillStorage>(gInstance);
                return gInstance;
            }
        }

        /// <summary>
        /// Null until the ReadyToPlay handler creates it. Of the handlers that read it, only the
        /// sort handler checks for null first.
        /// </summary>
        public Telranor.SkillStorage.SkillStorage GameData;

        /// <summary>
        /// Runs as a coroutine that Unity starts once before the first Update. The per-slot arrays
        /// are allocated before any handler is registered because the handlers index into them.
        /// </summary>
        private IEnumerator Start() {

            Utl.DevCheck.AssertSingtonInstanceMustBeNull<SkillStorage>(gInstance);
            gInstance = this;

            Api.Query.SkillStorage.Init(gInstance);
            
            _skillTypes = new T.SkillStorage.SkillType[MAX_PARTY];
            _skillValues = new long[MAX_PARTY];
            _skillRates = new float[MAX_PARTY];
            _skillCanUses = new bool[MAX_PARTY];
            _defaultValues = new long[MAX_PARTY];
            _initChanges = new bool[MAX_PARTY];
            // Firing stays off until an UpdateSceneStart of update type arrives after startup has
            // reached its final step.
            _checkSkill = false;

            _gameObjectEvents = new T.GameObjectEvents(this, EventPriority.SkillStorage)
                .Registe<E.UpdateSceneStart>(e => {
                    if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll) {
                        _checkSkill = true;
                    }
                })
                .Registe<E.LogOut>(delegate {
                    _checkSkill = false;
                })
                .Registe<E.ReadyToPlay>(delegate {
                    // Each ReadyToPlay makes a fresh GameData. InitSkillStorage(true) then
                    // rebuilds all five slots from it and stops firing until the next scene start.
                    // The init cash update and the sort by skill type follow the slot setup.
                    GameData = new Telranor.SkillStorage.SkillStorage();
                    InitSkillStorage(true);
                    Api.Cash.Update(T.Cash.Type.SkillStorage_Init);
                    GameData.SortInventory(true, T.SkillStorage.InventorySortType.SkillType);
                })
                .Registe<E.UpdateStageStatus>(e => {
                    // Normal raid changes reset timers and running effects but keep slot data.
                    // Servant raid changes only clear _active, which drops the effect of a cut-in
                    // still playing; CheckSkillStones itself does nothing on a servant raid stage.
                    switch (e.RemakeStageKind) {
                        case T.Map.Stage.RemakeStageKind.AcceptRaid:
                        case T.Map.Stage.RemakeStageKind.GiveUpRaid:
                        case T.Map.Stage.RemakeStageKind.EndRaid:
                        case T.Map.Stage.RemakeStageKind.ClearRaid:
                            InitSkillStorage(false);
                            break;
                        case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
                        case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
                        case T.Map.Stage.RemakeStageKind.EndServantRaid:
                        case T.Map.Stage.RemakeStageKind.ClearServantRaid:
                            _active = false;
                            break;
                    }
                })
                .Registe<E.UpdateCash>(e => {
                    // loopStop marks the update as handled here. Every update this handler does
                    // not claim, of any category, falls through to the full refresh at the end.
                    bool loopStop = false;
                    if (e.Category == T.Cash.Category.SkillStorage) {
                        // Party change: recompute whether the slot can fire and its default
                        // damage, then flag the slot so its next turn deals default damage without
                        // the rate roll.
                        if (e.Type == T.Cash.Type.SkillStorage_ChangePartyMember) {
                            SetSkillCanUse(e.PartyIndex, e.GuardianType);
                            SetDefaultValue(e.PartyIndex, e.GuardianType);
                            SetInitChanges(e.PartyIndex, true);
                            loopStop = true;
                        }
                        else if (e.Type == T.Cash.Type.SkillStorage_ChangeEquipSkill) {
                            // Equip change: decode the slot's equipped id into type and level,
                            // then store type, value and rate from the decoded values. The flag
                            // makes the slot's next turn a default hit.
                            int equipId = GameData.Ud.GetEquipSkillStone(e.PartyIndex); T.SkillStorage.SkillType skillType; int level; bool isStone;
                            Api.Id.FromId(equipId, out skillType, out level, out isStone); SetSkillType(e.PartyIndex, skillType); SetSkillValue(e.PartyIndex, skillType, level); SetSkillRate(e.PartyIndex, skillType, level);
                            SetInitChanges(e.PartyIndex, true);
                            loopStop = true;
                        }
                        else if (e.Type == T.Cash.Type.SkillStorage_ActiveSkill || e.Type == T.Cash.Type.SkillStorage_UnActiveSkill) {

                            // Only the DPS effect starting or ending recomputes values in this
                            // branch. It updates the 공격A and 일격A slots, whose formula reads the
                            // guardian damage cash value.
                            if (e.SkillStoneType == T.SkillStorage.SkillType.DPS) {
                                T.SkillStorage.SkillType type = T.SkillStorage.SkillType.None;
                                for (int i = 0; i < MAX_PARTY; ++i) {
                                    type = GetSkillType(i);
                                    if (type == T.SkillStorage.SkillType.공격A || type == T.SkillStorage.SkillType.일격A) {
                                        SetSkillValue(i);
                                    }
                                }
                            }

                            loopStop = true;
                        }
                    }
                    else if (e.Category == T.Cash.Category.Master) {
                        if (e.Type == T.Cash.Type.Master_ActiveBuff) {
                            if (e.BuffKind == T.Master.BuffKind.GoldDropUp)
                            {
                                // Read by 탐욕, which adds the GoldDropUp bonus to its gold only
                                // while this flag is set.
                                _isActiveBuff_6 = true;
                                loopStop = true;
                            }
                        }
                        else if (e.Type == T.Cash.Type.Master_UnActiveBuff) {
                            if (e.BuffKind == T.Master.BuffKind.GoldDropUp)
                            {
                                _isActiveBuff_6 = false;
                                loopStop = true;
                            }
                        }
                    }
                    // Fallback for every other cash change: each slot's default damage is reloaded
                    // from its guardian's DPS, and the 공격A/일격A values are recomputed.
                    if (!loopStop) {
                        T.SkillStorage.SkillType type = T.SkillStorage.SkillType.None;
                        for (int i = 0; i < MAX_PARTY; ++i) {
                            SetDefaultValue(i);
                            type = GetSkillType(i);
                            if (type == T.SkillStorage.SkillType.공격A || type == T.SkillStorage.SkillType.일격A) {
                                SetSkillValue(i);
                            }
                        }
                    }
                })
                .Registe<E.AddSkillInventoryItem>(e => {
                    // Inventory space is checked before the coroutine starts. A full inventory
                    // only shows a popup and sends nothing.
                    if (GameData.CanChangeInventory(T.SkillStorage.ChangeInventoryKind.AddItem)) {
                        StartCoroutine(AddInventoryItem(e.Kind));
                    }
                    else {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSkillStoneInventory));
                    }
                })
                .Registe<E.RequestUpdateEquipSkill>(e => {
                    
                    // Upgrade is the default, so any kind other than Lock or Unlock is sent as an
                    // upgrade.
                    P.UpdateEquipSkill.UpdateType type = P.UpdateEquipSkill.UpdateType.Upgrade;
                    switch (e.Kind) {
                        case E.RequestUpdateEquipSkill.Type.Lock: type = P.UpdateEquipSkill.UpdateType.Lock; break;
                        case E.RequestUpdateEquipSkill.Type.Unlock: type = P.UpdateEquipSkill.UpdateType.UnLock; break;
                    }

                    // The focused slot is captured now, so the callback writes to the slot that
                    // was asked about even if focus moves before the reply.
                    int index = UI.G.FocusPartyIndex;
                    Server.Instance.AddPacket(
                        P.UpdateEquipSkill.Req.GetFromPool(type, index),
                        (resRaw) => {
                            P.UpdateEquipSkill.Res res = (P.UpdateEquipSkill.Res)resRaw;
                            //응답 없으면 강제
                            if (res == null) {
                                res = new P.UpdateEquipSkill.Res();
                                res.Result = T.Server.Err.Unknown;
                            }

                            switch (res.Result) {
                                case T.Server.Err.None: //성공
                                    // The server's stone id replaces the slot's equipped id.
                                    // PartySkillId is then read back from GameData rather than
                                    // taken from the response.
                                    GameData.Ud.SetEquipSkillStone(index, res.SkillStoneId);
                                    UI.G.PartySkillId = GameData.Ud.GetEquipSkillStone(index);

                                    // Only upgrades touch ruby and play the animation. Lock and
                                    // Unlock post the same change-equip cash update without a
                                    // type, which still makes the UpdateCash handler rebuild the
                                    // slot and flag its next turn.
                                    if (type == P.UpdateEquipSkill.UpdateType.Upgrade) {
                                        Telranor.Storage.Storage m = Api.Query.Storage.GetGameData();
                                        // A value of -1 in either field means no ruby change, so
                                        // both must be present before a balance is written.
                                        if (res.CurrentFreeRuby != -1 && res.AddRuby != -1) {
                                            Melvania.Ask.Storage.SetFreeRuby(m.Ud, T.Storage.ChangeRubyKind.None, res.CurrentFreeRuby, res.AddRuby);
                                        }

                                        if (res.CurrentPaidRuby != -1 && res.AddRuby != -1) {
                                            Melvania.Ask.Storage.SetPaidRuby(m.Ud, T.Storage.ChangeRubyKind.None, res.CurrentPaidRuby, res.AddRuby);
                                        }

                                        //캐시변경
                                        Api.Cash.Update(T.Cash.Type.SkillStorage_ChangeEquipSkill, index, Api.Id.SkillIdToSkillType(UI.G.PartySkillId));

                                        //강화 성공팝업
                                        UI.G.FocusAnimationType = UI.AnimationType.SkillUpgrade;
                                        // FocusAnimationType is set just before this request,
                                        // which opens the upgrade animation after the cash update
                                        // has rebuilt the slot.
                                        Api.Events.AddEvent(
                                            E.PopupUIRequest.GetFromPool(E.WindowType.RelicAnimWindow, E.PopupUIRequest.OpenType.AddPopup)
                                        );
                                    }
                                    else {
                                        //캐시변경
                                        Api.Cash.Update(T.Cash.Type.SkillStorage_ChangeEquipSkill, index);
                                    }
                                    break;
                                // An invalid request, any other error, or a missing response only
                                // shows a popup; GameData is left as it was.
                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                default: //UnknownErr
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }
                    );
                })
                .Registe<E.RequestChangeSkillStone>(e => {

                    // Any change type other than UnEquip is sent as Equip.
                    P.UpdateSkillStone.UpdateType type = P.UpdateSkillStone.UpdateType.Equip;
                    if (e.ChangeType == E.RequestChangeSkillStone.Type.UnEquip) {
                        type = P.UpdateSkillStone.UpdateType.UnEquip;
                    }
                    int index = UI.G.FocusPartyIndex;

                    Server.Instance.AddPacket(P.UpdateSkillStone.Req.GetFromPool(index, type, e.EquipId), (resRaw) => {
                        P.UpdateSkillStone.Res res = (P.UpdateSkillStone.Res)resRaw;
                        //응답 없으면 강제
                        if (res == null) {
                            res = new P.UpdateSkillStone.Res();
                            res.Result = T.Server.Err.Unknown;
                        }

                        switch (res.Result) {
                            case T.Server.Err.None: //성공
                                Telranor.Storage.Storage m = Api.Query.Storage.GetGameData();
                                // The equip state changes only when the response carries both an
                                // inventory slot and a stone id. The ruby updates below run either
                                // way.
                                if (res.InventoryIndex != -1 && res.SkillStoneId != -1) {
                                    int equipId = C.Storage.gNotHasEquipment.Id();

                                    if (e.ChangeType == E.RequestChangeSkillStone.Type.Equip) {
                                        // Equip: the requested id becomes the slot's stone and the
                                        // returned stone fills the given inventory slot. The cache
                                        // update carries the newly equipped stone's type.
                                        GameData.Ud.SetEquipSkillStone(index, e.EquipId);
                                        GameData.SetInventoryItem(T.SkillStorage.ChangeInventoryKind.UseItem, res.InventoryIndex, res.SkillStoneId);
                                        equipId = GameData.Ud.GetEquipSkillStone(index);
                                    }
                                    else {
                                        // Unequip: the slot gets the empty-equipment id and the
                                        // returned stone goes into the inventory slot. The cache
                                        // update carries the removed stone's type, not the empty
                                        // id's.
                                        GameData.Ud.SetEquipSkillStone(index, C.Storage.gNotHasEquipment.Id());
                                        GameData.SetInventoryItem(T.SkillStorage.ChangeInventoryKind.UseItem, res.InventoryIndex, res.SkillStoneId);
                                        equipId = res.SkillStoneId;
                                    }

                                    //파티의 스킬아이디
                                    UI.G.PartySkillId = GameData.Ud.GetEquipSkillStone(index);

                                    Api.Cash.Update(T.Cash.Type.SkillStorage_ChangeEquipSkill, index, Api.Id.SkillIdToSkillType(equipId));
                                }

                                // A ruby balance is written whenever its current value is not -1;
                                // AddRuby is passed through as received.
                                if (res.CurrentFreeRuby != -1) {
                                    Melvania.Ask.Storage.SetFreeRuby(m.Ud, T.Storage.ChangeRubyKind.None, res.CurrentFreeRuby, res.AddRuby);
                                }
                                if (res.CurrentPaidRuby != -1) {
                                    Melvania.Ask.Storage.SetPaidRuby(m.Ud, T.Storage.ChangeRubyKind.None, res.CurrentPaidRuby, res.AddRuby);
                                }
                                break;
                            case T.Server.Err.InvalidReqValue:
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                break;
                            default: //UnknownErr
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                break;

                        }
                    });
                })
                .Registe<E.RequestSKillInventorySort>(e => {
                    // GameData is null before ReadyToPlay, so a sort request arriving then is
                    // ignored.
                    if (this.GameData != null) {
                        this.GameData.SortInventory(e.ASC, e.SortType);
                        if (e.WindowOpen) {
                            Api.Events.AddEvent(E.MenuWindow.GetFromPool(11, true));
                        }
                    }
                })
                .Registe<E.RequestPartyMember>(e => {
                    // Clearing a slot (None) needs no checks. A named guardian must have game data
                    // and be open, or the request is dropped without a message.
                    if (e.GType != T.Guardian.GuardianType.None) {
                        Telranor.Guardian.Guardian gGuardian = Api.Query.Guardian.GetGameData(e.GType);
                        if (gGuardian == null) {
                            return;
                        }
                        if (!gGuardian.IsOpen) return;
                    }

                    //파티교체
                    int index = e.Index;
                    // On success, the cash update below reaches the UpdateCash handler. That
                    // handler recomputes the slot's usability and default damage and sets its
                    // reset flag.
                    Server.Instance.AddPacket(
                        P.ChangePartyMember.Req.GetFromPool(index, e.GType),
                        (resRaw) => {
                            P.ChangePartyMember.Res res = (P.ChangePartyMember.Res)resRaw;
                            //응답 없으면 강제
                            if (res == null) {
                                res = new P.ChangePartyMember.Res();
                                res.Result = T.Server.Err.Unknown;
                            }

                            switch (res.Result) {
                                case T.Server.Err.None: //성공
                                    GameData.Ud.SetPartyMember(index, e.GType);

                                    if (e.GType != T.Guardian.GuardianType.None) {
                                        Api.Events.AddEvent(E.PlayVoice.GetFromPool(VoiceType.Emotion, T.Unit.Type.가디언, (int)e.GType, 3));
                                    }

                                    //캐시변경
                                    Api.Cash.Update(T.Cash.Type.SkillStorage_ChangePartyMember, index, e.GType);
                                    break;
                                case T.Server.Err.InvalidReqValue:
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                                    break;
                                default: //UnknownErr
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                                    break;
                            }
                        }
                    );
                })
                .Registe<E.SelectSkillStoneUpgrade>(e => {
                    // The level comes from the equipped id. Below 10, the upgrade window opens
                    // with the slot and stone recorded in UI state; at 10 or above, only the
                    // max-level popup shows.
                    int equipId = GameData.Ud.GetEquipSkillStone(e.PartyIndex);
                    int level = Api.Id.SkillIdToLevel(equipId);
                    if (level < 10) {
                        UI.G.FocusPartyIndex = e.PartyIndex;
                        UI.G.FocusMakeType = UI.AlchemyMakeType.UpgradeSkillStone;
                        UI.G.PartySkillId = equipId;
                        Api.Events.AddEvent(
                            E.PopupUIRequest.GetFromPool(E.WindowType.MakeAlchemyWindow, E.PopupUIRequest.OpenType.AddPopup)
                        );
                    }
                    else {
                        Api.Events.AddEvent(
                            E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel)
                        );
                    }

                 })
                 .Registe<E.MakeAlchemyEvent>(e => {
                     // Only the three alchemy types map to an inventory kind. Any other type
                     // leaves None, and the handler returns without a request.
                     T.SkillStorage.AddInventoryItemKind kind = T.SkillStorage.AddInventoryItemKind.None;
                     switch(e.Type) {
                         case UI.AlchemyMakeType.NormalSkillStone:           kind = T.SkillStorage.AddInventoryItemKind.MakeNormalSkillStone; break;
                         case UI.AlchemyMakeType.HighQualitySkillStone:    kind = T.SkillStorage.AddInventoryItemKind.MakeRareSkillStone; break;
                         case UI.AlchemyMakeType.SelectSkillStone:         kind = T.SkillStorage.AddInventoryItemKind.GetSelectSkillStoneBox; break;
                     }

                     if(kind == T.SkillStorage.AddInventoryItemKind.None) {
                         return;
                     }

                     if (GameData.CanChangeInventory(T.SkillStorage.ChangeInventoryKind.AddItem)) {
                         StartCoroutine(AddInventoryItem(kind, e.Level));
                     }
                     else {
                         Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSkillStoneInventory));
                     }
                 })
                 ;
            // Registration closes after all handlers are added, and only then is
            // SendSignal<SkillStorage> raised.
            _gameObjectEvents.EndRegiste();

            Api.Process.SendSignal<SkillStorage>();

            // No make request is pending at start. AddInventoryItem compares against this value
            // before sending a MakeSkillStone request.
            _isConnecting = P.Packet.End;
            yield return null;
        }

        /// <summary>
        /// Gate for Update. A qualifying scene start sets it; logout and InitSkillStorage(true)
        /// clear it.
        /// </summary>
        private bool _checkSkill;
        /// <summary>
        /// Set when a cut-in starts and cleared by resets. PlaySkillIntroAnimation applies the
        /// effect only if it is still true when the cut-in ends.
        /// </summary>
        private bool _active;
        /// <summary>
        /// Slot that fired last. After a reset it is -1, so the next fire starts at slot 0;
        /// GetSkillCoolTimeValue measures every slot's distance from it.
        /// </summary>
        private int _partyIndex;
        /// <summary>
        /// Remaining repeat hits of 난격; each hit deals _skill05Value, 4 seconds apart, until this
        /// reaches zero.
        /// </summary>
        private int _skill05Count;
        private float _checkTime; //DependanceAnimation 비율로 돌림
        private float _skill05Time;
        /// <summary>
        /// Remaining seconds of the 행운, TAP and DPS effects. Each counts down from 120 and clears
        /// its value at zero.
        /// </summary>
        private float _skill08Time;
        private float _skill09Time;
        private float _skill10Time;
        /// <summary>
        /// Strength of each effect while it runs, 0 otherwise; the public properties below return
        /// these.
        /// </summary>
        private long _skill05Value;
        private long _skill08Value;
        private long _skill09Value;
        private long _skill10Value;
        private bool _isActiveBuff_6 = false;

        private T.GameObjectEvents _gameObjectEvents;
        
        public long Skill05Value {
            get { return _skill05Value; }
        }
        public long Skill08Value {
            get { return _skill08Value; }
        }
        public long Skill09Value {
            get { return _skill09Value; }
        }
        public long Skill10Value {
            get { return _skill10Value; }
        }
        private P.Packet _isConnecting = P.Packet.End;

        /// <summary>
        /// Runs the skill cycle every frame while _checkSkill is set.
        /// </summary>
        private void Update() {
            if (_checkSkill) {
                CheckSkillStones();
            }
        }

        #region ADD_SKILL_STORAGE_ITEM
        /// <summary>
        /// Sends the request or purchase for one kind of inventory addition, then waits on a named
        /// signal that each branch raises. makeLevel is used only by the select-box branch.
        /// </summary>
        private IEnumerator AddInventoryItem(T.SkillStorage.AddInventoryItemKind kind, int makeLevel = 0)
		{
			// One signal name is shared by the send and the wait. Server callbacks raise it when
			// their reply arrives; purchase branches raise it right after Purchase_v2 returns.
			string tempWait = "AddSkillInventoryItem wait";

			switch (kind)
			{
                case T.SkillStorage.AddInventoryItemKind.MakeNormalSkillStone:
                case T.SkillStorage.AddInventoryItemKind.MakeRareSkillStone:
                    {
                        T.SkillStorage.SkillType type; int count; bool isStone;
                        // The stone type is decoded from the focused equip id; the count and
                        // isStone outputs are not used.
                        Api.Id.FromId(UI.G.FocusEquipId, out type, out count, out isStone);

                        // While a MakeSkillStone reply is pending, no second request is sent.
                        if (_isConnecting != P.Packet.MakeSkillStone) {
						// AddPacket's return value is stored as the pending packet, and the
						// callback sets it back to End.
						_isConnecting = Server.Instance.AddPacket(
							P.MakeSkillStone.Req.GetFromPool(type, 1),
							delegate(P.IRes resRaw) {
								P.MakeSkillStone.Res res = (P.MakeSkillStone.Res)resRaw;
								//응답 없으면 강제
								if (res == null) {
									res = new P.MakeSkillStone.Res();
									res.Result = T.Server.Err.Unknown;
								}

                                // Cleared before the signal, so a new make request is allowed as
                                // soon as the waiting coroutine resumes.
                                _isConnecting = P.Packet.End;
								Api.Process.SendSignal(tempWait);

								switch (res.Result) {
									case T.Server.Err.None: //성공
											{
												Telranor.Storage.Storage m = Api.Query.Storage.GetGameData();
												if (res.CurrentFreeRuby != -1 && res.AddRuby != -1)
													Melvania.Ask.Storage.SetFreeRuby(m.Ud, T.Storage.ChangeRubyKind.None, res.CurrentFreeRuby, res.AddRuby);

												if (res.CurrentPaidRuby != -1 && res.AddRuby != -1)
													Melvania.Ask.Storage.SetPaidRuby(m.Ud, T.Storage.ChangeRubyKind.None, res.CurrentPaidRuby, res.AddRuby);


												// The new stone goes into the empty inventory slot
												// only when both the index and the id are present.
												if (res.EmptyIndex != -1 && res.SkillStoneId != -1)
													Melvania.Ask.SkillStorage.SetInventoryItem(GameData.Ud, T.SkillStorage.ChangeInventoryKind.AddItem, res.EmptyIndex, res.SkillStoneId, kind);

												break;
											}
									// Errors only show a popup; NotEnoughUserMsgBox gets its own
									// popup type.
									case T.Server.Err.InvalidReqValue:
										Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
										break;
									case T.Server.Err.NotEnoughUserMsgBox:
										Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
										break;
									default: //UnknownErr
										Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
										break;
								}
							}
						);
						}
					}
					break;
				case T.SkillStorage.AddInventoryItemKind.GetSkillStoneBySkillBox_Grade1:
					{
						// Each box grade buys a different store item through Purchase_v2, then
						// raises the wait signal at once.
						Melvania.Game.F.Purchase_v2(new T.Purchase.PurchaseInfo(T.Storage.StoreItemType.일반_스킬석_상자));
						Api.Process.SendSignal(tempWait);
						break;
					}
				case T.SkillStorage.AddInventoryItemKind.GetSkillStoneBySkillBox_Grade2:
					{
						Melvania.Game.F.Purchase_v2(new T.Purchase.PurchaseInfo(T.Storage.StoreItemType.고급_스킬석_상자));
						Api.Process.SendSignal(tempWait);
						break;
					}
				case T.SkillStorage.AddInventoryItemKind.GetSelectSkillStoneBox:
					{
						T.SkillStorage.SkillType type; int count; bool isStone;
						Api.Id.FromId(UI.G.FocusEquipId, out type, out count, out isStone);

						// Same pending-request guard as the make branch, but the request carries
						// makeLevel instead of 1.
						if (_isConnecting != P.Packet.MakeSkillStone) {
							_isConnecting = Server.Instance.AddPacket(
							P.MakeSkillStone.Req.GetFromPool(type, makeLevel),
							delegate (P.IRes resRaw) {
								P.MakeSkillStone.Res res = (P.MakeSkillStone.Res)resRaw;
								//응답 없으면 강제
								if (res == null) {
									res = new P.MakeSkillStone.Res();
									res.Result = T.Server.Err.Unknown;
								}

								_isConnecting = P.Packet.End;
								Api.Process.SendSignal(tempWait);

								switch (res.Result) {
									case T.Server.Err.None: //성공
										// On success, the count of the select box is updated only
										// for makeLevel 4 or 7; any other level changes no count.
										if (res.OwnStoreItemIndex != -1 && res.OwnStoreItemData != -1) {
											int cnt = Melvania.Ask.Storage.ItemToCount(res.OwnStoreItemData);
											if (makeLevel == 4) {
												Api.Query.Storage.GetGameData().SetStoreHaveItemByUdIndex(T.Storage.StoreItemType.선택_4레벨_스킬석_상자, -1, res.OwnStoreItemIndex, cnt);
											}
											else if (makeLevel == 7) {
												Api.Query.Storage.GetGameData().SetStoreHaveItemByUdIndex(T.Storage.StoreItemType.선택_7레벨_스킬석_상자, -1, res.OwnStoreItemIndex, cnt);
											}
										}
										// The reward popup shows on every success, whether or not
										// a box count came back.
										Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ReceiveSpecialReward));
										break;
									case T.Server.Err.InvalidReqValue:
										Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
										break;
									case T.Server.Err.NotEnoughUserMsgBox:
										Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
										break;
									default: //UnknownErr
										Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
										break;
								}
							}
						);
						}
					}
					break;
				default:
					// Kinds without a branch are only logged as errors.
					UnityEngine.Debug.LogErrorFormat("{0}은 AddSkillInventoryItem 에서 행동을 구현하지 않았다", kind.ToString());
					break;
			}

			yield return Wait.Signal(tempWait);
		}
		#endregion

		/// <summary>
		/// Called every frame from Update. It adds animation-scaled time, fires the next slot when
		/// a period has passed, then ticks the running effects.
		/// </summary>
		private void CheckSkillStones() {
            if (Api.Query.Stage.IsServantRaidStage) {
                return;
            }

            // The DependanceAnimation delta drives both the fire period and every effect countdown
            // below.
            float deltaTime = Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
            _checkTime += deltaTime;


            bool skillOn = false;
            if (Api.Query.Stage.IsRaidStage) {
                // Raids fire every 10 seconds, other stages every 24. Subtracting the period keeps
                // the overshoot: 23.9 + 0.3 = 24.2 fires and leaves 0.2. At most one slot fires
                // per frame.
                if (_checkTime > 10.0f) {
                    skillOn = true;
                    _checkTime -= 10.0f;
                }
            }
            else {
                if (_checkTime > 24.0f) {
                    skillOn = true;
                    _checkTime -= 24.0f;
                }
            }

            if (skillOn) {
                // Round-robin over all five slots, wrapping from 4 back to 0. A slot that cannot
                // fire still uses up its turn.
                ++_partyIndex;
                if (_partyIndex >= MAX_PARTY) {
                    _partyIndex = 0;
                }
                
                bool canUse = GetSkillCanUse(_partyIndex);
                if (canUse) {
                    // A slot flagged after a party or stone change skips the roll on its next
                    // turn, deals default damage and has its flag cleared.
                    bool isInitChanges = GetInitChanges(_partyIndex);
                    if (isInitChanges) { //스킬사용 초기화시 바로 발동
                        AttackDefaultValue();
                        SetInitChanges(_partyIndex, false);
                    }
                    else {
                        // The 0–100 roll is compared with a percent rate. With a rate of 15, the
                        // stone fires on about 15% of turns; otherwise the guardian's default
                        // damage is dealt.
                        float rnd = UnityEngine.Random.Range(0.0f, 100.0f);
                        float skillRate = GetSkillRate(_partyIndex);
                        if (rnd < skillRate) {
                            ActiveSkill();
                        }
                        else {
                            AttackDefaultValue();
                        }
                    }
                }
            }

            // Repeat hits of 난격: one more hit of _skill05Value every 4 seconds until the count
            // runs out. Then the value and timer clear and UnActiveSkill is posted with slot -1.
            if (_skill05Count > 0) {
                _skill05Time += deltaTime;
                if (_skill05Time >= 4.0f) {//4초마다
					Api.Events.AddEvent(
						E.EnemyDamagedEvent.GetFromPool(_skill05Value, E.EnemyDamageKind.SkillStoneCountinuous, UnityEngine.Vector2.zero)
					);
                    _skill05Time -= 4.0f;
                    --_skill05Count;
                }

                if (_skill05Count <= 0) {
                    _skill05Value = 0;
                    _skill05Time = 0.0f;

                    //캐시변경
                    Api.Cash.Update(T.Cash.Type.SkillStorage_UnActiveSkill, -1, T.SkillStorage.SkillType.난격);
                }
            }

            // Timed effects count down. At zero the value clears and UnActiveSkill is posted with
            // slot -1; for DPS this also makes the UpdateCash handler recompute the 공격A/일격A
            // values.
            if (_skill08Time > 0.0f) {
                _skill08Time -= deltaTime;
                if (_skill08Time <= 0.0f) {
                    _skill08Value = 0;
                    _skill08Time = 0.0f;

                    //캐시변경
                    Api.Cash.Update(T.Cash.Type.SkillStorage_UnActiveSkill, -1, T.SkillStorage.SkillType.행운);
                }

            }

            if (_skill09Time > 0.0f) {
                _skill09Time -= deltaTime;
                if (_skill09Time <= 0.0f) {
                    _skill09Value = 0;
                    _skill09Time = 0.0f;

                    //캐시변경
                    Api.Cash.Update(T.Cash.Type.SkillStorage_UnActiveSkill, -1, T.SkillStorage.SkillType.TAP);
                }
            }

            if (_skill10Time > 0.0f) {
                _skill10Time -= deltaTime;
                if (_skill10Time <= 0.0f) {
                    _skill10Value = 0;
                    _skill10Time = 0.0f;

                    //캐시변경
                    Api.Cash.Update(T.Cash.Type.SkillStorage_UnActiveSkill, -1, T.SkillStorage.SkillType.DPS);
                }
            }
        }

        /// <summary>
        /// start=true is the full setup run on ReadyToPlay: firing stops and every slot is rebuilt
        /// from GameData. start=false, used on raid changes, only resets the clock and effects and
        /// keeps slot data.
        /// </summary>
        private void InitSkillStorage(bool start) {
            if (start) {
                _checkSkill = false;
            }

            _active = false;

            // In a raid the clock starts at 5, so the first fire comes after 5 more seconds
            // instead of 10.
            _checkTime = Api.Query.Stage.IsRaidStage ? 5.0f : 0.0f;
            // Set to -1 so the first increment lands on slot 0.
            _partyIndex = -1;
            _skill05Value = 0;
            _skill08Value = 0;
            _skill09Value = 0;
            _skill10Value = 0;
            // Effects still running get their UnActiveSkill update here, before the timers below
            // are zeroed. After zeroing, CheckSkillStones would never post it.
            if (!start) {

                if (_skill05Count > 0) {
                    Api.Cash.Update(T.Cash.Type.SkillStorage_UnActiveSkill, -1, T.SkillStorage.SkillType.난격);
                }
                if (_skill08Time > 0.0f) {
                    Api.Cash.Update(T.Cash.Type.SkillStorage_UnActiveSkill, -1, T.SkillStorage.SkillType.행운);
                }
                if (_skill09Time > 0.0f) {
                    Api.Cash.Update(T.Cash.Type.SkillStorage_UnActiveSkill, -1, T.SkillStorage.SkillType.TAP);
                }
                if (_skill10Time > 0.0f) {
                    Api.Cash.Update(T.Cash.Type.SkillStorage_UnActiveSkill, -1, T.SkillStorage.SkillType.DPS);
                }
            }

            _skill05Count = 0;
            _skill05Time = 0.0f;
            _skill08Time = 0.0f;
            _skill09Time = 0.0f;
            _skill10Time = 0.0f;

            if (start) {
                for (int i = 0; i < MAX_PARTY; ++i) {
                    SetPartyInfo(i);
                }
            }
        }

        /// <summary>
        /// Rebuilds one slot from GameData. It clears the reset flag, takes usability and default
        /// damage from the party member, and takes type, value and rate from the equipped stone's
        /// decoded id.
        /// </summary>
        private void SetPartyInfo(int index) {
            SetInitChanges(index, false);

            T.Guardian.GuardianType gType = GameData.Ud.GetPartyMember(index);
            SetSkillCanUse(index, gType);
            SetDefaultValue(index, gType);

            int equipId = GameData.Ud.GetEquipSkillStone(index);
            T.SkillStorage.SkillType skillType; int level; bool isStone;
            Api.Id.FromId(equipId, out skillType, out level, out isStone);
            SetSkillType(index, skillType);
            SetSkillValue(index, skillType, level);
            SetSkillRate(index, skillType, level);
        }
        #region 스킬-1
        /// <summary>
        /// Fires the current slot's stone. 흡수 outside raids waits for the server's soul amount;
        /// every other type starts the cut-in at once.
        /// </summary>
        private void ActiveSkill() {
            // Slot, type and value are copied now because _partyIndex and the slot arrays can
            // change before the reply or the end of the cut-in.
            int partyIndex = _partyIndex;
            T.SkillStorage.SkillType skillType = GetSkillType(partyIndex);
            long skillValue = GetSkillValue(partyIndex);

            bool localActive = false;
            switch (skillType) {
                case T.SkillStorage.SkillType.흡수:
                    // In a raid 흡수 runs locally with no soul, so ActiveSkillImpl shows nothing for
                    // it.
                    if (Api.Query.Stage.IsRaidStage) {
                        localActive = true;
                    }
                    else {
					//흡수일 때만 서버와 통신한다
					Server.Instance.AddPacket(
                        P.ActiveSkillStone.Req.GetFromPool(partyIndex, GetSkillRate(partyIndex)),
                        delegate (P.IRes resRaw) {
                            P.ActiveSkillStone.Res res = (P.ActiveSkillStone.Res)resRaw;
                            //응답 없으면 강제
                            if (res == null) {
                                res = new P.ActiveSkillStone.Res();
                                res.Result = T.Server.Err.Unknown;
                            }

                            // A non-success result still plays the cut-in, only with zero soul.
                            int addGuardianSoul = 0;
                            switch (res.Result) {
                                case T.Server.Err.None: //성공
                                    if (res.AddGuardianSoul > 0) {
                                        addGuardianSoul = res.AddGuardianSoul;
                                    }
                                    break;
                            }

                            // The cut-in starts from the callback, so a 흡수 turn plays only after
                            // the reply, or after the forced Unknown result.
                            StartCoroutine(PlaySkillIntroAnimation(partyIndex, skillType, skillValue, addGuardianSoul));
                        }
                    );
                    }
                    break;
                default:
                    localActive = true;
                    break;
            }

            if (localActive) {
                StartCoroutine(PlaySkillIntroAnimation(partyIndex, skillType, skillValue));
            }
        }

        /// <summary>
        /// Raises the cut-in event, waits for the SkillStoneCutInEnd signal, then applies the
        /// effect. A type of None means the guardian's default damage.
        /// </summary>
        private IEnumerator PlaySkillIntroAnimation(int partyIndex, T.SkillStorage.SkillType skillType, long skillValue, int addGuardianSoul = 0)
        {
            // Set at the start of every cut-in. A reset before the end signal clears it, and the
            // effect is then skipped.
            _active = true;

            Api.Events.AddEvent(E.PlaySkillStoneCutIn.GetFromPool(partyIndex, skillType));
            yield return Wait.Signal("SkillStoneCutInEnd");

            if (_active)
            {
                if (skillType == T.SkillStorage.SkillType.None)
                {
                    Api.Events.AddEvent(
                        E.EnemyDamagedEvent.GetFromPool(skillValue, E.EnemyDamageKind.SkillStoneDefault, UnityEngine.Vector2.zero)
                    );
                }
                else
                {
                    ActiveSkillImpl(partyIndex, skillType, skillValue, addGuardianSoul);
                }
            }

            yield return null;
        }

        /// <summary>
        /// Applies a fired stone's effect by type. Types without a case do nothing.
        /// </summary>
        private void ActiveSkillImpl(int index, T.SkillStorage.SkillType skillType, long skillValue, int addGuardianSoul) {
            switch (skillType) {
                case T.SkillStorage.SkillType.공격A:
                case T.SkillStorage.SkillType.일격A:
                case T.SkillStorage.SkillType.공격B:
                case T.SkillStorage.SkillType.일격B:
                    {
                        Api.Events.AddEvent(
                            E.EnemyDamagedEvent.GetFromPool(skillValue, E.EnemyDamageKind.SkillStoneOne, UnityEngine.Vector2.zero)
                        );

                        //캐시변경
                        Api.Cash.Update(T.Cash.Type.SkillStorage_ActiveSkill, index, skillType);
                    }
                    break;
                case T.SkillStorage.SkillType.난격: //5회 4초마다
                    {
                        Api.Events.AddEvent(
                            E.EnemyDamagedEvent.GetFromPool(skillValue, E.EnemyDamageKind.SkillStoneCountinuous, UnityEngine.Vector2.zero)
                        );

                        // One hit was dealt just above. A count of 5 adds five more from
                        // CheckSkillStones, for six hits over 20 seconds.
                        _skill05Value = skillValue;
                        _skill05Count = 5;

                        //캐시변경
                        Api.Cash.Update(T.Cash.Type.SkillStorage_ActiveSkill, index, skillType);
                    }
                    break;
                // Gold is rolled from the current stage's drop ranges and then scaled by
                // skillValue as a percent. In a raid dropGold stays 0, and ChangeGold still runs
                // with 0.
                case T.SkillStorage.SkillType.탐욕:
                    {
                        int currentStage = Api.Query.Stage.CurrentStage;
                        int decreaseStage = (int)Api.Query.Relic.GetRelicValue(T.Relic.RelicType.DecreaseStage);
                        // Multiplier for the normal drop: 10 - (1 + decreaseStage). A relic value
                        // of 0 gives 9, and 2 gives 7.
                        int value = 10 - (1 + decreaseStage);


                        long dropGold = 0;
                        if (!Api.Query.Stage.IsRaidStage) {
                            T.Db.Map.Stage db = Melvania.Ask.Map.GetStageDb(DataBase.Instance.MapValue, currentStage);
                            // The integer form of Random.Range excludes its upper bound, so the +
                            // 1 lets the maximum be rolled when these bounds are ints.
                            dropGold += UnityEngine.Random.Range(db.MinDropGold, db.MaxDropGold + 1) * value;
                            dropGold += UnityEngine.Random.Range(db.MinBossDropGold, db.MaxBossDropGold + 1);

                            // With the GoldDropUp buff active, value2 percent of the gold so far
                            // is added, at least 1 when value2 is positive. For example, 100 × 9 +
                            // 500 = 1400 gold with value2 10 adds 140.
                            if (_isActiveBuff_6) {
                                double value2 = Melvania.Ask.Buff.GetValue(T.Master.BuffKind.GoldDropUp);
                                double dropGoldUp = 0;
                                if (value2 > 0) {
                                    dropGoldUp = value2 * dropGold * 0.01;
                                    if (dropGoldUp < 1.0f) dropGoldUp = 1.0f;
                                }
                                dropGold += (int)dropGoldUp;
                            }
                            // Percent scaling: 1540 gold with skillValue 200 becomes 3080.
                            // Multiplying before dividing keeps small values from being lost to
                            // integer division.
                            dropGold = dropGold * skillValue / 100;
                        }
                        Api.Query.Storage.GetGameData().ChangeGold(dropGold, T.Storage.ChangeGoldKind.SkillStone);
                    }
                    break;
                case T.SkillStorage.SkillType.흡수:
                    {
                        // The message appears only for a positive soul amount from the server;
                        // raid and failed activations pass 0.
                        if (addGuardianSoul > 0) {
							Api.Events.AddEvent(E.UsedMsg.GetFromPool(T.Server.Msg.가디언_소울, addGuardianSoul));
                        }
                    }
                    break;
                case T.SkillStorage.SkillType.행운: //120초
                    {
                        // Each of these buffs stores its value and a 120-second timer. Firing
                        // again while active restarts the timer and replaces the value.
                        _skill08Time = 120.0f;
                        _skill08Value = skillValue;

                        //캐시변경
                        Api.Cash.Update(T.Cash.Type.SkillStorage_ActiveSkill, index, skillType);
                    }
                    break;
                case T.SkillStorage.SkillType.TAP: //120초
                    {
                        _skill09Time = 120.0f;
                        _skill09Value = skillValue;

                        //캐시변경
                        Api.Cash.Update(T.Cash.Type.SkillStorage_ActiveSkill, index, skillType);
                    }
                    break;
                case T.SkillStorage.SkillType.DPS: //120초
                    {
                        _skill10Time = 120.0f;
                        _skill10Value = skillValue;

                        //캐시변경
                        Api.Cash.Update(T.Cash.Type.SkillStorage_ActiveSkill, index, skillType);
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Default turn: the cut-in plays with type None, so PlaySkillIntroAnimation deals the
        /// slot's guardian DPS as damage.
        /// </summary>
        private void AttackDefaultValue() {
            int partyIndex = _partyIndex;
            long skillValue = GetDefaultValue(partyIndex);

            StartCoroutine(PlaySkillIntroAnimation(partyIndex, T.SkillStorage.SkillType.None, skillValue));
        }


        /// <summary>
        /// The per-slot arrays below all hold MAX_PARTY entries. Getters return a neutral value and
        /// setters do nothing for an index of MAX_PARTY or more; callers pass an index of 0 or
        /// more.
        /// </summary>
        private T.SkillStorage.SkillType[] _skillTypes;

        private T.SkillStorage.SkillType GetSkillType(int index) {
            if (index >= MAX_PARTY) {
                return T.SkillStorage.SkillType.None;
            }

            return _skillTypes[index];
        }

        private void SetSkillType(int index) {
            int skillId = GameData.Ud.GetEquipSkillStone(index);
            SetSkillType(index, skillId);
        }

        /// <summary>
        /// An id that fails IsValidEquipId stores None.
        /// </summary>
        private void SetSkillType(int index, int skillId) {
            T.SkillStorage.SkillType skillType = T.SkillStorage.SkillType.None;

            if (Melvania.Ask.Equip.IsValidEquipId(skillId)) {
                skillType = Api.Id.SkillIdToSkillType(skillId);
            }
            SetSkillType(index, skillType);
        }

        private void SetSkillType(int index, T.SkillStorage.SkillType skillType) {
            if (index >= MAX_PARTY) {
                return;
            }

            _skillTypes[index] = skillType;
        }

        private long[] _skillValues;

        private long GetSkillValue(int index) {
            if (index >= MAX_PARTY) {
                return 0;
            }

            return _skillValues[index];
        }
        
        private void SetSkillValue(int index) {
            int skillId = GameData.Ud.GetEquipSkillStone(index);
            SetSkillValue(index, skillId);
        }

        /// <summary>
        /// Keeps the slot's stored type when it is not None and takes only the level from skillId;
        /// an invalid id gives level 0. The UpdateCash handler relies on the type already stored.
        /// </summary>
        private void SetSkillValue(int index, int skillId) {
            bool setType = false;
            T.SkillStorage.SkillType skillType = T.SkillStorage.SkillType.None;
            T.SkillStorage.SkillType preType = GetSkillType(index);
            if (preType != T.SkillStorage.SkillType.None) {
                setType = true;
                skillType = preType;
            }

            int skillLevel = 0;
            if (Melvania.Ask.Equip.IsValidEquipId(skillId)) {
                if (!setType) {
                    skillType = Api.Id.SkillIdToSkillType(skillId);
                }
                skillLevel = Api.Id.SkillIdToLevel(skillId);
            }

            SetSkillValue(index, skillType, skillLevel);
        }

        /// <summary>
        /// The base value comes from type and level. 공격A and 일격A are then scaled as a percent of
        /// the guardian damage cash value, so 5000 × 150 / 100 = 7500. None stays 0, and other
        /// types keep the base value.
        /// </summary>
        private void SetSkillValue(int index, T.SkillStorage.SkillType skillType, int level) {
            if (index >= MAX_PARTY) {
                return;
            }

            long skillValue = Melvania.Ask.Equip.SkillStoneValue(skillType, level);
            long totalSkillValue = 0;
            switch (skillType) {

                case T.SkillStorage.SkillType.None:
                    break;
                case T.SkillStorage.SkillType.공격A:
                    {
                        // The cast to long comes before the multiplication, so the product is
                        // computed in 64 bits.
                        totalSkillValue = ((long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_적용 * skillValue) / 100;
                    }
                    break;
                case T.SkillStorage.SkillType.일격A:
                    {
                        totalSkillValue = ((long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_적용 * skillValue) / 100;
                    }
                    break;
                default:
                    totalSkillValue = skillValue;
                    break;
            }

            _skillValues[index] = totalSkillValue;
        }

        private float[] _skillRates;
        private float GetSkillRate(int index) {
            if (index >= MAX_PARTY) {
                return 0.0f;
            }

            return _skillRates[index];
        }


        private void SetSkillRate(int index) {
            int skillId = GameData.Ud.GetEquipSkillStone(index);
            SetSkillRate(index, skillId);
        }

        /// <summary>
        /// Same type preference as the skillId form of SetSkillValue: the stored type wins and
        /// skillId supplies only the level.
        /// </summary>
        private void SetSkillRate(int index, int skillId) {
            bool setType = false;
            T.SkillStorage.SkillType skillType = T.SkillStorage.SkillType.None;
            T.SkillStorage.SkillType preSkillType = GetSkillType(index);
            if (preSkillType != T.SkillStorage.SkillType.None) {
                setType = true;
                skillType = preSkillType;
            }

            int skillLevel = 0;
            if (Melvania.Ask.Equip.IsValidEquipId(skillId)) {
                if (!setType) {
                    skillType = Api.Id.SkillIdToSkillType(skillId);
                }
                skillLevel = Api.Id.SkillIdToLevel(skillId);
            }

            SetSkillRate(index, skillType, skillLevel);
        }

        private void SetSkillRate(int index, T.SkillStorage.SkillType skillType, int level) {
            if (index >= MAX_PARTY) {
                return;
            }

            // CheckSkillStones compares this rate against a 0–100 roll.
            float skillRate = Melvania.Game.F.GetSkillStoneRate(skillType, level);
            _skillRates[index] = skillRate;
        }

        #region
        private bool[] _skillCanUses;

        private bool GetSkillCanUse(int index) {
            if (index >= MAX_PARTY) {
                return false;
            }

            return _skillCanUses[index];
        }

        private void SetSkillCanUse(int index) {
            T.Guardian.GuardianType gType = GameData.Ud.GetPartyMember(index);
            SetSkillCanUse(index, gType);
        }

        /// <summary>
        /// A slot can fire only with a guardian that has game data, is open and is at least level
        /// 1. An empty slot or missing data turns firing off.
        /// </summary>
        private void SetSkillCanUse(int index, T.Guardian.GuardianType gType) {
            bool canUse = true;

            if (gType == T.Guardian.GuardianType.None) {
                canUse = false;
            }
            else {
                Telranor.Guardian.Guardian gGuardian = Api.Query.Guardian.GetGameData(gType);
                if (gGuardian == null) {
                    canUse = false;
                }
                else {
                    if (!gGuardian.IsOpen) {
                        canUse = false;
                    }
                    if (gGuardian.Level < 1) {
                        canUse = false;
                    }
                }
            }

            SetSkillCanUse(index, canUse);
        }

        private void SetSkillCanUse(int index, bool canUse) {
            if (index >= MAX_PARTY) {
                return;
            }

            _skillCanUses[index] = canUse;
        }
        #endregion

        #region

        private long[] _defaultValues;

        private long GetDefaultValue(int index) {
            if (index >= MAX_PARTY) {
                return 0;
            }

            return _defaultValues[index];
        }

        private void SetDefaultValue(int index) {
            T.Guardian.GuardianType gType = GameData.Ud.GetPartyMember(index);
            SetDefaultValue(index, gType);
        }

        /// <summary>
        /// Default damage is the guardian's DPS, or 0 for an empty slot or missing game data.
        /// </summary>
        private void SetDefaultValue(int index, T.Guardian.GuardianType gType) {
            long totalSkillValue = 0;

            if (gType != T.Guardian.GuardianType.None) {
                Telranor.Guardian.Guardian gGuardian = Api.Query.Guardian.GetGameData(gType);
                if (gGuardian != null) {
                    totalSkillValue = Api.Query.Guardian.GetGameData(gType).DPS;
                }
            }
            SetDefaultValue(index, totalSkillValue);
        }

        private void SetDefaultValue(int index, long defaultValue) {
            if (index >= MAX_PARTY) {
                return;
            }

            _defaultValues[index] = defaultValue;
        }
        #endregion

        #region
        private bool[] _initChanges;

        /// <summary>
        /// An out-of-range index reports true, unlike the other getters, which return a neutral
        /// value.
        /// </summary>
        private bool GetInitChanges(int index) {
            if (index >= MAX_PARTY) {
                return true;
            }

            return _initChanges[index];
        }

        private void SetInitChanges(int index, bool change) {
            if (index >= MAX_PARTY) {
                return;
            }

            _initChanges[index] = change;
        }
        #endregion

        /// <summary>
        /// 스킬 쿨타임 값을 전달한다, 1 = 다가온 상태, 0 = 바로 발동
        /// </summary>
        public float GetSkillCoolTimeValue(int index) {
            // Returns 1 for out-of-range or unusable slots.
            float value = 1.0f;
            if (index >= MAX_PARTY) return value;

            if (!_skillCanUses[index]) return value;

            // Counts turns since this slot last fired. With _partyIndex 2, slot 4 gives 5 + 2 - 4
            // = 3 and slot 1 gives 1. The slot after the current one gets 4, so its value comes
            // closest to 1.
            int distance = 0; //현재 인덱스 파티원과의 거리
            if (index > _partyIndex) {
                distance = (MAX_PARTY + _partyIndex) - index;
            }
            else {
                distance = _partyIndex - index;
            }

            // A full round is five fire periods: 120 seconds normally and 50 in raids.
            float totalTime = 120.0f;
            float coolTime = 24.0f;
            if (Api.Query.Stage.IsRaidStage) {
                totalTime = 50.0f;
                coolTime = 10.0f;
            }

            // Adds the time already spent in this period: distance 3 with _checkTime 6 gives (72 +
            // 6) / 120 = 0.65.
            float currentTime = ((float)distance * coolTime + _checkTime);
            value = currentTime / totalTime;

            return value;
        }


        /// <summary>
        /// Adds one stone id to the inventory. An invalid id returns false without touching the
        /// inventory; otherwise GameData.ChangeInventoryItem decides the result.
        /// </summary>
        public bool AddSkillStone(T.SkillStorage.AddInventoryItemKind kind, int newSkillStoneId)
        {
            if (!Melvania.Ask.Equip.IsValidEquipId(newSkillStoneId))
            {
                return false;
            }
            return GameData.ChangeInventoryItem(T.SkillStorage.ChangeInventoryKind.AddItem, newSkillStoneId, kind);
        }
    }
}

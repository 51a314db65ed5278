/*
 * Drives one of four reward buttons on the main screen, chosen by the serialized _type: the
 * monthly gem pass daily reward, idle gold, mail and the season raid. Start wires a type-specific
 * set of event handlers that decide _enable and then call SetBtnView, which shows the button at
 * its cached anchored position or moves it onto _hidePos. A shared ViewPartyMenu handler hides
 * every type while the party menu is open. Clicks go through ButtonClick and act only while
 * _enable is true: gold is added locally after clamping to storage room, the monthly reward is
 * requested from the server, and the raid button opens raid info. After a reward is taken, the
 * button disables itself and sets the Animator bool named by _valueName.
 */
namespace MainUI
{
    using System;
    using G = G;
    using Telranor;
    using UI;
    using UnityEngine;

    public class RewardBtn : MonoBehaviour
    {
        [Serializable]
        public enum Type
        {
            DailyRuby1Month,
            Gold,
            Post,
            Raid,
        }
        public Type _type;
        public Transform _hidePos;
        private T.GameObjectEvents _gameObjectEvents;
        private Animator _animator;
        /// <summary>
        /// Holds the packet kind of an in-flight monthly reward request. Packet.End means nothing
        /// is pending, and the reply callback in GetReward resets it to that value.
        /// </summary>
        private P.Packet _isConnecting = P.Packet.End;

        /// <summary>
        /// The gold offered by the last RewardGold event. RewardGold may pay out less when storage
        /// room is short.
        /// </summary>
        private long _amount;
        /// <summary>
        /// The button's logical state, kept apart from its visibility. This lets the button be
        /// hidden during raids or the party menu and later shown again in the same state.
        /// </summary>
        private bool _enable;
        private readonly string _valueName = "Reward";


        private void Start()
        {
            _animator = GetComponent<Animator>();

            switch (_type)
            {
                case Type.Gold:
                    {
                        // Gold button: it hides when any raid or servant raid is accepted and
                        // returns to its last _enable state when the raid ends, is given up or is
                        // cleared.
                        _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.UpdateStageStatus>((e) =>
                        {
                            switch (e.RemakeStageKind)
                            {
                                case T.Map.Stage.RemakeStageKind.AcceptRaid:
                                case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
                                    {
                                        SetBtnView(false);
                                    }
                                    break;
                                case T.Map.Stage.RemakeStageKind.GiveUpRaid:
                                case T.Map.Stage.RemakeStageKind.EndRaid:
                                case T.Map.Stage.RemakeStageKind.ClearRaid:
                                case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
                                case T.Map.Stage.RemakeStageKind.EndServantRaid:
                                case T.Map.Stage.RemakeStageKind.ClearServantRaid:
                                    {
                                        SetBtnView(_enable);
                                    }
                                    break;
                            }
                        })
                      .Registe<E.RewardGold>((e) =>
                      {
                          // While the tutorial lock is on the button stays hidden, but _enable and
                          // _amount are still updated so the button can appear later.
                          _enable = e.HasReward;
                          _amount = e.Amount;             // 시간동안 쌓일수 있는 골드량
                          if (Melvania.Game.F.IsTutorialLock())
                              SetBtnView(false);
                          else
                              SetBtnView(_enable);
                      })
                      .Registe<E.Rebirth>((e) =>
                      {
                          // Only the Response phase of a rebirth clears the gold reward; other
                          // phases leave it as it is.
                          if (e.EventType == E.Rebirth.Type.Response)
                          {
                              _enable = false;
                              SetBtnView(false);
                          }
                      });
                    }
                    break;
                case Type.DailyRuby1Month:
                    {
                        // Monthly button: its state comes only from G.CanRewardMonthlyRuby at
                        // ReadyToPlay. Raid events only hide it and restore it.
                        _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.UpdateStageStatus>((e) =>
                        {
                            switch (e.RemakeStageKind)
                            {
                                case T.Map.Stage.RemakeStageKind.AcceptRaid:
                                case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
                                    {
                                        SetBtnView(false);
                                    }
                                    break;
                                case T.Map.Stage.RemakeStageKind.GiveUpRaid:
                                case T.Map.Stage.RemakeStageKind.EndRaid:
                                case T.Map.Stage.RemakeStageKind.ClearRaid:
                                case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
                                case T.Map.Stage.RemakeStageKind.EndServantRaid:
                                case T.Map.Stage.RemakeStageKind.ClearServantRaid:
                                    {
                                        SetBtnView(_enable);
                                    }
                                    break;
                            }
                        })
                        .Registe<E.RewardGold>((e) =>
                        {
                            // When there is no gold reward, the monthly button is lowered by 71
                            // units from its cached position. The offset is written into
                            // _defaultPos itself, so every later SetBtnView shows the button at
                            // the lowered spot.
                            if (e.HasReward == false && _isDefaultPosLowered == false)
                            {
                                SetDefaultPos();
                                _defaultPos += Vector3.down * 71;
                                _isDefaultPosLowered = true;
                                if (transform.position != _hidePos.position)
                                    GetComponent<RectTransform>().anchoredPosition = _defaultPos;
                            }
                        })
                        .Registe<E.ReadyToPlay>((e) =>
                        {
                            _enable = G.CanRewardMonthlyRuby; //유저가 30일 상품을 갖고있는지 
                            SetBtnView(_enable);
                        });
                    }
                    break;
                case Type.Post:
                    {
                        _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.UpdateStageStatus>((e) =>
                        {
                            switch (e.RemakeStageKind)
                            {
                                case T.Map.Stage.RemakeStageKind.AcceptRaid:
                                case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
                                    {
                                        SetBtnView(false);
                                    }
                                    break;
                                case T.Map.Stage.RemakeStageKind.GiveUpRaid:
                                case T.Map.Stage.RemakeStageKind.EndRaid:
                                case T.Map.Stage.RemakeStageKind.ClearRaid:
                                case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
                                case T.Map.Stage.RemakeStageKind.EndServantRaid:
                                case T.Map.Stage.RemakeStageKind.ClearServantRaid:
                                    {
                                        // Mail button: when a raid ends, the mail state is re-read
                                        // from the server data. On Clear and GameStart the cached
                                        // _enable is simply reapplied.
                                        _enable = UserData.Server.HaveMessage;
                                        SetBtnView(_enable);
                                    }
                                    break;
                                case T.Map.Stage.RemakeStageKind.Clear:
                                case T.Map.Stage.RemakeStageKind.GameStart:
                                    {
                                        SetBtnView(_enable);
                                    }
                                    break;
                            }
                        })
                       .Registe<E.SetNewIcon>((e) =>
                       {
                           if (e.NewType == E.SetNewIcon.TargetType.Post)
                           {
                               var isEnable = false;
                               // With SetType.Set, the event's View replaces the state. With
                               // any other switch it can only turn the state on (_enable OR View).
                               // For example, _enable true and a Set event with View false give
                               // false, so the button hides.
                               if (e.SType == E.SetNewIcon.SetType.Set)
                               {
                                   isEnable = e.View;
                               }
                               else
                               {
                                   isEnable = _enable || e.View;
                               }

                               var isDiff = false;
                               Utl.Common.IsDifference(_enable, isEnable, ref isDiff);
                               if (isDiff == true)
                               {
                                   // Under the tutorial lock, _enable is left unchanged, and
                                   // SetBtnView hides the button anyway.
                                   if (!Melvania.Game.F.IsTutorialLock())
                                       _enable = isEnable;
                                   SetBtnView(isEnable);
                               }
                           }
                       })
                       .Registe<E.ReadyToPlay>((e) =>
                        {
                            _enable = UserData.Server.HaveMessage;
                            SetBtnView(_enable);
                        });
                    }
                    break;
                case Type.Raid:
                    {
                        _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.UpdateStageStatus>((e) =>
                        {
                            switch (e.RemakeStageKind)
                            {
                                case T.Map.Stage.RemakeStageKind.AcceptRaid:
                                case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
                                    {
                                        SetBtnView(false);
                                    }
                                    break;
                                case T.Map.Stage.RemakeStageKind.GiveUpRaid:
                                case T.Map.Stage.RemakeStageKind.EndRaid:
                                case T.Map.Stage.RemakeStageKind.ClearRaid:
                                case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
                                case T.Map.Stage.RemakeStageKind.EndServantRaid:
                                case T.Map.Stage.RemakeStageKind.ClearServantRaid:
                                    {
                                        // Raid button: it is enabled while GetRaidAccept for the
                                        // season raid returns less than 1. A count of 0 enables it
                                        // and 1 disables it.
                                        var ticket = Melvania.Ask.User.GetRaidAccept(UserData.Instance.ServerValue, T.Server.RaidType.SeasonRaid);
                                        _enable = ticket < 1;
                                        SetBtnView(_enable);
                                    }
                                    break;
                                case T.Map.Stage.RemakeStageKind.Clear:
                                case T.Map.Stage.RemakeStageKind.GameStart:
                                    {
                                        // SetRaidButton uses the mail state to decide whether the
                                        // raid button is lowered.
                                        SetRaidButton(UserData.Server.HaveMessage);
                                    }
                                    break;
                            }
                        })
                        .Registe<E.SetNewIcon>((e) =>
                        {
                            // The raid button listens to mail New-icon events only to reposition
                            // itself according to e.View.
                            if (e.NewType == E.SetNewIcon.TargetType.Post)
                            {
                                SetRaidButton(e.View);
                            }
                        })
                        .Registe<E.ReadyToPlay>((e) =>
                        {
                            var ticket = Melvania.Ask.User.GetRaidAccept(UserData.Instance.ServerValue, T.Server.RaidType.SeasonRaid);
                            _enable = ticket < 1;
                            SetRaidButton(UserData.Server.HaveMessage);
                        });
                    }
                    break;
            }

            // Shared by all four types. Opening the party menu hides the button and closing it
            // restores the last _enable state; the raid button re-reads its ticket count first.
            _gameObjectEvents
             .Registe<E.ViewPartyMenu>((e) =>
             {

                 if (_type == Type.Raid)
                 {
                     if (e.IsView == true)
                     {
                         SetBtnView(false);
                     }
                     else
                     {
                         var ticket = Melvania.Ask.User.GetRaidAccept(UserData.Instance.ServerValue, T.Server.RaidType.SeasonRaid);
                         _enable = ticket < 1;

                         SetRaidButton(UserData.Server.HaveMessage);
                     }
                 }
                 else
                 {
                     var isView = e.IsView == true ? false : _enable;
                     SetBtnView(isView);
                 }
             })
            .EndRegiste();

        }

        public void ButtonClick()
        {
            // A disabled button ignores clicks completely and raises no click event.
            if (_enable == false) { return; }

            switch (_type)
            {
                case Type.DailyRuby1Month:
                    {
                        // While a monthly reward request is in flight, a second click only raises
                        // a DisableButton event, so no second request is sent.
                        if (_isConnecting == P.Packet.SpecialPacket_v2)
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        }
                        else
                        {
                            //서버에서 1일 지났는지 확인하여 보상
                            GetReward();
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.SellButton));
                        }
                    }
                    break;
                case Type.Gold:
                    {
                        RewardGold();
                    }
                    break;
                case Type.Raid:
                    {
                        // Raid info reads its target from UI.G.FocusRaidType, so that field is set
                        // before RaidInfoRequest is queued.
                        UI.G.FocusRaidType = T.Server.RaidType.SeasonRaid;
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(E.RaidInfoRequest.GetFromPool());
                    }
                    break;
            }
        }

        private void RewardGold()
        {
            var storage = S.Storage.Instance.GameData;
            // The payout is clamped to the room left in gold storage. For example, MaxGold 1000,
            // current Gold 900 and _amount 250 give a payout of 100.
            var storageGold = storage.MaxGold(storage.Ud.GoldStorageLevel) - storage.Ud.Gold;          //내 창고 용량
            var value = _amount;
            if (storageGold < value)        // 내 창고 용량이 적을때는 적은 만큼만
                value = storageGold;
            // If storage is full (room of 0 or less) or the amount is zero, the
            // NotEnoughGoldStorage popup appears instead of a payout. The same popup follows a
            // failed CanChangeGold check.
            if (value > 0)
            {
                if (storage.CanChangeGold(value))
                {
                    // Gold is added locally with the TimeReward kind. On success the button
                    // disables itself and plays the reward animation.
                    storage.ChangeGold(value, T.Storage.ChangeGoldKind.TimeReward);
                    _enable = false;
                    _animator.SetBool(_valueName, true);
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.SellButton));
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughGoldStorage));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                }
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughGoldStorage));
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
            }
        }

        private void GetReward()
        {
            // The user's server data is assigned into ud before the request is sent, so the
            // TooShortTime branch can compute the running day from that state.
            var ud = new T.Ud.Server();
            ud.Assign(UserData.Instance.ServerValue, T.Bs.AssignPolicy.Full);

            // AddPacket's return value stays in _isConnecting until the reply callback resets it.
            // That stored value is what blocks repeated clicks in ButtonClick.
            _isConnecting = Server.Instance.AddPacket(P.SpecialPacket_v2.Req.GetFromPool(T.Packet.SpecialPacket.DailyReward1Month), (resRaw) =>
            {
                P.SpecialPacket_v2.Res res = (P.SpecialPacket_v2.Res)resRaw;
                if (res == null)    //res가 null일 경우에만 에러 메시지를 사용하는 방식 
                {
                    // A missing reply is turned into an Unknown result, so it falls to the default
                    // branch and shows the UnknownErr popup.
                    res = new P.SpecialPacket_v2.Res();
                    res.Result = T.Server.Err.Unknown;
                }

                switch (res.Result)
                {
                    case T.Server.Err.Success:              //패킷 성공
                        {
                            UI.G.RunningDay = res.RunningDay;

                            // A CurrentFreeRuby of -1 skips the ruby update. Any other value is
                            // stored as the free ruby together with AddRuby.
                            if (res.CurrentFreeRuby != -1)
                            {
                                Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.GetDailyReward1Month, res.CurrentFreeRuby, res.AddRuby, T.Storage.StoreItemType.None);
                            }
                        }
                        break;
                    case T.Server.Err.TimeOver:             //프리미엄 패스가 만료 됨.
                    case T.Server.Err.NotBuyItem:             //프리미엄 패스를 구매하지 않은 상태 
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotPurchageMonthly));
                        }
                        break;
                    case T.Server.Err.TooShortTime:         //보상을 받은 이후 얼만 안지남
                        {
                            // On TooShortTime the running day is computed locally from ud. If that
                            // reports Success, the reply is handled like a success; otherwise the
                            // AlreadyDailyReward popup appears.
                            var error = Utl.Common.DailyReward1MonthResult(ud, out var rd);
                            if (error == T.Server.Err.Success)
                            {
                                UI.G.RunningDay = rd;
                                if (res.CurrentFreeRuby != -1)
                                {
                                    Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.GetDailyReward1Month, res.CurrentFreeRuby, res.AddRuby, T.Storage.StoreItemType.None);
                                }
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyDailyReward));
                            }
                        }
                        break;
                    default:
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                        }
                        break;
                }
                // Whatever the result, the button is disabled, the reward animation flag is set
                // and the request is marked finished.
                _enable = false;
                _animator.SetBool(_valueName, true);
                _isConnecting = P.Packet.End;
            }, 3, 4000);

        }

        /// <summary>
        /// Lets SetDefaultPos cache the anchored position only once, on first use, so later moves
        /// onto _hidePos never overwrite it.
        /// </summary>
        private bool isSetDefaultPos = false;


        private Vector3 _defaultPos;
        private bool _isDefaultPosLowered = false;
        private void SetDefaultPos()
        {
            if (isSetDefaultPos == false) // 초기화 되지 않은 상태에 들어왔다면 셋팅
            {
                _defaultPos = GetComponent<RectTransform>().anchoredPosition;
                isSetDefaultPos = true;
            }
        }

        private void SetBtnView(bool enable)
        {
            // A shown button goes back to the cached anchored position. A hidden one is moved in
            // world space onto _hidePos.
            SetDefaultPos();

            // 활성 될 때 튜토리얼 큐가 진행 중이라면 위치 조작 하지 않음.
            if (Melvania.Game.F.IsTutorialLock())
                enable = false;

            if (enable == true)
            {
                GetComponent<RectTransform>().anchoredPosition = _defaultPos;
            }
            else
            {
                transform.position = _hidePos.position;
            }
        }

        private void SetRaidButton(bool postEnable)
        {
            // With _enable true and no mail, the raid button sits 71 units below _defaultPos; with
            // mail it stays at _defaultPos. With _enable false it is hidden as usual.
            SetBtnView(_enable);
            if (_enable == true && postEnable == false)
            {
                GetComponent<RectTransform>().anchoredPosition = _defaultPos + Vector3.down * 71;
            }
        }
    }
}

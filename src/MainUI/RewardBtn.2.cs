/*
 * Drives a reward button in one of two modes chosen by _type in the inspector. Gold mode claims a
 * gold amount locally, and DailyRuby1Month mode asks the server for a daily ruby reward. Start
 * subscribes to the game events that decide whether the button is shown and, in Gold mode, how
 * much it pays; SetBtnView shows or hides the button. ButtonClick routes to RewardGold or
 * GetReward. A completed claim clears _enable and sets the animator's "Reward" bool, so further
 * clicks do nothing until an event enables the button again.
 */
using System;
using UnityEngine;

using ButtonClickType = Evt.Events.ButtonClick.Type;
using Id = S.SubId;
using A = Api.Cash;
using E = Evt.Events;
using R = Ref.Ref;
using C = Ref.Common;
using T = Base.Types;
using Lang = S.Language;
using UD = UserData;
using Tool = Utl.Tool;
using P = Base.Packet;
using UI = UserInterface;
using Utl;
using GD = GameData;
using Telranor;
using Melvania;
using Api = TorteZo.Api4;

namespace MainUI
{
    public class RewardBtn : MonoBehaviour
    {
        [Serializable]
        public enum Type
        {
            DailyRuby1Month,
            Gold
        }

        /// <summary>
        /// Read only in Start and ButtonClick; changing it at runtime does not swap the event
        /// handlers registered in Start.
        /// </summary>
        public Type _type;
        /// <summary>
        /// World-space target the button is moved to just before it is deactivated.
        /// </summary>
        public Transform _hidePos;

        T.GameObjectEvents _gameObjectEvents;
        Animator _animator;

        /// <summary>
        /// Gold offered by the latest RewardGold event; RewardGold pays at most this much, limited
        /// by free storage.
        /// </summary>
        long _amount;

        /// <summary>
        /// Set by the mode's enabling event and cleared after a claim; ButtonClick ignores every
        /// click while it is false.
        /// </summary>
        bool _enable;
        /// <summary>
        /// True while a daily-reward request is pending; it takes AddPacket's return value and is
        /// cleared in the response callback.
        /// </summary>
        bool _isConnecting;
        /// <summary>
        /// Local position captured in Start and restored whenever the button is shown again.
        /// </summary>
        Vector3 _defaultPos;
        readonly string _valueName = "Reward";

        void Start()
        {
            _animator = GetComponent<Animator>();
            _defaultPos = transform.localPosition;

            if (_type == Type.Gold)
            {
                _gameObjectEvents = new T.GameObjectEvents(this, 0)
                    .Registe((E.RewardGold e) =>
                    {
                        // Both values come from the event, so a later RewardGold event can
                        // re-enable the button after a claim.
                        _enable = e.HasReward;
                        _amount = e.Amount;
                        SetBtnView(_enable);
                    })
                    .Registe((E.Rebirth e) =>
                    {
                        // Only the Response phase of a rebirth hides the button; other phases
                        // leave it as it is.
                        if (e.EventType == E.Rebirth.Type.Response)
                            SetBtnView(false);
                    });
            }
            else
            {
                _gameObjectEvents = new T.GameObjectEvents(this, 0)
                    .Registe((E.ReadyToPlay e) =>
                    {
                        var runningDay = 0;
                        var ud = UD.Instance.ServerValue;
                        // Shows the button only if the local check on the server-side user data
                        // returns Success; runningDay is not used here.
                        _enable = Utl.Common.DailyReward1MonthResult(ud, out runningDay) == T.Server.Err.Success;
                        SetBtnView(_enable);
                    });
            }
            _gameObjectEvents.EndRegiste();
        }

        public void ButtonClick()
        {
            if (!_enable)
                return;

            if (_type == Type.Gold)
            {
                RewardGold();
            }
            else
            {
                // 연속호출인가보다. 막자.
                if (_isConnecting)
                {
                    // A click during a pending request only posts the disabled-button click event
                    // and sends nothing.
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                    return;
                }

                GetReward();

                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.SellButton)); // 일단 사운드가 필요해서 넣음.
            }
        }

        void RewardGold()
        {
            var storage = S.Storage.Instance.GameData;
            // Free room is the storage cap for the current storage level minus the gold held.
            // Example: cap 1000, held 900 and _amount 250 give 100 of room, so only 100 gold is
            // added.
            var remainCanStore = storage.MaxGold(storage.Ud.GoldStorageLevel) - storage.Ud.Gold;

            var increase = _amount;
            if (remainCanStore < increase)
                increase = remainCanStore;

            // With no room left (zero or negative), the storage popup is shown and _enable stays
            // true, so the claim can be retried after the cap is raised.
            if (increase > 0)
            {
                if (storage.CanChangeGold(increase))
                {
                    // Only on this path is the button disabled and the reward animation started.
                    storage.ChangeGold(increase, T.Storage.ChangeGoldKind.TimeReward);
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
            // Snapshot of the user data from before the request, so the TooShortTime branch can
            // re-run the local check against the state at the moment of the click.
            var localUd = new T.Ud.Server();
            localUd.Assign(UD.Instance.ServerValue);

            // Because _isConnecting takes AddPacket's result, a request that is not queued leaves
            // clicks unblocked.
            _isConnecting = Server.Instance.AddPacket(P.SpecialPacket.Req.GetFromPool(T.Packet.SpecialPacket.DailyReward1Month),
                (P.IRes resRaw) =>
                {
                    var res = (P.SpecialPacket.Res)resRaw;
                    // A null response is replaced by one marked Unknown, which falls through to
                    // the default branch and shows the unknown-error popup.
                    if (res == null)
                    {
                        res = new P.SpecialPacket.Res();
                        res.Result = T.Server.Err.Unknown;
                    }

                    switch (res.Result)
                    {
                        case T.Server.Err.Success:
                            // On success, the running day and the ruby amount both come from the
                            // server response.
                            UI.G.RunningDay = res.RunningDay;
                            S.Storage.Instance.GameData.ChangeRuby(res.AddRuby,
                                T.Storage.ChangeRubyKind.GetDailyReward1Month,
                                T.Storage.StoreItemType.None);
                            break;

                        // An expired monthly item and one that was never bought show the same
                        // not-purchased popup.
                        case T.Server.Err.TimeOver:
                        case T.Server.Err.NotBuyItem:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotPurchageMonthly));
                            break;

                        case T.Server.Err.TooShortTime:
                            var runningDay = 0;
                            // When the server reports "too soon", the snapshot is checked locally.
                            // If that check still returns Success, its running day is used and a
                            // fixed 80 rubies are granted; otherwise the already-claimed popup is
                            // shown.
                            var result = Utl.Common.DailyReward1MonthResult(localUd, out runningDay);
                            if (result == T.Server.Err.Success)
                            {
                                UI.G.RunningDay = runningDay;
                                S.Storage.Instance.GameData.ChangeRuby(
                                    80, 
                                    T.Storage.ChangeRubyKind.GetDailyReward1Month,
                                    T.Storage.StoreItemType.None);
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyDailyReward));
                            }
                            break;

                        default:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                            break;
                    }

                    // Every branch, errors included, ends with the button disabled, the reward
                    // animation set and the pending flag cleared.
                    _enable = false;
                    _animator.SetBool(_valueName, true);
                    _isConnecting = false;

                }, 3, 4000);
        }

        void SetBtnView(bool enable)
        {
            if (enable)
            {
                // When shown, the button is activated and then returned to its local start
                // position. When hidden, it is moved to _hidePos's world position before
                // deactivation.
                gameObject.SetActive(true);
                transform.localPosition = _defaultPos;
            }
            else
            {
                transform.position = _hidePos.position;
                gameObject.SetActive(false);
            }
        }
    }
}

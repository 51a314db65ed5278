/*
 * Drives one entry of the store menu for a StoreItem: it shows the icon, name, description, price
 * and purchase count, and turns a click into events for confirm popups, free use or payment.
 * SetData must supply the item first. EndSetting then maps its pay method to _bType, which
 * SetPriceText and SetButtonImage both read, before the base class finishes setup. Start registers
 * handlers that refresh the price, fruit count and button state when store, popup, cooldown or
 * cash events arrive. Clicks share a two-second throttle and the UI.G.Purchase flag with other
 * code, so repeated payments are blocked.
 */
using System;
using T.Storage;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class CashMenuItem : MenuWindowItem
    {
        public StoreItemType _type;
        public Image _priceIcon;
        public Image _countIcon;
        public Text[] _timeTexts;
        public GameObject _timeObj;

        /// <summary>
        /// Item being shown; every refresh and click reads it, and only SetData replaces it.
        /// </summary>
        private Telranor.Storage.StoreItem _data;
        /// <summary>
        /// Last applied limited-time state; _timeObj is switched only when a new item's state
        /// differs from it.
        /// </summary>
        private bool _timeSet;
        private T.GameObjectEvents _events;
        /// <summary>
        /// Text shown instead of a price while the user owns copies of the item.
        /// </summary>
        private readonly static string _free = "FREE";

        protected override void Start()
        {
            base.Start();

            // Handlers that touch the price or button first check the base _setting flag; the
            // PopupConfirm handler does not, and reads _data.Type directly.
            _events = new T.GameObjectEvents(this, 0).
                    Registe<E.UpdateStoreHaveItem>(e =>
                    {
                        // Only amount changes for this same item type reprice it; other kinds and
                        // other items are ignored.
                        if (_setting && e.Kind == UpdateStoreHaveItemKind.Amount &&
                            e.Type == _data.Type) SetPriceText();
                    }).
                    Registe<E.PopupConfirm>(e =>
                    {
                        switch (_data.Type)
                        {
                            // These two types redraw the level text after a completed purchase;
                            // SetLevelText shows it only for 이그드라실열매_50 and hides it for the
                            // other.
                            case T.Storage.StoreItemType.이그드라실열매_50:
                            case T.Storage.StoreItemType.마력결정_110:
                                if (e.ConfirmPopupType == E.ConfirmPopupType.PurchaseComplete)
                                {
                                    SetLevelText();
                                }
                                break;
                        }
                    }).
                    Registe<E.CoolTimeReset>(e =>
                    {
                        // Only the response side of a cooldown reset re-evaluates the button.
                        if (_setting && e.Type == E.CoolTimeReset.EventType.Response) SetButtonEnable();
                    }).
                    Registe<E.UpdateCash>(e =>
                    {
                        // Only the cooldown reset item reacts, and only to the two master skill
                        // cash types; its button state then rereads CanUseSkillCoolTimeReset.
                        if (_setting && _data.Type == StoreItemType.쿨타임_초기화 && (
                            e.Type == T.Cash.Type.Master_ActiveSkill  || e.Type == T.Cash.Type.Master_UnActiveSkill)) SetButtonEnable();
                    });
            _events.EndRegiste();
        }

        public override void EndSetting()
        {
            // Cash and Ruby map directly and every other pay method becomes Gold. _bType is set
            // first so SetButtonImage, and any later SetPriceText, see this item's pay method.
            switch (_data.PayMethods)
            {
                case StorePayMethods.Cash: _bType = BuyType.Cash; break;
                case StorePayMethods.Ruby: _bType = BuyType.Ruby; break;
                default: _bType = BuyType.Gold; break;
            }

            // Cleared here and set back only by SetLangaugeText after SetMenu has redrawn the
            // texts.
            _langSetting = false;

            base.EndSetting();
            SetButtonImage();
            SetButtonEnable();
        }

        public override void SetLangaugeText()
        {
            SetMenu();

            _langSetting = true;
        }

        public override void SetNameText()
        {
            _nameText.text = _data.TitleText;
        }

        /// <summary>
        /// Replaces the item; call before EndSetting, since the pay method mapping and all redraws
        /// read it.
        /// </summary>
        public void SetData(Telranor.Storage.StoreItem data)
        {
            _data = data;

            bool change = false;
            // Compares the cached flag with whether this item is a limited-time event entry; a
            // limited item after a normal one shows _timeObj, while two normal items in a row
            // leave it alone.
            Utl.Common.IsDifference(_timeSet, _data.StoreDb.ShowState == StoreShowState.ShowEventLimitTime, ref change);
            if (change)
            {
                _timeSet = _data.StoreDb.ShowState == StoreShowState.ShowEventLimitTime;
                _timeObj.SetActive(_timeSet);
            }
        }

        protected override void UpdateMenu()
        {
            base.UpdateMenu();
        }

        public override void ButtonClick()
        {
            // Throttle: the timestamp lives in the global G, so any other code writing it shares
            // this window. A click 1.5 seconds after the last accepted one is dropped; one at 2.1
            // seconds passes.
            double second = (DateTime.UtcNow - G.LastSendUseHaveStoreItemPacket).TotalSeconds;
            if (second < 2)
            {
                return;
            }
            // Stamped before the interactable and CanUse checks, so even a rejected click restarts
            // the two-second window.
            G.LastSendUseHaveStoreItemPacket = DateTime.UtcNow;

            if (!_interactable)
            {
                // A non-interactable button only plays the disabled event; no popup opens.
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                return;
            }

            // Any failing CanUse plays the disabled-button event and returns; only a ruby shortage
            // also opens the ruby window as an added popup. Failure codes not listed fall out of
            // the switch and return the same way. These returns skip SetPriceText, so the price is
            // not redrawn.
            if (_data.CanUse != T.Result.Storage.Success)
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                switch (_data.CanUse)
                {
                    case T.Result.Storage.Fail_NotDefined:
                    case T.Result.Storage.Fail_InvaildStorageItemType:
                    case T.Result.Storage.Fail_NotEnoughGold:
                        return;
                    case T.Result.Storage.Fail_NotEnoughRuby:
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(
                            E.WindowType.NotEnoughRubyWindow,
                            E.PopupUIRequest.OpenType.AddPopup));
                        break;
                }
                return;
            }

            // From here CanUse is Success. Each branch either records UI.G.FocusStoreItemType and
            // asks for confirmation through BuyStoreItem, uses an owned copy through UseFreeItem,
            // or starts a payment via PaymentItem.
            switch (_data.Type)
            {
                case StoreItemType.누르기:
                    // Buff, auto hunt and cooldown reset items also need the matching master query
                    // to return Success; otherwise the click does nothing but reprice.
                    if (Api.Query.Master.CanUsePushBuff == T.Result.Master.Success)
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusStoreItemType = _data.Type;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                        }
                    }
                    break;
                case StoreItemType.자동_사냥:
                    if (Api.Query.Master.CanUseAutoHunt == T.Result.Master.Success)
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusStoreItemType = _data.Type;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                        }
                    }
                    break;
                case StoreItemType.쿨타임_초기화:
                    if (Api.Query.Master.CanUseSkillCoolTimeReset == T.Result.Master.Success)
                    {
                        if (_data.CanUse == T.Result.Storage.Success)
                        {
                            UI.G.FocusStoreItemType = _data.Type;
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                        }
                        else
                        {
                            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                        }
                    }
                    break;
                // Types with an empty case, and any type not listed, do nothing but reprice.
                case StoreItemType.적_제거: break;
                case StoreItemType.골드_충전:
                    // Gold charging only opens its own window and queues no ButtonClick event.
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ChargeGoldWindow, E.PopupUIRequest.OpenType.StandAlone));
                    break;
                case StoreItemType.고급_장비_상자:
                case StoreItemType.각성_랜덤_뽑기권:
                    if (_data.CanUse == T.Result.Storage.Success)
                    {
                        UI.G.FocusStoreItemType = _data.Type;
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                    }
                    break;
                case StoreItemType.전설_장비_상자:
                    if (_data.CanUse == T.Result.Storage.Success)
                    {
                        UI.G.FocusStoreItemType = _data.Type;
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyStoreItem));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                    }
                    break;
                case StoreItemType.닉네임_변경권:
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    // A change of -1 tests whether one owned copy can be spent; if so it is used
                    // for free, otherwise the payment path runs.
                    if (_data.Parent.CanChangeStoreHaveItem(_data.Type, -1) == CanAddStoreItemResult.Success)
                    {
                        Api.Events.AddEvent(E.UseFreeItem.GetFromPool(_data.Type));
                    }
                    else
                    {
                        // An early return here also skips SetPriceText. UI.G.Purchase is raised
                        // before PaymentItem is queued, so further paying clicks return early
                        // while it stays set.
                        if (UI.G.Purchase) return;
                        // Payment also needs room in the user's message box; when CanAddUserMsg
                        // fails the NotEnoughMsgBox popup is shown instead.
                        if (Melvania.Ask.Msg.CanAddUserMsg(UserData.Instance.ServerValue))
                        {
                            UI.G.Purchase = true;
                            Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                        }
                        else Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                    }
                    break;
                case StoreItemType.코스튬_랜덤_뽑기권: break;
                case StoreItemType.코스튬_선택권: break;
                case StoreItemType.이그드라실열매_50:
                    T.Ud.Server server2 = UserData.Instance.ServerValue;
                    // At most three fruit purchases: with a count of 3 the AlreadyPurchase popup
                    // appears, below that the same guarded payment as above runs.
                    if (Melvania.Ask.User.GetBuyFruitCount(server2) < 3)
                    {
                        if (UI.G.Purchase) return;
                        if (Melvania.Ask.Msg.CanAddUserMsg(UserData.Instance.ServerValue))
                        {
                            UI.G.Purchase = true;
                            Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                        }
                        else Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                    }

                    else Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyPurchase));
                    break;
                case StoreItemType.각성_물약_10_퍼센트:
                    // Awaken potions are refused during the awaken guardian boss stage. Otherwise
                    // the 10 and 20 percent potions can only be used from owned copies, while the
                    // 40 and 100 percent ones fall back to payment when none is owned.
                    if (UserData.Instance.MapValue.IsAwakenGuardianBossStage)
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantUseAwakenPotion));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        if (_data.Parent.CanChangeStoreHaveItem(_data.Type, -1) == CanAddStoreItemResult.Success)
                        {
                            Api.Events.AddEvent(E.UseFreeItem.GetFromPool(_data.Type));
                        }
                    }
                    break;
                case StoreItemType.각성_물약_20_퍼센트:
                    if (UserData.Instance.MapValue.IsAwakenGuardianBossStage)
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantUseAwakenPotion));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        if (_data.Parent.CanChangeStoreHaveItem(_data.Type, -1) == CanAddStoreItemResult.Success)
                        {
                            Api.Events.AddEvent(E.UseFreeItem.GetFromPool(_data.Type));
                        }
                    }
                    break;
                case StoreItemType.각성_물약_30_퍼센트: break;
                case StoreItemType.각성_물약_40_퍼센트:
                    if (UserData.Instance.MapValue.IsAwakenGuardianBossStage)
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantUseAwakenPotion));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        if (_data.Parent.CanChangeStoreHaveItem(_data.Type, -1) == CanAddStoreItemResult.Success)
                        {
                            Api.Events.AddEvent(E.UseFreeItem.GetFromPool(_data.Type));
                        }
                        else
                        {
                            if (UI.G.Purchase) return;
                            if (Melvania.Ask.Msg.CanAddUserMsg(UserData.Instance.ServerValue))
                            {
                                UI.G.Purchase = true;
                                Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                            }
                            else Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                        }
                    }
                    break;
                case StoreItemType.각성_물약_50_퍼센트: break;
                case StoreItemType.각성_물약_60_퍼센트: break;
                case StoreItemType.각성_물약_70_퍼센트: break;
                case StoreItemType.각성_물약_80_퍼센트: break;
                case StoreItemType.각성_물약_90_퍼센트: break;
                case StoreItemType.각성_물약_100_퍼센트:
                    if (UserData.Instance.MapValue.IsAwakenGuardianBossStage)
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantUseAwakenPotion));
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                        if (_data.Parent.CanChangeStoreHaveItem(_data.Type, -1) == CanAddStoreItemResult.Success)
                        {
                            Api.Events.AddEvent(E.UseFreeItem.GetFromPool(_data.Type));
                        }
                        else
                        {
                            if (UI.G.Purchase) return;
                            if (Melvania.Ask.Msg.CanAddUserMsg(UserData.Instance.ServerValue))
                            {
                                UI.G.Purchase = true;
                                Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                            }
                            else Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                        }
                    }
                    break;
                case StoreItemType.일반_장비_상자: break;
                case StoreItemType.인벤토리_확장: break;
                case StoreItemType.장비_해제: break;
                case StoreItemType.월_정액:
                    // Monthly and ruby packs pay directly with no owned-copy check; the button
                    // event is queued after the payment event.
                    if (UI.G.Purchase) return;
                    UI.G.Purchase = true;
                    Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;

                case StoreItemType.루비_100:
                    if (UI.G.Purchase) return;
                    UI.G.Purchase = true;
                    Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;

                case StoreItemType.루비_500:
                    if (UI.G.Purchase) return;
                    UI.G.Purchase = true;
                    Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;

                case StoreItemType.루비_1000:
                    if (UI.G.Purchase) return;
                    UI.G.Purchase = true;
                    Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;

                case StoreItemType.루비_3000:
                    if (UI.G.Purchase) return;
                    UI.G.Purchase = true;
                    Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;

                case StoreItemType.루비_5000:
                    if (UI.G.Purchase) return;
                    UI.G.Purchase = true;
                    Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;

                case StoreItemType.루비_10000:
                    if (UI.G.Purchase) return;
                    UI.G.Purchase = true;
                    Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;
                case StoreItemType.마력결정_110:
                    // Unlike most other paid types, this one does not queue a ButtonClick event.
                    T.Ud.Server server1 = UserData.Instance.ServerValue;
                    if (UI.G.Purchase) return;
                    if (Melvania.Ask.Msg.CanAddUserMsg(UserData.Instance.ServerValue))
                    {
                        UI.G.Purchase = true;
                        Api.Events.AddEvent(E.PaymentItem.GetFromPool(_data.Type));
                    }
                    else Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                    break;
                default:
                    break;
            }
            // Reached by each branch that does not return early, so the price is redrawn unless
            // the throttle, a failed check or the purchase flag stopped the click.
            SetPriceText();
        }

        protected override void SetPriceText()
        {
            // _price starts as the item's price; SetCashItem may overwrite it with a converted
            // amount.
            _price = _data.Price;
            // Owned copies take precedence over any price: the count icon, chosen by HaveCount, is
            // shown and the label reads FREE.
            if (_data.HaveCount > 0)
            {
                _countIcon.enabled = true;
                _countIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconCount, _data.HaveCount));
                _priceText.text = _free;
            }
            else
            {
                _countIcon.enabled = false;
                // Every non-cash type, Gold included, shows the ruby icon and the price formatted
                // with the current culture's group separators, e.g. 12000 as 12,000 under en-US.
                if (_bType == BuyType.Cash)
                {
                    SetCashItem();
                }
                else
                {
                    _priceIcon.enabled = true;
                    _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconRuby, 0));
                    _priceText.text = _price.ToString("n0");
                }
            }
        }

        private void SetCashItem()
        {
            // The App Store check comes before the language, so such builds show a dollar price
            // with two decimals: 11000 gives 10 − 0.01, shown as 9.99.
            if (C.PurchaseStore == T.Server.PurchaseStore.AppStore)
            {
                _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconDollar, 0));
                _priceIcon.enabled = true;
                float dresult = (_data.Price / 1100) - 0.01f;
                _priceText.text = dresult.ToString("f2");
                return;
            }

            var taetSupportLanguage = S.LocalDisk.Instance.OptionValue.SupportLanguge;
            // Korean shows the raw price with no icon and leaves _price unchanged.
            if (taetSupportLanguage == T.Option.SupportLanguge.KR)
            {
                _priceIcon.enabled = false;
                _priceText.text = _price.ToString("n0");
                return;
            }

            T.SubId.GetSpriteAtMainUI sprId;
            // Other languages pick a currency icon and rescale _price: with a price of 11000,
            // French or German and the default give 10, Japanese gives 1000, and Russian gives 100
            // × 6 = 600.
            switch (taetSupportLanguage)
            {
                case T.Option.SupportLanguge.FR:
                case T.Option.SupportLanguge.DE:
                    {
                        sprId = T.SubId.GetSpriteAtMainUI.UIPanel__IconEuro;
                        _price = _data.Price / 1100;
                        _priceText.text = _price.ToString("n0");
                    }
                    break;
                case T.Option.SupportLanguge.JP:
                    {
                        sprId = T.SubId.GetSpriteAtMainUI.UIPanel__IconYen;
                        _price = _data.Price / 11;
                        _priceText.text = _price.ToString("n0");
                    }
                    break;
                case T.Option.SupportLanguge.RU:
                    {
                        sprId = T.SubId.GetSpriteAtMainUI.UIPanel__IconRubl;
                        _price = (_data.Price / 110) * 6;
                        _priceText.text = _price.ToString("n0");
                    }
                    break;
                default:
                    {
                        sprId = T.SubId.GetSpriteAtMainUI.UIPanel__IconDollar;
                        _price = _data.Price / 1100;
                        _priceText.text = _price.ToString("n0");
                    }
                    break;
            }
            // sprId is assigned in every branch above, so the icon is set once here for all of
            // them.
            _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(sprId, 0));
            _priceIcon.enabled = true;
        }

        protected override void SetLevelText()
        {
            // 이그드라실 열매 회차대로
            if(_data.Type == StoreItemType.이그드라실열매_50)
            {
                _levelText.enabled = true;
                // Shows purchases so far over the cap of three, e.g. "2 / 3"; ButtonClick applies
                // the same cap.
                _levelText.text = string.Format("{0} / {1}", Melvania.Ask.User.GetBuyFruitCount(UserData.Instance.ServerValue), 3);
            }
            else
            {
                _levelText.enabled = false;
            }
        }

        protected override void SetMenu()
        {
            // Redraws every text; SetPriceText and SetLevelText read _data, so SetData must have
            // run.
            _image.sprite = _data.GetIconSprite;
            SetPriceText();
            SetNameText();
            _infoText.text = _data.ExplainText;
            SetLevelText();
        }

        protected override void SetButtonImage()
        {
            // Usable buff items get the ruby icon and Use button sprites whatever their pay
            // method; the rest get Buy sprites, and the ruby icon only when ruby-priced.
            if (_data.Type == StoreItemType.누르기 ||
                _data.Type == StoreItemType.자동_사냥 ||
                _data.Type == StoreItemType.쿨타임_초기화)
            {
                _priceIcon.enabled = true;
                _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconRuby, 0));
                Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonUse, ref _disableState, ref _enableState);
            }
            else
            {
                if (_bType == BuyType.Ruby)
                {
                    _priceIcon.enabled = true;
                    _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconRuby, 0));
                }
                Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
            }

            // The enabled state's highlighted sprite doubles as the resting image.
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        protected override void SetButtonEnable()
        {
            // Buff, auto hunt and cooldown reset items need both a successful CanUse and the
            // matching master query, the same pair ButtonClick checks.
            switch (_data.Type)
            {
                case StoreItemType.누르기:
                    SetButtonState(_data.CanUse == T.Result.Storage.Success &&
                        Api.Query.Master.CanUsePushBuff == T.Result.Master.Success);
                    break;
                case StoreItemType.자동_사냥:
                    SetButtonState(_data.CanUse == T.Result.Storage.Success &&
                        Api.Query.Master.CanUseAutoHunt == T.Result.Master.Success);
                    break;
                case StoreItemType.쿨타임_초기화:
                    SetButtonState(_data.CanUse == T.Result.Storage.Success &&
                        Api.Query.Master.CanUseSkillCoolTimeReset == T.Result.Master.Success);
                    break;
                case StoreItemType.월_정액:
                    // The monthly item is enabled only while DailyReward1MonthResult reports
                    // NotBuyItem.
                    T.Ud.Server server = UserData.Instance.ServerValue;
                    int haveDailyRewardCount = 0;
                    // 일일보상 주기 중인지 체크
                    SetButtonState(Utl.Common.DailyReward1MonthResult(server, out haveDailyRewardCount) == T.Server.Err.NotBuyItem);
                    break;
                // Every other type stays enabled; its availability is checked on click instead.
                default:
                    SetButtonState(true);
                    break;
            }
        }
    }
}

/*
 * One entry in the event shop, bound to an EventType by SetData. The type is mapped to a message
 * type that picks the icon and the name. The entry shows purchases used against the limit, the
 * price or a sold-out text, and a buy button whose state comes from Server.CanBuyItem. When a
 * special-event packet updates the server connection UI, an entry that is set up refreshes its
 * count, price and button. A click checks, in order, the button state, room in the message box and
 * the purchase rules. Only then does it store the type in G.FocusEventType and ask for
 * confirmation.
 */
using Melvania.Game;
using E;
using MainUI;
using P;
using R;
using static T.Lang.UI;
using T.Server;
using UI;
using UnityEngine;
using UnityEngine.UI;
using TORTEVIO.App;
using K = TORTEVIO.App.K;
using EventType = Melvania.Ask.Server.EventType;

namespace LanveVio
{
    using Server = Melvania.Ask.Server;
    public class EventListItem : MenuWindowItem
    {
        public Image _frame;
        public Image _priceIcon;
        public Text _count;
        private EventType _data;
        /// <summary>
        /// Cached price-icon sprite id. -1 means it has not been set, so the icon is chosen once
        /// and kept afterwards.
        /// </summary>
        private int _priceId = -1;

        protected override void SetEventRegiste()
        {
            _gameObjectEvents.Registe<UpdateServerConnectUI>(delegate (UpdateServerConnectUI e)
            {
                // Updates are ignored until the entry is set up, and only special-event packets
                // trigger a refresh.
                if (_setting)
                {
                    if (e.PacketType == Packet.SpecialEvent)
                    {
                        SetInfoText();
                        SetPriceText();
                        SetButtonEnable();
                    }
                }
            });
            _gameObjectEvents.EndRegiste();
        }

        public void SetData(EventType data)
        {
            _data = data;
        }

        public override void SetLangaugeText()
        {
            _price = -1;
            SetLevelText();
            SetNameText();
            _maxLevel = R.Lang.Text(Common.최고_레벨);
            _langSetting = true;
        }

        public override void SetImage()
        {
            // Types with no message mapping use a frame sprite indexed by the event type value
            // itself. Mapped types use the message icon, and 가디언_코스튬 also passes the event shop
            // outfit id.
            Msg msgType = GetMsgType();
            int extendId = 0;
            if (msgType == Msg.None)
            {
                int frameId = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__IconXmasEvent, (int)_data);
                _frame.sprite = R.UI.Sprite(frameId);
            }
            else
            {
                if (msgType == Msg.가디언_코스튬)
                {
                    extendId = C.Events.EventShop.EventShopCostumeID;
                }
                Utl.Resource.Icon.Storage.SetMessageIcon(msgType, extendId, _image, _frame);
            }
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
            SetInfoText();
            SetPriceText();
            SetButtonEnable();
        }

        public override void SetNameText()
        {
            Msg msgType = GetMsgType();
            if (msgType == Msg.None)
            {
                // Unmapped types take their name from the XMasEvent text table, cast from the same
                // enum value.
                _nameText.text = R.Lang.Text((T.Lang.UI.XMasEvent)_data);
                return;
            }
            string itemName = string.Empty;
            switch (msgType)
            {
                case Msg.골드_충전:
                    itemName = string.Format(R.Lang.Text(Common.골드_5000_충전), 100000);
                    break;
                case Msg.마력_결정:
                    itemName = R.Lang.Text(T.SubId.LangMessage.Name, (int)msgType);
                    itemName += " " + string.Format(R.Lang.Text(Common.미션_수_표시), 20);
                    break;
                case Msg.가디언_코스튬:
                    int specialCostumeIndex = C.Events.EventShop.EventShopCostumeID;
                    // Outfit entries resolve the event shop outfit id to a unit and an outfit
                    // index, then show that outfit's special name.
                    MsgToGuardianCostumeResult sCostumeResult = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianCostumeResult(msgType, specialCostumeIndex);
                    string name = string.Empty;
                    string specialName = string.Empty;
                    string desc = string.Empty;
                    string descHint = string.Empty;
                    F.SetAlbumDetail(sCostumeResult.UnitType, sCostumeResult.UnitIndex, sCostumeResult.CostumeIndex, ref name, ref specialName, ref desc, ref descHint);
                    itemName = specialName;
                    break;
                default:
                    itemName = R.Lang.Text(T.SubId.LangMessage.Name, (int)msgType);
                    break;
            }
            _nameText.text = itemName;
        }

        protected override void SetLevelText()
        {
            // Both slots show fixed localized captions, so this never depends on _data.
            _levelText.text = R.Lang.Text(Common.상품);
            _count.text = R.Lang.Text(Common.구입);
        }

        protected override void SetInfoText()
        {
            T.Ud.Server serverValue = UserData.Instance.ServerValue;
            string countText = string.Empty;
            switch (_data)
            {
                // This type shows an unlimited label. Every other type shows used / limit, for
                // example 2 / 5 after two purchases with a limit of five.
                case EventType.골드_10만:
                    countText = R.Lang.Text(Common.무한);
                    break;
                default:
                    countText = string.Format("{0} / {1}", Server.GetEventCount(serverValue, _data), Server.EventItemLimit(_data));
                    break;
            }

            _infoText.text = countText;
        }

        protected override void SetPriceText()
        {
            T.Ud.Server serverValue = UserData.Instance.ServerValue;
            // The price shows while purchases are under the limit, formatted with group separators
            // (1500 shows as 1,500 in an English culture). At or over the limit, the text becomes
            // SOLD OUT.
            if (Server.GetEventCount(serverValue, _data) < Server.EventItemLimit(_data))
            {
                _priceText.text = Server.EventItemPrice(_data).ToString("n0");
            }
            else
            {
                _priceText.text = "SOLD OUT";
            }

            // The currency icon is set only when Act.Publisher is not the value checked, and only
            // on the first call, because _priceId caches it afterwards.
            if (Act.Publisher != K.Publisher.Ludic)
            {
                if (_priceId == -1)
                {
                    int priceId = -1;
                    switch (_data)
                    {
                        case EventType.전설_마석_상자:
                        case EventType.고대_룬:
                        case EventType.고급_소환_포션:
                        case EventType.마력_결정:
                            // These four types take event icon 1 and all other types take icon 2.
                            priceId = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__EventIcon, 1);
                            break;
                        default:
                            priceId = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__EventIcon, 2);
                            break;
                    }

                    if (priceId != -1)
                    {
                        _priceId = priceId;
                        _priceIcon.sprite = R.UI.Sprite(priceId);
                    }
                }
            }
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        /// <summary>
        /// Any type not listed, including None, maps to Msg.None, which sends SetImage and
        /// SetNameText down their event-table paths.
        /// </summary>
        private Msg GetMsgType()
        {
            switch (_data)
            {
                case EventType.코스튬_쿠폰:
                    return Msg.코스튬_쿠폰;
                case EventType.소환_포션:
                    return Msg.소환_물약_1_퍼센트;
                case EventType.각성_포션_10퍼센트:
                    return Msg.각성_물약_10_퍼센트;
                case EventType.일반_아이템_상자:
                    return Msg.일반_아이템_상자;
                case EventType.고급_아이템_상자:
                    return Msg.고급_아이템_상자;
                case EventType.고급_봉인석_상자:
                    return Msg.고급_봉인석_상자;
                case EventType.고급_스킬석_상자:
                    return Msg.고급_스킬석_상자;
                case EventType.이벤트_코인:
                    return Msg.이벤트_코인;
                case EventType.골드_10만:
                    return Msg.골드_충전;
                case EventType.전설_마석_상자:
                    return Msg.전설_장비_상자;
                case EventType.고대_룬:
                    return Msg.고대_룬;
                case EventType.고급_소환_포션:
                    return Msg.소환_물약_10_퍼센트;
                case EventType.마력_결정:
                    return Msg.마력_결정;
            }

            return Msg.None;
        }

        protected override void SetButtonEnable()
        {
            T.Ud.Server serverValue = UserData.Instance.ServerValue;
            SetButtonState(Server.CanBuyItem(serverValue, _data));
        }

        public override void ButtonClick()
        {
            // Unbound entries ignore clicks entirely, without queuing the click sound.
            if (_data == EventType.None)
            {
                return;
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (!_interactable)
            {
                return;
            }

            T.Ud.Server serverValue = UserData.Instance.ServerValue;
            // Every type except these two needs room for one more message (CanAddUserMsg(1)). When
            // there is no room, a notice opens and the purchase stops.
            if (_data != EventType.골드_10만 && _data != EventType.구매_초기화)
            {
                if (!UserData.Server.CanAddUserMsg(1))
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.NotEnoughMsgBox));
                    return;
                }
            }
            // Purchase rules are checked again at click time, because the counts may have changed
            // since the button state was last set.
            if (!Server.CanBuyItem(serverValue, _data))
            {
                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.AlreadyPurchase));
                return;
            }
            // The chosen type is stored before the confirm popup is requested, so it is set when
            // the confirmation is handled.
            G.FocusEventType = _data;
            Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.AskSpecialReward));
        }
    }
}

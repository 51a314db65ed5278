/*
 * Popup for a weekly special package that picks its banner from UI.G.FocusWeekGoods and, in the
 * Goods0 slot, from UI.G.FocusStoreItemType. For the Ludic publisher some banners are downloaded
 * by a coroutine; otherwise a localized sprite is looked up by a runtime language id. _setting
 * tracks whether the banner is ready, and CheckInitPanels shows or hides the window from it.
 * Stamps and the buy button refresh only when an UpdateServerConnectUI event for the SpecialEvent
 * packet arrives.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using T;
using E;
using Storage = T.Storage;

namespace LanveVio
{
    public class SpecialPackageWindow : PopupWindow
    {
        public Image    _banner;
        public Button   _button;
        public Text     _count;
        public Text     _btnText;

        /// <summary>
        /// One stamp per event type, indexed from EventType.None upward.
        /// </summary>
        public Image[]  _stamp;

        public GameObject   _selectBtns;

        /// <summary>
        /// Set by SetButtonState: true while the EventType.None count is above zero.
        /// </summary>
        bool _interactable;

        SpriteState _enableState;                           // 버튼 이미지 enable
        SpriteState _disableState;                          // 버튼 이미지 disable


        public SpecialPackageWindow() : base() { }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<UpdateServerConnectUI>(e =>
                {
                    // Only SpecialEvent packet updates touch the stamps and button; other server
                    // updates are ignored here.
                    if (e.PacketType == P.Packet.SpecialEvent)
                    {
                        SetStamp();
                        SetButtonState();
                    }
                });

            base.SetEventRegiste();
        }



        /// <summary>
        /// _setting is cleared first and becomes true in one of two ways: a localized banner is
        /// assigned at the end, or a download coroutine finishes. It stays false in two cases: an
        /// unmatched store item type in Goods0 returns early, and a WeekGoods value with no case
        /// leaves openLangKind at -1.
        /// </summary>
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            _setting = false;

            // A value of -1 means no localized banner was picked, either because a download was
            // started or because no case matched.
            int openLangKind = -1;
            bool stampLang = false;

            switch (UI.G.FocusWeekGoods)
            {
                case Storage.WeekGoods.None:
                    if (UI.G.FocusStoreItemType == Storage.StoreItemType.올리비에_패키지)
                    {
                        if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
                        {
                            // On the download path openLangKind stays -1, so the sprite assignment
                            // at the end is skipped and the coroutine owns _setting.
                            StartCoroutine(LoadBannerImage(TORTEVIO.TextureTextureDownload.MainPopupKind.Olivier)); // IEnumerator LoadBannerImage() 실행
                        }
                        else
                        {
                            openLangKind = Api.Id.ToId(SubId.UIRuntimeLangList.BaseEvent, 7);
                        }
                    }
                    else if (UI.G.FocusStoreItemType == Storage.StoreItemType.봉인석_패키지)
                    {
                        openLangKind = Api.Id.ToId(SubId.UIRuntimeLangList.BaseEvent, 8);
                    }
                    else if (UI.G.FocusStoreItemType == Storage.StoreItemType.스킬석_패키지)
                    {
                        openLangKind = Api.Id.ToId(SubId.UIRuntimeLangList.BaseEvent, 9);
                    }
                    else if (UI.G.FocusStoreItemType == Storage.StoreItemType.초심자_패키지)
                    {
                        openLangKind = Api.Id.ToId(SubId.UIRuntimeLangList.BaseEvent, 10);
                    }
                    else if (UI.G.FocusStoreItemType == Storage.StoreItemType.중급자_패키지)
                    {
                        openLangKind = Api.Id.ToId(SubId.UIRuntimeLangList.BaseEvent, 11);
                    }
                    else if (UI.G.FocusStoreItemType == Storage.StoreItemType.상급자_패키지)
                    {
                        openLangKind = Api.Id.ToId(SubId.UIRuntimeLangList.BaseEvent, 12);
                    }
                    else return;

                    break;

                case Storage.WeekGoods.Goods1:
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
                    {
                        StartCoroutine(LoadBannerImage(TORTEVIO.TextureTextureDownload.MainPopupKind.Valradex));
                    }
                    else
                    {
                        openLangKind = Api.Id.ToId(SubId.UIRuntimeLangList.BaseEvent, 4);
                    }
                    break;
                case Storage.WeekGoods.Goods2:
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
                    {
                        StartCoroutine(LoadBannerImage(TORTEVIO.TextureTextureDownload.MainPopupKind.Nazar));
                    }
                    else
                    {
                        openLangKind = Api.Id.ToId(SubId.UIRuntimeLangList.BaseEvent, 5);
                    }
                    break;
                case Storage.WeekGoods.Goods3:
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
                    {
                        StartCoroutine(LoadBannerImage(TORTEVIO.TextureTextureDownload.MainPopupKind.Senagel));
                    }
                    else
                    {
                        openLangKind = Api.Id.ToId(SubId.UIRuntimeLangList.BaseEvent, 6);
                    }
                    break;
            }

            SetSelectBtns(stampLang);

            if (openLangKind != -1)
            {
                // The sprite is chosen from the language id and the language stored in the local
                // option settings.
                _banner.sprite = R.Sprites.UIRuntimeContrySprite(openLangKind, S.LocalDisk.Instance.OptionValue.SupportLanguge);
                _setting = true;
            }
        }
        /// <summary>
        /// Keeps _setting false while the download helper runs and sets it true only after that
        /// nested coroutine completes.
        /// </summary>
        private IEnumerator LoadBannerImage(TORTEVIO.TextureTextureDownload.MainPopupKind kind) 
        {
            _setting = false;
            var lang = S.LocalDisk.Instance.OptionValue.SupportLanguge; // 언어설정         
            yield return StartCoroutine(TORTEVIO.TextureTextureDownload.SetMainPopupSprite(kind, lang, 46, _banner));
            _setting = true;
            
        }

        /// <summary>
        /// The window is hidden while _setting is false, which includes while a banner download is
        /// still running.
        /// </summary>
        protected override void CheckInitPanels()
        {
            if (_setting)
                ShowWindow();
            else HideWindow();
        }
        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonBase, // button 상태 스프라이트 세팅
            ref _disableState, ref _enableState);
        }

        public void SetSelectBtns(bool b)
        {
            _selectBtns.SetActive(b);
        }

        /// <summary>
        /// Asks for the package's reward of the given stamp (event type None + index), as the event
        /// windows' reset buttons ask theirs; a disabled button only gives the disabled click.
        /// </summary>
        public void AskSpecialWindow(int index)
        {
            Api.Events.AddEvent(ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (!_interactable) return;
            UI.G.FocusEventType = Melvania.Ask.Server.EventType.None + index;
            Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.AskSpecialReward));
        }

        /// <summary>
        /// Stamp i is shown when the event count for EventType.None + i is above zero. For example,
        /// with three stamps the types None, None+1 and None+2 are checked.
        /// </summary>
        private void SetStamp()
        {
            var serverData = UserData.Instance.ServerValue;
            var start = Melvania.Ask.Server.EventType.None;
            bool b = false;
            for (int i = 0; i < _stamp.Length; ++i)
            {
                b = Melvania.Ask.Server.GetEventCount(serverData, start + i) > 0;
                _stamp[i].enabled = b;
            }
        }
        /// <summary>
        /// The EventType.None count drives both the label and the button state. A count of 0 gives
        /// the disabled sprites and gray text; any positive count gives the enabled sprites and
        /// brown text.
        /// </summary>
        private void SetButtonState()
        {
            var serverData = UserData.Instance.ServerValue;
            var count = Melvania.Ask.Server.GetEventCount(serverData, Melvania.Ask.Server.EventType.None);
            _count.text = count.ToString();
            _interactable = count > 0;
            if (_interactable) // 구매 가능시
            {
                _button.spriteState = _enableState;
                _button.image.sprite = _enableState.highlightedSprite;
                _btnText.color = C.Ui.Brown;
            }
            else // 구매 불가능시
            {
                _button.spriteState = _disableState;
                _button.image.sprite = _disableState.highlightedSprite;
                _btnText.color = C.Ui.Gray;
            }
        }
    }
}

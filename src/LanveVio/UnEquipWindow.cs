/*
 * Previews the selected lobby background and lets the player either apply it, if owned, or buy it
 * with rubies. OpenWinodw works out ownership, prices an unowned background, sets the buy button
 * look and starts LoadLobbyBg. LoadLobbyBg keeps _setting false while the sprite loads, so
 * CheckInitPanels keeps the window hidden until the preview is ready. SetButtonImage must fill the
 * enable and disable sprite states before SetButtonState swaps between them. CheckBtn and BuyBtn
 * act on the _haveBg and _interactable values left by the last open, and they post events rather
 * than changing data themselves.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using SubId = T.SubId;
using Melvania;
using Telranor;
using Utl;
using TORTEVIO.App;

namespace LanveVio
{
    public class UnEquipWindow : PopupWindow
    {
        /// <summary>
        /// Last price icon id and price written to the UI. -1 means nothing has been shown yet, so
        /// the first open compares against a value no real icon or price matches.
        /// </summary>
        private int _spriteId = -1;
        private int _price = -1;
        public Text _message;
        public Text _priceText;
        public Image _priceIcon;
        public Image _selectedBg;
        public Button _buyBtn;
        public Button _checkBtn;
        /// <summary>
        /// Buy button sprite sets, filled by SetButtonImage and swapped in by SetButtonState.
        /// </summary>
        private SpriteState _enableState;
        private SpriteState _disableState;
        
        /// <summary>
        /// Set only through SetButtonState. BuyBtn uses it to choose between posting a purchase and
        /// refusing it.
        /// </summary>
        private bool _interactable;
        private Telranor.Storage.StoreItem _data;
        private bool _dataSetting;
        /// <summary>
        /// Ownership of the selected background as computed in OpenWinodw. It picks which of the
        /// check and buy buttons is visible and which of their handlers acts.
        /// </summary>
        private bool _haveBg;

        private void Awake()
        {
            _dataSetting = false;
            _interactable = false;
        }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents.Registe<E.UpdateServerConnectUI>((e) =>
            {
                // Only this packet type re-checks the buy button, and only while _dataSetting is
                // true. The button is then enabled when the counted amount is at least 10, so 9
                // keeps it disabled and 10 enables it.
                if (e.PacketType == P.Packet.DropMagicStone_v2)
                {
                    if (_dataSetting)
                    {
                        long haveCoin = Ask.GameEvent.GetEventCount(UserData.Instance.ServerValue, Ask.GameEvent.EventType.이벤트_코인);
                        bool enable = haveCoin >= 10;
                        SetButtonState(enable);
                    }
                }
            });
            base.SetEventRegiste();
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            int bgId = UI.G.SelectedLobbyBgId;
            int viewId = 0;
            var costumeState = UserData.Instance.CostumeStateValue;
            // An owned background is previewed by its own id and needs no price or buy button
            // state.
            _haveBg = Melvania.Game.F.GetHaveCostumeBg(costumeState, bgId);
            if (_haveBg)
            {
                viewId = bgId;
            }
            else
            {
                // The unowned id is split into type and grade, which drive both the price and the
                // preview resource.
                Api.Id.FromId(bgId, out T.SubId.BgLoadResource loadType, out T.Guardian.GuardianType type, out int grade);
                _dataSetting = false;
                var haveCoinId = 0;
                var price = -1;
                var enable = false;
                if (_dataSetting)
                {
                    haveCoinId = Api.Id.ToId(SubId.GetSpriteAtExtend.UIPanelList__IconAwake, 6);
                    price = 10;
                }
                else
                {
                    // Ruby pricing starts at 300 for grade 2 or above and at 200 for lower grades.
                    // That base goes with G.MultipleCostumeBg into GetCostumeBgPrice for the final
                    // price, and the buy button is enabled from CanChangeRuby called with the
                    // negated price.
                    haveCoinId = Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanel__IconRuby, 0);
                    if (grade >= 2)
                    {
                        price = 300;
                    }
                    else
                    {
                        price = 200;
                    }
                    price = Ask.Storage.GetCostumeBgPrice(price, G.MultipleCostumeBg);
                    enable = S.Storage.Instance.GameData.CanChangeRuby(-price);
                }
                
                // The icon and price text are reassigned only when the compare sets the flag, so
                // reopening on an unchanged icon or price leaves the widget untouched.
                var test = false;
                Common.IsDifference(_spriteId, haveCoinId, ref test);
                if (test)
                {
                    _spriteId = haveCoinId;
                    _priceIcon.sprite = R.UI.Sprite(_spriteId);
                }
                // The flag is reset so the price compare does not inherit the icon result.
                test = false;
                Common.IsDifference(_price, price, ref test);
                if (test)
                {
                    _price = price;
                    // The "n0" format adds group separators and no decimals, so 1200 shows as
                    // "1,200" in an English culture.
                    _priceText.text = price.ToString("n0");
                }

                SetButtonState(enable);
                viewId = Api.Id.AlbumGuardianBgResourceId(type, grade, _haveBg);
            }
            SetButtonView(_haveBg);
            // Loading runs as a coroutine, and the window stays hidden through CheckInitPanels
            // until it finishes.
            StartCoroutine(LoadLobbyBg(viewId));
        }

        IEnumerator LoadLobbyBg(int viewId)
        {
            _setting = false;
            var id = viewId;
            // Ids -1 and 0 mean no preview id was resolved. They fall back to the resource id for
            // the 선택안함 guardian type at grade 0 with the owned flag set.
            if (id == -1 || id == 0)
            {
                id = Api.Id.AlbumGuardianBgResourceId(T.Guardian.GuardianType.선택안함, 0, true);
            }

            var rr = R.LoadResource.AlbumBgSpriteRequest(id);
            yield return rr;
            // When the direct request yields no asset, AssetBundleManager fills the image instead.
            // The coroutine waits for that before marking the window ready.
            if (rr.asset == null)
            {
                yield return AssetBundleManager.SetAlbumBgSpriteToImage(id, _selectedBg);
            }
            else
            {
                _selectedBg.sprite = (Sprite)rr.asset;
                _selectedBg.enabled = true;
            }
            _setting = true;
        }

        protected override void CheckInitPanels()
        {
            if (_setting)
            {
                ShowWindow();
            }
            else
            {
                HideWindow();
            }
        }
        
        protected override void SetButtonImage()
        {
            var buttonCheckState = _checkBtn.spriteState;
            var buttonCheckTempState = new SpriteState();
            Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonCheck, ref buttonCheckTempState, ref buttonCheckState);
            _checkBtn.image.sprite = buttonCheckState.highlightedSprite;
            _checkBtn.spriteState = buttonCheckState;
            
            // The buy button starts with the disabled look until SetButtonState runs.
            Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
            _buyBtn.image.sprite = _disableState.highlightedSprite;
            _buyBtn.spriteState = _disableState;
        }

        /// <summary>
        /// Records whether buying is allowed and swaps both the current sprite and the sprite state
        /// set, so the button looks and highlights to match.
        /// </summary>
        void SetButtonState(bool enable)
        {
            _interactable = enable;
            if (_interactable)
            {
                _buyBtn.image.sprite = _enableState.highlightedSprite;
                _buyBtn.spriteState = _enableState;
            }
            else
            {
                _buyBtn.image.sprite = _disableState.highlightedSprite;
                _buyBtn.spriteState = _disableState;
            }
        }

        void SetButtonView(bool have)
        {
            _checkBtn.gameObject.SetActive(have);
            _buyBtn.gameObject.SetActive(!have);
        }

        public void CheckBtn()
        {
            // Applying an unowned background is refused with only a disabled click event.
            if (!_haveBg)
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                return;
            }
            
            // Copies the previewed id into the active lobby background id before posting
            // ChangeLobbyBg, then closes the window.
            UI.G.LobbyBgId = UI.G.SelectedLobbyBgId;
            Api.Events.AddEvent(E.ChangeLobbyBg.GetFromPool(false, 0));
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            CloseBtn();
        }

        public void BuyBtn()
        {
            if (_haveBg)
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                return ;
            }
            // When allowed, the purchase is posted for the previewed id and the window closes. The
            // purchase outcome is handled elsewhere.
            if (_interactable)
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.BuyCostumeBg.GetFromPool(UI.G.SelectedLobbyBgId));
                CloseBtn();
            }
            else
            {
                // When buying is not allowed, a disabled click is posted, plus the not-enough-ruby
                // window when _dataSetting is false.
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                if (!_dataSetting)
                {
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));    
                }
            }
        }
    }
}

/*
 * Lists the returning-dungeon seasons as banners and switches between two sub-panels with menu
 * buttons. SetEventRegiste clones one template banner into sixteen season banners and ties the
 * amethyst balance to purchase replies. OpenWinodw then resets the scroll, refreshes each banner's
 * reward marker and the balance, and opens menu 0. While more than two banners exist, Update
 * blinks a hint arrow whenever the banner list sits near its start.
 */
using Api;
using Melvania;
using T;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    using Game = Melvania.Game;
    public class ReprintListWindow : PopupWindow
    {
        public enum MenuType
        {
            Costume,
            Item
        }

        /// <summary>
        /// Arrow visibility from the previous frame; comparing against it lets the blink timer
        /// reset only when visibility changes.
        /// </summary>
        private bool _viewArrow = false;
        private float _time = 0f;

        public RectTransform _content;
        public ReprintSeasonItem _reprintBanner;
        private ReprintSeasonItem[] _banners;
        public Button[] _menuBtns;
        public Image _arrow;
        public Text _amethystText;

        private SpriteState[] _enableStates;
        private SpriteState[] _disableStates;

        private bool _blink = false;
        private float _duration = 1.5f;

        protected override void Update()
        {
            base.Update();

            if (_blink == false) return;
            // The arrow shows while the content has moved less than 20 units left of its origin: x
            // = -5 shows it, x = -40 hides it.
            var viewArrow = _content.anchoredPosition.x > -20;
            var isDiff = false;
            Utl.Common.IsDifference(viewArrow, _viewArrow, ref isDiff);
            if (isDiff)
            {
                _viewArrow = viewArrow;

                // Restarts the fade cycle so a reappearing arrow always begins its blink from time
                // zero.
                if (_viewArrow == true) _time = 0f;
               
                _arrow.enabled = _viewArrow;
            }

            if (_viewArrow == true) BlinkArrow(_arrow, ref _time);
        }
        protected override void SetEventRegiste()
        {
            var total = 16;
            _banners = new ReprintSeasonItem[total];

            if (total > 0)
            {
                _reprintBanner.SetSeason(1);
                _banners[0] = _reprintBanner;

                if(total > 1)
                {
                    var parent = _reprintBanner.transform.parent;
                    var obj = _reprintBanner.gameObject;

                    // Each clone is moved in front of every sibling, so after the loop the
                    // hierarchy runs season 16, 15, down to 2, followed by the template holding
                    // season 1.
                    for (var i = 1; i < total; ++i)
                    {
                        GameObject effObj = Instantiate(obj, parent);
                        effObj.transform.SetAsFirstSibling();
                        _banners[i] = effObj.GetComponent<ReprintSeasonItem>();

                        _banners[i].SetSeason(i + 1);
                    }
                }
            }

            // Blinking is used only with more than two banners; otherwise the arrow is hidden and
            // Update returns early.
            _blink = total > 2;

            if (_blink == false) _arrow.enabled = false;

            _gameObjectEvents.Registe<E.UpdateServerConnectUI>(e =>
            {
                // Only a reprint-item purchase reply changes the amethyst balance shown here, so
                // updates for other packets are ignored.
                if (e.PacketType != P.Packet.BuyReprintItem) return;

                SetPriceText();
            });

            base.SetEventRegiste();
        }
        private void BlinkArrow(Image arrow, ref float time)
        {
            var color = arrow.color;

            // time rises by frame time until it reaches _duration, then drops by _duration, so it
            // cycles over about 0 to 1.5 s; for example, 1.52 becomes 0.02 on the next frame.
            if (time < _duration) time += Time.deltaTime;
            else time -= _duration;

            color.a = Game.F.Alpha(time, _duration, 1f);

            arrow.color = color;
        }
        private void SetPriceText()
        {
            var reprint = UserData.Instance.ReprintValue;

            var amethyst = reprint.ReprintMoney;
            _amethystText.text = amethyst.ToString("n0");
        }
        /// <summary>
        /// Highlights the chosen menu button and greys the rest, then places the chosen panel at x
        /// 0 and every other panel at x 600, restarting their Init coroutines. The same index must
        /// name the same menu in _menuBtns and in _panels.
        /// </summary>
        private void OpenMenu(int index)
        {
            var length = _menuBtns.Length;
            for (int i = 0; i < length; ++i)
            {
                if (i == index)
                {
                    _menuBtns[i].spriteState = _enableStates[i];
                    _menuBtns[i].image.sprite = _enableStates[i].highlightedSprite;
                }
                else
                {
                    _menuBtns[i].spriteState = _disableStates[i];
                    _menuBtns[i].image.sprite = _disableStates[i].highlightedSprite;
                }
            }

            length = _panels.Length;
            for (int i = 0; i < length; i++)
            {
                _panels[i].transform.localPosition = new Vector3(i == index ? 0 : 600, _panels[i].transform.localPosition.y, 0);

                if (i != index)
                {
                    StartCoroutine(_panels[i].Init());
                }
            }
        }
        /// <summary>
        /// Rechecks each banner's claimable-reward marker over the sixteen banners built in
        /// SetEventRegiste, which must have run first.
        /// </summary>
        private void SetBanners()
        {
            var length = 16;

            for (int i = 0; i < length; ++i)
            {
                _banners[i].SetIcon();
            }      
        }

        public void MenuButtonClick(int index)
        {
            Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            OpenMenu(index);
        }
        protected override void SetButtonImage()
        {
            // Holds one enable/disable state pair per MenuType entry. Slot 0 uses the costume sort
            // sprites and slot 1 the raid sort sprites. Button 0 starts highlighted to match
            // OpenMenu(0).
            var length = Utl.Common.EnumRange<MenuType>().End;
            _enableStates = new SpriteState[length];
            _disableStates = new SpriteState[length];

            Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__SortCostume, 0, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__SortRaid, 1, _disableStates, _enableStates);

            for (int i = 0; i < length; i++)
            {
                _menuBtns[i].spriteState = i == 0 ? _enableStates[i] : _disableStates[i];
                _menuBtns[i].image.sprite = i == 0 ? _enableStates[i].highlightedSprite : _disableStates[i].highlightedSprite;
            }
        }
        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            // Scrolling back to the start also makes Update show the hint arrow again.
            _content.anchoredPosition = Vector2.zero;

            SetBanners();
            SetPriceText();

            OpenMenu(0);
        }
    }
}

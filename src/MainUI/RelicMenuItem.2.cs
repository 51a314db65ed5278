/*
 * A relic row bound to one Relic through SetData. It shows the relic's name, level, its upgrade
 * price or the max-level text, and its description. It enables the level button when an upgrade is
 * allowed and the relic is not at max level. It follows Relic cash updates for its own relic type
 * and redraws when that relic is open. SetData must come before drawing or any matching event,
 * since most methods read _data.Type; only SetLevelText handles null.
 */
using System;
using Telranor.Relic;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class RelicMenuItem : MenuWindowItem
    {
        Relic _data;
        T.GameObjectEvents _events;
        protected override void Start()
        {
            base.Start();
            _events = new T.GameObjectEvents(this, 0)

                .Registe<E.UpdateCash>(e =>
                {
                    if (_setting)
                    {
                        // Updates are skipped for other categories, for Relic_Add, and for relic
                        // type 0.
                        if (e.Category != T.Cash.Category.Relic)
                        {
                            return;
                        }

                        if (e.Type == T.Cash.Type.Relic_Add)
                        {
                            return;
                        }

                        if ((int)e.RelicType == 0)
                        {
                            return;
                        }

                        var relic = Api.Query.Relic.GetRelic(e.RelicType);

                        // _data is replaced by the freshly queried relic so level and price
                        // reflect the update. SetRelicMenu sets _isMax and the texts before
                        // SetMenu redraws the image, name and level.
                        if (e.RelicType == _data.Type && relic.IsOpen)
                        {
                            _data = relic;
                            SetRelicMenu();
                            SetMenu();
                        }
                    }
                });

            _events.EndRegiste();
        }

        public void SetData(Relic relic)
        {
            _data = relic;
        }

        public override void SetLangaugeText()
        {
            // _maxLevel is read first because SetRelicMenu may put it in the price slot.
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            SetNameText();
            SetRelicMenu();

            _langSetting = true;
        }

        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text(T.SubId.LangRelic.Name, (int)_data.Type);
        }

        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_interactable)
            {
                return;
            }

            UI.G.FocusRelicType = _data.Type;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicUpgradeWindow, E.PopupUIRequest.OpenType.StandAlone));
        }

        /// <summary>
        /// Narrower than the base: price and info are left to SetRelicMenu.
        /// </summary>
        protected override void SetMenu()
        {
            SetImage();
            SetNameText();
            SetLevelText();
        }

        protected override void SetLevelText()
        {
            if (_data == null)
            {
                // With no relic bound, the level shows 0.
                _levelText.text = "0";
            }
            else
            {
                _levelText.text = _data.Level.ToString();
            }
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        protected override void SetButtonEnable()
        {
            // _isMax comes from the latest SetRelicMenu, so that call must have run since the
            // level last changed.
            SetButtonState(Api.Query.Relic.CanUpgrade(_data.Type) && _isMax == false);
        }

        /// <summary>
        /// Opens the relic window for this relic; unlike ButtonClick it does not check
        /// _interactable.
        /// </summary>
        public void MenuClick()
        {
            UI.G.FocusRelicType = _data.Type;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public void SetRelicMenu()
        {
            _isMax = _data.IsMaxLevel(_data.Level);
            // At max level the price slot shows _maxLevel, otherwise the upgrade price formatted
            // with n0; for example, 12500 shows as 12,500 under an English culture.
            _priceText.text = _isMax ? _maxLevel : _data.UpgradePrice().ToString("n0");
            string text_exp = R.Lang.Text(T.SubId.LangRelic.Explain, (int)_data.Type);
            // The relic's Value fills {0} of the localized template; for example, Value 15 in a
            // template of {0}% gives 15%.
            string describ = string.Format(text_exp, _data.Value);
            _infoText.text = describ;
        }
    }
}

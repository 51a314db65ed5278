/*
 * Drives one relic row in the menu list. It shows the relic's name, level, frame, lock state,
 * upgrade price and effect text, and turns clicks into events for locking, upgrading, opening the
 * relic detail and opening enchant. The row is bound with SetData. Its text then comes from
 * SetLangaugeText and its visuals from SetMenu. Each setter compares against a cached value
 * (_level, _price, _value, _grade, _isRebirth) and touches the UI only when that value changed. An
 * UpdateCash event for this relic's type re-fetches the relic and reruns SetRelicMenu, SetMenu and
 * SetButtonEnable, so the row stays current without rebuilding the list.
 */
namespace MainUI
{
    using System;
    using UI;
    using UnityEngine.UI;
    using Utl;
    using Telranor;

    public class RelicMenuItem : MenuWindowItem
    {
        public Image _lock;
        public Image _frame;
        public Image _bg;
        public Text _rebirthPrice;
        public UnityEngine.GameObject _rebirthBtn;
        /// <summary>
        /// Starting at -1 makes the first SetRelicMenu comparison see a change unless the relic
        /// value is itself -1. SetLangaugeText resets it to -1 for the same reason, so the explain
        /// text is rebuilt in the new language.
        /// </summary>
        private double _value = -1; // 수치가 변하는경우 수동으로 갱신

        private T.Guardian.Grade _grade;
        private string _rebirthPriceStr;
        /// <summary>
        /// Holds the last rebirth state drawn by SetImage: 1 for normal, 2 for reborn, 3 for the
        /// master relic. Its default of 0 matches none of these, so the first SetImage sees a
        /// change and loads the background sprite.
        /// </summary>
        private int _isRebirth;
        private Telranor.Relic.Relic _data;

        protected override void SetEventRegiste()
        {
            _gameObjectEvents.Registe<E.UpdateCash>((e) =>
            {
                // Events that arrive before the row is set up are ignored, as are relic cash
                // updates that carry no specific relic type.
                if (_setting == false) { return; }
                if (e.Category != T.Cash.Category.Relic) { return; }
                if (e.RelicType == T.Relic.RelicType.None) { return; }

                // 변경된 데이터만 갱신
                var data = Api.Query.Relic.GetRelic(e.RelicType);
                // Only the row whose relic matches the event reacts, and a relic that is not open
                // leaves the row unchanged.
                if (e.RelicType != _data.Type) { return; }
                if (data.IsOpen == false) { return; }

                _data = data;
                SetRelicMenu();
                SetMenu();
                SetButtonEnable();
            });


            base.SetEventRegiste();
            // Seeds the rebirth price label with whatever _maxLevel holds at this point. The label
            // shows it only while _textView is on.
            SetRebirthPriceStr(_maxLevel);
        }

        public override void SetTextRefresh()
        {
            base.SetTextRefresh();
            if (_rebirthPrice != null)
            {
                _rebirthPrice.text = _rebirthPriceStr;
            }
        }

        public override void SetTextRemove()
        {
            base.SetTextRemove();
            if (_rebirthPrice != null)
            {
                _rebirthPrice.text = string.Empty;
            }
        }

        /// <summary>
        /// The string is cached so SetTextRefresh can put it back after SetTextRemove blanks the
        /// label.
        /// </summary>
        private void SetRebirthPriceStr(string s)
        {
            _rebirthPriceStr = s;
            _rebirthPrice.text = _textView ? _rebirthPriceStr : string.Empty;
        }

        public void SetData(Telranor.Relic.Relic relic)
        {
            _data = relic;
        }

        public override void SetLangaugeText()
        {
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _value = -1;
            SetNameText();
            SetRelicMenu();
            _langSetting = true;
        }

        public override void SetNameText()
        {
            SetNameStr(Melvania.Game.F.GetRelicText(T.SubId.LangRelic.Name, _data.Type));
            // Reborn relics get an orange name and all others a yellow one.
            _nameText.color = _data.IsRebirth ? C.Ui.Orange : C.Ui.Yellow;
        }

        public void LockClick()
        {
            // Picks the opposite of the current lock state, so the same handler both locks and
            // unlocks. The change itself is left to whoever handles RelicUpgradeRequest.
            var v = !_data.IsLock ? P.UpdateRelic.UpdateKind.Lock : P.UpdateRelic.UpdateKind.UnLock;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.RelicUpgradeRequest.GetFromPool(_data.Type, v));
        }

        public override void ButtonClick()
        {
            // A click on a disabled row still raises a DisableButton click event before returning,
            // so the click gets feedback without opening the upgrade window.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(!_interactable ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));
            if (_interactable == false) { return; }
            // The upgrade window reads its target from these UI.G focus fields, so they are set
            // before the popup request is queued.
            UI.G.FocusUpgradeType = UpgradeType.Relic;
            UI.G.FocusRelicType = _data.Type;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicUpgradeWindow, E.PopupUIRequest.OpenType.StandAlone));
        }

        public override void SetImage()
        {
            base.SetImage();
            _lock.enabled = _data.IsLock;

            var rebirthState = 0;
            var frameGrade = T.Guardian.Grade.None;
            // The master relic gets a Platinum frame and state 3. A reborn relic gets state 2,
            // with Silver while Level ≤ Db.NonRebirthMaxLevel and Gold above
            // it: for example, a limit of 50 and level 60 give Gold. Any other relic
            // gets state 1 and a Normal frame.
            if (_data.Type == T.Relic.RelicType.MasterRelic)
            {
                frameGrade = T.Guardian.Grade.Platinum;
                rebirthState = 3;
            }
            else if (_data.IsRebirth)
            {
                rebirthState = 2;
                frameGrade = _data.Level <= _data.Db.NonRebirthMaxLevel ? T.Guardian.Grade.Silver : T.Guardian.Grade.Gold;
            }
            else
            {
                rebirthState = 1;
                frameGrade = T.Guardian.Grade.Normal;
            }


            var isDiff = false;
            Utl.Common.IsDifference(rebirthState, _isRebirth, ref isDiff);
            if (isDiff == true)
            {
                _isRebirth = rebirthState;
                // The background sprite index depends only on rebirth and master-relic status. It
                // is reloaded only when that state changed.
                var spriteState = !_data.IsRebirth ? 4 : 7;
                if (_data.Type == T.Relic.RelicType.MasterRelic) { spriteState = 9; }
                var imageId = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase, spriteState);
                _bg.sprite = R.UI.Sprite(imageId);
            }

            //비활성 유물은 계급별 회색 이미지
            Utl.Common.IsDifference((int)_grade, (int)frameGrade, ref isDiff);
            if (isDiff == true)
            {
                _grade = frameGrade;
                Resource.Icon.SetFrame(_grade, _frame);

                // The lock overlay sprite is indexed by the frame grade, so it is swapped together
                // with the frame.
                var lockBg = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconLock, (int)_grade);
                _lock.sprite = R.UI.Sprite(lockBg);
            }
        }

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
                // With no relic bound, the level shows as 0.
                SetLevelStr("0");
                return;
            }

            _isDiff = false;
            Utl.Common.IsDifference(_level, _data.Level, ref _isDiff);
            if (_isDiff == true)
            {
                _level = _data.Level;
                SetLevelStr(_data.Level.ToString());
            }
        }

        protected override void SetButtonImage()
        {
            Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        /// <summary>
        /// The upgrade button is active only when Venus can be reduced by the current price and the
        /// relic is not at max level. SetRelicMenu keeps _price and _isMax current.
        /// </summary>
        protected override void SetButtonEnable()
        {
            SetButtonState(S.Storage.Instance.GameData.CanChangeVenus(-_price) && !_isMax);
        }

        public void MenuClick()
        {
            // The master relic opens no detail window, so this click does nothing for it.
            if (_data.Type == T.Relic.RelicType.MasterRelic) { return; }
            UI.G.FocusRelicType = _data.Type;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public void RebirthBtnClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // A locked relic cannot be enchanted, and a confirm popup says so instead. This check
            // runs before the master relic test, so a locked master relic also gets the popup.
            if (_data.IsLock == true)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.RelicIsLock));
                return;
            }

            if (_data.Type == T.Relic.RelicType.MasterRelic) { return; }
            UI.G.FocusRelicType = _data.Type;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicEnchantWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public void SetRelicMenu()
        {
            _isMax = _data.IsMaxLevel(_data.Level);

            // 유물 제단 버튼 보이기 여부
            var setOn = false;
            // The enchant button shows only at max level. It never shows for the master relic, and
            // it disappears once the relic has been reborn.
            if (_isMax)
            {
                if (_data.Type == T.Relic.RelicType.MasterRelic)
                {
                    setOn = false;
                }
                else
                {
                    // 유물은 환생했으면 인챈트 버튼 미노출
                    setOn = !_data.IsRebirth;
                }
            }
            _rebirthBtn.SetActive(setOn);

            // At max level the price label shows the max level text instead of a number. Otherwise
            // the Venus cost is formatted with thousands separators and cached in _price, but only
            // when it changed.
            if (_isMax == true)
            {
                SetPriceStr(_maxLevel);
            }
            else
            {
                var upgradeVenus = Melvania.Ask.Relic.UpgradeVenus(UserData.Instance.RelicsValue, (int)_data.Type);
                _isDiff = false;
                Utl.Common.IsDifference(_price, upgradeVenus, ref _isDiff);
                if (_isDiff == true)
                {
                    SetPriceStr(upgradeVenus.ToString("n0"));
                    _price = upgradeVenus;
                }
            }

            _isDiff = false;
            Utl.Common.IsDifference(_value, _data.Value, ref _isDiff);
            if (_isDiff == true)
            {
                // The explain text is a per-type format string filled with the relic's Value. It
                // is rebuilt only when Value changed.
                var format = Melvania.Game.F.GetRelicText(T.SubId.LangRelic.Explain, _data.Type);
                var value = Utl.Common.StringFormat(format, _data.Value);
                SetInfoStr(value);
                _value = _data.Value;
            }
        }
    }
}

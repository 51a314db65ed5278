/*
 * Menu entry for summoning relics. It shows the number of relics held as its level, the relic
 * bonus as its description, and the price of the next summon. Relic cash events recompute
 * _openCount from the user's relics and refresh the price, texts and button. Relic_Init does this
 * regardless of state, while later relic changes are applied only while _setting is true. The
 * shown values are cached in _level, _price and _bonus, so each text is rewritten only when its
 * source value changes.
 */
namespace MainUI
{
    #region using

    using System;
    using UnityEngine;
    using UnityEngine.UI;

    #endregion using

    public class SummonRelicMenuItem : MenuWindowItem
    {
        /// <summary>
        /// Relic count from HasCount. It is shown as the level and is also the key for the next
        /// summon price.
        /// </summary>
        private int _openCount;
        /// <summary>
        /// -1 makes the first SetInfoText always write the description.
        /// </summary>
        private int _bonus = -1;

        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<E.UpdateCash>(
                (E.UpdateCash e) => 
                {
                    if (e.Category == T.Cash.Category.Relic)
                    {
                        if (e.Type == T.Cash.Type.Relic_Init)
                        {
                            // 이 경우 user는 셋팅 상태로 들어가 버린다.
                            _langSetting = false;
                            EndSetting();
                            _openCount = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue, false);
                            SetSummonRelicMenu();
                            SetMenu();
                            SetButtonEnable();
                        }
                        else
                        {
                            // A rebirth changes only the bonus, so only the description is
                            // refreshed.
                            if (_setting)
                            {
                                // 셋팅상태일 경우에만 처리한다.
                                if (e.Type == T.Cash.Type.Relic_Add ||
                                    e.Type == T.Cash.Type.Relic_MsgAdd ||
                                    e.Type == T.Cash.Type.Relic_Remove)
                                {
                                    _openCount = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue, false);
                                    SetSummonRelicMenu();
                                    SetMenu();
                                    SetButtonEnable();
                                }
                                else if (e.Type == T.Cash.Type.Relic_Rebirth)
                                {
                                    // 리버스 일 경우에는 해당 위치만 갱신해준다.
                                    SetInfoText();
                                }
                            }
                        }
                    }
                });
            base.SetEventRegiste();
        }

        public override void SetLangaugeText()
        {
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            // Resetting _bonus makes SetInfoText inside SetMenu rebuild the description in the new
            // language.
            _bonus = -1;
            SetMenu();
            SetSummonRelicMenu();
            _langSetting = true;
        }

        public override void SetNameText()
        {
            SetNameStr(Melvania.Game.F.GetRelicText(T.SubId.LangRelic.Name, T.Relic.RelicType.None));
        }

        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(
                _interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_interactable)
            {
                return;
            }

            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(
                E.ConfirmPopupType.SummonRelic));
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
            SetInfoText();
        }

        protected override void SetInfoText()
        {
            _isDiff = false;
            int newBonus = Melvania.Ask.Relic.RelicBonus(UserData.Instance.RelicsValue, false);
            // The bonus is placed into the localized explain text as its first format argument.
            Utl.Common.IsDifference(_bonus, newBonus, ref _isDiff);
            if (_isDiff)
            {
                SetInfoStr(Utl.Common.StringFormat(Melvania.Game.F.GetRelicText(T.SubId.LangRelic.Explain, T.Relic.RelicType.None),new object[] { newBonus }));
                _bonus = newBonus;
            }
        }

        protected override void SetLevelText()
        {
            _isDiff = false;
            Utl.Common.IsDifference(_level, _openCount, ref _isDiff);
            if (_isDiff)
            {
                SetLevelStr(_openCount.ToString());
                _level = _openCount;
            }
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonSummon
                                          , ref _disableState
                                          , ref _enableState);

            // The button starts out showing the disabled sprite state and its highlighted sprite.
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        protected override void SetButtonEnable()
        {
            // Enabled only when the relic query allows a summon and the count is below the cap.
            SetButtonState(
                Api.Query.Relic.CanSummon() && !_isMax);
        }

        /// <summary>
        /// At the cap, the price label shows the max-level text and the price cache is cleared.
        /// Otherwise the price of summon _openCount + 1 is shown: holding 4 relics shows
        /// the price of the 5th. _price then stores 4, so the lookup runs again only when the count
        /// changes.
        /// </summary>
        public void SetSummonRelicMenu()
        {
            _isMax = _openCount >= Melvania.Game.F.GetMaxRelicCount();
            if (_isMax)
            {
                SetPriceStr(_maxLevel);
                _price = -1;
                return;
            }

            _isDiff = false;
            Utl.Common.IsDifference(_price, _openCount, ref _isDiff);
            if (_isDiff)
            {
                SetPriceStr(DataBase.Relic.SummonPrice(_openCount + 1).ToString("n0"));
                _price = _openCount;
            }
        }
    }
}

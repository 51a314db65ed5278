/*
 * Shows the relic-summon entry of a main menu window. The number of relics the user holds drives
 * the level text, the info text, the next summon price and whether the button can be pressed.
 * Start registers one handler for relic cash updates. A Relic_Init update rebuilds everything
 * unconditionally, while add and remove updates rebuild only once _setting is true.
 * SetLangaugeText caches the max-level label first, so the price text can show it once the cap is
 * reached.
 */
using B;
using E;
using Telranor.Storage;
using M;
using T;
using UI;
using UnityEngine;
using UnityEngine.UI;
using Utl;

namespace MainUI
{
    public class SummonRelicMenuItem : MenuWindowItem
    {
        //===================================================
        // [Start - 개별 필드]
        //===================================================
        private GameObjectEvents  _events;
        private int _openCount;

        //===================================================
        // [End - 개별 필드]
        //===================================================


        //===================================================
        // [Start - 개별 함수]
        //===================================================
        protected override void Start()
        {
            base.Start();

            // The icon sprite is assigned once here and never changed by the update handler.
            _image.sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanel__IconSummon));

            // Both rebuilding branches first recount the held relics from UserData, because every
            // text and the button state read only the cached _openCount.
            _events = new GameObjectEvents(this)
                .Registe((UpdateCash e) =>
                {
                    if (e.Category == Cash.Category.Relic)
                    {

                        if (e.Type == Cash.Type.Relic_Init)
                        {
                            // This branch sits before the _setting check, so an init update always
                            // rebuilds the item. _langSetting is cleared before EndSetting runs.
                            _langSetting = false;
                            EndSetting();
                            _openCount = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue);
                            SetSummonRelicMenu();
                            SetMenu();
                            SetButtonEnable();
                            return;
                        }

                        // Add and remove updates that arrive while _setting is false are dropped
                        // without recounting.
                        if (_setting == false) return;

                        if (e.Type == Cash.Type.Relic_Add || e.Type == Cash.Type.Relic_Remove)
                        {
                            _openCount = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue);
                            SetSummonRelicMenu();
                            SetMenu();
                            SetButtonEnable();
                            return;
                        }
                    }
                });
            _events.EndRegiste();
        }


        public override void SetLangaugeText()
        {
            // Cached here because SetSummonRelicMenu shows it as the price once the count cap is
            // hit. It must be set before the call below that uses it.
            _maxLevel = R.Lang.Text(Lang.UI.Common.최고_레벨);

            SetMenu();
            SetSummonRelicMenu();

            _langSetting = true;
        }

        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text(SubId.LangRelic.Name);
        }

        public override void ButtonClick()
        {
            // Click feedback is sent even when the button is disabled, using the disabled variant,
            // before the guard returns.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.Default : ButtonClickType.DisableButton));

            if (_interactable == false) return;

            Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.SummonRelic));
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
            SetInfoText();
        }

        protected override void SetInfoText()
        {
            // The explain format receives ten times the held count; with 3 relics it gets 30.
            _infoText.text = string.Format(R.Lang.Text(SubId.LangRelic.Explain), _openCount * 10);
        }

        protected override void SetLevelText()
        {
            _levelText.text = _openCount.ToString();
        }

        protected override void SetButtonImage()
        {
            // Both sprite states are loaded into the fields, and the button begins with the
            // disabled set showing.
            Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonSummon, ref _disableState, ref _enableState);
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        protected override void SetButtonEnable()
        {
            // Enabled only when the relic query allows a summon and the cap has not been reached.
            // This reads _isMax, so SetSummonRelicMenu must run first.
            SetButtonState(Api.Query.Relic.CanSummon() && !_isMax);
        }

        public void SetSummonRelicMenu()
        {
            // The price is for the next summon, formatted with group separators. With _openCount
            // 39 it shows SummonPrice(40); at 40 or more _isMax is set and the cached _maxLevel
            // label replaces the price.
            _isMax = _openCount >= 40;
            _priceText.text = _isMax ? _maxLevel : DataBase.Relic.SummonPrice(_openCount + 1).ToString("n0");
        }
        //===================================================
        // [End - 개별 함수]
        //===================================================
    }
}

/*
 * A menu row showing the focused guardian's rebirth level and exp bar, which swaps between the
 * inherited rebirth _button and the transcendence button. Init copies the unit from
 * UI.G.FocusUnitId into _data and calls SetMenu. After that, UpdateCash events of type
 * Guardian_ChangeRebirthLevel redraw the level and the bar. Both click handlers check level limits
 * before posting popup requests through Api.Events.
 */
using static Melvania.Ask;
using static DataBase;
using Telranor.Guardian;
using System;
using UnityEngine;
using UnityEngine.UI;
namespace LanveVio
{
    public class GuardianRebirthItem : MainUI.MenuWindowItem
    {
        public Button _transcendenceBtn;
        public Slider _expBar;
        private Telranor.Guardian.Guardian _data;
        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<E.UpdateCash>((e) =>
                {
                    if (e.Category == T.Cash.Category.Guardian && e.Type == T.Cash.Type.Guardian_ChangeRebirthLevel)
                    {
                        SetLevelText();
                        SetGuardianRebirthMenu();
                    }
                });
            _gameObjectEvents.EndRegiste();
        }
        public void SetData(Telranor.Guardian.Guardian data)
        {
            _data = data;
        }
        public void SetGuardianRebirthMenu()
        {
            // The bar shows the fraction of this level's exp earned so far: 250 exp out of a
            // maximum of 1000 gives 0.25.
            float max = DataBase.Guardian.MaxRebirthExp(_data.RebirthLevel);
            _expBar.value = _data.RebirthExp / max;

            // The rebirth cap rises by 100 for each transcendence grade: grade 0 gives 1000, grade
            // 3 gives 1300.
            int max_level = 1000 + 100 * _data.TranscendenceGrade;

            // The transcendence button appears only for rank 3 or higher when the level is exactly
            // at the cap.
            SetTranscendenceButton((int)_data.Rank >= 3 && _data.RebirthLevel == max_level);
            SetButtonEnable();
        }
        private void SetTranscendenceButton(bool enable)
        {
            // From level 2000 upward the transcendence button is never shown, so the rebirth
            // button stays visible.
            if (_data.RebirthLevel >= 2000)
                enable = false;

            _transcendenceBtn.gameObject.SetActive(enable);
            _button.gameObject.SetActive(!enable);
        }
        public void Init()
        {
            var upgradeUnit = Api.Unit.GetById(UI.G.FocusUnitId);
            // For a unit that is not a 가디언, only an error is logged, and SetMenu still runs with
            // the previous _data.
            if (upgradeUnit.UnitType() != T.Unit.Type.가디언)
            {
                Debug.LogError("잘못된 타입");
            }
            else
            {
                SetData((Telranor.Guardian.Guardian)upgradeUnit);
            }

            SetMenu();
        }
        public override void SetLangaugeText()
        {
            SetNameText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }
        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text(T.Lang.UI.Common.가디언_환생_레벨);
        }
        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            int max_level = 1000 + 100 * _data.TranscendenceGrade;

            // At or above the grade-dependent cap, only the AlreadyMaxLevel popup is shown;
            // otherwise the Yggdrasil conversion type is recorded and the potion window is
            // requested.
            if (_data.RebirthLevel >= max_level)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
            }
            else
            {
                UI.G.FocusConvertType = E.ConvertType.Yggdrasil;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RebirthPotionWindow));
            }
        }
        public void TranscendenceButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // This checks the fixed level 1000 rather than the grade cap, then refuses at 2000 or
            // above.
            if ((int)_data.Rank >= 3 && _data.RebirthLevel >= 1000)
            {
                if (_data.RebirthLevel >= 2000) // 최고 레벨 도달
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
                    return;
                }
                UI.G.FocusUnitUpgradeType = UI.UnitUpgradeType.GuardianTrans;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.TranscendenceWindow));
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantTranscendence));
            }
        }
        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
            SetGuardianRebirthMenu();
        }
        protected override void SetLevelText()
        {
            _levelText.text = _data.RebirthLevel.ToString();
        }
        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
            if (_data != null)
                SetButtonEnable();
            else
                SetButtonState(false);
        }
        /// <summary>
        /// Pressable while the rebirth level is under the grade's cap and a fruit is owned.
        /// </summary>
        protected override void SetButtonEnable()
        {
            SetButtonState(_data.RebirthLevel < 1000 + 100 * _data.TranscendenceGrade && Api.Query.Storage.GetGameData().Ud.Fruit > 0);
        }
        protected override void SetButtonState(bool enable)
        {
            base.SetButtonState(enable);
        }
    }
}

/*
 * Shows a guardian's rebirth level and exp bar as a menu row, with either the rebirth button or a
 * transcendence button. Init reads the focused unit into _data and fills the row, and the
 * UpdateCash handler refreshes it when the rebirth level changes. The rebirth cap for each
 * transcendence grade is 1000 + 100 × grade.
 */
using UnityEngine;
using UnityEngine.UI;

using T;
using E;
using UI;
using MainUI;

namespace LanveVio
{
    public class GuardianRebirthItem : MenuWindowItem
    {
        public Button _transcendenceBtn;
        public Slider _expBar;

        private Telranor.Guardian.Guardian _data;
        private GameObjectEvents _events;


        protected override void Start()
        {
            base.Start();
            _events = new T.GameObjectEvents(this)
                .Registe<E.UpdateCash>(e =>
                {
                    switch (e.Category)
                    {
                        case T.Cash.Category.Guardian:
                            {
                                // Only rebirth level changes redraw this row; other guardian
                                // updates are ignored.
                                if(e.Type == T.Cash.Type.Guardian_ChangeRebirthLevel)
                                {
                                    SetLevelText();
                                    SetGuardianRebirthMenu();
                                }
                            }
                            break;
                    }
                });
            _events.EndRegiste();
        }

        public void SetData(Telranor.Guardian.Guardian data)
        {
            _data = data;
        }

        public void SetGuardianRebirthMenu()
        {
            float maxExp = DataBase.Guardian.MaxRebirthExp(_data.RebirthLevel);
            // The bar fill is current rebirth exp divided by the exp needed at this rebirth level;
            // for example, 300 of 1200 gives 0.25.
            _expBar.value = _data.RebirthExp / maxExp;

            // For grade 2 the cap is 1200, so the transcendence button shows only for rank 3 or
            // more at a rebirth level of exactly 1200.
            int thisGradeLimitLevel = 1000 + 100 * _data.TranscendenceGrade; //현재 등급에 환생레벨 한계 수치
            SetTranscendenceButton(
                (int)_data.Rank >= 3 
                &&_data.RebirthLevel == thisGradeLimitLevel
                );
        }

        private void SetTranscendenceButton(bool enable)
        {
            // From rebirth level 2000 on, the transcendence button stays hidden whatever the
            // caller passes.
            if (_data.RebirthLevel >= 2000)
                enable = false;
            // The two buttons are exclusive: _button shows whenever the transcendence button is
            // hidden.
            _transcendenceBtn.gameObject.SetActive(enable);
            _button.gameObject.SetActive(!enable);
        }

        public void Init()
        {
            // Reads the focused unit. _data must be set before SetMenu because every fill method
            // reads it.
            T.Unit.IUnit unit = Api.Unit.GetById(G.FocusUnitId);
            if (unit.UnitType() != T.Unit.Type.가디언)
            {
                Debug.LogError("잘못된 타입");
            }
            else
            {
                SetData(unit as Telranor.Guardian.Guardian);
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
            Api.Events.AddEvent(E.ButtonClick.GetFromPool());

            // At or past the cap, the rebirth potion window is not offered.
            int thisGradeLimitLevel = 1000 + 100 * _data.TranscendenceGrade; //현재 등급에 환생레벨 한계 수치
            if (_data.RebirthLevel >= thisGradeLimitLevel)
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
            else
            {
                // The potion window reads G.FocusConvertType, so it is set before the request is
                // posted.
                G.FocusConvertType = ConvertType.Yggdrasil;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RebirthPotionWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
        }

        public void TranscendenceButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool());
            // Uses the same rank and level gate as GuardianInfoWindow.TranscendenceBtnClick, plus
            // a ceiling at rebirth level 2000.
            if ((int)_data.Rank >= 3 && _data.RebirthLevel >= 1000)
            {
                if (_data.RebirthLevel >= 2000)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
                }
                else
                {
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.TranscendenceWindow, E.PopupUIRequest.OpenType.AddPopup));
                }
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

        /// <summary>
        /// This row manages no button sprites or states, so these overrides do nothing.
        /// </summary>
        protected override void SetButtonImage() { }
        protected override void SetButtonEnable() { }
        protected override void SetButtonState(bool enable) { }
    }
}

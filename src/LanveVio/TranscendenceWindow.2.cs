/*
 * Shows a popup asking to transcend the guardian whose unit is in focus. When the window opens, it
 * picks the transcendence stone price from one of two price tables. It also fills in the message,
 * the detail text and the rebirth level before and after, and sets the buy button's look by
 * whether the stones held cover the price. OKBtn sends one Transcendence upgrade request with that
 * price and closes the window.
 */
using Melvania;
using T;
using UI.Popup;
using UnityEngine;
using UnityEngine.UI;
namespace LanveVio
{
    public class TranscendenceWindow : PopupWindow
    {
        public Text _message;
        public Text _detail;
        public Text _beforeLevel;
        public Text _afterLevel;
        public Text _price;
        public Button _buyBtn;


        SpriteState _enableState;
        SpriteState _disableState;
        /// <summary>
        /// Records the last state passed to SetButtonState, which decides the sprite set.
        /// </summary>
        bool _interactable;

        Telranor.Guardian.Guardian _data;
        int _wpLevel;
        /// <summary>
        /// Blocks a second request from repeated OK clicks. It is reset each time the window opens.
        /// </summary>
        bool _btnClick;

        int _amount;

        /// <summary>
        /// Shows the level number followed by a smaller colored "LV" label.
        /// </summary>
        const string LevelFormat = "{0} <color=#E0DD00FF><size=\"20\">LV</size></color>";

        void Awake()
        {
            _btnClick = false;
            _interactable = false;
        }

        protected override void SetButtonImage()
        {
            // Loads the disabled and enabled sprite sets that SetButtonState switches between.
            Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
        }

        /// <summary>
        /// Swaps the displayed sprite and the sprite state to the enabled or disabled set.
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

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            var unit = Api.Unit.GetById(UI.G.FocusUnitId);
            if (unit.UnitType() != T.Unit.Type.가디언)
            {
                Debug.LogError("잘못된 타입");
            }
            else
            {
                _data = unit as Telranor.Guardian.Guardian;
            }

            _amount = 0;

            // Before the first transcendence, the price index is the value HaveOverGradeCount
            // returns for Platinum. After that, the current transcendence grade indexes
            // AdvancementPrices. Each index must fall inside its table.
            if(_data.TranscendenceGrade  < 1)
            {
                int amount = Melvania.Ask.Guardian.HaveOverGradeCount(UserData.Instance.GuardiansValue, T.Guardian.Grade.Platinum);
                _amount = DataBase.Instance.GuardiansValue.TranscendencePrices[amount];
            }
            else
            {
                _amount = DataBase.Instance.GuardiansValue.AdvancementPrices[_data.TranscendenceGrade];
            }

            _message.text = string.Format(R.Lang.Text(Lang.UI.Common.초월석을_사용하여_가디언을_초월하시겠습니까), UserData.Instance.ServerValue.TranscendenceStone);
            // The raised cap shown is 1000 + 100 × (grade + 1). For example, grade 0 shows 1100
            // and grade 2 shows 1300.
            _detail.text = string.Format(R.Lang.Text(Lang.UI.Common.환생_레벨_최대치가_증가합니다),1000+100*(_data.TranscendenceGrade + 1));
            _price.text = _amount.ToString("n0");
            _beforeLevel.text = string.Format(LevelFormat, _data.RebirthLevel);
            _afterLevel.text = string.Format(LevelFormat, _data.RebirthLevel + 1);

            _btnClick = false;
            // The buy button shows as enabled only when the stones held reach the price. For
            // example, 40 stones against a price of 50 shows the disabled look.
            SetButtonState(UserData.Instance.ServerValue.TranscendenceStone >= _amount);
        }

        public override void OKBtn()
        {
            if (_btnClick == true)
                return;

            _btnClick = true;
            // Sends the guardian type and the price computed when the window opened. The upgrade
            // itself is carried out by whatever handles this event.
            Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(E.RequestGuardianUpgrade.RequestKind.Transcendence,_data.Type, _amount));
            CloseBtn();
        }
    }
}

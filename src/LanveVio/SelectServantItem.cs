/*
 * One row of the servant selection list, bound to a servant id through SetData. Its texts and
 * album icon come from the player's guardian data. Level and grade are cached in _level and
 * _price, so the text is only rewritten when they change. Clicking the row asks to send that
 * servant on the current exploration, and clicking its banner opens the servant's info popup.
 */
using System;
using LanveVio;
using MainUI;
using UnityEngine;
using UnityEngine.UI;
using U = Utl;
using Bs = Melvania;

namespace LanveVio
{
    public class SelectServantItem : MenuWindowItem
    {
        public Image _frame;

        private int _data;

        public override void SetLangaugeText()
        {
            // Resetting the cached grade to -1 makes the next SetInfoText see a change and rewrite
            // the localized text.
            _price = -1;
            SetNameText();
            SetInfoText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);

            _langSetting = true;
        }

        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text(T.SubId.LangMBoss.Name, _data);
        }

        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // Sends this servant id together with ExplorationWindow.ExplorationIndex; the list
            // panel listens for RequestServantSelect and rebuilds itself.
            Api.Events.AddEvent(E.RequestServantSelect.GetFromPool(_data, ExplorationWindow.ExplorationIndex));
            Api.Events.AddEvent(E.SelectMenu.GetFromPool(0));
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
        }

        protected override void SetButtonImage()
        {
            U.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonCheck,
                ref _disableState, ref _enableState);

            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        public void SetServantMenu()
        {
            SetLevelText();
            SetInfoText();
        }

        protected override void SetLevelText()
        {
            T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;

            T.Guardian.Grade grade = guardians.GetServantGrade(_data);

            int value = guardians.GetServantLevel(_data);
            // Non-Normal grades use the high mid-boss icon with kind 1; Normal grade uses the
            // mid-boss icon with kind 0.
            int type = grade != T.Guardian.Grade.Normal
                ? (int)T.Unit.Type.중간_보스_하이
                : (int)T.Unit.Type.중간_보스;
            int id = _data;
            int race = (int)T.Unit.Race.None;
            int kind = grade != T.Guardian.Grade.Normal
                ? 1 : 0;

            Bs.Game.F.SetAlbumIcons((T.Unit.Type)type, id, (T.Unit.Race)race, kind, true, _image, _frame, null);

            _isDiff = false;
            U.Common.IsDifference(_level, value, ref _isDiff);
            if (_isDiff == true)
            {
                // Example: level 7 shows as "7 LV" with LV in the highlight colour.
                _levelText.text = U.Common.StringFormat("{0} <color=#FFC200FF>LV</color>", value);
                _level = value;
            }
        }

        protected override void SetInfoText()
        {
            T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;

            T.Guardian.Grade grade = guardians.GetServantGrade(_data);

            _isDiff = false;
            // _price holds the last shown grade here, not a cost.
            U.Common.IsDifference(_price, (int)grade, ref _isDiff);
            if (_isDiff == true)
            {
                // The percentage is looked up by grade index in
                // C.Adventure.GradeIncreasePercentByGrade.
                _infoText.text = U.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.탐험_추가_성공률), C.Adventure.GradeIncreasePercentByGrade[(int)grade]);
                _price = (int)grade;
            }
        }

        public void BannerClick()
        {
            if (_data == 0)
                return;
            UI.G.FocusUnitId = _data;
            UI.G.FocusInfoType = UI.InformationType.ServantInfo;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InfomationWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public void SetData(int data)
        {
            // Only stores the id; callers follow with EndSetting and SetServantMenu to refresh the
            // row.
            _data = data;
        }
    }
}

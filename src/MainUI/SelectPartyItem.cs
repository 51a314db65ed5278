/*
 * Drives one guardian entry in the party selection list: name, level, portrait with frame and
 * grade, race and scale icons, magic stone level and DPS. SetData binds the guardian and updates
 * the race and scale icons. SetGuardianMenu draws the portrait, weapon text and DPS, and SetMenu
 * refreshes name and level. A guardian cash update for this entry's type re-fetches its data and
 * reruns that chain. A click asks for the guardian to be placed at UI.G.FocusPartyIndex unless it
 * is already in the party.
 */
namespace MainUI
{
    using System;
    using UI;
    using UnityEngine.UI;
    using Utl;
    using Telranor;
    using UnityEngine;

    public class SelectPartyItem : MenuWindowItem
    {
        public Text _wpLevelText;
        public Image _frame;
        public Image _grade;
        private string _wpLevelStr;
        public Image _ItemGrade;
        public Image _unitRace;
        public Image _scale;

        private Telranor.Guardian.Guardian _data;
        /// <summary>
        /// Mirrors the DPS shown on the label. SetInfoText re-reads it from the label before
        /// comparing.
        /// </summary>
        private int _dps = -1;
        private T.Unit.Race _race;
        private T.Guardian.Scale _gScale;

        public override void SetTextRefresh()
        {
            base.SetTextRefresh();
            if (_wpLevelText != null)
            {
                _wpLevelText.text = _wpLevelStr;
            }
        }

        public override void SetTextRemove()
        {
            base.SetTextRemove();
            if (_wpLevelText != null)
            {
                _wpLevelText.text = string.Empty;
            }
        }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents.Registe<E.UpdateCash>((e) =>
            {
                // Events before setup finishes are ignored, and Guardian_Open and
                // Guardian_StatusUpdate changes are skipped. Other guardian changes affect only
                // the entry whose type matches.
                if (_setting != true) return;

                if (e.Category == T.Cash.Category.Guardian)
                {
                    if (e.Type == T.Cash.Type.Guardian_Open
                      || e.Type == T.Cash.Type.Guardian_StatusUpdate)
                    {
                        return;
                    }
                    else
                    {
                        if (e.GuardianType != _data.Type) return;

                        // 변경된 데이터만 갱신
                        var data = Api.Query.Guardian.GetGameData(e.GuardianType);
                        SetData(data);
                        SetGuardianMenu();
                        SetMenu();
                    }
                }
            })
          .EndRegiste();
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);

            _langSetting = true;
        }
        public override void SetNameText()
        {
            SetNameStr(R.Lang.Text(T.SubId.LangGuardian.Name, (int)_data.Type));
        }

        public override void ButtonClick()
        {
            // A guardian already in the party cannot be picked again; the click raises only a
            // DisableButton event.
            if (_data.IsPartyMember) { Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton)); return; }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // The request carries the guardian type, the focused party slot and true. The party
            // change itself is left to the RequestPartyMember handler.
            Api.Events.AddEvent(E.RequestPartyMember.GetFromPool(_data.Type, UI.G.FocusPartyIndex, true));
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
        }

        protected override void SetLevelText()
        {
            _isDiff = false;
            Utl.Common.IsDifference(_level, _data.Level, ref _isDiff);
            if (_isDiff == true)
            {
                _level = _data.Level;
                SetLevelStr(_level.ToString());
            }
        }

        protected override void SetButtonImage()
        {
            Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonPlus, ref _enableState);
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        public void SetGuardianMenu()
        {
            Resource.Icon.Guardian.Set(_data, _image, _frame, _grade);

            SetWeaponText();
            SetInfoText();
        }

        protected override void SetInfoText()
        {
            // The previous value comes from the label text, and a label that cannot be parsed as
            // an int counts as 0. The label is rewritten with separators only when DPS differs,
            // and the cached value is stored truncated to int.
            if (int.TryParse(_infoText.text, out _dps) == false) { _dps = 0; }

            Utl.Common.IsDifference((long)_dps, _data.DPS, ref _isDiff);
            if (_isDiff == true)
            {
                SetInfoStr(_data.DPS.ToString("n0"));
                _dps = (int)_data.DPS;
            }
        }

        private void SetWeaponText()
        {
            // Equip.SetText is given _ItemGrade and _wpLevelText for this guardian's MagicStoneId.
            // Whatever text it leaves in the label is then cached by SetWpLevelStr, so
            // SetTextRemove and SetTextRefresh can blank and restore it.
            Resource.Icon.Equip.SetText(Telranor.Storage.InventoryType.MagicStone, _data.MagicStoneId, null, null, null, _ItemGrade, _wpLevelText, null, false);
            SetWpLevelStr(_wpLevelText.text);
        }

        private void SetWpLevelStr(string s)
        {
            _wpLevelStr = s;
            _wpLevelText.text = _textView ? _wpLevelStr : string.Empty;
        }

        public void SetData(Telranor.Guardian.Guardian data)
        {
            _data = data;

            // The race sprite is reloaded only when a race difference is reported.
            Utl.Common.IsDifference((int)_race, (int)_data.UnitRace(), ref _isDiff);
            if(_isDiff==true)
            {
                _race = _data.UnitRace();
                _unitRace.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconRaceC, (int)_race));
            }

            _isDiff = false;
            Utl.Common.IsDifference((int)_gScale, (int)_data.Scale, ref _isDiff);
            if (_isDiff == true)
            {
                _gScale = _data.Scale;
                // The scale icon is hidden for scale 0. Scale 1 uses sprite index 5, and scale 2
                // or higher uses 15.
                _scale.enabled = (int)_gScale > 0;
                var spriteIndex = 5;
                if ((int)_gScale >= 2)
                    spriteIndex += 10;

                _scale.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__GradeHero, spriteIndex));
            }
        }
    }
}

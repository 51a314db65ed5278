/*
 * Drives one guardian slot of the party list, for the party index held in UI.G.FocusPartyIndex.
 * Init reads which guardian sits in that slot. SetData loads its game data and icons, SetBoard
 * picks the empty-slot background, and SetMenu with SetGuardianMenu fills the name, level, magic
 * stone and DPS text. The whole chain runs again on a ChangePartyMember reply or a reply with no
 * Res, while a matching guardian cash update only reloads this slot's data. Each text or sprite is
 * rewritten only when the new value differs from the cached field, so the -1 and default starting
 * values make the first write happen.
 */
using UnityEngine;
using UnityEngine.UI;
using Melvania;
using Gd = Telranor;
using Md = MainUI;

using System;


#region MainUI
namespace MainUI
{
    public class GuardianPartyItem : MenuWindowItem
    {
        public Text _wpLevelText;
        public Image _backGround;
        public Image _frame;
        public Image _grade;
        public Image _itemGrade;
        public Image _unitRace;
        public Image _scale;

        /// <summary>
        /// Set once a removal request has been queued, so repeated presses send nothing more; Init
        /// clears it when the next party rebuild runs.
        /// </summary>
        private bool _isClick;
        /// <summary>
        /// Party index last used for the empty-slot background; starting at -1 means the first
        /// SetBoard call with a real index always finds a difference.
        /// </summary>
        private int _index = -1;
        private int _dps = -1;

        /// <summary>
        /// The magic stone level text is kept apart from the label, so SetTextRefresh can put it
        /// back after SetTextRemove has emptied the display.
        /// </summary>
        private string _wpLevelStr;

        private Gd.Guardian.Guardian _data;

        private T.Guardian.GuardianType _gType;

        private T.Unit.Race _race;

        private T.Guardian.Scale _gScale;


        #region Property

        /// <summary>
        /// Wraps the base flag that SetData sets to true only when a guardian occupies the slot.
        /// </summary>
        public bool Interactable
        {
            get
            {
                return _interactable;
            }
            set
            {
                _interactable = value;
            }
        }

        #endregion


        #region Method

        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<E.UpdateCash>(e =>
                {
                    var category = e.Category;
                    // Updates are ignored until EndSetting has set _setting, and only
                    // guardian-category cash changes are considered.
                    if (_setting && category == T.Cash.Category.Guardian)
                    {
                        var type = e.Type;
                        // Guardian_Open and Guardian_StatusUpdate never reload the slot; every
                        // other guardian cash type can.
                        if (type == T.Cash.Type.Guardian_Open || 
                            type == T.Cash.Type.Guardian_StatusUpdate)
                        {
                            return;
                        }

                        var changeType = e.GuardianType;
                        // Only the slot that shows the changed guardian refetches its data and
                        // redraws.
                        if (changeType == _gType)
                        {
                            _data = Api.Query.Guardian.GetGameData(changeType);

                            SetMenu();

                            SetGuardianMenu();
                        }
                    }
                })
                .Registe<E.EndSendPacket>(e =>
                {
                    var step = Starter.GetStartStep();
                    // Replies that arrive before the start sequence reaches Step10 are ignored.
                    if (StartStep.Step10_WaitLoadingPanelToInGame > step)
                    {
                        return;
                    }

                    var res = e.Res;
                    // A reply with no Res is handled like a party change, and the slot is rebuilt
                    // from the current party data.
                    if (res != null)
                    {
                        var packet = res.Packet;
                        if (packet == P.Packet.ChangePartyMember)
                        {
                            Init();

                            SetMenu();

                            SetGuardianMenu();
                        }
                    }
                    else
                    {
                        Init();

                        SetMenu();

                        SetGuardianMenu();
                    }
                });

            base.SetEventRegiste();
        }

        public override void SetLangaugeText()
        {
            SetNameText();

            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);

            _langSetting = true;
        }

        #region SettingText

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

        public override void SetNameText()
        {
            var idName = T.SubId.LangGuardian.Name;
            // Needs _data to be set, because the guardian type selects the localized name.
            var type = (int)_data.Type;
            var text = R.Lang.Text(idName, type);
            SetNameStr(text);
        }

        public override void EndSetting()
        {
            _setting = true;

            SetMenu();
        }

        protected override void SetMenu()
        {
            // An empty slot keeps whatever name and level text it already had.
            if (_gType == T.Guardian.GuardianType.선택안함)
            {
                return;
            }

            SetNameText();

            SetLevelText();
        }


        //버튼
        public void MenuClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            UI.G.FocusUnitId = _data.UnitId();
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GuardianInfoWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        protected override void SetLevelText()
        {
            _isDiff = false;
            Utl.Common.IsDifference(_level, _data.Level, ref _isDiff);

            if (_isDiff)
            {
                _level = _data.Level;
                SetLevelStr(_level.ToString());
            }
        }

        protected override void SetInfoText()
        {
            // The cached DPS is read back from the displayed text. If that text does not parse, it
            // counts as 0, so any nonzero DPS gets rewritten.
            if (false == int.TryParse(_infoText.text, out _dps))
            {
                _dps = 0;
            }

            Utl.Common.IsDifference((long)_dps, _data.DPS, ref _isDiff);

            if (_isDiff)
            {
                // Written with group separators; in an English culture, for example, 12345 shows
                // as 12,345.
                SetInfoStr(_data.DPS.ToString("n0"));
                _dps = (int)_data.DPS;
            }
        }

        public void SetGuardianMenu()
        {
            if (_gType == T.Guardian.GuardianType.선택안함)
            {
                return;
            }
            
            SetWeaponText();

            SetInfoText();
        }

        private void SetWeaponText()
        {
            var type = Gd.Storage.InventoryType.MagicStone;
            var id = _data.MagicStoneId;
            // Fills the item grade image and the level label for the guardian's magic stone,
            // passing null for the other three targets.
            Utl.Resource.Icon.Equip.SetText(
                type, id, null, null, null, _itemGrade, _wpLevelText);

            // The label's new text is read back and cached, so hiding and showing the text can
            // restore it.
            SetWpLevelStr(_wpLevelText.text);
        }
        private void SetWpLevelStr(string s)
        {
            _wpLevelStr = s;
            // While text view is off, the string is kept but the label stays empty.
            _wpLevelText.text = _textView ? _wpLevelStr : string.Empty;
        }

        protected override void SetButtonImage()
        {
            var ut = T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonMinus;
            Utl.Resource.SetStateButton(ut
            , ref _disableState, ref _enableState);

            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;

            var ut2 = T.SubId.GetSpriteAtLanveVio.UIPanelList__BaseCrew;
            // The background sprite is chosen by this item's _itemIndex; for an empty slot,
            // SetBoard replaces it with a party-index board.
            int id = Api.Id.ToId(ut2, _itemIndex);

            _backGround.sprite = R.UI.Sprite(id);
        }

        protected override void SetButtonEnable()
        {
            SetButtonState(_interactable);
        }

        public void Init()
        {
            _isClick = false;

            // Looks up which guardian type occupies the focused party slot; 선택안함 marks an empty
            // slot.
            var type = Api.Query.SkillStorage.GetGameData().Ud.GetPartyMember(UI.G.FocusPartyIndex);

            // SetData has to run before SetBoard, because SetBoard only acts when _gType is
            // already 선택안함.
            SetData(type);

            SetBoard(UI.G.FocusPartyIndex);

            SetButtonEnable();
        }

        private void SetBoard(int index)
        {
            // Only an empty slot gets a board background chosen by party index; a filled slot
            // keeps its current sprite.
            if (_gType == T.Guardian.GuardianType.선택안함)
            {
                bool isDiff = false;
                Utl.Common.IsDifference(index, _index, ref isDiff);

                if (isDiff)
                {
                    _index = index;

                    int id = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BaseCompanion, _index);

                    _backGround.sprite = R.UI.Sprite(id);
                }
            }
        }

        public void SetData(T.Guardian.GuardianType type)
        {
            _gType = type;

            bool hide = (type == T.Guardian.GuardianType.선택안함);

            // Game data is fetched even for 선택안함, and the icon images are set from it in both
            // cases.
            _data = Api.Query.Guardian.GetGameData(type);

            Utl.Resource.Icon.Guardian.Set(_data, _image, _frame, _grade);

            if (hide == false)
            {
                _isDiff = false;
                // The race icon is reloaded only when the race changes; its sprite id combines the
                // race-icon sheet with the race number.
                Utl.Common.IsDifference((int)_race, (int)_data.UnitRace(), ref _isDiff);

                if (_isDiff)
                {
                    _race = _data.UnitRace();

                    int id = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconRaceC, (int)_race);

                    _unitRace.sprite = R.UI.Sprite(id);
                }

                _isDiff = false;
                Utl.Common.IsDifference((int)_gScale, (int)_data.Scale, ref _isDiff);


                if (_isDiff)
                {
                    _gScale = _data.Scale;
                    // The scale badge is shown only for a scale above zero.
                    _scale.enabled = _gScale > 0;

                    // The sprite variant is 5 for scales below Super and 15 for Super and above;
                    // for example, a Super guardian loads GradeHero variant 15.
                    var subType = 5;

                    if (_gScale >= T.Guardian.Scale.Myth)
                    {
                        subType += 10;
                    }

                    _scale.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__GradeHero, subType));
                }
            }

            // The background board is visible only for an empty slot, and the slot is clickable
            // only when a guardian is in it.
            _backGround.enabled = hide;

            _interactable = !hide;
        }


        public override void ButtonClick()
        {
            // The click feedback event is sent on every press, enabled or disabled, before the
            // repeat check.
            var bcType = !_interactable ? ButtonClickType.DisableButton : ButtonClickType.EnableButton;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(bcType));

            // 중복 클릭 되지 않도록 하기 위해서
            if (_isClick)
            {
                return;
            }

            if (_interactable)
            {
                // Asks for the focused party slot to be set to 선택안함; a later ChangePartyMember
                // reply runs Init, which clears _isClick.
                Api.Events.AddEvent(E.RequestPartyMember.GetFromPool(T.Guardian.GuardianType.선택안함, UI.G.FocusPartyIndex, true));

                _isClick = true;
            }
        }
        #endregion
        #endregion
    }
}
#endregion

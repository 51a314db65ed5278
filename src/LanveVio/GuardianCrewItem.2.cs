/*
 * Draws one guardian crew slot in a menu list. SetData picks the guardian for the slot, sets its
 * icon and decides interactivity: a slot set to 선택안함 is interactable and shows its background, a
 * filled slot is not. SetMenu and SetGuardianMenu then write name, level, magic stone level and
 * DPS, both returning early for 선택안함. ButtonClick uses the same flag to choose between opening
 * weapon selection and sending a request that empties this slot.
 */
using UnityEngine;
using UnityEngine.UI;
using Image = UnityEngine.UI.Image;

namespace LanveVio
{
    public class GuardianCrewItem : MainUI.MenuWindowItem
    {
        public Text _wpLevelText;
        public Image _backGround;
        public Image _frame;
        public Image _grade;

        public bool Interactable
        {
            set { _interactable = value; }
            get { return _interactable; }
        }

        /// <summary>
        /// Set by Utl.Common.IsDifference from the shown DPS and the guardian's current DPS; only
        /// when it is true is the DPS label rewritten.
        /// </summary>
        bool _isDiff;
        Telranor.Guardian.Guardian _data; //장착가디언
        T.Guardian.GuardianType _gType; //가디언타입 - 빈슬롯은 선택안함.

        /// <summary>
        /// Starts at -1; int.TryParse overwrites it on each call, with 0 when the label does not
        /// parse.
        /// </summary>
        private int _dps = -1;

        public override void SetLangaugeText()
        {
            SetNameText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text(T.SubId.LangGuardian.Name, (int)_data.Type);
        }        

        public override void EndSetting()
        {
            _setting = true;
            SetMenu();
        }

        protected override void SetMenu()
        {
            if (_gType == T.Guardian.GuardianType.선택안함)
                return;

            SetNameText();
            SetLevelText();
        }
        

        protected override void SetLevelText()
        {
            _levelText.text = _data.Level.ToString();
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonPlus, ref _enableState);
            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonMinus, ref _disableState);
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;

            // The background sprite id is built from this item's index, so each slot can get its
            // own background.
            int id = Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__BaseCrew, _itemIndex);
            _backGround.sprite = R.UI.Sprite(id);
        }

        protected override void SetButtonEnable()
        {
            SetButtonState(_interactable);
        }

        public void SetGuardianMenu()
        {
            if (_gType == T.Guardian.GuardianType.선택안함)
                return;
            
            Utl.Resource.Icon.Equip.SetText(_data.MagicStoneId, null, null, null, _wpLevelText, null);

            // Compares against the text already on screen, so the label is rewritten only when the
            // values differ.
            int.TryParse(_infoText.text, out _dps);
            Utl.Common.IsDifference(_dps, _data.DPS, ref _isDiff);
            if (_isDiff)
            {
                _infoText.text = _data.DPS.ToString("n0");
            }
        }

        public void SetData(T.Guardian.GuardianType type)
        {
            _gType = type;
            bool isEmpty = _gType == T.Guardian.GuardianType.선택안함;
            _data = Api.Query.Guardian.GetGuardianGameData(type);
            Utl.Resource.Icon.Guardian.Set(_data, _image, _frame, _grade);
            _backGround.enabled = isEmpty;

            // An empty slot is interactable so a guardian can be chosen; a filled one is not, and
            // ButtonClick treats that case as removal.
            _interactable = isEmpty;
        }


        public void ButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_interactable)
            {
                // Weapon selection opens only while SelectCrewCount is positive; the slot index is
                // handed over through the static MyInfoWindow.CrewIndex before the menu event is
                // added.
                if (Api.Query.Guardian.SelectCrewCount > 0)
                {
                    MyInfoWindow.CrewIndex = index;
                    Api.Events.AddEvent(E.MyInfoMenu.GetFromPool(T.MenuInfoType.Weapon)); 
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantChooseGuardian));
                }
            }
            else 
            {
                // A filled slot sends RequestGuardianCrew with IsCrew false, which
                // GuardianCrewPanel turns into SetItem with 선택안함 for this index.
                Api.Events.AddEvent(E.RequestGuardianCrew.GetFromPool(_data.Type, index, false));
            }
        }
    }
}

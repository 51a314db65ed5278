/*
 * Shows one outfit row in a hero's outfit list. It binds to a Guardian and an outfit index, then
 * shows that outfit's special name, level and power score. The name is colored by whether the
 * outfit is worn, and the button opens the upgrade window. Init, or SetData followed by SetMenu,
 * must run before any refresh, because every setter reads _data and _costumeIndex. Level and score
 * labels are rewritten only when the value changes, with _level and _price as the caches. The
 * event handler re-runs these refreshes when outfit state or the worn outfit changes.
 */
using E;
using Telranor.Guardian;
using MainUI;
using T.Cash;
using UI;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class CostumeListItem : MenuWindowItem
    {
        public Image _complete;
        /// <summary>
        /// Rich-text template: argument 0 is the localized label, tinted pink, and argument 1 is
        /// the score, separated by a space.
        /// </summary>
        private const string Format = "<color=#FFB3BDFF>{0}</color> {1}";
        private Guardian _data;
        /// <summary>
        /// -1 means no outfit is bound yet. It matches none of the indices the panel passes (1 to
        /// 9), so upgrade events are ignored until SetData runs.
        /// </summary>
        private int _costumeIndex = -1;

        protected override void SetEventRegiste()
        {
            // Events are filtered by category first. Outfit-state updates refresh only the row
            // whose index matches. A change of worn outfit recolors every bound row, because the
            // outfit that was worn before must turn back from green as well.
            _gameObjectEvents.Registe<UpdateCash>(delegate (UpdateCash e)
            {
                if (e.Category == Category.CostumeState)
                {
                    if (e.Type == Type.CostumeState_Update && e.CostumeIndex == _costumeIndex)
                    {
                        SetLevelText();
                        SetInfoText();
                        // The button state is re-read here only from level 10 up. Below that, the
                        // button keeps the state set during SetMenu.
                        if (_level >= 10)
                        {
                            SetButtonEnable();
                        }
                    }
                }
                else
                {
                    if (e.Category != Category.Guardian || e.Type != Type.Guardian_ChangeEquipCostume)
                    {
                        return;
                    }
                    // Rows the panel created but never bound have no data, so they skip the
                    // recolor.
                    if (_data == null)
                    {
                        return;
                    }
                    SetNameColor();
                }
            });
            _gameObjectEvents.EndRegiste();
        }

        public void SetData(Guardian data, int costumeIndex)
        {
            _data = data;
            _costumeIndex = costumeIndex;
        }

        /// <summary>
        /// Binds the focused unit only if its type is 가디언. For any other type it logs an error and
        /// keeps the earlier binding, then builds the row either way.
        /// </summary>
        public void Init(int costumeIndex)
        {
            T.Unit.IUnit unitById = Api.Unit.GetById(G.FocusUnitId);
            if (unitById.UnitType() != T.Unit.Type.가디언)
            {
                Debug.LogError("잘못된 타입");
            }
            else
            {
                SetData(unitById as Guardian, costumeIndex);
            }
            SetMenu();
        }

        public override void SetLangaugeText()
        {
            // Resetting the cached score to -1 makes the next SetInfoText see a difference and
            // rewrite the label in the new language.
            _price = -1;
            SetLevelText();
            SetNameText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        public override void SetImage()
        {
            Melvania.Game.F.SetAlbumIcons(_data.UnitType(), _data.UnitIndex(), _data.UnitRace(), _costumeIndex, useSilhoutte: true, _image);
        }

        protected override void SetMenu()
        {
            SetImage();
            SetNameColor();
            SetNameText();
            SetLevelText();
            SetInfoText();
            SetButtonEnable();
        }

        public override void SetNameText()
        {
            string name = string.Empty;
            string specialName = string.Empty;
            string desc = string.Empty;
            string descHint = string.Empty;
            // SetAlbumDetail fills all four strings through ref, and only the special name is
            // shown in this row.
            Melvania.Game.F.SetAlbumDetail(_data.UnitType(), _data.UnitIndex(), _costumeIndex, ref name, ref specialName, ref desc, ref descHint);
            _nameText.text = specialName;
        }

        private void SetNameColor()
        {
            var equip = _data.EquipCostume() == _costumeIndex;
            // Green marks the worn outfit and yellow every other one, so only one row in the list
            // is green.
            _nameText.color = equip ? C.Ui.Green : C.Ui.Yellow;
        }

        protected override void SetLevelText()
        {
            var level = Api.Query.CostumeState.GetGameData().GetCostumeLevel(_data.Type, _costumeIndex);
            _isDiff = false;
            // Compares against the last shown level in _level. The label and the cache are written
            // only when _isDiff comes back true, so refreshes with the same level leave the text
            // alone.
            Utl.Common.IsDifference(level, _level, ref _isDiff);
            if (_isDiff)
            {
                _levelText.text = level.ToString();
                _level = level;
            }
        }

        protected override void SetInfoText()
        {
            // The power score is cached in the inherited _price field. That is why SetLangaugeText
            // resets _price to force a rewrite.
            var score = Api.Query.CostumeState.GetGameData().GetCostumeValue(_data.Type, _costumeIndex);
            _isDiff = false;
            Utl.Common.IsDifference(score, _price, ref _isDiff);
            if (_isDiff)
            {
                _infoText.text = Utl.Common.StringFormat(Format, R.Lang.Text(T.Lang.UI.Common.마력), score);
                _price = score;
            }
        }

        /// <summary>
        /// Outfit rows have no price to show, so this writes nothing.
        /// </summary>
        protected override void SetPriceText()
        {
        }
        protected override void SetButtonImage()
        {
            // Both states are loaded from the same sprite id, so the button looks the same either
            // way. The _complete image shows the difference instead.
            Utl.Resource.SetButton(T.SubId.GetSpriteAtExtend.UIButton__ButtonCos, ref _disableState);
            Utl.Resource.SetButton(T.SubId.GetSpriteAtExtend.UIButton__ButtonCos, ref _enableState);
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        protected override void SetButtonEnable()
        {
            SetButtonState(Api.Query.CostumeState.GetGameData().CanCostumeUpgrade(_data.Type, _costumeIndex));
        }

        protected override void SetButtonState(bool enable)
        {
            // _complete is visible exactly when an upgrade is not possible, and ButtonClick checks
            // _interactable.
            _interactable = enable;
            _complete.enabled = !enable;
        }

        public override void ButtonClick()
        {
            // A disabled row ignores the click entirely, without queuing the click sound event.
            if (!_interactable)
            {
                return;
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // The upgrade type and outfit index are stored in G before the popup request is
            // queued, so they are set when the selection window opens.
            G.FocusItemUpgradeType = ItemUpgradeType.Costume;
            G.FocusCostume = _costumeIndex;
            Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.SelectUpgradeWindow, PopupUIRequest.OpenType.AddPopup));
        }
    }
}

/*
 * Full-size viewer for the focused unit's outfits. Opening it shows the worn outfit. The left and
 * right arrows step through outfit indices between BeginCostume and EndCostume, skipping indices
 * without a special-outfit record. Each step refreshes the texts and the equip button, then starts
 * a coroutine that loads the sprites. _loadComplete blocks arrows and image taps until that load
 * finishes, so steps never start a second load on top of one still running. The check button sends
 * an equip request for a 가디언 or a 마스터 and closes the window. Tapping the character flashes a hit
 * image briefly, timed from Update.
 */
using System.Collections;
using T.Unit;
using UI;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class CostumeWindow : PopupWindow
    {
        public Button _checkBtn;
        public Button _leftBtn;
        public Button _rightBtn;
        public Image _charactor;
        public Image _hitImage;
        public Image _shadowImage;
        public Image _icon;
        public Image _frame;
        public RectTransform _imageObj;
        public Text _nameText;
        public Text _detail;
        public Text _rank;
        public Text _rankText;
        private int _costumeIndex;
        private IUnit _unit;
        private bool _interactable;
        private float _time;
        private SpriteState _enableState;
        private SpriteState _disableState;
        /// <summary>
        /// Seconds the hit image stays visible after a tap.
        /// </summary>
        private float _hitViewTime = 0.3f;
        /// <summary>
        /// Length in seconds of one bounce cycle in BounceY.
        /// </summary>
        private float _bounceDuration = 2f;
        private float _bounceTime;
        private Vector3 _defaultPos;
        private bool _loadComplete;

        protected override void Start()
        {
            base.Start();
            // Captures the rest position so SetButtonState can put the image back there.
            _defaultPos = _imageObj.anchoredPosition;
        }

        protected override void Update()
        {
            base.Update();
            HitImage();
        }

        private void HitImage()
        {
            // Counts time only while the hit image is shown. Once 0.3 s has passed, it hides the
            // image and resets the timer for the next tap.
            if (_hitImage.enabled)
            {
                if (_time < _hitViewTime)
                {
                    _time += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                }
                else
                {
                    _hitImage.enabled = false;
                    _time = 0f;
                }
            }
        }

        private void BounceY()
        {
            if (_bounceTime < _bounceDuration)
            {
                _bounceTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
            }
            else
            {
                // Subtracting the duration instead of zeroing keeps the leftover time, so the
                // motion does not jump at the wrap.
                _bounceTime -= _bounceDuration;
            }

            _imageObj.anchoredPosition = _defaultPos + Vector3.up * BounceDelta(_bounceTime, _bounceDuration, 20f);
        }

        private float BounceDelta(float time, float duration, float delta)
        {
            // One duration spans a full sine period. Example with duration 2: time 0.5 gives t 0.5
            // and an offset of +20, time 1 gives 0, and time 1.5 gives -20.
            var t = time / duration * 2f;
            return Mathf.Sin(t * Mathf.PI) * delta;
        }

        public void ImageClick()
        {
            // Taps before the sprites finish loading are ignored, and only equippable outfits
            // flash the hit image.
            if (!_loadComplete)
            {
                return;
            }
            if (_interactable)
            {
                _hitImage.enabled = true;
            }
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonCheck, ref _disableState, ref _enableState);
            _checkBtn.spriteState = _enableState;
            _checkBtn.image.sprite = _enableState.highlightedSprite;

            // The arrow buttons share one SpriteState that starts as a copy of the left button's
            // state. Each SetButton call fills it before it is assigned.
            SpriteState state = _leftBtn.spriteState;
            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonLeft, ref state);
            _leftBtn.spriteState = state;
            _leftBtn.image.sprite = state.highlightedSprite;

            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonRight, ref state);
            _rightBtn.spriteState = state;
            _rightBtn.image.sprite = state.highlightedSprite;
        }

        public void CheckBtn()
        {
            if (_interactable)
            {
                // The equip request depends on the unit type. For a 가디언, the unit index is cast to
                // GuardianType to name the target.
                if (_unit.UnitType() == T.Unit.Type.가디언)
                {
                    T.Guardian.GuardianType guardinaType = (T.Guardian.GuardianType)_unit.UnitIndex();
                    Api.Events.AddEvent(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Equip, guardinaType, _costumeIndex));
                }
                else if (_unit.UnitType() == T.Unit.Type.마스터)
                {
                    Api.Events.AddEvent(E.RequestMasterCostume.GetFromPool(E.RequestMasterCostume.RequestKind.Equip, _costumeIndex));
                }
                if(_unit.UnitId() == UserData.Instance.MasterValue.MainUnit)
                {
                    G.IsChangeMainUnit = true;
                }
                CloseBtn();
            }
            // The click sound event is queued in both cases: confirm if the equip went through,
            // deny otherwise.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        private IEnumerator SetSpriteAndName()
        {
            // Cleared before loading so arrows and image taps wait for this load. It is set again
            // only after the load routine has finished.
            _loadComplete = false;
            Melvania.Game.F.SetAlbumIcons(_unit.UnitType(), _unit.UnitIndex(), _unit.UnitRace(), _costumeIndex, true, _icon, _frame);
            // Yielding on the load routine resumes this coroutine only after the character, hit
            // and shadow images have been filled.
            yield return Utl.Resource.UnitLoadResource.Load(
                Utl.Resource.UnitLoadResource.LoadType.UILargeUnit,
                _unit.UnitType(),
                _unit.UnitIndex(),
                _costumeIndex,
                _charactor,
                _hitImage,
                _shadowImage);
            _loadComplete = true;
        }

        private void SetCostumeText()
        {
            string name = string.Empty;
            string specialName = string.Empty;
            string desc = string.Empty;
            string descHint = string.Empty;
            Melvania.Game.F.SetAlbumDetail(_unit.UnitType(), _unit.UnitIndex(), _costumeIndex, ref name, ref specialName, ref desc, ref descHint);
            // SetAlbumDetail's name goes to the rank label, the special name to the title, and
            // desc to the detail text.
            _rank.text = name;
            _nameText.text = specialName;
            _detail.text = desc;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            // Interaction stays off until SetButtonState evaluates the worn outfit.
            _interactable = false;
            _unit = Api.Unit.GetById(G.FocusUnitId);
            _costumeIndex = _unit.EquipCostume();
            // The rank caption is shown only for the KR, JP and TW language options and hidden for
            // all others.
            switch (S.LocalDisk.Instance.OptionValue.SupportLanguge)
            {
                case T.Option.SupportLanguge.KR:
                case T.Option.SupportLanguge.JP:
                case T.Option.SupportLanguge.TW:
                    _rankText.enabled = true;
                    _rankText.text = R.Lang.Text(T.Lang.UI.Common.등급);
                    break;
                default:
                    _rankText.enabled = false;
                    break;
            }
            SetCostumeText();
            SetButtonState();
            StartCoroutine(SetSpriteAndName());
        }

        public override void CloseThisWindow()
        {
            // Hides the loaded images on close, so they are not visible when the window reopens
            // before the next load completes.
            _charactor.enabled = false;
            _hitImage.enabled = false;
            _shadowImage.enabled = false;
            base.CloseThisWindow();
        }

        private void GetPrevious()
        {
            // The code treats end as one past the last index, so valid indices run from begin to
            // end-1. When begin equals end, begin is the only choice.
            var begin = _unit.BeginCostume();
            var end = _unit.EndCostume();
            if (begin == end)
            {
                _costumeIndex = begin;
                return;
            }
            // Steps back one, wrapping from begin to end-1. It keeps stepping back past indices
            // with no special-outfit record, for at most 100 tries. Example: begin 1, end 6,
            // current 4, with a record only for 2: it tries 3, then takes 2.
            int index = (_costumeIndex != begin) ? (_costumeIndex - 1) : (end - 1);
            for (int i = 0; i < 100; i++)
            {
                var sc = DataBase.Instance.GuardiansValue.GetSpecialCostume(_unit.UnitType(), _unit.UnitIndex(), index);
                if (sc == null && (index > 1 || index < begin))
                {
                    index--;
                    if (index < begin)
                    {
                        index = end - 1;
                    }
                    continue;
                }
                _costumeIndex = index;
                return;
            }
        }

        private void GetNext()
        {
            var begin = _unit.BeginCostume();
            var end = _unit.EndCostume();
            if (begin == end)
            {
                _costumeIndex = begin;
                return;
            }
            // Steps forward, wrapping from end-1 to begin, and skips indices above 1 that have no
            // record; index 1 is accepted without one. Example: begin 1, end 6, current 5: the
            // index wraps to 1 and is taken at once.
            int index = (_costumeIndex != end - 1) ? (_costumeIndex + 1) : (begin);
            for (int i = 0; i < 100; i++)
            {
                var sc = DataBase.Instance.GuardiansValue.GetSpecialCostume(_unit.UnitType(), _unit.UnitIndex(), index);
                if (sc == null && index > 1)
                {
                    index++;
                    if (index >= end)
                    {
                        index = begin;
                    }
                    continue;
                }
                _costumeIndex = index;
                return;
            }
        }

        public void LeftBtn()
        {
            if (!_loadComplete)
            {
                return;
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // The order matters: the index changes first, then the texts, button state and sprites
            // all read the new _costumeIndex.
            GetPrevious();
            SetCostumeText();
            SetButtonState();
            StartCoroutine(SetSpriteAndName());
        }

        public void RightBtn()
        {
            if (!_loadComplete)
            {
                return;
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            GetNext();
            SetCostumeText();
            SetButtonState();
            StartCoroutine(SetSpriteAndName());
        }

        private void SetButtonState()
        {
            if (_unit.UnitType() == T.Unit.Type.마스터)
            {
                // A 마스터 can equip any owned outfit. A 가디언 can equip owned outfits too, but outfit
                // 1 only when the guardian's rank is above 1.
                _interactable = _unit.HasCostume(_costumeIndex) ;
            }
            else if (_unit.UnitType() == T.Unit.Type.가디언)
            {
                T.Guardian.GuardianType guardianType = (T.Guardian.GuardianType)_unit.UnitIndex();
                _interactable = _unit.HasCostume(_costumeIndex) && (_costumeIndex != 1 || (int)Api.Query.Guardian.GetGameData(guardianType).Rank > 1);
            }

            _checkBtn.spriteState = _interactable ? _enableState : _disableState;
            _checkBtn.image.sprite = _interactable ? _enableState.highlightedSprite : _disableState.highlightedSprite;

            // For an outfit that cannot be equipped, the image returns to its rest position and
            // the hit timer is cleared.
            if (!_interactable)
            {
                _imageObj.anchoredPosition = _defaultPos;
                _time = 0f;
            }
        }
    }
}

/*
 * Shows one guardian's details in a popup: name, rank and race icons, level, DPS, the equipped
 * magic stone's level, and a large portrait that swaps to a hit image when tapped. OpenWinodw
 * reads the focused unit from G.FocusUnitId into _data, fills every view, resets the inventory
 * sort and opens the first menu panel. Only after that does it set _isSetting, which lets the
 * UpdateCash and UpdateStageStatus handlers registered in Start refresh the views. Buttons post
 * events through Api.Events to request popups. SetButtonImage builds the sprite states that
 * SortButtonClick and SetViewButtonImage later swap between.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using Telranor.Guardian;
using Telranor.Storage;
using T.Guardian;
using T.Map;
using T.Relic;
using T.Storage;
using T.Unit;
using E;
using UI;
using MainUI;

namespace LanveVio
{
    public class GuardianInfoWindow : PopupWindow
    {
        public Text _dps;
        public Text _name;
        public Text _Level;
        public Text _itemLevel;
        public MainUIText _goldText;

        public Image _guardianImage;
        public Image _hitImage;
        public Image _shadowImage;
        public Image _rank;
        public Image _race;

        public GameObject _sortBtn;

        public Button[] _sortBtns;
        public Button[] _menuBtns;

        /// <summary>
        /// _texts[i] pairs with _panels[i]. OpenMenu moves each text between _textDefaultPos and
        /// _textHidePos, and both positions are taken from _texts[0] in Awake, so every entry
        /// shares one pair of positions.
        /// </summary>
        public Transform[] _texts;

        private SpriteState[] _enableStates;
        private SpriteState[] _disableStates;
        private SpriteState[] _sortEnableStates;
        private SpriteState[] _sortDisableStates;

        /// <summary>
        /// _isDiff is written by Utl.Common.IsDifference in SetInfo. dps holds the value last
        /// parsed back from the _dps text.
        /// </summary>
        private bool _isDiff;
        private int dps = -1;

        /// <summary>
        /// True only from the end of OpenWinodw until CloseThisWindow. The event handlers check it
        /// so they never touch the views while _data is unset or the window is closed.
        /// </summary>
        private bool _isSetting;
        /// <summary>
        /// Holds one sort direction per sort button, indexed like _sortBtns and ButtonState; true
        /// is passed to SortInventory as ascending.
        /// </summary>
        private bool[] _sortASC;

        private Telranor.Guardian.Guardian _data;
        /// <summary>
        /// _time counts how long the hit image has been showing; once it reaches _hitViewTime
        /// seconds, HitImage restores the normal portrait.
        /// </summary>
        private float _time;
        private float _hitViewTime = 0.3f;

        private Vector3 _textDefaultPos;
        private Vector3 _textHidePos;

        private T.GameObjectEvents _events;

        public enum ButtonState
        {
            SortItem,
            SortGrade
        }

        private void Awake()
        {
            // These starting directions are replaced by ResetSort each time the window opens.
            _sortASC = new bool[2] { true, false };

            _textDefaultPos = _texts[0].localPosition;
            // Hidden texts sit 500 units to the right of the visible spot, in the same direction
            // the panels are moved off in OpenMenu.
            _textHidePos = _textDefaultPos + Vector3.right * 500;
        }

        protected override void Start()
        {
            base.Start();
            _isSetting = false;
            _events = new T.GameObjectEvents(this)
                .Registe<E.UpdateCash>(e =>
                {
                    // Only updates for the guardian on show are handled. SetInfo runs for every
                    // such update, and then the update type decides which extra view is refreshed.
                    if (_isSetting && e.GuardianType == _data.Type)
                    {
                        SetInfo();
                        switch (e.Type)
                        {
                            case T.Cash.Type.Guardian_ChangeEquip:
                                SetEquipment();
                                break;
                            case T.Cash.Type.Guardian_ChangeEquipCostume:
                                {
                                    StartCoroutine(SetGuardianImage());
                                }
                                break;
                            case T.Cash.Type.Guardian_ChangeRebirthLevel:
                                {
                                    if (_data == null)
                                        break;
                                    // When the rebirth level changes, only ranks of 4 and above
                                    // get a new wake icon; lower ranks keep the icon set in
                                    // OpenWinodw.
                                    if ((int)_data.Rank >= 4)
                                    {
                                        _rank.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconWake, (int)_data.Rank));
                                    }
                                }
                                break;
                        }
                    }
                })
                .Registe<E.UpdateStageStatus>(e =>
                {
                    if (_isSetting)
                    {
                        // A stage clear or a forced move makes the window read the equipped
                        // stone's level text again.
                        if (e.RemakeStageKind == Stage.RemakeStageKind.Clear ||
                            e.RemakeStageKind == Stage.RemakeStageKind.ForceDevMove)
                        {
                            SetEquipment();
                        }
                    }
                });
            // EndRegiste closes the chain of Registe calls, and the handlers are bound to this
            // object through GameObjectEvents.
            _events.EndRegiste();
        }

        protected override void Update()
        {
            base.Update();
            HitImage();
        }

        /// <summary>
        /// Called every frame from Update. With _hitViewTime at 0.3, the hit image stays up until
        /// the Default timer's deltas add up to 0.3 seconds. Then the portrait returns and _time
        /// goes back to 0 for the next tap.
        /// </summary>
        private void HitImage()
        {
            if (_hitImage.enabled)
            {
                if (_time < _hitViewTime)
                {
                    _time += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                }
                else
                {
                    _guardianImage.enabled = true;
                    _hitImage.enabled = false;
                    _time = 0;
                }
            }
        }

        /// <summary>
        /// Starts the hit effect, which HitImage ends. Tapping again while the hit image shows does
        /// not reset _time.
        /// </summary>
        public void ImageClick()
        {
            _guardianImage.enabled = false;
            _hitImage.enabled = true;
        }

        public void InventoryIncreaseBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool());
            Telranor.Storage.Storage storage = S.Storage.Instance.GameData;
            // Three outcomes: if the size can grow, the upgrade window opens. If it cannot grow
            // and the current size is 50 or more, the already-maximum confirm appears. Otherwise
            // the not-enough-ruby window opens.
            if (storage.CanIncreaseInventorySize())
            {
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InventoryUpgradeWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else
            {
                if (Melvania.Ask.Storage.GetCurrentInventorySize(storage.Ud) >= 50)
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(ConfirmPopupType.AlreadyMaximum));
                else
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
        }

        public void AllSellBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool());
            Telranor.Storage.Storage storage = S.Storage.Instance.GameData;
            // The sell-all confirm appears only when the inventory may be changed for item use;
            // otherwise only the click event is sent.
            if (storage.CanChangeInventory(ChangeInventoryKind.UseItem))
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SellAllMagicStone));
            }
        }

        private System.Collections.IEnumerator SetGuardianImage()
        {
            // Loads the large unit art for this guardian type and its equipped costume into the
            // portrait, hit and shadow images. It reads _data, so OpenWinodw must have set it
            // first.
            yield return Utl.Resource.UnitLoadResource.Load(Utl.Resource.UnitLoadResource.LoadType.UILargeUnit, T.Unit.Type.가디언, (int)_data.Type, _data.EquipCostume(), _guardianImage, _hitImage, _shadowImage);
        }

        public void CostumeBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool());
            IUnit guardian = Api.Unit.GetById(G.FocusUnitId);
            // The costume window reads G.FocusCostume, so it is set from the focused unit before
            // the window request is posted.
            G.FocusCostume = guardian.EquipCostume();
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.CostumeWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            _goldText.SetGoods();

            // The window always shows the unit named by G.FocusUnitId, so that id must be set
            // before the window opens.
            IUnit unit = Api.Unit.GetById(G.FocusUnitId);
            if (unit.UnitType() != T.Unit.Type.가디언)
            {
                Debug.LogError("잘못된 타입");
            }
            else
            {
                _data = unit as Telranor.Guardian.Guardian;
            }

            // G.GuardianEquipId is shared state outside this class; SetEquipment keeps it up to
            // date later.
            G.GuardianEquipId = _data.MagicStoneId;

            _name.text = R.Lang.Text(T.SubId.LangGuardian.Name, (int)_data.Type);

            _rank.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconWake, (int)_data.Rank));

            // Each race is shown with the icon of its matching TotalDPSUp relic. A race with no
            // case leaves the id at -1.
            int raceImgId = -1;
            switch (_data.Db.Race)
            {
                case Race.천사:
                    raceImgId = Utl.Resource.Icon.Relic.Get(RelicType.천사TotalDPSUp);
                    break;
                case Race.악마:
                    raceImgId = Utl.Resource.Icon.Relic.Get(RelicType.악마TotalDPSUp);
                    break;
                case Race.로봇:
                    raceImgId = Utl.Resource.Icon.Relic.Get(RelicType.로봇TotalDPSUp);
                    break;
                case Race.수인:
                    raceImgId = Utl.Resource.Icon.Relic.Get(RelicType.수인TotalDPSUp);
                    break;
                case Race.정령:
                    raceImgId = Utl.Resource.Icon.Relic.Get(RelicType.정령TotalDPSUp);
                    break;
                case Race.용:
                    raceImgId = Utl.Resource.Icon.Relic.Get(RelicType.용TotalDPSUp);
                    break;
                case Race.인간:
                    raceImgId = Utl.Resource.Icon.Relic.Get(RelicType.인간TotalDPSUp);
                    break;
                case Race.요정:
                    raceImgId = Utl.Resource.Icon.Relic.Get(RelicType.요정TotalDPSUp);
                    break;
            }
            _race.sprite = R.UI.Sprite(raceImgId);

            StartCoroutine(SetGuardianImage());

            SetInfo();
            SetEquipment();

            // Every panel is switched on here, and OpenMenu then moves all but the chosen one
            // aside.
            if (_panels.Length > 0)
            {
                int num = _panels.Length;
                for (int i = 0; i < num; i++)
                {
                    _panels[i].gameObject.SetActive(true);
                }
            }

            // ResetSort also sorts the inventory by item in ascending order.
            ResetSort();

            OpenMenu(0);
            // Set last so the event handlers only ever see a fully filled window.
            _isSetting = true;
        }

        public override void CloseThisWindow()
        {
            // Cleared first so event handlers ignore updates after closing. Both portraits stay
            // hidden until the next SetGuardianImage load.
            _isSetting = false;
            _guardianImage.enabled = false;
            _hitImage.enabled = false;
            Api.Events.AddEvent(E.MenuWindow.GetFromPool(0, true));
            base.CloseThisWindow();
        }

        public override void CloseBtn()
        {
            base.CloseBtn();
        }

        public void TranscendenceBtnClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool());
            // Needs rank as int at 3 or more and rebirth level at least 1000. For example, rank 3
            // at rebirth 999 gets the CantTranscendence confirm.
            if ((int)_data.Rank >= 3 && _data.RebirthLevel >= 1000)
            {
                G.FocusInfoType = InformationType.Transcendence;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InfomationWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantTranscendence));
            }
        }

        /// <summary>
        /// Clicking a button flips its own direction and sets every other button to descending, so
        /// repeated clicks on one button toggle its direction. The enum value passed is index + 1:
        /// index 0 sends sort type 1, and index 1 sends 2.
        /// </summary>
        public void SortButtonClick(int index)
        {
            int num = _sortBtns.Length;
            for (int i = 0; i < num; i++)
            {
                if (i == index)
                {
                    _sortBtns[i].spriteState = _sortEnableStates[i];
                    _sortBtns[i].image.sprite = _sortEnableStates[i].highlightedSprite;

                    _sortASC[i] = !_sortASC[i];
                }
                else
                {
                    _sortBtns[i].spriteState = _sortDisableStates[i];
                    _sortBtns[i].image.sprite = _sortDisableStates[i].highlightedSprite;

                    _sortASC[i] = false;
                }
            }
            Telranor.Storage.Storage storage = S.Storage.Instance.GameData;
            storage.SortInventory(_sortASC[index], (InventorySortType)index + 1);
        }

        public void MenuBtnClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool());
            OpenMenu(index);
        }

        /// <summary>
        /// The chosen panel moves to x 0 and its text to the default spot. Every other panel moves
        /// to x 600, its text goes to the hidden spot, and its Init coroutine runs. Index 1 is the
        /// magic stone menu per SetButtonImage, and opening it resets the sort.
        /// </summary>
        private void OpenMenu(int index)
        {
            SetViewButtonImage(index);

            int num = _panels.Length;
            for (int i = 0; i < num; i++)
            {
                _sortBtn.SetActive(index == 1 && index == i);

                _panels[i].transform.localPosition = new Vector3(i == index ? 0 : 600, _panels[i].transform.localPosition.y, 0);
                _texts[i].localPosition = i == index ? _textDefaultPos : _textHidePos;
                _panels[i].SetDefaultPos();
                if (i != index)
                    StartCoroutine(_panels[i].Init());
            }

            if (index == 1)
            {
                ResetSort();
            }
        }

        /// <summary>
        /// Needs SetButtonImage to have filled _enableStates and _disableStates for every menu
        /// button.
        /// </summary>
        private void SetViewButtonImage(int index)
        {
            for (int i = 0; i < _menuBtns.Length; i++)
            {
                if (i == index)
                {
                    _menuBtns[i].spriteState = _enableStates[i];
                    _menuBtns[i].image.sprite = _enableStates[i].highlightedSprite;
                }
                else
                {
                    _menuBtns[i].spriteState = _disableStates[i];
                    _menuBtns[i].image.sprite = _disableStates[i].highlightedSprite;
                }
            }
        }

        /// <summary>
        /// With every direction false, SortButtonClick(0) flips index 0 to true. The result is item
        /// sort in ascending order, with the item button shown as active.
        /// </summary>
        private void ResetSort()
        {
            for (int i = 0; i < _sortASC.Length; i++)
            {
                _sortASC[i] = false;
            }
            SortButtonClick(0);
        }

        protected override void SetButtonImage()
        {
            // There is one sort button per ButtonState value: index 0 sorts by item and index 1 by
            // grade. The first sort button starts active.
            int count = Utl.Common.EnumRange<ButtonState>().End;

            _sortEnableStates = new SpriteState[count];
            _sortDisableStates = new SpriteState[count];
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__SortItem, 0, _sortDisableStates, _sortEnableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__SortGrade, 1, _sortDisableStates, _sortEnableStates);

            for (int i = 0; i < count; i++)
            {
                _sortBtns[i].spriteState = i == 0 ? _sortEnableStates[i] : _sortDisableStates[i];
                _sortBtns[i].image.sprite = i == 0 ? _sortEnableStates[i].highlightedSprite : _sortDisableStates[i].highlightedSprite;
            }

            // There are two menu buttons: index 0 for guardian skills and index 1 for magic
            // stones. The first starts active, matching OpenMenu(0).
            count = 2;

            _enableStates = new SpriteState[count];
            _disableStates = new SpriteState[count];

            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonGuardianSkill, 0, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonMagicStone, 1, _disableStates, _enableStates);

            for (int i = 0; i < count; i++)
            {
                _menuBtns[i].spriteState = i == 0 ? _enableStates[i] : _disableStates[i];
                _menuBtns[i].image.sprite = i == 0 ? _enableStates[i].highlightedSprite : _disableStates[i].highlightedSprite;
            }
        }

        private void SetInfo()
        {
            _Level.text = _data.Level.ToString();
            // The shown DPS is read back from its text and compared with _data.DPS. The text is
            // rewritten, with group separators, only when IsDifference reports a change.
            int.TryParse(_dps.text, out dps);
            Utl.Common.IsDifference(dps, _data.DPS, ref _isDiff);
            if (_isDiff)
            {
                _dps.text = _data.DPS.ToString("n0");
            }
        }

        private void SetEquipment()
        {
            // This call fills only the item level text; the other outputs are passed as null.
            Utl.Resource.Icon.Equip.SetText(_data.MagicStoneId, null, null, null, _itemLevel);
            G.GuardianEquipId = _data.MagicStoneId;
        }
    }
}

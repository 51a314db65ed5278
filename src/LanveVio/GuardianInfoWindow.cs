/*
 * Shows the guardian whose unit id is in UI.G.FocusUnitId, and lets the player step to other open
 * guardians, sort inventories and open upgrade dialogs by request. Opening the window starts
 * SetGuardianImageAndInfo. It copies the unit into _data, fills the name, rank, race, DPS and
 * stone icons, resets both sort orders, initialises the first panel and loads the large unit
 * image, and only then sets _loadComplete. Button handlers check _loadComplete and post events
 * through Api.Events instead of opening windows themselves. Handlers added in SetEventRegiste
 * re-read the focused unit after packets or cash updates and redraw only what changed. Whenever
 * _data changes, the window writes GuardianEquipId and GuardianSealedId into UI.G for other
 * windows to read.
 */
using Melvania;
using static Melvania.Ask;
using static DataBase;
using Telranor;
using Telranor.Guardian;
using Telranor.Storage;
using P;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
namespace LanveVio
{
    /// <summary>
    /// Popup whose menu panels come from the inherited _panels array. Each panel i is paired with
    /// _texts[i], _menuBtns[i] and the menu sprite states at index i, so these arrays must be kept
    /// the same length.
    /// </summary>
    public class GuardianInfoWindow : PopupWindow
    {
        /// <summary>
        /// Only its member count is used here: SetButtonImage sizes the sort sprite arrays from it,
        /// one slot for each of the two sort buttons.
        /// </summary>
        public enum ButtonState { SortItem, SortGrade, }
        public MainUI.MainUIText _goldText;
        public MainUI.MainUIText _rubyText;
        public Image _guardianImage;
        public Image _hitImage;
        public Image _shadowImage;
        public Image _rank;
        public Image _race;
        public Image _itemGrade;
        public Text _dps;
        public Text _name;
        public Text _Level;
        public Text _itemLevel;
        public Button _leftBtn;
        public Button _rightBtn;
        public GameObject _sortBtn;
        public GameObject _sealedSortBtn;
        /// <summary>
        /// Index i of each sort button array matches index i of its ASC flags and sprite-state
        /// arrays, and index i is sent as sort type i + 1.
        /// </summary>
        public Button[] _sortBtns;
        public Button[] _sealedSortBtns;
        public Button[] _menuBtns;
        /// <summary>
        /// Awake reads _texts[0], so this array needs at least one entry.
        /// </summary>
        public Transform[] _texts;
        /// <summary>
        /// Filled in SetButtonImage with four entries each. The enable set gives the look of the
        /// selected menu button and the disable set the look of the others.
        /// </summary>
        private SpriteState[] _enableStates;
        private SpriteState[] _disableStates;
        private SpriteState[] _sortEnableStates;
        private SpriteState[] _sortDisableStates;
        private SpriteState[] _sealedSortEnableStates;
        private SpriteState[] _sealedSortDisableStates;
        /// <summary>
        /// Written by Utl.Common.IsDifference in SetInfo and used to decide whether the DPS text is
        /// rewritten.
        /// </summary>
        private bool _isDiff;
        /// <summary>
        /// False from the start of SetGuardianImageAndInfo until the unit image has loaded, and
        /// again after close. While it is false, clicks and the UpdateCash and UpdateStageStatus
        /// handlers do nothing.
        /// </summary>
        private bool _loadComplete;
        private int dps = -1;
        /// <summary>
        /// Seconds the hit image stays visible after ImageClick; _time counts up toward this value.
        /// </summary>
        private float _hitViewTime = 0.3f;
        /// <summary>
        /// Direction flag for each sort button, passed as the first argument of the sort call. Only
        /// the active button's entry ever holds true, because the sort methods set the others to
        /// false.
        /// </summary>
        private bool[] _sortASC;
        private bool[] _sealedSortASC;
        private Telranor.Guardian.Guardian _data;
        private float _time;
        private Vector3 _textDefaultPos;
        private Vector3 _textHidePos;
        void Awake()
        {
            // These starting values are overwritten by ResetSort before any sort runs.
            _sortASC = new bool[] { true, false };
            _sealedSortASC = new bool[] { true, false };
            _textDefaultPos = _texts[0].localPosition;
            // Labels for hidden panels are moved 500 units to the right instead of being
            // deactivated.
            _textHidePos = _textDefaultPos + Vector3.right * 500;
        }
        protected override void Start()
        {
            base.Start();
            _loadComplete = false;
        }

        protected override void Update()
        {
            base.Update();
            HitImage();
        }
        protected override void SetEventRegiste()
        {
            _gameObjectEvents.Registe<E.EndSendPacket>((e) =>
            {
                // Packets that arrive before the start sequence completes refresh nothing.
                if (Starter.GetStartStep() < StartStep.Step11_CompleteAll)
                    return;

                // A packet result with no Res is handled as a general refresh: the unit is
                // re-read, then the sealed id and the equipment icon are updated.
                if (e.Res == null)
                {
                    var upgradeUnit = Api.Unit.GetById(UI.G.FocusUnitId);
                    if (upgradeUnit.UnitType() != T.Unit.Type.가디언)
                    {
                        Debug.LogError("잘못된 타입");
                        return;
                    }

                    _data = (Telranor.Guardian.Guardian)upgradeUnit;
                    UI.G.GuardianSealedId = _data.SealedStoneId;
                    SetEquipment();
                    return;
                }

                // Stone and equip packets redraw the equipment icon. Sealed packets only refresh
                // _data and UI.G.GuardianSealedId; nothing is redrawn here.
                switch (e.Res.Packet)
                {
                    case Packet.UpdateMagicStone:
                    case Packet.UpdateEquip:
                        var upgradeUnit = Api.Unit.GetById(UI.G.FocusUnitId);
                        if (upgradeUnit.UnitType() != T.Unit.Type.가디언)
                        {
                            Debug.LogError("잘못된 타입");
                            return;
                        }

                        _data = (Telranor.Guardian.Guardian)upgradeUnit;
                        SetEquipment();
                        break;

                    case Packet.UpdateSealedStone:
                    case Packet.UpdateEquipSealed:
                        var sealedUnit = Api.Unit.GetById(UI.G.FocusUnitId);
                        if (sealedUnit.UnitType() != T.Unit.Type.가디언)
                        {
                            Debug.LogError("잘못된 타입");
                            return;
                        }

                        _data = (Telranor.Guardian.Guardian)sealedUnit;
                        UI.G.GuardianSealedId = _data.SealedStoneId;
                        break;
                }
            });

            _gameObjectEvents.Registe<E.UpdateCash>((e) =>
            {
                // Reacts only once loading is finished and only to updates for the guardian type
                // currently shown.
                if (_loadComplete && e.GuardianType == _data.Type)
                {
                    UI.G.GuardianSealedId = _data.SealedStoneId;
                    SetInfo();
                    if (e.Type == T.Cash.Type.Guardian_ChangeEquip)
                    {
                        SetEquipment();
                    }
                    else if (e.Type == T.Cash.Type.Guardian_ChangeEquipCostume)
                    {
                        // A costume change reruns the whole load, so the large image is loaded
                        // again with the new costume.
                        StartCoroutine(SetGuardianImageAndInfo());
                    }
                    else if (e.Type == T.Cash.Type.Guardian_ChangeRebirthLevel && _data != null && (int)_data.Rank >= 4)
                    {
                        _rank.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconWake, (int)_data.Rank));
                    }
                }
            });

            // Each branch checks a level limit first, then either opens the matching window or
            // shows the AlreadyMaxLevel popup.
            _gameObjectEvents.Registe<E.SelectMagicStoneUpgrade>((e) =>
            {
                switch (e.Kind)
                {
                    case UI.MagicStoneUpgradeType.Reinforce: // 마석 강화
                        {
                            UI.G.FocusConvertType = E.ConvertType.Cristal;
                            // The level and the stone type are both read from the equipped stone
                            // id. For example, a 고급마석 at level 4499 opens RebirthPotionWindow,
                            // while at 4500 the AlreadyMaxLevel popup appears. For any other type
                            // maxLevel stays 0, so a non-negative level always goes to the popup.
                            int level = Api.Id.EquipIdToLevel(_data.MagicStoneId);
                            T.Storage.Equip type = Api.Id.EquipIdToEquipType(_data.MagicStoneId);
                            int maxLevel = 0;
                            switch (type)
                            {
                                case T.Storage.Equip.일반마석: maxLevel = 3000; break;
                                case T.Storage.Equip.고급마석: maxLevel = 4500; break;
                                case T.Storage.Equip.전설마석: maxLevel = 6000; break;
                            }

                            if (level < maxLevel)
                            {
                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RebirthPotionWindow));
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
                            }
                            break;
                        }
                    case UI.MagicStoneUpgradeType.Engrave: // 마석 각인
                        {
                            T.Storage.Equip type = Api.Id.EquipIdToEquipType(_data.MagicStoneId);
                            // 일반마석 cannot be engraved at all. Other stones can be engraved while
                            // their level is below 10: at 9 the animation window opens, at 10 the
                            // max-level popup appears.
                            if (type == T.Storage.Equip.일반마석)
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantEngraveNormalStone));
                            }
                            else
                            {
                                int engraveLevel = Api.Id.EquipIdToEngrave(_data.MagicStoneId);

                                if (engraveLevel < 10)
                                {
                                    // RelicAnimWindow is requested both here and for the sealed
                                    // upgrade; FocusAnimationType in UI.G is the only thing that
                                    // tells the two requests apart.
                                    UI.G.FocusAnimationType = UI.AnimationType.Engrave;
                                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicAnimWindow, E.PopupUIRequest.OpenType.AddPopup));
                                }
                                else
                                {
                                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
                                }
                            }
                            break;
                        }
                    case UI.MagicStoneUpgradeType.SealedUpgrade: // 인장 강화
                        {
                            // The sealed level comes from SealedStoneId and has the same cap of 10
                            // as engraving.
                            int level = Api.Id.SealedIdToLevel(_data.SealedStoneId);
                            if (level < 10)
                            {
                                UI.G.FocusAnimationType = UI.AnimationType.SealedUpgrade;
                                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicAnimWindow, E.PopupUIRequest.OpenType.AddPopup));
                            }
                            else
                            {
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
                            }
                            break;
                        }
                }
            });

            _gameObjectEvents.Registe<E.UpdateStageStatus>((e) =>
            {
                if (_loadComplete)
                {
                    // Only stage updates of kind Clear or ForceDevMove redraw the equipment icon.
                    if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear || e.RemakeStageKind == T.Map.Stage.RemakeStageKind.ForceDevMove)
                    {
                        SetEquipment();
                    }
                }
            });
            base.SetEventRegiste();
        }
        /// <summary>
        /// Counts time only while the hit image is shown, and hides it once _time reaches
        /// _hitViewTime. At a steady 1/60 s per frame that takes about 18 frames. _time is then
        /// reset to 0 for the next click.
        /// </summary>
        private void HitImage()
        {
            if (_hitImage.enabled)
            {
                if (_time < _hitViewTime)
                {
                    _time += Timer.DeltaTime(T.Timer.Type.Default);
                }
                else
                {
                    _hitImage.enabled = false;
                    _time = 0;
                }
            }
        }
        public void ImageClick()
        {
            // A click while the image is already shown does not reset _time, so the running
            // countdown simply continues.
            _hitImage.enabled = true;
        }
        public void InventoryIncreaseBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            var gd = S.Storage.Instance.GameData;
            // At an inventory size of 100 or more the AlreadyMaximum popup appears; below that the
            // upgrade window is requested.
            if (Melvania.Ask.Storage.GetCurrentInventorySize(gd.Ud) >= 100)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaximum));
                return;
            }
            else
            {
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InventoryUpgradeWindow));
            }
        }
        public void AllSellBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            var gd = S.Storage.Instance.GameData;
            // The click event has already been posted, so the player gets click feedback even when
            // this check stops the request.
            if (gd.CanChangeInventory(T.Storage.ChangeInventoryKind.UseItem) == false)
                return;

            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SellAllMagicStone));
        }
        private IEnumerator SetGuardianImageAndInfo()
        {
            // Cleared first so that buttons and update handlers ignore input while the new
            // guardian is loading.
            _loadComplete = false;

            var unit = Api.Unit.GetById(UI.G.FocusUnitId);
            // For a unit that is not a 가디언, only an error is logged and _data keeps the guardian
            // it already held.
            if (unit.UnitType() != T.Unit.Type.가디언)
            {
                Debug.LogError("잘못된 타입");
            }
            else
            {
                _data = (Telranor.Guardian.Guardian)unit;
            }

            UI.G.GuardianEquipId = _data.MagicStoneId;
            UI.G.GuardianSealedId = _data.SealedStoneId;
            _name.text = R.Lang.Text(T.SubId.LangGuardian.Name, (int)_data.Type);
            _rank.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconWake, (int)_data.Rank));

            int spriteId = -1;
            // Maps each race to the icon of its matching TotalDPSUp relic type. A race not listed
            // here leaves spriteId at -1, which is then passed to R.UI.Sprite.
            switch (_data.Db.Race)
            {
                case T.Unit.Race.천사: spriteId = Utl.Resource.Icon.Relic.Get(T.Relic.RelicType.천사TotalDPSUp); break;
                case T.Unit.Race.악마: spriteId = Utl.Resource.Icon.Relic.Get(T.Relic.RelicType.악마TotalDPSUp); break;
                case T.Unit.Race.로봇: spriteId = Utl.Resource.Icon.Relic.Get(T.Relic.RelicType.로봇TotalDPSUp); break;
                case T.Unit.Race.수인: spriteId = Utl.Resource.Icon.Relic.Get(T.Relic.RelicType.수인TotalDPSUp); break;
                case T.Unit.Race.정령: spriteId = Utl.Resource.Icon.Relic.Get(T.Relic.RelicType.정령TotalDPSUp); break;
                case T.Unit.Race.용: spriteId = Utl.Resource.Icon.Relic.Get(T.Relic.RelicType.용TotalDPSUp); break;
                case T.Unit.Race.인간: spriteId = Utl.Resource.Icon.Relic.Get(T.Relic.RelicType.인간TotalDPSUp); break;
                case T.Unit.Race.요정: spriteId = Utl.Resource.Icon.Relic.Get(T.Relic.RelicType.요정TotalDPSUp); break;
                case T.Unit.Race.사신: spriteId = Utl.Resource.Icon.Relic.Get(T.Relic.RelicType.사신TotalDPSUp); break;
            }
            _race.sprite = R.UI.Sprite(spriteId);

            SetInfo();
            SetEquipment();
            // The sort reset runs on every load, so switching guardians also puts both inventories
            // back in their default order.
            ResetSort();

            // Waits for panel 0 to finish Init before OpenMenu(0) places the panels and starts
            // Init on every other panel.
            yield return StartCoroutine(_panels[0].Init());
            OpenMenu(0);
            // The large image loads last, and _loadComplete is set only after it finishes, so
            // buttons stay inactive until the picture is ready.
            yield return Utl.Resource.UnitLoadResource.Load(Utl.Resource.UnitLoadResource.LoadType.UILargeUnit, T.Unit.Type.가디언, (int)_data.Type, _data.EquipCostume(), _guardianImage, _hitImage, _shadowImage);

            _loadComplete = true;
        }

        public void CostumeBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            var guardian = Api.Unit.GetById(UI.G.FocusUnitId);
            // The unit is read again from Api.Unit instead of _data, and its current costume is
            // saved in UI.G before the costume window is requested.
            UI.G.FocusCostume = guardian.EquipCostume();
            // 가디언 코스튬 선택창
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.CostumeWindow));
        }
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            _goldText.SetGoods();
            _rubyText.SetGoods();

            // Every panel is switched on here; OpenMenu later decides which one sits in view.
            if (_panels.Length > 0)
            {
                int size = _panels.Length;
                for (int i = 0; i < size; i++)
                {
                    _panels[i].gameObject.SetActive(true);
                }
            }
            StartCoroutine(SetGuardianImageAndInfo());
        }
        public override void CloseThisWindow()
        {
            // Clearing the flag and hiding both images means the next open shows nothing until the
            // new load completes.
            _loadComplete = false;
            _guardianImage.enabled = false;
            _hitImage.enabled = false;
            base.CloseThisWindow();
        }
        public override void CloseBtn()
        {
            base.CloseBtn();
        }
        public void TranscendenceBtnClick()
        {
            // Posts a disabled-click or enabled-click event depending on load state, and then
            // returns if loading is not done.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_loadComplete == false ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));
            if (_loadComplete == false)
                return;

            // Needs rank 3 or higher and rebirth level 1000 or higher; rank 3 at level 999 gets
            // the CantTranscendence popup.
            if ((int)_data.Rank >= 3 && _data.RebirthLevel >= 1000)
            {
                UI.G.FocusInfoType = UI.InformationType.Transcendence;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InfomationWindow));
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantTranscendence));
            }
        }
        public void SortButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_loadComplete == false ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));
            if (_loadComplete == false)
                return;

            SortInventory(index);
        }
        /// <summary>
        /// The clicked button flips its flag and every other button's flag is set to false.
        /// Starting from {true,false}, clicking 1 gives {false,true} and sorts by type 2 with true.
        /// Clicking 1 again gives {false,false}, and clicking 0 gives {true,false}. So repeated
        /// clicks on one button alternate direction, and switching buttons always starts with true.
        /// </summary>
        private void SortInventory(int index)
        {
            int btnSize = _sortBtns.Length;
            for (int i = 0; i < btnSize; i++)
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

            var gd = S.Storage.Instance.GameData;
            // The button index is shifted by one to get the sort type: button 0 sorts by type 1.
            gd.SortInventory(_sortASC[index], (T.Storage.InventorySortType)(index + 1));
        }
        public void SealedSortButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_loadComplete == false ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));
            if (_loadComplete == false)
                return;
            SortSealedInventory(index);
        }
        /// <summary>
        /// Same toggle scheme as SortInventory, applied to the sealed inventory buttons, flags and
        /// sort types.
        /// </summary>
        private void SortSealedInventory(int index)
        {
            int btnSize = _sealedSortBtns.Length;
            for (int i = 0; i < btnSize; i++)
            {
                if (i == index)
                {
                    _sealedSortBtns[i].spriteState = _sealedSortEnableStates[i];
                    _sealedSortBtns[i].image.sprite = _sealedSortEnableStates[i].highlightedSprite;
                    _sealedSortASC[i] = !_sealedSortASC[i];
                }
                else
                {
                    _sealedSortBtns[i].spriteState = _sealedSortDisableStates[i];
                    _sealedSortBtns[i].image.sprite = _sealedSortDisableStates[i].highlightedSprite;
                    _sealedSortASC[i] = false;
                }
            }
            var gd = S.Storage.Instance.GameData;
            gd.SortSealedInventory(_sealedSortASC[index], (T.Storage.SealedInventorySortType)(index + 1));
        }
        public void MenuBtnClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_loadComplete == false ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));
            if (_loadComplete == false)
                return;
            OpenMenu(index);
        }
        /// <summary>
        /// Shows the item sort buttons only for menu 1 and the sealed sort buttons only for menu 2.
        /// The selected panel goes to x 0 and the others to x 600, each keeping its y. Every panel
        /// then gets SetDefaultPos, and Init is restarted on every panel that is not selected.
        /// </summary>
        private void OpenMenu(int index)
        {
            SetViewButtonImage(index);
            _sortBtn.SetActive(index == 1);
            _sealedSortBtn.SetActive(index == 2);

            int size = _panels.Length;
            for (int i = 0; i < size; i++)
            {
                _panels[i].transform.localPosition = new Vector3(i == index ? 0 : 600, _panels[i].transform.localPosition.y, 0);
                _texts[i].localPosition = i == index ? _textDefaultPos : _textHidePos;
                _panels[i].SetDefaultPos();
                if (i != index)
                {
                    StartCoroutine(_panels[i].Init());
                }
            }

            // Opening menu 1 resets both sort orders, so the item list always opens in the default
            // order.
            if (index == 1)
            {
                ResetSort();
            }
            else if (index == 2)
            {
                // Opening menu 2 reports the popup-open action of the sealed stone tutorial (step 26).
                Api.Events.AddEvent(E.TutorialAction.GetFromPool(26, 1));
            }
        }

        /// <summary>
        /// Gives the selected menu button its enable sprites and every other button its disable
        /// sprites; the image is set to the highlighted sprite of that state.
        /// </summary>
        private void SetViewButtonImage(int index)
        {
            int length = _menuBtns.Length;
            for (int i = 0; i < length; i++)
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
        /// Clears all flags and then sorts by button 0, which flips flag 0 to true. The result is
        /// {true,false} and a sort by type 1 with true, for both the item and the sealed inventory.
        /// </summary>
        private void ResetSort()
        {
            int size = _sortASC.Length;
            for (int i = 0; i < size; i++)
            {
                _sortASC[i] = false;
            }
            SortInventory(0);

            size = _sealedSortASC.Length;
            for (int i = 0; i < size; i++)
            {
                _sealedSortASC[i] = false;
            }
            SortSealedInventory(0);
        }

        protected override void SetButtonImage()
        {
            SpriteState enable = _leftBtn.spriteState;
            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonLeft, ref enable);
            _leftBtn.spriteState = enable;
            _leftBtn.image.sprite = enable.highlightedSprite;

            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonRight, ref enable);
            _rightBtn.spriteState = enable;
            _rightBtn.image.sprite = enable.highlightedSprite;

            // The two sort arrays are sized from ButtonState, giving 2. SetStateButton fills the
            // slot given by its index argument in both the disable and the enable array.
            int size = Utl.Common.EnumRange<ButtonState>().End;
            _sortEnableStates = new SpriteState[size];
            _sortDisableStates = new SpriteState[size];
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortItem, 0, _sortDisableStates, _sortEnableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGrade, 1, _sortDisableStates, _sortEnableStates);

            for (int i = 0; i < size; i++)
            {
                // Button 0 starts in the selected look, matching the state ResetSort produces.
                _sortBtns[i].spriteState = i == 0 ? _sortEnableStates[i] : _sortDisableStates[i];
                _sortBtns[i].image.sprite = i == 0 ? _sortEnableStates[i].highlightedSprite : _sortDisableStates[i].highlightedSprite;

            }

            _sealedSortEnableStates = new SpriteState[size];
            _sealedSortDisableStates = new SpriteState[size];
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortStandard, 0, _sealedSortDisableStates, _sealedSortEnableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGrade, 1, _sealedSortDisableStates, _sealedSortEnableStates);

            for (int i = 0; i < size; i++)
            {
                _sealedSortBtns[i].spriteState = i == 0 ? _sealedSortEnableStates[i] : _sealedSortDisableStates[i];
                _sealedSortBtns[i].image.sprite = i == 0 ? _sealedSortEnableStates[i].highlightedSprite : _sealedSortDisableStates[i].highlightedSprite;
            }

            // Four menu buttons, each with its own sprite set. Button 0 starts selected, matching
            // the OpenMenu(0) call during loading.
            size = 4;
            _enableStates = new SpriteState[size];
            _disableStates = new SpriteState[size];

            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonGuardianSkill, 0, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonMagicStone, 1, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonSeal, 2, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtExtend.UIStateButton__ButtonCos, 3, _disableStates, _enableStates);

            for (int i = 0; i < size; i++)
            {
                _menuBtns[i].spriteState = i == 0 ? _enableStates[i] : _disableStates[i];
                _menuBtns[i].image.sprite = i == 0 ? _enableStates[i].highlightedSprite : _disableStates[i].highlightedSprite;
            }
        }
        private void SetInfo()
        {
            _Level.text = _data.Level.ToString();

            // Parses the DPS currently on screen and compares it with _data.DPS; the text is
            // rewritten with thousands separators only when IsDifference reports a change.
            int.TryParse(_dps.text, out dps);
            Utl.Common.IsDifference(dps, _data.DPS, ref _isDiff);
            if (_isDiff)
            {
                _dps.text = _data.DPS.ToString("n0");
            }
        }

        private void SetEquipment()
        {
            // Only the grade image and level text are given to SetText; the other slots are passed
            // as null.
            Utl.Resource.Icon.Equip.SetText(InventoryType.MagicStone, _data.MagicStoneId, null, null, null, _itemGrade, _itemLevel, null, false);
            UI.G.GuardianEquipId = _data.MagicStoneId;
        }
        /// <summary>
        /// Walks guardian types downward from the current one, wrapping from 0 to 40, and returns
        /// the unit id of the first open guardian. For example, from type 0 it checks 40, then 39,
        /// and so on. If no other guardian is open, the walk comes back to the current type and
        /// returns its id.
        /// </summary>
        private int GetPrevious()
        {
            int index = (int)_data.Type;
            int min = 0;
            int max = 41;

            int id = -1;
            do
            {
                index = index > min ? index - 1 : max - 1;
                var guardian = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)index);
                if (guardian.IsOpen)
                {
                    id = guardian.UnitId();
                }
            }
            while (id == -1);

            return id;
        }
        /// <summary>
        /// Mirror of GetPrevious: walks upward and wraps from 40 to 0.
        /// </summary>
        private int GetNext()
        {

            int index = (int)_data.Type;
            int min = 0;
            int max = 41;

            int id = -1;
            do
            {
                index = index < max - 1 ? index + 1 : min;
                var guardian = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)index);
                if (guardian.IsOpen)
                {
                    id = guardian.UnitId();
                }
            }
            while (id == -1);

            return id;
        }
        public void LeftBtn()
        {
            // Clicks before loading ends are ignored without posting any click event, unlike the
            // other buttons.
            if (!_loadComplete)
                return;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // The focus id is changed first, because SetGuardianImageAndInfo reads the unit from
            // UI.G.FocusUnitId.
            UI.G.FocusUnitId = GetPrevious();
            StartCoroutine(SetGuardianImageAndInfo());
        }

        public void RightBtn()
        {
            if (!_loadComplete)
                return;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            UI.G.FocusUnitId = GetNext();
            StartCoroutine(SetGuardianImageAndInfo());
        }
    }
}

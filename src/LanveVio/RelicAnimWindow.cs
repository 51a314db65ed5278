/*
 * Plays a two-phase reveal and then shows the outcome of a relic enchant, hero or servant
 * awakening, skill-stone upgrade, magic-stone engrave or sealed-stone upgrade, with the case taken
 * from G.FocusAnimationType. OpenWinodw loads the subject's data, then either shows the animation
 * layer and waits for a box click, or, for engrave and sealed upgrades, goes straight to the
 * result view. A box click or a server UpdateCash event calls AnimStart, and from then on Update
 * drives CheckAnimationState through a white fade with a gauge fill, a short hold, and
 * SetView(false), which fills the result. Engrave and sealed results re-enable their buttons; the
 * requests those buttons send come back as UpdateCash events and replay the reveal on the same
 * window.
 */
using Melvania.Game;
using Telranor.Guardian;
using Telranor.Relic;
using Telranor.Storage;
using P;
using System;
using T.Db.Guardian;
using Guardian = Telranor.Guardian.Guardian;
using UI;
using UnityEngine;
using UnityEngine.UI;
using Utl;

namespace LanveVio
{
    using F = Melvania.Game.F;
    public class RelicAnimWindow : PopupWindow
    {
        #region Field
        /// <summary>
        /// _view holds the result layout and _anim the reveal layout; SetView always turns on
        /// exactly one of them.
        /// </summary>
        public GameObject _view = null;
        public GameObject _anim = null;
        /// <summary>
        /// Index 0 is shown for engrave or sealed upgrades, index 1 only for engrave and index 2
        /// only for sealed upgrades, so the array needs at least three entries.
        /// </summary>
        public GameObject[] _engraveMenus = null;
        /// <summary>
        /// Holds the sealed-stone before, after and price texts; it is hidden while a sealed
        /// upgrade replays and shown again by SetSealedUpgradeResult.
        /// </summary>
        public GameObject _sealedTexts = null;
         
        public Image _bg = null;
        public Image _frame = null;
        public Image _icon = null;
        /// <summary>
        /// Overlay whose alpha ramps from 0 to 1 together with _gage during the fade phase.
        /// </summary>
        public Image _white = null;
        public Image _engrave = null;
        public Slider _gage = null;

        public Button _engraveBtn = null;
        public Button _engraveUpBtn = null;
        public Button _sealedUpBtn = null;

        public Text _name = null;
        public Text _detail = null;
        public Text _sealedBefore = null;
        public Text _sealedAfter = null;
        public Text _sealedPrice = null;

        /// <summary>
        /// _data is loaded only for enchants, _gData for engrave, guardian awake and sealed
        /// upgrades, and _sData holds the servant id for servant awakening; each result setter
        /// reads only the one its own case loaded.
        /// </summary>
        private Relic _data = null;
        private Guardian _gData = null;
        private int _sData = 0;
        /// <summary>
        /// Id of the stone the result shows: the magic stone, sealed stone or skill stone,
        /// depending on the case. After every server update it is read again from _gData, so level
        /// checks use the new stone.
        /// </summary>
        private int _equipId = C.Storage.gNotHasEquipment.Id();

        /// <summary>
        /// Three state slots per array: 0 for the engrave button, 1 for engrave-up and 2 for the
        /// sealed upgrade button.
        /// </summary>
        private SpriteState[] _enableStates = null;
        private SpriteState[] _disableStates = null;

        /// <summary>
        /// One timer shared by both animation phases; it is reset to 0 between the phases and at
        /// the end.
        /// </summary>
        private float _time = 0f;
        /// <summary>
        /// Gates CheckAnimationState in Update; it is true from AnimStart until the result is
        /// shown.
        /// </summary>
        private bool _animCheck = false;
        /// <summary>
        /// True during the fade phase and false during the short hold that follows it.
        /// </summary>
        private bool _isPlaying = false;
        /// <summary>
        /// One-shot gate that is set when the window can take a box click or an upgrade request and
        /// cleared as soon as one is taken, so a second tap cannot send a duplicate before the next
        /// result sets it again.
        /// </summary>
        private bool _inited = false;

        /// <summary>
        /// Mirror the enabled look of the three buttons; the click handlers branch on these flags.
        /// </summary>
        private bool _interactable = false;
        private bool _upInteractable = false;
        private bool _sealedInteractable = false;
        #endregion Field

        #region Unity Event
        private void Awake()
        {
            _animCheck = false;
            _interactable = false;
            _upInteractable = false;
        }

        protected override void Update()
        {
            base.Update();

            if (_animCheck)
            {
                CheckAnimationState();
            }
        }
        #endregion Unity Event

        #region Event Method
        protected override void SetEventRegiste()
        {
            // Server replies to engrave and sealed upgrade requests arrive here, and they only
            // replay the reveal while this window is still active.
            _gameObjectEvents.Registe<E.UpdateCash>((e) =>
            {
                if (!this.gameObject.activeSelf) { return; }

                if (e.Category == T.Cash.Category.Guardian)
                {
                    if (e.Type == T.Cash.Type.Guardian_ChangeEquip)
                    {
                        // The buttons are disabled before the reveal starts, so taps during the
                        // animation take the disabled branch and send nothing.
                        SetView(true);
                        SetButtonState(false);
                        SetUpButtonState(false);
                        // Reads the stone id after the server change, so the result shows the new
                        // engrave level.
                        _equipId = _gData.MagicStoneId;
                        _name.text = string.Empty;
                        _detail.text = Common.StringFormat("[ {0} ]", R.Lang.Text(T.Lang.UI.Common.마석_각인_중));
                        AnimStart();
                    }
                    else if (e.Type == T.Cash.Type.Guardian_ChangeSealed)
                    {
                        // The sealed texts stay hidden during the replay; SetSealedUpgradeResult
                        // shows them again.
                        _sealedTexts.SetActive(false);
                        SetView(true);
                        SetSealedButtonState(false);
                        _equipId = _gData.SealedStoneId;
                        _name.text = string.Empty;
                        _detail.text = Common.StringFormat("[ {0} ]", R.Lang.Text(T.Lang.UI.Common.봉인석_업그레이드_중));
                        AnimStart();
                    }
                }
            });

            base.SetEventRegiste();
        }
        #endregion Event Method

        #region Open / Close
        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            SetBtns();

            SetInfo();

            // Box-click cases show the animation layer and open the box gate. Engrave and sealed
            // upgrades show the current stone at once, and their result setters open the gate
            // instead.
            switch (G.FocusAnimationType)
            {
                case AnimationType.Enchant:
                case AnimationType.ServantAwake:
                case AnimationType.GuardianAwake:
                case AnimationType.SkillUpgrade:
                    {
                        SetView(true);
                        _inited = true;
                    }
                    break;
                case AnimationType.Engrave:
                case AnimationType.SealedUpgrade:
                    {
                        SetView(false);
                    }
                    break;
            }

            // Resets the timer, overlay and gauge after the view is chosen, so a reopened window
            // never resumes a half-finished fade.
            AnimInit();
        }

        private void SetBtns()
        {
            bool engChk = G.FocusAnimationType == AnimationType.Engrave;
            bool sealedChk = G.FocusAnimationType == AnimationType.SealedUpgrade;
            _engraveMenus[0].SetActive(engChk || sealedChk);
            _engraveMenus[1].SetActive(engChk);
            _engraveMenus[2].SetActive(sealedChk);
        }

        private void AnimInit()
        {
            _animCheck = false;

            _isPlaying = false;
            _time = 0f;

            _white.color = C.Ui.Alpha0;
            _gage.value = 0f;
        }

        private void AnimStart()
        {
            _animCheck = true;

            _isPlaying = true;

            // Raises the box effect event whenever a reveal begins; CheckAnimationState raises the
            // matching open event when it ends.
            Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxEffect));
        }

        public override void CloseThisWindow()
        {
            base.CloseThisWindow();
            // Leaves the animation layer active on close; OpenWinodw sets the layer again on the
            // next open in any case.
            SetView(true);
        }
        #endregion Open / Close

        #region Canvas Event
        public void BoxClick()
        {
            // Accepts only one click per opening; without this gate, repeated taps would restart
            // the reveal.
            if (!_inited) { return; } _inited = false;

            // Only the box-click cases set text here, so any other case clears the detail line.
            string str = string.Empty;
            switch (G.FocusAnimationType)
            {
                case AnimationType.Enchant:
                    {
                        str = R.Lang.Text(T.Lang.UI.Common.인챈트_중);
                    }
                    break;
                case AnimationType.ServantAwake:
                case AnimationType.GuardianAwake:
                    {
                        str = Common.StringFormat("[ {0} ]",R.Lang.Text(T.Lang.UI.Common.각성));
                    }
                    break;
                case AnimationType.SkillUpgrade:
                    {
                        str = Common.StringFormat("[ {0} ]",R.Lang.Text(T.Lang.UI.Common.스킬석_강화_중));
                    }
                    break;
            }
            _detail.text = str;

            AnimStart();
        }
        #endregion Canvas Event

        #region Button Image
        protected override void SetButtonImage()
        {
            // Slots 0 and 2 come from state-button sprite sets. Slot 1 takes its enabled state
            // from a separate engrave button sprite and reuses slot 0's disabled state, so both
            // engrave buttons look the same when off.
            _enableStates = new SpriteState[3];
            _disableStates = new SpriteState[3];

            Resource.SetStateButton((T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonEngrave), 0, _disableStates, _enableStates);
            Resource.SetButton((T.SubId.GetSpriteAtLanveVio.UIButton__ButtonEngrave), ref _enableStates[1]);
            Resource.SetStateButton((T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel), 2, _disableStates, _enableStates);

            _disableStates[1] = _disableStates[0];

            // Both engrave buttons start in the disabled look until a result enables them.
            _engraveBtn.image.sprite = _disableStates[0].highlightedSprite;
            _engraveBtn.spriteState = _disableStates[0];
            _engraveUpBtn.image.sprite = _disableStates[1].highlightedSprite;
            _engraveUpBtn.spriteState = _disableStates[1];
        }

        /// <summary>
        /// Swaps the sprite and sprite state instead of Button.interactable, so the button stays
        /// clickable and its handler decides what a disabled tap does.
        /// </summary>
        private void SetButtonState(bool enable)
        {
            _interactable = enable;
            if (_interactable)
            {
                _engraveBtn.image.sprite = _enableStates[0].highlightedSprite;
                _engraveBtn.spriteState = _enableStates[0];
            }
            else
            {
                _engraveBtn.image.sprite = _disableStates[0].highlightedSprite;
                _engraveBtn.spriteState = _disableStates[0];
            }
        }

        private void SetUpButtonState(bool enable)
        {
            _upInteractable = enable;
            if (_upInteractable)
            {
                _engraveUpBtn.image.sprite = _enableStates[1].highlightedSprite;
                _engraveUpBtn.spriteState = _enableStates[1];
            }
            else
            {
                _engraveUpBtn.image.sprite = _disableStates[1].highlightedSprite;
                _engraveUpBtn.spriteState = _disableStates[1];
            }
        }

        private void SetSealedButtonState(bool enable)
        {
            _sealedInteractable = enable;
            if (_sealedInteractable)
            {
                _sealedUpBtn.image.sprite = _enableStates[2].highlightedSprite;
                _sealedUpBtn.spriteState = _enableStates[2];
            }
            else
            {
                _sealedUpBtn.image.sprite = _disableStates[2].highlightedSprite;
                _sealedUpBtn.spriteState = _disableStates[2];
            }
        }
        #endregion Button Image

        #region Button Event
        public void EngraveBtn()
        {
            // Plays the normal or the disabled click sound, depending on the current state.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_interactable)
            {
                // A disabled tap explains itself only at the engrave cap of 10; below the cap, for
                // example with no runes, nothing else happens.
                int eLv = Api.Id.EquipIdToEngrave(_equipId);
                if (eLv >= 10)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
                }
            }
            else
            {
                if (!_inited) { return; } _inited = false;

                // Requests one engrave for the guardian; the reply returns through the UpdateCash
                // handler, which replays the reveal.
                Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(E.RequestGuardianUpgrade.RequestKind.EngraveMagicStone,_gData.Type, 1));
            }
        }

        public void EngraveUpBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_upInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_upInteractable)
            {
                // Same cap check as EngraveBtn; only the request kind sent on an enabled tap
                // differs.
                int eLv = Api.Id.EquipIdToEngrave(_equipId);
                if (eLv >= 10)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
                }
            }
            else
            {
                if (!_inited) { return; } _inited = false;

                // Sends the engrave-up kind, which SetEngraveResult enables only while ancient
                // runes are held.
                Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(E.RequestGuardianUpgrade.RequestKind.EngraveUpMagicStone, _gData.Type, 1));
            }
        }

        public void SealedUpgradeBtn()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_sealedInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_sealedInteractable)
            {
                // Sealed levels are read from the sealed id, with the same cap of 10.
                int eLv = Api.Id.SealedIdToLevel(_equipId);
                if (eLv >= 10)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyMaxLevel));
                }
            }
            else
            {
                if (!_inited) { return; } _inited = false;

                Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(E.RequestGuardianUpgrade.RequestKind.SealedStone, _gData.Type, 1));
            }
        }
        #endregion Button Event

        #region Func.View
        /// <summary>
        /// true shows the animation layer; false shows the result layer and fills it for the
        /// current case.
        /// </summary>
        private void SetView(bool b)
        {
            _anim.SetActive(b);
            _view.SetActive(!b);

            if (!b)
            {
                switch (G.FocusAnimationType)
                {
                    case AnimationType.Enchant:
                        SetRelicResult();
                        break;
                    case AnimationType.Engrave:
                        SetEngraveResult();
                        break;
                    case AnimationType.ServantAwake:
                        SetServantAwakeResult();
                        break;
                    case AnimationType.GuardianAwake:
                        SetGuardianAwakeResult();
                        break;
                   
                    case AnimationType.SealedUpgrade:
                        SetSealedUpgradeResult();
                        break;
                    case AnimationType.SkillUpgrade:
                        SetSkillUpgradeResult();
                        break;
                }
            }
        }

        private void SetRelicResult()
        {
            _name.text = F.GetRelicText(T.SubId.LangRelic.Name, _data.Type);
            _name.color = C.Ui.Orange;

            // The enchant bonus text takes the relic's rebirth DPS value as its format argument.
            _detail.text = Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.인챈트_보너스), Melvania.Ask.Relic.RelicRebirthDPS((int)_data.Type));
            _bg.sprite = R.UI.Sprite(Api.Id.ToId((T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase), 7));
            Resource.Icon.SetFrame(T.Guardian.Grade.Silver, _frame);
        }

        private void SetEngraveResult()
        {
            // Reopens the request gate each time an engrave result is shown, including the first
            // view on open.
            _inited = true;

            int eLv = Api.Id.EquipIdToEngrave(_equipId);
            var cate = Api.Id.EquipIdToEquipType(_equipId);
            _name.text = Common.StringFormat("{0} {1}",R.Lang.Text(T.SubId.LangEquip.Grade, (int)cate),R.Lang.Text(T.Lang.UI.Common.마석));
            // A level of 0 or below gets a green name, background variant 5 and the random-option
            // hint. Any higher level gets orange, variant 7 and the level-effect text.
            _name.color = eLv <= 0 ? C.Ui.Green : C.Ui.Orange;
            Resource.Icon.Equip.SetIcon(InventoryType.MagicStone, _equipId, _icon, _frame, _engrave);
            if(eLv > 0)
            {
                _detail.text = Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.마석_각인_효과),eLv);
            }
            else
            {
                _detail.text = R.Lang.Text(T.Lang.UI.Common.마석_각인_시_총_DPS_증가_옵션_랜덤_부여);
            }
            _bg.sprite = R.UI.Sprite(Api.Id.ToId((T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase), (eLv <= 0 ? 5 : 7)));
            
            T.Ud.Server uds = UserData.Instance.ServerValue;
            // Engrave needs at least one rune and engrave-up at least one ancient rune, and both
            // stay off at level 10. For example, 3 runes, no ancient runes and level 4 give
            // engrave on and up off.
            SetButtonState(uds.Rune > 0 && eLv < 10);
            SetUpButtonState(Melvania.Ask.User.GetAncientRuneCount(uds) > 0 && eLv < 10);
        }

        private void SetGuardianAwakeResult()
        {
            string gName = R.Lang.Text(T.SubId.LangGuardian.Name, (int)_gData.Type);
            int gRank = (int)_gData.Rank;
            _name.text = gName;
            _name.color = C.Ui.Green;
            _detail.text = Common.StringFormat("[ {0} {1} {2} ]",R.Lang.Text(T.Lang.UI.Common.각성), R.Lang.Text(T.Lang.UI.Common.등급), R.Lang.Text(T.SubId.LangGuardian.Grade, gRank));
            // Costume ids of 1 or less fall back to variant 0 for Normal rank and 1 otherwise; a
            // larger costume id is used as the variant itself.
            _icon.sprite = R.UI.Sprite(Api.Id.ToId((T.SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian), _gData.Type, _gData.EquipCostume() <= 1 ? (_gData.Rank == T.Guardian.Grade.Normal ? 0 : 1) : _gData.EquipCostume(), false));
            Resource.Icon.SetFrame(_gData.Rank, _frame);
        }

        private void SetServantAwakeResult()
        {
            _name.color = C.Ui.Green;

            T.Ud.Guardians udg = UserData.Instance.GuardiansValue;
            // Reads the servant's grade as stored now, after the awakening, for the grade text.
            T.Guardian.Grade grade = udg.GetServantGrade(_sData);

            F.SetAlbumIcons(T.Unit.Type.중간_보스_하이, _sData, T.Unit.Race.None, 1, true, _icon, _frame);
            _name.text = R.Lang.Text(T.SubId.LangMBoss.Name, _sData);
            _detail.text = Common.StringFormat("[ {0} {1} {2} ]", R.Lang.Text(T.Lang.UI.Common.각성), R.Lang.Text(T.Lang.UI.Common.등급), R.Lang.Text(T.SubId.LangGuardian.Grade, (int)grade));
        }

        private void SetSealedUpgradeResult()
        {
            // Reopens the request gate each time a sealed result is shown.
            _inited = true;
            _sealedTexts.SetActive(true);
            _name.text = string.Empty;
            _detail.text = string.Empty;
            Resource.Icon.SetFrame(T.Guardian.Grade.Normal, _frame);

            int eLv = Api.Id.SealedIdToLevel(_equipId);
            var cate = Api.Id.SealedIdToSkillType(_equipId);
            Resource.Icon.Equip.SetIcon(InventoryType.SealedStone, _equipId, _icon, _frame, _engrave);

            // The price is looked up by the current level, so it is the cost of moving to the next
            // level.
            int usePrice = C.Storage.SealedStoneUpgradePrice[eLv];

            GuardianSkillDatas datas = DataBase.Instance.GuardiansValue.GetSkillInfo(cate);
            // Each level adds a tenth of the skill's max value. For example, a max of 40 at level
            // 3 gives 12 before and 16 after.
            double preValue = datas.GetMaxValue() * 0.1 * eLv;
            double conValue = datas.GetMaxValue() * 0.1 * (eLv + 1);
            string str = R.Lang.Text(T.SubId.LangGuardian.SkillDetail, (int)cate);
            _sealedBefore.text = string.Format("[ {0} ]", Common.StringFormat(str, preValue));
            _sealedAfter.text = string.Format("[ {0} ]", Common.StringFormat(str, conValue));

            _bg.sprite = R.UI.Sprite(Api.Id.ToId((T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase), (5)));

            T.Ud.Server uds = UserData.Instance.ServerValue;
            // Enabled only with enough sealed crystal for the price and a level below 10.
            SetSealedButtonState(uds.SealedCrystal >= usePrice && eLv < 10);
            _sealedPrice.text = usePrice.ToString("n0");
        }

        private void SetSkillUpgradeResult()
        {
            _name.text = string.Empty;
            _detail.text = string.Empty;
            Resource.Icon.SetFrame(T.Guardian.Grade.Normal, _frame);

            // The result uses the party skill id itself, while SetInfo showed the level below it.
            _equipId = G.PartySkillId;
            Resource.Icon.Equip.SetIcon(InventoryType.SkillStone, _equipId, _icon, _frame, _engrave);
            Resource.Icon.Equip.SetText(InventoryType.SkillStone, _equipId, null, _name, _detail);
        }

        /// <summary>
        /// Clears both texts, hides the engrave mark and resets the background to variant 5 before
        /// the reveal.
        /// </summary>
        private void InfoTextInit()
        {
            _name.text = string.Empty;
            _detail.text = string.Empty;
            _engrave.enabled = false;
            _bg.sprite = R.UI.Sprite(Api.Id.ToId((T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase), (5)));
        }

        private void SetInfo()
        {
            var type = G.FocusAnimationType;
            switch (type)
            {
                case AnimationType.Enchant:
                    {
                        _data = Api.Query.Relic.GetRelic(G.FocusRelicType);

                        InfoTextInit();
                        _icon.sprite = R.UI.Sprite(Resource.Icon.Relic.Get(_data.Type));
                        Resource.Icon.SetFrame(T.Guardian.Grade.Normal, _frame);
                    }
                    break;
                case AnimationType.Engrave:
                    {
                        var unit = Api.Unit.GetById(G.FocusUnitId);
                        if (unit.UnitType() != T.Unit.Type.가디언)
                        {
                            Debug.LogError("잘못된 타입");
                        }
                        else
                        {
                            _gData = unit as Guardian;
                        }

                        _equipId = _gData.MagicStoneId;
                    }
                    break;
                case AnimationType.GuardianAwake:
                    {
                        var unit = Api.Unit.GetById(G.FocusUnitId);
                        if (unit.UnitType() != T.Unit.Type.가디언)
                        {
                            Debug.LogError("잘못된 타입");
                        }
                        else
                        {
                            _gData = unit as Guardian;
                        }

                        InfoTextInit();
                        // Costume ids of 1 or less show variant 1 only above rank 2. The frame
                        // uses the grade one step below the current rank, while the result view
                        // uses the rank itself.
                        _icon.sprite = R.UI.Sprite(Api.Id.ToId((T.SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian), _gData.Type, _gData.EquipCostume() <= 1 ? (int)_gData.Rank > 2 ? 1 : 0 : _gData.EquipCostume(), false));
                        Resource.Icon.SetFrame(_gData.Rank - 1, _frame);
                    }
                    break;
                case AnimationType.ServantAwake:
                    {
                        _sData = G.FocusUnitId;
                        InfoTextInit();

                        T.Ud.Guardians udg = UserData.Instance.GuardiansValue;
                        T.Guardian.Grade grade = udg.GetServantGrade(_sData);

                        // Grades above 2 pick the alternate unit type and variant 1; the frame
                        // again uses the grade one step below.
                        F.SetAlbumIcons(((int)grade > 2 ? T.Unit.Type.중간_보스_하이 : T.Unit.Type.중간_보스), _sData, T.Unit.Race.None, (int)grade > 2 ? 1 : 0, true, _icon);
                        Resource.Icon.SetFrame(grade - 1, _frame);
                    }
                    break;
                case AnimationType.SealedUpgrade:
                    {
                        var unit = Api.Unit.GetById(G.FocusUnitId);
                        if (unit.UnitType() != T.Unit.Type.가디언)
                        {
                            Debug.LogError("잘못된 타입");
                        }
                        else
                        {
                            _gData = unit as Guardian;
                        }
                        _equipId = _gData.SealedStoneId;
                    }
                    break;
                case AnimationType.SkillUpgrade:
                    {
                        T.SkillStorage.SkillType skillType;
                        int lv; bool isLocked;
                        // Splits the party skill id into type, level and lock flag, then rebuilds
                        // it one level lower, so the reveal starts from the earlier stone. For
                        // example, a level 5 stone shows as level 4 here and as 5 in the result.
                        Api.Id.FromId(G.PartySkillId, out skillType, out lv, out isLocked);
                        _equipId = Api.Id.ToId(skillType, lv - 1, isLocked);

                        InfoTextInit();

                        Resource.Icon.Equip.SetIcon(InventoryType.SkillStone, _equipId, _icon, _frame, _engrave);
                        Resource.Icon.SetFrame(T.Guardian.Grade.Normal, _frame);
                        _bg.sprite = R.UI.Sprite(Api.Id.ToId((T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase), (5)));
                    }
                    break;
            }
        }
        #endregion Func.View

        #region Func.Anim
        /// <summary>
        /// In the fade phase _time grows at twice the frame time, so overlay and gauge reach 1
        /// after about half a second; at 60 fps each frame adds about 0.033. In the hold phase
        /// _time counts plain seconds for 0.1 s, then the open event fires and the result appears.
        /// </summary>
        private void CheckAnimationState()
        {
            if (_isPlaying)
            {
                if (_time < 1f)
                {
                    _time += Time.deltaTime * 2f;

                    Color color = _white.color;
                    color.a = _time;
                    _white.color = color;
                    _gage.value = _time;
                }
                else
                {
                    // Sets exact end values, because the last step usually overshoots 1.
                    _white.color = C.Ui.Alpha1;
                    _gage.value = 1f;

                    _isPlaying = false;
                    // Resets the timer so the hold phase counts from zero.
                    _time = 0f;
                }
            }
            else
            {
                if (_time < 0.1f)
                {
                    _time += Time.deltaTime;
                }
                else
                {
                    Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.ItemBoxOpen));
                    SetView(false);
                    // Stops Update from driving the animation until the next AnimStart.
                    _animCheck = false;
                    _time = 0f;
                }
            }
        }
        #endregion Func.Anim
    }
}

/*
 * Shows one album entry in a popup, in one of two modes chosen by G.FocusAlbumType. In Guardian
 * mode the entry is an IUnit held in _unit; in the other mode it is an enemy UnitInfo held in
 * _unitInfo, so every method branches on the mode before touching either field. Opening the popup
 * fills the texts through SetCostumeText and starts the SetSpriteAndName coroutine, which loads
 * the large artwork, decides _interactable and _haveBg, optionally waits for LoadAlbumGuardianBg,
 * and finally sets _loadComplete. The arrows step _costumeIndex and rerun that same pair, the
 * three view buttons go through SetImageView, and ImageClick shows a hit sprite that HitImage
 * hides again each frame after _hitViewTime.
 */
using GameLobby;
using MainUI;
using UnityEngine;
using UnityEngine.UI;
using Type = T.Unit.Type;
using Race = T.Unit.Race;
using IUnit = T.Unit.IUnit;
using UnitInfo = Api.Unit.Info;
using GuardianType = T.Guardian.GuardianType;
using Grade = T.Guardian.Grade;
using SpecialCostumeType = T.Guardian.SpecialCostumeType;
using AlbumType = UI.AlbumType;

namespace LanveVio
{
    using G = UI.G;
    /// <summary>
    /// Overrides the PopupWindow hooks for frame update, event registration, button images, opening
    /// and closing, and each override also calls the base version.
    /// </summary>
    public class AlbumDetailWindow : PopupWindow
    {
        /// <summary>
        /// The integer values 0, 1 and 2 double as indexes into _subBtns, _enableStates and
        /// _disableStates, so this order must match the order used in SetButtonImage.
        /// </summary>
        public enum ViewType
        {
            /// <summary>
            /// 캐릭터만
            /// </summary>
            Charactor,

            /// <summary>
            /// 배경만
            /// </summary>
            Background,

            /// <summary>
            /// 캐릭터, 배경 같이
            /// </summary>
            All
        }

        #region UI

        /// <summary>
        /// Shown only when SetSpriteAndName sets arrowEnable, which happens just for Adventure
        /// units of type 마스터 or 가디언.
        /// </summary>
        public Button _leftBtn;
        public Button _rightBtn;

        /// <summary>
        /// A tap swaps _charactor for _hitImage; _shadowImage and _shadowHitImage are swapped along
        /// with them only in the Servant album.
        /// </summary>
        public Image _charactor;
        public Image _hitImage;
        public Image _shadowImage;
        public Image _shadowHitImage;

        public Image _icon;
        public Image _frame;
        public Image _race;
        /// <summary>
        /// Holds the background sprite; it is disabled whenever no background applies to the
        /// current costume.
        /// </summary>
        public Image _scaleBg;

        public Text _nameText;
        public Text _detail;
        public Text _rank;
        public Text _rankText;
        /// <summary>
        /// _fakeText and _storyText both receive the same detail string in SetCostumeText.
        /// </summary>
        public Text _fakeText;
        public Text _storyText;

        /// <summary>
        /// Parent of the three view buttons, which are indexed by ViewType; it is visible only when
        /// SetSpriteAndName sets albumBgEnable.
        /// </summary>
        public GameObject _subBtnObj;
        public Button[] _subBtns;

        #endregion

        #region 스크립트
        /// <summary>
        /// Exactly one of these is active at a time: the Adventure branch of SetSpriteAndName shows
        /// _unitScript and the other branch shows _monsterScript.
        /// </summary>
        public MessageBalloon _unitScript;
        public MonsterScript _monsterScript;
        #endregion
        /// <summary>
        /// Per-ViewType sprite states built in SetButtonImage; SetButtonEnable uses the enable
        /// state for the selected index and the disable state for every other button.
        /// </summary>
        private SpriteState[] _enableStates;
        private SpriteState[] _disableStates;

        /// <summary>
        /// Reset to Charactor at the start of each load and raised to All only when
        /// LoadAlbumGuardianBg finds a background resource, so SetImageView refuses the All button
        /// until then.
        /// </summary>
        private ViewType _viewType;
        /// <summary>
        /// Seconds the hit sprite stays visible; HitImage accumulates _time toward this value and
        /// resets _time when it expires.
        /// </summary>
        private float _hitViewTime = 0.3f;
        /// <summary>
        /// Current costume: seeded from G.FocusCostume in Adventure mode, fixed to 1 or 0 in the
        /// other mode, and stepped by the arrow buttons.
        /// </summary>
        private int _costumeIndex;
        private IUnit _unit;
        private UnitInfo _unitInfo;

        /// <summary>
        /// False while SetSpriteAndName runs; ImageClick, SetImageView and both arrow handlers
        /// return early until it is true again.
        /// </summary>
        private bool _loadComplete;
        /// <summary>
        /// Whether the figure counts as unlocked; it gates tapping and the Charactor view.
        /// </summary>
        private bool _interactable;
        private float _time;
        /// <summary>
        /// Tells whether the player owns the current background; SetImageView refuses the
        /// Background view without it.
        /// </summary>
        private bool _haveBg;
        /// <summary>
        /// Resource id of the owned version of the loaded background, kept so SetImageView can hand
        /// it to the unequip popup; -1 means no background was resolved.
        /// </summary>
        private int _bgId = -1;

        protected override void Update()
        {
            // The base update runs first, then the hit-sprite timer advances once per frame.
            base.Update();
            HitImage();
        }

        protected override void SetEventRegiste()
        {
            // When background ownership changes while the popup is active, the artwork reloads so
            // the background and button states follow the new ownership. The activeSelf check
            // matters because Unity does not start a coroutine on an inactive object.
            _gameObjectEvents.Registe<E.ChangedHaveBg>(_ =>
            {
                if (gameObject.activeSelf)
                    StartCoroutine(SetSpriteAndName());
            });
            base.SetEventRegiste();
        }

        #region Method

        /// <summary>
        /// While the hit sprite is on, this adds the frame's delta time to _time and hides the
        /// sprite on the first frame that finds _time at or above _hitViewTime. With the default
        /// 0.3 seconds at 60 frames per second, the sprite stays up for about 18 frames.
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
                    // The Servant tap hid _charactor and _shadowImage, so they are restored here.
                    // An Adventure tap only overlays _hitImage and never hides the figure.
                    _hitImage.enabled = false;
                    if (G.FocusAlbumType == AlbumType.Servant)
                    {
                        _charactor.enabled = true;
                        _shadowImage.enabled = true;
                        _shadowHitImage.enabled = false;
                    }

                    _time = 0f;
                }
            }
        }

        /// <summary>
        /// Does nothing before loading finishes or while the unit is locked. In Servant mode the
        /// tap swaps every image to its hit version; in Adventure mode the tap may play a costume
        /// voice and then overlays _hitImage.
        /// </summary>
        public void ImageClick()
        {
            if (!_loadComplete)
            {
                return;
            }

            if (G.FocusAlbumType == AlbumType.Servant)
            {
                if (_interactable)
                {
                    _charactor.enabled = false;
                    _hitImage.enabled = true;
                    _shadowImage.enabled = false;
                    _shadowHitImage.enabled = true;
                    // Only under this publisher value does a Servant tap also post a MonsterScript
                    // event, with a flag that is true when the enemy is 중간_보스_하이.
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
                    {
                        Api.Events.AddEvent(E.MonsterScript.GetFromPool(true, _unitInfo.UnitIndex,
                            _unitInfo.UnitType == T.Unit.Type.중간_보스_하이));
                    }
                }
            }
            else
            {
                if (_interactable)
                {
                    // 마스터 and 가디언 play the costume voice for _costumeIndex. 스토리 plays costume 0
                    // only for unit index 1. Every other type plays no voice but still shows the
                    // hit sprite.
                    switch (_unit.UnitType())
                    {
                        case T.Unit.Type.마스터:
                        {
                            Api.Events.AddEvent(E.PlayVoice.GetFromPool(VoiceType.Costume, _unit.UnitId(),
                                _costumeIndex));
                            break;
                        }
                        case T.Unit.Type.가디언:
                        {
                            Api.Events.AddEvent(E.PlayVoice.GetFromPool(VoiceType.Costume, _unit.UnitId(),
                                _costumeIndex));
                            break;
                        }
                        case T.Unit.Type.스토리:
                        {
                            if (_unit.UnitIndex() == 1)
                            {
                                Api.Events.AddEvent(E.PlayVoice.GetFromPool(VoiceType.Costume, _unit.UnitId(), 0));
                            }

                            break;
                        }
                    }

                    // If the hit sprite is already showing, _time is not reset, so a second tap
                    // does not extend the current 0.3-second window.
                    _hitImage.enabled = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds everything that depends on the unit and costume. It clears _loadComplete first
        /// and sets it again only after its last yield. The first part decides _interactable, which
        /// arrows and view buttons show, and which script object is active. It then sets the icons
        /// and waits for the large unit sprites. For Adventure units of type 마스터 or 가디언 it picks a
        /// background source and waits for LoadAlbumGuardianBg. Callers start it right after
        /// SetCostumeText.
        /// </summary>
        private System.Collections.IEnumerator SetSpriteAndName()
        {
            _loadComplete = false;

            var unitType = T.Unit.Type.None;
            var unitIndex = 0;
            var unitRace = Race.None;
            // Local costume used for loading the sprites and choosing the 마스터 background; the
            // other mode forces it to 0, while _costumeIndex keeps its 1 or 0.
            var costumeIndex = _costumeIndex;
            var albumBgEnable = false;
            var arrowEnable = false;

            if (G.FocusAlbumType == AlbumType.Guardian)
            {
                unitType = _unit.UnitType();
                unitIndex = _unit.UnitIndex();
                unitRace = _unit.UnitRace();
                if (unitType == T.Unit.Type.마스터)
                {
                    // A 마스터 counts as unlocked only when it owns the costume.
                    _interactable = _unit.HasCostume(_costumeIndex);
                    arrowEnable = true;
                    albumBgEnable = true;
                }
                else if (unitType == T.Unit.Type.가디언)
                {
                    var type = (GuardianType) unitIndex;
                    var gd = Api.Query.Guardian.GetGameData(type);
                    // Costume 0 of a guardian is unlocked when the guardian is open. Any other
                    // costume needs to be owned, and costume 1 also needs a rank above Rank1. For
                    // example, an owned costume 1 at Rank1 gives true && (false || false) = false,
                    // while an owned costume 3 gives true at any rank.
                    if (_costumeIndex == 0)
                    {
                        _interactable = gd.IsOpen;
                    }
                    else
                    {
                        _interactable = _unit.HasCostume(_costumeIndex) &&
                                        (_costumeIndex != 1 || gd.Rank > Grade.Rank1);
                    }

                    albumBgEnable = true;
                    arrowEnable = true;
                }
                else
                {
                    // Adventure units of any other type are always tappable and get neither arrows
                    // nor view buttons.
                    _interactable = true;
                }

                // The script objects are toggled only when they are in the wrong state, which here
                // means _unitScript is visible and _monsterScript is hidden.
                if (!_unitScript.gameObject.activeSelf || _monsterScript.gameObject.activeSelf)
                {
                    _unitScript.gameObject.SetActive(true);
                    _monsterScript.gameObject.SetActive(false);
                }
            }
            else
            {
                //몬스터
                unitType = _unitInfo.UnitType;
                unitIndex = _unitInfo.UnitIndex;
                costumeIndex = 0;
                var userGuardian = UserData.Instance.GuardiansValue;
                // A 중간_보스_하이 enemy unlocks when its servant grade is above Rank1; any other enemy
                // unlocks when its servant is open.
                if (unitType == T.Unit.Type.중간_보스_하이)
                {
                    var grade = userGuardian.GetServantGrade(unitIndex);
                    _interactable = grade > Grade.Rank1;
                }
                else
                {
                    _interactable = userGuardian.GetServantOpen(unitIndex);
                }

                if (_unitScript.gameObject.activeSelf || !_monsterScript.gameObject.activeSelf)
                {
                    _unitScript.gameObject.SetActive(false);
                    _monsterScript.gameObject.SetActive(true);
                }
            }

            // Both flags stay false outside Adventure 마스터 and 가디언 units, so the view buttons and
            // arrows are hidden there.
            _subBtnObj.SetActive(albumBgEnable);
            _leftBtn.gameObject.SetActive(arrowEnable);
            _rightBtn.gameObject.SetActive(arrowEnable);

            /* --------------------- 공통 UI --------------------- */
            Melvania.Game.F.SetAlbumIcons(unitType, unitIndex, unitRace, _costumeIndex, true, _icon, _frame, _race);
            // Waits until the large sprites are placed into _charactor, _hitImage and
            // _shadowImage. _shadowHitImage gets no sprite here; it copies _hitImage's sprite at
            // the end in Servant mode.
            yield return Utl.Resource.UnitLoadResource.Load(Utl.Resource.UnitLoadResource.LoadType.UILargeUnit,
                unitType, unitIndex, costumeIndex, _charactor, _hitImage, _shadowImage, null);

            // Reset before the background is chosen; only a successful resource lookup in
            // LoadAlbumGuardianBg raises it to All and sets _bgId.
            _viewType = ViewType.Charactor;
            _bgId = -1;

            if (G.FocusAlbumType == AlbumType.Guardian)
            {
                // A 마스터 background depends on VV.App.Act.Publisher. Certain costume indexes borrow
                // a fixed guardian costume's background and check whether it is owned. Every other
                // case marks the background as owned and asks for GuardianType.선택안함 costume 0. For
                // example, under the first publisher check, costume 5 looks up GuardianType.올리비에
                // costume 6.
                if (unitType == T.Unit.Type.마스터)
                {
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
                    {
                        if (costumeIndex == 4)
                        {
                            var costumeStateUd = UserData.Instance.CostumeStateValue;
                            _haveBg = Melvania.Ask.CostumeState.HaveCostumeBg(GuardianType.안테아, 4,
                                costumeStateUd);
                            yield return StartCoroutine(LoadAlbumGuardianBg(GuardianType.안테아,
                                4, _haveBg));
                        }
                        else if (costumeIndex == 5)
                        {
                            var costumeStateUd = UserData.Instance.CostumeStateValue;
                            _haveBg = Melvania.Ask.CostumeState.HaveCostumeBg(GuardianType.올리비에, 6,
                                costumeStateUd);
                            yield return StartCoroutine(LoadAlbumGuardianBg(GuardianType.올리비에,
                                6, _haveBg));
                        }
                        else
                        {
                            _haveBg = true;
                            yield return StartCoroutine(LoadAlbumGuardianBg(GuardianType.선택안함,
                                0, _haveBg));
                        }
                    }

                    else if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                    {
                        if (costumeIndex == 2)
                        {
                            var costumeStateUd = UserData.Instance.CostumeStateValue;
                            _haveBg = Melvania.Ask.CostumeState.HaveCostumeBg(GuardianType.안테아, 2,
                                costumeStateUd);
                            yield return StartCoroutine(LoadAlbumGuardianBg(GuardianType.안테아,
                                2, _haveBg));
                        }
                        else
                        {
                            _haveBg = true;
                            yield return StartCoroutine(LoadAlbumGuardianBg(GuardianType.선택안함,
                                0, _haveBg));
                        }
                    }

                    else
                    {
                        _haveBg = true;
                        yield return StartCoroutine(LoadAlbumGuardianBg(GuardianType.선택안함, 0,
                            _haveBg));
                    }
                }
                else if (unitType == T.Unit.Type.가디언)
                {
                    var costumeStateUd = UserData.Instance.CostumeStateValue;
                    var guardianType = (GuardianType) unitIndex;
                    var gd = Api.Query.Guardian.GetGameData(guardianType);
                    // Base costumes 0 and 1 use the guardian's own background for that same
                    // costume index, with ownership taken from HaveCostumeBg.
                    if (_costumeIndex < 2)
                    {
                        var have = false;
                        if (_costumeIndex == 0)
                        {
                            have = gd.IsOpen;
                        }
                        else
                        {
                            have = gd.Rank > Grade.Rank1;
                        }

                        _haveBg = Melvania.Ask.CostumeState.HaveCostumeBg(guardianType, _costumeIndex,
                            costumeStateUd);
                        yield return StartCoroutine(LoadAlbumGuardianBg(guardianType,
                            _costumeIndex, _haveBg));
                    }
                    else
                    {
                        // Costumes 2 and up come from the special costume table; when the table
                        // has no entry, the background is hidden and nothing is loaded.
                        var guardianDb = DataBase.Instance.GuardiansValue;
                        var sc = guardianDb.GetSpecialCostume(unitType, unitIndex, _costumeIndex);
                        if (sc == null)
                        {
                            _haveBg = false;
                            _scaleBg.enabled = false;
                        }
                        else
                        {
                            // Four flags decide where the background comes from. isExtra borrows a
                            // fixed other guardian's costume. handle and directBg use this
                            // costume's own background. Otherwise a season lookup finds a matched
                            // costume.
                            var handle = false;
                            var directBg = false;
                            var inDirectBg = false;
                            var isExtra = false;
                            var extraGuardian = GuardianType.선택안함;
                            int extraIndex = 0;
                            // Only the guardian and costume pairs listed in these switches set
                            // handle or isExtra; under any other publisher value all four flags
                            // stay false.
                            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix)
                            {
                                if (sc.SpecialCostumeType == SpecialCostumeType.GameCoin)
                                {
                                    switch (guardianType)
                                    {
                                        case GuardianType.엘라임:
                                            if (_costumeIndex == 4)
                                                handle = true;
                                            break;
                                        case GuardianType.파라켈:
                                            if (_costumeIndex == 2)
                                                handle = true;
                                            break;
                                        case GuardianType.실피드:
                                            if (_costumeIndex == 4)
                                                handle = true;
                                            break;
                                        case GuardianType.루시퍼:
                                            if (_costumeIndex == 2)
                                                handle = true;
                                            break;
                                        case GuardianType.소냐:
                                            if (_costumeIndex == 6)
                                            {
                                                isExtra = true;
                                                extraGuardian = GuardianType.실피드;
                                                extraIndex = 4;
                                            }

                                            break;
                                    }
                                }
                                else if (sc.SpecialCostumeType == SpecialCostumeType.Rarity)
                                {
                                    switch (guardianType)
                                    {
                                        case GuardianType.올리비에:
                                            if (_costumeIndex == 6)
                                                handle = true;
                                            break;
                                        case GuardianType.일레노아:
                                            if (_costumeIndex == 6)
                                                handle = true;
                                            break;
                                    }
                                }

                                // directBg and inDirectBg apply only when MatchedSeason is -1.
                                // Limit and SpecialGuardianCostume types use their own background,
                                // while Rarity and RaidGrade2 look up a background by their own
                                // Season.
                                directBg = sc.MatchedSeason == -1 && (
                                    sc.SpecialCostumeType == SpecialCostumeType.Limit ||
                                    sc.SpecialCostumeType == SpecialCostumeType.SpecialGuardianCostume);
                                inDirectBg = sc.MatchedSeason == -1 && (
                                    sc.SpecialCostumeType == SpecialCostumeType.Rarity ||
                                    sc.SpecialCostumeType == SpecialCostumeType.RaidGrade2);
                            }
                            else if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                            {
                                if (sc.SpecialCostumeType == SpecialCostumeType.GameCoin)
                                {
                                    switch (guardianType)
                                    {
                                        case GuardianType.브린힐트:
                                            if (_costumeIndex == 3)
                                                handle = true;
                                            break;
                                    }
                                }

                                directBg = sc.MatchedSeason == -1 && (
                                    sc.SpecialCostumeType == SpecialCostumeType.Limit ||
                                    sc.SpecialCostumeType == SpecialCostumeType.SpecialGuardianCostume);
                                inDirectBg = sc.MatchedSeason == -1 && (
                                    sc.SpecialCostumeType == SpecialCostumeType.Rarity ||
                                    sc.SpecialCostumeType == SpecialCostumeType.RaidGrade2);
                            }

                            // isExtra is checked first, so GuardianType.소냐 costume 6 loads the
                            // background and ownership of GuardianType.실피드 costume 4 instead of
                            // its own.
                            if (isExtra)
                            {
                                _haveBg = Melvania.Ask.CostumeState.HaveCostumeBg(extraGuardian, extraIndex,
                                    costumeStateUd);
                                yield return StartCoroutine(LoadAlbumGuardianBg(extraGuardian,
                                    extraIndex, _haveBg));
                            }
                            else if (handle || directBg)
                            {
                                _haveBg = Melvania.Ask.CostumeState.HaveCostumeBg(guardianType, _costumeIndex,
                                    costumeStateUd);
                                yield return StartCoroutine(LoadAlbumGuardianBg(guardianType,
                                    _costumeIndex, _haveBg));
                            }
                            else
                            {
                                // Example: a GameCoin costume that is not listed above and has
                                // MatchedSeason 3 leaves all flags false. It then looks up the
                                // special costume for sc.MatchedType and season 3, and loads that
                                // entry's background.
                                var season = 0;
                                if (inDirectBg)
                                {
                                    season = sc.Season;
                                }
                                else
                                {
                                    season = sc.MatchedSeason;
                                }

                                // A season of -1 means there is no matched background, so the
                                // background image is hidden.
                                if (season == -1)
                                {
                                    _haveBg = false;
                                    _scaleBg.enabled = false;
                                }
                                else
                                {
                                    var matchedSc = guardianDb.GetSpecialCostume(sc.MatchedType, season);
                                    if (matchedSc == null)
                                    {
                                        _haveBg = false;
                                        _scaleBg.enabled = false;
                                    }
                                    else
                                    {
                                        // The matched entry's UnitIndex is cast to GuardianType,
                                        // so the background and its ownership can belong to a
                                        // different guardian than the one shown.
                                        var gType = (GuardianType) matchedSc.UnitIndex;
                                        _haveBg = Melvania.Ask.CostumeState.HaveCostumeBg(gType, matchedSc.CostumeIndex,
                                            costumeStateUd);
                                        yield return StartCoroutine(LoadAlbumGuardianBg(gType,
                                            matchedSc.CostumeIndex, _haveBg));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Highlights the button for the resulting view: Charactor when no background resolved
            // and All when one did. SetButtonEnable highlights nothing when the unit is locked and
            // the background is not owned.
            SetButtonEnable((int) _viewType);
            if (G.FocusAlbumType == AlbumType.Servant)
            {
                // Servant taps show _shadowHitImage, which the loader never fills, so it takes the
                // hit sprite here.
                _shadowHitImage.sprite = _hitImage.sprite;
            }

            // Input handlers accept clicks again only from this point, after every yield above has
            // finished.
            _loadComplete = true;
        }

        /// <summary>
        /// Resolves a background resource id from the guardian, costume and ownership flag. An id
        /// of -1 leaves _scaleBg, _bgId and _viewType untouched. Otherwise it tries the resource
        /// request first and falls back to AssetBundleManager when the request returns no asset. It
        /// then records the id of the owned version in _bgId and switches _viewType to All.
        /// </summary>
        private System.Collections.IEnumerator LoadAlbumGuardianBg(GuardianType gType,
            int costumeIndex,
            bool have)
        {
            var resId = Api.Id.AlbumGuardianBgResourceId(gType, costumeIndex, have);
            if (resId != -1)
            {
                // Cleared while the load is in progress; it is set again only after the sprite is
                // in place.
                _bgId = -1;
                var rr = R.LoadResource.AlbumBgSpriteRequest(resId);
                yield return rr;
                if (rr.asset == null)
                {
                    yield return AssetBundleManager.SetAlbumBgSpriteToImage(resId, _scaleBg);
                }
                else
                {
                    _scaleBg.sprite = (Sprite) rr.asset;
                    _scaleBg.enabled = true;
                }

                // Recomputed with have set to true whatever the real ownership, so _bgId always
                // names the owned background that SetImageView passes on through
                // G.SelectedLobbyBgId.
                _bgId = Api.Id.AlbumGuardianBgResourceId(gType, costumeIndex, true);
                _viewType = ViewType.All;
            }

            // The final null yield adds one more frame before the caller resumes.
            yield return null;
        }

        /// <summary>
        /// Loads the left and right arrow sprite states, then builds enable and disable states for
        /// each view button; all view buttons start in the disable look. SpriteState is a struct,
        /// so reusing the local state for the right arrow does not change what was already assigned
        /// to _leftBtn.
        /// </summary>
        protected override void SetButtonImage()
        {
            var state = _leftBtn.spriteState;
            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonLeft, ref state);
            _leftBtn.spriteState = state;
            _leftBtn.image.sprite = state.highlightedSprite;
            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonRight, ref state);
            _rightBtn.spriteState = state;
            _rightBtn.image.sprite = state.highlightedSprite;

            //서브버튼
            var length = Utl.Common.EnumRange<ViewType>().End;
            _enableStates = new SpriteState[length];
            _disableStates = new SpriteState[length];

            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__PotoGuardian, 0, _disableStates,
                _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__PotoBg, 1, _disableStates,
                _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__PotoAll, 2, _disableStates,
                _enableStates);
            for (int i = 0; i < length; i++)
            {
                _subBtns[i].spriteState = _disableStates[i];
                _subBtns[i].image.sprite = _disableStates[i].highlightedSprite;
            }
        }

        /// <summary>
        /// Highlights only the button at index. Forcing index to -1 when the unit is locked and the
        /// background is not owned leaves every button in the disable look. For example, index 2
        /// with _interactable false but _haveBg true still highlights the All button.
        /// </summary>
        private void SetButtonEnable(int index)
        {
            if (!_interactable && !_haveBg)
            {
                index = -1;
            }

            for (var i = 0; i < _subBtns.Length; i++)
            {
                _subBtns[i].spriteState = i == index ? _enableStates[i] : _disableStates[i];
                _subBtns[i].image.sprite = i == index
                    ? _enableStates[i].highlightedSprite
                    : _disableStates[i].highlightedSprite;
            }
        }

        /// <summary>
        /// 설명 텍스트 배경 버튼
        /// </summary>
        public void SetImageView(int index)
        {
            //0 - 캐릭터, 1 - 배경, 2 - 캐릭터 & 배경
            if (index < 0 || index >= _subBtns.Length || !_loadComplete)
            {
                // Out-of-range indexes, and clicks before loading finishes, only post the
                // disabled-button feedback and change nothing.
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                return;
            }

            // Each case either posts the disabled feedback and returns with the highlight
            // unchanged, or adjusts the images and falls through to the enable feedback and
            // SetButtonEnable at the end.
            var type = (ViewType) index;
            switch (type)
            {
                case ViewType.All:
                    // All is refused unless LoadAlbumGuardianBg loaded a background during the
                    // last load.
                    if (_viewType != ViewType.All)
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        return;
                    }
                    else
                    {
                        if (!_charactor.enabled)
                        {
                            _charactor.enabled = true;
                            _shadowImage.enabled = true;
                        }

                        if (!_scaleBg.enabled)
                        {
                            _scaleBg.enabled = true;
                        }
                    }

                    break;
                case ViewType.Background:
                    // A background that is not owned is refused. For a 가디언 with a resolved
                    // background, the id is also stored in G.SelectedLobbyBgId and
                    // E.WindowType.UnEquipWindow is opened as an added popup.
                    if (!_haveBg)
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        if (_unit.UnitType() == T.Unit.Type.가디언 && _bgId != -1)
                        {
                            G.SelectedLobbyBgId = _bgId;
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.UnEquipWindow,
                                E.PopupUIRequest.OpenType.AddPopup));
                        }

                        return;
                    }

                    if (!_scaleBg.enabled)
                    {
                        _scaleBg.enabled = true;
                    }

                    // The background-only view hides the figure, its hit sprite and its shadow
                    // together.
                    if (_charactor.enabled)
                    {
                        _charactor.enabled = false;
                        _hitImage.enabled = false;
                        _shadowImage.enabled = false;
                    }

                    break;
                case ViewType.Charactor:
                    // The figure-only view is refused for a locked unit, even when a background
                    // exists.
                    if (!_interactable)
                    {
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                        return;
                    }

                    if (!_charactor.enabled)
                    {
                        _charactor.enabled = true;
                        _shadowImage.enabled = true;
                    }

                    if (_scaleBg.enabled)
                    {
                        _scaleBg.enabled = false;
                    }

                    break;
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            SetButtonEnable(index);
        }

        /// <summary>
        /// Fills the rank, name, detail and story texts from Bs.Game.F.SetAlbumDetail for the
        /// current unit and costume. It does not wait on anything, so callers run it before
        /// starting the sprite coroutine.
        /// </summary>
        private void SetCostumeText()
        {
            var unitType = T.Unit.Type.None;
            var unitIndex = 0;
            if (G.FocusAlbumType == AlbumType.Guardian)
            {
                unitType = _unit.UnitType();
                unitIndex = _unit.UnitIndex();
            }
            else
            {
                unitType = _unitInfo.UnitType;
                unitIndex = _unitInfo.UnitIndex;
            }

            var infoMain = string.Empty;
            var infoMainFront = string.Empty;
            var infoMainBack = string.Empty;
            var infoDetail = string.Empty;
            Melvania.Game.F.SetAlbumDetail(unitType, unitIndex, _costumeIndex, ref infoMain, ref infoMainFront,
                ref infoMainBack, ref infoDetail);
            _fakeText.text = infoDetail;
            _storyText.text = infoDetail;
            _rank.text = infoMain;
            _nameText.text = infoMainFront;
            _detail.text = infoMainBack;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            // In Adventure mode G.FocusUnitId names a player unit and G.FocusCostume the starting
            // costume. Otherwise G.FocusUnitId is an enemy id that is converted to UnitInfo, with
            // costume 1 for 중간_보스_하이 and 0 for any other type.
            if (G.FocusAlbumType == AlbumType.Guardian)
            {
                _unit = Api.Unit.GetById(G.FocusUnitId);
                _costumeIndex = G.FocusCostume;
            }
            else
            {
                var enemy = DataBase.Map.Enemy(G.FocusUnitId);
                _unitInfo = Api.Unit.EnemyDbToUnitInfo(enemy);
                _costumeIndex = _unitInfo.UnitType == T.Unit.Type.중간_보스_하이 ? 1 : 0;
            }

            // The rank label is shown only for the KR, JP and TW language options; any other
            // language hides it.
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

            // The texts are set at once, while the artwork arrives over later frames.
            SetCostumeText();
            StartCoroutine(SetSpriteAndName());
        }

        /// <summary>
        /// Steps _costumeIndex backward through the range from BeginCostume up to, but not
        /// including, EndCostume, wrapping from start to end - 1. Indexes above 1 with no special
        /// costume entry are skipped; 0 and 1 are accepted without an entry. After 100 tries
        /// without a match, _costumeIndex stays as it was. For example, with start 0, end 5 and an
        /// entry only at 2, stepping back from 0 tries 4, then 3, and settles on 2.
        /// </summary>
        private void GetPrevious()
        {
            var start = _unit.BeginCostume();
            var end = _unit.EndCostume();

            // An empty range pins the index to start.
            if (start == end)
            {
                _costumeIndex = start;
                return;
            }

            var prev = _costumeIndex != start ? _costumeIndex - 1 : end - 1;
            for (int i = 0; i < 100; i++)
            {
                var sc = DataBase.Instance.GuardiansValue.GetSpecialCostume(_unit.UnitType(), _unit.UnitIndex(),
                    prev);
                if (sc == null)
                {
                    // An index below start keeps stepping down, and the check after this branch
                    // then wraps it to end - 1.
                    if (prev > 1 || prev < start)
                    {
                        --prev;
                    }
                    else
                    {
                        _costumeIndex = prev;
                        break;
                    }
                }
                else
                {
                    _costumeIndex = prev;
                    break;
                }

                if (prev < start)
                {
                    prev = end - 1;
                }
            }
        }

        /// <summary>
        /// Forward counterpart of GetPrevious: from end - 1 it wraps to start, and any index above
        /// 1 with no table entry is skipped. For example, with start 0, end 5 and an entry only at
        /// 2, stepping from 2 tries 3, then 4, reaches 5, wraps to 0, and accepts 0 because
        /// costumes 0 and 1 need no entry.
        /// </summary>
        private void GetNext()
        {
            var start = _unit.BeginCostume();
            var end = _unit.EndCostume();
            if (start == end)
            {
                _costumeIndex = start;
                return;
            }

            var next = _costumeIndex != end - 1 ? _costumeIndex + 1 : start;
            for (int i = 0; i < 100; i++)
            {
                var sc = DataBase.Instance.GuardiansValue.GetSpecialCostume(_unit.UnitType(), _unit.UnitIndex(),
                    next);
                if (sc == null && next > 1)
                {
                    ++next;
                }
                else
                {
                    _costumeIndex = next;
                    break;
                }

                // The wrap happens before the next lookup, so the table is never queried at end
                // itself.
                if (next >= end)
                {
                    next = start;
                }
            }
        }

        /// <summary>
        /// 왼쪽
        /// </summary>
        public void LeftBtn()
        {
            if (!_loadComplete) return;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // The voice from the previous costume is stopped and both balloons are hidden before
            // stepping, so nothing from the old costume stays on screen while the new one loads.
            Api.Events.AddEvent(E.StopVoice.GetFromPool(VoiceType.Costume));

            _unitScript.SetInvisible();
            _monsterScript.SetInvisible();
            // GetPrevious reads _unit, which is set only in Adventure mode; the arrows are shown
            // only for Adventure 마스터 and 가디언 units.
            GetPrevious();
            SetCostumeText();
            StartCoroutine(SetSpriteAndName());
        }

        /// <summary>
        /// 오른쪽
        /// </summary>
        public void RightBtn()
        {
            if (!_loadComplete) return;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.StopVoice.GetFromPool(VoiceType.Costume));

            _unitScript.SetInvisible();
            _monsterScript.SetInvisible();
            // Same sequence as LeftBtn, but stepping forward through GetNext.
            GetNext();
            SetCostumeText();
            StartCoroutine(SetSpriteAndName());
        }

        #endregion

        public override void CloseThisWindow()
        {
            // Every image is disabled before the base close, so nothing of this unit remains
            // visible on the next open until SetSpriteAndName loads new sprites.
            _scaleBg.enabled = false;
            _charactor.enabled = false;
            _hitImage.enabled = false;
            _shadowImage.enabled = false;
            _shadowHitImage.enabled = false;
            base.CloseThisWindow();
            // A costume voice started by ImageClick is stopped, and both balloons are hidden after
            // the window closes.
            Api.Events.AddEvent(E.StopVoice.GetFromPool(VoiceType.Costume));
            _unitScript.SetInvisible();
            _monsterScript.SetInvisible();
        }
    }
}

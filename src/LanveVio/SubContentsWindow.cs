/*
 * Drives a scrollable pop-up hub that links to side activities and manages guardian awakening and
 * summoning from two gauges. Opening the window recomputes the alert badges, reorders the raid
 * banners, picks a guardian to focus, and then fills the guardian panels, the gauges and the
 * button states, in that order. The per-button interactable flags are worked out once by
 * SetButtonState and SetSummonButtonState, which read the enabled and disabled sprite states that
 * SetButtonImage builds. The click handlers read those same flags to choose between opening a
 * window and showing a popup that explains the refusal. Registered events refresh only the
 * sections that a server reply or a popup confirmation affects, and Update keeps a hint arrow
 * blinking while the content sits near its start position.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio {
    /// <summary>
    /// Serialized fields are set in the inspector; the private flags cache which action buttons are
    /// currently usable so clicks can be answered without recomputing.
    /// </summary>
    public class SubContentsWindow : PopupWindow {
        public Button _activeBtn;
        public Button _conversionBtn;
        public Button _extractionBtn;
        public Button _summonBtn;
        public Button _awakenBtn;
        public Button _conversionsummonBtn;
        public Button _leftBtn;
        public Button _rightBtn;
        public Image _arrow;
        public Image _summonCharactor;
        public Image _summonFrame;
        public Image _charactor;
        public Image _frame;
        public Image _iconRaidEx;
        public Image _iconRaidNew;
        public Image _iconReprintEx;
        public Image _iconMiniEx;
        public Image _iconExplorEx;
        public Image _iconServantEx;
        public Image _iconServantNew;
        public Text _summonName;
        public Text _name;
        public Text _gage;
        public Text _summonText;
        public Text _infoText;
        public Text _buttonText;
        public Text _conversionBtnText;
        public Text _extractionBtnText;
        public Text _summonBtnText;
        public Text _awakenBtnText;
        public Text _conversionsummonBtnText;
        public Slider _awakenGage;
        public Slider _summonGage;

        /// <summary>
        /// _raidBanner, _returnSeasonBanner and _servantRaidBanner are children of _content, and
        /// their sibling order sets their order in the list.
        /// </summary>
        public Transform _servantRaidBanner;
        public Transform _raidBanner;
        public Transform _returnSeasonBanner;
        public RectTransform _content;

        /// <summary>
        /// Only the panel whose index equals _menuIndex sits at x 0; every other panel is pushed
        /// out to x 1000.
        /// </summary>
        public RectTransform[] _gagePanels;

        /// <summary>
        /// Filled in Start only when the return banner stays visible.
        /// </summary>
        Image _returnBannerImage;
        // 버튼 이미지들
        SpriteState _enableState;
        SpriteState _disableState;

        // 버튼 상태 저장
        bool _activeInteractable;
        bool _conversionInteractable;
        bool _extractionInteractable;
        bool _summonInteractable;
        bool _awakenInteractable;
        bool _conversionsummonInteractable;
        /// <summary>
        /// Tracks whether the scroll hint arrow is shown, so the arrow's enabled state is changed
        /// only when visibility flips.
        /// </summary>
        bool _viewArrow;
        /// <summary>
        /// Seconds into the current blink cycle, kept between 0 and about _duration by BlinkArrow.
        /// </summary>
        float _time;
        /// <summary>
        /// Index of the gauge panel now shown; MenuButtonClick toggles it only between 0 and 1.
        /// </summary>
        int _menuIndex;
        /// <summary>
        /// The first argument is the whole part and the second the tenths digit of a percentage,
        /// followed by a coloured, smaller percent sign.
        /// </summary>
        private const string GageAmountFormat = "{0}.{1}<color=#E0DD00FF><size=\"13\"> %</size></color>";
        /// <summary>
        /// Length of one arrow blink cycle in seconds.
        /// </summary>
        float _duration = 1.5f;

        /// <summary>
        /// For the special-cased publisher the return banner is hidden outright; otherwise its
        /// image gets a sprite built from an extended-sprite id. The flags and blink timer are then
        /// reset so that no action counts as usable before the first state refresh.
        /// </summary>
        protected override void Start() {
            base.Start();
            if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark) {
                _returnSeasonBanner.gameObject.SetActive(false);
            }
            else {
                _returnBannerImage = _returnSeasonBanner.GetComponent<Image>();
                if(_returnBannerImage != null) {
                    int i = 16;
                    if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark) {
                        i--;
                    }
                    _returnBannerImage.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__ReturnBanner, i));
                }
            }
            _activeInteractable = false;
            _conversionInteractable = false;
            _time = 0;
            _viewArrow = true;
        }

        /// <summary>
        /// The arrow shows while _content is scrolled less than 20 units to the left of its origin,
        /// and it hides once the user scrolls past that.
        /// </summary>
        protected override void Update() {
            base.Update();
            bool view = _content.anchoredPosition.x > -20;
            bool changed = false;
            // changed is set through the ref argument; the block below runs only when the
            // visibility has just flipped.
            Utl.Common.IsDifference(view, _viewArrow, ref changed);
            if(changed) {
                _viewArrow = view;
                if(_viewArrow) {
                    // Resetting the timer on reappearance starts each blink cycle from its
                    // beginning instead of mid-fade.
                    _time = 0;
                }
                _arrow.enabled = _viewArrow;
            }
            if(_viewArrow) {
                BlinkArrow();
            }
        }

        /// <summary>
        /// Each handler refreshes only what its event can change: awaken changes and stage clears
        /// redraw the map guardian, the awaken gauge and its buttons, and summon-related replies
        /// redraw the focused guardian, the summon gauge and its buttons.
        /// </summary>
        protected override void SetEventRegiste() {
            _gameObjectEvents
                .Registe<E.AwakenChangeRequest>((e) => {
                    SetGuardianMapInfo();
                    SetAwakenGage();
                    SetButtonState();
                })
                .Registe<E.PopupConfirm>((e) => {
                    // Fruit conversion and crystal extraction both spend the awaken gauge, so
                    // either confirmation refreshes the same section; star-piece conversion spends
                    // the summon gauge instead.
                    switch(e.ConfirmPopupType) {
                        case E.ConfirmPopupType.SuccessFulConversion:
                        case E.ConfirmPopupType.SuccessFulExtraction:
                        if(e.State == E.PopupConfirmState.Confirm) {
                                SetAwakenGage();
                                SetButtonState();
                            }
                        break;
                        case E.ConfirmPopupType.SuccessFulConvertStarPiece:
                        if(e.State == E.PopupConfirmState.Confirm) {
                                SetSummonGage();
                                SetSummonButtonState();
                            }
                        break;
                    }
                })
                .Registe<E.UpdateServerConnectUI>((e) => {
                    // Only the guardian rebirth reply is handled; other packet types leave the
                    // window untouched.
                    if(e.PacketType == P.Packet.UpgradeGuardianRebirth) {
                        SetSummonInfo();
                        SetSummonGage();
                        SetSummonButtonState();
                    }
                })
                .Registe<E.UpdateCash>((e) => {
                    if(e.Category == T.Cash.Category.Guardian) {
                        if(e.Type == T.Cash.Type.Guardian_Open) {
                            SetSummonInfo();
                            SetSummonGage();
                            SetSummonButtonState();
                        }
                    }
                })
                .Registe<E.UpdateStageStatus>((e) => {
                    if(e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear) {
                        SetGuardianMapInfo();
                        SetAwakenGage();
                        SetButtonState();
                    }
                });
            base.SetEventRegiste();
        }

        /// <summary>
        /// Counts _time up by the frame delta until it reaches _duration, then subtracts one full
        /// period, so the cycle repeats every 1.5 seconds without drifting. The alpha is derived
        /// from the position within the cycle.
        /// </summary>
        private void BlinkArrow() {
            Color color = _arrow.color;
            if(_time < _duration) {
                _time += Time.deltaTime;
            }
            else {
                _time -= _duration;
            }
            color.a = Melvania.Game.F.Alpha(_time, _duration, 1f);
            _arrow.color = color;
        }

        /// <summary>
        /// The badges are computed first, then banner order, then guardian data; SetSummonInfo and
        /// the summon states depend on FocusSummonGuardian, which the loop below sets, so these
        /// calls must stay after that loop.
        /// </summary>
        protected override void OpenWinodw() {
            T.Ud.Server server = UserData.Instance.ServerValue;
            // 미니게임 아이콘
            bool _flag = false;
            if(UI.G.MiniGameArray != null) {
                for(int i = 0; i < UI.G.MiniGameArray.Length; i++) {
                    // The badge lights if any listed mini-game has fewer than 3 recorded plays;
                    // with a null array it stays off.
                    _flag = _flag || Melvania.Ask.User.GetMiniGameCount(server, UI.G.MiniGameArray[i]) < 3;
                }
            }
            _iconMiniEx.enabled = _flag;
            // 탐험
            _flag = false;
            int _initType = (int)T.Server.AdventureKind.Level1;
            int _lastType = (int)T.Server.AdventureKind.End;
            // Checks every adventure kind from Level1 up to, but not including, End; one
            // collectable reward is enough to light the badge.
            for(int i = _initType; i < _lastType; i++) {
                _flag = _flag || Melvania.Ask.Adventure.CanTakeItem((T.Server.AdventureKind)i, server);
            }
            _iconExplorEx.enabled = _flag;
            // 시작 위치
            _content.anchoredPosition = Vector2.zero;
            _time = 0;
            bool _isFree = true;

            // Falls back to the content's first child when no raid banner is assigned, so the
            // sibling moves below always have a target.
            if(_raidBanner == null) {
                _raidBanner = _content.GetChild(0);
            }

            // 재창조 아이콘
            _iconReprintEx.enabled = Melvania.Ask.User.GetRaidAccept(server, T.Server.RaidType.ReprintDungeon) < 3;
            _flag = false;
            if(_isFree) {
                // 원정대 아이콘
                _iconRaidEx.enabled = Melvania.Ask.User.GetRaidAccept(server, T.Server.RaidType.SeasonRaid) < 1;
                _flag = _flag || Melvania.Game.F.CanReward(T.Map.RaidRewardType.Daily, T.Server.RaidType.SeasonRaid);
                _flag = _flag || Melvania.Game.F.CanReward(T.Map.RaidRewardType.Season, T.Server.RaidType.SeasonRaid);
                _iconRaidNew.enabled = _flag;
                // Each SetAsFirstSibling puts its banner at the top, so the last call wins. On the
                // Free package this gives servant raid, return season, raid; on others it gives
                // raid, return season, and servant raid last.
                _raidBanner.SetAsFirstSibling();
                if(UI.G.PakageType == T.Map.RegularType.Free) {
                    _flag = false;
                    _flag = _flag || Melvania.Game.F.CanReward(T.Map.RaidRewardType.Daily, T.Server.RaidType.ServantRaid);
                    _flag = _flag || Melvania.Game.F.CanReward(T.Map.RaidRewardType.Season, T.Server.RaidType.ServantRaid);
                    _iconServantNew.enabled = _flag;
                    _iconServantEx.enabled = Melvania.Ask.User.GetRaidAccept(server, T.Server.RaidType.ServantRaid) < 1;
                    _raidBanner.SetAsFirstSibling();
                    _returnSeasonBanner.SetAsFirstSibling();
                    _servantRaidBanner.SetAsFirstSibling();
                }
                else {
                    // Outside the Free package the servant raid badges are forced off and its
                    // banner is sent to the end.
                    _iconServantNew.enabled = false;
                    _iconServantEx.enabled = false;
                    _servantRaidBanner.SetAsLastSibling();
                    _returnSeasonBanner.SetAsFirstSibling();
                    _raidBanner.SetAsFirstSibling();
                }
             }
            else {
                // 원정대 아이콘
                _iconRaidEx.enabled = _flag;
                _iconRaidNew.enabled = _flag;
                _iconServantEx.enabled = _flag;
                _iconServantNew.enabled = _flag;
                _raidBanner.SetAsLastSibling();
                _returnSeasonBanner.SetAsLastSibling();
                _servantRaidBanner.SetAsLastSibling();
            }

            SetGuardianMapInfo();
            // 소환수 확인
            _initType = (int)T.Guardian.GuardianType.티타니아;
            _lastType = (int)T.Guardian.GuardianType.End;
            for(int i = _initType; i < _lastType; i++) {
                UI.G.FocusSummonGuardian = (T.Guardian.GuardianType)i;
                Telranor.Guardian.Guardian _gd = Api.Query.Guardian.GetGameData(UI.G.FocusSummonGuardian);
                if(!_gd.IsOpen) {
                    break;
                }
                else if(_gd.Rank < T.Guardian.Grade.Gold) {
                    break;
                }
            }
            SetSummonInfo();
            SetAwakenGage();
            SetSummonGage();
            SetButtonState();
            SetSummonButtonState();

            // Always reopens on the first gauge panel, whatever panel was shown when the window
            // last closed.
            OpenMenu(0);

            base.OpenWinodw();
        }

        /// <summary>
        /// The icon sprite id takes 1 for an opened guardian and 0 otherwise. The frame shows the
        /// grade that the next step will reach: an opened guardian below Gold shows rank + 1, Gold
        /// or higher shows its own rank, and an unopened one below Gold shows Normal.
        /// </summary>
        private void SetSummonInfo() {
            Telranor.Guardian.Guardian _gd = Api.Query.Guardian.GetGameData(UI.G.FocusSummonGuardian);
            _summonCharactor.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian, _gd.Type, _gd.IsOpen ? 1 : 0, false));
            T.Guardian.Grade _calGrade = T.Guardian.Grade.Normal;
            if(_gd.IsOpen && _gd.Rank < T.Guardian.Grade.Gold) {
                _calGrade = _gd.Rank + 1;
            }
            else if(_gd.Rank >= T.Guardian.Grade.Gold) {
                _calGrade = _gd.Rank;
            }
            Utl.Resource.Icon.SetFrame(_calGrade, _summonFrame);
            _summonName.text = R.Lang.Text(T.SubId.LangGuardian.Name, (int)_gd.Type);
        }

        /// <summary>
        /// Shows the guardian bound to the current map boss. Its frame is rank + 1 below Gold and
        /// its own rank from Gold upward; unlike SetSummonInfo, it always uses the opened icon.
        /// </summary>
        private void SetGuardianMapInfo() {
            T.Guardian.GuardianType _type = UserData.Instance.MapValue.GuardianBoss;
            _charactor.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian, _type, 1, false));
            Telranor.Guardian.Guardian _gd = Api.Query.Guardian.GetGameData(_type);
            T.Guardian.Grade _calGrade = _gd.Rank;
            if(_gd.Rank < T.Guardian.Grade.Gold) {
                _calGrade = _gd.Rank + 1;
            }
            Utl.Resource.Icon.SetFrame(_calGrade, _frame);
            _name.text = R.Lang.Text(T.SubId.LangGuardian.Name, (int)_type);
            int _level = UserData.Instance.MapValue.CurrentStage;
            // Rounds the current stage up to the next multiple of 10. For example stage 23 gives
            // (22 / 10 + 1) * 10 = 30, stage 30 stays 30, and stage 1 gives 10.
            _infoText.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.각성_활성화후_스테이지_클리어시_각성합니다), ((_level - 1) / 10 + 1) * 10);
        }

        /// <summary>
        /// The slider spans 0 to 100000, while the label shows tenths of a percent where 50000
        /// reads as 100.0 %. For example 12345 gives a slider value of 0.12345 and a label value of
        /// 12345 * 2000 / 100000 = 246, shown as 24.6 %; a full 100000 reads 200.0 %.
        /// </summary>
        private void SetAwakenGage() {
            long _server = UserData.Instance.ServerValue.AwakenGage;
            float _awakenGageF = _server;
            long _maxGage = 100000;
            float _maxF = _maxGage;
            float _calF = _awakenGageF / _maxF;
            _awakenGage.value = _calF;
            // The integer division truncates, so any partial tenth is dropped instead of rounded.
            long _calGageValue = _server * 2000 / _maxGage;
            _gage.text = Utl.Common.StringFormat(GageAmountFormat, _calGageValue / 10, _calGageValue % 10);
        }

        /// <summary>
        /// Uses the same scale as the awaken gauge: 50000 summon points fill half the slider and
        /// read 100.0 %, which matches the 50000 threshold that summon and awaken need.
        /// </summary>
        private void SetSummonGage() {
            long _server = UserData.Instance.ServerValue.SummonGage;
            float _gageF = _server;
            long _maxGage = 100000;
            float _maxF = _maxGage;
            float _calF = _gageF / _maxF;
            _summonGage.value = _calF;
            long _calGageValue = _server * 2000 / _maxGage;
            _summonText.text = Utl.Common.StringFormat(GageAmountFormat, _calGageValue / 10, _calGageValue % 10);
        }

        /// <summary>
        /// Shows one panel by placing it at x 0 and moving the rest to x 1000 while keeping each
        /// panel's y; no panel is deactivated.
        /// </summary>
        private void OpenMenu(int index) {
            _menuIndex = index;
            int _arrLength = _gagePanels.Length;
            for(int i = 0; i < _arrLength; i++) {
                _gagePanels[i].anchoredPosition = new Vector3(i == index ? 0 : 1000, _gagePanels[i].anchoredPosition.y);
            }
        }

        /// <summary>
        /// Toggles only between panels 0 and 1, so any panel past index 1 can't be reached from
        /// this button.
        /// </summary>
        public void MenuButtonClick() {
            // 버튼 클릭
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // 인덱스 보내기
            if(_menuIndex == 0) {
                _menuIndex = 1;
            }
            else {
                _menuIndex = 0;
            }
            // 메뉴 열기
            OpenMenu(_menuIndex);
        }

        /// <summary>
	    /// Instance.Content를 끄는 함수입니다.
	    /// </summary>
	    public override void CloseThisWindow() {
            // The flag is cleared before the base close, so it is already false when the base
            // close runs.
            UI.G.DoingOtherContents = false;
            base.CloseThisWindow();
        }

        /// <summary>
        /// 마인게임
        /// </summary>
        public void MineGameBtn() {
            // 버튼 클릭
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.MiniGameWindow, E.PopupUIRequest.OpenType.StandAlone));
        }

        /// <summary>
        /// 탐험
        /// </summary>
        public void ExplorationBtn() {
            // 버튼 클릭
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AdventureWindow, E.PopupUIRequest.OpenType.StandAlone));
        }

        /// <summary>
        /// 메인 스토리
        /// </summary>
        public void StoryBtn() {
            // 버튼 클릭
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.MainStoryWindow, E.PopupUIRequest.OpenType.StandAlone));
        }

        /// <summary>
        /// 서브스토리
        /// </summary>
        public void ComicStoryBtn() {
            // 버튼 클릭
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SubStoryWindow, E.PopupUIRequest.OpenType.StandAlone));
        }

        /// <summary>
        /// 연금술 창으로 이동
        /// </summary>
        public void AlchemyBtn() {
            // 버튼 클릭
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlchemyWindow, E.PopupUIRequest.OpenType.StandAlone));
        }

        /// <summary>
        /// Raid 창으로 이동
        /// </summary>
        public void RaidBtn(int index) {
            // The integer from the button's click event is cast straight to a raid type, so it
            // must match that enum's value. The focus is stored before the info request is queued
            // so that the request can find it.
            UI.G.FocusRaidType = (T.Server.RaidType)index;
            // 버튼 클릭
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // 인포 호출
            Api.Events.AddEvent(E.RaidInfoRequest.GetFromPool());
        }

        /// <summary>
        /// 재창조 윈도우 열기
        /// </summary>
        public void ReprintBtn() {
            // 쉬크
            if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark) {
                // 버튼 클릭
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
            }
            else {
                // 버튼 클릭
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ReprintListWindow, E.PopupUIRequest.OpenType.StandAlone));
            }
        }

        /// <summary>
        /// 각성 게이지 사용
        /// </summary>
        public void UseGageBtn() {
            // When usable, the special-cased publisher goes to the upgrade selection window with
            // normal awakening set as the mode; others get a confirmation popup that spends the
            // gauge.
            if(_activeInteractable) {
                if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark) {
                    UI.G.FocusItemUpgradeType = UI.ItemUpgradeType.NormalAwaken;
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectUpgradeWindow, E.PopupUIRequest.OpenType.AddPopup));
                }
                else {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UseAwakenGage));
                }
            }
            else {
                T.Ud.Map _map = UserData.Instance.MapValue;
                Telranor.Guardian.Guardian _guardian = Api.Query.Guardian.GetGameData(_map.GuardianBoss);
                // && binds tighter than ||, so this reads as (stage 2991 to 3000) or (guardian not
                // opened); these refusals are checked before the boss round and gauge reasons.
                if(_map.CurrentStage > 2990 && _map.CurrentStage <= 3000 || !_guardian.IsOpen) {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantAwakenGuardian));
                }
                else if(!Api.Query.Stage.CanOtherContents) {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantBossRound));
                }
                else {
                    // Reached when the stage and guardian conditions pass but the button is still
                    // off. For other publishers that means a gauge below 50000; for the
                    // special-cased one it can mean the guardian is already Gold or higher.
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantUseAwakenGage));
                }
            }
            // The click sound is chosen from the same flag as the action, so a refused press
            // always plays the disabled sound.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_activeInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        /// <summary>
        /// 변환 게이지
        /// </summary>
        public void ConversionGageBtn() {
            // 변환 횟수
            int _convertCount = (int)(3 * G.MultipleConvertCount);
            // 적용 가능할 때 조건 충족 못 시킬 것이 없음
            if(_conversionInteractable) {
                UI.G.FocusConvertType = E.ConvertType.Yggdrasil;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConversionGageWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else if(Melvania.Ask.User.GetConvertFruitCount(UserData.Instance.ServerValue) >= _convertCount) {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ConversionCountOver));
            }
            else {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughAwakenGage));
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_conversionInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        /// <summary>
        /// 추출 게이지
        /// </summary>
        public void ExtractionGageBtn() {
            // 변환 횟수
            int _convertCount = (int)(3 * G.MultipleConvertCount);
            // 적용 가능할 때 조건 충족 못 시킬 것이 없음
            if(_extractionInteractable) {
                // Shares the conversion window with fruit conversion; FocusConvertType tells that
                // window which conversion to run.
                UI.G.FocusConvertType = E.ConvertType.Cristal;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConversionGageWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else if(Melvania.Ask.User.GetExtractionCount(UserData.Instance.ServerValue) >= _convertCount) {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ExtractionCountOver));
            }
            else {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughAwakenGage));
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_extractionInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        /// <summary>
        /// 볻각성-특각성
        /// </summary>
        public void SpecialAwakenBtn() {
            // For the special-cased publisher awakening needs no summon gauge, so a refusal can
            // only mean the guardian is unopened or already at Gold or above.
            if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark) {
                if(_awakenInteractable) {
                    UI.G.FocusItemUpgradeType = UI.ItemUpgradeType.SpecialAwaken;
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectUpgradeWindow, E.PopupUIRequest.OpenType.AddPopup));
                }
                else {
                    Telranor.Guardian.Guardian _guardian = Api.Query.Guardian.GetGameData(UI.G.FocusSummonGuardian);
                    if(!_guardian.IsOpen) {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotSummonGuardian));
                    }
                    else {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AwakenLevelMax));
                    }
                }
            }
            else {
                if(_awakenInteractable) {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UseSummonGageToAwaken));
                }
                else {
                    T.Ud.Server _server = UserData.Instance.ServerValue;
                    Telranor.Guardian.Guardian _guardian = Api.Query.Guardian.GetGameData(UI.G.FocusSummonGuardian);
                    // Reasons are checked in this order, so a low gauge is reported even when the
                    // guardian is also unopened.
                    if(_server.SummonGage < 50000) {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSummonGage));
                    }
                    else if(!_guardian.IsOpen) {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotSummonGuardian));
                    }
                    else {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AwakenLevelMax));
                    }
                }
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_awakenInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        /// <summary>
        /// 볻소환-특소환
        /// </summary>
        public void SpecialSummonBtn() {
            if(_summonInteractable) {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UseSummonGageToSummon));
            }
            else {
                bool isFlag = false;
                Telranor.Guardian.Guardian _guardian = Api.Query.Guardian.GetGameData(UI.G.FocusSummonGuardian);
                // An opened guardian can't be summoned again, and that reason takes priority over
                // the gauge.
                if(_guardian.IsOpen) {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadySummonGuardian));
                    isFlag = true;
                }
                if(!isFlag) {
                    T.Ud.Server _server = UserData.Instance.ServerValue;
                    if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark) {
                        bool isNotSummon = false;
                        // Unless the flag allows it, the special-cased publisher blocks guardians
                        // at or after type 아이린, checked before the gauge.
                        if(!G.ReturnSpecialGuardianGacha) {
                            isNotSummon = _guardian.Type >= T.Guardian.GuardianType.아이린; 
                        }
                        if(isNotSummon) {
                            isFlag = true;
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantSummonGuardian));
                        }
                        else if(_server.SummonGage < 50000) {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSummonGage));
                        }
                    }
                    else {
                        if(_server.SummonGage < 50000) {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSummonGage));
                        }
                    }
                }
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_summonInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        /// <summary>
        /// 소환 게이지 변환
        /// </summary>
        public void ConversionSummonGageBtn() {
            // 변환 횟수
            int _convertCount = (int)(3 * G.MultipleConvertCount);
            // 적용 가능할 때 조건 충족 못 시킬 것이 없음
            if(_conversionsummonInteractable) {
                // Star-piece conversion spends the summon gauge and shares the conversion window,
                // selected through FocusConvertType.
                UI.G.FocusConvertType = E.ConvertType.StarPiece;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConversionGageWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
            else if(Melvania.Ask.User.GetConvertStarPieceCount(UserData.Instance.ServerValue) >= _convertCount) {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ConversionCountOver));
            }
            else {
                // When the button is off and the cap is not reached, the summon gauge is below the
                // 5000 that this conversion needs.
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSummonGage));
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_conversionsummonInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        }

        /// <summary>
        /// 보스 Select
        /// </summary>
        public void SelectBtn(bool increase) {
            // 버튼 클릭
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            T.Guardian.GuardianType _type = T.Guardian.GuardianType.선택안함;
            if(increase) {
                _type = UI.G.FocusSummonGuardian + 1;
            }
            else {
                _type = UI.G.FocusSummonGuardian - 1;
            }

            if(_type < T.Guardian.GuardianType.티타니아) {
                _type = T.Guardian.GuardianType.애드워드;
            }
            else if(_type >= T.Guardian.GuardianType.End) {
                _type = T.Guardian.GuardianType.티타니아;
            }
            UI.G.FocusSummonGuardian = _type;
            SetSummonInfo();
            SetSummonButtonState();
        }

        // 팝엄 이미지 설정
        protected override void SetButtonImage() {
            // Loads the base button sprites into both state fields; the refresh methods later swap
            // between them. Every action button starts in the enabled look, with the highlighted
            // sprite used as the visible image.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonBase, ref _disableState, ref _enableState);
            _activeBtn.spriteState = _enableState;
            _activeBtn.image.sprite = _enableState.highlightedSprite;
            _conversionBtn.spriteState = _enableState;
            _conversionBtn.image.sprite = _enableState.highlightedSprite;
            _extractionBtn.spriteState = _enableState;
            _extractionBtn.image.sprite = _enableState.highlightedSprite;
            _summonBtn.spriteState = _enableState;
            _summonBtn.image.sprite = _enableState.highlightedSprite;
            _awakenBtn.spriteState = _enableState;
            _awakenBtn.image.sprite = _enableState.highlightedSprite;
            _conversionsummonBtn.spriteState = _enableState;
            _conversionsummonBtn.image.sprite = _enableState.highlightedSprite;
            // The arrow buttons start from the left button's current sprite state, and only the
            // sprites SetButton replaces change; the right button is given the same state.
            SpriteState _overState = _leftBtn.spriteState;
            Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonSpecial, ref _overState);
            _leftBtn.spriteState = _overState;
            _leftBtn.image.sprite = _overState.highlightedSprite;
            _rightBtn.spriteState = _overState;
            _rightBtn.image.sprite = _overState.highlightedSprite;
        }

        /// <summary>
        /// 버튼 상태 설정
        /// </summary>
        private void SetSummonButtonState() {
            // Summoning needs at least 50000 summon points and a guardian that is not yet opened.
            T.Ud.Server _server = UserData.Instance.ServerValue;
            Telranor.Guardian.Guardian _guardinData = Api.Query.Guardian.GetGameData(UI.G.FocusSummonGuardian);
            _summonInteractable = _server.SummonGage >= 50000 && !_guardinData.IsOpen;
            // The same type-아이린 limit as in SpecialSummonBtn, so the greyed look and the click
            // refusal agree.
            if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark && !G.ReturnSpecialGuardianGacha) {
                _summonInteractable &= _guardinData.Type < T.Guardian.GuardianType.아이린;
            }
            if(_summonInteractable) {
                _summonBtn.spriteState = _enableState;
                _summonBtn.image.sprite = _enableState.highlightedSprite;
                _summonBtnText.color = C.Ui.Brown;
            }
            else {
                _summonBtn.spriteState = _disableState;
                _summonBtn.image.sprite = _disableState.highlightedSprite;
                _summonBtnText.color = C.Ui.Gray;
            }
            if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark) {
                // The special-cased publisher ignores the summon gauge for awakening and needs
                // only an opened guardian below Gold; other publishers also require at least 50000
                // points.
                _awakenInteractable = _guardinData.IsOpen && _guardinData.Rank < T.Guardian.Grade.Gold;
            }
            else {
                if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix) {
                    _awakenInteractable = _server.SummonGage >= 50000 && _guardinData.IsOpen && _guardinData.Rank < T.Guardian.Grade.Gold;
                }
                else {
                    _awakenInteractable = _server.SummonGage >= 50000 && _guardinData.IsOpen && _guardinData.Rank < T.Guardian.Grade.Gold;
                }
            }
            if(_awakenInteractable) {
                _awakenBtn.spriteState = _enableState;
                _awakenBtn.image.sprite = _enableState.highlightedSprite;
                _awakenBtnText.color = C.Ui.Brown;
            }
            else {
                _awakenBtn.spriteState = _disableState;
                _awakenBtn.image.sprite = _disableState.highlightedSprite;
                _awakenBtnText.color = C.Ui.Gray;
            }

            // 변환 횟수
            int _convertCount = (int)(3 * G.MultipleConvertCount);
            // Star-piece conversion needs only 5000 summon points and a daily count below 3 times
            // the multiplier.
            _conversionsummonInteractable = _server.SummonGage >= 5000 && Melvania.Ask.User.GetConvertStarPieceCount(_server) < _convertCount;
            if(_conversionsummonInteractable) {
                _conversionsummonBtn.spriteState = _enableState;
                _conversionsummonBtn.image.sprite = _enableState.highlightedSprite;
                _conversionsummonBtnText.color = C.Ui.Brown;
            }
            else {
                _conversionsummonBtn.spriteState = _disableState;
                _conversionsummonBtn.image.sprite = _disableState.highlightedSprite;
                _conversionsummonBtnText.color = C.Ui.Gray;
            }
        }

        /// <summary>
        /// 버튼 상태 설정
        /// </summary>
        private void SetButtonState() {
            // The awaken button depends on the map boss guardian rather than the focused summon
            // guardian, so the two panels can show different guardians.
            T.Ud.Map _map = UserData.Instance.MapValue;
            Telranor.Guardian.Guardian _guardian = Api.Query.Guardian.GetGameData(_map.GuardianBoss);

            T.Ud.Server _server = UserData.Instance.ServerValue;
            if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark) {
                // Stages 2991 to 3000 are excluded. For example stage 2995 fails both (stage <=
                // 2990) and (stage > 3000), so the button stays grey even with a full gauge.
                _activeInteractable = Api.Query.Stage.CanOtherContents
                    && _guardian.IsOpen
                    && _guardian.Rank < T.Guardian.Grade.Gold
                    && (_map.CurrentStage <= 2990 || _map.CurrentStage > 3000);
            }
            else {
                _activeInteractable = Api.Query.Stage.CanOtherContents
                    && _server.AwakenGage >= 50000
                    && _guardian.IsOpen
                    && _guardian.Rank < T.Guardian.Grade.Gold
                    && (_map.CurrentStage <= 2990 || _map.CurrentStage > 3000);
            }
            if(_activeInteractable) {
                _activeBtn.spriteState = _enableState;
                _activeBtn.image.sprite = _enableState.highlightedSprite;
                _buttonText.color = C.Ui.Brown;
            }
            else {
                _activeBtn.spriteState = _disableState;
                _activeBtn.image.sprite = _disableState.highlightedSprite;
                _buttonText.color = C.Ui.Gray;
            }


            int _convertCount = (int)(3 * G.MultipleConvertCount);
            // Fruit conversion and crystal extraction both need 25000 awaken points, half of what
            // awakening needs, and each has its own daily count against the same cap.
            _conversionInteractable = _server.AwakenGage >= 25000 && Melvania.Ask.User.GetConvertFruitCount(_server) < _convertCount;
            if(_conversionInteractable) {
                _conversionBtn.spriteState = _enableState;
                _conversionBtn.image.sprite = _enableState.highlightedSprite;
                _conversionBtnText.color = C.Ui.Brown;
            }
            else {
                _conversionBtn.spriteState = _disableState;
                _conversionBtn.image.sprite = _disableState.highlightedSprite;
                _conversionBtnText.color = C.Ui.Gray;
            }

            int _extractionCount = (int)(3 * G.MultipleConvertCount);
            _extractionInteractable = _server.AwakenGage >= 25000 && Melvania.Ask.User.GetExtractionCount(_server) < _extractionCount;
            if(_extractionInteractable) {
                _extractionBtn.spriteState = _enableState;
                _extractionBtn.image.sprite = _enableState.highlightedSprite;
                _extractionBtnText.color = C.Ui.Brown;
            }
            else {
                _extractionBtn.spriteState = _disableState;
                _extractionBtn.image.sprite = _disableState.highlightedSprite;
                _extractionBtnText.color = C.Ui.Gray;
            }
        }
    }
}

/*
 * Runs the ranking popup. Type and view buttons choose a RankingType and RankingViewType.
 * GetRanking then fetches the matching list from the server, or reuses a cached copy, hands it to
 * one RankingPanel and signals that panel to rebuild. A cached list is fetched again after five
 * minutes or when a UI.G flag marks it stale. Each response's own-player data rebuilds the rank
 * and record texts for all five types. Update shows and blinks a side arrow based on the
 * horizontal scroll of _content, and ShareFacebook captures the screen for sharing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using Melvania;
using Melvania.Game;
using T;
using T.Bs;
using T.Map;
using P;
using Utl;
using T.Ranking;
using T.Server;

namespace LanveVio
{
	public class RankingWindow : PopupWindow
    {
        public Image _recordInfoIcon;
        public Text[] _recordInfoText;
        public Button[] _typeMenuBtns;
        public Button[] _viewMenuBtns;
        public GameObject _faceBook;
        /// <summary>
        /// Raid entries in the type menu; SetMenuPanels reorders them with SetAsLastSibling.
        /// </summary>
        public Transform[] _raidTrans;
        /// <summary>
        /// Container scrolled horizontally; its x position drives the arrow in Update.
        /// </summary>
        public RectTransform _content;
        public Image _arrow;

        // Constant--------------------------------------------------
        private RankingPanel[] _rPanels;
        private SpriteState _typeEnableState, _typeDisableState;
        private SpriteState[] _viewEnableStates, _viewDisableStates;

        // Ranking----------------------------------------------------
        private DateTime[] _receiveTimes;
        /// <summary>
        /// Cached responses for each type, indexed by view (0 or 1). _receiveTimes holds ten fetch
        /// times at slot type * 2 + view, with DateTime.MinValue meaning the slot was never
        /// fetched.
        /// </summary>
        private ClearStages[] _sDatas;
        private MissionPoints[] _mDatas;
        private Raids[] _rDatas;
        private Raids[] _newbiRDatas;
        private Raids[] _servantRDatas;
        /// <summary>
        /// Player's own ranking info from the latest successful fetch of any type; SetRank and
        /// SetInfoText read it.
        /// </summary>
        private MyRankingInfo _myData;
        private RankingType _getRankingType;
        private RankingViewType _viewType;

        // Variable---------------
        private string[] _ranks, _records;
        /// <summary>
        /// Set by SetRankType so that the following SetViewType(0) runs even when the view index
        /// has not changed.
        /// </summary>
        private bool _isRTypeChange = false;
        /// <summary>
        /// Index of the type whose icon is shown. Starting at -1 makes the first SetMyRecordInfo
        /// always load the icon.
        /// </summary>
        private int _rankType = -1;
        private bool _viewArrow = false;
        /// <summary>
        /// True while the arrow sits on the right side with its original rotation.
        /// </summary>
        private bool _arrowRightSide = false;
        private Vector2 _leftPos, _rightPos;
        private Quaternion _leftQuat, _rightQuat;

        // While -----------------------------
        private Packet _isConnecting = Packet.End;

        // Start --------------------------------
        protected override void Start()
        {
            base.Start();

            // Ten slots cover five types times two views.
            _receiveTimes = new DateTime[10];
            for (int i = 0; i < _receiveTimes.Length; i++)
            {
                _receiveTimes[i] = DateTime.MinValue;
            }
            int viewCount = 2;
            int typeCount = 5;
            _sDatas = new ClearStages[viewCount];
            _mDatas = new MissionPoints[viewCount];
            _rDatas = new Raids[viewCount];
            _newbiRDatas = new Raids[viewCount];
            _servantRDatas = new Raids[viewCount];
            _ranks = new string[typeCount];
            _records = new string[typeCount];

            int panelsCount = _panels.Length;
            _rPanels = new RankingPanel[panelsCount];
            // Every panel is cast to RankingPanel, so the cast throws if one is of another type.
            for (int i = 0; i < panelsCount; i++)
            {
                _rPanels[i] = (RankingPanel)_panels[i];
            }

            _viewArrow = false;
            _rightPos = _arrow.rectTransform.anchoredPosition;
            // The left arrow position mirrors the right one across x = 0.
            _leftPos = new Vector2(_rightPos.x * -1f, _rightPos.y);
            _rightQuat = _arrow.rectTransform.localRotation;
            _leftQuat = new Quaternion(0f, 0f, 180f, 0f);
        }

        // Update --------------------------------
        protected override void Update()
        {
            base.Update();

            // Content x above -50 means the right arrow, below -310 the left arrow, and anything
            // in between shows no arrow. Example: x = -400 gives turnArrow true and overMaxValue
            // false, so the arrow moves left; x = -100 hides it.
            bool overMaxValue = (_content.anchoredPosition.x > -50f);
            bool turnArrow = (_content.anchoredPosition.x < -310f) ? true : overMaxValue;

            bool b = false;
            if (turnArrow)
            {
                // Position and rotation change only when b comes back true for the side flag.
                Common.IsDifference(overMaxValue, _arrowRightSide, ref b);
                if (b)
                {
                    _arrowRightSide = overMaxValue;
                    if (_arrowRightSide)
                    {
                        _arrow.rectTransform.anchoredPosition = _rightPos;
                        _arrow.rectTransform.localRotation = _rightQuat;
                    }
                    else
                    {
                        _arrow.rectTransform.anchoredPosition = _leftPos;
                        _arrow.rectTransform.localRotation = _leftQuat;
                    }
                }
            }

            b = false;
            Common.IsDifference(turnArrow, _viewArrow, ref b);
            if (b)
            {
                _viewArrow = turnArrow;
                if (_viewArrow == false)
                {
                    // Hiding also sets the colour to C.Ui.Alpha0 before the image is disabled.
                    _arrow.color = C.Ui.Alpha0;
                }
                _arrow.enabled = _viewArrow;
            }

            if (_viewArrow)
            {
                // While shown, the arrow's alpha is recomputed every frame from
                // PopupPanel.BlinkTime.
                BlinkArrow();
            }
        }

        // Type (Stage, Raid, New, User) 버튼 클릭 ========================================
        public void TypeMenuButtonClick(int index)
        {
            // The click event is posted before SetRankType, even when the click is then ignored.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            SetRankType(index);
        }

        // View (Top, User, Record) 버튼 클릭 ========================================
        public void ViewMenuButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            SetViewType(index);
        }

        // RankType 받아오기 
        private void SetRankType(int index)
        {
			// Clicks during a fetch are dropped, as is choosing the type already selected.
			if (_isConnecting == Packet.GetRanking)
			{
				return;
			}

            if (_getRankingType == (RankingType)index)
            {
                return;
            }
            _getRankingType = (RankingType)index;
            _isRTypeChange = true;
            SetTypeButtonImage(index);
            // A type change always resets the view to index 0 (Top) and fetches again.
            SetViewType(0);
        }

        // ViewType 받아오기
        private void SetViewType(int index)
        {
            if (_isConnecting == Packet.GetRanking)
            {
                return;
            }

            if (_isRTypeChange)
            {
                _isRTypeChange = false;
            }
            else
            {
                if (_viewType == (RankingViewType)index)
                {
                    return;
                }
            }

            // View index 2 (Record) is never entered from the buttons.
            if (index == 2)
            {
                return;
            }

            SetViewButtonImage(index);
            _viewType = (RankingViewType)index;
            // The one data panel is marked for a fresh Init and is refilled once GetRanking sends
            // its signal.
            _rPanels[(int)RankingType.Stage].IsInit = false;
            StartCoroutine(GetRanking(_getRankingType, _viewType));
        }

        // Type Menu 버튼 버튼이미지 받아오기
        private void SetTypeButtonImage(int index)
        {
            // All type buttons share one enabled and disabled sprite pair.
            int count = _typeMenuBtns.Length;
            for (int i = 0; i < count; i++)
            {
                if (i == index)
                {
                    _typeMenuBtns[i].spriteState = _typeEnableState;
                    _typeMenuBtns[i].image.sprite = _typeEnableState.highlightedSprite;
                }
                else
                {
                    _typeMenuBtns[i].spriteState = _typeDisableState;
                    _typeMenuBtns[i].image.sprite = _typeDisableState.highlightedSprite;
                }
            }
        }
        // View Menu 버튼 버튼이미지 받아오기
        private void SetViewButtonImage(int index)
        {
            int count = _viewMenuBtns.Length;
            for (int i = 0; i < count; i++)
            {
                if (i == index)
                {
                    _viewMenuBtns[i].spriteState = _viewEnableStates[i];
                    _viewMenuBtns[i].image.sprite = _viewEnableStates[i].highlightedSprite;
                }
                else
                {
                    _viewMenuBtns[i].spriteState = _viewDisableStates[i];
                    _viewMenuBtns[i].image.sprite = _viewDisableStates[i].highlightedSprite;
                }
            }
        }

        // 메뉴 패널 열기 ========================================
        private void OpenMenu(int index)
        {
            // Puts the chosen panel at x 0 and the others at x 600, and restarts Init on every
            // panel except the chosen one.
            int count = _panels.Length;
            for (int i = 0; i < count; i++)
            {
                _panels[i].transform.localPosition = new Vector3((i == index ? 0 : 600), _panels[i].transform.localPosition.y, 0);
                _panels[i].SetDefaultPos();
                if (i != index)
                {
                    StartCoroutine(_panels[i].Init());
                }
            }
        }

        // Banner-------------------------------------
        public void BannerClick()
        {
            // The raid banner: asks for the raid's info, which opens the raid window.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.RaidInfoRequest.GetFromPool());
        }

        protected override void SetButtonImage()
        {
			// This count sizes both view-state arrays and bounds both loops, so only the first
			// count type and view buttons get initial sprites, with button 0 enabled.
			int count = Common.EnumRange<RankingViewType>().End - 1;
            _viewEnableStates = new SpriteState[count];
            _viewDisableStates = new SpriteState[count];

			Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__BaseRanking, ref _typeDisableState, ref _typeEnableState);
			// View button 0 gets the Top sprites and button 1 the User sprites.
			Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__SortTop, 0, _viewDisableStates, _viewEnableStates);
			Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__SortUser, 1, _viewDisableStates, _viewEnableStates);

            for (int i = 0; i < count; i++)
            {
                _typeMenuBtns[i].spriteState = i == 0 ? _typeEnableState : _typeDisableState;
                _typeMenuBtns[i].image.sprite = i == 0 ? _typeEnableState.highlightedSprite : _typeDisableState.highlightedSprite;
            }

            for (int i = 0; i < count; i++)
            {
                _viewMenuBtns[i].spriteState = i == 0 ? _viewEnableStates[i] : _viewDisableStates[i];
                _viewMenuBtns[i].image.sprite = i == 0 ? _viewEnableStates[i].highlightedSprite : _viewDisableStates[i].highlightedSprite;
            }
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            // Each opening starts scrolled to the left edge.
            _content.anchoredPosition = Vector3.zero;
            _getRankingType = UI.G.FocusRankingType; // 현재 자신의 State를 초기 설정 
            _viewType = RankingViewType.Top; // 상위 20개 보기    
            SetMenuPanels();
            SetTypeButtonImage((int)_getRankingType);
            SetViewButtonImage((int)_viewType);


            StartCoroutine(GetRanking(_getRankingType, _viewType)); // 받아오기
        }

        /// <summary>
        /// Each SetAsLastSibling moves a transform to the end of its parent's children, so the call
        /// order sets the final order. With ServantRaid focused, entries 0 and 1 go last. With
        /// Stage or MissionPoint focused in the regular package, and for all other types, entry 0
        /// or 1 goes last (chosen by RaidRankRegisteType) and then entry 2.
        /// </summary>
        private void SetMenuPanels()
        {
            if (UI.G.FocusRankingType == RankingType.ServantRaid)
            {
                _raidTrans[0].SetAsLastSibling();
                _raidTrans[1].SetAsLastSibling();
            }
            else if (UI.G.FocusRankingType == RankingType.Stage || UI.G.FocusRankingType == RankingType.MissionPoint)
            {
                if (UI.G.PakageType == RegularType.Regular)
                {
                    if (UserData.Instance.ServerValue.RaidRankRegisteType == RaidRankRegisteType.NewAndIntegrate)
                    {
                        _raidTrans[0].SetAsLastSibling();
                    }
                    else
                    {
                        _raidTrans[1].SetAsLastSibling();
                    }
                    _raidTrans[2].SetAsLastSibling();
                }
                else
                {
                    _raidTrans[0].SetAsLastSibling();
                    _raidTrans[1].SetAsLastSibling();
                }
            }
            else
            {
                if (UserData.Instance.ServerValue.RaidRankRegisteType == RaidRankRegisteType.NewAndIntegrate)
                {
                    _raidTrans[0].SetAsLastSibling();
                }
                else
                {
                    _raidTrans[1].SetAsLastSibling();
                }
                _raidTrans[2].SetAsLastSibling();
            }
        }

        private void SetInfo()
        {
            SetRank();
            SetInfoText();
        }

        // 받아온 정보로 내 기록 랭크 표시
        public void SetRank()
        {
            // Each rank stays "-" until a response has set _myData.
            string stageRankText = "-";
            string raidRankText = "-";
            string newRaidRankText = "-";
            string servashRaidRankText = "-";
            string missionRankText = "-";

            if (_myData != null)
            {
                stageRankText = Melvania.Game.F.GetRankText(_myData.StageRanking, RankingType.Stage);
                raidRankText = Melvania.Game.F.GetRankText(_myData.RaidRanking, RankingType.Raid);
                newRaidRankText = Melvania.Game.F.GetRankText(_myData.NewRaidRanking, RankingType.NewRaid);
                servashRaidRankText = Melvania.Game.F.GetRankText(_myData.ServantRaidRanking, RankingType.ServantRaid);
                missionRankText = Melvania.Game.F.GetRankText(_myData.MissionPointRanking, RankingType.MissionPoint);
            }

            string tempText1 = R.Lang.Text(T.Lang.UI.Ranking.순위_위);
            // SetMyRecordInfo reads these slots by (int)type, so the slot order must match
            // RankingType's values: Stage, Raid, NewRaid, ServantRaid, MissionPoint.
            _ranks[0] = Common.StringFormat(tempText1, stageRankText);
            _ranks[1] = Common.StringFormat(tempText1, raidRankText);
            _ranks[2] = Common.StringFormat(tempText1, newRaidRankText);
            _ranks[3] = Common.StringFormat(tempText1, servashRaidRankText);
            _ranks[4] = Common.StringFormat(tempText1, missionRankText);
        }

        // 받아온 정보로 내 기록 표시
        private void SetInfoText()
        {
            string stageInfoText = Common.StringFormat(R.Lang.Text(T.Lang.UI.Ranking.기록_층), "-");
            string raidInfoText = Common.StringFormat(R.Lang.Text(T.Lang.UI.Ranking.기록_점), "-");
            // Stage has its own default text; the other four types share the raid default.
            string newRaidInfoText = raidInfoText;
            string sevrantRaidInfoText = raidInfoText;
            string missionInfoText = raidInfoText;

            if (_myData != null)
            {
                // Stage and mission records pass 0 as the time argument, while the raid types pass
                // their clear times.
                stageInfoText = Melvania.Game.F.GetRankInfoText(_myData.HighestStage, 0f, RankingType.Stage);
                raidInfoText = Melvania.Game.F.GetRankInfoText(_myData.RaidDamage, _myData.RaidClearTime, RankingType.Raid);
                newRaidInfoText = Melvania.Game.F.GetRankInfoText(_myData.NewRaidDamage, _myData.NewRaidClearTime, RankingType.NewRaid);
                sevrantRaidInfoText = Melvania.Game.F.GetRankInfoText(_myData.ServantRaidDamage, _myData.ServantRaidClearTime, RankingType.ServantRaid);
                missionInfoText = Melvania.Game.F.GetRankInfoText(_myData.MissionPoint, 0f, RankingType.MissionPoint);
            }
            _records[0] = stageInfoText;
            _records[1] = raidInfoText;
            _records[2] = newRaidInfoText;
            _records[3] = sevrantRaidInfoText;
            _records[4] = missionInfoText;
        }

        // _typemenu 버튼에 따라서 각각의 자신의 Rank와 정보 출력
        private void SetMyRecordInfo(RankingType type)
        {
            bool b = false;
            // The icon sprite is reloaded only when b reports a type change; the two texts are set
            // on every call.
            Common.IsDifference((int)type, _rankType, ref b);
            if (b) 
            {
                _rankType = (int)type;
                _recordInfoIcon.sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconTypeRanking, _rankType));
            }

            _recordInfoText[0].text = _ranks[(int)type];
            _recordInfoText[1].text = _records[(int)type];
        }

        // 상위 랭킹을 스샷찍어 페이스북에 공유 
        public void ShareFacebook()
        {
            StartCoroutine(CaptureAndShare());
        }

        // The frame buffer is read only once the frame has finished rendering.
        IEnumerator CaptureAndShare()
        {
            yield return new WaitForEndOfFrame();

            // Creates a new RGB24 texture of C.ScWidth by C.ScHeight. ReadPixels fills it from the
            // active render target and Apply uploads it. The texture is left in
            // UI.G.FocusScreenshot for the Facebook window opened below.
            UI.G.FocusScreenshot = new Texture2D((int)C.ScWidth, (int)C.ScHeight, TextureFormat.RGB24, false);
            UI.G.FocusScreenshot.ReadPixels(new Rect(0, 0, (int)C.ScWidth, (int)C.ScHeight), 0, 0);
            UI.G.FocusScreenshot.Apply();

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.FacebookWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        private void BlinkArrow()
        {
            Color c = _arrow.color;
            c.a = Melvania.Game.F.Alpha(PopupPanel.BlinkTime, 1.5f, 1f);
            _arrow.color = c;
        }

        // Method ------------------------------------
        private IEnumerator GetRanking(RankingType type, RankingViewType vType)
        {
            int rIndex = (int)type;
            int vIndex = (int)vType;
            // Cache slot for this type and view pair. Example: type value 2 with view value 1
            // gives slot 5.
            int index = rIndex * 2 + vIndex;
            bool needData = false;
            DateTime now = DateTime.UtcNow;

            // Checks run in order: Record checks only _rDatas. Other views fetch when the slot was
            // never fetched or is five minutes old, then when the cached list is missing, then
            // when that type's UI.G stale flag is set.
            if (vType == RankingViewType.Record)
            {
                if (_rDatas[vIndex] == null)
                {
                    needData = true;
                }
            }
            else if (_receiveTimes[index] == DateTime.MinValue)
            {
                needData = true;
            }
            else if ((now - _receiveTimes[index]).TotalMinutes >= 5d)
            {
                needData = true;
            }
            else if (type == RankingType.Stage)
            {
                if (_sDatas[vIndex] == null)
                {
                    needData = true;
                }
                else
                {
                    needData = UI.G.StageClear[vIndex];
                }
            }
            else if (type == RankingType.MissionPoint)
            {
                if (_mDatas[vIndex] == null)
                {
                    needData = true;
                }
                else
                {
                    needData = UI.G.MissionPoint[vIndex];
                }
            }
			else if (type == RankingType.Raid)
			{
				if (_rDatas[vIndex] == null)
				{
					needData = true;
				}
                else
				{
                    needData = UI.G.RaidResult[vIndex];
				}
			}
            else if (type == RankingType.NewRaid)
            {
                if (_newbiRDatas[vIndex] == null)
                {
                    needData = true;
                }
                else
                {
                    needData = UI.G.NewbiRaidResult[vIndex];
                }
            }
			else if (type == RankingType.ServantRaid)
			{
				if (_servantRDatas[vIndex] == null)
				{
					needData = true;
				}
                else
				{
                    needData = UI.G.ServantRaidResult[vIndex];
				}
			}
            else
            {
                // Any type not named above reads the mission-point cache and flag.
                if (_mDatas[vIndex] == null)
                {
                    needData = true;
                }
                else
                {
                    needData = UI.G.MissionPoint[vIndex];
                }
            }

            // Both the server callback and the cache path send this signal, so the wait below ends
            // either way.
            string tempWaitString = "wait GetRanking";

            if (needData)
            {
                _isConnecting = Server.Instance.AddPacket(P.GetRanking.Req.GetFromPool(type, vType), (resRaw) =>
                {
                    P.GetRanking.Res res = resRaw as P.GetRanking.Res;
                    // A missing or wrongly typed response is treated as an Err.Unknown failure.
                    if (res == null)
                    {
                        res = new P.GetRanking.Res();
                        res.Result = Err.Unknown;
                    }

                    if (res.Result == Err.SUCCESS)
                    {
                        if (type == RankingType.Stage)
                        {
                            // Each branch stores Me as _myData, caches the list under the view
                            // index and clears that type's stale flag. NewRaid and ServantRaid
                            // read RData the same way Raid does.
                            _myData = res.SData.Me;
                            _sDatas[vIndex] = res.SData;
                            UI.G.StageClear[vIndex] = false;
                        }
                        else if (type == RankingType.MissionPoint)
                        {
                            _myData = res.MData.Me;
                            _mDatas[vIndex] = res.MData;
                            UI.G.MissionPoint[vIndex] = false;
                        }
                        else if (type == RankingType.Raid)
                        {
                            _myData = res.RData.Me;
                            _rDatas[vIndex] = res.RData;
                            UI.G.RaidResult[vIndex] = false;
                        }
                        else if (type == RankingType.NewRaid)
                        {
                            _myData = res.RData.Me;
                            _newbiRDatas[vIndex] = res.RData;
                            UI.G.NewbiRaidResult[vIndex] = false;
                        }
                        else
                        {
                            _myData = res.RData.Me;
                            _servantRDatas[vIndex] = res.RData;
                            UI.G.ServantRaidResult[vIndex] = false;
                        }
                        // The fetch time is stamped only on success, so a failed request is
                        // retried on the next call.
                        _receiveTimes[index] = now;
                        Api.Events.AddEvent(E.ShowTutorial.GetFromPool(E.TutorialType.RaidRanking, E.ShowTutorial.ShowType.fromEvent));
                        // Rank and record texts for all types are rebuilt from this one Me.
                        SetInfo();
                    }
                    else
                    {
                        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantGetRankingInfo));
                    }

                    Api.Process.SendSignal(tempWaitString);
                }, 1, 6000);
            }
            else
            {
                Api.Process.SendSignal(tempWaitString);
            }

            yield return Wait.Signal(tempWaitString);

            // Every type goes to the one panel at index Stage. On failure it gets whatever is
            // cached for the slot, which may be null.
            _rPanels[(int)RankingType.Stage]._rType = type;
            _rPanels[(int)RankingType.Stage]._vType = vType;
            if (type == RankingType.Stage)
            {
                _rPanels[(int)RankingType.Stage].SetData(_sDatas[vIndex]);
            }
            else if (type == RankingType.MissionPoint)
            {
                _rPanels[(int)RankingType.Stage].SetData(_mDatas[vIndex]);
            }
            else if (type == RankingType.Raid)
            {
                _rPanels[(int)RankingType.Stage].SetData(_rDatas[vIndex]);
            }
            else if (type == RankingType.NewRaid)
            {
                _rPanels[(int)RankingType.Stage].SetData(_newbiRDatas[vIndex]);
            }
            else
            {
                _rPanels[(int)RankingType.Stage].SetData(_servantRDatas[vIndex]);
            }
            // Releases RankingPanel.Init's wait so it rebuilds from the data just set.
            Api.Process.SendSignal("LoadRankingFromServer");
            // On a cache hit, _myData and the texts keep what the last fetch of any type set.
            SetMyRecordInfo(type);
            // Clicks are accepted again only after the panel has its data.
            _isConnecting = Packet.End;
        }
    }
}

/*
 * Runs the ranking popup. The type menu chooses stage, raid or newbie-raid rankings, the view menu
 * chooses the top list or the player's own list, and GetRanking fetches or reuses data for that
 * pair. Results are cached per type and view together with a receive time. They are fetched again
 * after five minutes or when the matching UI.G flag for that view is set. Once data is in place,
 * GetRanking hands it to the first RankingPanel, sends "LoadRankingFromServer" (which that panel's
 * Init waits on) and fills the summary texts from the player's own record.
 */
using S = Singletons;
using T = Types;
using UI = Foremost.Global;
using R = Foremost.Resource;
using C = Foremost.Constant.Value;

using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Api = Foremost.Api;
using Wait = Foremost.Wait;
using E = Foremost.EventArgs;
using Bs = Foremost.Basis;
using Utl = Foremost.Utility;
using Object = Foremost.Object;
using Query = Foremost.Query;
using LanveVio;

using Gd = ForemostGameData;
using Gdt = ForemostGameData.Shop;

namespace LanveVio
{
    public class RankingWindow : PopupWindow
    {
        /// <summary>
        /// In _stages, _raids and _newbiRaids, slot 0 shows the player's rank and slot 1 the
        /// player's record.
        /// </summary>
        public Text[] _stages;
        public Text[] _raids;
        public Text[] _newbiRaids;

        // TypeMenu : stage, raid, newbiRaid
        // ViewMenu : top, my
        public Button[] _typeMenuBtns;
        public Button[] _viewMenuBtns;
        public GameObject _faceBook;
        public Transform _raid;
        public RectTransform _content;

        /// <summary>
        /// The window's panels cast to RankingPanel. Only element 0 receives ranking data.
        /// </summary>
        RankingPanel[] _rPanels;

        SpriteState _typeEnableState;
        SpriteState _typeDisableState;

        SpriteState[] _viewEnableStates;
        SpriteState[] _viewDisableStates;

        /// <summary>
        /// Six receive times, one per type and view pair at slot rIndex * 2 + vIndex. MinValue
        /// means the pair has never been fetched.
        /// </summary>
        DateTime[] _receiveTimes;

        // 스테이지 클리어 정보 : top, my
        T.Ranking.ClearStages[] _sDatas;

        // 레이드 기록 정보 : top, my, record
        T.Ranking.Raids[] _rDatas;

        // 새싹 레이드 기록 정보 : top, my
        T.Ranking.Raids[] _newbiRDatas;

        /// <summary>
        /// The player's own ranking info from the most recent successful fetch, whatever type that
        /// fetch was for.
        /// </summary>
        T.Ranking.MyRankingInfo _myData;

        public static readonly string Hyphen = "-";
        public static readonly string OutofRank = "순위밖";

        // 현재 랭킹 타입
        T.Bs.RankingType _getRankingType;

        // 현재 보여줄 뷰 타입
        T.Bs.RankingViewType _viewType;

        /// <summary>
        /// Set from AddPacket's return value when a request is sent, and cleared when GetRanking
        /// ends. Type and view changes are ignored while it is true.
        /// </summary>
        bool _isConnecting;
        /// <summary>
        /// Set on a type change so that the next SetViewType reloads even when the view index has
        /// not changed.
        /// </summary>
        bool _isRTypeChange;

        protected override void Start()
        {
            base.Start();

            _receiveTimes = new DateTime[6];
            for (int i = 0; i < _receiveTimes.Length; i++)
            {
                _receiveTimes[i] = DateTime.MinValue;
            }

            // Each cache holds two entries, indexed by view.
            _sDatas = new T.Ranking.ClearStages[2];
            _rDatas = new T.Ranking.Raids[2];
            _newbiRDatas = new T.Ranking.Raids[2];

            int length = _panels.Length;
            _rPanels = new RankingPanel[length];

            for (int i = 0; i < length; i++)
            {
                _rPanels[i] = (RankingPanel)_panels[i];
            }

            // The Facebook share button is shown only for Facebook logins.
            if (UI.G.LoginType == Api.Game.LogInType.FaceBook)
            {
                _faceBook.SetActive(true);
            }

            // With the NewAndIntegrate registration type, the raid transform is moved to the end
            // of its sibling order.
            if (UserData.Instance.ServerValue.RaidRankRegisteType == T.Server.RaidRankRegisteType.NewAndIntegrate)
            {
                _raid.SetAsLastSibling();
            }
        }

        /// <summary>
        /// Both menu handlers post the click event before the change is attempted, even when the
        /// change is then ignored.
        /// </summary>
        public void TypeMenuButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            SetRankType(index);
        }

        public void ViewMenuButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            SetViewType(index);
        }

        /// <summary>
        /// Ignores the click while a request is pending or when the type is already selected.
        /// Otherwise it switches type and reloads through SetViewType(0), which also resets the
        /// view to its first button.
        /// </summary>
        void SetRankType(int index)
        {
            if (_isConnecting)
            {
                return;
            }

            if (_getRankingType == (T.Bs.RankingType)index)
            {
                return;
            }

            _getRankingType = (T.Bs.RankingType)index;
            _isRTypeChange = true;

            SetTypeButtonImage(index);
            SetViewType(0);
        }

        void SetViewType(int index)
        {
            if (_isConnecting)
            {
                return;
            }

            // The flag is consumed here, so the same-view check is skipped only once after each
            // type change.
            if (_isRTypeChange)
            {
                _isRTypeChange = false;
            }
            else
            {
                if (_viewType == (T.Bs.RankingViewType)index)
                {
                    return;
                }
            }

            // Index 2 (Record) returns before any state changes.
            if (index == 2) // Record
            {
                return;
            }

            SetViewButtonImage(index);
            _viewType = (T.Bs.RankingViewType)index;
            // Clears the panel's IsInit before the fetch starts.
            _rPanels[0].IsInit = false;
            StartCoroutine(GetRanking(_getRankingType, _viewType));
        }

        /// <summary>
        /// All type buttons share one enabled and one disabled sprite state.
        /// </summary>
        private void SetTypeButtonImage(int index)
        {
            int length = _typeMenuBtns.Length;

            for (int i = 0; i < length; i++)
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

        /// <summary>
        /// View buttons use a separate sprite state per index, so the state arrays need an entry
        /// for every view button.
        /// </summary>
        private void SetViewButtonImage(int index)
        {
            int length = _viewMenuBtns.Length;

            for (int i = 0; i < length; i++)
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

        /// <summary>
        /// Moves the chosen panel to x 0 and the others to x 600, then restarts Init on every panel
        /// except the chosen one.
        /// </summary>
        private void OpenMenu(int index)
        {
            int panelLength = _panels.Length;

            for (int i = 0; i < panelLength; i++)
            {
                _panels[i].transform.localPosition = new Vector3(i == index ? 0 : 600, _panels[i].transform.localPosition.y, 0);
                _panels[i].SetDefaultPos();

                if (i != index)
                {
                    StartCoroutine(_panels[i].Init());
                }
            }
        }

        public void BannerClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.RaidInfoRequest.GetFromPool());
        }

        /// <summary>
        /// Loads the type sprites and the two view sprites, then marks button 0 of each menu as
        /// selected. The loop count is one less than EnumRange&lt;RankingViewType&gt;().End.
        /// </summary>
        protected override void SetButtonImage()
        {
            int viewLength = Utl.Common.EnumRange<T.Bs.RankingViewType>().End - 1;
            _viewEnableStates = new SpriteState[viewLength];
            _viewDisableStates = new SpriteState[viewLength];

            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonInfo, ref _typeDisableState, ref _typeEnableState);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__SortTop, 0, _viewDisableStates, _viewEnableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__SortUser, 1, _viewDisableStates, _viewEnableStates);

            for (int i = 0; i < viewLength; i++)
            {
                _typeMenuBtns[i].spriteState = i == 0 ? _typeEnableState : _typeDisableState;
                _typeMenuBtns[i].image.sprite = i == 0 ? _typeEnableState.highlightedSprite : _typeDisableState.highlightedSprite;

            }

            for (int i = 0; i < viewLength; i++)
            {
                _viewMenuBtns[i].spriteState = i == 0 ? _viewEnableStates[i] : _viewDisableStates[i];
                _viewMenuBtns[i].image.sprite = i == 0 ? _viewEnableStates[i].highlightedSprite : _viewDisableStates[i].highlightedSprite;
            }
        }

        /// <summary>
        /// Every opening resets the scroll position, starts on UI.G.FocusRankingType with the Top
        /// view, and begins a fetch.
        /// </summary>
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            _content.anchoredPosition = Vector3.zero;

            _getRankingType = UI.G.FocusRankingType;
            _viewType = T.Bs.RankingViewType.Top;
            SetTypeButtonImage((int)_getRankingType);
            SetViewButtonImage((int)_viewType);
            StartCoroutine(GetRanking(_getRankingType, _viewType));
        }

        private void SetInfo()
        {
            SetRank();
            SetInfoText();
        }

        /// <summary>
        /// A rank is shown only when it lies between 1 and that type's MaxStoreRanks entry.
        /// Otherwise Korean shows OutofRank and other languages keep the hyphen. The newbie-raid
        /// OutofRank also requires the NewAndIntegrate registration type.
        /// </summary>
        public void SetRank()
        {
            string stageRank = Hyphen;
            string raidRank = Hyphen;
            string newbiRaidRank = Hyphen;

            if (_myData != null)
            {
                T.Option.SupportLanguge lang = S.LocalDisk.Instance.OptionValue.SupportLanguge;
                if (_myData.StageRanking > 0 && _myData.StageRanking <= C.Rank.MaxStoreRanks[(int)T.Bs.RankingType.Stage])
                {
                    stageRank = _myData.StageRanking.ToString();
                }
                else if (lang == T.Option.SupportLanguge.KR)
                {
                    stageRank = OutofRank;
                }

                if (_myData.RaidRanking > 0 && _myData.RaidRanking <= C.Rank.MaxStoreRanks[(int)T.Bs.RankingType.Raid])
                {
                    raidRank = _myData.RaidRanking.ToString();
                }
                else if (lang == T.Option.SupportLanguge.KR)
                {
                    raidRank = OutofRank;
                }

                if (_myData.NewRaidRanking > 0 && _myData.NewRaidRanking <= C.Rank.MaxStoreRanks[(int)T.Bs.RankingType.NewbieRaid])
                {
                    newbiRaidRank = _myData.NewRaidRanking.ToString();
                }
                else if (lang == T.Option.SupportLanguge.KR && UserData.Instance.ServerValue.RaidRankRegisteType == T.Server.RaidRankRegisteType.NewAndIntegrate)
                {
                    newbiRaidRank = OutofRank;
                }
            }

            string rankText = R.Lang.Text(T.Lang.UI.Ranking.순위_위);

            _stages[0].text = string.Format(rankText, stageRank);
            _raids[0].text = string.Format(rankText, raidRank);
            _newbiRaids[0].text = string.Format(rankText, newbiRaidRank);
        }

        /// <summary>
        /// Fills the record texts: the highest stage, and for each raid kind either a clear time or
        /// a damage total.
        /// </summary>
        private void SetInfoText()
        {
            string stage = Hyphen;
            string raid = Hyphen;
            string newRaid = Hyphen;
            bool time = false;
            bool newTime = false;

            if (_myData != null)
            {
                if (_myData.HighestStage > 0)
                {
                    stage = _myData.HighestStage.ToString();
                }
                else
                {
                    stage = Hyphen;
                }

                float raidClearTime = _myData.RaidClearTime;
                long raidDamage = _myData.RaidDamage;

                // Clear times of 10000 and 0 count as no time. In that case damage is shown
                // instead, but only when it is above zero.
                time = !(raidClearTime == 10000 || raidClearTime == 0);

                if (time)
                {
                    // Seconds and hundredths are taken by truncation, so 12.345 is shown as
                    // "12.34".
                    int sec = (int)raidClearTime;
                    int milli = (int)((raidClearTime - sec) * 100);
                    raid = string.Format("{0:D2}.{1:D2}", sec, milli);
                }
                else if (raidDamage > 0)
                {
                    raid = raidDamage.ToString("n0");
                }

                raidClearTime = _myData.NewRaidClearTime;
                raidDamage = _myData.NewRaidDamage;

                newTime = !(raidClearTime == 10000 || raidClearTime == 0);

                if (newTime)
                {
                    int sec = (int)raidClearTime;
                    int milli = (int)((raidClearTime - sec) * 100);
                    newRaid = string.Format("{0:D2}.{1:D2}", sec, milli);
                }
                else if (raidDamage > 0)
                {
                    newRaid = raidDamage.ToString("n0");
                }
            }

            _stages[1].text = string.Format(R.Lang.Text(T.Lang.UI.Ranking.기록_층), stage);

            // The label follows whether a clear time was found, so with no data at all a hyphen is
            // shown under the score label.
            if (time)
            {
                _raids[1].text = string.Format(R.Lang.Text(T.Lang.UI.Ranking.기록_클리어), raid);
            }
            else
            {
                _raids[1].text = string.Format(R.Lang.Text(T.Lang.UI.Ranking.기록_점), raid);
            }

            if (newTime)
            {
                _newbiRaids[1].text = string.Format(R.Lang.Text(T.Lang.UI.Ranking.기록_클리어), newRaid);
            }
            else
            {
                _newbiRaids[1].text = string.Format(R.Lang.Text(T.Lang.UI.Ranking.기록_점), newRaid);
            }
        }

        public void ShareFacebook()
        {
            StartCoroutine(CaptureAndShare());
        }

        /// <summary>
        /// Waits for the end of the frame so that ReadPixels copies the fully rendered screen. It
        /// then keeps the capture in UI.G.FocusScreenshot and opens the Facebook window as an added
        /// popup.
        /// </summary>
        private IEnumerator CaptureAndShare()
        {
            yield return new WaitForEndOfFrame();

            UI.G.FocusScreenshot = new Texture2D((int)C.ScWidth, (int)C.ScHeight, TextureFormat.RGB24, false);
            UI.G.FocusScreenshot.ReadPixels(new Rect(0f, 0f, (int)C.ScWidth, (int)C.ScHeight), 0, 0);
            UI.G.FocusScreenshot.Apply();

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.FacebookWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        /// <summary>
        /// Decides whether to fetch for the type and view pair, fetches if needed, then binds the
        /// cached data to the first panel. For example, type value 1 with view value 1 uses cache
        /// slot 1 * 2 + 1 = 3.
        /// </summary>
        IEnumerator GetRanking(T.Bs.RankingType type, T.Bs.RankingViewType vType)
        {
            int rIndex = (int)type;
            int vIndex = (int)vType;

            int index = rIndex * 2 + vIndex;
            bool needData = false;
            DateTime now = DateTime.UtcNow;

            if (vType == T.Bs.RankingViewType.Record)
            {
                if (_rDatas[vIndex] == null)
                {
                    needData = true;
                }
            }
            else
            {
                // A fetch is needed when the pair was never received, when the last receive is
                // five or more minutes old, when nothing is cached for the view, or when the
                // view's flag is set.
                if (_receiveTimes[index] == DateTime.MinValue)
                {
                    needData = true;
                }
                else if ((now - _receiveTimes[index]).TotalMinutes >= 5)
                {
                    needData = true;
                }
                else if (type == T.Bs.RankingType.Stage)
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
                else if (type == T.Bs.RankingType.Raid)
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
                else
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
            }
            string tempWaitString = "wait GetRanking";
            if (needData)
            {
                _isConnecting = Server.Instance.AddPacket(P.GetRanking.Req.GetFromPool(type, vType), (P.IRes resRaw) =>
                    {
                        P.GetRanking.Res res = resRaw as P.GetRanking.Res;
                        // A missing or mistyped response is treated as an Unknown error.
                        if (res == null)
                        {
                            res = new P.GetRanking.Res();
                            res.Result = T.Server.Err.Unknown;
                        }

                        if (res.Result == T.Server.Err.Success)
                        {
                            if (type == T.Bs.RankingType.Stage)
                            {
                                // On success the view's data and the player's own info are stored,
                                // and the view's flag is cleared so it does not force another
                                // fetch.
                                _myData = res.SData.Me;
                                _sDatas[vIndex] = res.SData;
                                UI.G.StageClear[vIndex] = false;
                            }
                            else if (type == T.Bs.RankingType.Raid)
                            {
                                _myData = res.RData.Me;
                                _rDatas[vIndex] = res.RData;
                                UI.G.RaidResult[vIndex] = false;
                            }
                            else
                            {
                                _myData = res.RData.Me;
                                _newbiRDatas[vIndex] = res.RData;
                                UI.G.NewbiRaidResult[vIndex] = false;
                            }

                            // The receive time recorded is the moment the coroutine began, not the
                            // moment the reply arrived.
                            _receiveTimes[index] = now;
                            Api.Events.AddEvent(E.ShowTutorial.GetFromPool(E.TutorialType.RaidRanking, E.ShowTutorial.ShowType.fromEvent));
                        }
                        else
                        {
                            // On failure the cache is left as it was, so the panel below receives
                            // whatever was cached before, which may be null.
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantGetRankingInfo));
                        }
                        // Both branches send the same signal that the coroutine then waits on,
                        // whatever the result of the request.
                        Api.Process.SendSignal(tempWaitString);
                    }, 1, 6000);
            }
            else
            {
                Api.Process.SendSignal(tempWaitString);
            }

            yield return Wait.Signal(tempWaitString);

            // The panel gets its type, view and data before the signal that starts its Init.
            _rPanels[0]._rType = type;
            _rPanels[0]._vType = vType;

            if (type == T.Bs.RankingType.Stage)
            {
                _rPanels[0].SetData(_sDatas[vIndex]);
            }
            else if (type == T.Bs.RankingType.Raid)
            {
                _rPanels[0].SetData(_rDatas[vIndex]);
            }
            else
            {
                _rPanels[0].SetData(_newbiRDatas[vIndex]);
            }

            Api.Process.SendSignal("LoadRankingFromServer");

            // The summary texts read _myData, which comes from the last successful fetch of any
            // type.
            SetInfo();
            _isConnecting = false;
        }
    }
}

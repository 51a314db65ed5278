/*
 * Shows one list of stage or raid ranking rows in a scroll grid and refills it whenever the
 * "LoadRankingFromServer" signal arrives. A window hands in data through SetData, sets _rType and
 * _vType, and then sends the signal. Init waits for that signal, counts the rows, caps them per
 * view type, sorts them in the Record view, binds them to pooled RankingListItem children of the
 * content and shows the list. In the Top view, Update pages in twenty more rows when the content
 * is scrolled near its end, with count as the page index. The sort buttons reload through the same
 * path with a new _asc order.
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
using UnityEngine.UI;
using Api = Foremost.Api;
using Wait = Foremost.Wait;
using E = Foremost.EventArgs;
using Utl = Foremost.Utility;
using Bs = Foremost.Basis;

using Gd = ForemostGameData;

namespace LanveVio
{
    public class RankingPanel : PopupPanel
    {
        // 랭킹 데이터 타입
        public T.Bs.RankingType _rType;
        // 리스트 뷰 타입
        public T.Bs.RankingViewType _vType;

        /// <summary>
        /// Sort order handed to the comparer in the Record view. It is true when sort button 0 is
        /// chosen.
        /// </summary>
        public bool _asc = true;

        public UnityEngine.GameObject _rankingListItem;
        /// <summary>
        /// Expected to hold two buttons, because SetButtonImage builds exactly two sprite-state
        /// pairs and indexes both of them.
        /// </summary>
        public Button[] _sortBtns;

        /// <summary>
        /// Only one of these is read at a time, chosen by _rType. Stage reads _sData and every
        /// other type reads _rData.
        /// </summary>
        T.Ranking.ClearStages _sData;
        T.Ranking.Raids _rData;

        /// <summary>
        /// RectTransform of the scroll content. Update reads it to tell when the list has been
        /// scrolled near its bottom.
        /// </summary>
        RectTransform _rt;
        RankingDataCommonComparer _comparer;

        SpriteState[] _enableStates;
        SpriteState[] _disableStates;

        /// <summary>
        /// Zero-based page index for the Top view's incremental loading. Init resets it to 0 and
        /// Update raises it to at most 4, which gives up to five pages of 20.
        /// </summary>
        int count;
        /// <summary>
        /// Number of rows bound by Init. It is the record count capped at 20 for Top and 21 for
        /// other views, minus one for each null entry met while binding.
        /// </summary>
        int _max;
        /// <summary>
        /// Exclusive end of the rows currently paged in for the Top view, computed as (count + 1) *
        /// 20.
        /// </summary>
        int _viewMax;
        /// <summary>
        /// Full number of records received, uncapped. SetPanel compares against it to hide rows
        /// past the end of the data.
        /// </summary>
        int _rankingDataCount;

        /// <summary>
        /// Row components taken once from the content's children and reused on every later Init.
        /// </summary>
        List<RankingListItem> _listItems;
        /// <summary>
        /// The ScrollViewGrid and its content transform are looked up before base.Awake runs.
        /// </summary>
        protected override void Awake()
        {
            _listItems = new List<RankingListItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.transform;
            _rt = _content.gameObject.GetComponent<RectTransform>();

            base.Awake();
        }


        void Start()
        {
            // The sort sprites are loaded only when the panel has sort buttons.
            if (_sortBtns.Length > 0)
            {
                SetButtonImage();
            }
        }


        protected override void Update()
        {
            base.Update();

            // Setting stays false while Init is running, so paging never runs against half-bound
            // rows.
            if (Setting)
            {
                if (_vType == T.Bs.RankingViewType.Top)
                {
                    // Near-bottom test: the content's y offset plus 315 must exceed its height.
                    // For example, a height of 1200 with an offset of 900 triggers a load.
                    if (_rt.anchoredPosition.y + 315f > _rt.sizeDelta.y)
                    {
                        if (_rankingDataCount > _viewMax)
                        {
                            // Limits paging to four extra pages beyond the first.
                            if (count < 4)
                            {
                                count++;
                                SetPanel();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ignores the click until Init has finished and the current type's data has a Ranks list.
        /// Otherwise it picks ascending for button 0 and descending for any other button, then
        /// reloads.
        /// </summary>
        public void SortButtonClick(int index)
        {
            if (_sortBtns.Length < 1)
            {
                return;
            }

            if (!Setting)
            {
                return;
            }

            if (_rType == T.Bs.RankingType.Stage)
            {
                if (_sData == null)
                {
                    return;
                }

                if (_sData.Ranks == null)
                {
                    return;
                }
            }
            else
            {
                if (_rData == null)
                {
                    return;
                }

                if (_rData.Ranks == null)
                {
                    return;
                }
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            SetButtonEnable(index);
            _asc = index == 0;
            // Clearing IsInit and sending the same signal that Init waits on makes the panel
            // rebind its rows. In the Record view this also re-sorts with the new _asc.
            IsInit = false;
            Api.Process.SendSignal("LoadRankingFromServer");
        }

        /// <summary>
        /// Gives the button at index the enabled sprite state and every other button the disabled
        /// one. An index outside the buttons leaves all of them disabled.
        /// </summary>
        public void SetButtonEnable(int index)
        {
            int length = _sortBtns.Length;

            if (length < 1)
            {
                return;
            }

            for (int i = 0; i < length; i++)
            {
                if (i == index)
                {
                    // Relies on SetButtonImage having filled both state arrays during Start.
                    _sortBtns[i].spriteState = _enableStates[i];
                    _sortBtns[i].image.sprite = _enableStates[i].highlightedSprite;
                }
                else
                {
                    _sortBtns[i].spriteState = _disableStates[i];
                    _sortBtns[i].image.sprite = _disableStates[i].highlightedSprite;
                }
            }
        }

        /// <summary>
        /// Loads the up and down sort sprites into slots 0 and 1. Button 0 (ascending) starts out
        /// selected, which matches the default _asc of true.
        /// </summary>
        private void SetButtonImage()
        {
            int length = 2;
            _enableStates = new SpriteState[length];
            _disableStates = new SpriteState[length];

            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__SortUp, 0, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__SortDown, 1, _disableStates, _enableStates);

            for (int i = 0; i < length; i++)
            {
                _sortBtns[i].spriteState = i == 0 ? _enableStates[i] : _disableStates[i];
                _sortBtns[i].image.sprite = i == 0 ? _enableStates[i].highlightedSprite : _disableStates[i].highlightedSprite;


            }
        }

        /// <summary>
        /// Binds the next page of 20 rows for the Top view. With count 1 and 27 records it walks
        /// rows 20 to 39, binds rows 20 to 26, hides rows 27 to 39 and shows 40 - 13 = 27 rows.
        /// </summary>
        private void SetPanel()
        {
            _viewMax = (count + 1) * 20;
            int checkMax = _viewMax;

            for (int i = count * 20; i < _viewMax; i++)
            {
                if (i < _rankingDataCount)
                {
                    _listItems[i].SetRankingType(_rType);
                    _listItems[i].SetRankingViewType(_vType);

                    if (_rType == T.Bs.RankingType.Stage)
                    {
                        _listItems[i].SetData(_sData.Ranks[i]);
                    }
                    else
                    {
                        _listItems[i].SetData(_rData.Ranks[i]);
                    }

                    _listItems[i].gameObject.SetActive(true);
                }

                // SetMenu runs on every row in the page, bound or not, before the rows past the
                // data are hidden.
                _listItems[i].SetMenu();

                if (i >= _rankingDataCount)
                {
                    _listItems[i].gameObject.SetActive(false);
                    checkMax--;
                }
            }

            _svg.ShowList(checkMax);
        }

        /// <summary>
        /// Setting stays false until rebinding ends, so Update and the sort buttons stay idle in
        /// the meantime.
        /// </summary>
        public override IEnumerator Init()
        {
            Setting = false;

            yield return Wait.Signal("LoadRankingFromServer");

            SetDefaultPos();

            _max = 0;
            _rankingDataCount = 0;
            // If the data or its Ranks list is missing, both counts stay at zero and every row is
            // hidden.
            if (_rType == T.Bs.RankingType.Stage)
            {
                if (_sData != null)
                {
                    if (_sData.Ranks != null)
                    {
                        _rankingDataCount = _sData.Ranks.Count;
                        _max = _rankingDataCount;
                    }
                }
            }
            else
            {
                if (_rData != null)
                {
                    if (_rData.Ranks != null)
                    {
                        _rankingDataCount = _rData.Ranks.Count;
                        _max = _rankingDataCount;
                    }
                }
            }

            // The Top view shows at most 20 rows at first and lets Update page in the rest. Other
            // views cap at 21 rows and never page.
            if (_vType == T.Bs.RankingViewType.Top)
            {
                if (_max > 20)
                {
                    _max = 20;
                }
                _viewMax = _max;
            }
            else
            {
                if (_max > 21)
                {
                    _max = 21;
                }
            }

            // Only the Record view sorts. It sorts the Ranks list in place with the current _asc
            // order, so the list the caller handed in is reordered as well.
            if (_vType == T.Bs.RankingViewType.Record)
            {
                if (_comparer == null)
                {
                    _comparer = new RankingDataCommonComparer();
                }
                _comparer.SetConfig(_asc);

                if (_rType == T.Bs.RankingType.Stage)
                {
                    if (_sData != null)
                    {
                        if (_sData.Ranks != null)
                        {
                            _sData.Ranks.Sort(_comparer);
                        }
                    }
                }
                else
                {
                    if (_rData != null)
                    {
                        if (_rData.Ranks != null)
                        {
                            _rData.Ranks.Sort(_comparer);
                        }
                    }
                }
            }
            count = 0;
            // On the first run every content child becomes a pooled row and is registered with the
            // grid. Children past _max are deactivated.
            if (_listItems.Count == 0)
            {
                int childCount = _content.transform.childCount;

                for (int i = 0; i < childCount; i++)
                {
                    GameObject obj = _content.GetChild(i).gameObject;
                    RankingListItem listItem = obj.GetComponent<RankingListItem>();
                    listItem.SetRankingType(_rType);
                    listItem.SetRankingViewType(_vType);

                    if (i < _max)
                    {
                        if (_rType == T.Bs.RankingType.Stage)
                        {
                            // A null entry lowers _max and leaves that row unbound, so the count
                            // later given to ShowList drops by one per null entry.
                            if (_sData.Ranks[i] == null)
                            {
                                _max--;
                            }
                            else
                            {
                                listItem.SetData(_sData.Ranks[i]);
                                listItem.SetMenu();
                            }
                        }
                        else
                        {
                            if (_rData.Ranks[i] == null)
                            {
                                _max--;
                            }
                            else
                            {
                                listItem.SetData(_rData.Ranks[i]);
                                listItem.SetMenu();
                            }
                        }
                    }
                    else
                    {
                        obj.SetActive(false);
                    }

                    _svg.AddChild(obj);

                    _listItems.Add(listItem);
                }
            }
            else
            {
                // Later runs reuse the pooled rows: the first _max are activated and bound, and
                // the rest are hidden.
                for (int i = 0; i < _listItems.Count; i++)
                {
                    if (i < _max)
                    {
                        _listItems[i].gameObject.SetActive(true);
                        _listItems[i].SetRankingType(_rType);
                        _listItems[i].SetRankingViewType(_vType);

                        if (_rType == T.Bs.RankingType.Stage)
                        {
                            _listItems[i].SetData(_sData.Ranks[i]);
                        }
                        else
                        {
                            _listItems[i].SetData(_rData.Ranks[i]);
                        }

                        _listItems[i].SetMenu();
                    }
                    else
                    {
                        _listItems[i].gameObject.SetActive(false);
                    }
                }
            }

            // The Record view never calls ShowList here.
            if (_vType != T.Bs.RankingViewType.Record)
            {
                _svg.ShowList(_max);
            }

            // In the User view the list is then scrolled so the player's own row comes into sight.
            if (_vType == T.Bs.RankingViewType.User)
            {
                SetAddPos();
            }

            yield return null;

            // The panel is marked ready one frame after binding, and only then is it unhidden.
            Setting = true;

            SetHidePanel(false);
        }

        /// <summary>
        /// Finds the player's row by matching nicknames within the first _max rows. If nothing
        /// matches, index 10 is used; indexes 0 to 2 need no scroll. Otherwise the content moves up
        /// by 105 * (index - 1), so index 5 moves it 420 units.
        /// </summary>
        public void SetAddPos()
        {
            if (_content == null)
            {
                return;
            }

            int rank = -1;

            if (_rType == T.Bs.RankingType.Stage)
            {
                if (_sData != null)
                {
                    if (_sData.Ranks != null)
                    {
                        for (int i = 0; i < _max; i++)
                        {
                            if (_sData.Ranks[i] != null && _sData.Ranks[i].NickName == UserData.Instance.ServerValue.NickName)
                            {
                                rank = i;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                if (_rData != null)
                {
                    if (_rData.Ranks != null)
                    {
                        for (int i = 0; i < _max; i++)
                        {
                            if (_rData.Ranks[i] != null && _rData.Ranks[i].NickName == UserData.Instance.ServerValue.NickName)
                            {
                                rank = i;
                                break;
                            }
                        }
                    }
                }
            }

            if (rank == -1)
            {
                rank = 10;
            }

            if (rank < 3)
            {
                return;
            }
            _content.localPosition += Vector3.up * 105f * (rank - 1);
        }

        /// <summary>
        /// After a language change, every pooled row has its _langSetting flag cleared.
        /// </summary>
        protected override void LanguageSetting()
        {
            base.LanguageSetting();

            int length = _listItems.Count;

            for (int i = 0; i < length; i++)
            {
                _listItems[i]._langSetting = false;
            }
        }

        /// <summary>
        /// Only stores the object. Rows are not rebound until Init next runs.
        /// </summary>
        public void SetData(T.Ranking.ClearStages data)
        {
            _sData = data;
        }

        public void SetData(T.Ranking.Raids data)
        {
            _rData = data;
        }
    }
}

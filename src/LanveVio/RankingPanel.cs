/*
 * Fills a scrolling list of RankingListItem rows from whichever of three ranking data sets matches
 * _rType, and shows them through a ScrollViewGrid. The owning window calls SetData, sets _rType
 * and _vType, then sends the "LoadRankingFromServer" signal. Init waits for that signal, caps the
 * row count for the view, fills new or reused rows, and only then sets Setting true. While Setting
 * is true, Update adds twenty more Top rows as the user scrolls down, and the sort buttons change
 * _asc and send the same signal again. User view also scrolls the list toward the player's own
 * row.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using T;
using Melvania;
using T.Bs;
using Utl;
using T.Ranking;

namespace LanveVio
{

    public class RankingPanel : PopupPanel
    {

		/// <summary>
		/// Picks the data set that is read: Stage and MissionPoint each have their own field, and
		/// every other type uses _rData.
		/// </summary>
		public RankingType _rType;
        /// <summary>
        /// Top adds rows in pages of twenty, User caps at 21 rows and scrolls to the player, and
        /// Record sorts the entries by Season.
        /// </summary>
        public RankingViewType _vType;
        public GameObject _rankingListItem;
        public Button[] _sortBtns;
        /// <summary>
        /// Passed to the comparer before a Record sort; set true only when sort button 0 is
        /// pressed.
        /// </summary>
        public bool _asc = true;

        // Ranking----------------------------------------------------
        private ClearStages _sData;
        private MissionPoints _mData;
        private Raids _rData;
        private RectTransform _rt;
        private RankingDataCommonComparer _comparer;
        private SpriteState[] _enableStates, _disableStates;
        // Variable---------------
        private int count;
        /// <summary>
        /// Row count after the per-view cap, lowered by one for each row skipped while filling;
        /// ShowList receives it.
        /// </summary>
        private int _max;
        /// <summary>
        /// One past the last filled row index in Top view; SetPanel sets it to (count + 1) * 20.
        /// </summary>
        private int _viewMax;
        /// <summary>
        /// Entry count of the current data set as read by Init; SetPanel hides rows at or past this
        /// index.
        /// </summary>
        private int _rankingDataCount;
        /// <summary>
        /// Rows built from the content children on the first Init and reused on every later Init.
        /// </summary>
        private List<RankingListItem> _listItems;

        // Awake -----------------------------
        protected override void Awake()
        {
            _listItems = new List<RankingListItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
			// _rt is the content's RectTransform; Update compares its scroll offset with its
			// height to trigger paging.
			_rt = _content.gameObject.GetComponent<RectTransform>();
            base.Awake();
        }

        // Start ------------------------------
        private void Start()
        {
            // Sort buttons are optional. Their sprite states are only built when buttons exist,
            // and SortButtonClick and SetButtonEnable return early without them.
            if (_sortBtns.Length > 0)
            {
                SetButtonImage();
            }
        }
        
        // Update ------ ----------------------------
        protected override void Update()
        {
            base.Update();
            if (!Setting)
            {
                return;
            }
            if (_vType == RankingViewType.Top)
            {
                Vector2 v2 = _rt.anchoredPosition;
                // Paging trigger: scroll offset plus 315 past the content height means the view is
                // near the bottom. Example: height 2100, offset 1800 gives 2115 > 2100, so with
                // more entries than _viewMax and count below 4 the next 20 rows are filled.
                if (v2.y + 315f > _rt.sizeDelta.y && _rankingDataCount > _viewMax && count < 4)
                {
                    count++;
                    this.SetPanel();
                }
            }
        }

        // 정렬 버튼 클릭
        public void SortButtonClick(int index)
        {
            // Clicks are ignored with no sort buttons, while Init is still loading, or while the
            // current data set or its Ranks list is missing.
            if (_sortBtns.Length < 1)
            {
                return;
            }
            if (!Setting)
            {
                return;
            }
			if (_rType == RankingType.Stage)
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
            else if (_rType == RankingType.MissionPoint)
            {
                if (_mData == null)
                {
                    return;
                }
                if (_mData.Ranks == null)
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
            // Button 0 selects ascending; any other index selects descending.
            _asc = index == 0;
            IsInit = false;
            // Sends the same signal Init waits on, so the panel is refilled with the new order.
            Api.Process.SendSignal("LoadRankingFromServer");
        }

        // 받아온 정렬 버튼에 따른 정렬 방식 전환
        public void SetButtonEnable(int index)
        {
            // Each button takes its own enabled or disabled sprite pair by index, so both state
            // arrays must be at least as long as _sortBtns.
            int count = _sortBtns.Length;
            if (count < 1)
            {
                return;
            }
            for (int i = 0; i < count; i++)
            {
                if (i == index)
                {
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

        private void SetButtonImage()
        {
            // Assumes exactly two sort buttons: index 0 gets the SortUp sprites and index 1 the
            // SortDown sprites. Button 0 starts enabled, which matches _asc starting true.
            int typeCount = 2;
            _enableStates = new SpriteState[typeCount];
            _disableStates = new SpriteState[typeCount];
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__SortUp, 0, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__SortDown, 1, _disableStates, _enableStates);
            for (int i = 0; i < typeCount; i++)
            {
                _sortBtns[i].spriteState = i == 0 ? _enableStates[i] : _disableStates[i];
                _sortBtns[i].image.sprite = i == 0 ? _enableStates[i].highlightedSprite : _disableStates[i].highlightedSprite;
            }
        }

        private void SetPanel()
        {
            // Fills the page from index count*20 up to _viewMax. Example: with 47 entries and
            // count 2, indices 40 to 46 get data and 47 to 59 are hidden, so ma drops from 60 to
            // 47 and ShowList(47) is called.
            _viewMax = (count + 1) * 20;
            int ma = _viewMax;
            // Needs at least _viewMax rows in _listItems, because hidden slots are still indexed.
            for (int i = count * 20; i < _viewMax; i++)
            {
                if (i < _rankingDataCount)
                {
                    _listItems[i].SetRankingType(_rType);
                    _listItems[i].SetRankingViewType(_vType);
                    if (_rType == RankingType.Stage)
                    {
                        _listItems[i].SetData(_sData.Ranks[i]);
                    }
                    else if (_rType == RankingType.MissionPoint)
                    {
                        _listItems[i].SetData(_mData.Ranks[i]);
                    }
                    else
                    {
                        _listItems[i].SetData(_rData.Ranks[i]);
                    }
                    _listItems[i].gameObject.SetActive(true);
                }
                // SetMenu runs on every slot in the page, including slots that are then hidden.
                _listItems[i].SetMenu();
                if (i >= _rankingDataCount)
                {
                    _listItems[i].gameObject.SetActive(false);
                    ma--;
                }
            }
            _svg.ShowList(ma);
        }

		// 초기화 ========================================
		public override IEnumerator Init()
        {
            // While Setting is false, Update paging and sort clicks do nothing until the rows
            // below are filled.
            Setting = false;
            // Resumes only when the window sends this signal after handing over data, or when a
            // sort click sends it.
            yield return Wait.Signal("LoadRankingFromServer");
			SetDefaultPos();
			// Both stay 0 when the data set or its Ranks list is null, so no rows get data.
			_max = 0;
			_rankingDataCount = 0;

            if (_rType == RankingType.Stage)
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
			else if (_rType == RankingType.MissionPoint)
            {
                if (_mData != null)
                {
                    if (_mData.Ranks != null)
                    {
                        _rankingDataCount = _mData.Ranks.Count;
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

			// Caps per view: Top is limited to 20 rows, which also becomes _viewMax for paging;
			// User is limited to 21; Record uses a fixed 45 regardless of entry count, after
			// sorting the entries by Season.
			switch (_vType)
			{
				case RankingViewType.Top:
					if (_max > 20)
					{
						_max = 20;
					}
					_viewMax = _max;
					break;

				case RankingViewType.User:
					if (_max > 21)
					{
						_max = 21;
					}
					break;

				case RankingViewType.Record:
					_max = 45;

					if (_comparer == null)
					{
						_comparer = new RankingDataCommonComparer();
					}

					_comparer.SetConfig(_asc);

					if (_rType == RankingType.Stage)
					{
                        if (_sData != null)
                        {
                            if (_sData.Ranks != null)
                            {
                                // List.Sort reorders in place the Ranks list that SetData handed
                                // in.
                                _sData.Ranks.Sort(_comparer);
                            }
                        }
					}
					else if (_rType == RankingType.MissionPoint)
					{
						if (_mData != null)
						{
							if (_mData.Ranks != null)
							{
								_mData.Ranks.Sort(_comparer);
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

					break;
			}

            // Paging restarts from the first page on every Init.
            count = 0;

            // On the first Init every content child becomes a row and is registered with the grid
            // once. Later Inits reuse _listItems.
            if (_listItems.Count == 0)
            {
                int listCount = _content.transform.childCount;
                for (int i = 0; i < listCount; i++)
                {
                    GameObject obj = _content.transform.GetChild(i).gameObject;
                    RankingListItem item = obj.GetComponent<RankingListItem>();
                    item.SetRankingType(_rType);
                    item.SetRankingViewType(_vType);

                    // Rows past _max are hidden. A null entry or an index past the end lowers _max
                    // by one, so ShowList gets the count of rows that received data.
                    if (i < _max)
                    {
						if (_rType == RankingType.Stage)
                        {
                            if (_sData != null)
                            {
                                if (i >= _rankingDataCount)
                                {
                                    _max -= 1;
                                }
                                else if (_sData.Ranks[i] == null)
                                {
                                    _max -= 1;
                                }
                                else
                                {
                                    item.SetData(_sData.Ranks[i]);
                                    item.SetMenu();
                                }
                            }
                        }
						else if (_rType == RankingType.MissionPoint)
                        {
                            if (_mData != null)
                            {
                                if (i >= _rankingDataCount)
                                {
                                    _max -= 1;
                                }
                                else if (_mData.Ranks[i] == null)
                                {
                                    _max -= 1;
                                }
                                else
                                {
                                    item.SetData(_mData.Ranks[i]);
                                    item.SetMenu();
                                }
                            }
                        }
                        else
                        {
                            if (_rData != null)
                            {
                                if (i >= _rankingDataCount)
                                {
                                    _max -= 1;
                                }
                                else if (_rData.Ranks[i] == null)
                                {
                                    _max -= 1;
                                }
                                else
                                {
                                    item.SetData(_rData.Ranks[i]);
                                    item.SetMenu();
                                }
                            }
                        }
                    }
                    else
                    {
                        obj.SetActive(false);
                    }

                    // Every child is added to the grid, hidden ones included, so paging can show
                    // them later.
                    _svg.AddChild(obj);
                    _listItems.Add(item);
                }
            }
            else
            {
                // Reuse path: rows below _max get fresh data and are shown, and the rest are
                // hidden.
                for (int i = 0; i < _listItems.Count; i++)
                {
                    if (i < _max)
                    {
                        _listItems[i].gameObject.SetActive(true);
                        _listItems[i].SetRankingType(_rType);
                        _listItems[i].SetRankingViewType(_vType);
                        if (i >= _rankingDataCount)
                        {
                            _max -= 1;
                        }
                        else if (_rType == RankingType.Stage)
                        {
                            _listItems[i].SetData(_sData.Ranks[i]);
                        }
                        else if (_rType == RankingType.MissionPoint)
                        {
                            _listItems[i].SetData(_mData.Ranks[i]);
                        }
                        else if (_rData != null)
                        {
                            // In the raid branch, an index past the list lowers _max, and a null
                            // entry also hides its row.
                            if (i >= _rData.Ranks.Count)
                            {
                                _max -= 1;
                            }
                            else
                            {
                                if (_rData.Ranks[i] == null)
                                {
                                    _max--;
                                    _listItems[i].gameObject.SetActive(false);
                                }
                                else
                                {
                                    _listItems[i].SetData(_rData.Ranks[i]);
                                }
                            }
                        }
                        _listItems[i].SetMenu();
                    }
                    else
                    {
                        _listItems[i].gameObject.SetActive(false);
                    }
                }
            }

            // Record view turns on the banner on the row at index _max, one past the last filled
            // slot, and skips ShowList.
            if (_vType == RankingViewType.Record)
            {
                try
                {
                    _listItems[_max].SetBannerActive(true);
                    _listItems[_max].gameObject.SetActive(true);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                }
            }
            else
            {
                _svg.ShowList(_max);
            }
            // After the list is laid out, User view scrolls toward the player's own row.
            if (_vType == RankingViewType.User)
            {
                this.SetAddPos(); // 스크롤 이동
            }
            // One frame passes before Setting is turned on and the panel is unhidden.
            yield return null;
			Setting = true;
			SetHidePanel(false);
        }

        /// <summary>
        /// Finds the first of the _max rows whose NickName equals the player's, then scrolls the
        /// content up by 105 for each row before it, less one. If no row matches, the position
        /// counts as row 10. Rows 0 to 2 leave the scroll unchanged.
        /// </summary>
        public void SetAddPos()
        {
            if (_content == null)
            {
                return;
            }
            int pos = -1;
            if (_rType == RankingType.Stage)
            {
                if (_sData != null)
                {
                    if (_sData.Ranks != null)
                    {
                        for (int i = 0; i < _max; i++)
                        {
                            if (_sData.Ranks[i] != null && _sData.Ranks[i].NickName == UserData.Instance.ServerValue.NickName)
                            {
                                pos = i;
                                break;
                            }
                        }
                    }
                }
            }
            else if (_rType == RankingType.MissionPoint)
            {
                if (_mData != null)
                {
                    if (_mData.Ranks != null)
                    {
                        for (int i = 0; i < _max; i++)
                        {
                            if (_mData.Ranks[i] != null && _mData.Ranks[i].NickName == UserData.Instance.ServerValue.NickName)
                            {
                                pos = i;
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
                                pos = i;
                                break;
                            }
                        }
                    }
                }
            }

            if (pos == -1)
            {
                pos = 10;
            }

            if (pos < 3)
            {
                return;
            }

            // Example: player at row 6 moves the content up by 105 * 5 = 525; not found (row 10)
            // moves it up by 945.
            _content.localPosition += Vector3.up * 105f * (pos - 1);
        }

        protected override void LanguageSetting()
        {
            // Each row's _langSetting flag is cleared before the base language pass runs.
            int panelChildCount = _listItems.Count;
            for (int j = 0; j < panelChildCount; j++)
            {
                _listItems[j]._langSetting = false;
            }
            base.LanguageSetting();
        }

        /// <summary>
        /// Only stores the data; nothing is drawn until Init runs after the load signal. Each
        /// overload fills its own field, and Init picks one by _rType.
        /// </summary>
        public void SetData(ClearStages data)
        {
            _sData = data;
        }
        public void SetData(MissionPoints data)
        {
            _mData = data;
        } 
        public void SetData(Raids data)
        {
            _rData = data;
        }
    }
}

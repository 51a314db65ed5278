/*
 * Lists servants that can go on the current exploration and lets the player reorder them by
 * number, grade or level. ServantComparer orders ids by availability first, then by the chosen
 * sort type. The panel sorts _datas with it and then rebinds each pooled row to its new id in
 * UpdateList. A sort button click flips that button's direction, resets the others and re-sorts.
 * Init rebuilds or resets the list and is rerun whenever a RequestServantSelect event arrives.
 */
using System.Collections;
using System.Collections.Generic;
using MainUI;
using UnityEngine;
using UnityEngine.UI;
using Bs = Melvania;

namespace LanveVio
{
    public class ServantComparer : IComparer<int>
    {
        private T.Guardian.ServantSortType sType;
        private bool asc;

        public void SetConfig(bool asc, T.Guardian.ServantSortType type)
        {
            this.sType = type;
            this.asc = asc;
        }

        /// <summary>
        /// Servants that cannot adventure with UI.G.FocusAdventureKind sort after the rest, and
        /// then so do servants already in an exploration. Only when both ids pass these checks does
        /// the chosen sort type decide, and unknown sort types leave the pair equal.
        /// </summary>
        public int Compare(int x, int y)
        {
            T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;
            T.Ud.Server server = UserData.Instance.ServerValue;

            bool xCan = Bs.Ask.Adventure.CanAdventure(server, guardians, x, UI.G.FocusAdventureKind);
            bool yCan = Bs.Ask.Adventure.CanAdventure(server, guardians, y, UI.G.FocusAdventureKind);
            if (!xCan || !yCan)
                return xCan == yCan ? 0 : (xCan ? -1 : 1);

            bool xExp = ExplorationWindow.isInExploration(x);
            bool yExp = ExplorationWindow.isInExploration(y);
            if (xExp || yExp)
                return xExp == yExp ? 0 : (xExp ? 1 : -1);

            if (sType == T.Guardian.ServantSortType.Standard)
                return StandardSort(x, y, asc);

            if (sType == T.Guardian.ServantSortType.ServantGrade)
                return GradeSort(x, y, asc);

            if (sType == T.Guardian.ServantSortType.ServantLevel)
                return LevelSort(x, y, asc);

            return 0;
        }

        private int GradeSort(int x, int y, bool asc)
        {
            T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;
            T.Guardian.Grade xGrade = guardians.GetServantGrade(x);
            T.Guardian.Grade yGrade = guardians.GetServantGrade(y);

            // With asc true the higher grade comes first, the opposite of StandardSort, where asc
            // true puts the lower id first.
            return asc ? yGrade.CompareTo(xGrade) : xGrade.CompareTo(yGrade);
        }

        private int LevelSort(int x, int y, bool asc)
        {
            T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;
            int xLevel = guardians.GetServantLevel(x);
            int yLevel = guardians.GetServantLevel(y);

            // Example: x at level 3, y at level 8 and asc true give 8.CompareTo(3) = 1, so the
            // level-3 servant is placed after the level-8 one.
            return asc ? yLevel.CompareTo(xLevel) : xLevel.CompareTo(yLevel);
        }

        private int StandardSort(int x, int y, bool asc)
        {
            return asc ? x.CompareTo(y) : y.CompareTo(x);
        }
    }

    public class SelectServantPanel : PopupPanel
    {
        public Button[] _sortBtns;
        
        private List<SelectServantItem> _listItems;
        private List<int> _datas;
        /// <summary>
        /// One shared comparer; SetConfig is called before every sort.
        /// </summary>
        private ServantComparer _comparer = new ServantComparer();

        private SpriteState[] _enableStates;
        private SpriteState[] _disableStates;

        private T.GameObjectEvents _gameObjectEvents;
        private bool[] _sortASC;

        protected override void Awake()
        {
            // Four direction flags, one per sort button index; ResetSort clears them all before
            // the first sort.
            _sortASC = new bool[4] { true, false, false, false };
            _listItems = new List<SelectServantItem>();
            _datas = new List<int>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
            _langSetting = true;
            base.Awake();
        }

        void Start()
        {
            SetButtonImage();

            _gameObjectEvents = new T.GameObjectEvents(this, 0)
                .Registe<E.RequestServantSelect>(
                e => 
                {
                    // Any servant selection reruns Init, which re-sorts the list and refreshes
                    // which rows are shown.
                    StartCoroutine(Init());
                }
            );
            _gameObjectEvents.EndRegiste();
        }

        public override IEnumerator Init()
        {
            // Waits five frames before touching the list.
            for (int i = 0; i < 5; ++i)
            {
                yield return null;
            }

            if (_listItems.Count == 0)
            {
                T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;
                T.Ud.Server server = UserData.Instance.ServerValue;

                // The first build binds the first 30 content children to servant ids 1 to 30, so
                // content must already hold at least 30 children. Rows whose servant cannot
                // adventure are hidden, and no sort is applied yet.
                int count = 30;
                for (int i = 0; i < count; ++i)
                {
                    GameObject g = _content.GetChild(i).gameObject;
                    g.SetActive(true);

                    SelectServantItem item = g.GetComponent<SelectServantItem>();
                    _svg.AddChild(g);
                    _listItems.Add(item);

                    _datas.Add(i + 1);
                    item.SetData(i + 1);
                    item.EndSetting();
                    item.SetServantMenu();

                    g.SetActive(Bs.Ask.Adventure.CanAdventure(server, guardians, _datas[i], UI.G.FocusAdventureKind));
                }
            }
            else
            {
                SetDefaultPos();

                int count = _listItems.Count;
                for (int i = 0; i < count; ++i)
                {
                    // Ids are reset to 1..n in place before ResetSort, so every re-init starts
                    // from the same order.
                    _datas[i] = i + 1;
                }
                ResetSort();
            }
            yield return null;
            Setting = true;
        }

        protected override void LanguageSetting()
        {
            int length = _listItems.Count;
            for (int i = 0; i < length; ++i)
            {
                _listItems[i]._langSetting = false;
            }
        }

        public void SortButtonClick(int index)
        {
            for (int i = 0, length = _sortBtns.Length; i < length; ++i)
            {
                if (index == i)
                {
                    _sortBtns[i].spriteState = _enableStates[i];
                    _sortBtns[i].image.sprite = _enableStates[i].highlightedSprite;
                    // The clicked button flips its direction and the others reset to false, so
                    // repeated clicks alternate the order and switching buttons always starts with
                    // asc true. Example: after standard, clicking grade turns _sortASC[1] from
                    // false to true, placing higher grades first.
                    _sortASC[i] = !_sortASC[i];
                }
                else
                {
                    _sortBtns[i].spriteState = _disableStates[i];
                    _sortBtns[i].image.sprite = _disableStates[i].highlightedSprite;
                    _sortASC[i] = false;
                }
            }
            ServantSort(_sortASC[index], (T.Guardian.ServantSortType)index);
        }

        private void SetButtonImage()
        {
            // size is the ServantSortType enum range minus one, and the loop below indexes
            // _sortBtns up to it, so the button array needs at least that many entries. The first
            // button starts highlighted.
            int size = Utl.Common.EnumRange<T.Guardian.ServantSortType>().End - 1;
            _enableStates = new SpriteState[size];
            _disableStates = new SpriteState[size];

            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortStandard,
               (int)T.Guardian.ServantSortType.Standard, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGrade,
                (int)T.Guardian.ServantSortType.ServantGrade, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGuardian,
                (int)T.Guardian.ServantSortType.ServantLevel, _disableStates, _enableStates);
            
            for (int i = 0; i < size; ++i)
            {
                _sortBtns[i].spriteState = (i == 0) ? _enableStates[i] : _disableStates[i];
                _sortBtns[i].image.sprite = (i == 0) ? _enableStates[i].highlightedSprite : _disableStates[i].highlightedSprite;
            }
        }

        /// <summary>
        /// 길드캐릭터를 정렬한다.
        /// </summary>
        /// <param name="asc">오름차순 유무</param>
        /// <param name="sType">길드캐릭터 정렬 타입</param>
        public void ServantSort(bool asc, T.Guardian.ServantSortType sType)
        {
            _comparer.SetConfig(asc, sType);
            _datas.Sort(_comparer);

            UpdateList();
        }

        private void UpdateList()
        {
            T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;
            T.Ud.Server server = UserData.Instance.ServerValue;

            int size = _listItems.Count;
            int haveCount = Bs.Ask.Servant.HaveCount(guardians);

            for (int i = 0; i < size; ++i)
            {
                bool isCanAdventure
                    = Bs.Ask.Adventure.CanAdventure(server, guardians, _datas[i], UI.G.FocusAdventureKind);
                bool isExploration
                    = ExplorationWindow.isInExploration(_datas[i]);

                _listItems[i].SetData(_datas[i]);
                _listItems[i].EndSetting();
                _listItems[i].SetServantMenu();
                // A row shows only when its servant can adventure and is not already exploring.
                _listItems[i].gameObject.SetActive(isCanAdventure && !isExploration);

                // haveCount starts from the owned servant count and drops by one for each opened
                // servant hidden above. Example: 12 owned with 3 of them exploring gives
                // ShowList(9). The comparer moves such ids to the end, so the shown count covers
                // the front rows.
                if (guardians.GetServantOpen(_datas[i]) && (!isCanAdventure || isExploration))
                    --haveCount;
            }
            _svg.ShowList(haveCount);
        }

        private void ResetSort()
        {
            for (int i = 0, length = _sortASC.Length; i < length; ++i)
            {
                _sortASC[i] = false;
            }
            // Clicking button 0 after clearing the flags turns standard sort on with asc true,
            // that is, ascending ids.
            SortButtonClick(0);
        }
    }
}

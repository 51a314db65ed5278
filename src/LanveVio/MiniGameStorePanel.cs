/*
 * Builds the mini-game store list and keeps buyable entries ahead of sold-out ones.
 * MiniGameStoreComparer puts entries that CanBuyItem accepts first and breaks ties by their
 * position in C.MiniGame.StoreList, so each group keeps the configured order. MiniGameStorePanel
 * copies the store list once, sorts it, and assigns entries to MiniGameStoreItem rows, reusing any
 * children already under the scroll content. Each server update sorts again and reassigns, so a
 * costume that has just been bought moves to the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace LanveVio
{
    /// <summary>
    /// Orders entries by whether they can be bought, then by their configured index.
    /// </summary>
    public class MiniGameStoreComparer : IComparer<T.Bs.GameStoreInfo>
    {
        /// <summary>
        /// These fields are scratch values rewritten by every Compare call. They hold no state
        /// between calls.
        /// </summary>
        bool canBuyX;
        bool canBuyY;
        int indexX;
        int indexY;
        
        /// <summary>
        /// For example, with StoreList [A costume sold out, B boost, C costume on sale], B and C
        /// are buyable and keep their index order, so the result is [B, C, A].
        /// </summary>
        public int Compare(T.Bs.GameStoreInfo x, T.Bs.GameStoreInfo y)
        {
            canBuyX = CanBuyItem(x);
            canBuyY = CanBuyItem(y);

            // Breaking ties by the configured index keeps the order fixed even though List.Sort is
            // not a stable sort.
            if (canBuyX == canBuyY)
            {
                indexX = GetItemIndex(x);
                indexY = GetItemIndex(y);
                
                return indexX.CompareTo(indexY);
            }
            else if(canBuyX)
            {
                // X만 true이면 viewChild기준 앞으로 가게 된다.
                return -1;
            }
            else if(canBuyY)
            {
                // Y만 true이면 viewChild기준 앞으로 가게 된다.
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Finds the entry by a linear scan with ==. An entry not found returns -1, which sorts
        /// ahead of every listed entry in its group.
        /// </summary>
        int GetItemIndex(T.Bs.GameStoreInfo info)
        {
            int count = C.MiniGame.StoreList.Length;

            for (int i = 0; i < count; ++i)
            {
                if (C.MiniGame.StoreList[i] == info)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// This uses the same consumable and costume split as the store row, but ignores price, so
        /// only sold-out costumes drop to the end.
        /// </summary>
        bool CanBuyItem(T.Bs.GameStoreInfo info)
        {
            switch (info.MsgType)
            {
            case T.Server.Msg.누르기:
            case T.Server.Msg.자동_사냥:
            case T.Server.Msg.쿨타임_초기화:
            case T.Server.Msg.이그드라실열매:
            case T.Server.Msg.마력_결정:
            case T.Server.Msg.룬:
                return true;
            default:
                var userData = UserData.Instance;
                return UserData.Server.CanBuyCostume(info.MsgType, info.Count);
            }
        }
    }
    
    /// <summary>
    /// Owns the store rows, their sort order, and the rebuild when the server connection UI
    /// updates.
    /// </summary>
    public class MiniGameStorePanel : PopupPanel
    {
        public GameObject _menuWindowItem;
        /// <summary>
        /// _listItems holds the row components in child order, and _itemTypes holds the sorted
        /// entries. Index i of each belongs together.
        /// </summary>
        List<MiniGameStoreItem> _listItems;
        List<T.Bs.GameStoreInfo> _itemTypes;
        MiniGameStoreComparer _miniGameStoreComparer;
        T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// The scroll grid, content transform and lists are set up before base.Awake, and
        /// _langSetting is set at the same point.
        /// </summary>
        protected override void Awake()
        {
            _listItems = new List<MiniGameStoreItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
            _itemTypes = new List<T.Bs.GameStoreInfo>();

            _langSetting = true;

            base.Awake();
        }

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this);
            // Any server connection UI update rebuilds the panel, which sorts again and refreshes
            // prices and sold-out states.
            _gameObjectEvents.Registe<E.UpdateServerConnectUI>((e) =>
            {
                SetPanel();
            });
            _miniGameStoreComparer = new MiniGameStoreComparer();
            _gameObjectEvents.EndRegiste();
        }

        /// <summary>
        /// Positions and fills the panel, waits one frame, then marks it as set and shows it.
        /// </summary>
        public override IEnumerator Init()
        {
            SetDefaultPos();
            SetPanel();
            yield return null;
            Setting = true;
            SetHidePanel(false);
        }

        /// <summary>
        /// Every row is marked to redo its language setting, and then the base language handling
        /// runs.
        /// </summary>
        protected override void LanguageSetting()
        {
            int count = _listItems.Count;

            for (int i = 0; i < count; ++i)
            {
                _listItems[i]._langSetting = false;
            }

            base.LanguageSetting();
        }

        /// <summary>
        /// Fills _itemTypes only on the first call. Later calls re-sort the same entries, because
        /// buyable state can change while the list stays the same.
        /// </summary>
        void SetPanel()
        {
            int length = 0;

            if (_itemTypes.Count < 1)
            {
                _itemTypes.AddRange(C.MiniGame.StoreList);
                length = _itemTypes.Count;
            }
            else 
            {
                length = _itemTypes.Count;
            }
            
            _itemTypes.Sort(_miniGameStoreComparer);

            // The first build creates the row list. Later builds only reassign entries to the
            // existing rows.
            if (_listItems.Count == 0)
            {
                int childCount = _content.transform.childCount;
                // Taking the larger count means existing children are reused and extras are
                // hidden. For example, 3 children and 5 entries use the 3 children and create 2
                // new rows.
                int count = Mathf.Max(length, childCount);
                
                for (int i = 0; i < count; ++i)
                {
                    GameObject childObj = null;
                    
                    // When GetChild is past the last child it throws UnityException, and that
                    // index then gets a new row instantiated from the prefab.
                    try
                    {
                        childObj = _content.GetChild(i).gameObject;
                    }
                    catch (UnityEngine.UnityException)
                    {
                        childObj = GameObject.Instantiate(_menuWindowItem);
                        childObj.transform.parent = _content;
                        childObj.transform.SetAsLastSibling();
                    }
                    
                    var menuWindow = childObj.GetComponent<MiniGameStoreItem>();
                    _svg.AddChild(childObj);
                    _listItems.Add(menuWindow);

                    // Rows beyond the entry count stay in _listItems but are deactivated.
                    if (i < length)
                    {
                        menuWindow.SetData(_itemTypes[i]);
                        menuWindow.EndSetting();
                        menuWindow.SetButton();
                    }
                    else
                    {
                        childObj.SetActive(false);
                    }
                }
            }
            else
            {
                // A row's position in the list now shows the entry at the same sorted index, so
                // rows can swap content after a purchase.
                int count = _listItems.Count;
                
                for (int i = 0; i < count; ++i)
                {
                    if (i < length)
                    {
                        _listItems[i].SetData(_itemTypes[i]);
                        _listItems[i].EndSetting();
                        _listItems[i].SetButton();
                    }

                    _listItems[i].gameObject.SetActive(i < length);
                }
            }
        }
    }
}

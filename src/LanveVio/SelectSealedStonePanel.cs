/*
 * Fills a scroll grid with one selectable row per sealed stone or skill stone type. Which of the
 * two depends on the inventory type set through SetInventoryType before Init runs. The first Init
 * builds a pool sized for the longer of the two config arrays, reusing existing content children
 * and instantiating the rest, so a later switch of type only rebinds rows. Init sets Setting one
 * frame after the rows are bound.
 */
using LanveVio;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telranor.Storage;

namespace LanveVio
{
    public class SelectSealedStonePanel : PopupPanel
    {
        public GameObject _menuWindowItem;

        /// <summary>
        /// Chooses which config array Init reads; the owning window sets it just before each Init.
        /// </summary>
        InventoryType _type;
        List<SelectSealedStoneItem> _listItems;

        T.GameObjectEvents _gameObjectEvents;


        protected override void Awake()
        {
            _listItems = new List<SelectSealedStoneItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
            _langSetting = true;
            base.Awake();
        }

        void Start()
        {
            // The events helper is created with no registrations and closed at once.
            _gameObjectEvents = new T.GameObjectEvents(this, 0);
            _gameObjectEvents.EndRegiste();
        }

        public override IEnumerator Init()
        {
            SetDefaultPos();

            // The pool size is the longer array, so either type fits without new rows; end is the
            // row count for the current type. Example: with six sealed types and four skill types,
            // six rows exist and skill mode fills only the first four.
            int max = Mathf.Max(C.Storage.SealedStoneType.Length, C.SkillStorage.SkillStoneType.Length);
            int end = C.Storage.SealedStoneType.Length;

            if (_type == InventoryType.SkillStone)
                end = C.SkillStorage.SkillStoneType.Length;

            if (_listItems.Count == 0)
            {
                for (int i = 0; i < max; ++i)
                {
                    GameObject g = null;
                    try
                    {
                        // Transform.GetChild throws UnityException when i is past the last child,
                        // which is how the loop detects that a new row must be instantiated.
                        g = _content.GetChild(i).gameObject;
                    }
                    catch (UnityException)
                    {
                        g = Instantiate(_menuWindowItem);
                        g.transform.parent = _content;
                        g.transform.SetAsLastSibling();
                    }

                    SelectSealedStoneItem item = g.GetComponent<SelectSealedStoneItem>();
                    if (i < end)
                    {
                        if (_type == InventoryType.SealedStone)
                        {
                            item.SetData(C.Storage.SealedStoneType[i]);
                        }
                        else if (_type == InventoryType.SkillStone)
                        {
                            item.SetData(C.SkillStorage.SkillStoneType[i]);
                        }
                        item.EndSetting();
                    }

                    _svg.AddChild(g);
                    _listItems.Add(item);

                    // Rows past end stay unbound and hidden.
                    g.SetActive(i < end);
                }
            }
            else
            {
                // Rebind pass: only the first end rows get new data, and rows beyond it keep their
                // old content.
                int count = _listItems.Count;
                for (int i = 0; i < count; ++i)
                {
                    if (i < end)
                    {
                        if (_type == InventoryType.SealedStone)
                        {
                            _listItems[i].SetData(C.Storage.SealedStoneType[i]);
                        }
                        else if (_type == InventoryType.SkillStone)
                        {
                            _listItems[i].SetData(C.SkillStorage.SkillStoneType[i]);
                        }
                        _listItems[i].EndSetting();
                    }
                }
            }
            _svg.ShowList(end);

            yield return null;

            Setting = true;
        }

        public void SetInventoryType(InventoryType type)
        {
            _type = type;
        }

        protected override void LanguageSetting()
        {
            int length = _listItems.Count;
            for (int i = 0; i < length; ++i)
            {
                // Clears each row's flag so it applies its language text again.
                _listItems[i]._langSetting = false;
            }
        }
    }
}

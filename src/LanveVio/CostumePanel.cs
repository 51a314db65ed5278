/*
 * Builds the scrolling outfit list for the focused unit. Init sorts indices 1 to 9 with
 * CostumeComparer and counts how many are owned and displayable. It then fills the first grid
 * child as the default outfit item and the next children as CostumeListItem rows, creating missing
 * rows from the prefab. The first call builds and caches _listItems, and later calls only rebind
 * the existing rows. ShowList gets the number of visible rows: the owned count plus the default
 * row.
 */
using System.Collections;
using System.Collections.Generic;
using MainUI;
using UI;
using UnityEngine;

namespace LanveVio
{
    public class CostumePanel : PopupPanel
    {
        public GameObject _costumeListItem;
        private T.Unit.IUnit _unit;
        private CostumeComparer _comparer;
        private List<int> _costumeIndexs;
        private List<MenuWindowItem> _listItems;
        private T.GameObjectEvents _gameObjectEvents;

        protected override void Awake()
        {
            _listItems = new List<MenuWindowItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
            _langSetting = true;
            _comparer = new CostumeComparer();
            _costumeIndexs = new List<int>();
            // Candidate outfit indices are 1 through 9. Init re-sorts this same list in place on
            // every call.
            for (int i = 1; i < 10; i++)
            {
                _costumeIndexs.Add(i);
            }
            base.Awake();
        }

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this);
            _gameObjectEvents.EndRegiste();
        }

        public override IEnumerator Init()
        {
            _comparer.Init();
            _costumeIndexs.Sort(_comparer);

            _unit = Api.Unit.GetById(G.FocusUnitId);
            // Uses the same owned-and-displayable test as CostumeComparer, so after sorting, the
            // counted indices sit at the front of _costumeIndexs.
            int hasCount = 0;
            for (int i = 1; i < 10; i++)
            {
                int costumeIndex = _costumeIndexs[i - 1];
                if (_unit.HasCostume(costumeIndex))
                {
                    if (costumeIndex == 1)
                    {
                        hasCount++;
                    }
                    else
                    {
                        var sc = DataBase.Instance.GuardiansValue.GetSpecialCostume(_unit.UnitType(), _unit.UnitIndex(), costumeIndex);
                        if (sc != null)
                        {
                            hasCount++;
                        }
                    }
                }
            }
            // Adds one for the default item at row 0. Example: owning outfits 1 and 4, with a
            // record for 4, gives hasCount 3: the default row plus rows for indices 1 and 4.
            hasCount++;
            if (_listItems.Count == 0)
            {
                GameObject gDefault = _content.GetChild(0).gameObject;
                var itemDefault = gDefault.GetComponent<GuardianCostumeItem>();
                itemDefault.Init();
                itemDefault.EndSetting();
                _svg.AddChild(gDefault);
                _listItems.Add(itemDefault);
                for (int i = 1; i < 11; i++)
                {
                    GameObject gItem = null;
                    // GetChild throws UnityException when the index is past the last child. The
                    // catch creates a new row from the prefab and appends it as the last child.
                    try
                    {
                        gItem = _content.GetChild(i).gameObject;
                    }
                    catch (UnityException)
                    {
                        gItem = Instantiate<GameObject>(_costumeListItem);
                        gItem.transform.parent = _content;
                        gItem.transform.SetAsLastSibling();
                    }
                    var item = gItem.GetComponent<CostumeListItem>();
                    // Row i shows sorted index i-1 because row 0 is the default item. Rows at or
                    // past hasCount are added to the grid but left unbound.
                    if (i < hasCount)
                    {
                        item.Init(_costumeIndexs[i - 1]);
                    }
                    _svg.AddChild(gItem);
                    _listItems.Add(item);
                }
            }
            else
            {
                var itemDefault = _listItems[0] as GuardianCostumeItem;
                if (itemDefault != null)
                {
                    itemDefault.Init();
                }
                int count = _listItems.Count;
                for (int i = 1; i < count; i++)
                {
                    var item = _listItems[i] as CostumeListItem;
                    if (i < hasCount)
                    {
                        item.Init(_costumeIndexs[i - 1]);
                    }
                }
            }
            _svg.ShowList(hasCount);
            // Waits one frame before flagging the panel as set up.
            yield return null;
            Setting = true;
        }

        protected override void LanguageSetting()
        {
            int count = _listItems.Count;
            for (int i = 0; i < count; i++)
            {
                // Clearing each row's flag marks its text for re-localization.
                _listItems[i]._langSetting = false;
            }
        }
    }
}

/*
 * Scroll list that stacks a fixed header, a growing run of copies of a template item and a fixed
 * footer inside ViewPort/Content, and adds copies as the player scrolls. The hierarchy is found by
 * position and name: the first child is the viewport, its first child is the content, and
 * FixedUpperItem, GrowItem and FixedBottomItem are looked up under the content. Init_Inner hides
 * the GrowItem template. CreateItem clones that template, records the new item in the grow list
 * and stretches the content. Subclasses add items through CreateScrollGrowItem, and
 * RecomputeScrollChildPosition then stacks everything from the top down. OnScrollValueChanged adds
 * at most AppendAddItemCount items per second until MaxItem is reached. Only vertical lists are
 * laid out; other directions just log.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TORTEVIO.Sprite.T;

namespace TORTEVIO.UI.Controls
{
    /// <summary>
    /// ViewPort/Content 아래의 FixedUpperItem, GrowItem, FixedBottomItem 으로 구성되는 스크롤 컨트롤입니다.
    /// </summary>
    public class ScrollControl : SIPanelControl
    {
        private GameObject _viewPort;
        /// <summary>
        /// ViewPort GameObject
        /// </summary>
        public GameObject ViewPort
        {
            get
            {
                // Cached on the first success. With no children, it stays null and is looked up
                // again on each access.
                if(_viewPort == null && transform.childCount > 0)
                {
                    _viewPort = transform.GetChild(0).gameObject;
                }
                return _viewPort;
            }
        }

        private GameObject _content;
        /// <summary>
        /// Content GameObject
        /// </summary>
        public GameObject Content
        {
            get
            {
                // Content depends on ViewPort, so both must exist, each as a first child, before
                // any item or size lookup can succeed.
                if (_content == null && ViewPort != null && ViewPort.transform.childCount > 0)
                {
                    _content = ViewPort.transform.GetChild(0).gameObject;
                }
                return _content;
            }
        }

        /// <summary>
        /// Each of these is cached the first time a child of that name is found under Content.
        /// </summary>
        private GameObject _fixedUpperItemGameObject;   /// <summary> FixedUpperItemGameObject GameObject </summary>
        private GameObject _growItemGameObject;         /// <summary> GrowItemGameObject GameObject </summary>
        private GameObject _fixedBottomItemGameObject;  /// <summary> FixedBottomItemGameObject GameObject </summary>

        /// <summary>
        /// FixedUpperItemGameObject GameObject
        /// </summary>
        public GameObject FixedUpperItemGameObject
        {
            get
            {
                if (_fixedUpperItemGameObject == null && Content != null && Content.transform.childCount > 0)
                {
                    for(int idx = 0; idx < Content.transform.childCount; idx++)
                    {
                        Transform childTransform = Content.transform.GetChild(idx);
                        // There is no break, so if several children share the name, the last one
                        // is kept.
                        if(childTransform.name == "FixedUpperItem")
                        {
                            _fixedUpperItemGameObject = Content.transform.GetChild(idx).gameObject;
                        }
                    }
                }
                return _fixedUpperItemGameObject;
            }
        }

        /// <summary>
        /// GrowItem GameObject
        /// </summary>
        public GameObject GrowItemGameObject
        {
            get
            {
                if (_growItemGameObject == null && Content != null && Content.transform.childCount > 0)
                {
                    for (int idx = 0; idx < Content.transform.childCount; idx++)
                    {
                        Transform childTransform = Content.transform.GetChild(idx);
                        if (childTransform.name == "GrowItem")
                        {
                            _growItemGameObject = Content.transform.GetChild(idx).gameObject;
                        }
                    }
                }
                return _growItemGameObject;
            }
        }

        /// <summary>
        /// FixedBottomItemGameObject GameObject
        /// </summary>
        public GameObject FixedBottomItemGameObject
        {
            get
            {
                if (_fixedBottomItemGameObject == null && Content != null && Content.transform.childCount > 0)
                {
                    for (int idx = 0; idx < Content.transform.childCount; idx++)
                    {
                        Transform childTransform = Content.transform.GetChild(idx);
                        if (childTransform.name == "FixedBottomItem")
                        {
                            _fixedBottomItemGameObject = Content.transform.GetChild(idx).gameObject;
                        }
                    }
                }
                return _fixedBottomItemGameObject;
            }
        }

        private ScrollRect _scrollRect;
        /// <summary>
        /// ScrollRect
        /// </summary>
        public ScrollRect ScrollRect
        {
            get
            {
                if (_scrollRect == null)
                {
                    _scrollRect = gameObject.GetComponent<ScrollRect>();
                }
                return _scrollRect;
            }
        }

        #region 설정 :: 외부에서 초기 설정하는 값
        /// <summary>
        /// 최대로 Grow 를 추가할 수 있는 값
        /// </summary>
        public int MaxItem;

        /// <summary>
        /// 추가 Grow 를 최초로 표현할 수 있는 수
        /// </summary>
        public int FirstAddItemCount;

        /// <summary>
        /// 스크롤시 추가할 아이템 수
        /// </summary>
        public int AppendAddItemCount;

        /// <summary>
        /// 스크롤 방향
        /// </summary>
        public ScrollDirection ScrollDirection;

        public static float s_ss;

        #endregion
        #region 내부용 변수
        private float _scrollItemStartPosition = -1;
        private float ScrollItemStartPosition
        {
            get
            {
                if (_scrollItemStartPosition == -1)
                {
                    _scrollItemStartPosition = 0;
                    switch (ScrollDirection)
                    {
                        case ScrollDirection.Vertical: _scrollItemStartPosition = -(GrowItemHeight * 0.5f); break;
                        default: Debug.Log("구현 예정"); break;
                    }
                }
                return _scrollItemStartPosition;
            }
        }

        /// <summary>
        /// -1 means not yet measured. Each size is read once from its template's sizeDelta and then
        /// cached. A missing template caches 0, so that section takes no room in layout or content
        /// height.
        /// </summary>
        private float _fixedUpperItemWidth = -1;
        private float _fixedUpperItemHeight = -1;
        private float _growItemWidth = -1;
        private float _growItemHeight = -1;
        private float _fixedBottomItemWidth = -1;
        private float _fixedBottomItemHeight = -1;
        /// <summary>
        /// Holds the content size at first measurement. ContentWidth and ContentHeight also fill
        /// these fields, so whichever is read first captures the starting size.
        /// </summary>
        private float _initContentWidth = -1;
        private float _initContentHeight = -1;
        #endregion

        #region 스크롤 기능

        /// <summary>
        /// 최대 아이템 수를 설정한다.
        /// </summary>
        public void SetMaxItem(int maxItem)
        {
            this.MaxItem = maxItem;
        }

        /// <summary>
        /// 최초 추가 갯수를 설정한다.(depcreated)
        /// </summary>
        public void SetFirstAddItemCount(int maxItem)
        {
            this.FirstAddItemCount = maxItem;
        }

        /// <summary>
        /// 스크롤시 추가/소거 갯수를 설정한다.
        /// </summary>
        public void SetAppendAddItemCount(int maxItem)
        {
            this.AppendAddItemCount = maxItem;
        }

        //-------------------------------------------------------------------

        /// <summary>
        /// 그로우 추가된 컨트롤들
        /// </summary>
        protected List<IScrollItem> _growItems = null;
        /// <summary>
        /// Creates the list on first access. CreateItem reads ItemCounts before its Add, which
        /// makes sure the list exists by then.
        /// </summary>
        protected List<IScrollItem> GrowItems
        {
            get
            {
                if (_growItems == null) { _growItems = new List<IScrollItem>(); }
                return _growItems;
            }
        }

        /// <summary>
        /// 스크롤 영역을 나타낸다.
        /// </summary>
        public global::Utl.Common.Range ShowControlRange()
        {
            return new global::Utl.Common.Range() { Begin = 0, End = 0 };
        }

        /// <summary>
        /// 그로우 아이템 키목록타입
        /// </summary>
        public virtual Type GrowItemKeysType()
        {
            return null;
        }

        /// <summary>
        /// 그로우 아이템 클래스타입
        /// </summary>
        public virtual Type GrowItemType()
        {
            return null;
        }

        public virtual string[] GrowItemKeysText { get { return null; } }

        /// <summary>
        /// 그로우 아이템 추가
        /// </summary>
        protected virtual void CreateScrollGrowItem() { }

        /// <summary>
        /// FixedUpper 아이템 키목록타입
        /// </summary>
        public virtual Type FixedUpperItemKeysType()
        {
            return null;
        }

        /// <summary>
        /// FixedUpper 아이템 클래스타입
        /// </summary>
        public virtual Type FixedUpperItemType()
        {
            // The header and footer default to the IScrollItem base type, while the grow item's
            // type defaults to null.
            return typeof(IScrollItem);
        }

        /// <summary>
        /// FixedUpper 아이템 목록
        /// </summary>
        public virtual string[] FixedUpperItemKeysText { get { return null; } }

        /// <summary>
        /// FixedBottom 아이템 키목록타입
        /// </summary>
        public virtual Type FixedBottomItemKeysType()
        {
            return null;
        }

        /// <summary>
        /// FixedBottom 아이템 클래스타입
        /// </summary>
        public virtual Type FixedBottomItemType()
        {
            return typeof(IScrollItem);
        }

        /// <summary>
        /// FixedBottom 아이템 목록
        /// </summary>
        public virtual string[] FixedBottomItemKeysText { get { return null; } }

        /// <summary>
        /// 인덱스의 그로우 아이템
        /// </summary>
        public TScrollItem GetItemByIndex<TScrollItem>(int index) where TScrollItem : IScrollItem
        {
            // There is no range check: an index outside 0..ItemCounts-1 throws, and an item of
            // another type comes back null from the as cast. It reads the field directly, so
            // before anything has touched GrowItems the list is still null and this throws.
            return this._growItems[index] as TScrollItem;
        }

        /// <summary>
        /// 아이템 갯수
        /// </summary>
        public int ItemCounts { get { return this.GrowItems.Count; } }

        protected override TORTEVIO.UI.K.ControlType InnerGetControlType()
        {
            return TORTEVIO.UI.K.ControlType.Scroll;
        }

        /// <summary>
        /// FixedUpper 아이템 너비
        /// </summary>
        private float FixedUpperItemWidth
        {
            get
            {
                // sizeDelta.x equals the real width only when the template's horizontal anchors
                // coincide. With stretched anchors, it is the difference from the parent's size
                // instead.
                if (_fixedUpperItemWidth == -1)
                {
                    GameObject go = this.FixedUpperItemGameObject;
                    if (go == null) { _fixedUpperItemWidth = 0; }
                    else { _fixedUpperItemWidth = this.FixedUpperItemGameObject.GetComponent<RectTransform>().sizeDelta.x; }
                }
                return _fixedUpperItemWidth;
            }
        }

        /// <summary>
        /// FixedUpper 아이템 높이
        /// </summary>
        private float FixedUpperItemHeight
        {
            get
            {
                if (_fixedUpperItemHeight == -1)
                {
                    GameObject go = this.FixedUpperItemGameObject;
                    if (go == null) { _fixedUpperItemHeight = 0; }
                    else { _fixedUpperItemHeight = this.FixedUpperItemGameObject.GetComponent<RectTransform>().sizeDelta.y; }
                }
                return _fixedUpperItemHeight;
            }
        }

        /// <summary>
        /// Grow 아이템 너비
        /// </summary>
        private float GrowItemWidth
        {
            get
            {
                if (_growItemWidth == -1)
                {
                    GameObject go = this.GrowItemGameObject;
                    if (go == null) { _growItemWidth = 0; }
                    else { _growItemWidth = this.GrowItemGameObject.GetComponent<RectTransform>().sizeDelta.x; }
                }
                return _growItemWidth;
            }
        }

        /// <summary>
        /// Grow 아이템 높이
        /// </summary>
        private float GrowItemHeight
        {
            get
            {
                if (_growItemHeight == -1)
                {
                    GameObject go = this.GrowItemGameObject;
                    // A missing GrowItem gives height 0, which makes every grow item add nothing
                    // to the content height in CreateItem.
                    if (go == null) { _growItemHeight = 0; }
                    else { _growItemHeight = this.GrowItemGameObject.GetComponent<RectTransform>().sizeDelta.y; }
                }
                return _growItemHeight;
            }
        }

        /// <summary>
        /// FixedBottom 아이템 너비
        /// </summary>
        private float FixedBottomItemWidth
        {
            get
            {
                if (_fixedBottomItemWidth == -1f)
                {
                    GameObject go = this.FixedBottomItemGameObject;
                    if (go == null) { _fixedBottomItemWidth = 0; }
                    else { _fixedBottomItemWidth = this.FixedBottomItemGameObject.GetComponent<RectTransform>().sizeDelta.x; }
                }
                return _fixedBottomItemWidth;
            }
        }

        /// <summary>
        /// FixedBottom 아이템 높이
        /// </summary>
        private float FixedBottomItemHeight
        {
            get
            {
                if (_fixedBottomItemHeight == -1f)
                {
                    GameObject go = this.FixedBottomItemGameObject;
                    if (go == null) { _fixedBottomItemHeight = 0; }
                    else { _fixedBottomItemHeight = this.FixedBottomItemGameObject.GetComponent<RectTransform>().sizeDelta.y; }
                }
                return _fixedBottomItemHeight;
            }
        }

        /// <summary>
        /// 최초의 컨텐츠 크기
        /// </summary>
        public float InitContentWidth
        {
            get
            {

                if (_initContentWidth == -1f)
                {
                    // Goes through ContentWidth, which stores the size itself when still unset, so
                    // both paths capture the same first reading.
                    _initContentWidth = this.ContentWidth;
                }
                return _initContentWidth;
            }
        }

        /// <summary>
        /// 최초의 컨텐츠 크기
        /// </summary>
        public float InitContentHeight
        {
            get
            {

                if (_initContentHeight == -1f)
                {
                    _initContentHeight = this.ContentHeight;
                }
                return _initContentHeight;
            }
        }

        /// <summary>
        /// 컨텐츠 크기
        /// </summary>
        private float ContentWidth
        {
            get
            {
                // Records the starting width as a side effect, then always returns the live
                // current width.
                if (_initContentWidth == -1f) { _initContentWidth = this.Content.GetComponent<RectTransform>().sizeDelta.x; }
                return this.Content.GetComponent<RectTransform>().sizeDelta.x;
            }
        }

        /// <summary>
        /// 컨텐츠 크기
        /// </summary>
        private float ContentHeight
        {
            get
            {
                // Records the starting height as a side effect, then always returns the live
                // height, which CreateItem keeps enlarging.
                if (_initContentHeight == -1f) { _initContentHeight = this.Content.GetComponent<RectTransform>().sizeDelta.y; }
                return this.Content.GetComponent<RectTransform>().sizeDelta.y;
            }
        }

        /// <summary>
        /// 스크롤 아이템의 위치들을 재설정한다.
        /// </summary>
        public void RecomputeScrollChildPosition()
        {
            // Walks a running y edge downward from the Content origin. Each element's position is
            // set half its own height below that edge, and then the edge drops by its full height.
            // Example: a 100-high header, two 80-high items and a 60-high footer get y values of
            // -50, -140, -220 and -290, and the edge ends at -320. With centered element pivots,
            // the elements touch edge to edge.
            switch (ScrollDirection)
            {
                case ScrollDirection.Vertical:
                    float addScrollItemToY = 0;
                    // A missing header measures 0 and is skipped.
                    if (FixedUpperItemHeight > 0)
                    {
                        var rectTransform = FixedUpperItemGameObject.transform as RectTransform;
                        rectTransform.localPosition = new Vector3(0, (addScrollItemToY - (rectTransform.sizeDelta.y * 0.5f)), 0);
                        addScrollItemToY -= rectTransform.sizeDelta.y;
                    }

                    if (this.GrowItems != null)
                    {
                        int count = GrowItems.Count;
                        for (int idx = 0; idx < count; idx++)
                        {
                            IScrollItem it = this.GrowItems[idx];
                            // Uses each item's own current height, so items of different sizes
                            // still stack correctly here. CreateItem, by contrast, sizes the
                            // content from the template height alone.
                            var rectTransform = it.GameObject.transform as RectTransform;
                            rectTransform.localPosition = new Vector3(0, (addScrollItemToY - (rectTransform.sizeDelta.y * 0.5f)), 0);
                            addScrollItemToY -= rectTransform.sizeDelta.y;
                        }
                    }


                    // A missing footer measures 0 and is skipped; it always goes after the last
                    // grow item.
                    if (FixedBottomItemHeight > 0)
                    {
                        var rectTransform = FixedBottomItemGameObject.transform as RectTransform;
                        rectTransform.localPosition = new Vector3(0, (addScrollItemToY - (rectTransform.sizeDelta.y * 0.5f)), 0);
                        addScrollItemToY -= rectTransform.sizeDelta.y;
                    }
                    break;
                default:
                    Debug.Log("구현 예정");
                    break;
            }
        }

        /// <summary>
        /// 그로우 아이템 추가
        /// </summary>
        public TScrollItem CreateItem<TScrollItem>() where TScrollItem : IScrollItem, new()
        {
            //#1 아이템 생성 
            GameObject go = GameObject.Instantiate(GrowItemGameObject);
            // The item object is created with new, not taken from the clone. It is tied to the
            // clone only at the end, through item.GameObject.
            TScrollItem item = new TScrollItem();

            // Init_Inner keeps the template inactive, so the clone starts inactive and has to be
            // switched on.
            go.SetActive(true);
            // SetParent keeps the world position by default, which is why the local position and
            // scale are reset further down.
            go.transform.SetParent(Content.transform);
            switch (ScrollDirection)
            {
                case ScrollDirection.Vertical: break;
                default: Debug.Log("구현 예정"); break;
            }

            // The index is the count before adding, so indices run 0, 1, 2 in creation order.
            item.SetIndex(this.ItemCounts);
            this._growItems.Add(item);

            //#2 Content 의 높이 크기 조절
            RectTransform thatRectTransform = this.Content.transform as RectTransform;
            switch (ScrollDirection)
            {
                case ScrollDirection.Vertical:
                    // Example: three items 80 high, with a 100 header and a 60 footer, give 400.
                    // The larger of this value and the current height is kept, so the content
                    // never shrinks here.
                    float thatRect_height = this.ItemCounts * this.GrowItemHeight;
                    thatRect_height += this.FixedUpperItemHeight;
                    thatRect_height += this.FixedBottomItemHeight;
                    float finalContentHeight = System.Math.Max(thatRect_height, ContentHeight);

                    // Only the height changes; the width keeps its current value.
                    thatRectTransform.sizeDelta = new Vector2(thatRectTransform.sizeDelta.x, finalContentHeight);
                    break;
                default:
                    Debug.Log("구현 예정");
                    break;
            }

            // 확장된 셀 항목에 대한 정보
            go.transform.localPosition = new Vector3(0, 0, go.transform.localPosition.z);
            go.transform.localScale = new Vector3(1, 1, 1);

            // The item gets its object only here, after SetIndex and after it was added to the
            // list.
            item.GameObject = go;
            return item;
        }

        #endregion
        #region IControl 구현부
        /// <summary>
        /// Hides the GrowItem template so that only clones are visible. It then places the header
        /// so that its top edge meets the content's top edge, measured from a top content
        /// pivot.
        /// </summary>
        protected override void Init_Inner()
        {
            //GrowItem는 복제본 yy을 만듦으로 원본은 비활성화
            if (GrowItemGameObject != null) { GrowItemGameObject.gameObject.SetActive(false); }

            if (FixedUpperItemGameObject != null)
            {
                float x = 0;
                float y = 0;
                switch (ScrollDirection)
                {
                    case ScrollDirection.Vertical:
                        // Example: a 100-high header gives y = -50, as in
                        // RecomputeScrollChildPosition. Reading ContentHeight here also records
                        // the starting content height.
                        _ = ContentHeight;
                        y = -(FixedUpperItemHeight * 0.5f);
                        break;
                    default:
                        Debug.Log("구현 예정");
                        break;
                }
                FixedUpperItemGameObject.transform.localPosition = new Vector3(x, y, 0);
            }
        }

        /// <summary>
        /// 마지막으로 스크롤 아이템을 추가한 시각
        /// </summary>
        private DateTime _lastAddScrollItemTime = DateTime.UtcNow;

        /// <summary>
        /// 스크롤 이벤트 발생시 발생(외부노출 함수로 OnValueChanged 에 등록하지 마시오!!!)
        /// </summary>
        public void OnScrollValueChanged(Vector2 vec)
        {
            // Stops once MaxItem is reached, so with MaxItem 0 nothing is ever added.
            if (this.ItemCounts >= this.MaxItem) { return; }
            // Throttles growth to at most one batch per second. The timer starts when the control
            // is created, so the first second after that adds nothing.
            double thatRect_gep_max = (DateTime.UtcNow - this._lastAddScrollItemTime).TotalSeconds;
            if (thatRect_gep_max < 1) { return; }
            // Only a negative y triggers growth; for a ScrollRect's normalized position, that
            // means the view was pulled past its bottom end. The timestamp resets only when growth
            // is attempted.
            if (vec.y < 0)
            {
                this._lastAddScrollItemTime = DateTime.UtcNow;
                int itemCount = 0;
                // MaxItem is checked again on each pass. For example, with 8 items, MaxItem 10 and
                // AppendAddItemCount 5, two items are added. ItemCounts rises only if
                // CreateScrollGrowItem actually adds to the list.
                for (int idx = 0; idx < this.AppendAddItemCount; idx++)
                {
                    if (this.ItemCounts < this.MaxItem)
                    {
                        itemCount++;
                        this.CreateScrollGrowItem();
                    }
                }

                // The layout is redone once per batch rather than once per item.
                if (itemCount > 0) { this.RecomputeScrollChildPosition(); }
            }
        }

        #endregion
    }
}

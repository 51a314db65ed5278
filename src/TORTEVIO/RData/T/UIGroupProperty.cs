/*
 * Holds the settings of one screen group as private serialized fields: how it is attached, shown,
 * hidden and destroyed, whether it is cloned when shown, its league, name, sorting order and
 * editor start visibility. SetByJson fills the fields from a JSON object of text values, and
 * FindTextByKey reads any field back as text. The typed Get/Set pairs reach the same fields by
 * Access key, and every write goes through the field's own Set method. The Access enum is the
 * shared index: AccessBegin, AccessEnd and AccessNames let callers loop over all fields
 * generically, and GetObjectByIndex turns a loop counter back into a key.
 */
using System.Collections.Generic;
using System;
using TORTEVIO.RData;
using TORTEVIO.Interface;

namespace TORTEVIO.RData.T
{
    [System.Serializable]
    public class UIGroupProperty : EnumAccess<UIGroupProperty.Access>
    {
        /// <summary>
        /// Values run without gaps: None=0, GroupAttached=1, GroupDestoryStrategy=2,
        /// GroupShowStrategy=3, GroupUnshowStrategy=4, IsCloneWhenShow=5, LeagueProperty=6, Name=7,
        /// SortingOrder=8, VisiblesAsSoonAsGameStartAtEditor=9, End=10. None and End have no field,
        /// so reads by them return defaults. A new field must be inserted before End and given a
        /// case in every switch below; otherwise its key silently returns a default.
        /// </summary>
        public enum Access
        {
            None = 0, GroupAttached, GroupDestoryStrategy, GroupShowStrategy, GroupUnshowStrategy, IsCloneWhenShow, LeagueProperty, Name, SortingOrder, VisiblesAsSoonAsGameStartAtEditor, End
        }

        #region Member Variables =================================================================

        /// <summary>
        /// SerializeField lets Unity serialize these private fields, so their values can come from
        /// Unity's saved data as well as from SetByJson. Inside this class, writes happen only
        /// through the Set methods below.
        /// </summary>
        [VVAttr.MemberValue(true, "자신의 소속", "ex, 어셋 번들, UI 씬")]
        [UnityEngine.SerializeField]
        UI.K.GroupAttached              _groupAttached;

        [VVAttr.MemberValue(true, "How Destory", "그룹이 화면에 안보일 때 어떠한 상태로 둘 것인가")]
        [UnityEngine.SerializeField]
        UI.K.GroupDestoryStrategy       _groupDestoryStrategy;

        [VVAttr.MemberValue(true, "How Show", "어떻게 화면에 보일까에 대한 전략")]
        [UnityEngine.SerializeField]
        UI.K.GroupShowStrategy          _groupShowStrategy;

        [VVAttr.MemberValue(true, "How Unshow", "어떻게 화면에 안보일까에 대한 전략")]
        [UnityEngine.SerializeField]
        UI.K.GroupUnshowStrategy        _groupUnshowStrategy;

        [VVAttr.MemberValue(true, "Clone When Show", "게임 화면에 보일 때 원본을 복재해서 보여줄 것인가? 아님 원본 리소스를 그대로 보여 줄 것인가?")]
        [UnityEngine.SerializeField]
        bool                            _isCloneWhenShow;

        [VVAttr.MemberValue(true, "UI 리그", "자신이 속한 리그")]
        [UnityEngine.SerializeField]
        UI.K.League                     _leagueProperty;

        [VVAttr.MemberValue(false, "그룹 이름", "그룹 이름1")]
        [UnityEngine.SerializeField]
        string                          _name;

        [VVAttr.MemberValue(true, "Sorting Order", "UI 깊이")]
        [UnityEngine.SerializeField]
        int                             _sortingOrder;

        [VVAttr.MemberValue(true, "Show at Editor", "게임 시작 시 그룹이 화면에 보이는가?(에디터 모드 에서면 동작)")]
        [UnityEngine.SerializeField]
        bool                            _visiblesAsSoonAsGameStartAtEditor;

        #endregion // Member Variables ============================================================

        #region Standard Method
        /// <summary>
        /// Walks every property of jObject and compares its key exactly, case included, against the
        /// field names. Unknown keys are skipped, and a field whose key is absent keeps its current
        /// value. Each value goes through JToken's explicit string conversion and is then handed to
        /// Utl.F.GetValueByText together with the field's current value. The overload used is the
        /// one that matches that current value's type.
        /// </summary>
        public void SetByJson(Newtonsoft.Json.Linq.JObject jObject)
        {
            foreach (KeyValuePair<string, Newtonsoft.Json.Linq.JToken> item in jObject)
            {
                Newtonsoft.Json.Linq.JToken             jValue = item.Value;

                // Enum fields use the int overload, with the current value cast to int, and the
                // int result is cast back to the enum with no range check. For example, if
                // GetValueByText returns 3 for GroupShowStrategy, (GroupShowStrategy)3 is stored
                // whether or not 3 is a declared member.
                if (item.Key == "GroupAttached")
                    SetGroupAttached((UI.K.GroupAttached)(Utl.F.GetValueByText((string)jValue, (int)this.GroupAttached)));
                else if (item.Key == "GroupDestoryStrategy")
                    SetGroupDestoryStrategy((UI.K.GroupDestoryStrategy)(Utl.F.GetValueByText((string)jValue, (int)this.GroupDestoryStrategy)));
                else if (item.Key == "GroupShowStrategy")
                    SetGroupShowStrategy((UI.K.GroupShowStrategy)(Utl.F.GetValueByText((string)jValue, (int)this.GroupShowStrategy)));
                else if (item.Key == "GroupUnshowStrategy")
                    SetGroupUnshowStrategy((UI.K.GroupUnshowStrategy)(Utl.F.GetValueByText((string)jValue, (int)this.GroupUnshowStrategy)));
                else if (item.Key == "IsCloneWhenShow")
                    SetIsCloneWhenShow((Utl.F.GetValueByText((string)jValue, this.IsCloneWhenShow)));
                else if (item.Key == "LeagueProperty")
                    SetLeagueProperty((UI.K.League)(Utl.F.GetValueByText((string)jValue, (int)this.LeagueProperty)));
                else if (item.Key == "Name")
                    SetName((Utl.F.GetValueByText((string)jValue, this.Name)));
                else if (item.Key == "SortingOrder")
                    SetSortingOrder((Utl.F.GetValueByText((string)jValue, this.SortingOrder)));
                else if (item.Key == "VisiblesAsSoonAsGameStartAtEditor")
                    SetVisiblesAsSoonAsGameStartAtEditor((Utl.F.GetValueByText((string)jValue, this.VisiblesAsSoonAsGameStartAtEditor)));
            }
        }

        /// <summary>
        /// Uses the same key strings as SetByJson and formats each value with ToString. Enums give
        /// their member name, or the number if no member declares it; bools give "True" or "False";
        /// SortingOrder gives decimal text. An unmatched key, including "None" or "End", returns
        /// string.Empty, which looks the same as an empty Name.
        /// </summary>
        public string FindTextByKey(string key)
        {
            if (key == "GroupAttached")
                return this.GroupAttached .ToString();
            if (key == "GroupDestoryStrategy")
                return this.GroupDestoryStrategy .ToString();
            if (key == "GroupShowStrategy")
                return this.GroupShowStrategy .ToString();
            if (key == "GroupUnshowStrategy")
                return this.GroupUnshowStrategy .ToString();
            if (key == "IsCloneWhenShow")
                return this.IsCloneWhenShow .ToString();
            if (key == "LeagueProperty")
                return this.LeagueProperty .ToString();
            if (key == "Name")
                return this.Name ?? string.Empty;
            if (key == "SortingOrder")
                return this.SortingOrder .ToString();
            if (key == "VisiblesAsSoonAsGameStartAtEditor")
                return this.VisiblesAsSoonAsGameStartAtEditor .ToString();

            return string.Empty;
        }
        #endregion // Standard Method

        #region Get/Set Synthesis =================================================================
        /// <summary>
        /// Read-only properties paired with explicit Set methods. Every generic setter below
        /// funnels into these Set methods, so each field has one place where it is written.
        /// </summary>
        public UI.K.GroupAttached GroupAttached
        {
            get
            {
                return _groupAttached;
            }
        }

        public void SetGroupAttached(UI.K.GroupAttached rhs)
        {
            _groupAttached = rhs;
        }

        public UI.K.GroupDestoryStrategy GroupDestoryStrategy
        {
            get
            {
                return _groupDestoryStrategy;
            }
        }

        public void SetGroupDestoryStrategy(UI.K.GroupDestoryStrategy rhs)
        {
            _groupDestoryStrategy = rhs;
        }

        public UI.K.GroupShowStrategy GroupShowStrategy
        {
            get
            {
                return _groupShowStrategy;
            }
        }

        public void SetGroupShowStrategy(UI.K.GroupShowStrategy rhs)
        {
            _groupShowStrategy = rhs;
        }

        public UI.K.GroupUnshowStrategy GroupUnshowStrategy
        {
            get
            {
                return _groupUnshowStrategy;
            }
        }

        public void SetGroupUnshowStrategy(UI.K.GroupUnshowStrategy rhs)
        {
            _groupUnshowStrategy = rhs;
        }

        public bool IsCloneWhenShow
        {
            get
            {
                return _isCloneWhenShow;
            }
        }

        public void SetIsCloneWhenShow(bool rhs)
        {
            _isCloneWhenShow = rhs;
        }

        public UI.K.League LeagueProperty
        {
            get
            {
                return _leagueProperty;
            }
        }

        public void SetLeagueProperty(UI.K.League rhs)
        {
            _leagueProperty = rhs;
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public void SetName(string rhs)
        {
            _name = rhs;
        }

        public int SortingOrder
        {
            get
            {
                return _sortingOrder;
            }
        }

        public void SetSortingOrder(int rhs)
        {
            _sortingOrder = rhs;
        }

        public bool VisiblesAsSoonAsGameStartAtEditor
        {
            get
            {
                return _visiblesAsSoonAsGameStartAtEditor;
            }
        }

        public void SetVisiblesAsSoonAsGameStartAtEditor(bool rhs)
        {
            _visiblesAsSoonAsGameStartAtEditor = rhs;
        }

        #endregion // Get/Set Synthesis =================================================================

        
        #region Get/Set Bool
        /// <summary>
        /// Only the two bool fields answer. Any other key, including None and End, returns false,
        /// which cannot be told apart from a field that holds false.
        /// </summary>
        public bool GetBool(UIGroupProperty.Access accessKind)
        {
            switch (accessKind)
            {
                case UIGroupProperty.Access.IsCloneWhenShow:
                    return this.IsCloneWhenShow;
                case UIGroupProperty.Access.VisiblesAsSoonAsGameStartAtEditor:
                    return this.VisiblesAsSoonAsGameStartAtEditor;
            }
            
            return false;
        }

        /// <summary>
        /// Keys that are not bool fields are ignored without error.
        /// </summary>
        public void SetBool(UIGroupProperty.Access accessKind, bool rhs)
        {
            switch (accessKind)
            {
                case UIGroupProperty.Access.IsCloneWhenShow:
                    SetIsCloneWhenShow(rhs);
                    break;
                case UIGroupProperty.Access.VisiblesAsSoonAsGameStartAtEditor:
                    SetVisiblesAsSoonAsGameStartAtEditor(rhs);
                    break;
            }
        }
        #endregion // Get/Set Bool

        #region Get/Set Enum
        /// <summary>
        /// Returns the stored value boxed as System.Enum for the five enum-typed fields. Any other
        /// key returns Access.None, a value of this class's own Access enum rather than of a
        /// field's type. Casting that result to a field's enum type therefore throws
        /// InvalidCastException.
        /// </summary>
        public System.Enum GetEnum(UIGroupProperty.Access accessKind)
        {
            switch (accessKind)
            {
                case UIGroupProperty.Access.GroupAttached:
                    return this.GroupAttached;
                case UIGroupProperty.Access.GroupDestoryStrategy:
                    return this.GroupDestoryStrategy;
                case UIGroupProperty.Access.GroupShowStrategy:
                    return this.GroupShowStrategy;
                case UIGroupProperty.Access.GroupUnshowStrategy:
                    return this.GroupUnshowStrategy;
                case UIGroupProperty.Access.LeagueProperty:
                    return this.LeagueProperty;
            }
            
            return UIGroupProperty.Access.None;
        }

        /// <summary>
        /// Keys other than the five enum fields are ignored, and rhs is cast to the field's type
        /// without a prior check.
        /// </summary>
        public void SetEnum(UIGroupProperty.Access accessKind, System.Enum rhs)
        {
            switch (accessKind)
            {
                case UIGroupProperty.Access.GroupAttached:
                    SetGroupAttached((UI.K.GroupAttached)rhs);
                    break;
                case UIGroupProperty.Access.GroupDestoryStrategy:
                    SetGroupDestoryStrategy((UI.K.GroupDestoryStrategy)rhs);
                    break;
                case UIGroupProperty.Access.GroupShowStrategy:
                    SetGroupShowStrategy((UI.K.GroupShowStrategy)rhs);
                    break;
                case UIGroupProperty.Access.GroupUnshowStrategy:
                    SetGroupUnshowStrategy((UI.K.GroupUnshowStrategy)rhs);
                    break;
                case UIGroupProperty.Access.LeagueProperty:
                    SetLeagueProperty((UI.K.League)rhs);
                    break;
            }
        }
        #endregion // Get/Set Enum

        #region Get/Set Float
        /// <summary>
        /// No float, long or uint fields exist, so these getters always return zero and their
        /// setters do nothing, whatever key is given.
        /// </summary>
        public float GetFloat(UIGroupProperty.Access accessKind)
        {
            return 0.0f;
        }

        public void SetFloat(UIGroupProperty.Access accessKind, float rhs)
        {
        }
        #endregion // Get/Set Float

        #region Get/Set I32(Int)
        /// <summary>
        /// Enum fields are exposed as their underlying int alongside SortingOrder, so all six can
        /// be handled numerically. For example, LeagueProperty holding the member whose value is 2
        /// reads as 2. IsCloneWhenShow, Name and VisiblesAsSoonAsGameStartAtEditor return 0.
        /// </summary>
        public int GetInt(UIGroupProperty.Access accessKind)
        {
            switch (accessKind)
            {
                case UIGroupProperty.Access.GroupAttached:
                    return (int)this.GroupAttached;
                case UIGroupProperty.Access.GroupDestoryStrategy:
                    return (int)this.GroupDestoryStrategy;
                case UIGroupProperty.Access.GroupShowStrategy:
                    return (int)this.GroupShowStrategy;
                case UIGroupProperty.Access.GroupUnshowStrategy:
                    return (int)this.GroupUnshowStrategy;
                case UIGroupProperty.Access.LeagueProperty:
                    return (int)this.LeagueProperty;
                case UIGroupProperty.Access.SortingOrder:
                    return this.SortingOrder;
            }
            
            return 0;
        }

        /// <summary>
        /// The int is cast straight to the enum type with no range check, so any number is stored,
        /// even one no member declares. Keys without an int view are ignored.
        /// </summary>
        public void SetInt(UIGroupProperty.Access accessKind, int rhs)
        {
            switch (accessKind)
            {
                case UIGroupProperty.Access.GroupAttached:
                    SetGroupAttached((UI.K.GroupAttached)rhs);
                    break;
                case UIGroupProperty.Access.GroupDestoryStrategy:
                    SetGroupDestoryStrategy((UI.K.GroupDestoryStrategy)rhs);
                    break;
                case UIGroupProperty.Access.GroupShowStrategy:
                    SetGroupShowStrategy((UI.K.GroupShowStrategy)rhs);
                    break;
                case UIGroupProperty.Access.GroupUnshowStrategy:
                    SetGroupUnshowStrategy((UI.K.GroupUnshowStrategy)rhs);
                    break;
                case UIGroupProperty.Access.LeagueProperty:
                    SetLeagueProperty((UI.K.League)rhs);
                    break;
                case UIGroupProperty.Access.SortingOrder:
                    SetSortingOrder(rhs);
                    break;
            }
        }
        #endregion // Get/Set I32(Int)

        #region Get/Set I64(Long)
        /// <summary>
        /// Always 0L; the setter below does nothing.
        /// </summary>
        public long GetLong(UIGroupProperty.Access accessKind)
        {
            return 0L;
        }

        public void SetLong(UIGroupProperty.Access accessKind, long rhs)
        {
        }
        #endregion // Get/Set I64(Long)

        #region Get/Set U32(UInt)
        /// <summary>
        /// Always 0U; the setter below does nothing.
        /// </summary>
        public uint GetUInt(UIGroupProperty.Access accessKind)
        {
            return 0U;
        }

        public void SetUInt(UIGroupProperty.Access accessKind, uint rhs)
        {
        }
        #endregion // Get/Set U32(UInt)
        
        #region Get/Set Object
        /// <summary>
        /// The only reader that covers all nine fields. Value types come back boxed, and Name comes
        /// back as the string reference itself. Unmatched keys return null, the same result a null
        /// Name would give.
        /// </summary>
        public object GetObject(UIGroupProperty.Access accessKind)
        {
            switch (accessKind)
            {
                case UIGroupProperty.Access.GroupAttached:
                    return this.GroupAttached;
                case UIGroupProperty.Access.GroupDestoryStrategy:
                    return this.GroupDestoryStrategy;
                case UIGroupProperty.Access.GroupShowStrategy:
                    return this.GroupShowStrategy;
                case UIGroupProperty.Access.GroupUnshowStrategy:
                    return this.GroupUnshowStrategy;
                case UIGroupProperty.Access.IsCloneWhenShow:
                    return this.IsCloneWhenShow;
                case UIGroupProperty.Access.LeagueProperty:
                    return this.LeagueProperty;
                case UIGroupProperty.Access.Name:
                    return this.Name;
                case UIGroupProperty.Access.SortingOrder:
                    return this.SortingOrder;
                case UIGroupProperty.Access.VisiblesAsSoonAsGameStartAtEditor:
                    return this.VisiblesAsSoonAsGameStartAtEditor;
            }
            
            return null;
        }

        /// <summary>
        /// Each branch unboxes or casts rhs to the field's exact type. A boxed long for
        /// SortingOrder throws InvalidCastException, and null throws NullReferenceException for
        /// every value-type field, while Name accepts null.
        /// </summary>
        public void SetObject(UIGroupProperty.Access accessKind, object rhs)
        {
            switch (accessKind)
            {
                case UIGroupProperty.Access.GroupAttached:
                    SetGroupAttached((UI.K.GroupAttached)rhs);
                    break;
                case UIGroupProperty.Access.GroupDestoryStrategy:
                    SetGroupDestoryStrategy((UI.K.GroupDestoryStrategy)rhs);
                    break;
                case UIGroupProperty.Access.GroupShowStrategy:
                    SetGroupShowStrategy((UI.K.GroupShowStrategy)rhs);
                    break;
                case UIGroupProperty.Access.GroupUnshowStrategy:
                    SetGroupUnshowStrategy((UI.K.GroupUnshowStrategy)rhs);
                    break;
                case UIGroupProperty.Access.IsCloneWhenShow:
                    SetIsCloneWhenShow((bool)rhs);
                    break;
                case UIGroupProperty.Access.LeagueProperty:
                    SetLeagueProperty((UI.K.League)rhs);
                    break;
                case UIGroupProperty.Access.Name:
                    SetName((string)rhs);
                    break;
                case UIGroupProperty.Access.SortingOrder:
                    SetSortingOrder((int)rhs);
                    break;
                case UIGroupProperty.Access.VisiblesAsSoonAsGameStartAtEditor:
                    SetVisiblesAsSoonAsGameStartAtEditor((bool)rhs);
                    break;
            }
        }

        #endregion // Get/Set Object
        #region Get/Set by Enum
        /// <summary>
        /// Casts the raw index to Access, so index 7 reads Name and index 8 reads SortingOrder.
        /// Values such as 0, 10 or -1 fall through GetObject's switch and return null.
        /// </summary>
        public object GetObjectByIndex(int accessIndex)
        {
            return GetObject((UIGroupProperty.Access)accessIndex);
        }

        /// <summary>
        /// Uses the same index mapping as GetObjectByIndex; out-of-range indexes are ignored.
        /// </summary>
        public void SetObjectByIndex(int accessIndex, object rhs)
        {
            SetObject((UIGroupProperty.Access)accessIndex, rhs);
        }
        #endregion // Get/Set by Enum

        /// <summary>
        /// Static, so one names array is shared by every UIGroupProperty instance; it is built on
        /// the first AccessNames call.
        /// </summary>
        static string[] s_AccessNames;
        /// <summary>
        /// With AccessEnd, gives the half-open range [1, 10), which skips the None and End
        /// sentinels and visits each field key exactly once.
        /// </summary>
        public int AccessBegin()
        {
            return (int)UIGroupProperty.Access.None + 1;
        }

        public int AccessEnd()
        {
            return (int)UIGroupProperty.Access.End;
        }

        /// <summary>
        /// Enum.GetNames lists names in value order, and the values run 0 to 10 without gaps. The
        /// array therefore has 11 entries and names[i] is the name for index i, e.g. names[7] is
        /// "Name". It also holds "None" and "End", so loops bound by AccessBegin and AccessEnd, not
        /// by the array length. The same array is returned on every call, so writing into it
        /// changes it for all later callers.
        /// </summary>
        public string[] AccessNames()
        {
            if (s_AccessNames == null)
                s_AccessNames           = System.Enum.GetNames(typeof(UIGroupProperty.Access));
            
            return s_AccessNames;
        }
    }
}

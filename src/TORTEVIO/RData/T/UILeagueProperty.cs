/*
 * Holds the settings of one screen tier: its League kind, a MaxShow count, two uint bit sets PPP
 * and PPP2, and a resource strategy. SetByJson fills the fields from a JSON object of text values,
 * FindTextByKey reads them back as text, and typed getters and setters reach them by Access key.
 * All writes pass through the per-field Set methods. The two uint fields also get flag helpers
 * that test, add or remove one FlagKind through Math.F. The Access range and names let callers
 * loop over the five fields generically.
 */
using System.Collections.Generic;
using System;
using TORTEVIO.RData;
using TORTEVIO.Interface;

namespace TORTEVIO.RData.T
{
    [System.Serializable]
    public class UILeagueProperty : EnumAccess<UILeagueProperty.Access>
    {
        /// <summary>
        /// Values run None=0, Kind=1, MaxShow=2, PPP=3, PPP2=4, ResourceStrategy=5, End=6.
        /// GetObjectByIndex and the Access range depend on this order, so a new key goes before End
        /// and needs a case in every switch.
        /// </summary>
        public enum Access
        {
            None = 0, Kind, MaxShow, PPP, PPP2, ResourceStrategy, End
        }

        /// <summary>
        /// Private serialized fields; code in this class changes them only through the Set methods.
        /// </summary>
        [VVAttr.MemberValue(true, "미구현", "미구현")]
        [UnityEngine.SerializeField]
        UI.K.League                     _kind;

        [VVAttr.MemberValue(true, "미구현", "미구현")]
        [UnityEngine.SerializeField]
        int                             _maxShow;

        [VVAttr.MemberValue(true, "미구현", "미구현")]
        [UnityEngine.SerializeField]
        uint                            _pPP;

        [VVAttr.MemberValue(true, "미구현", "미구현")]
        [UnityEngine.SerializeField]
        uint                            _pPP2;

        [VVAttr.MemberValue(true, "미구현", "미구현")]
        [UnityEngine.SerializeField]
        UI.K.LeagueResourceStrategy     _resourceStrategy;

        public string PPPDisplay { get; private set; }  

        public string PPP2Display { get; private set; }  

        /// <summary>
        /// Matches each JSON key exactly against the five field names and ignores all other keys.
        /// Every value goes through JToken's string conversion, then through Utl.F.GetValueByText
        /// with the field's current value, and the overload follows that value's type. PPP and PPP2
        /// use the uint overload. Kind and ResourceStrategy use the int overload and cast the
        /// result back to their enum with no range check.
        /// </summary>
        public void SetByJson(Newtonsoft.Json.Linq.JObject jObject)
        {
            foreach (KeyValuePair<string, Newtonsoft.Json.Linq.JToken> item in jObject)
            {
                Newtonsoft.Json.Linq.JToken             jValue = item.Value;

                if (item.Key == "Kind")
                    SetKind((UI.K.League)(Utl.F.GetValueByText((string)jValue, (int)this.Kind)));
                else if (item.Key == "MaxShow")
                    SetMaxShow((Utl.F.GetValueByText((string)jValue, this.MaxShow)));
                else if (item.Key == "PPP")
                    SetPPP((Utl.F.GetValueByText((string)jValue, this.PPP)));
                else if (item.Key == "PPP2")
                    SetPPP2((Utl.F.GetValueByText((string)jValue, this.PPP2)));
                else if (item.Key == "ResourceStrategy")
                    SetResourceStrategy((UI.K.LeagueResourceStrategy)(Utl.F.GetValueByText((string)jValue, (int)this.ResourceStrategy)));
            }
        }

        /// <summary>
        /// PPP and PPP2 come back as plain decimal numbers, not as flag names. Unmatched keys give
        /// string.Empty.
        /// </summary>
        public string FindTextByKey(string key)
        {
            if (key == "Kind")
                return this.Kind .ToString();
            if (key == "MaxShow")
                return this.MaxShow .ToString();
            if (key == "PPP")
                return this.PPP .ToString();
            if (key == "PPP2")
                return this.PPP2 .ToString();
            if (key == "ResourceStrategy")
                return this.ResourceStrategy .ToString();

            return string.Empty;
        }

        #region Get/Set Synthesis =================================================================
        public UI.K.League Kind
        {
            get
            {
                return _kind;
            }
        }

        public void SetKind(UI.K.League rhs)
        {
            _kind = rhs;
        }

        public int MaxShow
        {
            get
            {
                return _maxShow;
            }
        }

        public void SetMaxShow(int rhs)
        {
            _maxShow = rhs;
        }

        public uint PPP
        {
            get
            {
                return _pPP;
            }
        }

        public void SetPPP(uint rhs)
        {
            _pPP = rhs;
        }

        #region Helper(Bit)
        /// <summary>
        /// Passes PPP and the flag converted to int to Math.F.IsFlagTrue and returns its answer
        /// unchanged.
        /// </summary>
        public bool HasPPPFlag(TORTEVIO.UI.K.FlagKind flag)
        {
            return Math.F.IsFlagTrue(this.PPP, (int)flag);
        }
        
        /// <summary>
        /// Builds the new value from the current PPP with Math.F.AddFlag and stores it through
        /// SetPPP, replacing the field as a whole.
        /// </summary>
        public void AddPPPFlag(TORTEVIO.UI.K.FlagKind flag)
        {
            SetPPP(Math.F.AddFlag(this.PPP, (int)flag));
        }        
        
        /// <summary>
        /// Same pattern as AddPPPFlag, using Math.F.RemoveFlag.
        /// </summary>
        public void RemovePPPFlag(TORTEVIO.UI.K.FlagKind flag)
        {
            SetPPP(Math.F.RemoveFlag(this.PPP, (int)flag));
        }

        #endregion Helper(Bit)

        public uint PPP2
        {
            get
            {
                return _pPP2;
            }
        }

        public void SetPPP2(uint rhs)
        {
            _pPP2 = rhs;
        }

        #region Helper(Bit)
        /// <summary>
        /// Same as the PPP helpers but reads PPP2. The two sets are independent, so a change to one
        /// never touches the other.
        /// </summary>
        public bool HasPPP2Flag(TORTEVIO.UI.K.FlagKind flag)
        {
            return Math.F.IsFlagTrue(this.PPP2, (int)flag);
        }
        
        /// <summary>
        /// Rewrites PPP2 through SetPPP2 with the result of Math.F.AddFlag.
        /// </summary>
        public void AddPPP2Flag(TORTEVIO.UI.K.FlagKind flag)
        {
            SetPPP2(Math.F.AddFlag(this.PPP2, (int)flag));
        }        
        
        /// <summary>
        /// Rewrites PPP2 through SetPPP2 with the result of Math.F.RemoveFlag.
        /// </summary>
        public void RemovePPP2Flag(TORTEVIO.UI.K.FlagKind flag)
        {
            SetPPP2(Math.F.RemoveFlag(this.PPP2, (int)flag));
        }

        #endregion Helper(Bit)

        public UI.K.LeagueResourceStrategy ResourceStrategy
        {
            get
            {
                return _resourceStrategy;
            }
        }

        public void SetResourceStrategy(UI.K.LeagueResourceStrategy rhs)
        {
            _resourceStrategy = rhs;
        }

        #endregion // Get/Set Synthesis =================================================================

        
        #region Get/Set Bool
        /// <summary>
        /// No bool fields exist, so every key answers false and SetBool ignores its input. The
        /// float and long pairs below behave the same way.
        /// </summary>
        public bool GetBool(UILeagueProperty.Access accessKind)
        {
            return false;
        }

        public void SetBool(UILeagueProperty.Access accessKind, bool rhs)
        {
        }
        #endregion // Get/Set Bool

        #region Get/Set Enum
        /// <summary>
        /// Kind and ResourceStrategy come back boxed. Any other key returns
        /// UILeagueProperty.Access.None, a value of this class's Access enum rather than of either
        /// field's type.
        /// </summary>
        public System.Enum GetEnum(UILeagueProperty.Access accessKind)
        {
            switch (accessKind)
            {
                case UILeagueProperty.Access.Kind:
                    return this.Kind;
                case UILeagueProperty.Access.ResourceStrategy:
                    return this.ResourceStrategy;
            }
            
            return UILeagueProperty.Access.None;
        }

        public void SetEnum(UILeagueProperty.Access accessKind, System.Enum rhs)
        {
            switch (accessKind)
            {
                case UILeagueProperty.Access.Kind:
                    SetKind((UI.K.League)rhs);
                    break;
                case UILeagueProperty.Access.ResourceStrategy:
                    SetResourceStrategy((UI.K.LeagueResourceStrategy)rhs);
                    break;
            }
        }
        #endregion // Get/Set Enum

        #region Get/Set Float
        public float GetFloat(UILeagueProperty.Access accessKind)
        {
            return 0.0f;
        }

        public void SetFloat(UILeagueProperty.Access accessKind, float rhs)
        {
        }
        #endregion // Get/Set Float

        #region Get/Set I32(Int)
        /// <summary>
        /// Covers MaxShow and both enum fields as their underlying int. PPP and PPP2 are reached
        /// only through GetUInt, so GetInt returns 0 for them.
        /// </summary>
        public int GetInt(UILeagueProperty.Access accessKind)
        {
            switch (accessKind)
            {
                case UILeagueProperty.Access.Kind:
                    return (int)this.Kind;
                case UILeagueProperty.Access.MaxShow:
                    return this.MaxShow;
                case UILeagueProperty.Access.ResourceStrategy:
                    return (int)this.ResourceStrategy;
            }
            
            return 0;
        }

        /// <summary>
        /// Casts to the enum type with no range check. PPP keys are ignored here, so the bit sets
        /// cannot be written through SetInt.
        /// </summary>
        public void SetInt(UILeagueProperty.Access accessKind, int rhs)
        {
            switch (accessKind)
            {
                case UILeagueProperty.Access.Kind:
                    SetKind((UI.K.League)rhs);
                    break;
                case UILeagueProperty.Access.MaxShow:
                    SetMaxShow(rhs);
                    break;
                case UILeagueProperty.Access.ResourceStrategy:
                    SetResourceStrategy((UI.K.LeagueResourceStrategy)rhs);
                    break;
            }
        }
        #endregion // Get/Set I32(Int)

        #region Get/Set I64(Long)
        public long GetLong(UILeagueProperty.Access accessKind)
        {
            return 0L;
        }

        public void SetLong(UILeagueProperty.Access accessKind, long rhs)
        {
        }
        #endregion // Get/Set I64(Long)

        #region Get/Set U32(UInt)
        /// <summary>
        /// The only typed view of the bit sets; other keys return 0U, the same as an empty set.
        /// </summary>
        public uint GetUInt(UILeagueProperty.Access accessKind)
        {
            switch (accessKind)
            {
                case UILeagueProperty.Access.PPP:
                    return this.PPP;
                case UILeagueProperty.Access.PPP2:
                    return this.PPP2;
            }
            
            return 0U;
        }

        public void SetUInt(UILeagueProperty.Access accessKind, uint rhs)
        {
            switch (accessKind)
            {
                case UILeagueProperty.Access.PPP:
                    SetPPP(rhs);
                    break;
                case UILeagueProperty.Access.PPP2:
                    SetPPP2(rhs);
                    break;
            }
        }
        #endregion // Get/Set U32(UInt)
        
        #region Get/Set Object
        /// <summary>
        /// Covers all five fields, boxing each one; unmatched keys return null.
        /// </summary>
        public object GetObject(UILeagueProperty.Access accessKind)
        {
            switch (accessKind)
            {
                case UILeagueProperty.Access.Kind:
                    return this.Kind;
                case UILeagueProperty.Access.MaxShow:
                    return this.MaxShow;
                case UILeagueProperty.Access.PPP:
                    return this.PPP;
                case UILeagueProperty.Access.PPP2:
                    return this.PPP2;
                case UILeagueProperty.Access.ResourceStrategy:
                    return this.ResourceStrategy;
            }
            
            return null;
        }

        /// <summary>
        /// rhs must be boxed as the field's exact type. For example, a boxed long for MaxShow
        /// throws InvalidCastException, and null throws NullReferenceException for every field.
        /// </summary>
        public void SetObject(UILeagueProperty.Access accessKind, object rhs)
        {
            switch (accessKind)
            {
                case UILeagueProperty.Access.Kind:
                    SetKind((UI.K.League)rhs);
                    break;
                case UILeagueProperty.Access.MaxShow:
                    SetMaxShow((int)rhs);
                    break;
                case UILeagueProperty.Access.PPP:
                    SetPPP((uint)rhs);
                    break;
                case UILeagueProperty.Access.PPP2:
                    SetPPP2((uint)rhs);
                    break;
                case UILeagueProperty.Access.ResourceStrategy:
                    SetResourceStrategy((UI.K.LeagueResourceStrategy)rhs);
                    break;
            }
        }

        #endregion // Get/Set Object
        #region Get/Set by Enum
        /// <summary>
        /// Casts the index to Access, so 3 reads PPP and 5 reads ResourceStrategy; 0, 6 or any
        /// other out-of-range value returns null.
        /// </summary>
        public object GetObjectByIndex(int accessIndex)
        {
            return GetObject((UILeagueProperty.Access)accessIndex);
        }

        /// <summary>
        /// Out-of-range indexes are ignored.
        /// </summary>
        public void SetObjectByIndex(int accessIndex, object rhs)
        {
            SetObject((UILeagueProperty.Access)accessIndex, rhs);
        }
        #endregion // Get/Set by Enum

        /// <summary>
        /// Shared by all instances and filled on the first AccessNames call. It is separate from
        /// UIGroupProperty's cache, because each class has its own static field.
        /// </summary>
        static string[] s_AccessNames;
        /// <summary>
        /// Gives the range [1, 6), which visits the five field keys once each and skips None and
        /// End.
        /// </summary>
        public int AccessBegin()
        {
            return (int)UILeagueProperty.Access.None + 1;
        }

        public int AccessEnd()
        {
            return (int)UILeagueProperty.Access.End;
        }

        /// <summary>
        /// Seven names in value order, so names[3] is "PPP"; the cached array itself is handed out
        /// on every call.
        /// </summary>
        public string[] AccessNames()
        {
            if (s_AccessNames == null)
                s_AccessNames           = System.Enum.GetNames(typeof(UILeagueProperty.Access));
            
            return s_AccessNames;
        }
    }
}

/*
 * Base component for an on-screen control. It finds its IUIGroup on its own GameObject or a
 * parent, registers with that group in Start, and then runs the subclass's Init_Inner. The
 * control's index in the group's keys and its ControlType are computed lazily and cached, with 0
 * and ControlType.None meaning not yet computed. A control inside a scroll item takes its index
 * from that item by name, not from the group by transform, so SetScrollItem must run before
 * MyIndexAtKeys is first read.
 */
using System.Collections.Generic;
using UnityEngine;
using TORTEVIO.UnityShare;
using TORTEVIO.UI.Group;
using TORTEVIO.UI.K;
using TORTEVIO.UI.T;

namespace TORTEVIO.UI.Controls
{
    [DisallowMultipleComponent]
    public abstract class IControl : MonoBehaviour, IMakeEditorInitState
    {
        int                         _myIndexAtKeys;

        IUIGroup                    _uiGroup;

        [HideInInspector]
        public List<ControlAnimation>   ControlAnimations;

        ControlType                 _controlType;

        IScrollItem                 _scrollItem;
        
        /// <summary>
        /// A real index of 0 cannot be told apart from unset, so it is looked up again on every
        /// read. With no group found, it stays 0.
        /// </summary>
        public int MyIndexAtKeys
        {
            get
            {
                if (_myIndexAtKeys == 0 && UIGroup != null)
                {
                    if (this.IsScrollItem == true)
                        _myIndexAtKeys      = ScrollItem.TextToGroupKeysIndex(this.name);
                    else
                        _myIndexAtKeys      = UIGroup.TextToGroupKeysIndex(this.transform);
                }

                return _myIndexAtKeys;
            }
        }

        public IUIGroup UIGroup
        {
            get
            {
                if (_uiGroup == null)
                {
                    #region Find Parent
                    _uiGroup            = GetComponentInParent<IUIGroup>();
                    #endregion // Find Parent
                }

                return _uiGroup;
            }
        }

        /// <summary>
        /// Needs an IUIGroup on this object or a parent; without one, UIGroup is null and Start
        /// throws. The control registers with the group before Init_Inner runs.
        /// </summary>
        void Start()
        {
            UIGroup.InitControl(ControlType, this);

            Init_Inner();
        }

        protected abstract void Init_Inner();

        protected IControl()
        {
        }

        /// <summary>
        /// A subclass whose InnerGetControlType returns ControlType.None is asked again on every
        /// read.
        /// </summary>
        public ControlType ControlType
        {
            get
            {
                if (_controlType == ControlType.None)
                    _controlType        = InnerGetControlType();

                return _controlType;
            }
        }

        protected abstract ControlType InnerGetControlType();

        public Ty GetOrAddComponent<Ty>() where Ty : Component
        {
            Ty          ty  = gameObject.GetComponent<Ty>();

            if (ty == null)
                ty          = gameObject.AddComponent<Ty>();

            return ty;
        }

        public IScrollItem ScrollItem
        {
            get
            {
                return _scrollItem;
            }
        }

        public void SetScrollItem(IScrollItem rhs)
        {
            _scrollItem = rhs;
        }

        public bool IsScrollItem
        {
            get
            {
                return this._scrollItem != null;
            }
        }
    } 
}

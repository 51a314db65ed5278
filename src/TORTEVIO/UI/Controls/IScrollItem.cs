/*
 * Non-component base for a scrolling list item that carries a GameObject, an Index, an Extra value
 * and one IControl slot per key.
 */
using UnityEngine;

namespace TORTEVIO.UI.Controls
{
    public abstract class IScrollItem
    {
        IControl[]      _controls;

        public GameObject GameObject;
        
        public abstract int KeyLength { get; }

        /// <summary>
        /// Allocated on first access with KeyLength slots, all null; later changes to KeyLength do
        /// not resize it.
        /// </summary>
        public IControl[] Controls
        {
            get
            {
                if (_controls == null)
                    _controls       = new IControl[KeyLength];

                return _controls;
            }
        }

        public int Index { get; private set; }

        public int Extra { get; set; }

        public void SetIndex(int rhs)
        {
            Index   = rhs;
        }

        /// <summary>
        /// The default returns 0, which IControl.MyIndexAtKeys treats as not yet computed.
        /// </summary>
        public virtual int TextToGroupKeysIndex(string name)
        {
            return 0;
        }
    }

    public abstract class IScrollItem<TItem> : IScrollItem where TItem : struct
    {
    }
}

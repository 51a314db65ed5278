using UnityEngine;
using Inside;

namespace E {
    /// <summary>
    /// Signal with no data; only the header matters.
    /// </summary>
    public class ShowEventPopup : Event {
        public ShowEventPopup() : base(E.Header.ShowEventPopup){ }

        /// <summary>
        /// 自身のプールよりイベントを取得
        /// </summary>
        public static ShowEventPopup GetFromPool() 
        {
            var eve = Events.Pool.GetFromPool<ShowEventPopup>(E.Header.ShowEventPopup);
            return eve;
        }
    }
}

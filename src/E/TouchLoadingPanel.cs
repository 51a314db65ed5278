using UnityEngine;
using Inside.Events;

namespace E
{
    /// <summary>
    /// Carries no payload; it only reports a touch on the loading panel.
    /// </summary>
    public class TouchLoadingPanel : Event
    {
        public TouchLoadingPanel() : base(Header.TouchLoadingPanel) { }

        public static TouchLoadingPanel GetFromPool()
        {
            TouchLoadingPanel ev = Pool.GetFromPool<TouchLoadingPanel>(Header.TouchLoadingPanel);
            return ev;
        }
    }
}

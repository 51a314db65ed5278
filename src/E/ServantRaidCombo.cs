using UnityEngine;
using Inside.Events;

namespace E
{
    /// <summary>
    /// Carries the current combo count as given by the sender, with no clamping.
    /// </summary>
    public class ServantRaidCombo : Event
    {
        public int Combo;

        public ServantRaidCombo() : base(Header.ServantRaidCombo) { }

        public static ServantRaidCombo GetFromPool(int combo)
        {
            ServantRaidCombo ev = Pool.GetFromPool<ServantRaidCombo>(Header.ServantRaidCombo);
            ev.Combo = combo;
            return ev;
        }
    }
}

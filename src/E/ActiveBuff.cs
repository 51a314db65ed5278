/*
 * Hands out a pooled ActiveBuff message carrying a buff kind and a whole number of hours, both
 * written by GetFromPool before it is returned.
 */
using T.Master;
using UnityEngine;

namespace E
{
    public class ActiveBuff : Event
    {
        public BuffKind BType;
        public int AddHour;

        public ActiveBuff() : base(Header.ActiveBuff)
        {

        }

        public static ActiveBuff GetFromPool(BuffKind type, int hours)
        {
            var e = Inside.Events.Pool.GetFromPool<ActiveBuff>(Header.ActiveBuff);
            e.BType = type;
            e.AddHour = hours;
            return e;
        }
    }
}

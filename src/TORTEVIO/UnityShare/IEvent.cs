/*
 * Pooled event objects: each concrete event type Ty keeps its own static Buffer. Acquire hands out
 * the first entry whose IsUsing is false, or appends a new Ty when every entry is busy. Release
 * clears the flag so the object can be handed out again.
 */
using System.Collections.Generic;
using System;
using TORTEVIO.Event.K;

namespace TORTEVIO.UnityShare
{
    public abstract class IEvent
    {
        public IEvent(Header header)
        {
            IsUsing = false;
            Header = header;
        }

        public Header Header { get; private set; }
        public bool IsUsing { get; set; }
    }
    public abstract class IEvent<Ty> : IEvent
        where Ty : IEvent, new()
    {
        public static List<Ty> Buffer = new List<Ty>();

        public IEvent(Header header) : base(header)
        {
        }

        /// <summary>
        /// Acquire resets no fields, so a reused event still carries the values from its previous
        /// use. With Buffer [busy, free, busy] it returns index 1; with all three busy it adds and
        /// returns a fourth.
        /// </summary>
        static public Ty Acquire()
        {
            int idx = -1;

            for (int i = 0; i < Buffer.Count; ++i)
            {
                Ty e = Buffer[i];
                if (!e.IsUsing)
                {
                    idx = i;
                    break;
                }
            }

            if (idx == -1)
            {
                Buffer.Add(new Ty());
                idx = Buffer.Count - 1;
            }

            Ty ev = Buffer[idx];
            ev.IsUsing = true;
            return ev;
        }

        public void Release()
        {
            IsUsing = false;
        }
    }
}

using System.Collections.Generic;
using S;
using T;
using UnityEngine;

namespace Inside.Events {
    public class Pool {
        public static List<E.Event>[] _events = new List<E.Event>[ (int)T.SubId.Event.End ];

        public static T GetFromPool<T>( E.Header header ) where T : E.Event, new() {
            // The bucket is the digit pair at the 100000s place of the header; for example header
            // 1234567 lands in bucket 12, the header's event channel; there is one bucket per channel.
            int headerClass = ( (int)header / 100000 ) % 100;
            if ( _events[ headerClass ] == null ) {
                _events[ headerClass ] = new List<E.Event>( 16 );
            }
            List<E.Event> pool = _events[ headerClass ];
            int poolCount = pool.Count;
            // Linear search for a free instance with the same header; different message types may
            // share one bucket.
            for ( int i = 0; i < poolCount; i++ ) {
                E.Event e = pool[i];
                if ( e.isUsing == false && e.Header == header ) {
                    e.isUsing = true;
                    return e as T;
                }
            }
            // When no instance is free, a new one is built and kept; pools only grow and never
            // shrink.
            pool.Add( ( new T() ) as E.Event );
            pool[ pool.Count - 1 ].isUsing = true;
            return pool[ pool.Count - 1 ] as T;
        }

        /// <summary>
        /// Only clears the in-use flag, leaving the fields in place; an event must not be used
        /// again after it is returned.
        /// </summary>
        public static void ReturnToPool( E.Event e ) {
            e.isUsing = false;
        }
    }
}

/*
 * Pairs an add-packet result with a long signal and holds the send settings for each packet.
 */
using System;

namespace TORTEVIO
{
    namespace Network
    {
        namespace T
        {
            public struct AddPacketResult
            {
                public K.AddPacketResult Result;
                public long Signal;
            }

            /// <summary>
            /// Marked Serializable and made of public fields, so Unity can store it and show it in
            /// the Inspector; counts and waits that are never set stay 0.
            /// </summary>
            [Serializable]
            public struct PacketProperty
            {
                public K.Packet Packet;
                public K.MultySendStrategy MultySendStrategy;
                public int MaxTryCount;
                public int ResponseWaitMilliseconds;
            }
        }
    }
}

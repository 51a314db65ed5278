/*
 * Enumerates the outcomes of adding a packet, how repeated sends are treated, the known packets
 * and a packet's working states.
 */
namespace TORTEVIO
{
    namespace Network
    {
        namespace K
        {
            /// <summary>
            /// The failures start at -1000000 and count up to -999998, so any negative value is a
            /// failure, while None is 0 and Success is 1.
            /// </summary>
            public enum AddPacketResult
            {
                Fail_AlreadyWorkingAnotherMainPacket = -1000000,
                Fail_AlreadyWorkingSamePacket,
                Faild_LogicError,
                None = 0,
                Success,
                End
            }

            public enum MultySendStrategy
            {
                None,
                NotAllow,
                Allow,
                End
            }

            public enum Packet
            {
                None,
                VersionCheck,
                End
            }

            public enum PacketWorkingState
            {
                None,
                BeforeSending,
                Working,
                Complete,
                WaitDelete,
                End,
            }
        }
    }
}

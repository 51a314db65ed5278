/*
 * Lets request and response objects turn themselves into packet data and fill themselves back in
 * from it.
 */
namespace TORTEVIO
{
    namespace Packet
    {
        namespace T
        {
            public interface IReq
            {
                ReqPacket MakeReqPacketData();
                void SetFromReqPacketData(ReqPacket packetData);
            }

            public interface IRes
            {
                ResPacket MakeResPacketData();
                void SetFromResPacketData(ResPacket packetData);
            }
        }
    }
}

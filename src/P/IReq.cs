/*
 * Base request. It carries the packet kind, the user identity, an ordering number and three
 * currency counts, and each subclass turns the server's reply text into a response.
 */
using Newtonsoft.Json.Linq;
using T;

namespace P
{
    public abstract class IReq
    {
        public Packet Packet;
        public string UserId;
        public string Token;
        public int PacketOrder;
        
        public int CurrentRuby;
        public int CurrentVenus;
        public int CurrentFruit;

        public IReq(Packet packet)
        {
            Packet = packet;
        }
        public abstract IRes ParseRes(string text);
    }
}

/*
 * Pooled server connection events. ServerLogin reports whether login succeeded, and
 * UpdateServerConnectUI tells the connection UI which packet it concerns.
 */
namespace E
{
    public class ServerLogin : Event
    {
        public bool IsSuccess;

        public ServerLogin() : base(Header.ServerLogin)
        {
        }

        public static ServerLogin GetFromPool(bool isSuccess)
        {
            var ev = Inside.Events.Pool.GetFromPool<ServerLogin>(Header.ServerLogin);
            ev.IsSuccess = isSuccess;
            return ev;
        }
    }


    public class UpdateServerConnectUI : Event
    {
        /// <summary>
        /// A new instance starts at P.Packet.End. GetFromPool always overwrites it with the
        /// caller's packet type.
        /// </summary>
        public P.Packet PacketType = P.Packet.End;

        public UpdateServerConnectUI() : base(Header.UpdateServerConnectUI)
        {
        }

        public static UpdateServerConnectUI GetFromPool(P.Packet packetType)
        {
            var ev = Inside.Events.Pool.GetFromPool<UpdateServerConnectUI>(Header.UpdateServerConnectUI);
            ev.PacketType = packetType;
            return ev;
        }
    }
}

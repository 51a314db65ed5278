/*
 * Defines three packet events: ResponsePacket wraps an IPacket, BeginSendPacket wraps an IReq and
 * EndSendPacket wraps an IRes. Each is set by its own GetFromPool on an instance from
 * Inside.Events.Pool under its own header.
 */
using Events = Inside.Events;
using P;

namespace E {
    public class ResponsePacket : Event {
        public ResponsePacket() : base(E.Header.ResponsePacket) { }
        public IPacket Packet;

        public static ResponsePacket GetFromPool(IPacket packet) {
            var res = Events.Pool.GetFromPool<ResponsePacket>(E.Header.ResponsePacket);
            res.Packet = packet;
            return res;
        }
    }

    public class BeginSendPacket : Event {
        public BeginSendPacket() : base(E.Header.BeginSendPacket) { }
        public IReq Req;

        public static BeginSendPacket GetFromPool(IReq req) {
            var res = Events.Pool.GetFromPool<BeginSendPacket>(E.Header.BeginSendPacket);
            res.Req = req;
            return res;
        }
    }

    public class EndSendPacket : Event {
        public EndSendPacket() : base(E.Header.EndSendPacket) { }
        public IRes Res;

        /// <summary>
        /// The local is named eve because res is already taken by the parameter.
        /// </summary>
        public static EndSendPacket GetFromPool(IRes res) {
            var eve = Events.Pool.GetFromPool<EndSendPacket>(E.Header.EndSendPacket);
            eve.Res = res;
            return eve;
        }
    }
}

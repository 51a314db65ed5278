/*
 * Defines the event objects that Events stores. The base class holds a header and a sub-id derived
 * from it, and concrete events cover packet responses, packet sends and touch begin/end. Each
 * concrete type has a parameterless constructor fixing its header, plus a static GetFromPool.
 * GetFromPool asks Inside.Events.Pool for an instance by that header and overwrites its payload
 * fields.
 */
using UnityEngine;
using P;
using Protocol;
namespace E
{
    public class Event
    {
        public Event(Header header)
        {
            isUsing = false;
            this.Header = header;
            // Derived once from the header. Events casts this sub-id to int and folds it into its
            // per-frame flag.
            this.EventSubId = S.EventManager.HeaderToSubIdEvent(this.Header);
        }
        public Header Header
        {
            get;
            protected set;
        }
        public T.SubId.Event EventSubId
        {
            get;
            protected set;
        }
        /// <summary>
        /// Unlike Header and EventSubId, this has a public setter. It starts false in the
        /// constructor.
        /// </summary>
        public bool isUsing
        {
            get;
            set;
        }
    }
}

namespace E
{
    public class None : Event
    {
        public None() : base(Header.None)
        {

        }
    }
    public class ResponsePacket : Event
    {
        public P.IPacket Packet;

        public ResponsePacket() : base(Header.ResponsePacket)
        {

        }
        /// <summary>
        /// Packet is written right after fetching, so the returned instance carries the given
        /// packet.
        /// </summary>
        public static ResponsePacket GetFromPool(P.IPacket packet)
        {
            var instance = Inside.Events.Pool.GetFromPool<ResponsePacket>(Header.ResponsePacket);
            instance.Packet = packet;
            return instance;
        }
    }

    public class BeginSendPacket : Event
    {
        public P.IReq Req;

        public BeginSendPacket() : base(Header.BeginSendPacket)
        {

        }
        public static BeginSendPacket GetFromPool(P.IReq req)
        {
            var instance = Inside.Events.Pool.GetFromPool<BeginSendPacket>(Header.BeginSendPacket);
            instance.Req = req;
            return instance;
        }
    }

    public class EndSendPacket : Event
    {
        public P.IRes Res;

        public EndSendPacket() : base(Header.EndSendPacket)
        {

        }

        public static EndSendPacket GetFromPool(P.IRes res)
        {
            var instance = Inside.Events.Pool.GetFromPool<EndSendPacket>(Header.EndSendPacket);
            instance.Res = res;
            return instance;
        }
    }
}

namespace E
{
    public class IO : Event
    {
        public enum Mode
        {
            None = 0,
            Encrypted = 1,
            NoEncrypted = 2
        }
        public IO(Header header) : base(header) { }
    }
}

namespace E
{
    public class Touch : Event
    {
        /// <summary>
        /// Defaults apply only to freshly constructed instances. BeginTouch.GetFromPool and
        /// EndTouch.GetFromPool always overwrite both fields.
        /// </summary>
        public int Identity = 0;
        public Vector2 scTouch = Vector2.zero;
        public Touch(Header header) : base(header) { }
    }

    public class BeginTouch : Touch
    {
        public BeginTouch() : base(Header.BeginTouch)
        {

        }

        public static BeginTouch GetFromPool(int identity, Vector2 scTouch)
        {
            var instance = Inside.Events.Pool.GetFromPool<BeginTouch>(Header.BeginTouch);
            instance.Identity = identity;
            instance.scTouch = scTouch;
            return instance;
        }
    }

    public class EndTouch : Touch
    {
        public EndTouch() : base(Header.EndTouch)
        {

        }
        public static EndTouch GetFromPool(int identity, Vector2 scTouch)
        {
            var instance = Inside.Events.Pool.GetFromPool<EndTouch>(Header.EndTouch);
            instance.Identity = identity;
            instance.scTouch = scTouch;
            return instance;
        }
    }
}

/*
 * Base of every packet. It stores the packet type and the request and response data, and reads the
 * network mode once in the constructor; IsSendToServer returns that stored value.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace P
{
    public abstract class IPacket
    {
        public Packet Type;
        protected bool _networkMode;

        public IReq IReqData = null;
        public IRes IResData = null;

        public virtual void WorkAtLocal(ResCallback callback) { }

        public IPacket(Packet type)
        {
            this.Type = type;
            _networkMode = Api.Query.GetNetworkMode();
        }

        public virtual bool IsSendToServer()
        {
            return _networkMode;
        }
    }
}

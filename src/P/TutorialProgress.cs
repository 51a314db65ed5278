/*
 * Reports tutorial progress by index. The reply Res adds no fields of its own, so only what the
 * IRes base holds is read back. All TutorialProgress packets share one static Req through
 * IReqData, and GetFromPool overwrites its index on each call. ParseRes returns null if conversion
 * of the reply throws.
 */
using System;
using Melvania;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class TutorialProgress : IPacket
    {
        public TutorialProgress() : base(Packet.TutorialProgress)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public int TutorialIndex;

            public Req() : base(P.Packet.TutorialProgress)
            {
            }

            public static Req GetFromPool(int index)
            {
                gReq.TutorialIndex = index;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                }
                // A bad reply reaches the caller as null here, not as an exception.
                return null;
            }
        }

        public sealed class Res :
            IRes
        {
            public Res() : base(P.Packet.TutorialProgress, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.TutorialProgress, serverUd, postUd)
            {
            }
        }
    }

}

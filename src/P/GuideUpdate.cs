/*
 * Sends a guide update, either a Read or a Reward action for one guide index, and reads the ruby
 * figures from the reply. All GuideUpdate packets point IReqData at one static Req, which
 * GetFromPool overwrites and returns. ParseRes yields Res, or null when the text can't be
 * converted.
 */
using System;
using Melvania;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class GuideUpdate : IPacket
    {
        public GuideUpdate() : base(Packet.GuideUpdate)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public UpdateType UpdateType;

            public int GuideIndex;

            public Req() : base(P.Packet.GuideUpdate)
            {
            }

            public static Req GetFromPool(UpdateType updateType, int guideIndex)
            {
                gReq.UpdateType = updateType;
                gReq.GuideIndex = guideIndex;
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
                return null;
            }
        }

        public sealed class Res :
            IRes
        {
            /// <summary>
            /// Both ruby fields start at -1 and keep that value whenever the reply leaves them
            /// unset, so -1 marks "no value" rather than a count.
            /// </summary>
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;

            public Res() : base(P.Packet.GuideUpdate, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd)
                : base(P.Packet.GuideUpdate, serverUd, postUd)
            {
            }
        }

        public enum UpdateType
        {
            Read,
            Reward
        }
    }
}

/*
 * Marks a story entry, given by type and index, as read, and receives a RewardStory value and ruby
 * amounts. GetFromPool overwrites both fields on the static request shared by all ReadMainStory
 * packets.
 */
using System;
using T.Server;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class ReadMainStory : IPacket
    {
        public ReadMainStory() : base(Packet.ReadMainStory)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public T.Story.Type StoryType;
            public int StoryIndex;

            public Req() : base(P.Packet.ReadMainStory)
            {

            }

            public static Req GetFromPool(T.Story.Type storyType, int storyIndex)
            {
                gReq.StoryType = storyType;
                gReq.StoryIndex = storyIndex;
                return gReq;
            }

            /// <summary>
            /// Returns null on parse failure.
            /// </summary>
            override public IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            /// <summary>
            /// The -1 defaults remain when the reply omits a field, so check for -1 before applying
            /// RewardStory or AddRuby.
            /// </summary>
            public int RewardStory = -1;
            public int CurrentFreeRuby = -1;
            public int AddRuby = -1;

            public Res() : base(P.Packet.ReadMainStory, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.ReadMainStory, serverUd, postUd) { }
        }
    }

}

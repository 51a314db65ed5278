/*
 * Builds the cloud-backup request, which carries the user record plus six JSON sections of user
 * data, and reads back a success flag. The packet constructor points IReqData at one static Req.
 * GetFromPool refills that same instance, so every GameBackUp sends whatever the last GetFromPool
 * call stored.
 */
using System;
using Newtonsoft.Json.Linq;


namespace P
{
    public sealed class GameBackUp : IPacket
    {
        public GameBackUp() : base(Packet.GameBackUp)
        {
            IReqData = gReq;
        }

        /// <summary>
        /// There is one request for all GameBackUp packets, and it is changed in place rather than
        /// recreated.
        /// </summary>
        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public UserRecord UserRecord;
            public T.Bs.AllUdJObject AllUd = new T.Bs.AllUdJObject();

            public Req() : base(P.Packet.GameBackUp)
            {

            }

            /// <summary>
            /// Only references are stored here, so editing any passed JObject before the packet is
            /// sent changes what is sent.
            /// </summary>
            public static Req GetFromPool(UserRecord userRecord, JObject achievements, JObject master, JObject guardians, JObject map, JObject relics, JObject storage)
            {
                gReq.UserRecord = userRecord;
                gReq.AllUd.Achievements = achievements;
                gReq.AllUd.Master = master;
                gReq.AllUd.Guardians = guardians;
                gReq.AllUd.Map = map;
                gReq.AllUd.Relics = relics;
                gReq.AllUd.Storage = storage;

                return gReq;
            }

            /// <summary>
            /// Any exception while parsing becomes null, so a null result means the reply could not
            /// be read.
            /// </summary>
            public override IRes ParseRes(string text)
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

            public bool IsSuccess;

            public Res() : base(P.Packet.GameBackUp, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.GameBackUp, serverUd, postUd) { }
        }
    }
}

/*
 * Sends a rebirth count, a master level and a gold storage level to request a storage upgrade, and
 * reads back the resulting level. GetFromPool writes all three values into the static Req that
 * IReqData shares across instances.
 */
namespace P
{
    public sealed class UpgradeGoldStorage : IPacket
    {
        public UpgradeGoldStorage() : base(Packet.UpgradeGoldStorage)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public int RebirthCount;
            public int MasterLevel;
            public int GoldStorageLevel;
            public Req() : base(Packet.UpgradeGoldStorage) {}
            
            public static Req GetFromPool(int rebirthCount, int masterLevel, int goldStorageLevel)
            {
                gReq.RebirthCount = rebirthCount;
                gReq.MasterLevel = masterLevel;
                gReq.GoldStorageLevel = goldStorageLevel;
                return gReq;
            }

            /// <summary>
            /// A null return means the reply could not be converted.
            /// </summary>
            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            /// <summary>
            /// Stays -1 if parsing never sets it, so -1 marks a level that was never filled in.
            /// </summary>
            public int GoldStorageLevel = -1;
            public Res() : base(Packet.UpgradeGoldStorage, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.UpgradeGoldStorage, serverUd, postUd)
            {
            }
        }
    }
}

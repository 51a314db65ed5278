/*
 * Requests an upgrade of one costume for a guardian type and parses the new costume state and ruby
 * balances from the reply. GetFromPool fills all three fields of the static Req that IReqData
 * points at, so every call rewrites the whole request.
 */
namespace P
{
    public sealed class UpgradeCostume : IPacket
    {
        public UpgradeCostume() : base(Packet.UpgradeCostume)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public T.Guardian.GuardianType GuardianType;
            public int CostumeIndex;
            public int UpgradeKind;
            public Req() : base(Packet.UpgradeCostume) {}
            
            public static Req GetFromPool(T.Guardian.GuardianType guardianType, int costumeIndex, int upgradeKind)
            {
                gReq.GuardianType = guardianType;
                gReq.CostumeIndex = costumeIndex;
                gReq.UpgradeKind = upgradeKind;
                return gReq;
            }

            /// <summary>
            /// Returns null when the text can't be converted.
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
            /// Held as a long while the other fields are int. Every field starts at -1, so one that
            /// was never assigned can be recognised.
            /// </summary>
            public long CostumeInfo = -1;
            public int InfoIndex = -1;
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;
            public Res() : base(Packet.UpgradeCostume, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.UpgradeCostume, serverUd, postUd)
            {
            }
        }
    }
}

/*
 * Sends one guardian upgrade, chosen among rebirth level-up, transcendence, special summon,
 * promotion and two special awakening paths. Each request names a guardian type, a next scale and
 * an amount. It receives the guardian's scale, grades, rebirth level and experience, fruit and
 * ruby totals, and any added costume. GetFromPool writes all four fields on the static request
 * shared by every UpgradeGuardianRebirth packet.
 */
using System;
using T.Server;
using T.Guardian;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class UpgradeGuardianRebirth : IPacket
    {
        /// <summary>
        /// RebirthLevelUp is the zero value.
        /// </summary>
        public enum UpgradeType
        {
            RebirthLevelUp,
            Transcendence,
            SpecialSummon,
            SpecialAwakenBySummonGage,
            Promotion,
            SpecialAwakenByAnotherMomentum,
        }

        public UpgradeGuardianRebirth() : base(Packet.UpgradeGuardianRebirth)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public UpgradeType Type;
            public GuardianType GType;
            public Scale NextScale;
            public int Amount;

            public Req() : base(P.Packet.UpgradeGuardianRebirth)
            {

            }

            /// <summary>
            /// Every field is overwritten, so nothing from a previous upgrade carries over.
            /// </summary>
            public static Req GetFromPool(UpgradeType upgradeType, GuardianType gType, Scale scale, int amount)
            {
                gReq.Type = upgradeType;
                gReq.GType = gType;
                gReq.NextScale = scale;
                gReq.Amount = amount;
                return gReq;
            }

            /// <summary>
            /// Returns null on any parse exception.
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
            /// GuardianScale and OpenGuardian have no sentinel and read as their zero values if
            /// absent. The int fields below start at -1 instead.
            /// </summary>
            public Scale GuardianScale;
            public GuardianType OpenGuardian;
            public int GuardianGrade = -1;
            public int TranscendenceGrade = -1;
            public int RebirthLevel = -1;
            public int RebirthExp = -1;
            public int CurrentFruit = -1;
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;
            public int AddCostumeIndex = -1;

            public Res() : base(P.Packet.UpgradeGuardianRebirth, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.UpgradeGuardianRebirth, serverUd, postUd) { }
        }
    }

}

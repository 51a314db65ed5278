/*
 * Activates a guardian awakening, with AwakeType choosing AwakenGage or AnotherMomentum. It
 * receives the IsAwakenGuardianBossStage flag, the awakened guardian's type and grade, and any
 * added costume index. GetFromPool sets the single field on the static request shared by every
 * AwakenGuardianActivation.
 */
using System;
using T.Guardian;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class AwakenGuardianActivation : IPacket
    {
        /// <summary>
        /// AwakenGage is the zero value, so it is what a request that was never filled sends.
        /// </summary>
        public enum AwakeType
        {
            AwakenGage,
            AnotherMomentum,
        }

        public AwakenGuardianActivation() : base(Packet.AwakenGuardianActivation)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public AwakeType AwakeType;

            public Req() : base(P.Packet.AwakenGuardianActivation)
            {

            }

            public static Req GetFromPool(AwakeType awakeType)
            {
                gReq.AwakeType = awakeType;
                return gReq;
            }

            /// <summary>
            /// Returns null when parsing throws.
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
            public bool IsAwakenGuardianBossStage;
            public GuardianType AwakenType;
            public Grade AwakenGrade;
            /// <summary>
            /// Only AddCostumeIndex has a -1 default. The bool and the two enums fall back to their
            /// zero values when absent.
            /// </summary>
            public int AddCostumeIndex = -1;

            public Res() : base(P.Packet.AwakenGuardianActivation, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.AwakenGuardianActivation, serverUd, postUd) { }
        }
    }
}

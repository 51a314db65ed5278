/*
 * Sends an equipped skill slot index with a float activation rate and reads back the guardian soul
 * amount added. GetFromPool writes both values into the one static Req that IReqData refers to, so
 * the latest call wins for every instance.
 */
namespace P
{
    public sealed class ActiveSkillStone : IPacket
    {
        public ActiveSkillStone() : base(Packet.ActiveSkillStone)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public int EquipIndex;
            public float ActiveRate;
            
            public Req() : base(Packet.ActiveSkillStone) {}
            
            public static Req GetFromPool(int equipIndex, float activeRate)
            {
                gReq.EquipIndex = equipIndex;
                gReq.ActiveRate = activeRate;
                return gReq;
            }

            /// <summary>
            /// Returns null, not an exception, when the reply can't be converted.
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
            /// Keeps -1 when parsing never assigns it.
            /// </summary>
            public int AddGuardianSoul = -1;

            public Res() : base(Packet.ActiveSkillStone, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.ActiveSkillStone, serverUd, postUd)
            {
            }
        }
    }
}

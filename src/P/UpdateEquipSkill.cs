/*
 * Builds the upgrade, lock or unlock request for an equipped skill slot and parses the reply into
 * Res. Every instance's IReqData is the single static Req, which GetFromPool overwrites and
 * returns.
 */
namespace P
{
    public sealed class UpdateEquipSkill : IPacket
    {
        public UpdateEquipSkill() : base(Packet.UpdateEquipSkill)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public UpdateType Type;
            public int EquipIndex;
            public Req() : base(Packet.UpdateEquipSkill) {}
            
            public static Req GetFromPool(UpdateType type, int equipIndex)
            {
                gReq.Type = type;
                gReq.EquipIndex = equipIndex;
                return gReq;
            }

            /// <summary>
            /// Any exception during conversion is caught, and null is returned.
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
            /// Unlike the ruby fields, this has no -1 initial value, so it stays 0 if it is never
            /// assigned.
            /// </summary>
            public int SkillStoneId;
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;
            
            public Res() : base(Packet.UpdateEquipSkill, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.UpdateEquipSkill, serverUd, postUd)
            {
            }
        }

        public enum UpdateType
        {
            Upgrade,
            Lock,
            UnLock
        }
    }
}

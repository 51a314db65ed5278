/*
 * Builds the request for changing a skill stone (sell one, equip, unequip, lock, unlock) and
 * parses the server's reply into Res. The packet's constructor points IReqData at one static Req.
 * Every GetFromPool overload fills in and returns that same object, so all instances and callers
 * share it, and a caller should fill it just before sending. The reply text goes through ParseRes
 * into a Res whose fields start at -1 and keep that value when parsing never assigns them.
 */
namespace P
{
    public sealed class UpdateSkillStone : IPacket
    {
        public UpdateSkillStone() : base(Packet.UpdateSkillStone)
        {
            IReqData = gReq;
        }

        /// <summary>
        /// Overloads that skip a field leave that field's value from the previous call in place.
        /// For example, GetFromPool(UpdateType.Lock) after an Equip call still carries the old
        /// EquipIndex, SkillStoneId and InventoryIndex.
        /// </summary>
        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public UpdateType Type;
            public int EquipIndex;
            public int SkillStoneId;
            public int InventoryIndex;
            public Req() : base(Packet.UpdateSkillStone) {}

            public static Req GetFromPool(int equipIndex, UpdateType type, int magicStoneId = 0)
            {
                gReq.Type = type;
                gReq.EquipIndex = equipIndex;
                gReq.SkillStoneId = magicStoneId;
                return gReq;
            }

            public static Req GetFromPool(UpdateType type, int magicStoneId)
            {
                gReq.Type = type;
                gReq.SkillStoneId = magicStoneId;
                return gReq;
            }
            
            public static Req GetFromPool(UpdateType type, int magicStoneId, int inventoryIndex)
            {
                gReq.Type = type;
                gReq.SkillStoneId = magicStoneId;
                gReq.InventoryIndex = inventoryIndex;
                return gReq;
            }

            public static Req GetFromPool(UpdateType type)
            {
                gReq.Type = type;
                return gReq;
            }

            /// <summary>
            /// Returns null instead of throwing when the text can't be converted, so callers must
            /// check for null.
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
            public int InventoryIndex = -1;
            public int SkillStoneId = -1;
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;
            public int CurrentPaidRuby = -1;
            public int AddSkillCrystal = -1;
            
            public Res() : base(Packet.UpdateSkillStone, null, null)
            {
            }

            public Res(Newtonsoft.Json.Linq.JObject serverUd, Newtonsoft.Json.Linq.JObject postUd)
                : base(Packet.UpdateSkillStone, serverUd, postUd)
            {
            }
        }

        public enum UpdateType
        {
            Sellone,
            Equip,
            UnEquip,
            Lock,
            UnLock
        }
    }
}

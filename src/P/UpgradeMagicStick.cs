/*
 * Sends a LevelUp, StepUp or Change request for the magic stick at a given index. It reads back
 * the ruby balances plus the stick's level, step and selection. IReqData is one static Req shared
 * by all packets of this kind and overwritten by GetFromPool. ParseRes gives Res, or null on a
 * conversion exception.
 */
using System;
using Melvania;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace P
{
    /// <summary>
    /// 마법석을 강화하는 패킷
    /// </summary>
    public sealed class UpgradeMagicStick : IPacket
    {
        public UpgradeMagicStick() : base(Packet.UpgradeMagicStick)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public UpgradeType UType;

            public int MagicStickIndex;

            public Req() : base(P.Packet.UpgradeMagicStick)
            {
            }

            /// <summary>
            /// Both fields are set on every call, so no value from an earlier request leaks into
            /// this one.
            /// </summary>
            public static Req GetFromPool(UpgradeType type, int magicStickIndex)
            {
                gReq.UType = type;
                gReq.MagicStickIndex = magicStickIndex;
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
            /// Each reply field defaults to -1 and holds that value when the server omits it.
            /// </summary>
            public int AddRuby = -1;

            public int CurrentFreeRuby = -1;

            public int CurrentPaidRuby = -1;

            public int MagicStickLevel = -1;

            public int MagicStickStep = -1;

            public int MagicStickSelect = -1;

            public Res() : base(P.Packet.UpgradeMagicStick, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.UpgradeMagicStick, serverUd, postUd)
            {
            }
        }

        public enum UpgradeType
        {
            LevelUp,

            StepUp,

            /// <summary>
            /// 기술 변경
            /// </summary>
            Change,
        }
    }
}

/*
 * Sends one of several special packets, chosen by SpecialPacket. It can carry raid damage figures,
 * a fruit conversion count or the current UTC time. From the reply it reads ruby, fruit, a running
 * day, a guardian type and two summon index/data pairs. One static Req backs IReqData, and each of
 * the three GetFromPool overloads writes only its own fields into it. ParseRes returns null when
 * the reply can't be converted.
 */
using System;
using Melvania;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using T.Guardian;
using T.Packet;

namespace P
{
    public sealed class SpecialPacket_v2 : IPacket
    {
        public SpecialPacket_v2() : base(Packet.SpecialPacket_v2)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public T.Packet.SpecialPacket SpecialPacket;

            public int CurrentConvertFruitCount = -1;

            /// <summary>
            /// 클라이언트 예상 계산값
            /// 스테이지 체크섬을 위한 값
            /// </summary>
            public long CalculateRaidDamage;

            /// <summary>
            /// 실제 입힌 값
            /// 길드 체크섬을 위한 값
            /// </summary>
            public long RealRaidDamage;

            public DateTime Now;

            public Req() : base(P.Packet.SpecialPacket_v2)
            {
            }

            /// <summary>
            /// Leaves CurrentConvertFruitCount and Now as the last call set them, so both go out
            /// with whatever an earlier overload wrote.
            /// </summary>
            public static Req GetFromPool(
                T.Packet.SpecialPacket specialPacket,
                long calculateDamage,
                long realDamage)
            {
                gReq.SpecialPacket = specialPacket;
                gReq.CalculateRaidDamage = calculateDamage;
                gReq.RealRaidDamage = realDamage;
                return gReq;
            }

            /// <summary>
            /// Resets CurrentConvertFruitCount to -1 when no count is given, but keeps the damage
            /// values and Now from earlier calls.
            /// </summary>
            public static Req GetFromPool(
                T.Packet.SpecialPacket specialPacket,
                int currentConvertFruitCount = -1)
            {
                gReq.SpecialPacket = specialPacket;
                gReq.CurrentConvertFruitCount = currentConvertFruitCount;
                return gReq;
            }

            /// <summary>
            /// Stamps Now with DateTime.UtcNow. The other overloads don't, so a Now sent after them
            /// comes from the last call of this overload, or is the DateTime default if it was
            /// never called.
            /// </summary>
            public static Req GetFromPool(
                T.Packet.SpecialPacket specialPacket)
            {
                gReq.SpecialPacket = specialPacket;
                gReq.Now = DateTime.UtcNow;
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
            public int AddRuby = -1; 

            public int CurrentFreeRuby = -1;

            public int AddFruit = -1;

            public int CurrentFruit = -1;

            public int RunningDay;

            public GuardianType GType;

            public int summon1PercentIndex = -1;

            public int summon1PercentData = -1;

            public int summon10PercentIndex= -1;

            public int summon10PercentData = -1;

            public Res() : base(P.Packet.SpecialPacket_v2, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.SpecialPacket_v2, serverUd, postUd)
            {
            }
        }
    }
}

/*
 * Sends a stage change carrying the change and rebirth types, the area, the stage numbers, a
 * minimum magic stone level and the UTC time. The reply can add magic stones, rubies, venus,
 * costumes and events, and it reports the new map position, the boss and awakening details.
 * IReqData on every StageChange_v2 packet is the same static Req, which GetFromPool refills and
 * returns. ParseRes converts the text to Res, or returns null on any exception.
 */
using System;
using Melvania;
using T;
using T.Bs;
using T.Guardian;
using T.Map;
using T.Server;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using T.Master;

namespace P
{
    /// <summary>
    /// 스테이지를 이동하는 패킷
    /// </summary>
    public sealed class StageChange_v2 : IPacket
    {
        public StageChange_v2() : base(Packet.StageChange_v2)
        {
            IReqData = gReq;
        }

        private static Req gReq = new Req();

        public sealed class Req :
            IReq
        {
            public T.Bs.StageChangeType Type;

            public T.Bs.RebirthType RType;

            public int CurrentArea;

            public int MinMagicStoneLevel;

            public DateTime Now;

            public int StartStage;

            public bool CurrentGuardianIsOpen;

            public int CurrentStage;

            /// <summary>
            /// GetFromPool never sets CrewDamage or ClientSaveData, so they carry whatever other
            /// code last stored on the shared Req, or null if nothing has.
            /// </summary>
            public int[] CrewDamage;


            public ClientSaveData ClientSaveData;

            public Req() : base(P.Packet.StageChange_v2)
            {
            }

            public static Req GetFromPool(
                T.Bs.StageChangeType type,
                T.Bs.RebirthType rType,
                int currentArea,
                int minMagicStoneLevel,
                int startStage,
                int currentstage,
                bool currentGuardianIsOpen)
            {
                gReq.Type = type;
                gReq.RType = rType;
                gReq.CurrentArea = currentArea;
                gReq.MinMagicStoneLevel = minMagicStoneLevel;
                // The time is taken when the request is built, not when it is sent.
                gReq.Now = DateTime.UtcNow;

                gReq.StartStage = startStage;
                gReq.CurrentGuardianIsOpen = currentGuardianIsOpen;
                gReq.CurrentStage = currentstage;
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
            public T.Bs.StageChangeType Type;

            /// <summary>
            /// Nullable
            /// </summary>
            public int AddMagicStone = -1;

            public int AddMagicStoneIndex = -1;

            public int GoldStorageLevel = -1;

            public int AddRuby = -1;

            public int CurrentFreeRuby = -1;

            public int CurrentPaidRuby = -1;

            public int AddVenus = -1;

            public int CurrentVenus = -1;

            /// <summary>
            /// IsThemeChanged, the Map fields and the awaken fields have no initializer, so an
            /// omitted value reads as false, 0 or the enum's zero value.
            /// </summary>
            public bool IsThemeChanged;

            public int MapCurrentArea;

            public int MapCurrentStage;

            public GuardianType MapGuardianBoss;

            public bool MapIsAwakenGuardianBossStage;

            public int AddCostumeIndex = -1;

            /// <summary>
            /// AllUd is a reference field and stays null unless the reply includes it.
            /// </summary>
            public AllUd AllUd;

            /// <summary>
            /// 서버 변경된 정보를 클라이언트에 갱신해준다.
            /// </summary>
            public GuardianType AwakenType;

            /// <summary>
            /// 각성 확인.
            /// </summary>
            public Grade AwakenGrade;


            /// <summary>
            /// WideGacha시 오픈되는 경우 체크
            /// </summary>
            public GuardianType OpenGuardian;

            public bool GetGuardianSoul;

            public int AddEvent = - 1;


            public Res() : base(P.Packet.StageChange_v2, null, null)
            {
            }

            public Res(JObject serverUd, JObject postUd) : base(P.Packet.StageChange_v2, serverUd, postUd)
            {
            }
        }
    }
}

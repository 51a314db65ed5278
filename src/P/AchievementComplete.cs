/*
 * Claims an achievement, daily mission, transcendence mission or event achievement, sending its
 * index and a progress count. It receives the new step and ruby amounts. GetFromPool fills kind,
 * index and count on the static request shared by every AchievementComplete packet.
 */
using System;
using Newtonsoft.Json.Linq;

namespace P
{
    public sealed class AchievementComplete : IPacket
    {
        /// <summary>
        /// None is the zero value, so a request sent before any GetFromPool call carries None.
        /// </summary>
        public enum AchieveType
        {
            None,
            Achievement,
            DailyMission,
            TranscendenceMission,
            EventAchievement,
        }

        public AchievementComplete() : base(Packet.AchievementComplete)
        {
            IReqData = gReq;
        }

        static Req gReq = new Req();
        public sealed class Req : IReq
        {
            public AchievementComplete.AchieveType Kind;
            public int AchievementIndex;

            /// <summary>
            /// This field is a long, so counts above int's maximum of 2,147,483,647 still fit.
            /// </summary>
            public long AchievementCount;

            public Req() : base(P.Packet.AchievementComplete)
            {

            }

            public static Req GetFromPool(AchievementComplete.AchieveType kind, int achievementIndex, long achievementCount)
            {
                gReq.Kind = kind;
                gReq.AchievementIndex = achievementIndex;
                gReq.AchievementCount = achievementCount;
                return gReq;
            }

            /// <summary>
            /// Returns null on parse failure.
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
            /// <summary>
            /// All three start at -1 and keep that value unless parsing sets them.
            /// </summary>
            public int AchievementStep = -1;
            public int AddRuby = -1;
            public int CurrentFreeRuby = -1;

            public Res() : base(P.Packet.AchievementComplete, null, null) { }
            public Res(JObject serverUd, JObject postUd) : base(P.Packet.AchievementComplete, serverUd, postUd) { }
        }
    }
}

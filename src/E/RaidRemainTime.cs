/*
 * Pooled event that reports which raid's entry window is meant and how much time remains.
 * GetFromPool takes an instance from the shared pool under Header.RaidRemainTime and fills both
 * fields.
 */
namespace E
{
    public class RaidRemainTime : Event
    {
        /// <summary>
        /// 남은 시간 종류
        /// </summary>
        public enum RaidType
        {
            SeasonRaid, // 시즌 레이트
            ServantRaid, // 하인 레이드
        }

        /// <summary>
        /// 시즌 레이드 / 하인 레이드 참가 가능 시간
        /// </summary>
        public RaidType Type;
        /// <summary>
        /// Time left for the raid named by Type, stored exactly as the caller passed it.
        /// </summary>
        public float RemainTime;

        public RaidRemainTime()
            : base(Header.RaidRemainTime)
        {
        }

        public static RaidRemainTime GetFromPool(RaidType type, float remainTime)
        {
            var ev = Inside.Events.Pool.GetFromPool<RaidRemainTime>(Header.RaidRemainTime);
            ev.Type = type;
            ev.RemainTime = remainTime;
            return ev;
        }
    }
}

/*
 * Defines pooled messages for missions and achievements in three groups: a counter message, update
 * notices that each carry one Mission, Achievement, EventAchievement or ChallengeMission value,
 * and reward requests that each name one kind. Every factory fetches an instance keyed by the
 * class's Header and overwrites its fields before returning.
 */
using Telranor.Achievement;
using T.Achievement;

namespace E
{
    public class AddAchievementCount : Event
    {
        public AchievementType Kind;
        /// <summary>
        /// long, so large running totals fit.
        /// </summary>
        public long AddCount;
        public bool Set;

        public AddAchievementCount() : base(Header.AddAchievementCount)
        {

        }

        /// <summary>
        /// set defaults to false, so GetFromPool(k, 5) carries AddCount 5 with Set false, while
        /// GetFromPool(k, 5, true) carries the same count with Set true and the receiver decides
        /// how each case is applied.
        /// </summary>
        public static AddAchievementCount GetFromPool(AchievementType kind, long addCount ,bool set = false)
        {
            var e = Inside.Events.Pool.GetFromPool<AddAchievementCount>(Header.AddAchievementCount);
            e.Kind = kind;
            e.AddCount = addCount;
            e.Set = set;
            return e;
        }
    }
    public class UpdateMission : Event
    {
        public Mission Mission;

        public UpdateMission() : base(Header.UpdateMission)
        {

        }

        /// <summary>
        /// The mission passed in is stored as given; a null argument is stored as null, since no
        /// check is made.
        /// </summary>
        public static UpdateMission GetFromPool(Mission mission)
        {
            var e = Inside.Events.Pool.GetFromPool<UpdateMission>(Header.UpdateMission);
            e.Mission = mission;
            return e;
        }
    }

    /// <summary>
    /// Unlike RewardAchievementRequest, which names only an AchievementType, this notice carries
    /// the Achievement value itself.
    /// </summary>
    public class UpdateAchievement : Event
    {
        public Achievement Achievement;

        public UpdateAchievement() : base(Header.UpdateAchievement)
        {

        }

        public static UpdateAchievement GetFromPool(Achievement achievement)
        {
            var e = Inside.Events.Pool.GetFromPool<UpdateAchievement>(Header.UpdateAchievement);
            e.Achievement = achievement;
            return e;
        }
    }

    /// <summary>
    /// Counterpart of UpdateAchievement for EventAchievement values, paired by name with
    /// RewardEventAchievementRequest.
    /// </summary>
    public class UpdateEventAchievement : Event
    {
        public EventAchievement EventAchievement;

        public UpdateEventAchievement() : base(Header.UpdateEventAchievement)
        {

        }

        public static UpdateEventAchievement GetFromPool(EventAchievement achievement)
        {
            var e = Inside.Events.Pool.GetFromPool<UpdateEventAchievement>(Header.UpdateEventAchievement);
            e.EventAchievement = achievement;
            return e;
        }
    }

    /// <summary>
    /// Counterpart for ChallengeMission values, paired by name with RewardChallengeMissionRequest.
    /// </summary>
    public class UpdateChallengeMission : Event
    {
        public ChallengeMission ChallengeMission;

        public UpdateChallengeMission() : base(Header.UpdateChallengeMission)
        {

        }

        public static UpdateChallengeMission GetFromPool(ChallengeMission achievement)
        {
            var e = Inside.Events.Pool.GetFromPool<UpdateChallengeMission>(Header.UpdateChallengeMission);
            e.ChallengeMission = achievement;
            return e;
        }
    }

    /// <summary>
    /// The four reward requests that follow share one shape: a single enum naming which mission or
    /// achievement type the request is for.
    /// </summary>
    public class RewardMissionRequest : Event
    {
        public MissionType Kind;

        public RewardMissionRequest() : base(Header.RewardMissionRequest)
        {

        }

        public static RewardMissionRequest GetFromPool(MissionType kind)
        {
            var e = Inside.Events.Pool.GetFromPool<RewardMissionRequest>(Header.RewardMissionRequest);
            e.Kind = kind;
            return e;
        }
    }

    public class RewardAchievementRequest : Event
    {
        public AchievementType Kind;

        public RewardAchievementRequest() : base(Header.RewardAchievementRequest)
        {

        }

        /// <summary>
        /// kind is the only field, so one request covers one AchievementType.
        /// </summary>
        public static RewardAchievementRequest GetFromPool(AchievementType kind)
        {
            var e = Inside.Events.Pool.GetFromPool<RewardAchievementRequest>(Header.RewardAchievementRequest);
            e.Kind = kind;
            return e;
        }
    }
    public class RewardEventAchievementRequest : Event
    {
        public EventAchievementType Kind;

        public RewardEventAchievementRequest() : base(Header.RewardEventAchievementRequest)
        {

        }

        public static RewardEventAchievementRequest GetFromPool(EventAchievementType kind)
        {
            var e = Inside.Events.Pool.GetFromPool<RewardEventAchievementRequest>(Header.RewardEventAchievementRequest);
            e.Kind = kind;
            return e;
        }
    }

    public class RewardChallengeMissionRequest : Event
    {
        public ChallengeMissionType Kind;

        public RewardChallengeMissionRequest() : base(Header.RewardChallengeMissionRequest)
        {

        }

        public static RewardChallengeMissionRequest GetFromPool(ChallengeMissionType kind)
        {
            var e = Inside.Events.Pool.GetFromPool<RewardChallengeMissionRequest>(Header.RewardChallengeMissionRequest);
            e.Kind = kind;
            return e;
        }
    }

    public class RewardTranscendenceRequest : Event
    {
        public int TranscendenceIndex;
        public RewardTranscendenceRequest() : base(Header.RewardTranscendenceRequest)
        {

        }

        /// <summary>
        /// The index parameter is stored as TranscendenceIndex, with no range check.
        /// </summary>
        public static RewardTranscendenceRequest GetFromPool(int index)
        {
            var e = Inside.Events.Pool.GetFromPool<RewardTranscendenceRequest>(Header.RewardTranscendenceRequest);
            e.TranscendenceIndex = index;
            return e;
        }
    }
}

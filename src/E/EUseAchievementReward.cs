/*
 * Pooled events for achievements and missions: a counter change, updates carrying a mission or
 * achievement object, and reward requests keyed by mission type, achievement type or transcendence
 * index. Each GetFromPool assigns every field its class declares, so no value from an earlier use
 * survives reuse of a pooled instance.
 */
using Inside.Events;
using UnityEngine.UI;
using static T.Achievement.AchievementType;

namespace E {
    public class AddAchievementCount : Event {
        public T.Achievement.AchievementType Kind;
        public long AddCount;
        public bool Set;

        public AddAchievementCount() : base( Header.AddAchievementCount ) {
        }

        /// <summary>
        /// When set is omitted, the flag is false. It is written on every call together with Kind
        /// and AddCount, so a reused instance never carries a previous true.
        /// </summary>
        public static AddAchievementCount GetFromPool( T.Achievement.AchievementType kind, long addCount, bool set = false ) {
            var e = Pool.GetFromPool<AddAchievementCount>( Header.AddAchievementCount );
            e.Kind = kind;
            e.AddCount = addCount;
            e.Set = set;
            return e;
        }
    }

    public class UpdateMission : Event {
        /// <summary>
        /// This field's type comes from the Telranor.Achievement namespace, not the T.Achievement
        /// namespace used by the reward requests below.
        /// </summary>
        public Telranor.Achievement.Mission Mission;

        public UpdateMission() : base( Header.UpdateMission ) {
        }

        public static UpdateMission GetFromPool( Telranor.Achievement.Mission mission ) {
            var e = Pool.GetFromPool<UpdateMission>( Header.UpdateMission );
            e.Mission = mission;
            return e;
        }
    }

    public class UpdateAchievement : Event {
        /// <summary>
        /// Like UpdateMission, this field uses the Telranor.Achievement namespace for its type.
        /// </summary>
        public Telranor.Achievement.Achievement Achievement;

        public UpdateAchievement() : base( Header.UpdateAchievement ) {
        }

        public static UpdateAchievement GetFromPool( Telranor.Achievement.Achievement achievement ) {
            var e = Pool.GetFromPool<UpdateAchievement>( Header.UpdateAchievement );
            e.Achievement = achievement;
            return e;
        }
    }

    public class RewardMissionRequest : Event {
        public T.Achievement.MissionType Kind;

        public RewardMissionRequest() : base( Header.RewardMissionRequest ) {

        }

        public static RewardMissionRequest GetFromPool( T.Achievement.MissionType kind ) {
            var e = Pool.GetFromPool<RewardMissionRequest>( Header.RewardMissionRequest );
            e.Kind = kind;
            return e;
        }
    }

    public class RewardAchievementRequest : Event {
        public T.Achievement.AchievementType Kind;

        public RewardAchievementRequest() : base( Header.RewardAchievementRequest ) {

        }

        public static RewardAchievementRequest GetFromPool( T.Achievement.AchievementType kind ) {
            var e = Pool.GetFromPool<RewardAchievementRequest>( Header.RewardAchievementRequest );
            e.Kind = kind;
            return e;
        }
    }

    public class RewardTranscendenceRequest : Event {
        public int TranscendenceIndex;

        public RewardTranscendenceRequest() : base( Header.RewardTranscendenceRequest ) {

        }

        /// <summary>
        /// index is stored as TranscendenceIndex with no range check here.
        /// </summary>
        public static RewardTranscendenceRequest GetFromPool( int index ) {
            var e = Pool.GetFromPool<RewardTranscendenceRequest>( Header.RewardTranscendenceRequest );
            e.TranscendenceIndex = index;
            return e;
        }
    }
}

/*
 * Binds one transcendence, mission or tiered achievement to its database row and keeps no progress
 * of its own. Every read or write of Count, Step and Complete goes straight to UserData.Instance,
 * so separate wrapper objects for one type see the same stored values.
 */
using Misc_;
using UnityEngine;

namespace Telranor.Achievement
{
    public class Transcendence
    {
        public int Type { get; private set; }
        /// <summary>
        /// Derived, not stored: one less than the current stage, so it is 0 at stage 1.
        /// </summary>
        public long Count { get { return UserData.Instance.MapValue.CurrentStage - 1; } }
        public bool Complete { get { return Melvania.Ask.User.GetTranscendenceComplete(UserData.Instance.ServerValue, Type); } }
        public T.Db.Achievement.Transcendence Db { get; private set; }

        public Transcendence(int type)
        {
            Type = type;
            Db = DataBase.Achievement.TranscendenceData(Type);
        }
    }

    public class Mission
    {
        public T.Achievement.MissionType Type { get; private set; }
        public long Count
        {
            get { return UserData.Instance.AchievementsValue.GetMissionCount(Type); }
            set
            {
                // Writes through this setter are clamped to the target: with Db.Value 50, setting
                // 57 stores 50.
                if (value > Db.Value)
                    UserData.Instance.AchievementsValue.SetMissionCount(Type, Db.Value);
                else
                    UserData.Instance.AchievementsValue.SetMissionCount(Type, value);
            }
        }
        /// <summary>
        /// A flag stored apart from Count: reaching the target does not set it, only an explicit
        /// assignment does.
        /// </summary>
        public bool Complete
        {
            get { return UserData.Instance.AchievementsValue.GetMissionComplete(Type); }
            set { UserData.Instance.AchievementsValue.SetMissionComplete(Type, value); }
        }
        public T.Db.Achievement.Mission Db { get; private set; }

        public Mission(T.Achievement.MissionType type)
        {
            Type = type;
            Db = DataBase.Achievement.MissionData(Type);
        }
    }

    public class Achievement
    {
        public T.Achievement.AchievementType Type { get; private set; }
        public int Step
        {
            get { return UserData.Instance.AchievementsValue.GetAchievementStep(Type); }
            set { UserData.Instance.AchievementsValue.SetAchievementStep(Type, value); }
        }
        public long Count
        {
            get { return UserData.Instance.AchievementsValue.GetAchievementCount(Type); }
            set
            {
                // Clamps to the last step's threshold, not the current one: with Db.Value [10, 50,
                // 100], a count of 130 is stored as 100, so progress toward later steps is kept.
                if (value > Db.Value[MaxStep()])
                    UserData.Instance.AchievementsValue.SetAchievementCount(Type, Db.Value[MaxStep()]);
                else
                    UserData.Instance.AchievementsValue.SetAchievementCount(Type, value);
            }
        }
        public T.Db.Achievement.Achievement Db { get; private set; }

        public Achievement(T.Achievement.AchievementType type)
        {
            Type = type;
            Db = DataBase.Achievement.AchievementData(Type);
        }

        /// <summary>
        /// Both helpers write through the clamping Count setter.
        /// </summary>
        public void AddCount(long count)
        {
            Count += count;
        }

        public void SetCount(long count)
        {
            Count = count;
        }

        /// <summary>
        /// Advances one step and stops at MaxStep, so calls at the last step change nothing.
        /// </summary>
        public void IncStep()
        {
            if (Step < MaxStep())
                Step += 1;
        }

        /// <summary>
        /// Index of the last threshold in Db.Value; an empty list gives -1.
        /// </summary>
        public int MaxStep()
        {
            return Db.Value.Count - 1;
        }
        public bool IsMaxStep()
        {
            return Step >= MaxStep();
        }
    }
}

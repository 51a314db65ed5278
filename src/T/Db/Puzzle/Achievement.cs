/*
 * Unity-serializable achievement entry pairing a goal Count for one achievement type with its
 * reward.
 */
using System;
using T.Puzzle;
using UnityEngine;

namespace T.Db.Puzzle
{
    [Serializable]
    public class Achievement
    {
        public AchievementType AchievementType;
        public int Count;
        public RewardType RewardType;
        public int RewardAmount;
    }
}

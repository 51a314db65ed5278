/*
 * Holds the client-reported part of one player's save. It covers the current area, counters,
 * per-guardian levels and seven skill-level arrays, master stats, gold, the crew, and master skill
 * levels with their times.
 */
using Newtonsoft.Json;
using System;
using T.Guardian;

namespace T.Server
{
    public sealed class ClientSaveData
    {
        /// <summary>
        /// As in the server save, scalars start at -1 and arrays start null until assigned.
        /// </summary>
        public int MapCurrentArea = -1;

        public long[] AchievementsMissionCount;
        public long[] AchievementsAchievementCount;
        public long[] EventAchievementCount;
        public int[] ChallengeMissionCount;

        public int[] GuardiansLevel;
        public int[] GuardiansSkillLevel_1;
        public int[] GuardiansSkillLevel_2;
        public int[] GuardiansSkillLevel_3;
        public int[] GuardiansSkillLevel_4;
        public int[] GuardiansSkillLevel_5;
        public int[] GuardiansSkillLevel_6;
        public int[] GuardiansSkillLevel_7;
        public int[] GuardiansEquipCostume;

        public int MapMimicAppearprobabilityIndex =-1;

        public int MasterLevel = -1;
        public int MasterMainUnit = -1;
        public int MasterEquipCostume = -1;
        public long MasterRaidTapCount = -1;
        public int MasterMainStoryRead = -1;
        public long MasterRaidDamage = -1;
        public float MasterRaidClearTime = -1;

        public long Gold = -1;
        public GuardianType[] MasterCrew;

        public int[] MasterSkillLevel;
        /// <summary>
        /// A new array of this type fills every element with DateTime.MinValue until it is set.
        /// </summary>
        public DateTime[] MasterSkillTime;
    }
}

/*
 * Numbers the change notifications for the map, master, guardian and relic groups in one integer
 * space. Each group opens with a _None member and closes with an _End member.
 */
using System;

namespace T.Cash
{
    public enum Type
    {
        None = 0,

        Map_None = 1,
        Map_UpdateStage,
        Map_UpdateArea,
        Map_Rebirth,
        Map_End,

        /// <summary>
        /// This explicit start equals the implicit count, since Map_End is 5. If a Map member is
        /// added without raising this value, Map_End also becomes 6 and two names share the value
        /// 6.
        /// </summary>
        Master_None = 6,
        Master_Init,
        Master_UnActiveSkill,
        Master_ActiveSkill,
        Master_Update,
        Master_GuardianCrewInfo,
        Master_LevelUp,
        Master_AddSkill,
        Master_SkillLevelUp,
        Master_TapDamageInfo,
        Master_ChangeEquipCostume,
        Master_ChangeHaveCostumes,
        Master_StoryRead,
        Master_End,

        Guardian_None = 20,
        Guardian_Init,
        Guardian_Update,
        Guardian_StatusUpdate,
        Guardian_LevelUp,
        Guardian_AllLevelUp,
        Guardian_RankUp,
        Guardian_RandomRankUp,
        Guardian_ChangeEquip,
        Guardian_UseSkill,
        Guardian_Hire,
        Guardian_Open,
        Guardian_SkillUp,
        Guardian_ChangeEquipCostume,
        Guardian_ChangeHaveCostumes,
        Guardian_ChangeRebirthLevel,
        Guardian_EquipLock,
        Guardian_End,

        Relic_None = 38,
        Relic_Init,
        Relic_Add,
        Relic_Remove,
        Relic_Update,
        Relic_End,

        /// <summary>
        /// End is 44, one past Relic_End at 43, so it lies above every group.
        /// </summary>
        End,
    };
}

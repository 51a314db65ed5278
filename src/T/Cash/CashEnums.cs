/*
 * Names the cloud save categories, a struct of flags for active master skills and buffs, and one
 * flat list of save event types. That list follows Category's order, and each category owns a
 * block that opens with its _None member and closes with its _End member.
 */
namespace T.Cash
{
    /// <summary>
    /// Values run implicitly from Map at 0 to CostumeState at 5, and End at 6 equals the category
    /// count; the order matches the blocks in Type.
    /// </summary>
    public enum Category
    {
        Map,
        Master,
        Guardian,
        Relic,
        SkillStorage,
        CostumeState,
        End,
        None,
    }

    /// <summary>
    /// As a struct, every copy carries its own flags, and a default instance has all of them false.
    /// </summary>
    public struct GameInfo
    {
        public bool IsActiveMasterSkill_1;
        public bool IsActiveMasterSkill_2;
        public bool IsActiveMasterSkill_3;
        public bool IsActiveMasterSkill_4;
        public bool IsActiveMasterSkill_5;
        public bool IsActiveBuff_1;
        public bool IsActiveBuff_2;
        public bool IsActiveBuff_3;
        public bool IsActiveBuff_4;
        public bool IsActiveBuff_5;
        public bool IsActiveBuff_7;
        public bool IsActiveBuff_8;
    }

    /// <summary>
    /// Example of the block layout: Map_None is 1 and Map_End is 5, so Map events are 2 to 4;
    /// Master_None is 6 and Master_End is 25, so Master events are 7 to 24. Adding a member inside
    /// a block shifts every later value.
    /// </summary>
    public enum Type
    {
        None,
        Map_None,
        Map_UpdateStage,
        Map_UpdateArea,
        Map_Rebirth,
        Map_End,
        Master_None,
        Master_Init,
        Master_UnActiveBuff,
        Master_ActiveBuff,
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
        Master_BlessingUp,
        Master_MagicStickLevelUp,
        Master_MagicStickSkillUp,
        Master_MagicStickSelect,
        Master_End,
        Guardian_None,
        Guardian_Init,
        Guardian_Update,
        Guardian_StatusUpdate,
        Guardian_LevelUp,
        Guardian_AllLevelUp,
        Guardian_AllSkillUp,
        Guardian_RankUp,
        Guardian_RandomRankUp,
        Guardian_ChangeEquip,
        Guardian_ChangeSealed,
        Guardian_UseSkill,
        Guardian_Hire,
        Guardian_Open,
        Guardian_SkillUp,
        Guardian_ChangeEquipCostume,
        Guardian_ChangeHaveCostumes,
        Guardian_ChangeRebirthLevel,
        Guardian_EquipLock,
        Guardian_ServantGet,
        Guardian_Promotion,
        Guardian_End,
        Relic_None,
        Relic_Init,
        Relic_Add,
        Relic_MsgAdd,
        Relic_Remove,
        Relic_Update,
        Relic_Rebirth,
        Relic_End,
        SkillStorage_None,
        SkillStorage_Init,
        SkillStorage_Update,
        SkillStorage_ChangeEquipSkill,
        SkillStorage_ChangePartyMember,
        SkillStorage_ActiveSkill,
        SkillStorage_UnActiveSkill,
        SkillStorage_End,
        CostumeState_None,
        CostumeState_Init,
        CostumeState_Update,
        CostumeState_End,
        End,
        Map_Start = Map_None,
        Master_Start = Master_None,
        Master_SkillStorage_End = Master_End,
        Guardian_Start = Guardian_None,
        Guardian_CostumeStorage_End = Guardian_End,
        Relic_Start = Relic_None,
        SkillStorage_Start = SkillStorage_None,
        CostumeState_Start = CostumeState_None,
    }
}

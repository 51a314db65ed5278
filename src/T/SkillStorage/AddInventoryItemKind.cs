/*
 * Ways a skill-stone item is added; None is 0 and End is 7.
 */
namespace T.SkillStorage
{
    public enum AddInventoryItemKind
    {
        None,
        MakeNormalSkillStone,
        MakeRareSkillStone,
        GetSkillStoneBySkillBox_Grade1,
        GetSkillStoneBySkillBox_Grade2,
        GetSelectSkillStoneBox,
        GetMsg,
        End
    }
}

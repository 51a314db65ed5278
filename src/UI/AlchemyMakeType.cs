/*
 * None is -1 and the six make kinds take 0 to 5, with UpgradeSkillStone at 6; the default is
 * NormalSealedStone.
 */
namespace UI
{
    public enum AlchemyMakeType
    {
        None = -1,
        NormalSealedStone,
        HighQualitySealedStone,
        SelectSealedStone,
        NormalSkillStone,
        HighQualitySkillStone,
        SelectSkillStone,
        UpgradeSkillStone
    }
}

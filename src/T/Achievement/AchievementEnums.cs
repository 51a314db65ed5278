/*
 * Lists mission and season mission kinds; both enums count implicitly from None at 0 up to an End
 * sentinel, and MissionType.End is 8.
 */
namespace T.Achievement
{
    public enum MissionType
    {
        None,
        탭_공격_횟수,
        일반_몬스터_처치,
        미믹_처치,
        가디언_레벨업,
        엔젤피그_보상_획득,
        일일_미션_완료,
        일일_로그인,
        End,
    }

    public enum SeasonMissionType
    {
        None,
        추가_보너스,
        한정_코스튬,
        레이드_일반_코스튬,
        레이드_코스튬,
        상점_코스튬,
        End,
    }
}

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
        Count = End,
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

    /// <summary>
    /// Each value is the slot number of its counter in T.Ud.Achievements (1 to 21).
    /// </summary>
    public enum AchievementType
    {
        None,
        골드_획득,
        루비_획득,
        달빛상점_골드_구매,
        달빛상점_루비_구매,
        달빛상점_각성_구매,
        엔젤피그_보상_획득,
        일반_장비_획득,
        고급_장비_획득,
        전설_장비_획득,
        스테이지_레벨_달성,
        일반_몬스터_처치,
        보스_몬스터_처치,
        마스터_환생_횟수,
        성물_획득,
        가디언_각성_횟수,
        가디언_최고_레벨_달성,
        가디언_총합_레벨_달성,
        가디언_DPS_최고_데미지,
        마스터_최고_레벨_달성,
        마스터_TAP_최고_데미지,
        서번트_처치,
        End,
        Count = End,
        CarrierPouch_get = None, // no achievement of this version grants a servant
    }

    public enum EventAchievementType
    {
        None,
        스테이지_50층_돌파,
        스테이지_100층_돌파,
        스테이지_250층_돌파,
        스테이지_500층_돌파,
        성물_1개_이상_보유,
        성물_3개_이상_보유,
        성물_5개_이상_보유,
        가디언_레벨업_20회_달성,
        루티에_레벨업_20회_달성,
        레이드_1회_도전,
        미니_게임_1회_도전,
        탐험_1회_완료,
        성물_레벨업_1회_완료,
        환생_1회,
        탐험_3회_완료,
        고급_마석_상자_1회_사용,
        버프_1회_사용,
        누르기_및_자동사냥_1회_사용,
        탐험_5회_완료,
        스테이지_750층_돌파,
        가디언_각성_1회_완료,
        End,
        Count = End,
    }

    /// <summary>
    /// Each value is the challenge number that T.Ud.Achievements switches on.
    /// </summary>
    public enum ChallengeMissionType
    {
        None,
        한_스테이지_나자르_10회_처치,
        한_스테이지_나자르_25회_처치,
        한_스테이지_나자르_50회_처치,
        일반_몬스터_처치,
        보스_몬스터_처치,
        시즌_레이드_랭킹_1위_달성,
        레이드_보스_첫_페이탈,
        레이드_보스_반복_페이탈,
        서번트_레이드_랭킹_1위_달성,
        일반마석_3000레벨_제작,
        탐험_1단계_소환포션_10회_연속_미획득,
        탐험_1단계_소환포션_3회_연속_획득,
        고급_봉인석_제작_7레벨,
        디저트_러너_모든_단계_성공,
        레이드_탭_횟수_500회_달성,
        루티에_마법봉_15단계_달성,
        루티에_플래티넘_등급_달성,
        서번트_100레벨_달성,
        전설마석_6000레벨_제작,
        고급마석_4500레벨_획득,
        스테이지_6000클리어,
        스테이지_4500클리어,
        스테이지_4500이상_일반환생,
        샤이닝스타_110점달성,
        레이드_보스_첫_격파,
        레이드_보스_반복_격파,
        서번트_레이드_첫_MAX_크리,
        서번트_레이드_반복_MAX_크리,
        전설마석_레벨20이하,
        고급마석_777레벨_획득,
        워프_5회_연속_출현,
        젬스톤마인_나자르_조우_2번_15개_짝맞추기,
        일반_봉인석_제작_4레벨,
        루티에_마법봉_10단계_달성,
        루티에_골드_등급_달성,
        모든_서번트_골드_등급_달성,
        전설마석_3001레벨_판매,
        End,
        Count = End,
    }

    public enum ChallengRewardType
    {
        None,
    }

    public enum CultivateMissionType
    {
        None,
        Start,
        가디언_획득 = Start,
        가디언_골드_각성,
        가디언_승급_영웅,
        가디언_초월,
        가디언_환생레벨_500,
        가디언_환생레벨_1500,
        가디언_환생레벨_2000,
        End,
    }
}

/*
 * Every item the store can list, from boosts and boxes to ruby bundles, packages and gacha draws.
 * The values are implicit and run from None = 0 to End = 66.
 */
namespace T.Storage
{
    public enum StoreItemType
    {
        None,
        누르기,
        자동_사냥,
        쿨타임_초기화,
        적_제거,
        /// <summary>
        /// 적_제거 has no counterpart in Msg, so from here on same-named members no longer line up
        /// with Msg. For example 골드_충전 is 5 here and 4 in Msg, so casting between the two enums
        /// picks the wrong member.
        /// </summary>
        골드_충전,
        일반_장비_상자,
        고급_장비_상자,
        전설_장비_상자,
        각성_랜덤_뽑기권,
        닉네임_변경권,
        각성_물약_10_퍼센트,
        각성_물약_20_퍼센트,
        각성_물약_1_퍼센트,
        각성_물약_40_퍼센트,
        각성_물약_2_퍼센트,
        선택_5레벨_봉인석_상자,
        일반_봉인석_상자,
        고급_봉인석_상자,
        올리비에_패키지,
        각성_물약_100_퍼센트,
        소환_물약_1_퍼센트,
        소환_물약_10_퍼센트,
        인벤토리_확장,
        장비_해제,
        월_정액,
        루비_100,
        루비_500,
        루비_1000,
        루비_3000,
        루비_5000,
        루비_10000,
        이그드라실열매_50,
        마력결정_110,
        EventPackage1,
        EventPackage2,
        EventPackage3,
        ResaleCostume,
        BaldrPotion,
        EventPackage4,
        룬,

        /// <summary>
        /// These six share their names with RubyPackage but hold 41 to 46 here, against 1 to 6
        /// there.
        /// </summary>
        루비_1and1_100,
        루비_1and1_500,
        루비_1and1_1000,
        루비_1and1_3000,
        루비_1and1_5000,
        루비_1and1_10000,

        선택_7레벨_스킬석_상자,
        일반_스킬석_상자,
        고급_스킬석_상자,
        봉인석_패키지,
        스킬석_패키지,

        선택_4레벨_봉인석_상자,
        선택_4레벨_스킬석_상자,

        고급_아이템_상자,
        일반_아이템_상자,

        특수_재료_상자,

        강화_재료_상자,

        시즌_코스튬_가챠,
        스페셜_가디언_가챠,
        초심자_패키지,
        중급자_패키지,
        상급자_패키지,

        리턴_코스튬_가챠,

        이벤트_가챠,

        골든_위크_월정액,
        End
    }
}

/*
 * None is -1, so the prizes take 0 to 12 and End is 13, and the default is 스페셜_가디언. Same-named
 * prizes differ from the season list: 이계의_기운 is 4 here and 6 there.
 */
namespace T.Server
{
    public enum SpecialGuardianGachaItem
    {
        None = -1,
        스페셜_가디언 = 0,
        코스튬_쿠폰,
        전설_마석_상자,
        소환_물약_10_퍼센트,
        이계의_기운,
        일반_봉인석_상자,
        일반_스킬석_상자,
        고급_아이템_상자,
        소환_물약_1_퍼센트,
        고급_마석_상자,
        일반_아이템_상자,
        특수_재료_상자,
        강화_재료_상자,
        End,
        MAX = End,
    }
}

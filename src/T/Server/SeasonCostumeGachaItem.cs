/*
 * None is -1, so the prizes run from 0 to 14 and can index a 15-slot array, with End at 15. The
 * zero value, and so the default, is 시즌_코스튬, not None.
 */
namespace T.Server
{
    public enum SeasonCostumeGachaItem
    {
        None = -1,
        시즌_코스튬 = 0,
        각성_물약_100_퍼센트,
        전설_마석_상자,
        고급_봉인석_상자,
        고급_스킬석_상자,
        각성_물약_20_퍼센트,
        이계의_기운,
        일반_봉인석_상자,
        일반_스킬석_상자,
        고급_아이템_상자,
        각성_물약_2_퍼센트,
        고급_마석_상자,
        일반_아이템_상자,
        특수_재료_상자,
        강화_재료_상자,
        End,
        MAX = End,
    }
}

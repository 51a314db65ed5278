/*
 * Lists champion kinds, servant raid kinds and champion types, each with a default first member at
 * 0.
 */
namespace T.Champion
{
    public enum Kind
    {
        None,
        Season,
    }

    public enum ServantRaidType
    {
        None,
        킹_슬라임,
    }

    /// <summary>
    /// There is no End member, so the highest value is the last one, 레이드_시즌28 at 28; appending
    /// after it leaves earlier numbers unchanged.
    /// </summary>
    public enum Type
    {
        선택안함,
        도서관사서_세실리,
        꼬마산타_소냐,
        마법사_라엘,
        설빔_일레노아,
        쇼콜라_브린힐트,
        지각생_에단,
        로이드_레이드,
        꽃의_정령_가이아,
        로맨틱_제라드,
        오퍼레이터_필리아,
        축제의_정령_샐리온,
        서퍼_로렌스,
        비치볼_안테아,
        마피아_리리엘,
        호위무사_레이너,
        쿠노이치_올리비에,
        마녀_소냐,
        시계토끼_라이언,
        크리스마스_일레노아,
        겨울의_정령_실피드,
        괴도_루시퍼,
        설날_루시드,
        겨울의_정령_샐리온,
        마법학교_오르페오,
        봄맞이_올리비에,
        컨트롤러_로이드,
        턱시도_레이너,
        레이드_시즌28,
    }
}

/*
 * Kinds of goods held in storage, from None = 0 up to 이계의기운 = 18, with no End member.
 */
namespace T.Storage
{
    public enum BienesType
    {
        None,
        루비,
        에메랄드,
        사파이어,
        별의조각,
        게임코인,
        마력결정,
        이그드라실열매,
        이그드라실씨앗,
        이미르포션,
        발드르포션,
        룬,
        고대룬,
        생명의근원,
        가디언소울,
        공허의조각,
        코스튬쿠폰,
        아메디스트,
        이계의기운
    }
}

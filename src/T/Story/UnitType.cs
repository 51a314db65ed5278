/*
 * Units that appear in the story, from None 0 to 리하르트 4, with no End member.
 */
namespace T.Story
{
    public enum UnitType
    {
        None,
        세나그엘,
        나자르,
        티지,
        리하르트
    }
}

/*
 * Story expressions, from Standard 0, the default, to End 10.
 */
namespace T.Story
{
    public enum FaceType
    {
        Standard = 0,
        Hit,
        Unactive,
        Pleasure,
        Laugh,
        Sadness,
        Surprised,
        Aggro,
        Special1,
        Special2,
        End
    }
}

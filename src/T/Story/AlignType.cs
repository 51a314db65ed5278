/*
 * Dialogue alignment: Left is 0 and the default, Right is 1.
 */
namespace T.Story
{
    public enum AlignType
    {
        Left = 0,
        Right
    }
}

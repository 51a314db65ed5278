/*
 * Standard is 0 and the default; Reverse is 1.
 */
namespace T.Story
{
    public enum RotateType
    {
        Standard = 0,
        Reverse
    }
}

/*
 * Disable is 0 and the default; Enable is 1.
 */
namespace T.UI
{
    public enum StateOption
    {
        Disable,
        Enable
    }
}
